using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using MySql.Data.MySqlClient;
using RALTERIX.Views;

namespace RALTERIX.DeskTopClass
{
    /// <summary>
    /// Smoke.xaml 的交互逻辑
    /// </summary>
    public partial class Smoke: System.Windows.Controls.UserControl
    {
        #region 五层
        #region 进风口总开口面积
        /// <summary>
        /// Parses the _Five inlet opening area and refreshes the _Five window area. Blank or
        /// whitespace text stores 0 and returns before recomputing, so the displayed area keeps its
        /// previous value until another input changes. The null check covers a TextChanged that
        /// arrives before the named box has been assigned.
        /// </summary>
        private void InletTotalArea_Five_TextBox_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            if (InletTotalArea_Five_TextBox != null)
            {
                if (InletTotalArea_Five_TextBox.Text.Trim() == "")
                {
                    dblAirInletTotalArea_Five = 0.0;
                    return;
                }

                //判断是否写入了合法值；如写入了合法值，该值录入并往下计算
                try
                {
                    dblAirInletTotalArea_Five = Convert.ToDouble(InletTotalArea_Five_TextBox.Text);
                }
                catch (Exception ex)
                {
                    System.Windows.MessageBox.Show(ex.Message);
                }

                // The result is shown with the "0.0##" format, so 12.34567 displays as "12.346"
                // and 3 displays as "3.0".
                dblSmokeOutletTotalArea_Five = CalculateNatrualArea_Five();
                if (NatrualWindowArea_Five_TextBox != null)
                {
                    NatrualWindowArea_Five_TextBox.Text = dblSmokeOutletTotalArea_Five.ToString("0.0##");
                }
            }
        }
        #endregion

        #region 排烟补偿温度差
        /// <summary>
        /// Reads nothing from its own box; it only recomputes the _Five area from the fields as
        /// they are currently stored.
        /// </summary>
        private void SpillPlumeFlow_Natrual_Five_TextBox_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            dblSmokeOutletTotalArea_Five = CalculateNatrualArea_Five();
            if (NatrualWindowArea_Five_TextBox != null)
            {
                NatrualWindowArea_Five_TextBox.Text = dblSmokeOutletTotalArea_Five.ToString("0.0##");
            }
        }
        #endregion

        #region 隐藏或显示页面(Five)
        /// <summary>
        /// 排烟口选择时更改界面显示
        /// </summary>
        private void SmokeOutletSelect_Five_Checked(object sender, RoutedEventArgs e)
        {
            ShowOrHidden();
        }

        private void NatrualWindowCalculate_Five_Unchecked(object sender, RoutedEventArgs e)
        {
            // The flag is an int, with 0 meaning unchecked and 1 meaning checked.
            intIsNatrualWindowCalculate_Five = 0;
        }

        private void NatrualWindowCalculate_Five_Checked(object sender, RoutedEventArgs e)
        {
            intIsNatrualWindowCalculate_Five = 1;
        }
        #endregion
        #endregion

        #region 六层
        #region 自然排烟面积
        /// <summary>
        /// 自动计算自然排烟面积
        /// </summary>
        public double CalculateNatrualArea_Six()
        {
            // The zero start value is always overwritten below; no input is checked first, so zero
            // or negative terms pass straight into the division and square root.
            double dblCalculateNatrualArea = 0.0;

            // The area comes from sqrt(numerator / (denominator1 - denominator2)) / outlet
            // coefficient. The numerator and denominator2 share the same (plume flow / dblAirDensity)^2
            // factor, and numerator and denominator1 share (inlet area * dblAirInletCoefficient)^2.
            double dblNumerator = Math.Pow(dblAxisSpillPlumeFlow_Six / dblAirDensity, 2.0)
                * Math.Pow(dblAirInletTotalArea_Six * dblAirInletCoefficient, 2.0) * Math.Pow(dblAmbientTemperature + dblSpillPlumeDeltaTemp_Natrual_Six, 2.0);

            // First denominator term: 2 · dblGravity · under-window smoke height · temperature
            // difference · ambient temperature · (inlet area · inlet coefficient)². A blank height
            // box stores 0, which makes this term 0.
            double dblDenominator1 = 2.0 * dblGravity * dblNatrualDownSmokyHeight_Six * dblSpillPlumeDeltaTemp_Natrual_Six * dblAmbientTemperature * Math.Pow(dblAirInletTotalArea_Six * dblAirInletCoefficient, 2.0);
            // Second denominator term: (plume flow / air density)² · (temperature difference +
            // ambient) · ambient. It is subtracted from the first term, so the area only comes out
            // real while the first term is larger.
            double dblDenominator2 = Math.Pow(dblAxisSpillPlumeFlow_Six / dblAirDensity, 2.0) * (dblSpillPlumeDeltaTemp_Natrual_Six + dblAmbientTemperature) * dblAmbientTemperature;

            // Example with flow/density = 10, inlet area × coefficient = 10, ambient 300,
            // difference 100, gravity 9.8, height 1: numerator 1.6e9, denominators 5.88e7 and
            // 1.2e7, quotient about 34.19, root about 5.85, and with a window coefficient of 0.6
            // the area is about 9.75. If the difference of the denominators is negative, the
            // result is NaN. If it is zero, or the window coefficient is 0, the result is Infinity
            // or NaN, and that text is shown in the box.
            dblCalculateNatrualArea = Math.Pow(dblNumerator / (dblDenominator1 - dblDenominator2), 0.5) / dblSmokeOutletWindowCoefficient_Six;

            return dblCalculateNatrualArea;
        }
        #endregion

        #region 自然排烟窗流量系数
        /// <summary>
        /// Parses the _Six window flow coefficient. The final division uses this value, so a larger
        /// coefficient gives a proportionally smaller window area.
        /// </summary>
        private void OutletCoefficient_Six_TextBox_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            if (OutletCoefficient_Six_TextBox != null)
            {
                if (OutletCoefficient_Six_TextBox.Text.Trim() == "")
                {
                    // A blank box stores 0 and skips the recompute; any later recompute from
                    // another _Six input then divides by zero until a coefficient is entered
                    // again.
                    dblSmokeOutletWindowCoefficient_Six = 0.0;
                    return;
                }

                //判断是否写入了合法值；如写入了合法值，该值录入并往下计算
                try
                {
                    dblSmokeOutletWindowCoefficient_Six = Convert.ToDouble(OutletCoefficient_Six_TextBox.Text);
                }
                catch (Exception ex)
                {
                    System.Windows.MessageBox.Show(ex.Message);
                }

                dblSmokeOutletTotalArea_Six = CalculateNatrualArea_Six();
                if (NatrualWindowArea_Six_TextBox != null)
                {
                    NatrualWindowArea_Six_TextBox.Text = dblSmokeOutletTotalArea_Six.ToString("0.0##");
                }
            }
        }
        #endregion

        #region 自然排烟窗窗下烟气层高度
        /// <summary>
        /// 窗下烟气层高度大于设计排烟口高度时需要处理
        /// </summary>
        private void WindowDownSmokeHeight_Six_TextBox_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            // Parses the _Six under-window smoke-layer height, recomputes the area, then caps the
            // height at dblDesignSmokeHeight_Six. The cap check runs outside the null check and
            // also after a blank entry.
            if (WindowDownSmokeHeight_Six_TextBox != null)
            {
                if (WindowDownSmokeHeight_Six_TextBox.Text.Trim() == "")
                {
                    // A blank entry stores 0 but does not recompute, so the shown area stays as it
                    // was; a 0 height would make the first denominator term 0.
                    dblNatrualDownSmokyHeight_Six = 0.0;
                }
                else
                {
                    //判断是否写入了合法值；如写入了合法值，该值录入并往下计算
                    try
                    {
                        dblNatrualDownSmokyHeight_Six = Convert.ToDouble(WindowDownSmokeHeight_Six_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        System.Windows.MessageBox.Show(ex.Message);
                    }

                    dblSmokeOutletTotalArea_Six = CalculateNatrualArea_Six();
                    if (NatrualWindowArea_Six_TextBox != null)
                    {
                        NatrualWindowArea_Six_TextBox.Text = dblSmokeOutletTotalArea_Six.ToString("0.0##");
                    }
                }
            }

            // The 1e-6 margin stops rounding noise from triggering the cap. Example: with a design
            // height of 5, an entry of 6 exceeds 5.000001, so Msg166 is shown and the field is set
            // back to 5.
            if (dblNatrualDownSmokyHeight_Six > dblDesignSmokeHeight_Six + 0.000001)
            {
                System.Windows.MessageBox.Show(V.I.Msg166);
                dblNatrualDownSmokyHeight_Six = dblDesignSmokeHeight_Six;
                if (WindowDownSmokeHeight_Six_TextBox != null)
                {
                    // Setting Text raises this handler again, which parses the capped value and
                    // recomputes the area with it. On that pass the value is no longer above the
                    // limit, so the re-entry stops after one extra round.
                    WindowDownSmokeHeight_Six_TextBox.Text = dblNatrualDownSmokyHeight_Six.ToString();
                }
            }
        }
        #endregion

        #region 进风口总开口面积
        /// <summary>
        /// Same flow as the _Five inlet handler: blank text stores 0 and returns, a failed parse
        /// keeps the old value, and any other text recomputes the _Six area.
        /// </summary>
        private void InletTotalArea_Six_TextBox_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            if (InletTotalArea_Six_TextBox != null)
            {
                if (InletTotalArea_Six_TextBox.Text.Trim() == "")
                {
                    dblAirInletTotalArea_Six = 0.0;
                    return;
                }

                //判断是否写入了合法值；如写入了合法值，该值录入并往下计算
                try
                {
                    dblAirInletTotalArea_Six = Convert.ToDouble(InletTotalArea_Six_TextBox.Text);
                }
                catch (Exception ex)
                {
                    System.Windows.MessageBox.Show(ex.Message);
                }

                dblSmokeOutletTotalArea_Six = CalculateNatrualArea_Six();
                if (NatrualWindowArea_Six_TextBox != null)
                {
                    NatrualWindowArea_Six_TextBox.Text = dblSmokeOutletTotalArea_Six.ToString("0.0##");
                }
            }
        }
        #endregion

        #region 排烟补偿温度差
        /// <summary>
        /// Recomputes the _Six area from the stored fields without parsing the sender's text.
        /// </summary>
        private void SpillPlumeFlow_Natrual_Six_TextBox_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            dblSmokeOutletTotalArea_Six = CalculateNatrualArea_Six();
            if (NatrualWindowArea_Six_TextBox != null)
            {
                NatrualWindowArea_Six_TextBox.Text = dblSmokeOutletTotalArea_Six.ToString("0.0##");
            }
        }
        #endregion

        #region 隐藏或显示页面(Six)
        /// <summary>
        /// 排烟口选择时更改界面显示
        /// </summary>
        private void SmokeOutletSelect_Six_Checked(object sender, RoutedEventArgs e)
        {
            ShowOrHidden();
        }

        private void NatrualWindowCalculate_Six_Unchecked(object sender, RoutedEventArgs e)
        {
            // Stored as int 0 for unchecked; the Checked handler below sets 1.
            intIsNatrualWindowCalculate_Six = 0;
        }

        private void NatrualWindowCalculate_Six_Checked(object sender, RoutedEventArgs e)
        {
            intIsNatrualWindowCalculate_Six = 1;
        }
        #endregion
        #endregion

        #region 七层
        #region 自然排烟面积
        /// <summary>
        /// 自动计算自然排烟面积
        /// </summary>
        public double CalculateNatrualArea_Seven()
        {
            // Same formula as CalculateNatrualArea_Six, using the _Seven plume flow, inlet area,
            // temperature difference, under-window height and window coefficient. The air density,
            // inlet coefficient, ambient temperature and gravity fields are shared by all floors.
            double dblCalculateNatrualArea = 0.0;

            double dblNumerator = Math.Pow(dblAxisSpillPlumeFlow_Seven / dblAirDensity, 2.0)
                * Math.Pow(dblAirInletTotalArea_Seven * dblAirInletCoefficient, 2.0) * Math.Pow(dblAmbientTemperature + dblSpillPlumeDeltaTemp_Natrual_Seven, 2.0);

            double dblDenominator1 = 2.0 * dblGravity * dblNatrualDownSmokyHeight_Seven * dblSpillPlumeDeltaTemp_Natrual_Seven * dblAmbientTemperature * Math.Pow(dblAirInletTotalArea_Seven * dblAirInletCoefficient, 2.0);
            double dblDenominator2 = Math.Pow(dblAxisSpillPlumeFlow_Seven / dblAirDensity, 2.0) * (dblSpillPlumeDeltaTemp_Natrual_Seven + dblAmbientTemperature) * dblAmbientTemperature;

            // The same edge cases apply: a first denominator term that is no larger than the
            // second, or a zero window coefficient, gives NaN or Infinity instead of an area.
            dblCalculateNatrualArea = Math.Pow(dblNumerator / (dblDenominator1 - dblDenominator2), 0.5) / dblSmokeOutletWindowCoefficient_Seven;

            return dblCalculateNatrualArea;
        }
        #endregion

        #region 自然排烟窗流量系数
        /// <summary>
        /// Parses the _Seven window flow coefficient. A blank box stores 0 without recomputing, and
        /// a failed parse keeps the previous coefficient but still recomputes.
        /// </summary>
        private void OutletCoefficient_Seven_TextBox_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            if (OutletCoefficient_Seven_TextBox != null)
            {
                if (OutletCoefficient_Seven_TextBox.Text.Trim() == "")
                {
                    dblSmokeOutletWindowCoefficient_Seven = 0.0;
                    return;
                }

                //判断是否写入了合法值；如写入了合法值，该值录入并往下计算
                try
                {
                    dblSmokeOutletWindowCoefficient_Seven = Convert.ToDouble(OutletCoefficient_Seven_TextBox.Text);
                }
                catch (Exception ex)
                {
                    System.Windows.MessageBox.Show(ex.Message);
                }

                dblSmokeOutletTotalArea_Seven = CalculateNatrualArea_Seven();
                if (NatrualWindowArea_Seven_TextBox != null)
                {
                    NatrualWindowArea_Seven_TextBox.Text = dblSmokeOutletTotalArea_Seven.ToString("0.0##");
                }
            }
        }
        #endregion

        #region 自然排烟窗窗下烟气层高度
        /// <summary>
        /// 窗下烟气层高度大于设计排烟口高度时需要处理
        /// </summary>
        private void WindowDownSmokeHeight_Seven_TextBox_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            // Same parse, recompute and cap sequence as the _Six handler, here checked against
            // dblDesignSmokeHeight_Seven.
            if (WindowDownSmokeHeight_Seven_TextBox != null)
            {
                if (WindowDownSmokeHeight_Seven_TextBox.Text.Trim() == "")
                {
                    dblNatrualDownSmokyHeight_Seven = 0.0;
                }
                else
                {
                    //判断是否写入了合法值；如写入了合法值，该值录入并往下计算
                    try
                    {
                        dblNatrualDownSmokyHeight_Seven = Convert.ToDouble(WindowDownSmokeHeight_Seven_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        System.Windows.MessageBox.Show(ex.Message);
                    }

                    dblSmokeOutletTotalArea_Seven = CalculateNatrualArea_Seven();
                    if (NatrualWindowArea_Seven_TextBox != null)
                    {
                        NatrualWindowArea_Seven_TextBox.Text = dblSmokeOutletTotalArea_Seven.ToString("0.0##");
                    }
                }
            }

            // Example: a design height of 4.5 and an entry of 4.5000005 stay inside the 1e-6
            // margin and are kept, while 4.6 is reset to 4.5 after Msg166 is shown.
            if (dblNatrualDownSmokyHeight_Seven > dblDesignSmokeHeight_Seven + 0.000001)
            {
                System.Windows.MessageBox.Show(V.I.Msg166);
                dblNatrualDownSmokyHeight_Seven = dblDesignSmokeHeight_Seven;
                if (WindowDownSmokeHeight_Seven_TextBox != null)
                {
                    // Writing the capped value raises this handler once more, which recomputes the
                    // _Seven area with the capped height.
                    WindowDownSmokeHeight_Seven_TextBox.Text = dblNatrualDownSmokyHeight_Seven.ToString();
                }
            }
        }
        #endregion

        #region 进风口总开口面积
        /// <summary>
        /// Parses the _Seven inlet opening area. Blank text stores 0 and returns without a
        /// recompute, and the result is shown in the "0.0##" format.
        /// </summary>
        private void InletTotalArea_Seven_TextBox_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            if (InletTotalArea_Seven_TextBox != null)
            {
                if (InletTotalArea_Seven_TextBox.Text.Trim() == "")
                {
                    dblAirInletTotalArea_Seven = 0.0;
                    return;
                }

                //判断是否写入了合法值；如写入了合法值，该值录入并往下计算
                try
                {
                    dblAirInletTotalArea_Seven = Convert.ToDouble(InletTotalArea_Seven_TextBox.Text);
                }
                catch (Exception ex)
                {
                    System.Windows.MessageBox.Show(ex.Message);
                }

                dblSmokeOutletTotalArea_Seven = CalculateNatrualArea_Seven();
                if (NatrualWindowArea_Seven_TextBox != null)
                {
                    NatrualWindowArea_Seven_TextBox.Text = dblSmokeOutletTotalArea_Seven.ToString("0.0##");
                }
            }
        }
        #endregion

        #region 排烟补偿温度差
        /// <summary>
        /// Recomputes the _Seven area from the stored fields only.
        /// </summary>
        private void SpillPlumeFlow_Natrual_Seven_TextBox_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            dblSmokeOutletTotalArea_Seven = CalculateNatrualArea_Seven();
            if (NatrualWindowArea_Seven_TextBox != null)
            {
                NatrualWindowArea_Seven_TextBox.Text = dblSmokeOutletTotalArea_Seven.ToString("0.0##");
            }
        }
        #endregion

        #region 隐藏或显示页面(Seven)
        /// <summary>
        /// 排烟口选择时更改界面显示
        /// </summary>
        private void SmokeOutletSelect_Seven_Checked(object sender, RoutedEventArgs e)
        {
            ShowOrHidden();
        }

        private void NatrualWindowCalculate_Seven_Unchecked(object sender, RoutedEventArgs e)
        {
            // Stored as int 0 for unchecked; the Checked handler below sets 1.
            intIsNatrualWindowCalculate_Seven = 0;
        }

        private void NatrualWindowCalculate_Seven_Checked(object sender, RoutedEventArgs e)
        {
            intIsNatrualWindowCalculate_Seven = 1;
        }
        #endregion
        #endregion

        #region 设计排烟高度变化(Two)
        /// <summary>
        /// When the design smoke height changes, lowers the outlet under-smoke height and the
        /// window under-smoke height so that neither stays above it. It compares the stored
        /// dblDesignSmokeHeight_Two and does not parse its own box, so it sees the last value
        /// stored in that field. There is no tolerance and no message here.
        /// </summary>
        private void DesignSmokeHeight_Two_TextBox_TextChanged_1(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            if (dblOutletDownSmokeHeight_Two > dblDesignSmokeHeight_Two)
            {
                dblOutletDownSmokeHeight_Two = dblDesignSmokeHeight_Two;
                if (OutletDownSmokeHeight_Two_TextBox != null)
                {
                    // Setting Text raises the TextChanged handler of the target box, so the capped
                    // value is parsed again by that box's own handler.
                    OutletDownSmokeHeight_Two_TextBox.Text = dblOutletDownSmokeHeight_Two.ToString();
                }
            }

            if (dblNatrualDownSmokyHeight_Two > dblDesignSmokeHeight_Two)
            {
                dblNatrualDownSmokyHeight_Two = dblDesignSmokeHeight_Two;
                if (WindowDownSmokeHeight_Two_TextBox != null)
                {
                    WindowDownSmokeHeight_Two_TextBox.Text = dblNatrualDownSmokyHeight_Two.ToString();
                }
            }
        }
        #endregion

        #region 设计排烟高度变化(Three)
        /// <summary>
        /// Same two caps for the _Three fields: a stored value above dblDesignSmokeHeight_Three is
        /// set equal to it and written back to its box.
        /// </summary>
        private void DesignSmokeHeight_Three_TextBox_TextChanged_1(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            if (dblOutletDownSmokeHeight_Three > dblDesignSmokeHeight_Three)
            {
                dblOutletDownSmokeHeight_Three = dblDesignSmokeHeight_Three;
                if (OutletDownSmokeHeight_Three_TextBox != null)
                {
                    OutletDownSmokeHeight_Three_TextBox.Text = dblOutletDownSmokeHeight_Three.ToString();
                }
            }

            if (dblNatrualDownSmokyHeight_Three > dblDesignSmokeHeight_Three)
            {
                dblNatrualDownSmokyHeight_Three = dblDesignSmokeHeight_Three;
                if (WindowDownSmokeHeight_Three_TextBox != null)
                {
                    WindowDownSmokeHeight_Three_TextBox.Text = dblNatrualDownSmokyHeight_Three.ToString();
                }
            }
        }
        #endregion

        #region 设计排烟高度变化(Four)
        /// <summary>
        /// Same two caps for the _Four fields.
        /// </summary>
        private void DesignSmokeHeight_Four_TextBox_TextChanged_1(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            if (dblOutletDownSmokeHeight_Four > dblDesignSmokeHeight_Four)
            {
                dblOutletDownSmokeHeight_Four = dblDesignSmokeHeight_Four;
                if (OutletDownSmokeHeight_Four_TextBox != null)
                {
                    OutletDownSmokeHeight_Four_TextBox.Text = dblOutletDownSmokeHeight_Four.ToString();
                }
            }

            if (dblNatrualDownSmokyHeight_Four > dblDesignSmokeHeight_Four)
            {
                dblNatrualDownSmokyHeight_Four = dblDesignSmokeHeight_Four;
                if (WindowDownSmokeHeight_Four_TextBox != null)
                {
                    WindowDownSmokeHeight_Four_TextBox.Text = dblNatrualDownSmokyHeight_Four.ToString();
                }
            }
        }
        #endregion

        #region 设计排烟高度变化(Five)
        /// <summary>
        /// Same two caps for the _Five fields. Example: with a design height of 3 and an outlet
        /// height of 3.2, the outlet field and box become 3; a value of exactly 3 is left
        /// unchanged.
        /// </summary>
        private void DesignSmokeHeight_Five_TextBox_TextChanged_1(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            if (dblOutletDownSmokeHeight_Five > dblDesignSmokeHeight_Five)
            {
                dblOutletDownSmokeHeight_Five = dblDesignSmokeHeight_Five;
                if (OutletDownSmokeHeight_Five_TextBox != null)
                {
                    OutletDownSmokeHeight_Five_TextBox.Text = dblOutletDownSmokeHeight_Five.ToString();
                }
            }

            if (dblNatrualDownSmokyHeight_Five > dblDesignSmokeHeight_Five)
            {
                dblNatrualDownSmokyHeight_Five = dblDesignSmokeHeight_Five;
                if (WindowDownSmokeHeight_Five_TextBox != null)
                {
                    WindowDownSmokeHeight_Five_TextBox.Text = dblNatrualDownSmokyHeight_Five.ToString();
                }
            }
        }
        #endregion

        #region 设计排烟高度变化(Seven)
        /// <summary>
        /// Same two caps for the _Seven fields. The window cap writes to
        /// WindowDownSmokeHeight_Seven_TextBox, whose handler then recomputes the _Seven area.
        /// </summary>
        private void DesignSmokeHeight_Seven_TextBox_TextChanged_1(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            if (dblOutletDownSmokeHeight_Seven > dblDesignSmokeHeight_Seven)
            {
                dblOutletDownSmokeHeight_Seven = dblDesignSmokeHeight_Seven;
                if (OutletDownSmokeHeight_Seven_TextBox != null)
                {
                    OutletDownSmokeHeight_Seven_TextBox.Text = dblOutletDownSmokeHeight_Seven.ToString();
                }
            }

            if (dblNatrualDownSmokyHeight_Seven > dblDesignSmokeHeight_Seven)
            {
                dblNatrualDownSmokyHeight_Seven = dblDesignSmokeHeight_Seven;
                if (WindowDownSmokeHeight_Seven_TextBox != null)
                {
                    WindowDownSmokeHeight_Seven_TextBox.Text = dblNatrualDownSmokyHeight_Seven.ToString();
                }
            }
        }
        #endregion

        #region 最小清晰高度微调控件（Three）
        /// <summary>
        /// Parses the _Three minimum clear height, with blank text giving 0. It then copies the
        /// result into the design clear height field and box whenever the two differ. A failed
        /// parse keeps the old minimum, and the copy still runs with it.
        /// </summary>
        private void MinNoSmokeHeight_Three_TextBox_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            if (MinNoSmokeHeight_Three_TextBox != null)
            {
                if (MinNoSmokeHeight_Three_TextBox.Text.Trim() == "")
                {
                    dblMinNoSmokeHeight_Three = 0;
                }
                else
                {
                    try
                    {
                        dblMinNoSmokeHeight_Three = Convert.ToDouble(MinNoSmokeHeight_Three_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        System.Windows.MessageBox.Show(ex.Message);
                    }
                }

                // Exact comparison: writing the box only when the value differs avoids setting
                // Text to the same number again.
                if (dblDesignNoSmokeHeight_Three != dblMinNoSmokeHeight_Three)
                {
                    dblDesignNoSmokeHeight_Three = dblMinNoSmokeHeight_Three;
                    if (DesignNoSmokeHeight_Three_TextBox != null)
                    {
                        DesignNoSmokeHeight_Three_TextBox.Text = dblDesignNoSmokeHeight_Three.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// When focus leaves the box, the minimum clear height is accepted only if it equals,
        /// within 1e-6, either half the building height or 1.6 + 0.1 × building height. Anything
        /// else triggers Msg171 and a reset.
        /// </summary>
        private void MinNoSmokeHeight_Three_TextBox_LostFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            double dblBuildingHalfHeight = dblBuildingHeight_Three / 2.0;
            double dblBuildingHeightMulti01Plus16 = 1.6 + 0.1 * dblBuildingHeight_Three;
            if (Math.Abs(dblMinNoSmokeHeight_Three - dblBuildingHalfHeight) < 0.000001 || Math.Abs(dblMinNoSmokeHeight_Three - dblBuildingHeightMulti01Plus16) < 0.000001)
            {
                return;
            }

            System.Windows.MessageBox.Show(V.I.Msg171);
            // The reset uses the smaller of the two rules. For a height of 10 they give 5 and 2.6,
            // so the box becomes "2.6"; for a height of 2 they give 1 and 1.8, so it becomes "1".
            // The new text passes through TextChanged, which stores it and copies it into the
            // design clear height. An entry equal to the larger rule is still accepted by the
            // check above.
            MinNoSmokeHeight_Three_TextBox.Text = (Math.Min(dblBuildingHeight_Three / 2.0, 1.6 + 0.1 * dblBuildingHeight_Three)).ToString();
        }
        #endregion

        #region 最小清晰高度微调控件（Four）
        /// <summary>
        /// Same parse-and-copy behaviour as the _Three handler, using the _Four minimum and design
        /// clear-height fields.
        /// </summary>
        private void MinNoSmokeHeight_Four_TextBox_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            if (MinNoSmokeHeight_Four_TextBox != null)
            {
                if (MinNoSmokeHeight_Four_TextBox.Text.Trim() == "")
                {
                    dblMinNoSmokeHeight_Four = 0;
                }
                else
                {
                    try
                    {
                        dblMinNoSmokeHeight_Four = Convert.ToDouble(MinNoSmokeHeight_Four_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        System.Windows.MessageBox.Show(ex.Message);
                    }
                }

                if (dblDesignNoSmokeHeight_Four != dblMinNoSmokeHeight_Four)
                {
                    dblDesignNoSmokeHeight_Four = dblMinNoSmokeHeight_Four;
                    if (DesignNoSmokeHeight_Four_TextBox != null)
                    {
                        DesignNoSmokeHeight_Four_TextBox.Text = dblDesignNoSmokeHeight_Four.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Same two-rule check as _Three. Example: a building height of 4 makes both rules equal 2,
        /// so only 2 is accepted.
        /// </summary>
        private void MinNoSmokeHeight_Four_TextBox_LostFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            double dblBuildingHalfHeight = dblBuildingHeight_Four / 2.0;
            double dblBuildingHeightMulti01Plus16 = 1.6 + 0.1 * dblBuildingHeight_Four;
            if (Math.Abs(dblMinNoSmokeHeight_Four - dblBuildingHalfHeight) < 0.000001 || Math.Abs(dblMinNoSmokeHeight_Four - dblBuildingHeightMulti01Plus16) < 0.000001)
            {
                return;
            }

            System.Windows.MessageBox.Show(V.I.Msg171);
            MinNoSmokeHeight_Four_TextBox.Text = (Math.Min(dblBuildingHeight_Four / 2.0, 1.6 + 0.1 * dblBuildingHeight_Four)).ToString();
        }
        #endregion

        #region 最小清晰高度微调控件(Five)
        /// <summary>
        /// Opens the height dialog for the _Five floor and shows its results on the page.
        /// </summary>
        private void CalculateHq_Five_Click(object sender, RoutedEventArgs e)
        {
            // The dialog is seeded with the _Five values stored from the previous run, so
            // reopening it shows the last results it produced.
            CalculateHqForHeightSixWindow calculateHqForHeightSixWindow = new CalculateHqForHeightSixWindow(dblSingle_DoubleBuildingHeight_Five,
                dblDoubleBuildingMinNoSmokeHeight_Five,

                dblDoubleBuildingDesignNoSmokeHeight_Five,
                dblDoubleBuildingDesignSmokeHeight_Five,
                dblDeltaHeight_Five,
                dblTopLayerBuildingHeight_Five,
                dblTopLayerMinNoSmokeHeight_Five,
                dblTopLayerDesignNoSmokeHeight_Five,
                dblTopLayerMinSmokeHeight_Five,
                dblTopLayerDesignSmokeHeight_Five,
                dblFuelFaceToBottomHeight_Five,
                currSmokeCategory,
                dblSingleBuildingFuelFaceToBottomHeight_Five,
                dblSingleBuildingMinNoSmokeHeight_Five,
                dblSingleBuildingDesignNoSmokeHeight_Five,
                dblSingleBuildingFuelFaceToSmokeHeight_Five,
                dblSingleBuildingMinSmokeHeight_Five,
                dblSingleBuildingDesignSmokeHeight_Five,
                isSingleBuilding_Five
                );
            // The callback has to be attached before ShowDialog, because ShowDialog does not
            // return until the dialog closes.
            calculateHqForHeightSixWindow.CalculateHqForHeightSixWindowPassValues +=
                new CalculateHqForHeightSixWindowPassValuesEventHandle(CalculateHqForHeightSixWindow_PassValues_Five);
            // Modal call; execution continues only after the dialog closes.
            calculateHqForHeightSixWindow.ShowDialog();

            // The boxes are written after the dialog returns, so they show whatever the _Five
            // fields hold at that point, including any values the callback stored. Each assignment
            // raises that box's own TextChanged handler.
            if (BuildingHeight_Five_TextBox != null)
            {
                BuildingHeight_Five_TextBox.Text = dblBuildingHeight_Five.ToString();
            }

            if (MinNoSmokeHeight_Five_TextBox != null)
            {
                MinNoSmokeHeight_Five_TextBox.Text = dblMinNoSmokeHeight_Five.ToString();
            }

            if (DesignNoSmokeHeight_Five_TextBox != null)
            {
                DesignNoSmokeHeight_Five_TextBox.Text = dblDesignNoSmokeHeight_Five.ToString();
            }

            if (DesignSmokeHeight_Five_TextBox != null)
            {
                DesignSmokeHeight_Five_TextBox.Text = dblDesignSmokeHeight_Five.ToString();
            }

            // The minimum smoke height is derived from the building height: 0.1 × height for
            // SmokeCategory.MachineSmoke and 0.2 × height for any other category. A height of 12
            // gives 1.2 or 2.4.
            if (currSmokeCategory == SmokeCategory.MachineSmoke)
            {
                dblMinSmokeHeight_Five = dblBuildingHeight_Five * 0.1;

                if (this.MinSmokeHeight_Five_TextBox != null)
                {
                    MinSmokeHeight_Five_TextBox.Text = dblMinSmokeHeight_Five.ToString();
                }
            }
            else
            {
                dblMinSmokeHeight_Five = dblBuildingHeight_Five * 0.2;

                if (this.MinSmokeHeight_Five_TextBox != null)
                {
                    MinSmokeHeight_Five_TextBox.Text = dblMinSmokeHeight_Five.ToString();
                }
            }
        }

        /// <summary>
        /// 窗口关闭时传值计算
        /// </summary>
        private void CalculateHqForHeightSixWindow_PassValues_Five(double dblCalculatedHeight_Single_DoubleBuilding, double dblCalculatedMinNoSmokeHeight_DoubleBuilding, double dblCalculatedDesignNoSmokeHeight_DoubleBuilding, double dblCalculatedDesignSmokeHeight_DoubleBuilding,
            double dblCalculatedDeltaHeight, double dblCalculatedHighestLayerHeight, double dblCalculatedMinNoSmokeHeight_TopLayer, double dblCalculatedDesignNoSmokeHeight_TopLayer, double dblCalculatedMinSmokeHeight_TopLayer,
            double dblCalculatedDesignSmokeHeight_TopLayer, double dblCalculatedFuelFaceToBottomHeight, double dblCalculatedFuelFaceToBottomHeight_Single, double dblCalculatedMinNoSmokeHeight_Single,
            double dblCalculatedDesignNoSmokeHeight_Single, double dblCalculatedFuelFaceToSmokeHeight_Single, double dblCalculatedMinSmokeHeight_Single, double dblCalculatedDesignSmokeHeight_Single, bool isCalculate_Single)
        {
            // Stores every value returned by the dialog into the _Five fields, so the next
            // CalculateHq_Five_Click opens the dialog with these results.
            dblSingle_DoubleBuildingHeight_Five = dblCalculatedHeight_Single_DoubleBuilding;
            dblDoubleBuildingMinNoSmokeHeight_Five = dblCalculatedMinNoSmokeHeight_DoubleBuilding;
            dblDoubleBuildingDesignNoSmokeHeight_Five = dblCalculatedDesignNoSmokeHeight_DoubleBuilding;
            dblDoubleBuildingDesignSmokeHeight_Five = dblCalculatedDesignSmokeHeight_DoubleBuilding;
            dblDeltaHeight_Five = dblCalculatedDeltaHeight;
            dblTopLayerBuildingHeight_Five = dblCalculatedHighestLayerHeight;
            dblTopLayerMinNoSmokeHeight_Five = dblCalculatedMinNoSmokeHeight_TopLayer;
            dblTopLayerDesignNoSmokeHeight_Five = dblCalculatedDesignNoSmokeHeight_TopLayer;
            dblTopLayerMinSmokeHeight_Five = dblCalculatedMinSmokeHeight_TopLayer;
            dblTopLayerDesignSmokeHeight_Five = dblCalculatedDesignSmokeHeight_TopLayer;
            dblFuelFaceToBottomHeight_Five = dblCalculatedFuelFaceToBottomHeight;
            dblSingleBuildingFuelFaceToBottomHeight_Five = dblCalculatedFuelFaceToBottomHeight_Single;
            dblSingleBuildingMinNoSmokeHeight_Five = dblCalculatedMinNoSmokeHeight_Single;
            dblSingleBuildingDesignNoSmokeHeight_Five = dblCalculatedDesignNoSmokeHeight_Single;
            dblSingleBuildingFuelFaceToSmokeHeight_Five = dblCalculatedFuelFaceToSmokeHeight_Single;
            dblSingleBuildingMinSmokeHeight_Five = dblCalculatedMinSmokeHeight_Single;
            dblSingleBuildingDesignSmokeHeight_Five = dblCalculatedDesignSmokeHeight_Single;
            isSingleBuilding_Five = isCalculate_Single;

            // Chooses which result set becomes the active _Five heights. The building height comes
            // from dblSingle_DoubleBuildingHeight_Five in both branches, and the other three
            // values come from the double-building set or the single-building set.
            if (!this.isSingleBuilding_Five)
            {
                dblBuildingHeight_Five = dblSingle_DoubleBuildingHeight_Five;
                dblMinNoSmokeHeight_Five = dblDoubleBuildingMinNoSmokeHeight_Five;
                dblDesignNoSmokeHeight_Five = dblDoubleBuildingDesignNoSmokeHeight_Five;
                dblDesignSmokeHeight_Five = dblDoubleBuildingDesignSmokeHeight_Five;
            }
            else
            {
                dblBuildingHeight_Five = dblSingle_DoubleBuildingHeight_Five;
                dblMinNoSmokeHeight_Five = dblSingleBuildingMinNoSmokeHeight_Five;
                // In the single-building branch, the design clear height takes the
                // fuel-face-to-smoke value rather than dblSingleBuildingDesignNoSmokeHeight_Five.
                dblDesignNoSmokeHeight_Five = dblSingleBuildingFuelFaceToSmokeHeight_Five;
                dblDesignSmokeHeight_Five = dblSingleBuildingDesignSmokeHeight_Five;
            }
        }
        #endregion
    }
}
