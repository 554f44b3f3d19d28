/*
 * A void callback that passes one new project name.
 */
namespace RALTERIX.Views
{
	public delegate void ProjectRenameWindowPassValuesEventHandle(string newProjectName);
}
