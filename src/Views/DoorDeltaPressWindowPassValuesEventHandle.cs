/*
 * A void callback with seven door doubles and a closing string.
 */
namespace RALTERIX.Views
{
	/// <summary>
	/// A handler must take the doubles in exactly this order, with the string last.
	/// </summary>
	public delegate void DoorDeltaPressWindowPassValuesEventHandle(double dblSingleDoorWidth_Stair_FronRoom, 
		double dblDoorHeight_Stair_FronRoom,
		double dblDoorSmallDistance_Stair_FronRoom,
		double dblDoorCloserTorque_Stair_FronRoom,
		double dblDoorTotalForce_Stair_FronRoom,
		double dblGetOverForce_Stair_FronRoom,
		double dblDoorMaxDeltaPress_Stair_FronRoom,
		string strCompletion_Door_Stair_FrontRoom);
}
