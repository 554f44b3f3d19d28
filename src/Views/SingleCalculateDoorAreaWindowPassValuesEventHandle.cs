/*
 * Passes a door width, a door height and a door area, all doubles.
 */
namespace RALTERIX.Views
{
	public delegate void SingleCalculateDoorAreaWindowPassValuesEventHandle(double dblDoorWidth_RefugeFrontRoom,
		double dblDoorHeight_RefugeFrontRoom,
		double dblDoorArea_RefugeFrontRoom);
}
