/*
 * Shows a window whose code-behind only loads its XAML layout.
 */
namespace RALTERIX.Views
{
	using System.Windows;

	public partial class ClearHeightPictureWindow : Window
	{
		public ClearHeightPictureWindow()
		{
			this.InitializeComponent();
		}
	}
}
