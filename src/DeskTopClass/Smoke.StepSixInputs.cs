/*
 * Recalculates smoke-exhaust figures for several numbered zones of the Smoke control as the user
 * edits text boxes, picks a building use or sprinkler option, or returns from the heat-release
 * dialog. Each input handler parses its text into a shared double field, then runs one chain:
 * axial plume mass flow from clear height, flame-limit height and convective heat, then plume
 * temperature rise, then two per-outlet maximum flows and a minimum outlet spacing, writing each
 * result to its display control. The fields are shared across handlers, so a chain reads whatever
 * the other inputs of that zone last stored. Writing a text box's Text raises its TextChanged
 * handler again, which is how building-use picks, sprinkler changes and the dialog feed the chain.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace RALTERIX.DeskTopClass
{
	public partial class Smoke : UserControl
	{
		/// <summary>
		/// Zone Five heat-release handler: parses the typed value, with empty text or the
		/// StringTable 96612 text counting as 0, then reruns the whole Five chain. A failed parse
		/// shows the exception message and leaves the earlier value in the field, and the chain
		/// still runs on that value.
		/// </summary>
		private void HeatFreedRate_Five_TextBox_TextChanged(object b, TextChangedEventArgs d)
		{
			// Named elements can still be null when this fires while the XAML is loading; nothing
			// is computed then.
			if (HeatFreedRate_Five_TextBox != null)
			{
				if (HeatFreedRate_Five_TextBox.Text == "" || HeatFreedRate_Five_TextBox.Text == StringTable.Get(96612))
				{
					dblHeatFreedRateValue_Five = 0.0;
				}
				else
				{
					try
					{
						dblHeatFreedRateValue_Five = Convert.ToDouble(HeatFreedRate_Five_TextBox.Text);

					}
					catch (Exception e)
					{
						System.Windows.MessageBox.Show(e.Message);
					}
				}
				// update calculated heat freed rate
				CalculateVariables_Five();
				// Call CalculateVariables_Five first, because it refreshes the limiting height and
				// the convective heat release that this formula reads.
				dblAxisSpillPlumeFlow_Five = CalculateAxisSpillPlumeFlow(dblDesignNoSmokeHeight_Five, dblFireLimitHeight_Five, dblHeatFreedRateConvection_Five);
				// update calculated axis spill plume flow
				if (SpillPlumeFlow_Five_TextBox != null)
				{
					// The display format comes from StringTable entry 96600; the outlet flows
					// below use 98140 and the spacing uses 94932.
					SpillPlumeFlow_Five_TextBox.Text = dblAxisSpillPlumeFlow_Five.ToString(StringTable.Get(96600));
				}
				// The rise takes the total heat value, not the convective part used just above;
				// the 0.7 factor is applied inside CalculateSpillPlumeDeltaTemp.
				dblSpillPlumeDeltaTemp_Five = CalculateSpillPlumeDeltaTemp(dblHeatFreedRateValue_Five, dblAxisSpillPlumeFlow_Five);
				// update calculated spill plume temp
				if (SpillPlumeDeltaTemp_Five_TextBox != null)
				{
					SpillPlumeDeltaTemp_Five_TextBox.Text = dblSpillPlumeDeltaTemp_Five.ToString(StringTable.Get(96600));
				}
				// This halved figure is only displayed; the outlet flows below are computed from
				// the full rise.
				dblSpillPlumeDeltaTemp_Natrual_Five = dblSpillPlumeDeltaTemp_Five / 2; // 自然排烟的有效排烟量取机械排烟的 1/2
				// update calculated spill plume temp
				if (SpillPlumeDeltaTemp_Natrual_Five_TextBox != null)
				{
					SpillPlumeDeltaTemp_Natrual_Five_TextBox.Text = dblSpillPlumeDeltaTemp_Natrual_Five.ToString(StringTable.Get(96600));
				}
				// Both outlet flows take the same outlet depth and rise; the _05 result is exactly
				// half the _1 result because its coefficient is 2.08 against 4.16.
				dblOneOutletMaxFlow_Five_1 = CalculateOneOutletMaxFlow_1(dblOutletDownSmokeHeight_Five, dblSpillPlumeDeltaTemp_Five);
				// update max smoke flow for one outlet
				if (Flow_Five_1_TextBlock != null)
				{
					Flow_Five_1_TextBlock.Text = dblOneOutletMaxFlow_Five_1.ToString(StringTable.Get(98140));
				}
				dblOneOutletMaxFlow_Five_05 = CalculateOneOutletMaxFlow_05(dblOutletDownSmokeHeight_Five, dblSpillPlumeDeltaTemp_Five);
				// update max smoke flow for one outlet
				if (Flow_Five_05_TextBlock != null)
				{
					Flow_Five_05_TextBlock.Text = dblOneOutletMaxFlow_Five_05.ToString(StringTable.Get(98140));
				}
				// The spacing is derived from the _1 flow only.
				dblMinDistanceTwoOutlet_Five = CalculateMinDistanceTwoOutlet(dblOneOutletMaxFlow_Five_1);
				// update min distance two outlet
				if (MinDistanceTwoOutlet_Five_TextBlock != null)
				{
					MinDistanceTwoOutlet_Five_TextBlock.Text = dblMinDistanceTwoOutlet_Five.ToString(StringTable.Get(94932));
				}
			}
		}

		/// <summary>
		/// Stores the zone Six design smoke height without recalculating anything; the outlet-depth
		/// handlers use it as the upper bound they clamp to.
		/// </summary>
		private void DesignSmokeHeight_Six_TextBox_TextChanged(object b, TextChangedEventArgs d)
		{
			if (DesignSmokeHeight_Six_TextBox != null)
			{
				if (DesignSmokeHeight_Six_TextBox.Text == "" || DesignSmokeHeight_Six_TextBox.Text == StringTable.Get(96612))
				{
					dblDesignSmokeHeight_Six = 0.0;
				}
				else
				{
					try
					{
						dblDesignSmokeHeight_Six = Convert.ToDouble(DesignSmokeHeight_Six_TextBox.Text);
					}
					catch (Exception e)
					{
						System.Windows.MessageBox.Show(e.Message);
					}
				}
			}
		}

		/// <summary>
		/// Re-reads the three zone Six inputs from their boxes so each recalculation starts from
		/// what is on screen. Every box follows the same rule: a null control is skipped, empty or
		/// StringTable 96612 text gives 0, and a parse failure shows the message and keeps the old
		/// field value.
		/// </summary>
		private void ReadInputValues_Six()
		{
			if (DesignNoSmokeHeight_Six_TextBox != null)
			{
				if (DesignNoSmokeHeight_Six_TextBox.Text == "" || DesignNoSmokeHeight_Six_TextBox.Text == StringTable.Get(96612))
				{
					dblDesignNoSmokeHeight_Six = 0.0;
				}
				else
				{
					try
					{
						dblDesignNoSmokeHeight_Six = Convert.ToDouble(DesignNoSmokeHeight_Six_TextBox.Text);
					}
					catch (Exception e)
					{
						System.Windows.MessageBox.Show(e.Message);
					}
				}
			}
			if (HeatFreedRate_Six_TextBox != null)
			{
				if (HeatFreedRate_Six_TextBox.Text == "" || HeatFreedRate_Six_TextBox.Text == StringTable.Get(96612))
				{
					dblHeatFreedRateValue_Six = 0.0;
					// Flame-limit height Z1 = 0.166·(0.7·Q·1000)^0.4, and the convective heat is
					// 0.7·Q. With Q = 0 both become 0; with Q = 3, 2100^0.4 ≈ 21.33 gives Z1 ≈
					// 3.54 and a convective value of 2.1.
					dblFireLimitHeight_Six = 0.166 * Math.Pow(0.7 * dblHeatFreedRateValue_Six * 1000, 0.4);
					dblHeatFreedRateConvection_Six = 0.7 * dblHeatFreedRateValue_Six;
				}
				else
				{
					try
					{
						// Z1 and the convective value are set only after a successful parse, so a
						// bad entry leaves all three heat fields at their previous values
						// together.
						dblHeatFreedRateValue_Six = Convert.ToDouble(HeatFreedRate_Six_TextBox.Text);
						dblFireLimitHeight_Six = 0.166 * Math.Pow(0.7 * dblHeatFreedRateValue_Six * 1000, 0.4);
						dblHeatFreedRateConvection_Six = 0.7 * dblHeatFreedRateValue_Six;
					}
					catch (Exception e)
					{
						System.Windows.MessageBox.Show(e.Message);
					}
				}
			}
			if (OutletDownSmokeHeight_Six_TextBox != null)
			{
				if (OutletDownSmokeHeight_Six_TextBox.Text == "" || OutletDownSmokeHeight_Six_TextBox.Text == StringTable.Get(96612))
				{
					dblOutletDownSmokeHeight_Six = 0.0;
				}
				else
				{
					try
					{
						dblOutletDownSmokeHeight_Six = Convert.ToDouble(OutletDownSmokeHeight_Six_TextBox.Text);
					}
					catch (Exception e)
					{
						System.Windows.MessageBox.Show(e.Message);
					}
				}
			}
		}

		/// <summary>
		/// Clear-height handler for zone Six: ReadInputValues_Six parses this box along with the
		/// other inputs, then the full Six chain runs.
		/// </summary>
		private void DesignNoSmokeHeight_Six_TextBox_TextChanged(object sender, TextChangedEventArgs e)
		{
			if (DesignNoSmokeHeight_Six_TextBox != null)
			{
				ReadInputValues_Six();
				// update calculated axis
				dblAxisSpillPlumeFlow_Six = CalculateAxisSpillPlumeFlow(dblDesignNoSmokeHeight_Six, dblFireLimitHeight_Six, dblHeatFreedRateConvection_Six);
				if (SpillPlumeFlow_Six_TextBox != null)
				{
					SpillPlumeFlow_Six_TextBox.Text = dblAxisSpillPlumeFlow_Six.ToString(StringTable.Get(96600));
				}
				dblSpillPlumeDeltaTemp_Six = CalculateSpillPlumeDeltaTemp(dblHeatFreedRateValue_Six, dblAxisSpillPlumeFlow_Six);
				// update calculated spill plume temp
				if (SpillPlumeDeltaTemp_Six_TextBox != null)
				{
					SpillPlumeDeltaTemp_Six_TextBox.Text = dblSpillPlumeDeltaTemp_Six.ToString(StringTable.Get(96600));
				}
				dblSpillPlumeDeltaTemp_Natrual_Six = dblSpillPlumeDeltaTemp_Six / 2; // 自然排烟的有效排烟量取机械排烟的 1/2
																					 // update calculated spill plume temp
				if (SpillPlumeDeltaTemp_Natrual_Six_TextBox != null)
				{
					SpillPlumeDeltaTemp_Natrual_Six_TextBox.Text = dblSpillPlumeDeltaTemp_Natrual_Six.ToString(StringTable.Get(96600));
				}
				dblOneOutletMaxFlow_Six_1 = CalculateOneOutletMaxFlow_1(dblOutletDownSmokeHeight_Six, dblSpillPlumeDeltaTemp_Six);
				// update max smoke flow for one outlet
				if (Flow_Six_1_TextBlock != null)
				{
					Flow_Six_1_TextBlock.Text = dblOneOutletMaxFlow_Six_1.ToString(StringTable.Get(98140));
				}
				dblOneOutletMaxFlow_Six_05 = CalculateOneOutletMaxFlow_05(dblOutletDownSmokeHeight_Six, dblSpillPlumeDeltaTemp_Six);
				// update max smoke flow for one outlet
				if (Flow_Six_05_TextBlock != null)
				{
					Flow_Six_05_TextBlock.Text = dblOneOutletMaxFlow_Six_05.ToString(StringTable.Get(98140));
				}
				dblMinDistanceTwoOutlet_Six = CalculateMinDistanceTwoOutlet(dblOneOutletMaxFlow_Six_1);
				// update min distance two outlet
				if (MinDistanceTwoOutlet_Six_TextBlock != null)
				{
					MinDistanceTwoOutlet_Six_TextBlock.Text = dblMinDistanceTwoOutlet_Six.ToString(StringTable.Get(94932));
				}
			}
		}

		/// <summary>
		/// Outlet-depth handler for zone Six: parses the box, clamps the value to the design smoke
		/// height, re-reads all inputs and reruns the chain.
		/// </summary>
		private void OutletDownSmokeHeight_Six_TextBox_TextChanged(object sender, TextChangedEventArgs e)
		{
			if (OutletDownSmokeHeight_Six_TextBox != null)
			{
				if (OutletDownSmokeHeight_Six_TextBox.Text == "" || OutletDownSmokeHeight_Six_TextBox.Text == StringTable.Get(96612))
				{
					dblOutletDownSmokeHeight_Six = 0.0;
				}
				else
				{
					try
					{
						dblOutletDownSmokeHeight_Six = Convert.ToDouble(OutletDownSmokeHeight_Six_TextBox.Text);
					}
					catch (Exception e_0)
					{
						System.Windows.MessageBox.Show(e_0.Message);
					}
				}
			}
			// The 0.000001 margin lets a value equal to the bound pass despite float rounding.
			// With a bound of 2.5, an input of 2.5000000001 passes, while 2.6 is cut to 2.5.
			if (dblOutletDownSmokeHeight_Six > dblDesignSmokeHeight_Six + 0.000001)
			{
				System.Windows.MessageBox.Show(StringTable.Get(98536));
				dblOutletDownSmokeHeight_Six = dblDesignSmokeHeight_Six;
				if (OutletDownSmokeHeight_Six_TextBox != null)
				{
					// Setting Text re-enters this handler with the clamped string, which then
					// passes the check and recalculates. The outer call carries on afterward and
					// recalculates again.
					OutletDownSmokeHeight_Six_TextBox.Text = dblOutletDownSmokeHeight_Six.ToString();
				}
				// avoid unit error
			}
			// ReadInputValues_Six reads the box again, so the outlet depth comes from the text
			// just written, which after a clamp holds the bound.
			ReadInputValues_Six();

			// update calculated axis
			dblAxisSpillPlumeFlow_Six = CalculateAxisSpillPlumeFlow(dblDesignNoSmokeHeight_Six, dblFireLimitHeight_Six, dblHeatFreedRateConvection_Six);
			if (SpillPlumeFlow_Six_TextBox != null)
			{
				SpillPlumeFlow_Six_TextBox.Text = dblAxisSpillPlumeFlow_Six.ToString(StringTable.Get(96600));
			}
			dblSpillPlumeDeltaTemp_Six = CalculateSpillPlumeDeltaTemp(dblHeatFreedRateValue_Six, dblAxisSpillPlumeFlow_Six);
			// update calculated spill plume temp
			if (SpillPlumeDeltaTemp_Six_TextBox != null)
			{
				SpillPlumeDeltaTemp_Six_TextBox.Text = dblSpillPlumeDeltaTemp_Six.ToString(StringTable.Get(96600));
			}
			dblOneOutletMaxFlow_Six_1 = CalculateOneOutletMaxFlow_1(dblOutletDownSmokeHeight_Six, dblSpillPlumeDeltaTemp_Six);
			// update max smoke flow for one outlet
			if (Flow_Six_1_TextBlock != null)
			{
				Flow_Six_1_TextBlock.Text = dblOneOutletMaxFlow_Six_1.ToString(StringTable.Get(98140));
			}
			dblOneOutletMaxFlow_Six_05 = CalculateOneOutletMaxFlow_05(dblOutletDownSmokeHeight_Six, dblSpillPlumeDeltaTemp_Six);
			// update max smoke flow for one outlet
			if (Flow_Six_05_TextBlock != null)
			{
				Flow_Six_05_TextBlock.Text = dblOneOutletMaxFlow_Six_05.ToString(StringTable.Get(98140));
			}
			dblMinDistanceTwoOutlet_Six = CalculateMinDistanceTwoOutlet(dblOneOutletMaxFlow_Six_1);
			// update min distance two outlet
			if (MinDistanceTwoOutlet_Six_TextBlock != null)
			{
				MinDistanceTwoOutlet_Six_TextBlock.Text = dblMinDistanceTwoOutlet_Six.ToString(StringTable.Get(94932));
			}
		}

		/// <summary>
		/// Repeats the clamp when the box loses focus. It computes nothing itself, but writing Text
		/// runs the TextChanged chain with the clamped value.
		/// </summary>
		private void OutletDownSmokeHeight_Six_TextBox_LostFocus(object sender, RoutedEventArgs e)
		{
			// be sure to check again in case my TextChanged not update the variable
			if (dblOutletDownSmokeHeight_Six > dblDesignSmokeHeight_Six + 0.000001)
			{
				System.Windows.MessageBox.Show(StringTable.Get(98536));
				dblOutletDownSmokeHeight_Six = dblDesignSmokeHeight_Six;
				if (OutletDownSmokeHeight_Six_TextBox != null)
				{
					OutletDownSmokeHeight_Six_TextBox.Text = dblOutletDownSmokeHeight_Six.ToString();
				}
				// avoid unit error
			}
		}

		/// <summary>
		/// Looks up a code-table heat release for the chosen building index and the current
		/// sprinkler state and puts it in the heat-release box. That write triggers the zone Six
		/// recalculation through HeatFreedRate_Six_TextBox_TextChanged.
		/// </summary>
		private void BuildingUse_Six_ComboBox_SelectionChanged(object b, SelectionChangedEventArgs d)
		{
			intBuildingCategroySelctedIndex_Six = BuildingUse_Six_ComboBox.SelectedIndex;
			strBuildingCategroyName_Six = BuildingUse_Six_ComboBox.SelectedItem.ToString();
			dblHeatFreedRateCodeTableValue_Six = GetHeatFreedRateFromCodeTable(intBuildingCategroySelctedIndex_Six, currHasSpray_Six);
			if (HeatFreedRate_Six_TextBox != null)
			{
				HeatFreedRate_Six_TextBox.Text = dblHeatFreedRateCodeTableValue_Six.ToString();
			}
			// cannot change by user input. So no need to update the displayed value
		}

		/// <summary>
		/// Setting IsChecked raises Spray_Six_RadioBtn_Checked, which does the lookup, so this only
		/// routes a click from another element to the radio button.
		/// </summary>
		private void SelectSpray_Six(object b, RoutedEventArgs d)
		{
			Spray_Six_RadioBtn.IsChecked = true;
		}

		/// <summary>
		/// Records the sprinkler state and redoes the code-table lookup with the stored building
		/// index, so the heat-release box and the chain follow the new state.
		/// </summary>
		private void Spray_Six_RadioBtn_Checked(object b, RoutedEventArgs d)
		{
			currHasSpray_Six = HasSpray.Spray;
			dblHeatFreedRateCodeTableValue_Six = GetHeatFreedRateFromCodeTable(intBuildingCategroySelctedIndex_Six, currHasSpray_Six);
			if (HeatFreedRate_Six_TextBox != null)
			{
				HeatFreedRate_Six_TextBox.Text = dblHeatFreedRateCodeTableValue_Six.ToString();
			}
		}

		/// <summary>
		/// Like SelectSpray_Six, this routes to NoSpray_Six_RadioBtn_Checked by setting IsChecked.
		/// </summary>
		private void SelectNoSpray_Six(object b, RoutedEventArgs d)
		{
			NoSpray_Six_RadioBtn.IsChecked = true;
		}

		/// <summary>
		/// Same lookup as the sprinkler case, with the no-sprinkler state.
		/// </summary>
		private void NoSpray_Six_RadioBtn_Checked(object b, RoutedEventArgs d)
		{
			currHasSpray_Six = HasSpray.NoSpray;
			dblHeatFreedRateCodeTableValue_Six = GetHeatFreedRateFromCodeTable(intBuildingCategroySelctedIndex_Six, currHasSpray_Six);
			if (HeatFreedRate_Six_TextBox != null)
			{
				HeatFreedRate_Six_TextBox.Text = dblHeatFreedRateCodeTableValue_Six.ToString();
			}
		}

		/// <summary>
		/// Opens the modal heat-release dialog, seeded with the current zone Six fire category,
		/// rise coefficient, rise time, calculated heat release, code-table heat release and
		/// current value. The last line writes dblHeatFreedRateValue_Six into the box, which runs
		/// the chain whether or not the dialog passed anything back.
		/// </summary>
		private void CalculateHeatFreedRate_Six_Click(object b, RoutedEventArgs d)
		{
			// passed at the same time opening
			dblHeatFreedRateCodeTableValue_Six = GetHeatFreedRateFromCodeTable(intBuildingCategroySelctedIndex_Six, currHasSpray_Six);
			Views.HeatFreedRateWindow _heatFreedRateWindow = new Views.HeatFreedRateWindow(intFireCategorySelectedIndex_Six, dblFirepRiseCoefficientList, dblFireRiseCoefficient_Six, dblFireRiseTime_Six, dblHeatFreedRateCalculateValue_Six, dblHeatFreedRateCodeTableValue_Six, dblHeatFreedRateValue_Six);
			// The callback is attached before ShowDialog so that values the dialog raises during
			// its modal loop are stored before the box is written.
			_heatFreedRateWindow.HeatFreedRateWindowPassValues += new Views.HeatFreedRateWindowPassValuesEventHandle(HeatFreedRateWindow_PassValues_Six);
			_heatFreedRateWindow.ShowDialog();
			// after window close, passed value to here
			if (HeatFreedRate_Six_TextBox != null)
			{
				HeatFreedRate_Six_TextBox.Text = dblHeatFreedRateValue_Six.ToString();
			}
		}

		/// <summary>
		/// Shows a modal picture window; no field or control of this class is read or changed.
		/// </summary>
		private void ShowOutletDownSmokeHeightPicture_Six_Click(object b, RoutedEventArgs d)
		{
			RALTERIX.Views.OutletDownSmokyHeightPictureWindow _outletDownSmokeHeightPictureWindow = new Views.OutletDownSmokyHeightPictureWindow();
			_outletDownSmokeHeightPictureWindow.ShowDialog();
		}

		/// <summary>
		/// Dialog callback: stores the parameters by position (b fire category index, d its name, e
		/// rise coefficient, i rise time, o calculated heat release, w chosen heat release) and
		/// sets the flag that a calculation was made. It changes no controls;
		/// CalculateHeatFreedRate_Six_Click writes w to the box after the dialog closes.
		/// </summary>
		private void HeatFreedRateWindow_PassValues_Six(int b, string d, double e, double i, double o, double w)
		{
			intFireCategorySelectedIndex_Six = b;
			strFireCategoryName_Six = d;
			dblFireRiseCoefficient_Six = e;
			dblFireRiseTime_Six = i;
			dblHeatFreedRateCalculateValue_Six = o;
			dblHeatFreedRateValue_Six = w;
			isCalculateHeatFreedRate_Six = true;
			// refresh the variable
		}

		/// <summary>
		/// Heat-release handler for zone Six, also reached by each programmatic write from the
		/// lookup and dialog paths. It parses the value once itself, then ReadInputValues_Six
		/// parses it again and derives Z1 and the convective heat before the chain runs.
		/// </summary>
		private void HeatFreedRate_Six_TextBox_TextChanged(object sender, TextChangedEventArgs e)
		{
			if (HeatFreedRate_Six_TextBox != null)
			{
				if (HeatFreedRate_Six_TextBox.Text == "" || HeatFreedRate_Six_TextBox.Text == StringTable.Get(96612))
				{
					dblHeatFreedRateValue_Six = 0.0;
				}
				else
				{
					try
					{
						dblHeatFreedRateValue_Six = Convert.ToDouble(HeatFreedRate_Six_TextBox.Text);
					}
					catch (Exception e_0)
					{
						System.Windows.MessageBox.Show(e_0.Message);
					}
				}
				ReadInputValues_Six();
				// update calculated axis
				dblAxisSpillPlumeFlow_Six = CalculateAxisSpillPlumeFlow(dblDesignNoSmokeHeight_Six, dblFireLimitHeight_Six, dblHeatFreedRateConvection_Six);
				if (SpillPlumeFlow_Six_TextBox != null)
				{
					SpillPlumeFlow_Six_TextBox.Text = dblAxisSpillPlumeFlow_Six.ToString(StringTable.Get(96600));
				}
				dblSpillPlumeDeltaTemp_Six = CalculateSpillPlumeDeltaTemp(dblHeatFreedRateValue_Six, dblAxisSpillPlumeFlow_Six);
				// update calculated spill plume temp
				if (SpillPlumeDeltaTemp_Six_TextBox != null)
				{
					SpillPlumeDeltaTemp_Six_TextBox.Text = dblSpillPlumeDeltaTemp_Six.ToString(StringTable.Get(96600));
				}
				dblSpillPlumeDeltaTemp_Natrual_Six = dblSpillPlumeDeltaTemp_Six / 2; // 自然排烟的有效排烟量取机械排烟的 1/2
																					 // update calculated spill plume temp
				if (SpillPlumeDeltaTemp_Natrual_Six_TextBox != null)
				{
					SpillPlumeDeltaTemp_Natrual_Six_TextBox.Text = dblSpillPlumeDeltaTemp_Natrual_Six.ToString(StringTable.Get(96600));
				}
				dblOneOutletMaxFlow_Six_1 = CalculateOneOutletMaxFlow_1(dblOutletDownSmokeHeight_Six, dblSpillPlumeDeltaTemp_Six);
				// update max smoke flow for one outlet
				if (Flow_Six_1_TextBlock != null)
				{
					Flow_Six_1_TextBlock.Text = dblOneOutletMaxFlow_Six_1.ToString(StringTable.Get(98140));
				}
				dblOneOutletMaxFlow_Six_05 = CalculateOneOutletMaxFlow_05(dblOutletDownSmokeHeight_Six, dblSpillPlumeDeltaTemp_Six);
				// update max smoke flow for one outlet
				if (Flow_Six_05_TextBlock != null)
				{
					Flow_Six_05_TextBlock.Text = dblOneOutletMaxFlow_Six_05.ToString(StringTable.Get(98140));
				}
				dblMinDistanceTwoOutlet_Six = CalculateMinDistanceTwoOutlet(dblOneOutletMaxFlow_Six_1);
				// update min distance two outlet
				if (MinDistanceTwoOutlet_Six_TextBlock != null)
				{
					MinDistanceTwoOutlet_Six_TextBlock.Text = dblMinDistanceTwoOutlet_Six.ToString(StringTable.Get(94932));
				}
			}
		}

		/// <summary>
		/// Axial plume mass flow: b is the clear height Z, d the flame-limit height Z1, and e the
		/// convective heat, multiplied by 1000 inside. Above Z1 the flow is 0.071·Qc^(1/3)·Z^(5/3)
		/// + 0.0018·Qc, otherwise 0.032·Qc^(3/5)·Z. With Qc = 2100, Z1 ≈ 3.54 and Z = 6:
		/// 0.071·12.81·19.81 ≈ 18.02, plus 3.78, gives ≈ 21.8.
		/// </summary>
		private double CalculateAxisSpillPlumeFlow(double b, double d, double e)
		{
			double i = 0;
			// The test is strict, so a clear height equal to Z1 takes the lower branch.
			if (b > d)
			{
				i = 0.071 * Math.Pow(e * 1000, (1.0 / 3.0)) * Math.Pow(b, (5.0 / 3.0)) + 0.0018 * e * 1000;
			}
			else
			{
				i = 0.032 * Math.Pow(e * 1000, (3.0 / 5.0)) * b;
			}
			return i;
		}
		/// <summary>
		/// Temperature rise = 0.7·b·1000 / d / 1.01, where b is the total heat and d the mass flow.
		/// With b = 3 and d = 21.8: 2100 / 21.8 / 1.01 ≈ 95.4. A zero d gives Infinity or NaN under
		/// double arithmetic rather than an exception.
		/// </summary>
		private double CalculateSpillPlumeDeltaTemp(double b, double d)
		{
			double e = 0;
			e = 1.0 * (0.7 * b * 1000) / d / 1.01; // 公式没有问题 符合规范
			return e;
		}
		/// <summary>
		/// Per-outlet maximum flow = 4.16·b^(5/2)·√(d / 293.15)·3600, where b is the depth below
		/// the outlet and d the temperature rise over a 20 °C base (273.15 + 20). With b = 0.5 and
		/// d = 95.4: 4.16·0.1768·0.5705 ≈ 0.4195, and ×3600 ≈ 1510.
		/// </summary>
		private double CalculateOneOutletMaxFlow_1(double b, double d)
		{
			double e = 0;
			e = 4.16 * Math.Pow(b, 5.0 / 2.0) * Math.Pow(d / (273.15 + 20), 1.0 / 2.0) * 3600;
			return e;
		}
		/// <summary>
		/// Same formula with a coefficient of 2.08, so for the same inputs it returns half of
		/// CalculateOneOutletMaxFlow_1; the example above gives ≈ 755.
		/// </summary>
		private double CalculateOneOutletMaxFlow_05(double b, double d)
		{
			double e = 0;
			e = 2.08 * Math.Pow(b, 5.0 / 2.0) * Math.Pow(d / (273.15 + 20), 1.0 / 2.0) * 3600;
			return e;
		}
		/// <summary>
		/// Spacing = 0.9·√(b / 3600), which first divides out the ×3600 applied to the flow. With b
		/// = 1510: √0.4195 ≈ 0.648, and ×0.9 ≈ 0.58.
		/// </summary>
		private double CalculateMinDistanceTwoOutlet(double b)
		{
			double d = 0;
			d = 0.9 * Math.Pow(b / 3600, 1.0 / 2.0);
			return d;
		}
		/// <summary>
		/// Outlet-depth handler for zone Two: parses and clamps like the zone Six version but
		/// recomputes only the two outlet flows and the spacing, using whatever
		/// dblSpillPlumeDeltaTemp_Two was last stored.
		/// </summary>
		private void OutletDownSmokeHeight_Two_TextBox_TextChanged(object sender, TextChangedEventArgs e)
		{
			if (OutletDownSmokeHeight_Two_TextBox != null)
			{
				if (OutletDownSmokeHeight_Two_TextBox.Text == "" || OutletDownSmokeHeight_Two_TextBox.Text == StringTable.Get(96612))
				{
					dblOutletDownSmokeHeight_Two = 0.0;
				}
				else
				{
					try
					{
						dblOutletDownSmokeHeight_Two = Convert.ToDouble(OutletDownSmokeHeight_Two_TextBox.Text);
					}
					catch (Exception e_0)
					{
						System.Windows.MessageBox.Show(e_0.Message);
					}
				}
			} 
			if (dblOutletDownSmokeHeight_Two > dblDesignSmokeHeight_Two + 0.000001)
			{
				System.Windows.MessageBox.Show(StringTable.Get(98536));
				dblOutletDownSmokeHeight_Two = dblDesignSmokeHeight_Two;
				if (OutletDownSmokeHeight_Two_TextBox != null)
				{
					OutletDownSmokeHeight_Two_TextBox.Text = dblOutletDownSmokeHeight_Two.ToString();
				}
				// avoid unit error
			}

			dblOneOutletMaxFlow_Two_1 = CalculateOneOutletMaxFlow_1(dblOutletDownSmokeHeight_Two, dblSpillPlumeDeltaTemp_Two);
			// update max smoke flow for one outlet
			if (Flow_Two_1_TextBlock != null)
			{
				Flow_Two_1_TextBlock.Text = dblOneOutletMaxFlow_Two_1.ToString(StringTable.Get(98140));
			}
			dblOneOutletMaxFlow_Two_05 = CalculateOneOutletMaxFlow_05(dblOutletDownSmokeHeight_Two, dblSpillPlumeDeltaTemp_Two);
			// update max smoke flow for one outlet
			if (Flow_Two_05_TextBlock != null)
			{
				Flow_Two_05_TextBlock.Text = dblOneOutletMaxFlow_Two_05.ToString(StringTable.Get(98140));
			}
			dblMinDistanceTwoOutlet_Two = CalculateMinDistanceTwoOutlet(dblOneOutletMaxFlow_Two_1);
			// update min distance two outlet
			if (MinDistanceTwoOutlet_Two_TextBlock != null)
			{
				MinDistanceTwoOutlet_Two_TextBlock.Text = dblMinDistanceTwoOutlet_Two.ToString(StringTable.Get(94932));
			}
		}

		/// <summary>
		/// Focus-loss re-check for zone Two, with the same clamp to dblDesignSmokeHeight_Two.
		/// </summary>
		private void OutletDownSmokeHeight_Two_TextBox_LostFocus(object sender, RoutedEventArgs e)
		{
			// be sure to check again in case my TextChanged not update the variable
			if (dblOutletDownSmokeHeight_Two > dblDesignSmokeHeight_Two + 0.000001)
			{
				System.Windows.MessageBox.Show(StringTable.Get(98536));
				dblOutletDownSmokeHeight_Two = dblDesignSmokeHeight_Two;
				if (OutletDownSmokeHeight_Two_TextBox != null)
				{
					OutletDownSmokeHeight_Two_TextBox.Text = dblOutletDownSmokeHeight_Two.ToString();
				}
				// avoid unit error
			}
		}

		#region "地上疏散区域的排烟风机选型计算" 地上
		/// <summary>
		/// Zone Seven area handler: caps the area at 2000 and derives the natural window area as 2%
		/// of it. An area of 1500 gives 30; 2500 shows the StringTable 98666 message, stores 2000
		/// and gives 40.
		/// </summary>
		private void SmokeArea_Seven_TextBox_TextChanged(object sender, TextChangedEventArgs e)
		{
			// 没有依存关系，独立的循环计算。
			// 疏散区域面积，公式都是以平方米为基础，因此在数量级上超过1000㎡
			if (SmokeArea_Seven_TextBox != null) // because the TextChanged will actived during the initialization proCkess, so have to exlcude this situation
								  {
				if (SmokeArea_Seven_TextBox.Text == "" || SmokeArea_Seven_TextBox.Text == StringTable.Get(96612))
				{
					dblSmokeArea_Seven = 0.0;
				}
				else
				{
					try
					{
						dblSmokeArea_Seven = Convert.ToDouble(SmokeArea_Seven_TextBox.Text);
						if (dblSmokeArea_Seven > 2000)
						{
							System.Windows.MessageBox.Show(StringTable.Get(98666));
							// Only the field is capped; the box keeps the typed text and takes
							// focus so the user can correct it.
							dblSmokeArea_Seven = 2000;
							SmokeArea_Seven_TextBox.Focus();
						}
					}
					catch (Exception e_0)
					{
						System.Windows.MessageBox.Show(e_0.Message);
					}
				}

				// This runs even after a failed parse, so in that case the window area comes from
				// the previous area.
				dblNatrualWindowArea_Seven = dblSmokeArea_Seven * 0.02;
				if (NatrualWindowArea_Seven_TextBlock != null)
				{
					NatrualWindowArea_Seven_TextBlock.Text = dblNatrualWindowArea_Seven.ToString(StringTable.Get(96600));
				}
			}
		}

		#endregion "地上疏散区域的排烟风机选型计算" 地上
	}
}
