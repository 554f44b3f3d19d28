/*
 * Builds and edits a two-level TreeView: a project root holds one leaf per calculation, and every
 * node is a TreeViewItemWithIcon found by its header text through TreeViewHelper.FindTreeViewItem,
 * which searches the whole tree. AddRootValue has to run before AddLeafValue or IsTreeItemExist,
 * because both look up the root by name. IsTreeItemExist checks and adds in one step, so a false
 * result means the leaf now exists and is selected.
 */
using System.Windows.Controls;
using OnlineStore.Belvetro;
using RALTERIX.DeskTopClass;

namespace RALTERIX.DeskTopClasss
{
    /// <summary>
    /// 单个排烟口最大排烟量窗口的树：项目名为根，每个计算为根下的一片叶子（TreeViewItemWithIcon），按标题文字查找
    /// </summary>
    public static class TreeFunctions
    {
        /// <summary>
        /// 加项目根节点
        /// </summary>
        public static void AddRootValue(TreeView treeView, string strRootName)
        {
            TreeViewItemWithIcon root = new TreeViewItemWithIcon();
            root.HeaderText = strRootName;
            root.IsExpanded = true;
            treeView.Items.Add(root);
        }

        /// <summary>
        /// 在根节点下加叶子，isSelected 为真时选中它
        /// </summary>
        public static void AddLeafValue(TreeView treeView, string strRootName, string strLeafName, bool isSelected)
        {
            // If no node carries strRootName, root is null and the Add below throws
            // NullReferenceException.
            TreeViewItem root = TreeViewHelper.FindTreeViewItem(treeView.Items, strRootName);
            TreeViewItemWithIcon leaf = new TreeViewItemWithIcon();
            leaf.HeaderText = strLeafName;
            root.Items.Add(leaf);
            root.IsExpanded = true;
            leaf.IsSelected = isSelected;
        }

        /// <summary>
        /// 树中已有此名称时返回 true；没有时在根下建叶子并返回 false（调用方只在 false 时建选项卡）
        /// </summary>
        public static bool IsTreeItemExist(TreeView treeView, string strRootName, string strLeafName)
        {
            if (TreeViewHelper.IsConfiguraFigureNameExist(treeView, strLeafName))
            {
                return true;
            }
            AddLeafValue(treeView, strRootName, strLeafName, true);
            return false;
        }

        /// <summary>
        /// 删除此名称的叶子
        /// </summary>
        public static void DeleteLeafValue(TreeView treeView, string strLeafName)
        {
            // A missing name throws NullReferenceException at leaf.Parent. The parent is the root
            // node for a leaf, or the TreeView itself for a root.
            TreeViewItem leaf = TreeViewHelper.FindTreeViewItem(treeView.Items, strLeafName);
            ItemsControl parent = (ItemsControl)leaf.Parent;
            parent.Items.Remove(leaf);
        }
    }
}
