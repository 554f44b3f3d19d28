/*
 * Builds and drives a form that computes pressurized air-supply quantities for stairwells, front
 * rooms and refuge areas. InitializeComponent creates every control in code, wires each input's
 * TextChanged or Click event to a handler, and stacks the controls in one panel. The handlers
 * parse the edited text into numeric fields declared elsewhere in the class and then refresh the
 * results that depend on them. Writing a derived value into another box raises that box's own
 * TextChanged handler, so one edit, such as the layer count, can cascade through several
 * recalculations.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace RALTERIX.DeskTopClass
{
    /// <summary>
    /// AirSupply.xaml 的交互逻辑
    /// </summary>
    public partial class AirSupply : UserControl
    {
        /// <summary>
        /// Set on the first InitializeComponent call, so later calls return without building a
        /// second set of controls.
        /// </summary>
        private bool _contentLoaded;

        /// <summary>
        /// Root of the visual tree: it becomes the control's Content and holds the single
        /// StackPanel that every field below is added to.
        /// </summary>
        internal Border border;
        internal ComboBox ServicePosition_ComboBox;
        internal TextBlock AroundCondition_TextBlock;
        internal ComboBox ArounCondition_ComboBox;
        internal TextBlock SystemHeight_TextBlock;
        internal RALTERIX.BaseClass.Double_TextBox SystemHeight_TextBox;
        internal TextBlock SystemLayerNumber_TextBlock;
        internal RALTERIX.BaseClass.Int_TextBox SystemLayerNumber_TextBox;
        internal TextBlock AirSupplyStyle_title;
        internal RadioButton TubeAirSupply_RadioBtn;
        internal RadioButton SimpleAirSupply_RadioBtn;
        internal GroupBox StairAndFrontRoom_Group;
        internal RadioButton One_RadioBtn;
        internal RadioButton Two_RadioBtn;
        internal RALTERIX.BaseClass.Double_TextBox OpenDoorAreaOneLayer_Stair_TextBox;
        internal RALTERIX.BaseClass.Double_TextBox OpenDoorAreaOneLayer_FrontRoom_TextBox;
        internal RALTERIX.BaseClass.Double_TextBox OpenDoorAreaOneLayer_FrontRoomStair_TextBox;
        internal Button Cal_Door_Btn;
        internal Button Stair_Ak_Tips_Btn;
        internal RALTERIX.BaseClass.Double_TextBox DoorWindSpeed_Stair_FrontRoom_TextBox;
        internal RALTERIX.BaseClass.Double_TextBox DoorWindSpeed_Calculate_TextBox;
        internal Button Stair_V_Tips_Btn;
        internal RALTERIX.BaseClass.Int_TextBox OpenDoorLayers_Stair_TextBox;
        internal RALTERIX.BaseClass.Int_TextBox OpenDoorLayers_FrontRoom_TextBox;
        internal Button Stair_N1_Tips_Btn;
        internal GroupBox RefugeFloor_Group;
        internal RALTERIX.BaseClass.Double_TextBox RefugeLayerArea_TextBox;
        internal RALTERIX.BaseClass.Double_TextBox RefugeLayerAirFlowRate_TextBox;
        internal Button AirFlowRate_Tips_Btn;
        internal GroupBox RefugeAisle_Group;
        internal RALTERIX.BaseClass.Double_TextBox RefugeAisleArea_TextBox;
        internal RALTERIX.BaseClass.Double_TextBox AirFlowRate_Aisle_TextBox;
        internal Button AirFlowRate_Aisle_Tips_Btn;
        internal GroupBox RefugeAisleFrontRoom_Group;
        internal RALTERIX.BaseClass.Double_TextBox DoorArea_RefugeFrontRoom_TextBox;
        internal Button DoorArea_RefugeFrontRoom_Btn;
        internal RALTERIX.BaseClass.Double_TextBox DoorWindSpeed_RefugeFrontRoom_TextBox;
        internal Button DoorWindSpeed_RefugeFrontRoom_Tips_Btn;
        internal GroupBox StairLeakWind_Group;
        internal RALTERIX.BaseClass.Double_TextBox OneDoorLeakArea_TextBox;
        internal Button Stair_OneDoorLeakArea_Tips_Btn;
        internal RALTERIX.BaseClass.Double_TextBox DeltaPress_TextBox;
        internal Button Stair_DeltaPress_Tips_Btn;
        internal RALTERIX.BaseClass.Int_TextBox LeakWindDoorNumber_TextBox;
        internal Button Stair_LeakDoorNumber_Tips_Btn;
        internal GroupBox FrontRoomLeakWind_Group;
        internal RALTERIX.BaseClass.Double_TextBox OneWindValveLength_TextBox;
        internal RALTERIX.BaseClass.Double_TextBox OneWindValveWidth_TextBox;
        internal RALTERIX.BaseClass.Int_TextBox LeakWindValveNumber_TextBox;
        internal Button FrontRoom_LeakWindValve_Tips_Btn;
        internal RALTERIX.BaseClass.Double_TextBox WindValveFactor_TextBox;
        /// <summary>
        /// Unlike the input boxes around it, this is a plain TextBox, and InitializeComponent wires
        /// no handler to it.
        /// </summary>
        internal TextBox WindValveVelocity_TextBox;
        internal RichTextBox BuildingCode_RichTextBox;
        internal GroupBox FrontRoomLayers_GroupBox;
        internal RichTextBox SmokeCode_RichTextBox;
        internal Grid FrontRoom_Grid;
        internal TextBox Layer3Title_FrontRoom_TextBox;
        internal TextBox dblDoorTatolArea_Layer1_FrontRoom_TextBox;
        internal TextBox dblDoorTatolArea_Layer2_FrontRoom_TextBox;
        internal TextBox dblDoorTatolArea_Layer3_FrontRoom_TextBox;
        internal TextBox dblDoorVelocity_Layer1_FrontRoom_TextBox;
        internal TextBox dblDoorVelocity_Layer2_FrontRoom_TextBox;
        internal TextBox dblDoorVelocity_Layer3_FrontRoom_TextBox;
        internal TextBox Flow_Layer1_FrontRoom_TextBox;
        internal TextBox Flow_Layer2_FrontRoom_TextBox;
        internal TextBox Flow_Layer3_FrontRoom_TextBox;
        internal Grid FrontRoomStairNatural_Grid;
        internal TextBox Layer3Title_FrontRoomStair_TextBox;
        internal TextBox dblDoorTatolArea_Layer1_FrontRoomStair_TextBox;
        internal TextBox dblDoorTatolArea_Layer2_FrontRoomStair_TextBox;
        internal TextBox dblDoorTatolArea_Layer3_FrontRoomStair_TextBox;
        internal TextBox dblDoorVelocity_Layer1_FrontRoomStair_TextBox;
        internal TextBox dblDoorVelocity_Layer2_FrontRoomStair_TextBox;
        internal TextBox dblDoorVelocity_Layer3_FrontRoomStair_TextBox;
        internal TextBox Flow_Layer1_FrontRoomStair_TextBox;
        internal TextBox Flow_Layer2_FrontRoomStair_TextBox;
        internal TextBox Flow_Layer3_FrontRoomStair_TextBox;
        internal GroupBox StairResult_Group;
        internal TextBlock CalculateValueByFormule_Stair;
        internal TextBox CalculateValue_Stair_TextBlock;
        internal TextBlock TableValue_Title_Stair;
        internal TextBox TableValue_Stair_TextBlock;
        internal TextBox SystemCalculateValue_Stair_TextBlock;
        internal TextBox DesignValue_Stair_TextBlock;
        internal GroupBox DuctVelocity_Stair_Group;
        internal TextBlock DuctArea_Title_Stair;
        internal RALTERIX.BaseClass.Double_TextBox DuctLength_Stair_TextBox;
        internal RALTERIX.BaseClass.Double_TextBox DuctWidth_Stair_TextBox;
        internal TextBox DuctVelocity_Stair_TextBox;
        internal GroupBox StairResult_Two_Group;
        internal RALTERIX.BaseClass.Int_TextBox SupplyPortNumber_Stair_TextBox;
        internal TextBox EachSupplyPortFlow_Stair_TextBox;
        internal RALTERIX.BaseClass.Double_TextBox SupplyPortLength_Stair_TextBox;
        internal RALTERIX.BaseClass.Double_TextBox SupplyPortWidth_Stair_TextBox;
        internal RALTERIX.BaseClass.Double_TextBox SupplyPortFactor_Stair_TextBox;
        internal TextBox SupplyPortVelocity_Stair_TextBox;
        internal GroupBox FrontRoomResult_Group;
        internal TextBlock CalculateValueByFormule_FrontRoom;
        internal TextBox CalculateValue_FrontRoom_TextBlock;
        internal TextBlock TableValue_Title_FrontRoom;
        internal TextBox TableValue_FrontRoom_TextBlock;
        internal TextBox SystemCalculateValue_FrontRoom_TextBlock;
        internal TextBox DesignValue_FrontRoom_TextBlock;
        internal GroupBox DuctVelocity_FrontRoom_Group;
        internal TextBlock DuctArea_Title_FrontRoom;
        internal RALTERIX.BaseClass.Double_TextBox DuctLength_FrontRoom_TextBox;
        internal RALTERIX.BaseClass.Double_TextBox DuctWidth_FrontRoom_TextBox;
        internal TextBox DuctVelocity_FrontRoom_TextBox;
        internal GroupBox RefugeFloorResult_Group;
        internal TextBox SystemCalculateValue_RefugeLayer_TextBlock;
        internal TextBox DesignValue_RefugeLayer_TextBlock;
        internal GroupBox RefugeAisleResult_Group;
        internal TextBox SystemCalculateValue_RefugeAisle_TextBlock;
        internal TextBox DesignValue_RefugeAisle_TextBlock;
        internal GroupBox RefugeAisleFrontRoomResult_Group;
        internal TextBox SystemCalculateValue_RefugeAisleFrontRoom_TextBlock;
        internal TextBox DesignValue_RefugeAisleFrontRoom_TextBlock;
        internal GroupBox gridAD_1;
        internal RichTextBox AD1_RichTextBox;
        internal GroupBox AD2_Group;
        internal Grid gridAD_2;
        internal RichTextBox AD2_RichTextBox;
        internal GroupBox gridAD_3;
        internal RichTextBox AD3_RichTextBox;

        /// <summary>
        /// Stores a caller-supplied valve factor and opening area directly into the front-room
        /// fields. It does not edit WindValveFactor_TextBox and calls no refresh itself.
        /// </summary>
        void AirCycle_Out(double dblValvetmpOut, double dblWindOut)
        {
            //防火阀的系数、防火阀的开口面积
            dblAirValveFactor_FrontRoom = dblValvetmpOut;
            dblWindValueArea_FrontRoom =  dblWindOut;
        }
        #region 防火阀系数
        /// <summary>
        /// Parses the valve factor the user typed into dblAirValveFactor_FrontRoom, then recomputes
        /// the front-room valve velocity from that factor.
        /// </summary>
        private void WindValveFactor_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Does nothing while the box field is still unassigned.
            if (WindValveFactor_TextBox != null)
            {
                if ((WindValveFactor_TextBox.Text == "") || (WindValveFactor_TextBox.Text == "."))
                {
                    dblAirValveFactor_FrontRoom = 0;
                }
                else
                {
                    try
                    {
                        dblAirValveFactor_FrontRoom = Convert.ToDouble(WindValveFactor_TextBox.Text);
                    }
                    catch
                    (Exception ex)
                    {
                        // On a parse failure the previous factor is kept, and the valve velocity
                        // is still refreshed with it.
                        MessageBox.Show(ex.Message);
                    }
                }
                //刷新结果
                UpdateAirValveVelocity_FrontRoom();

            }
        }
        #endregion
        #region 系统层数
        /// <summary>
        /// Reads the system layer count and derives three things from it: how many floors have open
        /// doors, how many closed doors and valves leak, and how many stair supply ports are
        /// needed. Each derived count is written to its text box, which in turn fires that box's
        /// own handler.
        /// </summary>
        private void SystemLayerNumber_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (SystemLayerNumber_TextBox != null)
            {
                // Empty or "." gives 0 layers. The derivation below then sets every count,
                // including the supply ports, to 0.
                if ((SystemLayerNumber_TextBox.Text == "") || (SystemLayerNumber_TextBox.Text == "."))
                {
                    intSystemLayerNumber_Stair_FrontRoom = 0;
                }
                else
                {
                    try
                    {
                        // On a parse failure the previous layer count is kept, and the counts
                        // below are still recomputed from it.
                        intSystemLayerNumber_Stair_FrontRoom = Convert.ToInt32(SystemLayerNumber_TextBox.Text);
                    }
                    catch
                    (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }

            //根据楼层数确定开门楼数；根据开门楼数确定前室、楼梯间开门数
            if (intSystemLayerNumber_Stair_FrontRoom >= 3)
            {
                // With three or more layers, the front room always gets 3 open-door floors.
                intOpenDoorNumber_FrontRoom = 3;
                OpenDoorLayers_FrontRoom_TextBox.Text = intOpenDoorNumber_FrontRoom.ToString();
                // The stair count depends on dblSystemHeight_Stair_FrontRoom as it is currently
                // stored. This method never reads SystemHeight_TextBox, so the comparison uses
                // whatever height was stored before the layer count changed. Example: 10 layers at
                // or above dblHeight24 give 3 open stair floors; below it, 2.
                if (dblSystemHeight_Stair_FrontRoom >= dblHeight24)
                {
                    intOpenDoorNumber_Stair = 3;
                    if (OpenDoorLayers_Stair_TextBox != null)
                        OpenDoorLayers_Stair_TextBox.Text = intOpenDoorNumber_Stair.ToString();
                }
                else
                {
                    intOpenDoorNumber_Stair = 2;
                    if (OpenDoorLayers_Stair_TextBox != null)
                        OpenDoorLayers_Stair_TextBox.Text = intOpenDoorNumber_Stair.ToString();
                }
            }
            else
            {
                // Below three layers, every floor counts as an open-door floor. For example, 2
                // layers give 2 for both the stair and the front room, which leaves no leaking
                // doors or valves.
                intOpenDoorNumber_FrontRoom = intSystemLayerNumber_Stair_FrontRoom;
                OpenDoorLayers_FrontRoom_TextBox.Text = intOpenDoorNumber_FrontRoom.ToString();

                intOpenDoorNumber_Stair = intSystemLayerNumber_Stair_FrontRoom;
                OpenDoorLayers_Stair_TextBox.Text = intOpenDoorNumber_Stair.ToString();
            }
            //开门楼数不能大于总的系统开门楼数
            if (intOpenDoorNumber_Stair > intSystemLayerNumber_Stair_FrontRoom)
            {
                // Caps the stair's open-door floors at the layer count, so the leak-door count
                // computed next cannot go negative.
                intOpenDoorNumber_Stair = intSystemLayerNumber_Stair_FrontRoom;
                if (OpenDoorLayers_Stair_TextBox != null)
                    OpenDoorLayers_Stair_TextBox.Text = intOpenDoorNumber_Stair.ToString();
            }
            if (intOpenDoorNumber_FrontRoom > intSystemLayerNumber_Stair_FrontRoom)
            {
                // Same cap for the front room, protecting the leak-valve count computed below.
                intOpenDoorNumber_FrontRoom = intSystemLayerNumber_Stair_FrontRoom;
                if (OpenDoorLayers_FrontRoom_TextBox != null)
                    OpenDoorLayers_FrontRoom_TextBox.Text = intOpenDoorNumber_FrontRoom.ToString();
            }
            //根据系统层数和开门楼层数确定漏风门数、漏风阀数
            intLeakWindDoorNumber_Stair = intSystemLayerNumber_Stair_FrontRoom - intOpenDoorNumber_Stair;
            // Leak doors are the floors whose stair doors stay closed. For example, 10 layers with
            // 3 open floors give 7 leak doors, and with 2 open floors they give 8.
            if (LeakWindDoorNumber_TextBox != null)
                LeakWindDoorNumber_TextBox.Text = intLeakWindDoorNumber_Stair.ToString();

            // The same subtraction gives the front room's leaking valves: 10 layers with 3 open
            // floors give 7 valves.
            intLeakWindValveNumber_FrontRoom = intSystemLayerNumber_Stair_FrontRoom - intOpenDoorNumber_FrontRoom;
            if (LeakWindValveNumber_TextBox != null)
                LeakWindValveNumber_TextBox.Text = intLeakWindValveNumber_FrontRoom.ToString();

            //根据系统层数确定楼梯间送风口数量
            intSupplyPortNumber_Stair = Convert.ToInt32(Math.Round(intSystemLayerNumber_Stair_FrontRoom / 3d + 0.5, 0));
            // The port count is the layer count divided by 3, plus 0.5, rounded by Math.Round's
            // default midpoint-to-even rule. For example, 10 layers give 3.83, so 4 ports, and 0
            // layers give 0.5, which rounds to 0.
            if (SupplyPortNumber_Stair_TextBox != null)
                SupplyPortNumber_Stair_TextBox.Text = intSupplyPortNumber_Stair.ToString();
        }
        #endregion

        /// <summary>
        /// Creates the control for every field and subscribes its handlers as it goes. It then adds
        /// all the controls, in array order, as direct children of one StackPanel, so that order is
        /// the top-to-bottom layout, and the group boxes and grids sit as empty siblings rather
        /// than containers. Each pair of radio buttons shares a GroupName, so checking one clears
        /// its partner, and they react to Click, not Checked. Some boxes share a handler: the valve
        /// length and width both go to OneWindValveArea_TextBox_TextChanged, and each duct's length
        /// and width share one handler.
        /// </summary>
        public void InitializeComponent()
        {
            if (_contentLoaded)
                return;
            _contentLoaded = true;

            border = new Border();
            StackPanel layoutPanel = new StackPanel();
            border.Child = layoutPanel;
            this.Content = border;

            ServicePosition_ComboBox = new ComboBox();
            ServicePosition_ComboBox.SelectionChanged += ServicePosition_ComboBox_SelectionChanged;
            AroundCondition_TextBlock = new TextBlock();
            ArounCondition_ComboBox = new ComboBox();
            ArounCondition_ComboBox.SelectionChanged += ArounCondition_ComboBox_SelectionChanged;
            SystemHeight_TextBlock = new TextBlock();
            SystemHeight_TextBox = new RALTERIX.BaseClass.Double_TextBox();
            SystemHeight_TextBox.TextChanged += SystemHeight_TextBox_TextChanged;
            SystemLayerNumber_TextBlock = new TextBlock();
            SystemLayerNumber_TextBox = new RALTERIX.BaseClass.Int_TextBox();
            SystemLayerNumber_TextBox.TextChanged += SystemLayerNumber_TextBox_TextChanged;
            AirSupplyStyle_title = new TextBlock();
            TubeAirSupply_RadioBtn = new RadioButton();
            TubeAirSupply_RadioBtn.GroupName = "AirSupplyStyle";
            TubeAirSupply_RadioBtn.Click += TubeAirSupply_RadioBtn_Checked;
            SimpleAirSupply_RadioBtn = new RadioButton();
            SimpleAirSupply_RadioBtn.GroupName = "AirSupplyStyle";
            SimpleAirSupply_RadioBtn.Click += SimpleAirSupply_RadioBtn_Checked;
            StairAndFrontRoom_Group = new GroupBox();
            One_RadioBtn = new RadioButton();
            One_RadioBtn.GroupName = "DoorStyle";
            One_RadioBtn.Click += SingleDoor_Checked;
            Two_RadioBtn = new RadioButton();
            Two_RadioBtn.GroupName = "DoorStyle";
            Two_RadioBtn.Click += Two_RadioBtn_Click;
            OpenDoorAreaOneLayer_Stair_TextBox = new RALTERIX.BaseClass.Double_TextBox();
            OpenDoorAreaOneLayer_Stair_TextBox.TextChanged += OpenDoorAreaOneLayer_Stair_TextBox_TextChanged;
            OpenDoorAreaOneLayer_FrontRoom_TextBox = new RALTERIX.BaseClass.Double_TextBox();
            OpenDoorAreaOneLayer_FrontRoom_TextBox.TextChanged += OpenDoorAreaOneLayer_FrontRoom_TextBox_TextChanged;
            OpenDoorAreaOneLayer_FrontRoomStair_TextBox = new RALTERIX.BaseClass.Double_TextBox();
            OpenDoorAreaOneLayer_FrontRoomStair_TextBox.TextChanged += OpenDoorAreaOneLayer_FrontRoomStair_TextBox_TextChanged;
            Cal_Door_Btn = new Button();
            Cal_Door_Btn.Click += CalculateDoorArea_Click;
            Stair_Ak_Tips_Btn = new Button();
            Stair_Ak_Tips_Btn.Click += StairCondition1Help_Click;
            DoorWindSpeed_Stair_FrontRoom_TextBox = new RALTERIX.BaseClass.Double_TextBox();
            DoorWindSpeed_Stair_FrontRoom_TextBox.TextChanged += DoorWindSpeed_Stair_FrontRoom_TextBox_TextChanged;
            DoorWindSpeed_Calculate_TextBox = new RALTERIX.BaseClass.Double_TextBox();
            DoorWindSpeed_Calculate_TextBox.TextChanged += DoorWindSpeed_Calculate_TextBox_TextChanged;
            Stair_V_Tips_Btn = new Button();
            Stair_V_Tips_Btn.Click += StairCondition2Help_Click;
            OpenDoorLayers_Stair_TextBox = new RALTERIX.BaseClass.Int_TextBox();
            OpenDoorLayers_Stair_TextBox.TextChanged += OpenDoorLayers_Stair_TextBox_TextChanged;
            OpenDoorLayers_FrontRoom_TextBox = new RALTERIX.BaseClass.Int_TextBox();
            OpenDoorLayers_FrontRoom_TextBox.TextChanged += OpenDoorLayers_FrontRoom_TextBox_TextChanged;
            Stair_N1_Tips_Btn = new Button();
            Stair_N1_Tips_Btn.Click += StairCondition3Help_Click;
            RefugeFloor_Group = new GroupBox();
            RefugeLayerArea_TextBox = new RALTERIX.BaseClass.Double_TextBox();
            RefugeLayerArea_TextBox.TextChanged += RefugeLayerArea_TextBox_TextChanged;
            RefugeLayerAirFlowRate_TextBox = new RALTERIX.BaseClass.Double_TextBox();
            RefugeLayerAirFlowRate_TextBox.TextChanged += RefugeLayerAirFlowRate_TextBox_TextChanged;
            AirFlowRate_Tips_Btn = new Button();
            AirFlowRate_Tips_Btn.Click += FrontRoomCondition1Help_Click;
            RefugeAisle_Group = new GroupBox();
            RefugeAisleArea_TextBox = new RALTERIX.BaseClass.Double_TextBox();
            RefugeAisleArea_TextBox.TextChanged += RefugeAisleArea_TextBox_TextChanged;
            AirFlowRate_Aisle_TextBox = new RALTERIX.BaseClass.Double_TextBox();
            AirFlowRate_Aisle_TextBox.TextChanged += AirFlowRate_Aisle_TextBox_TextChanged;
            AirFlowRate_Aisle_Tips_Btn = new Button();
            AirFlowRate_Aisle_Tips_Btn.Click += FrontRoomCondition2Help_Click;
            RefugeAisleFrontRoom_Group = new GroupBox();
            DoorArea_RefugeFrontRoom_TextBox = new RALTERIX.BaseClass.Double_TextBox();
            DoorArea_RefugeFrontRoom_TextBox.TextChanged += DoorArea_RefugeFrontRoom_TextBox_TextChanged;
            DoorArea_RefugeFrontRoom_Btn = new Button();
            DoorArea_RefugeFrontRoom_Btn.Click += CalculateRefugeFrontRoomDoorArea_Click;
            DoorWindSpeed_RefugeFrontRoom_TextBox = new RALTERIX.BaseClass.Double_TextBox();
            DoorWindSpeed_RefugeFrontRoom_TextBox.TextChanged += DoorWindSpeed_RefugeFrontRoom_TextBox_TextChanged;
            DoorWindSpeed_RefugeFrontRoom_Tips_Btn = new Button();
            DoorWindSpeed_RefugeFrontRoom_Tips_Btn.Click += FrontRoomStairCondition1Help_Click;
            StairLeakWind_Group = new GroupBox();
            OneDoorLeakArea_TextBox = new RALTERIX.BaseClass.Double_TextBox();
            OneDoorLeakArea_TextBox.TextChanged += OneDoorLeakArea_TextBox_TextChanged;
            Stair_OneDoorLeakArea_Tips_Btn = new Button();
            Stair_OneDoorLeakArea_Tips_Btn.Click += FrontRoomStairCondition2Help_Click;
            DeltaPress_TextBox = new RALTERIX.BaseClass.Double_TextBox();
            DeltaPress_TextBox.TextChanged += DeltaPress_TextBox_TextChanged;
            Stair_DeltaPress_Tips_Btn = new Button();
            Stair_DeltaPress_Tips_Btn.Click += Environment1Help_Click;
            LeakWindDoorNumber_TextBox = new RALTERIX.BaseClass.Int_TextBox();
            LeakWindDoorNumber_TextBox.TextChanged += LeakWindDoorNumber_TextBox_TextChanged;
            Stair_LeakDoorNumber_Tips_Btn = new Button();
            Stair_LeakDoorNumber_Tips_Btn.Click += Environment1HelpAlt_Click;
            FrontRoomLeakWind_Group = new GroupBox();
            OneWindValveLength_TextBox = new RALTERIX.BaseClass.Double_TextBox();
            OneWindValveLength_TextBox.TextChanged += OneWindValveArea_TextBox_TextChanged;
            OneWindValveWidth_TextBox = new RALTERIX.BaseClass.Double_TextBox();
            OneWindValveWidth_TextBox.TextChanged += OneWindValveArea_TextBox_TextChanged;
            LeakWindValveNumber_TextBox = new RALTERIX.BaseClass.Int_TextBox();
            LeakWindValveNumber_TextBox.TextChanged += LeakWindValveNumber_TextBox_TextChanged;
            FrontRoom_LeakWindValve_Tips_Btn = new Button();
            FrontRoom_LeakWindValve_Tips_Btn.Click += Environment2Help_Click;
            WindValveFactor_TextBox = new RALTERIX.BaseClass.Double_TextBox();
            WindValveFactor_TextBox.TextChanged += WindValveFactor_TextBox_TextChanged;
            WindValveVelocity_TextBox = new TextBox();
            BuildingCode_RichTextBox = new RichTextBox();
            FrontRoomLayers_GroupBox = new GroupBox();
            SmokeCode_RichTextBox = new RichTextBox();
            FrontRoom_Grid = new Grid();
            Layer3Title_FrontRoom_TextBox = new TextBox();
            dblDoorTatolArea_Layer1_FrontRoom_TextBox = new TextBox();
            dblDoorTatolArea_Layer2_FrontRoom_TextBox = new TextBox();
            dblDoorTatolArea_Layer3_FrontRoom_TextBox = new TextBox();
            dblDoorVelocity_Layer1_FrontRoom_TextBox = new TextBox();
            dblDoorVelocity_Layer2_FrontRoom_TextBox = new TextBox();
            dblDoorVelocity_Layer3_FrontRoom_TextBox = new TextBox();
            Flow_Layer1_FrontRoom_TextBox = new TextBox();
            Flow_Layer2_FrontRoom_TextBox = new TextBox();
            Flow_Layer3_FrontRoom_TextBox = new TextBox();
            FrontRoomStairNatural_Grid = new Grid();
            Layer3Title_FrontRoomStair_TextBox = new TextBox();
            dblDoorTatolArea_Layer1_FrontRoomStair_TextBox = new TextBox();
            dblDoorTatolArea_Layer2_FrontRoomStair_TextBox = new TextBox();
            dblDoorTatolArea_Layer3_FrontRoomStair_TextBox = new TextBox();
            dblDoorVelocity_Layer1_FrontRoomStair_TextBox = new TextBox();
            dblDoorVelocity_Layer2_FrontRoomStair_TextBox = new TextBox();
            dblDoorVelocity_Layer3_FrontRoomStair_TextBox = new TextBox();
            Flow_Layer1_FrontRoomStair_TextBox = new TextBox();
            Flow_Layer2_FrontRoomStair_TextBox = new TextBox();
            Flow_Layer3_FrontRoomStair_TextBox = new TextBox();
            StairResult_Group = new GroupBox();
            CalculateValueByFormule_Stair = new TextBlock();
            CalculateValue_Stair_TextBlock = new TextBox();
            TableValue_Title_Stair = new TextBlock();
            TableValue_Stair_TextBlock = new TextBox();
            SystemCalculateValue_Stair_TextBlock = new TextBox();
            SystemCalculateValue_Stair_TextBlock.TextChanged += SystemCalculateValue_Stair_TextBlock_TextChanged;
            DesignValue_Stair_TextBlock = new TextBox();
            DesignValue_Stair_TextBlock.TextChanged += DuctWidth_Stair_TextBox_TextChanged;
            DuctVelocity_Stair_Group = new GroupBox();
            DuctArea_Title_Stair = new TextBlock();
            DuctLength_Stair_TextBox = new RALTERIX.BaseClass.Double_TextBox();
            DuctLength_Stair_TextBox.TextChanged += DuctLength_Stair_TextBox_TextChanged;
            DuctWidth_Stair_TextBox = new RALTERIX.BaseClass.Double_TextBox();
            DuctWidth_Stair_TextBox.TextChanged += DuctLength_Stair_TextBox_TextChanged;
            DuctVelocity_Stair_TextBox = new TextBox();
            StairResult_Two_Group = new GroupBox();
            SupplyPortNumber_Stair_TextBox = new RALTERIX.BaseClass.Int_TextBox();
            SupplyPortNumber_Stair_TextBox.TextChanged += SupplyPortNumber_Stair_TextBox_TextChanged;
            EachSupplyPortFlow_Stair_TextBox = new TextBox();
            EachSupplyPortFlow_Stair_TextBox.TextChanged += EachSupplyPortFlow_Stair_TextBox_TextChanged;
            SupplyPortLength_Stair_TextBox = new RALTERIX.BaseClass.Double_TextBox();
            SupplyPortLength_Stair_TextBox.TextChanged += SupplyPortLength_Stair_TextBox_TextChanged;
            SupplyPortWidth_Stair_TextBox = new RALTERIX.BaseClass.Double_TextBox();
            SupplyPortWidth_Stair_TextBox.TextChanged += SupplyPortWidth_Stair_TextBox_TextChanged;
            SupplyPortFactor_Stair_TextBox = new RALTERIX.BaseClass.Double_TextBox();
            SupplyPortFactor_Stair_TextBox.TextChanged += SupplyPortFactor_Stair_TextBox_TextChanged;
            SupplyPortVelocity_Stair_TextBox = new TextBox();
            FrontRoomResult_Group = new GroupBox();
            CalculateValueByFormule_FrontRoom = new TextBlock();
            CalculateValue_FrontRoom_TextBlock = new TextBox();
            TableValue_Title_FrontRoom = new TextBlock();
            TableValue_FrontRoom_TextBlock = new TextBox();
            SystemCalculateValue_FrontRoom_TextBlock = new TextBox();
            DesignValue_FrontRoom_TextBlock = new TextBox();
            DesignValue_FrontRoom_TextBlock.TextChanged += DuctWidth_FrontRoom_TextBox_TextChanged;
            DuctVelocity_FrontRoom_Group = new GroupBox();
            DuctArea_Title_FrontRoom = new TextBlock();
            DuctLength_FrontRoom_TextBox = new RALTERIX.BaseClass.Double_TextBox();
            DuctLength_FrontRoom_TextBox.TextChanged += DuctLength_FrontRoom_TextBox_TextChanged;
            DuctWidth_FrontRoom_TextBox = new RALTERIX.BaseClass.Double_TextBox();
            DuctWidth_FrontRoom_TextBox.TextChanged += DuctLength_FrontRoom_TextBox_TextChanged;
            DuctVelocity_FrontRoom_TextBox = new TextBox();
            RefugeFloorResult_Group = new GroupBox();
            SystemCalculateValue_RefugeLayer_TextBlock = new TextBox();
            DesignValue_RefugeLayer_TextBlock = new TextBox();
            RefugeAisleResult_Group = new GroupBox();
            SystemCalculateValue_RefugeAisle_TextBlock = new TextBox();
            DesignValue_RefugeAisle_TextBlock = new TextBox();
            RefugeAisleFrontRoomResult_Group = new GroupBox();
            SystemCalculateValue_RefugeAisleFrontRoom_TextBlock = new TextBox();
            DesignValue_RefugeAisleFrontRoom_TextBlock = new TextBox();
            gridAD_1 = new GroupBox();
            AD1_RichTextBox = new RichTextBox();
            AD1_RichTextBox.PreviewMouseDoubleClick += DiXingMarker_ButtonBase_OnClick;
            AD2_Group = new GroupBox();
            gridAD_2 = new Grid();
            AD2_RichTextBox = new RichTextBox();
            AD2_RichTextBox.PreviewMouseDoubleClick += SanHuan2TuiKe_ButtonBase_OnClick;
            gridAD_3 = new GroupBox();
            AD3_RichTextBox = new RichTextBox();
            AD3_RichTextBox.PreviewMouseDoubleClick += OpenLink_MouseDown;

            UIElement[] elements = new UIElement[]
            {
                ServicePosition_ComboBox, AroundCondition_TextBlock, ArounCondition_ComboBox,
                SystemHeight_TextBlock, SystemHeight_TextBox, SystemLayerNumber_TextBlock, SystemLayerNumber_TextBox,
                AirSupplyStyle_title, TubeAirSupply_RadioBtn, SimpleAirSupply_RadioBtn,
                StairAndFrontRoom_Group, One_RadioBtn, Two_RadioBtn,
                OpenDoorAreaOneLayer_Stair_TextBox, OpenDoorAreaOneLayer_FrontRoom_TextBox, OpenDoorAreaOneLayer_FrontRoomStair_TextBox,
                Cal_Door_Btn, Stair_Ak_Tips_Btn, DoorWindSpeed_Stair_FrontRoom_TextBox, DoorWindSpeed_Calculate_TextBox,
                Stair_V_Tips_Btn, OpenDoorLayers_Stair_TextBox, OpenDoorLayers_FrontRoom_TextBox, Stair_N1_Tips_Btn,
                RefugeFloor_Group, RefugeLayerArea_TextBox, RefugeLayerAirFlowRate_TextBox, AirFlowRate_Tips_Btn,
                RefugeAisle_Group, RefugeAisleArea_TextBox, AirFlowRate_Aisle_TextBox, AirFlowRate_Aisle_Tips_Btn,
                RefugeAisleFrontRoom_Group, DoorArea_RefugeFrontRoom_TextBox, DoorArea_RefugeFrontRoom_Btn,
                DoorWindSpeed_RefugeFrontRoom_TextBox, DoorWindSpeed_RefugeFrontRoom_Tips_Btn,
                StairLeakWind_Group, OneDoorLeakArea_TextBox, Stair_OneDoorLeakArea_Tips_Btn,
                DeltaPress_TextBox, Stair_DeltaPress_Tips_Btn, LeakWindDoorNumber_TextBox, Stair_LeakDoorNumber_Tips_Btn,
                FrontRoomLeakWind_Group, OneWindValveLength_TextBox, OneWindValveWidth_TextBox, LeakWindValveNumber_TextBox,
                FrontRoom_LeakWindValve_Tips_Btn, WindValveFactor_TextBox, WindValveVelocity_TextBox,
                BuildingCode_RichTextBox, FrontRoomLayers_GroupBox, SmokeCode_RichTextBox,
                FrontRoom_Grid, Layer3Title_FrontRoom_TextBox,
                dblDoorTatolArea_Layer1_FrontRoom_TextBox, dblDoorTatolArea_Layer2_FrontRoom_TextBox, dblDoorTatolArea_Layer3_FrontRoom_TextBox,
                dblDoorVelocity_Layer1_FrontRoom_TextBox, dblDoorVelocity_Layer2_FrontRoom_TextBox, dblDoorVelocity_Layer3_FrontRoom_TextBox,
                Flow_Layer1_FrontRoom_TextBox, Flow_Layer2_FrontRoom_TextBox, Flow_Layer3_FrontRoom_TextBox,
                FrontRoomStairNatural_Grid, Layer3Title_FrontRoomStair_TextBox,
                dblDoorTatolArea_Layer1_FrontRoomStair_TextBox, dblDoorTatolArea_Layer2_FrontRoomStair_TextBox, dblDoorTatolArea_Layer3_FrontRoomStair_TextBox,
                dblDoorVelocity_Layer1_FrontRoomStair_TextBox, dblDoorVelocity_Layer2_FrontRoomStair_TextBox, dblDoorVelocity_Layer3_FrontRoomStair_TextBox,
                Flow_Layer1_FrontRoomStair_TextBox, Flow_Layer2_FrontRoomStair_TextBox, Flow_Layer3_FrontRoomStair_TextBox,
                StairResult_Group, CalculateValueByFormule_Stair, CalculateValue_Stair_TextBlock,
                TableValue_Title_Stair, TableValue_Stair_TextBlock, SystemCalculateValue_Stair_TextBlock, DesignValue_Stair_TextBlock,
                DuctVelocity_Stair_Group, DuctArea_Title_Stair, DuctLength_Stair_TextBox, DuctWidth_Stair_TextBox, DuctVelocity_Stair_TextBox,
                StairResult_Two_Group, SupplyPortNumber_Stair_TextBox, EachSupplyPortFlow_Stair_TextBox,
                SupplyPortLength_Stair_TextBox, SupplyPortWidth_Stair_TextBox, SupplyPortFactor_Stair_TextBox, SupplyPortVelocity_Stair_TextBox,
                FrontRoomResult_Group, CalculateValueByFormule_FrontRoom, CalculateValue_FrontRoom_TextBlock,
                TableValue_Title_FrontRoom, TableValue_FrontRoom_TextBlock, SystemCalculateValue_FrontRoom_TextBlock, DesignValue_FrontRoom_TextBlock,
                DuctVelocity_FrontRoom_Group, DuctArea_Title_FrontRoom, DuctLength_FrontRoom_TextBox, DuctWidth_FrontRoom_TextBox, DuctVelocity_FrontRoom_TextBox,
                RefugeFloorResult_Group, SystemCalculateValue_RefugeLayer_TextBlock, DesignValue_RefugeLayer_TextBlock,
                RefugeAisleResult_Group, SystemCalculateValue_RefugeAisle_TextBlock, DesignValue_RefugeAisle_TextBlock,
                RefugeAisleFrontRoomResult_Group, SystemCalculateValue_RefugeAisleFrontRoom_TextBlock, DesignValue_RefugeAisleFrontRoom_TextBlock,
                gridAD_1, AD1_RichTextBox, AD2_Group, gridAD_2, AD2_RichTextBox, gridAD_3, AD3_RichTextBox
            };
            foreach (UIElement element in elements)
            {
                layoutPanel.Children.Add(element);
            }
        }
    }
}
