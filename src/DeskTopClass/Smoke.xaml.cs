/*
 * Holds the state of a WPF UserControl that the summary below calls the smoke control. It declares
 * only fields: lookup lists, instance-level numeric values, a block of common values, and seven
 * regions named One through Seven. Each region repeats a pattern of a calculated flag,
 * building-use index and text, a spray setting and numbered parameter slots, and some add result,
 * plume or window slots. The group layouts differ, so a change to one region's fields does not
 * carry over to the others. Every field is private except currSmokeCategory, isSingleBuilding and
 * the five public readonly values.
 */
using System.Collections.Generic;
using System.Windows.Controls;

namespace RALTERIX.DeskTopClass
{
    /// <summary>
    /// 烟气控件
    /// </summary>
    public partial class Smoke : UserControl
    {
        /// <summary>
        /// This list and the four below it start as null, not as empty lists like those in the next
        /// region. Reading Count, calling Add or enumerating any of them before a list is assigned
        /// throws NullReferenceException. The One, Two and Seven suffixes match the names of the
        /// regions further down.
        /// </summary>
        List<string> SmokeArea_One_TextList = null;

        List<string> SmokeArea_Two_TextList = null;

        List<string> SmokeArea_Seven_TextList = null;

        /// <summary>
        /// Like the three lists above, it holds strings and starts null. It and the side list below
        /// carry no group suffix, so their names tie them to none of the numbered regions.
        /// </summary>
        List<string> NaturalWindowDataList = null;

        List<string> SideNaturalWindowDataList = null;

        /// <summary>
        /// A public field rather than a property. Outside code can assign it directly with no
        /// validation or change notification. Until then it holds the default of SmokeCategory.
        /// </summary>
        public SmokeCategory currSmokeCategory;

        /// <summary>
        /// These four readonly values have no initializer, so each is 0.0 unless a constructor of
        /// this class assigns it, and nothing can change them after construction. They are separate
        /// from the compile-time constants declared below.
        /// </summary>
        private readonly double dblConstantG, dblEnvironmentTemp, dblConstantD, dblConstantV;
        /// <summary>
        /// A plain public field that starts false. Any holder of the control can change it at any
        /// time without the control being told.
        /// </summary>
        public bool isSingleBuilding = false;

        /// <summary>
        /// Outside code can read these five public readonly values but not write them. Each stays
        /// 0.0 unless a constructor assigns it. Their suffixes point to regions Two, Three and Six.
        /// </summary>
        public readonly double dblConstantG_Two, dblEnvironmentTemp_Two, dblCodeTableValue_Three, dblNatrualWindowArea_Three, dblCodeTableValue_Six;

        /// <summary>
        /// Constants of the natural vent area formula, GB 51251-2017 4.6.15: ambient temperature
        /// T0 = 293.15 K, gas density at ambient temperature ρ0 = 1.2 kg/m³, gravity g = 9.8 m/s²
        /// and air inlet flow coefficient C0 = 0.6.
        /// </summary>
        private const double dblAmbientTemperature = 293.15, dblAirDensity = 1.2, dblGravity = 9.8, dblAirInletCoefficient = 0.6;

        #region

        /// <summary>
        /// There are fourteen double lists from here through OutletHeight_Six_Show_BtnList, and all
        /// start empty, so values can be added without a null check. Regions One, Three, Four and
        /// Five each get three lists. Region Six gets only the smoke-down and outlet pair, and
        /// regions Two and Seven get none.
        /// </summary>
        List<double> SmokeDownHeight_One_Show_BtnList = new List<double>();

        List<double> OutletHeight_One_Show_BtnList = new List<double>();

        List<double> NatrualWindowHeight_One_Show_BtnList = new List<double>();

        List<double> SmokeDownHeight_Three_Show_BtnList = new List<double>();

        List<double> OutletHeight_Three_Show_BtnList = new List<double>();

        List<double> NatrualWindowHeight_Three_Show_BtnList = new List<double>();

        List<double> SmokeDownHeight_Four_Show_BtnList = new List<double>();

        List<double> OutletHeight_Four_Show_BtnList = new List<double>();

        List<double> NatrualWindowHeight_Four_Show_BtnList = new List<double>();

        List<double> SmokeDownHeight_Five_Show_BtnList = new List<double>();

        List<double> OutletHeight_Five_Show_BtnList = new List<double>();

        List<double> NatrualWindowHeight_Five_Show_BtnList = new List<double>();

        List<double> SmokeDownHeight_Six_Show_BtnList = new List<double>();

        List<double> OutletHeight_Six_Show_BtnList = new List<double>();

        /// <summary>
        /// BuildingUseList and the height and min lists below are independent collections. A
        /// position means the same entry in two of them only if whatever fills them keeps them
        /// aligned. An index valid in one list can be out of range in another, which throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        List<string> BuildingUseList = new List<string>();

        List<int> BuildingHeightList = new List<int>();

        /// <summary>
        /// This list and MinSmokeList hold int, so a fractional value must be converted, and lose
        /// its fraction, before it can be stored.
        /// </summary>
        List<int> MinNoSmokeList = new List<int>();

        List<int> MinSmokeList = new List<int>();

        /// <summary>
        /// The entries are stored as text. Numeric use needs parsing, and double.Parse throws
        /// FormatException on text that is not a number.
        /// </summary>
        List<string> SpillPlumeDeltaTempList = new List<string>();

        /// <summary>
        /// There are seven aside-cell lists, one for each region name One through Seven. Each
        /// starts empty.
        /// </summary>
        List<string> ContentAsideCellOneList = new List<string>();

        List<string> ContentAsideCellTwoList = new List<string>();

        List<string> ContentAsideCellThreeList = new List<string>();

        List<string> ContentAsideCellFourList = new List<string>();

        List<string> ContentAsideCellFiveList = new List<string>();

        List<string> ContentAsideCellSixList = new List<string>();

        List<string> ContentAsideCellSevenList = new List<string>();

        #endregion

        #region common state

        /// <summary>
        /// Starts false. No code in this class sets it.
        /// </summary>
        private bool isInitialized;
        /// <summary>
        /// Position text and its index are kept as separate fields. Changing one does not update
        /// the other, and the strings stay null until assigned.
        /// </summary>
        private string smokePosition;
        private int smokePositionIndex;
        private string aboutSmokePosition;
        private int aboutSmokePositionIndex;
        /// <summary>
        /// Unlike the position fields, the mode text has no paired index.
        /// </summary>
        private string smokeMode;
        /// <summary>
        /// These eleven values carry no group suffix, unlike every parameter, result and window
        /// field below. Each starts at 0.0.
        /// </summary>
        private double commonValue_1;
        private double commonValue_2;
        private double commonValue_3;
        private double commonValue_4;
        private double commonValue_5;
        private double commonValue_6;
        private double commonValue_7;
        private double commonValue_8;
        private double commonValue_9;
        private double commonValue_10;
        private double commonValue_11;

        #endregion

        #region One

        /// <summary>
        /// Each region opens with a calculated flag that starts false, followed by a building-use
        /// index and text pair and a spray setting. An index default of 0 cannot be told apart from
        /// a deliberate choice of the first entry.
        /// </summary>
        private bool isCalculated_One;
        private int buildingUseIndex_One;
        private string buildingUse_One;
        /// <summary>
        /// Holds the default value of HasSpray until assigned.
        /// </summary>
        private HasSpray hasSpray_One;
        private double smokeArea_One;
        /// <summary>
        /// The height index and height text form another separate pair. Region Two is the only
        /// region without this pair.
        /// </summary>
        private int heightIndex_One;
        private string heightText_One;
        /// <summary>
        /// Region One has seventeen parameter slots, from _1 to _17, and all start at 0.0.
        /// </summary>
        private double parameter_One_1;
        private double parameter_One_2;
        private double parameter_One_3;
        private double parameter_One_4;
        private double parameter_One_5;
        private double parameter_One_6;
        private double parameter_One_7;
        private double parameter_One_8;
        private double parameter_One_9;
        private double parameter_One_10;
        private double parameter_One_11;
        private double parameter_One_12;
        private double parameter_One_13;
        private double parameter_One_14;
        private double parameter_One_15;
        private double parameter_One_16;
        private double parameter_One_17;
        /// <summary>
        /// The result index is followed by eighteen result slots, from _1 to _18.
        /// </summary>
        private int resultIndex_One;
        private double result_One_1;
        private double result_One_2;
        private double result_One_3;
        private double result_One_4;
        private double result_One_5;
        private double result_One_6;
        private double result_One_7;
        private double result_One_8;
        private double result_One_9;
        private double result_One_10;
        private double result_One_11;
        private double result_One_12;
        private double result_One_13;
        private double result_One_14;
        private double result_One_15;
        private double result_One_16;
        private double result_One_17;
        private double result_One_18;

        #endregion

        #region Two

        /// <summary>
        /// Region Two has no smoke-area field and no height pair. In their place it carries plume
        /// and natural-window blocks.
        /// </summary>
        private bool isCalculated_Two;
        private int buildingUseIndex_Two;
        private string buildingUse_Two;
        private HasSpray hasSpray_Two;
        /// <summary>
        /// There are twenty-four parameter slots, from _1 to _24.
        /// </summary>
        private double parameter_Two_1;
        private double parameter_Two_2;
        private double parameter_Two_3;
        private double parameter_Two_4;
        private double parameter_Two_5;
        private double parameter_Two_6;
        private double parameter_Two_7;
        private double parameter_Two_8;
        private double parameter_Two_9;
        private double parameter_Two_10;
        private double parameter_Two_11;
        private double parameter_Two_12;
        private double parameter_Two_13;
        private double parameter_Two_14;
        private double parameter_Two_15;
        private double parameter_Two_16;
        private double parameter_Two_17;
        private double parameter_Two_18;
        private double parameter_Two_19;
        private double parameter_Two_20;
        private double parameter_Two_21;
        private double parameter_Two_22;
        private double parameter_Two_23;
        private double parameter_Two_24;
        /// <summary>
        /// The plume flag starts false and plumeIndex_Two starts at 0. plumeText_Two starts null.
        /// </summary>
        private bool isPlume_Two;
        private int plumeIndex_Two;
        private string plumeText_Two;
        /// <summary>
        /// There are five plume input slots. After the spill plume field come nineteen plume value
        /// slots.
        /// </summary>
        private double plumeInput_Two_1;
        private double plumeInput_Two_2;
        private double plumeInput_Two_3;
        private double plumeInput_Two_4;
        private double plumeInput_Two_5;
        /// <summary>
        /// Holds the default value of SpillPlume until assigned.
        /// </summary>
        private SpillPlume spillPlume_Two;
        private double plumeValue_Two_1;
        private double plumeValue_Two_2;
        private double plumeValue_Two_3;
        private double plumeValue_Two_4;
        private double plumeValue_Two_5;
        private double plumeValue_Two_6;
        private double plumeValue_Two_7;
        private double plumeValue_Two_8;
        private double plumeValue_Two_9;
        private double plumeValue_Two_10;
        private double plumeValue_Two_11;
        private double plumeValue_Two_12;
        private double plumeValue_Two_13;
        private double plumeValue_Two_14;
        private double plumeValue_Two_15;
        private double plumeValue_Two_16;
        private double plumeValue_Two_17;
        private double plumeValue_Two_18;
        private double plumeValue_Two_19;
        /// <summary>
        /// A window position of type NatrualWindowPosition comes first, followed by thirteen window
        /// slots, from _1 to _13.
        /// </summary>
        private NatrualWindowPosition natrualWindowPosition_Two;
        private double natrualWindow_Two_1;
        private double natrualWindow_Two_2;
        private double natrualWindow_Two_3;
        private double natrualWindow_Two_4;
        private double natrualWindow_Two_5;
        private double natrualWindow_Two_6;
        private double natrualWindow_Two_7;
        private double natrualWindow_Two_8;
        private double natrualWindow_Two_9;
        private double natrualWindow_Two_10;
        private double natrualWindow_Two_11;
        private double natrualWindow_Two_12;
        private double natrualWindow_Two_13;
        /// <summary>
        /// Region Two has seven result slots, fewer than region One or region Three.
        /// </summary>
        private int resultIndex_Two;
        private double result_Two_1;
        private double result_Two_2;
        private double result_Two_3;
        private double result_Two_4;
        private double result_Two_5;
        private double result_Two_6;
        private double result_Two_7;

        #endregion

        #region Three

        /// <summary>
        /// Region Three has the same header fields as region One: flag, use pair, spray, smoke area
        /// and height pair.
        /// </summary>
        private bool isCalculated_Three;
        private int buildingUseIndex_Three;
        private string buildingUse_Three;
        private HasSpray hasSpray_Three;
        private double smokeArea_Three;
        private int heightIndex_Three;
        private string heightText_Three;
        /// <summary>
        /// There are sixteen parameter slots, one fewer than in region One.
        /// </summary>
        private double parameter_Three_1;
        private double parameter_Three_2;
        private double parameter_Three_3;
        private double parameter_Three_4;
        private double parameter_Three_5;
        private double parameter_Three_6;
        private double parameter_Three_7;
        private double parameter_Three_8;
        private double parameter_Three_9;
        private double parameter_Three_10;
        private double parameter_Three_11;
        private double parameter_Three_12;
        private double parameter_Three_13;
        private double parameter_Three_14;
        private double parameter_Three_15;
        private double parameter_Three_16;
        /// <summary>
        /// The result index is followed by seventeen result slots, from _1 to _17.
        /// </summary>
        private int resultIndex_Three;
        private double result_Three_1;
        private double result_Three_2;
        private double result_Three_3;
        private double result_Three_4;
        private double result_Three_5;
        private double result_Three_6;
        private double result_Three_7;
        private double result_Three_8;
        private double result_Three_9;
        private double result_Three_10;
        private double result_Three_11;
        private double result_Three_12;
        private double result_Three_13;
        private double result_Three_14;
        private double result_Three_15;
        private double result_Three_16;
        private double result_Three_17;
        /// <summary>
        /// A window index and a single window value close region Three. The same pair also closes
        /// regions Four and Five.
        /// </summary>
        private int windowIndex_Three;
        private double windowValue_Three;

        #endregion

        #region Four

        /// <summary>
        /// Region Four declares no result index or result slots. Its parameter block is the only
        /// numbered output storage it has.
        /// </summary>
        private bool isCalculated_Four;
        private int buildingUseIndex_Four;
        private string buildingUse_Four;
        private HasSpray hasSpray_Four;
        private double smokeArea_Four;
        private int heightIndex_Four;
        private string heightText_Four;
        /// <summary>
        /// There are twenty-eight parameter slots, from _1 to _28.
        /// </summary>
        private double parameter_Four_1;
        private double parameter_Four_2;
        private double parameter_Four_3;
        private double parameter_Four_4;
        private double parameter_Four_5;
        private double parameter_Four_6;
        private double parameter_Four_7;
        private double parameter_Four_8;
        private double parameter_Four_9;
        private double parameter_Four_10;
        private double parameter_Four_11;
        private double parameter_Four_12;
        private double parameter_Four_13;
        private double parameter_Four_14;
        private double parameter_Four_15;
        private double parameter_Four_16;
        private double parameter_Four_17;
        private double parameter_Four_18;
        private double parameter_Four_19;
        private double parameter_Four_20;
        private double parameter_Four_21;
        private double parameter_Four_22;
        private double parameter_Four_23;
        private double parameter_Four_24;
        private double parameter_Four_25;
        private double parameter_Four_26;
        private double parameter_Four_27;
        private double parameter_Four_28;
        private int windowIndex_Four;
        private double windowValue_Four;

        #endregion

        #region Five

        /// <summary>
        /// Region Five has twenty-nine parameter slots and a natural-window block, but no result
        /// slots.
        /// </summary>
        private bool isCalculated_Five;
        private int buildingUseIndex_Five;
        private string buildingUse_Five;
        private HasSpray hasSpray_Five;
        private double smokeArea_Five;
        private int heightIndex_Five;
        private string heightText_Five;
        private double parameter_Five_1;
        private double parameter_Five_2;
        private double parameter_Five_3;
        private double parameter_Five_4;
        private double parameter_Five_5;
        private double parameter_Five_6;
        private double parameter_Five_7;
        private double parameter_Five_8;
        private double parameter_Five_9;
        private double parameter_Five_10;
        private double parameter_Five_11;
        private double parameter_Five_12;
        private double parameter_Five_13;
        private double parameter_Five_14;
        private double parameter_Five_15;
        private double parameter_Five_16;
        private double parameter_Five_17;
        private double parameter_Five_18;
        private double parameter_Five_19;
        private double parameter_Five_20;
        private double parameter_Five_21;
        private double parameter_Five_22;
        private double parameter_Five_23;
        private double parameter_Five_24;
        private double parameter_Five_25;
        private double parameter_Five_26;
        private double parameter_Five_27;
        private double parameter_Five_28;
        private double parameter_Five_29;
        /// <summary>
        /// The window flag starts false. Twelve natural-window slots follow, from _1 to _12.
        /// </summary>
        private bool isNatrualWindow_Five;
        private double natrualWindow_Five_1;
        private double natrualWindow_Five_2;
        private double natrualWindow_Five_3;
        private double natrualWindow_Five_4;
        private double natrualWindow_Five_5;
        private double natrualWindow_Five_6;
        private double natrualWindow_Five_7;
        private double natrualWindow_Five_8;
        private double natrualWindow_Five_9;
        private double natrualWindow_Five_10;
        private double natrualWindow_Five_11;
        private double natrualWindow_Five_12;
        private int windowIndex_Five;
        private double windowValue_Five;

        #endregion

        #region Six

        /// <summary>
        /// Region Six matches region Five field for field, except that it ends with two window
        /// values instead of one.
        /// </summary>
        private bool isCalculated_Six;
        private int buildingUseIndex_Six;
        private string buildingUse_Six;
        private HasSpray hasSpray_Six;
        private double smokeArea_Six;
        private int heightIndex_Six;
        private string heightText_Six;
        private double parameter_Six_1;
        private double parameter_Six_2;
        private double parameter_Six_3;
        private double parameter_Six_4;
        private double parameter_Six_5;
        private double parameter_Six_6;
        private double parameter_Six_7;
        private double parameter_Six_8;
        private double parameter_Six_9;
        private double parameter_Six_10;
        private double parameter_Six_11;
        private double parameter_Six_12;
        private double parameter_Six_13;
        private double parameter_Six_14;
        private double parameter_Six_15;
        private double parameter_Six_16;
        private double parameter_Six_17;
        private double parameter_Six_18;
        private double parameter_Six_19;
        private double parameter_Six_20;
        private double parameter_Six_21;
        private double parameter_Six_22;
        private double parameter_Six_23;
        private double parameter_Six_24;
        private double parameter_Six_25;
        private double parameter_Six_26;
        private double parameter_Six_27;
        private double parameter_Six_28;
        private double parameter_Six_29;
        private bool isNatrualWindow_Six;
        private double natrualWindow_Six_1;
        private double natrualWindow_Six_2;
        private double natrualWindow_Six_3;
        private double natrualWindow_Six_4;
        private double natrualWindow_Six_5;
        private double natrualWindow_Six_6;
        private double natrualWindow_Six_7;
        private double natrualWindow_Six_8;
        private double natrualWindow_Six_9;
        private double natrualWindow_Six_10;
        private double natrualWindow_Six_11;
        private double natrualWindow_Six_12;
        private int windowIndex_Six;
        /// <summary>
        /// The index above is paired with two window values here, not one.
        /// </summary>
        private double windowValue_Six_1;
        private double windowValue_Six_2;

        #endregion

        #region Seven

        /// <summary>
        /// Region Seven has the largest parameter block, thirty-two slots. It has no result, window
        /// or natural-window fields.
        /// </summary>
        private bool isCalculated_Seven;
        private int buildingUseIndex_Seven;
        private string buildingUse_Seven;
        private HasSpray hasSpray_Seven;
        private double smokeArea_Seven;
        private int heightIndex_Seven;
        private string heightText_Seven;
        private double parameter_Seven_1;
        private double parameter_Seven_2;
        private double parameter_Seven_3;
        private double parameter_Seven_4;
        private double parameter_Seven_5;
        private double parameter_Seven_6;
        private double parameter_Seven_7;
        private double parameter_Seven_8;
        private double parameter_Seven_9;
        private double parameter_Seven_10;
        private double parameter_Seven_11;
        private double parameter_Seven_12;
        private double parameter_Seven_13;
        private double parameter_Seven_14;
        private double parameter_Seven_15;
        private double parameter_Seven_16;
        private double parameter_Seven_17;
        private double parameter_Seven_18;
        private double parameter_Seven_19;
        private double parameter_Seven_20;
        private double parameter_Seven_21;
        private double parameter_Seven_22;
        private double parameter_Seven_23;
        private double parameter_Seven_24;
        private double parameter_Seven_25;
        private double parameter_Seven_26;
        private double parameter_Seven_27;
        private double parameter_Seven_28;
        private double parameter_Seven_29;
        private double parameter_Seven_30;
        private double parameter_Seven_31;
        private double parameter_Seven_32;

        #endregion
    }
}
