/*
 * A void callback that passes a single bool to subscribers.
 */
namespace RALTERIX.Views
{
	public delegate void VersionUpGradeWindowPassValuseEventHandler(bool b);
}
