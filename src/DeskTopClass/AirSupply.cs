using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using MySql.Data.MySqlClient;
using System.Collections.Generic;
using RALTERIX.DeskTopClass;
using System.Windows.Forms;
using RALTERIX;

namespace RALTERIX.DeskTopClass
{
    /// <summary>
    /// 用户送风系统计算
    /// </summary>
    public partial class AirSupply : System.Windows.Controls.UserControl
    {
        //服务部位、受控环境列表；规范表值（24~50m、50~100m 上下限）；规范文本、广告、链接及其样式
        List<string> listServicePosition, listAroundConditionWindow, listAroundConditionFire;
        List<double> listStairNoFrontRoom, listStairYesFrontRoom, listFireFrontRoom, listFrontRoomNoStair, listFrontRoomYesStair;
        List<string> listStairText, listFrontRoomText, listRefugeLayerText, listRefugeAisleText, listRefugeFrontRoomText, listAirSupplyAD, listURL;
        List<int> listBackGround, listForeGround, listFontSize;

        /// <summary>
        /// Builds the air supply panel. The caller's lists are kept by reference, not copied, and
        /// are indexed with no bounds check. listStairText needs at least 2 entries, and
        /// listAirSupplyAD, listBackGround, listForeGround and listFontSize need at least 3. Any
        /// shorter list throws while the control is being built.
        /// </summary>
        public AirSupply(string strName,List<double> dblStairNoFrontRoomList, List<double> dblStairYesFrontRoomList, List<double> dblFireFrontRoomList, List<double> dblFrontRoomNoStairList, List<double> dblFrontRoomYesStairList, List<string> strStairList, List<string> strFrontRoomList, List<string> strRefugeLayerList, List<string> strRefugeAisleList, List<string> strRefugeFrontRoomList, List<string> strAirSupplyADList, List<int> intBackGroundList, List<int> intForeGroundList, List<int> intFontSizeList, List<string> strURLList)
        {
            dblHeight24 = 24;
            dblHeight50 = 50;
            dblHeight100 = 100;
            listServicePosition = new List<string>();
            listAroundConditionWindow = new List<string>();
            listAroundConditionFire = new List<string>();
            listStairNoFrontRoom = new List<double>();
            listStairYesFrontRoom = new List<double>();
            listFireFrontRoom = new List<double>();
            listFrontRoomNoStair = new List<double>();
            listFrontRoomYesStair = new List<double>();
            listStairText = new List<string>();
            listFrontRoomText = new List<string>();
            listRefugeLayerText = new List<string>();
            listRefugeAisleText = new List<string>();
            listRefugeFrontRoomText = new List<string>();
            listAirSupplyAD = new List<string>();
            listBackGround = new List<int>();
            listForeGround = new List<int>();
            listFontSize = new List<int>();
            listURL = new List<string>();

            // This is set to 50 again after the combo box setup further down. The value that
            // reaches the SystemHeight text box is the later one.
            dblSystemHeight_Stair_FrontRoom = 50;
            dblLeakWindCoefficient_FrontRoom = 0.083;

            // These assignments replace the empty lists created just above. From here on the
            // fields alias the caller's lists, so changes the caller makes later are seen here.
            listStairNoFrontRoom = dblStairNoFrontRoomList;
            listStairYesFrontRoom = dblStairYesFrontRoomList;
            listFireFrontRoom = dblFireFrontRoomList;
            listFrontRoomNoStair = dblFrontRoomNoStairList;
            listFrontRoomYesStair = dblFrontRoomYesStairList;
            listStairText = strStairList;
            listFrontRoomText = strFrontRoomList;
            listRefugeLayerText = strRefugeLayerList;
            listRefugeAisleText = strRefugeAisleList;
            listRefugeFrontRoomText = strRefugeFrontRoomList;
            listAirSupplyAD = strAirSupplyADList;
            listBackGround = intBackGroundList;
            listForeGround = intForeGroundList;
            listFontSize = intFontSizeList;
            listURL = strURLList;

            listServicePosition.Add("楼梯间（前室不送风）");
            listServicePosition.Add("楼梯间（前室送风）");
            listServicePosition.Add("前室（楼梯间不送风）");
            listServicePosition.Add("前室（楼梯间送风）");
            listServicePosition.Add("避难层");
            listAroundConditionWindow.Add("无外窗");
            listAroundConditionWindow.Add("有外窗");
            listAroundConditionFire.Add("无火灾");
            listAroundConditionFire.Add("有火灾-楼梯间着火");
            listAroundConditionFire.Add("有火灾-前室着火");

            // InitializeComponent must run before anything that touches named XAML elements. Every
            // RichTextBox, TextBox, ComboBox and RadioButton used below is null until it has run.
            InitializeComponent();

            if (BuildingCode_RichTextBox != null)
            {
                LoadText(BuildingCode_RichTextBox, listStairText[0]);
            }
            if (SmokeCode_RichTextBox != null)
            {
                LoadText(SmokeCode_RichTextBox, listStairText[1]);
            }

            // Indices 0, 1 and 2 of the background, foreground and font size lists style the
            // notice panels AD1, AD2 and AD3 in that order. A value outside the listed cases
            // leaves the brush or size from the XAML unchanged.
            switch (listBackGround[0])
            {
                case 0:
                    // The AD panels are styled here without a null check, but the later LoadText
                    // calls do check for null. If any AD box were missing from the XAML, the
                    // styling would throw before those checks run.
                    AD1_RichTextBox.Background = Brushes.White;
                    break;
                case 1:
                    AD1_RichTextBox.Background = Brushes.AliceBlue;
                    break;
                case 2:
                    AD1_RichTextBox.Background = Brushes.AntiqueWhite;
                    break;
                case 3:
                    AD1_RichTextBox.Background = Brushes.Azure;
                    break;
                case 4:
                    AD1_RichTextBox.Background = Brushes.Bisque;
                    break;
                case 5:
                    AD1_RichTextBox.Background = Brushes.Black;
                    break;
                case 6:
                    AD1_RichTextBox.Background = Brushes.DarkKhaki;
                    break;
                case 7:
                    AD1_RichTextBox.Background = Brushes.Lavender;
                    break;
                case 8:
                    AD1_RichTextBox.Background = Brushes.LavenderBlush;
                    break;
                case 9:
                    AD1_RichTextBox.Background = Brushes.LightBlue;
                    break;
                case 10:
                    AD1_RichTextBox.Background = Brushes.LightGreen;
                    break;
                case 11:
                    AD1_RichTextBox.Background = Brushes.LightSkyBlue;
                    break;
                case 12:
                    AD1_RichTextBox.Background = Brushes.Green;
                    break;
            }
            switch (listForeGround[0])
            {
                case 0:
                    AD1_RichTextBox.Foreground = Brushes.Black;
                    break;
                case 1:
                    AD1_RichTextBox.Foreground = Brushes.Red;
                    break;
                case 2:
                    AD1_RichTextBox.Foreground = Brushes.Yellow;
                    break;
                case 3:
                    AD1_RichTextBox.Foreground = Brushes.Green;
                    break;
                case 4:
                    AD1_RichTextBox.Foreground = Brushes.Cyan;
                    break;
                case 5:
                    AD1_RichTextBox.Foreground = Brushes.Blue;
                    break;
                case 6:
                    AD1_RichTextBox.Foreground = Brushes.Magenta;
                    break;
                case 7:
                    AD1_RichTextBox.Foreground = Brushes.White;
                    break;
            }
            // Only 13 to 16 are accepted. Any other size keeps the XAML font size.
            switch (listFontSize[0])
            {
                case 13:
                    AD1_RichTextBox.FontSize = 13;
                    break;
                case 14:
                    AD1_RichTextBox.FontSize = 14;
                    break;
                case 15:
                    AD1_RichTextBox.FontSize = 15;
                    break;
                case 16:
                    AD1_RichTextBox.FontSize = 16;
                    break;
            }
            switch (listBackGround[1])
            {
                case 0:
                    AD2_RichTextBox.Background = Brushes.White;
                    break;
                case 1:
                    AD2_RichTextBox.Background = Brushes.AliceBlue;
                    break;
                case 2:
                    AD2_RichTextBox.Background = Brushes.AntiqueWhite;
                    break;
                case 3:
                    AD2_RichTextBox.Background = Brushes.Azure;
                    break;
                case 4:
                    AD2_RichTextBox.Background = Brushes.Bisque;
                    break;
                case 5:
                    AD2_RichTextBox.Background = Brushes.Black;
                    break;
                case 6:
                    AD2_RichTextBox.Background = Brushes.DarkKhaki;
                    break;
                case 7:
                    AD2_RichTextBox.Background = Brushes.Lavender;
                    break;
                case 8:
                    AD2_RichTextBox.Background = Brushes.LavenderBlush;
                    break;
                case 9:
                    AD2_RichTextBox.Background = Brushes.LightBlue;
                    break;
                case 10:
                    AD2_RichTextBox.Background = Brushes.LightGreen;
                    break;
                case 11:
                    AD2_RichTextBox.Background = Brushes.LightSkyBlue;
                    break;
                case 12:
                    AD2_RichTextBox.Background = Brushes.Green;
                    break;
            }
            switch (listForeGround[1])
            {
                case 0:
                    AD2_RichTextBox.Foreground = Brushes.Black;
                    break;
                case 1:
                    AD2_RichTextBox.Foreground = Brushes.Red;
                    break;
                case 2:
                    AD2_RichTextBox.Foreground = Brushes.Yellow;
                    break;
                case 3:
                    AD2_RichTextBox.Foreground = Brushes.Green;
                    break;
                case 4:
                    AD2_RichTextBox.Foreground = Brushes.Cyan;
                    break;
                case 5:
                    AD2_RichTextBox.Foreground = Brushes.Blue;
                    break;
                case 6:
                    AD2_RichTextBox.Foreground = Brushes.Magenta;
                    break;
                case 7:
                    AD2_RichTextBox.Foreground = Brushes.White;
                    break;
            }
            switch (listFontSize[1])
            {
                case 13:
                    AD2_RichTextBox.FontSize = 13;
                    break;
                case 14:
                    AD2_RichTextBox.FontSize = 14;
                    break;
                case 15:
                    AD2_RichTextBox.FontSize = 15;
                    break;
                case 16:
                    AD2_RichTextBox.FontSize = 16;
                    break;
            }

            switch (listBackGround[2])
            {
                case 0:
                    AD3_RichTextBox.Background = Brushes.White;
                    break;
                case 1:
                    AD3_RichTextBox.Background = Brushes.AliceBlue;
                    break;
                case 2:
                    AD3_RichTextBox.Background = Brushes.AntiqueWhite;
                    break;
                case 3:
                    AD3_RichTextBox.Background = Brushes.Azure;
                    break;
                case 4:
                    AD3_RichTextBox.Background = Brushes.Bisque;
                    break;
                case 5:
                    AD3_RichTextBox.Background = Brushes.Black;
                    break;
                case 6:
                    AD3_RichTextBox.Background = Brushes.DarkKhaki;
                    break;
                case 7:
                    AD3_RichTextBox.Background = Brushes.Lavender;
                    break;
                case 8:
                    AD3_RichTextBox.Background = Brushes.LavenderBlush;
                    break;
                case 9:
                    AD3_RichTextBox.Background = Brushes.LightBlue;
                    break;
                case 10:
                    AD3_RichTextBox.Background = Brushes.LightGreen;
                    break;
                case 11:
                    AD3_RichTextBox.Background = Brushes.LightSkyBlue;
                    break;
                case 12:
                    AD3_RichTextBox.Background = Brushes.Green;
                    break;
            }
            switch (listForeGround[2])
            {
                case 0:
                    AD3_RichTextBox.Foreground = Brushes.Black;
                    break;
                case 1:
                    AD3_RichTextBox.Foreground = Brushes.Red;
                    break;
                case 2:
                    AD3_RichTextBox.Foreground = Brushes.Yellow;
                    break;
                case 3:
                    AD3_RichTextBox.Foreground = Brushes.Green;
                    break;
                case 4:
                    AD3_RichTextBox.Foreground = Brushes.Cyan;
                    break;
                case 5:
                    AD3_RichTextBox.Foreground = Brushes.Blue;
                    break;
                case 6:
                    AD3_RichTextBox.Foreground = Brushes.Magenta;
                    break;
                case 7:
                    AD3_RichTextBox.Foreground = Brushes.White;
                    break;
            }
            switch (listFontSize[2])
            {
                case 13:
                    AD3_RichTextBox.FontSize = 13;
                    break;
                case 14:
                    AD3_RichTextBox.FontSize = 14;
                    break;
                case 15:
                    AD3_RichTextBox.FontSize = 15;
                    break;
                case 16:
                    AD3_RichTextBox.FontSize = 16;
                    break;
            }

            // listAirSupplyAD index 0, 1 and 2 fill AD1, AD2 and AD3, matching the style indices
            // above.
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

            // Setting SelectedIndex can raise ServicePosition_ComboBox_SelectionChanged while the
            // constructor is still running. That handler depends on fields that are assigned
            // further down, which are still zero or null at this point.
            ServicePosition_ComboBox.ItemsSource = listServicePosition;
            ServicePosition_ComboBox.SelectedIndex = 0;
            // Index 0 of the window list means no external window. This index becomes the
            // controlled environment for the stair and front room calculation.
            ArounCondition_ComboBox.ItemsSource = listAroundConditionWindow;
            ArounCondition_ComboBox.SelectedIndex = 0;
            //受控环境
            intAroundConditionSelectedIndex_Stair_FrontRoom = ArounCondition_ComboBox.SelectedIndex;
            //系统高度
            dblSystemHeight_Stair_FrontRoom = 50;
            if (SystemHeight_TextBox != null)
            {
                SystemHeight_TextBox.Text = dblSystemHeight_Stair_FrontRoom.ToString();
            }
            //风阀尺寸 长
            dblWindValueLenght_FrontRoom = 900;
            if (OneWindValveLength_TextBox != null)
            {
                OneWindValveLength_TextBox.Text = dblWindValueLenght_FrontRoom.ToString();
            }
            //风阀尺寸 宽
            dblWindValueWidth_FrontRoom = 1000;
            if (OneWindValveWidth_TextBox != null)
            {
                OneWindValveWidth_TextBox.Text = dblWindValueWidth_FrontRoom.ToString();
            }
            //计算单个风阀楼面面积
            dblWindValueArea_FrontRoom = dblWindValueLenght_FrontRoom * dblWindValueWidth_FrontRoom / 1000 / 1000;
            //风阀有效系数
            dblAirValveFactor_FrontRoom = 0.8;
            if (WindValveFactor_TextBox != null)
            {
                WindValveFactor_TextBox.Text = dblAirValveFactor_FrontRoom.ToString();
            }
            //楼面面积
            dblArea_RefugeLayer = 1000;
            if (RefugeLayerArea_TextBox != null)
            {
                RefugeLayerArea_TextBox.Text = dblArea_RefugeLayer.ToString();
            }
            //送风量
            dblAirFlowRate_RefugeLayer = 30;
            if (RefugeLayerAirFlowRate_TextBox != null)
            {
                RefugeLayerAirFlowRate_TextBox.Text = dblAirFlowRate_RefugeLayer.ToString();
            }
            //楼面面积
            dblArea_RefugeAisle = 60;
            if (RefugeAisleArea_TextBox != null)
            {
                RefugeAisleArea_TextBox.Text = dblArea_RefugeAisle.ToString();
            }
            //送风量
            dblAirFlowRate_RefugeAisle = 30;
            if (AirFlowRate_Aisle_TextBox != null)
            {
                AirFlowRate_Aisle_TextBox.Text = dblAirFlowRate_RefugeAisle.ToString();
            }
            //避难层门宽
            dblDoorWidth_RefugeFrontRoom = 1.2;
            //避难层门高
            dblDoorHeight_RefugeFrontRoom = 2.1;
            //门面积
            dblDoorArea_RefugeFrontRoom = 2.52;
            if (DoorArea_RefugeFrontRoom_TextBox != null)
            {
                DoorArea_RefugeFrontRoom_TextBox.Text = dblDoorArea_RefugeFrontRoom.ToString();
            }
            //门洞风速
            dblDoorWindSpeed_RefugeFrontRoom = 1;
            if (DoorWindSpeed_RefugeFrontRoom_TextBox != null)
            {
                // This is shown with two decimals ("F2"), so the default of 1 displays as 1.00.
                DoorWindSpeed_RefugeFrontRoom_TextBox.Text = dblDoorWindSpeed_RefugeFrontRoom.ToString("F2");
            }
            //避难层门宽
            dblRefugeFrontRoomDoorOneWidth = 1.2;
            //避难层门高
            dblRefugeFrontRoomDoorOneHeight = 2.1;
            // Door One defaults to one 1.2 × 2.1 door. Doors Two and Three default to zero size
            // and zero count, so only one door contributes by default.
            intRefugeFrontRoomDoorOneNumber = 1;
            dblRefugeFrontRoomDoorTwoWidth = 0;
            dblRefugeFrontRoomDoorTwoHeight = 0;
            intRefugeFrontRoomDoorTwoNumber = 0;
            dblRefugeFrontRoomDoorThreeWidth = 0;
            dblRefugeFrontRoomDoorThreeHeight = 0;
            intRefugeFrontRoomDoorThreeNumber = 0;



            //管道(加压送风)
            IsTubeAirSupply_Stair = true;
            if (TubeAirSupply_RadioBtn != null)
            {
                TubeAirSupply_RadioBtn.IsChecked = true;
            }
            //双扇门
            IsSingleDoor_Stair_FrontRoom = false;
            if (Two_RadioBtn != null)
            {
                Two_RadioBtn.IsChecked = true;
            }

            //一个系统楼层数
            intSystemLayerNumber_Stair_FrontRoom = 13;
            if (SystemLayerNumber_TextBox != null)
            {
                SystemLayerNumber_TextBox.Text = intSystemLayerNumber_Stair_FrontRoom.ToString();
            }

            //开启门洞平均面积 l1
            dblDoorAverageArea_Stair = 2.52;
            if (OpenDoorAreaOneLayer_Stair_TextBox != null)
            {
                OpenDoorAreaOneLayer_Stair_TextBox.Text = dblDoorAverageArea_Stair.ToString("F2");
            }

            //开启门洞平均面积_楼梯间
            dblDoorAverageArea_FrontRoom = 2.52;
            if (OpenDoorAreaOneLayer_FrontRoom_TextBox != null)
            {
                OpenDoorAreaOneLayer_FrontRoom_TextBox.Text = dblDoorAverageArea_FrontRoom.ToString("F2");
            }

            //开启前室(楼梯间送风)门洞平均面积
            dblFrontRoomDoorAverageArea_FrontRoomStair = 2.52;
            if (OpenDoorAreaOneLayer_FrontRoomStair_TextBox != null)
            {
                OpenDoorAreaOneLayer_FrontRoomStair_TextBox.Text = dblFrontRoomDoorAverageArea_FrontRoomStair.ToString("F2");
            }

            //一樘门漏风面积（第一种方法）
            dblDoorAverageCrackArea_Stair = 0.0348;
            if (OneDoorLeakArea_TextBox != null)
            {
                OneDoorLeakArea_TextBox.Text = dblDoorAverageCrackArea_Stair.ToString();
            }

            //风道计算 风道长度
            dblDuctLength_Stair = 0;
            if (DuctLength_Stair_TextBox != null)
            {
                DuctLength_Stair_TextBox.Text = dblDuctLength_Stair.ToString();
            }
            //风道计算 风道宽度
            dblDuctWidth_Stair = 0;
            if (DuctWidth_Stair_TextBox != null)
            {
                DuctWidth_Stair_TextBox.Text = dblDuctWidth_Stair.ToString();
            }

            // The layer counts start at 1. Only layer 1 has a non-zero default door (1.2 × 2.1,
            // crack 0.004). Layers 2 and 3 have zero size and zero count but keep the 0.004 crack
            // width.
            intLayerNumbers_Stair = 1;

            dblDoorAverageVelocity_FrontRoomStair = 1.2;

            //第1层门宽
            dblDoorOneWidth_Layer1_Stair = 1.2;
            //第1层门高
            dblDoorOneHeight_Layer1_Stair = 2.1;
            //第1层双扇面积
            IsSingleDoorOne_Layer1_Stair = false;
            //第1层裂缝宽
            dblDoorOneCrackWidth_Layer1_Stair = 0.004;
            intDoorOneNumber_Layer1_Stair = 1;

            //第2层门宽
            dblDoorOneWidth_Layer2_Stair = 0;
            //第2层门高
            dblDoorOneHeight_Layer2_Stair = 0;
            //第2层双扇面积
            IsSingleDoorOne_Layer2_Stair = false;
            //第2层裂缝宽
            dblDoorOneCrackWidth_Layer2_Stair = 0.004;
            intDoorOneNumber_Layer2_Stair = 0;

            //第3层门宽
            dblDoorOneWidth_Layer3_Stair = 0;
            //第3层门高
            dblDoorOneHeight_Layer3_Stair = 0;
            //第3层双扇面积
            IsSingleDoorOne_Layer3_Stair = false;
            //第3层裂缝宽
            dblDoorOneCrackWidth_Layer3_Stair = 0.004;
            intDoorOneNumber_Layer3_Stair = 0;

            intLayerNumbers_FrontRoomStair = 1;

            //第1层前室门宽
            dblFrontRoomDoorOneWidth_Layer1 = 1.2;
            //第1层前室门高
            dblFrontRoomDoorOneHeight_Layer1 = 2.1;
            //第1层前室门数量
            intFrontRoomDoorOneNumber_Layer1 = 1;

            //第1层前室门宽
            dblFrontRoomDoorTwoWidth_Layer1 = 0;
            //第1层前室门高
            dblFrontRoomDoorTwoHeight_Layer1 = 0;
            //第1层前室门数量
            intFrontRoomDoorTwoNumber_Layer1 = 0;

            //第1层前室门宽
            dblFrontRoomDoorThreeWidth_Layer1 = 0;
            //第1层前室门高
            dblFrontRoomDoorThreeHeight_Layer1 = 0;
            //第1层前室门数量
            intFrontRoomDoorThreeNumber_Layer1 = 0;

            //前室门面积
            dblFrontRoomDoorTatolArea_Layer1 = 0;

            //第1层门宽
            dblStairDoorOneWidth_Layer1 = 1.2;
            //第1层门高
            dblStairDoorOneHeight_Layer1 = 2.1;
            //第1层门数量
            intStairDoorOneNumber_Layer1 = 1;

            //第1层门宽
            dblStairDoorTwoWidth_Layer1 = 0;
            //第1层门高
            dblStairDoorTwoHeight_Layer1 = 0;
            //第1层门数量
            intStairDoorTwoNumber_Layer1 = 0;

            //第1层门宽
            dblStairDoorThreeWidth_Layer1 = 0;
            //第1层门高
            dblStairDoorThreeHeight_Layer1 = 0;
            //第1层门数量
            intStairDoorThreeNumber_Layer1 = 0;


            intLayerNumbers_FrontRoom = 1;
            //第1层至前室门宽
            dblDoorOneWidth_Layer1_FrontRoom = 1.2;
            //第1层至前室门高
            dblDoorOneHeight_Layer1_FrontRoom = 2.1;
            //第1层前室门数量
            intDoorOneNumber_Layer1_FrontRoom = 1;


            // The initial view matches the combo box default, index 0 (stair, front room without
            // supply).
            SwitchInStairsLayout();
        }

        /// <summary>
        /// Switches the calculation view to the selected location and refreshes its result. Only
        /// the first two cases reset the environment combo box and refresh the door speed and duct
        /// displays.
        /// </summary>
        private void ServicePosition_ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            //当前选中的服务部位
            intSeversPositionSelectedIndex = ServicePosition_ComboBox.SelectedIndex;
            //选中的部位
            strServersPosition = ServicePosition_ComboBox.SelectedItem.ToString();

            switch (intSeversPositionSelectedIndex)
            {
                case 0:
                    // Index 0 uses the window list (no/has external window). Index 1 uses the fire
                    // list below. Each switch resets the selection to 0, so an earlier environment
                    // choice is lost.
                    ArounCondition_ComboBox.ItemsSource = listAroundConditionWindow;
                    ArounCondition_ComboBox.SelectedIndex = 0;
                    //受控环境
                    intAroundConditionSelectedIndex_Stair_FrontRoom = ArounCondition_ComboBox.SelectedIndex;
                    //系统高度
                    if (SystemHeight_TextBox != null)
                    {
                        // This shows the stored system height, not the text box contents. Any edit
                        // the user has not saved into the field is overwritten.
                        SystemHeight_TextBox.Text = dblSystemHeight_Stair_FrontRoom.ToString();
                    }
                    // The view must be shown before the displays are updated. Only index 0 also
                    // refreshes the display for no front room supply.
                    SwitchInStairsLayout();
                    UpdateDoorWindSpeed();
                    UpdateLeakDeltaPress();
                    DuctVelocityMethod();
                    UpdateAirSupplyValues();
                    break;
                case 1:
                    //受控环境
                    ArounCondition_ComboBox.ItemsSource = listAroundConditionFire;
                    ArounCondition_ComboBox.SelectedIndex = 0;
                    //受控环境
                    intAroundConditionSelectedIndex_Stair_FrontRoom = ArounCondition_ComboBox.SelectedIndex;
                    //系统高度
                    if (SystemHeight_TextBox != null)
                    {
                        SystemHeight_TextBox.Text = dblSystemHeight_Stair_FrontRoom.ToString();
                    }
                    SwitchInFrontRoomLayout();
                    UpdateDoorWindSpeed();
                    DuctVelocityMethod();
                    UpdateAirSupplyValues();
                    break;
                case 2:
                    SwitchInRefugeFloorLayout();
                    UpdateAirSupplyValues();
                    break;
                case 3:
                    SwitchInRefugeAisleStairLayout();
                    UpdateAirSupplyValues();
                    break;
                case 4:
                    SwitchInRefugeAisleFrontRoomLayout();
                    UpdateAirSupplyValues();
                    break;
            }

        }

        /// <summary>
        /// 显示内容
        /// </summary>
        public void ShowAirSupply()
        {
            if (intSeversPositionSelectedIndex == 0)
            {
                SwitchInStairsLayout();
            }
            else if (intSeversPositionSelectedIndex == 1)
            {
                SwitchInFrontRoomLayout();
            }
            else if (intSeversPositionSelectedIndex == 2)
            {
                SwitchInRefugeFloorLayout();
            }
            else if (intSeversPositionSelectedIndex == 3)
            {
                SwitchInRefugeAisleStairLayout();
            }
            else
            {
                SwitchInRefugeAisleFrontRoomLayout();
            }
            //计算结果
            UpdateAirSupplyValues();
            UpdateAirValveVelocity_FrontRoom();
        }
    }
}
