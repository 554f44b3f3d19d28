/*
 * Switches the AirSupply control between five pressurised-supply cases: stairwell, front room,
 * refuge floor, refuge-aisle stairwell and refuge-aisle front room. Each layout loads the matching
 * code texts into the rich text boxes and shows or collapses input, result and formula panels. The
 * stair and front-room layouts read shared fields set elsewhere: the system height, the ducted
 * flag IsTubeAirSupply_Stair, the door-position index and the surrounding-condition index. Event
 * handlers therefore update those fields first, then call a layout method, then recalculate. Every
 * layout ends with SetDoorWindSpeedForegroundBlue, and only the stair and front-room layouts also
 * call UpdateFrontRoomLayersVisibility.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using MySql.Data.MySqlClient;

namespace RALTERIX.DeskTopClass
{
    /// <summary>
    /// AirSupply.xaml 的交互逻辑
    /// </summary>
    public partial class AirSupply : UserControl
    {
        //楼梯间及前室加压送风
        //将楼梯或前室切换为加压送风楼梯或加压前室
        private void SwitchInStairsLayout()
        {
            // The null checks let this run even when a named element is not assigned yet, as can
            // happen for WPF handlers raised while the XAML is still loading. Elements set without
            // a check, such as ArounCondition_ComboBox and the group panels, must already exist,
            // or this throws NullReferenceException.
            if (BuildingCode_RichTextBox != null)
            {
                // Index 0 of each text list goes to the building-code box and index 1 to the
                // smoke-code box. So listStairText needs at least two entries, and
                // listAirSupplyAD, used just below, needs at least three.
                LoadText(BuildingCode_RichTextBox, listStairText[0]);
            }
            if (SmokeCode_RichTextBox != null)
            {
                LoadText(SmokeCode_RichTextBox, listStairText[1]);
            }
            if (AD1_RichTextBox != null)
            {
                LoadText(AD1_RichTextBox, listAirSupplyAD[0]);
            }
            if (AD2_RichTextBox != null)
            {
                LoadText(AD2_RichTextBox, listAirSupplyAD[1]);
            }
            if (AD3_RichTextBox != null)
            {
                LoadText(AD3_RichTextBox, listAirSupplyAD[2]);
            }

            // The stair open-door-area box is shown and the front-room one hidden as a starting
            // state. The door-position branch further down overrides both when
            // intSeversPositionSelectedIndex is 0 or 1, so these values survive only for any other
            // index.
            OpenDoorAreaOneLayer_Stair_TextBox.Visibility = Visibility.Visible;
            OpenDoorAreaOneLayer_FrontRoom_TextBox.Visibility = Visibility.Collapsed;
            //隐藏相应的计算参数输入框
            StairAndFrontRoom_Group.Visibility = Visibility.Visible;
            //如果是楼梯间及前室加压，则只显示楼梯，因此前室的检查间隙漏风面积参数不用显示
            StairLeakWind_Group.Visibility = Visibility.Visible;//显示楼梯的检查间隙漏风面积输入参数
            FrontRoomLeakWind_Group.Visibility = Visibility.Collapsed;//不显示前室的检查间隙漏风面积输入参数
            RefugeFloor_Group.Visibility = Visibility.Collapsed;//不显示避难层正压送风参数
            RefugeAisle_Group.Visibility = Visibility.Collapsed;//不显示避难走道参数输入框
            RefugeAisleFrontRoom_Group.Visibility = Visibility.Collapsed;

            //楼梯加压送风各输入参数
            AirSupplyStyle_title.Visibility = Visibility.Visible;
            if (TubeAirSupply_RadioBtn != null)
            {
                TubeAirSupply_RadioBtn.Visibility = Visibility.Visible;
            }
            if (SimpleAirSupply_RadioBtn != null)
            {
                SimpleAirSupply_RadioBtn.Visibility = Visibility.Visible;
            }
            if (AroundCondition_TextBlock != null)
            {
                AroundCondition_TextBlock.Visibility = Visibility.Visible;
            }
            ArounCondition_ComboBox.Visibility = Visibility.Visible;
            if (SystemHeight_TextBlock != null)
            {
                SystemHeight_TextBlock.Visibility = Visibility.Visible;
            }
            if (SystemHeight_TextBox != null)
            {
                SystemHeight_TextBox.Visibility = Visibility.Visible;
            }
            // Only the stair result group stays visible, and the other four result groups are
            // collapsed, so exactly one case's results are on screen.
            StairResult_Group.Visibility = Visibility.Visible;//显示楼梯加压送风计算结果
            FrontRoomResult_Group.Visibility = Visibility.Collapsed;
            RefugeFloorResult_Group.Visibility = Visibility.Collapsed;
            RefugeAisleResult_Group.Visibility = Visibility.Collapsed;
            RefugeAisleFrontRoomResult_Group.Visibility = Visibility.Collapsed;
            // The comparison is strict: at a system height of exactly 24 the pressure-distribution
            // formula and the per-floor pressure-difference table stay hidden, while 24.5 shows
            // them. The test reads the cached dblSystemHeight_Stair_FrontRoom, so that field must
            // be updated before this method runs for the panels to match the typed height.
            if (dblSystemHeight_Stair_FrontRoom > 24d)
            {
                //显示利用压力分布图计算漏风量的方法
                CalculateValueByFormule_Stair.Visibility=Visibility.Visible;
                CalculateValue_Stair_TextBlock.Visibility=Visibility.Visible;
                //显示计算的某层压差列表
                TableValue_Title_Stair.Visibility = Visibility.Visible;
                TableValue_Stair_TextBlock.Visibility = Visibility.Visible;
            }
            else
            {                
                //不显示利用压力分布图计算漏风量的方法
                CalculateValueByFormule_Stair.Visibility = Visibility.Collapsed;
                CalculateValue_Stair_TextBlock.Visibility = Visibility.Collapsed;
                //隐藏该计算的某层压差列表
                TableValue_Title_Stair.Visibility = Visibility.Collapsed;
                TableValue_Stair_TextBlock.Visibility = Visibility.Collapsed;
                
            }

            // IsTubeAirSupply_Stair must be set before this method is called, as both radio-button
            // handlers do. True shows the duct velocity input and the required-versus-obtained
            // volume results and hides the outlet size list gridAD_3. False does the reverse.
            if (IsTubeAirSupply_Stair)
            {
                //【管道送风时】//设定送风管道内的平均风速
                DuctVelocity_Stair_Group.Visibility = Visibility.Visible;
                //显示楼梯加压送风需要的送风量与实际得到的送风量
                StairResult_Two_Group.Visibility = Visibility.Visible;
                //隐藏风口尺寸选择列表
                gridAD_3.Visibility = Visibility.Collapsed;
            }
            else
            {
                //(非管道送风时)设定送风口的风速
                DuctVelocity_Stair_Group.Visibility = Visibility.Collapsed;
                //隐藏楼梯加压送风需要的送风量与实际得到的送风量
                StairResult_Two_Group.Visibility = Visibility.Collapsed;
                //显示风口尺寸选择列表
                gridAD_3.Visibility = Visibility.Visible;
            }

            // The floor-count inputs are shown in the stair and front-room layouts and collapsed
            // in all three refuge layouts.
            if (SystemLayerNumber_TextBlock != null)
            {
                SystemLayerNumber_TextBlock.Visibility = Visibility.Visible;
            }
            if (SystemLayerNumber_TextBox != null)
            {
                SystemLayerNumber_TextBox.Visibility = Visibility.Visible;
            }
            // The stair open-door-floors box is shown in place of the front-room one, the mirror
            // image of SwitchInFrontRoomLayout.
            if (OpenDoorLayers_Stair_TextBox != null)
            {
                OpenDoorLayers_Stair_TextBox.Visibility = Visibility.Visible;
            }
            if (OpenDoorLayers_FrontRoom_TextBox != null)
            {
                OpenDoorLayers_FrontRoom_TextBox.Visibility = Visibility.Collapsed;
            }
            // These door-speed settings are defaults. The position branch below rewrites them when
            // the index is 0 or 1, so they stay as set here only for any other index.
            if (DoorWindSpeed_Stair_FrontRoom_TextBox != null)
            {
                DoorWindSpeed_Stair_FrontRoom_TextBox.Visibility = Visibility.Visible;
            }
            if (DoorWindSpeed_Calculate_TextBox != null)
            {
                DoorWindSpeed_Calculate_TextBox.Visibility = Visibility.Collapsed;
            }
            // Index 0 (same side) always shows the stair open-door-area box with the entered door
            // speed, whatever the surrounding condition is.
            if (intSeversPositionSelectedIndex == 0)
            {
                //(0)同侧

                if (OpenDoorAreaOneLayer_Stair_TextBox != null)
                {
                    OpenDoorAreaOneLayer_Stair_TextBox.Visibility = Visibility.Visible;
                }
                if (OpenDoorAreaOneLayer_FrontRoom_TextBox != null)
                {
                    OpenDoorAreaOneLayer_FrontRoom_TextBox.Visibility = Visibility.Collapsed;
                }
                if (OpenDoorAreaOneLayer_FrontRoomStair_TextBox != null)
                {
                    OpenDoorAreaOneLayer_FrontRoomStair_TextBox.Visibility = Visibility.Collapsed;
                }

                if (DoorWindSpeed_Stair_FrontRoom_TextBox != null)
                {
                    DoorWindSpeed_Stair_FrontRoom_TextBox.Visibility = Visibility.Visible;
                }
                if (DoorWindSpeed_Calculate_TextBox != null)
                {
                    DoorWindSpeed_Calculate_TextBox.Visibility = Visibility.Collapsed;
                }
            }
            else if (intSeversPositionSelectedIndex == 1)
            {
                //(1)异侧
                if (intAroundConditionSelectedIndex_Stair_FrontRoom == 1)
                {
                    // On the opposite side, surrounding condition 1 shows only the combined
                    // front-room-and-stair area box and the calculated door-speed box. For
                    // example, position 1 with condition 1 hides the entered-speed input. Any
                    // other condition shows the front-room area box with the entered speed.
                    if (OpenDoorAreaOneLayer_Stair_TextBox != null)
                    {
                        OpenDoorAreaOneLayer_Stair_TextBox.Visibility = Visibility.Collapsed;
                    }
                    if (OpenDoorAreaOneLayer_FrontRoom_TextBox != null)
                    {
                        OpenDoorAreaOneLayer_FrontRoom_TextBox.Visibility = Visibility.Collapsed;
                    }
                    if (OpenDoorAreaOneLayer_FrontRoomStair_TextBox != null)
                    {
                        OpenDoorAreaOneLayer_FrontRoomStair_TextBox.Visibility = Visibility.Visible;
                    }

                    if (DoorWindSpeed_Stair_FrontRoom_TextBox != null)
                    {
                        DoorWindSpeed_Stair_FrontRoom_TextBox.Visibility = Visibility.Collapsed;
                    }
                    if (DoorWindSpeed_Calculate_TextBox != null)
                    {
                        DoorWindSpeed_Calculate_TextBox.Visibility = Visibility.Visible;
                    }
                }
                else
                {
                    if (OpenDoorAreaOneLayer_Stair_TextBox != null)
                    {
                        OpenDoorAreaOneLayer_Stair_TextBox.Visibility = Visibility.Collapsed;
                    }
                    if (OpenDoorAreaOneLayer_FrontRoom_TextBox != null)
                    {
                        OpenDoorAreaOneLayer_FrontRoom_TextBox.Visibility = Visibility.Visible;
                    }
                    if (OpenDoorAreaOneLayer_FrontRoomStair_TextBox != null)
                    {
                        OpenDoorAreaOneLayer_FrontRoomStair_TextBox.Visibility = Visibility.Collapsed;
                    }

                    if (DoorWindSpeed_Stair_FrontRoom_TextBox != null)
                    {
                        DoorWindSpeed_Stair_FrontRoom_TextBox.Visibility = Visibility.Visible;
                    }
                    if (DoorWindSpeed_Calculate_TextBox != null)
                    {
                        DoorWindSpeed_Calculate_TextBox.Visibility = Visibility.Collapsed;
                    }
                }
            }
            // SetDoorWindSpeedForegroundBlue and UpdateFrontRoomLayersVisibility run after all
            // visibility changes, so styling and the per-floor table see the final layout.
            SetDoorWindSpeedForegroundBlue();
            UpdateFrontRoomLayersVisibility();
        }

        //前室加压送风
        private void SwitchInFrontRoomLayout()
        {
            // Front-room counterpart of SwitchInStairsLayout. It loads listFrontRoomText entries 0
            // and 1 plus the same three outlet texts, and differs in which leakage, result,
            // formula and open-door-floors panels it shows.
            if (BuildingCode_RichTextBox != null)
            {
                LoadText(BuildingCode_RichTextBox, listFrontRoomText[0]);
            }
            if (SmokeCode_RichTextBox != null)
            {
                LoadText(SmokeCode_RichTextBox, listFrontRoomText[1]);
            }
            if (AD1_RichTextBox != null)
            {
                LoadText(AD1_RichTextBox, listAirSupplyAD[0]);
            }
            if (AD2_RichTextBox != null)
            {
                LoadText(AD2_RichTextBox, listAirSupplyAD[1]);
            }
            if (AD3_RichTextBox != null)
            {
                LoadText(AD3_RichTextBox, listAirSupplyAD[2]);
            }
            //隐藏相应的计算参数输入框
            StairAndFrontRoom_Group.Visibility = Visibility.Visible;
            //如果是楼梯间及前室加压，则只显示前室，因此楼梯的检查间隙漏风面积参数不用显示
            StairLeakWind_Group.Visibility = Visibility.Collapsed;//不显示楼梯的检查间隙漏风面积输入参数
            // Front-room leakage inputs replace the stair ones, the reverse of the stair layout.
            FrontRoomLeakWind_Group.Visibility = Visibility.Visible;//只显示前室的检查间隙漏风面积输入参数
            RefugeFloor_Group.Visibility = Visibility.Collapsed;//不显示避难层正压送风参数
            RefugeAisle_Group.Visibility = Visibility.Collapsed;//不显示避难走道参数输入框      
            RefugeAisleFrontRoom_Group.Visibility = Visibility.Collapsed;

            //楼梯加压送风各输入参数
            AirSupplyStyle_title.Visibility = Visibility.Collapsed;
            // The ducted/simple choice is hidden in this case, so IsTubeAirSupply_Stair is not
            // read here. StairResult_Two_Group and gridAD_3 are set to fixed values further down
            // instead.
            if (TubeAirSupply_RadioBtn != null)
            {
                TubeAirSupply_RadioBtn.Visibility = Visibility.Collapsed;
            }
            if (SimpleAirSupply_RadioBtn != null)
            {
                SimpleAirSupply_RadioBtn.Visibility = Visibility.Collapsed;
            }
            if (AroundCondition_TextBlock != null)
            {
                // Surrounding condition and system height stay visible because both still drive
                // this layout. The height selects the formula panels below, and the condition
                // index selects the open-door-area box.
                AroundCondition_TextBlock.Visibility = Visibility.Visible;
            }
            ArounCondition_ComboBox.Visibility = Visibility.Visible;
            if (SystemHeight_TextBlock != null)
            {
                SystemHeight_TextBlock.Visibility = Visibility.Visible;
            }
            if (SystemHeight_TextBox != null)
            {
                SystemHeight_TextBox.Visibility = Visibility.Visible;
            }
            // The front-room result group takes the place of the stair one, and the refuge result
            // groups stay collapsed.
            StairResult_Group.Visibility = Visibility.Collapsed;//隐藏楼梯加压送风计算结果
            FrontRoomResult_Group.Visibility = Visibility.Visible;
            RefugeFloorResult_Group.Visibility = Visibility.Collapsed;
            RefugeAisleResult_Group.Visibility = Visibility.Collapsed;
            RefugeAisleFrontRoomResult_Group.Visibility = Visibility.Collapsed;
            // The same strict 24 threshold as in the stair layout, applied here to the front-room
            // formula panel and its per-floor table.
            if (dblSystemHeight_Stair_FrontRoom > 24d)
            {
                //显示利用压力分布图计算漏风量的方式
                CalculateValueByFormule_FrontRoom.Visibility=Visibility.Visible;
                CalculateValue_FrontRoom_TextBlock.Visibility=Visibility.Visible;
                //显示计算的某层压差列表
                TableValue_Title_FrontRoom.Visibility = Visibility.Visible;
                TableValue_FrontRoom_TextBlock.Visibility = Visibility.Visible;               
            }
            else
            {
                //不显示利用压力分布图计算漏风量的方式
                CalculateValueByFormule_FrontRoom.Visibility = Visibility.Collapsed;
                CalculateValue_FrontRoom_TextBlock.Visibility = Visibility.Collapsed;
                //隐藏该计算的某层压差列表
                TableValue_Title_FrontRoom.Visibility = Visibility.Collapsed;
                TableValue_FrontRoom_TextBlock.Visibility = Visibility.Collapsed;

            }

            if (SystemLayerNumber_TextBlock != null)
            {
                SystemLayerNumber_TextBlock.Visibility = Visibility.Visible;
            }
            if (SystemLayerNumber_TextBox != null)
            {
                SystemLayerNumber_TextBox.Visibility = Visibility.Visible;
            }
            if (OpenDoorLayers_Stair_TextBox != null)
            {
                // The front-room open-door-floors box is shown in place of the stair one.
                OpenDoorLayers_Stair_TextBox.Visibility = Visibility.Collapsed;
            }
            if (OpenDoorLayers_FrontRoom_TextBox != null)
            {
                OpenDoorLayers_FrontRoom_TextBox.Visibility = Visibility.Visible;
            }
            // With no ducted option in this case, the required-versus-obtained volume group is
            // always hidden and the outlet size list gridAD_3 is always shown.
            StairResult_Two_Group.Visibility = Visibility.Collapsed;
            gridAD_3.Visibility = Visibility.Visible;
            // This branch repeats the door-position branch of SwitchInStairsLayout, so the two
            // layouts stay in step only if they are edited together. Unlike the stair layout, no
            // defaults are set before it, so for an index other than 0 or 1 the area and
            // door-speed boxes keep whatever the previous layout left.
            if (intSeversPositionSelectedIndex == 0)
            {
                //(0)同侧

                if (OpenDoorAreaOneLayer_Stair_TextBox != null)
                {
                    OpenDoorAreaOneLayer_Stair_TextBox.Visibility = Visibility.Visible;
                }
                if (OpenDoorAreaOneLayer_FrontRoom_TextBox != null)
                {
                    OpenDoorAreaOneLayer_FrontRoom_TextBox.Visibility = Visibility.Collapsed;
                }
                if (OpenDoorAreaOneLayer_FrontRoomStair_TextBox != null)
                {
                    OpenDoorAreaOneLayer_FrontRoomStair_TextBox.Visibility = Visibility.Collapsed;
                }

                if (DoorWindSpeed_Stair_FrontRoom_TextBox != null)
                {
                    DoorWindSpeed_Stair_FrontRoom_TextBox.Visibility = Visibility.Visible;
                }
                if (DoorWindSpeed_Calculate_TextBox != null)
                {
                    DoorWindSpeed_Calculate_TextBox.Visibility = Visibility.Collapsed;
                }

            }
            else if (intSeversPositionSelectedIndex == 1)
            {
                //(1)异侧
                if (intAroundConditionSelectedIndex_Stair_FrontRoom == 1)
                {
                    if (OpenDoorAreaOneLayer_Stair_TextBox != null)
                    {
                        OpenDoorAreaOneLayer_Stair_TextBox.Visibility = Visibility.Collapsed;
                    }
                    if (OpenDoorAreaOneLayer_FrontRoom_TextBox != null)
                    {
                        OpenDoorAreaOneLayer_FrontRoom_TextBox.Visibility = Visibility.Collapsed;
                    }
                    if (OpenDoorAreaOneLayer_FrontRoomStair_TextBox != null)
                    {
                        OpenDoorAreaOneLayer_FrontRoomStair_TextBox.Visibility = Visibility.Visible;
                    }

                    if (DoorWindSpeed_Stair_FrontRoom_TextBox != null)
                    {
                        DoorWindSpeed_Stair_FrontRoom_TextBox.Visibility = Visibility.Collapsed;
                    }
                    if (DoorWindSpeed_Calculate_TextBox != null)
                    {
                        DoorWindSpeed_Calculate_TextBox.Visibility = Visibility.Visible;
                    }
                }
                else
                {
                    if (OpenDoorAreaOneLayer_Stair_TextBox != null)
                    {
                        OpenDoorAreaOneLayer_Stair_TextBox.Visibility = Visibility.Collapsed;
                    }
                    if (OpenDoorAreaOneLayer_FrontRoom_TextBox != null)
                    {
                        OpenDoorAreaOneLayer_FrontRoom_TextBox.Visibility = Visibility.Visible;
                    }
                    if (OpenDoorAreaOneLayer_FrontRoomStair_TextBox != null)
                    {
                        OpenDoorAreaOneLayer_FrontRoomStair_TextBox.Visibility = Visibility.Collapsed;
                    }

                    if (DoorWindSpeed_Stair_FrontRoom_TextBox != null)
                    {
                        DoorWindSpeed_Stair_FrontRoom_TextBox.Visibility = Visibility.Visible;
                    }
                    if (DoorWindSpeed_Calculate_TextBox != null)
                    {
                        DoorWindSpeed_Calculate_TextBox.Visibility = Visibility.Collapsed;
                    }
                }
            }
            SetDoorWindSpeedForegroundBlue();
            UpdateFrontRoomLayersVisibility();
        }

        //避难层(间)正压送风
        private void SwitchInRefugeFloorLayout()
        {
            // Refuge-floor case. Only the two code texts are loaded; the three outlet text boxes
            // are not reloaded and keep the text of the last layout that filled them.
            if (BuildingCode_RichTextBox != null)
            {
                LoadText(BuildingCode_RichTextBox, listRefugeLayerText[0]);
            }
            if (SmokeCode_RichTextBox != null)
            {
                LoadText(SmokeCode_RichTextBox, listRefugeLayerText[1]);
            }

            //隐藏相应的计算参数输入框
            StairAndFrontRoom_Group.Visibility = Visibility.Collapsed;//楼梯及前室独有的计算参数不用显示
            StairLeakWind_Group.Visibility = Visibility.Collapsed;//不显示楼梯的检查间隙漏风面积输入参数
            FrontRoomLeakWind_Group.Visibility = Visibility.Collapsed;//不显示前室的检查间隙漏风面积输入参数
            RefugeFloor_Group.Visibility = Visibility.Visible;//显示避难层正压送风参数
            RefugeAisle_Group.Visibility = Visibility.Collapsed;//不显示避难走道参数输入框
            RefugeAisleFrontRoom_Group.Visibility = Visibility.Collapsed;

            // The whole stair/front-room input set is collapsed here: supply style, surrounding
            // condition, height and floor count. As a result, no visible input in this layout
            // edits dblSystemHeight_Stair_FrontRoom or the condition index.
            AirSupplyStyle_title.Visibility = Visibility.Collapsed;
            if (TubeAirSupply_RadioBtn != null)
            {
                TubeAirSupply_RadioBtn.Visibility = Visibility.Collapsed;
            }
            if (SimpleAirSupply_RadioBtn != null)
            {
                SimpleAirSupply_RadioBtn.Visibility = Visibility.Collapsed;
            }

            if (AroundCondition_TextBlock != null)
            {
                AroundCondition_TextBlock.Visibility = Visibility.Collapsed;
            }
            ArounCondition_ComboBox.Visibility = Visibility.Collapsed;
            if (SystemHeight_TextBlock != null)
            {
                SystemHeight_TextBlock.Visibility = Visibility.Collapsed;
            }
            if (SystemHeight_TextBox != null)
            {
                SystemHeight_TextBox.Visibility = Visibility.Collapsed;
            }
            StairResult_Group.Visibility = Visibility.Collapsed;//不显示楼梯加压送风计算结果
            FrontRoomResult_Group.Visibility = Visibility.Collapsed;
            // The refuge-floor result group is the only one of the five result groups left
            // visible.
            RefugeFloorResult_Group.Visibility = Visibility.Visible;//显示避难层加压送风计算结果
            RefugeAisleResult_Group.Visibility = Visibility.Collapsed;
            RefugeAisleFrontRoomResult_Group.Visibility = Visibility.Collapsed;

            if (SystemLayerNumber_TextBlock != null)
            {
                SystemLayerNumber_TextBlock.Visibility = Visibility.Collapsed;
            }
            if (SystemLayerNumber_TextBox != null)
            {
                SystemLayerNumber_TextBox.Visibility = Visibility.Collapsed;
            }
            //隐藏管道尺寸选择列表
            StairResult_Two_Group.Visibility = Visibility.Collapsed;
            // The outlet size list is shown in all three refuge layouts. The open-door and
            // door-speed boxes are not touched, so they keep the visibility left by the last stair
            // or front-room layout.
            gridAD_3.Visibility = Visibility.Visible;

            // UpdateFrontRoomLayersVisibility is not called for refuge cases because the per-floor
            // table belongs to the stair and front-room calculation.
            SetDoorWindSpeedForegroundBlue();
        }

        //避难走道楼梯间正压送风
        private void SwitchInRefugeAisleStairLayout()
        {
            // Refuge-aisle stairwell case. It is built like SwitchInRefugeFloorLayout but uses
            // listRefugeAisleText and the RefugeAisle input and result groups. The outlet text
            // boxes are likewise not reloaded.
            if (BuildingCode_RichTextBox != null)
            {
                LoadText(BuildingCode_RichTextBox, listRefugeAisleText[0]);
            }
            if (SmokeCode_RichTextBox != null)
            {
                LoadText(SmokeCode_RichTextBox, listRefugeAisleText[1]);
            }

            //隐藏相应的计算参数输入框
            StairAndFrontRoom_Group.Visibility = Visibility.Collapsed;
            StairLeakWind_Group.Visibility = Visibility.Collapsed;//不显示楼梯的检查间隙漏风面积输入参数
            FrontRoomLeakWind_Group.Visibility = Visibility.Collapsed;//不显示前室的检查间隙漏风面积输入参数
            RefugeFloor_Group.Visibility = Visibility.Collapsed;//不显示避难层正压送风参数
            RefugeAisle_Group.Visibility = Visibility.Visible;//显示避难走道参数输入框
            RefugeAisleFrontRoom_Group.Visibility = Visibility.Collapsed;

            // The stair and front-room controls are collapsed exactly as in the refuge-floor
            // layout.
            AirSupplyStyle_title.Visibility = Visibility.Collapsed;
            if (TubeAirSupply_RadioBtn != null)
            {
                TubeAirSupply_RadioBtn.Visibility = Visibility.Collapsed;
            }
            if (SimpleAirSupply_RadioBtn != null)
            {
                SimpleAirSupply_RadioBtn.Visibility = Visibility.Collapsed;
            }

            if (AroundCondition_TextBlock != null)
            {
                AroundCondition_TextBlock.Visibility = Visibility.Collapsed;
            }
            ArounCondition_ComboBox.Visibility = Visibility.Collapsed;
            if (SystemHeight_TextBlock != null)
            {
                SystemHeight_TextBlock.Visibility = Visibility.Collapsed;
            }
            if (SystemHeight_TextBox != null)
            {
                SystemHeight_TextBox.Visibility = Visibility.Collapsed;
            }
            StairResult_Group.Visibility = Visibility.Collapsed;//不显示楼梯加压送风计算结果
            FrontRoomResult_Group.Visibility = Visibility.Collapsed;
            RefugeFloorResult_Group.Visibility = Visibility.Collapsed;//不显示避难层加压送风计算结果
            // RefugeAisleResult_Group is the only result group left visible in this case.
            RefugeAisleResult_Group.Visibility = Visibility.Visible;
            RefugeAisleFrontRoomResult_Group.Visibility = Visibility.Collapsed;

            if (SystemLayerNumber_TextBlock != null)
            {
                SystemLayerNumber_TextBlock.Visibility = Visibility.Collapsed;
            }
            if (SystemLayerNumber_TextBox != null)
            {
                SystemLayerNumber_TextBox.Visibility = Visibility.Collapsed;
            }

            //隐藏管道尺寸选择列表
            StairResult_Two_Group.Visibility = Visibility.Collapsed;
            gridAD_3.Visibility = Visibility.Visible;
            SetDoorWindSpeedForegroundBlue();
        }

        //避难走道前室正压送风
        private void SwitchInRefugeAisleFrontRoomLayout()
        {
            // Refuge-aisle front-room case. It loads listRefugeFrontRoomText entries 0 and 1 and
            // shows only the RefugeAisleFrontRoom input and result groups; otherwise it matches
            // the other two refuge layouts.
            if (BuildingCode_RichTextBox != null)
            {
                LoadText(BuildingCode_RichTextBox, listRefugeFrontRoomText[0]);
            }
            if (SmokeCode_RichTextBox != null)
            {
                LoadText(SmokeCode_RichTextBox, listRefugeFrontRoomText[1]);
            }

            //隐藏相应的计算参数输入框
            StairAndFrontRoom_Group.Visibility = Visibility.Collapsed;
            StairLeakWind_Group.Visibility = Visibility.Collapsed;//不显示楼梯的检查间隙漏风面积输入参数
            FrontRoomLeakWind_Group.Visibility = Visibility.Collapsed;//不显示前室的检查间隙漏风面积输入参数
            RefugeFloor_Group.Visibility = Visibility.Collapsed;//不显示避难层正压送风参数
            RefugeAisle_Group.Visibility = Visibility.Collapsed;//不显示避难走道参数输入框
            // Each of the five layouts sets all six input groups and all five result groups
            // itself, with no shared reset. A newly added group therefore keeps whatever the
            // previous layout left unless every layout sets it.
            RefugeAisleFrontRoom_Group.Visibility = Visibility.Visible;

            AirSupplyStyle_title.Visibility = Visibility.Collapsed;
            if (TubeAirSupply_RadioBtn != null)
            {
                TubeAirSupply_RadioBtn.Visibility = Visibility.Collapsed;
            }
            if (SimpleAirSupply_RadioBtn != null)
            {
                SimpleAirSupply_RadioBtn.Visibility = Visibility.Collapsed;
            }

            if (AroundCondition_TextBlock != null)
            {
                AroundCondition_TextBlock.Visibility = Visibility.Collapsed;
            }
            ArounCondition_ComboBox.Visibility = Visibility.Collapsed;
            if (SystemHeight_TextBlock != null)
            {
                SystemHeight_TextBlock.Visibility = Visibility.Collapsed;
            }
            if (SystemHeight_TextBox != null)
            {
                SystemHeight_TextBox.Visibility = Visibility.Collapsed;
            }
            StairResult_Group.Visibility = Visibility.Collapsed;//不显示楼梯加压送风计算结果
            FrontRoomResult_Group.Visibility = Visibility.Collapsed;
            RefugeFloorResult_Group.Visibility = Visibility.Collapsed;
            RefugeAisleResult_Group.Visibility = Visibility.Collapsed;
            // Only the refuge-aisle front-room result group is visible.
            RefugeAisleFrontRoomResult_Group.Visibility = Visibility.Visible;

            if (SystemLayerNumber_TextBlock != null)
            {
                SystemLayerNumber_TextBlock.Visibility = Visibility.Collapsed;
            }
            if (SystemLayerNumber_TextBox != null)
            {
                SystemLayerNumber_TextBox.Visibility = Visibility.Collapsed;
            }

            //隐藏管道尺寸选择列表
            StairResult_Two_Group.Visibility = Visibility.Collapsed;
            gridAD_3.Visibility = Visibility.Visible;
            SetDoorWindSpeedForegroundBlue();
        }

        //使用管道送风方式（有送风管或送风竖井，依靠加压风机向送风管或管井送风）
        void TubeAirSupply_RadioBtn_Checked(object sender, RoutedEventArgs e)
        {
            if (TubeAirSupply_RadioBtn != null)
            {
                // The button is forced to checked so that its state agrees with the flag set next.
                TubeAirSupply_RadioBtn.IsChecked = true;
            }
            // The flag is set before SwitchInStairsLayout because that method reads it to choose
            // between the duct velocity panels and the outlet size list.
            IsTubeAirSupply_Stair = true;
            // SwitchInStairsLayout already ends with SetDoorWindSpeedForegroundBlue and
            // UpdateFrontRoomLayersVisibility, so these two run twice on each switch.
            SwitchInStairsLayout();
            SetDoorWindSpeedForegroundBlue();
            UpdateFrontRoomLayersVisibility();            
            // Values are recalculated last, after both the flag and the layout have changed.
            UpdateAirSupplyValues();
        }
        //使用简易送风方式（无送风管或送风竖井，依靠加压风机直接向楼梯或前室送风）
        void SimpleAirSupply_RadioBtn_Checked(object sender, RoutedEventArgs e)
        {
            //系统高度大于50m
            if (dblSystemHeight_Stair_FrontRoom > dblHeight50)
            {
                // The height test is strict, so a height equal to dblHeight50 still accepts simple
                // supply. Above it, a message box is shown and the method returns before any
                // recalculation.
                MessageBox.Show((OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(94946)));
                // The buttons are wired on Click, so setting IsChecked here runs no handler: the
                // ducted layout and IsTubeAirSupply_Stair stay as they were.
                TubeAirSupply_RadioBtn.IsChecked = true;
                SimpleAirSupply_RadioBtn.IsChecked = false;
                return;
            }
            if (SimpleAirSupply_RadioBtn != null)
            {
                SimpleAirSupply_RadioBtn.IsChecked = true;
            }
            // Past the height check, the flag is cleared before SwitchInStairsLayout. That layout
            // then hides the duct velocity and volume panels and shows gridAD_3.
            IsTubeAirSupply_Stair = false;
            if (dblSystemHeight_Stair_FrontRoom > dblHeight50 && SystemHeight_TextBox != null)
            {
                SystemHeight_TextBox.Text = "50";
                dblSystemHeight_Stair_FrontRoom = Convert.ToDouble(SystemHeight_TextBox.Text);
            }
            SwitchInStairsLayout();
            SetDoorWindSpeedForegroundBlue();
            UpdateFrontRoomLayersVisibility();
            // Recalculation follows the layout switch, in the same order as in the ducted handler.
            UpdateAirSupplyValues();
        }
        //周围环境隔墙及楼层是否均采用不燃材料,切换计算模式
        void ArounCondition_ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Guards against the handler firing before the combo box field is assigned.
            if (ArounCondition_ComboBox != null)
            {
                // An empty selection (-1) is replaced by the first item, so the stored index is
                // never negative. In WPF, changing SelectedIndex raises SelectionChanged, so this
                // handler also runs again nested with index 0.
                if (ArounCondition_ComboBox.SelectedIndex == -1)
                {
                    ArounCondition_ComboBox.SelectedIndex = 0;
                }
                // The index goes into the shared field that both the stair and the front-room
                // layouts test in their opposite-side branch. Value 1 switches them to the
                // combined area box and the calculated door speed.
                intAroundConditionSelectedIndex_Stair_FrontRoom = ArounCondition_ComboBox.SelectedIndex;
                strAroundCondition_Stair_FrontRoom = ArounCondition_ComboBox.SelectedItem.ToString();
                // A new layout is needed only for the opposite side (1), because the same-side
                // branch ignores the surrounding condition. This path applies the front-room
                // layout whichever case was showing before.
                if (intSeversPositionSelectedIndex == 1)
                {
                    SwitchInFrontRoomLayout();
                    if (intAroundConditionSelectedIndex_Stair_FrontRoom == 1)
                    {
                        if (OpenDoorAreaOneLayer_FrontRoomStair_TextBox != null)
                        {
                            // For condition 1, the two calculated boxes are filled from the stored
                            // front-room-to-stair door area and door velocity, formatted with two
                            // decimals, so 1.6 is shown as 1.60.
                            OpenDoorAreaOneLayer_FrontRoomStair_TextBox.Text = dblFrontRoomDoorAverageArea_FrontRoomStair.ToString("f2");
                        }
                        if (DoorWindSpeed_Calculate_TextBox != null)
                        {
                            DoorWindSpeed_Calculate_TextBox.Text = dblDoorAverageVelocity_FrontRoomStair.ToString("f2");
                        }
                    }
                }
                // Order matters here. Door parameters feed the pressure parameters, and both feed
                // the air volumes. SetDoorWindSpeedForegroundBlue and UpdateFrontRoomLayersVisibility
                // then render the results, so they must come last.
                UpdateDoorWindSpeed();
                UpdateLeakDeltaPress();
                UpdateAirSupplyValues();
                SetDoorWindSpeedForegroundBlue();
                UpdateFrontRoomLayersVisibility();
            }
        }    
    }
}
