/*
 * Shows the program version from MainWindow.thisForSaveVersion, with a text prefix, and closes
 * itself when the close button is clicked.
 */
using System.Windows;

namespace RALTERIX.Views
{
    /// <summary>
    /// AboutWindow.xaml 的交互逻辑：程序名称与版本
    /// </summary>
    public partial class AboutWindow : Window
    {
        public AboutWindow()
        {
            InitializeComponent();
            Version_TextBlock.Text = "版本 " + MainWindow.thisForSaveVersion.ToString();
        }

        private void Close_Btn_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
