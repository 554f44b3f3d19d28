/*
 * Stores the step-five and step-six values of the WPF Smoke user control in private fields of type
 * double, int, bool, string and Smoke.HasSpray. Each field has one public property whose getter
 * returns it and whose setter overwrites it. No accessor validates, converts, rounds or raises a
 * change notification, so a value assigned through a property comes back unchanged from the next
 * read. Because Smoke is a partial class, its other parts can also read and write these private
 * fields directly, skipping the properties.
 */
using MySql.Data.MySqlClient;

using System.IO.Compression;
using System.Management;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Media.TextFormatting;
namespace RALTERIX.DeskTopClass
{
    public partial class Smoke : UserControl, IComponentConnector
    {
        /// <summary>
        /// Fields from here through isSingleBuildingFive carry the Five suffix, and every one of
        /// them is paired one-to-one with a property named dbl…_Five or is…_Five further down. As
        /// double fields, each reads 0.0 until something assigns it, so dblFireLimitHeight_Five
        /// returns 0 if read before any set.
        /// </summary>
        private double fireLimitHeightFive;
        private double heatFreedRateConvectionFive;
        private double axisSpillPlumeFlowFive;
        private double spillPlumeDeltaTempFive;
        private double singleDoubleBuildingHeightFive;
        private double doubleBuildingMinNoSmokeHeightFive;
        private double doubleBuildingDesignNoSmokeHeightFive;
        private double doubleBuildingDesignSmokeHeightFive;
        /// <summary>
        /// deltaHeightFive sits between the double-building group and the top-layer group. It is
        /// exposed as dblDeltaHeight_Five, and no accessor in this part derives it from the heights
        /// around it or keeps it in step with them.
        /// </summary>
        private double deltaHeightFive;
        private double topLayerBuildingHeightFive;
        private double topLayerMinNoSmokeHeightFive;
        private double topLayerDesignNoSmokeHeightFive;
        private double topLayerMinSmokeHeightFive;
        private double topLayerDesignSmokeHeightFive;
        /// <summary>
        /// fuelFaceToBottomHeightFive and singleBuildingFuelFaceToBottomHeightFive are two separate
        /// fields. Writing one through its property leaves the other untouched, so code that needs
        /// both must set both.
        /// </summary>
        private double fuelFaceToBottomHeightFive;
        private double singleBuildingFuelFaceToBottomHeightFive;
        private double singleBuildingMinNoSmokeHeightFive;
        private double singleBuildingDesignNoSmokeHeightFive;
        private double singleBuildingFuelFaceToSmokeHeightFive;
        private double singleBuildingMinSmokeHeightFive;
        private double singleBuildingDesignSmokeHeightFive;
        /// <summary>
        /// This is the only bool among the Five fields and it starts as false. The class's other
        /// parts can see it, but nothing in these accessors switches between the single-building
        /// and double-building heights stored above according to its value.
        /// </summary>
        private bool isSingleBuildingFive;
        /// <summary>
        /// The Six group starts here. Several Six fields repeat names from the Five group, such as
        /// fireLimitHeightSix and fireLimitHeightFive. They are independent storage, so a value
        /// written under one suffix is never visible under the other.
        /// </summary>
        private double buildingHeightSix;
        private double minNoSmokeHeightSix;
        private double minSmokeHeightSix;
        private double designNoSmokeHeightSix;
        private double designSmokeHeightSix;
        /// <summary>
        /// Several backing fields in this group are spelled differently from their properties. For
        /// example, naturalMaxSmokeSpeedSix is exposed as dblNatrualMaxSmokeSpeed_Six, so a text
        /// search for one spelling will not find the other.
        /// </summary>
        private double naturalMaxSmokeSpeedSix;
        private double designValueSix;
        private double naturalWindowAreaSix;
        private double airInletTotalAreaSix;
        private double smokeOutletWindowCoefficientSix;
        private double naturalDownSmokyHeightSix;
        private double smokeOutletTotalAreaSix;
        /// <summary>
        /// This flag is an int, not a bool. The property accepts any int, including values other
        /// than 0 and 1, and stores them unchanged. A reader that tests it must decide how to treat
        /// such values, because it starts as 0.
        /// </summary>
        private int isNaturalWindowCalculateSix;
        private double spillPlumeDeltaTempNaturalSix;
        /// <summary>
        /// isCalculateHeatFreedRateSix starts as false. The three heat values below
        /// (heatFreedRateValueSix, heatFreedRateCalculateValueSix and
        /// heatFreedRateCodeTableValueSix) are separate fields, and no accessor here copies one
        /// into another when this flag changes.
        /// </summary>
        private bool isCalculateHeatFreedRateSix;
        /// <summary>
        /// The selected-index ints start as 0, not -1, so an unset index cannot be told apart from
        /// a stored 0 by reading the property alone.
        /// </summary>
        private int buildingCategorySelectedIndexSix;
        /// <summary>
        /// The string fields buildingCategoryNameSix and fireCategoryNameSix start as null, not
        /// empty. Their properties also store null when it is assigned, so callers that use the
        /// text must handle null.
        /// </summary>
        private string buildingCategoryNameSix;
        /// <summary>
        /// An enum field's default is the value whose underlying number is 0, whether or not
        /// Smoke.HasSpray declares a member with that value. The setter also accepts any cast
        /// integer, so a value outside the declared members can be stored.
        /// </summary>
        private Smoke.HasSpray currentHasSpraySix;
        private double heatFreedRateValueSix;
        private int fireCategorySelectedIndexSix;
        private string fireCategoryNameSix;
        /// <summary>
        /// fireRiseCoefficientSix and fireRiseTimeSix are kept as plain stored doubles. No accessor
        /// combines them into heatFreedRateCalculateValueSix, so that field changes only when
        /// something assigns it.
        /// </summary>
        private double fireRiseCoefficientSix;
        private double fireRiseTimeSix;
        private double heatFreedRateCalculateValueSix;
        private double heatFreedRateCodeTableValueSix;
        private double outletDownSmokeHeightSix;
        /// <summary>
        /// The One and Half suffixes on these two fields correspond to the _Six_1 and _Six_05
        /// endings of their properties. They are two independent values, not one value with a
        /// derived half.
        /// </summary>
        private double oneOutletMaxFlowSixOne;
        private double oneOutletMaxFlowSixHalf;
        /// <summary>
        /// minDistanceTwoOutletSix reads 0.0 until set, like the other doubles here. No property in
        /// this part computes it from the outlet flows or the outlet height.
        /// </summary>
        private double minDistanceTwoOutletSix;
        private double fireLimitHeightSix;
        private double heatFreedRateConvectionSix;
        private double axisSpillPlumeFlowSix;
        private double spillPlumeDeltaTempSix;
        private double singleDoubleBuildingHeightSix;
        /// <summary>
        /// doubleBuildingMinNoSmokeHeightSix is the last Six field. Unlike the Five group, the Six
        /// group has no design-height or top-layer fields after it.
        /// </summary>
        private double doubleBuildingMinNoSmokeHeightSix;
        /// <summary>
        /// Every property below follows this shape: a getter and setter that touch only the
        /// matching private field. There are no range checks, so negative numbers, NaN and
        /// infinities are stored as given.
        /// </summary>
        public double dblFireLimitHeight_Five
        {
            // NoInlining keeps the JIT from inlining this accessor, so every property get or set
            // is a real method call. Other parts of the partial class that use the field directly
            // skip that call.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fireLimitHeightFive; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { fireLimitHeightFive = value; }
        }
        /// <summary>
        /// dblHeatFreedRateConvection_Five is a separate value from dblHeatFreedRateConvection_Six.
        /// Setting one leaves the other at whatever it last held, 0.0 if never set.
        /// </summary>
        public double dblHeatFreedRateConvection_Five
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return heatFreedRateConvectionFive; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { heatFreedRateConvectionFive = value; }
        }
        public double dblAxisSpillPlumeFlow_Five
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return axisSpillPlumeFlowFive; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { axisSpillPlumeFlowFive = value; }
        }
        public double dblSpillPlumeDeltaTemp_Five
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return spillPlumeDeltaTempFive; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { spillPlumeDeltaTempFive = value; }
        }
        /// <summary>
        /// The property name contains Single_Double while its field is
        /// singleDoubleBuildingHeightFive. The same pattern repeats for the Six version at the end
        /// of the class.
        /// </summary>
        public double dblSingle_DoubleBuildingHeight_Five
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return singleDoubleBuildingHeightFive; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { singleDoubleBuildingHeightFive = value; }
        }
        public double dblDoubleBuildingMinNoSmokeHeight_Five
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return doubleBuildingMinNoSmokeHeightFive; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { doubleBuildingMinNoSmokeHeightFive = value; }
        }
        public double dblDoubleBuildingDesignNoSmokeHeight_Five
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return doubleBuildingDesignNoSmokeHeightFive; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { doubleBuildingDesignNoSmokeHeightFive = value; }
        }
        public double dblDoubleBuildingDesignSmokeHeight_Five
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return doubleBuildingDesignSmokeHeightFive; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { doubleBuildingDesignSmokeHeightFive = value; }
        }
        public double dblDeltaHeight_Five
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return deltaHeightFive; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { deltaHeightFive = value; }
        }
        /// <summary>
        /// The five top-layer properties from here on are independent. For example, setting
        /// dblTopLayerMinNoSmokeHeight_Five to 2.0 and dblTopLayerDesignNoSmokeHeight_Five to 1.5
        /// stores both as given, because no accessor checks one against the other.
        /// </summary>
        public double dblTopLayerBuildingHeight_Five
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return topLayerBuildingHeightFive; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { topLayerBuildingHeightFive = value; }
        }
        public double dblTopLayerMinNoSmokeHeight_Five
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return topLayerMinNoSmokeHeightFive; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { topLayerMinNoSmokeHeightFive = value; }
        }
        public double dblTopLayerDesignNoSmokeHeight_Five
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return topLayerDesignNoSmokeHeightFive; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { topLayerDesignNoSmokeHeightFive = value; }
        }
        public double dblTopLayerMinSmokeHeight_Five
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return topLayerMinSmokeHeightFive; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { topLayerMinSmokeHeightFive = value; }
        }
        public double dblTopLayerDesignSmokeHeight_Five
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return topLayerDesignSmokeHeightFive; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { topLayerDesignSmokeHeightFive = value; }
        }
        public double dblFuelFaceToBottomHeight_Five
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fuelFaceToBottomHeightFive; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { fuelFaceToBottomHeightFive = value; }
        }
        /// <summary>
        /// This property and dblFuelFaceToBottomHeight_Five back onto different fields, as noted at
        /// the field declarations.
        /// </summary>
        public double dblSingleBuildingFuelFaceToBottomHeight_Five
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return singleBuildingFuelFaceToBottomHeightFive; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { singleBuildingFuelFaceToBottomHeightFive = value; }
        }
        public double dblSingleBuildingMinNoSmokeHeight_Five
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return singleBuildingMinNoSmokeHeightFive; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { singleBuildingMinNoSmokeHeightFive = value; }
        }
        public double dblSingleBuildingDesignNoSmokeHeight_Five
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return singleBuildingDesignNoSmokeHeightFive; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { singleBuildingDesignNoSmokeHeightFive = value; }
        }
        public double dblSingleBuildingFuelFaceToSmokeHeight_Five
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return singleBuildingFuelFaceToSmokeHeightFive; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { singleBuildingFuelFaceToSmokeHeightFive = value; }
        }
        public double dblSingleBuildingMinSmokeHeight_Five
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return singleBuildingMinSmokeHeightFive; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { singleBuildingMinSmokeHeightFive = value; }
        }
        public double dblSingleBuildingDesignSmokeHeight_Five
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return singleBuildingDesignSmokeHeightFive; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { singleBuildingDesignSmokeHeightFive = value; }
        }
        /// <summary>
        /// Reads false until set. Unlike the double properties, a bool cannot hold an out-of-range
        /// value, so callers branching on it always get true or false.
        /// </summary>
        public bool isSingleBuilding_Five
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return isSingleBuildingFive; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { isSingleBuildingFive = value; }
        }
        /// <summary>
        /// The first _Six property. The Six properties follow the same pass-through pattern as the
        /// Five ones, with no link between the two sets.
        /// </summary>
        public double dblBuildingHeight_Six
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return buildingHeightSix; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { buildingHeightSix = value; }
        }
        public double dblMinNoSmokeHeight_Six
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return minNoSmokeHeightSix; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { minNoSmokeHeightSix = value; }
        }
        public double dblMinSmokeHeight_Six
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return minSmokeHeightSix; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { minSmokeHeightSix = value; }
        }
        public double dblDesignNoSmokeHeight_Six
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return designNoSmokeHeightSix; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { designNoSmokeHeightSix = value; }
        }
        public double dblDesignSmokeHeight_Six
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return designSmokeHeightSix; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { designSmokeHeightSix = value; }
        }
        /// <summary>
        /// This and the other Natrual-spelled properties back onto natural-spelled fields. Renaming
        /// either side means updating every caller that uses that spelling.
        /// </summary>
        public double dblNatrualMaxSmokeSpeed_Six
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return naturalMaxSmokeSpeedSix; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { naturalMaxSmokeSpeedSix = value; }
        }
        public double dblDesignValue_Six
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return designValueSix; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { designValueSix = value; }
        }
        public double dblNatrualWindowArea_Six
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return naturalWindowAreaSix; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { naturalWindowAreaSix = value; }
        }
        public double dblAirInletTotalArea_Six
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return airInletTotalAreaSix; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { airInletTotalAreaSix = value; }
        }
        /// <summary>
        /// The coefficient is stored as given, including 0 or negative values. Any later
        /// calculation that divides by it or multiplies by it gets exactly what was last set.
        /// </summary>
        public double dblSmokeOutletWindowCoefficient_Six
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return smokeOutletWindowCoefficientSix; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { smokeOutletWindowCoefficientSix = value; }
        }
        public double dblNatrualDownSmokyHeight_Six
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return naturalDownSmokyHeightSix; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { naturalDownSmokyHeightSix = value; }
        }
        public double dblSmokeOutletTotalArea_Six
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return smokeOutletTotalAreaSix; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { smokeOutletTotalAreaSix = value; }
        }
        /// <summary>
        /// Exposes the int flag as is, with no conversion to bool. For example, assigning 2 stores
        /// 2, and the getter returns 2.
        /// </summary>
        public int intIsNatrualWindowCalculate_Six
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return isNaturalWindowCalculateSix; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { isNaturalWindowCalculateSix = value; }
        }
        public double dblSpillPlumeDeltaTemp_Natrual_Six
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return spillPlumeDeltaTempNaturalSix; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { spillPlumeDeltaTempNaturalSix = value; }
        }
        public bool isCalculateHeatFreedRate_Six
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return isCalculateHeatFreedRateSix; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { isCalculateHeatFreedRateSix = value; }
        }
        /// <summary>
        /// Categroy and Selcted are the spellings in the property name. The backing field is
        /// spelled buildingCategorySelectedIndexSix.
        /// </summary>
        public int intBuildingCategroySelctedIndex_Six
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return buildingCategorySelectedIndexSix; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { buildingCategorySelectedIndexSix = value; }
        }
        /// <summary>
        /// Can return null if never set or if set to null. Text is stored exactly as assigned, with
        /// no trimming.
        /// </summary>
        public string strBuildingCategroyName_Six
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return buildingCategoryNameSix; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { buildingCategoryNameSix = value; }
        }
        /// <summary>
        /// The property name uses curr while its field is currentHasSpraySix. Values are stored as
        /// any Smoke.HasSpray value, declared or cast.
        /// </summary>
        public Smoke.HasSpray currHasSpray_Six
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return currentHasSpraySix; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { currentHasSpraySix = value; }
        }
        /// <summary>
        /// Three separate heat-rate properties follow: Value, CalculateValue and CodeTableValue.
        /// None of their setters updates the others, so a caller that wants them to agree must
        /// assign each one.
        /// </summary>
        public double dblHeatFreedRateValue_Six
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return heatFreedRateValueSix; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { heatFreedRateValueSix = value; }
        }
        public int intFireCategorySelectedIndex_Six
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fireCategorySelectedIndexSix; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { fireCategorySelectedIndexSix = value; }
        }
        public string strFireCategoryName_Six
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fireCategoryNameSix; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { fireCategoryNameSix = value; }
        }
        public double dblFireRiseCoefficient_Six
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fireRiseCoefficientSix; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { fireRiseCoefficientSix = value; }
        }
        public double dblFireRiseTime_Six
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fireRiseTimeSix; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { fireRiseTimeSix = value; }
        }
        public double dblHeatFreedRateCalculateValue_Six
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return heatFreedRateCalculateValueSix; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { heatFreedRateCalculateValueSix = value; }
        }
        public double dblHeatFreedRateCodeTableValue_Six
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return heatFreedRateCodeTableValueSix; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { heatFreedRateCodeTableValueSix = value; }
        }
        public double dblOutletDownSmokeHeight_Six
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return outletDownSmokeHeightSix; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { outletDownSmokeHeightSix = value; }
        }
        /// <summary>
        /// Maps to oneOutletMaxFlowSixOne. Together with dblOneOutletMaxFlow_Six_05 (field
        /// oneOutletMaxFlowSixHalf), the two are stored separately, so setting one to 4.0 leaves
        /// the other at its previous value rather than 2.0.
        /// </summary>
        public double dblOneOutletMaxFlow_Six_1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return oneOutletMaxFlowSixOne; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { oneOutletMaxFlowSixOne = value; }
        }
        /// <summary>
        /// The 05 in the property name corresponds to Half in the field name. Nothing in the
        /// accessor scales or derives the value.
        /// </summary>
        public double dblOneOutletMaxFlow_Six_05
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return oneOutletMaxFlowSixHalf; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { oneOutletMaxFlowSixHalf = value; }
        }
        public double dblMinDistanceTwoOutlet_Six
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return minDistanceTwoOutletSix; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { minDistanceTwoOutletSix = value; }
        }
        /// <summary>
        /// Unlike its Five counterpart, this value is read and written only through this property
        /// and its field. Assigning dblFireLimitHeight_Five leaves it unchanged.
        /// </summary>
        public double dblFireLimitHeight_Six
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fireLimitHeightSix; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { fireLimitHeightSix = value; }
        }
        public double dblHeatFreedRateConvection_Six
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return heatFreedRateConvectionSix; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { heatFreedRateConvectionSix = value; }
        }
        public double dblAxisSpillPlumeFlow_Six
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return axisSpillPlumeFlowSix; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { axisSpillPlumeFlowSix = value; }
        }
        public double dblSpillPlumeDeltaTemp_Six
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return spillPlumeDeltaTempSix; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { spillPlumeDeltaTempSix = value; }
        }
        public double dblSingle_DoubleBuildingHeight_Six
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return singleDoubleBuildingHeightSix; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { singleDoubleBuildingHeightSix = value; }
        }
        /// <summary>
        /// The last property, a plain pass-through to doubleBuildingMinNoSmokeHeightSix. It reads
        /// 0.0 until set, and it is independent of dblDoubleBuildingMinNoSmokeHeight_Five.
        /// </summary>
        public double dblDoubleBuildingMinNoSmokeHeight_Six
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return doubleBuildingMinNoSmokeHeightSix; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { doubleBuildingMinNoSmokeHeightSix = value; }
        }
    }
}
