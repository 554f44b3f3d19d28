/*
 * Builds a numbered list of report lines for one Smoke object and returns them as a DataTable.
 * Each line is assembled by joining text pieces, fetched from Oe9HLMoZUQWKqIWw92.FQhwSjHNGB by
 * numeric key, with values read from the Smoke object. Six opening lines are always written. The
 * rest depends on the smoke category: one of two short or long natural branches, or a longer
 * non-natural branch. Each row holds a running counter, the line text and the caller's d value.
 */
using System;
using OEprh6IHhcXj8gEPCL;
using System.Data;
using RALTERIX.DeskTopClass;
namespace ReportBuilders
{
    partial class SmokeReportBuilder
    {
        /// <summary>
        /// NoInlining keeps the JIT from inlining this method, so it always runs in its own stack
        /// frame. The method only reads from b and never changes it. The row count depends on the
        /// branch: 8 rows for natural smoke with intIsNatrualWindowCalculate_Four == 0; 19 or 22
        /// for the other natural path; 23 or 26 for the non-natural path. The larger count in each
        /// pair is used when isCalculateHeatFreedRate_Four is true.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        #region 抽取输出计算书的方法
        internal static System.Data.DataTable BuildSmokeReportTable(global::RALTERIX.DeskTopClass.Smoke b, int d)
        {
            // A new DataSet1 is created on every call, so rows never build up across calls. Each
            // returned table belongs to its own fresh dataset.
            RALTERIX.DataSet.DataSet1 dt = new RALTERIX.DataSet.DataSet1();
            // Each Rows.Add below passes three values in column order: counter, text and d.
            // DataTable2 must have at least three columns that accept these types, or Rows.Add
            // throws.
            DataTable B = dt.DataTable2;
            // Num starts at 1 and is increased right after every Add. Row numbers therefore run
            // 1..n with no gaps, whichever branches are taken.
            int Num = 1; string Result = null;
            double mC, mD;
            {
                {
                    // A plain double.ToString() follows the current culture, so the decimal
                    // separator in these lines can change from machine to machine.
                    Result = Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(109928) + b.dblSmokeArea_Four.ToString() + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(101902);
                    B.Rows.Add(Num, Result, d); Num++;
                    Result = Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(109774) + b.dblBuildingHeight_Four.ToString() + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(99228);
                    B.Rows.Add(Num, Result, d); Num++;
                    // The 1e-6 tolerance stands in for exact equality, so rounding noise does not
                    // flip the branch. For example, a height of 6 and a minimum of 3 give |3 − 3|
                    // = 0, which picks key 106374. A minimum of 2.5 gives 0.5, which picks key
                    // 106422. Both branches write the same two values and differ only in the
                    // leading text.
                    if (Math.Abs(b.dblBuildingHeight_Four / 2 - b.dblMinNoSmokeHeight_Four) < 0.000001)
                    {
                        Result = Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106374) + b.dblBuildingHeight_Four.ToString() + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106416) + b.dblMinNoSmokeHeight_Four.ToString() + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(99228);
                        B.Rows.Add(Num, Result, d); Num++;
                    }
                    else
                    {
                        Result = Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106422) + b.dblBuildingHeight_Four.ToString() + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106416) + b.dblMinNoSmokeHeight_Four.ToString() + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(99228);
                        B.Rows.Add(Num, Result, d); Num++;
                    }
                    // The next three lines are written for every category and finish the fixed
                    // opening block of six rows.
                    Result = Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106480) + b.dblMinSmokeHeight_Four.ToString() + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(99228);
                    B.Rows.Add(Num, Result, d); Num++;
                    Result = Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(109794) + b.dblDesignNoSmokeHeight_Four.ToString() + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(99228);
                    B.Rows.Add(Num, Result, d); Num++;
                    Result = Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106538) + b.dblDesignSmokeHeight_Four.ToString() + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(99228);
                    B.Rows.Add(Num, Result, d); Num++;
                    // Any category other than NaturalSmoke goes to the else branch at the bottom.
                    if (b.currSmokeCategory == Smoke.SmokeCategory.NaturalSmoke)
                    {
                        // Only the exact value 0 takes this short path of two rows. Any other
                        // integer runs the full natural calculation.
                        if (b.intIsNatrualWindowCalculate_Four == 0)
                        {
                            Result = Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(109952);
                            B.Rows.Add(Num, Result, d); Num++;
                            // The area is formatted with a format string from the same lookup, key
                            // 96600, rather than with the default ToString().
                            Result = Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(110016) + b.dblNatrualWindowArea_Four.ToString(Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(96600)) + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(101902);
                            B.Rows.Add(Num, Result, d); Num++;
                        }
                        else
                        {
                            Result = Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(108262);
                            B.Rows.Add(Num, Result, d); Num++;
                            Result = Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106744) + b.strBuildingCategroyName_Four;
                            B.Rows.Add(Num, Result, d); Num++;
                            // Any HasSpray value other than NoSpray writes the key 106782 line.
                            if (b.currHasSpray_Four == Smoke.HasSpray.NoSpray)
                            {
                                Result = Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106758);
                                B.Rows.Add(Num, Result, d); Num++;
                            }
                            else
                            {
                                Result = Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106782);
                                B.Rows.Add(Num, Result, d); Num++;
                            }
                            Result = Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106806) + b.dblHeatFreedRateCodeTableValue_Four.ToString(Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(98140)) + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106828);
                            B.Rows.Add(Num, Result, d); Num++;
                            // When the flag is false, a single row repeats the code-table value.
                            // When it is true, four rows are written instead: fire category, rise
                            // coefficient, rise time, and a combined line showing the coefficient,
                            // the time and the calculated value, followed by the final value.
                            if (b.isCalculateHeatFreedRate_Four == false)
                            {
                                Result = Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106838) + b.dblHeatFreedRateCodeTableValue_Four.ToString(Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(98140)) + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106828);
                                B.Rows.Add(Num, Result, d); Num++;
                            }
                            else
                            {
                                Result = Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106898) + b.strFireCategoryName_Four;
                                B.Rows.Add(Num, Result, d); Num++;
                                Result = Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106912) + b.dblFireRiseCoefficient_Four.ToString() + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106932);
                                B.Rows.Add(Num, Result, d); Num++;
                                Result = Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106948) + b.dblFireRiseTime_Four.ToString() + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106968);
                                B.Rows.Add(Num, Result, d); Num++;
                                Result = Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106976) + b.dblFireRiseCoefficient_Four.ToString() + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106616) + b.dblFireRiseTime_Four.ToString() + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(108526) + b.dblHeatFreedRateCalculateValue_Four.ToString() + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106828);
                                B.Rows.Add(Num, Result, d); Num++;
                                Result = Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107036) + b.dblHeatFreedRateValue_Four.ToString() + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106828);
                                B.Rows.Add(Num, Result, d); Num++;
                            }
                            // mC is given a value before first use, then set from the convection
                            // value two lines below.
                            mC = 0;
                            // The first value here is joined without ToString, which in string
                            // concatenation gives the same default, culture-dependent text as a
                            // plain ToString().
                            Result = Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107058) + b.dblHeatFreedRateValue_Four + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106416) + b.dblHeatFreedRateConvection_Four.ToString() + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106828);
                            B.Rows.Add(Num, Result, d); Num++;
                            // The convection value is multiplied by 1000 and inserted with default
                            // formatting. For example, 2.5 becomes 2500 and 0.75 becomes 750.
                            mC = b.dblHeatFreedRateConvection_Four * 1000;
                            Result = Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107110) + mC + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107176) + b.dblFireLimitHeight_Four.ToString(Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(96600)) + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(99228);
                            B.Rows.Add(Num, Result, d); Num++;
                            // The comparison is strict. With a design height of 5 and a limit of
                            // 5, the else line is written. The two lines differ in text keys, and
                            // only the first one inserts mC twice.
                            if (b.dblDesignNoSmokeHeight_Four > b.dblFireLimitHeight_Four)
                            {
                                Result = Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107194) + mC + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107312) + b.dblDesignNoSmokeHeight_Four + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107330) + mC + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106416) + b.dblAxisSpillPlumeFlow_Four.ToString(Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(96600)) + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107362);
                                B.Rows.Add(Num, Result, d); Num++;
                            }
                            else
                            {
                                Result = Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107376) + mC + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107464) + b.dblDesignNoSmokeHeight_Four + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106416) + b.dblAxisSpillPlumeFlow_Four.ToString(Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(96600)) + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107362);
                                B.Rows.Add(Num, Result, d); Num++;
                            }
                            // This natural branch uses lead key 108198 and
                            // dblSpillPlumeDeltaTemp_Natrual_Four. The matching non-natural line
                            // further down uses key 107482 and dblSpillPlumeDeltaTemp_Four.
                            Result = Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(108198) + mC + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107546) + b.dblAxisSpillPlumeFlow_Four.ToString(Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(96600)) + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107554) + b.dblSpillPlumeDeltaTemp_Natrual_Four.ToString(Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(96600)) + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107572);
                            B.Rows.Add(Num, Result, d); Num++;
                            Result = Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(108318) + b.dblSmokeOutletWindowCoefficient_Four;
                            B.Rows.Add(Num, Result, d); Num++;
                            Result = Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(108364) + b.dblNatrualDownSmokyHeight_Four + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(99228);
                            B.Rows.Add(Num, Result, d); Num++;
                            Result = Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(108402) + b.dblAirInletTotalArea_Four + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(101902);
                            B.Rows.Add(Num, Result, d); Num++;
                            // The outlet area uses format key 94932, unlike the 96600 format used
                            // for the other areas and heights in this branch.
                            Result = Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(108432) + b.dblSmokeOutletTotalArea_Four.ToString(Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(94932)) + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(101902);
                            B.Rows.Add(Num, Result, d); Num++;
                        }
                    }
                    else
                    {
                        // This non-natural branch first writes the flow-per-area line, then a line
                        // combining area, flow per area and the formula value. After that come the
                        // code-table, system and design values, all formatted with key 98140.
                        Result = Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(110060) + b.dblSmokeFlowEachArea_Four + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(105086);
                        B.Rows.Add(Num, Result, d); Num++;
                        Result = Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106582) + b.dblSmokeArea_Four + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106616) + b.dblSmokeFlowEachArea_Four + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106416) + b.dblFormuleValue_Four.ToString(Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(98140)) + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(102052);
                        B.Rows.Add(Num, Result, d); Num++;
                        Result = Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106622) + b.dblCodeTableValue_Four.ToString(Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(98140)) + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(102052);
                        B.Rows.Add(Num, Result, d); Num++;
                        Result = Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106646) + b.dblSystemValue_Four.ToString(Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(98140)) + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(102052);
                        B.Rows.Add(Num, Result, d); Num++;
                        Result = Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106710) + b.dblDesignValue_Four.ToString(Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(98140)) + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(102052);
                        B.Rows.Add(Num, Result, d); Num++;
                        Result = Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106744) + b.strBuildingCategroyName_Four;
                        B.Rows.Add(Num, Result, d); Num++;
                        // This part repeats the natural branch from the building category through
                        // the heat-release rows. If that sequence changes, both copies must be
                        // changed to keep the reports consistent.
                        if (b.currHasSpray_Four == Smoke.HasSpray.NoSpray)
                        {
                            Result = Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106758);
                            B.Rows.Add(Num, Result, d); Num++;
                        }
                        else
                        {
                            Result = Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106782);
                            B.Rows.Add(Num, Result, d); Num++;
                        }
                        Result = Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106806) + b.dblHeatFreedRateCodeTableValue_Four.ToString(Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(98140)) + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106828);
                        B.Rows.Add(Num, Result, d); Num++;
                        if (b.isCalculateHeatFreedRate_Four == false)
                        {
                            Result = Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106838) + b.dblHeatFreedRateCodeTableValue_Four.ToString(Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(98140)) + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106828);
                            B.Rows.Add(Num, Result, d); Num++;
                        }
                        else
                        {
                            Result = Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106898) + b.strFireCategoryName_Four;
                            B.Rows.Add(Num, Result, d); Num++;
                            Result = Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106912) + b.dblFireRiseCoefficient_Four.ToString() + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106932);
                            B.Rows.Add(Num, Result, d); Num++;
                            Result = Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106948) + b.dblFireRiseTime_Four.ToString() + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106968);
                            B.Rows.Add(Num, Result, d); Num++;
                            Result = Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106976) + b.dblFireRiseCoefficient_Four.ToString() + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106616) + b.dblFireRiseTime_Four.ToString() + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(108526) + b.dblHeatFreedRateCalculateValue_Four.ToString() + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106828);
                            B.Rows.Add(Num, Result, d); Num++;
                            Result = Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107036) + b.dblHeatFreedRateValue_Four.ToString() + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106828);
                            B.Rows.Add(Num, Result, d); Num++;
                        }
                        // mD plays the same role here as mC does in the natural branch: the
                        // convection value times 1000, for example 1.2 becomes 1200.
                        mD = 0;
                        Result = Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107058) + b.dblHeatFreedRateValue_Four + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106416) + b.dblHeatFreedRateConvection_Four.ToString() + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106828);
                        B.Rows.Add(Num, Result, d); Num++;
                        mD = b.dblHeatFreedRateConvection_Four * 1000;
                        Result = Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107110) + mD + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107176) + b.dblFireLimitHeight_Four.ToString(Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(96600)) + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(99228);
                        B.Rows.Add(Num, Result, d); Num++;
                        if (b.dblDesignNoSmokeHeight_Four > b.dblFireLimitHeight_Four)
                        {
                            Result = Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107194) + mD + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107312) + b.dblDesignNoSmokeHeight_Four + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107330) + mD + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106416) + b.dblAxisSpillPlumeFlow_Four.ToString(Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(96600)) + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107362);
                            B.Rows.Add(Num, Result, d); Num++;
                        }
                        else
                        {
                            Result = Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107376) + mD + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107464) + b.dblDesignNoSmokeHeight_Four + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(106416) + b.dblAxisSpillPlumeFlow_Four.ToString(Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(96600)) + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107362);
                            B.Rows.Add(Num, Result, d); Num++;
                        }
                        // The temperature difference here comes from dblSpillPlumeDeltaTemp_Four,
                        // not from the _Natrual_ field used in the natural branch.
                        Result = Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107482) + mD + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107546) + b.dblAxisSpillPlumeFlow_Four.ToString(Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(96600)) + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107554) + b.dblSpillPlumeDeltaTemp_Four.ToString(Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(96600)) + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107572);
                        B.Rows.Add(Num, Result, d); Num++;
                        Result = Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107580) + b.dblOutletDownSmokeHeight_Four + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(99228);
                        B.Rows.Add(Num, Result, d); Num++;
                        // The next two rows share the same outlet height and temperature
                        // difference text. They differ only in lead key (107624 or 107820) and in
                        // which maximum-flow field is shown: _1 or _05.
                        Result = Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107624) + b.dblOutletDownSmokeHeight_Four + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107754) + b.dblSpillPlumeDeltaTemp_Four.ToString(Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(96600)) + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107776) + b.dblOneOutletMaxFlow_Four_1.ToString(Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(98140)) + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(102052);
                        B.Rows.Add(Num, Result, d); Num++;
                        Result = Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107820) + b.dblOutletDownSmokeHeight_Four + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107754) + b.dblSpillPlumeDeltaTemp_Four.ToString(Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(96600)) + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107776) + b.dblOneOutletMaxFlow_Four_05.ToString(Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(98140)) + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(102052);
                        B.Rows.Add(Num, Result, d); Num++;
                        // The last row pairs the _1 maximum flow with the minimum outlet distance.
                        // It uses the 98140 format for the flow and 94932 for the distance.
                        Result = Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(107950) + b.dblOneOutletMaxFlow_Four_1.ToString(Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(98140)) + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(108052) + b.dblMinDistanceTwoOutlet_Four.ToString(Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(94932)) + Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(99228);
                        B.Rows.Add(Num, Result, d); Num++;
                    }
                }
            }
            // The table is returned while still attached to the DataSet1 created above, holding
            // every row added in the order its branch wrote them.
            return B;
        }
        #endregion
    }
}
