/*
 * Asks for a smoke system name and reports it to the opener through events. OK checks that the
 * text is not blank, saves it through the private SmokeSystemName property and raises
 * NewSmokeSystemWindowPassValues with it. It then raises BuildTreeViewNode and closes the window.
 * Cancel only closes.
 */
namespace RALTERIX.Views_SmokeSystem
{
    using System;
    using System.Windows;
    using System.Windows.Controls;



    /// <summary>
    /// NewSmokeSystemWindow.xaml 的交互逻辑
    /// </summary>
    public partial class NewSmokeSystemWindow : Window
    {
        #region define event
        public event NewSmokeSystemWindowPassValuesEventHandle NewSmokeSystemWindowPassValues; //声明1个传值事件
        public event BuildTreeViewNodeEventHandle BuildTreeViewNode; //声明1个在TreeView中创建TreeViewNode的方法的事件
        #endregion

        #region define variable
        /// <summary>
        /// Backing field for SmokeSystemName; it stays null until OK succeeds and keeps the
        /// untrimmed input.
        /// </summary>
        string strSmokeSystemName; //商场防排烟系统名称
        #endregion

        public NewSmokeSystemWindow()
        {
            InitializeComponent();
            this.system_Name_TextBox.Focus(); //设置输入焦点在system_Name_TextBox
        }

        #region cmd_OK_Click
        private void cmd_OK_Click(object sender, RoutedEventArgs e)
        {
            //检测必填项
            if (!checkMustInput())
            {
                return; //有未录入项直接退出
            }
            //窗口传值
            SmokeSystemName = this.system_Name_TextBox.Text;
            NewSmokeSystemWindowPassValues(SmokeSystemName);

            //窗口切换
            this.RunBuildTreeViewNode(this.BuildTreeViewNode);

            this.Close();
        }
        #endregion

        #region RunBuildTreeViewNode
        public void RunBuildTreeViewNode(BuildTreeViewNodeEventHandle BuildTreeViewNode)
        {
            BuildTreeViewNode();
        }
        #endregion

        #region cmd_Cancel_Click
        private void cmd_Cancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
        #endregion

        #region property
        /// <summary>
        /// Private and read only in cmd_OK_Click, so the name leaves the window solely through the
        /// event argument.
        /// </summary>
        string SmokeSystemName //防排烟系统名称
        {
            get { return strSmokeSystemName; }
            set { strSmokeSystemName = value; }
        }
        #endregion

        #region checkMustInput
        /// <summary>
        /// Whitespace-only text such as "  " counts as missing: a message is shown, the box is
        /// emptied and refocused, and false stops cmd_OK_Click.
        /// </summary>
        private Boolean checkMustInput()
        {
            Boolean flag = false;
            if (this.system_Name_TextBox.Text.Trim() == "")
            {
                MessageBox.Show("必填项不能为空!");
                this.system_Name_TextBox.Text = "";
                this.system_Name_TextBox.Focus();
            }
            else
            {
                flag = true;
            }
            return flag;
        }
        #endregion
    }
}
