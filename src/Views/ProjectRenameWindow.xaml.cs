/*
 * Asks for a new project name while showing the current one. OK rejects a blank entry, raises
 * ProjectRenameWindowPassValues with the new name, renames the matching tree item through the
 * helper and closes. Any exception is shown in a message box and the window stays open.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RALTERIX.TalrobexRollingStock.SmokeInspection;

namespace RALTERIX.Views
{

    public partial class ProjectRenameWindow : Window
    {
        public event ProjectRenameWindowPassValuesEventHandle ProjectRenameWindowPassValues;
        /// <summary>
        /// The old name, kept from the constructor, is the key used to find the tree item to
        /// rename.
        /// </summary>
        string strPastProjectName;
        string strNewProjectName;
        TreeView tv = new TreeView();
        public ProjectRenameWindow(TreeView system_Tree, string pastProjectName)
        {
            InitializeComponent();
            strPastProjectName = pastProjectName;
            if (oldProjectName_TextBox != null)
            {
                oldProjectName_TextBox.Text = pastProjectName.ToString();
            }
            newProjectName_TextBox.Focus();
            // The constructor replaces the initial tree with the caller's tree, so the rename acts
            // on the caller's tree.
            tv = system_Tree;
        }

        /// <summary>
        /// 确定重命名
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OK_Btn_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Trim rejects empty and whitespace-only input. The untrimmed text is what gets
                // stored, so "  A " keeps its spaces.
                if (newProjectName_TextBox.Text.Trim() == "")
                {
                    MessageBox.Show("请输入新名称！");
                    newProjectName_TextBox.Focus();
                    return;
                }
                strNewProjectName = newProjectName_TextBox.Text;

                // The event is raised before the tree is renamed. If either step throws, the catch
                // skips Close and the user can retry.
                ProjectRenameWindowPassValues(strNewProjectName);
                TalrobexRSmokeTreeViewHelper.RenameTvItem(tv, strPastProjectName, strNewProjectName);
               
                this.Close();
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// 重命名中的取消按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cancel_Btn_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
