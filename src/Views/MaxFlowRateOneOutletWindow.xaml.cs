/*
 * Edits a set of SmokeFlowRate items for one project, shown both as leaves under a project root in
 * window_Tree and as tabs in tabControl_window, which are paired by their name text. The
 * constructor fills both views from the given SmokeFlowRate list and hands every tab the same
 * fourteen double lists. The new, copy, rename and delete buttons change the tree and tabs through
 * modal dialogs or a prompt, and new and copy stop at 100 tabs. On close, the SmokeFlowRate held
 * in each tab is collected in tab order and returned through the
 * MaxFlowRateOneOutletWindowPassValues event.
 */
#region

using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using RALTERIX.DeskTopClass;
using RALTERIX.DeskTopClasss;
using RALTERIX.DesktopOperate;

#endregion

namespace RALTERIX.Views
{
    /// <summary>
    ///     MaxFlowRateOneOutletWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MaxFlowRateOneOutletWindow
    {
        /// <summary>
        /// Signature of the callback that receives the SmokeFlowRate list rebuilt from the open
        /// tabs when the window is closed.
        /// </summary>
        public delegate void MaxFlowRateOneOutletWindowPassValuesEventHandle(List<SmokeFlowRate> listMFRO);

        /// <summary>
        /// Raised by PassValues from both CloseUiClick and MyWindow_Closed; it must have a
        /// subscriber, because PassValues invokes it without a null check.
        /// </summary>
        public event MaxFlowRateOneOutletWindowPassValuesEventHandle
            MaxFlowRateOneOutletWindowPassValues;

        /// <summary>
        /// Text of the tree's root node; it is also passed to the tree lookups and to the copy
        /// dialog to find the parent of new leaves.
        /// </summary>
        private string _strProjectName;
        /// <summary>
        /// Name that the new-item dialog reports through nmfrv_NewMaxFlowRateWindowPassValues;
        /// nmfrv_BuildTreeViewNode reads it afterwards to create the leaf and tab.
        /// </summary>
        private string _strSelectedMaxFlowRateName;
        /// <summary>
        /// Passed as the last argument of AddLeafValue; the shown code sets it only to false.
        /// </summary>
        private bool _checkTreeViewItemForProject;
        /// <summary>
        /// Holds the caller's list until the window closes, when it is replaced by a fresh list
        /// built from the tabs.
        /// </summary>
        private List<SmokeFlowRate> _hrrMFROTYList;
        private List<double> _gdblOfficeNoSpraySmokeFlowList;
        private List<double> _gdblOfficeSpraySmokeFlowList;
        private List<double> _gdblShopNoSpraySmokeFlowList;
        private List<double> _gdblShopSpraySmokeFlowList;
        private List<double> _gdblFactoryNoSpraySmokeFlowList;
        private List<double> _gdblFactorySpraySmokeFlowList;
        private List<double> _gdblStoreNoSpraySmokeFlowList;
        private List<double> _gdblStoreSpraySmokeFlowList;
        private List<double> _gdblOfficeHeatFreedRateList;
        private List<double> _gdblShopHeatFreedRateList;
        private List<double> _gdblFactoryHeatFreedRateList;
        private List<double> _gdblStoreHeatFreedRateList;
        private List<double> _gdblGarageHeatFreedRateList;
        private List<double> _gdblFireRiseCoefficientList;

        public MaxFlowRateOneOutletWindow(string strProjectName,
            List<SmokeFlowRate> smokeFlowRateList,
            List<double> dblOfficeNoSpraySmokeFlowList,
            List<double> dblOfficeSpraySmokeFlowList,
        List<double> dblShopNoSpraySmokeFlowList,
        List<double> dblShopSpraySmokeFlowList,
        List<double> dblFactoryNoSpraySmokeFlowList,
        List<double> dblFactorySpraySmokeFlowList,
        List<double> dblStoreNoSpraySmokeFlowList,
        List<double> dblStoreSpraySmokeFlowList,
        List<double> dblOfficeHeatFreedRateList,
        List<double> dblShopHeatFreedRateList,
        List<double> dblFactoryHeatFreedRateList,
        List<double> dblStoreHeatFreedRateList,
        List<double> dblGarageHeatFreedRateList,
        List<double> dblFireRiseCoefficientList)
        {
            // InitializeComponent must run first so that window_Tree and tabControl_window exist
            // before nodes and tabs are added to them.
            InitializeComponent();

            _gdblOfficeNoSpraySmokeFlowList = new List<double>();
            // Each field ends up referring to the caller's own list object, so every tab and
            // dialog built here shares those lists with the caller.
            _gdblOfficeNoSpraySmokeFlowList = dblOfficeNoSpraySmokeFlowList;
            _gdblOfficeSpraySmokeFlowList = new List<double>();
            _gdblOfficeSpraySmokeFlowList = dblOfficeSpraySmokeFlowList;
            _gdblShopNoSpraySmokeFlowList = new List<double>();
            _gdblShopNoSpraySmokeFlowList = dblShopNoSpraySmokeFlowList;
            _gdblShopSpraySmokeFlowList = new List<double>();
            _gdblShopSpraySmokeFlowList = dblShopSpraySmokeFlowList;
            _gdblFactoryNoSpraySmokeFlowList = new List<double>();
            _gdblFactoryNoSpraySmokeFlowList = dblFactoryNoSpraySmokeFlowList;
            _gdblFactorySpraySmokeFlowList = new List<double>();
            _gdblFactorySpraySmokeFlowList = dblFactorySpraySmokeFlowList;
            _gdblStoreNoSpraySmokeFlowList = new List<double>();
            _gdblStoreNoSpraySmokeFlowList = dblStoreNoSpraySmokeFlowList;
            _gdblStoreSpraySmokeFlowList = new List<double>();
            _gdblStoreSpraySmokeFlowList = dblStoreSpraySmokeFlowList;
            _gdblOfficeHeatFreedRateList = new List<double>();
            _gdblOfficeHeatFreedRateList = dblOfficeHeatFreedRateList;
            _gdblShopHeatFreedRateList = new List<double>();
            _gdblShopHeatFreedRateList = dblShopHeatFreedRateList;
            _gdblFactoryHeatFreedRateList = new List<double>();
            _gdblFactoryHeatFreedRateList = dblFactoryHeatFreedRateList;
            _gdblStoreHeatFreedRateList = new List<double>();
            _gdblStoreHeatFreedRateList = dblStoreHeatFreedRateList;
            _gdblGarageHeatFreedRateList = new List<double>();
            _gdblGarageHeatFreedRateList = dblGarageHeatFreedRateList;
            _gdblFireRiseCoefficientList = new List<double>();
            _gdblFireRiseCoefficientList = dblFireRiseCoefficientList;

            _checkTreeViewItemForProject = false;
            _hrrMFROTYList = new List<SmokeFlowRate>();
            _hrrMFROTYList = smokeFlowRateList;
            _strProjectName = strProjectName;
            // The root goes in before the loop because each leaf is added under the node whose
            // text is _strProjectName.
            TreeFunctions.AddRootValue(window_Tree, _strProjectName);
            // An empty list leaves a tree with only the root node and no tabs.
            if (_hrrMFROTYList.Count > 0)
            {
                // Leaves and tabs are created in list order, one pair per SmokeFlowRate, so that
                // tab headers line up with leaf names.
                foreach (var t in _hrrMFROTYList)
                {
                    TreeFunctions.AddLeafValue(window_Tree, _strProjectName, t.strName, _checkTreeViewItemForProject);
                    TabControlOperate.OpenSmokeFlowRateTabItem(tabControl_window,
                        t,
                        _gdblOfficeNoSpraySmokeFlowList,
                        _gdblOfficeSpraySmokeFlowList,
                        _gdblShopNoSpraySmokeFlowList,
                        _gdblShopSpraySmokeFlowList,
                        _gdblFactoryNoSpraySmokeFlowList,
                        _gdblFactorySpraySmokeFlowList,
                        _gdblStoreNoSpraySmokeFlowList,
                        _gdblStoreSpraySmokeFlowList,
                        _gdblOfficeHeatFreedRateList,
                        _gdblShopHeatFreedRateList,
                        _gdblFactoryHeatFreedRateList,
                        _gdblStoreHeatFreedRateList,
                        _gdblGarageHeatFreedRateList,
                        _gdblFireRiseCoefficientList);
                }
            }
        }

        #region


        private void OnSelectSmokeFlowRateChanged(object sender,
                    RoutedPropertyChangedEventArgs<object> e)
        {
            // With no TreeViewItemWithIcon selected, selectedNode is null and no tab is matched.
            // Tabs are matched to tree leaves by header text, so names must stay unique and in
            // step between the two.
            TreeViewItemWithIcon selectedNode = window_Tree.SelectedItem as TreeViewItemWithIcon;
            string stringNode = selectedNode?.HeaderText.ToString();
            // Only items whose runtime type is exactly TabItem are compared; the loop stops at the
            // first header equal to the selected leaf text.
            foreach (object item in tabControl_window.Items)
            {
                if (item.GetType() == typeof(TabItem))
                {
                    TabItem tbSelectedItem = item as TabItem;
                    if (tbSelectedItem.Header.ToString() == stringNode)
                    {
                        tbSelectedItem.IsSelected = true;
                        break;
                    }
                }
            }
        }

        private void OnTvMouseUp(object sender,
                                     MouseButtonEventArgs e)
        {
        }

        private void NewSystemClick(object sender, RoutedEventArgs e)
        {
            // The test is for exactly 100 items, so this handler creates at most one tab per
            // dialog and never passes 100 through here.
            if (tabControl_window.Items.Count == 100)
            {
                MessageBox.Show("总数已经超过100个啦，无法新建了哦！");
                return;
            }
            View_MaxFlowRate.newMaxFlowRateWindow nmfrv = new View_MaxFlowRate.newMaxFlowRateWindow();
            // Both handlers are attached before ShowDialog; the build handler reads the name
            // stored by the pass-values handler, so the dialog must raise the name event first, or
            // the name left from an earlier dialog is used.
            nmfrv.NewMaxFlowRateWindowPassValues += new RALTERIX.View_MaxFlowRate.NewMaxFlowRateWindowPassValuesEventHandle(nmfrv_NewMaxFlowRateWindowPassValues);
            nmfrv.BuildTreeViewNode += new RALTERIX.View_MaxFlowRate.BuildTreeViewNodeEventHandler(nmfrv_BuildTreeViewNode);
            nmfrv.ShowDialog();
        }

        /// <summary>
        /// Only stores the name; the leaf and tab are created later, in nmfrv_BuildTreeViewNode.
        /// </summary>
        private void nmfrv_NewMaxFlowRateWindowPassValues(string strName)
        {
            _strSelectedMaxFlowRateName = strName;
        }

        private void nmfrv_BuildTreeViewNode()
        {
            // The new tab is built only when the name returned by the dialog is not already in the
            // tree. IsTreeItemExist adds the leaf under the project node in that case; the tab is
            // added here.
            bool IsItemExist = TreeFunctions.IsTreeItemExist(window_Tree, _strProjectName, _strSelectedMaxFlowRateName);
            if (!IsItemExist)
            {
                // The new tab receives the same shared lists as the tabs opened in the
                // constructor.
                TabControlOperate.AddSmokeFlowRateTabItem(tabControl_window,
                    _strSelectedMaxFlowRateName,
                     _gdblOfficeNoSpraySmokeFlowList,
                     _gdblOfficeSpraySmokeFlowList,
                     _gdblShopNoSpraySmokeFlowList,
                     _gdblShopSpraySmokeFlowList,
                     _gdblFactoryNoSpraySmokeFlowList,
                     _gdblFactorySpraySmokeFlowList,
                     _gdblStoreNoSpraySmokeFlowList,
                     _gdblStoreSpraySmokeFlowList,
                     _gdblOfficeHeatFreedRateList,
                     _gdblShopHeatFreedRateList,
                     _gdblFactoryHeatFreedRateList,
                     _gdblStoreHeatFreedRateList,
                     _gdblGarageHeatFreedRateList,
                     _gdblFireRiseCoefficientList);

            }
        }

        private void CopySystemClick(object sender, RoutedEventArgs e)
        {
            // The current tab is read before the count checks. With no tabs open it is a new
            // TabItem with no header, and the count > 0 test below skips the copy.
            TabItem tbItemSelected = TabControlOperate.GetSelectedTabItem(tabControl_window);
            string strCurrentHeader = tbItemSelected.Header?.ToString();
            // Copy shares the 100-tab cap with NewSystemClick.
            if (tabControl_window.Items.Count == 100)
            {
                MessageBox.Show("总数已经超过100个啦，无法新建了哦！");
                return;
            }
            if (tabControl_window.Items.Count > 0)
            {
                // The dialog gets the tree and tab control themselves together with the current
                // header, so the copy is built from the selected tab and added to this window's
                // views.
                View_MaxFlowRate.CopyMaxFlowRateWindow cmfrv = new View_MaxFlowRate.CopyMaxFlowRateWindow(window_Tree, tabControl_window, _strProjectName, strCurrentHeader,
                    _gdblOfficeNoSpraySmokeFlowList,
                     _gdblOfficeSpraySmokeFlowList,
                     _gdblShopNoSpraySmokeFlowList,
                     _gdblShopSpraySmokeFlowList,
                     _gdblFactoryNoSpraySmokeFlowList,
                     _gdblFactorySpraySmokeFlowList,
                     _gdblStoreNoSpraySmokeFlowList,
                     _gdblStoreSpraySmokeFlowList,
                     _gdblOfficeHeatFreedRateList,
                     _gdblShopHeatFreedRateList,
                     _gdblFactoryHeatFreedRateList,
                     _gdblStoreHeatFreedRateList,
                     _gdblGarageHeatFreedRateList,
                     _gdblFireRiseCoefficientList
                    );
                cmfrv.ShowDialog();
            }
        }

        private void RenameSystemClick(object sender, RoutedEventArgs e)
        {
            // Rename has no cap because it does not add tabs; as with copy, the header is read
            // first and the dialog opens only when tabs exist.
            TabItem tbItemSelected = TabControlOperate.GetSelectedTabItem(tabControl_window);
            string strCurrentHeader = tbItemSelected.Header?.ToString();
            if (tabControl_window.Items.Count > 0)
            {
                // The dialog gets the tree, the tab control and the current header, so it can find
                // and rename both the leaf and the tab that carry that name.
                View_MaxFlowRate.RenameMaxFlowRateWindow rmfrv = new View_MaxFlowRate.RenameMaxFlowRateWindow(window_Tree, tabControl_window, strCurrentHeader);
                rmfrv.ShowDialog();
            }
        }

        private void DeleteSystemClick(object sender, RoutedEventArgs e)
        {
            if (tabControl_window.Items.Count > 0)
            {
                MessageBoxResult btSlected = MessageBox.Show("确定删除吗？",
                    "提醒",
                    MessageBoxButton.YesNoCancel,
                    MessageBoxImage.Asterisk);
                // Only Yes deletes; No, Cancel and closing the prompt leave the tree and tabs as
                // they are.
                if (btSlected == MessageBoxResult.Yes)
                {
                    TabItem tbItemSelected = TabControlOperate.GetSelectedTabItem(tabControl_window);
                    // The header is read before the tab is removed because the tree leaf is then
                    // deleted by that same text.
                    string strCurrentHeader = tbItemSelected.Header.ToString();
                    tabControl_window.Items.Remove(tbItemSelected);
                    TreeFunctions.DeleteLeafValue(window_Tree, strCurrentHeader);
                }
            }
        }

        private void CloseUiClick(object sender, RoutedEventArgs e)
        {
            // The list is rebuilt from the tabs instead of reusing the one from the constructor,
            // so added, copied, renamed and deleted items are reflected in the result.
            _hrrMFROTYList = new List<SmokeFlowRate>();
            // The foreach casts every item to TabItem, so every entry in the tab control must be a
            // TabItem or the loop throws.
            foreach (TabItem tbItem in tabControl_window.Items)
            {
                object objContent = tbItem.Content;
                // Only tabs whose content is exactly a ScrollViewer are collected; if that
                // ScrollViewer holds something other than a SmokeFlowRate, the as cast yields null
                // and a null entry is added.
                if(objContent.GetType() == typeof(ScrollViewer))
                {
                    ScrollViewer sciView = objContent as ScrollViewer;
                    SmokeFlowRate eachTextBox = sciView.Content as SmokeFlowRate;
                    _hrrMFROTYList.Add(eachTextBox);
                }
            }
            // The list is passed before Close so that the receiver gets it while the window and
            // its tabs still exist.
            PassValues(MaxFlowRateOneOutletWindowPassValues, _hrrMFROTYList);
            Close();
        }
       
        //对话框接口
        private void PassValues(MaxFlowRateOneOutletWindowPassValuesEventHandle evtHande, List<SmokeFlowRate> _hrrMFROTYList)
        {
            // Invokes the delegate directly; with no handler attached, evtHande is null and the
            // call throws NullReferenceException.
            evtHande(_hrrMFROTYList);
        }

        /// <summary>
        /// Repeats the collection done in CloseUiClick so that closing the window by other means
        /// also returns the list; if this handler is attached to Closed, closing through
        /// CloseUiClick raises the event a second time.
        /// </summary>
        private void MyWindow_Closed(object sender, EventArgs e)
        {
            _hrrMFROTYList = new List<SmokeFlowRate>();
            foreach (TabItem tbItem in tabControl_window.Items)
            {
                object objContent = tbItem.Content;
                if (objContent.GetType() == typeof(ScrollViewer))
                {
                    ScrollViewer sciView = objContent as ScrollViewer;
                    SmokeFlowRate eachTextBox = sciView.Content as SmokeFlowRate;
                    _hrrMFROTYList.Add(eachTextBox);
                }
            }
            // By the time this runs the window has closed, but its tabs can still be read to build
            // the list.
            PassValues(MaxFlowRateOneOutletWindowPassValues, _hrrMFROTYList);
        }
        #endregion
    }
}
