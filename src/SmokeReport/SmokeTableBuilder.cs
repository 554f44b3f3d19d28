/*
 * Turns an already-computed Smoke object into a step-by-step calculation table for one group. Each
 * row is a sentence built from localized text fragments and the object's field values. Apart from
 * scaling two heat figures by 1000, the method only reads and formats fields; it computes none of
 * the results it prints, so the Smoke fields must be filled before the call. One pass fills a
 * fresh DataTable2 in a fixed order. It branches on spray, height, heat-release mode, plume type,
 * smoke category and natural-window mode to decide which rows appear. Every row carries a running
 * number starting at 1 and the caller's group index.
 */
using RALTERIX.DataSet;
using RALTERIX.DeskTopClass;
using ResourceStrings;
using System.Data;
using System.Runtime.CompilerServices;


namespace SmokeReport
{
	internal partial class SmokeTableBuilder
	{
		/// <summary>
		/// NoInlining stops the JIT from inlining this method, so it always runs as its own call.
		/// Rows are added strictly top to bottom, and rowIndex numbers them. For example, with no
		/// calculated heat release, an axis plume and a non-natural category, the count is 9 + 1 +
		/// 1 + 3 + 4 + 5 = 23 rows, numbered 1 to 23.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DataTable BuildSmokeCalculationTable(Smoke smoke, int groupIndex)
		{
			// A new typed DataSet1 is created on every call, so each call returns a separate table
			// with no rows left over from earlier calls. The returned table still belongs to this
			// dataset.
			DataSet1 dataSet1 = new DataSet1();
			// DataTable2 is the typed table inside the new dataset. Each Rows.Add below passes
			// (number, text, group) and maps them to its columns by position, so the argument
			// order must match the table's column order.
			DataTable dt = dataSet1.DataTable2;
			// The row number starts at 1 and is incremented after every Add. This keeps numbers
			// consecutive whichever branches run, so every new row must be followed by rowIndex++.
			int rowIndex = 1;
			string desc;
			// Joins a localized label with the category name. Every later row instead builds its
			// text by plain string concatenation.
			desc = string.Format("{0}{1}", LocalizedText.FQhwSjHNGB(106744), smoke.strBuildingCategroyName_Two);
			dt.Rows.Add(rowIndex, desc, groupIndex);
			rowIndex++;
			// Only NoSpray selects the first text; every other spray value falls to the second, so
			// adding a new spray value would print the second text.
			if (smoke.currHasSpray_Two == Smoke.HasSpray.NoSpray)
			{
				desc = LocalizedText.FQhwSjHNGB(106758);
				dt.Rows.Add(rowIndex, desc, groupIndex);
				rowIndex++;
			}
			else
			{
				desc = LocalizedText.FQhwSjHNGB(106782);
				dt.Rows.Add(rowIndex, desc, groupIndex);
				rowIndex++;
			}
			// The area and height rows both use the value's default ToString, which follows the
			// current culture. The fixed-pattern format used further down is not applied here.
			desc = LocalizedText.FQhwSjHNGB(106334) + smoke.dblSmokeArea_Two.ToString() + LocalizedText.FQhwSjHNGB(101902);
			dt.Rows.Add(rowIndex, desc, groupIndex);
			rowIndex++;
			desc = LocalizedText.FQhwSjHNGB(106354) + smoke.dblBuildingHeight_Two.ToString() + LocalizedText.FQhwSjHNGB(99228);
			dt.Rows.Add(rowIndex, desc, groupIndex);
			rowIndex++;
			// Heights below 3.0 pick the first lead-in text; exactly 3.0 or more picks the second.
			// Both branches print the same two values, building height and minimum smoke-free
			// height, and differ only in their leading fragment.
			if (smoke.dblBuildingHeight_Two < 3.0)
			{
				desc = LocalizedText.FQhwSjHNGB(106374) + smoke.dblBuildingHeight_Two.ToString() + LocalizedText.FQhwSjHNGB(106416) + smoke.dblMinNoSmokeHeight_Two.ToString() + LocalizedText.FQhwSjHNGB(99228);
				dt.Rows.Add(rowIndex, desc, groupIndex);
				rowIndex++;
			}
			else
			{
				desc = LocalizedText.FQhwSjHNGB(106422) + smoke.dblBuildingHeight_Two.ToString() + LocalizedText.FQhwSjHNGB(106416) + smoke.dblMinNoSmokeHeight_Two.ToString() + LocalizedText.FQhwSjHNGB(99228);
				dt.Rows.Add(rowIndex, desc, groupIndex);
				rowIndex++;
			}
			// Both branches use the same label; the flag only decides which of the two fuel-face
			// height fields is printed.
			if (smoke.isSingleBuilding)
			{
				desc = LocalizedText.FQhwSjHNGB(108468) + smoke.dblSingleBuildingFuelFaceToBottomHeight.ToString() + LocalizedText.FQhwSjHNGB(99228);
				dt.Rows.Add(rowIndex, desc, groupIndex);
				rowIndex++;
			}
			else
			{
				desc = LocalizedText.FQhwSjHNGB(108468) + smoke.dblFuelFaceToBottomHeight.ToString() + LocalizedText.FQhwSjHNGB(99228);
				dt.Rows.Add(rowIndex, desc, groupIndex);
				rowIndex++;
			}
			desc = LocalizedText.FQhwSjHNGB(108492) + smoke.dblDesignNoSmokeHeight_Two.ToString() + LocalizedText.FQhwSjHNGB(99228);
			dt.Rows.Add(rowIndex, desc, groupIndex);
			rowIndex++;
			desc = LocalizedText.FQhwSjHNGB(106538) + smoke.dblDesignSmokeHeight_Two.ToString() + LocalizedText.FQhwSjHNGB(99228);
			dt.Rows.Add(rowIndex, desc, groupIndex);
			rowIndex++;
			// The code-table heat-release value is always printed. Its number is formatted with a
			// pattern string that is itself fetched from the text table.
			desc = LocalizedText.FQhwSjHNGB(106806) + smoke.dblHeatFreedRateCodeTableValue_Two.ToString(LocalizedText.FQhwSjHNGB(98140)) + LocalizedText.FQhwSjHNGB(106828);
			dt.Rows.Add(rowIndex, desc, groupIndex);
			rowIndex++;
			// When the heat release is not calculated, one row restates the table value. Otherwise
			// five rows show the fire category, the rise coefficient, the rise time, the
			// calculated value and the adopted value dblHeatFreedRateValue_Two.
			if (!smoke.isCalculateHeatFreedRate_Two)
			{
				desc = LocalizedText.FQhwSjHNGB(106838) + smoke.dblHeatFreedRateCodeTableValue_Two.ToString(LocalizedText.FQhwSjHNGB(98140)) + LocalizedText.FQhwSjHNGB(106828);
				dt.Rows.Add(rowIndex, desc, groupIndex);
				rowIndex++;
			}
			else
			{
				desc = LocalizedText.FQhwSjHNGB(106898) + smoke.strFireCategoryName_Two;
				dt.Rows.Add(rowIndex, desc, groupIndex);
				rowIndex++;
				desc = LocalizedText.FQhwSjHNGB(106912) + smoke.dblFireRiseCoefficient_Two.ToString() + LocalizedText.FQhwSjHNGB(106932);
				dt.Rows.Add(rowIndex, desc, groupIndex);
				rowIndex++;
				desc = LocalizedText.FQhwSjHNGB(106948) + smoke.dblFireRiseTime_Two.ToString() + LocalizedText.FQhwSjHNGB(106968);
				dt.Rows.Add(rowIndex, desc, groupIndex);
				rowIndex++;
				desc = LocalizedText.FQhwSjHNGB(106976) + smoke.dblFireRiseCoefficient_Two.ToString() + LocalizedText.FQhwSjHNGB(106616) + smoke.dblFireRiseTime_Two.ToString() + LocalizedText.FQhwSjHNGB(108526) + smoke.dblHeatFreedRateCalculateValue_Two.ToString() + LocalizedText.FQhwSjHNGB(106828);
				dt.Rows.Add(rowIndex, desc, groupIndex);
				rowIndex++;
				desc = LocalizedText.FQhwSjHNGB(107036) + smoke.dblHeatFreedRateValue_Two.ToString() + LocalizedText.FQhwSjHNGB(106828);
				dt.Rows.Add(rowIndex, desc, groupIndex);
				rowIndex++;
			}
			// The adopted heat release is joined here without an explicit ToString, so it gets the
			// default double formatting, the same as a plain ToString call.
			desc = LocalizedText.FQhwSjHNGB(107058) + smoke.dblHeatFreedRateValue_Two + LocalizedText.FQhwSjHNGB(106416) + smoke.dblHeatFreedRateConvection_Two.ToString() + LocalizedText.FQhwSjHNGB(106828);
			dt.Rows.Add(rowIndex, desc, groupIndex);
			rowIndex++;
			// Convective heat scaled by 1000, for example 2500.0 becomes 2500000.0. It is printed
			// in the axis-plume rows and in the temperature row further down.
			double convectiveHeatWatts = smoke.dblHeatFreedRateConvection_Two * 1000.0;
			// Keeps the plume flow of whichever plume branch runs. If the plume type matches none
			// of the three branches, no plume rows are written and the later rows print this value
			// as 0.
			double plumeFlow = 0.0;
			// Axis plume: one heading row, then a row with the convective heat and the limit
			// height, then one formula row.
			if (smoke.currSpillPlume == Smoke.SpillPlume.AxisPlume)
			{
				desc = LocalizedText.FQhwSjHNGB(108548);
				dt.Rows.Add(rowIndex, desc, groupIndex);
				rowIndex++;
				desc = LocalizedText.FQhwSjHNGB(107110) + convectiveHeatWatts + LocalizedText.FQhwSjHNGB(107176) + smoke.dblFireLimitHeight_Two.ToString(LocalizedText.FQhwSjHNGB(96600)) + LocalizedText.FQhwSjHNGB(99228);
				dt.Rows.Add(rowIndex, desc, groupIndex);
				rowIndex++;
				// The comparison is strict: when the design smoke-free height equals the limit
				// height, the second formula text is used. Both branches print
				// dblAxisSpillPlumeFlow_Two as the result.
				if (smoke.dblDesignNoSmokeHeight_Two > smoke.dblFireLimitHeight_Two)
				{
					desc = LocalizedText.FQhwSjHNGB(107194) + convectiveHeatWatts + LocalizedText.FQhwSjHNGB(107312) + smoke.dblDesignNoSmokeHeight_Two + LocalizedText.FQhwSjHNGB(107330) + convectiveHeatWatts + LocalizedText.FQhwSjHNGB(106416) + smoke.dblAxisSpillPlumeFlow_Two.ToString(LocalizedText.FQhwSjHNGB(96600)) + LocalizedText.FQhwSjHNGB(107362);
					dt.Rows.Add(rowIndex, desc, groupIndex);
					rowIndex++;
				}
				else
				{
					desc = LocalizedText.FQhwSjHNGB(107376) + convectiveHeatWatts + LocalizedText.FQhwSjHNGB(107464) + smoke.dblDesignNoSmokeHeight_Two + LocalizedText.FQhwSjHNGB(106416) + smoke.dblAxisSpillPlumeFlow_Two.ToString(LocalizedText.FQhwSjHNGB(96600)) + LocalizedText.FQhwSjHNGB(107362);
					dt.Rows.Add(rowIndex, desc, groupIndex);
					rowIndex++;
				}
				plumeFlow = smoke.dblAxisSpillPlumeFlow_Two;
			}
			else if (smoke.currSpillPlume == Smoke.SpillPlume.BalconyPlum)
			{
				// This branch scales the total adopted heat release by 1000, not the convective
				// part; for example 3000.0 becomes 3000000.0. It is used only in the balcony flow
				// formula row.
				double heatReleaseWatts = smoke.dblHeatFreedRateValue_Two * 1000.0;
				desc = LocalizedText.FQhwSjHNGB(108580);
				dt.Rows.Add(rowIndex, desc, groupIndex);
				rowIndex++;
				desc = LocalizedText.FQhwSjHNGB(108614) + smoke.dblFuelFaceToBalconyHeight_Two.ToString() + LocalizedText.FQhwSjHNGB(99228);
				dt.Rows.Add(rowIndex, desc, groupIndex);
				rowIndex++;
				desc = LocalizedText.FQhwSjHNGB(108642) + smoke.dblBalconyTopToSmokeDownHeight_Two.ToString() + LocalizedText.FQhwSjHNGB(99228);
				dt.Rows.Add(rowIndex, desc, groupIndex);
				rowIndex++;
				desc = LocalizedText.FQhwSjHNGB(108678) + smoke.dblFireOpenWidth_Two.ToString() + LocalizedText.FQhwSjHNGB(99228);
				dt.Rows.Add(rowIndex, desc, groupIndex);
				rowIndex++;
				desc = LocalizedText.FQhwSjHNGB(108704) + smoke.dblFromOpenToBalconyAsideWidth_Two.ToString() + LocalizedText.FQhwSjHNGB(99228);
				dt.Rows.Add(rowIndex, desc, groupIndex);
				rowIndex++;
				// Shows the plume width as opening width combined with the side distance, followed
				// by the stored result dblBalconySpillPlumeWidth_Two. This method does not compute
				// it.
				desc = LocalizedText.FQhwSjHNGB(108734) + smoke.dblFireOpenWidth_Two.ToString() + LocalizedText.FQhwSjHNGB(108766) + smoke.dblFromOpenToBalconyAsideWidth_Two.ToString() + LocalizedText.FQhwSjHNGB(106416) + smoke.dblBalconySpillPlumeWidth_Two.ToString() + LocalizedText.FQhwSjHNGB(99228);
				dt.Rows.Add(rowIndex, desc, groupIndex);
				rowIndex++;
				// The balcony flow row repeats the heat, plume width and the two heights, then the
				// stored flow in the fixed pattern. Seven rows in total come from this branch.
				desc = LocalizedText.FQhwSjHNGB(108772) + heatReleaseWatts.ToString() + LocalizedText.FQhwSjHNGB(106616) + smoke.dblBalconySpillPlumeWidth_Two.ToString() + LocalizedText.FQhwSjHNGB(108864) + smoke.dblBalconyTopToSmokeDownHeight_Two.ToString() + LocalizedText.FQhwSjHNGB(108890) + smoke.dblFuelFaceToBalconyHeight_Two.ToString() + LocalizedText.FQhwSjHNGB(108906) + smoke.dblBalconySpillPlumeFlow_Two.ToString(LocalizedText.FQhwSjHNGB(96600)) + LocalizedText.FQhwSjHNGB(107362);
				dt.Rows.Add(rowIndex, desc, groupIndex);
				rowIndex++;
				plumeFlow = smoke.dblBalconySpillPlumeFlow_Two;
			}
			else if (smoke.currSpillPlume == Smoke.SpillPlume.WindowPlume)
			{
				desc = LocalizedText.FQhwSjHNGB(108914);
				dt.Rows.Add(rowIndex, desc, groupIndex);
				rowIndex++;
				desc = LocalizedText.FQhwSjHNGB(108944) + smoke.dblWinDowArea_Two.ToString() + LocalizedText.FQhwSjHNGB(101902);
				dt.Rows.Add(rowIndex, desc, groupIndex);
				rowIndex++;
				desc = LocalizedText.FQhwSjHNGB(108968) + smoke.dblWindowHeight_Two.ToString() + LocalizedText.FQhwSjHNGB(99228);
				dt.Rows.Add(rowIndex, desc, groupIndex);
				rowIndex++;
				desc = LocalizedText.FQhwSjHNGB(108992) + smoke.dblWindowTopToSmokeBottomHeight_Two.ToString() + LocalizedText.FQhwSjHNGB(99228);
				dt.Rows.Add(rowIndex, desc, groupIndex);
				rowIndex++;
				// Shows the window area and height (height given twice) leading to the stored
				// window factor dblWindowSpillPlumeFactor.
				desc = LocalizedText.FQhwSjHNGB(109032) + smoke.dblWinDowArea_Two.ToString() + LocalizedText.FQhwSjHNGB(109126) + smoke.dblWindowHeight_Two.ToString() + LocalizedText.FQhwSjHNGB(109144) + smoke.dblWindowHeight_Two.ToString() + LocalizedText.FQhwSjHNGB(106416) + smoke.dblWindowSpillPlumeFactor.ToString() + LocalizedText.FQhwSjHNGB(99228);
				dt.Rows.Add(rowIndex, desc, groupIndex);
				rowIndex++;
				// Both branches print the same values. When the factor is not negative, a joining
				// fragment goes before it; when it is negative, it follows the previous value
				// directly.
				if (smoke.dblWindowSpillPlumeFactor >= 0.0)
				{
					desc = LocalizedText.FQhwSjHNGB(109170) + smoke.dblWinDowArea_Two.ToString() + LocalizedText.FQhwSjHNGB(106616) + smoke.dblWindowHeight_Two.ToString() + LocalizedText.FQhwSjHNGB(109310) + smoke.dblWindowTopToSmokeBottomHeight_Two.ToString() + LocalizedText.FQhwSjHNGB(108766) + smoke.dblWindowSpillPlumeFactor.ToString() + LocalizedText.FQhwSjHNGB(109344) + smoke.dblWinDowArea_Two.ToString() + LocalizedText.FQhwSjHNGB(106616) + smoke.dblWindowHeight_Two.ToString() + LocalizedText.FQhwSjHNGB(109374) + smoke.dblWindowSpillPlumeFlow_Two.ToString(LocalizedText.FQhwSjHNGB(96600)) + LocalizedText.FQhwSjHNGB(99228);
					dt.Rows.Add(rowIndex, desc, groupIndex);
					rowIndex++;
				}
				else
				{
					desc = LocalizedText.FQhwSjHNGB(109170) + smoke.dblWinDowArea_Two.ToString() + LocalizedText.FQhwSjHNGB(106616) + smoke.dblWindowHeight_Two.ToString() + LocalizedText.FQhwSjHNGB(109310) + smoke.dblWindowTopToSmokeBottomHeight_Two.ToString() + smoke.dblWindowSpillPlumeFactor.ToString() + LocalizedText.FQhwSjHNGB(109344) + smoke.dblWinDowArea_Two.ToString() + LocalizedText.FQhwSjHNGB(106616) + smoke.dblWindowHeight_Two.ToString() + LocalizedText.FQhwSjHNGB(109374) + smoke.dblWindowSpillPlumeFlow_Two.ToString(LocalizedText.FQhwSjHNGB(96600)) + LocalizedText.FQhwSjHNGB(99228);
					dt.Rows.Add(rowIndex, desc, groupIndex);
					rowIndex++;
				}
				// The window branch adds six rows and hands its flow on for the temperature and
				// volume rows.
				plumeFlow = smoke.dblWindowSpillPlumeFlow_Two;
			}
			// The first of two category checks writes only the temperature-rise row. The natural
			// category uses dblSpillPlumeDeltaTemp_Natrual_Two; every other category uses
			// dblSpillPlumeDeltaTemp_Two and also gets the formula, code-table and system-value
			// rows at once.
			if (smoke.currSmokeCategory == Smoke.SmokeCategory.NaturalSmoke)
			{
				desc = LocalizedText.FQhwSjHNGB(108198) + convectiveHeatWatts + LocalizedText.FQhwSjHNGB(107546) + plumeFlow.ToString(LocalizedText.FQhwSjHNGB(96600)) + LocalizedText.FQhwSjHNGB(107554) + smoke.dblSpillPlumeDeltaTemp_Natrual_Two.ToString(LocalizedText.FQhwSjHNGB(96600)) + LocalizedText.FQhwSjHNGB(107572);
				dt.Rows.Add(rowIndex, desc, groupIndex);
				rowIndex++;
			}
			else
			{
				desc = LocalizedText.FQhwSjHNGB(107482) + convectiveHeatWatts + LocalizedText.FQhwSjHNGB(107546) + plumeFlow.ToString(LocalizedText.FQhwSjHNGB(96600)) + LocalizedText.FQhwSjHNGB(107554) + smoke.dblSpillPlumeDeltaTemp_Two.ToString(LocalizedText.FQhwSjHNGB(96600)) + LocalizedText.FQhwSjHNGB(107572);
				dt.Rows.Add(rowIndex, desc, groupIndex);
				rowIndex++;
				desc = LocalizedText.FQhwSjHNGB(109392) + plumeFlow.ToString(LocalizedText.FQhwSjHNGB(96600)) + LocalizedText.FQhwSjHNGB(109434) + smoke.dblSpillPlumeDeltaTemp_Two.ToString(LocalizedText.FQhwSjHNGB(96600)) + LocalizedText.FQhwSjHNGB(109442) + smoke.dblFormuleValue_Two.ToString(LocalizedText.FQhwSjHNGB(98140)) + LocalizedText.FQhwSjHNGB(102052);
				dt.Rows.Add(rowIndex, desc, groupIndex);
				rowIndex++;
				desc = LocalizedText.FQhwSjHNGB(109500) + smoke.dblCodeTableValue_Two.ToString(LocalizedText.FQhwSjHNGB(98140)) + LocalizedText.FQhwSjHNGB(102052);
				dt.Rows.Add(rowIndex, desc, groupIndex);
				rowIndex++;
				desc = LocalizedText.FQhwSjHNGB(106646) + smoke.dblSystemValue_Two.ToString(LocalizedText.FQhwSjHNGB(98140)) + LocalizedText.FQhwSjHNGB(102052);
				dt.Rows.Add(rowIndex, desc, groupIndex);
				rowIndex++;
			}
			// The second category check adds the outlet rows: a natural-opening group for the
			// natural category, and the mechanical outlet group otherwise.
			if (smoke.currSmokeCategory == Smoke.SmokeCategory.NaturalSmoke)
			{
				// Only the value 0 selects the velocity-based opening rows; any other integer goes
				// to the outlet-coefficient rows. With 0, the formula, code-table and system-value
				// rows appear here instead, using the non-natural temperature field.
				if (smoke.intIsNatrualWindowCalculate_Two == 0)
				{
					desc = LocalizedText.FQhwSjHNGB(109520);
					dt.Rows.Add(rowIndex, desc, groupIndex);
					rowIndex++;
					desc = LocalizedText.FQhwSjHNGB(109392) + plumeFlow.ToString(LocalizedText.FQhwSjHNGB(96600)) + LocalizedText.FQhwSjHNGB(109434) + smoke.dblSpillPlumeDeltaTemp_Two.ToString(LocalizedText.FQhwSjHNGB(96600)) + LocalizedText.FQhwSjHNGB(109442) + smoke.dblFormuleValue_Two.ToString(LocalizedText.FQhwSjHNGB(98140)) + LocalizedText.FQhwSjHNGB(102052);
					dt.Rows.Add(rowIndex, desc, groupIndex);
					rowIndex++;
					desc = LocalizedText.FQhwSjHNGB(109500) + smoke.dblCodeTableValue_Two.ToString(LocalizedText.FQhwSjHNGB(98140)) + LocalizedText.FQhwSjHNGB(102052);
					dt.Rows.Add(rowIndex, desc, groupIndex);
					rowIndex++;
					desc = LocalizedText.FQhwSjHNGB(106646) + smoke.dblSystemValue_Two.ToString(LocalizedText.FQhwSjHNGB(98140)) + LocalizedText.FQhwSjHNGB(102052);
					dt.Rows.Add(rowIndex, desc, groupIndex);
					rowIndex++;
					// Side gets one position text; every other window position shares the other.
					if (smoke.currNatrualWindowPosition_Two == Smoke.NatrualWindowPosition.Side)
					{
						desc = LocalizedText.FQhwSjHNGB(109584);
						dt.Rows.Add(rowIndex, desc, groupIndex);
						rowIndex++;
					}
					else
					{
						desc = LocalizedText.FQhwSjHNGB(109620);
						dt.Rows.Add(rowIndex, desc, groupIndex);
						rowIndex++;
					}
					desc = LocalizedText.FQhwSjHNGB(109656) + smoke.dblSmokeVelocityCodeTableValue_Two.ToString() + LocalizedText.FQhwSjHNGB(101932);
					dt.Rows.Add(rowIndex, desc, groupIndex);
					rowIndex++;
					// Shows the opening area derived from the system value and the code-table
					// velocity, and prints the stored dblNatrualWindowArea_Two.
					desc = LocalizedText.FQhwSjHNGB(109694) + smoke.dblSystemValue_Two.ToString(LocalizedText.FQhwSjHNGB(98140)) + LocalizedText.FQhwSjHNGB(109724) + smoke.dblSmokeVelocityCodeTableValue_Two.ToString() + LocalizedText.FQhwSjHNGB(106416) + smoke.dblNatrualWindowArea_Two.ToString(LocalizedText.FQhwSjHNGB(96600)) + LocalizedText.FQhwSjHNGB(101902);
					dt.Rows.Add(rowIndex, desc, groupIndex);
					rowIndex++;
				}
				else
				{
					desc = LocalizedText.FQhwSjHNGB(108262);
					dt.Rows.Add(rowIndex, desc, groupIndex);
					rowIndex++;
					// Five rows in this branch: a heading, the outlet coefficient, the smoke-layer
					// height, the inlet area and the outlet area. The outlet area uses a separate
					// pattern string from the text table.
					desc = LocalizedText.FQhwSjHNGB(108318) + smoke.dblSmokeOutletWindowCoefficient_Two.ToString();
					dt.Rows.Add(rowIndex, desc, groupIndex);
					rowIndex++;
					desc = LocalizedText.FQhwSjHNGB(108364) + smoke.dblNatrualDownSmokyHeight_Two.ToString() + LocalizedText.FQhwSjHNGB(99228);
					dt.Rows.Add(rowIndex, desc, groupIndex);
					rowIndex++;
					desc = LocalizedText.FQhwSjHNGB(108402) + smoke.dblAirInletTotalArea_Two.ToString() + LocalizedText.FQhwSjHNGB(101902);
					dt.Rows.Add(rowIndex, desc, groupIndex);
					rowIndex++;
					desc = LocalizedText.FQhwSjHNGB(108432) + smoke.dblSmokeOutletTotalArea_Two.ToString(LocalizedText.FQhwSjHNGB(94932)) + LocalizedText.FQhwSjHNGB(101902);
					dt.Rows.Add(rowIndex, desc, groupIndex);
					rowIndex++;
				}
			}
			else
			{
				// Non-natural outlet rows: the design value, the outlet height, then two maximum
				// single-outlet flow rows (the _1 and _05 fields) built from the same height and
				// temperature rise.
				desc = LocalizedText.FQhwSjHNGB(109740) + smoke.dblDesignValue_Two.ToString(LocalizedText.FQhwSjHNGB(98140)) + LocalizedText.FQhwSjHNGB(102052);
				dt.Rows.Add(rowIndex, desc, groupIndex);
				rowIndex++;
				desc = LocalizedText.FQhwSjHNGB(107580) + smoke.dblOutletDownSmokeHeight_Two.ToString() + LocalizedText.FQhwSjHNGB(99228);
				dt.Rows.Add(rowIndex, desc, groupIndex);
				rowIndex++;
				desc = LocalizedText.FQhwSjHNGB(107624) + smoke.dblOutletDownSmokeHeight_Two.ToString() + LocalizedText.FQhwSjHNGB(107754) + smoke.dblSpillPlumeDeltaTemp_Two.ToString(LocalizedText.FQhwSjHNGB(96600)) + LocalizedText.FQhwSjHNGB(107776) + smoke.dblOneOutletMaxFlow_Two_1.ToString(LocalizedText.FQhwSjHNGB(98140)) + LocalizedText.FQhwSjHNGB(102052);
				dt.Rows.Add(rowIndex, desc, groupIndex);
				rowIndex++;
				desc = LocalizedText.FQhwSjHNGB(107820) + smoke.dblOutletDownSmokeHeight_Two.ToString() + LocalizedText.FQhwSjHNGB(107754) + smoke.dblSpillPlumeDeltaTemp_Two.ToString(LocalizedText.FQhwSjHNGB(96600)) + LocalizedText.FQhwSjHNGB(107776) + smoke.dblOneOutletMaxFlow_Two_05.ToString(LocalizedText.FQhwSjHNGB(98140)) + LocalizedText.FQhwSjHNGB(102052);
				dt.Rows.Add(rowIndex, desc, groupIndex);
				rowIndex++;
				// The last row pairs the first maximum flow with the minimum distance between two
				// outlets.
				desc = LocalizedText.FQhwSjHNGB(107950) + smoke.dblOneOutletMaxFlow_Two_1.ToString(LocalizedText.FQhwSjHNGB(98140)) + LocalizedText.FQhwSjHNGB(108052) + smoke.dblMinDistanceTwoOutlet_Two.ToString(LocalizedText.FQhwSjHNGB(94932)) + LocalizedText.FQhwSjHNGB(99228);
				dt.Rows.Add(rowIndex, desc, groupIndex);
				rowIndex++;
			}
			// Returns the filled table. The table is still a member of the local dataset created
			// at the start.
			return dt;
		}
	}
}
