/*
 * Passes a system name, a style number and a style name, in that order.
 */
namespace RALTERIX.Views
{
	public delegate void NewSystemWindowPassValuesEventHandler(string strSystemName,
		int intSystemStyle,
		string strSystemStyleName);
}
