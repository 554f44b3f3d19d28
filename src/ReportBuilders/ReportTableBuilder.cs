/*
 * Turns the fields of a Smoke object into a DataTable of numbered text lines and returns it. The
 * method creates a fresh DataSet1, takes its DataTable2, and adds one row per line: a running
 * number i from 1, text joined from StringDecoder pieces and b's values, and d unchanged. Tests on
 * the category, window flag, spray setting, heat-rate flag and two height comparisons choose which
 * lines appear, giving 8, 18 or 22 rows. The only value it works out is fire, the convection value
 * times 1000, so b must already hold its results before the call.
 */
using System.Data;
using System.Runtime.CompilerServices;
using RALTERIX.DeskTopClass;

namespace ReportBuilders
{
    internal partial class ReportTableBuilder
    {
        /// <summary>
        /// NoInlining keeps the JIT from inlining this method, so it shows as its own frame in
        /// stack traces and profilers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DataTable BuildSmokeExhaustTable(Smoke b, int d)
        {
            // A new DataSet1 is made on every call, so the returned table does not hold rows from
            // earlier calls; only the table is returned, not the DataSet1 itself.
            RALTERIX.DataSet.DataSet1 ret = new RALTERIX.DataSet.DataSet1();
            // The as cast gives null if DataTable2 is not a DataTable, and the first Rows.Add
            // would then throw NullReferenceException.
            DataTable dt = ret.DataTable2 as DataTable;

            // i is the row number, starting at 1; every Add is followed by i++, so numbers run
            // with no gaps, and a new row added without its i++ would repeat the next number.
            int i = 1;
            // str is rebuilt and reused for each row; concatenated doubles without a format use
            // double's default ToString under the current culture.
            string str;
            #region 消防排烟计算
            //数据计算结果
            str = Protection.StringDecoder.Decode(110456) + b.dblSmokeArea_Seven + Protection.StringDecoder.Decode(101902);
            // Rows.Add fills columns by position (number, text, d), and d is copied unchanged into
            // every row.
            dt.Rows.Add(i, str, d);
            i++;
            str = Protection.StringDecoder.Decode(110482) + b.dblBuildingHeight_Seven + Protection.StringDecoder.Decode(99228);
            dt.Rows.Add(i, str, d);
            i++;
            // Only the opening text piece depends on this test; both rows show the same two
            // fields, e.g. a height of 2.8 takes the first piece while exactly 3 takes the else
            // piece.
            if (b.dblBuildingHeight_Seven < 3)
            {
                str = Protection.StringDecoder.Decode(106374) + b.dblBuildingHeight_Seven + Protection.StringDecoder.Decode(106416) + b.dblMinNoSmokeHeight_Seven + Protection.StringDecoder.Decode(99228);
                dt.Rows.Add(i, str, d);
                i++;
            }
            else
            {
                str = Protection.StringDecoder.Decode(106422) + b.dblBuildingHeight_Seven + Protection.StringDecoder.Decode(106416) + b.dblMinNoSmokeHeight_Seven + Protection.StringDecoder.Decode(99228);
                dt.Rows.Add(i, str, d);
                i++;
            }
            // Rows 1 to 6 are written for every input; everything after this line depends on the
            // category and flags.
            str = Protection.StringDecoder.Decode(106480) + b.dblMinSmokeHeight_Seven + Protection.StringDecoder.Decode(99228);
            dt.Rows.Add(i, str, d);
            i++;
            str = Protection.StringDecoder.Decode(109794) + b.dblDesignNoSmokeHeight_Seven + Protection.StringDecoder.Decode(99228);
            dt.Rows.Add(i, str, d);
            i++;
            str = Protection.StringDecoder.Decode(106538) + b.dblDesignSmokeHeight_Seven + Protection.StringDecoder.Decode(99228);
            dt.Rows.Add(i, str, d);
            i++;
            // Only NaturalSmoke takes this branch; any other category goes to the else branch
            // below.
            if (b.currSmokeCategory == Smoke.SmokeCategory.NaturalSmoke)
            {
                // A value of 0 ends the table after two more rows (8 in all); any other value
                // writes the full calculation rows.
                if (b.intIsNatrualWindowCalculate_Seven == 0)
                {
                    str = Protection.StringDecoder.Decode(110504);
                    dt.Rows.Add(i, str, d);
                    i++;
                    // The window area is formatted with the same decoded format string used for
                    // the fire limit height and plume flow rows.
                    str = Protection.StringDecoder.Decode(110564) + b.dblNatrualWindowArea_Seven.ToString(Protection.StringDecoder.Decode(96600)) + Protection.StringDecoder.Decode(101902);
                    dt.Rows.Add(i, str, d);
                    i++;
                }
                else
                {
                    str = Protection.StringDecoder.Decode(108262);
                    dt.Rows.Add(i, str, d);
                    i++;
                    // NoSpray picks one fixed line; any other HasSpray value picks the other.
                    if (b.currHasSpray_Seven == Smoke.HasSpray.NoSpray)
                    {
                        str = Protection.StringDecoder.Decode(106758);
                        dt.Rows.Add(i, str, d);
                        i++;
                    }
                    else
                    {
                        str = Protection.StringDecoder.Decode(106782);
                        dt.Rows.Add(i, str, d);
                        i++;
                    }
                    // This row always shows the code-table heat release value, whichever way the
                    // heat rate was obtained.
                    str = Protection.StringDecoder.Decode(106806) + b.dblHeatFreedRateCodeTableValue_Seven.ToString(Protection.StringDecoder.Decode(98140)) + Protection.StringDecoder.Decode(106828);
                    dt.Rows.Add(i, str, d);
                    i++;
                    // When the heat rate is not calculated, one row repeats the code-table value
                    // under a different lead text; otherwise five rows show fire category, rise
                    // coefficient, rise time, the calculated value and the value used, so the
                    // natural branch totals 18 or 22 rows.
                    if (!b.isCalculateHeatFreedRate_Seven)
                    {
                        str = Protection.StringDecoder.Decode(106838) + b.dblHeatFreedRateCodeTableValue_Seven.ToString(Protection.StringDecoder.Decode(98140)) + Protection.StringDecoder.Decode(106828);
                        dt.Rows.Add(i, str, d);
                        i++;
                    }
                    else
                    {
                        str = Protection.StringDecoder.Decode(106898) + b.strFireCategoryName_Seven;
                        dt.Rows.Add(i, str, d);
                        i++;
                        str = Protection.StringDecoder.Decode(106912) + b.dblFireRiseCoefficient_Seven + Protection.StringDecoder.Decode(106932);
                        dt.Rows.Add(i, str, d);
                        i++;
                        str = Protection.StringDecoder.Decode(106948) + b.dblFireRiseTime_Seven + Protection.StringDecoder.Decode(106968);
                        dt.Rows.Add(i, str, d);
                        i++;
                        str = Protection.StringDecoder.Decode(106976) + b.dblFireRiseCoefficient_Seven + Protection.StringDecoder.Decode(106616) + b.dblFireRiseTime_Seven + Protection.StringDecoder.Decode(108526) + b.dblHeatFreedRateCalculateValue_Seven + Protection.StringDecoder.Decode(106828);
                        dt.Rows.Add(i, str, d);
                        i++;
                        str = Protection.StringDecoder.Decode(107036) + b.dblHeatFreedRateValue_Seven + Protection.StringDecoder.Decode(106828);
                        dt.Rows.Add(i, str, d);
                        i++;
                    }
                    // fire is set to 0 here and overwritten two lines down; it is only printed,
                    // never stored back into b.
                    double fire = 0;
                    str = Protection.StringDecoder.Decode(107058) + b.dblHeatFreedRateValue_Seven + Protection.StringDecoder.Decode(106416) + b.dblHeatFreedRateConvection_Seven + Protection.StringDecoder.Decode(106828);
                    dt.Rows.Add(i, str, d);
                    i++;
                    // fire is the convection value times 1000, e.g. a convection of 2.5 prints as
                    // 2500 in this row and in the plume rows below.
                    fire = b.dblHeatFreedRateConvection_Seven * 1000;
                    str = Protection.StringDecoder.Decode(107110) + fire + Protection.StringDecoder.Decode(107176) + b.dblFireLimitHeight_Seven.ToString(Protection.StringDecoder.Decode(96600)) + Protection.StringDecoder.Decode(99228);
                    dt.Rows.Add(i, str, d);
                    i++;
                    // The comparison is strict, so equal heights (e.g. 3.0 and 3.0) take the else
                    // row; the first form prints fire twice and the design clear height before the
                    // plume flow.
                    if (b.dblDesignNoSmokeHeight_Seven > b.dblFireLimitHeight_Seven)
                    {
                        str = Protection.StringDecoder.Decode(107194) + fire + Protection.StringDecoder.Decode(107312) + b.dblDesignNoSmokeHeight_Seven + Protection.StringDecoder.Decode(107330) + fire + Protection.StringDecoder.Decode(106416) + b.dblAxisSpillPlumeFlow_Seven.ToString(Protection.StringDecoder.Decode(96600)) + Protection.StringDecoder.Decode(107362);
                        dt.Rows.Add(i, str, d);
                        i++;
                    }
                    else
                    {
                        str = Protection.StringDecoder.Decode(107376) + fire + Protection.StringDecoder.Decode(107464) + b.dblDesignNoSmokeHeight_Seven + Protection.StringDecoder.Decode(106416) + b.dblAxisSpillPlumeFlow_Seven.ToString(Protection.StringDecoder.Decode(96600)) + Protection.StringDecoder.Decode(107362);
                        dt.Rows.Add(i, str, d);
                        i++;
                    }
                    // The natural branch pairs lead text 108198 with
                    // dblSpillPlumeDeltaTemp_Natrual_Seven, whereas the other branch uses 107482
                    // with dblSpillPlumeDeltaTemp_Seven.
                    str = Protection.StringDecoder.Decode(108198) + fire + Protection.StringDecoder.Decode(107546) + b.dblAxisSpillPlumeFlow_Seven.ToString(Protection.StringDecoder.Decode(96600)) + Protection.StringDecoder.Decode(107554) + b.dblSpillPlumeDeltaTemp_Natrual_Seven.ToString(Protection.StringDecoder.Decode(96600)) + Protection.StringDecoder.Decode(107572);
                    dt.Rows.Add(i, str, d);
                    i++;
                    // The outlet coefficient is appended with default formatting and no trailing
                    // text piece.
                    str = Protection.StringDecoder.Decode(108318) + b.dblSmokeOutletWindowCoefficient_Seven;
                    dt.Rows.Add(i, str, d);
                    i++;
                    str = Protection.StringDecoder.Decode(108364) + b.dblNatrualDownSmokyHeight_Seven + Protection.StringDecoder.Decode(99228);
                    dt.Rows.Add(i, str, d);
                    i++;
                    str = Protection.StringDecoder.Decode(108402) + b.dblAirInletTotalArea_Seven + Protection.StringDecoder.Decode(101902);
                    dt.Rows.Add(i, str, d);
                    i++;
                    // The outlet area uses format 94932, not the 96600 format used for the window
                    // area and plume rows.
                    str = Protection.StringDecoder.Decode(108432) + b.dblSmokeOutletTotalArea_Seven.ToString(Protection.StringDecoder.Decode(94932)) + Protection.StringDecoder.Decode(101902);
                    dt.Rows.Add(i, str, d);
                    i++;
                }
            }
            else
            {
                // Any category other than NaturalSmoke starts here with dblCodeTableValue_Seven,
                // followed by the same spray and heat-release rows as the natural branch.
                str = Protection.StringDecoder.Decode(106622) + b.dblCodeTableValue_Seven.ToString(Protection.StringDecoder.Decode(98140)) + Protection.StringDecoder.Decode(102052);
                dt.Rows.Add(i, str, d);
                i++;
                if (b.currHasSpray_Seven == Smoke.HasSpray.NoSpray)
                {
                    str = Protection.StringDecoder.Decode(106758);
                    dt.Rows.Add(i, str, d);
                    i++;
                }
                else
                {
                    str = Protection.StringDecoder.Decode(106782);
                    dt.Rows.Add(i, str, d);
                    i++;
                }
                str = Protection.StringDecoder.Decode(106806) + b.dblHeatFreedRateCodeTableValue_Seven.ToString(Protection.StringDecoder.Decode(98140)) + Protection.StringDecoder.Decode(106828);
                dt.Rows.Add(i, str, d);
                i++;
                // One row for the code-table case or five for the calculated case, as in the
                // natural branch, so this branch also totals 18 or 22 rows.
                if (!b.isCalculateHeatFreedRate_Seven)
                {
                    str = Protection.StringDecoder.Decode(106838) + b.dblHeatFreedRateCodeTableValue_Seven.ToString(Protection.StringDecoder.Decode(98140)) + Protection.StringDecoder.Decode(106828);
                    dt.Rows.Add(i, str, d);
                    i++;
                }
                else
                {
                    str = Protection.StringDecoder.Decode(106898) + b.strFireCategoryName_Seven;
                    dt.Rows.Add(i, str, d);
                    i++;
                    str = Protection.StringDecoder.Decode(106912) + b.dblFireRiseCoefficient_Seven + Protection.StringDecoder.Decode(106932);
                    dt.Rows.Add(i, str, d);
                    i++;
                    str = Protection.StringDecoder.Decode(106948) + b.dblFireRiseTime_Seven + Protection.StringDecoder.Decode(106968);
                    dt.Rows.Add(i, str, d);
                    i++;
                    str = Protection.StringDecoder.Decode(106976) + b.dblFireRiseCoefficient_Seven + Protection.StringDecoder.Decode(106616) + b.dblFireRiseTime_Seven + Protection.StringDecoder.Decode(108526) + b.dblHeatFreedRateCalculateValue_Seven + Protection.StringDecoder.Decode(106828);
                    dt.Rows.Add(i, str, d);
                    i++;
                    str = Protection.StringDecoder.Decode(107036) + b.dblHeatFreedRateValue_Seven + Protection.StringDecoder.Decode(106828);
                    dt.Rows.Add(i, str, d);
                    i++;
                }
                // fire is derived exactly as in the natural branch and only shows up in the text.
                double fire = 0;
                str = Protection.StringDecoder.Decode(107058) + b.dblHeatFreedRateValue_Seven + Protection.StringDecoder.Decode(106416) + b.dblHeatFreedRateConvection_Seven + Protection.StringDecoder.Decode(106828);
                dt.Rows.Add(i, str, d);
                i++;
                fire = b.dblHeatFreedRateConvection_Seven * 1000;
                str = Protection.StringDecoder.Decode(107110) + fire + Protection.StringDecoder.Decode(107176) + b.dblFireLimitHeight_Seven.ToString(Protection.StringDecoder.Decode(96600)) + Protection.StringDecoder.Decode(99228);
                dt.Rows.Add(i, str, d);
                i++;
                // Same strict comparison as the natural branch: equal heights take the else row.
                if (b.dblDesignNoSmokeHeight_Seven > b.dblFireLimitHeight_Seven)
                {
                    str = Protection.StringDecoder.Decode(107194) + fire + Protection.StringDecoder.Decode(107312) + b.dblDesignNoSmokeHeight_Seven + Protection.StringDecoder.Decode(107330) + fire + Protection.StringDecoder.Decode(106416) + b.dblAxisSpillPlumeFlow_Seven.ToString(Protection.StringDecoder.Decode(96600)) + Protection.StringDecoder.Decode(107362);
                    dt.Rows.Add(i, str, d);
                    i++;
                }
                else
                {
                    str = Protection.StringDecoder.Decode(107376) + fire + Protection.StringDecoder.Decode(107464) + b.dblDesignNoSmokeHeight_Seven + Protection.StringDecoder.Decode(106416) + b.dblAxisSpillPlumeFlow_Seven.ToString(Protection.StringDecoder.Decode(96600)) + Protection.StringDecoder.Decode(107362);
                    dt.Rows.Add(i, str, d);
                    i++;
                }
                // Unlike the natural branch, this row uses lead text 107482 and
                // dblSpillPlumeDeltaTemp_Seven.
                str = Protection.StringDecoder.Decode(107482) + fire + Protection.StringDecoder.Decode(107546) + b.dblAxisSpillPlumeFlow_Seven.ToString(Protection.StringDecoder.Decode(96600)) + Protection.StringDecoder.Decode(107554) + b.dblSpillPlumeDeltaTemp_Seven.ToString(Protection.StringDecoder.Decode(96600)) + Protection.StringDecoder.Decode(107572);
                dt.Rows.Add(i, str, d);
                i++;
                str = Protection.StringDecoder.Decode(107580) + b.dblOutletDownSmokeHeight_Seven + Protection.StringDecoder.Decode(99228);
                dt.Rows.Add(i, str, d);
                i++;
                // This row and the next share one layout, outlet height, temperature rise and a
                // per-outlet maximum flow, and differ only in lead text and in printing
                // dblOneOutletMaxFlow_Seven_1 here versus dblOneOutletMaxFlow_Seven_05 next.
                str = Protection.StringDecoder.Decode(107624) + b.dblOutletDownSmokeHeight_Seven + Protection.StringDecoder.Decode(107754) + b.dblSpillPlumeDeltaTemp_Seven.ToString(Protection.StringDecoder.Decode(96600)) + Protection.StringDecoder.Decode(107776) + b.dblOneOutletMaxFlow_Seven_1.ToString(Protection.StringDecoder.Decode(98140)) + Protection.StringDecoder.Decode(102052);
                dt.Rows.Add(i, str, d);
                i++;
                str = Protection.StringDecoder.Decode(107820) + b.dblOutletDownSmokeHeight_Seven + Protection.StringDecoder.Decode(107754) + b.dblSpillPlumeDeltaTemp_Seven.ToString(Protection.StringDecoder.Decode(96600)) + Protection.StringDecoder.Decode(107776) + b.dblOneOutletMaxFlow_Seven_05.ToString(Protection.StringDecoder.Decode(98140)) + Protection.StringDecoder.Decode(102052);
                dt.Rows.Add(i, str, d);
                i++;
                // The last row of this branch pairs the _1 maximum flow with
                // dblMinDistanceTwoOutlet_Seven, formatted like the natural branch's outlet area.
                str = Protection.StringDecoder.Decode(107950) + b.dblOneOutletMaxFlow_Seven_1.ToString(Protection.StringDecoder.Decode(98140)) + Protection.StringDecoder.Decode(108052) + b.dblMinDistanceTwoOutlet_Seven.ToString(Protection.StringDecoder.Decode(94932)) + Protection.StringDecoder.Decode(99228);
                dt.Rows.Add(i, str, d);
                i++;
            }
            #endregion

            // The table holds 8, 18 or 22 rows depending on the branches taken, numbered 1 to that
            // count.
            return dt;
        }
    }
}
