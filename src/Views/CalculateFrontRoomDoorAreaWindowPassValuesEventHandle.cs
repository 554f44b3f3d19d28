/*
 * A void callback with ten positional values: width, height and count for each of three doors,
 * then their total area.
 */
namespace RALTERIX.Views
{
	public delegate void CalculateFrontRoomDoorAreaWindowPassValuesEventHandler(double dblFrontRoomDoorOneWidth,
			double dblFrontRoomDoorOneHeight,
			int intFrontRoomDoorOneNumer,
			double dblFrontRoomDoorTwoWidth,
			double dblFrontRoomDoorTwoHeight,
			int intFrontRoomDoorTwoNumer,
			double dblFrontRoomDoorThreeWidth,
			double dblFrontRoomDoorThreeHeight,
			int intFrontRoomDoorThreeNumer,
			double dblFrontRoomDoorTotalArea);
}
