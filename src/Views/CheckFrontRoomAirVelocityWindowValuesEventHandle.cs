/*
 * Passes two front-room doubles, a factor and an area, to subscribers.
 */
namespace RALTERIX.Views
{
	public delegate void CheckFrontRoomAirVelocityWindowPassValuseEventHandle(double dblAirValveFactor_FrontRoom,
		double dblWindValueArea_FrontRoom);
}
