/*
 * Turns third-section smoke results already stored on a Smoke object into numbered lines of text
 * for a report table. BuildTable_Three reads only the smoke category and fields whose names carry
 * _Three. Its only arithmetic of its own is scaling the convective heat value by 1000. Each row is
 * written as (sequence number, text, d), numbered upward from 1 with the same d on every row. The
 * rows that appear depend on the smoke category, the natural-window flag, the heat-release flag
 * and two height comparisons.
 */
using System;
using RALTERIX.DeskTopClass;

namespace RALTERIX.CalculateResult
{
    partial class SmokeResultTables
    {
        /// <summary>
        /// Returns a table with one text row per report line. A null b throws at the first field
        /// read, before any row is added. Null string fields such as the building or fire category
        /// name are joined as empty text, because C# string concatenation treats null as empty.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static System.Data.DataTable BuildTable_Three(RALTERIX.DeskTopClass.Smoke b,int d)
        {
            // A new DataSet1 is built on every call and its DataTable2 is returned, so each call
            // fills its own table rather than adding to a previous one.
            RALTERIX.DataSet.DataSet1 dataSet1 = new RALTERIX.DataSet.DataSet1();
            System.Data.DataTable dataTable = dataSet1.DataTable2;
            // num is raised after every Add, so the sequence stays unbroken from 1 whichever
            // branches run.
            int num = 1;
            string str;
            str = "建筑高度计算公式为：H=" + b.dblBuildingHeight_Three.ToString() + "；";
            // Rows.Add matches the three values to DataTable2's columns by position, so the column
            // order of that table must stay (number, text, d).
            dataTable.Rows.Add(num, str, d);
            ++num;
            // Tests whether half the building height equals the minimum clear height, within 1E-06
            // to absorb floating-point error. For example, height 6.0 and minimum 3.0 give |3.0 -
            // 3.0| = 0 and select fragment 106374. Height 10 and minimum 4 give 1 and select
            // 106422. Either way exactly one row is written, with the same values.
            if (System.Math.Abs(b.dblBuildingHeight_Three / 2.0 - b.dblMinNoSmokeHeight_Three) < 1E-06)
            {
              str = ResourceText.Get(106374) + b.dblBuildingHeight_Three.ToString() + ResourceText.Get(106416) + b.dblMinNoSmokeHeight_Three.ToString() + "；";
              dataTable.Rows.Add(num, str, d);
              ++num;
            }
            else
            {
              str = ResourceText.Get(106422) + b.dblBuildingHeight_Three.ToString() + ResourceText.Get(106416) + b.dblMinNoSmokeHeight_Three.ToString() + "；";
              dataTable.Rows.Add(num, str, d);
              ++num;
            }

            // Rows 1 to 5 are written on every path. Only the rows after them vary.
            str = ResourceText.Get(106480) + b.dblMinSmokeHeight_Three.ToString() + "；";
            dataTable.Rows.Add(num, str, d);
            ++num;

            str = ResourceText.Get(109794) + b.dblDesignNoSmokeHeight_Three.ToString() + "；";
            dataTable.Rows.Add(num, str, d);
            ++num;

            str = ResourceText.Get(106538) + b.dblDesignSmokeHeight_Three.ToString() + "；";
            dataTable.Rows.Add(num, str, d);
            ++num;

            // Natural exhaust follows the natural smoke path. Every other category falls through to the
            // mechanical exhaust rows in the else branch.
            if (b.currSmokeCategory == RALTERIX.DeskTopClass.Smoke.SmokeCategory.NaturalSmoke)
            {
                // A flag of 0 ends the natural path after two more rows, for seven rows in total.
                // Any other value runs the full natural calculation.
                if (b.intIsNatrualWindowCalculate_Three == 0)
                {

                    str = ResourceText.Get(109814);
                    dataTable.Rows.Add(num, str, d);
                    ++num;

                    // F2 fixes the window area to two decimals, so 12.345 is shown as 12.35.
                    str = ResourceText.Get(109878) + b.dblNatrualWindowArea_Three.ToString("F2") + ResourceText.Get(101902);
                    dataTable.Rows.Add(num, str, d);
                    ++num;
                }
                else
                {
                    str = ResourceText.Get(108262);
                    dataTable.Rows.Add(num, str, d);
                    ++num;
                    // The building-category and spray rows repeat the ones written on the
                    // mechanical path. A wording change to one usually belongs in both.
                    str = ResourceText.Get(106744) + b.strBuildingCategroyName_Three;
                    dataTable.Rows.Add(num, str, d);
                    ++num;

                    if (b.currHasSpray_Three == Smoke.HasSpray.NoSpray)
                    {
                        str = ResourceText.Get(106758);
                        dataTable.Rows.Add(num, str, d);
                        ++num;
                    }
                    else
                    {
                        str = ResourceText.Get(106782);
                        dataTable.Rows.Add(num, str, d);
                        ++num;
                    }


                    str = ResourceText.Get(106806) + b.dblHeatFreedRateCodeTableValue_Three.ToString("F0") + ResourceText.Get(106828);
                    dataTable.Rows.Add(num, str, d);
                    ++num;


                    // When the flag is false, a single row shows the code table value again. When
                    // it is true, five rows show the fire category, growth coefficient, growth
                    // time, computed value and adopted value, so the table grows by four rows.
                    if (b.isCalculateHeatFreedRate_Three == false)
                    {
                        str = ResourceText.Get(106838) + b.dblHeatFreedRateCodeTableValue_Three.ToString("F0") + ResourceText.Get(106828);
                        dataTable.Rows.Add(num, str, d);
                        ++num;
                    }
                    else
                    {

                        //热释放计算值
                        str = ResourceText.Get(106898) + b.strFireCategoryName_Three;
                        dataTable.Rows.Add(num, str, d);
                        ++num;
                        //火灾增长系数
                        str = ResourceText.Get(106912) + b.dblFireRiseCoefficient_Three + ResourceText.Get(106932);
                        dataTable.Rows.Add(num, str, d);
                        ++num;
                        //火灾成长时间
                        str = ResourceText.Get(106948) + b.dblFireRiseTime_Three + ResourceText.Get(106968);
                        dataTable.Rows.Add(num, str, d);
                        ++num;
                        str = ResourceText.Get(106976) + b.dblFireRiseCoefficient_Three + ResourceText.Get(106616) + b.dblFireRiseTime_Three + ResourceText.Get(108526) + b.dblHeatFreedRateCalculateValue_Three + ResourceText.Get(106828);
                        dataTable.Rows.Add(num, str, d);
                        ++num;

                        // dblHeatFreedRateValue_Three is the value both heat-release branches lead
                        // to, and the next row uses it on both.
                        str = ResourceText.Get(107036) + b.dblHeatFreedRateValue_Three + ResourceText.Get(106828);
                        dataTable.Rows.Add(num, str, d);
                        ++num;
                    }

                    double dblSmokeOutletCouvectionPart;
                    // The zero is only a starting value. It is overwritten two statements later
                    // before any use.
                    dblSmokeOutletCouvectionPart = 0;

                    str = ResourceText.Get(107058) + b.dblHeatFreedRateValue_Three + ResourceText.Get(106416) + b.dblHeatFreedRateConvection_Three.ToString() + ResourceText.Get(106828);
                    dataTable.Rows.Add(num, str, d);
                    ++num;

                    // The convective value is scaled by 1000 only for display. For example, 2.5
                    // becomes 2500, while the row above still shows the unscaled 2.5.
                    dblSmokeOutletCouvectionPart = b.dblHeatFreedRateConvection_Three * 1000;
                    str = ResourceText.Get(107110) + dblSmokeOutletCouvectionPart + ResourceText.Get(107176) + b.dblFireLimitHeight_Three.ToString("F2") + "；";
                    dataTable.Rows.Add(num, str, d);
                    ++num;

                    // Picks one of two plume-flow formula texts: one when the design clear height
                    // is above the fire limit height, the other when it is equal or below. Both
                    // end with the same axis spill-plume flow value.
                    if (b.dblDesignNoSmokeHeight_Three > b.dblFireLimitHeight_Three)
                    {
                        str = ResourceText.Get(107194) + dblSmokeOutletCouvectionPart + ResourceText.Get(107312) + b.dblDesignNoSmokeHeight_Three + ResourceText.Get(107330) + dblSmokeOutletCouvectionPart + ResourceText.Get(106416) + b.dblAxisSpillPlumeFlow_Three.ToString("F2") + ResourceText.Get(107362);
                        dataTable.Rows.Add(num, str, d);
                        ++num;
                    }
                    else
                    {
                        str = ResourceText.Get(107376) + dblSmokeOutletCouvectionPart + ResourceText.Get(107464) + b.dblDesignNoSmokeHeight_Three + ResourceText.Get(106416) + b.dblAxisSpillPlumeFlow_Three.ToString("F2") + ResourceText.Get(107362);
                        dataTable.Rows.Add(num, str, d);
                        ++num;
                    }

                    // Differs from the mechanical row by using fragment 108198 and the
                    // natural-path temperature rise field.
                    str = ResourceText.Get(108198) + dblSmokeOutletCouvectionPart + ResourceText.Get(107546) + b.dblAxisSpillPlumeFlow_Three.ToString("F2") + ResourceText.Get(107554) + b.dblSpillPlumeDeltaTemp_Natrual_Three.ToString("F2") + ResourceText.Get(107572);
                    dataTable.Rows.Add(num, str, d);
                    ++num;

                    //烟口窗自然排烟系数
                    str = ResourceText.Get(108318) + b.dblSmokeOutletWindowCoefficient_Three.ToString();
                    // The coefficient uses default ToString, so its decimal places follow the
                    // stored value rather than a fixed format.
                    dataTable.Rows.Add(num, str, d);
                    ++num;


                    //下降高度
                    str = ResourceText.Get(108364) + b.dblNatrualDownSmokyHeight_Three.ToString() + "；";
                    dataTable.Rows.Add(num, str, d);
                    ++num;

                    //补风口总面积
                    str = ResourceText.Get(108402) + b.dblAirInletTotalArea_Three.ToString() + ResourceText.Get(101902);
                    dataTable.Rows.Add(num, str, d);
                    ++num;

                    //排烟口总面积
                    str = ResourceText.Get(108432) + b.dblSmokeOutletTotalArea_Three.ToString("F2") + ResourceText.Get(101902);
                    // On the full natural path with the code table heat value, this is row 18.
                    // With the computed heat value it is row 22.
                    dataTable.Rows.Add(num, str, d);
                    ++num;
                }

            }
            else
            {

                //需要机械排烟
                str = ResourceText.Get(106622) + b.dblCodeTableValue_Three.ToString("F0") + ResourceText.Get(102052);
                dataTable.Rows.Add(num, str, d);
                ++num;

                //设计值
                str = ResourceText.Get(106710) + b.dblDesignValue_Three.ToString("F0") + ResourceText.Get(102052);
                dataTable.Rows.Add(num, str, d);
                ++num;

                str = ResourceText.Get(106744) + b.strBuildingCategroyName_Three;
                dataTable.Rows.Add(num, str, d);
                ++num;



                if (b.currHasSpray_Three == Smoke.HasSpray.NoSpray)
                {

                    str = ResourceText.Get(106758);
                    dataTable.Rows.Add(num, str, d);
                    ++num;
                }
                else
                {
                    str = ResourceText.Get(106782);
                    dataTable.Rows.Add(num, str, d);
                    ++num;
                }


                str = ResourceText.Get(106806) + b.dblHeatFreedRateCodeTableValue_Three.ToString("F0") + ResourceText.Get(106828);
                dataTable.Rows.Add(num, str, d);
                ++num;

                // Same rule as on the natural path: one row for the code table value, or five rows
                // when the heat release is calculated.
                if (b.isCalculateHeatFreedRate_Three == false)
                {
                    str = ResourceText.Get(106838) + b.dblHeatFreedRateCodeTableValue_Three.ToString("F0") + ResourceText.Get(106828);
                    dataTable.Rows.Add(num, str, d);
                    ++num;
                }
                else
                {

                    //热释放计算值
                    str = ResourceText.Get(106898) + b.strFireCategoryName_Three;
                    dataTable.Rows.Add(num, str, d);
                    ++num;
                    //火灾增长系数
                    str = ResourceText.Get(106912) + b.dblFireRiseCoefficient_Three + ResourceText.Get(106932);
                    dataTable.Rows.Add(num, str, d);
                    ++num;
                    //火灾成长时间
                    str = ResourceText.Get(106948) + b.dblFireRiseTime_Three + ResourceText.Get(106968);
                    dataTable.Rows.Add(num, str, d);
                    ++num;
                    str = ResourceText.Get(106976) + b.dblFireRiseCoefficient_Three + ResourceText.Get(106616) + b.dblFireRiseTime_Three + ResourceText.Get(108526) + b.dblHeatFreedRateCalculateValue_Three + ResourceText.Get(106828);
                    dataTable.Rows.Add(num, str, d);
                    ++num;

                    str = ResourceText.Get(107036) + b.dblHeatFreedRateValue_Three + ResourceText.Get(106828);
                    dataTable.Rows.Add(num, str, d);
                    ++num;
                }

                double dblSmokeOutletCouvectionPart;
                dblSmokeOutletCouvectionPart = 0;

                str = ResourceText.Get(107058) + b.dblHeatFreedRateValue_Three + ResourceText.Get(106416) + b.dblHeatFreedRateConvection_Three.ToString() + ResourceText.Get(106828);
                dataTable.Rows.Add(num, str, d);
                ++num;

                // This branch has its own local copy of the convective value, scaled by 1000 in
                // the same way as the natural branch.
                dblSmokeOutletCouvectionPart = b.dblHeatFreedRateConvection_Three * 1000;
                str = ResourceText.Get(107110) + dblSmokeOutletCouvectionPart + ResourceText.Get(107176) + b.dblFireLimitHeight_Three.ToString("F2") + "；";
                dataTable.Rows.Add(num, str, d);
                ++num;

                if (b.dblDesignNoSmokeHeight_Three > b.dblFireLimitHeight_Three)
                {
                    str = ResourceText.Get(107194) + dblSmokeOutletCouvectionPart + ResourceText.Get(107312) + b.dblDesignNoSmokeHeight_Three + ResourceText.Get(107330) + dblSmokeOutletCouvectionPart + ResourceText.Get(106416) + b.dblAxisSpillPlumeFlow_Three.ToString("F2") + ResourceText.Get(107362);
                    dataTable.Rows.Add(num, str, d);
                    ++num;
                }
                else
                {
                    str = ResourceText.Get(107376) + dblSmokeOutletCouvectionPart + ResourceText.Get(107464) + b.dblDesignNoSmokeHeight_Three + ResourceText.Get(106416) + b.dblAxisSpillPlumeFlow_Three.ToString("F2") + ResourceText.Get(107362);
                    dataTable.Rows.Add(num, str, d);
                    ++num;
                }


                // Uses fragment 107482 and dblSpillPlumeDeltaTemp_Three, which the three outlet
                // rows below also use.
                str = ResourceText.Get(107482) + dblSmokeOutletCouvectionPart + ResourceText.Get(107546) + b.dblAxisSpillPlumeFlow_Three.ToString("F2") + ResourceText.Get(107554) + b.dblSpillPlumeDeltaTemp_Three.ToString("F2") + ResourceText.Get(107572);
                dataTable.Rows.Add(num, str, d);
                ++num;

                //下层排烟口高度，排烟量
                str = ResourceText.Get(107580) + b.dblOutletDownSmokeHeight_Three + "；";
                dataTable.Rows.Add(num, str, d);
                ++num;

                // These two rows repeat the same height and temperature and differ only in the
                // maximum single-outlet flow they show: the _1 field here and the _05 field in the
                // next row.
                str = ResourceText.Get(107624) + b.dblOutletDownSmokeHeight_Three + ResourceText.Get(107754) + b.dblSpillPlumeDeltaTemp_Three.ToString("F2") + ResourceText.Get(107776) + b.dblOneOutletMaxFlow_Three_1.ToString("F0") + ResourceText.Get(102052);
                dataTable.Rows.Add(num, str, d);
                ++num;
                str = ResourceText.Get(107820) + b.dblOutletDownSmokeHeight_Three + ResourceText.Get(107754) + b.dblSpillPlumeDeltaTemp_Three.ToString("F2") + ResourceText.Get(107776) + b.dblOneOutletMaxFlow_Three_05.ToString("F0") + ResourceText.Get(102052);
                dataTable.Rows.Add(num, str, d);
                ++num;
                // Only the _1 flow is paired with the minimum distance between two outlets.
                str = ResourceText.Get(107950) + b.dblOneOutletMaxFlow_Three_1.ToString("F0") + ResourceText.Get(108052) + b.dblMinDistanceTwoOutlet_Three.ToString("F2") + "；";
                dataTable.Rows.Add(num, str, d);
                ++num;
            }
            // The mechanical path ends at row 19 with the code table heat value, or at row 23 with
            // the computed value.
            return dataTable;
        }
    }
}
