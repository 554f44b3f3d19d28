/*
 * Shows and recomputes two maximum outlet flow values from a smoke temperature, an environment
 * temperature and a height, and returns the height and both flows to a subscriber on OK. The
 * constructor stores the passed values, derives the smoke temperature as temperature rise plus
 * environment temperature, and fills the boxes. Editing the smoke temperature or the height
 * updates the shared fields and recomputes both flows through Vflow1 and Vflow2. The environment
 * temperature is set only in the constructor, and two buttons open picture windows as modal
 * dialogs.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace RALTERIX.Views
{
    /// <summary>
    /// OneOutletFlowWindow.xaml 的交互逻辑
    /// </summary>
    public partial class OneOutletFlowWindow : Window
    {
        /// <summary>
        /// Raised on OK with the current height and both flow values.
        /// </summary>
        public event OneOutletFlowWindowPassValuesEventHandle OneOutletFlowWindowPassValues;
      
        private double _dblSpillPlumeDeltaTemp_Two;
        private double dblSpillPlumeDeltaTemp_Two
        {
          get { return _dblSpillPlumeDeltaTemp_Two; }
          set
          {
            _dblSpillPlumeDeltaTemp_Two = value;
          }
        }
      
        private double _dblEnvironmentTemp_Two;
        private double dblEnvironmentTemp_Two
        {
          get { return _dblEnvironmentTemp_Two; }
          set
          {
            _dblEnvironmentTemp_Two = value;
          }
        }
      
        private double _dblEnvironmentThermalCoeff;
        /// <summary>
        /// Holds the smoke temperature, which is the temperature rise plus the environment
        /// temperature, e.g. 30 + 20 = 50; the smoke temperature box shows and edits this value.
        /// </summary>
        private double dblEnvironmentThermalCoeff
        {
          get { return _dblEnvironmentThermalCoeff; }
          set
          {
            _dblEnvironmentThermalCoeff = value;
          }
        }
      
        private double _dblOutletDownSmokeHeight_Two;
        private double dblOutletDownSmokeHeight_Two
        {
          get { return _dblOutletDownSmokeHeight_Two; }
          set
          {
            _dblOutletDownSmokeHeight_Two = value;
          }
        }
      
        private double _dblOneOutletMaxFlow_Two_One;
        private double dblOneOutletMaxFlow_Two_One
        {
          get { return _dblOneOutletMaxFlow_Two_One; }
          set
          {
            _dblOneOutletMaxFlow_Two_One = value;
          }
        }
      
        private double _dblOneOutletMaxFlow_Two_PointFive;
        private double dblOneOutletMaxFlow_Two_PointFive
        {
          get { return _dblOneOutletMaxFlow_Two_PointFive; }
          set
          {
            _dblOneOutletMaxFlow_Two_PointFive = value;
          }
        }

        public OneOutletFlowWindow(double dblSpillPlumeDeltaTemp_Two,double dblEnvironmentTemp_Two, double dblOutletDownSmokeHeight_Two,double dblOneOutletMaxFlow_Two_One,double dblOneOutletMaxFlow_Two_PointFive)
        {
            this.dblSpillPlumeDeltaTemp_Two = dblSpillPlumeDeltaTemp_Two;
            this.dblEnvironmentTemp_Two = dblEnvironmentTemp_Two;
            this.dblEnvironmentThermalCoeff = this.dblSpillPlumeDeltaTemp_Two + this.dblEnvironmentTemp_Two; 
            this.dblOutletDownSmokeHeight_Two = dblOutletDownSmokeHeight_Two;
            this.dblOneOutletMaxFlow_Two_One = dblOneOutletMaxFlow_Two_One;
            this.dblOneOutletMaxFlow_Two_PointFive = dblOneOutletMaxFlow_Two_PointFive;
            InitializeComponent();

            // The null checks guard controls that might not exist when this code or a handler
            // runs.
            if (SmokeTemp_Two_TextBox != null) { SmokeTemp_Two_TextBox.Text = dblEnvironmentThermalCoeff.ToString("0.00");}
            
            if (EnvironmentTemp_Two_TextBox != null) { EnvironmentTemp_Two_TextBox.Text = dblEnvironmentTemp_Two.ToString(); }
            
            if (OutletDownSmokeHeight_Two_TextBox != null) { OutletDownSmokeHeight_Two_TextBox.Text = dblOutletDownSmokeHeight_Two.ToString(); }

            // The flows shown at first are the ones passed in, not values recomputed here.
            if (FlowOne_Two_TextBlock != null) { FlowOne_Two_TextBlock.Text = dblOneOutletMaxFlow_Two_One.ToString("0.00"); }

            if (FlowTwo_PointFive_TextBlock != null) { FlowTwo_PointFive_TextBlock.Text = dblOneOutletMaxFlow_Two_PointFive.ToString("0.00"); }
           
        }

        /// <summary>
        /// Flow = 4.16 × height^2.5 × sqrt(rise / environment temperature) × 3600. With height 1
        /// and rise/environment 0.25, the root is 0.5 and the result is 7488. A zero environment
        /// temperature gives an infinite or NaN ratio, and a negative rise gives NaN, because
        /// double arithmetic does not throw.
        /// </summary>
        private double Vflow1()
        {
            double dblVflow1 = 0;
            dblVflow1 = 4.16 * Math.Pow(dblOutletDownSmokeHeight_Two, 2.5) * Math.Pow((dblSpillPlumeDeltaTemp_Two / dblEnvironmentTemp_Two), 0.5) * 3600;
            return dblVflow1;
        }

        /// <summary>
        /// Uses the same formula with 2.08, exactly half of 4.16, so it always returns half of
        /// Vflow1 for the same fields; the example above gives 3744.
        /// </summary>
        private double Vflow2()
        {
            double dblVflow2 = 0;
            dblVflow2 = 2.08 * Math.Pow(dblOutletDownSmokeHeight_Two, 2.5) * Math.Pow((dblSpillPlumeDeltaTemp_Two / dblEnvironmentTemp_Two), 0.5) * 3600;
            return dblVflow2;
        }

        private void OutletFlowPicture_Btn_Click(object sender, RoutedEventArgs e)
        {
            OutletFlowPictureWindow form = new OutletFlowPictureWindow();
            form.ShowDialog();
        }

        private void OutletDownSmokyHeightShow_Btn_Click(object sender, RoutedEventArgs e)
        {
            OutletDownSmokyHeightPictureWindow form = new OutletDownSmokyHeightPictureWindow();
            form.ShowDialog();
        }

        private void SmokeTemp_Two_TextBox_TextChanged_1(object sender, TextChangedEventArgs e)
        {
            if (SmokeTemp_Two_TextBox != null)
            {
                if (SmokeTemp_Two_TextBox.Text == "")
                {
                    // An empty box treats the smoke temperature as 0, which makes the rise the
                    // negative of the environment temperature.
                    dblEnvironmentThermalCoeff = 0;
                }
                else
                {
                    double dblSmokeTemp;
                    // Text that does not parse leaves the previous smoke temperature in place.
                    if (double.TryParse(SmokeTemp_Two_TextBox.Text, out dblSmokeTemp)) { dblEnvironmentThermalCoeff = dblSmokeTemp; }
                }
                // The rise is recomputed from the smoke temperature on each edit, so Vflow1 and
                // Vflow2 see the edited value.
                dblSpillPlumeDeltaTemp_Two = dblEnvironmentThermalCoeff - dblEnvironmentTemp_Two;
            }
         
            // Both flows are recomputed even when the text did not parse, using whatever the
            // fields hold.
            dblOneOutletMaxFlow_Two_One = Vflow1();
            if (FlowOne_Two_TextBlock != null) { FlowOne_Two_TextBlock.Text = dblOneOutletMaxFlow_Two_One.ToString("0.00"); }

            dblOneOutletMaxFlow_Two_PointFive = Vflow2();
            if (FlowTwo_PointFive_TextBlock != null) { FlowTwo_PointFive_TextBlock.Text = dblOneOutletMaxFlow_Two_PointFive.ToString("0.00"); }
        }

        private void OutletDownSmokeHeight_Two_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (OutletDownSmokeHeight_Two_TextBox != null)
            {
                if (OutletDownSmokeHeight_Two_TextBox.Text == "")
                {
                    // An empty height gives 0, which makes both flows 0 for any finite,
                    // non-negative temperature ratio.
                    dblOutletDownSmokeHeight_Two = 0;
                }
                else
                {
                    double dblSmokeHeight;
                    // Text that does not parse keeps the last valid height.
                    if (double.TryParse(OutletDownSmokeHeight_Two_TextBox.Text, out dblSmokeHeight)) { dblOutletDownSmokeHeight_Two = dblSmokeHeight; }
                }
            }

            dblOneOutletMaxFlow_Two_One = Vflow1();
            if (FlowOne_Two_TextBlock != null) { FlowOne_Two_TextBlock.Text = dblOneOutletMaxFlow_Two_One.ToString("0.00"); }

            dblOneOutletMaxFlow_Two_PointFive = Vflow2();
            if (FlowTwo_PointFive_TextBlock != null) { FlowTwo_PointFive_TextBlock.Text = dblOneOutletMaxFlow_Two_PointFive.ToString("0.00"); }
        }

        private void OK_Btn_Click(object sender, RoutedEventArgs e)
        {
            // The values passed are whatever the fields currently hold, which can be NaN after the
            // edge cases above.
            OneOutletFlowWindowPassValues(dblOutletDownSmokeHeight_Two, dblOneOutletMaxFlow_Two_One, dblOneOutletMaxFlow_Two_PointFive);
            Close();
        }

        private void Cancel_Btn_Click(object sender, RoutedEventArgs e)
        {
            // Closes without raising the event, so the caller receives nothing.
            Close();
        }
    }
}
