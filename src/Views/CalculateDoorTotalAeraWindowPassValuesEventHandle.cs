/*
 * Carries door sizes for three door entries plus two area figures to subscribers as one void
 * callback.
 */
namespace RALTERIX.Views
{
	/// <summary>
	/// Each of the three doors sends five values in this order: width, height, single-door flag,
	/// crack width, count. That makes 15 values, and the open-door area and the leak area follow
	/// for 17 in all.
	/// </summary>
	public delegate void CalculateDoorTotalAeraWindowPassValuesEventHandle(double dblDoorOneWidth_Stair_FrontRoom,
		double dblDoorOneHeight_Stair_FrontRoom,
		bool IsSingleDoorOne_Stair_FrontRoom,
		double dblDoorOneCrackWidth_Stair_FrontRoom,
		int intDoorOneNumber_Stair_FrontRoom,
		double dblDoorTwoWidth_Stair_FrontRoom,
		double dblDoorTwoHeight_Stair_FrontRoom,
		bool IsSingleDoorTwo_Stair_FrontRoom,
		double dblDoorTwoCrackWidth_Stair_FrontRoom,
		int intDoorTwoNumber_Stair_FrontRoom,
		double dblDoorThreeWidth_Stair_FrontRoom,
		double dblDoorThreeHeight_Stair_FrontRoom,
		bool IsSingleDoorThree_Stair_FrontRoom,
		double dblDoorThreeCrackWidth_Stair_FrontRoom,
		int intDoorThreeNumber_Stair_FrontRoom,
		double dblOpenDoorAreaOneLayer_Stair_FrontRoom,
		double dblOneDoorLeakArea_Stair);
}
