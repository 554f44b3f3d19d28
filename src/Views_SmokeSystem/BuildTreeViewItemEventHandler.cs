/*
 * Two distinct parameterless void delegate types whose instances don't convert to each other.
 */
namespace RALTERIX.Views_SmokeSystem
{
	public delegate void BuildTreeViewItemEventHandle();
	public delegate void BuildTreeViewNodeEventHandle();
}
