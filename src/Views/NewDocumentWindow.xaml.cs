/*
 * Dialog that asks for a project name and checks it in IsNameInputed. On OK it raises
 * NewDocumentWindowPassValues with the name, then BuildTreeViewBaseNode through
 * RunNewProject_BuildCanvas, and then closes; Cancel closes without raising either event.
 */
using System.Collections.Generic;

namespace RALTERIX.Views
{
    /// <summary>
    /// Interaction logic for NewDocumentWindow.xaml
    /// </summary>
    public partial class NewDocumentWindow : System.Windows.Window
    {
        #region Event
        public event NewDocumentWindowPassValuesEventHandler NewDocumentWindowPassValues;
        public event BuildTreeViewBaseNodeEventHandler BuildTreeViewBaseNode;
        #endregion

        #region 属性定义

        /// <summary>
        /// After construction this refers to the caller's list object itself rather than a copy;
        /// nothing shown here reads it.
        /// </summary>
        private List<string> _BuildingCategoryList;


        private string _ProjectName;

        /// <summary>
        /// Gets or sets the name of the project.
        /// </summary>
        /// <value>
        /// The name of the project.
        /// </value>
        private string ProjectName
        {
            get { return this._ProjectName; }
            set { this._ProjectName = value; }
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// NewDocumentWindow 构造函数
        /// </summary>
        public NewDocumentWindow(List<string> buildingCategory)
        {
            _BuildingCategoryList = new List<string>();
            InitializeComponent();
            _BuildingCategoryList = buildingCategory;

            if (project_Name_TextBox != null)
            {
                project_Name_TextBox.Focus();
            }
        }
        #endregion

        #region 普通事件

        private void OK_Btn_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (project_Name_TextBox != null)
            {
                // Invalid input returns early, so the window stays open with the box cleared and
                // focused.
                if (!this.IsNameInputed()) return;

                this.ProjectName = project_Name_TextBox.Text;

                //触发事件
                NewDocumentWindowPassValues(this.ProjectName);
                // Runs only after the name has been handed to NewDocumentWindowPassValues
                // handlers.
                RunNewProject_BuildCanvas(BuildTreeViewBaseNode);

                this.Close();
            }
        }
        #endregion

        #region
        private void Cancel_Btn_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 公共函数
        /// <summary>
        /// Invokes whatever delegate it is given; OK_Btn_Click passes the BuildTreeViewBaseNode
        /// event.
        /// </summary>
        public void RunNewProject_BuildCanvas(BuildTreeViewBaseNodeEventHandler BuildTreeView_BaseNode)
        {
            BuildTreeView_BaseNode();
        }
        #endregion

        #region 一般函数定义
        private bool IsNameInputed()
        {
            bool IsSelected = false;

            // Blank or whitespace-only text shows a message, empties the box and returns it focus.
            if (project_Name_TextBox.Text.Trim() == "")
            {
                System.Windows.MessageBox.Show("按钮下方的工程名称空白，请输入新建文件前以“COS_”\r\n起首而命名的文件名！");
                project_Name_TextBox.Text = "";
                project_Name_TextBox.Focus();
            }
            else if (project_Name_TextBox.Text == "COS_" || project_Name_TextBox.Text == "COS")
            {
                // This comparison uses untrimmed, case-sensitive text, so only exactly "COS_" or
                // "COS" is rejected, while " COS" or "cos" passes.
                project_Name_TextBox.Text = "";
                System.Windows.MessageBox.Show("文件名不能只输入COS！");
                project_Name_TextBox.Focus();
            }
            else
            {
                IsSelected = true;
            }

            return IsSelected;
        }

        #endregion
    }
}
