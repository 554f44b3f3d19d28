/*
 * Builds a report table of text rows for the fifth smoke calculation stored on a Smoke object. One
 * method creates a fresh DataSet1 and appends rows of {index, text, order} to its DataTable2. The
 * index counts up from 1 in the order the rows are added, and the caller's order value is copied
 * into every row. Six rows of flow and height values come first. After them the content depends on
 * the smoke category and, for natural smoke, on intIsNatrualWindowCalculate_Five. The filled table
 * is returned.
 */
using System.Data;
using System.Runtime.CompilerServices;

namespace SmokeCalculation
{
    internal partial class CalculationReport
    {
        /// <summary>
        /// Keeps the JIT from inlining this method into its callers, so it always appears as its
        /// own frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DataTable CreateSmokeFiveTable(RALTERIX.DeskTopClass.Smoke smk, int order)
        {
            // A new DataSet1 per call means rows from earlier reports cannot leak into this one;
            // t1 is read from the same DataTable2 property that is returned at the end, so the
            // rows added through t1 are the rows the caller gets.
            RALTERIX.DataSet.DataSet1 test = new RALTERIX.DataSet.DataSet1();
            System.Data.DataTable t1 = test.DataTable2;
            // Row number shared by every branch; each Rows.Add is followed by index++, so the
            // numbers stay consecutive whichever branches run, e.g. after the first two rows index
            // is 3.
            int index = 1;
            // Each label is built by plain string concatenation, so a double without a format
            // string is written with its default ToString for the current culture, e.g. 2.5 may
            // appear as "2,5" under a culture that uses a decimal comma.
            string cn = "迎风面轴线上的最大烟流量：";
            string l = cn + smk.dblAroundMaxSmokeFlow_Five + "m3/s";
            // The object array fills the table's columns by position (index, text, order), so its
            // length and value types have to fit DataTable2's columns or Add throws.
            t1.Rows.Add(new object[] { index, l, order });
            index++;

            cn = "建筑高度：";
            l = cn + smk.dblBuildingHeight_Five + "m";
            t1.Rows.Add(new object[] { index, l, order });
            index++;

            // The threshold is strict, so a height of exactly 3 takes the else branch; both
            // branches add one row with the same two values and differ only in the label text.
            if (smk.dblBuildingHeight_Five < 3)
            {
                l = "建筑小于3m，无需考虑顶棚对排烟羽流的卷吸；排烟羽流底部区域的最小无烟高度：" +
                    smk.dblBuildingHeight_Five + "+" +
                    smk.dblMinNoSmokeHeight_Five + "m";
                t1.Rows.Add(new object[] { index, l, order });
                index++;
            }
            else
            {
                l = "排烟羽流底部区域的最小无烟高度：" +
                     smk.dblBuildingHeight_Five + "+" +
                     smk.dblMinNoSmokeHeight_Five + "m";
                t1.Rows.Add(new object[] { index, l, order });
                index++;
            }

            // From here the remaining common rows each report a single height value, giving six
            // rows before the category split.
            cn = "排烟羽流底部区域的最小清晰高度：";
            l = cn + smk.dblMinSmokeHeight_Five + "m";
            t1.Rows.Add(new object[] { index, l, order });
            index++;

            cn = "排烟羽流底部区域的设计无烟高度：";
            l = cn + smk.dblDesignNoSmokeHeight_Five + "m";
            t1.Rows.Add(new object[] { index, l, order });
            index++;

            cn = "排烟羽流底部区域的设计清晰高度：";
            l = cn + smk.dblDesignSmokeHeight_Five + "m";
            t1.Rows.Add(new object[] { index, l, order });
            index++;

            // The natural category splits into natural and mechanical inlet reports. Every other
            // category gets a single report that adds the design value row and the fan flow rows.
            if (smk.currSmokeCategory == RALTERIX.DeskTopClass.Smoke.SmokeCategory.NaturalSmoke)
            {
                // A value of 0 selects the natural inlet report; any other value, including
                // negatives, selects the mechanical inlet report.
                if (smk.intIsNatrualWindowCalculate_Five == 0)
                {
                    l = "自然进风系统排烟量计算：";
                    t1.Rows.Add(new object[] { index, l, order });
                    index++;

                    cn = "自然进风系统最大允许排烟量速度：";
                    l = cn + smk.dblNatrualMaxSmokeSpeed_Five + "m2/s";
                    t1.Rows.Add(new object[] { index, l, order });
                    index++;
                    // Only the second factor is rounded by "0.00", e.g. 1.234 prints as "1.23",
                    // while dblAroundMaxSmokeFlow_Five keeps its default formatting.
                    l = "【公式值】迎风面轴线上的最大烟流量：" + smk.dblAroundMaxSmokeFlow_Five + "×" + smk.dblFormuleValue_Five.ToString("0.00") + "m3/s";
                    t1.Rows.Add(new object[] { index, l, order });
                    index++;
                    l = "【公式计算值】迎风面轴线上的最大烟流量：" + smk.dblCodeTableValue_Five.ToString("0.00") + "m3/s";
                    t1.Rows.Add(new object[] { index, l, order });
                    index++;
                    l = "【系统值】迎风面轴线上的最大烟流量：" + smk.dblSystemValue_Five.ToString("0.00") + "m3/s";
                    t1.Rows.Add(new object[] { index, l, order });
                    index++;
                    if (smk.currSmokeCategory == RALTERIX.DeskTopClass.Smoke.SmokeCategory.NaturalSmoke)
                    {
                        // The system value is shown with two decimals and the window area with
                        // one, e.g. an area of 3 prints as "3.0".
                        l = "自然进风系统排烟量的大小取决于最大允许烟气速度和自然窗的面积：" +
                        smk.dblSystemValue_Five.ToString("0.00") + "=" +
                        smk.dblNatrualMaxSmokeSpeed_Five + "+" +
                        smk.dblNatrualWindowArea_Five.ToString("0.0") +
                        "m3/s";
                        t1.Rows.Add(new object[] { index, l, order });
                        index++;
                    }
                }
                else
                {
                    // The mechanical inlet report adds 13 rows when the heat release rate is not
                    // calculated and 17 when it is, so the last index becomes 19 or 23 with the
                    // six common rows.
                    l = "机械进风系统排烟量计算：";
                    t1.Rows.Add(new object[] { index, l, order });
                    index++;
                    l = "【建筑类别】：" + smk.strBuildingCategroyName_Five;
                    t1.Rows.Add(new object[] { index, l, order });
                    index++;
                    // Any value other than NoSpray, not just one specific other member, gets the
                    // sprinkler label.
                    if (smk.currHasSpray_Five == RALTERIX.DeskTopClass.Smoke.HasSpray.NoSpray)
                    {
                        l = "【建筑类型】：非地下建筑无喷淋";
                        t1.Rows.Add(new object[] { index, l, order });
                        index++;
                    }
                    else
                    {
                        l = "【建筑类型】：非地下建筑洒水喷头+湿式伴水雨淋系统";
                        t1.Rows.Add(new object[] { index, l, order });
                        index++;
                    }
                    l = "【火灾热释放速率代号值】：" +
                             smk.dblHeatFreedRateCodeTableValue_Five.ToString("0.00") +
                             "kW";
                    t1.Rows.Add(new object[] { index, l, order });
                    index++;
                    // When the rate is not calculated, the code-table value is repeated as the
                    // calculated value in one row. Otherwise five rows show the fire type, the
                    // growth coefficient and time, the product expression and the resulting rate.
                    if (!smk.isCalculateHeatFreedRate_Five)
                    {
                        l = "【火灾热释放速率计算值】：" +
                              smk.dblHeatFreedRateCodeTableValue_Five.ToString("0.00") +
                              "kW";
                        t1.Rows.Add(new object[] { index, l, order });
                        index++;
                    }
                    else
                    {
                        l = "【火灾类型】：" + smk.strFireCategoryName_Five;
                        t1.Rows.Add(new object[] { index, l, order });
                        index++;
                        l = "火蔓延系数：" + smk.dblFireRiseCoefficient_Five + "（m/s2）";
                        t1.Rows.Add(new object[] { index, l, order });
                        index++;
                        l = "火蔓延时间：" + smk.dblFireRiseTime_Five + "（s）";
                        t1.Rows.Add(new object[] { index, l, order });
                        index++;

                        l = "火蔓延热释放速率＝" +
                                smk.dblFireRiseCoefficient_Five +
                                "*" +
                                smk.dblFireRiseTime_Five +
                                "*" +
                                smk.dblHeatFreedRateCalculateValue_Five +
                                "kW";
                        t1.Rows.Add(new object[] { index, l, order });
                        index++;
                        l = "【火灾热释放速率值】：" + smk.dblHeatFreedRateValue_Five + "kW";
                        t1.Rows.Add(new object[] { index, l, order });
                        index++;
                    }
                    // convertedValue is set before it is read, and reset on each call.
                    double convertedValue = 0;

                    l = "【火灾热释放速率值】：" +
                        smk.dblHeatFreedRateValue_Five +
                        "+" +
                        smk.dblHeatFreedRateConvection_Five +
                        "kW";
                    t1.Rows.Add(new object[] { index, l, order });
                    index++;
                    // Converts kilowatts to watts, e.g. a convection rate of 2.5 kW gives 2500,
                    // which the next label marks with (W).
                    convertedValue = smk.dblHeatFreedRateConvection_Five * 1000;
                    l = "换算值：" + convertedValue + "（W）【火焰限制高度】：" + smk.dblFireLimitHeight_Five.ToString("0.0") + "m";
                    t1.Rows.Add(new object[] { index, l, order });
                    index++;

                    // Strict comparison: a design height equal to the flame limit height takes the
                    // else branch, whose row omits the "＞Zb" part.
                    if (smk.dblDesignNoSmokeHeight_Five > smk.dblFireLimitHeight_Five)
                    {
                        l = "换算值：" + convertedValue + "\r\n" + "z=" + smk.dblDesignNoSmokeHeight_Five +
                        "m＞Zb=" + convertedValue +
                            "+" + smk.dblAxisSpillPlumeFlow_Five.ToString("0.0") + "（kg/s）";
                        t1.Rows.Add(new object[] { index, l, order });
                        index++;
                    }
                    else
                    {
                        l = "换算值：" + convertedValue + "\r\n" +
                            "z" + "=" + smk.dblDesignNoSmokeHeight_Five + "+" +
                            smk.dblAxisSpillPlumeFlow_Five.ToString("0.0") + "（kg/s）";
                        t1.Rows.Add(new object[] { index, l, order });
                        index++;
                    }
                    // Temperature here comes from the natural-inlet field
                    // dblSpillPlumeDeltaTemp_Natrual_Five, whereas the non-natural report uses
                    // dblSpillPlumeDeltaTemp_Five.
                    l = "换算值：" + convertedValue +
                        "单位质量的羽流通过排烟口的体积流量：" +
                        smk.dblAxisSpillPlumeFlow_Five.ToString("0.0") +
                        "（kg/s）" +
                        "温度：" +
                        smk.dblSpillPlumeDeltaTemp_Natrual_Five.ToString("0.0") +
                        "（K）";
                    t1.Rows.Add(new object[] { index, l, order });
                    index++;
                    l = "排烟窗系数：" + smk.dblSmokeOutletWindowCoefficient_Five;
                    t1.Rows.Add(new object[] { index, l, order });
                    index++;
                    l = "自然排烟窗（口）的下沿高度Z=" + smk.dblNatrualDownSmokyHeight_Five + "m";
                    t1.Rows.Add(new object[] { index, l, order });
                    index++;
                    l = "排烟窗（口）高度处的烟气层的温度：" + smk.dblAirInletTotalArea_Five + "m3/s";
                    t1.Rows.Add(new object[] { index, l, order });
                    index++;
                    // Formatted with three decimals, e.g. 0.1234 prints as "0.123".
                    l = "机械排烟：单个排烟口完全开口条件下的最大允许排烟量：" + smk.dblSmokeOutletTotalArea_Five.ToString("0.000") + "m3/s";
                    t1.Rows.Add(new object[] { index, l, order });
                    index++;
                }
            }
            else
            {
                // This branch covers every category other than NaturalSmoke. With
                // isCalculateHeatFreedRate_Five false it adds 16 rows, so the table holds 22 rows
                // numbered 1 to 22; with it true it adds 20, giving 26.
                l = "【建筑类别】：" + smk.strBuildingCategroyName_Five;
                t1.Rows.Add(new object[] { index, l, order });
                index++;
                if (smk.currHasSpray_Five == RALTERIX.DeskTopClass.Smoke.HasSpray.NoSpray)
                {
                    l = "【建筑类型】：非地下建筑无喷淋";
                    t1.Rows.Add(new object[] { index, l, order });
                    index++;
                }
                else
                {
                    l = "【建筑类型】：非地下建筑洒水喷头+湿式伴水雨淋系统";
                    t1.Rows.Add(new object[] { index, l, order });
                    index++;
                }
                // Same building type and heat release rows as the mechanical inlet report,
                // repeated here so the row order of this report is built independently.
                l = "【火灾热释放速率代号值】：" +
                        smk.dblHeatFreedRateCodeTableValue_Five.ToString("0.00") +
                        "kW";
                t1.Rows.Add(new object[] { index, l, order });
                index++;
                if (!smk.isCalculateHeatFreedRate_Five)
                {
                    l = "【火灾热释放速率计算值】：" +
                          smk.dblHeatFreedRateCodeTableValue_Five.ToString("0.00") +
                          "kW";
                    t1.Rows.Add(new object[] { index, l, order });
                    index++;
                }
                else
                {
                    l = "【火灾类型】：" + smk.strFireCategoryName_Five;
                    t1.Rows.Add(new object[] { index, l, order });
                    index++;
                    l = "火蔓延系数：" + smk.dblFireRiseCoefficient_Five + "（m/s2）";
                    t1.Rows.Add(new object[] { index, l, order });
                    index++;
                    l = "火蔓延时间：" + smk.dblFireRiseTime_Five + "（s）";
                    t1.Rows.Add(new object[] { index, l, order });
                    index++;
                    l =
                        "火蔓延热释放速率＝" +
                        smk.dblFireRiseCoefficient_Five +
                        "*" +
                        smk.dblFireRiseTime_Five +
                        "*" +
                        smk.dblHeatFreedRateCalculateValue_Five +
                        "kW";
                    t1.Rows.Add(new object[] { index, l, order });
                    index++;

                    l = "【火灾热释放速率值】：" + smk.dblHeatFreedRateValue_Five + "kW";
                    t1.Rows.Add(new object[] { index, l, order });
                    index++;
                }

                // A separate local from the one in the natural branch, since each lives in its own
                // block; it is assigned below before any label reads it.
                double convertedValue = 0;
                l = "【火灾热释放速率值】：" +
                    smk.dblHeatFreedRateValue_Five +
                    "+" +
                    smk.dblHeatFreedRateConvection_Five +
                    "kW";
                t1.Rows.Add(new object[] { index, l, order });
                index++;
                // Same kilowatt-to-watt step as in the mechanical inlet report, e.g. 1.5 kW
                // becomes 1500.
                convertedValue = smk.dblHeatFreedRateConvection_Five * 1000;
                l = "换算值：" + convertedValue + "（W）【火焰限制高度】：" + smk.dblFireLimitHeight_Five.ToString("0.0") + "m";
                t1.Rows.Add(new object[] { index, l, order });
                index++;

                if (smk.dblDesignNoSmokeHeight_Five > smk.dblFireLimitHeight_Five)
                {
                    l = "换算值：" + convertedValue + "\r\n" + "z=" +
                          smk.dblDesignNoSmokeHeight_Five +
                          "m＞Zb=" +
                          convertedValue
                          + "+" +
                          smk.dblAxisSpillPlumeFlow_Five.ToString("0.0") +
                          "（kg/s）";
                    t1.Rows.Add(new object[] { index, l, order });
                    index++;
                }
                else
                {
                    l = "换算值：" + convertedValue + "\r\n" +
                        "z" + "=" + smk.dblDesignNoSmokeHeight_Five +
                        "+" +
                        smk.dblAxisSpillPlumeFlow_Five.ToString("0.0") +
                        "（kg/s）";
                    t1.Rows.Add(new object[] { index, l, order });
                    index++;
                }
                // Unlike the natural inlet report, the formula, code-table and system flow rows
                // come after the plume rows here.
                l = "【公式值】迎风面轴线上的最大烟流量：" + smk.dblAroundMaxSmokeFlow_Five + "×" +
                    smk.dblFormuleValue_Five.ToString("0.00") +
                    "m3/s";
                t1.Rows.Add(new object[] { index, l, order });
                index++;
                l = "【公式计算值】迎风面轴线上的最大烟流量：" + smk.dblCodeTableValue_Five.ToString("0.00") + "m3/s";
                t1.Rows.Add(new object[] { index, l, order });
                index++;
                l = "【系统值】迎风面轴线上的最大烟流量：" + smk.dblSystemValue_Five.ToString("0.00") + "m3/s";
                t1.Rows.Add(new object[] { index, l, order });
                index++;
                // The design value row is written only by this branch; neither natural smoke
                // report shows dblDesignValue_Five.
                l = "【设计值】迎风面轴线上的最大烟流量：" + smk.dblDesignValue_Five.ToString("0.00") + "m3/s";
                t1.Rows.Add(new object[] { index, l, order });
                index++;

                l = "换算值：" + convertedValue + "单位质量的羽流通过排烟口的体积流量：" +
                smk.dblAxisSpillPlumeFlow_Five.ToString("0.0") +
                "（kg/s）" +
                "温度：" +
                smk.dblSpillPlumeDeltaTemp_Five.ToString("0.0") +
                "（K）";
                t1.Rows.Add(new object[] { index, l, order });
                index++;
                // The outlet distance is printed with default formatting, while the nearby flow
                // values are rounded.
                l = "【排烟口垂直距离烟层底】:" + smk.dblOutletDownSmokeHeight_Five + "m";
                t1.Rows.Add(new object[] { index, l, order });
                index++;
                // Explicit ToString() and the implicit conversion in the next row produce the same
                // text, since concatenating a double calls its parameterless ToString.
                l = "[排烟风机风量] = [排烟口的体积流量] + 漏风量:" +
                   smk.dblOutletDownSmokeHeight_Five.ToString() +
                   "（m3/s）" +
                   smk.dblSpillPlumeDeltaTemp_Five.ToString("0.0") +
                   "=" +
                   smk.dblOneOutletMaxFlow_Five_1.ToString("0.00") +
                   "m3/s";
                t1.Rows.Add(new object[] { index, l, order });
                index++;
                // Same label and inputs as the previous row; only the result differs, taking
                // dblOneOutletMaxFlow_Five_05 instead of dblOneOutletMaxFlow_Five_1.
                l = "[排烟风机风量] = [排烟口的体积流量] + 漏风量:" +
                  smk.dblOutletDownSmokeHeight_Five +
                  "（m3/s）" +
                  smk.dblSpillPlumeDeltaTemp_Five.ToString("0.0") +
                  "=" +
                  smk.dblOneOutletMaxFlow_Five_05.ToString("0.00") +
                  "m3/s";
                t1.Rows.Add(new object[] { index, l, order });
                index++;
                // The minimum spacing between outlets uses three decimals, e.g. 12.3456 prints as
                // "12.346".
                l = "其余的系数：" +
                     smk.dblOneOutletMaxFlow_Five_1.ToString("0.00") +
                     "套排烟口的距离：" +
                     smk.dblMinDistanceTwoOutlet_Five.ToString("0.000") +
                     "m";
                t1.Rows.Add(new object[] { index, l, order });
                index++;
            }
            // Only the table is returned; the DataSet that owns it can still be reached through
            // the table's DataSet property.
            return test.DataTable2;
        }
    }
}
