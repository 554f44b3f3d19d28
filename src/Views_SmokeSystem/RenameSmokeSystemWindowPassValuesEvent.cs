/*
 * A void callback that passes the new smoke system name.
 */
namespace RALTERIX.Views_SmokeSystem
{
	public delegate void RenameSmokeSystemWindowPassValuesEventHandle(string strNewSmokeSystemName);
}
