/*
 * Event handlers for a WPF air-supply calculator for stairwell and front-room pressurisation. Most
 * handlers parse one text box into a numeric field and then trigger the shared recomputes,
 * UpdateAirSupplyValues and UpdateAirValveVelocity_FrontRoom. Duct and supply-port velocities are
 * computed here from stored fields and coloured green or salmon against fixed limits. Several
 * handlers write back into other boxes, such as clamped door counts, leak counts and per-port
 * flow. Each write raises that box's TextChanged handler, so one edit can cascade through several
 * parse-and-recompute passes. The file also loads help text into a RichTextBox and opens help
 * links.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Effects;
using System.Runtime.CompilerServices;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using RALTERIX.DeskTopClass;
using System.Diagnostics;
using MySql.Data.MySqlClient;


namespace RALTERIX.DeskTopClass
{
    public partial class AirSupply : System.Windows.Controls.UserControl
    {
        //选中双扇门
        private void Two_RadioBtn_Click(object sender, RoutedEventArgs e)
        {
            // The guard covers events raised while the control is still loading, before the other
            // button exists. The flag is cleared whether or not the button was found.
            if (Two_RadioBtn != null)
                Two_RadioBtn.IsChecked = true;//默认双门系统
            // The flag changes before the two recompute calls run, so anything they derive from it
            // reflects the double-door selection.
            IsSingleDoor_Stair_FrontRoom = false;

            UpdateAirSupplyValues();
            UpdateAirValveVelocity_FrontRoom();
        }

        /// <summary>
        /// Reads the stairwell's average open-door area per floor. Because of the Trim, blank or
        /// whitespace-only text sets 0. Text that cannot be parsed shows the exception message and
        /// keeps the previous area, and the recomputes below then run with that old value.
        /// </summary>
        private void OpenDoorAreaOneLayer_Stair_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (OpenDoorAreaOneLayer_Stair_TextBox != null)
            {
                if (OpenDoorAreaOneLayer_Stair_TextBox.Text.Trim() == "")
                    dblDoorAverageArea_Stair = 0;
                else
                {
                    try
                    {
                        dblDoorAverageArea_Stair = Convert.ToDouble(OpenDoorAreaOneLayer_Stair_TextBox.Text);
                    }
                    catch(Exception ee)
                    {
                        System.Windows.MessageBox.Show(ee.Message);
                    }
                }
            }

            // Both recomputes sit outside the null guard, so they run even when the text box is
            // not available and only the stored fields are used.
            UpdateAirSupplyValues();
            UpdateAirValveVelocity_FrontRoom();
        }

        /// <summary>
        /// Same pattern as the stairwell area handler, filling dblDoorAverageArea_FrontRoom.
        /// Whitespace-only text counts as empty and gives 0.
        /// </summary>
        private void OpenDoorAreaOneLayer_FrontRoom_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (OpenDoorAreaOneLayer_FrontRoom_TextBox != null)
            {
                if (OpenDoorAreaOneLayer_FrontRoom_TextBox.Text.Trim() == "")
                    dblDoorAverageArea_FrontRoom = 0;
                else
                {
                    try
                    {
                        dblDoorAverageArea_FrontRoom = Convert.ToDouble(OpenDoorAreaOneLayer_FrontRoom_TextBox.Text);
                    }
                    catch (Exception ee)
                    {
                        System.Windows.MessageBox.Show(ee.Message);
                    }
                }
            }

            UpdateAirSupplyValues();
            UpdateAirValveVelocity_FrontRoom();
        }

        /// <summary>
        /// Same parse-then-recompute pattern for dblFrontRoomDoorAverageArea_FrontRoomStair;
        /// whitespace-only text gives 0.
        /// </summary>
        private void OpenDoorAreaOneLayer_FrontRoomStair_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (OpenDoorAreaOneLayer_FrontRoomStair_TextBox != null)
            {
                if (OpenDoorAreaOneLayer_FrontRoomStair_TextBox.Text.Trim() == "")
                    dblFrontRoomDoorAverageArea_FrontRoomStair = 0;
                else
                {
                    try
                    {
                        dblFrontRoomDoorAverageArea_FrontRoomStair = Convert.ToDouble(OpenDoorAreaOneLayer_FrontRoomStair_TextBox.Text);
                    }
                    catch (Exception ee)
                    {
                        System.Windows.MessageBox.Show(ee.Message);
                    }
                }
            }

            UpdateAirSupplyValues();
            UpdateAirValveVelocity_FrontRoom();
        }
        private void DoorWindSpeed_Stair_FrontRoom_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (DoorWindSpeed_Stair_FrontRoom_TextBox != null)
            {
                // Like the area inputs, text that cannot be parsed shows a message and keeps the
                // previous value. Only an exactly empty string maps to 0, and
                // whitespace does not.
                if (DoorWindSpeed_Stair_FrontRoom_TextBox.Text == "")
                    dblOpenDoorWindSpeed_Stair_FrontRoom = 0;
                else
                {
                    try
                    {
                        dblOpenDoorWindSpeed_Stair_FrontRoom = Convert.ToDouble(DoorWindSpeed_Stair_FrontRoom_TextBox.Text);
                    }
                    catch (Exception ee)
                    {
                        System.Windows.MessageBox.Show(ee.Message);
                    }
                }
            }

            UpdateAirSupplyValues();
            UpdateAirValveVelocity_FrontRoom();
        }
        private void DoorWindSpeed_Calculate_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (DoorWindSpeed_Calculate_TextBox != null)
            {
                if (DoorWindSpeed_Calculate_TextBox.Text == "")
                    dblDoorAverageVelocity_FrontRoomStair = 0;
                else
                {
                    try
                    {
                        dblDoorAverageVelocity_FrontRoomStair = Convert.ToDouble(DoorWindSpeed_Calculate_TextBox.Text);
                    }
                    catch (Exception ee)
                    {
                        System.Windows.MessageBox.Show(ee.Message);
                    }
                }
            }

            UpdateAirSupplyValues();
            UpdateAirValveVelocity_FrontRoom();
        }
        /// <summary>
        /// 开启楼梯间门计算值改变时触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OpenDoorLayers_Stair_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // The literal "0" is short-circuited to zero without parsing. Forms such as "00" or "
            // 0" go through Convert.ToInt32 instead.
            if (OpenDoorLayers_Stair_TextBox != null)
            {
                if (OpenDoorLayers_Stair_TextBox.Text == "" || OpenDoorLayers_Stair_TextBox.Text == "0")
                    intOpenDoorNumber_Stair = 0;
                else
                {
                    try
                    {
                        // On a parse failure the previous count stays in the field, and the clamps
                        // below still apply to it.
                        intOpenDoorNumber_Stair = Convert.ToInt32(OpenDoorLayers_Stair_TextBox.Text);
                    }
                    catch (Exception ee)
                    {
                        System.Windows.MessageBox.Show(ee.Message);
                    }

                    // Writing the clamped text re-enters this handler with the new value, which
                    // then passes both checks. For example, typing 5 with 10 system layers leaves
                    // 3 open doors and 7 leaking doors.
                    if (intOpenDoorNumber_Stair > 3)
                    {
                        intOpenDoorNumber_Stair = 3;
                        OpenDoorLayers_Stair_TextBox.Text = intOpenDoorNumber_Stair.ToString();
                    }

                    // This clamp runs after the cap of 3, so the count ends at the smallest of the
                    // entered value, 3 and the layer count. For example, 3 entered for a 2-layer
                    // system becomes 2 and leaves 0 leaking doors.
                    if (intOpenDoorNumber_Stair > intSystemLayerNumber_Stair_FrontRoom)
                    {
                        intOpenDoorNumber_Stair = intSystemLayerNumber_Stair_FrontRoom;
                        OpenDoorLayers_Stair_TextBox.Text = intOpenDoorNumber_Stair.ToString();
                    }
                }

                // The leak count is rebuilt on every pass, including the empty or "0" branch,
                // where 10 layers give 10 leaking doors. Writing LeakWindDoorNumber_TextBox raises
                // its own handler, which parses the number back into the same field and runs the
                // recomputes again.
                intLeakWindDoorNumber_Stair = intSystemLayerNumber_Stair_FrontRoom - intOpenDoorNumber_Stair;
                if (LeakWindDoorNumber_TextBox != null)
                    LeakWindDoorNumber_TextBox.Text = intLeakWindDoorNumber_Stair.ToString();
            }

            UpdateAirSupplyValues();
            UpdateAirValveVelocity_FrontRoom();
        }

        /// <summary>
        /// 楼梯间送风管管道长度改变时触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DuctLength_Stair_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Both boxes must exist, and both values are re-read together so the velocity uses the
            // current length and width. DuctVelocityMethod divides each by 1000, so they are taken
            // as millimetres.
            if (DuctLength_Stair_TextBox != null && DuctWidth_Stair_TextBox != null)
            {
                if (DuctLength_Stair_TextBox.Text.Trim() == "")
                    dblDuctLength_Stair = 0;
                else
                {
                    try
                    {
                        dblDuctLength_Stair = Convert.ToDouble(DuctLength_Stair_TextBox.Text);
                    }
                    catch(Exception ee)
                    {
                        System.Windows.MessageBox.Show(ee.Message);
                    }
                }

                //宽度
                if (DuctWidth_Stair_TextBox.Text.Trim() == "")
                    dblDuctWidth_Stair = 0;
                else
                {
                    try
                    {
                        dblDuctWidth_Stair = Convert.ToDouble(DuctWidth_Stair_TextBox.Text);
                    }
                    catch(Exception ee)
                    {
                        System.Windows.MessageBox.Show(ee.Message);
                    }
                }

                //管道风速
                DuctVelocityMethod();
            }
        }

        #region 获得楼梯间送风口风速判断

        /// <summary>
        /// The width box is not parsed here. The velocity is recomputed from dblDuctWidth_Stair as
        /// it was last read by the length handler.
        /// </summary>
        private void DuctWidth_Stair_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            DuctVelocityMethod();
        }

        /// <summary>
        /// Fires when the calculated stairwell value text changes. It re-reads the port count from
        /// its own box, not from the sender, then splits dblValueByCalculate_Stair across the
        /// ports.
        /// </summary>
        private void SystemCalculateValue_Stair_TextBlock_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (SystemCalculateValue_Stair_TextBlock != null && SupplyPortNumber_Stair_TextBox != null)
            {
                if (SupplyPortNumber_Stair_TextBox.Text.Trim() == "")
                    intSupplyPortNumber_Stair = 0;
                else
                {
                    try
                    {
                        intSupplyPortNumber_Stair = Convert.ToInt32(SupplyPortNumber_Stair_TextBox.Text);
                    }
                    catch(Exception ee)
                    {
                        System.Windows.MessageBox.Show(ee.Message);
                    }
                }

                

                // If the count text fails to parse, the previous count is used. Blank text sets 0.
                dblEachSupplyPortFlow_Stair = dblValueByCalculate_Stair / intSupplyPortNumber_Stair;//计算数值除以送风口个数 --> 每个送风口的风量

                if (EachSupplyPortFlow_Stair_TextBox != null)
                {
                    // Writing this one-decimal text raises
                    // EachSupplyPortFlow_Stair_TextBox_TextChanged, which parses it back into
                    // dblEachSupplyPortFlow_Stair and recomputes the port velocity. The velocity
                    // therefore uses the rounded figure: 25000 over 3 ports gives 8333.33…, shown
                    // and re-read as 8333.3.
                    EachSupplyPortFlow_Stair_TextBox.Text = dblEachSupplyPortFlow_Stair.ToString("f1");//计算数值除以送风口个数 --> 每个送风口的风量
                }
            }
        }
        #endregion

        #region 送风口个数变化得出每个送风口动风量事件,得到大于0的XXX值，后面会用到
        /// <summary>
        /// Repeats the split done by the calculated-value handler, so a change to either the port
        /// count or the calculated value refreshes the per-port flow.
        /// </summary>
        private void SupplyPortNumber_Stair_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (SupplyPortNumber_Stair_TextBox != null)
            {
                if (SupplyPortNumber_Stair_TextBox.Text.Trim() == "")
                    intSupplyPortNumber_Stair = 0;
                else
                {
                    try
                    {
                        intSupplyPortNumber_Stair = Convert.ToInt32(SupplyPortNumber_Stair_TextBox.Text);
                    }
                    catch(Exception ee)
                    {
                        System.Windows.MessageBox.Show(ee.Message);
                    }
                }

                dblEachSupplyPortFlow_Stair = dblValueByCalculate_Stair / intSupplyPortNumber_Stair;//计算数值除以送风口个数 --> 每个送风口的风量

                if (EachSupplyPortFlow_Stair_TextBox != null)
                {
                    EachSupplyPortFlow_Stair_TextBox.Text = dblEachSupplyPortFlow_Stair.ToString("f1");//计算数值除以送风口个数 --> 每个送风口的风量
                }
            }
        }
        #endregion

        #region 单个风口风量文本值改变事件
        /// <summary>
        /// The user may type a per-port flow directly. That value holds until the port count or the
        /// calculated value changes, because both of those handlers overwrite this box.
        /// </summary>
        private void EachSupplyPortFlow_Stair_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (EachSupplyPortFlow_Stair_TextBox != null)
            {
                if (EachSupplyPortFlow_Stair_TextBox.Text.Trim() == "")
                    dblEachSupplyPortFlow_Stair = 0;
                else
                {
                    try
                    {
                        dblEachSupplyPortFlow_Stair = Convert.ToDouble(EachSupplyPortFlow_Stair_TextBox.Text);
                    }
                    catch(Exception ee)
                    {
                        System.Windows.MessageBox.Show(ee.Message);
                    }
                }
            }

            // Runs whether or not the box exists, using whatever the four supply-port fields
            // currently hold.
            SupplyPortVelocityMethod();
        }
        #endregion

        #region 送风口长度值文本变化事件
        /// <summary>
        /// Port length is entered in millimetres; SupplyPortVelocityMethod divides it by 1000.
        /// Whitespace-only text counts as empty.
        /// </summary>
        private void SupplyPortLength_Stair_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (SupplyPortLength_Stair_TextBox != null)
            {
                if (SupplyPortLength_Stair_TextBox.Text.Trim() == "")
                    dblSupplyPortLength_Stair = 0;//送风口长度
                else
                {
                    try
                    {
                        dblSupplyPortLength_Stair = Convert.ToDouble(SupplyPortLength_Stair_TextBox.Text);//送风口长度
                    }
                    catch(Exception ee)
                    {
                        System.Windows.MessageBox.Show(ee.Message);
                    }
                }
            }

            SupplyPortVelocityMethod();
        }
        #endregion

        #region 送风口宽度值变化文本值变化事件
        /// <summary>
        /// Port width, also in millimetres, feeds the same velocity calculation as the length.
        /// </summary>
        private void SupplyPortWidth_Stair_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (SupplyPortWidth_Stair_TextBox != null)
            {
                if (SupplyPortWidth_Stair_TextBox.Text.Trim() == "")
                    dblSupplyPortWidth_Stair = 0;
                else
                {
                    try
                    {
                        dblSupplyPortWidth_Stair = Convert.ToDouble(SupplyPortWidth_Stair_TextBox.Text);
                    }
                    catch(Exception ee)
                    {
                        System.Windows.MessageBox.Show(ee.Message);
                    }
                }
            }

            SupplyPortVelocityMethod();
        }
        #endregion

        #region 送风口面积系数文本值改变事件
        /// <summary>
        /// The area factor divides the velocity, so a smaller factor gives a higher result. A
        /// factor of 0.8 makes the reported speed 1.25 times the speed over the full opening.
        /// </summary>
        private void SupplyPortFactor_Stair_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (SupplyPortFactor_Stair_TextBox != null)
            {
                if (SupplyPortFactor_Stair_TextBox.Text.Trim() == "")
                    dblSupplyPortFactor_Stair = 0;//送风口面积系数
                else
                {
                    try
                    {
                        dblSupplyPortFactor_Stair = Convert.ToDouble(SupplyPortFactor_Stair_TextBox.Text);//送风口面积系数
                    }
                    catch(Exception ee)
                    {
                        System.Windows.MessageBox.Show(ee.Message);
                    }
                }
            }

            SupplyPortVelocityMethod();
        }
        #endregion

        #region 计算送风口风速
        /// <summary>
        /// 计算送风口风速
        /// </summary>
        private void SupplyPortVelocityMethod()
        {
            //送风口风速，已知条件为：送风口面积及每个风口风量，有风量=风速*面积，评价送风口风速要小于7m/s,防止震动噪声 --> 风速(m/s)=管道风量(m3/h) / 3600 / (管道长度(m) * 管道宽度(m));
            dblSupplyPortVelocity_Stair = (dblEachSupplyPortFlow_Stair / 3600 / (dblSupplyPortLength_Stair / 1000) / (dblSupplyPortWidth_Stair / 1000) / dblSupplyPortFactor_Stair);

            if (SupplyPortVelocity_Stair_TextBox != null)
            {
                SupplyPortVelocity_Stair_TextBox.Text = dblSupplyPortVelocity_Stair.ToString("f2");
                // The limit is inclusive and is tested on the unrounded value. 7.004 displays as
                // "7.00" but turns salmon, while exactly 7 stays green.
                if (dblSupplyPortVelocity_Stair <= 7)
                    SupplyPortVelocity_Stair_TextBox.Background = System.Windows.Media.Brushes.LightGreen;
                else
                    SupplyPortVelocity_Stair_TextBox.Background = System.Windows.Media.Brushes.Salmon;
            }
        }
        #endregion

        #region 获得送风管道风速判断值
        /// <summary>
        /// Uses the design airflow dblValueToDesign_Stair, not the calculated value that the supply
        /// ports use. Example: 36000 m³/h in a 1000×500 mm duct gives 10 m³/s / 1.0 / 0.5 = 20.0
        /// m/s, which is green because the 20 m/s limit is inclusive.
        /// </summary>
        private void DuctVelocityMethod()
        {
            //送风管道风速
            double dblDuctVelocity = dblValueToDesign_Stair / 3600 / (dblDuctLength_Stair / 1000) / (dblDuctWidth_Stair / 1000);

            if (DuctVelocity_Stair_TextBox != null)
            {
                // The box shows one decimal, but the colour uses the unrounded speed. 20.04
                // displays as "20.0" yet is coloured salmon.
                DuctVelocity_Stair_TextBox.Text = dblDuctVelocity.ToString("f1");
                if (dblDuctVelocity <= 20)
                    DuctVelocity_Stair_TextBox.Background = System.Windows.Media.Brushes.LightGreen;
                else
                    DuctVelocity_Stair_TextBox.Background = System.Windows.Media.Brushes.Salmon;
            }
        }
        #endregion

        #region 前室送风管道尺寸变化时计算管道风速
        /// <summary>
        /// 前室送风管宽度改变时触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DuctWidth_FrontRoom_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Like the stairwell width handler, this does not parse the width box. It recomputes
            // from dblDuctWidth_FrontRoom as last read by the front-room length handler.
            DuctVelocityMethod_FrontRoom();
        }

        /// <summary>
        /// 前室送风管长度改变时触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DuctLength_FrontRoom_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Reads both front-room duct dimensions, in millimetres, in one pass, then recomputes
            // the front-room duct velocity. Blank or whitespace-only text sets a dimension to 0.
            if (DuctLength_FrontRoom_TextBox != null && DuctWidth_FrontRoom_TextBox != null)
            {
                if (DuctLength_FrontRoom_TextBox.Text.Trim() == "")
                    dblDuctLength_FrontRoom = 0;
                else
                {
                    try
                    {
                        dblDuctLength_FrontRoom = Convert.ToDouble(DuctLength_FrontRoom_TextBox.Text);
                    }
                    catch(Exception ee)
                    {
                        System.Windows.MessageBox.Show(ee.Message);
                    }
                }

                //宽度
                if (DuctWidth_FrontRoom_TextBox.Text.Trim() == "")
                    dblDuctWidth_FrontRoom = 0;
                else
                {
                    try
                    {
                        dblDuctWidth_FrontRoom = Convert.ToDouble(DuctWidth_FrontRoom_TextBox.Text);
                    }
                    catch(Exception ee)
                    {
                        System.Windows.MessageBox.Show(ee.Message);
                    }
                }

                //管道风速
                DuctVelocityMethod_FrontRoom();
            }
        }

        /// <summary>
        /// Mirrors the stairwell duct check using dblValueToDesign_FrontRoom and the same inclusive
        /// 20 m/s limit. Example: 18000 m³/h in a 630×400 mm duct gives 5 / 0.63 / 0.4 ≈ 19.84,
        /// shown as "19.8" in green.
        /// </summary>
        private void DuctVelocityMethod_FrontRoom()
        {
            double dblDuctVelocity = dblValueToDesign_FrontRoom / 3600 / (dblDuctLength_FrontRoom / 1000) / (dblDuctWidth_FrontRoom / 1000);

            if (DuctVelocity_FrontRoom_TextBox != null)
            {
                DuctVelocity_FrontRoom_TextBox.Text = dblDuctVelocity.ToString("f1");
                if (dblDuctVelocity <= 20)
                    DuctVelocity_FrontRoom_TextBox.Background = System.Windows.Media.Brushes.LightGreen;
                else
                    DuctVelocity_FrontRoom_TextBox.Background = System.Windows.Media.Brushes.Salmon;
            }
        }
        #endregion

        #region 现防前室正压送风计算页面文本输入联动事件

        /// <summary>
        /// 开启前室门计算值改变时触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OpenDoorLayers_FrontRoom_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Applies the same cap of 3 and the same system-layer clamp as the stairwell door
            // count, writing back to the box when it clamps. The remainder here counts leaking
            // valves, not doors.
            if (OpenDoorLayers_FrontRoom_TextBox != null)
            {
                if (OpenDoorLayers_FrontRoom_TextBox.Text == "" || OpenDoorLayers_FrontRoom_TextBox.Text == "0")
                    intOpenDoorNumber_FrontRoom = 0;
                else
                {
                    try
                    {
                        intOpenDoorNumber_FrontRoom = Convert.ToInt32(OpenDoorLayers_FrontRoom_TextBox.Text);
                    }
                    catch(Exception ee)
                    {
                        System.Windows.MessageBox.Show(ee.Message);
                    }
                    if (intOpenDoorNumber_FrontRoom > 3)
                    {
                        intOpenDoorNumber_FrontRoom = 3;
                        OpenDoorLayers_FrontRoom_TextBox.Text = intOpenDoorNumber_FrontRoom.ToString();
                    }

                    if (intOpenDoorNumber_FrontRoom > intSystemLayerNumber_Stair_FrontRoom)
                    {
                        intOpenDoorNumber_FrontRoom = intSystemLayerNumber_Stair_FrontRoom;
                        OpenDoorLayers_FrontRoom_TextBox.Text = intOpenDoorNumber_FrontRoom.ToString();
                    }
                }

                // Writing LeakWindValveNumber_TextBox raises its handler, which re-parses the
                // count into intLeakWindValveNumber_FrontRoom and runs both recomputes again.
                intLeakWindValveNumber_FrontRoom = intSystemLayerNumber_Stair_FrontRoom - intOpenDoorNumber_FrontRoom;
                if (LeakWindValveNumber_TextBox != null)
                    LeakWindValveNumber_TextBox.Text = intLeakWindValveNumber_FrontRoom.ToString();
            }

            UpdateAirSupplyValues();
            UpdateAirValveVelocity_FrontRoom();
        }

        /// <summary>
        /// An exactly empty string maps to zero crack area. Other text that cannot be parsed
        /// shows a message and keeps the previous area.
        /// </summary>
        private void OneDoorLeakArea_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (OneDoorLeakArea_TextBox != null)
            {
                if (OneDoorLeakArea_TextBox.Text == "")
                    dblDoorAverageCrackArea_Stair = 0;
                else
                {
                    try
                    {
                        dblDoorAverageCrackArea_Stair = Convert.ToDouble(OneDoorLeakArea_TextBox.Text);
                    }
                    catch (Exception ee)
                    {
                        System.Windows.MessageBox.Show(ee.Message);
                    }
                }
            }

            UpdateAirSupplyValues();
            UpdateAirValveVelocity_FrontRoom();
        }
         
        /// <summary>
        /// Stores the pressure difference used for the stairwell leak calculation. Only an exactly
        /// empty string gives 0; text that cannot be parsed keeps the previous value.
        /// </summary>
        private void DeltaPress_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (DeltaPress_TextBox != null)
            {
                if (DeltaPress_TextBox.Text == "")
                    dblCalculateLeakFlowDeltaPress_Stair = 0;
                else
                {
                    try
                    {
                        dblCalculateLeakFlowDeltaPress_Stair = Convert.ToDouble(DeltaPress_TextBox.Text);
                    }
                    catch (Exception ee)
                    {
                        System.Windows.MessageBox.Show(ee.Message);
                    }
                }
            }

            UpdateAirSupplyValues();
            UpdateAirValveVelocity_FrontRoom();
        }

        /// <summary>
        /// This box is written both by the user and by the stairwell open-door handler. A
        /// hand-entered leak count is replaced whenever the open-door count is re-evaluated,
        /// including after a system height change.
        /// </summary>
        private void LeakWindDoorNumber_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (LeakWindDoorNumber_TextBox != null)
            {
                if (LeakWindDoorNumber_TextBox.Text == "")
                    intLeakWindDoorNumber_Stair = 0;
                else
                {
                    try
                    {
                        intLeakWindDoorNumber_Stair = Convert.ToInt32(LeakWindDoorNumber_TextBox.Text);
                    }
                    catch (Exception ee)
                    {
                        System.Windows.MessageBox.Show(ee.Message);
                    }
                }
            }

            UpdateAirSupplyValues();
            UpdateAirValveVelocity_FrontRoom();
        }
        //计算单个送风阀面积
        private void OneWindValveArea_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {

            // Re-reads both valve dimensions, in millimetres, on every call, so the area reflects
            // both current values whichever box changed. Both boxes must exist.
            if (OneWindValveLength_TextBox != null && OneWindValveWidth_TextBox != null)
            {
                if (OneWindValveLength_TextBox.Text.Trim() == "")
                    dblWindValueLenght_FrontRoom = 0;
                else
                {
                    try
                    {
                        dblWindValueLenght_FrontRoom = Convert.ToDouble(OneWindValveLength_TextBox.Text);
                    }
                    catch(Exception ee)
                    {
                        System.Windows.MessageBox.Show(ee.Message);
                    }
                }

                if (OneWindValveWidth_TextBox.Text.Trim() == "")
                    dblWindValueWidth_FrontRoom = 0;
                else
                {
                    try
                    {
                        dblWindValueWidth_FrontRoom = Convert.ToDouble(OneWindValveWidth_TextBox.Text);
                    }
                    catch(Exception ee)
                    {
                        System.Windows.MessageBox.Show(ee.Message);
                    }
                }
                // Millimetres squared divided by 1,000,000 gives square metres: 800×500 mm gives
                // 0.4 m². The area is only refreshed inside the guard; otherwise the previous area
                // stays.
                dblWindValueArea_FrontRoom = (dblWindValueLenght_FrontRoom * dblWindValueWidth_FrontRoom) / (1000) / (1000);
            }


            UpdateAirSupplyValues();
            UpdateAirValveVelocity_FrontRoom();
        }

        /// <summary>
        /// Accepts a manual leak-valve count. The front-room open-door handler overwrites it
        /// whenever that count is re-evaluated.
        /// </summary>
        private void LeakWindValveNumber_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (LeakWindValveNumber_TextBox != null)
            {
                if (LeakWindValveNumber_TextBox.Text == "")
                    intLeakWindValveNumber_FrontRoom = 0;
                else
                {
                    try
                    {
                        intLeakWindValveNumber_FrontRoom = Convert.ToInt32(LeakWindValveNumber_TextBox.Text);
                    }
                    catch (Exception ee)
                    {
                        System.Windows.MessageBox.Show(ee.Message);
                    }
                }
            }

            UpdateAirSupplyValues();
            UpdateAirValveVelocity_FrontRoom();
        }
        #endregion

        #region 前室设计非加压开关计算的文本输入联动事件
        /// <summary>
        /// The refuge-floor handlers call only UpdateAirSupplyValues. The front-room valve velocity
        /// is not recomputed from these inputs.
        /// </summary>
        private void RefugeLayerArea_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (RefugeLayerArea_TextBox != null)
            {
                if (RefugeLayerArea_TextBox.Text == "")
                    dblArea_RefugeLayer = 0;
                else
                {
                    try
                    {
                        dblArea_RefugeLayer = Convert.ToDouble(RefugeLayerArea_TextBox.Text);
                    }
                    catch (Exception ee)
                    {
                        System.Windows.MessageBox.Show(ee.Message);
                    }
                }
            }

            UpdateAirSupplyValues();
        }

        /// <summary>
        /// Stores the refuge-floor airflow rate; an exactly empty string gives 0.
        /// </summary>
        private void RefugeLayerAirFlowRate_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (RefugeLayerAirFlowRate_TextBox != null)
            {
                if (RefugeLayerAirFlowRate_TextBox.Text == "")
                    dblAirFlowRate_RefugeLayer = 0;
                else
                {
                    try
                    {
                        dblAirFlowRate_RefugeLayer = Convert.ToDouble(RefugeLayerAirFlowRate_TextBox.Text);
                    }
                    catch (Exception ee)
                    {
                        System.Windows.MessageBox.Show(ee.Message);
                    }
                }
            }

            UpdateAirSupplyValues();
        }

        /// <summary>
        /// Stores the refuge aisle area; text that cannot be parsed keeps the previous value.
        /// </summary>
        private void RefugeAisleArea_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (RefugeAisleArea_TextBox != null)
            {
                if (RefugeAisleArea_TextBox.Text == "")
                    dblArea_RefugeAisle = 0;
                else
                {
                    try
                    {
                        dblArea_RefugeAisle = Convert.ToDouble(RefugeAisleArea_TextBox.Text);
                    }
                    catch (Exception ee)
                    {
                        System.Windows.MessageBox.Show(ee.Message);
                    }
                }
            }

            UpdateAirSupplyValues();
        }

        /// <summary>
        /// Stores the refuge aisle airflow rate; only UpdateAirSupplyValues follows.
        /// </summary>
        private void AirFlowRate_Aisle_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (AirFlowRate_Aisle_TextBox != null)
            {
                if (AirFlowRate_Aisle_TextBox.Text == "")
                    dblAirFlowRate_RefugeAisle = 0;
                else
                {
                    try
                    {
                        dblAirFlowRate_RefugeAisle = Convert.ToDouble(AirFlowRate_Aisle_TextBox.Text);
                    }
                    catch (Exception ee)
                    {
                        System.Windows.MessageBox.Show(ee.Message);
                    }
                }
            }

            UpdateAirSupplyValues();
        }
        #endregion

        #region 前室设计加压开启计算的文本输入联动事件
        /// <summary>
        /// Stores the refuge front-room door area used by the pressurised-open calculation; an
        /// exactly empty string gives 0.
        /// </summary>
        private void DoorArea_RefugeFrontRoom_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (DoorArea_RefugeFrontRoom_TextBox != null)
            {
                if (DoorArea_RefugeFrontRoom_TextBox.Text == "")
                    dblDoorArea_RefugeFrontRoom = 0;
                else
                {
                    try
                    {
                        dblDoorArea_RefugeFrontRoom = Convert.ToDouble(DoorArea_RefugeFrontRoom_TextBox.Text);
                    }
                    catch (Exception ee)
                    {
                        System.Windows.MessageBox.Show(ee.Message);
                    }
                }
            }

            UpdateAirSupplyValues();
        }
        /// <summary>
        /// Stores the refuge front-room door air speed; text that cannot be parsed shows a message
        /// and keeps the previous speed.
        /// </summary>
        private void DoorWindSpeed_RefugeFrontRoom_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (DoorWindSpeed_RefugeFrontRoom_TextBox != null)
            {
                if (DoorWindSpeed_RefugeFrontRoom_TextBox.Text == "")
                    dblDoorWindSpeed_RefugeFrontRoom = 0;
                else
                {
                    try
                    {
                        dblDoorWindSpeed_RefugeFrontRoom = Convert.ToDouble(DoorWindSpeed_RefugeFrontRoom_TextBox.Text);
                    }
                    catch (Exception ee)
                    {
                        System.Windows.MessageBox.Show(ee.Message);
                    }
                }
            }

            UpdateAirSupplyValues();
        }
        #endregion
        /// <summary>
        /// 系统高度值文本值改变时触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SystemHeight_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Both the height box and the simple-supply radio button must exist. Otherwise only
            // ShowAirSupply runs, with the stored height.
            if(SystemHeight_TextBox != null && SimpleAirSupply_RadioBtn != null)
            {
                if (SystemHeight_TextBox.Text == "")
                    dblSystemHeight_Stair_FrontRoom = 0;
                else
                {
                    // The 50 m cap applies only when the simple-supply button is both visible and
                    // checked. A hidden but checked button falls through to the 100 m cap.
                    if (SimpleAirSupply_RadioBtn.Visibility == Visibility.Visible && SimpleAirSupply_RadioBtn.IsChecked == true)
                    {
                        // Over the limit, the box is reset to the cap before the message is shown.
                        // The reset re-enters this handler with an in-range value, and then
                        // parsing continues on the capped text. A non-numeric entry skips this
                        // check and is reported by the try block below.
                        double dblInputHeight;
                        if (double.TryParse(SystemHeight_TextBox.Text, out dblInputHeight) && dblInputHeight > dblHeight50)
                        {
                            if (SystemHeight_TextBox != null)
                                SystemHeight_TextBox.Text = "50";
                            System.Windows.MessageBox.Show("当系统采用简单加压送风方式时，系统高度不得超过50米！");
                        }
                        try
                        {
                            dblSystemHeight_Stair_FrontRoom = Convert.ToDouble(SystemHeight_TextBox.Text);
                        }
                        catch(Exception ee)
                        {
                            System.Windows.MessageBox.Show(ee.Message);
                        }
                    }
                    else
                    {
                        double dblInputHeight;
                        if (double.TryParse(SystemHeight_TextBox.Text, out dblInputHeight) && dblInputHeight > dblHeight100)
                        {
                            if (SystemHeight_TextBox != null)
                                SystemHeight_TextBox.Text = "100";
                            System.Windows.MessageBox.Show("当系统采用机械加压送风方式时，系统高度不得超过100米！");
                        }
                        try
                        {
                            dblSystemHeight_Stair_FrontRoom = Convert.ToDouble(SystemHeight_TextBox.Text);
                        }
                        catch(Exception ee)
                        {
                            System.Windows.MessageBox.Show(ee.Message);
                        }
                    }
                }

                //开启楼梯间门
                if (OpenDoorLayers_Stair_TextBox != null)
                {
                    // The open stairwell door count is reset from the height on every call: 3 at
                    // or above dblHeight24, otherwise 2. An empty height gives 0 and so 2 doors.
                    // This overwrites any count the user typed.
                    if (dblSystemHeight_Stair_FrontRoom >= dblHeight24)
                        intOpenDoorNumber_Stair = 3;
                    else
                        intOpenDoorNumber_Stair = 2;

                    // Writing this text raises the stairwell open-door handler, which clamps the
                    // count to the system layers, refreshes the leaking-door count and runs the
                    // recomputes.
                    OpenDoorLayers_Stair_TextBox.Text = intOpenDoorNumber_Stair.ToString();
                }
            }
            // ShowAirSupply runs even when the guard above fails.
            ShowAirSupply();
        }

        #region 打开帮助文本

        /// <summary>
        /// 加载和显示文本
        /// </summary>
        /// <param name="richTextBox"></param>
        /// <param name="txtContent"></param>
        public void LoadText(System.Windows.Controls.RichTextBox richTextBox, string txtContent)
        {
            // Replaces any existing content with a single paragraph holding one Run, so line
            // breaks inside txtContent stay within that run. richTextBox must not be null.
            richTextBox.Document.Blocks.Clear();
            Paragraph para = new Paragraph();
            para.Inlines.Clear();
            para.Inlines.Add(new Run(txtContent));
            richTextBox.Document.Blocks.Add(para);
        }
        #endregion

        #region 打开帮助链接
        /// <summary>
        /// Opens the first entry of listURL through Process.Start. A failure to start it is shown
        /// in a message box rather than passed up to the caller.
        /// </summary>
        private void DiXingMarker_ButtonBase_OnClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            string urlName = listURL[0];
            try
            {
                System.Diagnostics.Process.Start(urlName);
            }
            catch(Exception ee)
            {
                System.Windows.MessageBox.Show(ee.Message);
            }
        }

        /// <summary>
        /// Same as the previous link handler, but opens the second entry of listURL.
        /// </summary>
        private void SanHuan2TuiKe_ButtonBase_OnClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            string urlName = listURL[1];
            try
            {
                System.Diagnostics.Process.Start(urlName);
            }
            catch(Exception ee)
            {
                System.Windows.MessageBox.Show(ee.Message);
            }
        }
        #endregion

    }
}
