/*
 * Holds the state of the Smoke control for two parallel groups of inputs and results, marked by
 * the suffixes _Four and _Five, as private fields behind public properties. Each property is a
 * plain pass-through: the getter returns its field and the setter overwrites it, with no
 * validation, conversion or change notification. Whatever code writes a value must therefore keep
 * related values consistent itself. The two groups share most member names but use separate
 * fields, so writing a _Four value never touches its _Five counterpart, and until set, numbers
 * read 0, flags false and strings null.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Effects;
using MySql.Data;
using MySql.Data.MySqlClient;
using Microsoft.Win32;
using Microsoft.Reporting.WinForms;

namespace RALTERIX.DeskTopClass
{
    /// <summary>
    /// Interaction logic for Smoke.xaml
    /// </summary>
    public partial class Smoke : UserControl
    {
        // 以下属性的存储字段
        private double _dblAirInletTotalArea_Four, _dblSmokeOutletWindowCoefficient_Four, _dblNatrualDownSmokyHeight_Four, _dblSmokeOutletTotalArea_Four, _dblSpillPlumeDeltaTemp_Natrual_Four, _dblHeatFreedRateValue_Four, _dblFireRiseCoefficient_Four,
            _dblFireRiseTime_Four, _dblHeatFreedRateCalculateValue_Four, _dblHeatFreedRateCodeTableValue_Four, _dblOutletDownSmokeHeight_Four, _dblOneOutletMaxFlow_Four_1, _dblOneOutletMaxFlow_Four_05, _dblMinDistanceTwoOutlet_Four, _dblFireLimitHeight_Four,
            _dblHeatFreedRateConvection_Four, _dblAxisSpillPlumeFlow_Four, _dblSpillPlumeDeltaTemp_Four, _dblAroundMaxSmokeFlow_Five, _dblBuildingHeight_Five, _dblMinNoSmokeHeight_Five, _dblMinSmokeHeight_Five, _dblDesignNoSmokeHeight_Five,
            _dblDesignSmokeHeight_Five, _dblNatrualMaxSmokeSpeed_Five, _dblFormuleValue_Five, _dblCodeTableValue_Five, _dblSystemValue_Five, _dblDesignValue_Five, _dblNatrualWindowArea_Five, _dblAirInletTotalArea_Five,
            _dblSmokeOutletWindowCoefficient_Five, _dblNatrualDownSmokyHeight_Five, _dblSmokeOutletTotalArea_Five, _dblSpillPlumeDeltaTemp_Natrual_Five, _dblHeatFreedRateValue_Five, _dblFireRiseCoefficient_Five, _dblFireRiseTime_Five, _dblHeatFreedRateCalculateValue_Five,
            _dblHeatFreedRateCodeTableValue_Five, _dblOutletDownSmokeHeight_Five, _dblOneOutletMaxFlow_Five_1, _dblOneOutletMaxFlow_Five_05, _dblMinDistanceTwoOutlet_Five;
        /// <summary>
        /// Integer state for both groups. The selected-index fields start at 0, which is also the
        /// first item of a list, so an index that was never set can't be told apart from a real
        /// first choice. The window-calculate fields are ints rather than bools, and no range is
        /// enforced on them.
        /// </summary>
        private int _intIsNatrualWindowCalculate_Four, _intBuildingCategroySelctedIndex_Four, _intFireCategorySelectedIndex_Four, _intIsNatrualWindowCalculate_Five, _intBuildingCategroySelctedIndex_Five, _intFireCategorySelectedIndex_Five;
        /// <summary>
        /// One flag per group, both starting false; storing a flag changes no other field, and the
        /// heat-freed-rate values below are kept whichever way it is set.
        /// </summary>
        private bool _isCalculateHeatFreedRate_Four, _isCalculateHeatFreedRate_Five;
        /// <summary>
        /// Name strings kept beside the matching selected-index fields; nothing here keeps a name
        /// and its index in step, and both stay null until assigned.
        /// </summary>
        private string _strBuildingCategroyName_Four, _strFireCategoryName_Four, _strBuildingCategroyName_Five, _strFireCategoryName_Five;
        /// <summary>
        /// One HasSpray value per group, each starting at that type's default value.
        /// </summary>
        private HasSpray _currHasSpray_Four, _currHasSpray_Five;
        /// <summary>
        /// Like every property in this class, this one only reads and writes its backing field, so
        /// a zero, negative or NaN area is stored exactly as given.
        /// </summary>
        public double dblAirInletTotalArea_Four
        { get { return _dblAirInletTotalArea_Four; } set { _dblAirInletTotalArea_Four = value; } }

        public double dblSmokeOutletWindowCoefficient_Four
        { get { return _dblSmokeOutletWindowCoefficient_Four; } set { _dblSmokeOutletWindowCoefficient_Four = value; } }

        public double dblNatrualDownSmokyHeight_Four
        { get { return _dblNatrualDownSmokyHeight_Four; } set { _dblNatrualDownSmokyHeight_Four = value; } }

        public double dblSmokeOutletTotalArea_Four
        { get { return _dblSmokeOutletTotalArea_Four; } set { _dblSmokeOutletTotalArea_Four = value; } }

        /// <summary>
        /// Stored as an int although it is named like a switch; any integer is accepted and
        /// returned unchanged, so callers must agree on which values mean what.
        /// </summary>
        public int intIsNatrualWindowCalculate_Four
        { get { return _intIsNatrualWindowCalculate_Four; } set { _intIsNatrualWindowCalculate_Four = value; } }

        public double dblSpillPlumeDeltaTemp_Natrual_Four
        { get { return _dblSpillPlumeDeltaTemp_Natrual_Four; } set { _dblSpillPlumeDeltaTemp_Natrual_Four = value; } }

        /// <summary>
        /// Setting this flag does not itself choose between the calculated and code-table
        /// heat-freed-rate values; both remain stored independently.
        /// </summary>
        public bool isCalculateHeatFreedRate_Four
        { get { return _isCalculateHeatFreedRate_Four; } set { _isCalculateHeatFreedRate_Four = value; } }

        /// <summary>
        /// Holds only the index; the matching name is a separate property and is not updated when
        /// the index changes.
        /// </summary>
        public int intBuildingCategroySelctedIndex_Four
        { get { return _intBuildingCategroySelctedIndex_Four; } set { _intBuildingCategroySelctedIndex_Four = value; } }

        /// <summary>
        /// May be null when read before any assignment, even if the index above has been set.
        /// </summary>
        public string strBuildingCategroyName_Four
        { get { return _strBuildingCategroyName_Four; } set { _strBuildingCategroyName_Four = value; } }

        /// <summary>
        /// Returns whatever HasSpray value was last assigned, or the type's default if none was.
        /// </summary>
        public HasSpray currHasSpray_Four
        { get { return _currHasSpray_Four; } set { _currHasSpray_Four = value; } }

        public double dblHeatFreedRateValue_Four
        { get { return _dblHeatFreedRateValue_Four; } set { _dblHeatFreedRateValue_Four = value; } }

        public int intFireCategorySelectedIndex_Four
        { get { return _intFireCategorySelectedIndex_Four; } set { _intFireCategorySelectedIndex_Four = value; } }

        public string strFireCategoryName_Four
        { get { return _strFireCategoryName_Four; } set { _strFireCategoryName_Four = value; } }

        public double dblFireRiseCoefficient_Four
        { get { return _dblFireRiseCoefficient_Four; } set { _dblFireRiseCoefficient_Four = value; } }

        public double dblFireRiseTime_Four
        { get { return _dblFireRiseTime_Four; } set { _dblFireRiseTime_Four = value; } }

        /// <summary>
        /// Paired with the code-table value below: both are separate fields, so writing one never
        /// overwrites or clears the other.
        /// </summary>
        public double dblHeatFreedRateCalculateValue_Four
        { get { return _dblHeatFreedRateCalculateValue_Four; } set { _dblHeatFreedRateCalculateValue_Four = value; } }

        public double dblHeatFreedRateCodeTableValue_Four
        { get { return _dblHeatFreedRateCodeTableValue_Four; } set { _dblHeatFreedRateCodeTableValue_Four = value; } }

        public double dblOutletDownSmokeHeight_Four
        { get { return _dblOutletDownSmokeHeight_Four; } set { _dblOutletDownSmokeHeight_Four = value; } }

        /// <summary>
        /// This and the _05 property are independent fields; setting one does not derive or update
        /// the other.
        /// </summary>
        public double dblOneOutletMaxFlow_Four_1
        { get { return _dblOneOutletMaxFlow_Four_1; } set { _dblOneOutletMaxFlow_Four_1 = value; } }

        public double dblOneOutletMaxFlow_Four_05
        { get { return _dblOneOutletMaxFlow_Four_05; } set { _dblOneOutletMaxFlow_Four_05 = value; } }

        /// <summary>
        /// Last member of the first block of _Four properties that the _Five group mirrors one for
        /// one.
        /// </summary>
        public double dblMinDistanceTwoOutlet_Four
        { get { return _dblMinDistanceTwoOutlet_Four; } set { _dblMinDistanceTwoOutlet_Four = value; } }

        /// <summary>
        /// This and the three properties after it exist only for the _Four group; there are no
        /// _Five fields with these names.
        /// </summary>
        public double dblFireLimitHeight_Four
        { get { return _dblFireLimitHeight_Four; } set { _dblFireLimitHeight_Four = value; } }

        public double dblHeatFreedRateConvection_Four
        { get { return _dblHeatFreedRateConvection_Four; } set { _dblHeatFreedRateConvection_Four = value; } }

        /// <summary>
        /// Stored as given; no relation to the convection value above is computed or checked when
        /// either is set.
        /// </summary>
        public double dblAxisSpillPlumeFlow_Four
        { get { return _dblAxisSpillPlumeFlow_Four; } set { _dblAxisSpillPlumeFlow_Four = value; } }

        /// <summary>
        /// Separate from dblSpillPlumeDeltaTemp_Natrual_Four, which has its own field, so the two
        /// temperature differences can hold different values.
        /// </summary>
        public double dblSpillPlumeDeltaTemp_Four
        { get { return _dblSpillPlumeDeltaTemp_Four; } set { _dblSpillPlumeDeltaTemp_Four = value; } }

        /// <summary>
        /// Start of the _Five group. This and the next eleven properties, through
        /// dblNatrualWindowArea_Five, have no _Four counterparts.
        /// </summary>
        public double dblAroundMaxSmokeFlow_Five
        { get { return _dblAroundMaxSmokeFlow_Five; } set { _dblAroundMaxSmokeFlow_Five = value; } }

        public double dblBuildingHeight_Five
        { get { return _dblBuildingHeight_Five; } set { _dblBuildingHeight_Five = value; } }

        /// <summary>
        /// The setters don't compare minimum and design heights, so a design height below its
        /// minimum is stored without complaint.
        /// </summary>
        public double dblMinNoSmokeHeight_Five
        { get { return _dblMinNoSmokeHeight_Five; } set { _dblMinNoSmokeHeight_Five = value; } }

        public double dblMinSmokeHeight_Five
        { get { return _dblMinSmokeHeight_Five; } set { _dblMinSmokeHeight_Five = value; } }

        /// <summary>
        /// Independent of dblMinNoSmokeHeight_Five; any ordering between the two must be enforced
        /// by the code that sets them.
        /// </summary>
        public double dblDesignNoSmokeHeight_Five
        { get { return _dblDesignNoSmokeHeight_Five; } set { _dblDesignNoSmokeHeight_Five = value; } }

        public double dblDesignSmokeHeight_Five
        { get { return _dblDesignSmokeHeight_Five; } set { _dblDesignSmokeHeight_Five = value; } }

        public double dblNatrualMaxSmokeSpeed_Five
        { get { return _dblNatrualMaxSmokeSpeed_Five; } set { _dblNatrualMaxSmokeSpeed_Five = value; } }

        /// <summary>
        /// This and the next three properties are four separate stored values; assigning one does
        /// not pick among them or copy into the others.
        /// </summary>
        public double dblFormuleValue_Five
        { get { return _dblFormuleValue_Five; } set { _dblFormuleValue_Five = value; } }

        public double dblCodeTableValue_Five
        { get { return _dblCodeTableValue_Five; } set { _dblCodeTableValue_Five = value; } }

        public double dblSystemValue_Five
        { get { return _dblSystemValue_Five; } set { _dblSystemValue_Five = value; } }

        /// <summary>
        /// Stored as given; nothing links it automatically to the formula, code-table or system
        /// values above.
        /// </summary>
        public double dblDesignValue_Five
        { get { return _dblDesignValue_Five; } set { _dblDesignValue_Five = value; } }

        public double dblNatrualWindowArea_Five
        { get { return _dblNatrualWindowArea_Five; } set { _dblNatrualWindowArea_Five = value; } }

        /// <summary>
        /// From here to the end, the _Five properties mirror the _Four properties from
        /// dblAirInletTotalArea_Four to dblMinDistanceTwoOutlet_Four in the same order.
        /// </summary>
        public double dblAirInletTotalArea_Five
        { get { return _dblAirInletTotalArea_Five; } set { _dblAirInletTotalArea_Five = value; } }

        public double dblSmokeOutletWindowCoefficient_Five
        { get { return _dblSmokeOutletWindowCoefficient_Five; } set { _dblSmokeOutletWindowCoefficient_Five = value; } }

        public double dblNatrualDownSmokyHeight_Five
        { get { return _dblNatrualDownSmokyHeight_Five; } set { _dblNatrualDownSmokyHeight_Five = value; } }

        public double dblSmokeOutletTotalArea_Five
        { get { return _dblSmokeOutletTotalArea_Five; } set { _dblSmokeOutletTotalArea_Five = value; } }

        /// <summary>
        /// Same int-as-switch storage as intIsNatrualWindowCalculate_Four, with no range check.
        /// </summary>
        public int intIsNatrualWindowCalculate_Five
        { get { return _intIsNatrualWindowCalculate_Five; } set { _intIsNatrualWindowCalculate_Five = value; } }

        public double dblSpillPlumeDeltaTemp_Natrual_Five
        { get { return _dblSpillPlumeDeltaTemp_Natrual_Five; } set { _dblSpillPlumeDeltaTemp_Natrual_Five = value; } }

        public bool isCalculateHeatFreedRate_Five
        { get { return _isCalculateHeatFreedRate_Five; } set { _isCalculateHeatFreedRate_Five = value; } }

        /// <summary>
        /// Starts at 0 like its _Four twin, so an unset index looks the same as selecting the first
        /// item.
        /// </summary>
        public int intBuildingCategroySelctedIndex_Five
        { get { return _intBuildingCategroySelctedIndex_Five; } set { _intBuildingCategroySelctedIndex_Five = value; } }

        public string strBuildingCategroyName_Five
        { get { return _strBuildingCategroyName_Five; } set { _strBuildingCategroyName_Five = value; } }

        public HasSpray currHasSpray_Five
        { get { return _currHasSpray_Five; } set { _currHasSpray_Five = value; } }

        public double dblHeatFreedRateValue_Five
        { get { return _dblHeatFreedRateValue_Five; } set { _dblHeatFreedRateValue_Five = value; } }

        public int intFireCategorySelectedIndex_Five
        { get { return _intFireCategorySelectedIndex_Five; } set { _intFireCategorySelectedIndex_Five = value; } }

        public string strFireCategoryName_Five
        { get { return _strFireCategoryName_Five; } set { _strFireCategoryName_Five = value; } }

        public double dblFireRiseCoefficient_Five
        { get { return _dblFireRiseCoefficient_Five; } set { _dblFireRiseCoefficient_Five = value; } }

        public double dblFireRiseTime_Five
        { get { return _dblFireRiseTime_Five; } set { _dblFireRiseTime_Five = value; } }

        /// <summary>
        /// Kept alongside the code-table value below; neither overwrites the other.
        /// </summary>
        public double dblHeatFreedRateCalculateValue_Five
        { get { return _dblHeatFreedRateCalculateValue_Five; } set { _dblHeatFreedRateCalculateValue_Five = value; } }

        public double dblHeatFreedRateCodeTableValue_Five
        { get { return _dblHeatFreedRateCodeTableValue_Five; } set { _dblHeatFreedRateCodeTableValue_Five = value; } }

        public double dblOutletDownSmokeHeight_Five
        { get { return _dblOutletDownSmokeHeight_Five; } set { _dblOutletDownSmokeHeight_Five = value; } }

        /// <summary>
        /// Independent of the _05 property that follows; each keeps its own last assigned value.
        /// </summary>
        public double dblOneOutletMaxFlow_Five_1
        { get { return _dblOneOutletMaxFlow_Five_1; } set { _dblOneOutletMaxFlow_Five_1 = value; } }

        public double dblOneOutletMaxFlow_Five_05
        { get { return _dblOneOutletMaxFlow_Five_05; } set { _dblOneOutletMaxFlow_Five_05 = value; } }

        /// <summary>
        /// Final mirrored member; it reads 0 until assigned and keeps any value given to it.
        /// </summary>
        public double dblMinDistanceTwoOutlet_Five
        { get { return _dblMinDistanceTwoOutlet_Five; } set { _dblMinDistanceTwoOutlet_Five = value; } }
    }
}
