/*
 * A WPF user control for one smoke exhaust system. It keeps the system's name, its design flow and
 * an ordered list of fire compartment names. A tree view (a root node headed by the system name,
 * with one child per compartment) and a tab control of compartment pages are kept in step with
 * that list. New compartments and renames come from modal dialogs, which hand back a name through
 * callbacks that write the shared strFireCompartmentName field. That field is then read once the
 * callback has run. Moving, deleting or selecting a compartment updates the list, the tree, the
 * tabs and the enclosing SmokeSystemWindow, whose text boxes mirror the compartment and system
 * flows.
 */
using RALTERIX.DesktopOperate;
using RALTERIX.TalrobexRollingStock.SmokeInspection;
using RALTERIX.Views_SmokeSystem;
using ElbeRio;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Linq;

namespace RALTERIX.DeskTopClass
{
    /// <summary>
    /// SmokeSystem.xaml 的交互逻辑
    /// </summary>
    public partial class SmokeSystem : UserControl
    {
        #region Constructor

        public SmokeSystem()
        {
            InitializeComponent();
            // The name list is created here, so that adding, moving and renaming never meet a null
            // list, even before any compartment exists.
            strFireCompartmentNameList = new List<string>();
        }

        #endregion


        #region Properties

        /// <summary>
        /// Used as the header of the tree's root node and passed to every tree helper call that
        /// needs to find that root.
        /// </summary>
        public string strSmokeSystemName { get; set; }

        /// <summary>
        /// Set either from the text box or by Calculate_SmokeSystemFlow, which makes it the largest
        /// compartment flow.
        /// </summary>
        public double dblSmokeSystemFlow { get; set; }

        /// <summary>
        /// Holds the name most recently passed back by the new or rename dialog; the code that
        /// opened the dialog reads it right after.
        /// </summary>
        public string strFireCompartmentName { get; set; }

        /// <summary>
        /// Its order is the order of the compartment nodes whenever the move handlers rebuild the
        /// tree; the tabs are not reordered with it.
        /// </summary>
        public List<string> strFireCompartmentNameList { get; set; }

        /// <summary>
        /// These two dictionaries are handed, as the same instances, to every compartment tab this
        /// control creates.
        /// </summary>
        public Dictionary<string, double> AllSmokeAreaFlowDc = new Dictionary<string, double>();

        public Dictionary<string, double> AllSmokeAreaHeightDc = new Dictionary<string, double>();

        #endregion


        #region Events

        #region 排烟系统名称

        /// <summary>
        /// 排烟系统名称输入值（即时触发）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SmokeSystemName_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                // The property is updated first, because the tree root and the parent tab header
                // below are both set from it.
                strSmokeSystemName = SmokeSystemName_TextBox.Text;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            // Assumes the tree's first item is the root node and is a TreeViewItemWithIcon; any
            // other item type makes Root null.
            TreeViewItemWithIcon Root = FireCompartment_Tree.Items[0] as TreeViewItemWithIcon;
            Root.HeaderText = this.strSmokeSystemName;

            //修改当前TabItem的名称
            TabItem Parent = this.Parent as TabItem;
            // The header is only renamed when the control is hosted directly in a TabItem.
            if (Parent != null)
            {
                Parent.Header = this.strSmokeSystemName;
            }
        }

        /// <summary>
        /// 排烟系统名称输入值（失去焦点触发）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SmokeSystemName_TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            // An empty or all-blank name is replaced by the default name, and focus is returned to
            // the box.
            if (SmokeSystemName_TextBox.Text.Trim() == "")
            {
                MessageBox.Show("排烟系统名称不可为空，请重新输入！");
                SmokeSystemName_TextBox.Text = "排烟系统1号";
                SmokeSystemName_TextBox.Focus();
            }

            // Assumes the control sits in a TabItem inside a TabControl, so that the names of all
            // sibling systems can be compared.
            TabItem TabItemParent = this.Parent as TabItem;
            TabControl TabControlParent = TabItemParent.Parent as TabControl;
            // TextChanged has already copied this name into the tab header, so a clash shows up as
            // repeated headers. For example, headers [A, B, A] give 3 items but only 2 distinct
            // ones, and the default name is put back.
            List<string> Strings = TabControlOperate.GetAllTabHeaders(TabControlParent);
            List<string> DistinctStrings = Strings.Distinct().ToList<string>();
            if (DistinctStrings.Count != Strings.Count)
            {
                MessageBox.Show("排烟系统名称不能删除，请重新输入！");
                SmokeSystemName_TextBox.Text = "排烟系统1号";
                SmokeSystemName_TextBox.Focus();
            }
        }

        #endregion


        #region 新建防火分区

        /// <summary>
        /// 新建防火分区
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NewFireCompartmert_Click(object sender, RoutedEventArgs e)
        {
            // Both handlers are attached before ShowDialog because the dialog is modal.
            // BuildTreeViewItem reads strFireCompartmentName, so the pass-values event has to be
            // raised before the build event.
            NewFireCompartmentWindow NewFireCompartment = new NewFireCompartmentWindow();
            NewFireCompartment.NewFireCompartmentWindowPassValues += new NewFireCompartmentWindowPassValuesEventHandle(NewFireCompartment_NewFireCompartmentWindowPassValues);
            NewFireCompartment.BuildTreeViewItem += new BuildTreeViewItemEventHandle(NewFireCompartment_BuildTreeViewItem);
            NewFireCompartment.ShowDialog();
        }

        /// <summary>
        /// 生成新的防火分区树形节点及对应的右侧tabitem
        /// </summary>
        private void NewFireCompartment_BuildTreeViewItem()
        {
            //构TreeViewItem
            //1、构造FireCompartment_Tree
            bool Flag = TalrobexRSmokeTreeViewHelper.AddTvItemCheckExist(FireCompartment_Tree, strSmokeSystemName, strFireCompartmentName, 0);
            // The compartment tab is created only when AddTvItemCheckExist returns false, so tree
            // nodes and tabs are added as a pair; the name joins the list that the move handlers
            // rebuild the tree from and that the window saves.
            if (Flag == false)
            {
                strFireCompartmentNameList.Add(strFireCompartmentName);
                TabControlOperate.AddFireCompartmentTabItem(FireCompartment_TabControl, strFireCompartmentName,
                AllSmokeAreaFlowDc, AllSmokeAreaHeightDc);
            }
        }

        /// <summary>
        /// 传递新建的防火分区名称
        /// </summary>
        /// <param name="strValue"></param>
        private void NewFireCompartment_NewFireCompartmentWindowPassValues(string strValue)
        {
            // Only stores the name; the tree node and tab are made later, in
            // NewFireCompartment_BuildTreeViewItem.
            strFireCompartmentName = strValue;
        }

        #endregion


        #region 防火分区TreeView单击事件

        /// <summary>
        /// 防火分区TreeView单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FireCompartment_Tree_MouseUp(object sender, MouseButtonEventArgs e)
        {
        }

        /// <summary>
        /// 树形结构值改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FireCompartment_Tree_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            TreeViewItemWithIcon TreeViewItemWithIconValue = FireCompartment_Tree.SelectedItem as TreeViewItemWithIcon;
            // SelectedItem is null while the tree is rebuilt by a move or a delete; no tab is then
            // matched.
            string strTreeViewItemWithIconHeaderText = TreeViewItemWithIconValue?.HeaderText.ToString();
            // Finds the tab whose header equals the selected node's header. Items that are not
            // TabItems are skipped, and the first match wins. The root node carries the system
            // name, so selecting it matches a tab only if a compartment has that same name.
            foreach (var item in FireCompartment_TabControl.Items)//目录
            {
                if (item.GetType() == typeof(TabItem))
                {
                    TabItem Temp = item as TabItem;
                    if (Temp.Header.ToString() == strTreeViewItemWithIconHeaderText)
                    {
                        Temp.IsSelected = true;
                        FireCompartment FireCompartmentGrid = Temp.Content as FireCompartment;
                        // Walks up from the compartment page to its smoke system and then to the
                        // enclosing window, copying the compartment flow and the system flow into
                        // the window's text boxes.
                        SmokeSystem SmokeSystem = FireCompartmentOperate.GetSmokeSystemByFireCompartment(FireCompartmentGrid);
                        Views.SmokeSystemWindow pSmokeSystemWindow = SmokeSystemOperate.GetSmokeSystemWindowFromSmokeSystem(SmokeSystem);
                        pSmokeSystemWindow.FireCompartmentFlow_TextBox.Text = FireCompartmentGrid.dblFireCompartmentSmokeFlow.ToString();
                        pSmokeSystemWindow.SmokeSystemFlow_TextBox.Text = SmokeSystem.dblSmokeSystemFlow.ToString();
                        break;
                    }
                }
            }
        }

        #endregion


        #region 排烟系统设计风量

        /// <summary>
        /// 排烟系统设计风量（即时触发）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SmokeSystemFlow_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Skips the event when the named text box field is not set yet.
            if (SmokeSystemFlow_TextBox != null)
            {
                Views.SmokeSystemWindow SmokeSystemWindow = SmokeSystemOperate.GetSmokeSystemWindowFromSmokeSystem(this);
                // A blank entry counts as zero flow and clears the window's mirror box; no parse
                // is attempted.
                if (SmokeSystemFlow_TextBox.Text.Trim() == "")
                {
                    this.dblSmokeSystemFlow = 0;
                    SmokeSystemWindow.SmokeSystemFlow_TextBox.Text = "";
                    return;
                }

                try
                {
                    this.dblSmokeSystemFlow = Convert.ToDouble(SmokeSystemFlow_TextBox.Text);
                    SmokeSystemWindow.SmokeSystemFlow_TextBox.Text = this.dblSmokeSystemFlow.ToString();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        ///  自动计算排烟系统风量
        /// </summary>
        /// <param name="currSmokeSystem"></param>
        public void Calculate_SmokeSystemFlow(SmokeSystem currSmokeSystem)
        {
            // The maximum starts at 0, so an empty compartment list, or one with only negative or
            // zero flows, yields 0. For example, flows 1200, 3000 and 2500 give 3000.
            double dblMaxFireCompartmentSmokeFlow = 0;
            List<FireCompartment> FireCompartmentList = SmokeSystemOperate.GetFireCompartmentList(currSmokeSystem);
            foreach (FireCompartment FireCompartmentItem in FireCompartmentList)
            {
                if (dblMaxFireCompartmentSmokeFlow < FireCompartmentItem.dblFireCompartmentSmokeFlow)
                {
                    dblMaxFireCompartmentSmokeFlow = FireCompartmentItem.dblFireCompartmentSmokeFlow;
                }
            }

            currSmokeSystem.dblSmokeSystemFlow = dblMaxFireCompartmentSmokeFlow;

            // The system's own text box is written as well, so the displayed value matches the
            // recalculated property.
            currSmokeSystem.SmokeSystemFlow_TextBox.Text = currSmokeSystem.dblSmokeSystemFlow.ToString();
        }

        #endregion


        #region 防火分区排序与删除

        /// <summary>
        /// 前移防火分区
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Up_Btn_Click(object sender, RoutedEventArgs e)
        {
            try
            {

                // A null result means no compartment child is selected; nothing is moved.
                string strCurrentItem = TalrobexRSmokeTreeViewHelper.GetSelectedChildText(FireCompartment_Tree, strSmokeSystemName);

                if (strCurrentItem == null)
                {
                    return;
                }
                // The index defaults to 0, so both the first item and a name missing from the list
                // end up at the early return below.
                int iIndex = 0;
                for (int i = 0; i < strFireCompartmentNameList.Count; i++)
                {
                    if (strFireCompartmentNameList[i] == strCurrentItem)
                    {
                        iIndex = i;
                        break;
                    }
                }

                if (iIndex == 0)
                {
                    return;
                }
                // Swaps with the previous entry. For example, [A, B, C] with C selected becomes
                // [A, C, B].
                string strTemp = strFireCompartmentNameList[iIndex - 1];
                strFireCompartmentNameList[iIndex - 1] = strCurrentItem;
                strFireCompartmentNameList[iIndex] = strTemp;

                // The compartment nodes are cleared and re-added in list order; only the tree
                // changes, and the tabs keep their old order.
                TalrobexRSmokeTreeViewHelper.TvRemoveAllNodes(FireCompartment_Tree, strSmokeSystemName);

                foreach (var item in strFireCompartmentNameList)
                {
                    TalrobexRSmokeTreeViewHelper.AddTvItemCheckExist(FireCompartment_Tree, strSmokeSystemName, item, 0);
                }

                // The moved node is selected again, because rebuilding the tree loses the
                // selection.
                TalrobexRSmokeTreeViewHelper.SelectTvItem(FireCompartment_Tree, strCurrentItem);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 后移防火分区
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Down_Btn_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string strCurrentItem = TalrobexRSmokeTreeViewHelper.GetSelectedChildText(FireCompartment_Tree, strSmokeSystemName);

                if (strCurrentItem == null)
                {
                    return;
                }
                // If the selected name is not in the list, the index stays last and the move below
                // does nothing.
                int iIndex = strFireCompartmentNameList.Count - 1;
                for (int i = 0; i < strFireCompartmentNameList.Count; i++)
                {
                    if (strFireCompartmentNameList[i] == strCurrentItem)
                    {
                        iIndex = i;
                        break;
                    }
                }

                // The last item cannot move further down.
                if (iIndex == strFireCompartmentNameList.Count - 1)
                {
                    return;
                }
                // Swaps with the next entry. For example, [A, B, C] with A selected becomes [B, A,
                // C].
                string strTemp = strFireCompartmentNameList[iIndex + 1];
                strFireCompartmentNameList[iIndex + 1] = strCurrentItem;
                strFireCompartmentNameList[iIndex] = strTemp;


                TalrobexRSmokeTreeViewHelper.TvRemoveAllNodes(FireCompartment_Tree, strSmokeSystemName);

                foreach (var item in strFireCompartmentNameList)
                {
                    TalrobexRSmokeTreeViewHelper.AddTvItemCheckExist(FireCompartment_Tree, strSmokeSystemName, item, 0);
                }

                TalrobexRSmokeTreeViewHelper.SelectTvItem(FireCompartment_Tree, strCurrentItem);
            }


            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 删除防火分区
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Del_Btn_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // With no tabs there is nothing to delete.
                if (FireCompartment_TabControl.Items.Count > 0)
                {
                    TabItem currTabItem = TabControlOperate.GetSelectedTabItem(FireCompartment_TabControl);
                    string message = "确定要删除当前防火分区" + currTabItem.Header.ToString() + "及其排烟区域吗？";
                    // Only Yes deletes; No and Cancel both leave everything unchanged.
                    MessageBoxResult result = MessageBox.Show(message, "消息提示", MessageBoxButton.YesNoCancel, MessageBoxImage.Information);
                    if (result == MessageBoxResult.Yes)
                    {
                        FireCompartment currFireCompartment = currTabItem.Content as FireCompartment;
                        Views.SmokeSystemWindow smokeSystemWindow = DesktopOperate.SmokeSystemOperate.GetSmokeSystemWindowFromSmokeSystem(this);

                        // The smoke areas of the deleted compartment go back into the window's
                        // pool of start areas. The pool is sorted, and the start-area check boxes
                        // are rebuilt from it.
                        foreach (var item in currFireCompartment.SmokeAreaNameList)
                        {
                            smokeSystemWindow.FirstSmokeAreaList.Add(item);
                        }
                        // The sort keeps the start-area list in name order after the areas of the
                        // deleted compartment are appended.
                        smokeSystemWindow.FirstSmokeAreaList.Sort();

                        Checkbox_Methods.GlearCheckboxes(smokeSystemWindow.StartSmokeArea_StackPanel);
                        Checkbox_Methods.AddCheckBlocks(smokeSystemWindow.StartSmokeArea_StackPanel, smokeSystemWindow.FirstSmokeAreaList);

                        // The tab header is the key for removing the compartment from the name
                        // list, the tab control and the tree, so all three must use the same name.
                        string strHeaderText = currTabItem.Header.ToString();
                        this.strFireCompartmentNameList.Remove(strHeaderText);
                        FireCompartment_TabControl.Items.Remove(currTabItem);
                        TalrobexRSmokeTreeViewHelper.RemoveTvItem(this.FireCompartment_Tree, strHeaderText);
                        // The system flow is recomputed after the tab is removed, so the deleted
                        // compartment's flow no longer counts toward the maximum.
                        Calculate_SmokeSystemFlow(this);
                        currTabItem = TabControlOperate.GetSelectedTabItem(FireCompartment_TabControl);
                        currFireCompartment = currTabItem.Content as FireCompartment;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion


        /// <summary>
        /// 重命名防火分区
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RenameFireCompartment_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Finds the enclosing SmokeSystem through the tab control's parent Grid and that
                // Grid's parent. If the layout differs, ParentSmokeSystem stays a newly built
                // control with an empty name list, and the list update below changes nothing.
                DependencyObject ParentContainer = this.FireCompartment_TabControl.Parent;
                Grid ParentGrid = new Grid();
                SmokeSystem ParentSmokeSystem = new SmokeSystem();
                if (ParentContainer.GetType() == typeof(Grid))
                {
                    ParentGrid = ParentContainer as Grid;
                    DependencyObject tempgrid = ParentGrid.Parent;
                    if (tempgrid.GetType() == typeof(SmokeSystem))
                    {
                        ParentSmokeSystem = tempgrid as SmokeSystem;
                    }
                }


                //检测重命名是否是当前Tab，若是当前Tab则还需要修改Tab的header
                TabItem currTabItem = TabControlOperate.GetSelectedTabItem(FireCompartment_TabControl);
                FireCompartment currFireCompartment = currTabItem.Content as FireCompartment;
                // The old name is cached and also placed in strFireCompartmentName. If the dialog
                // closes without passing a value, the compartment keeps its name and the list is
                // not touched.
                string strFireCompartmentNameCache = currFireCompartment.strFireCompartmentName;
                strFireCompartmentName = strFireCompartmentNameCache;
                // The dialog is given the tree, the tab control and the current name.
                RenameFireCompartmentWindow RenameFireCompartment= new RenameFireCompartmentWindow(FireCompartment_Tree, FireCompartment_TabControl, currFireCompartment.strFireCompartmentName);
                RenameFireCompartment.RenameFireCompartmentWindowPassValues += new RenameFireCompartmentWindowPassValuesEventHandle(RenameFireCompartment_RenameFireCompartmentWindowPassValues);
                RenameFireCompartment.ShowDialog();

                // Runs after the modal dialog returns, so strFireCompartmentName holds either the
                // passed-back name or the cached old one.
                currFireCompartment.strFireCompartmentName = strFireCompartmentName;

                // Every list entry equal to the old name is replaced, so a later move rebuilds the
                // tree with the new name.
                if (strFireCompartmentNameCache != strFireCompartmentName)
                {
                    for (int i = 0; i < ParentSmokeSystem.strFireCompartmentNameList.Count; i++)
                    {
                        if (ParentSmokeSystem.strFireCompartmentNameList[i] == strFireCompartmentNameCache)
                        {
                            ParentSmokeSystem.strFireCompartmentNameList[i] = strFireCompartmentName;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 传递重命名后的防火分区名称
        /// </summary>
        /// <param name="strValue"></param>
        private void RenameFireCompartment_RenameFireCompartmentWindowPassValues(string strValue)
        {
            // Only stores the new name; RenameFireCompartment_Click applies it once ShowDialog
            // returns.
            strFireCompartmentName = strValue;
        }


        #endregion

    }
}
