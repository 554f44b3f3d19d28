/*
 * Computes smoke-exhaust figures for a room in a WPF user control. From the building height it
 * derives a minimum clear height and a minimum smoke layer thickness, keeps the design clear
 * height within them, and takes the smoke layer depth as building height minus clear height. From
 * the heat release rate and the design clear height, CalculateSmokeFlow picks one of two mass-flow
 * formulas, derives T1, and turns the outlet smoke height into two maximum flow figures whose
 * coefficients differ by a factor of two. All values live in the control's properties and are
 * shared by every handler; most text-change handlers parse their box, clamp dependent heights and
 * call CalculateSmokeFlow, and writing a clamped value back to a box raises that box's TextChanged
 * again. The heat release rate can also be set in a modal HeatFreedRateWindow, which hands its
 * values back through an event before the result is written to the rate box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

using MySql.Data.MySqlClient;

using RALTERIX.DeskTopClass;
using RALTERIX.Views;
using RALTERIX.BaseClass;

using System.Windows.Resources;
using System.Drawing;
using System.Windows.Interop;


namespace RALTERIX.DeskTopClass
{
    /// <summary>
    /// SmokeFlowRate.xaml 的交互逻辑
    /// </summary>
    public partial class SmokeFlowRate : UserControl
    {
        #region Priate Fileds

        /// <summary>
        /// Caller-supplied smoke flow tables per building category, split by sprinkler state; the
        /// constructor stores them as given.
        /// </summary>
        private List<double> oOfficeNoSpraySmokeFlowList, oOfficeSpraySmokeFlowList;
        private List<double> oShopNoSpraySmokeFlowList, oShopSpraySmokeFlowList;
        private List<double> oFactoryNoSpraySmokeFlowList, oFactorySpraySmokeFlowList;
        private List<double> oStoreNoSpraySmokeFlowList, oStoreSpraySmokeFlowList;
        /// <summary>
        /// Heat release rate tables, one per category; GetHeatFreedRateCodeTableValue reads element
        /// 0 without sprinklers and element 1 with them, so each list needs at least two entries or
        /// the lookup throws ArgumentOutOfRangeException.
        /// </summary>
        private List<double> oOfficeHeatFreedRateList, oShopHeatFreedRateList, oFactoryHeatFreedRateList, oStoreHeatFreedRateList, oGarageHeatFreedRateList;
        /// <summary>
        /// Handed unchanged to HeatFreedRateWindow when the heat release button is clicked.
        /// </summary>
        private List<double> oFireRiseCoefficientList;

        /// <summary>
        /// Category names shown in BuildingUse_ComboBox; their order fixes the index that selects a
        /// case in GetHeatFreedRateCodeTableValue.
        /// </summary>
        private List<string> oBuildingCategory;

        #endregion

        #region Private Properties
        public string strName { get; set; }
        /// <summary>
        /// Decides whether element 1 (Spray) or element 0 (NoSpray) of a heat release table is
        /// read.
        /// </summary>
        public HasSprays currHasSpray { get; set; }
        public double dblBuildingHeight { get; set; }
        /// <summary>
        /// Set only by the building height handler: 0.5 × height up to 3, otherwise 1.6 + 0.1 ×
        /// height; it is the lower bound enforced when the design clear height box loses focus.
        /// </summary>
        public double dblMinNoSmokeHeight { get; set; }
        public double dblMinSmokeHeight { get; set; }
        public double dblDesignNoSmokeHeight { get; set; }
        /// <summary>
        /// Building height minus design clear height, recomputed whenever the design clear height
        /// text changes to a non-empty value; it caps dblOutletDownSmokeHeight.
        /// </summary>
        public double dblDesignSmokeHeight { get; set; }
        
        /// <summary>
        /// Kept in step with the combo box index; 0 to 3 name the four categories in
        /// oBuildingCategory.
        /// </summary>
        public int intBuildingCategroySelctedIndex { get; set; }
        public string strBuildingCategroyName { get; set; }

        /// <summary>
        /// These fire values are handed to HeatFreedRateWindow and replaced by whatever it passes
        /// back.
        /// </summary>
        public int intFireCategorySelectedIndex { get; set; }
        public string strFireCategoryName { get; set; }
        public double dblFireRiseCoefficient { get; set; }
        public double dblFireRiseTime { get; set; }
        public double dblHeatFreedRateCalculateValue { get; set; }
        /// <summary>
        /// Holds the last lookup made on a category or sprinkler change; the heat release button
        /// does its own fresh lookup instead.
        /// </summary>
        public double dblHeatFreedRateCodeTableValue { get; set; }
        /// <summary>
        /// The rate CalculateSmokeFlow works from; it multiplies it by 0.7 and by 1000 inside its
        /// formulas.
        /// </summary>
        public double dblHeatFreedRateValue { get; set; }

        /// <summary>
        /// Raised to the power 2.5 in both outlet flow formulas and clamped so it never stays above
        /// dblDesignSmokeHeight after a check.
        /// </summary>
        public double dblOutletDownSmokeHeight { get; set; }

        /// <summary>
        /// Results of GetOutletOne and GetOutletZeroPointFive, shown with one decimal place while
        /// keeping full precision here.
        /// </summary>
        public double dblOneOutletMaxFlow_One { get; set; }
        public double dblOneOutletMaxFlow_PointFive { get; set; }

        /// <summary>
        /// Set by CalculateSmokeFlow: dblA is the height compared with the design clear height,
        /// dblA1 is 0.7 × heat release rate, dblM is the mass-flow result and T1 is the value fed
        /// to the outlet formulas.
        /// </summary>
        private double dblA { get; set; }
        private double dblM { get; set; }
        private double dblA1 { get; set; }
        private double T1 { get; set; }

        #endregion

        #region Enums

        /// <summary>
        /// Sprinkler choice set by the two radio buttons.
        /// </summary>
        public enum HasSprays
        { 
            Spray,
            NoSpray
        }

        #endregion

        #region UI

        /// <summary>
        /// Stores the caller's tables, fills the category list and sets the initial inputs:
        /// building height 3, design clear height 1.5, outlet smoke height 1, sprinklers on and
        /// heat release rate 1.5.
        /// </summary>
        public SmokeFlowRate(string strName, 
            List<double> dblOfficeNoSpraySmokeFlowList, List<double> dblOfficeSpraySmokeFlowList,
            List<double> dblShopNoSpraySmokeFlowList, List<double> dblShopSpraySmokeFlowList,
            List<double> dblFactoryNoSpraySmokeFlowList, List<double> dblFactorySpraySmokeFlowList,
            List<double> dblStoreNoSpraySmokeFlowList, List<double> dblStoreSpraySmokeFlowList,
            List<double> dblOfficeHeatFreedRateList, List<double> dblShopHeatFreedRateList, List<double> dblFactoryHeatFreedRateList, List<double> dblStoreHeatFreedRateList, List<double> dblGarageHeatFreedRateList,
            List<double> dblFireRiseCoefficientList)
        {
            oOfficeNoSpraySmokeFlowList = new List<double>();
            oOfficeSpraySmokeFlowList = new List<double>();
            oShopNoSpraySmokeFlowList = new List<double>();
            oShopSpraySmokeFlowList = new List<double>();
            oFactoryNoSpraySmokeFlowList = new List<double>();
            oFactorySpraySmokeFlowList = new List<double>();
            oStoreNoSpraySmokeFlowList = new List<double>();
            oStoreSpraySmokeFlowList = new List<double>();
            oOfficeHeatFreedRateList = new List<double>();
            oShopHeatFreedRateList = new List<double>();
            oFactoryHeatFreedRateList = new List<double>();
            oStoreHeatFreedRateList = new List<double>();
            oGarageHeatFreedRateList = new List<double>();
            oFireRiseCoefficientList = new List<double>();
            oBuildingCategory = new List<string>();

            // Each field now refers to the caller's list itself, so later changes the caller makes
            // to those lists show up in the lookups here.
            oOfficeNoSpraySmokeFlowList = dblOfficeNoSpraySmokeFlowList;
            oOfficeSpraySmokeFlowList = dblOfficeSpraySmokeFlowList;
            oShopNoSpraySmokeFlowList = dblShopNoSpraySmokeFlowList;
            oShopSpraySmokeFlowList = dblShopSpraySmokeFlowList;
            oFactoryNoSpraySmokeFlowList = dblFactoryNoSpraySmokeFlowList;
            oFactorySpraySmokeFlowList = dblFactorySpraySmokeFlowList;
            oStoreNoSpraySmokeFlowList = dblStoreNoSpraySmokeFlowList;
            oStoreSpraySmokeFlowList = dblStoreSpraySmokeFlowList;

            oOfficeHeatFreedRateList = dblOfficeHeatFreedRateList;
            oShopHeatFreedRateList = dblShopHeatFreedRateList;
            oFactoryHeatFreedRateList = dblFactoryHeatFreedRateList;
            oStoreHeatFreedRateList = dblStoreHeatFreedRateList;
            oGarageHeatFreedRateList = dblGarageHeatFreedRateList;

            oFireRiseCoefficientList = dblFireRiseCoefficientList;

            // Order matters: index 0 is office, 1 shop, 2 factory and 3 store, matching the cases
            // of GetHeatFreedRateCodeTableValue.
            oBuildingCategory.Add("办公楼");
            oBuildingCategory.Add("商场");
            oBuildingCategory.Add("工厂");
            oBuildingCategory.Add("库房");

            // Must run before any control is touched; the null checks below skip any control that
            // is still null.
            InitializeComponent();

            // 建筑类别选择
            if (this.BuildingUse_ComboBox != null)
            {
                this.BuildingUse_ComboBox.ItemsSource = oBuildingCategory;
                this.BuildingUse_ComboBox.SelectedIndex = 0;
                // Index and name are read back from the combo so both fields start on the first
                // category.
                this.intBuildingCategroySelctedIndex = this.BuildingUse_ComboBox.SelectedIndex;
                this.strBuildingCategroyName = this.BuildingUse_ComboBox.SelectedItem.ToString();
            }

            // 建筑高度
            this.dblBuildingHeight = 3;
            if (this.BuildingHeight_TextBox != null)
            {
                // Assigning Text raises the box's TextChanged event just as typing does.
                this.BuildingHeight_TextBox.Text = this.dblBuildingHeight.ToString();
            }

            // 亏方高度
            this.dblDesignNoSmokeHeight = 1.5;
            if (this.DesignNoSmokeHeight_TextBox != null)
            {
                this.DesignNoSmokeHeight_TextBox.Text = this.dblDesignNoSmokeHeight.ToString();
            }

            // 自定义流量时进口底部烟气层高度
            this.dblOutletDownSmokeHeight = 1;
            if (this.OutletDownSmokeHeight_TextBox != null)
            {
                this.OutletDownSmokeHeight_TextBox.Text = this.dblOutletDownSmokeHeight.ToString();
            }

            // 是否设置自动喷淋系统
            this.currHasSpray = HasSprays.Spray;
            if (this.Spray_RadioBtn != null)
            {
                // Matches currHasSpray, so code-table lookups read element 1 until the
                // no-sprinkler button is clicked.
                this.Spray_RadioBtn.IsChecked = true;
            }

            // 热释放速率设计值
            { this.dblHeatFreedRateValue = 1.5; }
            // With this default and a design clear height of 1.5, CalculateSmokeFlow takes its
            // second mass-flow formula, since 1.5 is below dblA ≈ 2.68.
            if (this.HeatFreedRate_TextBox != null)
            {
                this.HeatFreedRate_TextBox.Text = this.dblHeatFreedRateValue.ToString();
            }
        }

        #endregion

        #region Texbox

        /// <summary>
        /// 建筑高度改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BuildingHeight_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (this.BuildingHeight_TextBox != null)
            {
                // Empty text or a lone '.' counts as 0 so partial typing raises no conversion
                // error; other text that fails to convert shows the error and keeps the previous
                // height.
                if (this.BuildingHeight_TextBox.Text == "" || this.BuildingHeight_TextBox.Text == ".")
                {
                    this.dblBuildingHeight = 0;
                }
                else
                {
                    try
                    {
                        this.dblBuildingHeight = Convert.ToDouble(this.BuildingHeight_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }

            // Example: 6 m gives 1.6 + 0.6 = 2.2, while 3 m takes the else branch and gives 1.5.
            // The rule jumps at 3 m: exactly 3 gives 1.5, but 3.1 gives 1.91.
            if (this.dblBuildingHeight > 3)
            {
                this.dblMinNoSmokeHeight = 1.6 + 0.1 * this.dblBuildingHeight;
            }
            else
            {
                this.dblMinNoSmokeHeight = 0.5 * this.dblBuildingHeight;
            }

            if (this.MinNoSmokeHeight_TextBox != null)
            {
                this.MinNoSmokeHeight_TextBox.Text = this.dblMinNoSmokeHeight.ToString();
            }

            // The minimum smoke layer thickness is 10 % of the building height, but never less
            // than 0.5 m. Example: 6 m gives 0.6, and 3 m gives 0.5. It is set before the design
            // clear height below, whose handler checks it against the new building height.
            this.dblMinSmokeHeight = Math.Max(0.5,this.dblBuildingHeight*0.1);

            // Any design clear height the user typed is replaced by the new minimum on each
            // building height change. Example: 6 m gives a design clear height of 2.2 and a smoke
            // layer depth of 3.8.
            this.dblDesignNoSmokeHeight = this.dblMinNoSmokeHeight;
            if (this.DesignNoSmokeHeight_TextBox != null)
            {
                this.DesignNoSmokeHeight_TextBox.Text = this.dblDesignNoSmokeHeight.ToString();
            }

            if (this.MinSmokeHeight_TextBox != null)
            {
                this.MinSmokeHeight_TextBox.Text = this.dblMinSmokeHeight.ToString();
            }
        }

        /// <summary>
        /// 依据选择的建筑类型获取热释放速率规范值
        /// </summary>
        private double GetHeatFreedRateCodeTableValue()
        {
            // Stays 0 for any index outside 0 to 4, for example -1 when nothing is selected.
            double currValue = 0;

            // Each case reads element 0 for NoSpray and element 1 for Spray from its own
            // category's list.
            switch (this.intBuildingCategroySelctedIndex)
            {
                // 办公楼
                case 0:
                    if (this.currHasSpray == HasSprays.NoSpray)
                    {
                        currValue = this.oOfficeHeatFreedRateList[0];
                    }
                    else
                    {
                        currValue = this.oOfficeHeatFreedRateList[1];
                    }

                    break;

                // 商场
                case 1:
                    if (this.currHasSpray == HasSprays.NoSpray)
                    {
                        currValue = this.oShopHeatFreedRateList[0];
                    }
                    else
                    {
                        currValue = this.oShopHeatFreedRateList[1];
                    }

                    break;

                // 工厂
                case 2:
                    if (this.currHasSpray == HasSprays.NoSpray)
                    {
                        currValue = this.oFactoryHeatFreedRateList[0];
                    }
                    else
                    {
                        currValue = this.oFactoryHeatFreedRateList[1];
                    }

                    break;

                // 库房
                case 3:
                    if (this.currHasSpray == HasSprays.NoSpray)
                    {
                        currValue = this.oStoreHeatFreedRateList[0];
                    }
                    else
                    {
                        currValue = this.oStoreHeatFreedRateList[1];
                    }

                    break;

                // 车库
                case 4:
                    if (this.currHasSpray == HasSprays.NoSpray)
                    {
                        currValue = this.oGarageHeatFreedRateList[0];
                    }
                    else
                    {
                        currValue = this.oGarageHeatFreedRateList[1];
                    }

                    break;
            }

            return currValue;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Recomputes both outlet flows from the current text of the clear height, heat release and
        /// outlet height boxes, so any handler can call it without arguments. The steps depend on
        /// each other in order: the rate gives dblA and dblA1, those and the clear height give dblM
        /// and T1, and T1 feeds both flow methods.
        /// </summary>
        private void CalculateSmokeFlow()
        {
            #region Caclulate All

            if (this.DesignNoSmokeHeight_TextBox != null)
            {
                try
                {
                    // Unlike the other boxes, empty text or '.' is not treated as 0 here:
                    // conversion fails, the error is shown and the previous value stays.
                    this.dblDesignNoSmokeHeight = Convert.ToDouble(this.DesignNoSmokeHeight_TextBox.Text);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

            if (this.HeatFreedRate_TextBox != null)
            {
                // dblA and dblA1 change only when a rate is available; after a failed conversion
                // they keep the values of the last successful call.
                if (this.HeatFreedRate_TextBox.Text == "" || this.HeatFreedRate_TextBox.Text == ".")
                {
                    this.dblHeatFreedRateValue = 0;
                    // With an empty box everything is 0, so dblM becomes 0 and T1 is 0 / 0, which
                    // puts NaN into both flow text blocks.
                    this.dblA = 0.166 * Math.Pow(0.7 * this.dblHeatFreedRateValue*1000, 0.4);
                    this.dblA1 = 0.7 * this.dblHeatFreedRateValue;
                }
                else
                {
                    try
                    {
                        this.dblHeatFreedRateValue = Convert.ToDouble(this.HeatFreedRate_TextBox.Text);
                        this.dblA = 0.166 * Math.Pow(0.7 * this.dblHeatFreedRateValue * 1000, 0.4);
                        this.dblA1 = 0.7 * this.dblHeatFreedRateValue;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }

            // dblA splits the two formulas: a design clear height above it uses the 5/3-power
            // formula, otherwise the linear one. Example: rate 1.5 gives dblA = 0.166 × 1050^0.4 ≈
            // 2.68, so clear height 1.5 goes to the else branch and 3 to the first.
            if (this.dblDesignNoSmokeHeight > this.dblA)
            {
                // Example: dblA1 = 1.05 and clear height 3 give 0.071 × 1050^(1/3) × 3^(5/3) +
                // 0.0018 × 1050 ≈ 0.071 × 10.16 × 6.24 + 1.89 ≈ 6.39.
                this.dblM = 0.071 * Math.Pow(this.dblA1 * 1000, 1.0 / 3) * Math.Pow(this.dblDesignNoSmokeHeight, 5.0 / 3) + 0.0018 * this.dblA1 * 1000;
                // Both branches share this step; for the example above, T1 = 1050 / 6.39 / 1.01 ≈
                // 163.
                this.T1 = (1 * (0.7 * this.dblHeatFreedRateValue) * 1000 / this.dblM) / 1.01;
            }
            else
            {
                // Example: dblA1 = 1.05 and clear height 1.5 give 0.032 × 1050^0.6 × 1.5 ≈ 0.032 ×
                // 65.0 × 1.5 ≈ 3.12, then T1 ≈ 1050 / 3.12 / 1.01 ≈ 333. A clear height of 0 makes
                // dblM 0, and with a positive rate T1 becomes infinite.
                this.dblM = 0.032 * Math.Pow(this.dblA1 * 1000, 0.6) * this.dblDesignNoSmokeHeight;
                this.T1 = (1 * (0.7 * this.dblHeatFreedRateValue) * 1000 / this.dblM) / 1.01;
            }

            if (this.OutletDownSmokeHeight_TextBox != null)
            {
                #region time
                // Re-read here because this method is also reached from the other boxes' handlers;
                // empty text or '.' counts as 0, which makes both flows 0 while T1 is finite.
                if (this.OutletDownSmokeHeight_TextBox.Text == "" || this.OutletDownSmokeHeight_TextBox.Text == ".")
                {
                    this.dblOutletDownSmokeHeight = 0;
                }
                else
                {
                    try
                    {
                        this.dblOutletDownSmokeHeight = Convert.ToDouble(this.OutletDownSmokeHeight_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                #endregion
            }

            // 计算流量1方
            this.dblOneOutletMaxFlow_One = GetOutletOne();

            // Display only; the property set just before keeps the unrounded flow.
            if (this.Flow_One_TextBlock != null)
            {
                this.Flow_One_TextBlock.Text = this.dblOneOutletMaxFlow_One.ToString("0.0");
            }

            // 计算流量0.5方
            this.dblOneOutletMaxFlow_PointFive = GetOutletZeroPointFive();

            if (this.Flow_PointFive_TextBlock != null)
            {
                this.Flow_PointFive_TextBlock.Text = this.dblOneOutletMaxFlow_PointFive.ToString("0.0");
            }
            #endregion
        }

        #region 计算最大转输橫流

        /// <summary>
        /// Flow = 4.16 × height^2.5 × √(T1 / 293.15) × 3600. Example: height 1 and T1 ≈ 333.3 give
        /// 4.16 × √1.137 × 3600 ≈ 15970. It reads only dblOutletDownSmokeHeight and T1, so T1 must
        /// already be set by CalculateSmokeFlow.
        /// </summary>
        private double GetOutletOne()
        {
            double dblFlow = 0;

            dblFlow = 4.16 * Math.Pow(this.dblOutletDownSmokeHeight, 2.5) * Math.Pow(T1/293.15,0.5) * 3600;

            return dblFlow;
        }

        /// <summary>
        /// Same formula with coefficient 2.08, so for the same inputs the result is half of
        /// GetOutletOne; the example above gives about 7985.
        /// </summary>
        private double GetOutletZeroPointFive()
        {
            double dblFlow = 0;

            dblFlow = 2.08 * Math.Pow(this.dblOutletDownSmokeHeight, 2.5) * Math.Pow(T1 / 293.15, 0.5) * 3600;

            return dblFlow;
        }

        #endregion
        #endregion

        #region Event Handle Region

        /// <summary>
        /// 建筑类别改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BuildingUse_ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Needs a selected item: if the selection is cleared, SelectedIndex is -1 and
            // SelectedItem is null, so the ToString call below throws.
            this.intBuildingCategroySelctedIndex = this.BuildingUse_ComboBox.SelectedIndex;
            this.strBuildingCategroyName=this.BuildingUse_ComboBox.SelectedItem.ToString();
            // Only the stored code-table value changes; no flow recalculation happens here.
            this.dblHeatFreedRateCodeTableValue = GetHeatFreedRateCodeTableValue();
        }

        /// <summary>
        /// 喷淋选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Spray_RadioBtn_Click(object sender, RoutedEventArgs e)
        {
            // Sets the check state directly, then the enum, so the lookup that follows reads
            // element 1 of the current category's table.
            this.Spray_RadioBtn.IsChecked = true;
            this.currHasSpray = HasSprays.Spray;
            this.dblHeatFreedRateCodeTableValue = GetHeatFreedRateCodeTableValue();
        }

        /// <summary>
        /// 非喷淋选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NoSpray_RadioBtn_Click(object sender, RoutedEventArgs e)
        {
            // Same as the sprinkler button, but the lookup reads element 0.
            this.NoSpray_RadioBtn.IsChecked = true;
            this.currHasSpray = HasSprays.NoSpray;
            this.dblHeatFreedRateCodeTableValue = GetHeatFreedRateCodeTableValue();
        }

        /// <summary>
        /// 亏方高度失去焦点时检查亏方是否小于最小亏方高度，如果，则设置为最小亏方高度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DesignNoSmokeHeight_TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            // Runs only when the box loses focus, so TextChanged may recalculate with lower values
            // while typing. Example: building height 6 gives a minimum of 2.2, so a typed 1.8 is
            // reset to 2.2, and writing the box recalculates with it.
            if (this.dblDesignNoSmokeHeight < this.dblMinNoSmokeHeight)
            {
                MessageBox.Show("设计亏方不能小于最小亏方高度");
                this.dblDesignNoSmokeHeight = this.dblMinNoSmokeHeight;
                this.DesignNoSmokeHeight_TextBox.Text = dblDesignNoSmokeHeight.ToString();
            }
        }

        /// <summary>
        /// 设计亏方高度改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DesignNoSmokeHeight_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Empty text is skipped, but a lone '.' is not and fails conversion; a failed
            // conversion shows the error and continues with the previous value.
            if (this.DesignNoSmokeHeight_TextBox != null && this.DesignNoSmokeHeight_TextBox.Text != "")
            {
                try
                {
                    this.dblDesignNoSmokeHeight = Convert.ToDouble(this.DesignNoSmokeHeight_TextBox.Text);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

                // Example: building height 6 and clear height 2.2 give a smoke layer depth of 3.8.
                this.dblDesignSmokeHeight = this.dblBuildingHeight - this.dblDesignNoSmokeHeight;

                if (this.DesignSmokeHeight_TextBlock != null)
                {
                    this.DesignSmokeHeight_TextBlock.Text = this.dblDesignSmokeHeight.ToString();
                }

                #region  设计亏方大于建筑高度且不小于最小烟气高度，修改设计亏方为建筑高度-最小烟气高度
                // Keeps at least dblMinSmokeHeight of smoke layer. Example: height 6, minimum
                // thickness 0.6, typed 5.8: since 5.8 > 5.4 it becomes 5.4. Writing the box
                // re-enters this handler, which recomputes the depth as 0.6 and recalculates
                // before this call continues below.
                if (this.dblDesignNoSmokeHeight > this.dblBuildingHeight - this.dblMinSmokeHeight)
                {
                    MessageBox.Show("烟气层高度应不小于最小烟气层厚度");
                    this.dblDesignNoSmokeHeight = this.dblBuildingHeight - this.dblMinSmokeHeight;
                    this.DesignNoSmokeHeight_TextBox.Text = dblDesignNoSmokeHeight.ToString();
                }
                #endregion

                #region 自定义流量大于设计烟气层高度，限制烟气层高度等于设计烟气层高度
                // Uses the depth as it stands now, so a shallower layer pulls the outlet height
                // down with it; writing the outlet box raises its TextChanged, which recalculates
                // once more.
                if (this.dblOutletDownSmokeHeight > this.dblDesignSmokeHeight)
                {
                    MessageBox.Show("自定义烟层流量高度应不大于设计烟气层高度");
                    this.dblOutletDownSmokeHeight = this.dblDesignSmokeHeight;
                    if (this.OutletDownSmokeHeight_TextBox != null)
                    {
                        this.OutletDownSmokeHeight_TextBox.Text = this.dblOutletDownSmokeHeight.ToString();
                    }
                }
                #endregion

                // Recalculates with the values left after both caps.
                CalculateSmokeFlow();
            }
        }

        /// <summary>
        /// 点击热释放速率计算按钮弹出热释放速率窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HeatFreedRate_1_Btn_Click(object sender, RoutedEventArgs e)
        {
            // A fresh lookup from the current category and sprinkler choice goes to the window,
            // not the stored dblHeatFreedRateCodeTableValue.
            var tempHeatFreedRateCodeTableValue = GetHeatFreedRateCodeTableValue();
            HeatFreedRateWindow oHeatFreedRateWindoww = new HeatFreedRateWindow(this.intFireCategorySelectedIndex,
                this.oFireRiseCoefficientList,
                this.dblFireRiseCoefficient, this.dblFireRiseTime, this.dblHeatFreedRateCalculateValue,
                tempHeatFreedRateCodeTableValue, this.dblHeatFreedRateValue);

            // A new window is created on each click, so the handler is attached to that window
            // only.
            oHeatFreedRateWindoww.HeatFreedRateWindowPassValues += PassValuesFromHeatFreedRateWindow;

            // ShowDialog blocks until the window closes, so any values passed back through the
            // event are stored before the next step.
            oHeatFreedRateWindoww.ShowDialog();

            if (this.HeatFreedRate_TextBox != null)
            {
                // Writing the rate box raises its TextChanged, which recalculates the flows with
                // the returned rate; if the window passed nothing back, the previous rate is
                // written again.
                this.HeatFreedRate_TextBox.Text = this.dblHeatFreedRateValue.ToString();
            }
        }

        /// <summary>
        /// 从热释放速率窗口获取值
        /// </summary>
        /// <param name="intFireCategorySelectedIndex"></param>
        /// <param name="strFireCategoryName"></param>
        /// <param name="dblFireRiseCoefficient"></param>
        /// <param name="dblFireRiseTime"></param>
        /// <param name="dblHeatFreedRateCalculateValue"></param>
        /// <param name="dblHeatFreedRateValue"></param>
        private void PassValuesFromHeatFreedRateWindow(int intFireCategorySelectedIndex, string strFireCategoryName,
            double dblFireRiseCoefficient,
            double dblFireRiseTime, double dblHeatFreedRateCalculateValue, double dblHeatFreedRateValue)
        {
            // Stores the values as received without recalculating; the flows update once the
            // dialog closes and the rate box is rewritten.
            this.intFireCategorySelectedIndex = intFireCategorySelectedIndex;
            this.strFireCategoryName = strFireCategoryName;
            this.dblFireRiseCoefficient = dblFireRiseCoefficient;
            this.dblFireRiseTime = dblFireRiseTime;
            this.dblHeatFreedRateCalculateValue = dblHeatFreedRateCalculateValue;
            this.dblHeatFreedRateValue = dblHeatFreedRateValue;
        }

        /// <summary>
        /// 从外部获取的热释放速率值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HeatFreedRate_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (this.HeatFreedRate_TextBox != null)
            {
                // Empty text or '.' sets the rate to 0; CalculateSmokeFlow then converts the same
                // text again itself.
                if (this.HeatFreedRate_TextBox.Text == "" || this.HeatFreedRate_TextBox.Text == ".")
                {
                    this.dblHeatFreedRateValue = 0;
                }
                else
                {
                    try
                    {
                        this.dblHeatFreedRateValue = Convert.ToDouble(this.HeatFreedRate_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }

                // Runs even after a failed conversion, working from the last rate that converted.
                CalculateSmokeFlow();
            }
        }

        /// <summary>
        /// 自定义烟层流量排烟见高度改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OutletDownSmokeHeight_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            #region Value Check
            // Empty text or '.' sets the height to 0; other text that fails to convert shows the
            // error and keeps the previous height.
            if (this.OutletDownSmokeHeight_TextBox != null)
            {
                if (this.OutletDownSmokeHeight_TextBox.Text == "" || this.OutletDownSmokeHeight_TextBox.Text == ".")
                {
                    this.dblOutletDownSmokeHeight = 0;
                }
                else
                {
                    try
                    {
                        this.dblOutletDownSmokeHeight = Convert.ToDouble(this.OutletDownSmokeHeight_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            #endregion

            #region 自定义流量大于设计烟气层高度，限制烟气层高度等于设计烟气层高度
            // Example: smoke layer depth 1.5 and a typed 2 give 1.5. Writing the box re-enters
            // this handler, which finds no excess and recalculates, and this call then
            // recalculates again.
            if (this.dblOutletDownSmokeHeight > this.dblDesignSmokeHeight)
            {
                MessageBox.Show("自定义烟层流量高度应不大于设计烟气层高度");
                this.dblOutletDownSmokeHeight = this.dblDesignSmokeHeight;
                if (this.OutletDownSmokeHeight_TextBox != null)
                {
                    this.OutletDownSmokeHeight_TextBox.Text = this.dblOutletDownSmokeHeight.ToString();
                }
            }
            #endregion

            CalculateSmokeFlow();
        }

        /// <summary>
        /// 自定义烟层流量排烟见高度失去焦点时，检验
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OutletDownSmokeHeight_TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            #region 自定义流量大于设计烟气层高度，限制烟气层高度等于设计烟气层高度
            // Repeats the cap and recalculation on leaving the box without re-reading its text,
            // using the value the last TextChanged stored.
            if (this.dblOutletDownSmokeHeight > this.dblDesignSmokeHeight)
            {
                MessageBox.Show("自定义烟层流量高度应不大于设计烟气层高度");
                this.dblOutletDownSmokeHeight = this.dblDesignSmokeHeight;
                if (this.OutletDownSmokeHeight_TextBox != null)
                {
                    this.OutletDownSmokeHeight_TextBox.Text = this.dblOutletDownSmokeHeight.ToString();
                }
            }
            #endregion

            CalculateSmokeFlow();
        }

        #region 计算Btn的Click
        /// <summary>
        /// 建筑高度提示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BuildingHeight_Tips_Btn_Click(object sender, RoutedEventArgs e)
        {
            // Shows a fixed hint; no value changes.
            MessageBox.Show("若设计时未知晓实际建造高度，建筑高度可保守取值为6米。 ");
        }

        /// <summary>
        /// 弹出计算见图窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ClearHeightPictureShow_Btn_Click(object sender, RoutedEventArgs e)
        {
            // Modal picture window; nothing is read back from it.
            ClearHeightPictureWindow oClearHeightPictureWindow = new ClearHeightPictureWindow();
            oClearHeightPictureWindow.ShowDialog();
        }

        /// <summary>
        /// 烟层排烟流量计算方法示意
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OutletDownSmokyHeightShow_Btn_Click(object sender, RoutedEventArgs e)
        {
            // Modal picture window as well; nothing is read back.
            OutletDownSmokyHeightPictureWindow oOutletDownSmokyHeightPictureWindow = new OutletDownSmokyHeightPictureWindow();
            oOutletDownSmokyHeightPictureWindow.ShowDialog();
        }

        #endregion

        #endregion
    }
}
