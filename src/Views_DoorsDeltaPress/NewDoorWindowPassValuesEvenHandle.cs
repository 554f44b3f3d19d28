/*
 * A void callback that passes one door name string.
 */
namespace RALTERIX.Views_DoorsDeltaPress
{
	public delegate void NewDoorWindowPassValuesEventHandle(string strDoorName);
}
