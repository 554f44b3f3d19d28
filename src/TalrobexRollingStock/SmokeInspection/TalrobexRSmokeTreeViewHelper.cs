/*
 * Builds and queries a WPF TreeView of TreeViewItemWithIcon nodes, and copies the children of two
 * roots, whose texts come from StringDecoder, to and from the systemDevice table of a
 * ForSaveDataSet. Most lookups go through GetTvRoot, which searches the whole tree depth-first,
 * not just the top level, and returns the first node whose HeaderText equals the given text, so
 * header texts work as node keys. The add methods that check for an existing text refuse any text
 * already anywhere in the tree, which keeps those keys unique across roots. A node's icon file
 * records its type: SaveSmkTypeTv turns the icon name into a device_type code, and
 * ShowBackSmkTypeTv turns the code back into an icon. GetATargetTreeViewItem and GetMyTargetTvItem
 * pass their search state through the static isTargetFound flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using RALTERIX.DataSet;
using RALTERIX.DeskTopClass;
using static RALTERIX.DeskTopClass.Smoke;

namespace RALTERIX.TalrobexRollingStock.SmokeInspection
{
    /// <summary>
    /// Every traversal here casts each item to TreeViewItemWithIcon in a foreach, so any other item
    /// type in the tree makes the loop throw an InvalidCastException.
    /// </summary>
    class TalrobexRSmokeTreeViewHelper
    {
        /// <summary>
        /// One static flag for all trees and calls. GetATargetTreeViewItem clears it before a
        /// search, and GetMyTargetTvItem sets it on a match so that each level of the recursion
        /// stops early.
        /// </summary>
        public static bool isTargetFound;

        /// <summary>
        /// A null tree does nothing. Otherwise the new top-level node is selected, so it becomes
        /// the tree's selected item.
        /// </summary>
        static internal void AddTvRootCategory(TreeView treeview, string txt)
        {
            if (treeview != null)
            {
                TreeViewItemWithIcon item = new TreeViewItemWithIcon()
                {
                    HeaderText = txt,
                    Icon = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"Resources/smkCategory.png", UriKind.Relative))
                };

                treeview.Items.Add(item);
                item.IsSelected = true;
            }
        }

        static internal void AddTvRootOwner(TreeView treeview, string txt)
        {
            if (treeview != null)
            {
                TreeViewItemWithIcon item = new TreeViewItemWithIcon()
                {
                    HeaderText = txt,
                    Icon = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"Resources/owner.png", UriKind.Relative))
                };

                treeview.Items.Add(item);
                item.IsSelected = true;
            }
        }

        /// <summary>
        /// Expects the tree's first item to be the top node holding both the air supply and the
        /// smoke exhaust roots; both must exist or TvRemoveAllNodes throws.
        /// </summary>
        public static void ResetTv(TreeView tv, string tt)
        {
            // Both roots are emptied but kept. Only their children are removed.
            TvRemoveAllNodes(tv, StringDecoder.GetString(110868));
            TvRemoveAllNodes(tv, StringDecoder.GetString(98368));
            // The first top-level item is renamed, so the tree must have at least one item or the
            // index throws.
            TreeViewItemWithIcon tvi_0 = tv.Items[0] as TreeViewItemWithIcon;
            tvi_0.HeaderText = tt;
        }

        public static void SetTvRootText(TreeView tv, string tt)
        {
            TreeViewItemWithIcon tvi_0 = tv.Items[0] as TreeViewItemWithIcon;
            tvi_0.HeaderText = tt;
        }

        /// <summary>
        /// flag true gives the category icon and false gives the owner icon. Duplicate texts are
        /// not checked here.
        /// </summary>
        internal static void AddTvItem(TreeView treeview, string root, string txt, bool flag)
        {
            TreeViewItemWithIcon tItem = new TreeViewItemWithIcon();
            // If no node has the root text, tRoot is null and the Items.Add below throws.
            TreeViewItemWithIcon tRoot = GetTvRoot(treeview, root);

            tItem.HeaderText = txt;
            if (flag)
            {
                tItem.Icon = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"Resources/smkCategory.png", UriKind.Relative));
            }
            else
            {
                tItem.Icon = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"Resources/owner.png", UriKind.Relative));
            }
            tRoot.Items.Add(tItem);

            tRoot.IsExpanded = true;
            tItem.IsSelected = true;
        }

        /// <summary>
        /// Adds a child with the newOwner2 icon without a duplicate check, so an existing text can
        /// end up on two nodes. Later lookups then find only the first one.
        /// </summary>
        internal static void AddTvOwnerItem(TreeView treeview, string root, string txt)
        {
            TreeViewItemWithIcon tItem = new TreeViewItemWithIcon();
            TreeViewItemWithIcon tRoot = GetTvRoot(treeview, root);

            tItem.HeaderText = txt;
            tItem.Icon = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"Resources/newOwner2.png", UriKind.Relative));

            tRoot.Items.Add(tItem);

            tRoot.IsExpanded = true;
            tItem.IsSelected = true;
        }

        /// <summary>
        /// Returns true when the text was already present and nothing was added, and false when the
        /// node was added.
        /// </summary>
        internal static bool AddTvItemCheckExist(TreeView treeview, string root, string txt, int icontype)
        {
            TreeViewItemWithIcon tItem = new TreeViewItemWithIcon();
            TreeViewItemWithIcon tRoot = new TreeViewItemWithIcon();
            bool alreadyExist = false;

            // The check covers the whole tree, so a text under either root blocks the add under
            // both.
            alreadyExist = CheckTvItemAlreadyExist(treeview, txt);
            if (alreadyExist)
            {
                System.Windows.MessageBox.Show(@"That item is already exist.");
            }
            else
            {
                tRoot = GetTvRoot(treeview, root);
                tItem.HeaderText = txt;
                // Anything under the air supply root gets the category icon whatever icontype is.
                if (root == StringDecoder.GetString(110868))
                {
                    tItem.Icon = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"Resources/smkCategory.png", UriKind.Relative));
                }
                else if(icontype == 1)
                {
                    tItem.Icon = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"Resources/newOwner2.png", UriKind.Relative));
                }
                else
                {
                    tItem.Icon = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"Resources/owner.png", UriKind.Relative));
                }

                tRoot.Items.Add(tItem);
                tRoot.IsExpanded = true;
                tItem.IsSelected = true;
            }

            return alreadyExist;
        }

        /// <summary>
        /// Only NaturalSmoke and MachineSmoke change the icon. Any other category leaves the node
        /// as it is.
        /// </summary>
        static public void ChangeTvItemIcon(TreeView tv, string root_txt, string txt, SmokeCategory smk_category)
        {
            TreeViewItemWithIcon treeY = GetTvRoot(tv, root_txt);
            TreeViewItemWithIcon found = SearchTreeViewItem(treeY, txt);
            // Also returns quietly when root_txt is not found, because SearchTreeViewItem gives
            // null for a null start node.
            if (found == null) return;

            if (smk_category == SmokeCategory.NaturalSmoke)
            {
                found.Icon = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"Resources/newOwner2.png", UriKind.Relative));
            }
            if (smk_category == SmokeCategory.MachineSmoke)
            {
                found.Icon = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"Resources/owner.png", UriKind.Relative));
            }
        }

        static private TreeViewItemWithIcon GetTvRoot(TreeView tv, string search_txt)
        {
            // Starts as a new unattached item, so on a tree with no items the loop never runs and
            // this empty item comes back instead of null. When items exist but none match, the
            // last search result, null, is returned.
            TreeViewItemWithIcon found = new TreeViewItemWithIcon();
            if (tv == null)
            {
                return null;
            }

            foreach (TreeViewItemWithIcon treeY in tv.Items)
            {
                found = SearchTreeViewItem(treeY, search_txt);
                if (found != null)
                {
                    break;
                }
            }
            return found;
        }

        //look down all the item until found the same text.
        static private TreeViewItemWithIcon SearchTreeViewItem(TreeViewItemWithIcon target_item, string target_txt)
        {
            // Pre-order search: the node itself is checked first, then each child subtree in turn.
            // The first match wins, and null comes back when no node in the subtree matches.
            TreeViewItemWithIcon newTarget = new TreeViewItemWithIcon();
            if (target_item == null)
            {
                return null;
            }

            if (target_item.HeaderText == target_txt)
            {
                return target_item;
            }
            else
            {
                // With children and no match, newTarget ends as null from the last recursive call.
                // So a branch without a match also returns null.
                if (target_item.Items.Count > 0)
                {
                    foreach (TreeViewItemWithIcon item in target_item.Items)
                    {
                        newTarget = SearchTreeViewItem(item, target_txt);
                        if (newTarget != null)
                        {
                            break;
                        }
                    }
                }
                else
                {
                    return null;
                }
            }

            return newTarget;
        }

        /// <summary>
        /// Returns false for a null or empty tree, and true as soon as any node at any depth has
        /// the text.
        /// </summary>
        static internal bool CheckTvItemAlreadyExist(TreeView treeview, string target_txt)
        {
            bool alreadyExist = false;

            if(treeview != null)
            {
                foreach (TreeViewItemWithIcon treeY in treeview.Items)
                {
                    alreadyExist = SearchTItem(treeY, target_txt);
                    if(alreadyExist)
                    {
                        break;
                    }
                }
            }
            return alreadyExist;
        }

        /// <summary>
        /// Header comparison uses string ==, so it is ordinal and case-sensitive. For example,
        /// "Fan" and "fan" count as different items.
        /// </summary>
        static private bool SearchTItem(TreeViewItemWithIcon t_item, string target_t)
        {
            bool aEx = false;
            if(t_item.HeaderText == target_t)
            {
                return true;
            }
            else 
            {
                if(t_item.Items.Count > 0)
                {
                    foreach (TreeViewItemWithIcon item in t_item.Items)
                    {
                        aEx = SearchTItem(item, target_t);
                        if (aEx)
                        {
                            break;
                        }
                    }
                }
                else
                {
                    return false;
                }
            }
            return aEx;
        }

        /// <summary>
        /// Collects every header in pre-order, each top-level header followed by all of its
        /// descendants. For a root A with child B and grandchild C the result is A, B, C.
        /// </summary>
        static public List<string> GetAllTvItemText(TreeView treeview)
        {
            List<string> txts = new List<string>();
            if (treeview.Items.Count > 0)
            {
                foreach (TreeViewItemWithIcon treeY in treeview.Items)
                {
                    txts.Add(treeY.HeaderText);
                    // GetTvItem appends to and returns the same list, so reassigning txts keeps a
                    // single accumulating list.
                    txts = GetTvItem(treeY, txts);
                }
            }
            return txts;
        }

        /// <summary>
        /// Returns only the direct children of the first top-level item, not deeper descendants.
        /// </summary>
        static public List<string> GetTvRootChildText(TreeView treeview)
        {
            List<string> txts = new List<string>();

            TreeViewItemWithIcon tvi_0 = treeview.Items[0] as TreeViewItemWithIcon;

            if (tvi_0.Items.Count > 0)
            {
                foreach (TreeViewItemWithIcon ti in tvi_0.Items)
                {
                    txts.Add(ti.HeaderText);
                }
            }
            return txts;
        }

        /// <summary>
        /// Each child's own descendants are gathered into a fresh list and appended right after
        /// that child's header. That is what gives the pre-order sequence instead of grouping by
        /// depth.
        /// </summary>
        static public List<string> GetTvItem(TreeViewItemWithIcon t_item, List<string> ret_t)
        {
            if(t_item.Items.Count > 0)
            {
                foreach (TreeViewItemWithIcon item in t_item.Items)
                {
                    ret_t.Add(item.HeaderText);
                    List<string> ret3t = new List<string>();
                    ret_t.AddRange(GetTvItem(item, ret3t));
                }
            }
            return ret_t;
        }

        /// <summary>
        /// Top-level matches are checked here and deeper ones by GetMyTargetTvItem. When nothing
        /// matches, the result is a new unattached item rather than null.
        /// </summary>
        static public TreeViewItemWithIcon GetATargetTreeViewItem(TreeView treeview, string sTxt)
        {
            // Must be cleared first, because GetMyTargetTvItem returns its argument at once if the
            // flag is still set from an earlier search.
            isTargetFound = false;
            TreeViewItemWithIcon tvItem = new TreeViewItemWithIcon();

            if (treeview.Items.Count > 0)
            {
                foreach (TreeViewItemWithIcon treeY in treeview.Items)
                {
                    if(treeY.HeaderText == sTxt)
                    {
                        // A top-level match leaves isTargetFound false, since only the recursive
                        // helper sets it.
                        tvItem = treeY;
                        break;
                    }
                    else
                    {
                        tvItem = GetMyTargetTvItem(treeY, sTxt);
                        if (isTargetFound)
                        {
                            break;
                        }
                    }
                }
            }
            return tvItem;
        }

        static public TreeViewItemWithIcon GetMyTargetTvItem(TreeViewItemWithIcon t_item, string target_t)
        {
            // Once set, this lets outer recursion levels skip their work. A direct caller
            // therefore has to clear the flag first, or it gets t_item back without any search.
            if (isTargetFound)
            {
                return t_item;
            }

            TreeViewItemWithIcon tvItem = new TreeViewItemWithIcon();
            if (t_item.Items.Count > 0)
            {
                foreach (TreeViewItemWithIcon item in t_item.Items)
                {
                    if (item.HeaderText == target_t)
                    {
                        tvItem = item;
                        isTargetFound = true;
                        break;
                    }
                    else
                    {
                        tvItem = GetMyTargetTvItem(item, target_t);
                        if(isTargetFound)
                        {
                            break;
                        }
                    }
                }
            }
            // Without a match this is the result of the last child searched, or a fresh empty item
            // for a leaf, so the value is never null.
            return tvItem;
        }

        /// <summary>
        /// Removes every child of the named node and keeps the node itself. If the text is not
        /// found, the null root makes the loop throw.
        /// </summary>
        static public void TvRemoveAllNodes(TreeView treeview, string root)
        {
            TreeViewItemWithIcon tvItem = GetTvRoot(treeview, root);

            while (tvItem.Items.Count > 0)
            {
                // Removes one child and breaks at once, because changing Items while the foreach
                // is still running would invalidate the enumerator. The while loop restarts the
                // enumeration until the node is empty.
                foreach (TreeViewItemWithIcon item in tvItem.Items)
                {
                    tvItem.Items.Remove(item);
                    break;
                }
            }
        }

        /// <summary>
        /// Works for a node at any depth, not just roots, because GetTvRoot searches the whole
        /// tree. Its children go with it.
        /// </summary>
        internal static void RemoveTvItem(TreeView treeview, string node)
        {
            TreeViewItemWithIcon tvItem = GetTvRoot(treeview, node);
            if (tvItem == null) return;
            TreeViewItemWithIcon tvParent = tvItem.Parent as TreeViewItemWithIcon;

            if (tvParent == null)
            {
                // A top-level item has no item parent and is removed from the tree itself.
                treeview.Items.Remove(tvItem);
            }
            else
            {
                tvParent.Items.Remove(tvItem);
            }
        }

        /// <summary>
        /// Throws if the text is not found in a non-empty tree, since the lookup then returns null.
        /// </summary>
        internal static void SelectTvItem(TreeView treeview, string node)
        {
            TreeViewItemWithIcon tvItem = GetTvRoot(treeview, node);
            tvItem.IsSelected = true;
        }

        /// <summary>
        /// Renaming changes the node's key. Nothing checks that newtxt is unique, so a duplicate
        /// text hides the later node from text lookups.
        /// </summary>
        internal static void RenameTvItem(TreeView treeview, string node, string newtxt)
        {
            TreeViewItemWithIcon tvItem = GetTvRoot(treeview, node);
            tvItem.HeaderText = newtxt;
        }

        /// <summary>
        /// Appends rows to systemDevice without clearing it first, so calling this twice stores
        /// every device twice.
        /// </summary>
        public static void SaveSmkTypeTv(TreeView treeview, ForSaveDataSet OrgDS)
        {
            System.Data.DataTable dataTable = OrgDS.Tables["systemDevice"];
            // The children of this root are written first and those of the other root after them,
            // which is the order ShowBackSmkTypeTv replays.
            TreeViewItemWithIcon tvItem = GetTvRoot(treeview, StringDecoder.GetString(110868));
            foreach (TreeViewItemWithIcon ctItem in tvItem.Items)
            {
                System.Data.DataRow dr = dataTable.NewRow();
                dr["device_name"] = ctItem.HeaderText;
                // Code 0 marks an air supply row; on reload it brings back the smkCategory icon.
                dr["device_type"] = 0;

                dataTable.Rows.Add(dr);
            }

            tvItem = GetTvRoot(treeview, StringDecoder.GetString(98368));
            foreach (TreeViewItemWithIcon treeY in tvItem.Items)
            {
                System.Data.DataRow dr = dataTable.NewRow();
                dr["device_name"] = treeY.HeaderText;

                // The saved code is chosen from the icon's file name: only "owner.png" gives 1,
                // any other smoke icon gives 2, so an icon added from "ownerINS.png" reloads as
                // "newOwner2.png".
                string iconPath = treeY.Icon.ToString();
                // For an icon built from "Resources/owner.png", the split gives "Resources" and
                // "owner.png". The last segment matches and the code is 1.
                string[] segments = iconPath.Split('/');
                int numSegments = segments.Count();

                if (segments[numSegments - 1] == "owner.png")
                {
                    dr["device_type"] = 1;
                }
                else
                {
                    dr["device_type"] = 2;
                }

                dataTable.Rows.Add(dr);
            }
        }

        /// <summary>
        /// Adds nodes under the existing roots without clearing them, so the roots are normally
        /// emptied first, for example by ResetTv.
        /// </summary>
        public static void ShowBackSmkTypeTv(TreeView treeview, ForSaveDataSet OrgDS)
        {
            System.Data.DataTable dataTable = OrgDS.Tables["systemDevice"];

            // Rows are replayed in table order, so both roots must exist in the tree before the
            // first row is reached, or the add throws on a null root.
            foreach (System.Data.DataRow dr in dataTable.Rows)
            {
                string textSmoke = dr["device_name"].ToString();
                // The code picks the root and the icon: 0 for air supply, 1 for owner, anything
                // else for newOwner2.
                int iType = Convert.ToInt32(dr["device_type"]);
                string txtParent = iType == 0 ? StringDecoder.GetString(110868) : StringDecoder.GetString(98368);
                ShowBackTvOneLine(treeview, txtParent, textSmoke, iType);
            }
        }

        /// <summary>
        /// Replays one saved row without a duplicate check, so rows that repeat a name produce
        /// repeated nodes.
        /// </summary>
        static private void ShowBackTvOneLine(TreeView treeview, string rootTxt, string txt, int icontype)
        {
            TreeViewItemWithIcon tItem = new TreeViewItemWithIcon();
            TreeViewItemWithIcon tRoot = GetTvRoot(treeview, rootTxt);


            tItem.HeaderText = txt;
            if (icontype == 0)
            {
                tItem.Icon = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"Resources/smkCategory.png", UriKind.Relative));
            }
            else if (icontype == 1)
            {
                tItem.Icon = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"Resources/owner.png", UriKind.Relative));
            }
            else
            {
                tItem.Icon = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"Resources/newOwner2.png", UriKind.Relative));
            }

            tRoot.Items.Add(tItem);

            tRoot.IsExpanded = true;
            tItem.IsSelected = true;
        }

        /// <summary>
        /// Returns "" for an empty tree, for a text that is not found (the unattached result has no
        /// parent), and for a top-level node, whose parent is the TreeView and not an item.
        /// </summary>
        public static string GetTvItemParentText(TreeView treeview, string txt)
        {
            string parentText = "";
            if (treeview.Items.Count > 0)
            {
                TreeViewItemWithIcon b = GetATargetTreeViewItem(treeview, txt);
                TreeViewItemWithIcon par = b == null ? null : b.Parent as TreeViewItemWithIcon;
                parentText = par == null ? "" : par.HeaderText;
            }
            return parentText;
        }

        /// <summary>
        /// Looks only at direct children of the named node and returns null when none of them is
        /// selected. If the text is not found, the foreach over a null root throws.
        /// </summary>
        public static string GetSelectedChildText(TreeView tv, string catTxt)
        {
            string returText = null;
            TreeViewItemWithIcon tvRoot = GetTvRoot(tv, catTxt);


            foreach (TreeViewItemWithIcon tvItem in tvRoot.Items)
            {
                if (tvItem.IsSelected)
                {
                    returText = tvItem.HeaderText;
                    break;
                }
            }
            return returText;
        }

        /// <summary>
        /// Same duplicate rule and return value as AddTvItemCheckExist, with the owner icon fixed.
        /// That icon saves as code 1.
        /// </summary>
        internal static bool AddTvOwnerCheckExist(TreeView treeview, string root, string txt)
        {
            bool alreadyExist = CheckTvItemAlreadyExist(treeview, txt);
            if (alreadyExist)
            {
                System.Windows.MessageBox.Show(@"That item is already exist.");
            }
            else
            {
                TreeViewItemWithIcon tItem = new TreeViewItemWithIcon();
                TreeViewItemWithIcon tRoot = GetTvRoot(treeview, root);


                tItem.HeaderText = txt;
                tItem.Icon = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"Resources/owner.png", UriKind.Relative));

                tRoot.Items.Add(tItem);

                tRoot.IsExpanded = true;
                tItem.IsSelected = true;
            }
            return alreadyExist;
        }

        /// <summary>
        /// Fixed newOwner2 icon, which SaveSmkTypeTv stores as code 2.
        /// </summary>
        internal static bool AddTvNewOwnerCheckExist(TreeView treeview, string root, string txt)
        {
            bool alreadyExist = CheckTvItemAlreadyExist(treeview, txt);
            if (alreadyExist)
            {
                System.Windows.MessageBox.Show(@"That item is already exist.");
            }
            else
            {
                TreeViewItemWithIcon tItem = new TreeViewItemWithIcon();
                TreeViewItemWithIcon tRoot = GetTvRoot(treeview, root);


                tItem.HeaderText = txt;
                tItem.Icon = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"Resources/newOwner2.png", UriKind.Relative));

                tRoot.Items.Add(tItem);

                tRoot.IsExpanded = true;
                tItem.IsSelected = true;
            }
            return alreadyExist;
        }

        /// <summary>
        /// Nodes added here save as code 2 and so reload with a different icon.
        /// </summary>
        internal static bool AddTvOwnerInsCheckExist(TreeView treeview, string root, string txt)
        {
            bool alreadyExist = CheckTvItemAlreadyExist(treeview, txt);
            if (alreadyExist)
            {
                System.Windows.MessageBox.Show(@"That item is already exist.");
            }
            else
            {
                TreeViewItemWithIcon tItem = new TreeViewItemWithIcon();
                TreeViewItemWithIcon tRoot = GetTvRoot(treeview, root);


                tItem.HeaderText = txt;
                tItem.Icon = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"Resources/ownerINS.png", UriKind.Relative));

                tRoot.Items.Add(tItem);

                tRoot.IsExpanded = true;
                tItem.IsSelected = true;
            }
            return alreadyExist;
        }

        /// <summary>
        /// The category icon is used whatever root is passed. On save, only the root decides the
        /// code, so a node under the second root still gets 1 or 2.
        /// </summary>
        internal static bool AddTvCategoryCheckExist(TreeView treeview, string root, string txt)
        {
            bool alreadyExist = CheckTvItemAlreadyExist(treeview, txt);
            if (alreadyExist)
            {
                System.Windows.MessageBox.Show(@"That item is already exist.");
            }
            else
            {
                TreeViewItemWithIcon tItem = new TreeViewItemWithIcon();
                TreeViewItemWithIcon tRoot = GetTvRoot(treeview, root);


                tItem.HeaderText = txt;
                tItem.Icon = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"Resources/smkCategory.png", UriKind.Relative));

                tRoot.Items.Add(tItem);
                tRoot.IsExpanded = true;
                tItem.IsSelected = true;
            }
            return alreadyExist;
        }

        /// <summary>
        /// iptype 1 gives the owner icon and any other value gives newOwner2. This matches the
        /// codes 1 and 2 that SaveSmkTypeTv writes back.
        /// </summary>
        internal static bool AddTvOwnerTypeCheckExist(TreeView treeview, string root, string txt, int iptype)
        {
            bool alreadyExist = CheckTvItemAlreadyExist(treeview, txt);
            if (alreadyExist)
            {
                System.Windows.MessageBox.Show(@"That item is already exist.");
            }
            else
            {
                TreeViewItemWithIcon tItem = new TreeViewItemWithIcon();
                TreeViewItemWithIcon tRoot = GetTvRoot(treeview, root);


                tItem.HeaderText = txt;
                if (iptype == 1)
                {
                    tItem.Icon = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"Resources/owner.png", UriKind.Relative));
                }
                else
                {
                    tItem.Icon = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"Resources/newOwner2.png", UriKind.Relative));
                }

                tRoot.Items.Add(tItem);

                tRoot.IsExpanded = true;
                tItem.IsSelected = true;
            }
            return alreadyExist;
        }
    }
}
