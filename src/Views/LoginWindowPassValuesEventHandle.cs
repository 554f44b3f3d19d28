/*
 * A void callback that passes one user name string.
 */
namespace RALTERIX.Views
{
	public delegate void LoginWindowPassValuesEventHandler(string strUserName);
}
