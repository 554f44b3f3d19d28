/*
 * A 21-argument void callback that hands front-room and stair door figures, plus one velocity, to
 * subscribers.
 */
namespace RALTERIX.Views
{
	/// <summary>
	/// Each group lists width, height and count for doors one to three, then its total area. The
	/// front-room group comes first, the stair group second, and velocity is last.
	/// </summary>
	public delegate void CalculateDoorVelocityWindowPassValuesEventHandler(double dblFrontRoomDoorOneWidth,
		double dblFrontRoomDoorOneHeight,
		int intFrontRoomDoorOneNumber,
		double dblFrontRoomDoorTwoWidth,
		double dblFrontRoomDoorTwoHeight,
		int intFrontRoomDoorTwoNumber,
		double dblFrontRoomDoorThreeWidth,
		double dblFrontRoomDoorThreeHeight,
		int intFrontRoomDoorThreeNumber,
		double dblFrontRoomDoorTotalArea,
		double dblStairDoorOneWidth,
		double dblStairDoorOneHeight,
		int intStairDoorOneNumber,
		double dblStairDoorTwoWidth,
		double dblStairDoorTwoHeight,
		int intStairDoorTwoNumber,
		double dblStairDoorThreeWidth,
		double dblStairDoorThreeHeight,
		int intStairDoorThreeNumber,
		double dblStairDoorTotalArea,
		double dblVelocity);
}
