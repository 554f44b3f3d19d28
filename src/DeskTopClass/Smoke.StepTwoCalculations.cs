/*
 * Calculates smoke-exhaust quantities for several numbered zones of the Smoke control, storing
 * results in fields and, where the control exists, showing them in text blocks or text boxes. For
 * zone two, CalculateSpillPlume_Two turns the heat release rate and the selected plume flow into a
 * temperature rise, an exhaust volume, a system value and a design value.
 * CalculateNatrualWindowArea_Two then divides that system value by an entry from the same
 * per-category, per-spray tables that GetCodeTableValueByHeight_Two interpolates by height. The
 * zone-two heat release rate comes from a modal dialog, whose event handler writes the fire fields
 * back. Zones three and four recompute their smoke-layer heights when the building height text
 * changes, and zone four also derives an exhaust volume and a window area from floor area and
 * per-area flow. Because CalculateNatrualWindowArea_Two reads dblSystemValue_Two,
 * CalculateSpillPlume_Two must run first for the window area to match current inputs.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Resources;
using System.Runtime.CompilerServices;
using RALTERIX.Views;

namespace RALTERIX.DeskTopClass
{
	/// <summary>
	/// Smoke.xaml 的交互逻辑
	/// </summary>
	public partial class Smoke : UserControl
	{
		/// <summary>
		/// Derives zone two's exhaust figures from dblHeatFreedRateValue_Two and the flow chosen by
		/// currSpillPlume. The three branches repeat the same arithmetic and differ only in which
		/// flow field they read, apart from the natural-exhaust choice in the axis branch. Worked
		/// example with heat 1.5 and flow 50: rise = 0.7*1.5*1000/50/1.01 ≈ 20.79 and half ≈ 10.40.
		/// The full-rise volume is 3600*50*(293.15+20.79)/1.2/293.15 ≈ 160,638, and the half-rise
		/// volume is about 155,322. A zero flow does not throw, because the operands are double; it
		/// yields infinity or NaN.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
private void CalculateSpillPlume_Two()
        {
			if (currSpillPlume == SpillPlume.AxisPlume)
			{
				dblSpillPlumeDeltaTemp_Two = 1 * (0.7 * dblHeatFreedRateValue_Two * 1000) / dblAxisSpillPlumeFlow_Two / 1.01;
				if (SpillPlumeDeltaTemp_Two_TextBlock != null)
				{
					// The rise rows use one format key and the volume rows below use another, so
					// the two groups are formatted independently.
					SpillPlumeDeltaTemp_Two_TextBlock.Text = dblSpillPlumeDeltaTemp_Two.ToString(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(96600));
				}
				dblSpillPlumeDeltaTemp_Natrual_Two = dblSpillPlumeDeltaTemp_Two / 2;
				if (SpillPlumeDeltaTemp_Natrual_Two_TextBlock != null)
				{
					SpillPlumeDeltaTemp_Natrual_Two_TextBlock.Text = dblSpillPlumeDeltaTemp_Natrual_Two.ToString(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(96600));
				}
				// The halved rise is shown in two separate text blocks, and both receive the same
				// value.
				if (SpillPlumeDeltaTemp_Natrual_Two_Two_TextBlock != null)
				{
					SpillPlumeDeltaTemp_Natrual_Two_Two_TextBlock.Text = dblSpillPlumeDeltaTemp_Natrual_Two.ToString(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(96600));
				}

				// Only natural exhaust uses the halved rise here. The balcony and window branches
				// always use the full rise.
				if (currSmokeCategory == SmokeCategory.NaturalSmoke)
				{
					dblFormuleValue_Two = 3600 * dblAxisSpillPlumeFlow_Two * (293.15 + dblSpillPlumeDeltaTemp_Natrual_Two) / 1.2 / 293.15;
				}
				else
				{
					dblFormuleValue_Two = 3600 * dblAxisSpillPlumeFlow_Two * (293.15 + dblSpillPlumeDeltaTemp_Two) / 1.2 / 293.15;
				}

				if (FormuleValue_Two_TextBlock != null)
				{
					FormuleValue_Two_TextBlock.Text = dblFormuleValue_Two.ToString(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(98140));
				}
				// The system value never falls below dblCodeTableValue_Two, which this method
				// reads but does not set. For example, a formula value of 160,638 against a table
				// value of 170,000 gives 170,000.
				dblSystemValue_Two = Math.Max(dblFormuleValue_Two, dblCodeTableValue_Two);
				if (SystemValue_Two_TextBlock != null)
				{
					SystemValue_Two_TextBlock.Text = dblSystemValue_Two.ToString(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(98140));
				}
				// The design value adds a 20% margin, so a system value of 160,638 becomes about
				// 192,766.
				dblDesignValue_Two = dblSystemValue_Two * 1.2;
				if (DesignValue_Two_TextBlock != null)
				{
					DesignValue_Two_TextBlock.Text = dblDesignValue_Two.ToString(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(98140));
				}
			}
			else if (currSpillPlume == SpillPlume.BalconyPlum)
			{
				// The balcony branch uses the same arithmetic as the axis branch, but it is fed by
				// dblBalconySpillPlumeFlow_Two.
				dblSpillPlumeDeltaTemp_Two = 1 * (0.7 * dblHeatFreedRateValue_Two * 1000) / dblBalconySpillPlumeFlow_Two / 1.01;
				if (SpillPlumeDeltaTemp_Two_TextBlock != null)
				{
					SpillPlumeDeltaTemp_Two_TextBlock.Text = dblSpillPlumeDeltaTemp_Two.ToString(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(96600));
				}
				dblSpillPlumeDeltaTemp_Natrual_Two = dblSpillPlumeDeltaTemp_Two / 2;
				if (SpillPlumeDeltaTemp_Natrual_Two_TextBlock != null)
				{
					SpillPlumeDeltaTemp_Natrual_Two_TextBlock.Text = dblSpillPlumeDeltaTemp_Natrual_Two.ToString(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(96600));
				}
				if (SpillPlumeDeltaTemp_Natrual_Two_Two_TextBlock != null)
				{
					SpillPlumeDeltaTemp_Natrual_Two_Two_TextBlock.Text = dblSpillPlumeDeltaTemp_Natrual_Two.ToString(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(96600));
				}
				dblFormuleValue_Two = 3600 * dblBalconySpillPlumeFlow_Two * (293.15 + dblSpillPlumeDeltaTemp_Two) / 1.2 / 293.15;
				if (FormuleValue_Two_TextBlock != null)
				{
					FormuleValue_Two_TextBlock.Text = dblFormuleValue_Two.ToString(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(98140));
				}
				dblSystemValue_Two = Math.Max(dblFormuleValue_Two, dblCodeTableValue_Two);
				if (SystemValue_Two_TextBlock != null)
				{
					SystemValue_Two_TextBlock.Text = dblSystemValue_Two.ToString(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(98140));
				}
				dblDesignValue_Two = dblSystemValue_Two * 1.2;
				if (DesignValue_Two_TextBlock != null)
				{
					DesignValue_Two_TextBlock.Text = dblDesignValue_Two.ToString(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(98140));
				}
			}
			else
			{
				// Any currSpillPlume value other than the two tested above lands here and uses the
				// window flow.
				dblSpillPlumeDeltaTemp_Two = 1 * (0.7 * dblHeatFreedRateValue_Two * 1000) / dblWindowSpillPlumeFlow_Two / 1.01;
				if (SpillPlumeDeltaTemp_Two_TextBlock != null)
				{
					SpillPlumeDeltaTemp_Two_TextBlock.Text = dblSpillPlumeDeltaTemp_Two.ToString(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(96600));
				}
				dblSpillPlumeDeltaTemp_Natrual_Two = dblSpillPlumeDeltaTemp_Two / 2;
				if (SpillPlumeDeltaTemp_Natrual_Two_TextBlock != null)
				{
					SpillPlumeDeltaTemp_Natrual_Two_TextBlock.Text = dblSpillPlumeDeltaTemp_Natrual_Two.ToString(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(96600));
				}
				if (SpillPlumeDeltaTemp_Natrual_Two_Two_TextBlock != null)
				{
					SpillPlumeDeltaTemp_Natrual_Two_Two_TextBlock.Text = dblSpillPlumeDeltaTemp_Natrual_Two.ToString(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(96600));
				}
				dblFormuleValue_Two = 3600 * dblWindowSpillPlumeFlow_Two * (293.15 + dblSpillPlumeDeltaTemp_Two) / 1.2 / 293.15;
				if (FormuleValue_Two_TextBlock != null)
				{
					FormuleValue_Two_TextBlock.Text = dblFormuleValue_Two.ToString(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(98140));
				}
				dblSystemValue_Two = Math.Max(dblFormuleValue_Two, dblCodeTableValue_Two);
				if (SystemValue_Two_TextBlock != null)
				{
					SystemValue_Two_TextBlock.Text = dblSystemValue_Two.ToString(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(98140));
				}
				dblDesignValue_Two = dblSystemValue_Two * 1.2;
				if (DesignValue_Two_TextBlock != null)
				{
					DesignValue_Two_TextBlock.Text = dblDesignValue_Two.ToString(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(98140));
				}
			}
		}
		/// <summary>
		/// Converts the hourly system value to a per-second value and divides it by the table
		/// entry. For example, 160,638/3600 ≈ 44.62, so an entry of 1.0 gives 44.62. The entry is
		/// fetched again on every call and stored in dblSmokeVelocityCodeTableValue_Two. If the
		/// lookup yields 0 because the category index is outside 0–3, the division produces
		/// infinity rather than an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
private void CalculateNatrualWindowArea_Two()
		{
			dblSmokeVelocityCodeTableValue_Two = GetSmokeVelocityCodeTableValue_Two();
			dblNatrualWindowArea_Two = dblSystemValue_Two / 3600 / dblSmokeVelocityCodeTableValue_Two;

			if (NatrualWindowArea_Two_TextBlock != null)
			{
				NatrualWindowArea_Two_TextBlock.Text = dblNatrualWindowArea_Two.ToString(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(96600));
			}
		}
		/// <summary>
		/// Picks a table by category index (0–3) and spray state, then interpolates linearly over
		/// its entries 0–3, treating them as values at heights 6, 7, 8 and 9. Above 9 the result
		/// holds at entry 3. Any other category index returns 0.0. Example: height 7.5 takes the
		/// second band, giving entry2 - (entry2-entry1)*0.5, which is midway between entries 1 and
		/// 2.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
private double GetCodeTableValueByHeight_Two()
		{
			double b = 0.0;
			switch (intBuildingCategroySelctedIndex_Two)
			{
				// Each of the four cases repeats the same four-band pattern on its own no-spray
				// and spray tables. Only the table names change between cases.
				case 0:
					if (currHasSpray_Two == HasSpray.NoSpray)
					{
						// Heights below 6 still fall in this band and extend its slope. For
						// example, 5 gives entry1 - 2*(entry1-entry0), which lies beyond entry 0.
						if (dblBuildingHeight_Two <= 7.0)
						{
							b = dblOfficeNoSpraySmokeFlowList[1] - (dblOfficeNoSpraySmokeFlowList[1] - dblOfficeNoSpraySmokeFlowList[0]) * (7.0 - dblBuildingHeight_Two);
						}
						else if (dblBuildingHeight_Two <= 8.0)
						{
							b = dblOfficeNoSpraySmokeFlowList[2] - (dblOfficeNoSpraySmokeFlowList[2] - dblOfficeNoSpraySmokeFlowList[1]) * (8.0 - dblBuildingHeight_Two);
						}
						else if (dblBuildingHeight_Two <= 9.0)
						{
							b = dblOfficeNoSpraySmokeFlowList[3] - (dblOfficeNoSpraySmokeFlowList[3] - dblOfficeNoSpraySmokeFlowList[2]) * (9.0 - dblBuildingHeight_Two);
						}
						else
						{
							// This branch covers heights above 9, where the value is clamped to
							// the last height entry instead of being extrapolated.
							b = dblOfficeNoSpraySmokeFlowList[3];
						}
					}
					else
					{
						if (dblBuildingHeight_Two <= 7.0)
						{
							b = dblOfficeSpraySmokeFlowList[1] - (dblOfficeSpraySmokeFlowList[1] - dblOfficeSpraySmokeFlowList[0]) * (7.0 - dblBuildingHeight_Two);
						}
						else if (dblBuildingHeight_Two <= 8.0)
						{
							b = dblOfficeSpraySmokeFlowList[2] - (dblOfficeSpraySmokeFlowList[2] - dblOfficeSpraySmokeFlowList[1]) * (8.0 - dblBuildingHeight_Two);
						}
						else if (dblBuildingHeight_Two <= 9.0)
						{
							b = dblOfficeSpraySmokeFlowList[3] - (dblOfficeSpraySmokeFlowList[3] - dblOfficeSpraySmokeFlowList[2]) * (9.0 - dblBuildingHeight_Two);
						}
						else
						{
							b = dblOfficeSpraySmokeFlowList[3];
						}
					}
					break;
				case 1:
					if (currHasSpray_Two == HasSpray.NoSpray)
					{
						if (dblBuildingHeight_Two <= 7.0)
						{
							b = dblShopNoSpraySmokeFlowList[1] - (dblShopNoSpraySmokeFlowList[1] - dblShopNoSpraySmokeFlowList[0]) * (7.0 - dblBuildingHeight_Two);
						}
						else if (dblBuildingHeight_Two <= 8.0)
						{
							b = dblShopNoSpraySmokeFlowList[2] - (dblShopNoSpraySmokeFlowList[2] - dblShopNoSpraySmokeFlowList[1]) * (8.0 - dblBuildingHeight_Two);
						}
						else if (dblBuildingHeight_Two <= 9.0)
						{
							b = dblShopNoSpraySmokeFlowList[3] - (dblShopNoSpraySmokeFlowList[3] - dblShopNoSpraySmokeFlowList[2]) * (9.0 - dblBuildingHeight_Two);
						}
						else
						{
							b = dblShopNoSpraySmokeFlowList[3];
						}
					}
					else
					{
						if (dblBuildingHeight_Two <= 7.0)
						{
							b = dblShopSpraySmokeFlowList[1] - (dblShopSpraySmokeFlowList[1] - dblShopSpraySmokeFlowList[0]) * (7.0 - dblBuildingHeight_Two);
						}
						else if (dblBuildingHeight_Two <= 8.0)
						{
							b = dblShopSpraySmokeFlowList[2] - (dblShopSpraySmokeFlowList[2] - dblShopSpraySmokeFlowList[1]) * (8.0 - dblBuildingHeight_Two);
						}
						else if (dblBuildingHeight_Two <= 9.0)
						{
							b = dblShopSpraySmokeFlowList[3] - (dblShopSpraySmokeFlowList[3] - dblShopSpraySmokeFlowList[2]) * (9.0 - dblBuildingHeight_Two);
						}
						else
						{
							b = dblShopSpraySmokeFlowList[3];
						}
					}
					break;
				case 2:
					if (currHasSpray_Two == HasSpray.NoSpray)
					{
						if (dblBuildingHeight_Two <= 7.0)
						{
							b = dblFactoryNoSpraySmokeFlowList[1] - (dblFactoryNoSpraySmokeFlowList[1] - dblFactoryNoSpraySmokeFlowList[0]) * (7.0 - dblBuildingHeight_Two);
						}
						else if (dblBuildingHeight_Two <= 8.0)
						{
							b = dblFactoryNoSpraySmokeFlowList[2] - (dblFactoryNoSpraySmokeFlowList[2] - dblFactoryNoSpraySmokeFlowList[1]) * (8.0 - dblBuildingHeight_Two);
						}
						else if (dblBuildingHeight_Two <= 9.0)
						{
							b = dblFactoryNoSpraySmokeFlowList[3] - (dblFactoryNoSpraySmokeFlowList[3] - dblFactoryNoSpraySmokeFlowList[2]) * (9.0 - dblBuildingHeight_Two);
						}
						else
						{
							b = dblFactoryNoSpraySmokeFlowList[3];
						}
					}
					else
					{
						if (dblBuildingHeight_Two <= 7.0)
						{
							b = dblFactorySpraySmokeFlowList[1] - (dblFactorySpraySmokeFlowList[1] - dblFactorySpraySmokeFlowList[0]) * (7.0 - dblBuildingHeight_Two);
						}
						else if (dblBuildingHeight_Two <= 8.0)
						{
							b = dblFactorySpraySmokeFlowList[2] - (dblFactorySpraySmokeFlowList[2] - dblFactorySpraySmokeFlowList[1]) * (8.0 - dblBuildingHeight_Two);
						}
						else if (dblBuildingHeight_Two <= 9.0)
						{
							b = dblFactorySpraySmokeFlowList[3] - (dblFactorySpraySmokeFlowList[3] - dblFactorySpraySmokeFlowList[2]) * (9.0 - dblBuildingHeight_Two);
						}
						else
						{
							b = dblFactorySpraySmokeFlowList[3];
						}
					}
					break;
				case 3:
					if (currHasSpray_Two == HasSpray.NoSpray)
					{
						if (dblBuildingHeight_Two <= 7.0)
						{
							b = dblStoreNoSpraySmokeFlowList[1] - (dblStoreNoSpraySmokeFlowList[1] - dblStoreNoSpraySmokeFlowList[0]) * (7.0 - dblBuildingHeight_Two);
						}
						else if (dblBuildingHeight_Two <= 8.0)
						{
							b = dblStoreNoSpraySmokeFlowList[2] - (dblStoreNoSpraySmokeFlowList[2] - dblStoreNoSpraySmokeFlowList[1]) * (8.0 - dblBuildingHeight_Two);
						}
						else if (dblBuildingHeight_Two <= 9.0)
						{
							b = dblStoreNoSpraySmokeFlowList[3] - (dblStoreNoSpraySmokeFlowList[3] - dblStoreNoSpraySmokeFlowList[2]) * (9.0 - dblBuildingHeight_Two);
						}
						else
						{
							b = dblStoreNoSpraySmokeFlowList[3];
						}
					}
					else
					{
						if (dblBuildingHeight_Two <= 7.0)
						{
							b = dblStoreSpraySmokeFlowList[1] - (dblStoreSpraySmokeFlowList[1] - dblStoreSpraySmokeFlowList[0]) * (7.0 - dblBuildingHeight_Two);
						}
						else if (dblBuildingHeight_Two <= 8.0)
						{
							b = dblStoreSpraySmokeFlowList[2] - (dblStoreSpraySmokeFlowList[2] - dblStoreSpraySmokeFlowList[1]) * (8.0 - dblBuildingHeight_Two);
						}
						else if (dblBuildingHeight_Two <= 9.0)
						{
							b = dblStoreSpraySmokeFlowList[3] - (dblStoreSpraySmokeFlowList[3] - dblStoreSpraySmokeFlowList[2]) * (9.0 - dblBuildingHeight_Two);
						}
						else
						{
							b = dblStoreSpraySmokeFlowList[3];
						}
					}
					break;
			}

			return b;

		}
		/// <summary>
		/// Uses the same category and spray tables as the height lookup, but reads entry 4 when the
		/// window position is Side and entry 5 for any other position. Any category index outside
		/// 0–3 leaves the result at 0.0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
private double GetSmokeVelocityCodeTableValue_Two()
		{
			double b = 0.0;
			switch (intBuildingCategroySelctedIndex_Two)
			{
				case 0:
					if (currHasSpray_Two == HasSpray.NoSpray)
					{
						if (currNatrualWindowPosition_Two == NatrualWindowPosition.Side)
						{
							b = dblOfficeNoSpraySmokeFlowList[4];
						}
						else
						{
							b = dblOfficeNoSpraySmokeFlowList[5];
						}
					}
					else
					{
						if (currNatrualWindowPosition_Two == NatrualWindowPosition.Side)
						{
							b = dblOfficeSpraySmokeFlowList[4];
						}
						else
						{
							b = dblOfficeSpraySmokeFlowList[5];
						}
					}
					break;
				case 1:
					if (currHasSpray_Two == HasSpray.NoSpray)
					{
						if (currNatrualWindowPosition_Two == NatrualWindowPosition.Side)
						{
							b = dblShopNoSpraySmokeFlowList[4];
						}
						else
						{
							b = dblShopNoSpraySmokeFlowList[5];
						}
					}
					else
					{
						if (currNatrualWindowPosition_Two == NatrualWindowPosition.Side)
						{
							b = dblShopSpraySmokeFlowList[4];
						}
						else
						{
							b = dblShopSpraySmokeFlowList[5];
						}
					}
					break;
				case 2:
					if (currHasSpray_Two == HasSpray.NoSpray)
					{
						if (currNatrualWindowPosition_Two == NatrualWindowPosition.Side)
						{
							b = dblFactoryNoSpraySmokeFlowList[4];
						}
						else
						{
							b = dblFactoryNoSpraySmokeFlowList[5];
						}
					}
					else
					{
						if (currNatrualWindowPosition_Two == NatrualWindowPosition.Side)
						{
							b = dblFactorySpraySmokeFlowList[4];
						}
						else
						{
							b = dblFactorySpraySmokeFlowList[5];
						}
					}
					break;
				case 3:
					if (currHasSpray_Two == HasSpray.NoSpray)
					{
						if (currNatrualWindowPosition_Two == NatrualWindowPosition.Side)
						{
							b = dblStoreNoSpraySmokeFlowList[4];
						}
						else
						{
							b = dblStoreNoSpraySmokeFlowList[5];
						}
					}
					else
					{
						if (currNatrualWindowPosition_Two == NatrualWindowPosition.Side)
						{
							b = dblStoreSpraySmokeFlowList[4];
						}
						else
						{
							b = dblStoreSpraySmokeFlowList[5];
						}
					}
					break;
			}

			return b;
        }
        /// <summary>
        /// Opens the dialog with the current zone-two fire settings plus the rate from the standard
        /// table. The handler is attached before ShowDialog, so values raised while the dialog is
        /// open are already in the fields when the text box is refreshed. If the dialog closes
        /// without raising the event, the box shows the unchanged rate. Each click creates a new
        /// window with its own subscription.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
private void HeatFreedRate_Two_Button_Click(object sender, RoutedEventArgs e)
        {
            //直接根据标准求得热释放速率
            double stdHeatFreedRate = GetHeatFreedRateFromCodeTable(intBuildingCategroySelctedIndex_Two, currHasSpray_Two);

            HeatFreedRateWindow heatFreedRateWindow = new HeatFreedRateWindow(intFireCategorySelectedIndex_Two, dblFirepRiseCoefficientList, dblFireRiseCoefficient_Two, dblFireRiseTime_Two, dblHeatFreedRateCalculateValue_Two, stdHeatFreedRate, dblHeatFreedRateValue_Two);
            heatFreedRateWindow.HeatFreedRateWindowPassValues += new HeatFreedRateWindowPassValuesEventHandle(HeatFreedRateWindow_PassValues_Two);
            heatFreedRateWindow.ShowDialog();

            if (HeatFreedRate_Two_TextBox != null)
            {
                HeatFreedRate_Two_TextBox.Text = dblHeatFreedRateValue_Two.ToString();
            }
        }
		/// <summary>
		/// Copies the dialog's values into the zone-two fields and sets
		/// isCalculateHeatFreedRate_Two. The text box itself is refreshed by the click handler
		/// after ShowDialog returns, not here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
private void HeatFreedRateWindow_PassValues_Two(int fireCategorySelectedIndex, string fireCategoryName, double fireRiseCoefficient, double fireRiseTime, double heatFreedRateCalculateValue, double heatFreedRateValue)
		{
			intFireCategorySelectedIndex_Two = fireCategorySelectedIndex;
			strFireCategoryName_Two = fireCategoryName;
			dblFireRiseCoefficient_Two = fireRiseCoefficient;
			dblFireRiseTime_Two = fireRiseTime;
			dblHeatFreedRateCalculateValue_Two = heatFreedRateCalculateValue;
			dblHeatFreedRateValue_Two = heatFreedRateValue;

			isCalculateHeatFreedRate_Two = true;
        }
        /// <summary>
        /// 从标准码表中获取热释放速率
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
public double GetHeatFreedRateFromCodeTable(int intBuildingCategroy, HasSpray currHasSpray)
        {
            // Category and spray arrive as arguments instead of being read from zone fields. Entry
            // 0 holds the no-spray rate, and entry 1 is used for every other spray state. Indices
            // 0–4 are handled, one more category than the smoke tables above, and any other index
            // returns 0.
            double codeTableValue = 0d;
            switch (intBuildingCategroy)
            {
                case 0:
                    if (currHasSpray == HasSpray.NoSpray)
                    {
                        codeTableValue = dblOfficeHeatFreedRateList[0];
                    }
                    else
                    {
                        codeTableValue = dblOfficeHeatFreedRateList[1];
                    }
                    break;
                case 1:
                    if (currHasSpray == HasSpray.NoSpray)
                    {
                        codeTableValue = dblShopHeatFreedRateList[0];
                    }
                    else
                    {
                        codeTableValue = dblShopHeatFreedRateList[1];
                    }
                    break;
                case 2:
                    if (currHasSpray == HasSpray.NoSpray)
                    {
                        codeTableValue = dblFactoryHeatFreedRateList[0];
                    }
                    else
                    {
                        codeTableValue = dblFactoryHeatFreedRateList[1];
                    }
                    break;
                case 3:
                    if (currHasSpray == HasSpray.NoSpray)
                    {
                        codeTableValue = dblStoreHeatFreedRateList[0];
                    }
                    else
                    {
                        codeTableValue = dblStoreHeatFreedRateList[1];
                    }
                    break;
                case 4:
                    if (currHasSpray == HasSpray.NoSpray)
                    {
                        codeTableValue = dblGarageHeatFreedRateList[0];
                    }
                    else
                    {
                        codeTableValue = dblGarageHeatFreedRateList[1];
                    }
                    break;
            }

            return codeTableValue;
        }

		/// <summary>
		/// Recomputes zone three's minimum clear height and minimum smoke-layer height from the
		/// building height, then copies both into the design and outlet fields. An empty box counts
		/// as height 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
private void BuildingHeight_Three_TextBox_TextChanged(object sender, TextChangedEventArgs e)
		{
			if (BuildingHeight_Three_TextBox != null)
			{
				if (BuildingHeight_Three_TextBox.Text == "")
				{
					dblBuildingHeight_Three = 0.0;
				}
				else
				{
					// When conversion fails, for example on "abc", the exception message is shown
					// and dblBuildingHeight_Three keeps its previous value. The calculations below
					// still run with that old value.
					try
					{
						dblBuildingHeight_Three = Convert.ToDouble(BuildingHeight_Three_TextBox.Text);
					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.Message);
					}
                }
                // Heights up to 3 are halved, and above that the result is 1.6 plus a tenth of the
                // height. So 2 gives 1.0, 3 gives 1.5 and 4 gives 2.0, which leaves a step between
                // the two bands.
                if (dblBuildingHeight_Three <= 3)
                {
                    dblMinNoSmokeHeight_Three = 0.5 * dblBuildingHeight_Three;
                }
                else
                {
                    dblMinNoSmokeHeight_Three = 1.6 + 0.1 * dblBuildingHeight_Three;
                }

                if (MinNoSmokeHeight_Three_TextBox != null)
                {
                    MinNoSmokeHeight_Three_TextBox.Text = dblMinNoSmokeHeight_Three.ToString();
                }

                if (currSmokeCategory == SmokeCategory.NaturalSmoke)
                {
					// Natural exhaust takes 20% of the height and other categories take 10%.
					// Neither goes below 0.5, so a height of 2 gives 0.5 rather than 0.4.
					dblMinSmokeHeight_Three = Math.Max(0.5, dblBuildingHeight_Three * 0.2);
                    if (MinSmokeHeight_Three_TextBox != null)
                    {
                        MinSmokeHeight_Three_TextBox.Text = dblMinSmokeHeight_Three.ToString();
                    }
                }
                else
                {
                    dblMinSmokeHeight_Three = Math.Max(0.5, dblBuildingHeight_Three * 0.1);
                    if (MinSmokeHeight_Three_TextBox != null)
                    {
                        MinSmokeHeight_Three_TextBox.Text = dblMinSmokeHeight_Three.ToString();
                    }
                }
                // Each height change resets the design clear height and outlet height to the
                // computed minimums, replacing whatever those boxes held.
                dblDesignNoSmokeHeight_Three = dblMinNoSmokeHeight_Three;
				if (DesignNoSmokeHeight_Three_TextBox != null)
				{
					DesignNoSmokeHeight_Three_TextBox.Text = dblDesignNoSmokeHeight_Three.ToString();
				}

				dblOutletDownSmokeHeight_Three = dblMinSmokeHeight_Three;
				if (OutletDownSmokeHeight_Three_TextBox != null)
				{
					OutletDownSmokeHeight_Three_TextBox.Text = dblMinSmokeHeight_Three.ToString();
				}
			}
		}
		/// <summary>
		/// An empty box gives area 0. A parsed value above 1000 shows a message, resets the box
		/// text and caps the area at 1000. Otherwise the TryParse result is used, so unparsable
		/// text also gives 0 because TryParse outputs 0 on failure. Zone four's values are
		/// recomputed after every change.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
private void SmokeArea_Four_TextBox_TextChanged(object sender, TextChangedEventArgs e)
		{
			if (SmokeArea_Four_TextBox != null)
			{
				double smokeArea;
				if (SmokeArea_Four_TextBox.Text == "")
				{
					dblSmokeArea_Four = 0;
				}
				else if (double.TryParse(SmokeArea_Four_TextBox.Text, out smokeArea) && smokeArea > 1000)
				{
					MessageBox.Show(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(98380));
					SmokeArea_Four_TextBox.Text = OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(98468);
					dblSmokeArea_Four = 1000;
				}
				else
				{
					dblSmokeArea_Four = smokeArea;
				}
				CalculateSmokeValues_Four();
			}
		}
		/// <summary>
		/// Uses the same height rules as zone three: an empty box gives 0, a failed conversion
		/// shows the message and keeps the previous height, and the smoke-layer minimum takes a
		/// fraction of the height with a 0.5 floor.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
private void BuildingHeight_Four_TextBox_TextChanged(object sender, TextChangedEventArgs e)
		{
			if (BuildingHeight_Four_TextBox != null)
			{
				if (BuildingHeight_Four_TextBox.Text == "")
				{
					dblBuildingHeight_Four = 0.0;
				}
				else
				{
					try
					{
						dblBuildingHeight_Four = Convert.ToDouble(BuildingHeight_Four_TextBox.Text);
					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.Message);
					}

					// Uses the same banding as zone three, so 3 gives 1.5 and 8 gives 2.4.
					if (dblBuildingHeight_Four <= 3)
					{
						dblMinNoSmokeHeight_Four = 0.5 * dblBuildingHeight_Four;
					}
					else
					{
						dblMinNoSmokeHeight_Four = 1.6 + 0.1 * dblBuildingHeight_Four;
					}
				}

				if (MinNoSmokeHeight_Four_TextBox != null)
				{
					MinNoSmokeHeight_Four_TextBox.Text = dblMinNoSmokeHeight_Four.ToString();
				}

                if (currSmokeCategory == SmokeCategory.NaturalSmoke)
                {
					// The same rule as zone three: 20% for natural and 10% otherwise, with a floor of
					// 0.5.
					dblMinSmokeHeight_Four = Math.Max(0.5, dblBuildingHeight_Four * 0.2);
                    if (MinSmokeHeight_Four_TextBox != null)
                    {
                        MinSmokeHeight_Four_TextBox.Text = dblMinSmokeHeight_Four.ToString();
                    }
                }
                else
                {
                    dblMinSmokeHeight_Four = Math.Max(0.5, dblBuildingHeight_Four * 0.1);
                    if (MinSmokeHeight_Four_TextBox != null)
                    {
                        MinSmokeHeight_Four_TextBox.Text = dblMinSmokeHeight_Four.ToString();
                    }
                }
				dblDesignNoSmokeHeight_Four = dblMinNoSmokeHeight_Four;
				if (DesignNoSmokeHeight_Four_TextBox != null)
				{
					DesignNoSmokeHeight_Four_TextBox.Text = dblDesignNoSmokeHeight_Four.ToString();
				}
				// The outlet height is reset to the minimum smoke-layer height each time the
				// building height changes.
				dblOutletDownSmokeHeight_Four = dblMinSmokeHeight_Four;
				if (OutletDownSmokeHeight_Four_TextBox != null)
				{
					OutletDownSmokeHeight_Four_TextBox.Text = dblMinSmokeHeight_Four.ToString();
				}
			}
		}
		/// <summary>
		/// An empty box is not accepted: a message is shown, the flow becomes 60 and the box text
		/// is reset, and writing Text here raises TextChanged again with the new text. Non-empty
		/// text goes through ParseOrKeep with the current flow as its second argument. The
		/// recalculation runs even when the box is null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
private void SmokeFlowEachArea_Four_TextBox_TextChanged(object sender, TextChangedEventArgs e)
		{
			if (SmokeFlowEachArea_Four_TextBox != null)
			{
				if (SmokeFlowEachArea_Four_TextBox.Text == "")
				{
					MessageBox.Show(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(98484));
					dblSmokeFlowEachArea_Four = 60;
					SmokeFlowEachArea_Four_TextBox.Text = OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(98524);
				}
				else
				{
					dblSmokeFlowEachArea_Four = ParseOrKeep(SmokeFlowEachArea_Four_TextBox.Text, dblSmokeFlowEachArea_Four);
				}
			}
			CalculateSmokeValues_Four();
		}
		/// <summary>
		/// Enforces the lower bound of 60 on focus loss rather than while typing, so partial
		/// entries such as 1 or 12 on the way to 120 are not reset mid-edit. Unparsable text is
		/// left as it is here, but the values are still recomputed.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
private void SmokeFlowEachArea_Four_TextBox_LostFocus(object sender, RoutedEventArgs e)
		{
			if (SmokeFlowEachArea_Four_TextBox != null)
			{
				double smokeFlow;
				if (double.TryParse(SmokeFlowEachArea_Four_TextBox.Text, out smokeFlow) && smokeFlow < 60)
				{
					MessageBox.Show(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(98484));
					dblSmokeFlowEachArea_Four = 60;
					SmokeFlowEachArea_Four_TextBox.Text = OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(98524);
				}

				CalculateSmokeValues_Four();
			}
		}
		/// <summary>
		/// Derives zone four's volume, system value, design value and window area purely from
		/// dblSmokeArea_Four and dblSmokeFlowEachArea_Four, with no plume calculation. Both text
		/// handlers call it, so it runs on every area or flow edit.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
private void CalculateSmokeValues_Four()
		{
			// Volume is area times per-area flow; for example, 500 × 60 = 30,000.
			dblFormuleValue_Four = dblSmokeArea_Four * dblSmokeFlowEachArea_Four;
			if (FormuleValue_Four_TextBlock != null)
			{
				FormuleValue_Four_TextBlock.Text = dblFormuleValue_Four.ToString(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(98140));
			}

			// As in zone two, the table value acts as a floor. With a smaller table value, 30,000
			// stays 30,000, and the design value below becomes 36,000.
			dblSystemValue_Four = Math.Max(dblFormuleValue_Four, dblCodeTableValue_Four);
			if (SystemValue_Four_TextBlock != null)
			{
				SystemValue_Four_TextBlock.Text = dblSystemValue_Four.ToString(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(98140));
			}

			dblDesignValue_Four = dblSystemValue_Four * 1.2;
			if (DesignValue_Four_TextBlock != null)
			{
				DesignValue_Four_TextBlock.Text = dblDesignValue_Four.ToString(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(98140));
			}

			// The window area is 2% of the floor area, independent of the exhaust volume, so 500
			// gives 10.
			dblNatrualWindowArea_Four = dblSmokeArea_Four * 0.02;
			if (NatrualWindowArea_Four_TextBlock != null)
			{
				NatrualWindowArea_Four_TextBlock.Text = dblNatrualWindowArea_Four.ToString(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(96600));
			}
		}

		/// <summary>
		/// Empty or unparsable text sets the flow to 0. CalculateNaturalWindowAreaFive runs
		/// afterwards even when the text box is null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
private void AroundMaxSmokeFlow_Five_TextBox_TextChanged(object sender, TextChangedEventArgs e)
		{
			if(AroundMaxSmokeFlow_Five_TextBox != null)
			{
				if (AroundMaxSmokeFlow_Five_TextBox.Text == "")
				{
					dblAroundMaxSmokeFlow_Five = 0;
				}
				else
				{
					double aroundFlow;
					dblAroundMaxSmokeFlow_Five = double.TryParse(AroundMaxSmokeFlow_Five_TextBox.Text, out aroundFlow) ? aroundFlow : 0;
				}
			}
            CalculateNaturalWindowAreaFive();
        }

		/// <summary>
		/// Uses the same handling as the flow box above: empty or unparsable text becomes 0, and
		/// the zone-five area is then recomputed.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
private void NatrualMaxSmokeSpeed_Five_TextBox_TextChanged(object sender, TextChangedEventArgs e)
		{
			if (NatrualMaxSmokeSpeed_Five_TextBox != null)
			{
				if (NatrualMaxSmokeSpeed_Five_TextBox.Text == "")
				{
					dblNatrualMaxSmokeSpeed_Five = 0;
				}
				else
				{
					double smokeSpeed;
					dblNatrualMaxSmokeSpeed_Five = double.TryParse(NatrualMaxSmokeSpeed_Five_TextBox.Text, out smokeSpeed) ? smokeSpeed : 0;
				}
			}
            CalculateNaturalWindowAreaFive();
        }
    }
}
