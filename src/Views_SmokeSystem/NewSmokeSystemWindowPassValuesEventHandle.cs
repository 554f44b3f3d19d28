/*
 * A void callback that passes one smoke system name.
 */
namespace RALTERIX.Views_SmokeSystem
{
	public delegate void NewSmokeSystemWindowPassValuesEventHandle(string strSmokeSystemName);
}
