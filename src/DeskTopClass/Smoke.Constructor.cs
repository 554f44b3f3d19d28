/*
 * Builds the smoke control panel and seeds it with preset values. The constructor keeps the
 * caller's lookup tables, ad style codes and code-text lists in fields, loads the XAML tree, then
 * fills each input column in turn: first column, second column, spill plume, and the columns with
 * suffixes _Three to _Seven. Numeric presets go into their fields first and are then written into
 * text boxes or text blocks. Combo-box fields are instead read back from the box after its item
 * list and index are set. Radio buttons are checked to match the preset mode fields. Last, the two
 * code-text boxes and the three ad rich text boxes are filled, with ad colours and font sizes
 * chosen from integer codes.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;
using System.Runtime.CompilerServices;

namespace RALTERIX.DeskTopClass
{
    /// <summary>
    /// Smoke.xaml 的交互逻辑
    /// 防排烟系统
    /// </summary>
    public partial class Smoke : UserControl 
    {
        // 构造方法保存的组合框选项、规范表、广告和条文列表
        private List<string> CurrentAsFourComboBoxList, CurrentAsFourSpillPlumeList, CurrentAsHeatReleaseRateComboBoxList,
            CurrentAsFourOptionComboBoxList, CurrentAsFourBuildingCategoryComboBoxList;
        /// <summary>
        /// Numeric lookup lists handed in by the caller. Assigning a List copies only the
        /// reference, so each field and the caller's variable point at the same List object, and
        /// later edits made through either are seen by both. The constructor stores these lists but
        /// never checks them for null or for length.
        /// </summary>
        private List<double> dblOfficeNoSpraySmokeFlowList, dblOfficeSpraySmokeFlowList, dblShopNoSpraySmokeFlowList,
            dblShopSpraySmokeFlowList, dblFactoryNoSpraySmokeFlowList, dblFactorySpraySmokeFlowList, dblStoreNoSpraySmokeFlowList,
            dblStoreSpraySmokeFlowList, dblOfficeHeatFreedRateList, dblShopHeatFreedRateList, dblFactoryHeatFreedRateList,
            dblStoreHeatFreedRateList, dblGarageHeatFreedRateList, dblFirepRiseCoefficientList;
        /// <summary>
        /// strSmokeADList is read at indexes 0, 1 and 2 for the three ad boxes, and strOneList at
        /// indexes 0 and 1 for the two code-text boxes. Each must hold at least that many entries,
        /// or the List indexer throws ArgumentOutOfRangeException and construction fails. The other
        /// text lists are only stored here.
        /// </summary>
        private List<string> strSmokeADList, strSmokeADURLList,
            strOneList, strTwoList, strThreeList, strFourList, strFiveList, strSixList, strSevenList;
        /// <summary>
        /// Integer style codes for the three ad boxes, read at indexes 0, 1 and 2. A background
        /// code selects one of thirteen brushes (0 to 12) and a foreground code one of eight (0 to
        /// 7). A font-size code is used as the size only when it is 13 to 16. Any other value
        /// leaves that property as it came from XAML.
        /// </summary>
        private List<int> intSmokeADBackGroundList, intSmokeADForeGroundList, intSmokeADFontSizeList;

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="strName">抽烟系统单位工程名字</param>
        /// <param name="dblOfficeNoSpraySmokeFlowList">办公室未设置喷淋最小排烟风量</param>
        /// <param name="dblShopNoSpraySmokeFlowList">营业厅未设置喷淋最小排烟风量</param>
        /// <param name="dblFactoryNoSpraySmokeFlowList">厂房和丙类仓库未设置喷淋最小排烟风量</param>
        /// <param name="dblStoreNoSpraySmokeFlowList">仓库未设置喷淋最小排烟风量</param>
        /// <param name="dblOfficeSpraySmokeFlowList">办公室设置喷淋最小排烟风量</param>
        /// <param name="dblShopSpraySmokeFlowList">营业厅设置喷淋最小排烟风量</param>
        /// <param name="dblFactorySpraySmokeFlowList">厂房和丙类仓库设置喷淋最小排烟风量</param>
        /// <param name="dblStoreSpraySmokeFlowList">仓库设置喷淋最小排烟风量</param>
        /// <param name="dblOfficeHeatFreedRateList">办公室火灾热释放速率</param>
        /// <param name="dblShopHeatFreedRateList">营业厅火灾热释放速率</param>
        /// <param name="dblFactoryHeatFreedRateList">厂房火灾热释放速率</param>
        /// <param name="dblStoreHeatFreedRateList">仓库火灾热释放速率</param>
        /// <param name="dblGarageHeatFreedRateList">汽车库火灾热释放速率</param>
        /// <param name="dblFireRiseCoefficientList">火焰高度烟囱上升系数</param>
        /// <param name="strSmokeADList">防排烟广告内容</param>
        /// <param name="intSmokeADBackGroundList">防排烟广告背景颜色</param>
        /// <param name="intSmokeADForeGroundList">防排烟广告前景颜色</param>
        /// <param name="intSmokeADFontSizeList">防排烟广告字体大小</param>
        /// <param name="strSmokeADURLList">防排烟广告连接地址</param>
        /// <param name="strOneList">条文内容</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Smoke(string strName, List<double> dblOfficeNoSpraySmokeFlowList, List<double> dblOfficeSpraySmokeFlowList,
            List<double> dblShopNoSpraySmokeFlowList, List<double> dblShopSpraySmokeFlowList, List<double> dblFactoryNoSpraySmokeFlowList,
            List<double> dblFactorySpraySmokeFlowList, List<double> dblStoreNoSpraySmokeFlowList, List<double> dblStoreSpraySmokeFlowList,
            List<double> dblOfficeHeatFreedRateList, List<double> dblShopHeatFreedRateList, List<double> dblFactoryHeatFreedRateList, List<double> dblStoreHeatFreedRateList, List<double> dblGarageHeatFreedRateList, List<double> dblFireRiseCoefficientList, 
            List<string> strSmokeADList, List<int> intSmokeADBackGroundList, List<int> intSmokeADForeGroundList, List<int> intSmokeADFontSizeList, List<string> strSmokeADURLList,
            List<string> strOneList, List<string> strTwoList, List<string> strThreeList, 
            List<string> strFourList, List<string> strFiveList, List<string> strSixList, List<string> strSevenList)
        {
            // The option lists are rebuilt from literals for each instance. The selected-index
            // fields set later are positions in these lists, so inserting or reordering an entry
            // changes what a stored index means. For example, index 0 of this first list is the
            // sprinkler option that SmokePosition_ComboBox starts on.
            this.CurrentAsFourComboBoxList = new List<string>() { "设置喷淋系统", "不设置喷淋系统", "新建工程默认形式", "改造工程默认形式" };
            this.CurrentAsFourSpillPlumeList = new List<string>() { "中庭贴壁式层数≤12层且中庭高度小于等于30米", "中庭贴壁式层数大于12或中庭高度大于30米" };
            this.CurrentAsHeatReleaseRateComboBoxList = new List<string>() { "办公楼", "商店" };
            this.CurrentAsFourOptionComboBoxList = new List<string>() { "选项一", "选项二" };

            // One list instance is the ItemsSource of all seven building-use combo boxes. A plain
            // List<T> raises no change notifications, so adding items to it after binding would
            // not refresh those boxes. Index 0 (office) is the preset for columns one, Three and
            // Four. Index 1 (hotel and restaurant) is the preset for columns two, Five and Six.
            // Index 4, the last entry, is the preset for column Seven.
            this.CurrentAsFourBuildingCategoryComboBoxList = new List<string>() { "办公楼", "宾馆、饭店", "商场", "体育馆", "候车厅" };

            // The incoming tables are stored by reference in the order of the parameter list.
            // Nothing here validates them, so a caller passing null gets no error from this
            // constructor itself.
            this.dblOfficeNoSpraySmokeFlowList = dblOfficeNoSpraySmokeFlowList;
            this.dblOfficeSpraySmokeFlowList = dblOfficeSpraySmokeFlowList;
            this.dblShopNoSpraySmokeFlowList = dblShopNoSpraySmokeFlowList;
            this.dblShopSpraySmokeFlowList = dblShopSpraySmokeFlowList;
            this.dblFactoryNoSpraySmokeFlowList = dblFactoryNoSpraySmokeFlowList;
            this.dblFactorySpraySmokeFlowList = dblFactorySpraySmokeFlowList;
            this.dblStoreNoSpraySmokeFlowList = dblStoreNoSpraySmokeFlowList;
            this.dblStoreSpraySmokeFlowList = dblStoreSpraySmokeFlowList;
            this.dblOfficeHeatFreedRateList = dblOfficeHeatFreedRateList;
            this.dblShopHeatFreedRateList = dblShopHeatFreedRateList;
            this.dblFactoryHeatFreedRateList = dblFactoryHeatFreedRateList;
            this.dblStoreHeatFreedRateList = dblStoreHeatFreedRateList;
            this.dblGarageHeatFreedRateList = dblGarageHeatFreedRateList;
            // The parameter dblFireRiseCoefficientList is kept in a field spelled
            // dblFirepRiseCoefficientList. Code that reads the coefficient must use the field's
            // spelling.
            this.dblFirepRiseCoefficientList = dblFireRiseCoefficientList;
            //防排烟广告
            this.strSmokeADList = strSmokeADList;
            // The style lists stored here are the same objects that the switches at the end of the
            // constructor read through the parameter names. Reading either the field or the
            // parameter gives the same data.
            this.intSmokeADBackGroundList = intSmokeADBackGroundList;
            this.intSmokeADForeGroundList = intSmokeADForeGroundList;
            this.intSmokeADFontSizeList = intSmokeADFontSizeList;
            this.strSmokeADURLList = strSmokeADURLList;

            // Of these seven text lists, only strOneList is read in this constructor, for the two
            // code rich text boxes. The rest are only kept in fields.
            this.strOneList = strOneList;
            this.strTwoList = strTwoList;
            this.strThreeList = strThreeList;
            this.strFourList = strFourList;
            this.strFiveList = strFiveList;
            this.strSixList = strSixList;
            this.strSevenList = strSevenList;

            // This runs before InitializeComponent, so the field already holds 10.1 while the XAML
            // tree is being built. The second-column section later assigns the same 10.1 again and
            // writes it to its text box.
            this.dblDesignSmokeHeight_Two = 10.1;
            // InitializeComponent loads Smoke.xaml and fills the named control fields. Every
            // control access below depends on it having run first. Most accesses are wrapped in
            // null checks, so a control the markup does not define is skipped while its backing
            // field still gets its preset.
            InitializeComponent();

            // Setting SelectedIndex raises SelectionChanged. Any handler wired to this box in XAML
            // therefore runs here, while the fields assigned further down still hold their
            // defaults.
            if (this.SmokePosition_ComboBox != null)
            {
                // The box shows the four sprinkler and project-type options and starts at index 0.
                // The index and the item text are then read back from the box, so the fields match
                // what is on screen.
                this.SmokePosition_ComboBox.ItemsSource = this.CurrentAsFourComboBoxList;
                this.SmokePosition_ComboBox.SelectedIndex = 0;
                this.intSmokePositionSelectedIndex = this.SmokePosition_ComboBox.SelectedIndex;
                this.strSmokePositionName = this.SmokePosition_ComboBox.SelectedItem.ToString();
            }

            // The atrium spill-plume box starts on its first entry: the case with at most 12
            // storeys and an atrium height no more than 30 m. The displayed text of that entry is
            // copied into strAboutSmokePositionName.
            if (this.AboutSmokePosition_ComboBox != null)
            {
                this.AboutSmokePosition_ComboBox.ItemsSource = this.CurrentAsFourSpillPlumeList;
                this.AboutSmokePosition_ComboBox.SelectedIndex = 0;
                this.intAboutSmokePositionSelectedIndex = this.SmokePosition_ComboBox.SelectedIndex;
                this.strAboutSmokePositionName = this.AboutSmokePosition_ComboBox.SelectedItem.ToString();
            }
            // currSmokeCategory is not assigned anywhere in this constructor, so this branch
            // depends on the value it already holds when construction starts. Both branches check
            // one radio button and then call ShowOrHidden. The radio state therefore already
            // matches the category when ShowOrHidden runs.
            if (this.currSmokeCategory == SmokeCategory.NaturalSmoke)
            {
                //默认自然排烟系统
                this.NaturalSmoke_RadioBtn.IsChecked = true;
                //对控件显示和隐藏进行相关处理
                ShowOrHidden();
            }
            else
            {
                //默认机械排烟系统
                this.MechanicalSmoke_RadioBtn.IsChecked = true;
                //对控件显示和隐藏进行相关处理
                ShowOrHidden();
            }

            //防烟分区需要排烟的房间或者区域的面积
            this.dblSomkeArea_One = 500;
            // First column presets: compartment area 500 and exhaust per unit area 60. Each field
            // is set before its text box, so the value exists even when the box is absent.
            if (this.SmokeArea_One_TextBox != null)
            {
                this.SmokeArea_One_TextBox.Text = this.dblSomkeArea_One.ToString();
            }
            //每平方米的排烟风量
            this.dblSmokeFlowEachArea_One = 60;
            if (this.SmokeFlowEachArea_One_TextBox != null)
            {
                this.SmokeFlowEachArea_One_TextBox.Text = this.dblSmokeFlowEachArea_One.ToString();
            }

            //建筑用途组合框
            if (this.BuildingUse_One_ComboBox != null)
            {
                // Column one starts on index 0, the office entry. Its index and name fields are
                // read from the box after selection, so after this block they hold 0 and that
                // entry's text.
                this.BuildingUse_One_ComboBox.ItemsSource = this.CurrentAsFourBuildingCategoryComboBoxList;
                this.BuildingUse_One_ComboBox.SelectedIndex = 0;
                this.intBuildingCategroySelctedIndex_One = this.BuildingUse_One_ComboBox.SelectedIndex;
                this.strBuildingCategroyName_One = this.BuildingUse_One_ComboBox.SelectedItem.ToString();
            }

            //默认设置喷淋系统
            this.currHasSpray_One = HasSpray.Spray;
            // The sprinkler mode field and its radio button are set together, so stored state and
            // screen agree. Checking the radio raises its Checked event.
            if (this.Spray_One_RadioBtn != null)
            {
                this.Spray_One_RadioBtn.IsChecked = true;
            }
            //默认设置喷淋系统
            this.Spray_One_RadioBtn.IsChecked = true;
            //层高
            this.dblBuildingHeight_One = 3.6;
            // Column one height presets fit together: storey height 3.6 = design clear height 2.2
            // + design smoke-layer thickness 1.4. dblSingle_DoubleBuildingHeight_One gets a copy
            // of the double at this moment. It will not follow later edits to
            // dblBuildingHeight_One unless other code reassigns it.
            this.dblSingle_DoubleBuildingHeight_One = this.dblBuildingHeight_One;
            if (this.BuildingHeight_One_TextBox != null)
            {
                this.BuildingHeight_One_TextBox.Text = this.dblBuildingHeight_One.ToString();
            }
            //最小清晰高度
            this.dblMinNoSmokeHeight_One = 1.96;
            // Minimum clear height 1.96 and minimum smoke-layer thickness 0.72 are fixed literals.
            // They are not recomputed from the 3.6 storey height here.
            if (this.MinNoSmokeHeight_One_TextBox != null)
            {
                this.MinNoSmokeHeight_One_TextBox.Text = this.dblMinNoSmokeHeight_One.ToString();
            }
            //最小烟气层厚度
            this.dblMinSmokeHeight_One = 0.72;
            if (this.MinSmokeHeight_One_TextBox != null)
            {
                this.MinSmokeHeight_One_TextBox.Text = this.dblMinSmokeHeight_One.ToString();
            }
            //设计清晰高度
            this.dblDesignNoSmokeHeight_One = 2.2;
            // The single-storey copy of the design clear height starts at 2.2. The single-storey
            // fuel-to-smoke height set below is also 2.2, which fits a fuel surface preset at 0
            // above the floor (0 + 2.2).
            this.dblSingleBuildingDesignNoSmokeHeight_One = this.dblDesignNoSmokeHeight_One;
            if (this.DesignNoSmokeHeight_One_TextBox != null)
            {
                this.DesignNoSmokeHeight_One_TextBox.Text = this.dblDesignNoSmokeHeight_One.ToString();
            }
            //设计烟气层厚度
            this.dblDesignSmokeHeight_One = 1.4;
            // 1.4 here is the same number the single-storey thickness field receives below. The
            // two are separate fields and must be changed together to stay equal.
            if (this.DesignSmokeHeight_One_TextBox != null)
            {
                this.DesignSmokeHeight_One_TextBox.Text = this.dblDesignSmokeHeight_One.ToString();
            }
            //高度差
            this.dblDeltaHeight_One = 0;
            //上层建筑高度
            this.dblTopLayerBuildingHeight_One = 0;
            //上层设计清晰高度
            this.dblTopLayerDesignNoSmokeHeight_One = 0;
            //火焰根部距离建筑最下沿的高度
            this.dblSingleBuildingFuelFaceToBottomHeight_One = 0;
            //火焰根部距离烟气最低沿的高度
            this.dblSingleBuildingFuelFaceToSmokeHeight_One = 2.2;
            //设计烟气层厚度
            this.dblSingleBuildingDesignSmokeHeight_One = 1.4;
            //根据防火规范规定只考虑火灾一层的情况
            this.isSingleBuilding_One = true;
            //最小烟气层厚度不一样
            if (this.currSmokeCategory == SmokeCategory.NaturalSmoke)
            {
                // Upper-storey minimum smoke thickness is 1 in the natural-smoke branch and 0.5
                // otherwise. The choice is made once from currSmokeCategory at construction.
                // Switching the system type later does not rerun it here.
                this.dblTopLayerMinSmokeHeight_One = 1;
            }
            else
            {
                this.dblTopLayerMinSmokeHeight_One = 0.5;
            }
            //火焰根部距离建筑最下沿的高度
            this.dblFuelFaceToBottomHeight_One = 0;

            //防排烟系统位置为3,4中的规范自然排烟口面积值
            this.dblCodeTableValue_One = 15000;
            // Code-table value 15000 is shown in a TextBlock, which the user cannot edit. The
            // working value is the field.
            if (this.CodeTableValue_One_TextBlock != null)
            {
                this.CodeTableValue_One_TextBlock.Text = this.dblCodeTableValue_One.ToString();
            }
            //排烟口窗洞系数
            this.dblSmokeOutletWindowCoefficient_One = 0.6;
            // The outlet window coefficient preset is 0.6 in every column from one to Seven, and
            // it is shown in an editable text box.
            if (this.OutletCoefficient_One_TextBox != null)
            {
                this.OutletCoefficient_One_TextBox.Text = this.dblSmokeOutletWindowCoefficient_One.ToString();
            }
            //默认使用规范不做排烟口计算
            this.intIsNatrualWindowCalculate_One = 0;
            // A value of 0 in intIsNatrualWindowCalculate_One pairs with the code-table radio
            // button. Each column repeats this pair of int and radio button, and the two must be
            // changed together to stay consistent.
            if (this.CodeNatrualWindow_One_RadioButton != null)
            {
                this.CodeNatrualWindow_One_RadioButton.IsChecked = true;
            }
            //第二栏
            //建筑用途组合框
            if (this.BuildingUse_ComboBox != null)
            {
                // Unlike column one, which starts at index 0, column two starts at index 1, the
                // hotel and restaurant entry. The index and name fields are read back from the
                // box.
                this.BuildingUse_ComboBox.ItemsSource = this.CurrentAsFourBuildingCategoryComboBoxList;
                //默认项是宾馆
                this.BuildingUse_ComboBox.SelectedIndex = 1;
                this.intBuildingCategroySelctedIndex_Two = this.BuildingUse_ComboBox.SelectedIndex;
                this.strBuildingCategroyName_Two = this.BuildingUse_ComboBox.SelectedItem.ToString();
            }

            //默认设置喷淋系统
            this.currHasSpray_Two = HasSpray.Spray;
            // This is the same sprinkler preset as column one, applied to the second column's enum
            // field and radio button.
            if (this.Spray_RadioBtn != null)
            {
                this.Spray_RadioBtn.IsChecked = true;
            }

            //默认设置喷淋系统
            this.Spray_RadioBtn.IsChecked = true;

            //防烟分区的面积值
            this.dblSmokeArea_Two = 500;
            // Second column compartment area 500, the same area preset as column one.
            if (this.SmokeArea_Two_TextBox != null)
            {
                this.SmokeArea_Two_TextBox.Text = this.dblSmokeArea_Two.ToString();
            }
            //层高
            this.dblBuildingHeight_Two = 13;
            // Storey height 13 is copied into dblSingle_DoubleBuildingHeight now. The copy does
            // not track later changes to dblBuildingHeight_Two by itself.
            this.dblSingle_DoubleBuildingHeight = this.dblBuildingHeight_Two;
            if (this.BuildingHeight_Two_TextBox != null)
            {
                this.BuildingHeight_Two_TextBox.Text = this.dblBuildingHeight_Two.ToString();
            }
            //最小清晰高度
            this.dblMinNoSmokeHeight_Two = 2.9;
            // Minimum clear height 2.9 equals the design clear height preset below, so the design
            // starts exactly at the minimum.
            if (this.MinNoSmokeHeight_Two_TextBox != null)
            {
                this.MinNoSmokeHeight_Two_TextBox.Text = this.dblMinNoSmokeHeight_Two.ToString();
            }
            //设计清晰高度
            this.dblDesignNoSmokeHeight_Two = 2.9;
            this.dblSingleBuildingDesignNoSmokeHeight = this.dblDesignNoSmokeHeight_Two;
            // Both boxes must exist for either to be filled. The design clear height 2.9 appears
            // in its own box and also as the fuel-surface-to-smoke height, since with the fuel
            // surface preset at 0 above the floor the two distances are equal.
            if (this.DesignNoSmokeHeight_Two_TextBox != null && this.FuelFaceToSmokeHeight_Two_TextBox != null)
            {
                this.DesignNoSmokeHeight_Two_TextBox.Text = this.dblDesignNoSmokeHeight_Two.ToString();
                this.FuelFaceToSmokeHeight_Two_TextBox.Text = this.dblDesignNoSmokeHeight_Two.ToString();
            }
            //设计烟气层厚度
            this.dblDesignSmokeHeight_Two = 10.1;
            // 10.1 = 13 − 2.9: storey height minus design clear height, so clear height plus
            // smoke-layer thickness fills the storey exactly.
            if (this.DesignSmokyHeight_Two_TextBox != null)
            {
                this.DesignSmokyHeight_Two_TextBox.Text = this.dblDesignSmokeHeight_Two.ToString();
            }

            //初始化防排烟系统第二栏数据参数
            //高度差
            this.dblDeltaHeight = 0;
            //上层建筑高度
            this.dblTopLayerBuildingHeight = 0;
            //上层设计清晰高度
            this.dblTopLayerDesignNoSmokeHeight = 0;
            //火焰根部距离建筑最下沿的高度
            this.dblSingleBuildingFuelFaceToBottomHeight = 0;
            //火焰根部距离烟气最低沿的高度
            this.dblSingleBuildingFuelFaceToSmokeHeight = 2.9;
            //设计烟气层厚度
            this.dblSingleBuildingDesignSmokeHeight = 10.1;
            //根据防火规范规定只考虑火灾一层的情况
            this.isSingleBuilding = true;
            //最小烟气层厚度不一样
            if (this.currSmokeCategory == SmokeCategory.NaturalSmoke)
            {
                // This is the same natural-versus-mechanical choice as column one (1 or 0.5),
                // decided once here for the second column.
                this.dblTopLayerMinSmokeHeight = 1;
            }
            else
            {
                this.dblTopLayerMinSmokeHeight = 0.5;
            }
            //火焰根部距离建筑最下沿的高度
            this.dblFuelFaceToBottomHeight = 0;

            //默认防排烟计算公式流入空间面积计算烟气量
            this.intFireCategorySelectedIndex_Two = 0;

            //初始化火灾持续时间，默认时间t为60S
            //火焰持续时间t分钟之内计算烟气量的火灾持续时间
            this.dblFireRiseTime_One = 60;
            //计算公式计算烟气量的火灾持续时间
            this.dblFireRiseTime_Two = 60;
            //火焰面积时间t分钟之内计算烟气量的火灾持续时间
            this.dblFireRiseTime_Three = 60;
            // Columns Four and Seven have no separate note, but they take the same 60 as the
            // others, so all seven fire growth durations start equal.
            this.dblFireRiseTime_Four = 60;
            //火焰高度查表火灾持续时间
            this.dblFireRiseTime_Five = 60;
            //中庭烟气保持清晰高度计算烟气量公式火灾持续时间
            this.dblFireRiseTime_Six = 60;
            this.dblFireRiseTime_Seven = 60;

            //第三栏初始化数据参数
            this.currSpillPlume = SpillPlume.AxisPlume;
            // The third column starts with SpillPlume.AxisPlume. The enum field is set first and
            // its radio button checked after, so the two agree.
            if (this.AxisPlume_RadioBtn != null)
            {
                this.AxisPlume_RadioBtn.IsChecked = true;
            }
            // Spill-plume geometry presets: fuel surface to balcony 7, balcony to smoke-layer
            // bottom 2.4, fire opening width 3, and distance from the opening to the balcony edge
            // 2. Each is stored and then mirrored into its text box.
            this.dblFuelFaceToBalconyHeight_Two = 7;
            if (this.FuelFaceToBalconyHeight_Two_TextBox != null)
            {
                this.FuelFaceToBalconyHeight_Two_TextBox.Text = this.dblFuelFaceToBalconyHeight_Two.ToString();
            }
            this.dblBalconyTopToSmokeDownHeight_Two = 2.4;
            if (this.BalconyTopToSmokeDownHeight_Two_TextBox != null)
            {
                this.BalconyTopToSmokeDownHeight_Two_TextBox.Text = this.dblBalconyTopToSmokeDownHeight_Two.ToString();
            }
            this.dblFireOpenWidth_Two = 3;
            if (this.FireOpenWidth_Two_TextBox != null)
            {
                this.FireOpenWidth_Two_TextBox.Text = this.dblFireOpenWidth_Two.ToString();
            }
            this.dblFromOpenToBalconyAsideWidth_Two = 2;
            if (this.FromOpenToBalconyAsideWidth_Two_TextBox != null)
            {
                this.FromOpenToBalconyAsideWidth_Two_TextBox.Text = this.dblFromOpenToBalconyAsideWidth_Two.ToString();
            }
            // Window presets: area 6.4, height 3.2, and 3 from the window top to the smoke-layer
            // bottom. The area is a literal and is not derived from the height here.
            this.dblWinDowArea_Two = 6.4;
            if (this.WinDowArea_Two_TextBox != null)
            {
                this.WinDowArea_Two_TextBox.Text = this.dblWinDowArea_Two.ToString();
            }
            this.dblWindowHeight_Two = 3.2;
            if (this.WindowHeight_Two_TextBox != null)
            {
                this.WindowHeight_Two_TextBox.Text = this.dblWindowHeight_Two.ToString();
            }
            this.dblWindowTopToSmokeBottomHeight_Two = 3;
            if (this.WindowTopToSmokeBottomHeight_Two_TextBox != null)
            {
                this.WindowTopToSmokeBottomHeight_Two_TextBox.Text = this.dblWindowTopToSmokeBottomHeight_Two.ToString();
            }
            //默认窗户的位置位于顶部
            this.currNatrualWindowPosition_Two = NatrualWindowPosition.Top;
            // The window position starts at Top, and TopWindow_RadioBtn is checked to match the
            // enum field.
            if (this.TopWindow_RadioBtn != null)
            {
                this.TopWindow_RadioBtn.IsChecked = true;
            }
            //如果用户单击的是规范规定自然进风口面积计算排烟口面积
            this.intIsNatrualWindowCalculate_Two = 0;
            // This is the same code-table mode pair (int 0 plus checked radio button) as column
            // one, for the second column.
            if (this.CodeNatrualWindow_Two_RadioButton != null)
            {
                this.CodeNatrualWindow_Two_RadioButton.IsChecked = true;
            }
            //排烟口窗洞系数
            this.dblSmokeOutletWindowCoefficient_Two = 0.6;
            // The fields that follow have no controls and are only set in fields. They are total
            // inlet area 40, a second 0.6 window coefficient, gravity 9.8, ambient temperature
            // 293.15 K (20 °C), natural-inlet distance 2.9, and outlet lower-edge height 1.3.
            if (this.OutletCoefficient_Two_TextBox != null)
            {
                this.OutletCoefficient_Two_TextBox.Text = this.dblSmokeOutletWindowCoefficient_Two.ToString();
            }
            //进风总面积
            this.dblInletTotalArea_Two = 40;
            //排烟窗洞口系数
            this.dblOutletCoefficient_Two = 0.6;
            //重力加速度
            this.dblConstantG_Two = 9.8;
            //自然进窗下沿到窗下沿的距离
            this.dblNatrualWindowDownSmokeHeight_Two = 2.9;
            //环境热力学温度
            this.dblEnvironmentTemp_Two = 293.15;
            //排烟口下沿到地面的距离
            this.dblOutletDownSmokeHeight_Two = 1.3;
            //第四栏初始化数据
            //层高
            this.dblBuildingHeight_Three = 3.2;
            // Column _Three: storey height 3.2. Its building index is preset to 0 here and set
            // again near the end of the constructor, when its combo box is filled and read back.
            if (this.BuildingHeight_Three_TextBox != null)
            {
                this.BuildingHeight_Three_TextBox.Text = this.dblBuildingHeight_Three.ToString();
            }
            //建筑的用途
            this.intBuildingCategroySelctedIndex_Three = 0;
            //规范规定的自然排烟口面积
            this.dblCodeTableValue_Three = 13000;
            // Code value 13000 and design value 15600 are separate literals. 15600 = 1.2 × 13000,
            // but nothing here computes one from the other, so editing one preset leaves the other
            // unchanged.
            if (this.CodeTableValue_Three_TextBlock != null)
            {
                this.CodeTableValue_Three_TextBlock.Text = this.dblCodeTableValue_Three.ToString();
            }
            //设计排烟口面积值
            this.dblDesignValue_Three = 15600;
            if (this.DesignValue_Three_TextBlock != null)
            {
                this.DesignValue_Three_TextBlock.Text = this.dblDesignValue_Three.ToString();
            }
            //规范规定的进风口面积
            this.dblNatrualWindowArea_Three = 4;
            // The code inlet area 4 is shown in a TextBlock, so it is read-only in the UI.
            if (this.NatrualWindowArea_Three_TextBlock != null)
            {
                this.NatrualWindowArea_Three_TextBlock.Text = this.dblNatrualWindowArea_Three.ToString();
            }
            //如果用户单击的是规范规定自然进风口面积计算排烟口面积
            this.intIsNatrualWindowCalculate_Three = 0;
            // This is the same code-table mode pair for column _Three.
            if (this.CodeNatrualWindow_Three_RadioButton != null)
            {
                this.CodeNatrualWindow_Three_RadioButton.IsChecked = true;
            }
            //排烟口窗洞口面积系数
            this.dblSmokeOutletWindowCoefficient_Three = 0.6;
            if (this.OutletCoefficient_Three_TextBox != null)
            {
                this.OutletCoefficient_Three_TextBox.Text = this.dblSmokeOutletWindowCoefficient_Three.ToString();
            }

            //第五栏初始化默认值

            //防烟分区面积值
            this.dblSmokeArea_Four = 120;
            // Column _Four: compartment area 120, storey height 3.2 and exhaust per unit area 60.
            // Each is stored and then shown in an editable text box.
            if (this.SmokeArea_Four_TextBox != null)
            {
                this.SmokeArea_Four_TextBox.Text = this.dblSmokeArea_Four.ToString();
            }

            //层高
            this.dblBuildingHeight_Four = 3.2;
            if (this.BuildingHeight_Four_TextBox != null)
            {
                this.BuildingHeight_Four_TextBox.Text = this.dblBuildingHeight_Four.ToString();
            }
            //每平米排烟量
            this.dblSmokeFlowEachArea_Four = 60;
            if (this.SmokeFlowEachArea_Four_TextBox != null)
            {
                this.SmokeFlowEachArea_Four_TextBox.Text = this.dblSmokeFlowEachArea_Four.ToString();
            }
            //建筑物自然排烟口面积规范值
            this.dblCodeTableValue_Four = 13000;
            // The code value and the system-computed value both start at 13000, and the design
            // value starts at 15600. As in column _Three, 15600 = 1.2 × 13000 is written as a
            // literal.
            if (this.CodeTableValue_Four_TextBlock != null)
            {
                this.CodeTableValue_Four_TextBlock.Text = this.dblCodeTableValue_Four.ToString();
            }
            //防排烟系统计算出来的排烟口面积
            this.dblSystemValue_Four = 13000;
            if(this.SystemValue_Four_TextBlock != null)
            {
                this.SystemValue_Four_TextBlock.Text = this.dblSystemValue_Four.ToString();
            }
            //中庭排烟口面积最终取值
            this.dblDesignValue_Four = 15600;
            if(this.DesignValue_Four_TextBlock != null)
            {
                this.DesignValue_Four_TextBlock.Text = this.dblDesignValue_Four.ToString();
            }
            //规范规定的进风口面积
            this.dblNatrualWindowArea_Four = 2.4;
            // Inlet area 2.4 is a literal preset, shown read-only in a TextBlock like column
            // _Three's 4.
            if(this.NatrualWindowArea_Four_TextBlock != null)
            {
                this.NatrualWindowArea_Four_TextBlock.Text = this.dblNatrualWindowArea_Four.ToString();
            }
            //如果用户单击的是规范规定自然进风口面积计算排烟口面积
            this.intIsNatrualWindowCalculate_Four = 0;
            if (this.CodeNatrualWindow_Four_RadioButton != null)
            {
                this.CodeNatrualWindow_Four_RadioButton.IsChecked = true;
            }
            // 排烟口窗洞口面积系数
            this.dblSmokeOutletWindowCoefficient_Four = 0.6;
            if (this.OutletCoefficient_Four_TextBox != null)
            {
                this.OutletCoefficient_Four_TextBox.Text = this.dblSmokeOutletWindowCoefficient_Four.ToString();
            }

            //初始化第六栏参数或者其他参数
            //顶棚喷头开启前建筑物四周最大烟气流量
            this.dblAroundMaxSmokeFlow_Five = 50000;
            // Column _Five: a peak perimeter smoke flow of 50000 and a natural exhaust speed of
            // 0.5, both shown in editable text boxes.
            if (this.AroundMaxSmokeFlow_Five_TextBox != null)
            {
                this.AroundMaxSmokeFlow_Five_TextBox.Text = this.dblAroundMaxSmokeFlow_Five.ToString();
            }

            //顶棚喷头开启后继续稳定排烟量的自然排烟烟流速
            this.dblNatrualMaxSmokeSpeed_Five = 0.5;
            if (this.NatrualMaxSmokeSpeed_Five_TextBox != null)
            {
                this.NatrualMaxSmokeSpeed_Five_TextBox.Text = this.dblNatrualMaxSmokeSpeed_Five.ToString();
            }

            //层高
            this.dblBuildingHeight_Five = 13;
            // Height 13 is copied into the single/double height field at this moment. It does not
            // track later height edits by itself.
            this.dblSingle_DoubleBuildingHeight_Five = this.dblBuildingHeight_Five;
            if (this.BuildingHeight_Five_TextBox != null)
            {
                this.BuildingHeight_Five_TextBox.Text = this.dblBuildingHeight_Five.ToString();
            }
            //最小清晰高度
            this.dblMinNoSmokeHeight_Five = 2.9;
            // Minimum clear height 2.9 and minimum smoke thickness 2.6 are fixed literals. They
            // are not derived from the 13 storey height.
            if (this.MinNoSmokeHeight_Five_TextBox != null)
            {
                this.MinNoSmokeHeight_Five_TextBox.Text = this.dblMinNoSmokeHeight_Five.ToString();
            }
            //最小烟气层厚度
            this.dblMinSmokeHeight_Five = 2.6;
            if (this.MinSmokeHeight_Five_TextBox != null)
            {
                this.MinSmokeHeight_Five_TextBox.Text = this.dblMinSmokeHeight_Five.ToString();
            }
            //设计清晰高度
            this.dblDesignNoSmokeHeight_Five = 2.9;
            // Design clear height 2.9 + design smoke thickness 10.1 = storey height 13. The
            // single-storey fields below repeat 2.9 and 10.1 as separate copies.
            this.dblSingleBuildingDesignNoSmokeHeight_Five = this.dblDesignNoSmokeHeight_Five;
            if (this.DesignNoSmokeHeight_Five_TextBox != null)
            {
                this.DesignNoSmokeHeight_Five_TextBox.Text = this.dblDesignNoSmokeHeight_Five.ToString();
            }
            //设计烟气层厚度
            this.dblDesignSmokeHeight_Five = 10.1;
            if (this.DesignSmokeHeight_Five_TextBox != null)
            {
                this.DesignSmokeHeight_Five_TextBox.Text = this.dblDesignSmokeHeight_Five.ToString();
            }

            //高度差
            this.dblDeltaHeight_Five = 0;
            //上层建筑高度
            this.dblTopLayerBuildingHeight_Five = 0;
            //上层设计清晰高度
            this.dblTopLayerDesignNoSmokeHeight_Five = 0;
            //火焰根部距离建筑最下沿的高度
            this.dblSingleBuildingFuelFaceToBottomHeight_Five = 0;
            //火焰根部距离烟气最低沿的高度
            this.dblSingleBuildingFuelFaceToSmokeHeight_Five = 2.9;
            //设计烟气层厚度
            this.dblSingleBuildingDesignSmokeHeight_Five = 10.1;
            //根据防火规范规定只考虑火灾一层的情况
            this.isSingleBuilding_Five = true;
            //最小烟气层厚度不一样
            if (this.currSmokeCategory == SmokeCategory.NaturalSmoke)
            {
                // This is the same once-only natural (1) versus mechanical (0.5) choice for column
                // _Five.
                this.dblTopLayerMinSmokeHeight_Five = 1;
            }
            else
            {
                this.dblTopLayerMinSmokeHeight_Five = 0.5;
            }
            //火焰根部距离建筑最下沿的高度
            this.dblFuelFaceToBottomHeight_Five = 0;

            //第二公式值
            this.dblFormuleValue_Five = 100000;
            // Formula value 100000 and code value 107000 are independent literals. The design
            // value 128400 = 1.2 × 107000 is also set as a literal.
            if (this.FormuleValue_Five_TextBlock != null)
            {
                this.FormuleValue_Five_TextBlock.Text = this.dblFormuleValue_Five.ToString();
            }
            //补风条件下规范规定的自然排烟口面积
            this.dblCodeTableValue_Five = 107000;
            if (this.CodeTableValue_Five_TextBlock != null)
            {
                this.CodeTableValue_Five_TextBlock.Text = this.dblCodeTableValue_Five.ToString();
            }
            //防排烟系统计算出来的排烟口面积
            this.dblSystemValue_Five = 107000;
            if (this.SystemValue_Five_TextBlock != null)
            {
                this.SystemValue_Five_TextBlock.Text = this.dblSystemValue_Five.ToString();
            }
            //设计值
            this.dblDesignValue_Five = 128400;
            if (this.DesignValue_Five_TextBlock != null)
            {
                this.DesignValue_Five_TextBlock.Text = this.dblDesignValue_Five.ToString();
            }
            //进风口面积
            this.dblNatrualWindowArea_Five = 59.44;
            // Inlet area 59.44 is a literal. It is not computed from the area, flow or height
            // presets in this constructor.
            if (this.NatrualWindowArea_Five_TextBlock != null)
            {
                this.NatrualWindowArea_Five_TextBlock.Text = this.dblNatrualWindowArea_Five.ToString();
            }
            //代表用户是用规范的自然进风口计算排烟系统自然排烟口面积默认情况下为0
            this.intIsNatrualWindowCalculate_Five = 0;
            // This is the code-table mode pair for column _Five.
            if (this.CodeNatrualWindow_Five_RadioButton != null)
            {
                this.CodeNatrualWindow_Five_RadioButton.IsChecked = true;
            }
            //排烟口窗洞口面积系数
            this.dblSmokeOutletWindowCoefficient_Five = 0.6;
            if (this.OutletCoefficient_Five_TextBox != null)
            {
                this.OutletCoefficient_Five_TextBox.Text = this.dblSmokeOutletWindowCoefficient_Five.ToString();
            }
            //根据防火规范规定只考虑火灾一层的情况
            this.isSingleBuilding_Five = true;

            //顶棚喷头开启后继续稳定排烟量的自然排烟烟流速
            this.dblNatrualMaxSmokeSpeed_Six = 0.4;
            // Column _Six: exhaust speed 0.4, compared with 0.5 in column _Five. Its text box is
            // named NatrualSmokeMaxSpeed_Six_TextBox, with a different word order from the field,
            // so lookups by name must use that spelling.
            if (this.NatrualSmokeMaxSpeed_Six_TextBox != null)
            {
                this.NatrualSmokeMaxSpeed_Six_TextBox.Text = this.dblNatrualMaxSmokeSpeed_Six.ToString();
            }

            //层高
            this.dblBuildingHeight_Six = 13;
            // As in column _Five, height 13 is copied now, and clear height 2.9 + smoke thickness
            // 10.1 adds up to it.
            this.dblSingle_DoubleBuildingHeight_Six = this.dblBuildingHeight_Six;
            if (this.BuildingHeight_Six_TextBox != null)
            {
                this.BuildingHeight_Six_TextBox.Text = this.dblBuildingHeight_Six.ToString();
            }
            //最小清晰高度
            this.dblMinNoSmokeHeight_Six = 2.9;
            if (this.MinNoSmokeHeight_Six_TextBox != null)
            {
                this.MinNoSmokeHeight_Six_TextBox.Text = this.dblMinNoSmokeHeight_Six.ToString();
            }
            //最小烟气层厚度
            this.dblMinSmokeHeight_Six = 2.6;
            if (this.MinSmokeHeight_Six_TextBox != null)
            {
                this.MinSmokeHeight_Six_TextBox.Text = this.dblMinSmokeHeight_Six.ToString();
            }
            //设计清晰高度
            this.dblDesignNoSmokeHeight_Six = 2.9;
            this.dblSingleBuildingDesignNoSmokeHeight_Six = this.dblDesignNoSmokeHeight_Six;
            if (this.DesignNoSmokeHeight_Six_TextBox != null)
            {
                this.DesignNoSmokeHeight_Six_TextBox.Text = this.dblDesignNoSmokeHeight_Six.ToString();
            }
            //设计烟气层厚度
            this.dblDesignSmokeHeight_Six = 10.1;
            if (this.DesignSmokeHeight_Six_TextBox != null)
            {
                this.DesignSmokeHeight_Six_TextBox.Text = this.dblDesignSmokeHeight_Six.ToString();
            }

            //高度差
            this.dblDeltaHeight_Six = 0;
            //上层建筑高度
            this.dblTopLayerBuildingHeight_Six = 0;
            //上层设计清晰高度
            this.dblTopLayerDesignNoSmokeHeight_Six = 0;
            //火焰根部距离建筑最下沿的高度
            this.dblSingleBuildingFuelFaceToBottomHeight_Six = 0;
            //火焰根部距离烟气最低沿的高度
            this.dblSingleBuildingFuelFaceToSmokeHeight_Six = 2.9;
            //设计烟气层厚度
            this.dblSingleBuildingDesignSmokeHeight_Six = 10.1;
            //根据防火规范规定只考虑火灾一层的情况
            this.isSingleBuilding_Six = true;
            //最小烟气层厚度不一样
            if (this.currSmokeCategory == SmokeCategory.NaturalSmoke)
            {
                // This is the same once-only natural versus mechanical choice for column _Six.
                this.dblTopLayerMinSmokeHeight_Six = 1;
            }
            else
            {
                this.dblTopLayerMinSmokeHeight_Six = 0.5;
            }
            //火焰根部距离建筑最下沿的高度
            this.dblFuelFaceToBottomHeight_Six = 0;


            //补风条件下规范规定的自然排烟口面积
            this.dblCodeTableValue_Six = 40000;
            // Code value 40000, design value 48000 (1.2 × 40000) and inlet area 27.78 are all
            // literals, shown read-only in text blocks.
            if (this.CodeTableValue_Six_TextBlock != null)
            {
                this.CodeTableValue_Six_TextBlock.Text = this.dblCodeTableValue_Six.ToString();
            }
            //设计值
            this.dblDesignValue_Six = 48000;
            if (this.DesignValue_Six_TextBlock != null)
            {
                this.DesignValue_Six_TextBlock.Text = this.dblDesignValue_Six.ToString();
            }
            //进风口面积
            this.dblNatrualWindowArea_Six = 27.78;
            if (this.NatrualWindowArea_Six_TextBlock != null)
            {
                this.NatrualWindowArea_Six_TextBlock.Text = this.dblNatrualWindowArea_Six.ToString();
            }
            //代表用户是用规范的自然进风口计算排烟系统自然排烟口面积默认情况下为0
            this.intIsNatrualWindowCalculate_Six = 0;
            if (this.CodeNatrualWindow_Six_RadioButton != null)
            {
                this.CodeNatrualWindow_Six_RadioButton.IsChecked = true;
            }
            //排烟口窗洞口面积系数
            this.dblSmokeOutletWindowCoefficient_Six = 0.6;
            if (this.OutletCoefficient_Six_TextBox != null)
            {
                this.OutletCoefficient_Six_TextBox.Text = this.dblSmokeOutletWindowCoefficient_Six.ToString();
            }
            // Column _Three's box is filled, set to index 0 and then disabled. The user sees the
            // office entry but cannot change it. The index and name fields are taken from the box
            // after selection, replacing the 0 preset assigned earlier.
            if (this.BuildingUse_Three_ComboBox != null)
            {
                this.BuildingUse_Three_ComboBox.ItemsSource = this.CurrentAsFourBuildingCategoryComboBoxList;
                this.BuildingUse_Three_ComboBox.SelectedIndex = 0;
                this.intBuildingCategroySelctedIndex_Three = this.BuildingUse_Three_ComboBox.SelectedIndex;
                this.strBuildingCategroyName_Three = this.BuildingUse_Three_ComboBox.SelectedItem.ToString();
                this.BuildingUse_Three_ComboBox.IsEnabled = false;
            }
            // Column _Four follows the same pattern: office entry at index 0, fields read back,
            // box disabled.
            if (this.BuildingUse_Four_ComboBox != null)
            {
                this.BuildingUse_Four_ComboBox.ItemsSource = this.CurrentAsFourBuildingCategoryComboBoxList;
                this.BuildingUse_Four_ComboBox.SelectedIndex = 0;
                this.intBuildingCategroySelctedIndex_Four = this.BuildingUse_Four_ComboBox.SelectedIndex;
                this.strBuildingCategroyName_Four = this.BuildingUse_Four_ComboBox.SelectedItem.ToString();
                this.BuildingUse_Four_ComboBox.IsEnabled = false;
            }
            // Columns _Five and _Six start on index 1, the hotel and restaurant entry, and stay
            // enabled, so the user can change them.
            if (this.BuildingUse_Five_ComboBox != null)
            {
                this.BuildingUse_Five_ComboBox.ItemsSource = this.CurrentAsFourBuildingCategoryComboBoxList;
                this.BuildingUse_Five_ComboBox.SelectedIndex = 1;
                this.intBuildingCategroySelctedIndex_Five = this.BuildingUse_Five_ComboBox.SelectedIndex;
                this.strBuildingCategroyName_Five = this.BuildingUse_Five_ComboBox.SelectedItem.ToString();
            }
            if (this.BuildingUse_Six_ComboBox != null)
            {
                this.BuildingUse_Six_ComboBox.ItemsSource = this.CurrentAsFourBuildingCategoryComboBoxList;
                this.BuildingUse_Six_ComboBox.SelectedIndex = 1;
                this.intBuildingCategroySelctedIndex_Six = this.BuildingUse_Six_ComboBox.SelectedIndex;
                this.strBuildingCategroyName_Six = this.BuildingUse_Six_ComboBox.SelectedItem.ToString();
            }
            if (this.BuildingUse_Seven_ComboBox != null)
            {
                // Column _Seven is fixed to index 4, the last entry of the five-item list, and
                // then disabled. Its fields hold 4 and that entry's text.
                this.BuildingUse_Seven_ComboBox.ItemsSource = this.CurrentAsFourBuildingCategoryComboBoxList;
                this.BuildingUse_Seven_ComboBox.SelectedIndex = 4;
                this.intBuildingCategroySelctedIndex_Seven = this.BuildingUse_Seven_ComboBox.SelectedIndex;
                this.strBuildingCategroyName_Seven = this.BuildingUse_Seven_ComboBox.SelectedItem.ToString();
                this.BuildingUse_Seven_ComboBox.IsEnabled = false;
            }
            //最小防烟分区面积
            this.dblSmokeArea_Seven = 2000;
            // Column _Seven: minimum compartment area 2000, storey height 3.5 and design clear
            // height 2.2.
            if (this.SmokeArea_Seven_TextBox != null)
            {
                this.SmokeArea_Seven_TextBox.Text = this.dblSmokeArea_Seven.ToString();
            }
            //层高
            this.dblBuildingHeight_Seven = 3.5;
            if (this.BuildingHeight_Seven_TextBox != null)
            {
                this.BuildingHeight_Seven_TextBox.Text = this.dblBuildingHeight_Seven.ToString();
            }
            //设计清晰高度
            this.dblDesignNoSmokeHeight_Seven = 2.2;
            if (this.DesignNoSmokeHeight_Seven_TextBox != null)
            {
                this.DesignNoSmokeHeight_Seven_TextBox.Text = this.dblDesignNoSmokeHeight_Seven.ToString(); 
            }

            //初始化其他参数
            //如果用户单击的是规范规定自然进风口面积计算排烟口面积
            this.intIsNatrualWindowCalculate_Seven = 0;
            // This is the code-table mode pair for column _Seven, which completes the same pattern
            // in all seven columns.
            if (this.CodeNatrualWindow_Seven_RadioButton != null)
            {
                this.CodeNatrualWindow_Seven_RadioButton.IsChecked = true;
            }
            //排烟口窗洞口面积系数
            this.dblSmokeOutletWindowCoefficient_Seven = 0.6;
            if (this.OutletCoefficient_Seven_TextBox != null)
            {
                this.OutletCoefficient_Seven_TextBox.Text = this.dblSmokeOutletWindowCoefficient_Seven.ToString();
            }

            {
                //初始化条文内容
                if (this.BuildingCodeSmoke_RichTextBox != null)
                {
                    // The braces around this block only group statements and declare no locals.
                    // strOneList[0] and strOneList[1] fill the two code-text boxes through
                    // SetRichTextBoxText, each write being skipped when its box is null.
                    SetRichTextBoxText(this.BuildingCodeSmoke_RichTextBox, this.strOneList[0]);
                }

                if (this.SmokeCodeSmoke_RichTextBox != null)
                {
                    SetRichTextBoxText(this.SmokeCodeSmoke_RichTextBox, this.strOneList[1]);
                }

                //初始化广告窗口
                switch (intSmokeADBackGroundList[0])
                {
                    // A background code from 0 to 12 picks a fixed brush. For example, code 9
                    // selects LightBlue and code 0 selects White. A code outside 0 to 12 matches
                    // no case, so the first ad box keeps its XAML background.
                    case 0:
                        this.SmokeAD1_RichTextBox.Background = Brushes.White;
                        break;
                    case 1:
                        this.SmokeAD1_RichTextBox.Background = Brushes.AliceBlue;
                        break;
                    case 2:
                        this.SmokeAD1_RichTextBox.Background = Brushes.AntiqueWhite;
                        break;
                    case 3:
                        this.SmokeAD1_RichTextBox.Background = Brushes.Azure;
                        break;
                    case 4:
                        this.SmokeAD1_RichTextBox.Background = Brushes.Bisque;
                        break;
                    case 5:
                        this.SmokeAD1_RichTextBox.Background = Brushes.Black;
                        break;
                    case 6:
                        this.SmokeAD1_RichTextBox.Background = Brushes.DarkKhaki;
                        break;
                    case 7:
                        this.SmokeAD1_RichTextBox.Background = Brushes.Lavender;
                        break;
                    case 8:
                        this.SmokeAD1_RichTextBox.Background = Brushes.LavenderBlush;
                        break;
                    case 9:
                        this.SmokeAD1_RichTextBox.Background = Brushes.LightBlue;
                        break;
                    case 10:
                        this.SmokeAD1_RichTextBox.Background = Brushes.LightGreen;
                        break;
                    case 11:
                        this.SmokeAD1_RichTextBox.Background = Brushes.LightSkyBlue;
                        break;
                    case 12:
                        this.SmokeAD1_RichTextBox.Background = Brushes.Green;
                        break;
                }

                // A foreground code from 0 to 7 picks the text brush. For example, 1 gives Red and
                // 7 gives White. Any other code leaves the foreground unchanged.
                switch (intSmokeADForeGroundList[0])
                {
                    case 0:
                        this.SmokeAD1_RichTextBox.Foreground = Brushes.Black;
                        break;
                    case 1:
                        this.SmokeAD1_RichTextBox.Foreground = Brushes.Red;
                        break;
                    case 2:
                        this.SmokeAD1_RichTextBox.Foreground = Brushes.Yellow;
                        break;
                    case 3:
                        this.SmokeAD1_RichTextBox.Foreground = Brushes.Green;
                        break;
                    case 4:
                        this.SmokeAD1_RichTextBox.Foreground = Brushes.Cyan;
                        break;
                    case 5:
                        this.SmokeAD1_RichTextBox.Foreground = Brushes.Blue;
                        break;
                    case 6:
                        this.SmokeAD1_RichTextBox.Foreground = Brushes.Magenta;
                        break;
                    case 7:
                        this.SmokeAD1_RichTextBox.Foreground = Brushes.White;
                        break;
                }

                // Each case assigns the same number as its code, so only 13, 14, 15 or 16 take
                // effect. A code of 12 or 20 would leave the XAML font size in place.
                switch (intSmokeADFontSizeList[0])
                {
                    case 13:
                        this.SmokeAD1_RichTextBox.FontSize = 13;
                        break;
                    case 14:
                        this.SmokeAD1_RichTextBox.FontSize = 14;
                        break;
                    case 15:
                        this.SmokeAD1_RichTextBox.FontSize = 15;
                        break;
                    case 16:
                        this.SmokeAD1_RichTextBox.FontSize = 16;
                        break;
                }

                // The second ad box uses index 1 of each style list with the same code tables as
                // the first. The style lists therefore need at least two entries at this point,
                // and three by the third box.
                switch (intSmokeADBackGroundList[1])
                {
                    case 0:
                        this.SmokeAD2_RichTextBox.Background = Brushes.White;
                        break;
                    case 1:
                        this.SmokeAD2_RichTextBox.Background = Brushes.AliceBlue;
                        break;
                    case 2:
                        this.SmokeAD2_RichTextBox.Background = Brushes.AntiqueWhite;
                        break;
                    case 3:
                        this.SmokeAD2_RichTextBox.Background = Brushes.Azure;
                        break;
                    case 4:
                        this.SmokeAD2_RichTextBox.Background = Brushes.Bisque;
                        break;
                    case 5:
                        this.SmokeAD2_RichTextBox.Background = Brushes.Black;
                        break;
                    case 6:
                        this.SmokeAD2_RichTextBox.Background = Brushes.DarkKhaki;
                        break;
                    case 7:
                        this.SmokeAD2_RichTextBox.Background = Brushes.Lavender;
                        break;
                    case 8:
                        this.SmokeAD2_RichTextBox.Background = Brushes.LavenderBlush;
                        break;
                    case 9:
                        this.SmokeAD2_RichTextBox.Background = Brushes.LightBlue;
                        break;
                    case 10:
                        this.SmokeAD2_RichTextBox.Background = Brushes.LightGreen;
                        break;
                    case 11:
                        this.SmokeAD2_RichTextBox.Background = Brushes.LightSkyBlue;
                        break;
                    case 12:
                        this.SmokeAD2_RichTextBox.Background = Brushes.Green;
                        break;
                }

                // This uses the same 0 to 7 foreground table as the first box, for the second box.
                switch (intSmokeADForeGroundList[1])
                {
                    case 0:
                        this.SmokeAD2_RichTextBox.Foreground = Brushes.Black;
                        break;
                    case 1:
                        this.SmokeAD2_RichTextBox.Foreground = Brushes.Red;
                        break;
                    case 2:
                        this.SmokeAD2_RichTextBox.Foreground = Brushes.Yellow;
                        break;
                    case 3:
                        this.SmokeAD2_RichTextBox.Foreground = Brushes.Green;
                        break;
                    case 4:
                        this.SmokeAD2_RichTextBox.Foreground = Brushes.Cyan;
                        break;
                    case 5:
                        this.SmokeAD2_RichTextBox.Foreground = Brushes.Blue;
                        break;
                    case 6:
                        this.SmokeAD2_RichTextBox.Foreground = Brushes.Magenta;
                        break;
                    case 7:
                        this.SmokeAD2_RichTextBox.Foreground = Brushes.White;
                        break;
                }

                // This uses the same 13 to 16 font-size rule, for the second box.
                switch (intSmokeADFontSizeList[1])
                {
                    case 13:
                        this.SmokeAD2_RichTextBox.FontSize = 13;
                        break;
                    case 14:
                        this.SmokeAD2_RichTextBox.FontSize = 14;
                        break;
                    case 15:
                        this.SmokeAD2_RichTextBox.FontSize = 15;
                        break;
                    case 16:
                        this.SmokeAD2_RichTextBox.FontSize = 16;
                        break;
                }

                // The third ad box reads index 2 of the background list, the highest index read
                // from any style list.
                switch (intSmokeADBackGroundList[2])
                {
                    case 0:
                        this.SmokeAD3_RichTextBox.Background = Brushes.White;
                        break;
                    case 1:
                        this.SmokeAD3_RichTextBox.Background = Brushes.AliceBlue;
                        break;
                    case 2:
                        this.SmokeAD3_RichTextBox.Background = Brushes.AntiqueWhite;
                        break;
                    case 3:
                        this.SmokeAD3_RichTextBox.Background = Brushes.Azure;
                        break;
                    case 4:
                        this.SmokeAD3_RichTextBox.Background = Brushes.Bisque;
                        break;
                    case 5:
                        this.SmokeAD3_RichTextBox.Background = Brushes.Black;
                        break;
                    case 6:
                        this.SmokeAD3_RichTextBox.Background = Brushes.DarkKhaki;
                        break;
                    case 7:
                        this.SmokeAD3_RichTextBox.Background = Brushes.Lavender;
                        break;
                    case 8:
                        this.SmokeAD3_RichTextBox.Background = Brushes.LavenderBlush;
                        break;
                    case 9:
                        this.SmokeAD3_RichTextBox.Background = Brushes.LightBlue;
                        break;
                    case 10:
                        this.SmokeAD3_RichTextBox.Background = Brushes.LightGreen;
                        break;
                    case 11:
                        this.SmokeAD3_RichTextBox.Background = Brushes.LightSkyBlue;
                        break;
                    case 12:
                        this.SmokeAD3_RichTextBox.Background = Brushes.Green;
                        break;
                }

                // This uses the same foreground table, read at index 2.
                switch (intSmokeADForeGroundList[2])
                {
                    case 0:
                        this.SmokeAD3_RichTextBox.Foreground = Brushes.Black;
                        break;
                    case 1:
                        this.SmokeAD3_RichTextBox.Foreground = Brushes.Red;
                        break;
                    case 2:
                        this.SmokeAD3_RichTextBox.Foreground = Brushes.Yellow;
                        break;
                    case 3:
                        this.SmokeAD3_RichTextBox.Foreground = Brushes.Green;
                        break;
                    case 4:
                        this.SmokeAD3_RichTextBox.Foreground = Brushes.Cyan;
                        break;
                    case 5:
                        this.SmokeAD3_RichTextBox.Foreground = Brushes.Blue;
                        break;
                    case 6:
                        this.SmokeAD3_RichTextBox.Foreground = Brushes.Magenta;
                        break;
                    case 7:
                        this.SmokeAD3_RichTextBox.Foreground = Brushes.White;
                        break;
                }

                // This uses the same font-size rule, read at index 2.
                switch (intSmokeADFontSizeList[2])
                {
                    case 13:
                        this.SmokeAD3_RichTextBox.FontSize = 13;
                        break;
                    case 14:
                        this.SmokeAD3_RichTextBox.FontSize = 14;
                        break;
                    case 15:
                        this.SmokeAD3_RichTextBox.FontSize = 15;
                        break;
                    case 16:
                        this.SmokeAD3_RichTextBox.FontSize = 16;
                        break;
                }

                // The ad texts are written after all three boxes are styled, from strSmokeADList
                // indexes 0 to 2. Each write is skipped when its box is null.
                if (this.SmokeAD1_RichTextBox != null)
                {
                    SetRichTextBoxText(this.SmokeAD1_RichTextBox, this.strSmokeADList[0]);
                }

                if (this.SmokeAD2_RichTextBox != null)
                {
                    SetRichTextBoxText(this.SmokeAD2_RichTextBox, this.strSmokeADList[1]);
                }

                if (this.SmokeAD3_RichTextBox != null)
                {
                    SetRichTextBoxText(this.SmokeAD3_RichTextBox, this.strSmokeADList[2]);
                }
            }
        }
    }
}
