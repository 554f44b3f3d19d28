// 门体推力仿真窗口的树操作：工程根节点与其下各门节点的建立、查找、改名、删除（按调用处写成）。
using System.Windows;
using System.Windows.Controls;
using OnlineStore.Belvetro;
using RALTERIX.DeskTopClass;

namespace RALTERIX.Views_DoorsDeltaPress
{
    /// <summary>
    /// 门体推力仿真窗口的树操作（DoorsDeltaPressWindow、CopyDoorWindow、RenameDoorWindow 共用）。
    /// Written from its callers: the tree has the project as its root node and one
    /// TreeViewItemWithIcon per door under it; nodes and tabs are linked only by name.
    /// </summary>
    public static class GeneralMethod
    {
        /// <summary>
        /// Nodes are created as TreeViewItemWithIcon with HeaderText set, and every lookup goes
        /// through TreeViewHelper by header text across the whole tree. Names therefore have to be
        /// unique tree-wide, including the project name.
        /// </summary>
        public static class Structure_TreeView
        {
            /// <summary>
            /// 建立工程根节点
            /// </summary>
            public static void BuildTreeViewFromProject(TreeView treeView, string strProjectName)
            {
                TreeViewItemWithIcon root = new TreeViewItemWithIcon() { HeaderText = strProjectName };
                treeView.Items.Add(root);
                root.IsExpanded = true;
            }

            /// <summary>
            /// 在工程根节点下添加门节点并选中。名称已存在时不添加，返回 true
            /// </summary>
            public static bool BuildTreeViewNodeForDoorCheck(TreeView treeView, string strProjectName, string strDoorName)
            {
                // True means nothing was added because the name already exists, and a message is
                // shown; false means the node was added and selected.
                if (hasContainDoorName(treeView, strDoorName))
                {
                    MessageBox.Show("已存在该门名称,请重新输入!");
                    return true;
                }
                // If no node carries strProjectName, root is null and the Add below throws
                // NullReferenceException, so BuildTreeViewFromProject must run first.
                TreeViewItem root = TreeViewHelper.FindTreeViewItem(treeView.Items, strProjectName);
                TreeViewItemWithIcon item = new TreeViewItemWithIcon() { HeaderText = strDoorName };
                root.Items.Add(item);
                root.IsExpanded = true;
                item.IsSelected = true;
                return false;
            }

            /// <summary>
            /// 整棵树（含根节点）中是否已有该名称
            /// </summary>
            public static bool hasContainDoorName(TreeView treeView, string strDoorName)
            {
                return TreeViewHelper.IsConfiguraFigureNameExist(treeView, strDoorName);
            }

            /// <summary>
            /// 门节点改名
            /// </summary>
            public static void ToReplaceDoorName(TreeView treeView, string oldDoorName, string newDoorName)
            {
                // An unknown old name is ignored, and the new name is not checked for duplicates
                // here.
                TreeViewHelper.RenameTreeViewItem(treeView, oldDoorName, newDoorName);
            }

            /// <summary>
            /// 删除门节点
            /// </summary>
            public static void RemoveTreeViewItem(TreeView treeView, string strDoorName)
            {
                TreeViewItem item = TreeViewHelper.FindTreeViewItem(treeView.Items, strDoorName);
                // Unlike TreeFunctions.DeleteLeafValue, a missing name is ignored rather than
                // throwing. The parent is the project node for a door, or the TreeView itself if
                // the name matched the root.
                if (item != null)
                {
                    (item.Parent as ItemsControl).Items.Remove(item);
                }
            }
        }
    }
}
