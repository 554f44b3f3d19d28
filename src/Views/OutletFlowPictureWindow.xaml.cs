/*
 * Picture window opened modally by the outlet flow window; it only loads its XAML content.
 */
using System.Windows;
using System.Windows.Controls;

namespace RALTERIX.Views
{
    /// <summary>
    /// OutletFlowPictureWindow.xaml 的交互逻辑
    /// </summary>
    public partial class OutletFlowPictureWindow : Window
    {
        public OutletFlowPictureWindow()
        {
            InitializeComponent();
        }
    }
}
