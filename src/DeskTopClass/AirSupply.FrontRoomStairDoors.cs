/*
 * Keeps the front room and stair door inputs and results for the AirSupply control, grouped by
 * layer, as plain stored numbers. Each public property reads and writes only its own private
 * backing field, with no validation, rounding, unit conversion or recalculation, so any assigned
 * value comes back unchanged until it is overwritten. The class is partial, so these fields are
 * instance state shared with every other part of AirSupply. No code here derives totals,
 * velocities or flows from the widths, heights and counts, so the code that assigns these
 * properties decides what they hold and in what order. Unassigned values read as zero.
 */
using System.Windows;
using System.Windows.Controls;

using System.Management;

using Microsoft.Win32;

namespace RALTERIX.DeskTopClass
{
    /// <summary>
    /// Air_Supply.xaml 的交互逻辑
    /// </summary>
    public partial class AirSupply : UserControl
    {
		//属性的存储字段
		private double _dblDoorThreeCrackWidth_Layer3_Stair, _dblDoorAverageArea_Stair, _dblDoorAverageCrackArea_Stair, _dblFrontRoomDoorOneWidth_Layer1, _dblFrontRoomDoorOneHeight_Layer1, _dblFrontRoomDoorTwoWidth_Layer1, _dblFrontRoomDoorTwoHeight_Layer1,
		    _dblFrontRoomDoorThreeWidth_Layer1, _dblFrontRoomDoorThreeHeight_Layer1, _dblFrontRoomDoorTatolArea_Layer1, _dblStairDoorOneWidth_Layer1, _dblStairDoorOneHeight_Layer1, _dblStairDoorTwoWidth_Layer1, _dblStairDoorTwoHeight_Layer1,
		    _dblStairDoorThreeWidth_Layer1, _dblStairDoorThreeHeight_Layer1, _dblDoorVelocity_Layer1, _dblDoorFlow_FrontRoomStair_Layer1, _dblFrontRoomDoorOneWidth_Layer2, _dblFrontRoomDoorOneHeight_Layer2, _dblFrontRoomDoorTwoWidth_Layer2,
		    _dblFrontRoomDoorTwoHeight_Layer2, _dblFrontRoomDoorThreeWidth_Layer2, _dblFrontRoomDoorThreeHeight_Layer2, _dblFrontRoomDoorTatolArea_Layer2, _dblStairDoorOneWidth_Layer2, _dblStairDoorOneHeight_Layer2, _dblStairDoorTwoWidth_Layer2,
		    _dblStairDoorTwoHeight_Layer2, _dblStairDoorThreeWidth_Layer2, _dblStairDoorThreeHeight_Layer2, _dblDoorVelocity_Layer2, _dblDoorFlow_FrontRoomStair_Layer2, _dblFrontRoomDoorOneWidth_Layer3, _dblFrontRoomDoorOneHeight_Layer3,
		    _dblFrontRoomDoorTwoWidth_Layer3, _dblFrontRoomDoorTwoHeight_Layer3, _dblFrontRoomDoorThreeWidth_Layer3, _dblFrontRoomDoorThreeHeight_Layer3, _dblFrontRoomDoorTatolArea_Layer3;
		/// <summary>
		/// The integer fields hold counts and layer numbers and start at 0. Nothing stops a
		/// negative count or one that disagrees with the widths and heights stored beside it.
		/// </summary>
		private int _intDoorThreeNumber_Layer3_Stair, _intLayerNumbers_FrontRoomStair, _intFrontRoomDoorOneNumber_Layer1, _intFrontRoomDoorTwoNumber_Layer1, _intFrontRoomDoorThreeNumber_Layer1, _intStairDoorOneNumber_Layer1, _intStairDoorTwoNumber_Layer1,
		    _intStairDoorThreeNumber_Layer1, _intFrontRoomDoorOneNumber_Layer2, _intFrontRoomDoorTwoNumber_Layer2, _intFrontRoomDoorThreeNumber_Layer2, _intStairDoorOneNumber_Layer2, _intStairDoorTwoNumber_Layer2, _intStairDoorThreeNumber_Layer2,
		    _intFrontRoomDoorOneNumber_Layer3, _intFrontRoomDoorTwoNumber_Layer3, _intFrontRoomDoorThreeNumber_Layer3;

		/// <summary>
		/// This crack width is stored separately from the door width and height values and is not
		/// linked to them, so changing one leaves the other unchanged.
		/// </summary>
		public double dblDoorThreeCrackWidth_Layer3_Stair
		{
			get { return _dblDoorThreeCrackWidth_Layer3_Stair; }
			set { _dblDoorThreeCrackWidth_Layer3_Stair = value; }
		}
		/// <summary>
		/// This count pairs with the crack width above by name only. The setter neither reads nor
		/// updates that width.
		/// </summary>
		public int intDoorThreeNumber_Layer3_Stair
		{
			get { return _intDoorThreeNumber_Layer3_Stair; }
			set { _intDoorThreeNumber_Layer3_Stair = value; }
		}
		/// <summary>
		/// This average area is kept as assigned. It is not recalculated when any per-door width,
		/// height or count changes, so it can go stale after later edits to those values.
		/// </summary>
		public double dblDoorAverageArea_Stair
		{
			get { return _dblDoorAverageArea_Stair; }
			set { _dblDoorAverageArea_Stair = value; }
		}
		/// <summary>
		/// The average crack area is independent of the average door area above. Each one must be
		/// assigned on its own.
		/// </summary>
		public double dblDoorAverageCrackArea_Stair
		{
			get { return _dblDoorAverageCrackArea_Stair; }
			set { _dblDoorAverageCrackArea_Stair = value; }
		}
		/// <summary>
		/// This layer count is stored only. Nothing here reads it to select or clear the Layer1,
		/// Layer2 or Layer3 groups, so every group keeps its values whatever count is set.
		/// </summary>
		public int intLayerNumbers_FrontRoomStair
		{
			get { return _intLayerNumbers_FrontRoomStair; }
			set { _intLayerNumbers_FrontRoomStair = value; }
		}
		/// <summary>
		/// Width and height are separate doubles with no shared setter, so a door's area exists
		/// only once something multiplies them. For example, 1.2 and 2.1 give 2.52 only in code
		/// that does that product.
		/// </summary>
		public double dblFrontRoomDoorOneWidth_Layer1
		{
			get { return _dblFrontRoomDoorOneWidth_Layer1; }
			set { _dblFrontRoomDoorOneWidth_Layer1 = value; }
		}
		public double dblFrontRoomDoorOneHeight_Layer1
		{
			get { return _dblFrontRoomDoorOneHeight_Layer1; }
			set { _dblFrontRoomDoorOneHeight_Layer1 = value; }
		}
		/// <summary>
		/// The door count is an int, so fractional counts cannot be stored. A value such as -1 is
		/// kept and read back as -1.
		/// </summary>
		public int intFrontRoomDoorOneNumber_Layer1
		{
			get { return _intFrontRoomDoorOneNumber_Layer1; }
			set { _intFrontRoomDoorOneNumber_Layer1 = value; }
		}
		public double dblFrontRoomDoorTwoWidth_Layer1
		{
			get { return _dblFrontRoomDoorTwoWidth_Layer1; }
			set { _dblFrontRoomDoorTwoWidth_Layer1 = value; }
		}
		public double dblFrontRoomDoorTwoHeight_Layer1
		{
			get { return _dblFrontRoomDoorTwoHeight_Layer1; }
			set { _dblFrontRoomDoorTwoHeight_Layer1 = value; }
		}
		public int intFrontRoomDoorTwoNumber_Layer1
		{
			get { return _intFrontRoomDoorTwoNumber_Layer1; }
			set { _intFrontRoomDoorTwoNumber_Layer1 = value; }
		}
		public double dblFrontRoomDoorThreeWidth_Layer1
		{
			get { return _dblFrontRoomDoorThreeWidth_Layer1; }
			set { _dblFrontRoomDoorThreeWidth_Layer1 = value; }
		}
		public double dblFrontRoomDoorThreeHeight_Layer1
		{
			get { return _dblFrontRoomDoorThreeHeight_Layer1; }
			set { _dblFrontRoomDoorThreeHeight_Layer1 = value; }
		}
		public int intFrontRoomDoorThreeNumber_Layer1
		{
			get { return _intFrontRoomDoorThreeNumber_Layer1; }
			set { _intFrontRoomDoorThreeNumber_Layer1 = value; }
		}
		/// <summary>
		/// The total area is stored, not computed. Editing a door width, height or count for this
		/// layer leaves it at its old value until it is assigned again.
		/// </summary>
		public double dblFrontRoomDoorTatolArea_Layer1
		{
			get { return _dblFrontRoomDoorTatolArea_Layer1; }
			set { _dblFrontRoomDoorTatolArea_Layer1 = value; }
		}
		/// <summary>
		/// The stair door fields mirror the front room door fields for the same layer but share no
		/// storage with them. Values set on one side never affect the other.
		/// </summary>
		public double dblStairDoorOneWidth_Layer1
		{
			get { return _dblStairDoorOneWidth_Layer1; }
			set { _dblStairDoorOneWidth_Layer1 = value; }
		}
		public double dblStairDoorOneHeight_Layer1
		{
			get { return _dblStairDoorOneHeight_Layer1; }
			set { _dblStairDoorOneHeight_Layer1 = value; }
		}
		public int intStairDoorOneNumber_Layer1
		{
			get { return _intStairDoorOneNumber_Layer1; }
			set { _intStairDoorOneNumber_Layer1 = value; }
		}
		public double dblStairDoorTwoWidth_Layer1
		{
			get { return _dblStairDoorTwoWidth_Layer1; }
			set { _dblStairDoorTwoWidth_Layer1 = value; }
		}
		public double dblStairDoorTwoHeight_Layer1
		{
			get { return _dblStairDoorTwoHeight_Layer1; }
			set { _dblStairDoorTwoHeight_Layer1 = value; }
		}
		public int intStairDoorTwoNumber_Layer1
		{
			get { return _intStairDoorTwoNumber_Layer1; }
			set { _intStairDoorTwoNumber_Layer1 = value; }
		}
		public double dblStairDoorThreeWidth_Layer1
		{
			get { return _dblStairDoorThreeWidth_Layer1; }
			set { _dblStairDoorThreeWidth_Layer1 = value; }
		}
		public double dblStairDoorThreeHeight_Layer1
		{
			get { return _dblStairDoorThreeHeight_Layer1; }
			set { _dblStairDoorThreeHeight_Layer1 = value; }
		}
		public int intStairDoorThreeNumber_Layer1
		{
			get { return _intStairDoorThreeNumber_Layer1; }
			set { _intStairDoorThreeNumber_Layer1 = value; }
		}
		/// <summary>
		/// The velocity for this layer is stored as given. No code here checks it against the flow
		/// value below.
		/// </summary>
		public double dblDoorVelocity_Layer1
		{
			get { return _dblDoorVelocity_Layer1; }
			set { _dblDoorVelocity_Layer1 = value; }
		}
		/// <summary>
		/// The flow value for this layer is held apart from velocity and area. If it comes from
		/// those values, it has to be reassigned after they change.
		/// </summary>
		public double dblDoorFlow_FrontRoomStair_Layer1
		{
			get { return _dblDoorFlow_FrontRoomStair_Layer1; }
			set { _dblDoorFlow_FrontRoomStair_Layer1 = value; }
		}
		/// <summary>
		/// The Layer2 group repeats the Layer1 layout with its own backing fields, so copying or
		/// resetting one layer has no effect on another.
		/// </summary>
		public double dblFrontRoomDoorOneWidth_Layer2
		{
			get { return _dblFrontRoomDoorOneWidth_Layer2; }
			set { _dblFrontRoomDoorOneWidth_Layer2 = value; }
		}
		public double dblFrontRoomDoorOneHeight_Layer2
		{
			get { return _dblFrontRoomDoorOneHeight_Layer2; }
			set { _dblFrontRoomDoorOneHeight_Layer2 = value; }
		}
		public int intFrontRoomDoorOneNumber_Layer2
		{
			get { return _intFrontRoomDoorOneNumber_Layer2; }
			set { _intFrontRoomDoorOneNumber_Layer2 = value; }
		}
		public double dblFrontRoomDoorTwoWidth_Layer2
		{
			get { return _dblFrontRoomDoorTwoWidth_Layer2; }
			set { _dblFrontRoomDoorTwoWidth_Layer2 = value; }
		}
		public double dblFrontRoomDoorTwoHeight_Layer2
		{
			get { return _dblFrontRoomDoorTwoHeight_Layer2; }
			set { _dblFrontRoomDoorTwoHeight_Layer2 = value; }
		}
		public int intFrontRoomDoorTwoNumber_Layer2
		{
			get { return _intFrontRoomDoorTwoNumber_Layer2; }
			set { _intFrontRoomDoorTwoNumber_Layer2 = value; }
		}
		public double dblFrontRoomDoorThreeWidth_Layer2
		{
			get { return _dblFrontRoomDoorThreeWidth_Layer2; }
			set { _dblFrontRoomDoorThreeWidth_Layer2 = value; }
		}
		public double dblFrontRoomDoorThreeHeight_Layer2
		{
			get { return _dblFrontRoomDoorThreeHeight_Layer2; }
			set { _dblFrontRoomDoorThreeHeight_Layer2 = value; }
		}
		public int intFrontRoomDoorThreeNumber_Layer2
		{
			get { return _intFrontRoomDoorThreeNumber_Layer2; }
			set { _intFrontRoomDoorThreeNumber_Layer2 = value; }
		}
		/// <summary>
		/// Like the Layer1 total, this area is not tied to the Layer2 door dimensions stored around
		/// it.
		/// </summary>
		public double dblFrontRoomDoorTatolArea_Layer2
		{
			get { return _dblFrontRoomDoorTatolArea_Layer2; }
			set { _dblFrontRoomDoorTatolArea_Layer2 = value; }
		}
		public double dblStairDoorOneWidth_Layer2
		{
			get { return _dblStairDoorOneWidth_Layer2; }
			set { _dblStairDoorOneWidth_Layer2 = value; }
		}
		public double dblStairDoorOneHeight_Layer2
		{
			get { return _dblStairDoorOneHeight_Layer2; }
			set { _dblStairDoorOneHeight_Layer2 = value; }
		}
		public int intStairDoorOneNumber_Layer2
		{
			get { return _intStairDoorOneNumber_Layer2; }
			set { _intStairDoorOneNumber_Layer2 = value; }
		}
		public double dblStairDoorTwoWidth_Layer2
		{
			get { return _dblStairDoorTwoWidth_Layer2; }
			set { _dblStairDoorTwoWidth_Layer2 = value; }
		}
		public double dblStairDoorTwoHeight_Layer2
		{
			get { return _dblStairDoorTwoHeight_Layer2; }
			set { _dblStairDoorTwoHeight_Layer2 = value; }
		}
		public int intStairDoorTwoNumber_Layer2
		{
			get { return _intStairDoorTwoNumber_Layer2; }
			set { _intStairDoorTwoNumber_Layer2 = value; }
		}
		public double dblStairDoorThreeWidth_Layer2
		{
			get { return _dblStairDoorThreeWidth_Layer2; }
			set { _dblStairDoorThreeWidth_Layer2 = value; }
		}
		public double dblStairDoorThreeHeight_Layer2
		{
			get { return _dblStairDoorThreeHeight_Layer2; }
			set { _dblStairDoorThreeHeight_Layer2 = value; }
		}
		public int intStairDoorThreeNumber_Layer2
		{
			get { return _intStairDoorThreeNumber_Layer2; }
			set { _intStairDoorThreeNumber_Layer2 = value; }
		}
		/// <summary>
		/// The Layer2 velocity has its own field, separate from the Layer1 velocity.
		/// </summary>
		public double dblDoorVelocity_Layer2
		{
			get { return _dblDoorVelocity_Layer2; }
			set { _dblDoorVelocity_Layer2 = value; }
		}
		/// <summary>
		/// The Layer2 flow is stored and read back unchanged.
		/// </summary>
		public double dblDoorFlow_FrontRoomStair_Layer2
		{
			get { return _dblDoorFlow_FrontRoomStair_Layer2; }
			set { _dblDoorFlow_FrontRoomStair_Layer2 = value; }
		}
		/// <summary>
		/// The Layer3 front room door values use their own backing fields, like the other layers.
		/// </summary>
		public double dblFrontRoomDoorOneWidth_Layer3
		{
			get { return _dblFrontRoomDoorOneWidth_Layer3; }
			set { _dblFrontRoomDoorOneWidth_Layer3 = value; }
		}
		public double dblFrontRoomDoorOneHeight_Layer3
		{
			get { return _dblFrontRoomDoorOneHeight_Layer3; }
			set { _dblFrontRoomDoorOneHeight_Layer3 = value; }
		}
		public int intFrontRoomDoorOneNumber_Layer3
		{
			get { return _intFrontRoomDoorOneNumber_Layer3; }
			set { _intFrontRoomDoorOneNumber_Layer3 = value; }
		}
		public double dblFrontRoomDoorTwoWidth_Layer3
		{
			get { return _dblFrontRoomDoorTwoWidth_Layer3; }
			set { _dblFrontRoomDoorTwoWidth_Layer3 = value; }
		}
		public double dblFrontRoomDoorTwoHeight_Layer3
		{
			get { return _dblFrontRoomDoorTwoHeight_Layer3; }
			set { _dblFrontRoomDoorTwoHeight_Layer3 = value; }
		}
		public int intFrontRoomDoorTwoNumber_Layer3
		{
			get { return _intFrontRoomDoorTwoNumber_Layer3; }
			set { _intFrontRoomDoorTwoNumber_Layer3 = value; }
		}
		public double dblFrontRoomDoorThreeWidth_Layer3
		{
			get { return _dblFrontRoomDoorThreeWidth_Layer3; }
			set { _dblFrontRoomDoorThreeWidth_Layer3 = value; }
		}
		public double dblFrontRoomDoorThreeHeight_Layer3
		{
			get { return _dblFrontRoomDoorThreeHeight_Layer3; }
			set { _dblFrontRoomDoorThreeHeight_Layer3 = value; }
		}
		public int intFrontRoomDoorThreeNumber_Layer3
		{
			get { return _intFrontRoomDoorThreeNumber_Layer3; }
			set { _intFrontRoomDoorThreeNumber_Layer3 = value; }
		}
		/// <summary>
		/// This Layer3 total area is only stored. Reading it before anything assigns it returns 0.
		/// </summary>
		public double dblFrontRoomDoorTatolArea_Layer3
		{
			get { return _dblFrontRoomDoorTatolArea_Layer3; }
			set { _dblFrontRoomDoorTatolArea_Layer3 = value; }
		}
	}
}
