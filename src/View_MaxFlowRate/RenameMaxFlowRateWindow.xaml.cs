/*
 * Dialog that renames the selected max-flow-rate tab and its tree item. The new name must be
 * non-blank and absent from the tree. The SmokeFlowRate inside the tab's ScrollViewer then takes
 * the name, the tab header is replaced, and the tree item matching the old header is renamed.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using MySql.Data;
using MySql.Data.MySqlClient;
using RALTERIX.DeskTopClass;
using OnlineStore.Belvetro;
using MessageBox = System.Windows.MessageBox;

namespace RALTERIX.View_MaxFlowRate
{
    /// <summary>
    /// RenameMaxFlowRateWindow.xaml 的交互逻辑
    /// </summary>
    public partial class RenameMaxFlowRateWindow : Window
    {
        private string TreeViewName = null;
        private TreeView tree_System;
        private TabControl tabControl;



        /// <summary>
        /// pastName is only displayed; the rename later takes the old name from the selected tab's
        /// header instead.
        /// </summary>
        public RenameMaxFlowRateWindow(TreeView system_Tree, TabControl tabControl, string pastName)
        {
            InitializeComponent();
            
            if (this.oldSystemName_TextBox != null)
            {
                this.oldSystemName_TextBox.Text = pastName.ToString();
            }

            this.newSystemName_TextBox.Focus();


            this.tree_System = system_Tree;
            this.tabControl = tabControl;
        }
      
          
        //重命名  
        private void OK_Btn_Click(object sender, RoutedEventArgs e)
        {
            if (this.newSystemName_TextBox.Text.Trim() == "")
            {
                MessageBox.Show("请输入新的系统名称！");

                this.newSystemName_TextBox.Text = "";
                this.newSystemName_TextBox.Focus();

                return;
            }


            // The untrimmed text is used from here on, so spaces around a non-blank name become
            // part of the new name.
            TreeViewName = this.newSystemName_TextBox.Text;


            //文件树形菜单 的名字已经存在  
            bool isExist = TreeViewHelper.IsConfiguraFigureNameExist(tree_System, TreeViewName);

            if (isExist)
            {
                MessageBox.Show("已存在系统命名如上名称！");

                this.newSystemName_TextBox.Text = "";
                this.newSystemName_TextBox.Focus();

                return; 
            }


            TabItem tabItem = TabControlHelper.GetSelectedTabItem(this.tabControl);

            //当tabItem的Content是ScrollViewer的时候才跑下面 
            object tabItemContent = tabItem.Content;
            // Only ScrollViewer content gets its SmokeFlowRate name updated. For any other
            // content, the header and tree item are still renamed below.
            if (tabItemContent.GetType() == typeof(ScrollViewer))
            {
                ScrollViewer scrollViewer = tabItemContent as ScrollViewer;

                SmokeFlowRate tag = scrollViewer.Content as SmokeFlowRate;

                tag.strName = this.TreeViewName;
            }


            //修改文件树形菜单名  
            string oldName = tabItem.Header.ToString();

            // The old header must be read before this line overwrites it. Reading it afterwards
            // would give RenameTreeViewItem the new name as the item to find.
            tabItem.Header = this.TreeViewName;


            TreeViewHelper.RenameTreeViewItem(this.tree_System, oldName, this.TreeViewName);

            this.Close();
        }


        //取消
        private void Cancel_Btn_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }


    }
}
