/*
 * Turns values already stored on a Smoke object into a numbered list of text rows in a DataTable
 * that reports a corner-area calculation. Each row holds a running number, a label with the values
 * joined into it, and the caller's resultType unchanged. Six rows for area and heights come first.
 * After that the rows depend on the smoke category: mechanical exhaust, a short two-row note when
 * the natural-window flag is 0, or natural-vent details. Apart from one MW-to-kW conversion the
 * method does no arithmetic, so the Smoke fields must be filled in before the call.
 */
namespace RALTERIX.DeskTopForm
{
    using RALTERIX.DataSet;
    using System.Data;
    using System.Runtime.CompilerServices;
    using RALTERIX.DeskTopClass;

    internal partial class CalculateResultForm
    {
        /// <summary>
        /// The attribute stops the JIT from inlining this method into its callers, so it keeps its
        /// own stack frame; it has no effect on the rows produced.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DataTable GetCornerResultTable(Smoke smoke, int resultType)
        {
            // A new DataSet1 is created on every call, so the returned table belongs to that
            // instance and is not shared with tables returned by earlier calls.
            DataSet1 dataSet = new DataSet1();
            DataTable table = dataSet.DataTable2;
            // Row numbers start at 1 and go up by one after each Add, so the numbers run in order
            // with no gaps whichever branches are taken.
            int index = 1;

            // One string variable is reused for every row; each row's text is built in full just
            // before that row is added.
            string text;
            text = "角落区域为：" + smoke.dblSomkeArea_One + "（㎡）";
            // The array is matched to DataTable2's columns by position (number, text, type), so
            // its order must follow the column order; Add throws if a value cannot be converted to
            // its column's type.
            table.Rows.Add(new object[] { index, text, resultType });
            index++;

            text = "建筑最低点的高度为：" + smoke.dblBuildingHeight_One + "（米）";
            table.Rows.Add(new object[] { index, text, resultType });
            index++;

            // Each of these is assigned and used only inside its own branch, so neither needs an
            // initial value.
            double machineHeatRate, natrualHeatRate;

            // Both branches show the same two values and differ only in the label. The test is
            // strict, so a height of exactly 3 falls to the second label.
            if (smoke.dblBuildingHeight_One < 3)
            {
                text = "建筑最低点的高度≤3米，无烟层最小高度：" + smoke.dblBuildingHeight_One + "=" + smoke.dblMinNoSmokeHeight_One + "（米）";
                table.Rows.Add(new object[] { index, text, resultType });
                index++;
            }
            else
            {
                text = "建筑最低点的高度>3米，无烟层最小高度：" + smoke.dblBuildingHeight_One + "=" + smoke.dblMinNoSmokeHeight_One + "（米）";
                table.Rows.Add(new object[] { index, text, resultType });
                index++;
            }

            text = "建筑最小排烟高度为：" + smoke.dblMinSmokeHeight_One + "（米）";
            table.Rows.Add(new object[] { index, text, resultType });
            index++;

            text = "设计无烟层高度为：" + smoke.dblDesignNoSmokeHeight_One + "（米）";
            table.Rows.Add(new object[] { index, text, resultType });
            index++;

            text = "设计排烟层高度为：" + smoke.dblDesignSmokeHeight_One + "（米）";
            table.Rows.Add(new object[] { index, text, resultType });
            index++;

            // The mechanical branch adds 17 rows, or 21 when the heat release rate is calculated.
            // With the 6 common rows above, the last row number is 23 or 27.
            if (smoke.currSmokeCategory == Smoke.SmokeCategory.MachineSmoke)
            {
                text = "角落单位面积排烟量为：" + smoke.dblSmokeFlowEachArea_One + "（kg/sec）";
                table.Rows.Add(new object[] { index, text, resultType });
                index++;

                // The product is not computed here; the label just joins the area, the per-area
                // rate and the stored result. ToString("0.00") rounds the result for display, so
                // 3.14159 shows as 3.14.
                text = "角落排烟量为：" + smoke.dblSomkeArea_One + "×" + smoke.dblSmokeFlowEachArea_One + "=" + smoke.dblFormuleValue_One.ToString("0.00") + "（kg/sec）";
                table.Rows.Add(new object[] { index, text, resultType });
                index++;

                text = "国家标准规定风量为：" + smoke.dblCodeTableValue_One.ToString("0.00") + "（kg/sec）";
                table.Rows.Add(new object[] { index, text, resultType });
                index++;

                text = "系统设计风量为：" + smoke.dblSystemValue_One.ToString("0.00") + "（kg/sec）";
                table.Rows.Add(new object[] { index, text, resultType });
                index++;

                text = "设计风量为：" + smoke.dblDesignValue_One.ToString("0.00") + "（kg/sec）";
                table.Rows.Add(new object[] { index, text, resultType });
                index++;

                text = "系统类型为：" + smoke.strBuildingCategroyName_One;
                table.Rows.Add(new object[] { index, text, resultType });
                index++;

                // Any HasSpray value other than NoSpray gets the with-spray label.
                if (smoke.currHasSpray_One == Smoke.HasSpray.NoSpray)
                {
                    text = "有无喷淋：无喷淋系统";
                    table.Rows.Add(new object[] { index, text, resultType });
                    index++;
                }
                else
                {
                    text = "有无喷淋：有喷淋系统";
                    table.Rows.Add(new object[] { index, text, resultType });
                    index++;
                }

                text = "国家标准定义的火灾热释放速率为：" + smoke.dblHeatFreedRateCodeTableValue_One.ToString("0.00") + "（MW）";
                table.Rows.Add(new object[] { index, text, resultType });
                index++;

                // When the rate is not calculated, one row is added. Otherwise five rows show the
                // growth type, coefficient, time, computed rate and corrected rate, which is why
                // the two counts differ by four.
                if (!smoke.isCalculateHeatFreedRate_One)
                {
                    text = "国家标准定义的火灾热释放速率为： " + smoke.dblHeatFreedRateCodeTableValue_One.ToString("0.00") + "（MW）";
                    table.Rows.Add(new object[] { index, text, resultType });
                    index++;
                }
                else
                {
                    text = "火灾增长类型为：" + smoke.strFireCategoryName_One;
                    table.Rows.Add(new object[] { index, text, resultType });
                    index++;

                    text = "火灾增长系数为：" + smoke.dblFireRiseCoefficient_One + "（kW/s^2）";
                    table.Rows.Add(new object[] { index, text, resultType });
                    index++;

                    text = "火灾增长时间为：" + smoke.dblFireRiseTime_One + "（s）";
                    table.Rows.Add(new object[] { index, text, resultType });
                    index++;

                    // The label lists the coefficient and the time, followed by the stored
                    // computed value; the displayed figure comes straight from the field, not from
                    // multiplying the first two.
                    text = "火灾热释放速率为：" + smoke.dblFireRiseCoefficient_One + "×" + smoke.dblFireRiseTime_One + "×" + smoke.dblHeatFreedRateCalculateValue_One + "（MW）";
                    table.Rows.Add(new object[] { index, text, resultType });
                    index++;

                    text = "考虑最大修正值后火灾热释放速率为：" + smoke.dblHeatFreedRateValue_One + "（MW）";
                    table.Rows.Add(new object[] { index, text, resultType });
                    index++;
                }

                // The convective value shown here is the one that is scaled to kW below; the
                // corrected rate is only displayed beside it.
                text = "考虑对流系数" + smoke.dblHeatFreedRateValue_One + "=" + smoke.dblHeatFreedRateConvection_One + "（MW）";
                table.Rows.Add(new object[] { index, text, resultType });
                index++;

                // The convective heat release, shown above in MW, is multiplied by 1000 for the
                // following rows. For example, 1.5 becomes 1500, and the next label appends
                // "kW". It is an unformatted double, so it can print many decimals.
                machineHeatRate = smoke.dblHeatFreedRateConvection_One * 1000;
                text = "热释放速率" + machineHeatRate + "kW," + "清晰高度" + smoke.dblFireLimitHeight_One.ToString("0.0") + "（米）";
                table.Rows.Add(new object[] { index, text, resultType });
                index++;

                // The comparison is strict, so when the design smoke-free height equals the clear
                // height the second label is used. Both labels print the same plume flow, rounded
                // to one decimal.
                if (smoke.dblDesignNoSmokeHeight_One > smoke.dblFireLimitHeight_One)
                {
                    text = "无烟层高度>清晰高度，选用图8.3.23-1计算，热释放速率" + machineHeatRate + "，无烟层高度" + smoke.dblDesignNoSmokeHeight_One
                        + "，热释放速率" + machineHeatRate + "=" + smoke.dblAxisSpillPlumeFlow_One.ToString("0.0") + "（kg/sec）";
                    table.Rows.Add(new object[] { index, text, resultType });
                    index++;
                }
                else
                {
                    text = "无烟层高度≤清晰高度，选用8.3.23-2计算，热释放速率" + machineHeatRate + "，无烟层高度" + smoke.dblDesignNoSmokeHeight_One
                        + "=" + smoke.dblAxisSpillPlumeFlow_One.ToString("0.0") + "（kg/sec）";
                    table.Rows.Add(new object[] { index, text, resultType });
                    index++;
                }

                text = "热释放速率" + machineHeatRate + "kW," + smoke.dblAxisSpillPlumeFlow_One.ToString("0.0") + "kg/sec, 允许温升" + smoke.dblSpillPlumeDeltaTemp_One.ToString("0.0") + "℃";
                table.Rows.Add(new object[] { index, text, resultType });
                index++;

                text = "排烟口下烟层高度为：" + smoke.dblOutletDownSmokeHeight_One + "（米）";
                table.Rows.Add(new object[] { index, text, resultType });
                index++;

                // The 1.0 m/s and 0.5 m/s rows use the same height and allowed temperature rise
                // and differ only in which stored maximum-flow field they print.
                text = "阀口1.0米/秒，火灾清晰高度" + smoke.dblOutletDownSmokeHeight_One + "米，" + "允许温升" + smoke.dblSpillPlumeDeltaTemp_One.ToString("0.0") +
                    "℃, 排烟量为" + smoke.dblOneOutletMaxFlow_One_1.ToString("0.00") + "（kg/sec）";
                table.Rows.Add(new object[] { index, text, resultType });
                index++;

                text = "阀口0.5米/秒，火灾清晰高度" + smoke.dblOutletDownSmokeHeight_One + "米，" + "允许温升" + smoke.dblSpillPlumeDeltaTemp_One.ToString("0.0") +
                    "℃, 排烟量为" + smoke.dblOneOutletMaxFlow_One_05.ToString("0.00") + "（kg/sec）";
                table.Rows.Add(new object[] { index, text, resultType });
                index++;

                // ToString("0") rounds the minimum spacing to whole metres, so 12.6 shows as 13.
                text = "1.0米/秒排烟量为" + smoke.dblOneOutletMaxFlow_One_1.ToString("0.00") + "（kg/sec）, "
                    + "2个阀口不超过其1.5倍排烟量，阀口最小间距为" + smoke.dblMinDistanceTwoOutlet_One.ToString("0") + "（米）";
                table.Rows.Add(new object[] { index, text, resultType });
                index++;
            }
            else if (smoke.intIsNatrualWindowCalculate_One == 0)
            {
                text = "自然排烟开口面积为0，本次计算略去。";
                table.Rows.Add(new object[] { index, text, resultType });
                index++;

                // The stored window area is still printed, formatted to one decimal, even though
                // this branch was chosen by the integer flag and not by the area.
                text = "若要自然排烟计算，请填写自然排烟开口面积：" + smoke.dblNatrualWindowArea_One.ToString("0.0") + "（㎡）";
                table.Rows.Add(new object[] { index, text, resultType });
                index++;
            }
            else
            {
                // The natural-vent branch adds 13 rows, or 17 when the heat release rate is
                // calculated, so the last row number is 19 or 23.
                text = "系统类型为：" + smoke.strBuildingCategroyName_One;
                table.Rows.Add(new object[] { index, text, resultType });
                index++;

                if (smoke.currHasSpray_One == Smoke.HasSpray.NoSpray)
                {
                    text = "有无喷淋：无喷淋系统";
                    table.Rows.Add(new object[] { index, text, resultType });
                    index++;
                }
                else
                {
                    text = "有无喷淋：有喷淋系统";
                    table.Rows.Add(new object[] { index, text, resultType });
                    index++;
                }

                text = "国家标准定义的火灾热释放速率为：" + smoke.dblHeatFreedRateCodeTableValue_One.ToString("0.00") + "（MW）";
                table.Rows.Add(new object[] { index, text, resultType });
                index++;

                if (!smoke.isCalculateHeatFreedRate_One)
                {
                    text = "国家标准定义的火灾热释放速率为： " + smoke.dblHeatFreedRateCodeTableValue_One.ToString("0.00") + "（MW）";
                    table.Rows.Add(new object[] { index, text, resultType });
                    index++;
                }
                else
                {
                    text = "火灾增长类型为：" + smoke.strFireCategoryName_One;
                    table.Rows.Add(new object[] { index, text, resultType });
                    index++;

                    text = "火灾增长系数为：" + smoke.dblFireRiseCoefficient_One + "（kW/s^2）";
                    table.Rows.Add(new object[] { index, text, resultType });
                    index++;

                    text = "火灾增长时间为：" + smoke.dblFireRiseTime_One + "（s）";
                    table.Rows.Add(new object[] { index, text, resultType });
                    index++;

                    text = "火灾热释放速率为：" + smoke.dblFireRiseCoefficient_One + "×" + smoke.dblFireRiseTime_One + "×" + smoke.dblHeatFreedRateCalculateValue_One + "（MW）";
                    table.Rows.Add(new object[] { index, text, resultType });
                    index++;

                    text = "考虑最大修正值后火灾热释放速率为：" + smoke.dblHeatFreedRateValue_One + "（MW）";
                    table.Rows.Add(new object[] { index, text, resultType });
                    index++;
                }

                text = "考虑对流系数" + smoke.dblHeatFreedRateValue_One + "=" + smoke.dblHeatFreedRateConvection_One + "（MW）";

                table.Rows.Add(new object[] { index, text, resultType });
                index++;

                // The same ×1000 MW-to-kW conversion as in the mechanical branch, kept in its own
                // variable for this branch's labels.
                natrualHeatRate = smoke.dblHeatFreedRateConvection_One * 1000;
                text = "热释放速率" + natrualHeatRate + "kW," + "清晰高度" + smoke.dblFireLimitHeight_One.ToString("0.0") + "（米）";
                table.Rows.Add(new object[] { index, text, resultType });
                index++;

                if (smoke.dblDesignNoSmokeHeight_One > smoke.dblFireLimitHeight_One)
                {
                    text = "无烟层高度>清晰高度，选用图8.3.23-1计算，热释放速率" + natrualHeatRate + "，无烟层高度" + smoke.dblDesignNoSmokeHeight_One
                        + "，热释放速率" + natrualHeatRate + "=" + smoke.dblAxisSpillPlumeFlow_One.ToString("0.0") + "（kg/sec）";
                    table.Rows.Add(new object[] { index, text, resultType });
                    index++;
                }
                else
                {
                    text = "无烟层高度≤清晰高度，选用8.3.23-2计算，热释放速率" + natrualHeatRate + "，无烟层高度" + smoke.dblDesignNoSmokeHeight_One
                        + "=" + smoke.dblAxisSpillPlumeFlow_One.ToString("0.0") + "（kg/sec）";
                    table.Rows.Add(new object[] { index, text, resultType });
                    index++;
                }

                // This branch prints the natural-vent temperature-rise field, where the mechanical
                // branch prints dblSpillPlumeDeltaTemp_One.
                text = "热释放速率" + natrualHeatRate + "kW," + smoke.dblAxisSpillPlumeFlow_One.ToString("0.0") + "kg/sec, 允许温升" + smoke.dblSpillPlumeDeltaTemp_Natrual_One.ToString("0.0") + "℃";
                table.Rows.Add(new object[] { index, text, resultType });
                index++;

                text = "自然排烟条件：";
                table.Rows.Add(new object[] { index, text, resultType });
                index++;

                text = "排烟窗排烟系数：" + smoke.dblSmokeOutletWindowCoefficient_One;
                table.Rows.Add(new object[] { index, text, resultType });
                index++;

                text = "火灾清晰高度" + smoke.dblNatrualDownSmokyHeight_One + "（米）";
                table.Rows.Add(new object[] { index, text, resultType });
                index++;

                text = "进风口总面积为" + smoke.dblAirInletTotalArea_One + "（㎡）";
                table.Rows.Add(new object[] { index, text, resultType });
                index++;

                // The outlet area is rounded to whole square metres, while the inlet area on the
                // row above is printed with default double formatting.
                text = "排烟窗总面积为" + smoke.dblSmokeOutletTotalArea_One.ToString("0") + "（㎡）";
                table.Rows.Add(new object[] { index, text, resultType });
                index++;
            }
            // The table is returned still attached to the local DataSet1 through its DataSet
            // property.
            return table;
        }
    }
}
