/*
 * Renames a fire compartment in a dialog and applies the new name to the tree and tab control
 * passed in by the opener. The constructor shows the old name and focuses the new-name box. On OK
 * the new name must be non-blank, must differ from the old one and must be absent from the tree.
 * It is then sent through RenameFireCompartmentWindowPassValues and written into the selected
 * tab's FireCompartment content and header. Finally it is applied to the tree node matching the
 * old header text.
 */
namespace RALTERIX.Views_SmokeSystem
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using RALTERIX.TalrobexRollingStock.SmokeInspection;

    /// <summary>
    /// RenameFireCompartmentWindow.xaml 的交互逻辑
    /// </summary>
    public partial class RenameFireCompartmentWindow : Window
    {
        #region define event
        public event RenameFireCompartmentWindowPassValuesEventHandle RenameFireCompartmentWindowPassValues; //声明1个传值事件
        #endregion
        /// <summary>
        /// These instances are replaced in the constructor by the opener's own TreeView and
        /// TabControl, which this window then edits directly.
        /// </summary>
        private TreeView tree = new TreeView();
        private TabControl tabcontrol = new TabControl();
        public string _strNewFireCompartmentName { get; set; }
        public string _strOldFireCompartmentName { get; set; }

        public RenameFireCompartmentWindow(TreeView system_Tree, TabControl tabControl, string strOldFireCompartmentName)
        {
            InitializeComponent();

            _strOldFireCompartmentName = strOldFireCompartmentName;
            tree = system_Tree;
            tabcontrol = tabControl;
            if (this.OldSystemName_TextBox != null)
            {
                this.OldSystemName_TextBox.Text = _strOldFireCompartmentName.ToString();
            }
            if (this.NewSystemName_TextBox != null)
            {
                this.NewSystemName_TextBox.Focus(); //设置输入焦点在NewSystemName_TextBox
            }
        }

        #region cmd_OK_Click
        private void cmd_OK_Click(object sender, RoutedEventArgs e)
        {
            if (this.NewSystemName_TextBox.Text.Trim() == "")
            {
                MessageBox.Show("必填项不能为空!");
                this.NewSystemName_TextBox.Text = "";
                this.NewSystemName_TextBox.Focus(); //设置输入焦点在NewSystemName_TextBox
                return; //有未录入项直接退出
            }
            // Exact, case-sensitive comparison on untrimmed text: an unchanged name closes the
            // dialog with no event and no edits, while "A " against "A" goes on to rename.
            if (this.NewSystemName_TextBox.Text == _strOldFireCompartmentName)
            {
                this.Close();
                return;
            }
            //窗口传值
            _strNewFireCompartmentName = this.NewSystemName_TextBox.Text;

            //检查是否已存在相同名称，如存在警示并退出
            Boolean flag;
            flag = TalrobexRSmokeTreeViewHelper.CheckTvItemAlreadyExist(tree, _strNewFireCompartmentName);
            if (flag)
            {
                MessageBox.Show("机房名称已存在!");
                this.NewSystemName_TextBox.Text = "";
                this.NewSystemName_TextBox.Focus(); //设置输入焦点在NewSystemName_TextBox
                return;
            }
            // The name is handed to the caller only once it has passed the duplicate check.
            RenameFireCompartmentWindowPassValues(_strNewFireCompartmentName);

            // Acts on whichever tab is selected at the moment OK is pressed.
            TabItem theTabItem = tabcontrol.SelectedItem as TabItem;

            object obj = theTabItem.Content;
            RALTERIX.DeskTopClass.FireCompartment fireCompartment;
            // Exact type match, so content of a derived type keeps its old name while the header
            // and tree are still renamed.
            if (obj.GetType() == typeof(RALTERIX.DeskTopClass.FireCompartment))
            {
                fireCompartment = obj as RALTERIX.DeskTopClass.FireCompartment;
                fireCompartment.strFireCompartmentName = _strNewFireCompartmentName;
            }

            // Read before the header is overwritten on the next line, because this old text is
            // what RenameTvItem receives as the node's current name.
            string theTreeTextOld = theTabItem.Header.ToString(); //获取这个TabItem的TabHeader，对应TreeView中Selected节点Name属性
            theTabItem.Header = _strNewFireCompartmentName;//更改TabItems header名

            //处理TreeView
            TalrobexRSmokeTreeViewHelper.RenameTvItem(tree, theTreeTextOld, _strNewFireCompartmentName);

            //窗口切换

            this.Close();
        }
        #endregion

        #region cmd_Cancel_Click
        private void cmd_Cancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
