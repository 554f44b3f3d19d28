/*
 * Event handlers and area formulas for five numbered scenario panels (One to Five) of the Smoke
 * control. Each input box parses its text into a double field of the class, calls the matching
 * CalculateNatrualArea_N, and writes the result with four decimals into
 * NatrualWindowArea_N_TextBox. The formulas share dblAirDensity, dblGravity, dblAmbientTemperature
 * and dblAirInletCoefficient across all scenarios and read the per-scenario fields the handlers
 * fill in. The clear-height inputs are capped at the scenario's design smoke height. Check boxes
 * set integer flags to 0 or 1, and exhaust-mode buttons call ShowOrHidden.
 */
using RALTERIX.DeskTopClass;
using Microsoft.Win32;
using MySql.Data.MySqlClient;
using System;
using System.Windows;
using System.Windows.Controls;

namespace RALTERIX.DeskTopClass
{
    /// <summary>
    /// Smoke.xaml 的交互逻辑
    /// </summary>
    public partial class Smoke : UserControl
    {
        #region 窗口烟层下界面计算
        /// <summary>
        /// Handles the clear-height input for scenario One: it parses the text, recomputes the vent
        /// area, and then caps the height at dblDesignSmokeHeight_One.
        /// </summary>
        private void WindowDownSmokeHeight_One_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            #region
            // Guards against the handler running before the named control is assigned, for example
            // while the XAML is still loading.
            if (WindowDownSmokeHeight_One_TextBox != null)
            {
                if (WindowDownSmokeHeight_One_TextBox.Text.Trim() == "")
                {
                    // An empty box counts as zero, but only the non-empty branch below recomputes,
                    // so clearing the box leaves the displayed area as it was.
                    dblNatrualDownSmokyHeight_One = 0;
                }
                else
                {
                    try
                    {
                        dblNatrualDownSmokyHeight_One = Convert.ToDouble(WindowDownSmokeHeight_One_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        // On a parse failure the message is shown and the field keeps its previous
                        // value, and the recomputation below still runs with that older value.
                        MessageBox.Show(ex.Message);
                    }
                    // Runs only after the field has been updated, so the new area reflects the
                    // value just typed.
                    dblSmokeOutletTotalArea_One = CalculateNatrualArea_One();//自然排烟总面积
                    if (NatrualWindowArea_One_TextBox != null)
                    {
                        // "#0.0000" always prints at least one integer digit and exactly four
                        // decimals, e.g. 5.67093 becomes "5.6709" and 0.5 becomes "0.5000".
                        NatrualWindowArea_One_TextBox.Text = dblSmokeOutletTotalArea_One.ToString("#0.0000");//格式化输出，保留4为小数
                    }
                }
            }
            #endregion
            //是否超出设定值
            if (dblNatrualDownSmokyHeight_One > (dblDesignSmokeHeight_One + 0.000001))
            {
                // The check runs after the area was already computed with the typed value. The
                // 0.000001 margin lets values that equal the design height up to rounding pass,
                // e.g. a design height of 3 accepts 3.0000005 but rejects 3.01.
                MessageBox.Show("烟层清晰高度不能超过火灾场景中设定的“烟层高度”数值！");
                dblNatrualDownSmokyHeight_One = dblDesignSmokeHeight_One;
                if (WindowDownSmokeHeight_One_TextBox != null)
                {
                    // Setting Text raises TextChanged again, so this handler re-enters with the
                    // design height, recomputes the area from the capped value, and then passes
                    // the check.
                    WindowDownSmokeHeight_One_TextBox.Text = dblNatrualDownSmokyHeight_One.ToString();
                }
            }
        }
        /// <summary>
        /// Parses the total inlet area for scenario One and refreshes the computed vent area, using
        /// the same empty, parse-failure and null rules as the height handler.
        /// </summary>
        private void InletTotalArea_One_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (InletTotalArea_One_TextBox != null)
            {
                if (InletTotalArea_One_TextBox.Text.Trim() == "")
                {
                    // Zero here is not pushed through the formula, because only the non-empty
                    // branch recomputes.
                    dblAirInletTotalArea_One = 0;
                }
                else
                {
                    try
                    {
                        dblAirInletTotalArea_One = Convert.ToDouble(InletTotalArea_One_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    // Recomputed after the inlet area field changes, since that value enters the
                    // formula.
                    dblSmokeOutletTotalArea_One = CalculateNatrualArea_One();//自然排烟总面积
                    if (NatrualWindowArea_One_TextBox != null)
                    {
                        NatrualWindowArea_One_TextBox.Text = dblSmokeOutletTotalArea_One.ToString("#0.0000");//格式化输出，保留4为小数
                    }
                }
            }
        }
        /// <summary>
        /// Reads no text of its own; it recomputes from the fields as they currently stand whenever
        /// this box changes.
        /// </summary>
        private void SpillPlumeFlow_Natrual_One_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            #region 自然排烟总面积
            dblSmokeOutletTotalArea_One = CalculateNatrualArea_One();//自然排烟总面积
            if (NatrualWindowArea_One_TextBox != null)
            {
                NatrualWindowArea_One_TextBox.Text = dblSmokeOutletTotalArea_One.ToString("#0.0000");//格式化输出，保留4为小数
            }
            #endregion
        }
        private void SmokeExhaustMode_One_Checked(object sender, RoutedEventArgs e)
        {
            // Switching exhaust mode only refreshes control visibility through ShowOrHidden; no
            // area is recomputed here.
            ShowOrHidden();
        }
        private void NatrualWindowCalculate_One_Unchecked(object sender, RoutedEventArgs e)
        {
            // The flag is stored as 0 or 1 rather than a bool and is read elsewhere in the class.
            intIsNatrualWindowCalculate_One = 0;
        }
        private void NatrualWindowCalculate_One_Checked(object sender, RoutedEventArgs e)
        {
            // Set to 1 while the box is checked; the Unchecked handler above resets it to 0.
            intIsNatrualWindowCalculate_One = 1;
        }

        /// <summary>
        /// 自然排烟口或机械排烟口的面积计算
        /// </summary>
        /// <returns></returns>
        public double CalculateNatrualArea_Two()
        {
            // Computes the vent area for scenario Two. It first picks the mass flow for the plume
            // type in currSpillPlume, then evaluates one numerator and two denominator terms, and
            // finally takes the square root divided by the outlet coefficient.
            double dblSmokeExhaustTotalArea;//自然排烟口或机械排烟口的总面积
            double dblSpillPlumeFlow;//质量流量

            #region 自然排烟口的总面积
            // Axis and Balcony are tested explicitly, and any other value of currSpillPlume falls
            // through to the window plume flow.
            if (currSpillPlume == SpillPlume.AxisPlume)//轴对称型烟羽流
            {
                dblSpillPlumeFlow = dblAxisSpillPlumeFlow_Two;
            }
            else if (currSpillPlume == SpillPlume.BalconyPlum)//阳台溢出型烟羽流
            {
                dblSpillPlumeFlow = dblBalconySpillPlumeFlow_Two;
            }
            else//窗口型烟羽流
            {
                dblSpillPlumeFlow = dblWindowSpillPlumeFlow_Two;
            }
            // Numerator: (M/ρ)² × (inlet area × inlet coefficient)² × (ambient + delta
            // temperature)². With M=10, ρ=1.2, area 10, coefficient 0.6, ambient 293 and delta
            // 100, this is 2500 × 36 / 36 × 154449 ≈ 386,122,500 (the first two factors give
            // 2500).
            double tempNatrualDownSmokeHeight_One = Math.Pow(dblSpillPlumeFlow / dblAirDensity, 2)
                * Math.Pow(dblAirInletTotalArea_Two * dblAirInletCoefficient, 2) * Math.Pow(dblAmbientTemperature + dblSpillPlumeDeltaTemp_Natrual_Two, 2);
            // First denominator term: 2·g·clear height·delta temperature·ambient·(inlet area ×
            // coefficient)². With g=9.8 and height 2 (other values as above) it is 41,348,160.
            double tempNatrualDownSmokeHeight_Two = 2 * dblGravity * dblNatrualDownSmokyHeight_Two * dblSpillPlumeDeltaTemp_Natrual_Two
                * dblAmbientTemperature * Math.Pow(dblAirInletTotalArea_Two * dblAirInletCoefficient, 2);
            // Subtracted denominator term: (M/ρ)²·(delta + ambient)·ambient, about 7,996,458 with
            // the same values.
            double tempNatrualDownSmokeHeight_Three = Math.Pow(dblSpillPlumeFlow / dblAirDensity, 2)
                   * (dblSpillPlumeDeltaTemp_Natrual_Two + dblAmbientTemperature) * dblAmbientTemperature;
            // Example: 386,122,500 / (41,348,160 − 7,996,458) ≈ 11.577, whose square root is about
            // 3.4025, and dividing by an outlet coefficient of 0.6 gives about 5.6709. A negative
            // denominator gives NaN, and a zero denominator or zero coefficient gives Infinity.
            dblSmokeExhaustTotalArea = Math.Pow(tempNatrualDownSmokeHeight_One / (tempNatrualDownSmokeHeight_Two - tempNatrualDownSmokeHeight_Three), 0.5) / dblSmokeOutletWindowCoefficient_Two;
            return dblSmokeExhaustTotalArea;
            #endregion
        }
        /// <summary>
        /// Same role as the scenario One mode handler: it refreshes visibility only.
        /// </summary>
        private void SmokeExhaustMode_Two_Checked(object sender, RoutedEventArgs e)
        {
            ShowOrHidden();
        }
        /// <summary>
        /// Clears the scenario Two flag to 0.
        /// </summary>
        private void NatrualWindowCalculate_Two_Unchecked(object sender, RoutedEventArgs e)
        {
            intIsNatrualWindowCalculate_Two = 0;
        }
        /// <summary>
        /// Sets the scenario Two flag to 1.
        /// </summary>
        private void NatrualWindowCalculate_Two_Checked(object sender, RoutedEventArgs e)
        {
            intIsNatrualWindowCalculate_Two = 1;
        }
        /// <summary>
        /// Parses the outlet coefficient for scenario Two, which divides the final result. A value
        /// of 0, including an empty box, makes a later recomputation return Infinity or NaN.
        /// </summary>
        private void OutletCoefficient_Two_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (OutletCoefficient_Two_TextBox != null)
            {
                if (OutletCoefficient_Two_TextBox.Text.Trim() == "")
                {
                    dblSmokeOutletWindowCoefficient_Two = 0;
                }
                else
                {
                    try
                    {
                        dblSmokeOutletWindowCoefficient_Two = Convert.ToDouble(OutletCoefficient_Two_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    // Recomputed right after the coefficient is stored, so the divisor used is the
                    // new one, or the old one if parsing failed.
                    dblSmokeOutletTotalArea_Two = CalculateNatrualArea_Two();//自然排烟总面积

                    if (NatrualWindowArea_Two_TextBox != null)
                    {
                        NatrualWindowArea_Two_TextBox.Text = dblSmokeOutletTotalArea_Two.ToString("#0.0000");//格式化输出，保留4为小数
                    }
                }
            }

        }
        /// <summary>
        /// Clear-height input for scenario Two, with the same parse, recompute and cap sequence as
        /// scenario One, but against dblDesignSmokeHeight_Two.
        /// </summary>
        private void WindowDownSmokeHeight_Two_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            #region
            if (WindowDownSmokeHeight_Two_TextBox != null)
            {
                if (WindowDownSmokeHeight_Two_TextBox.Text.Trim() == "")
                {
                    dblNatrualDownSmokyHeight_Two = 0;
                }
                else
                {
                    try
                    {
                        dblNatrualDownSmokyHeight_Two = Convert.ToDouble(WindowDownSmokeHeight_Two_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    dblSmokeOutletTotalArea_Two = CalculateNatrualArea_Two();//自然排烟总面积
                    if (NatrualWindowArea_Two_TextBox != null)
                    {
                        NatrualWindowArea_Two_TextBox.Text = dblSmokeOutletTotalArea_Two.ToString("#0.0000");//格式化输出，保留4为小数
                    }
                }
            }
            #endregion
            //是否超出设定值
            if (dblNatrualDownSmokyHeight_Two > (dblDesignSmokeHeight_Two + 0.000001))
            {
                // Uses the same 0.000001 margin; the area shown at this point was computed with
                // the over-limit height.
                MessageBox.Show("烟层清晰高度不能超过火灾场景中设定的“烟层高度”数值！");
                dblNatrualDownSmokyHeight_Two = dblDesignSmokeHeight_Two;
                if (WindowDownSmokeHeight_Two_TextBox != null)
                {
                    // Writing the capped value re-raises TextChanged, so the area is recomputed
                    // again with the design height.
                    WindowDownSmokeHeight_Two_TextBox.Text = dblNatrualDownSmokyHeight_Two.ToString();
                }
            }
        }
        /// <summary>
        /// Parses the total inlet area for scenario Two; it appears squared in both the numerator
        /// and the first denominator term.
        /// </summary>
        private void InletTotalArea_Two_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (InletTotalArea_Two_TextBox != null)
            {
                if (InletTotalArea_Two_TextBox.Text.Trim() == "")
                {
                    dblAirInletTotalArea_Two = 0;
                }
                else
                {
                    try
                    {
                        dblAirInletTotalArea_Two = Convert.ToDouble(InletTotalArea_Two_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    dblSmokeOutletTotalArea_Two = CalculateNatrualArea_Two();//自然排烟总面积
                    if (NatrualWindowArea_Two_TextBox != null)
                    {
                        NatrualWindowArea_Two_TextBox.Text = dblSmokeOutletTotalArea_Two.ToString("#0.0000");//格式化输出，保留4为小数
                    }
                }
            }
        }
        /// <summary>
        /// Recomputes from the current fields without reading this box's text.
        /// </summary>
        private void SpillPlumeFlow_Natrual_Two_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            #region 自然排烟总面积
            dblSmokeOutletTotalArea_Two = CalculateNatrualArea_Two();//自然排烟总面积
            if (NatrualWindowArea_Two_TextBox != null)
            {
                NatrualWindowArea_Two_TextBox.Text = dblSmokeOutletTotalArea_Two.ToString("#0.0000");//格式化输出，保留4为小数
            }
            #endregion

        }
        /// <summary>
        /// Recomputes only while the axis plume is selected, because CalculateNatrualArea_Two
        /// ignores the other plume flows in that case.
        /// </summary>
        private void AxisSpillPlumeFlow_Two_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (currSpillPlume == SpillPlume.AxisPlume)
            {
                #region 自然排烟总面积
                dblSmokeOutletTotalArea_Two = CalculateNatrualArea_Two();//自然排烟总面积
                if (NatrualWindowArea_Two_TextBox != null)
                {
                    NatrualWindowArea_Two_TextBox.Text = dblSmokeOutletTotalArea_Two.ToString("#0.0000");//格式化输出，保留4为小数
                }
                #endregion
            }
        }
        /// <summary>
        /// Only the balcony plume flow feeds the formula while BalconyPlum is selected, so changes
        /// to it matter only then.
        /// </summary>
        private void BalconySpillPlumeFlow_Two_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (currSpillPlume == SpillPlume.BalconyPlum)
            {
                #region 自然排烟总面积
                dblSmokeOutletTotalArea_Two = CalculateNatrualArea_Two();//自然排烟总面积
                if (NatrualWindowArea_Two_TextBox != null)
                {
                    NatrualWindowArea_Two_TextBox.Text = dblSmokeOutletTotalArea_Two.ToString("#0.0000");//格式化输出，保留4为小数
                }
                #endregion
            }
        }
        /// <summary>
        /// Tests WindowPlume explicitly, while CalculateNatrualArea_Two uses the window flow for
        /// any type other than Axis or Balcony.
        /// </summary>
        private void WindowSpillPlumeFlow_Two_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (currSpillPlume == SpillPlume.WindowPlume)
            {
                #region 自然排烟总面积
                dblSmokeOutletTotalArea_Two = CalculateNatrualArea_Two();//自然排烟总面积
                if (NatrualWindowArea_Two_TextBox != null)
                {
                    NatrualWindowArea_Two_TextBox.Text = dblSmokeOutletTotalArea_Two.ToString("#0.0000");//格式化输出，保留4为小数
                }
                #endregion
            }
        }
        /// <summary>
        /// The delta temperature appears in all three terms, so the area is recomputed whenever
        /// this box changes.
        /// </summary>
        private void SpillPlumeDeltaTemp_Natrual_Two_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            #region 自然排烟总面积
            dblSmokeOutletTotalArea_Two = CalculateNatrualArea_Two();//自然排烟总面积
            if (NatrualWindowArea_Two_TextBox != null)
            {
                NatrualWindowArea_Two_TextBox.Text = dblSmokeOutletTotalArea_Two.ToString("#0.0000");//格式化输出，保留4为小数
            }
            #endregion
        }
        /// <summary>
        /// 自然排烟口或机械排烟口的面积计算
        /// </summary>
        /// <returns></returns>
        public double CalculateNatrualArea_Three()
        {
            // Same formula as scenario Two, but it always uses dblAxisSpillPlumeFlow_Three
            // regardless of currSpillPlume.
            double dblSmokeExhaustTotalArea;//自然排烟口或机械排烟口的总面积

            #region 自然排烟口总面积
            double tempNatrualDownSmokeHeight_One = Math.Pow(dblAxisSpillPlumeFlow_Three / dblAirDensity, 2)
   * Math.Pow(dblAirInletTotalArea_Three * dblAirInletCoefficient, 2) * Math.Pow(dblAmbientTemperature + dblSpillPlumeDeltaTemp_Natrual_Three, 2);
            double tempNatrualDownSmokeHeight_Two = 2 * dblGravity * dblNatrualDownSmokyHeight_Three * dblSpillPlumeDeltaTemp_Natrual_Three *
           dblAmbientTemperature * Math.Pow(dblAirInletTotalArea_Three * dblAirInletCoefficient, 2);
            double tempNatrualDownSmokeHeight_Three = Math.Pow(dblAxisSpillPlumeFlow_Three / dblAirDensity, 2) * (dblSpillPlumeDeltaTemp_Natrual_Three + dblAmbientTemperature) * dblAmbientTemperature;
            // Square root of numerator over the difference of the two terms, divided by
            // dblSmokeOutletWindowCoefficient_Three. A difference that is zero or negative yields
            // Infinity or NaN.
            dblSmokeExhaustTotalArea = Math.Pow(tempNatrualDownSmokeHeight_One / (tempNatrualDownSmokeHeight_Two - tempNatrualDownSmokeHeight_Three), 0.5) / dblSmokeOutletWindowCoefficient_Three;
            #endregion
            return dblSmokeExhaustTotalArea;
        }
        /// <summary>
        /// Parses the outlet coefficient for scenario Three and refreshes the displayed area.
        /// </summary>
        private void OutletCoefficient_Three_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (OutletCoefficient_Three_TextBox != null)
            {
                if (OutletCoefficient_Three_TextBox.Text.Trim() == "")
                {
                    dblSmokeOutletWindowCoefficient_Three = 0;
                }
                else
                {
                    try
                    {
                        dblSmokeOutletWindowCoefficient_Three = Convert.ToDouble(OutletCoefficient_Three_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    // A parse failure leaves the old coefficient in place, and the recomputation
                    // still runs with it.
                    dblSmokeOutletTotalArea_Three = CalculateNatrualArea_Three();//自然排烟总面积

                    if (NatrualWindowArea_Three_TextBox != null)
                    {
                        NatrualWindowArea_Three_TextBox.Text = dblSmokeOutletTotalArea_Three.ToString("#0.0000");//格式化输出，保留4为小数
                    }
                }
            }
        }
        /// <summary>
        /// Clear-height input for scenario Three: it parses, recomputes, and then caps at
        /// dblDesignSmokeHeight_Three.
        /// </summary>
        private void WindowDownSmokeHeight_Three_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            #region
            if (WindowDownSmokeHeight_Three_TextBox != null)
            {
                if (WindowDownSmokeHeight_Three_TextBox.Text.Trim() == "")
                {
                    dblNatrualDownSmokyHeight_Three = 0;
                }
                else
                {
                    try
                    {
                        dblNatrualDownSmokyHeight_Three = Convert.ToDouble(WindowDownSmokeHeight_Three_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    dblSmokeOutletTotalArea_Three = CalculateNatrualArea_Three();//自然排烟总面积
                    if (NatrualWindowArea_Three_TextBox != null)
                    {
                        NatrualWindowArea_Three_TextBox.Text = dblSmokeOutletTotalArea_Three.ToString("#0.0000");//格式化输出，保留4为小数
                    }
                }
            }
            #endregion
            //是否超出设定值
            if (dblNatrualDownSmokyHeight_Three > (dblDesignSmokeHeight_Three + 0.000001))
            {
                // Values above the design height plus 0.000001 are rejected after the area has
                // already been written.
                MessageBox.Show("烟层清晰高度不能超过火灾场景中设定的“烟层高度”数值！");
                dblNatrualDownSmokyHeight_Three = dblDesignSmokeHeight_Three;
                if (WindowDownSmokeHeight_Three_TextBox != null)
                {
                    // The programmatic Text change re-enters this handler, which recomputes the
                    // area with the capped height.
                    WindowDownSmokeHeight_Three_TextBox.Text = dblNatrualDownSmokyHeight_Three.ToString();
                }
            }
        }
        /// <summary>
        /// Parses the total inlet area for scenario Three and recomputes when the box is not empty.
        /// </summary>
        private void InletTotalArea_Three_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (InletTotalArea_Three_TextBox != null)
            {
                if (InletTotalArea_Three_TextBox.Text.Trim() == "")
                {
                    dblAirInletTotalArea_Three = 0;
                }
                else
                {
                    try
                    {
                        dblAirInletTotalArea_Three = Convert.ToDouble(InletTotalArea_Three_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    dblSmokeOutletTotalArea_Three = CalculateNatrualArea_Three();//自然排烟总面积
                    if (NatrualWindowArea_Three_TextBox != null)
                    {
                        NatrualWindowArea_Three_TextBox.Text = dblSmokeOutletTotalArea_Three.ToString("#0.0000");//格式化输出，保留4为小数
                    }
                }
            }
        }
        /// <summary>
        /// Refreshes the scenario Three area from the current fields without parsing anything.
        /// </summary>
        private void SpillPlumeFlow_Natrual_Three_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            #region 自然排烟总面积
            dblSmokeOutletTotalArea_Three = CalculateNatrualArea_Three();//自然排烟总面积
            if (NatrualWindowArea_Three_TextBox != null)
            {
                NatrualWindowArea_Three_TextBox.Text = dblSmokeOutletTotalArea_Three.ToString("#0.0000");//格式化输出，保留4为小数
            }
            #endregion
        }

        /// <summary>
        /// Refreshes visibility for the scenario Three exhaust mode.
        /// </summary>
        private void SmokeExhaustMode_Three_Checked(object sender, RoutedEventArgs e)
        {
            ShowOrHidden();
        }

        /// <summary>
        /// Clears the scenario Three flag to 0.
        /// </summary>
        private void NatrualWindowCalculate_Three_Unchecked(object sender, RoutedEventArgs e)
        {
            intIsNatrualWindowCalculate_Three = 0;
        }

        /// <summary>
        /// Sets the scenario Three flag to 1.
        /// </summary>
        private void NatrualWindowCalculate_Three_Checked(object sender, RoutedEventArgs e)
        {
            intIsNatrualWindowCalculate_Three = 1;
        }

        /// <summary>
        /// Vent area for scenario Four, using the same three-term formula as scenario Three with
        /// the _Four fields and always the axis plume flow.
        /// </summary>
        public double CalculateNatrualArea_Four()
        {
            double dblSmokeExhaustTotalArea;//自然排烟口或机械排烟口的总面积

            #region 自然排烟口总面积
            double tempNatrualDownSmokeHeight_One = Math.Pow(dblAxisSpillPlumeFlow_Four / dblAirDensity, 2) * Math.Pow(dblAirInletTotalArea_Four * dblAirInletCoefficient, 2) * Math.Pow(dblAmbientTemperature + dblSpillPlumeDeltaTemp_Natrual_Four, 2);
            double tempNatrualDownSmokeHeight_Two = 2 * dblGravity * dblNatrualDownSmokyHeight_Four * dblSpillPlumeDeltaTemp_Natrual_Four
       * dblAmbientTemperature * Math.Pow(dblAirInletTotalArea_Four * dblAirInletCoefficient, 2);
            double tempNatrualDownSmokeHeight_Three = Math.Pow(dblAxisSpillPlumeFlow_Four / dblAirDensity, 2) * (dblSpillPlumeDeltaTemp_Natrual_Four + dblAmbientTemperature) * dblAmbientTemperature;
            // As in the other scenarios, a non-positive denominator gives NaN or Infinity, and so
            // does a zero outlet coefficient.
            dblSmokeExhaustTotalArea = Math.Pow(tempNatrualDownSmokeHeight_One / (tempNatrualDownSmokeHeight_Two - tempNatrualDownSmokeHeight_Three), 0.5) / dblSmokeOutletWindowCoefficient_Four;
            #endregion
            return dblSmokeExhaustTotalArea;
        }

        /// <summary>
        /// Parses the outlet coefficient for scenario Four. Empty input stores 0 without
        /// recomputing.
        /// </summary>
        private void OutletCoefficient_Four_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (OutletCoefficient_Four_TextBox != null)
            {
                if (OutletCoefficient_Four_TextBox.Text.Trim() == "")
                {
                    dblSmokeOutletWindowCoefficient_Four = 0;
                }
                else
                {
                    try
                    {
                        dblSmokeOutletWindowCoefficient_Four = Convert.ToDouble(OutletCoefficient_Four_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    dblSmokeOutletTotalArea_Four = CalculateNatrualArea_Four();//自然排烟总面积

                    if (NatrualWindowArea_Four_TextBox != null)
                    {
                        NatrualWindowArea_Four_TextBox.Text = dblSmokeOutletTotalArea_Four.ToString("#0.0000");//格式化输出，保留4为小数
                    }
                }
            }
        }

        /// <summary>
        /// Clear-height input for scenario Four, with the same parse, recompute and cap flow as the
        /// other scenarios.
        /// </summary>
        private void WindowDownSmokeHeight_Four_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            #region
            if (WindowDownSmokeHeight_Four_TextBox != null)
            {
                if (WindowDownSmokeHeight_Four_TextBox.Text.Trim() == "")
                {
                    dblNatrualDownSmokyHeight_Four = 0;
                }
                else
                {
                    try
                    {
                        dblNatrualDownSmokyHeight_Four = Convert.ToDouble(WindowDownSmokeHeight_Four_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    dblSmokeOutletTotalArea_Four = CalculateNatrualArea_Four();//自然排烟总面积
                    if (NatrualWindowArea_Four_TextBox != null)
                    {
                        NatrualWindowArea_Four_TextBox.Text = dblSmokeOutletTotalArea_Four.ToString("#0.0000");//格式化输出，保留4为小数
                    }
                }
            }
            #endregion
            //是否超出设定值
            if (dblNatrualDownSmokyHeight_Four > (dblDesignSmokeHeight_Four + 0.000001))
            {
                // Caps at dblDesignSmokeHeight_Four with the 0.000001 margin, after warning the
                // user.
                MessageBox.Show("烟层清晰高度不能超过火灾场景中设定的“烟层高度”数值！");
                dblNatrualDownSmokyHeight_Four = dblDesignSmokeHeight_Four;
                if (WindowDownSmokeHeight_Four_TextBox != null)
                {
                    // Re-entry through TextChanged recomputes the area with the capped value.
                    WindowDownSmokeHeight_Four_TextBox.Text = dblNatrualDownSmokyHeight_Four.ToString();
                }
            }
        }

        /// <summary>
        /// Parses the total inlet area for scenario Four; a parse failure keeps the previous value.
        /// </summary>
        private void InletTotalArea_Four_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (InletTotalArea_Four_TextBox != null)
            {
                if (InletTotalArea_Four_TextBox.Text.Trim() == "")
                {
                    dblAirInletTotalArea_Four = 0;
                }
                else
                {
                    try
                    {
                        dblAirInletTotalArea_Four = Convert.ToDouble(InletTotalArea_Four_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    dblSmokeOutletTotalArea_Four = CalculateNatrualArea_Four();//自然排烟总面积
                    if (NatrualWindowArea_Four_TextBox != null)
                    {
                        NatrualWindowArea_Four_TextBox.Text = dblSmokeOutletTotalArea_Four.ToString("#0.0000");//格式化输出，保留4为小数
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes scenario Four from the fields as they stand.
        /// </summary>
        private void SpillPlumeFlow_Natrual_Four_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            #region 自然排烟总面积
            dblSmokeOutletTotalArea_Four = CalculateNatrualArea_Four();//自然排烟总面积
            if (NatrualWindowArea_Four_TextBox != null)
            {
                NatrualWindowArea_Four_TextBox.Text = dblSmokeOutletTotalArea_Four.ToString("#0.0000");//格式化输出，保留4为小数
            }
            #endregion
        }

        /// <summary>
        /// Refreshes visibility for the scenario Four exhaust mode.
        /// </summary>
        private void SmokeExhaustMode_Four_Checked(object sender, RoutedEventArgs e)
        {
            ShowOrHidden();
        }

        /// <summary>
        /// Clears the scenario Four flag to 0.
        /// </summary>
        private void NatrualWindowCalculate_Four_Unchecked(object sender, RoutedEventArgs e)
        {
            intIsNatrualWindowCalculate_Four = 0;
        }

        /// <summary>
        /// Sets the scenario Four flag to 1.
        /// </summary>
        private void NatrualWindowCalculate_Four_Checked(object sender, RoutedEventArgs e)
        {
            intIsNatrualWindowCalculate_Four = 1;
        }

        /// <summary>
        /// Vent area for scenario Five, again using the axis plume flow and the _Five fields in the
        /// same formula.
        /// </summary>
        public double CalculateNatrualArea_Five()
        {
            double dblSmokeExhaustTotalArea;//自然排烟口或机械排烟口的总面积

            #region 自然排烟口总面积
            double tempNatrualDownSmokeHeight_One = Math.Pow(dblAxisSpillPlumeFlow_Five / dblAirDensity, 2) * Math.Pow(dblAirInletTotalArea_Five * dblAirInletCoefficient, 2) * Math.Pow(dblAmbientTemperature + dblSpillPlumeDeltaTemp_Natrual_Five, 2);
            double tempNatrualDownSmokeHeight_Two = 2 * dblGravity * dblNatrualDownSmokyHeight_Five * dblSpillPlumeDeltaTemp_Natrual_Five
       * dblAmbientTemperature * Math.Pow(dblAirInletTotalArea_Five * dblAirInletCoefficient, 2);
            double tempNatrualDownSmokeHeight_Three = Math.Pow(dblAxisSpillPlumeFlow_Five / dblAirDensity, 2) * (dblSpillPlumeDeltaTemp_Natrual_Five + dblAmbientTemperature) * dblAmbientTemperature;
            // The result is the square root of the ratio divided by
            // dblSmokeOutletWindowCoefficient_Five, so a coefficient of 0 gives Infinity.
            dblSmokeExhaustTotalArea = Math.Pow(tempNatrualDownSmokeHeight_One / (tempNatrualDownSmokeHeight_Two - tempNatrualDownSmokeHeight_Three), 0.5) / dblSmokeOutletWindowCoefficient_Five;
            #endregion
            return dblSmokeExhaustTotalArea;
        }

        /// <summary>
        /// Parses the outlet coefficient for scenario Five and refreshes
        /// NatrualWindowArea_Five_TextBox.
        /// </summary>
        private void OutletCoefficient_Five_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (OutletCoefficient_Five_TextBox != null)
            {
                if (OutletCoefficient_Five_TextBox.Text.Trim() == "")
                {
                    dblSmokeOutletWindowCoefficient_Five = 0;
                }
                else
                {
                    try
                    {
                        dblSmokeOutletWindowCoefficient_Five = Convert.ToDouble(OutletCoefficient_Five_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    // Recomputed even when parsing failed, using whatever coefficient was stored
                    // before.
                    dblSmokeOutletTotalArea_Five = CalculateNatrualArea_Five();//自然排烟总面积

                    if (NatrualWindowArea_Five_TextBox != null)
                    {
                        NatrualWindowArea_Five_TextBox.Text = dblSmokeOutletTotalArea_Five.ToString("#0.0000");//格式化输出，保留4为小数
                    }
                }
            }
        }

        /// <summary>
        /// Clear-height input for scenario Five: it parses, recomputes, and then caps at
        /// dblDesignSmokeHeight_Five.
        /// </summary>
        private void WindowDownSmokeHeight_Five_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            #region
            if (WindowDownSmokeHeight_Five_TextBox != null)
            {
                if (WindowDownSmokeHeight_Five_TextBox.Text.Trim() == "")
                {
                    dblNatrualDownSmokyHeight_Five = 0;
                }
                else
                {
                    try
                    {
                        dblNatrualDownSmokyHeight_Five = Convert.ToDouble(WindowDownSmokeHeight_Five_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    dblSmokeOutletTotalArea_Five = CalculateNatrualArea_Five();//自然排烟总面积
                    if (NatrualWindowArea_Five_TextBox != null)
                    {
                        NatrualWindowArea_Five_TextBox.Text = dblSmokeOutletTotalArea_Five.ToString("#0.0000");//格式化输出，保留4为小数
                    }
                }
            }
            #endregion
            //是否超出设定值
            if (dblNatrualDownSmokyHeight_Five > (dblDesignSmokeHeight_Five + 0.000001))
            {
                // Heights above the design value plus 0.000001 trigger the warning and the cap.
                MessageBox.Show("烟层清晰高度不能超过火灾场景中设定的“烟层高度”数值！");
                dblNatrualDownSmokyHeight_Five = dblDesignSmokeHeight_Five;
                if (WindowDownSmokeHeight_Five_TextBox != null)
                {
                    // Writing the capped text re-raises TextChanged, which recomputes the scenario
                    // Five area with the design height and then passes the check.
                    WindowDownSmokeHeight_Five_TextBox.Text = dblNatrualDownSmokyHeight_Five.ToString();
                }
            }
        }
        #endregion

    }
}
