/*
 * Dialog that renames the selected smoke-system tab, its SmokeSystem content and the matching tree
 * item. A blank name is rejected, and an unchanged name simply closes the dialog. Unlike the
 * max-flow-rate dialogs, uniqueness is checked against the tab control's headers rather than the
 * tree. Once the name passes, RenameSmokeSystemWindowPassValues is raised with it before the
 * content, header and tree item are updated, so subscribers run while the tab still shows the old
 * name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Shapes;
using MySql.Data;
using MySql.Data.MySqlClient;
using System.Drawing.Printing;
using RALTERIX.DeskTopClass;
using OnlineStore.Belvetro;
using MessageBox = System.Windows.MessageBox;
using Path = System.IO.Path;


namespace RALTERIX.Views_SmokeSystem
{
    /// <summary>
    /// RenameSmokeSystemWindow.xaml 的交互逻辑
    /// </summary>
    public partial class RenameSmokeSystemWindow : Window
    {
        private TreeView tree_System;
        private TabControl tabControl;

        /// <summary>
        /// This is set from the constructor argument and used both for display and for the
        /// unchanged-name comparison in OK.
        /// </summary>
        public string _strOldSmokeSystenName = null;
        private string TreeViewName = null;

         //声明并创建一个事件。消息中间件机制下的  
        public event RenameSmokeSystemWindowPassValuesEventHandle RenameSmokeSystemWindowPassValues;

        public RenameSmokeSystemWindow(TreeView system_Tree, TabControl tabControl, string strOldSmokeSystemName)
        {
            InitializeComponent();

            //得到旧的 树形菜单名  
            this._strOldSmokeSystenName = strOldSmokeSystemName;

            this.tree_System = system_Tree;
            this.tabControl = tabControl;


            if (this.OldSystemName_TextBox != null)
            {
                this.OldSystemName_TextBox.Text = _strOldSmokeSystenName.ToString();
            }

            if (this.NewSystemName_TextBox != null)
            {
                this.NewSystemName_TextBox.Focus();
            }
        }


        //确定    
        private void OK_Btn_Click(object sender, RoutedEventArgs e)
        {
            if (this.NewSystemName_TextBox.Text.Trim() == "")
            {
                MessageBox.Show("请输入新的系统名称！");

                this.NewSystemName_TextBox.Text = "";
                this.NewSystemName_TextBox.Focus();

                return;
            }
            else
            {
                //如果新的树形菜单名，和旧的树形菜单名相同，则直接返回。 
                if (this.NewSystemName_TextBox.Text == _strOldSmokeSystenName)
                {
                    // The comparison is exact and untrimmed. An old name of "Sys" entered again
                    // closes the dialog with nothing raised or renamed, but "Sys " counts as a new
                    // name.
                    this.Close();
                    return;
                }
                else
                {
                    // The name is passed to subscribers only after the duplicate check below.
                    TreeViewName = this.NewSystemName_TextBox.Text;
                }

            }

            //如果tabItem选项卡名字 已经存在，则返回 
            List<string> strTabItemHeaderList = TabControlHelper.GetTabItemHeaderNamesInTabControl(this.tabControl);

            bool isExist = false;
            // List<string>.Contains uses default string equality, so the match is case-sensitive.
            // For example, "sys1" is accepted when a tab is headed "Sys1".
            if (strTabItemHeaderList.Contains(this.TreeViewName))
            {
                isExist = true;
            }

            if (isExist)
            {
                MessageBox.Show("已存在系统命名如上名称！");

                this.NewSystemName_TextBox.Text = "";
                this.NewSystemName_TextBox.Focus();

                return;
            }
            else
            {
                //触发事件，把创建的名字传递过去    
                RenameSmokeSystemWindowPassValues(this.TreeViewName);

                TabItem tabItem = TabControlHelper.GetSelectedTabItem(this.tabControl);

                //当tabItem的Content是SmokeSystem的时候才跑下面 
                object tabItemContent = tabItem.Content;
                // Here the SmokeSystem is the tab's direct content, not wrapped in a ScrollViewer.
                // Other content skips the name update, but the header and tree item are still
                // renamed.
                if (tabItemContent.GetType() == typeof(SmokeSystem))
                {
                    SmokeSystem tag = tabItemContent as SmokeSystem;
                    
                    tag.strSmokeSystemName = this.TreeViewName;
                }


                //修改tabItem的选项卡的名字
                string oldName = tabItem.Header.ToString();

                // oldName has to be captured before this assignment overwrites the header. The
                // tree lookup below uses that old header text, not _strOldSmokeSystenName.
                tabItem.Header = this.TreeViewName;


                TreeViewHelper.RenameTreeViewItem(this.tree_System, oldName, this.TreeViewName);

                this.Close();
            }

        }


        //取消
        private void Cancel_Btn_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }


    }
}
