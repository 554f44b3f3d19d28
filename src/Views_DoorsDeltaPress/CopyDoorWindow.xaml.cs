/*
 * Asks for a name and copies the door check shown in the currently selected tab under that name.
 * The constructor keeps the caller's tree view, tab control and project name. OK rejects an empty
 * or whitespace-only name, then rejects a name the tree already contains. If the selected tab's
 * content is a ScrollViewer, it adds a tree node for the new door under the project and copies
 * that tab's DoorForCheck into a new tab. Cancel closes with no change.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RALTERIX.DesktopOperate;


namespace RALTERIX.Views_DoorsDeltaPress
{
    /// <summary>
    /// CopyDoorWindow.xaml 的交互逻辑
    /// </summary>
    public partial class CopyDoorWindow : Window
    {
        /// <summary>
        /// The placeholder TreeView and TabControl are replaced in the constructor by the caller's
        /// own controls, which this window then changes.
        /// </summary>
        private TreeView treeView_nomalSystem = new TreeView();
        private string projectName;
        private string _newDoorName;
        private TabControl tabControl_normalFunction = new TabControl();
        public CopyDoorWindow(TreeView system_Tree, TabControl tabControl, string strProjectName, string oldDoorName)
        {
            InitializeComponent();

            if (this.oldDoorName_TextBox != null)
            {
                this.oldDoorName_TextBox.Text = oldDoorName.ToString();
            }
            this.newDoorName_TextBox.Focus();

            projectName = strProjectName;
            treeView_nomalSystem = system_Tree;
            tabControl_normalFunction = tabControl;
        }

        /// <summary>
        /// 单击确认按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OK_Btn_Click(object sender, RoutedEventArgs e)
        {
            if (this.newDoorName_TextBox.Text.Trim() == "")
            {
                MessageBox.Show("不允许为空,请重新输入!");
                this.newDoorName_TextBox.Focus();
                return;
            }

            // The empty check trims, but the stored and compared name is the raw text, so leading
            // or trailing spaces stay part of the name.
            _newDoorName=this.newDoorName_TextBox.Text;
            bool isExist = GeneralMethod.Structure_TreeView.hasContainDoorName(treeView_nomalSystem, _newDoorName);
            if (isExist)
            {
                MessageBox.Show("已存在该门名称,请重新输入!");
                // Clearing the name and text box makes the user type a new name instead of editing
                // the rejected one.
                _newDoorName = "";
                this.newDoorName_TextBox.Text = "";
                this.newDoorName_TextBox.Focus();
                return;
            }

            // The copy source is whatever tab is selected when OK is pressed.
            TabItem tab = TabControlOperate.GetSelectedTabItem(tabControl_normalFunction);
            object obj = tab.Content;
            // The exact type is compared, so other content types are skipped and the window just
            // closes with nothing copied.
            if (obj.GetType() == typeof(ScrollViewer))
            {
                ScrollViewer sv = obj as ScrollViewer;
                RALTERIX.DeskTopClass.DoorForCheck dfc = sv.Content as RALTERIX.DeskTopClass.DoorForCheck;
                
                // The tree node is added before the tab is copied, so both use the same validated
                // name.
                GeneralMethod.Structure_TreeView.BuildTreeViewNodeForDoorCheck(treeView_nomalSystem,projectName,_newDoorName);

                TabControlOperate.CopyDoorForCheckTabItem(tabControl_normalFunction, dfc, _newDoorName);

                
            }

            this.Close();
        }

        /// <summary>
        /// 单击取消按键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cancel_Btn_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

    }
}
