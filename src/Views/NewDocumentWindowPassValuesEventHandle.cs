/*
 * A void callback that passes one project name string.
 */
namespace RALTERIX.Views
{
	public delegate void NewDocumentWindowPassValuesEventHandler(string strProjectName);
}
