/*
 * Keeps the fourth and fifth input sections of the Smoke control in step, each with its own set of
 * _Four or _Five fields and controls. Text and selection handlers parse box text into double
 * fields, then rerun a fixed chain: CalculateAxisSpillPlumeFlow, then
 * CalculateSpillPlumeDeltaTemp, then the two per-outlet maximum flows, then
 * CalculateMinDistanceTwoOutlet. Each step feeds the next, and each result is written to its
 * display box. The outlet smoke-bottom height is held at or below the design smoke height. The
 * heat release value comes either from a code table, keyed by building use and HasSpray state, or
 * from a modal dialog that reports back through an event.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RALTERIX.Views;

namespace RALTERIX.DeskTopClass
{
    /// <summary>
    /// Interaction logic for Smoke.xaml
    /// </summary>
    public partial class Smoke : UserControl
    {
        /// <summary>
        /// Runs when the outlet smoke-bottom box for section four changes. It parses the box,
        /// clamps the value, refreshes the other section-four inputs through
        /// GetValueOfTextBox_Four, and then recomputes every derived result that depends on the
        /// outlet height or the plume.
        /// </summary>
        private void OutletDownSmokeHeight_Four_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // TextChanged can fire while the XAML is still loading, before every named element has
            // been assigned, so each control reference is checked for null before use.
            if (OutletDownSmokeHeight_Four_TextBox != null)
            {
                // An empty box and the literal text "NaN" both count as zero, so clearing the box
                // or pasting back a NaN result does not raise a parse error.
                if (OutletDownSmokeHeight_Four_TextBox.Text == "" || OutletDownSmokeHeight_Four_TextBox.Text == "NaN")
                    dblOutletDownSmokeHeight_Four = 0;
                else
                {
                    try
                    {
                        dblOutletDownSmokeHeight_Four = Convert.ToDouble(OutletDownSmokeHeight_Four_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }

            // The 1e-06 margin lets a value equal to the design smoke height pass despite
            // rounding. For example, with a design height of 6.0, an entry of 6.0000005 is
            // accepted, while 6.1 is reset to 6.0.
            if (dblOutletDownSmokeHeight_Four > (dblDesignSmokeHeight_Four + 1e-06))
            {
                // Warns the user that the smoke layer bottom height must not exceed the default
                // smoke layer height, and that it has been reset.
                MessageBox.Show("烟气层底部距离地面高度必须小于等于默认烟气层高度！\n烟气层底部距离地面高度已经重置！");
                dblOutletDownSmokeHeight_Four = dblDesignSmokeHeight_Four;
                // Writing the clamped value back raises TextChanged again. The nested call parses
                // 6.0, passes the check and runs the full chain, after which the outer call
                // finishes its own chain with the same inputs.
                if (OutletDownSmokeHeight_Four_TextBox != null)
                    OutletDownSmokeHeight_Four_TextBox.Text = dblOutletDownSmokeHeight_Four.ToString();
            }
            // Must run before the chain, because the calls below read dblDesignNoSmokeHeight_Four,
            // dblFireLimitHeight_Four, dblHeatFreedRateConvection_Four and
            // dblHeatFreedRateValue_Four.
            GetValueOfTextBox_Four();
            dblAxisSpillPlumeFlow_Four = CalculateAxisSpillPlumeFlow(dblDesignNoSmokeHeight_Four, dblFireLimitHeight_Four, dblHeatFreedRateConvection_Four);
            if (SpillPlumeFlow_Four_TextBox != null)
                SpillPlumeFlow_Four_TextBox.Text = dblAxisSpillPlumeFlow_Four.ToString("F2");
            // The temperature rise is derived from the plume flow just computed, so the two steps
            // cannot be swapped.
            dblSpillPlumeDeltaTemp_Four = CalculateSpillPlumeDeltaTemp(dblHeatFreedRateValue_Four, dblAxisSpillPlumeFlow_Four);
            if (SpillPlumeDeltaTemp_Four_TextBox != null)
                SpillPlumeDeltaTemp_Four_TextBox.Text = dblSpillPlumeDeltaTemp_Four.ToString("F2");

            // Both per-outlet flows combine the clamped outlet height with the temperature rise
            // from the previous step.
            dblOneOutletMaxFlow_Four_1 = CalculateOneOutletMaxFlow_1(dblOutletDownSmokeHeight_Four, dblSpillPlumeDeltaTemp_Four);
            if (Flow_Four_1_TextBlock != null)
                Flow_Four_1_TextBlock.Text = dblOneOutletMaxFlow_Four_1.ToString("F1");

            dblOneOutletMaxFlow_Four_05 = CalculateOneOutletMaxFlow_05(dblOutletDownSmokeHeight_Four, dblSpillPlumeDeltaTemp_Four);
            if (Flow_Four_05_TextBlock != null)
                Flow_Four_05_TextBlock.Text = dblOneOutletMaxFlow_Four_05.ToString("F1");

            // Spacing is based only on the _1 flow variant. The _05 result is display-only here.
            dblMinDistanceTwoOutlet_Four = CalculateMinDistanceTwoOutlet(dblOneOutletMaxFlow_Four_1);
            if (MinDistanceTwoOutlet_Four_TextBlock != null)
                MinDistanceTwoOutlet_Four_TextBlock.Text = dblMinDistanceTwoOutlet_Four.ToString("F1");
            

        }

        /// <summary>
        /// Repeats the clamp when the box loses focus. It catches a field value above the design
        /// height at that moment, whatever set it, and writing the box re-enters the TextChanged
        /// chain.
        /// </summary>
        private void OutletDownSmokeHeight_Four_TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            if (dblOutletDownSmokeHeight_Four > (dblDesignSmokeHeight_Four + 1e-06))
            {
                MessageBox.Show("烟气层底部距离地面高度必须小于等于默认烟气层高度！\n烟气层底部距离地面高度已经重置！");
                dblOutletDownSmokeHeight_Four = dblDesignSmokeHeight_Four;
                if (OutletDownSmokeHeight_Four_TextBox != null)
                    OutletDownSmokeHeight_Four_TextBox.Text = dblOutletDownSmokeHeight_Four.ToString();
            }
        }


        /// <summary>
        /// Building use sets the code-table heat release. Writing that value into
        /// HeatFreedRate_Four_TextBox sets off the heat-release TextChanged handling, which
        /// reparses it and reruns the chain.
        /// </summary>
        private void BuildingUse_Four_ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            intBuildingCategroySelctedIndex_Four = BuildingUse_Four_ComboBox.SelectedIndex;
            // Expects an item to be selected, since SelectedItem is dereferenced without a check.
            strBuildingCategroyName_Four = BuildingUse_Four_ComboBox.SelectedItem.ToString();
            // The lookup uses both the selected index and the current HasSpray state, so either
            // input changing needs a fresh lookup.
            dblHeatFreedRateCodeTableValue_Four = GetHeatFreedRateFromCodeTable(intBuildingCategroySelctedIndex_Four, currHasSpray_Four);
            if (HeatFreedRate_Four_TextBox != null)
                HeatFreedRate_Four_TextBox.Text = dblHeatFreedRateCodeTableValue_Four.ToString();
        }

        /// <summary>
        /// Setting IsChecked to true while it is already true raises nothing. The state change is
        /// handled by the Click handler, which fires on user interaction only.
        /// </summary>
        private void Spray_Four_RadioBtn_Checked(object sender, RoutedEventArgs e)
        {
            Spray_Four_RadioBtn.IsChecked = true;
        }
        /// <summary>
        /// Records the Spray state and looks up the code-table value for the current building use.
        /// The result is pushed into the heat-release box, which triggers that box's recalculation.
        /// </summary>
        private void Spray_Four_RadioBtn_Click(object sender, RoutedEventArgs e)
        {
            currHasSpray_Four = HasSpray.Spray;
            dblHeatFreedRateCodeTableValue_Four = GetHeatFreedRateFromCodeTable(intBuildingCategroySelctedIndex_Four, currHasSpray_Four);
            if (HeatFreedRate_Four_TextBox != null)
                HeatFreedRate_Four_TextBox.Text = dblHeatFreedRateCodeTableValue_Four.ToString();

        }

        private void NoSpray_Four_RadioBtn_Checked(object sender, RoutedEventArgs e)
        {
            NoSpray_Four_RadioBtn.IsChecked = true;
        }
        /// <summary>
        /// Mirrors the Spray handler with HasSpray.NoSpray, so toggling between the two buttons
        /// always swaps the table value shown.
        /// </summary>
        private void NoSpray_Four_RadioBtn_Click(object sender, RoutedEventArgs e)
        {
            currHasSpray_Four = HasSpray.NoSpray;
            dblHeatFreedRateCodeTableValue_Four = GetHeatFreedRateFromCodeTable(intBuildingCategroySelctedIndex_Four, currHasSpray_Four);
            if (HeatFreedRate_Four_TextBox != null)
                HeatFreedRate_Four_TextBox.Text = dblHeatFreedRateCodeTableValue_Four.ToString();
        }

        /// <summary>
        /// Refreshes the code-table value first, so the dialog opens with a value that matches the
        /// current building use and HasSpray state.
        /// </summary>
        private void HeatFreedRateSet_Four_Button_Click(object sender, RoutedEventArgs e)
        {
            dblHeatFreedRateCodeTableValue_Four = GetHeatFreedRateFromCodeTable(intBuildingCategroySelctedIndex_Four, currHasSpray_Four);
            // The dialog receives the fire category index, the shared coefficient list, and the
            // section's current rise coefficient, rise time, calculated value, table value and
            // active value.
            HeatFreedRateWindow heatFreedRateWindow = new HeatFreedRateWindow(intFireCategorySelectedIndex_Four, dblFirepRiseCoefficientList, 
                dblFireRiseCoefficient_Four, dblFireRiseTime_Four, dblHeatFreedRateCalculateValue_Four, dblHeatFreedRateCodeTableValue_Four, 
                dblHeatFreedRateValue_Four);
            // A new window is created on each click, so the subscription is attached once per
            // dialog and handlers do not build up across clicks.
            heatFreedRateWindow.HeatFreedRateWindowPassValues += new HeatFreedRateWindowPassValuesEventHandle(GetPassValues_Four);
            // ShowDialog blocks until the window closes. Any values passed back reach the fields
            // through GetPassValues_Four before the next line runs.
            heatFreedRateWindow.ShowDialog();
            // Shows dblHeatFreedRateValue_Four: the dialog's result if the event fired, or else
            // the value held before the dialog opened.
            if (HeatFreedRate_Four_TextBox != null)
                HeatFreedRate_Four_TextBox.Text = dblHeatFreedRateValue_Four.ToString();
        }

        private void OutletDownSmokeHeightPicture_Four_Btn_Click(object sender, RoutedEventArgs e)
        {
            OutletDownSmokyHeightPictureWindow outletDownSmokyHeightPictureWindow = new OutletDownSmokyHeightPictureWindow();
            outletDownSmokyHeightPictureWindow.ShowDialog();
        }

        /// <summary>
        /// Receives the dialog's choices and stores them in the section-four fields. The stored
        /// values are what the next dialog opening is seeded with.
        /// </summary>
        private void GetPassValues_Four(int fireCategorySelectedIndex, string fireCategoryName, double fireRiseCoefficient,
            double fireRiseTime, double heatFreedRateCalculateValue, double heatFreedRateValue)
        {
            intFireCategorySelectedIndex_Four = fireCategorySelectedIndex;
            strFireCategoryName_Four = fireCategoryName;
            dblFireRiseCoefficient_Four = fireRiseCoefficient;
            dblFireRiseTime_Four = fireRiseTime;
            dblHeatFreedRateCalculateValue_Four = heatFreedRateCalculateValue;
            dblHeatFreedRateValue_Four = heatFreedRateValue;
            // Marks section four's heat release as set through the dialog. Nothing in this file
            // clears the flag again.
            isCalculateHeatFreedRate_Four = true;
        }

        /// <summary>
        /// Parses the heat-release box and reruns the whole section-four chain. It does the same as
        /// the outlet handler, and also refreshes the halved temperature rise shown in
        /// SpillPlumeDeltaTemp_Natrual_Four_TextBox.
        /// </summary>
        private void HeatFreedRate_Four_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (HeatFreedRate_Four_TextBox != null)
            {
                // Same empty and "NaN" rule as the other boxes: both yield 0, and the chain still
                // runs with that zero.
                if (HeatFreedRate_Four_TextBox.Text == "" || HeatFreedRate_Four_TextBox.Text == "NaN")
                    dblHeatFreedRateValue_Four = 0;
                else
                {
                    try
                    {
                        dblHeatFreedRateValue_Four = Convert.ToDouble(HeatFreedRate_Four_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                // Runs after dblHeatFreedRateValue_Four is set, so GetValueOfTextBox_Four works
                // with the new heat release.
                GetValueOfTextBox_Four();
                dblAxisSpillPlumeFlow_Four = CalculateAxisSpillPlumeFlow(dblDesignNoSmokeHeight_Four, dblFireLimitHeight_Four, dblHeatFreedRateConvection_Four);
                if (SpillPlumeFlow_Four_TextBox != null)
                    SpillPlumeFlow_Four_TextBox.Text = dblAxisSpillPlumeFlow_Four.ToString("F2");
                dblSpillPlumeDeltaTemp_Four = CalculateSpillPlumeDeltaTemp(dblHeatFreedRateValue_Four, dblAxisSpillPlumeFlow_Four);
                if (SpillPlumeDeltaTemp_Four_TextBox != null)
                    SpillPlumeDeltaTemp_Four_TextBox.Text = dblSpillPlumeDeltaTemp_Four.ToString("F2");

                // The natural value is exactly half the computed rise. For example, a rise of
                // 84.00 gives 42.00 with F2 formatting.
                dblSpillPlumeDeltaTemp_Natrual_Four = dblSpillPlumeDeltaTemp_Four / 2;
                if (SpillPlumeDeltaTemp_Natrual_Four_TextBox != null)
                    SpillPlumeDeltaTemp_Natrual_Four_TextBox.Text = dblSpillPlumeDeltaTemp_Natrual_Four.ToString("F2");

                dblOneOutletMaxFlow_Four_1 = CalculateOneOutletMaxFlow_1(dblOutletDownSmokeHeight_Four, dblSpillPlumeDeltaTemp_Four);
                if (Flow_Four_1_TextBlock != null)
                    Flow_Four_1_TextBlock.Text = dblOneOutletMaxFlow_Four_1.ToString("F1");

                dblOneOutletMaxFlow_Four_05 = CalculateOneOutletMaxFlow_05(dblOutletDownSmokeHeight_Four, dblSpillPlumeDeltaTemp_Four);
                if (Flow_Four_05_TextBlock != null)
                    Flow_Four_05_TextBlock.Text = dblOneOutletMaxFlow_Four_05.ToString("F1");

                dblMinDistanceTwoOutlet_Four = CalculateMinDistanceTwoOutlet(dblOneOutletMaxFlow_Four_1);
                if (MinDistanceTwoOutlet_Four_TextBlock != null)
                    MinDistanceTwoOutlet_Four_TextBlock.Text = dblMinDistanceTwoOutlet_Four.ToString("F1");
            }
        }

        /// <summary>
        /// Section-five counterpart of the outlet smoke-bottom handler. Here the other inputs are
        /// refreshed through CalculateVariables_Five instead of GetValueOfTextBox_Four.
        /// </summary>
        private void OutletDownSmokeHeight_Five_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (OutletDownSmokeHeight_Five_TextBox != null)
            {
                if (OutletDownSmokeHeight_Five_TextBox.Text == "" || OutletDownSmokeHeight_Five_TextBox.Text == "NaN")
                    dblOutletDownSmokeHeight_Five = 0;
                else
                {
                    try
                    {
                        dblOutletDownSmokeHeight_Five = Convert.ToDouble(OutletDownSmokeHeight_Five_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }


            // Uses the same 1e-06 margin and reset message as section four, compared against
            // dblDesignSmokeHeight_Five.
            if (dblOutletDownSmokeHeight_Five > (dblDesignSmokeHeight_Five + 1e-06))
            {
                MessageBox.Show("烟气层底部距离地面高度必须小于等于默认烟气层高度！\n烟气层底部距离地面高度已经重置！");
                dblOutletDownSmokeHeight_Five = dblDesignSmokeHeight_Five;
                if (OutletDownSmokeHeight_Five_TextBox != null)
                    OutletDownSmokeHeight_Five_TextBox.Text = dblOutletDownSmokeHeight_Five.ToString();
            }
            // Re-reads the outlet box as well as the others. After a reset, the box already holds
            // the design height, so the reparsed value matches the clamped field.
            CalculateVariables_Five();
            dblAxisSpillPlumeFlow_Five = CalculateAxisSpillPlumeFlow(dblDesignNoSmokeHeight_Five, dblFireLimitHeight_Five, dblHeatFreedRateConvection_Five);
            if (SpillPlumeFlow_Five_TextBox != null)
                SpillPlumeFlow_Five_TextBox.Text = dblAxisSpillPlumeFlow_Five.ToString("F2");
            dblSpillPlumeDeltaTemp_Five = CalculateSpillPlumeDeltaTemp(dblHeatFreedRateValue_Five, dblAxisSpillPlumeFlow_Five);
            if (SpillPlumeDeltaTemp_Five_TextBox != null)
                SpillPlumeDeltaTemp_Five_TextBox.Text = dblSpillPlumeDeltaTemp_Five.ToString("F2");

            dblOneOutletMaxFlow_Five_1 = CalculateOneOutletMaxFlow_1(dblOutletDownSmokeHeight_Five, dblSpillPlumeDeltaTemp_Five);
            if (Flow_Five_1_TextBlock != null)
                Flow_Five_1_TextBlock.Text = dblOneOutletMaxFlow_Five_1.ToString("F1");

            dblOneOutletMaxFlow_Five_05 = CalculateOneOutletMaxFlow_05(dblOutletDownSmokeHeight_Five, dblSpillPlumeDeltaTemp_Five);
            if (Flow_Five_05_TextBlock != null)
                Flow_Five_05_TextBlock.Text = dblOneOutletMaxFlow_Five_05.ToString("F1");

            dblMinDistanceTwoOutlet_Five = CalculateMinDistanceTwoOutlet(dblOneOutletMaxFlow_Five_1);
            if (MinDistanceTwoOutlet_Five_TextBlock != null)
                MinDistanceTwoOutlet_Five_TextBlock.Text = dblMinDistanceTwoOutlet_Five.ToString("F1");


        }

        /// <summary>
        /// Focus-loss check for section five. It resets and rewrites the box if the field is above
        /// the design height plus 1e-06.
        /// </summary>
        private void OutletDownSmokeHeight_Five_TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            if (dblOutletDownSmokeHeight_Five > (dblDesignSmokeHeight_Five + 1e-06))
            {
                MessageBox.Show("烟气层底部距离地面高度必须小于等于默认烟气层高度！\n烟气层底部距离地面高度已经重置！");
                dblOutletDownSmokeHeight_Five = dblDesignSmokeHeight_Five;
                if (OutletDownSmokeHeight_Five_TextBox != null)
                    OutletDownSmokeHeight_Five_TextBox.Text = dblOutletDownSmokeHeight_Five.ToString();
            }
        }

        /// <summary>
        /// Same flow as section four: it takes the index and name, looks up the table value with
        /// currHasSpray_Five, and writes the result to HeatFreedRate_Five_TextBox.
        /// </summary>
        private void BuildingUse_Five_ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            intBuildingCategroySelctedIndex_Five = BuildingUse_Five_ComboBox.SelectedIndex;
            strBuildingCategroyName_Five = BuildingUse_Five_ComboBox.SelectedItem.ToString();
            dblHeatFreedRateCodeTableValue_Five = GetHeatFreedRateFromCodeTable(intBuildingCategroySelctedIndex_Five, currHasSpray_Five);
            if (HeatFreedRate_Five_TextBox != null)
                HeatFreedRate_Five_TextBox.Text = dblHeatFreedRateCodeTableValue_Five.ToString();
        }

        /// <summary>
        /// Assigning true to an already checked button changes nothing. The HasSpray state is set
        /// in the Click handler.
        /// </summary>
        private void Spray_Five_RadioBtn_Checked(object sender, RoutedEventArgs e)
        {
            Spray_Five_RadioBtn.IsChecked = true;
        }

        /// <summary>
        /// Stores HasSpray.Spray for section five and refreshes the table-based heat release shown
        /// in the box.
        /// </summary>
        private void Spray_Five_RadioBtn_Click(object sender, RoutedEventArgs e)
        {
            currHasSpray_Five = HasSpray.Spray;
            dblHeatFreedRateCodeTableValue_Five = GetHeatFreedRateFromCodeTable(intBuildingCategroySelctedIndex_Five, currHasSpray_Five);
            if (HeatFreedRate_Five_TextBox != null)
                HeatFreedRate_Five_TextBox.Text = dblHeatFreedRateCodeTableValue_Five.ToString();
        }


        private void NoSpray_Five_RadioBtn_Checked(object sender, RoutedEventArgs e)
        {
            NoSpray_Five_RadioBtn.IsChecked = true;
        }
        /// <summary>
        /// Stores HasSpray.NoSpray for section five and refreshes the table-based heat release
        /// shown in the box.
        /// </summary>
        private void NoSpray_Five_RadioBtn_Click(object sender, RoutedEventArgs e)
        {
            currHasSpray_Five = HasSpray.NoSpray;
            dblHeatFreedRateCodeTableValue_Five = GetHeatFreedRateFromCodeTable(intBuildingCategroySelctedIndex_Five, currHasSpray_Five);
            if (HeatFreedRate_Five_TextBox != null)
                HeatFreedRate_Five_TextBox.Text = dblHeatFreedRateCodeTableValue_Five.ToString();
        }

        /// <summary>
        /// Opens the heat release dialog seeded with the section-five fields, including a
        /// code-table value refreshed just before.
        /// </summary>
        private void HeatFreedRateSet_Five_Button_Click(object sender, RoutedEventArgs e)
        {
            dblHeatFreedRateCodeTableValue_Five = GetHeatFreedRateFromCodeTable(intBuildingCategroySelctedIndex_Five, currHasSpray_Five);
            HeatFreedRateWindow heatFreedRateWindow = new HeatFreedRateWindow(intFireCategorySelectedIndex_Five, dblFirepRiseCoefficientList,
                dblFireRiseCoefficient_Five, dblFireRiseTime_Five, dblHeatFreedRateCalculateValue_Five, dblHeatFreedRateCodeTableValue_Five, 
                dblHeatFreedRateValue_Five);
            heatFreedRateWindow.HeatFreedRateWindowPassValues += new HeatFreedRateWindowPassValuesEventHandle(GetPassValues_Five);
            // Blocks until the dialog closes. The box then shows either the passed-back value or
            // the unchanged previous one.
            heatFreedRateWindow.ShowDialog();
            if (HeatFreedRate_Five_TextBox != null)
                HeatFreedRate_Five_TextBox.Text = dblHeatFreedRateValue_Five.ToString();
        }

        /// <summary>
        /// Copies the dialog's results into the section-five fields and sets
        /// isCalculateHeatFreedRate_Five to true.
        /// </summary>
        private void GetPassValues_Five(int fireCategorySelectedIndex, string fireCategoryName, double fireRiseCoefficient,
            double fireRiseTime, double heatFreedRateCalculateValue, double heatFreedRateValue)
        {
            intFireCategorySelectedIndex_Five = fireCategorySelectedIndex;
            strFireCategoryName_Five = fireCategoryName;
            dblFireRiseCoefficient_Five = fireRiseCoefficient;
            dblFireRiseTime_Five = fireRiseTime;
            dblHeatFreedRateCalculateValue_Five = heatFreedRateCalculateValue;
            dblHeatFreedRateValue_Five = heatFreedRateValue;
            isCalculateHeatFreedRate_Five = true;
        }


        /// <summary>
        /// Runs when the design value in DesignNoSmokeHeight_Five_TextBox changes. That height
        /// enters CalculateAxisSpillPlumeFlow, so every downstream result, including the halved
        /// temperature rise, is recomputed.
        /// </summary>
        private void DesignNoSmokeHeight_Five_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (DesignNoSmokeHeight_Five_TextBox != null)
            {
                // Parses all three section-five boxes, so the flow below sees the current
                // heat-derived fields as well as the new height.
                CalculateVariables_Five();
                dblAxisSpillPlumeFlow_Five = CalculateAxisSpillPlumeFlow(dblDesignNoSmokeHeight_Five, dblFireLimitHeight_Five, dblHeatFreedRateConvection_Five);
                if (SpillPlumeFlow_Five_TextBox != null)
                    SpillPlumeFlow_Five_TextBox.Text = dblAxisSpillPlumeFlow_Five.ToString("F2");
                dblSpillPlumeDeltaTemp_Five = CalculateSpillPlumeDeltaTemp(dblHeatFreedRateValue_Five, dblAxisSpillPlumeFlow_Five);
                if (SpillPlumeDeltaTemp_Five_TextBox != null)
                    SpillPlumeDeltaTemp_Five_TextBox.Text = dblSpillPlumeDeltaTemp_Five.ToString("F2");

                // Half of the section-five temperature rise, shown with two decimals.
                dblSpillPlumeDeltaTemp_Natrual_Five = dblSpillPlumeDeltaTemp_Five / 2;
                if (SpillPlumeDeltaTemp_Natrual_Five_TextBox != null)
                    SpillPlumeDeltaTemp_Natrual_Five_TextBox.Text = dblSpillPlumeDeltaTemp_Natrual_Five.ToString("F2");

                dblOneOutletMaxFlow_Five_1 = CalculateOneOutletMaxFlow_1(dblOutletDownSmokeHeight_Five, dblSpillPlumeDeltaTemp_Five);
                if (Flow_Five_1_TextBlock != null)
                    Flow_Five_1_TextBlock.Text = dblOneOutletMaxFlow_Five_1.ToString("F1");

                dblOneOutletMaxFlow_Five_05 = CalculateOneOutletMaxFlow_05(dblOutletDownSmokeHeight_Five, dblSpillPlumeDeltaTemp_Five);
                if (Flow_Five_05_TextBlock != null)
                    Flow_Five_05_TextBlock.Text = dblOneOutletMaxFlow_Five_05.ToString("F1");

                dblMinDistanceTwoOutlet_Five = CalculateMinDistanceTwoOutlet(dblOneOutletMaxFlow_Five_1);
                if (MinDistanceTwoOutlet_Five_TextBlock != null)
                    MinDistanceTwoOutlet_Five_TextBlock.Text = dblMinDistanceTwoOutlet_Five.ToString("F1");
                

            }
        }

        private void OutletDownSmokeHeightPicture_Five_Btn_Click(object sender, RoutedEventArgs e)
        {
            OutletDownSmokyHeightPictureWindow outletDownSmokyHeightPictureWindow = new OutletDownSmokyHeightPictureWindow();
            outletDownSmokyHeightPictureWindow.ShowDialog();
        }

        /// <summary>
        /// Reads three section-five boxes into fields in a fixed order: the design height, then the
        /// heat release with its two derived values, then the outlet smoke-bottom height. Each box
        /// is parsed independently, so a bad entry in one box leaves that field unchanged without
        /// stopping the others.
        /// </summary>
        private void CalculateVariables_Five()
        {
            if (DesignNoSmokeHeight_Five_TextBox != null)
            {
                // Empty or "NaN" text sets the design height to 0, which then goes into the plume
                // flow calculation.
                if (DesignNoSmokeHeight_Five_TextBox.Text == "" || DesignNoSmokeHeight_Five_TextBox.Text == "NaN")
                    dblDesignNoSmokeHeight_Five = 0;
                else
                {
                    try
                    {
                        dblDesignNoSmokeHeight_Five = Convert.ToDouble(DesignNoSmokeHeight_Five_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }

            if (HeatFreedRate_Five_TextBox != null)
            {
                // With no heat release, both derived values are computed from zero. Math.Pow(0,
                // 0.4) is 0, so the fire height and convective part both become 0.
                if (HeatFreedRate_Five_TextBox.Text == "" || HeatFreedRate_Five_TextBox.Text == "NaN")
                {
                    dblHeatFreedRateValue_Five = 0;
                    // The value is multiplied by 0.7 and by 1000, raised to the power 0.4, and
                    // scaled by 0.166. For an input of 1, that is 700^0.4 ≈ 13.74, times 0.166 ≈
                    // 2.28. A negative input makes Math.Pow return NaN.
                    dblFireLimitHeight_Five = 0.166 * Math.Pow(0.7 * dblHeatFreedRateValue_Five * 1000, 0.4);
                    dblHeatFreedRateConvection_Five = 0.7 * dblHeatFreedRateValue_Five;
                }
                else
                {
                    // The two derived values sit inside the try block, so a parse failure leaves
                    // all three heat fields at their previous values, which keeps them consistent
                    // with each other.
                    try
                    {
                        dblHeatFreedRateValue_Five = Convert.ToDouble(HeatFreedRate_Five_TextBox.Text);
                        dblFireLimitHeight_Five = 0.166 * Math.Pow(0.7 * dblHeatFreedRateValue_Five * 1000, 0.4);
                        // The convective part is 70% of the heat release. For example, 1.5 becomes
                        // 1.05. It is passed on to CalculateAxisSpillPlumeFlow.
                        dblHeatFreedRateConvection_Five = 0.7 * dblHeatFreedRateValue_Five;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }

            // Parsed last and without the clamp. Callers apply the design-height check themselves,
            // before or after this method runs.
            if (OutletDownSmokeHeight_Five_TextBox != null)
            {
                if (OutletDownSmokeHeight_Five_TextBox.Text == "" || OutletDownSmokeHeight_Five_TextBox.Text == "NaN")
                    dblOutletDownSmokeHeight_Five = 0;
                else
                {
                    try
                    {
                        dblOutletDownSmokeHeight_Five = Convert.ToDouble(OutletDownSmokeHeight_Five_TextBox.Text);

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }

        }

    }



}
