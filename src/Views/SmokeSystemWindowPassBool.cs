/*
 * A void callback that passes a single bool to subscribers.
 */
namespace RALTERIX.Views
{
	public delegate void SmokeSystemWindowPassBoolEventHandle(bool b);
}
