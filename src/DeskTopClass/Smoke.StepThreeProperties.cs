/*
 * Holds the step-three values of the Smoke control as plain stored state. Each private field is
 * paired with a public property whose getter returns the field and whose setter overwrites it,
 * with no checks, conversion or change notification. The values fall into three groups, marked by
 * the suffixes _Two, _Three and _Four and by the regions, and other code in the partial class
 * reads and writes them by name. Until something sets them, doubles and ints read 0, the bool
 * reads false, the strings read null, and currHasSpray_Three holds the default value of HasSpray.
 * Nothing runs when a value is set, so writes may come in any order, and each value stays as last
 * written until it is overwritten.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace RALTERIX.DeskTopClass
{
    /// <summary>
    /// Smoke.xaml 的交互逻辑
    /// </summary>
    public partial class Smoke : UserControl
    {
        // 以下属性的存储字段
        private double _dblSmokeVelocityCodeTableValue_Two, _dblNatrualWindowArea_Two, _dblInletTotalArea_Two, _dblOutletCoefficient_Two, _dblNatrualWindowDownSmokeHeight_Two, _dblOneOutletMaxFlow_Two_1, _dblOneOutletMaxFlow_Two_05,
            _dblSpillPlumeTemp_Two, _dblOutletDownSmokeHeight_Two, _dblAirInletTotalArea_Two, _dblSmokeOutletWindowCoefficient_Two, _dblNatrualDownSmokyHeight_Two, _dblSmokeOutletTotalArea_Two, _dblSpillPlumeDeltaTemp_Natrual_Two, _dblBuildingHeight_Three,
            _dblMinNoSmokeHeight_Three, _dblMinSmokeHeight_Three, _dblDesignNoSmokeHeight_Three, _dblDesignSmokeHeight_Three, _dblDesignValue_Three, _dblHeatFreedRateValue_Three, _dblFireRiseCoefficient_Three, _dblFireRiseTime_Three,
            _dblHeatFreedRateCalculateValue_Three, _dblHeatFreedRateCodeTableValue_Three, _dblOutletDownSmokeHeight_Three, _dblOneOutletMaxFlow_Three_1, _dblOneOutletMaxFlow_Three_05, _dblMinDistanceTwoOutlet_Three, _dblFireLimitHeight_Three, _dblHeatFreedRateConvection_Three,
            _dblAxisSpillPlumeFlow_Three, _dblSpillPlumeDeltaTemp_Three, _dblAirInletTotalArea_Three, _dblSmokeOutletWindowCoefficient_Three, _dblNatrualDownSmokyHeight_Three, _dblSmokeOutletTotalArea_Three, _dblSpillPlumeDeltaTemp_Natrual_Three, _dblSmokeArea_Four,
            _dblBuildingHeight_Four, _dblMinNoSmokeHeight_Four, _dblMinSmokeHeight_Four, _dblDesignNoSmokeHeight_Four, _dblDesignSmokeHeight_Four, _dblSmokeFlowEachArea_Four, _dblFormuleValue_Four, _dblCodeTableValue_Four,
            _dblSystemValue_Four, _dblDesignValue_Four, _dblNatrualWindowArea_Four;
        /// <summary>
        /// Selection indexes and the _intIsNatrualWindowCalculate flags are ints with no range
        /// check, so a negative or out-of-range number set through the properties is stored as
        /// given. The code that reads them decides what particular values mean.
        /// </summary>
        private int _intIsNatrualWindowCalculate_Two, _intBuildingCategroySelctedIndex_Three, _intFireCategorySelectedIndex_Three, _intIsNatrualWindowCalculate_Three;
        /// <summary>
        /// Starts false, so isCalculateHeatFreedRate_Three reports false until a caller sets it.
        /// </summary>
        private bool _isCalculateHeatFreedRate_Three;
        /// <summary>
        /// These names are stored next to the selection indexes, but nothing here keeps a name
        /// matched to its index. A caller that changes a selection must set both, and both start
        /// null.
        /// </summary>
        private string _strBuildingCategroyName_Three, _strFireCategoryName_Three;
        /// <summary>
        /// Holds a HasSpray value for the third group and holds the type's default before any
        /// assignment.
        /// </summary>
        private HasSpray _currHasSpray_Three;
        #region 公共变量
        #region 第二类 公共变量
        /// <summary>
        /// Second-group values. Each getter returns its backing field unchanged, so a read gives
        /// back exactly the double last stored, including negatives, NaN or infinities.
        /// </summary>
        public double dblSmokeVelocityCodeTableValue_Two { get { return _dblSmokeVelocityCodeTableValue_Two; } set { _dblSmokeVelocityCodeTableValue_Two = value; } }
        public double dblNatrualWindowArea_Two { get { return _dblNatrualWindowArea_Two; } set { _dblNatrualWindowArea_Two = value; } }
        /// <summary>
        /// dblInletTotalArea_Two and dblAirInletTotalArea_Two are separate fields, and writing one
        /// leaves the other as it was.
        /// </summary>
        public double dblInletTotalArea_Two { get { return _dblInletTotalArea_Two; } set { _dblInletTotalArea_Two = value; } }
        public double dblOutletCoefficient_Two { get { return _dblOutletCoefficient_Two; } set { _dblOutletCoefficient_Two = value; } }
        /// <summary>
        /// Kept apart from dblNatrualDownSmokyHeight_Two and dblOutletDownSmokeHeight_Two, and none
        /// of the three is derived from another here.
        /// </summary>
        public double dblNatrualWindowDownSmokeHeight_Two { get { return _dblNatrualWindowDownSmokeHeight_Two; } set { _dblNatrualWindowDownSmokeHeight_Two = value; } }
        /// <summary>
        /// The _1 and _05 suffixed values have separate fields, so setting one leaves the other
        /// unchanged.
        /// </summary>
        public double dblOneOutletMaxFlow_Two_1 { get { return _dblOneOutletMaxFlow_Two_1; } set { _dblOneOutletMaxFlow_Two_1 = value; } }
        public double dblOneOutletMaxFlow_Two_05 { get { return _dblOneOutletMaxFlow_Two_05; } set { _dblOneOutletMaxFlow_Two_05 = value; } }
        public double dblSpillPlumeTemp_Two { get { return _dblSpillPlumeTemp_Two; } set { _dblSpillPlumeTemp_Two = value; } }
        public double dblOutletDownSmokeHeight_Two { get { return _dblOutletDownSmokeHeight_Two; } set { _dblOutletDownSmokeHeight_Two = value; } }
        public double dblAirInletTotalArea_Two { get { return _dblAirInletTotalArea_Two; } set { _dblAirInletTotalArea_Two = value; } }
        public double dblSmokeOutletWindowCoefficient_Two { get { return _dblSmokeOutletWindowCoefficient_Two; } set { _dblSmokeOutletWindowCoefficient_Two = value; } }
        public double dblNatrualDownSmokyHeight_Two { get { return _dblNatrualDownSmokyHeight_Two; } set { _dblNatrualDownSmokyHeight_Two = value; } }
        public double dblSmokeOutletTotalArea_Two { get { return _dblSmokeOutletTotalArea_Two; } set { _dblSmokeOutletTotalArea_Two = value; } }
        /// <summary>
        /// Stored as an int rather than a bool, so any integer is accepted, and no value is
        /// rejected or mapped here.
        /// </summary>
        public int intIsNatrualWindowCalculate_Two { get { return _intIsNatrualWindowCalculate_Two; } set { _intIsNatrualWindowCalculate_Two = value; } }
        /// <summary>
        /// Held separately from dblSpillPlumeTemp_Two, and setting either one does not change the
        /// other.
        /// </summary>
        public double dblSpillPlumeDeltaTemp_Natrual_Two { get { return _dblSpillPlumeDeltaTemp_Natrual_Two; } set { _dblSpillPlumeDeltaTemp_Natrual_Two = value; } }
        #endregion

        #region 第三类 公共变量
        /// <summary>
        /// Third-group values. Each minimum and design height is stored on its own, so any relation
        /// between them is kept by the code that computes or enters them, not by these setters.
        /// </summary>
        public double dblBuildingHeight_Three { get { return _dblBuildingHeight_Three; } set { _dblBuildingHeight_Three = value; } }
        public double dblMinNoSmokeHeight_Three { get { return _dblMinNoSmokeHeight_Three; } set { _dblMinNoSmokeHeight_Three = value; } }
        public double dblMinSmokeHeight_Three { get { return _dblMinSmokeHeight_Three; } set { _dblMinSmokeHeight_Three = value; } }
        public double dblDesignNoSmokeHeight_Three { get { return _dblDesignNoSmokeHeight_Three; } set { _dblDesignNoSmokeHeight_Three = value; } }
        public double dblDesignSmokeHeight_Three { get { return _dblDesignSmokeHeight_Three; } set { _dblDesignSmokeHeight_Three = value; } }
        public double dblDesignValue_Three { get { return _dblDesignValue_Three; } set { _dblDesignValue_Three = value; } }
        /// <summary>
        /// A plain flag, and setting it neither recomputes nor clears
        /// dblHeatFreedRateCalculateValue_Three or dblHeatFreedRateCodeTableValue_Three.
        /// </summary>
        public bool isCalculateHeatFreedRate_Three { get { return _isCalculateHeatFreedRate_Three; } set { _isCalculateHeatFreedRate_Three = value; } }
        /// <summary>
        /// Pairs with strBuildingCategroyName_Three, and the two are written independently.
        /// </summary>
        public int intBuildingCategroySelctedIndex_Three { get { return _intBuildingCategroySelctedIndex_Three; } set { _intBuildingCategroySelctedIndex_Three = value; } }
        public string strBuildingCategroyName_Three { get { return _strBuildingCategroyName_Three; } set { _strBuildingCategroyName_Three = value; } }
        public HasSpray currHasSpray_Three { get { return _currHasSpray_Three; } set { _currHasSpray_Three = value; } }
        /// <summary>
        /// dblHeatFreedRateValue_Three, the calculated value and the code table value are three
        /// independent fields. Choosing between them happens wherever they are read.
        /// </summary>
        public double dblHeatFreedRateValue_Three { get { return _dblHeatFreedRateValue_Three; } set { _dblHeatFreedRateValue_Three = value; } }
        /// <summary>
        /// Pairs with strFireCategoryName_Three, and updating the index does not update the name.
        /// </summary>
        public int intFireCategorySelectedIndex_Three { get { return _intFireCategorySelectedIndex_Three; } set { _intFireCategorySelectedIndex_Three = value; } }
        public string strFireCategoryName_Three { get { return _strFireCategoryName_Three; } set { _strFireCategoryName_Three = value; } }
        /// <summary>
        /// dblFireRiseCoefficient_Three and dblFireRiseTime_Three are stored as entered, and no
        /// heat release value is computed from them in these accessors.
        /// </summary>
        public double dblFireRiseCoefficient_Three { get { return _dblFireRiseCoefficient_Three; } set { _dblFireRiseCoefficient_Three = value; } }
        public double dblFireRiseTime_Three { get { return _dblFireRiseTime_Three; } set { _dblFireRiseTime_Three = value; } }
        public double dblHeatFreedRateCalculateValue_Three { get { return _dblHeatFreedRateCalculateValue_Three; } set { _dblHeatFreedRateCalculateValue_Three = value; } }
        public double dblHeatFreedRateCodeTableValue_Three { get { return _dblHeatFreedRateCodeTableValue_Three; } set { _dblHeatFreedRateCodeTableValue_Three = value; } }
        public double dblOutletDownSmokeHeight_Three { get { return _dblOutletDownSmokeHeight_Three; } set { _dblOutletDownSmokeHeight_Three = value; } }
        /// <summary>
        /// This _1 and _05 pair has the same shape as the _Two pair but its own fields, so the
        /// groups never share storage.
        /// </summary>
        public double dblOneOutletMaxFlow_Three_1 { get { return _dblOneOutletMaxFlow_Three_1; } set { _dblOneOutletMaxFlow_Three_1 = value; } }
        public double dblOneOutletMaxFlow_Three_05 { get { return _dblOneOutletMaxFlow_Three_05; } set { _dblOneOutletMaxFlow_Three_05 = value; } }
        public double dblMinDistanceTwoOutlet_Three { get { return _dblMinDistanceTwoOutlet_Three; } set { _dblMinDistanceTwoOutlet_Three = value; } }
        public double dblFireLimitHeight_Three { get { return _dblFireLimitHeight_Three; } set { _dblFireLimitHeight_Three = value; } }
        /// <summary>
        /// Stored apart from dblHeatFreedRateValue_Three, so changing one does not change the
        /// other.
        /// </summary>
        public double dblHeatFreedRateConvection_Three { get { return _dblHeatFreedRateConvection_Three; } set { _dblHeatFreedRateConvection_Three = value; } }
        public double dblAxisSpillPlumeFlow_Three { get { return _dblAxisSpillPlumeFlow_Three; } set { _dblAxisSpillPlumeFlow_Three = value; } }
        public double dblSpillPlumeDeltaTemp_Three { get { return _dblSpillPlumeDeltaTemp_Three; } set { _dblSpillPlumeDeltaTemp_Three = value; } }
        public double dblAirInletTotalArea_Three { get { return _dblAirInletTotalArea_Three; } set { _dblAirInletTotalArea_Three = value; } }
        public double dblSmokeOutletWindowCoefficient_Three { get { return _dblSmokeOutletWindowCoefficient_Three; } set { _dblSmokeOutletWindowCoefficient_Three = value; } }
        public double dblNatrualDownSmokyHeight_Three { get { return _dblNatrualDownSmokyHeight_Three; } set { _dblNatrualDownSmokyHeight_Three = value; } }
        public double dblSmokeOutletTotalArea_Three { get { return _dblSmokeOutletTotalArea_Three; } set { _dblSmokeOutletTotalArea_Three = value; } }
        /// <summary>
        /// Int flag for the third group, accepted without range checks like its _Two counterpart.
        /// </summary>
        public int intIsNatrualWindowCalculate_Three { get { return _intIsNatrualWindowCalculate_Three; } set { _intIsNatrualWindowCalculate_Three = value; } }
        public double dblSpillPlumeDeltaTemp_Natrual_Three { get { return _dblSpillPlumeDeltaTemp_Natrual_Three; } set { _dblSpillPlumeDeltaTemp_Natrual_Three = value; } }
        #endregion

        #region 第四类 公共变量
        /// <summary>
        /// Fourth-group values. Setting the smoke area does not update dblSmokeFlowEachArea_Four or
        /// any other fourth-group value.
        /// </summary>
        public double dblSmokeArea_Four { get { return _dblSmokeArea_Four; } set { _dblSmokeArea_Four = value; } }
        public double dblBuildingHeight_Four { get { return _dblBuildingHeight_Four; } set { _dblBuildingHeight_Four = value; } }
        public double dblMinNoSmokeHeight_Four { get { return _dblMinNoSmokeHeight_Four; } set { _dblMinNoSmokeHeight_Four = value; } }
        public double dblMinSmokeHeight_Four { get { return _dblMinSmokeHeight_Four; } set { _dblMinSmokeHeight_Four = value; } }
        public double dblDesignNoSmokeHeight_Four { get { return _dblDesignNoSmokeHeight_Four; } set { _dblDesignNoSmokeHeight_Four = value; } }
        public double dblDesignSmokeHeight_Four { get { return _dblDesignSmokeHeight_Four; } set { _dblDesignSmokeHeight_Four = value; } }
        public double dblSmokeFlowEachArea_Four { get { return _dblSmokeFlowEachArea_Four; } set { _dblSmokeFlowEachArea_Four = value; } }
        /// <summary>
        /// dblFormuleValue_Four, dblCodeTableValue_Four, dblSystemValue_Four and
        /// dblDesignValue_Four are stored independently. Picking or combining them is done where
        /// they are read, not in these accessors.
        /// </summary>
        public double dblFormuleValue_Four { get { return _dblFormuleValue_Four; } set { _dblFormuleValue_Four = value; } }
        public double dblCodeTableValue_Four { get { return _dblCodeTableValue_Four; } set { _dblCodeTableValue_Four = value; } }
        public double dblSystemValue_Four { get { return _dblSystemValue_Four; } set { _dblSystemValue_Four = value; } }
        public double dblDesignValue_Four { get { return _dblDesignValue_Four; } set { _dblDesignValue_Four = value; } }
        /// <summary>
        /// Has its own field, distinct from dblNatrualWindowArea_Two, so the two groups can hold
        /// different areas at the same time.
        /// </summary>
        public double dblNatrualWindowArea_Four { get { return _dblNatrualWindowArea_Four; } set { _dblNatrualWindowArea_Four = value; } }
        #endregion
        #endregion
    }
}
