/*
 * A parameterless void callback; subscribers receive a signal but no data.
 */
namespace RALTERIX.Views_DoorsDeltaPress
{
	public delegate void BuildTreeViewNodeForDoorCheckEventHandler();
}
