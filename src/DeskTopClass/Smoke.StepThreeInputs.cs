/*
 * Keeps two sets of smoke-exhaust inputs, suffixed _Three and _Four, in step with their text boxes
 * and recomputes the derived results whenever an input changes. Each recalculation first reads the
 * boxes into instance fields through GetValueOfTextBox_Three or GetValueOfTextBox_Four, which also
 * derive the fire limit height and the convective heat release. It then feeds those fields in a
 * fixed order to CalculateAxisSpillPlumeFlow, CalculateSpillPlumeDeltaTemp, the two
 * CalculateOneOutletMaxFlow methods and CalculateMinDistanceTwoOutlet, and writes each result to
 * its box. The building-use, spray and heat-release-window handlers only write the heat release
 * box, so its TextChanged handler drives the recalculation. Range clamps reset a field and rewrite
 * its box, which raises TextChanged again.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RALTERIX.Views;

namespace RALTERIX.DeskTopClass
{
    /// <summary>
    /// Smoke.xaml 的交互逻辑
    /// </summary>
    public partial class Smoke : UserControl
    {
        #region 室内计算高度处的烟气生成量、火灾界限高度及排风口高度对排风口最大允许排烟量影响分析(自然通风) loading DesignNoSmokeHeight_Three

        /// <summary>
        /// 取得从TextBox获得的数值
        /// </summary>
        private void GetValueOfTextBox_Three()
        {
            // Each of the three blocks is skipped when its box is null, which leaves that field at
            // its previous value. This can happen when a handler fires during InitializeComponent,
            // before later elements have been created.
            if (DesignNoSmokeHeight_Three_TextBox != null)
            {
                if (DesignNoSmokeHeight_Three_TextBox.Text == "" || DesignNoSmokeHeight_Three_TextBox.Text == "NaN")
                {
                    this.dblDesignNoSmokeHeight_Three = 0;
                }
                else
                {
                    try
                    {
                        dblDesignNoSmokeHeight_Three = System.Convert.ToDouble(DesignNoSmokeHeight_Three_TextBox.Text); //分析室设计烟层高度  
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.Message);
                    }
                }
            }
            // This block is the only code in this file that sets dblFireLimitHeight_Three and
            // dblHeatFreedRateConvection_Three. That is why every _Three recalculation path calls
            // this method before CalculateAxisSpillPlumeFlow.
            if (HeatFreedRate_Three_TextBox != null)
            {
                if (HeatFreedRate_Three_TextBox.Text == "" || HeatFreedRate_Three_TextBox.Text == "NaN")
                {
                    this.dblHeatFreedRateValue_Three = 0;
                    // With zero heat release the power term is 0^0.4 = 0, so the fire limit height
                    // and the convective part both become 0.
                    this.dblFireLimitHeight_Three = 0.166 * Math.Pow(0.7 * dblHeatFreedRateValue_Three * 1000, 0.4); //火灾界限高度             
                    // This is the convective part of the heat release, still in kW. For example, Q
                    // = 4 gives 2.8. It is the value passed to CalculateAxisSpillPlumeFlow.
                    this.dblHeatFreedRateConvection_Three = 0.7 * this.dblHeatFreedRateValue_Three;// 热释放速度
                }
                else
                {
                    try
                    {
                        dblHeatFreedRateValue_Three = System.Convert.ToDouble(HeatFreedRate_Three_TextBox.Text); //热释放速度
                        // The fire limit height multiplies the convective 70 percent by 1000
                        // before raising it to the power 0.4. For example, Q = 4 gives 0.7*4*1000
                        // = 2800, then 2800^0.4 ≈ 23.93, then 0.166*23.93 ≈ 3.97. If the parse on
                        // the line above throws, this line and the next are skipped, so both
                        // derived values stay as they were.
                        this.dblFireLimitHeight_Three = 0.166 * Math.Pow(0.7 * dblHeatFreedRateValue_Three * 1000, 0.4); //火灾界限高度

                        this.dblHeatFreedRateConvection_Three = 0.7 * this.dblHeatFreedRateValue_Three;// 热释放速度
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.Message);
                    }

                }
            }
            if (OutletDownSmokeHeight_Three_TextBox != null)
            {
                // The outlet height is read last and is also zeroed when blank. By the time a
                // handler calls this method it has already capped the field and written any capped
                // value back into the box, so this re-read picks that value up.
                if (OutletDownSmokeHeight_Three_TextBox.Text == "" || OutletDownSmokeHeight_Three_TextBox.Text == "NaN")
                {
                    this.dblOutletDownSmokeHeight_Three = 0; // 排风口高度                    
                }
                else
                {
                    try
                    {
                        dblOutletDownSmokeHeight_Three = System.Convert.ToDouble(OutletDownSmokeHeight_Three_TextBox.Text); // 排风口高度
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.Message);
                    }
                }
            }

        }
        #endregion 室内计算高度处的烟气生成量、火灾界限高度及排风口高度对排风口最大允许排烟量影响分析(自然通风)    


        #region 室内计算高度处的烟气生成量、火灾界限高度及排风口高度对排风口最大允许排烟量影响分析(自然通风) DesignNoSmokeHeight_Three
               
        /// <summary>
        /// 在分析室设计烟层高度TextBox输入数值时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DesignNoSmokeHeight_Three_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Unlike GetValueOfTextBox_Three, this handler does not treat a blank box as zero.
            // Clearing the box skips the whole recalculation and leaves all results showing their
            // previous values.
            if (DesignNoSmokeHeight_Three_TextBox != null && DesignNoSmokeHeight_Three_TextBox.Text != "")
                {
                    //分析室设计烟层高度
                try
                    {
                        dblDesignNoSmokeHeight_Three = System.Convert.ToDouble(DesignNoSmokeHeight_Three_TextBox.Text); //分析室设计烟层高度
                    }
                    catch (Exception menoException)
                    {
                        // A parse failure only shows the message. The code below still runs with
                        // the previous height.
                        MessageBox.Show(menoException.Message);
                    }
                    //设计烟气层厚度
                    this.dblDesignSmokeHeight_Three = this.dblBuildingHeight_Three - this.dblDesignNoSmokeHeight_Three;
                    // The smoke layer thickness set above is the building height minus the
                    // computed height, for example 6 − 4 = 2. It is written to its box before the
                    // range checks below.
                    if (DesignSmokeHeight_Three_TextBox != null)
                    {
                        DesignSmokeHeight_Three_TextBox.Text = this.dblDesignSmokeHeight_Three.ToString();
                    }


                    //比较用户在界面上输入的最小烟层高度、火灾界限高度与排风口高度负责提示
                    if (dblDesignNoSmokeHeight_Three > (dblBuildingHeight_Three - dblMinSmokeHeight_Three + 0.000001))
                    {
                        // The computed height may not leave less than dblMinSmokeHeight_Three of
                        // smoke layer. For example, with building 6 and minimum 0.5, an entry of
                        // 5.8 exceeds 5.5, so the field is set to 5.5. The 0.000001 margin lets a
                        // value lying exactly on the limit pass without another message. Writing
                        // the box raises TextChanged again, which reruns this handler with the
                        // clamped value.
                        MessageBox.Show("室内计算高度不能大于防烟分区高度！");
                        dblDesignNoSmokeHeight_Three = dblBuildingHeight_Three - dblMinSmokeHeight_Three;
                        DesignNoSmokeHeight_Three_TextBox.Text = dblDesignNoSmokeHeight_Three.ToString();
                    }

                    // The outlet height is capped at the smoke layer thickness. For example, a
                    // thickness of 2 and an outlet height of 2.5 resets the outlet height to 2.
                    // The same 0.000001 margin accepts a value equal to the cap.
                    if (dblOutletDownSmokeHeight_Three > (dblDesignSmokeHeight_Three + 0.000001))
                    {
                        
                        MessageBox.Show("排烟口下沿距室内计算分析点不能小于 1m ！");
                        dblOutletDownSmokeHeight_Three = dblDesignSmokeHeight_Three;
                        if (OutletDownSmokeHeight_Three_TextBox != null)
                        {
                            OutletDownSmokeHeight_Three_TextBox.Text = dblOutletDownSmokeHeight_Three.ToString();
                        }
                    }
                    //排烟量d1计算
                    this.GetValueOfTextBox_Three();
                    // Order matters here. GetValueOfTextBox_Three has just refreshed the fire
                    // limit height and convective heat release that this call takes, and each
                    // later step consumes the result of the step before it.
                    this.dblAxisSpillPlumeFlow_Three = CalculateAxisSpillPlumeFlow(dblDesignNoSmokeHeight_Three, dblFireLimitHeight_Three, dblHeatFreedRateConvection_Three); // 轴心羽流排烟量
                    if (SpillPlumeFlow_Three_TextBox != null)
                    {
                        // The "0.00" format rounds only the display, so 12.3456 shows as "12.35".
                        // The fields keep full precision, and later steps read the fields.
                        SpillPlumeFlow_Three_TextBox.Text = this.dblAxisSpillPlumeFlow_Three.ToString("0.00");
                    }
                    //排烟量T
                    this.dblSpillPlumeDeltaTemp_Three = CalculateSpillPlumeDeltaTemp(dblHeatFreedRateValue_Three, dblAxisSpillPlumeFlow_Three); // 排烟量T
                    // The temperature rise takes the full heat release, not the convective 70
                    // percent that the flow calculation uses.
                    if (SpillPlumeDeltaTemp_Three_TextBox != null)
                    {
                        SpillPlumeDeltaTemp_Three_TextBox.Text = this.dblSpillPlumeDeltaTemp_Three.ToString("0.00");
                    }
                    //自然通风
                    this.dblSpillPlumeDeltaTemp_Natrual_Three = this.dblSpillPlumeDeltaTemp_Three / 2.0;
                    // The natural-ventilation figure is half the rise, so 300 gives 150. It is
                    // only displayed: both outlet limits below are computed from the full
                    // dblSpillPlumeDeltaTemp_Three.
                    if (SpillPlumeDeltaTemp_Natrual_Three_TextBox != null)
                    {
                        SpillPlumeDeltaTemp_Natrual_Three_TextBox.Text = this.dblSpillPlumeDeltaTemp_Natrual_Three.ToString("0.00");
                    }
                    //1个排烟口最大允许排烟量d
                    this.dblOneOutletMaxFlow_Three_1 = this.CalculateOneOutletMaxFlow_1(dblOutletDownSmokeHeight_Three, dblSpillPlumeDeltaTemp_Three); // 1个排烟口最大允许排烟量1
                    // The two per-outlet limits take the same outlet height and temperature rise
                    // and differ only in which Calculate method produces them.
                    if (Flow_Three_1_TextBlock != null)
                    {
                        Flow_Three_1_TextBlock.Text = this.dblOneOutletMaxFlow_Three_1.ToString("0.00");
                    }

                    this.dblOneOutletMaxFlow_Three_05 = this.CalculateOneOutletMaxFlow_05(dblOutletDownSmokeHeight_Three, dblSpillPlumeDeltaTemp_Three); // 1个排烟口最大允许排烟量0.5                  
                    if (Flow_Three_05_TextBlock != null)
                    {
                        Flow_Three_05_TextBlock.Text = this.dblOneOutletMaxFlow_Three_05.ToString("0.00");
                    }

                    //排烟口最小水平距离
                    this.dblMinDistanceTwoOutlet_Three = this.CalculateMinDistanceTwoOutlet(this.dblOneOutletMaxFlow_Three_1); // 排烟口最小水平距离
                    // The minimum spacing is derived from the _1 limit only. The _05 result does
                    // not feed it.
                    if (MinDistanceTwoOutlet_Three_TextBlock != null)
                    {
                        MinDistanceTwoOutlet_Three_TextBlock.Text = this.dblMinDistanceTwoOutlet_Three.ToString("0.00");
                    }
                }
            }

        #endregion 室内计算高度处的烟气生成量、火灾界限高度及排风口高度对排风口最大允许排烟量影响分析(自然通风) DesignNoSmokeHeight_Three

        #region 排风口高度对排风口最大允许排烟量影响分析'排烟口下沿距烟层距离检查' text chanaged

        /// <summary>
        /// 排风口高度敲击键盘响应事件(敲击一下)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OutletDownSmokeHeight_Three_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {

            // Unlike the computed-height handler, this one sets the outlet height to 0 on blank
            // text or "NaN" and still runs the recalculation.
            if (OutletDownSmokeHeight_Three_TextBox != null)
            {
                if (OutletDownSmokeHeight_Three_TextBox.Text == "" || OutletDownSmokeHeight_Three_TextBox.Text == "NaN")
                {

                    this.dblOutletDownSmokeHeight_Three = 0; // 排风口高度

                }
                else
                {
                    try
                    {
                        dblOutletDownSmokeHeight_Three = System.Convert.ToDouble(OutletDownSmokeHeight_Three_TextBox.Text); // 排风口高度

                    }
                    catch (Exception ex)
                    {
                        // On bad text the previous outlet height is kept, and the cap and the
                        // recalculation below still run.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            //比较用户在界面上输入的最小烟层高度、火灾界限高度与排风口高度负责提示
            if (dblOutletDownSmokeHeight_Three > (dblDesignSmokeHeight_Three + 0.000001))
            {
                // The cap compares against dblDesignSmokeHeight_Three as last set by the
                // computed-height handler. Rewriting the box with the capped value raises this
                // handler again.
                MessageBox.Show("排烟口下沿距室内计算分析点不能小于 1m ！");
                dblOutletDownSmokeHeight_Three = dblDesignSmokeHeight_Three;
                if (OutletDownSmokeHeight_Three_TextBox != null)
                {
                    OutletDownSmokeHeight_Three_TextBox.Text = dblOutletDownSmokeHeight_Three.ToString();
                }
            }
            //排烟量d1计算
            this.GetValueOfTextBox_Three();
            // This repeats the computed-height handler's chain. The plume flow and temperature
            // rise are recomputed as well because GetValueOfTextBox_Three has just re-read every
            // input.
            this.dblAxisSpillPlumeFlow_Three = CalculateAxisSpillPlumeFlow(dblDesignNoSmokeHeight_Three, dblFireLimitHeight_Three, dblHeatFreedRateConvection_Three); // 轴心羽流排烟量
            if (SpillPlumeFlow_Three_TextBox != null)
            {
                SpillPlumeFlow_Three_TextBox.Text = this.dblAxisSpillPlumeFlow_Three.ToString("0.00");
            }

            //排烟量T
            this.dblSpillPlumeDeltaTemp_Three = CalculateSpillPlumeDeltaTemp(dblHeatFreedRateValue_Three, dblAxisSpillPlumeFlow_Three); // 排烟量T
            // This path does not refresh the halved natural-ventilation value, so its box keeps
            // the figure from the last height or heat-release change. The outlet limits below do
            // not read that value.
            if (SpillPlumeDeltaTemp_Three_TextBox != null)
            {
                SpillPlumeDeltaTemp_Three_TextBox.Text = this.dblSpillPlumeDeltaTemp_Three.ToString("0.00");

            }

            //1个排烟口最大允许排烟量d
            this.dblOneOutletMaxFlow_Three_1 = this.CalculateOneOutletMaxFlow_1(dblOutletDownSmokeHeight_Three, dblSpillPlumeDeltaTemp_Three); // 1个排烟口最大允许排烟量1
            if (Flow_Three_1_TextBlock != null)
            {
                Flow_Three_1_TextBlock.Text = this.dblOneOutletMaxFlow_Three_1.ToString("0.00");               
            }

            this.dblOneOutletMaxFlow_Three_05 = this.CalculateOneOutletMaxFlow_05(dblOutletDownSmokeHeight_Three, dblSpillPlumeDeltaTemp_Three); // 1个排烟口最大允许排烟量0.5                               
            if (Flow_Three_05_TextBlock != null)
            {
                Flow_Three_05_TextBlock.Text = this.dblOneOutletMaxFlow_Three_05.ToString("0.00");
            }

            //排烟口最小水平距离
            this.dblMinDistanceTwoOutlet_Three = this.CalculateMinDistanceTwoOutlet(this.dblOneOutletMaxFlow_Three_1); // 排烟口最小水平距离

            if (MinDistanceTwoOutlet_Three_TextBlock != null)
            {
                MinDistanceTwoOutlet_Three_TextBlock.Text = this.dblMinDistanceTwoOutlet_Three.ToString("0.00");
            }
        }

        /// <summary>
        /// 在排风口高度TextBox输入后失去光标focus响应事件    
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OutletDownSmokeHeight_Three_TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            //比较用户在界面上输入的最小烟层高度、火灾界限高度与排风口高度负责提示
            if (dblOutletDownSmokeHeight_Three > (dblDesignSmokeHeight_Three + 0.000001))
            {
                // Repeats the cap when focus leaves the box, without recalculating anything
                // itself. If the value is capped, rewriting the box raises TextChanged, and that
                // handler does the recalculation.
                MessageBox.Show("排烟口下沿距室内计算分析点不能小于 1m ！");
                dblOutletDownSmokeHeight_Three = dblDesignSmokeHeight_Three;
                if (OutletDownSmokeHeight_Three_TextBox != null)
                {
                    OutletDownSmokeHeight_Three_TextBox.Text = dblOutletDownSmokeHeight_Three.ToString();
                }
            }
        }
        #endregion  排风口高度对排风口最大允许排烟量影响分析'排烟口下沿距烟层距离检查'' text chanaged && lost focus

        #region 建筑类型更新并得到热释放速度码表中的R值 on SelectionChanged
        /// <summary>
        /// 建筑类型更新并得到热释放速度码表中的R值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BuildingUse_Three_ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The index is stored in a field because the spray handlers and the heat-release
            // button later look up the code table with it.
            this.intBuildingCategroySelctedIndex_Three = BuildingUse_Three_ComboBox.SelectedIndex;
            this.strBuildingCategroyName_Three = BuildingUse_Three_ComboBox.SelectedItem.ToString();

            // The lookup takes the stored spray state as well as the index, so the result depends
            // on both the building use and the spray choice.
            dblHeatFreedRateCodeTableValue_Three = GetHeatFreedRateFromCodeTable(intBuildingCategroySelctedIndex_Three, this.currHasSpray_Three);

            //assure precondition
            if (HeatFreedRate_Three_TextBox != null)
            {
                // Writing the code-table value into the heat release box raises
                // HeatFreedRate_Three_TextBox_TextChanged, which parses it back and reruns the
                // whole calculation. This handler computes nothing itself, and it replaces any
                // value that was typed or calculated earlier.
                HeatFreedRate_Three_TextBox.Text = dblHeatFreedRateCodeTableValue_Three.ToString();
            }

        }
        #endregion  建筑类型更新并得到热释放速度码表中的R值

        #region Spray_Three_RadioBtn nospray_Three_RadioBtn
        /// <summary>
        /// 选中“Spray_Three_RadioBtn”
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SprayText_Three_Click(object sender, RoutedEventArgs e)
        {
            // Lets a click on the label text select the radio button. Setting IsChecked to true
            // raises Checked only when the button was not already checked.
            Spray_Three_RadioBtn.IsChecked = true;
        }

        /// <summary>
        /// 在"Spray_Three_RadioBtn"页面上，如果选择了这个“Spray_Three_RadioBtn”，
        /// 那么取得各建筑类型对应的热释放速度中的R值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Spray_Three_RadioBtn_Checked(object sender, RoutedEventArgs e)
        {
            // The spray state must be stored before the lookup, which reads it from the field. The
            // building-use handler and the calculation button read the same field later.
            this.currHasSpray_Three = HasSpray.Spray;
            dblHeatFreedRateCodeTableValue_Three = GetHeatFreedRateFromCodeTable(intBuildingCategroySelctedIndex_Three, this.currHasSpray_Three);

            //assure precondition
            if (HeatFreedRate_Three_TextBox != null)
            {
                // As with a building-use change, writing this box raises the heat release
                // TextChanged handler, which recalculates.
                HeatFreedRate_Three_TextBox.Text = dblHeatFreedRateCodeTableValue_Three.ToString();
            }
        }

        /// <summary>
        /// 选中“NoSpray_Three_RadioBtn”
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NoSprayText_Three_Click(object sender, RoutedEventArgs e)
        {
            // Same role as SprayText_Three_Click, for the no-spray button.
            NoSpray_Three_RadioBtn.IsChecked = true;
        }

        /// <summary>
        /// 在"noSpray_Three_RadioBtn"页面上，如果选择了这个“nospray_Three_RadioBtn”，
        /// 那么取得各建筑类型对应的热释放速度中的R值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NoSpray_Three_RadioBtn_Checked(object sender, RoutedEventArgs e)
        {
            // Mirror of the spray handler. Both handlers write currHasSpray_Three, so whichever
            // fired last decides the state used by later lookups.
            this.currHasSpray_Three = HasSpray.NoSpray;
            dblHeatFreedRateCodeTableValue_Three = GetHeatFreedRateFromCodeTable(intBuildingCategroySelctedIndex_Three, this.currHasSpray_Three);

            //assure precondition
            if (HeatFreedRate_Three_TextBox != null)
            {
                HeatFreedRate_Three_TextBox.Text = dblHeatFreedRateCodeTableValue_Three.ToString();
            }
        }
        #endregion Spray_Three_RadioBtn nospray_Three_RadioBtn

        #region 热释放速度计算 事件产生函数 + 后端
        /// <summary>
        /// 建筑热释放速度的计算的入口窗口响应函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HeatFreedRateCalculation_Three_Button_Click(object sender, RoutedEventArgs e)
        {

            // The code-table value is refreshed before the window opens, so the window receives
            // the value for the current building use and spray state.
            this.dblHeatFreedRateCodeTableValue_Three = GetHeatFreedRateFromCodeTable(intBuildingCategroySelctedIndex_Three, this.currHasSpray_Three);

            // The window receives the fire category index, the coefficient list, the rise
            // coefficient and time, and the calculated, code-table and working heat release
            // values. These are the fields that DealEventComeFromHeatFreedRateWindow stored after
            // the previous use of the window.
            HeatFreedRateWindow win = new HeatFreedRateWindow(this.intFireCategorySelectedIndex_Three, this.dblFirepRiseCoefficientList, this.dblFireRiseCoefficient_Three, this.dblFireRiseTime_Three, this.dblHeatFreedRateCalculateValue_Three, this.dblHeatFreedRateCodeTableValue_Three, this.dblHeatFreedRateValue_Three);
            //订阅事件
            win.HeatFreedRateWindowPassValues += new HeatFreedRateWindowPassValuesEventHandle(DealEventComeFromHeatFreedRateWindow);
            // ShowDialog blocks until the window closes. Any HeatFreedRateWindowPassValues event
            // raised meanwhile runs DealEventComeFromHeatFreedRateWindow synchronously, so the
            // fields are updated before the next line runs. Each click creates a new window and a
            // new subscription.
            win.ShowDialog();
            //assure precondition
            if (HeatFreedRate_Three_TextBox != null)
            {
                // Writing the working heat release back to the box raises TextChanged when the
                // text differs, and that triggers the recalculation. If no event arrived, the
                // field still holds its old value.
                HeatFreedRate_Three_TextBox.Text = this.dblHeatFreedRateValue_Three.ToString();
            }
        }

        /// <summary>
        /// Opens a modal picture window. It takes no input from this control and changes none of
        /// its state.
        /// </summary>
        private void ViewOutletDownSmokeHeight_Three_Button_Click(object sender, RoutedEventArgs e)
        {
            OutletDownSmokyHeightPictureWindow win = new OutletDownSmokyHeightPictureWindow();
            win.ShowDialog();
        }



        /// <summary>
        /// calculating window response function
        /// </summary>
        private void DealEventComeFromHeatFreedRateWindow(int selectedFireCategory, string strFireCategory, double dblFireRise, double fireRiseValue, double calcualteValue, double calcualteTableValue)
        {
            // Stores the window's choices so that the next click on the calculation button can
            // pass them back in.
            this.intFireCategorySelectedIndex_Three = selectedFireCategory;
            this.strFireCategoryName_Three = strFireCategory;
            this.dblFireRiseCoefficient_Three = dblFireRise;
            this.dblFireRiseTime_Three = fireRiseValue;
            this.dblHeatFreedRateCalculateValue_Three = calcualteValue;


            // The last argument, not calcualteValue, becomes the working heat release used by the
            // calculations. calcualteValue is only kept for the next window. This handler leaves
            // the text box alone; HeatFreedRateCalculation_Three_Button_Click writes the box after
            // the dialog closes.
            this.dblHeatFreedRateValue_Three = calcualteTableValue;
            // The flag is set here and is not cleared by this handler.
            this.isCalculateHeatFreedRate_Three = true;

        }
        #endregion 热释放速度计算 事件产生函数 + 后端

        #region 热释放速度.fire categray value textChanged 
        /// <summary>
        /// 热释放速度值敲键盘
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HeatFreedRate_Three_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Every heat release change ends up here, whether typed or written by the
            // building-use, spray or calculation handlers. Blank text or "NaN" counts as 0 and,
            // unlike the computed-height handler, still recalculates.
            if (HeatFreedRate_Three_TextBox != null)
            {
                if (HeatFreedRate_Three_TextBox.Text == "" || HeatFreedRate_Three_TextBox.Text == "NaN")
                {
                    this.dblHeatFreedRateValue_Three = 0;
                }
                else
                {
                    try
                    {
                        // GetValueOfTextBox_Three repeats this parse below and also derives the
                        // fire limit height and convective part from it. On bad text the old value
                        // is kept.
                        dblHeatFreedRateValue_Three = System.Convert.ToDouble(HeatFreedRate_Three_TextBox.Text); //热释放速度


                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }

                //排烟量d1计算
                this.GetValueOfTextBox_Three();
                // The flow uses the fire limit height and convective heat that
                // GetValueOfTextBox_Three has just derived from the new heat release.
                this.dblAxisSpillPlumeFlow_Three = CalculateAxisSpillPlumeFlow(dblDesignNoSmokeHeight_Three, dblFireLimitHeight_Three, dblHeatFreedRateConvection_Three); // 轴心羽流排烟量
                if (SpillPlumeFlow_Three_TextBox != null)
                {
                    SpillPlumeFlow_Three_TextBox.Text = this.dblAxisSpillPlumeFlow_Three.ToString("0.00");                  
                }
                //排烟量T
                this.dblSpillPlumeDeltaTemp_Three = CalculateSpillPlumeDeltaTemp(dblHeatFreedRateValue_Three, dblAxisSpillPlumeFlow_Three); // 排烟量T
                if (SpillPlumeDeltaTemp_Three_TextBox != null)
                {
                    SpillPlumeDeltaTemp_Three_TextBox.Text = this.dblSpillPlumeDeltaTemp_Three.ToString("0.00");
                }
                //自然通风
                this.dblSpillPlumeDeltaTemp_Natrual_Three = this.dblSpillPlumeDeltaTemp_Three / 2.0;
                // Halved for natural ventilation and only displayed. The outlet limits below use
                // the full rise.
                if (SpillPlumeDeltaTemp_Natrual_Three_TextBox != null)
                {
                    SpillPlumeDeltaTemp_Natrual_Three_TextBox.Text = this.dblSpillPlumeDeltaTemp_Natrual_Three.ToString("0.00");
                }
                //1个排烟口最大允许排烟量d
                this.dblOneOutletMaxFlow_Three_1 = this.CalculateOneOutletMaxFlow_1(dblOutletDownSmokeHeight_Three, dblSpillPlumeDeltaTemp_Three); // 1个排烟口最大允许排烟量1
                if (Flow_Three_1_TextBlock != null)
                {
                    Flow_Three_1_TextBlock.Text = this.dblOneOutletMaxFlow_Three_1.ToString("0.00");
                }

                this.dblOneOutletMaxFlow_Three_05 = this.CalculateOneOutletMaxFlow_05(dblOutletDownSmokeHeight_Three, dblSpillPlumeDeltaTemp_Three); // 1个排烟口最大允许排烟量0.5
                if (Flow_Three_05_TextBlock != null)
                {
                    Flow_Three_05_TextBlock.Text = this.dblOneOutletMaxFlow_Three_05.ToString("0.00");
                }

                //排烟口最小水平距离
                this.dblMinDistanceTwoOutlet_Three = this.CalculateMinDistanceTwoOutlet(this.dblOneOutletMaxFlow_Three_1); // 排烟口最小水平距离
                // As in the other paths, the spacing comes from the _1 limit alone.
                if (MinDistanceTwoOutlet_Three_TextBlock != null)
                {
                    MinDistanceTwoOutlet_Three_TextBlock.Text = this.dblMinDistanceTwoOutlet_Three.ToString("0.00");
                }
            }
        }

        #endregion 热释放速度.fire categray value textChanged
        #region Smoke.xaml 组件排烟风口玻璃高度Four DesignNoSmokeHeight_Four

        /// <summary>
        /// 分析室设计烟层高度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DesignSmokeHeight_Four_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Only parses the layer thickness box into dblDesignSmokeHeight_Four, treating blank
            // or "NaN" as 0, and recalculates nothing. The _Four computed-height handler writes
            // this box itself.
            if (DesignSmokeHeight_Four_TextBox != null)
            {
                if (DesignSmokeHeight_Four_TextBox.Text == "" || DesignSmokeHeight_Four_TextBox.Text == "NaN")
                {
                    this.dblDesignSmokeHeight_Four = 0;
                }
                else
                {
                    try
                    {
                        dblDesignSmokeHeight_Four = System.Convert.ToDouble(DesignSmokeHeight_Four_TextBox.Text);

                    }
                    catch (Exception me)
                    {
                        MessageBox.Show(me.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Checks only a lower bound when focus leaves the box. An entry more than 0.000001 below
        /// dblMinNoSmokeHeight_Four is raised to that minimum, so a minimum of 2 and an entry of
        /// 1.5 becomes 2. Text that TryParse rejects is ignored here, and no upper bound is
        /// checked.
        /// </summary>
        private void DesignNoSmokeHeight_Four_TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            double dblLostFocusNoSmokeHeight_Four;
            if (double.TryParse(DesignNoSmokeHeight_Four_TextBox.Text, out dblLostFocusNoSmokeHeight_Four) && (dblLostFocusNoSmokeHeight_Four + 0.000001) < dblMinNoSmokeHeight_Four)
            {

                MessageBox.Show("分析室设计烟层高度过高！");
                dblDesignNoSmokeHeight_Four = dblMinNoSmokeHeight_Four;
                // Rewriting the box raises DesignNoSmokeHeight_Four_TextBox_TextChanged, which
                // reruns the full _Four calculation with the raised height.
                DesignNoSmokeHeight_Four_TextBox.Text = dblDesignNoSmokeHeight_Four.ToString();
            }
        }

        /// <summary>
        /// 取得从TextBox获得的数值
        /// </summary>
        private void GetValueOfTextBox_Four()
        {
            // Uses the same reading rules as GetValueOfTextBox_Three, applied to the _Four boxes
            // and fields. It is the only code here that sets dblFireLimitHeight_Four and
            // dblHeatFreedRateConvection_Four.
            if (DesignNoSmokeHeight_Four_TextBox != null)
            {
                if (DesignNoSmokeHeight_Four_TextBox.Text == "" || DesignNoSmokeHeight_Four_TextBox.Text == "NaN")
                {
                    this.dblDesignNoSmokeHeight_Four = 0;
                }
                else
                {
                    try
                    {
                        dblDesignNoSmokeHeight_Four = System.Convert.ToDouble(DesignNoSmokeHeight_Four_TextBox.Text); //分析室设计烟层高度  
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.Message);
                    }
                }
            }
            if (HeatFreedRate_Four_TextBox != null)
            {
                if (HeatFreedRate_Four_TextBox.Text == "" || HeatFreedRate_Four_TextBox.Text == "NaN")
                {
                    this.dblHeatFreedRateValue_Four = 0;
                    // Zero heat release gives 0^0.4 = 0, so both derived values are 0.
                    this.dblFireLimitHeight_Four = 0.166 * Math.Pow(0.7 * dblHeatFreedRateValue_Four * 1000, 0.4); //火灾界限高度             
                    this.dblHeatFreedRateConvection_Four = 0.7 * this.dblHeatFreedRateValue_Four;// 热释放速度
                }
                else
                {
                    try
                    {
                        dblHeatFreedRateValue_Four = System.Convert.ToDouble(HeatFreedRate_Four_TextBox.Text); //热释放速度
                        // Same formula as the _Three version. Q = 10 gives 0.7*10*1000 = 7000,
                        // then 7000^0.4 ≈ 34.52, giving a fire limit height of about 5.73. If the
                        // parse above throws, both derived values keep their old values.
                        this.dblFireLimitHeight_Four = 0.166 * Math.Pow(0.7 * dblHeatFreedRateValue_Four * 1000, 0.4); //火灾界限高度
                        this.dblHeatFreedRateConvection_Four = 0.7 * this.dblHeatFreedRateValue_Four;// 热释放速度
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.Message);
                    }

                }
            }
            if (OutletDownSmokeHeight_Four_TextBox != null)
            {
                // The outlet height is read last and is zeroed when blank or "NaN".
                if (OutletDownSmokeHeight_Four_TextBox.Text == "" || OutletDownSmokeHeight_Four_TextBox.Text == "NaN")
                {
                    this.dblOutletDownSmokeHeight_Four = 0; // 排风口高度                    
                }
                else
                {
                    try
                    {
                        dblOutletDownSmokeHeight_Four = System.Convert.ToDouble(OutletDownSmokeHeight_Four_TextBox.Text); // 排风口高度

                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.Message);
                    }
                }
            }
        }
        #endregion Smoke.xaml 玻璃幕墙火灾四高度

    #region DesignNoSmokeHeight_Four smokyOutletLimitSpinControlLab4Texts on Changed
        /// <summary>
        /// 分析室设计烟层高度TextBox输入数值时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DesignNoSmokeHeight_Four_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // This has the same condition as the _Three handler: it runs only when the box exists
            // and holds text.
            if (DesignNoSmokeHeight_Four_TextBox != null && DesignNoSmokeHeight_Four_TextBox.Text != "")
            {
                //分析室设计烟层高度
                try
                {
                    dblDesignNoSmokeHeight_Four = System.Convert.ToDouble(DesignNoSmokeHeight_Four_TextBox.Text); //分析室设计烟层高度
                }
                catch (Exception menoException)
                {
                    // A parse failure keeps the previous height, and the rest of the handler still
                    // runs.
                    MessageBox.Show(menoException.Message);
                }
                //设计烟气层厚度
                this.dblDesignSmokeHeight_Four = this.dblBuildingHeight_Four - this.dblDesignNoSmokeHeight_Four;
                // The thickness is the building height minus the computed height, for example 6 −
                // 4 = 2.
                if (DesignSmokeHeight_Four_TextBox != null)
                {
                    DesignSmokeHeight_Four_TextBox.Text = this.dblDesignSmokeHeight_Four.ToString();
                }


                //比较用户在界面上输入的最小烟层高度、火灾界限高度与排风口高度负责提示
                if (dblDesignNoSmokeHeight_Four > (dblBuildingHeight_Four - dblMinSmokeHeight_Four + 0.000001))
                {
                    // Same clamp as the _Three handler. With building 6 and minimum 0.5, an entry
                    // of 5.8 becomes 5.5, and rewriting the box raises this handler again.
                    MessageBox.Show("室内计算高度不能大于防烟分区高度！");
                    dblDesignNoSmokeHeight_Four = dblBuildingHeight_Four - dblMinSmokeHeight_Four;
                    DesignNoSmokeHeight_Four_TextBox.Text = dblDesignNoSmokeHeight_Four.ToString();
                }

                // Caps the outlet height at the smoke layer thickness, with the same 0.000001
                // margin for equal values.
                if (dblOutletDownSmokeHeight_Four > (dblDesignSmokeHeight_Four + 0.000001))
                {

                    MessageBox.Show("排烟口下沿距室内计算分析点不能小于 1m ！");
                    dblOutletDownSmokeHeight_Four = dblDesignSmokeHeight_Four;
                    if (OutletDownSmokeHeight_Four_TextBox != null)
                    {
                        OutletDownSmokeHeight_Four_TextBox.Text = dblOutletDownSmokeHeight_Four.ToString();
                    }
                }

                //7. 设计烟层高度TextBox值输入时刷新的数据
                //7.1. 重要的从text boxes撤销值到基本的计算参量
                this.dblDesignSmokeHeight_Four = this.dblBuildingHeight_Four - this.dblDesignNoSmokeHeight_Four;
                // The thickness is recomputed after the clamps so that the displayed thickness
                // matches the possibly clamped height. For example, 5.8 clamped to 5.5 gives 6 −
                // 5.5 = 0.5.
                if (DesignSmokeHeight_Four_TextBox != null)
                {
                    DesignSmokeHeight_Four_TextBox.Text = this.dblDesignSmokeHeight_Four.ToString();
                }
                // Must run before CalculateAxisSpillPlumeFlow, because it refreshes the fire limit
                // height and convective heat release that this call takes.
                this.GetValueOfTextBox_Four();

                //5.3.3. 排烟量计算 external Dependecy
                this.dblAxisSpillPlumeFlow_Four = CalculateAxisSpillPlumeFlow(dblDesignNoSmokeHeight_Four, dblFireLimitHeight_Four, dblHeatFreedRateConvection_Four); // 轴心羽流排烟量
                if (SpillPlumeFlow_Four_TextBox != null)
                {
                    SpillPlumeFlow_Four_TextBox.Text = this.dblAxisSpillPlumeFlow_Four.ToString("0.00");
                }

                // The temperature rise takes the full heat release together with the flow just
                // computed.
                this.dblSpillPlumeDeltaTemp_Four = CalculateSpillPlumeDeltaTemp(dblHeatFreedRateValue_Four, dblAxisSpillPlumeFlow_Four); // 排烟量T
                if (SpillPlumeDeltaTemp_Four_TextBox != null)
                {
                    SpillPlumeDeltaTemp_Four_TextBox.Text = this.dblSpillPlumeDeltaTemp_Four.ToString("0.00");
                }
                // Half the rise, for example 300 gives 150. It is only displayed; the outlet
                // limits below read the full rise.
                this.dblSpillPlumeDeltaTemp_Natrual_Four = this.dblSpillPlumeDeltaTemp_Four / 2.0;
                if (SpillPlumeDeltaTemp_Natrual_Four_TextBox != null)
                {
                    SpillPlumeDeltaTemp_Natrual_Four_TextBox.Text = this.dblSpillPlumeDeltaTemp_Natrual_Four.ToString("0.00");
                }

                //5.3.3. 1个排烟口最大允许排烟量计算
                this.dblOneOutletMaxFlow_Four_1 = this.CalculateOneOutletMaxFlow_1(dblOutletDownSmokeHeight_Four, dblSpillPlumeDeltaTemp_Four); // 1个排烟口最大允许排烟量1
                // Both limits use the outlet height as capped above.
                if (Flow_Four_1_TextBlock != null)
                {
                    Flow_Four_1_TextBlock.Text = this.dblOneOutletMaxFlow_Four_1.ToString("0.00");
                }

                this.dblOneOutletMaxFlow_Four_05 = this.CalculateOneOutletMaxFlow_05(dblOutletDownSmokeHeight_Four, dblSpillPlumeDeltaTemp_Four); // 1个排烟口最大允许排烟量0.5                               
                if (Flow_Four_05_TextBlock != null)
                {
                    Flow_Four_05_TextBlock.Text = this.dblOneOutletMaxFlow_Four_05.ToString("0.00");
                }

                //5.3.3 2个排烟口的最小水平距离计算
                this.dblMinDistanceTwoOutlet_Four = this.CalculateMinDistanceTwoOutlet(this.dblOneOutletMaxFlow_Four_1); // 排烟口最小水平距离

                // The spacing is derived from the _1 limit only.
                if (MinDistanceTwoOutlet_Four_TextBlock != null)
                {
                    MinDistanceTwoOutlet_Four_TextBlock.Text = this.dblMinDistanceTwoOutlet_Four.ToString("0.00");
                }
            }
        }

        #endregion DesignNoSmokeHeight_Four on Changed


    }
}
