/*
 * A void callback that hands subscribers one string, the new system name.
 */
namespace RALTERIX.Views
{
	public delegate void CopySystemWindowPassValuesEventHandle(string newSystemName);
}
