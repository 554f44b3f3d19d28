/*
 * Collects a fire compartment name in a dialog and hands it to the opener through two events. On
 * OK, the window checks that the input is not blank, stores it in _strFireCompartmentName and
 * raises NewFireCompartmentWindowPassValues with it. It then raises BuildTreeViewItem and closes.
 * Cancel closes without raising either event.
 */
namespace RALTERIX.Views_SmokeSystem
{
    using System;
    using System.Windows;
    using System.Windows.Controls;



    /// <summary>
    /// NewFireCompartmentWindow.xaml 的交互逻辑
    /// </summary>
    public partial class NewFireCompartmentWindow : Window
    {
        #region define event
        public event NewFireCompartmentWindowPassValuesEventHandle NewFireCompartmentWindowPassValues; //声明1个传值事件
        public event BuildTreeViewItemEventHandle BuildTreeViewItem; //声明1个在TreeView中创建TreeViewNode的方法的事件
        #endregion

        #region define variable
        /// <summary>
        /// Holds the text exactly as typed, untrimmed, so " A " is stored and passed on with its
        /// spaces; it is set only when OK passes validation.
        /// </summary>
        public string _strFireCompartmentName { get; set; }
        #endregion

        public NewFireCompartmentWindow()
        {
            InitializeComponent();
            this.FireCompartmentName_TextBox.Focus(); //设置输入焦点在FireCompartmentName_TextBox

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
            _strFireCompartmentName = this.FireCompartmentName_TextBox.Text;
            NewFireCompartmentWindowPassValues(_strFireCompartmentName);

            //窗口切换
            this.RunBuildTreeViewItem(this.BuildTreeViewItem);

            this.Close();
        }
        #endregion

        #region RunBuildTreeViewItem
        public void RunBuildTreeViewItem(BuildTreeViewItemEventHandle BuildTreeViewItem)
        {
            BuildTreeViewItem();
        }
        #endregion

        #region cmd_Cancel_Click
        private void cmd_Cancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
        #endregion

        #region checkMustInput
        /// <summary>
        /// Treats whitespace-only input as empty: "   " trims to "", so the box is cleared and
        /// refocused and false is returned; any other text returns true.
        /// </summary>
        private Boolean checkMustInput()
        {
            Boolean flag = false;
            if (this.FireCompartmentName_TextBox.Text.Trim() == "")
            {
                MessageBox.Show("必填项不能为空!");
                this.FireCompartmentName_TextBox.Text = "";
                this.FireCompartmentName_TextBox.Focus();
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
