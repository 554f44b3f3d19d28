/*
 * Defines a WPF window whose constructor loads the layout declared in its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using MySql.Data;
using System.Dynamic;
using System.Security;
using RALTERIX.Views;
using System.Timers;
using System.Windows.Media.Effects;

namespace RALTERIX.Views
{
    public partial class SpillPlumeWindow : Window
    {
        /// <summary>
        /// InitializeComponent must run first so that controls declared in the XAML exist before
        /// use.
        /// </summary>
        public SpillPlumeWindow() { InitializeComponent(); }
    }
}
