/*
 * Lets the user pick which of five inspection categories to print. The constructor enables each
 * checkbox only when the count for its category is above zero. OK copies the checked state of
 * every box into the five public properties, raises PrintSelectWindowPassValues with those values
 * and closes the window. Cancel closes the window without raising the event.
 */
using System.Windows;
using System.Windows.Controls;

namespace RALTERIX.Views
{
        
    /// <summary>
    /// PrintSelectWindow.xaml 的交互逻辑
    /// </summary>
    public partial class PrintSelectWindow : Window
    {
        /// <summary>
        /// Raised only from the OK handler, with the flags in this order: air supply, natural
        /// smoke, machine smoke, smoke system, door check.
        /// </summary>
        public event PrintSelectWindowPassValuesEventHandle PrintSelectWindowPassValues; 
        /// <summary>
        /// These five properties hold the last confirmed choice. They are written only on OK, so
        /// after Cancel they keep their previous values, or false if OK was never clicked.
        /// </summary>
        public bool _IsAirSupply{get;set;}
        public bool _IsNaturalSmoke { get; set; }
        public bool _IsMachineSmoke { get; set; }
        public bool _IsSmokeSystem { get; set; }
        public bool _IsDoorCheck { get; set; }
        /// <summary>
        /// Each count only decides whether its checkbox is enabled. Zero or a negative number
        /// disables the box; for example, MachineSmokeCount 0 greys out machine smoke while a box
        /// whose count is 3 stays enabled.
        /// </summary>
        public PrintSelectWindow(int AirSupplyCount,int NaturalSmokeCount,int MachineSmokeCount,int SmokeSystemCount,int DoorCheckCount)
        {
            InitializeComponent();
            // Each box is touched only if it is non-null, so a missing box is simply left in its
            // XAML state.
            if (AirSupply_CheckBox != null)
            {
                if (AirSupplyCount > 0)
                {
                    AirSupply_CheckBox.IsEnabled=true;
                }
                else
                {
                    AirSupply_CheckBox.IsEnabled = false;
                }
            }
            if (NaturalSmoke_CheckBox != null)
            {
                if (NaturalSmokeCount > 0)
                {
                    NaturalSmoke_CheckBox.IsEnabled = true;
                }
                else
                {
                    NaturalSmoke_CheckBox.IsEnabled = false;
                }
            }
            if (MachineSmoke_CheckBox != null)
            {
                if (MachineSmokeCount > 0)
                {
                    MachineSmoke_CheckBox.IsEnabled = true;
                }
                else
                {
                    MachineSmoke_CheckBox.IsEnabled = false;
                }
            }
            if (SmokeSystem_CheckBox != null)
            {
                if (SmokeSystemCount > 0)
                {
                    SmokeSystem_CheckBox.IsEnabled = true;
                }
                else
                {
                    SmokeSystem_CheckBox.IsEnabled = false;
                }
            }
            if (DoorCheck_CheckBox != null)
            {
                if (DoorCheckCount > 0)
                {
                    DoorCheck_CheckBox.IsEnabled = true;
                }
                else
                {
                    DoorCheck_CheckBox.IsEnabled = false;
                }
            }
        }

        private void OK_Btn_Click(object sender, RoutedEventArgs e)
        {
            // Comparing the nullable IsChecked with true makes both an unchecked and an
            // indeterminate (null) box count as false. The state is read even when the box is
            // disabled.
            if (AirSupply_CheckBox.IsChecked == true)
            {
                _IsAirSupply = true;
            }
            else
            {
                _IsAirSupply = false;
            }
            if (NaturalSmoke_CheckBox.IsChecked == true)
            {
                _IsNaturalSmoke = true;
            }
            else
            {
                _IsNaturalSmoke = false;
            }
            if (MachineSmoke_CheckBox.IsChecked == true)
            {
                _IsMachineSmoke = true;
            }
            else
            {
                _IsMachineSmoke = false;
            }
            if (SmokeSystem_CheckBox.IsChecked==true)
            {
                _IsSmokeSystem = true;
            }
            else
            {
                _IsSmokeSystem = false;
            }
            if (DoorCheck_CheckBox.IsChecked==true)
            {
                _IsDoorCheck = true;
            }
            else
            {
                _IsDoorCheck = false;
            }

            // The event carries the same values just stored in the properties and is raised before
            // Close, so subscribers get the choice while the window is still open.
            PrintSelectWindowPassValues(_IsAirSupply, _IsNaturalSmoke, _IsMachineSmoke, _IsSmokeSystem,_IsDoorCheck);
            this.Close();
        }

        private void Cancel_Btn_Click(object sender, RoutedEventArgs e)
        {
            // Closes without raising the event and without changing the properties.
            this.Close();
        }
    }
}
