/*
 * Modal picture window opened by the outlet flow window; it only loads its XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;

namespace RALTERIX.Views
{
    /// <summary>
    /// OutletDownSmokyHeightPictureWindow.xaml 的交互逻辑
    /// </summary>
    public partial class OutletDownSmokyHeightPictureWindow : Window
    {
        public OutletDownSmokyHeightPictureWindow()
        {
            InitializeComponent();
        }
    }
}
