/*
 * Event handlers for one step of a smoke exhaust calculation screen keep a set of shared double
 * fields in step with their text boxes and recompute dependent results whenever an input changes.
 * The building height feeds code limits for the no-smoke and smoke layer heights and a code table
 * exhaust volume. Writing those limits into other boxes raises those boxes' own TextChanged
 * handlers, so one edit cascades through the screen. Heat release rate, design no-smoke height and
 * opening height edits each call Calculate_Calculate to reparse the boxes, then run the same
 * chain: plume flow, plume temperature rise, per-outlet maximum flow and outlet spacing. Two modal
 * dialogs hand values back through subscribed events that store them in fields, and a last group
 * sizes natural exhaust openings from fields of another step.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Drawing.Imaging;
using RALTERIX.Views;


namespace RALTERIX.DeskTopClass
{
    /// <summary>
    /// Smoke.xaml 的交互逻辑
    /// </summary>
    public partial class Smoke : UserControl
    {
        #region 油漆防火

        /// <summary>
        /// Parses the building height and derives, in this order, the minimum no-smoke height, the
        /// minimum smoke layer depth, the design no-smoke height, the opening smoke height and the
        /// code table volume. Empty text counts as 0. Text that fails to parse shows the error and
        /// keeps the previous height, so every later value is recomputed from that old height.
        /// </summary>
        private void BuildingHeight_Seven_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // During InitializeComponent a TextChanged event can fire before later named controls
            // are assigned, so each control is checked for null before use.
            if (BuildingHeight_Seven_TextBox != null)
            {
                if (BuildingHeight_Seven_TextBox.Text == "" || BuildingHeight_Seven_TextBox.Text == "")
                {
                    dblBuildingHeight_Seven = 0;
                }
                else
                {
                    try
                    {
                        dblBuildingHeight_Seven = Convert.ToDouble(BuildingHeight_Seven_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }


                //计算断烟液面下界限高度
                if (dblBuildingHeight_Seven > 3)
                {
                    // Above 3 m the limit is 1.6 + 0.1·H, e.g. 8 m gives 2.4 m; at or below 3 m it
                    // is half the height, e.g. 3 m gives 1.5 m.
                    dblMinNoSmokeHeight_Seven = 1.6 + 0.1 * dblBuildingHeight_Seven;
                }
                else
                {
                    dblMinNoSmokeHeight_Seven = 0.5 * dblBuildingHeight_Seven;
                }

                if (MinNoSmokeHeight_Seven_TextBox != null)
                {
                    MinNoSmokeHeight_Seven_TextBox.Text = dblMinNoSmokeHeight_Seven.ToString();
                   
                }


                //计算设计排烟液面高度最小值
                if (currSmokeCategory == SmokeCategory.NaturalSmoke)
                {
                    // Natural exhaust takes 20% of building height as the minimum smoke layer
                    // depth and others take 10%, never less than 0.5 m; e.g. 8 m gives 1.6 m or
                    // 0.8 m.
                    dblMinSmokeHeight_Seven = Math.Max(0.5, dblBuildingHeight_Seven * 0.2);//GSC37_1.1.1-2000
                    if (MinSmokeHeight_Seven_TextBox != null)
                    {
                        MinSmokeHeight_Seven_TextBox.Text = dblMinSmokeHeight_Seven.ToString();
                      
                    }
                }
                else
                {
                    dblMinSmokeHeight_Seven = Math.Max(0.5, dblBuildingHeight_Seven * 0.1);//GSC37_1.1.1-2000
                    if (MinSmokeHeight_Seven_TextBox != null)
                    {
                        MinSmokeHeight_Seven_TextBox.Text = dblMinSmokeHeight_Seven.ToString();
                       
                    }
                }

                //计算设计断烟液面高度
                dblDesignNoSmokeHeight_Seven = dblMinNoSmokeHeight_Seven;//只设计破菜单一个档位
                // A change to this box's text raises
                // DesignNoSmokeHeight_Seven_TextBox_TextChanged, which derives the design smoke
                // height and runs the plume chain. dblMinSmokeHeight_Seven must already be set
                // above, because that handler checks its upper bound against it.
                if (DesignNoSmokeHeight_Seven_TextBox != null)
                {
                    DesignNoSmokeHeight_Seven_TextBox.Text = dblDesignNoSmokeHeight_Seven.ToString();
                    
                }

                //计算下开口排烟液面高度
                dblOutletDownSmokeHeight_Seven = dblMinSmokeHeight_Seven;//下开口高度一般设置为建筑高度的0.2倍
                if (OutletDownSmokeHeight_Seven_TextBox != null)
                {
                    // The opening smoke height starts equal to the minimum smoke depth. The design
                    // no-smoke box is written first, so the opening-height handler raised here
                    // compares against an already updated design smoke height.
                    OutletDownSmokeHeight_Seven_TextBox.Text = dblMinSmokeHeight_Seven.ToString();
                  
                }

                //规范最小排烟量
                if (dblBuildingHeight_Seven <= 3)
                {
                    dblCodeTableValue_Seven = 30000;
                    // The design value is 1.2 times the table value in all three branches, e.g.
                    // 36000 for heights up to 3 m.
                    dblDesignValue_Seven = 1.2 * dblCodeTableValue_Seven;
                }
                else if (dblBuildingHeight_Seven <= 9)
                {
                    // Between 3 and 9 m the table value rises by 1500 per metre above 3 m, e.g. 6
                    // m gives 34500 and a design value of 41400; above 9 m it is fixed at 40500.
                    dblCodeTableValue_Seven = 30000 + 1500 * (dblBuildingHeight_Seven - 3);
                    dblDesignValue_Seven = 1.2 * dblCodeTableValue_Seven;
                }
                else
                {
                    dblCodeTableValue_Seven = 40500;
                    dblDesignValue_Seven = 1.2 * dblCodeTableValue_Seven;
                }


                if (CodeTableValue_Seven_TextBlock != null)
                {
                    // Only the table value is shown; the design value stays in its field.
                    CodeTableValue_Seven_TextBlock.Text = dblCodeTableValue_Seven.ToString();
               
                }

            }

        }

        /// <summary>
        /// Stores the design smoke layer height and recalculates nothing. Empty text sets 0 and
        /// returns, and a parse failure keeps the old value. The opening-height checks compare
        /// against this field.
        /// </summary>
        private void DesignSmokeHeight_Seven_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (DesignSmokeHeight_Seven_TextBox != null)
            {
                if (DesignSmokeHeight_Seven_TextBox.Text == "" || DesignSmokeHeight_Seven_TextBox.Text == "")
                {
                    dblDesignSmokeHeight_Seven = 0;
                    return;
                }
                try
                {
                    dblDesignSmokeHeight_Seven = Convert.ToDouble(DesignSmokeHeight_Seven_TextBox.Text);
                    
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Records the building use index and name and looks up the tabulated heat release rate for
        /// that use together with the current sprinkler state. Writing the rate box raises
        /// HeatFreedRate_Seven_TextBox_TextChanged, which recalculates the plume results.
        /// </summary>
        private void BuildingUse_Seven_ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            intBuildingCategroySelctedIndex_Seven = BuildingUse_Seven_ComboBox.SelectedIndex;
            strBuildingCategroyName_Seven = BuildingUse_Seven_ComboBox.SelectedItem.ToString();

            dblHeatFreedRateCodeTableValue_Seven = GetHeatFreedRateFromCodeTable(intBuildingCategroySelctedIndex_Seven, currHasSpray_Seven);

            if (HeatFreedRate_Seven_TextBox != null)
            {
                HeatFreedRate_Seven_TextBox.Text = dblHeatFreedRateCodeTableValue_Seven.ToString();
               
            }

        }

        /// <summary>
        /// Forces the button checked on click; when it was unchecked, this raises
        /// Spray_Seven_RadioBtn_Checked.
        /// </summary>
        private void Spray_Seven_RadioBtn_Click(object sender, RoutedEventArgs e)
        {
            Spray_Seven_RadioBtn.IsChecked = true;
        }

        /// <summary>
        /// Switches the sprinkler state and repeats the table lookup with the stored building use
        /// index, so the rate reflects both selections whichever changed last. The box write then
        /// drives the plume recalculation.
        /// </summary>
        private void Spray_Seven_RadioBtn_Checked(object sender, RoutedEventArgs e)
        {
            currHasSpray_Seven = HasSpray.Spray;

            dblHeatFreedRateCodeTableValue_Seven = GetHeatFreedRateFromCodeTable(intBuildingCategroySelctedIndex_Seven, currHasSpray_Seven);

            if (HeatFreedRate_Seven_TextBox != null)
            {
                HeatFreedRate_Seven_TextBox.Text = dblHeatFreedRateCodeTableValue_Seven.ToString();
                
            }
        }

        private void NoSpray_Seven_RadioBtn_Click(object sender, RoutedEventArgs e)
        {
            NoSpray_Seven_RadioBtn.IsChecked = true;
        }

        /// <summary>
        /// Same as the sprinkler case with the opposite state; both handlers share
        /// intBuildingCategroySelctedIndex_Seven with the combo box handler.
        /// </summary>
        private void NoSpray_Seven_RadioBtn_Checked(object sender, RoutedEventArgs e)
        {
            currHasSpray_Seven = HasSpray.NoSpray;

            dblHeatFreedRateCodeTableValue_Seven = GetHeatFreedRateFromCodeTable(intBuildingCategroySelctedIndex_Seven, currHasSpray_Seven);

            if (HeatFreedRate_Seven_TextBox != null)
            {
                HeatFreedRate_Seven_TextBox.Text = dblHeatFreedRateCodeTableValue_Seven.ToString();
             
            }
        }

        private void HeatFreedRateCalculate_Seven_Button_Click(object sender, RoutedEventArgs e)
        {
            // Refreshing the table value first hands the dialog a figure matching the current use
            // and sprinkler choice.
            dblHeatFreedRateCodeTableValue_Seven = GetHeatFreedRateFromCodeTable(intBuildingCategroySelctedIndex_Seven, currHasSpray_Seven);
            HeatFreedRateWindow winHeatFreedRate = new HeatFreedRateWindow(intFireCategorySelectedIndex_Seven, dblFirepRiseCoefficientList, dblFireRiseCoefficient_Seven, dblFireRiseTime_Seven, dblHeatFreedRateCalculateValue_Seven, dblHeatFreedRateCodeTableValue_Seven, dblHeatFreedRateValue_Seven);
            // HeatFreedRateCalculateResult_Set receives the dialog's values; it is subscribed
            // before ShowDialog, which blocks until the window closes.
            winHeatFreedRate.HeatFreedRateWindowPassValues += new RALTERIX.Views.HeatFreedRateWindowPassValuesEventHandle(HeatFreedRateCalculateResult_Set);
            winHeatFreedRate.ShowDialog();
            if (HeatFreedRate_Seven_TextBox != null)
            {
                // After the dialog closes, dblHeatFreedRateValue_Seven holds what the callback
                // stored, or the earlier value if it never fired. Writing it to the box runs the
                // plume recalculation.
                HeatFreedRate_Seven_TextBox.Text = dblHeatFreedRateValue_Seven.ToString();
            }
        }

        private void OutletDownSmokyPicture_Seven_Button_Click(object sender, RoutedEventArgs e)
        {
            // Only shows a picture window modally; nothing is read back.
            RALTERIX.Views.OutletDownSmokyHeightPictureWindow winOutletDownSmokeHeightPicture = new RALTERIX.Views.OutletDownSmokyHeightPictureWindow();
            winOutletDownSmokeHeightPicture.ShowDialog();
        }

        //为了给设计界面传值
        private void HeatFreedRateCalculateResult_Set(int index, string name, double rise, double time, double calcultevalue, double choosevalue)
        {
            // Stores the dialog's fire category, growth coefficient and time, calculated rate and
            // chosen rate. The rate box is not touched here; the button handler refreshes it once
            // the dialog closes.
            intFireCategorySelectedIndex_Seven = index;
            strFireCategoryName_Seven = name;
            dblFireRiseCoefficient_Seven = rise;
            dblFireRiseTime_Seven = time;
            dblHeatFreedRateCalculateValue_Seven = calcultevalue;
            dblHeatFreedRateValue_Seven = choosevalue;
          
            isCalculateHeatFreedRate_Seven = true;

        }




        /// <summary>
        /// Parses the heat release rate, then runs the shared recalculation chain. Empty text
        /// counts as 0, and a parse failure shows the error and continues with the previous rate.
        /// </summary>
        private void HeatFreedRate_Seven_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (HeatFreedRate_Seven_TextBox != null)
            {
                if (HeatFreedRate_Seven_TextBox.Text == "" || HeatFreedRate_Seven_TextBox.Text == "")
                {
                    dblHeatFreedRateValue_Seven = 0;
                }
                else
                {
                    try
                    {
                        dblHeatFreedRateValue_Seven = Convert.ToDouble(HeatFreedRate_Seven_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }

                // Must come before the plume flow: it reparses the design no-smoke and opening
                // heights and sets dblFireLimitHeight_Seven and dblHeatFreedRateConvection_Seven,
                // the inputs of CalculateAxisSpillPlumeFlow.
                Calculate_Calculate();

                //计算断烟液面火羽流量
                dblAxisSpillPlumeFlow_Seven = CalculateAxisSpillPlumeFlow(dblDesignNoSmokeHeight_Seven, dblFireLimitHeight_Seven, dblHeatFreedRateConvection_Seven);
                if (SpillPlumeFlow_Seven_TextBox != null)
                {
                    // Results are shown rounded (flow and temperature difference to one decimal,
                    // outlet flows to two, spacing to a whole number), while the fields keep full
                    // precision.
                    SpillPlumeFlow_Seven_TextBox.Text = dblAxisSpillPlumeFlow_Seven.ToString("F1");
                  
                }

                //计算断烟液面火羽流的温差
                dblSpillPlumeDeltaTemp_Seven = CalculateSpillPlumeDeltaTemp(dblHeatFreedRateValue_Seven, dblAxisSpillPlumeFlow_Seven);
                if (SpillPlumeDeltaTemp_Seven_TextBox != null)
                {
                    SpillPlumeDeltaTemp_Seven_TextBox.Text = dblSpillPlumeDeltaTemp_Seven.ToString("F1");
                   
                }

                //当排烟口在无喷淋的清空下
                dblSpillPlumeDeltaTemp_Natrual_Seven = dblSpillPlumeDeltaTemp_Seven / 2;
                // Holds half the plume temperature difference, e.g. 60.0 becomes 30.0. The
                // opening-height handler does not refresh it; this handler and the design no-smoke
                // handler do.
                if (SpillPlumeDeltaTemp_Natrual_Seven_TextBox != null)
                {
                    SpillPlumeDeltaTemp_Natrual_Seven_TextBox.Text = dblSpillPlumeDeltaTemp_Natrual_Seven.ToString("F1");
                   
                }

                //计算当Bq=1时的一个排烟口的最大设计排烟量
                dblOneOutletMaxFlow_Seven_1 = CalculateOneOutletMaxFlow_1(dblOutletDownSmokeHeight_Seven, dblSpillPlumeDeltaTemp_Seven);
                // Both outlet-flow figures use the full, not halved, temperature difference
                // together with the opening smoke height.
                if (Flow_Seven_1_TextBlock != null)
                {
                    Flow_Seven_1_TextBlock.Text = dblOneOutletMaxFlow_Seven_1.ToString("F2");
                   
                }

                //当Bq=0.5时的一个排烟口的最大设计排烟量
                dblOneOutletMaxFlow_Seven_05 = CalculateOneOutletMaxFlow_05(dblOutletDownSmokeHeight_Seven, dblSpillPlumeDeltaTemp_Seven);
                if (Flow_Seven_05_TextBlock != null)
                {
                    Flow_Seven_05_TextBlock.Text = dblOneOutletMaxFlow_Seven_05.ToString("F2");
                }

                //计算两排烟口之间最小距离
                dblMinDistanceTwoOutlet_Seven = CalculateMinDistanceTwoOutlet(dblOneOutletMaxFlow_Seven_1);
                // The spacing comes from the Bq = 1 flow only, so it follows the opening height
                // and plume temperature difference but not the 0.5 case.
                if (MinDistanceTwoOutlet_Seven_TextBlock != null)
                {
                    MinDistanceTwoOutlet_Seven_TextBlock.Text = dblMinDistanceTwoOutlet_Seven.ToString("F0");
                }
               
                
            }
        }


        /// <summary>
        /// Reparses the design no-smoke, heat release and opening height boxes into their fields
        /// and derives the flame limit height and convective heat from the rate. Callers rely on
        /// these values before computing the plume flow. A null box is skipped and its field kept.
        /// </summary>
        private void Calculate_Calculate()
        {
            if (DesignNoSmokeHeight_Seven_TextBox != null)
            {
                if (DesignNoSmokeHeight_Seven_TextBox.Text == "" || DesignNoSmokeHeight_Seven_TextBox.Text == "")
                {
                    dblDesignNoSmokeHeight_Seven = 0;
                }
                else
                {
                    try
                    {
                        dblDesignNoSmokeHeight_Seven = Convert.ToDouble(DesignNoSmokeHeight_Seven_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }

            }

            //计算断烟液面火羽流ZL
            if (HeatFreedRate_Seven_TextBox != null)
            {
                if (HeatFreedRate_Seven_TextBox.Text == "" || HeatFreedRate_Seven_TextBox.Text == "")
                {
                    dblHeatFreedRateValue_Seven = 0;
                    // With an empty rate, both derived values become 0, since Math.Pow(0, 0.4) is
                    // 0.
                    dblFireLimitHeight_Seven = 0.166 * Math.Pow(0.7 * dblHeatFreedRateValue_Seven * 1000, 0.4);
                    dblHeatFreedRateConvection_Seven = 0.7 * dblHeatFreedRateValue_Seven;
                }
                else
                {
                    try
                    {
                        dblHeatFreedRateValue_Seven = Convert.ToDouble(HeatFreedRate_Seven_TextBox.Text);
                        // Flame limit is 0.166·(0.7·Q·1000)^0.4 and the convective part is 0.7·Q.
                        // For Q = 1.5, 0.7·1500 = 1050, 1050^0.4 ≈ 16.16, giving a height of about
                        // 2.68 and a convective part of 1.05. A parse failure throws before any of
                        // the three assignments, so all three keep their previous values.
                        dblFireLimitHeight_Seven = 0.166 * Math.Pow(0.7 * dblHeatFreedRateValue_Seven * 1000, 0.4);//GSC37_4.6.2_1-1
                        dblHeatFreedRateConvection_Seven = 0.7 * dblHeatFreedRateValue_Seven;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }


            }


            //计算排烟口下方排烟液面高度
            if (OutletDownSmokeHeight_Seven_TextBox != null)
            {
                if (OutletDownSmokeHeight_Seven_TextBox.Text == "" || OutletDownSmokeHeight_Seven_TextBox.Text == "")
                {
                    dblOutletDownSmokeHeight_Seven = 0;
                    return;
                }
                try
                {
                    dblOutletDownSmokeHeight_Seven = Convert.ToDouble(OutletDownSmokeHeight_Seven_TextBox.Text);

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }



        /// <summary>
        /// Parses the opening smoke height, clamps it to the design smoke height and reruns the
        /// recalculation chain. Empty text counts as 0.
        /// </summary>
        private void OutletDownSmokeHeight_Seven_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {

            if (OutletDownSmokeHeight_Seven_TextBox != null)
            {
                if (OutletDownSmokeHeight_Seven_TextBox.Text == "" || OutletDownSmokeHeight_Seven_TextBox.Text == "")
                {
                    dblOutletDownSmokeHeight_Seven = 0;
                }
                else
                {
                    try
                    {
                        dblOutletDownSmokeHeight_Seven = Convert.ToDouble(OutletDownSmokeHeight_Seven_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }

            //设置下限高度的绑定提示

            if (dblOutletDownSmokeHeight_Seven > dblDesignSmokeHeight_Seven + 1e-06)
            {
                // The 1e-06 tolerance keeps values that differ only by rounding from raising the
                // warning. E.g. with a design smoke height of 2.0, entering 2.5 warns and resets
                // to 2.0.
                MessageBox.Show("下开口高度不得大于设计排烟液面高度");
                dblOutletDownSmokeHeight_Seven = dblDesignSmokeHeight_Seven;
                if (OutletDownSmokeHeight_Seven_TextBox != null)
                {
                    // Writing the clamped value raises this handler again, which now passes the
                    // check and runs the full chain; the outer call then continues and runs it
                    // once more with the same values.
                    OutletDownSmokeHeight_Seven_TextBox.Text = dblOutletDownSmokeHeight_Seven.ToString();
                }
            }


            Calculate_Calculate();

            //计算断烟液面火羽流量
            dblAxisSpillPlumeFlow_Seven = CalculateAxisSpillPlumeFlow(dblDesignNoSmokeHeight_Seven, dblFireLimitHeight_Seven, dblHeatFreedRateConvection_Seven);
            if (SpillPlumeFlow_Seven_TextBox != null)
            {
                SpillPlumeFlow_Seven_TextBox.Text = dblAxisSpillPlumeFlow_Seven.ToString("F1");
               
            }

            //计算断烟液面火羽流的温差
            dblSpillPlumeDeltaTemp_Seven = CalculateSpillPlumeDeltaTemp(dblHeatFreedRateValue_Seven, dblAxisSpillPlumeFlow_Seven);
            if (SpillPlumeDeltaTemp_Seven_TextBox != null)
            {
                SpillPlumeDeltaTemp_Seven_TextBox.Text = dblSpillPlumeDeltaTemp_Seven.ToString("F1");
               
            }

            //计算当Bq=1时的一个排烟口的最大设计排烟量
            dblOneOutletMaxFlow_Seven_1 = CalculateOneOutletMaxFlow_1(dblOutletDownSmokeHeight_Seven, dblSpillPlumeDeltaTemp_Seven);
            if (Flow_Seven_1_TextBlock != null)
            {
                Flow_Seven_1_TextBlock.Text = dblOneOutletMaxFlow_Seven_1.ToString("F2");
               
            }

            //当Bq=0.5时的一个排烟口的最大设计排烟量
            dblOneOutletMaxFlow_Seven_05 = CalculateOneOutletMaxFlow_05(dblOutletDownSmokeHeight_Seven, dblSpillPlumeDeltaTemp_Seven);
            if (Flow_Seven_05_TextBlock != null)
            {
                Flow_Seven_05_TextBlock.Text = dblOneOutletMaxFlow_Seven_05.ToString("F2");
            }

            //计算两排烟口之间最小距离
            dblMinDistanceTwoOutlet_Seven = CalculateMinDistanceTwoOutlet(dblOneOutletMaxFlow_Seven_1);
            if (MinDistanceTwoOutlet_Seven_TextBlock != null)
            {
                MinDistanceTwoOutlet_Seven_TextBlock.Text = dblMinDistanceTwoOutlet_Seven.ToString("F0");
            }
            
        }


        /// <summary>
        /// Repeats the upper-bound check when the box loses focus, using the fields as they stand
        /// rather than reparsing the text.
        /// </summary>
        private void OutletDownSmokeHeight_Seven_TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            //设置下限高度的绑定提示

            if (dblOutletDownSmokeHeight_Seven > dblDesignSmokeHeight_Seven + 1e-06)
            {
                MessageBox.Show("下开口高度不得大于设计排烟液面高度");
                dblOutletDownSmokeHeight_Seven = dblDesignSmokeHeight_Seven;
                if (OutletDownSmokeHeight_Seven_TextBox != null)
                {
                    OutletDownSmokeHeight_Seven_TextBox.Text = dblOutletDownSmokeHeight_Seven.ToString();
                }
            }

        }


        /// <summary>
        /// The lower bound is checked only here, not in the TextChanged handler, and text that does
        /// not parse skips the check. E.g. with a minimum of 2.4, leaving 2.0 warns and resets to
        /// 2.4; writing the box raises its TextChanged handler, which recomputes everything.
        /// </summary>
        private void DesignNoSmokeHeight_Seven_TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            double designNoSmokeHeight;
            if (double.TryParse(DesignNoSmokeHeight_Seven_TextBox.Text, out designNoSmokeHeight) && designNoSmokeHeight + 1e-06 < dblMinNoSmokeHeight_Seven)
            {
                MessageBox.Show("设计挡烟液面高度不能小于规定的最小挡烟液面高度");
                dblDesignNoSmokeHeight_Seven = dblMinNoSmokeHeight_Seven;
                DesignNoSmokeHeight_Seven_TextBox.Text = dblDesignNoSmokeHeight_Seven.ToString();
            }

        }

        /// <summary>
        /// Acts on non-empty text only, so clearing the box leaves every field as it was. Derives
        /// the design smoke height as building height minus design no-smoke height, applies the
        /// upper bound, clamps the opening height and runs the recalculation chain.
        /// </summary>
        private void DesignNoSmokeHeight_Seven_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (DesignNoSmokeHeight_Seven_TextBox != null && DesignNoSmokeHeight_Seven_TextBox.Text != "")
            {
                try
                {
                    dblDesignNoSmokeHeight_Seven = Convert.ToDouble(DesignNoSmokeHeight_Seven_TextBox.Text);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

                // E.g. a building height of 8 and a no-smoke height of 6 give a smoke height of 2;
                // writing it to its box makes that box's handler parse the same value back.
                dblDesignSmokeHeight_Seven = dblBuildingHeight_Seven - dblDesignNoSmokeHeight_Seven;
                if (DesignSmokeHeight_Seven_TextBox != null)
                {
                    DesignSmokeHeight_Seven_TextBox.Text = dblDesignSmokeHeight_Seven.ToString();
                }

                // The upper bound keeps at least the minimum smoke depth above the no-smoke
                // height. With 8 m and a natural exhaust minimum of 1.6, the limit is 6.4, so
                // entering 7 warns and resets. Writing the box re-enters this handler, which sets
                // the smoke height to 1.6 before the outer call continues with those fields.
                if (dblDesignNoSmokeHeight_Seven > dblBuildingHeight_Seven - dblMinSmokeHeight_Seven + 1e-06)
                {
                    MessageBox.Show("设计挡烟液面高度不能大于建筑高度减去设计最小排烟液面高度");
                    dblDesignNoSmokeHeight_Seven = dblBuildingHeight_Seven - dblMinSmokeHeight_Seven;
                    DesignNoSmokeHeight_Seven_TextBox.Text = dblDesignNoSmokeHeight_Seven.ToString();
                }

                //设置下限高度的绑定提示


                if (dblOutletDownSmokeHeight_Seven > dblDesignSmokeHeight_Seven + 1e-06)
                {
                    // This check runs after the smoke height is updated, so lowering the smoke
                    // height also pulls the opening height down to it.
                    MessageBox.Show("下开口高度不得大于设计排烟液面高度");
                    dblOutletDownSmokeHeight_Seven = dblDesignSmokeHeight_Seven;
                    if (OutletDownSmokeHeight_Seven_TextBox != null)
                    {
                        OutletDownSmokeHeight_Seven_TextBox.Text = dblOutletDownSmokeHeight_Seven.ToString();
                    }
                }

                Calculate_Calculate();

                //计算断烟液面火羽流量
                dblAxisSpillPlumeFlow_Seven = CalculateAxisSpillPlumeFlow(dblDesignNoSmokeHeight_Seven, dblFireLimitHeight_Seven, dblHeatFreedRateConvection_Seven);
                if (SpillPlumeFlow_Seven_TextBox != null)
                {
                    SpillPlumeFlow_Seven_TextBox.Text = dblAxisSpillPlumeFlow_Seven.ToString("F1");
                   
                }

                //计算断烟液面火羽流的温差
                dblSpillPlumeDeltaTemp_Seven = CalculateSpillPlumeDeltaTemp(dblHeatFreedRateValue_Seven, dblAxisSpillPlumeFlow_Seven);
                if (SpillPlumeDeltaTemp_Seven_TextBox != null)
                {
                    SpillPlumeDeltaTemp_Seven_TextBox.Text = dblSpillPlumeDeltaTemp_Seven.ToString("F1");
                   
                }


                //当排烟口在无喷淋的清空下
                dblSpillPlumeDeltaTemp_Natrual_Seven = dblSpillPlumeDeltaTemp_Seven / 2;
                if (SpillPlumeDeltaTemp_Natrual_Seven_TextBox != null)
                {
                    SpillPlumeDeltaTemp_Natrual_Seven_TextBox.Text = dblSpillPlumeDeltaTemp_Natrual_Seven.ToString("F1");
                   
                }

                //计算当Bq=1时的一个排烟口的最大设计排烟量
                dblOneOutletMaxFlow_Seven_1 = CalculateOneOutletMaxFlow_1(dblOutletDownSmokeHeight_Seven, dblSpillPlumeDeltaTemp_Seven);
                if (Flow_Seven_1_TextBlock != null)
                {
                    Flow_Seven_1_TextBlock.Text = dblOneOutletMaxFlow_Seven_1.ToString("F2");
                  
                }

                //当Bq=0.5时的一个排烟口的最大设计排烟量
                dblOneOutletMaxFlow_Seven_05 = CalculateOneOutletMaxFlow_05(dblOutletDownSmokeHeight_Seven, dblSpillPlumeDeltaTemp_Seven);
                if (Flow_Seven_05_TextBlock != null)
                {
                    Flow_Seven_05_TextBlock.Text = dblOneOutletMaxFlow_Seven_05.ToString("F2");
                }

                //计算两排烟口之间最小距离
                dblMinDistanceTwoOutlet_Seven = CalculateMinDistanceTwoOutlet(dblOneOutletMaxFlow_Seven_1);
                if (MinDistanceTwoOutlet_Seven_TextBlock != null)
                {
                    MinDistanceTwoOutlet_Seven_TextBlock.Text = dblMinDistanceTwoOutlet_Seven.ToString("F0");
                }

             
            }
        }




        /// <summary>
        /// Stores a smoke area for another step; blank or whitespace-only text counts as 0, and
        /// nothing is recalculated.
        /// </summary>
        private void SmokeArea_Two_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if(SmokeArea_Two_TextBox!=null)
            {
                if(SmokeArea_Two_TextBox.Text.Trim()=="")
                {
                    dblSmokeArea_Two=0;
                    return;
                }
                else
                {
                    try
                    {
                        dblSmokeArea_Two=Convert.ToDouble(SmokeArea_Two_TextBox.Text);
                    }
                    catch(Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
        }



        #endregion

        private void NatrualSmokeSet_Seven_Button_Click(object sender, RoutedEventArgs e)
        {
            // Opens the natural exhaust dialog with the step One inputs and the shared constants.
            // NatrualSmokeWindowSetFromOut is subscribed before ShowDialog so the returned values
            // land in the fields.
            RALTERIX.Views.NatrualSmokeWindow winNatrualSmoke = new RALTERIX.Views.NatrualSmokeWindow(dblAirInletTotalArea_One, dblAirInletCoefficient, dblSmokeOutletWindowCoefficient_One, dblGravity, dblSpillPlumeDeltaTemp_Natrual_One, dblAmbientTemperature, dblAirDensity, dblNatrualDownSmokyHeight_One, dblAxisSpillPlumeFlow_One);
            winNatrualSmoke.NatrualSmokeWindowPassValues += new RALTERIX.Views.NatrualSmokeWindowPassValuesEventHandler(NatrualSmokeWindowSetFromOut);

            winNatrualSmoke.ShowDialog();
        }

        private void NatrualSmokeWindowSetFromOut(double airinletarea, double outletcoe, double dH, double area)
        {
            // Stores the inlet area, outlet coefficient, window smoke height and opening area from
            // the dialog and mirrors three of them into the step One boxes. The coefficient is not
            // written to a box here, and the area is shown rounded to a whole number.
            dblAirInletTotalArea_One = airinletarea;
            dblSmokeOutletWindowCoefficient_One = outletcoe;
            
            dblNatrualDownSmokyHeight_One = dH;
            dblSmokeOutletTotalArea_One = area;



            //赋值给自然排烟界面数据，方便进行自然排烟量计算的数值赋值
            if (WindowDownSmokeHeight_One_TextBox != null)
            {
                WindowDownSmokeHeight_One_TextBox.Text = dblNatrualDownSmokyHeight_One.ToString();             
            }

            if (InletTotalArea_One_TextBox != null)
            {
                InletTotalArea_One_TextBox.Text = dblAirInletTotalArea_One.ToString();
                
            }

            //计算自然排烟口面积
            if (NatrualWindowArea_One_TextBox != null)
            {
                NatrualWindowArea_One_TextBox.Text = dblSmokeOutletTotalArea_One.ToString("F0");
               
            }

        }


        public double CalculateNatrualArea_One()
        {
            double result;
            // Area = sqrt(temp01 / (temp02 − temp03)) / Cv, from plume flow M, air density ρ,
            // inlet area times coefficient A0C0, ambient temperature T0, halved temperature
            // difference ΔT, gravity g and height dH. E.g. M/ρ = 10, A0C0 = 10, T0 = 293, ΔT = 30,
            // g = 9.8, dH = 2 and Cv = 0.6 give temp01 ≈ 1.043e9, temp02 ≈ 3.446e7 and temp03 ≈
            // 9.46e6. The root is then about 6.46 and the area about 10.8.
            double temp01 = Math.Pow((dblAxisSpillPlumeFlow_One / dblAirDensity), 2) * Math.Pow((dblAirInletTotalArea_One * dblAirInletCoefficient), 2) * Math.Pow(dblAmbientTemperature + dblSpillPlumeDeltaTemp_Natrual_One, 2);
            double temp02 = 2 * dblGravity * dblNatrualDownSmokyHeight_One * dblSpillPlumeDeltaTemp_Natrual_One * dblAmbientTemperature * Math.Pow((dblAirInletTotalArea_One * dblAirInletCoefficient), 2);
            double temp03 = Math.Pow((dblAxisSpillPlumeFlow_One / dblAirDensity), 2) * (dblSpillPlumeDeltaTemp_Natrual_One + dblAmbientTemperature) * dblAmbientTemperature;
            // If temp02 does not exceed temp03, the quotient is negative or the divisor is zero,
            // giving NaN or infinity; a zero Cv also gives infinity.
            result = Math.Pow(temp01 / (temp02 - temp03), 0.5) / dblSmokeOutletWindowCoefficient_One;
  
            return result;
        }



        /// <summary>
        /// Parses the outlet coefficient and recomputes the natural opening area from it. Blank
        /// text sets the coefficient to 0 and returns before recomputing, so the shown area stays
        /// as it was. A parse failure keeps the old coefficient but still recomputes.
        /// </summary>
        private void OutletCoefficient_One_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (OutletCoefficient_One_TextBox != null)
            {
                if (OutletCoefficient_One_TextBox.Text.Trim() == "")
                {
                    dblSmokeOutletWindowCoefficient_One = 0;
                    return;
                }
                else
                {
                    try
                    {
                        dblSmokeOutletWindowCoefficient_One = Convert.ToDouble(OutletCoefficient_One_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }


                }


                dblSmokeOutletTotalArea_One = CalculateNatrualArea_One();

                //重新计算自然排烟口面积
                if (NatrualWindowArea_One_TextBox != null)
                {
                    NatrualWindowArea_One_TextBox.Text = dblSmokeOutletTotalArea_One.ToString("F0");

                }
            }
        }

    }
}
