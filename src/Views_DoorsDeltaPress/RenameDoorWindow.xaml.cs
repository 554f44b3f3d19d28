/*
 * Renames the door shown in the currently selected tab. The constructor keeps the caller's tree
 * view and tab control and shows the old name. OK rejects an empty name or one the tree already
 * contains. If the tab's content is a ScrollViewer, it sets the DoorForCheck's strName. It then
 * changes the tab header and replaces the old name in the tree, taking the old name from the
 * header. Cancel closes with no change.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RALTERIX.DesktopOperate;


namespace RALTERIX.Views_DoorsDeltaPress
{
    /// <summary>
    /// RenameDoorWindow.xaml 的交互逻辑
    /// </summary>
    public partial class RenameDoorWindow : Window
    {
        /// <summary>
        /// The placeholder controls are replaced in the constructor by the caller's tree and tab
        /// control, which OK changes in place.
        /// </summary>
        private TreeView treeView_nomalSystem = new TreeView();
        private TabControl tabControl_normalFunction = new TabControl();
        private string _newDoorName;//新门名称

        public RenameDoorWindow(TreeView system_Tree, TabControl tabControl, string oldDoorName)
        {
            InitializeComponent();

            if (this.oldDoorName_TextBox != null)
            {
                this.oldDoorName_TextBox.Text = oldDoorName.ToString();
            }
            this.newDoorName_TextBox.Focus();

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
            if (newDoorName_TextBox.Text.Trim() == "")
            {
                MessageBox.Show("不允许为空,请重新输入!");
                this.newDoorName_TextBox.Text = "";
                this.newDoorName_TextBox.Focus();
                return;
            }


            // The raw text is stored, so spaces around a non-empty name are kept in the new name.
            _newDoorName = newDoorName_TextBox.Text;
            bool isExist = GeneralMethod.Structure_TreeView.hasContainDoorName(treeView_nomalSystem, _newDoorName);
            if (isExist)
            {
                MessageBox.Show("已存在该门名称,请重新输入!");
                this.newDoorName_TextBox.Text = "";
                this.newDoorName_TextBox.Focus();
                return;
            }

            TabItem tab = TabControlOperate.GetSelectedTabItem(tabControl_normalFunction);
            object obj = tab.Content;
            // The exact type is compared, so other content still gets the header and tree renamed
            // but no strName update.
            if (obj.GetType() == typeof(ScrollViewer))
            {
                ScrollViewer sv = obj as ScrollViewer;
                RALTERIX.DeskTopClass.DoorForCheck dfc = sv.Content as RALTERIX.DeskTopClass.DoorForCheck;
                dfc.strName = _newDoorName;
            }

            // The old name is read from the header before it is overwritten on the next line;
            // swapping these two lines would pass the new name as the old one.
            string oldDoorName = tab.Header.ToString();
            tab.Header = _newDoorName;

            // The tree lookup uses the header text, not the oldDoorName passed to the constructor,
            // so the two must match for the node to be found.
            GeneralMethod.Structure_TreeView.ToReplaceDoorName(treeView_nomalSystem, oldDoorName, _newDoorName);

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
