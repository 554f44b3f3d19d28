/*
 * Window with no code-behind logic beyond loading its XAML layout in the constructor.
 */
using System.Windows;
using System.Windows.Controls;








namespace RALTERIX.Views_DoorsDeltaPress
{
    /// <summary>
    /// DoorCloserThrustWindow.xaml 的交互逻辑
    /// </summary>
    public partial class DoorCloserThrustWindow : Window
    {
        public DoorCloserThrustWindow()
        {
            InitializeComponent();
        }
    }
}
