/*
 * Works out pressurised air supply volumes for one served position chosen by
 * intSeversPositionSelectedIndex, and writes each stage of the result into optional UI text
 * blocks. UpdateAirSupplyValues is the hub. For positions 0 and 1 it first refreshes the
 * code-table value, then computes a formula value, and above dblHeight24 keeps the larger of the
 * two. Table values come from linear interpolation over four-element lists across two height
 * bands, scaled by 0.75 for a single door. Other helpers fill default door speeds and pressure
 * differences, switch which front-room panel is shown, and show fixed help texts; all of them read
 * and write shared class fields rather than passing values.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace RALTERIX.DeskTopClass
{
    public partial class AirSupply : UserControl
    {
       /// <summary>
       /// Picks one of three views: the rich text box alone, the stair-natural grid, or the
       /// front-room grid. Position 1 with ArounCondition_ComboBox index 1 is steered by
       /// intLayerNumbers_FrontRoomStair, and position 1 with any other index by
       /// intLayerNumbers_FrontRoom. A layer count of 2 shows the grid with its third-layer
       /// controls hidden.
       /// </summary>
       void UpdateFrontRoomLayersVisibility()
       {
           if (intSeversPositionSelectedIndex == 1)
           {
               // In this branch FrontRoom_Grid is always hidden, so its own third-layer controls
               // are left untouched.
               if (ArounCondition_ComboBox.SelectedIndex == 1)
               {
                   if (intLayerNumbers_FrontRoomStair == 1)
                   {
                       FrontRoomLayers_GroupBox.Header = "测试图";
                       SmokeCode_RichTextBox.Visibility = Visibility.Visible;
                       FrontRoomStairNatural_Grid.Visibility = Visibility.Hidden;
                       FrontRoom_Grid.Visibility = Visibility.Hidden;
                   }
                   else if (intLayerNumbers_FrontRoomStair == 2)
                   {
                       FrontRoomLayers_GroupBox.Header = "火灾危险性类别≥丙类工艺";
                       SmokeCode_RichTextBox.Visibility = Visibility.Hidden;
                       FrontRoomStairNatural_Grid.Visibility = Visibility.Visible;
                       Layer3Title_FrontRoomStair_TextBox.Visibility = Visibility.Hidden;
                       dblDoorTatolArea_Layer3_FrontRoomStair_TextBox.Visibility = Visibility.Hidden;
                       dblDoorVelocity_Layer3_FrontRoomStair_TextBox.Visibility = Visibility.Hidden;
                       Flow_Layer3_FrontRoomStair_TextBox.Visibility = Visibility.Hidden;
                       FrontRoom_Grid.Visibility = Visibility.Hidden;
                   }
                   else
                   {
                       // Any count other than 1 or 2, including 0, negatives or values above 3,
                       // lands here and shows the third-layer controls.
                       FrontRoomLayers_GroupBox.Header = "火灾危险性类别≥丙类工艺";
                       SmokeCode_RichTextBox.Visibility = Visibility.Hidden;
                       FrontRoomStairNatural_Grid.Visibility = Visibility.Visible;
                       Layer3Title_FrontRoomStair_TextBox.Visibility = Visibility.Visible;
                       dblDoorTatolArea_Layer3_FrontRoomStair_TextBox.Visibility = Visibility.Visible;
                       dblDoorVelocity_Layer3_FrontRoomStair_TextBox.Visibility = Visibility.Visible;
                       Flow_Layer3_FrontRoomStair_TextBox.Visibility = Visibility.Visible;
                       FrontRoom_Grid.Visibility = Visibility.Hidden;
                   }
               }
               else
               {
                   // Mirror of the branch above, but it drives FrontRoom_Grid and its Layer3
                   // controls, and keeps the stair-natural grid hidden.
                   if (intLayerNumbers_FrontRoom == 1)
                   {
                       FrontRoomLayers_GroupBox.Header = "测试图";
                       SmokeCode_RichTextBox.Visibility = Visibility.Visible;
                       FrontRoomStairNatural_Grid.Visibility = Visibility.Hidden;
                       FrontRoom_Grid.Visibility = Visibility.Hidden;
                   }
                   else if (intLayerNumbers_FrontRoom == 2)
                   {
                       FrontRoomLayers_GroupBox.Header = "火灾危险性类别≥丙类工艺";
                       SmokeCode_RichTextBox.Visibility = Visibility.Hidden;
                       FrontRoomStairNatural_Grid.Visibility = Visibility.Hidden;
                       FrontRoom_Grid.Visibility = Visibility.Visible;
                       Layer3Title_FrontRoom_TextBox.Visibility = Visibility.Hidden;
                       dblDoorTatolArea_Layer3_FrontRoom_TextBox.Visibility = Visibility.Hidden;
                       dblDoorVelocity_Layer3_FrontRoom_TextBox.Visibility = Visibility.Hidden;
                       Flow_Layer3_FrontRoom_TextBox.Visibility = Visibility.Hidden;
                   }
                   else
                   {
                       FrontRoomLayers_GroupBox.Header = "火灾危险性类别≥丙类工艺";
                       SmokeCode_RichTextBox.Visibility = Visibility.Hidden;
                       FrontRoomStairNatural_Grid.Visibility = Visibility.Hidden;
                       FrontRoom_Grid.Visibility = Visibility.Visible;
                       Layer3Title_FrontRoom_TextBox.Visibility = Visibility.Visible;
                       dblDoorTatolArea_Layer3_FrontRoom_TextBox.Visibility = Visibility.Visible;
                       dblDoorVelocity_Layer3_FrontRoom_TextBox.Visibility = Visibility.Visible;
                       Flow_Layer3_FrontRoom_TextBox.Visibility = Visibility.Visible;
                   }
               }
           }
           else
           {
               // Every position other than 1 gets the same view as a one-layer front room,
               // whatever the layer counts hold.
               FrontRoomLayers_GroupBox.Header = "测试图";
               SmokeCode_RichTextBox.Visibility = Visibility.Visible;
               FrontRoomStairNatural_Grid.Visibility = Visibility.Hidden;
               FrontRoom_Grid.Visibility = Visibility.Hidden;
           }
       }

       /// <summary>
       /// Sets the default open-door speed from the condition index. Position 0 maps index 0 to 1.0
       /// and index 1 to 0.7; position 1 maps index 0 to 1.0 and index 2 to 0.7. Any other index
       /// leaves dblOpenDoorWindSpeed_Stair_FrontRoom at its previous value. While
       /// DoorWindSpeed_Stair_FrontRoom_TextBox is null nothing runs, so the field is not updated
       /// either.
       /// </summary>
       void UpdateDoorWindSpeed()
       {
           if (intSeversPositionSelectedIndex == 0 && DoorWindSpeed_Stair_FrontRoom_TextBox != null)
           {
               if (intAroundConditionSelectedIndex_Stair_FrontRoom == 0)
               {
                   dblOpenDoorWindSpeed_Stair_FrontRoom = 1.0;
                   DoorWindSpeed_Stair_FrontRoom_TextBox.Text = dblOpenDoorWindSpeed_Stair_FrontRoom.ToString("F2");
               }
               if (intAroundConditionSelectedIndex_Stair_FrontRoom == 1)
               {
                   dblOpenDoorWindSpeed_Stair_FrontRoom = 0.7;
                   DoorWindSpeed_Stair_FrontRoom_TextBox.Text = dblOpenDoorWindSpeed_Stair_FrontRoom.ToString("F2");
               }
           }

           if (intSeversPositionSelectedIndex == 1 && DoorWindSpeed_Stair_FrontRoom_TextBox != null)
           {
               if (intAroundConditionSelectedIndex_Stair_FrontRoom == 0)
               {
                   dblOpenDoorWindSpeed_Stair_FrontRoom = 1.0;
                   DoorWindSpeed_Stair_FrontRoom_TextBox.Text = dblOpenDoorWindSpeed_Stair_FrontRoom.ToString("F2");
               }
               // Index 1 under position 1 only displays dblDoorAverageVelocity_FrontRoomStair in a
               // separate box and does not change dblOpenDoorWindSpeed_Stair_FrontRoom.
               // CalculateFormulaValue_FrontRoom reads that velocity directly when
               // ArounCondition_ComboBox index is 1.
               if (intAroundConditionSelectedIndex_Stair_FrontRoom == 1 && DoorWindSpeed_Calculate_TextBox != null)
               {
                   DoorWindSpeed_Calculate_TextBox.Text = dblDoorAverageVelocity_FrontRoomStair.ToString("F2");
               }
               if (intAroundConditionSelectedIndex_Stair_FrontRoom == 2)
               {
                   dblOpenDoorWindSpeed_Stair_FrontRoom = 0.7;
                   DoorWindSpeed_Stair_FrontRoom_TextBox.Text = dblOpenDoorWindSpeed_Stair_FrontRoom.ToString("F2");
               }
           }
       }

       /// <summary>
       /// This setter and the brown one below do not check for null, so they need the text box to
       /// exist when they are called.
       /// </summary>
       void SetDoorWindSpeedForegroundBlue()
       {
           DoorWindSpeed_Stair_FrontRoom_TextBox.Foreground = Brushes.Blue;
       }

       void SetDoorWindSpeedForegroundBrown()
       {
           DoorWindSpeed_Stair_FrontRoom_TextBox.Foreground = Brushes.Brown;
       }
       
       /// <summary>
       /// Only position 0 gets a default here: index 0 sets 12.0 and index 1 sets 6.0. Plain
       /// ToString gives "12" or "6", formatted by the current culture. The value feeds the square
       /// root in CalculateFormulaValue_Stair, and other indices keep the previous value.
       /// </summary>
       void UpdateLeakDeltaPress()
        {
            if (intSeversPositionSelectedIndex == 0 && DeltaPress_TextBox != null)
            {
                if (intAroundConditionSelectedIndex_Stair_FrontRoom == 0)
                {
                    dblCalculateLeakFlowDeltaPress_Stair = 12.0;
                    DeltaPress_TextBox.Text = dblCalculateLeakFlowDeltaPress_Stair.ToString();
                }
                if (intAroundConditionSelectedIndex_Stair_FrontRoom == 1)
                {
                    dblCalculateLeakFlowDeltaPress_Stair = 6.0;
                    DeltaPress_TextBox.Text = dblCalculateLeakFlowDeltaPress_Stair.ToString();
                }
            }
        }
       
       /// <summary>
       /// Each help handler ignores its arguments and only shows a fixed modal message box; these
       /// first three carry the stair condition texts.
       /// </summary>
       void StairCondition1Help_Click(object b, RoutedEventArgs d)
        {
            MessageBox.Show("条件一:\r\n\r\n1.前室、楼梯间均为常闭门，且无其他洞口；\r\n\r\n2.压力作用：加压送风系统+电梯井或排烟风机；加压送风系统+电梯井；排烟系统\r\n\r\n3.前室或楼梯间位于建筑首层，无室外加压送风口\r\n\r\n说明：楼梯间送风风速取值原则： \r\n\r\n①如果楼梯间尺寸较大且有质量较差的门开启，取1m/s； \r\n\r\n②如果楼梯间尺寸较大或尺寸较小且楼梯间质量较差，取0.7m/s； ");
        }

        void StairCondition2Help_Click(object b, RoutedEventArgs d)
        {
            MessageBox.Show("条件二:\r\n\r\n1.前室、楼梯间均为常闭门，且无其他洞口；\r\n\r\n2.压力作用：加压送风系统+电梯井或排烟风机；加压送风系统+电梯井；排烟系统\r\n\r\n3.前室或楼梯间位于建筑首层，且有室外加压送风口。\r\n\r\n说明：楼梯间送风风速取值原则： \r\n\r\n①如果楼梯间尺寸较大且有质量较差的门开启，取1m/s； \r\n\r\n②如果楼梯间尺寸较大或尺寸较小且楼梯间质量较差，取0.7m/s； ");
        }

        void StairCondition3Help_Click(object b, RoutedEventArgs d)
        {
            MessageBox.Show("条件三:\r\n\r\n1.前室、楼梯间均为常闭门，且有其他开口面积操作一个门洞面积；\r\n\r\n2.压力作用：加压送风系统+电梯井或排烟风机；加压送风系统+电梯井；排烟系统；\r\n\r\n3.前室或楼梯间位于建筑首层，无室外加压送风口。\r\n\r\n说明：楼梯间送风风速取值原则： \r\n\r\n①如果楼梯间尺寸较大且有质量较差的门开启，取1m/s； \r\n\r\n②如果楼梯间尺寸较大或尺寸较小且楼梯间质量较差，取0.7m/s； ");
        }

        /// <summary>
        /// Front-room condition help texts; each handler shows its own fixed string.
        /// </summary>
        void FrontRoomCondition1Help_Click(object b, RoutedEventArgs d)
        {
            MessageBox.Show("条件一:\r\n\r\n1.前室、楼梯间均为常闭门，且无其他开口；\r\n\r\n2.压力作用：加压送风系统+电梯井或排烟风机；加压送风系统+电梯井；排烟系统\r\n\r\n3.前室或楼梯间位于建筑首层，无室外加压送风口\r\n\r\n说明：楼梯间送风风速取值原则： \r\n\r\n①如果楼梯间尺寸较大且有质量较差的门开启，取1m/s； \r\n\r\n②如果楼梯间尺寸较大或尺寸较小且楼梯间质量较差，取0.7m/s； ");
        }

        void FrontRoomCondition2Help_Click(object b, RoutedEventArgs d)
        {
            MessageBox.Show("条件二:\r\n\r\n1.前室、楼梯间均为常闭门，且无其他开口；\r\n\r\n2.压力作用：加压送风系统+电梯井或排烟风机；加压送风系统+电梯井；排烟系统\r\n\r\n3.前室或楼梯间位于建筑首层，有室外加压送风口\r\n\r\n说明：楼梯间送风风速取值原则： \r\n\r\n①如果楼梯间尺寸较大且有质量较差的门开启，取1m/s； \r\n\r\n②如果楼梯间尺寸较大或尺寸较小且楼梯间质量较差，取0.7m/s； ");
        }

        /// <summary>
        /// Both front-room-stair handlers show the same first three points and the same closing
        /// notes as the front-room ones.
        /// </summary>
        void FrontRoomStairCondition1Help_Click(object b, RoutedEventArgs d)
        {
            MessageBox.Show("条件一:\r\n\r\n1.前室、楼梯间均为常闭门，且无其他开口；\r\n\r\n2.压力作用：加压送风系统+电梯井或排烟风机；加压送风系统+电梯井；排烟系统\r\n\r\n3.前室或楼梯间位于建筑首层，无室外加压送风口\r\n\r\n说明：楼梯间送风风速取值原则： \r\n\r\n①如果楼梯间尺寸较大且有质量较差的门开启，取1m/s； \r\n\r\n②如果楼梯间尺寸较大或尺寸较小且楼梯间质量较差，取0.7m/s； ");
        }

        void FrontRoomStairCondition2Help_Click(object b, RoutedEventArgs d)
        {
            MessageBox.Show("条件二:\r\n\r\n1.前室、楼梯间均为常闭门，且无其他开口；\r\n\r\n2.压力作用：加压送风系统+电梯井或排烟风机；加压送风系统+电梯井；排烟系统\r\n\r\n3.前室或楼梯间位于建筑首层，无室外加压送风口\r\n\r\n说明：楼梯间送风风速取值原则： \r\n\r\n①如果楼梯间尺寸较大且有质量较差的门开启，取1m/s； \r\n\r\n②如果楼梯间尺寸较大或尺寸较小且楼梯间质量较差，取0.7m/s； ");
        }

        /// <summary>
        /// Environment1HelpAlt_Click shows exactly the same text as Environment1Help_Click.
        /// </summary>
        void Environment1Help_Click(object b, RoutedEventArgs d)
        {
            MessageBox.Show("环境一:\r\n1、系统仅服务于防烟楼梯间\r\n2、加压风机置于通风良好的专用机房");
        }
        void Environment1HelpAlt_Click(object b, RoutedEventArgs d)
        {
            MessageBox.Show("环境一:\r\n1、系统仅服务于防烟楼梯间\r\n2、加压风机置于通风良好的专用机房");
        }
        void Environment2Help_Click(object b, RoutedEventArgs d)
        {
            MessageBox.Show("环境二:\r\n1、系统服务家楼梯间,合用前室,消防电梯前室等多个区域\r\n2、风机置于土建机房或系统管道安设位置附近\r\n3、安设位置不满足通风良好的要求");
        }

       /// <summary>
       /// Interpolates linearly over listStairNoFrontRoom. For heights in (dblHeight24,
       /// dblHeight50] it runs from element 0 to element 1, and for (dblHeight50, dblHeight100]
       /// from element 2 to element 3. Heights at or below dblHeight24 or above dblHeight100 return
       /// 0. Example: with dblHeight24 = 24, dblHeight50 = 50 and elements 20000 and 25000, b = 37
       /// gives 25000 - 5000 * 13 / 26 = 22500, and a single door makes it 16875.
       /// </summary>
       double GetCodeTableValue_Stair_Condition1(double b)
        {
            double num = 0.0;
            if (b <= dblHeight50 && b > dblHeight24)
            {
                // At b equal to dblHeight50 this returns element 1 exactly, so element 2 is only
                // approached from just above dblHeight50.
                num = listStairNoFrontRoom[1] - (listStairNoFrontRoom[1] - listStairNoFrontRoom[0]) * (dblHeight50 - b) / (dblHeight50 - dblHeight24);
            }
            else if (b > dblHeight50 && b <= dblHeight100)
            {
                num = listStairNoFrontRoom[3] - (listStairNoFrontRoom[3] - listStairNoFrontRoom[2]) * (dblHeight100 - b) / (dblHeight100 - dblHeight50);
            }
            // The 0.75 scaling also runs when num is 0, where it has no effect.
            if (IsSingleDoor_Stair_FrontRoom)
            {
                num = 0.75 * num;
            }

            return num;
        }

       /// <summary>
       /// Same two-band interpolation and single-door scaling as Condition1, read from
       /// listStairYesFrontRoom.
       /// </summary>
       double GetCodeTableValue_Stair_Condition2(double b)
        {
            double num = 0.0;
            if (b <= dblHeight50 && b > dblHeight24)
            {
                num = listStairYesFrontRoom[1] - (listStairYesFrontRoom[1] - listStairYesFrontRoom[0]) * (dblHeight50 - b) / (dblHeight50 - dblHeight24);
            }
            else if (b <= dblHeight100 && b > dblHeight50)
            {
                num = listStairYesFrontRoom[3] - (listStairYesFrontRoom[3] - listStairYesFrontRoom[2]) * (dblHeight100 - b) / (dblHeight100 - dblHeight50);
            }
            if (IsSingleDoor_Stair_FrontRoom)
            {
                num = 0.75 * num;
            }

            return num;
        }
       
       /// <summary>
       /// Same interpolation, read from listFireFrontRoom. It is scaled by the same
       /// IsSingleDoor_Stair_FrontRoom flag as the stair tables.
       /// </summary>
       double GetCodeTableValue_FrontRoom_Condition1(double b)
        {
            double num = 0.0;
            if (b <= dblHeight50 && b > dblHeight24)
            {
                num = listFireFrontRoom[1] - (listFireFrontRoom[1] - listFireFrontRoom[0]) * (dblHeight50 - b) / (dblHeight50 - dblHeight24);
            }
            else if (b <= dblHeight100 && b > dblHeight50)
            {
                num = listFireFrontRoom[3] - (listFireFrontRoom[3] - listFireFrontRoom[2]) * (dblHeight100 - b) / (dblHeight100 - dblHeight50);
            }
            if (IsSingleDoor_Stair_FrontRoom)
            {
                num = 0.75 * num;
            }

            return num;
        }

       /// <summary>
       /// Same interpolation, read from listFrontRoomNoStair.
       /// </summary>
       double GetCodeTableValue_FrontRoom_Condition2(double b)
        {
            double num = 0.0;
            if (b <= dblHeight50 && b > dblHeight24)
            {
                num = listFrontRoomNoStair[1] - (listFrontRoomNoStair[1] - listFrontRoomNoStair[0]) * (dblHeight50 - b) / (dblHeight50 - dblHeight24);
            }
            else if (b <= dblHeight100 && b > dblHeight50)
            {
                num = listFrontRoomNoStair[3] - (listFrontRoomNoStair[3] - listFrontRoomNoStair[2]) * (dblHeight100 - b) / (dblHeight100 - dblHeight50);
            }
            if (IsSingleDoor_Stair_FrontRoom)
            {
                num = 0.75 * num;
            }

            return num;
        }

       /// <summary>
       /// Same interpolation, read from listFrontRoomYesStair. UpdateCodeTableValues uses it for
       /// condition index 2 under position 1.
       /// </summary>
       double GetCodeTableValue_FrontRoom_Condition3(double b)
        {
            double num = 0.0;
            if (b <= dblHeight50 && b > dblHeight24)
            {
                num = listFrontRoomYesStair[1] - (listFrontRoomYesStair[1] - listFrontRoomYesStair[0]) * (dblHeight50 - b) / (dblHeight50 - dblHeight24);
            }
            else if (b <= dblHeight100 && b > dblHeight50)
            {
                num = listFrontRoomYesStair[3] - (listFrontRoomYesStair[3] - listFrontRoomYesStair[2]) * (dblHeight100 - b) / (dblHeight100 - dblHeight50);
            }
            if (IsSingleDoor_Stair_FrontRoom)
            {
                num = 0.75 * num;
            }

            return num;
        }

       /// <summary>
       /// Sums two terms. The open-door term is area times speed times open-door count times
       /// 3600.0. The leak term is 0.827 times crack area times the square root of the pressure
       /// difference, times 1.25, times leak-door count, times 3600.0. Without tube supply the sum
       /// is raised by 1.2. Example: area 1.6, speed 0.7 and 2 doors give 8064; crack 0.02,
       /// pressure 12 and 10 doors give about 2578.3; the sum of 10642.3 times 1.2 is about
       /// 12770.8.
       /// </summary>
       double CalculateFormulaValue_Stair()
        {
            double num;
            double num2 = dblDoorAverageArea_Stair * dblOpenDoorWindSpeed_Stair_FrontRoom * intOpenDoorNumber_Stair * 3600.0;
            // A negative pressure difference makes Math.Pow return NaN, and that NaN carries
            // through the sum and every later value.
            double num3 = 0.827 * dblDoorAverageCrackArea_Stair * Math.Pow(dblCalculateLeakFlowDeltaPress_Stair, 0.5) * 1.25 * intLeakWindDoorNumber_Stair * 3600.0;
            num = num2 + num3;
            if (!IsTubeAirSupply_Stair)
            {
                num *= 1.2;
            }

            return num;
        }

       /// <summary>
       /// The open-door term reads the stair-side area and dblDoorAverageVelocity_FrontRoomStair
       /// when ArounCondition_ComboBox index is 1. Otherwise it reads the front-room area and the
       /// shared open-door speed. Both cases multiply by intOpenDoorNumber_FrontRoom.
       /// </summary>
       double CalculateFormulaValue_FrontRoom()
        {
            double num;
            double num2 = 0.0;
            if (ArounCondition_ComboBox.SelectedIndex == 1)
            {
                num2 = dblFrontRoomDoorAverageArea_FrontRoomStair * dblDoorAverageVelocity_FrontRoomStair * intOpenDoorNumber_FrontRoom * 3600.0;
            }
            else
            {
                num2 = dblDoorAverageArea_FrontRoom * dblOpenDoorWindSpeed_Stair_FrontRoom * intOpenDoorNumber_FrontRoom * 3600.0;
            }

            // The leak term uses a fixed coefficient times valve area times valve count, with no
            // square root. Unlike the stair formula, no 1.2 factor follows.
            double num3 = dblLeakWindCoefficient_FrontRoom * dblWindValueArea_FrontRoom * intLeakWindValveNumber_FrontRoom * 3600.0;
            num = num2 + num3;
            return num;
        }
       
       /// <summary>
       /// Reverses the 3600.0 scaling and divides by valve area, valve factor and open-door count.
       /// It therefore reads dblValueByCalculate_FrontRoom as UpdateAirSupplyValues last left it.
       /// Example: 28800 / 3600 = 8, then area 0.5 gives 16, factor 0.8 gives 20 and 2 doors give
       /// 10, shown as "10.00". A zero divisor gives Infinity or NaN in double arithmetic, not an
       /// exception.
       /// </summary>
       void UpdateAirValveVelocity_FrontRoom()
        {
            dblAirValveVelocity_FrontRoom = dblValueByCalculate_FrontRoom / 3600.0 / dblWindValueArea_FrontRoom / dblAirValveFactor_FrontRoom / intOpenDoorNumber_FrontRoom;
            if (WindValveVelocity_TextBox != null)
            {
                WindValveVelocity_TextBox.Text = dblAirValveVelocity_FrontRoom.ToString("F2");
            }

            // The 7.0 threshold sets the colour: green when the valve velocity is within the
            // limit, salmon when it is above. The background is set only when the text box
            // exists, as for the text update.
            if (WindValveVelocity_TextBox != null && dblAirValveVelocity_FrontRoom <= 7.0)
            {
                WindValveVelocity_TextBox.Background = Brushes.LightGreen;
            }
            else if (WindValveVelocity_TextBox != null)
            {
                WindValveVelocity_TextBox.Background = Brushes.Salmon;
            }
        }

       /// <summary>
       /// Plain product of the two fields, with no 3600.0 factor, unlike the door-based refuge
       /// value below.
       /// </summary>
       double CalculateValue_RefugeLayer()
        {
            return dblArea_RefugeLayer * dblAirFlowRate_RefugeLayer;
        }

       double CalculateValue_RefugeAisle()
        {
            return dblArea_RefugeAisle * dblAirFlowRate_RefugeAisle;
        }

       /// <summary>
       /// Door area times door speed times 3600.0, the same shape as the open-door terms in the
       /// formulas above.
       /// </summary>
       double CalculateValue_RefugeAisleFrontRoom()
        {
            return dblDoorArea_RefugeFrontRoom * dblDoorWindSpeed_RefugeFrontRoom * 3600.0;
        }
       
       /// <summary>
       /// Refreshes dblValueByCodeTable_Stair for position 0 or dblValueByCodeTable_FrontRoom for
       /// position 1, picking the table by condition index. It only does so above dblHeight24.
       /// Other positions change nothing in that range.
       /// </summary>
       void UpdateCodeTableValues()
        {
            if (dblSystemHeight_Stair_FrontRoom > dblHeight24)
            {
                if (intSeversPositionSelectedIndex == 0)
                {
                    if (intAroundConditionSelectedIndex_Stair_FrontRoom == 0)
                    {
                        dblValueByCodeTable_Stair = GetCodeTableValue_Stair_Condition1(dblSystemHeight_Stair_FrontRoom);
                    }
                    else if (intAroundConditionSelectedIndex_Stair_FrontRoom == 1)
                    {
                        dblValueByCodeTable_Stair = GetCodeTableValue_Stair_Condition2(dblSystemHeight_Stair_FrontRoom);
                    }

                    // The non-tube 1.2 factor is applied to the table value here, as
                    // CalculateFormulaValue_Stair does to the formula value. Both sides of the
                    // later Math.Max then carry it.
                    if (!IsTubeAirSupply_Stair)
                    {
                        dblValueByCodeTable_Stair *= 1.2;
                    }

                    if (TableValue_Stair_TextBlock != null)
                    {
                        TableValue_Stair_TextBlock.Text = dblValueByCodeTable_Stair.ToString("F2");
                    }
                }

                if (intSeversPositionSelectedIndex == 1)
                {
                    if (intAroundConditionSelectedIndex_Stair_FrontRoom == 0)
                    {
                        dblValueByCodeTable_FrontRoom = GetCodeTableValue_FrontRoom_Condition1(dblSystemHeight_Stair_FrontRoom);
                    }
                    else if (intAroundConditionSelectedIndex_Stair_FrontRoom == 1)
                    {
                        dblValueByCodeTable_FrontRoom = GetCodeTableValue_FrontRoom_Condition2(dblSystemHeight_Stair_FrontRoom);
                    }
                    else if (intAroundConditionSelectedIndex_Stair_FrontRoom == 2)
                    {
                        dblValueByCodeTable_FrontRoom = GetCodeTableValue_FrontRoom_Condition3(dblSystemHeight_Stair_FrontRoom);
                    }

                    if (TableValue_FrontRoom_TextBlock != null)
                    {
                        TableValue_FrontRoom_TextBlock.Text = dblValueByCodeTable_FrontRoom.ToString("F2");
                    }
                }
            }
            else
            {
                // At or below dblHeight24 both table fields are zeroed for every position, while
                // the table text blocks keep their earlier text.
                dblValueByCodeTable_Stair = 0.0;
                dblValueByCodeTable_FrontRoom = 0.0;
            }
        }
       
       /// <summary>
       /// Dispatches on the served position. Position 0 is the stair and position 1 the front room;
       /// each takes the larger of formula and table values above dblHeight24, or the formula value
       /// alone at or below it. Positions 2 and 3 use the refuge products. Each branch then sets a
       /// design value of 1.2 times the calculated value. Example: formula 12770.8 against table
       /// 16875 gives 16875, and a design value of 20250.
       /// </summary>
       void UpdateAirSupplyValues()
        {
            if (intSeversPositionSelectedIndex == 0)
            {
                // Must come first: Math.Max below reads dblValueByCodeTable_Stair, which this call
                // refreshes.
                UpdateCodeTableValues();
                dblValueByFormule_Stair = CalculateFormulaValue_Stair();
                if (dblSystemHeight_Stair_FrontRoom > dblHeight24)
                {
                    if (CalculateValue_Stair_TextBlock != null)
                    {
                        CalculateValue_Stair_TextBlock.Text = dblValueByFormule_Stair.ToString("F2");
                    }

                    dblValueByCalculate_Stair = Math.Max(dblValueByFormule_Stair, dblValueByCodeTable_Stair);
                    if (SystemCalculateValue_Stair_TextBlock != null)
                    {
                        SystemCalculateValue_Stair_TextBlock.Text = dblValueByCalculate_Stair.ToString("F2");
                    }

                    dblValueToDesign_Stair = 1.2 * dblValueByCalculate_Stair;
                    if (DesignValue_Stair_TextBlock != null)
                    {
                        DesignValue_Stair_TextBlock.Text = dblValueToDesign_Stair.ToString("F2");
                    }
                }
                else
                {
                    // At or below dblHeight24 the table value plays no part, and
                    // CalculateValue_Stair_TextBlock keeps whatever text it had before.
                    dblValueByCalculate_Stair = dblValueByFormule_Stair;
                    if (SystemCalculateValue_Stair_TextBlock != null)
                    {
                        SystemCalculateValue_Stair_TextBlock.Text = dblValueByCalculate_Stair.ToString("F2");
                    }

                    dblValueToDesign_Stair = 1.2 * dblValueByCalculate_Stair;
                    if (DesignValue_Stair_TextBlock != null)
                    {
                        DesignValue_Stair_TextBlock.Text = dblValueToDesign_Stair.ToString("F2");
                    }
                }
            }
            else if (intSeversPositionSelectedIndex == 1)
            {
                // Same order rule as for the stair: the table field must be current before
                // Math.Max reads it.
                UpdateCodeTableValues();
                dblValueByFormule_FrontRoom = CalculateFormulaValue_FrontRoom();
                if (dblSystemHeight_Stair_FrontRoom > dblHeight24)
                {
                    if (CalculateValue_FrontRoom_TextBlock != null)
                    {
                        CalculateValue_FrontRoom_TextBlock.Text = dblValueByFormule_FrontRoom.ToString("F2");
                    }

                    dblValueByCalculate_FrontRoom = Math.Max(dblValueByFormule_FrontRoom, dblValueByCodeTable_FrontRoom);
                    if (SystemCalculateValue_FrontRoom_TextBlock != null)
                    {
                        SystemCalculateValue_FrontRoom_TextBlock.Text = dblValueByCalculate_FrontRoom.ToString("F2");
                    }

                    dblValueToDesign_FrontRoom = 1.2 * dblValueByCalculate_FrontRoom;
                    if (DesignValue_FrontRoom_TextBlock != null)
                    {
                        DesignValue_FrontRoom_TextBlock.Text = dblValueToDesign_FrontRoom.ToString("F2");
                    }
                }
                else
                {
                    // At or below dblHeight24 the formula value is taken as it is, and
                    // CalculateValue_FrontRoom_TextBlock is not refreshed.
                    dblValueByCalculate_FrontRoom = dblValueByFormule_FrontRoom;
                    if (SystemCalculateValue_FrontRoom_TextBlock != null)
                    {
                        SystemCalculateValue_FrontRoom_TextBlock.Text = dblValueByCalculate_FrontRoom.ToString("F2");
                    }

                    dblValueToDesign_FrontRoom = 1.2 * dblValueByCalculate_FrontRoom;
                    if (DesignValue_FrontRoom_TextBlock != null)
                    {
                        DesignValue_FrontRoom_TextBlock.Text = dblValueToDesign_FrontRoom.ToString("F2");
                    }
                }
            }
            else if (intSeversPositionSelectedIndex == 2)
            {
                // Refuge positions skip the height test and the table lookup entirely.
                dblValueByCalculate_RefugeLayer = CalculateValue_RefugeLayer();
                if (SystemCalculateValue_RefugeLayer_TextBlock != null)
                {
                    SystemCalculateValue_RefugeLayer_TextBlock.Text = dblValueByCalculate_RefugeLayer.ToString("F2");
                }

                dblValueToDesign_RefugeLayer = 1.2 * dblValueByCalculate_RefugeLayer;
                if (DesignValue_RefugeLayer_TextBlock != null)
                {
                    DesignValue_RefugeLayer_TextBlock.Text = dblValueToDesign_RefugeLayer.ToString("F2");
                }
            }
            else if (intSeversPositionSelectedIndex == 3)
            {
                dblValueByCalculate_RefugeAisle = CalculateValue_RefugeAisle();
                if (SystemCalculateValue_RefugeAisle_TextBlock != null)
                {
                    SystemCalculateValue_RefugeAisle_TextBlock.Text = dblValueByCalculate_RefugeAisle.ToString("F2");
                }

                dblValueToDesign_RefugeAisle = 1.2 * dblValueByCalculate_RefugeAisle;
                if (DesignValue_RefugeAisle_TextBlock != null)
                {
                    DesignValue_RefugeAisle_TextBlock.Text = dblValueToDesign_RefugeAisle.ToString("F2");
                }
            }
            else
            {
                // Any position index not in 0–3, including negatives, falls through to this
                // refuge-aisle front-room calculation.
                dblValueByCalculate_RefugeAisleFrontRoom = CalculateValue_RefugeAisleFrontRoom();
                if (SystemCalculateValue_RefugeAisleFrontRoom_TextBlock != null)
                {
                    SystemCalculateValue_RefugeAisleFrontRoom_TextBlock.Text = dblValueByCalculate_RefugeAisleFrontRoom.ToString("F2");
                }

                dblValueToDesign_RefugeAisleFrontRoom = 1.2 * dblValueByCalculate_RefugeAisleFrontRoom;
                if (DesignValue_RefugeAisleFrontRoom_TextBlock != null)
                {
                    DesignValue_RefugeAisleFrontRoom_TextBlock.Text = dblValueToDesign_RefugeAisleFrontRoom.ToString("F2");
                }
            }
        }
       
       /// <summary>
       /// Ticks One_RadioBtn, sets the single-door flag that every table lookup reads, then
       /// recalculates. UpdateAirSupplyValues must run before UpdateAirValveVelocity_FrontRoom,
       /// because the valve speed divides the freshly set dblValueByCalculate_FrontRoom.
       /// </summary>
       void SingleDoor_Checked(object b,RoutedEventArgs d)
        {
            if (One_RadioBtn != null)
            {
                One_RadioBtn.IsChecked = true;
            }

            IsSingleDoor_Stair_FrontRoom = true;
            UpdateAirSupplyValues();
            UpdateAirValveVelocity_FrontRoom();
        }
    }
}
