/*
 * Dialog that duplicates the selected smoke-flow-rate tab under a new system name. The constructor
 * takes the tree, the tab control, the project name, the old system name and fourteen lists of
 * smoke-flow, heat-release and coefficient values, and keeps them all in fields. When OK is
 * pressed, the new name must be non-blank and not already in the tree. The tree item is then
 * copied under the new name first. Next a new tab is built from the selected tab's SmokeFlowRate
 * content and the stored lists, and the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using RALTERIX.DeskTopClass;
using OnlineStore.Belvetro;
using RALTERIX.DesktopOperate;
using MessageBox = System.Windows.MessageBox;


namespace RALTERIX.View_MaxFlowRate
{
    /// <summary>
    /// CopyMaxFlowRateWindow.xaml 的交互逻辑
    /// </summary>
    public partial class CopyMaxFlowRateWindow : Window
    {
        /// <summary>
        /// Each list field starts as an empty list, but the constructor replaces it with the
        /// caller's list. The window therefore holds the caller's own instances, not copies, so a
        /// change made through either reference is seen by the other.
        /// </summary>
        List<double> OfficeNoSpraySmokeFlowList = new List<double>();//办公室最大烟气流量值（无喷淋） 
        List<double> OfficeSpraySmokeFlowList = new List<double>();//办公室最大烟气流量值（有喷淋） 
        List<double> ShopNoSpraySmokeFlowList = new List<double>();//商铺最大烟气流量值（无喷淋） 
        List<double> ShopSpraySmokeFlowList = new List<double>();//商铺最大烟气流量值（有喷淋） 
        List<double> FactoryNoSpraySmokeFlowList = new List<double>();//工厂最大烟气流量值（无喷淋） 
        List<double> FactorySpraySmokeFlowList = new List<double>();//工厂最大烟气流量值（有喷淋） 
        List<double> StoreNoSpraySmokeFlowList = new List<double>();//商城最大烟气流量值（无喷淋） 
        List<double> StoreSpraySmokeFlowList = new List<double>();//商城最大烟气流量值（有喷淋） 

        List<double> OfficeHeatFreedRateList = new List<double>();//办公室的热释放速率
        List<double> ShopHeatFreedRateList = new List<double>();//商铺的热释放速率
        List<double> FactoryHeatFreedRateList = new List<double>();//工厂的热释放速率
        List<double> StoreHeatFreedRateList = new List<double>();//商城的热释放速率
        List<double> GarageHeatFreedRateList = new List<double>();//车库的热释放速率
        List<double> FireRiseCoefficientList = new List<double>();//火灾火焰间歇高度按top3得到的火灾发展系数列表


        /// <summary>
        /// The project name is handed to CopyTreeViewItem together with the new name so the tree
        /// copy can locate its source.
        /// </summary>
        private string RunProjectName = null;
        /// <summary>
        /// This holds the untrimmed text of the new-name box once it passes the blank check. It
        /// serves both as the copied tree item's name and as the name given to the new tab.
        /// </summary>
        private string TreeViewName = null;
        private TreeView tree_System;
        private TabControl tabControl;


        public CopyMaxFlowRateWindow(TreeView system_Tree, TabControl tabControl, string strProjectName,
            string oldSystemName,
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
            List<double> dblFireRiseCoefficientList
            )
        {
            #region
            OfficeNoSpraySmokeFlowList = dblOfficeNoSpraySmokeFlowList;
            OfficeSpraySmokeFlowList = dblOfficeSpraySmokeFlowList;
            ShopNoSpraySmokeFlowList = dblShopNoSpraySmokeFlowList;
            ShopSpraySmokeFlowList = dblShopSpraySmokeFlowList;
            FactoryNoSpraySmokeFlowList = dblFactoryNoSpraySmokeFlowList;
            FactorySpraySmokeFlowList = dblFactorySpraySmokeFlowList;
            StoreNoSpraySmokeFlowList = dblStoreNoSpraySmokeFlowList;
            StoreSpraySmokeFlowList = dblStoreSpraySmokeFlowList;

            OfficeHeatFreedRateList = dblOfficeHeatFreedRateList;
            ShopHeatFreedRateList = dblShopHeatFreedRateList;
            FactoryHeatFreedRateList = dblFactoryHeatFreedRateList;
            StoreHeatFreedRateList = dblStoreHeatFreedRateList;
            GarageHeatFreedRateList = dblGarageHeatFreedRateList;
            FireRiseCoefficientList = dblFireRiseCoefficientList;
            #endregion

            InitializeComponent();


            // The old name is only displayed here; the OK handler never reads it back from this
            // box.
            if (this.oldSystemName_TextBox != null)
            {
                this.oldSystemName_TextBox.Text = oldSystemName.ToString();
            }

            this.newSystemName_TextBox.Focus();


            RunProjectName = strProjectName;

            this.tree_System = system_Tree;
            this.tabControl = tabControl;
            
        }


        //确定    
        private void OK_Btn_Click(object sender, RoutedEventArgs e)
        {
            // Blankness is tested on the trimmed text, but the untrimmed text is what gets kept.
            // For example, " A " passes and becomes the name with its spaces, while "   " is
            // rejected.
            if (this.newSystemName_TextBox.Text.Trim() == "")
            {
                MessageBox.Show("请输入新的系统名称！");

                this.newSystemName_TextBox.Focus();

                return;
            }

            //得到新的树形菜单名  
            TreeViewName = this.newSystemName_TextBox.Text;


            //如果树形菜单名 已经存在
            bool isExist = TreeViewHelper.IsConfiguraFigureNameExist(tree_System, TreeViewName);

            // A duplicate name clears the box and leaves the dialog open so another name can be
            // tried; nothing is copied.
            if (isExist)
            {
                MessageBox.Show("已存在系统命名如上名称！");

                this.newSystemName_TextBox.Text = "";
                this.newSystemName_TextBox.Focus();

                return;
            }
            else
            {
                // The copy is based on whichever tab is selected when OK is pressed, not on
                // anything recorded when the dialog opened.
                TabItem tabItem = TabControlHelper.GetSelectedTabItem(this.tabControl);

                 //当tabItem的Content是ScrollViewer的时候才跑下面 
                object tabItemContent = tabItem.Content;
                // This is an exact-type test, so any other content, including a subclass of
                // ScrollViewer, skips both the tree copy and the tab copy. The dialog still closes
                // below, so nothing new is created.
                if (tabItemContent.GetType() == typeof(ScrollViewer))
                {
                    ScrollViewer scrollViewer = tabItemContent as ScrollViewer;

                    // The as cast yields null when the ScrollViewer holds something other than a
                    // SmokeFlowRate, and that null is what gets passed on as the template.
                    SmokeFlowRate tag = scrollViewer.Content as SmokeFlowRate;


                    //复制新的树形菜单  
                    TreeViewHelper.CopyTreeViewItem(tree_System, RunProjectName, TreeViewName);


                    //添加新的tabItem 
                    TabControlOperate.CopySmokeFlowRateTabItem(tabControl, tag, 
                        OfficeNoSpraySmokeFlowList,
                        OfficeSpraySmokeFlowList,
                        ShopNoSpraySmokeFlowList,
                        ShopSpraySmokeFlowList,
                        FactoryNoSpraySmokeFlowList,
                        FactorySpraySmokeFlowList,
                        StoreNoSpraySmokeFlowList,
                        StoreSpraySmokeFlowList,

                        OfficeHeatFreedRateList,
                        ShopHeatFreedRateList,
                        FactoryHeatFreedRateList,
                        StoreHeatFreedRateList,
                        GarageHeatFreedRateList,
                        FireRiseCoefficientList,

                        TreeViewName);
                }


                // The dialog closes whether or not a copy was made, but only after both name
                // checks have passed.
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
