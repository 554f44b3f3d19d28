/*
 * A void callback that passes one new system name.
 */
namespace RALTERIX.Views
{
	public delegate void RenameWindowPassValuesEventHandler(string newSystemName);
}
