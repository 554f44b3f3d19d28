/*
 * Finds tree nodes by header text with a recursive depth-first search, and builds the existence
 * check, copy and rename on top of it. Each item's header is tested before its children are
 * searched and before the next sibling, so the first match in that order wins and a later node
 * with the same name is never reached. Copy adds through TreeFunctions.AddLeafValue, so the
 * project root must already exist.
 */
using System.Windows.Controls;
using RALTERIX.DeskTopClasss;

namespace OnlineStore.Belvetro
{
    /// <summary>
    /// 复制、重命名窗口用的树操作（单个排烟口最大排烟量、防烟系统）；节点均按标题文字查找
    /// </summary>
    public static class TreeViewHelper
    {
        /// <summary>
        /// 在整棵树中（根与各级子节点）找第一个标题为 strHeader 的节点，找不到返回 null
        /// </summary>
        internal static TreeViewItem FindTreeViewItem(ItemCollection items, string strHeader)
        {
            foreach (object item in items)
            {
                // Entries that are not TreeViewItem, for example plain data items, are skipped
                // without searching below them.
                TreeViewItem treeViewItem = item as TreeViewItem;
                if (treeViewItem == null)
                {
                    continue;
                }
                if (treeViewItem.Header != null && treeViewItem.Header.ToString() == strHeader)
                {
                    return treeViewItem;
                }
                TreeViewItem found = FindTreeViewItem(treeViewItem.Items, strHeader);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>
        /// 树中是否已有此名称的节点
        /// </summary>
        public static bool IsConfiguraFigureNameExist(TreeView treeView, string strName)
        {
            return FindTreeViewItem(treeView.Items, strName) != null;
        }

        /// <summary>
        /// 复制：在项目根节点下加一个新名称的叶子并选中
        /// </summary>
        public static void CopyTreeViewItem(TreeView treeView, string strProjectName, string strNewName)
        {
            TreeFunctions.AddLeafValue(treeView, strProjectName, strNewName, true);
        }

        /// <summary>
        /// 重命名：把标题为 strOldName 的节点改为 strNewName
        /// </summary>
        public static void RenameTreeViewItem(TreeView treeView, string strOldName, string strNewName)
        {
            TreeViewItem treeViewItem = FindTreeViewItem(treeView.Items, strOldName);
            if (treeViewItem != null)
            {
                // An unknown old name changes nothing and reports nothing. The new name is not
                // checked against existing ones here.
                treeViewItem.Header = strNewName;
            }
        }
    }
}
