// The axisymmetric plume's picture window, opened by the Smoke page (BtnPerspective_Click); like
// ClearHeightPictureWindow and WindowPlumePictureWindow it has no behaviour beyond its markup.
namespace RALTERIX.Views
{
	using System.Windows;

	public partial class AxisPictureWindow : Window
	{
		public AxisPictureWindow()
		{
			this.InitializeComponent();
		}
	}
}
