using System.Windows;
using System.Windows.Controls;
using MySql.Data.MySqlClient;

namespace RALTERIX.DeskTopClass
{
    /// <summary>
    /// Interaction logic for Smoke.xaml
    /// </summary>
    public partial class Smoke : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Design choices for a smoke control calculation: natural exhaust or mechanical exhaust.
        /// </summary>
        public enum SmokeCategory { NaturalSmoke, MachineSmoke }
        /// <summary>
        /// Whether the space has sprinklers or not.
        /// </summary>
        public enum HasSpray { Spray, NoSpray }
        public enum SpillPlume { AxisPlume, BalconyPlum, WindowPlume }
        /// <summary>
        /// Whether natural exhaust windows sit at the top or on the side.
        /// </summary>
        public enum NatrualWindowPosition { Top, Side }
        /// <summary>
        /// How the natural exhaust window area is set; intIsNatrualWindowCalculate_* stores 0 for
        /// the code value (Manual) and 1 for the calculated area.
        /// </summary>
        public enum IsNatrualWindowCalculate { Manual }
    }
}
