/*
 * Keeps the second step's smoke plume inputs and results in step with what the user types. Each
 * TextChanged handler turns its box's text into a shared field, recomputes the flow that depends
 * on it and, in most cases, refreshes the outlet results. Three flow models share these fields:
 * axisymmetric (convective heat, flame limit height, smoke-free height), balcony spill (total
 * heat, plume width, two heights) and window (area, window height, height above the window). Some
 * handlers write derived values into other text boxes, whose own TextChanged handlers then run, so
 * one edit can cascade; for example, heat release feeds the convective part, which feeds the axis
 * flow and then the outlet results.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RALTERIX.BaseClass;

namespace RALTERIX.DeskTopClass
{
    public partial class Smoke : System.Windows.Controls.UserControl
    {
        //热释放率
        private void HeatFreedRate_Two_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // The null checks guard against TextChanged firing while the control is still being
            // built, before every named box exists.
            if (HeatFreedRate_Two_TextBox != null)
            {
                // Empty text means zero. Text that does not parse leaves the previous value in
                // place (see ParseOrKeep).
                if (HeatFreedRate_Two_TextBox.Text == "")
                {
                    dblHeatFreedRateValue_Two = 0d;
                }
                else
                {
                    dblHeatFreedRateValue_Two = ParseOrKeep(HeatFreedRate_Two_TextBox.Text, dblHeatFreedRateValue_Two);
                }

                //对流热释放率
                if (HeatFreedRateConvection_Two_TextBox != null)
                {
                    // The convective part is taken as 70% of the total; for example, an input of 2
                    // gives 1.4. Setting the convective box's Text raises its TextChanged when the
                    // text differs, so the axis flow and outlet results are recomputed from there.
                    dblHeatFreedRateConvection_Two = 0.7 * dblHeatFreedRateValue_Two;

                    HeatFreedRateConvection_Two_TextBox.Text = dblHeatFreedRateConvection_Two.ToString();
                }

                //火焰极限高度
                if (FireLimitHeight_Two_TextBox != null)
                {
                    // Same 70% share, multiplied by 1000 and raised to 0.4; for example, an input
                    // of 2 gives 0.166 × 1400^0.4 ≈ 0.166 × 18.13 ≈ 3.01. Writing this to its box
                    // cascades into FireLimitHeight_Two_TextBox_TextChanged.
                    dblFireLimitHeight_Two = 0.166 * System.Math.Pow(0.7 * dblHeatFreedRateValue_Two * 1000d, 0.4);

                    FireLimitHeight_Two_TextBox.Text = dblFireLimitHeight_Two.ToString(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(96600));
                }
            }

            // The axis case is already covered by the cascades above. Only the balcony model reads
            // the total heat release directly, so it is recomputed here. The window model does not
            // use it at all.
            if (currSpillPlume == SpillPlume.BalconyPlum)
            {
                //挑檐烟雾区流量计算值
                ComputeBalconySpillPlumeFlow();

                // When the balcony model is active, this can run after the cascaded handlers have
                // already refreshed the outlet results, so the final figures reflect the balcony
                // flow computed just above.
                UpdateOutletResults_Two();
            }
        }

        //对流热释放率
        private void HeatFreedRateConvection_Two_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (HeatFreedRateConvection_Two_TextBox != null)
            {
                if (HeatFreedRateConvection_Two_TextBox.Text == "")
                {
                    dblHeatFreedRateConvection_Two = 0d;
                }
                else
                {
                    // The value typed here, or written by the heat release handler, overrides the
                    // 70% figure until the heat release is edited again.
                    dblHeatFreedRateConvection_Two = ParseOrKeep(HeatFreedRateConvection_Two_TextBox.Text, dblHeatFreedRateConvection_Two);
                }

                //烟羽的轴线流量
                ComputeAxisSpillPlumeFlow();

                UpdateOutletResults_Two();
            }
        }

        //火焰极限高度
        private void FireLimitHeight_Two_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (FireLimitHeight_Two_TextBox != null)
            {
                if (FireLimitHeight_Two_TextBox.Text == "")
                {
                    dblFireLimitHeight_Two = 0d;
                }
                else
                {
                    // The flame limit height only picks the formula branch in
                    // ComputeAxisSpillPlumeFlow; it does not enter either formula.
                    dblFireLimitHeight_Two = ParseOrKeep(FireLimitHeight_Two_TextBox.Text, dblFireLimitHeight_Two);
                }

                //烟羽的轴线流量
                ComputeAxisSpillPlumeFlow();

                UpdateOutletResults_Two();
            }
        }

        //烟层下沿距离火源地面的高度
        private void FuelFaceToSmokeHeight_Two_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (FuelFaceToSmokeHeight_Two_TextBox != null)
            {
                if (FuelFaceToSmokeHeight_Two_TextBox.Text == "")
                {
                    dblDesignNoSmokeHeight_Two = 0d;
                }
                else
                {
                    // This is the Z term of the axis formulas, and it is compared with the flame
                    // limit height.
                    dblDesignNoSmokeHeight_Two = ParseOrKeep(FuelFaceToSmokeHeight_Two_TextBox.Text, dblDesignNoSmokeHeight_Two);
                }

                //烟羽的轴线流量
                ComputeAxisSpillPlumeFlow();

                UpdateOutletResults_Two();
            }
        }

        private void ComputeAxisSpillPlumeFlow()
        {
            // Above the flame limit, the flow grows with Z^(5/3) plus a linear heat term. For
            // example, Qc = 1.4 and Z = 5 (limit ≈ 3.01) give 0.071 × 11.19 × 14.62 + 0.0018 ×
            // 1400 ≈ 11.62 + 2.52 ≈ 14.14.
            if (dblDesignNoSmokeHeight_Two > dblFireLimitHeight_Two)
            {
                dblAxisSpillPlumeFlow_Two = 0.071 * System.Math.Pow(dblHeatFreedRateConvection_Two * 1000d, 0.3333333333333333) *
                    System.Math.Pow(dblDesignNoSmokeHeight_Two, 1.6666666666666667) +
                    0.0018 * dblHeatFreedRateConvection_Two * 1000d;
            }
            else
            {
                // At or below the limit, the flow is linear in Z. For example, Qc = 1.4 and Z = 2
                // give 0.032 × 1400^0.6 × 2 ≈ 0.032 × 77.2 × 2 ≈ 4.94.
                dblAxisSpillPlumeFlow_Two = 0.032 * System.Math.Pow(dblHeatFreedRateConvection_Two * 1000d, 0.6) * dblDesignNoSmokeHeight_Two;
            }

            //计算出的值进行显示
            if (AxisSpillPlumeFlow_Two_TextBox != null)
            {
                // The text is formatted with the format string that FQhwSjHNGB(96600) returns; the
                // same string is used for every plume flow in this class.
                AxisSpillPlumeFlow_Two_TextBox.Text = dblAxisSpillPlumeFlow_Two.ToString(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(96600));
            }
        }

        //火源的开口实际宽度
        private void FireOpenWidth_Two_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (FireOpenWidth_Two_TextBox != null)
            {
                if (FireOpenWidth_Two_TextBox.Text == "")
                {
                    dblFireOpenWidth_Two = 0d;
                }
                else
                {
                    dblFireOpenWidth_Two = ParseOrKeep(FireOpenWidth_Two_TextBox.Text, dblFireOpenWidth_Two);
                }

                //计算的烟羽参数宽度值
                if (BalconySpillPlumeWidth_Two_TextBox != null)
                {
                    // The plume width is the opening width plus the side distance. Writing it to
                    // the width box cascades into BalconySpillPlumeWidth_Two_TextBox_TextChanged,
                    // which recomputes the balcony flow and the outlet results; this handler does
                    // not do so itself.
                    dblBalconySpillPlumeWidth_Two = dblFireOpenWidth_Two + dblFromOpenToBalconyAsideWidth_Two;

                    BalconySpillPlumeWidth_Two_TextBox.Text = dblBalconySpillPlumeWidth_Two.ToString();
                }
            }
        }

        //从火源开口到挑檐旁侧在边的距离
        private void FromOpenToBalconyAsideWidth_Two_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (FromOpenToBalconyAsideWidth_Two_TextBox != null)
            {
                if (FromOpenToBalconyAsideWidth_Two_TextBox.Text == "")
                {
                    dblFromOpenToBalconyAsideWidth_Two = 0d;
                }
                else
                {
                    dblFromOpenToBalconyAsideWidth_Two = ParseOrKeep(FromOpenToBalconyAsideWidth_Two_TextBox.Text, dblFromOpenToBalconyAsideWidth_Two);
                }

                //计算的烟羽参数宽度值
                if (BalconySpillPlumeWidth_Two_TextBox != null)
                {
                    // Same sum as in the opening width handler. Both handlers keep the width box
                    // as the single place the result flows on from.
                    dblBalconySpillPlumeWidth_Two = dblFireOpenWidth_Two + dblFromOpenToBalconyAsideWidth_Two;

                    BalconySpillPlumeWidth_Two_TextBox.Text = dblBalconySpillPlumeWidth_Two.ToString();
                }
            }
        }

        //火源地面到挑檐的高度
        private void FuelFaceToBalconyHeight_Two_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (FuelFaceToBalconyHeight_Two_TextBox != null)
            {
                if (FuelFaceToBalconyHeight_Two_TextBox.Text == "")
                {
                    dblFuelFaceToBalconyHeight_Two = 0d;
                }
                else
                {
                    dblFuelFaceToBalconyHeight_Two = ParseOrKeep(FuelFaceToBalconyHeight_Two_TextBox.Text, dblFuelFaceToBalconyHeight_Two);
                }

                //挑檐烟雾区流量计算值
                ComputeBalconySpillPlumeFlow();

                UpdateOutletResults_Two();
            }
        }

        //挑檐上凸出下沿距顶板或构件下沿的高度
        private void BalconyTopToSmokeDownHeight_Two_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (BalconyTopToSmokeDownHeight_Two_TextBox != null)
            {
                if (BalconyTopToSmokeDownHeight_Two_TextBox.Text == "")
                {
                    dblBalconyTopToSmokeDownHeight_Two = 0d;
                }
                else
                {
                    dblBalconyTopToSmokeDownHeight_Two = ParseOrKeep(BalconyTopToSmokeDownHeight_Two_TextBox.Text, dblBalconyTopToSmokeDownHeight_Two);
                }

                //挑檐烟雾区流量计算值
                ComputeBalconySpillPlumeFlow();

                UpdateOutletResults_Two();
            }
        }

        //计算的烟羽参数宽度值
        private void BalconySpillPlumeWidth_Two_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (BalconySpillPlumeWidth_Two_TextBox != null)
            {
                if (BalconySpillPlumeWidth_Two_TextBox.Text == "")
                {
                    dblBalconySpillPlumeWidth_Two = 0d;
                }
                else
                {
                    // A value typed here replaces the computed sum until either width input
                    // changes again.
                    dblBalconySpillPlumeWidth_Two = ParseOrKeep(BalconySpillPlumeWidth_Two_TextBox.Text, dblBalconySpillPlumeWidth_Two);
                }

                //挑檐烟雾区流量计算值
                ComputeBalconySpillPlumeFlow();

                UpdateOutletResults_Two();
            }
        }

        /// <summary>
        /// The flow is 0.36 × (Q × 1000 × W²)^(1/3) × (Zb + 0.25 × Hb), with Zb being
        /// dblBalconyTopToSmokeDownHeight_Two and Hb being dblFuelFaceToBalconyHeight_Two. For
        /// example, Q = 2, W = 3, Zb = 2 and Hb = 4 give 0.36 × 18000^(1/3) × 3 ≈ 0.36 × 26.2 × 3 ≈
        /// 28.3.
        /// </summary>
        private void ComputeBalconySpillPlumeFlow()
        {
            //挑檐烟雾区流量计算
            dblBalconySpillPlumeFlow_Two = 0.36 * System.Math.Pow(dblHeatFreedRateValue_Two * 1000d * System.Math.Pow(dblBalconySpillPlumeWidth_Two, 2d),
                0.3333333333333333) * (dblBalconyTopToSmokeDownHeight_Two + 0.25 * dblFuelFaceToBalconyHeight_Two);

            //计算出的值进行显示
            if (BalconySpillPlumeFlow_Two_TextBox != null)
            {
                BalconySpillPlumeFlow_Two_TextBox.Text = dblBalconySpillPlumeFlow_Two.ToString(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(96600));
            }
        }

        //窗口面积
        private void WinDowArea_Two_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (WinDowArea_Two_TextBox != null)
            {
                if (WinDowArea_Two_TextBox.Text == "")
                {
                    dblWinDowArea_Two = 0d;
                }
                else
                {
                    try
                    {
                        dblWinDowArea_Two = Convert.ToDouble(WinDowArea_Two_TextBox.Text);
                    }
                    catch (Exception ex)
                    {

                        MessageBox.Show(ex.Message);
                    }
                }

                //窗口型计算
                WindowCalc();

                UpdateOutletResults_Two();
            }
        }

        /// <summary>
        /// First a combined factor is formed from the window area and height, then it is added to
        /// the height above the window inside the 5/3 power. For example, area 4 and height 1 give
        /// a factor of 2.4 × 4^0.4 − 2.1 ≈ 2.08. With a height of 2 above the window, the flow is
        /// 0.68 × 4^(1/3) × 4.08^(5/3) + 1.59 × 4 ≈ 11.24 + 6.36 ≈ 17.6. If the sum inside the
        /// power is negative, Math.Pow returns NaN.
        /// </summary>
        private void WindowCalc()
        {
            //计算源宽和烟柱中心线到墙壁的距离的综合效应系数
            dblWindowSpillPlumeFactor = 2.4 * System.Math.Pow(dblWinDowArea_Two, 0.4) *
                System.Math.Pow(dblWindowHeight_Two, 0.2) - 2.1 * dblWindowHeight_Two;


            //计算窗口型烟雾区流量
            dblWindowSpillPlumeFlow_Two = 0.68 * System.Math.Pow(dblWinDowArea_Two * System.Math.Pow(dblWindowHeight_Two, 0.5), 0.3333333333333333) *
                System.Math.Pow(dblWindowTopToSmokeBottomHeight_Two + dblWindowSpillPlumeFactor, 1.6666666666666667) +
                1.59 * dblWinDowArea_Two * System.Math.Pow(dblWindowHeight_Two, 0.5);


            //计算出的值进行显示
            if (WindowSpillPlumeFlow_Two_TextBox != null)
            {
                WindowSpillPlumeFlow_Two_TextBox.Text = dblWindowSpillPlumeFlow_Two.ToString(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(96600));
            }
        }

        //窗口高度
        private void WindowHeight_Two_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (WindowHeight_Two_TextBox != null)
            {
                if (WindowHeight_Two_TextBox.Text == "")
                {
                    dblWindowHeight_Two = 0d;
                }
                else
                {
                    dblWindowHeight_Two = ParseOrKeep(WindowHeight_Two_TextBox.Text, dblWindowHeight_Two);
                }

                //窗口型计算
                WindowCalc();

                UpdateOutletResults_Two();
            }
        }

        //火源顶端距离窗口底端的高度
        private void WindowTopToSmokeBottomHeight_Two_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (WindowTopToSmokeBottomHeight_Two_TextBox != null)
            {
                if (WindowTopToSmokeBottomHeight_Two_TextBox.Text == "")
                {
                    dblWindowTopToSmokeBottomHeight_Two = 0d;
                }
                else
                {
                    dblWindowTopToSmokeBottomHeight_Two = ParseOrKeep(WindowTopToSmokeBottomHeight_Two_TextBox.Text, dblWindowTopToSmokeBottomHeight_Two);
                }

                //窗口型计算
                WindowCalc();

                UpdateOutletResults_Two();
            }
        }

        /// <summary>
        /// This is the common tail of the input handlers. It recomputes the plume result first,
        /// then derives the per-outlet figures from the outlet smoke-layer thickness and
        /// dblSpillPlumeDeltaTemp_Two.
        /// </summary>
        private void UpdateOutletResults_Two()
        {
            CalculateSpillPlume_Two();
            // The smoke-layer outlet height is recomputed only for mechanical exhaust. For natural,
            // the value already stored is used.
            if (currSmokeCategory == SmokeCategory.MachineSmoke)
            {
                // Along this path, CalculateOutletDownSmokeHeight_Two is reached only for
                // mechanical exhaust, so only its 10% branch runs from here.
                CalculateOutletDownSmokeHeight_Two();
            }

            //一个开口的最大流量1.0米
            dblOneOutletMaxFlow_Two_1 = CalculateOneOutletMaxFlow_1(dblOutletDownSmokeHeight_Two, dblSpillPlumeDeltaTemp_Two);
            if (Flow_Two_1_TextBlock != null)
            {
                Flow_Two_1_TextBlock.Text = dblOneOutletMaxFlow_Two_1.ToString(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(98140));
            }

            //一个开口的最大流量0.5米
            dblOneOutletMaxFlow_Two_05 = CalculateOneOutletMaxFlow_05(dblOutletDownSmokeHeight_Two, dblSpillPlumeDeltaTemp_Two);
            if (Flow_Two_05_TextBlock != null)
            {
                Flow_Two_05_TextBlock.Text = dblOneOutletMaxFlow_Two_05.ToString(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(98140));
            }

            // The minimum spacing between outlets is derived from the 1.0 m single-outlet flow
            // only; the 0.5 m figure is shown but not used here.
            dblMinDistanceTwoOutlet_Two = CalculateMinDistanceTwoOutlet(dblOneOutletMaxFlow_Two_1);
            if (MinDistanceTwoOutlet_Two_TextBlock != null)
            {
                MinDistanceTwoOutlet_Two_TextBlock.Text = dblMinDistanceTwoOutlet_Two.ToString(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(94932));
            }
        }

        /// <summary>
        /// 排烟口下烟层厚度：按排烟方式取空间净高的 20%（自然）或 10%（机械），且不小于 0.5 m，
        /// 与其他各步的最小烟层厚度同一规则。写入文本框时由其 TextChanged 校核并重算单口排烟量。
        /// </summary>
        private void CalculateOutletDownSmokeHeight_Two()
        {
            // For example, a clear height of 3 gives 0.6 for natural exhaust. For mechanical
            // exhaust, 0.3 is raised to the 0.5 floor.
            if (currSmokeCategory == SmokeCategory.NaturalSmoke)
            {
                dblOutletDownSmokeHeight_Two = Math.Max(0.5, dblBuildingHeight_Two * 0.2);
            }
            else
            {
                dblOutletDownSmokeHeight_Two = Math.Max(0.5, dblBuildingHeight_Two * 0.1);
            }
            if (OutletDownSmokeHeight_Two_TextBox != null)
            {
                OutletDownSmokeHeight_Two_TextBox.Text = dblOutletDownSmokeHeight_Two.ToString();
            }
        }

        /// <summary>
        /// This picks one flow formula according to the current spill plume type. Anything other
        /// than the axisymmetric and balcony types falls through to the window formula. The outlet
        /// results are not refreshed here.
        /// </summary>
        private void ComputeSpillPlumeFlow()
        {
            // Each branch returns as soon as its formula has run, so exactly one plume flow is
            // recomputed per call.
            if (currSpillPlume == SpillPlume.AxisPlume)
            {
                //烟羽的轴线流量
                ComputeAxisSpillPlumeFlow();
                return;
            }

            if (currSpillPlume == SpillPlume.BalconyPlum)
            {
                //挑檐烟雾区流量计算值
                ComputeBalconySpillPlumeFlow();
                return;
            }

            //计算窗口型烟雾区流量
            WindowCalc();
        }

        private static double ParseOrKeep(string text, double current)
        {
            double value;
            // double.TryParse uses the current culture. On failure, the caller's existing value
            // comes back unchanged, so invalid text never resets a field to zero; only empty text
            // does that, and the handlers deal with empty text before calling this.
            return double.TryParse(text, out value) ? value : current;
        }
    }
}
