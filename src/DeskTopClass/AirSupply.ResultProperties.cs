/*
 * Holds numeric inputs and results for the control as plain public properties, each a get/set pair
 * over a private field. Nothing here computes, checks or links values, so a related value (an
 * area, a count, a design value) stays as last assigned until some caller overwrites it. Every
 * double field starts at 0.0 and every int field at 0, so reading before any assignment yields
 * zero, not an error.
 */
namespace RALTERIX.DeskTopClass
{
    public partial class AirSupply : System.Windows.Controls.UserControl
    {
        //属性的存储字段
        private double _dblValueByCodeTable_Stair, _dblValueByCalculate_Stair, _dblValueToDesign_Stair, _dblDuctLength_Stair, _dblDuctWidth_Stair, _dblWindValueLenght_FrontRoom,
            _dblWindValueWidth_FrontRoom, _dblWindValueArea_FrontRoom, _dblAirValveFactor_FrontRoom, _dblAirValveVelocity_FrontRoom, _dblValueByFormule_FrontRoom, _dblValueByCodeTable_FrontRoom, _dblValueByCalculate_FrontRoom,
            _dblValueToDesign_FrontRoom, _dblTubeArea_FrontRoom, _dblDuctLength_FrontRoom, _dblDuctWidth_FrontRoom, _dblArea_RefugeLayer, _dblAirFlowRate_RefugeLayer, _dblValueByCalculate_RefugeLayer,
            _dblValueToDesign_RefugeLayer, _dblArea_RefugeAisle, _dblAirFlowRate_RefugeAisle, _dblValueByCalculate_RefugeAisle, _dblValueToDesign_RefugeAisle, _dblDoorWidth_RefugeFrontRoom, _dblDoorHeight_RefugeFrontRoom,
            _dblDoorArea_RefugeFrontRoom, _dblDoorWindSpeed_RefugeFrontRoom, _dblRefugeFrontRoomDoorOneWidth, _dblRefugeFrontRoomDoorOneHeight, _dblRefugeFrontRoomDoorTwoWidth, _dblRefugeFrontRoomDoorTwoHeight, _dblRefugeFrontRoomDoorThreeWidth,
            _dblRefugeFrontRoomDoorThreeHeight, _dblValueByCalculate_RefugeAisleFrontRoom, _dblValueToDesign_RefugeAisleFrontRoom;
        /// <summary>
        /// The counts are stored as int, so they cannot hold a fraction. A double assigned here
        /// needs an explicit cast, which truncates toward zero, for example 2.9 becomes 2.
        /// </summary>
        private int _intLeakWindValveNumber_FrontRoom, _intRefugeFrontRoomDoorOneNumber, _intRefugeFrontRoomDoorTwoNumber, _intRefugeFrontRoomDoorThreeNumber;

        /// <summary>
        /// Each property sets and reads its field directly, with no range check, so negative
        /// values, NaN or infinity are kept as given. These are plain CLR properties, not
        /// dependency properties, and the setters raise no change notification, so a WPF binding on
        /// them does not refresh by itself when a value changes.
        /// </summary>
        public double dblValueByCodeTable_Stair { get { return _dblValueByCodeTable_Stair; } set { _dblValueByCodeTable_Stair = value; } }
        public double dblValueByCalculate_Stair { get { return _dblValueByCalculate_Stair; } set { _dblValueByCalculate_Stair = value; } }
        public double dblValueToDesign_Stair { get { return _dblValueToDesign_Stair; } set { _dblValueToDesign_Stair = value; } }
        public double dblDuctLength_Stair { get { return _dblDuctLength_Stair; } set { _dblDuctLength_Stair = value; } }
        public double dblDuctWidth_Stair { get { return _dblDuctWidth_Stair; } set { _dblDuctWidth_Stair = value; } }
        /// <summary>
        /// The property names, including the spelling Lenght, are the public members; code that
        /// refers to them by name must use them exactly as written.
        /// </summary>
        public double dblWindValueLenght_FrontRoom { get { return _dblWindValueLenght_FrontRoom; } set { _dblWindValueLenght_FrontRoom = value; } }
        public double dblWindValueWidth_FrontRoom { get { return _dblWindValueWidth_FrontRoom; } set { _dblWindValueWidth_FrontRoom = value; } }
        /// <summary>
        /// The area is a separate field. Setting the length or width above does not update it, and
        /// setting the area does not change them, so keeping the three consistent is up to the
        /// caller.
        /// </summary>
        public double dblWindValueArea_FrontRoom { get { return _dblWindValueArea_FrontRoom; } set { _dblWindValueArea_FrontRoom = value; } }
        /// <summary>
        /// This count is not tied to the factor, velocity or area fields, so changing it does not
        /// alter any stored result.
        /// </summary>
        public int intLeakWindValveNumber_FrontRoom { get { return _intLeakWindValveNumber_FrontRoom; } set { _intLeakWindValveNumber_FrontRoom = value; } }
        public double dblAirValveFactor_FrontRoom { get { return _dblAirValveFactor_FrontRoom; } set { _dblAirValveFactor_FrontRoom = value; } }

        public double dblAirValveVelocity_FrontRoom { get { return _dblAirValveVelocity_FrontRoom; } set { _dblAirValveVelocity_FrontRoom = value; } }
        /// <summary>
        /// The formula value, code-table value, calculated value and design value in this group are
        /// four independent fields. None of them is derived from another here.
        /// </summary>
        public double dblValueByFormule_FrontRoom { get { return _dblValueByFormule_FrontRoom; } set { _dblValueByFormule_FrontRoom = value; } }

        public double dblValueByCodeTable_FrontRoom { get { return _dblValueByCodeTable_FrontRoom; } set { _dblValueByCodeTable_FrontRoom = value; } }
        public double dblValueByCalculate_FrontRoom { get { return _dblValueByCalculate_FrontRoom; } set { _dblValueByCalculate_FrontRoom = value; } }
        /// <summary>
        /// The design value is not chosen from the formula, code-table or calculated values by this
        /// code. It holds only what was last assigned, or 0 if nothing was.
        /// </summary>
        public double dblValueToDesign_FrontRoom { get { return _dblValueToDesign_FrontRoom; } set { _dblValueToDesign_FrontRoom = value; } }
        /// <summary>
        /// The tube area and the duct length and width are stored independently; none is recomputed
        /// when another changes.
        /// </summary>
        public double dblTubeArea_FrontRoom { get { return _dblTubeArea_FrontRoom; } set { _dblTubeArea_FrontRoom = value; } }
        public double dblDuctLength_FrontRoom { get { return _dblDuctLength_FrontRoom; } set { _dblDuctLength_FrontRoom = value; } }
        public double dblDuctWidth_FrontRoom { get { return _dblDuctWidth_FrontRoom; } set { _dblDuctWidth_FrontRoom = value; } }
        /// <summary>
        /// The area and flow rate here are inputs kept alongside the calculated and design values,
        /// with no link between them inside this type.
        /// </summary>
        public double dblArea_RefugeLayer { get { return _dblArea_RefugeLayer; } set { _dblArea_RefugeLayer = value; } }
        public double dblAirFlowRate_RefugeLayer { get { return _dblAirFlowRate_RefugeLayer; } set { _dblAirFlowRate_RefugeLayer = value; } }
        public double dblValueByCalculate_RefugeLayer { get { return _dblValueByCalculate_RefugeLayer; } set { _dblValueByCalculate_RefugeLayer = value; } }
        public double dblValueToDesign_RefugeLayer { get { return _dblValueToDesign_RefugeLayer; } set { _dblValueToDesign_RefugeLayer = value; } }
        public double dblArea_RefugeAisle { get { return _dblArea_RefugeAisle; } set { _dblArea_RefugeAisle = value; } }
        public double dblAirFlowRate_RefugeAisle { get { return _dblAirFlowRate_RefugeAisle; } set { _dblAirFlowRate_RefugeAisle = value; } }
        public double dblValueByCalculate_RefugeAisle { get { return _dblValueByCalculate_RefugeAisle; } set { _dblValueByCalculate_RefugeAisle = value; } }
        public double dblValueToDesign_RefugeAisle { get { return _dblValueToDesign_RefugeAisle; } set { _dblValueToDesign_RefugeAisle = value; } }
        /// <summary>
        /// The door area and wind speed are their own fields. With a width of 1.5 and a height of
        /// 2.0, the area still reads whatever was last set, not 3.0, unless a caller stores 3.0.
        /// </summary>
        public double dblDoorWidth_RefugeFrontRoom { get { return _dblDoorWidth_RefugeFrontRoom; } set { _dblDoorWidth_RefugeFrontRoom = value; } }
        public double dblDoorHeight_RefugeFrontRoom { get { return _dblDoorHeight_RefugeFrontRoom; } set { _dblDoorHeight_RefugeFrontRoom = value; } }
        public double dblDoorArea_RefugeFrontRoom { get { return _dblDoorArea_RefugeFrontRoom; } set { _dblDoorArea_RefugeFrontRoom = value; } }
        public double dblDoorWindSpeed_RefugeFrontRoom { get { return _dblDoorWindSpeed_RefugeFrontRoom; } set { _dblDoorWindSpeed_RefugeFrontRoom = value; } }
        /// <summary>
        /// The three door groups each hold a width, height and count. No combined total for the
        /// groups is kept here.
        /// </summary>
        public double dblRefugeFrontRoomDoorOneWidth { get { return _dblRefugeFrontRoomDoorOneWidth; } set { _dblRefugeFrontRoomDoorOneWidth = value; } }
        public double dblRefugeFrontRoomDoorOneHeight { get { return _dblRefugeFrontRoomDoorOneHeight; } set { _dblRefugeFrontRoomDoorOneHeight = value; } }
        public int intRefugeFrontRoomDoorOneNumber { get { return _intRefugeFrontRoomDoorOneNumber; } set { _intRefugeFrontRoomDoorOneNumber = value; } }

        public double dblRefugeFrontRoomDoorTwoWidth { get { return _dblRefugeFrontRoomDoorTwoWidth; } set { _dblRefugeFrontRoomDoorTwoWidth = value; } }
        public double dblRefugeFrontRoomDoorTwoHeight { get { return _dblRefugeFrontRoomDoorTwoHeight; } set { _dblRefugeFrontRoomDoorTwoHeight = value; } }
        public int intRefugeFrontRoomDoorTwoNumber { get { return _intRefugeFrontRoomDoorTwoNumber; } set { _intRefugeFrontRoomDoorTwoNumber = value; } }
        public double dblRefugeFrontRoomDoorThreeWidth { get { return _dblRefugeFrontRoomDoorThreeWidth; } set { _dblRefugeFrontRoomDoorThreeWidth = value; } }
        public double dblRefugeFrontRoomDoorThreeHeight { get { return _dblRefugeFrontRoomDoorThreeHeight; } set { _dblRefugeFrontRoomDoorThreeHeight = value; } }
        public int intRefugeFrontRoomDoorThreeNumber { get { return _intRefugeFrontRoomDoorThreeNumber; } set { _intRefugeFrontRoomDoorThreeNumber = value; } }
        /// <summary>
        /// The last two properties follow the same pass-through pattern; the design value again
        /// holds its own assigned number and does not follow the calculated one.
        /// </summary>
        public double dblValueByCalculate_RefugeAisleFrontRoom { get { return _dblValueByCalculate_RefugeAisleFrontRoom; } set { _dblValueByCalculate_RefugeAisleFrontRoom = value; } }
        public double dblValueToDesign_RefugeAisleFrontRoom { get { return _dblValueToDesign_RefugeAisleFrontRoom; } set { _dblValueToDesign_RefugeAisleFrontRoom = value; } }
    }
}
