/*
 * Handles input and recalculation for the smoke-exhaust control. Text boxes, a building-use
 * dropdown and sprinkler radio buttons feed double fields, and each change reruns a chain of
 * formulas whose results are written back to text boxes and text blocks. Step-one changes go
 * through HandleTextBoxValues, which rereads the design no-smoke height, heat release rate and
 * outlet depth, then through the spill-plume flow, temperature rise, single-outlet flows and
 * outlet spacing in that order. Modal dialogs for heat release rate and step-six heights return
 * values through event callbacks that overwrite the shared fields, and once ShowDialog returns the
 * caller pushes those fields into text boxes. Writing to a text box raises its TextChanged handler
 * again, so a dropdown or radio change cascades into a full step-one recalculation.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

using System.Data.SqlClient;
using System.Windows.Threading;

using System.Diagnostics;

using MySql.Data;
using MySql.Data.MySqlClient;

using RALTERIX.Views;


namespace RALTERIX.DeskTopClass
{
    /// <summary>
    /// Smoke.xaml 的交互逻辑
    /// </summary>
    public partial class Smoke : UserControl
    {
        #region 第五步结果

        /// <summary>
        /// 计算所需自然排烟窗开窗面积
        /// </summary>
        private void CalculateNaturalWindowAreaFive()
        {
            // The formula value is twice dblAroundMaxSmokeFlow_Five, e.g. 5000 gives 10000; the
            // system, design and area values below all build on it, so it must be computed first.
            dblFormuleValue_Five = dblAroundMaxSmokeFlow_Five * 2;//公式值


            // Text elements may still be null while the control is being initialized; the fields
            // are updated regardless, and only the display is skipped.
            if (FormuleValue_Five_TextBlock != null)
            {
                FormuleValue_Five_TextBlock.Text = dblFormuleValue_Five.ToString(System.Globalization.CultureInfo.CurrentCulture);
            }

            // Taking the larger of the formula value and the code-table value keeps the result
            // from falling below dblCodeTableValue_Five: with 10000 and 12000 the system value is
            // 12000.
            dblSystemValue_Five = (Math.Max(dblFormuleValue_Five, dblCodeTableValue_Five));//系统分析值
            if (SystemValue_Five_TextBlock != null)
            {
                SystemValue_Five_TextBlock.Text = dblSystemValue_Five.ToString(System.Globalization.CultureInfo.CurrentCulture);
            }


            // A 1.2 margin is applied on top of the system value, so 12000 becomes 14400; the
            // window area below uses the system value, not this design value.
            dblDesignValue_Five = dblSystemValue_Five * System.Convert.ToDouble(1.2);//设计值
            if (DesignValue_Five_TextBlock != null)
            {
                DesignValue_Five_TextBlock.Text = dblDesignValue_Five.ToString(System.Globalization.CultureInfo.CurrentCulture);

            }

            // Dividing by 3600 turns the hourly value into a per-second one, and dividing by the
            // maximum speed gives the area: 12000 / 3600 ≈ 3.333, then / 0.7 ≈ 4.76. A speed of 0
            // gives infinity, because double division does not throw.
            dblNatrualWindowArea_Five = dblSystemValue_Five / 3600 / dblNatrualMaxSmokeSpeed_Five;
            if (NatrualWindowArea_Five_TextBlock != null)
            {
                // This value is formatted with two decimals, while the other step-five values use
                // the current culture's default format.
                NatrualWindowArea_Five_TextBlock.Text = dblNatrualWindowArea_Five.ToString("0.00");
            }

        }

        #endregion 第五步结果


        #region 第六步结果

        #region 自然排烟口的最大穿透的水平风速计算
        /// <summary>
        /// 自然排烟口的最大穿透的水平风速计算
        /// </summary>
        private void NatrualSmokeMaxSpeed_Six_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Empty text means a speed of 0. Text that fails to convert shows the error and leaves
            // dblNatrualMaxSmokeSpeed_Six at its previous value. The area below is recalculated in
            // every case, even when the text box is null.
            if (NatrualSmokeMaxSpeed_Six_TextBox != null)
            {
                if (NatrualSmokeMaxSpeed_Six_TextBox.Text == "")
                {
                    dblNatrualMaxSmokeSpeed_Six = 0;
                }
                else
                {
                    try
                    {
                        dblNatrualMaxSmokeSpeed_Six = System.Convert.ToDouble(NatrualSmokeMaxSpeed_Six_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }

                }
            }

            
            
            NatrualSmokeMaxSpeedSix();//自然排烟窗开窗面积计算

        }

        /// <summary>
        /// 自然排烟窗开窗面积计算
        /// </summary>
        private void NatrualSmokeMaxSpeedSix()
        {
            // The code-table value is used directly, with no formula or maximum: 12000 with a
            // speed of 0.5 gives 12000 / 3600 / 0.5 ≈ 6.67. After the text box is emptied the
            // speed is 0 and the result is infinity.
            dblNatrualWindowArea_Six = dblCodeTableValue_Six / 3600 / dblNatrualMaxSmokeSpeed_Six;//自然排烟窗开窗面积

            if (NatrualWindowArea_Six_TextBlock != null)
            {
                NatrualWindowArea_Six_TextBlock.Text = dblNatrualWindowArea_Six.ToString("0.00");
            }
        }
        #endregion 自然排烟口的最大穿透的水平风速计算


        /// <summary>
        /// 返回第二步排烟口参数的值
        /// </summary>
        private void OutletDownSmokeHeightTwoPassValuesFunction(double dblOutletDownSmokeHeight_Two, double dblOneOutletMaxFlow_Two_1, double dblOneOutletMaxFlow_Two_05)
        {
            // Only copies the three arguments into the matching fields; nothing is displayed here,
            // so the caller has to refresh any text boxes.
            this.dblOutletDownSmokeHeight_Two = dblOutletDownSmokeHeight_Two;
            this.dblOneOutletMaxFlow_Two_1 = dblOneOutletMaxFlow_Two_1;
            this.dblOneOutletMaxFlow_Two_05 = dblOneOutletMaxFlow_Two_05;
        }

        /// <summary>
        /// 设置富文本框中的文本
        /// </summary>
        private void SetRichTextBoxText(RichTextBox richTextBox, string text)
        {
            // Every existing block is cleared first, so the box ends up with exactly one paragraph
            // holding one run of plain text; earlier content and formatting are discarded.
            richTextBox.Document.Blocks.Clear();
            Paragraph paragraph = new Paragraph();
            paragraph.Inlines.Clear();
            paragraph.Inlines.Add(new Run(text));
            richTextBox.Document.Blocks.Add(paragraph);
        }

        #region 打开帮助文件
        private void OpenHelpFileOne_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Each help button opens a fixed index of strSmokeADURLList (0, 1 and 2) with its
            // associated application. Any failure is shown to the user instead of propagating.
            string path = strSmokeADURLList[0];
            // The list lookup runs before the try, so only exceptions from starting the process
            // reach the message box.
            try
            {
                Process.Start(path);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void OpenHelpFileTwo_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            string path = strSmokeADURLList[1];
            try
            {
                Process.Start(path);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void OpenHelpFileThree_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            string path = strSmokeADURLList[2];
            try
            {
                Process.Start(path);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion 打开帮助文件


        /// <summary>
        /// 计算Hq (第六步) 高度区域窗口的高度返回时间
        /// </summary>
        private void CalculateHqForHeightSixWindow_Click(object sender, RoutedEventArgs e)
        {

            // The dialog is seeded with the current double-building, top-layer and single-building
            // heights plus the smoke category and building-type flag, so values returned by the
            // last callback are passed back in on the next opening.
            CalculateHqForHeightSixWindow window
                = new CalculateHqForHeightSixWindow(dblSingle_DoubleBuildingHeight,dblDoubleBuildingMinNoSmokeHeight,dblDoubleBuildingDesignNoSmokeHeight,dblDoubleBuildingDesignSmokeHeight,dblDeltaHeight,
                                                    dblTopLayerBuildingHeight, dblTopLayerMinNoSmokeHeight, dblTopLayerDesignNoSmokeHeight, dblTopLayerMinSmokeHeight, dblTopLayerDesignSmokeHeight,
                                                    dblFuelFaceToBottomHeight,currSmokeCategory,
                                                    //	单层建筑	最小注意区高	室内设计火灾计算可能最低气体层界面高度	设计烟气层界面高度	火源中心到疏散楼梯口顶地面高度
                                                    //单层建筑的注意区高	yss
                                                    //单层建筑的气体层界面高度	yfs
                                                    //单层建筑的烟气设计层高度	yss
                                                    // 单层建筑的火源中心到室内疏散楼梯口地面的高度	hs
                                                    dblSingleBuildingFuelFaceToBottomHeight, dblSingleBuildingMinNoSmokeHeight, dblSingleBuildingDesignNoSmokeHeight, dblSingleBuildingFuelFaceToSmokeHeight,
                                                    dblSingleBuildingMinSmokeHeight, dblSingleBuildingDesignSmokeHeight, isSingleBuilding);



            // The handler must be attached before the modal ShowDialog call to receive values
            // while the dialog is open; each click creates a new window, so subscriptions do not
            // pile up.
            window.CalculateHqForHeightSixWindowPassValues += CalculateHqForHeightSixWindowPassValuesFunction;
            window.ShowDialog();

           
            
            // Runs after the dialog closes. The step-two fields hold what the callback chose, or
            // their earlier values if it was never raised. Each assignment raises TextChanged on
            // that box.
            if (BuildingHeight_Two_TextBox != null)
            {
                BuildingHeight_Two_TextBox.Text = dblBuildingHeight_Two.ToString();
            }

            if (MinNoSmokeHeight_Two_TextBox != null)
            {
                MinNoSmokeHeight_Two_TextBox.Text = dblMinNoSmokeHeight_Two.ToString();
            }
            if (DesignNoSmokeHeight_Two_TextBox != null)
            {
                DesignNoSmokeHeight_Two_TextBox.Text = dblDesignNoSmokeHeight_Two.ToString();
            }
            if (DesignSmokyHeight_Two_TextBox != null)
            {
                DesignSmokyHeight_Two_TextBox.Text = dblDesignSmokeHeight_Two.ToString();
            }
            if (FuelFaceToSmokeHeight_Two_TextBox != null)
            {
                // Copies the design no-smoke height text just written into the fuel-face-to-smoke
                // box, so both show the same value.
                FuelFaceToSmokeHeight_Two_TextBox.Text = DesignNoSmokeHeight_Two_TextBox.Text;
            }

        }

        /// <summary>
        /// 返回计算Hq参数的值
        /// </summary>
        private void CalculateHqForHeightSixWindowPassValuesFunction(
                                            double dblSingle_DoubleBuildingHeight, double dblDoubleBuildingMinNoSmokeHeight, double dblDoubleBuildingDesignNoSmokeHeight, double dblDoubleBuildingDesignSmokeHeight,
                                            double dblDeltaHeight,
                                            double dblTopLayerBuildingHeight, double dblTopLayerMinNoSmokeHeight, double dblTopLayerDesignNoSmokeHeight, double dblTopLayerMinSmokeHeight,
                                            double dblTopLayerDesignSmokeHeight, double dblFuelFaceToBottomHeight,
                                            double dblSingleBuildingFuelFaceToBottomHeight, double dblSingleBuildingMinNoSmokeHeight, double dblSingleBuildingDesignNoSmokeHeight,
                                            double dblSingleBuildingFuelFaceToSmokeHeight, double dblSingleBuildingMinSmokeHeight, double dblSingleBuildingDesignSmokeHeight,
                                            bool isSingleBuilding
                                        )
        {
            // Every returned height is stored so the next opening of the dialog is seeded with it;
            // after that, one set is chosen to feed the step-two fields.
            this.dblSingle_DoubleBuildingHeight = dblSingle_DoubleBuildingHeight;
            this.dblDoubleBuildingMinNoSmokeHeight = dblDoubleBuildingMinNoSmokeHeight;
            this.dblDoubleBuildingDesignNoSmokeHeight = dblDoubleBuildingDesignNoSmokeHeight;
            this.dblDoubleBuildingDesignSmokeHeight = dblDoubleBuildingDesignSmokeHeight;
            this.dblDeltaHeight = dblDeltaHeight;

            this.dblTopLayerBuildingHeight = dblTopLayerBuildingHeight;
            this.dblTopLayerMinNoSmokeHeight = dblTopLayerMinNoSmokeHeight;
            this.dblTopLayerDesignNoSmokeHeight = dblTopLayerDesignNoSmokeHeight;
            this.dblTopLayerMinSmokeHeight = dblTopLayerMinSmokeHeight;
            this.dblTopLayerDesignSmokeHeight = dblTopLayerDesignSmokeHeight;

            this.dblFuelFaceToBottomHeight = dblFuelFaceToBottomHeight;

            this.dblSingleBuildingFuelFaceToBottomHeight = dblSingleBuildingFuelFaceToBottomHeight;
            this.dblSingleBuildingMinNoSmokeHeight = dblSingleBuildingMinNoSmokeHeight;
            this.dblSingleBuildingDesignNoSmokeHeight = dblSingleBuildingDesignNoSmokeHeight;
            this.dblSingleBuildingFuelFaceToSmokeHeight = dblSingleBuildingFuelFaceToSmokeHeight;
            this.dblSingleBuildingMinSmokeHeight = dblSingleBuildingMinSmokeHeight;
            this.dblSingleBuildingDesignSmokeHeight = dblSingleBuildingDesignSmokeHeight;

            this.isSingleBuilding = isSingleBuilding;


            // Both branches take the building height from dblSingle_DoubleBuildingHeight; only the
            // other three values depend on the building type.
            if (!isSingleBuilding)
            {
                dblBuildingHeight_Two = dblSingle_DoubleBuildingHeight;
                dblMinNoSmokeHeight_Two = dblDoubleBuildingMinNoSmokeHeight;
                dblDesignNoSmokeHeight_Two = dblDoubleBuildingDesignNoSmokeHeight;
                dblDesignSmokeHeight_Two = dblDoubleBuildingDesignSmokeHeight;
            }
            else
            {
                dblBuildingHeight_Two = dblSingle_DoubleBuildingHeight;
                dblMinNoSmokeHeight_Two = dblSingleBuildingMinNoSmokeHeight;
                // For a single building, the design no-smoke height comes from the
                // fuel-face-to-smoke argument, not from dblSingleBuildingDesignNoSmokeHeight.
                dblDesignNoSmokeHeight_Two = dblSingleBuildingFuelFaceToSmokeHeight;
                dblDesignSmokeHeight_Two = dblSingleBuildingDesignSmokeHeight;
            }

        }

        /// <summary>
        /// No body: text changes in this box affect no field.
        /// </summary>
        private void Parameter_Six_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
        }

        /// <summary>
        /// No body: a click changes nothing.
        /// </summary>
        private void Parameter_Six_Button_Click(object sender, RoutedEventArgs e)
        {
        }

        #endregion 第六步结果


        #region 第一步参数

        #region 自动或计算值

        /// <summary>
        /// 处理文本框中数据
        /// </summary>
        private void HandleTextBoxValues()
        {
            // All three inputs treat empty text and the literal placeholder "* ok" as 0. A failed
            // conversion shows the error and keeps the field's previous value, so the calculation
            // continues with that previous number.
            if (DesignNoSmokeHeight_One_TextBox != null)
            {
                if (DesignNoSmokeHeight_One_TextBox.Text == "" || DesignNoSmokeHeight_One_TextBox.Text == "* ok")
                {
                    dblDesignNoSmokeHeight_One = 0;
                }
                else
                {
                    try
                    {
                        dblDesignNoSmokeHeight_One = System.Convert.ToDouble(DesignNoSmokeHeight_One_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }

            if (HeatFreedRate_One_TextBox != null)
            {
                if (HeatFreedRate_One_TextBox.Text == "" || HeatFreedRate_One_TextBox.Text == "* ok")
                {
                    dblHeatFreedRateValue_One = 0;
                    // Flame height comes from the convective part (0.7 of the rate) scaled by
                    // 1000. For a rate of 1: 0.7 × 1000 = 700, 700^0.4 ≈ 13.74, and × 0.166 ≈
                    // 2.28. With a rate of 0, both derived values are 0.
                    dblFireLimitHeight_One = 0.166 * Math.Pow(0.7 * dblHeatFreedRateValue_One * 1000, 0.4);//火焰极限高度
                    dblHeatFreedRateConvection_One = 0.7 * dblHeatFreedRateValue_One;//对流部分释热速率
                }
                else
                {
                    try
                    {
                        // The derived values are assigned only after a successful conversion, so a
                        // bad entry leaves the rate, flame height and convective part all matching
                        // the previous rate.
                        dblHeatFreedRateValue_One = System.Convert.ToDouble(HeatFreedRate_One_TextBox.Text);
                        dblFireLimitHeight_One = 0.166 * Math.Pow(0.7 * dblHeatFreedRateValue_One * 1000, 0.4);//火焰极限高度
                        dblHeatFreedRateConvection_One = 0.7 * dblHeatFreedRateValue_One;//对流部分释热速率
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }

            if (OutletDownSmokeHeight_One_TextBox != null)
            {
                if (OutletDownSmokeHeight_One_TextBox.Text == "" || OutletDownSmokeHeight_One_TextBox.Text == "* ok")
                {
                    dblOutletDownSmokeHeight_One = 0;
                }
                else
                {
                    try
                    {
                        dblOutletDownSmokeHeight_One = System.Convert.ToDouble(OutletDownSmokeHeight_One_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
        }

        #region 不带顶棚射流的火灾危险区域注意区的最大高度（设计无烟烟气高度）
        /// <summary>
        /// 不带顶棚射流的火灾危险区域注意区的最大高度
        /// </summary>
        private void DesignNoSmokeHeight_One_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Empty text skips the whole recalculation, whereas the outlet-depth and heat-rate
            // handlers treat it as 0. The placeholder "* ok" passes this test and is read as 0 by
            // HandleTextBoxValues.
            if (DesignNoSmokeHeight_One_TextBox != null && DesignNoSmokeHeight_One_TextBox.Text != "")
            {
                // Rereads all three step-one boxes so that flame height and convective rate are
                // current before the chain below uses them.
                HandleTextBoxValues();//处理文本框中数据

                // The order matters: flow feeds the temperature rise, the rise feeds both
                // single-outlet flows, and the Hc=1 flow feeds the outlet spacing.
                dblAxisSpillPlumeFlow_One = CalculateAxisSpillPlumeFlow(dblDesignNoSmokeHeight_One, dblFireLimitHeight_One,
                                                                    dblHeatFreedRateConvection_One);//轴对称溢出流量
                if (SpillPlumeFlow_One_TextBox != null)
                {
                    SpillPlumeFlow_One_TextBox.Text = dblAxisSpillPlumeFlow_One.ToString("0.00"); //将轴对称溢出流量的值赋给文本框
                }

                dblSpillPlumeDeltaTemp_One = CalculateSpillPlumeDeltaTemp(dblHeatFreedRateValue_One, dblAxisSpillPlumeFlow_One);//轴对称溢出烟气层平均温升
                if (SpillPlumeDeltaTemp_One_TextBox != null)
                {
                    SpillPlumeDeltaTemp_One_TextBox.Text = dblSpillPlumeDeltaTemp_One.ToString("0.00"); //将轴对称溢出烟气层平均温升的值赋给文本框
                }

                // Halves the temperature rise, e.g. 60.00 becomes 30.00. The outlet-depth handler
                // recalculates the rise but does not refresh this halved value.
                dblSpillPlumeDeltaTemp_Natrual_One = dblSpillPlumeDeltaTemp_One / 2;//非自动喷水灭火系统溢出烟气层的平均温升
                if (SpillPlumeDeltaTemp_Natrual_One_TextBox != null)
                {
                    SpillPlumeDeltaTemp_Natrual_One_TextBox.Text = dblSpillPlumeDeltaTemp_Natrual_One.ToString("0.00"); //将轴对称溢出烟气层平均温升的值赋给文本框
                }

                dblOneOutletMaxFlow_One_1 = CalculateOneOutletMaxFlow_1(dblOutletDownSmokeHeight_One, dblSpillPlumeDeltaTemp_One);//单口排烟时最大排烟量(当Hc=1)
                if (Flow_One_1_TextBlock != null)
                {
                    // Current-culture formatting shows full double precision here, unlike the
                    // fixed two- and three-decimal fields.
                    Flow_One_1_TextBlock.Text = dblOneOutletMaxFlow_One_1.ToString(System.Globalization.CultureInfo.CurrentCulture);
                }

                dblOneOutletMaxFlow_One_05 = CalculateOneOutletMaxFlow_05(dblOutletDownSmokeHeight_One, dblSpillPlumeDeltaTemp_One);//单口排烟时最大排烟量(当Hc=0.5)
                if (Flow_One_05_TextBlock != null)
                {
                    Flow_One_05_TextBlock.Text = dblOneOutletMaxFlow_One_05.ToString(System.Globalization.CultureInfo.CurrentCulture);
                }

                // Spacing depends only on the Hc=1 flow; the Hc=0.5 flow is displayed but not used
                // further.
                dblMinDistanceTwoOutlet_One = CalculateMinDistanceTwoOutlet(dblOneOutletMaxFlow_One_1);//两个排烟口之间需要的最小距离
                if (MinDistanceTwoOutlet_One_TextBlock != null)
                {
                    MinDistanceTwoOutlet_One_TextBlock.Text = dblMinDistanceTwoOutlet_One.ToString("0.000");
                }
            }
        }
        #endregion 不带顶棚射流的火灾危险区域注意区的最大高度（设计无烟烟气高度）

        #region 最低室外空气层的界面高度
        private void OutletDownSmokeHeight_One_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (OutletDownSmokeHeight_One_TextBox != null)
            {
                if (OutletDownSmokeHeight_One_TextBox.Text == "" || OutletDownSmokeHeight_One_TextBox.Text == "* ok")
                {
                    dblOutletDownSmokeHeight_One = 0;
                }
                else
                {
                    try
                    {
                        dblOutletDownSmokeHeight_One = System.Convert.ToDouble(OutletDownSmokeHeight_One_TextBox.Text);
                    }
                    catch (System.Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }

            // An outlet depth greater than the design smoke-layer height is rejected, with 1e-06
            // slack so that equal values pass. The value is clamped to that height, e.g. 1.5
            // against 1.2 becomes 1.2.
            if (dblOutletDownSmokeHeight_One > dblDesignSmokeHeight_One + 1e-06)
            {
                MessageBox.Show("排烟口底部距顶棚的距离应小于设计烟气层界面高度！");
                dblOutletDownSmokeHeight_One = dblDesignSmokeHeight_One;
                if (OutletDownSmokeHeight_One_TextBox != null)
                {
                    // Writing the clamped text raises this TextChanged handler again; on that
                    // nested pass the value equals the limit, so it is not clamped again, and the
                    // chain runs with it.
                    OutletDownSmokeHeight_One_TextBox.Text = dblOutletDownSmokeHeight_One.ToString();
                }
            }

            // Called after the clamp so that HandleTextBoxValues reads the corrected text back
            // from the box.
            HandleTextBoxValues();//处理文本框中数据

            dblAxisSpillPlumeFlow_One = CalculateAxisSpillPlumeFlow(dblDesignNoSmokeHeight_One, dblFireLimitHeight_One,
                                                                    dblHeatFreedRateConvection_One);//轴对称溢出流量
            if (SpillPlumeFlow_One_TextBox != null)
            {
                SpillPlumeFlow_One_TextBox.Text = dblAxisSpillPlumeFlow_One.ToString("0.00"); //将轴对称溢出流量的值赋给文本框
            }

            dblSpillPlumeDeltaTemp_One = CalculateSpillPlumeDeltaTemp(dblHeatFreedRateValue_One, dblAxisSpillPlumeFlow_One);//轴对称溢出烟气层平均温升
            if (SpillPlumeDeltaTemp_One_TextBox != null)
            {
                SpillPlumeDeltaTemp_One_TextBox.Text = dblSpillPlumeDeltaTemp_One.ToString("0.00"); //将轴对称溢出烟气层平均温升的值赋给文本框
            }

            dblOneOutletMaxFlow_One_1 = CalculateOneOutletMaxFlow_1(dblOutletDownSmokeHeight_One, dblSpillPlumeDeltaTemp_One);//单口排烟时最大排烟量(当Hc=1)
            if (Flow_One_1_TextBlock != null)
            {
                Flow_One_1_TextBlock.Text = dblOneOutletMaxFlow_One_1.ToString(System.Globalization.CultureInfo.CurrentCulture);
            }

            dblOneOutletMaxFlow_One_05 = CalculateOneOutletMaxFlow_05(dblOutletDownSmokeHeight_One, dblSpillPlumeDeltaTemp_One);//单口排烟时最大排烟量(当Hc=0.5)
            if (Flow_One_05_TextBlock != null)
            {
                Flow_One_05_TextBlock.Text = dblOneOutletMaxFlow_One_05.ToString(System.Globalization.CultureInfo.CurrentCulture);
            }

            dblMinDistanceTwoOutlet_One = CalculateMinDistanceTwoOutlet(dblOneOutletMaxFlow_One_1);//两个排烟口之间需要的最小距离
            if (MinDistanceTwoOutlet_One_TextBlock != null)
            {
                MinDistanceTwoOutlet_One_TextBlock.Text = dblMinDistanceTwoOutlet_One.ToString("0.000");
            }

        }

        /// <summary>
        /// Repeats the same check when focus leaves, so a value accepted earlier is compared again
        /// against the current design smoke-layer height.
        /// </summary>
        private void OutletDownSmokeHeight_One_TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            if (dblOutletDownSmokeHeight_One > dblDesignSmokeHeight_One + 1e-06)
            {
                MessageBox.Show("排烟口底部距顶棚的距离应小于设计烟气层界面高度！");

                dblOutletDownSmokeHeight_One = dblDesignSmokeHeight_One;
                if (OutletDownSmokeHeight_One_TextBox != null)
                {
                    OutletDownSmokeHeight_One_TextBox.Text = dblOutletDownSmokeHeight_One.ToString();
                }
            }
        }
        #endregion 最低室外空气层的界面高度


        #region 建筑物的使用类别与释热速率--5。28修改

        #region 下拉列表改变时

        /// <summary>
        /// 建筑物的使用类别与释热速率
        /// </summary>
        private void BuildingUse_One_ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The index and the spray mode together select the code-table rate. Writing that rate
            // into the heat-release box raises its TextChanged handler, which reruns the whole
            // step-one chain.
            intBuildingCategroySelctedIndex_One = BuildingUse_One_ComboBox.SelectedIndex;
            strBuildingCategroyName_One = BuildingUse_One_ComboBox.SelectedItem.ToString();
            dblHeatFreedRateCodeTableValue_One = GetHeatFreedRateFromCodeTable(intBuildingCategroySelctedIndex_One, currHasSpray_One);

            if (HeatFreedRate_One_TextBox != null)
            {
                HeatFreedRate_One_TextBox.Text = dblHeatFreedRateCodeTableValue_One.ToString();
            }
        }

        #endregion 下拉列表改变


        #region 喷淋下拉选项
        /// <summary>
        /// 选项下的喷淋按钮
        /// </summary>
        private void Spray_One_RadioBtn_Checked(object sender, RoutedEventArgs e)
        {
            // Only the spray mode changes; the last selected building index is reused, so the rate
            // updates without touching the dropdown.
            currHasSpray_One = HasSpray.Spray;
            dblHeatFreedRateCodeTableValue_One = GetHeatFreedRateFromCodeTable(intBuildingCategroySelctedIndex_One, currHasSpray_One);
            if (HeatFreedRate_One_TextBox != null)
            {
                HeatFreedRate_One_TextBox.Text = dblHeatFreedRateCodeTableValue_One.ToString();
            }
        }

        /// <summary>
        /// 喷淋文本
        /// </summary>
        private void Spray_One_TextBlock_MouseLeftButtonDown(object sender, RoutedEventArgs e)
        {
            // A click on the label selects the radio button; setting IsChecked raises Checked,
            // which runs Spray_One_RadioBtn_Checked if the button was not already checked.
            Spray_One_RadioBtn.IsChecked = true;
        }
        #endregion 喷淋下拉选项


        #region 不喷淋下拉选项
        /// <summary>
        /// 选项下的不喷淋按钮
        /// </summary>
        private void NoSpray_One_RadioBtn_Checked(object sender, RoutedEventArgs e)
        {
            currHasSpray_One = HasSpray.NoSpray;
            dblHeatFreedRateCodeTableValue_One = GetHeatFreedRateFromCodeTable(intBuildingCategroySelctedIndex_One, currHasSpray_One);
            if (HeatFreedRate_One_TextBox != null)
            {
                HeatFreedRate_One_TextBox.Text = dblHeatFreedRateCodeTableValue_One.ToString();
            }
        }

        /// <summary>
        /// 不喷淋文本
        /// </summary>
        private void NoSpray_One_TextBlock_MouseLeftButtonDown(object sender, RoutedEventArgs e)
        {
            // As with the spray label, checking the radio button reaches
            // NoSpray_One_RadioBtn_Checked through its Checked event.
            NoSpray_One_RadioBtn.IsChecked = true;
        }
        #endregion 不喷淋下拉选项       

        #endregion 建筑物的使用类别与释热速率

        #region 释热速率
        /// <summary>
        /// 释热速率
        /// </summary>
        private void HeatFreedRate_One_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Here empty text is accepted and gives a rate of 0, so the flame height and
            // convective rate computed by HandleTextBoxValues also become 0.
            if (HeatFreedRate_One_TextBox != null)
            {
                if (HeatFreedRate_One_TextBox.Text == "" || HeatFreedRate_One_TextBox.Text == "* ok")
                {
                    dblHeatFreedRateValue_One = 0;
                }
                else
                {
                    try
                    {
                        dblHeatFreedRateValue_One = System.Convert.ToDouble(HeatFreedRate_One_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }

                // HandleTextBoxValues rereads this box along with the other two, so it must run
                // before the chain that uses the derived flame height and convective rate.
                HandleTextBoxValues();//处理文本框中数据

                dblAxisSpillPlumeFlow_One = CalculateAxisSpillPlumeFlow(dblDesignNoSmokeHeight_One, dblFireLimitHeight_One,
                                                                        dblHeatFreedRateConvection_One);//轴对称溢出流量
                if (SpillPlumeFlow_One_TextBox != null)
                {
                    SpillPlumeFlow_One_TextBox.Text = dblAxisSpillPlumeFlow_One.ToString("0.00"); //将轴对称溢出流量的值赋给文本框
                }

                dblSpillPlumeDeltaTemp_One = CalculateSpillPlumeDeltaTemp(dblHeatFreedRateValue_One, dblAxisSpillPlumeFlow_One);//轴对称溢出烟气层平均温升
                if (SpillPlumeDeltaTemp_One_TextBox != null)
                {
                    SpillPlumeDeltaTemp_One_TextBox.Text = dblSpillPlumeDeltaTemp_One.ToString("0.00"); //将轴对称溢出烟气层平均温升的值赋给文本框
                }

                dblSpillPlumeDeltaTemp_Natrual_One = dblSpillPlumeDeltaTemp_One / 2;//非自动喷水灭火系统溢出烟气层的平均温升
                if (SpillPlumeDeltaTemp_Natrual_One_TextBox != null)
                {
                    SpillPlumeDeltaTemp_Natrual_One_TextBox.Text = dblSpillPlumeDeltaTemp_Natrual_One.ToString("0.00"); //将轴对称溢出烟气层平均温升的值赋给文本框
                }

                dblOneOutletMaxFlow_One_1 = CalculateOneOutletMaxFlow_1(dblOutletDownSmokeHeight_One, dblSpillPlumeDeltaTemp_One);//单口排烟时最大排烟量(当Hc=1)
                if (Flow_One_1_TextBlock != null)
                {
                    Flow_One_1_TextBlock.Text = dblOneOutletMaxFlow_One_1.ToString(System.Globalization.CultureInfo.CurrentCulture);
                }

                dblOneOutletMaxFlow_One_05 = CalculateOneOutletMaxFlow_05(dblOutletDownSmokeHeight_One, dblSpillPlumeDeltaTemp_One);//单口排烟时最大排烟量(当Hc=0.5)
                if (Flow_One_05_TextBlock != null)
                {
                    Flow_One_05_TextBlock.Text = dblOneOutletMaxFlow_One_05.ToString(System.Globalization.CultureInfo.CurrentCulture);
                }

                dblMinDistanceTwoOutlet_One = CalculateMinDistanceTwoOutlet(dblOneOutletMaxFlow_One_1);//两个排烟口之间需要的最小距离
                if (MinDistanceTwoOutlet_One_TextBlock != null)
                {
                    MinDistanceTwoOutlet_One_TextBlock.Text = dblMinDistanceTwoOutlet_One.ToString("0.000");
                }
            }
        }
        #endregion 释热速率

        #region 查看释热速率
        /// <summary>
        /// 查看释热速率
        /// </summary>
        private void ShowHeatFreedRate_One_Button_Click(object sender, RoutedEventArgs e)
        {
            // The code-table rate is refreshed from the current building index and spray mode so
            // that the dialog receives an up-to-date table value.
            dblHeatFreedRateCodeTableValue_One = GetHeatFreedRateFromCodeTable(intBuildingCategroySelctedIndex_One, currHasSpray_One);
            
            HeatFreedRateWindow window = new HeatFreedRateWindow(intFireCategorySelectedIndex_One, dblFirepRiseCoefficientList, dblFireRiseCoefficient_One,
                                                                dblFireRiseTime_One, dblHeatFreedRateCalculateValue_One, dblHeatFreedRateCodeTableValue_One,
                                                                dblHeatFreedRateValue_One);
            // The callback overwrites the fire category, rise coefficient, rise time and both
            // rates. After ShowDialog returns, the rate is written to the text box, which triggers
            // the recalculation; if the event was never raised, the existing rate is written back.
            window.HeatFreedRateWindowPassValues += WindowPassValueFunction;
            window.ShowDialog();

            if (HeatFreedRate_One_TextBox != null)
            {
                HeatFreedRate_One_TextBox.Text = dblHeatFreedRateValue_One.ToString();
            }
        }
        #endregion 查看释热速率

        #region 查看最低界面高度图
        /// <summary>
        /// 查看最低界面高度图
        /// </summary>
        private void OutletDownSmokyHeightPictureWindow_One_Button_Click(object sender, RoutedEventArgs e)
        {
            // The window is created without arguments, and nothing is read back after it closes.
            OutletDownSmokyHeightPictureWindow window = new OutletDownSmokyHeightPictureWindow();
            window.ShowDialog();
        }
        #endregion 查看最低界面高度图
        #endregion 自动或计算值


        #region 传递从子窗口查看释热速率值的方法
        private void WindowPassValueFunction(int intFireCategorySelectedIndex_One, string strFireCategoryName_One, double dblFireRiseCoefficient_One,
                                             double dblFireRiseTime_One, double dblHeatFreedRateCalculateValue_One, double dblHeatFreedRateValue_One)
        {
            // Copies the returned values without touching the display; the caller writes the rate
            // to the text box after the dialog closes.
            this.intFireCategorySelectedIndex_One = intFireCategorySelectedIndex_One;
            this.strFireCategoryName_One = strFireCategoryName_One;

            this.dblFireRiseCoefficient_One = dblFireRiseCoefficient_One;
            this.dblFireRiseTime_One = dblFireRiseTime_One;

            this.dblHeatFreedRateCalculateValue_One = dblHeatFreedRateCalculateValue_One;
            this.dblHeatFreedRateValue_One = dblHeatFreedRateValue_One;

            // Set on every call and never cleared here, so once the dialog has returned values the
            // flag stays true.
            this.isCalculateHeatFreedRate_One = true;
        }
        #endregion 传递从子窗口查看释热速率值的方法


        #endregion 第一步参数



        #region 第三步参数

        #region 计算或设计值
        /// <summary>
        /// 释热速率可能出现最不利位置处的设计烟气层高度
        /// </summary>
        private void DesignSmokyHeight_Three_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Only stores the parsed height; nothing is recalculated from it here. Empty text or
            // "* ok" gives 0, and a failed conversion keeps the old value.
            if (DesignSmokeHeight_Three_TextBox != null)
            {
                if (DesignSmokeHeight_Three_TextBox.Text == "" || DesignSmokeHeight_Three_TextBox.Text == "* ok")
                {
                    dblDesignSmokeHeight_Three = 0;
                }
                else
                {
                    try
                    {
                        dblDesignSmokeHeight_Three = System.Convert.ToDouble(DesignSmokeHeight_Three_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
        }


        /// <summary>
        /// 不带顶棚射流的火灾危险区域注意区的最大高度
        /// </summary>
        private void DesignNoSmokeHeight_Three_TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            double dblEnteredNoSmokeHeight_Three;
            // Unparseable text is left as it is. A parsed value more than 1e-06 below
            // dblMinNoSmokeHeight_Three is reset to that minimum, e.g. 2.5 against 3.0 becomes
            // 3.0. double.TryParse uses the current culture.
            if (double.TryParse(DesignNoSmokeHeight_Three_TextBox.Text, out dblEnteredNoSmokeHeight_Three)
                && dblEnteredNoSmokeHeight_Three + 1e-06 < dblMinNoSmokeHeight_Three)
            {
                MessageBox.Show("不带顶棚射流的火灾危险区域注意区的最大高度应大于等于最小注意区高度中顺序C列的值！");

                dblDesignNoSmokeHeight_Three = dblMinNoSmokeHeight_Three;
                // Updates both the field and the box, so both show the minimum after the warning.
                DesignNoSmokeHeight_Three_TextBox.Text = dblDesignNoSmokeHeight_Three.ToString();
            }

        }
        #endregion 计算或设计值

        #endregion 第三步参数

    }
}
