/*
 * Builds a numbered, text-only trace of a smoke-control calculation for one section, with one
 * DataTable row per step. It does no arithmetic of its own beyond one scaling step. Instead it
 * reads values already stored on a Smoke object and splices them between text fragments fetched by
 * integer key. Five opening rows are always written. After that the branch depends on the smoke
 * category, on whether the window-area route is taken, on the spray setting and on whether the
 * heat release rate was calculated. Every row gets the same section id, so the returned table
 * holds 9, 18, 19, 22 or 23 rows, depending on the path taken.
 */
namespace RALTERIX.DesktopOperate {
using RALTERIX.DeskTopClass;
using System.Data;
using System.Runtime.CompilerServices;

internal partial class SmokeOperate
{
	/// <summary>
	/// The JIT is told never to inline this method, so it always runs as its own frame. The method
	/// only reads smoke. The caller must fill all the _Six fields first, or stale or default values
	/// will show up in the text. A null smoke throws at the first field read.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private static DataTable BuildSmokeCalculationTable(RALTERIX.DeskTopClass.Smoke smoke, int sectionId)
	{
		// A new typed DataSet is created on each call, so rows from earlier calls never leak into
		// this table. The returned table still belongs to this DataSet instance.
		RALTERIX.DataSet.DataSet1 dataSet = new RALTERIX.DataSet.DataSet1();
		// Rows.Add with an object array fills columns by position. DataTable2 is therefore
		// expected to have three leading columns that accept the step number, the text and the
		// section id in that order. A type mismatch there throws when a row is added.
		DataTable dataTable = dataSet.DataTable2;
		// Step numbers start at 1 and go up by one after each Add, so they stay gap-free whichever
		// branches run. After the last row, rowNo is one more than the row count and is not used.
		int rowNo = 1;
		// Plain ToString() on a double formats with the current thread culture, so the decimal
		// separator in the text follows the machine's settings. Where a keyed format string is
		// passed to ToString instead, precision comes from that key.
		string content = OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(110122) + smoke.dblBuildingHeight_Six.ToString() + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(99228);
		// Every row carries the same sectionId, so rows can be grouped or filtered by section
		// after the tables are merged.
		dataTable.Rows.Add(new object[]
		{
			rowNo,
			content,
			sectionId
		});
		rowNo++;
		// The comparison is strict. A height of 2.8 takes the first wording, while exactly 3.0
		// falls to the else branch. Both branches print the same two values, building height and
		// minimum no-smoke height, and differ only in the leading fragment.
		if (smoke.dblBuildingHeight_Six < 3.0)
		{
			content = OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106374) + smoke.dblBuildingHeight_Six.ToString() + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106416) + smoke.dblMinNoSmokeHeight_Six.ToString() + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(99228);
			dataTable.Rows.Add(new object[]
			{
				rowNo,
				content,
				sectionId
			});
			rowNo++;
		}
		else
		{
			content = OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106422) + smoke.dblBuildingHeight_Six.ToString() + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106416) + smoke.dblMinNoSmokeHeight_Six.ToString() + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(99228);
			dataTable.Rows.Add(new object[]
			{
				rowNo,
				content,
				sectionId
			});
			rowNo++;
		}
		// Rows 3 to 5 are written on every path, whatever the category. Together with rows 1 and
		// 2, every table begins with these five rows.
		content = OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106480) + smoke.dblMinSmokeHeight_Six.ToString() + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(99228);
		dataTable.Rows.Add(new object[]
		{
			rowNo,
			content,
			sectionId
		});
		rowNo++;
		content = OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106498) + smoke.dblDesignNoSmokeHeight_Six.ToString() + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(99228);
		dataTable.Rows.Add(new object[]
		{
			rowNo,
			content,
			sectionId
		});
		rowNo++;
		content = OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106538) + smoke.dblDesignSmokeHeight_Six.ToString() + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(99228);
		dataTable.Rows.Add(new object[]
		{
			rowNo,
			content,
			sectionId
		});
		rowNo++;
		// This is the main fork. The natural category has two sub-routes. Any other category falls
		// to the else branch, which adds outlet-flow rows instead of window and inlet rows.
		if (smoke.currSmokeCategory == Smoke.SmokeCategory.NaturalSmoke)
		{
			// When intIsNatrualWindowCalculate_Six is 0, this short route adds four rows, for a
			// table of nine in all. Any non-zero value takes the longer heat-release route below.
			if (smoke.intIsNatrualWindowCalculate_Six == 0)
			{
				content = OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(110328);
				dataTable.Rows.Add(new object[]
				{
					rowNo,
					content,
					sectionId
				});
				rowNo++;
				content = OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(110206) + smoke.dblNatrualMaxSmokeSpeed_Six.ToString() + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(101932);
				dataTable.Rows.Add(new object[]
				{
					rowNo,
					content,
					sectionId
				});
				rowNo++;
				// The code table value is printed here with default formatting. The next row
				// prints the same value again with a keyed format, so the two rows may show
				// different precision.
				content = OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106622) + smoke.dblCodeTableValue_Six.ToString() + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(102052);
				dataTable.Rows.Add(new object[]
				{
					rowNo,
					content,
					sectionId
				});
				rowNo++;
				if (smoke.currSmokeCategory == Smoke.SmokeCategory.NaturalSmoke)
				{
					// This row combines the code table value, the maximum smoke speed and the
					// window area. The condition around it matches the enclosing one, so it is
					// added whenever this route runs.
					content = OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(109694) + smoke.dblCodeTableValue_Six.ToString(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(98140)) + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(109724) + smoke.dblNatrualMaxSmokeSpeed_Six.ToString() + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106416) + smoke.dblNatrualWindowArea_Six.ToString(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(96600)) + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(101902);
					dataTable.Rows.Add(new object[]
					{
						rowNo,
						content,
						sectionId
					});
					rowNo++;
				}
			}
			else
			{
				// This route opens with its own heading row and then follows the same heat-release
				// sequence as the non-natural branch. It ends with four rows about outlet
				// coefficient, smoky layer height, inlet area and outlet area.
				content = OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(108262);
				dataTable.Rows.Add(new object[]
				{
					rowNo,
					content,
					sectionId
				});
				rowNo++;
				content = OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106744) + smoke.strBuildingCategroyName_Six;
				dataTable.Rows.Add(new object[]
				{
					rowNo,
					content,
					sectionId
				});
				rowNo++;
				// Exactly one of two fixed text rows is added, chosen by HasSpray. Any value other
				// than NoSpray gets the second wording.
				if (smoke.currHasSpray_Six == Smoke.HasSpray.NoSpray)
				{
					content = OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106758);
					dataTable.Rows.Add(new object[]
					{
						rowNo,
						content,
						sectionId
					});
					rowNo++;
				}
				else
				{
					content = OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106782);
					dataTable.Rows.Add(new object[]
					{
						rowNo,
						content,
						sectionId
					});
					rowNo++;
				}
				// The code table heat release value is printed first. If no calculation was made,
				// it is printed again in the next row under a different leading fragment.
				content = OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106806) + smoke.dblHeatFreedRateCodeTableValue_Six.ToString(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(98140)) + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106828);
				dataTable.Rows.Add(new object[]
				{
					rowNo,
					content,
					sectionId
				});
				rowNo++;
				// When isCalculateHeatFreedRate_Six is false, one row is added. When it is true,
				// five rows are added: fire category, rise coefficient, rise time, the combined
				// expression and the resulting value. The total row count therefore differs by
				// four between the two cases.
				if (!smoke.isCalculateHeatFreedRate_Six)
				{
					content = OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106838) + smoke.dblHeatFreedRateCodeTableValue_Six.ToString(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(98140)) + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106828);
					dataTable.Rows.Add(new object[]
					{
						rowNo,
						content,
						sectionId
					});
					rowNo++;
				}
				else
				{
					content = OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106898) + smoke.strFireCategoryName_Six;
					dataTable.Rows.Add(new object[]
					{
						rowNo,
						content,
						sectionId
					});
					rowNo++;
					content = OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106912) + smoke.dblFireRiseCoefficient_Six.ToString() + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106932);
					dataTable.Rows.Add(new object[]
					{
						rowNo,
						content,
						sectionId
					});
					rowNo++;
					content = OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106948) + smoke.dblFireRiseTime_Six.ToString() + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106968);
					dataTable.Rows.Add(new object[]
					{
						rowNo,
						content,
						sectionId
					});
					rowNo++;
					// This row shows the rise coefficient and rise time next to
					// dblHeatFreedRateCalculateValue_Six. It only prints these stored values and
					// does not recompute them.
					content = OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106976) + smoke.dblFireRiseCoefficient_Six.ToString() + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106616) + smoke.dblFireRiseTime_Six.ToString() + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(108526) + smoke.dblHeatFreedRateCalculateValue_Six.ToString() + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106828);
					dataTable.Rows.Add(new object[]
					{
						rowNo,
						content,
						sectionId
					});
					rowNo++;
					content = OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107036) + smoke.dblHeatFreedRateValue_Six.ToString() + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106828);
					dataTable.Rows.Add(new object[]
					{
						rowNo,
						content,
						sectionId
					});
					rowNo++;
				}
				// dblHeatFreedRateValue_Six is concatenated without an explicit ToString. It is
				// still formatted with the current culture, the same as the other unformatted
				// values.
				content = OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107058) + smoke.dblHeatFreedRateValue_Six + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106416) + smoke.dblHeatFreedRateConvection_Six.ToString() + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106828);
				dataTable.Rows.Add(new object[]
				{
					rowNo,
					content,
					sectionId
				});
				rowNo++;
				// The convective part is scaled by 1000 before printing. For example, 2.5 becomes
				// 2500. This scaled value is used only in the text of the next few rows, and no
				// smoke field is changed.
				double convectiveHeat = smoke.dblHeatFreedRateConvection_Six * 1000.0;
				// The fire limit height printed here is also the threshold for the plume wording
				// chosen just below.
				content = OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107110) + convectiveHeat + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107176) + smoke.dblFireLimitHeight_Six.ToString(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(96600)) + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(99228);
				dataTable.Rows.Add(new object[]
				{
					rowNo,
					content,
					sectionId
				});
				rowNo++;
				// The comparison is strict. With a design no-smoke height of 3.0 and a limit
				// height of 2.4, the first wording is used, and it repeats convectiveHeat twice.
				// When the two heights are equal, the second wording is used. Both wordings end
				// with the same axis spill plume flow value.
				if (smoke.dblDesignNoSmokeHeight_Six > smoke.dblFireLimitHeight_Six)
				{
					content = OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107194) + convectiveHeat + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107312) + smoke.dblDesignNoSmokeHeight_Six.ToString() + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107330) + convectiveHeat + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106416) + smoke.dblAxisSpillPlumeFlow_Six.ToString(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(96600)) + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107362);
					dataTable.Rows.Add(new object[]
					{
						rowNo,
						content,
						sectionId
					});
					rowNo++;
				}
				else
				{
					content = OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107376) + convectiveHeat + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107464) + smoke.dblDesignNoSmokeHeight_Six.ToString() + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106416) + smoke.dblAxisSpillPlumeFlow_Six.ToString(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(96600)) + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107362);
					dataTable.Rows.Add(new object[]
					{
						rowNo,
						content,
						sectionId
					});
					rowNo++;
				}
				// This route uses its own leading fragment and the natural-specific temperature
				// field dblSpillPlumeDeltaTemp_Natrual_Six. The non-natural branch uses a
				// different fragment and dblSpillPlumeDeltaTemp_Six.
				content = OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(110392) + convectiveHeat + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107546) + smoke.dblAxisSpillPlumeFlow_Six.ToString(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(96600)) + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107554) + smoke.dblSpillPlumeDeltaTemp_Natrual_Six.ToString(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(96600)) + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107572);
				dataTable.Rows.Add(new object[]
				{
					rowNo,
					content,
					sectionId
				});
				rowNo++;
				// The outlet coefficient is printed without a trailing fragment. Unlike most rows,
				// this text ends with the number itself.
				content = OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(108318) + smoke.dblSmokeOutletWindowCoefficient_Six.ToString();
				dataTable.Rows.Add(new object[]
				{
					rowNo,
					content,
					sectionId
				});
				rowNo++;
				content = OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(108364) + smoke.dblNatrualDownSmokyHeight_Six.ToString() + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(99228);
				dataTable.Rows.Add(new object[]
				{
					rowNo,
					content,
					sectionId
				});
				rowNo++;
				content = OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(108402) + smoke.dblAirInletTotalArea_Six.ToString() + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(101902);
				dataTable.Rows.Add(new object[]
				{
					rowNo,
					content,
					sectionId
				});
				rowNo++;
				// The outlet total area uses a keyed format, while the inlet area in the row above
				// uses default formatting. Their precision can therefore differ.
				content = OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(108432) + smoke.dblSmokeOutletTotalArea_Six.ToString(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(94932)) + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(101902);
				dataTable.Rows.Add(new object[]
				{
					rowNo,
					content,
					sectionId
				});
				rowNo++;
			}
		}
		else
		{
			// For non-natural categories, the code table value and the design value open the
			// branch. Then the same category, spray and heat-release steps follow as on the
			// natural route.
			content = OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106622) + smoke.dblCodeTableValue_Six.ToString() + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(102052);
			dataTable.Rows.Add(new object[]
			{
				rowNo,
				content,
				sectionId
			});
			rowNo++;
			content = OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106710) + smoke.dblDesignValue_Six.ToString() + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(102052);
			dataTable.Rows.Add(new object[]
			{
				rowNo,
				content,
				sectionId
			});
			rowNo++;
			content = OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106744) + smoke.strBuildingCategroyName_Six;
			dataTable.Rows.Add(new object[]
			{
				rowNo,
				content,
				sectionId
			});
			rowNo++;
			if (smoke.currHasSpray_Six == Smoke.HasSpray.NoSpray)
			{
				content = OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106758);
				dataTable.Rows.Add(new object[]
				{
					rowNo,
					content,
					sectionId
				});
				rowNo++;
			}
			else
			{
				content = OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106782);
				dataTable.Rows.Add(new object[]
				{
					rowNo,
					content,
					sectionId
				});
				rowNo++;
			}
			content = OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106806) + smoke.dblHeatFreedRateCodeTableValue_Six.ToString(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(98140)) + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106828);
			dataTable.Rows.Add(new object[]
			{
				rowNo,
				content,
				sectionId
			});
			rowNo++;
			// This is the same one-row versus five-row choice as on the natural route, so this
			// branch produces either 19 or 23 rows in total.
			if (!smoke.isCalculateHeatFreedRate_Six)
			{
				content = OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106838) + smoke.dblHeatFreedRateCodeTableValue_Six.ToString(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(98140)) + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106828);
				dataTable.Rows.Add(new object[]
				{
					rowNo,
					content,
					sectionId
				});
				rowNo++;
			}
			else
			{
				content = OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106898) + smoke.strFireCategoryName_Six;
				dataTable.Rows.Add(new object[]
				{
					rowNo,
					content,
					sectionId
				});
				rowNo++;
				content = OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106912) + smoke.dblFireRiseCoefficient_Six.ToString() + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106932);
				dataTable.Rows.Add(new object[]
				{
					rowNo,
					content,
					sectionId
				});
				rowNo++;
				content = OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106948) + smoke.dblFireRiseTime_Six.ToString() + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106968);
				dataTable.Rows.Add(new object[]
				{
					rowNo,
					content,
					sectionId
				});
				rowNo++;
				content = OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106976) + smoke.dblFireRiseCoefficient_Six.ToString() + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106616) + smoke.dblFireRiseTime_Six.ToString() + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(108526) + smoke.dblHeatFreedRateCalculateValue_Six.ToString() + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106828);
				dataTable.Rows.Add(new object[]
				{
					rowNo,
					content,
					sectionId
				});
				rowNo++;
				content = OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107036) + smoke.dblHeatFreedRateValue_Six.ToString() + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106828);
				dataTable.Rows.Add(new object[]
				{
					rowNo,
					content,
					sectionId
				});
				rowNo++;
			}
			content = OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107058) + smoke.dblHeatFreedRateValue_Six + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106416) + smoke.dblHeatFreedRateConvection_Six.ToString() + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106828);
			dataTable.Rows.Add(new object[]
			{
				rowNo,
				content,
				sectionId
			});
			rowNo++;
			// The same scaling by 1000 is applied here. For example, 1.8 becomes 1800. The result
			// feeds the fire limit, plume and temperature rows that follow.
			double convectiveHeat = smoke.dblHeatFreedRateConvection_Six * 1000.0;
			content = OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107110) + convectiveHeat + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107176) + smoke.dblFireLimitHeight_Six.ToString(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(96600)) + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(99228);
			dataTable.Rows.Add(new object[]
			{
				rowNo,
				content,
				sectionId
			});
			rowNo++;
			// The same strict comparison picks between the two plume wordings as on the natural
			// route.
			if (smoke.dblDesignNoSmokeHeight_Six > smoke.dblFireLimitHeight_Six)
			{
				content = OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107194) + convectiveHeat + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107312) + smoke.dblDesignNoSmokeHeight_Six.ToString() + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107330) + convectiveHeat + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106416) + smoke.dblAxisSpillPlumeFlow_Six.ToString(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(96600)) + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107362);
				dataTable.Rows.Add(new object[]
				{
					rowNo,
					content,
					sectionId
				});
				rowNo++;
			}
			else
			{
				content = OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107376) + convectiveHeat + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107464) + smoke.dblDesignNoSmokeHeight_Six.ToString() + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106416) + smoke.dblAxisSpillPlumeFlow_Six.ToString(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(96600)) + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107362);
				dataTable.Rows.Add(new object[]
				{
					rowNo,
					content,
					sectionId
				});
				rowNo++;
			}
			// This row uses dblSpillPlumeDeltaTemp_Six, which is the same temperature value reused
			// by the two outlet-flow rows below.
			content = OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107482) + convectiveHeat + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107546) + smoke.dblAxisSpillPlumeFlow_Six.ToString(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(96600)) + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107554) + smoke.dblSpillPlumeDeltaTemp_Six.ToString(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(96600)) + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107572);
			dataTable.Rows.Add(new object[]
			{
				rowNo,
				content,
				sectionId
			});
			rowNo++;
			// The smoke layer height under the outlet appears in this row and again in the next
			// two.
			content = OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107580) + smoke.dblOutletDownSmokeHeight_Six.ToString() + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(99228);
			dataTable.Rows.Add(new object[]
			{
				rowNo,
				content,
				sectionId
			});
			rowNo++;
			// The two flow rows differ only in their leading fragment and in the field they end
			// with: dblOneOutletMaxFlow_Six_1 here and dblOneOutletMaxFlow_Six_05 next. Both use
			// the same keyed number format.
			content = OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107624) + smoke.dblOutletDownSmokeHeight_Six.ToString() + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107754) + smoke.dblSpillPlumeDeltaTemp_Six.ToString(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(96600)) + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107776) + smoke.dblOneOutletMaxFlow_Six_1.ToString(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(98140)) + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(102052);
			dataTable.Rows.Add(new object[]
			{
				rowNo,
				content,
				sectionId
			});
			rowNo++;
			content = OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107820) + smoke.dblOutletDownSmokeHeight_Six.ToString() + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107754) + smoke.dblSpillPlumeDeltaTemp_Six.ToString(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(96600)) + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107776) + smoke.dblOneOutletMaxFlow_Six_05.ToString(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(98140)) + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(102052);
			dataTable.Rows.Add(new object[]
			{
				rowNo,
				content,
				sectionId
			});
			rowNo++;
			// This closing row repeats the first of the two flows and adds the minimum distance
			// between outlets, formatted with a different key.
			content = OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107950) + smoke.dblOneOutletMaxFlow_Six_1.ToString(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(98140)) + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(108052) + smoke.dblMinDistanceTwoOutlet_Six.ToString(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(94932)) + OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(99228);
			dataTable.Rows.Add(new object[]
			{
				rowNo,
				content,
				sectionId
			});
			rowNo++;
		}
		// The table is returned still attached to the DataSet created above. Its rows are in
		// insertion order, which matches the step numbers.
		return dataTable;
	}
}


}
