/*
 * Lets a user enter the width, height and count of three door types for up to three layers. It
 * shows each door type's area, each layer's total and an average over the active layers' totals.
 * The constructor seeds the public properties and their text boxes from the caller's values and
 * sets the layer mode. Text-change handlers then re-read a whole layer's boxes into the properties
 * and recompute that layer, which also recomputes the average; the layer radio buttons change the
 * count and re-average from the stored totals without reading any box. OK hands every input, the
 * three layer totals and the average to the subscriber of
 * FrontRoomDoorAreaCalculateWindowPassValues and closes the window; Cancel closes without raising
 * it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RALTERIX.BaseClass;

namespace RALTERIX.Views
{

    /// <summary>
    /// Interaction logic for Refrigerator_FrontRoomDoor_AreaCalculate.xaml
    /// </summary>
    public partial class FrontRoomDoorAreaCalculateWindow : Window
    {
        /// <summary>
        /// Raised from OK_Btn_Click through PassValues with 32 values: the layer count, the 27
        /// inputs in layer-then-door order (width, height, count for each door), the three layer
        /// totals and the average. The window closes right after raising it.
        /// </summary>
        public event FrontRoomDoorAreaCalculateWindowPassValuesEventHandler FrontRoomDoorAreaCalculateWindowPassValues;
        #region 定义属性

        /// <summary>
        /// Within this class it is set only by the constructor and the three radio-button handlers.
        /// The values 1 and 2 pick the one- and two-layer modes; both the constructor and
        /// CalculateDoorAverageArea treat any other value, such as 0 or 5, as three layers. The raw
        /// value is kept and is what OK passes out.
        /// </summary>
        public int intLayerNumbers_FrontRoom { get; set; }  //层数
        #region 第一层     第一层    第一层    第一层   （所有的   X1和数量 整数    同该值共享）

        /// <summary>
        /// 门一    宽
        /// </summary>
        public double dblDoorOneWidth_Layer1_FrontRoom { get; set; }
        /// <summary>
        /// 门一    高
        /// </summary>
        public double dblDoorOneHeight_Layer1_FrontRoom { get; set; }
        /// <summary>
        /// 门一个数
        /// </summary>
        public int intDoorOneNumber_Layer1_FrontRoom { get; set; }
        
        /// <summary>
        /// 门二    宽
        /// </summary>
        public double dblDoorTwoWidth_Layer1_FrontRoom { get; set; }
        /// <summary>
        /// 门二    高
        /// </summary>
        public double dblDoorTwoHeight_Layer1_FrontRoom { get; set; }
        /// <summary>
        /// 门二个数
        /// </summary>
        public int intDoorTwoNumber_Layer1_FrontRoom { get; set; }

        /// <summary>
        /// 门三    宽
        /// </summary>
        public double dblDoorThreeWidth_Layer1_FrontRoom { get; set; }
        /// <summary>
        /// 门三    高
        /// </summary>
        public double dblDoorThreeHeight_Layer1_FrontRoom { get; set; }
        /// <summary>
        /// 门三个数
        /// </summary>
        public int intDoorThreeNumber_Layer1_FrontRoom { get; set; }
        
        /// <summary>
        /// 门一面积
        /// </summary>
        private double dblDoorOnwArea_Layer1_FrontRoom { get; set; }
        /// <summary>
        /// 门二面积
        /// </summary>
        private double dblDoorTwoArea_Layer1_FrontRoom { get; set; }
        /// <summary>
        /// 门三面积
        /// </summary>
        private double dblDoorThreeArea_Layer1_FrontRoom { get; set; }

        /// <summary>
        /// 门总面积
        /// </summary>
        private double dblDoorTatolArea_Layer1_FrontRoom { get; set; }
        #endregion
        #region 第二层     第二层    第二层    第二层   （所有的   X2和数量 整数    同该值共享）

        /// <summary>
        /// 门一    宽
        /// </summary>
        public double dblDoorOneWidth_Layer2_FrontRoom { get; set; }
        /// <summary>
        /// 门一    高
        /// </summary>
        public double dblDoorOneHeight_Layer2_FrontRoom { get; set; }
        /// <summary>
        /// 门一个数
        /// </summary>
        public int intDoorOneNumber_Layer2_FrontRoom { get; set; }

        /// <summary>
        /// 门二    宽
        /// </summary>
        public double dblDoorTwoWidth_Layer2_FrontRoom { get; set; }
        /// <summary>
        /// 门二    高
        /// </summary>
        public double dblDoorTwoHeight_Layer2_FrontRoom { get; set; }
        /// <summary>
        /// 门二个数
        /// </summary>
        public int intDoorTwoNumber_Layer2_FrontRoom { get; set; }

        /// <summary>
        /// 门三    宽
        /// </summary>
        public double dblDoorThreeWidth_Layer2_FrontRoom { get; set; }
        /// <summary>
        /// 门三    高
        /// </summary>
        public double dblDoorThreeHeight_Layer2_FrontRoom { get; set; }
        /// <summary>
        /// 门三个数
        /// </summary>
        public int intDoorThreeNumber_Layer2_FrontRoom { get; set; }

        /// <summary>
        /// 门一面积
        /// </summary>
        private double dblDoorOnwArea_Layer2_FrontRoom { get; set; }
        /// <summary>
        /// 门二面积
        /// </summary>
        private double dblDoorTwoArea_Layer2_FrontRoom { get; set; }
        /// <summary>
        /// 门三面积
        /// </summary>
        private double dblDoorThreeArea_Layer2_FrontRoom { get; set; }

        /// <summary>
        /// 门总面积
        /// </summary>
        private double dblDoorTatolArea_Layer2_FrontRoom { get; set; }
        #endregion
        #region 第三层     第三层    第三层    第三层   （所有的   X3和数量 整数    同该值共享）

        /// <summary>
        /// 门一    宽
        /// </summary>
        public double dblDoorOneWidth_Layer3_FrontRoom { get; set; }
        /// <summary>
        /// 门一    高
        /// </summary>
        public double dblDoorOneHeight_Layer3_FrontRoom { get; set; }
        /// <summary>
        /// 门一个数
        /// </summary>
        public int intDoorOneNumber_Layer3_FrontRoom { get; set; }
        
        /// <summary>
        /// 门二    宽
        /// </summary>
        public double dblDoorTwoWidth_Layer3_FrontRoom { get; set; }
        /// <summary>
        /// 门二    高
        /// </summary>
        public double dblDoorTwoHeight_Layer3_FrontRoom { get; set; }
        /// <summary>
        /// 门二个数
        /// </summary>
        public int intDoorTwoNumber_Layer3_FrontRoom { get; set; }

        /// <summary>
        /// 门三    宽
        /// </summary>
        public double dblDoorThreeWidth_Layer3_FrontRoom { get; set; }
        /// <summary>
        /// 门三    高
        /// </summary>
        public double dblDoorThreeHeight_Layer3_FrontRoom { get; set; }
        /// <summary>
        /// 门三个数
        /// </summary>
        public int intDoorThreeNumber_Layer3_FrontRoom { get; set; }
        
        /// <summary>
        /// 门一面积
        /// </summary>
        private double dblDoorOnwArea_Layer3_FrontRoom { get; set; }
        /// <summary>
        /// 门二面积
        /// </summary>
        private double dblDoorTwoArea_Layer3_FrontRoom { get; set; }
        /// <summary>
        /// 门三面积
        /// </summary>
        private double dblDoorThreeArea_Layer3_FrontRoom { get; set; }
        /// <summary>
        /// 门总面积
        /// </summary>
        private double dblDoorTatolArea_Layer3_FrontRoom { get; set; }
        #endregion

        /// <summary>
        /// 门平均面积
        /// </summary>
        private double dblDoorAverageArea_FrontRoom { get; set; }
        #endregion

        #region 构造方法

        /// <summary>
        /// Takes the layer count followed by 27 inputs, ordered layer 1 to 3 and within each layer
        /// door one to three as width, height and count. The same order is used by OK when it
        /// passes values back. No area, total or average is computed here; those fields are set
        /// only when a layer's calculation runs.
        /// </summary>
        public FrontRoomDoorAreaCalculateWindow(
            int _intLayerNumbers_FrontRoom,
            double _dblDoorOneWidth_Layer1_FrontRoom,
            double _dblDoorOneHeight_Layer1_FrontRoom,
            int _intDoorOneNumber_Layer1_FrontRoom,
            double _dblDoorTwoWidth_Layer1_FrontRoom,
            double _dblDoorTwoHeight_Layer1_FrontRoom,
            int _intDoorTwoNumber_Layer1_FrontRoom,
            double _dblDoorThreeWidth_Layer1_FrontRoom,
            double _dblDoorThreeHeight_Layer1_FrontRoom,
            int _intDoorThreeNumber_Layer1_FrontRoom,
            double _dblDoorOneWidth_Layer2_FrontRoom,
            double _dblDoorOneHeight_Layer2_FrontRoom,
            int _intDoorOneNumber_Layer2_FrontRoom,
            double _dblDoorTwoWidth_Layer2_FrontRoom,
            double _dblDoorTwoHeight_Layer2_FrontRoom,
            int _intDoorTwoNumber_Layer2_FrontRoom,
            double _dblDoorThreeWidth_Layer2_FrontRoom,
            double _dblDoorThreeHeight_Layer2_FrontRoom,
            int _intDoorThreeNumber_Layer2_FrontRoom,
            double _dblDoorOneWidth_Layer3_FrontRoom,
            double _dblDoorOneHeight_Layer3_FrontRoom,
            int _intDoorOneNumber_Layer3_FrontRoom,
            double _dblDoorTwoWidth_Layer3_FrontRoom,
            double _dblDoorTwoHeight_Layer3_FrontRoom,
            int _intDoorTwoNumber_Layer3_FrontRoom,
            double _dblDoorThreeWidth_Layer3_FrontRoom,
            double _dblDoorThreeHeight_Layer3_FrontRoom,
            int _intDoorThreeNumber_Layer3_FrontRoom
            )
        {
            // Builds the named controls from the XAML. Every radio button, grid and text box used
            // below depends on this having run first.
            InitializeComponent();

            #region 窗体赋值
            #region 层数赋值

            // The layer mode is chosen from the stored property, so the raw argument is kept even
            // when it falls into the three-layer branch.
            this.intLayerNumbers_FrontRoom = _intLayerNumbers_FrontRoom;
            if (intLayerNumbers_FrontRoom == 1)
            {
                // The grids are only changed when the radio button exists. If it does not, the
                // grids keep whatever visibility the XAML gives them.
                if (OneLayer_RadioBtn != null)
                {
                    OneLayer_RadioBtn.IsChecked = true;

                    if (Layer2_Grid != null)
                    {
                        // One-layer mode hides the layer 2 and layer 3 inputs and the finishing
                        // area. Their values are still loaded below, so switching to more layers
                        // later shows them.
                        Layer2_Grid.Visibility = Visibility.Collapsed;
                    }
                    if (Layer3_Grid != null)
                    {
                        Layer3_Grid.Visibility = Visibility.Collapsed;
                    }
                    if (Finish_Grid != null)
                    {
                        Finish_Grid.Visibility = Visibility.Collapsed;
                    }
                }
            }
            else if (intLayerNumbers_FrontRoom == 2)
            {
                // Same null guard as the one-layer branch: the grids are set only when this radio
                // button exists.
                if (TwoLayer_RadioBtn != null)
                {
                    TwoLayer_RadioBtn.IsChecked = true;

                    if (Layer2_Grid != null)
                    {
                        Layer2_Grid.Visibility = Visibility.Visible;
                    }
                    if (Layer3_Grid != null)
                    {
                        // In two-layer mode layer 3 stays on screen but cannot be edited. Its
                        // total is also left out of the two-layer average.
                        Layer3_Grid.Visibility = Visibility.Visible;
                        Layer3_Grid.IsEnabled = false;
                    }
                    if (Finish_Grid != null)
                    {
                        Finish_Grid.Visibility = Visibility.Visible;
                    }
                }
            }
            else
            {
                // Reached for 3 and for every other count except 1 and 2. That matches the
                // three-layer branch in CalculateDoorAverageArea, which divides by 3 for those
                // values too.
                if (ThreeLayer_RadioBtn != null)
                {
                    ThreeLayer_RadioBtn.IsChecked = true;

                    if (Layer2_Grid != null)
                    {
                        Layer2_Grid.Visibility = Visibility.Visible;
                    }
                    if (Layer3_Grid != null)
                    {
                        Layer3_Grid.Visibility = Visibility.Visible;
                        // Layer 3 is re-enabled here because the two-layer mode may have disabled
                        // it.
                        Layer3_Grid.IsEnabled = true;
                    }
                    if (Finish_Grid != null)
                    {
                        Finish_Grid.Visibility = Visibility.Visible;
                    }
                }
            }
            #endregion

            #region 第一层赋值

            // Each property is set from its parameter just before its box is filled from that
            // property, so box and property start out equal. A zero is shown as an empty box,
            // which the getters read back as zero.
            this.dblDoorOneWidth_Layer1_FrontRoom = _dblDoorOneWidth_Layer1_FrontRoom;
            FillDoubleText(Layer1_DoorOneWidth_TextBox, dblDoorOneWidth_Layer1_FrontRoom);
            this.dblDoorOneHeight_Layer1_FrontRoom = _dblDoorOneHeight_Layer1_FrontRoom;
            FillDoubleText(Layer1_DoorOneHeight_TextBox, dblDoorOneHeight_Layer1_FrontRoom);
            this.intDoorOneNumber_Layer1_FrontRoom = _intDoorOneNumber_Layer1_FrontRoom;
            // A count of zero is shown as an empty box, the same as a zero width or height.
            FillIntText(Layer1_DoorOneNumber_TextBox, intDoorOneNumber_Layer1_FrontRoom);
            
            this.dblDoorTwoWidth_Layer1_FrontRoom = _dblDoorTwoWidth_Layer1_FrontRoom;
            FillDoubleText(Layer1_DoorTwoWidth_TextBox, dblDoorTwoWidth_Layer1_FrontRoom);
            this.dblDoorTwoHeight_Layer1_FrontRoom = _dblDoorTwoHeight_Layer1_FrontRoom;
            FillDoubleText(Layer1_DoorTwoHeight_TextBox, dblDoorTwoHeight_Layer1_FrontRoom);
            this.intDoorTwoNumber_Layer1_FrontRoom = _intDoorTwoNumber_Layer1_FrontRoom;
            FillIntText(Layer1_DoorTwoNumber_TextBox, intDoorTwoNumber_Layer1_FrontRoom);

            this.dblDoorThreeWidth_Layer1_FrontRoom = _dblDoorThreeWidth_Layer1_FrontRoom;
            FillDoubleText(Layer1_DoorThreeWidth_TextBox, dblDoorThreeWidth_Layer1_FrontRoom);
            this.dblDoorThreeHeight_Layer1_FrontRoom = _dblDoorThreeHeight_Layer1_FrontRoom;
            FillDoubleText(Layer1_DoorThreeHeight_TextBox, dblDoorThreeHeight_Layer1_FrontRoom);
            this.intDoorThreeNumber_Layer1_FrontRoom = _intDoorThreeNumber_Layer1_FrontRoom;
            FillIntText(Layer1_DoorThreeNumber_TextBox, intDoorThreeNumber_Layer1_FrontRoom);
            #endregion
            #region 第二层赋值

            // Layer 2 values are loaded whatever the layer count, so they are already in place if
            // the user switches to two or three layers.
            this.dblDoorOneWidth_Layer2_FrontRoom = _dblDoorOneWidth_Layer2_FrontRoom;
            FillDoubleText(Layer2_DoorOneWidth_TextBox, dblDoorOneWidth_Layer2_FrontRoom);
            this.dblDoorOneHeight_Layer2_FrontRoom = _dblDoorOneHeight_Layer2_FrontRoom;
            FillDoubleText(Layer2_DoorOneHeight_TextBox, dblDoorOneHeight_Layer2_FrontRoom);
            this.intDoorOneNumber_Layer2_FrontRoom = _intDoorOneNumber_Layer2_FrontRoom;
            FillIntText(Layer2_DoorOneNumber_TextBox, intDoorOneNumber_Layer2_FrontRoom);
            
            this.dblDoorTwoWidth_Layer2_FrontRoom = _dblDoorTwoWidth_Layer2_FrontRoom;
            FillDoubleText(Layer2_DoorTwoWidth_TextBox, dblDoorTwoWidth_Layer2_FrontRoom);
            this.dblDoorTwoHeight_Layer2_FrontRoom = _dblDoorTwoHeight_Layer2_FrontRoom;
            FillDoubleText(Layer2_DoorTwoHeight_TextBox, dblDoorTwoHeight_Layer2_FrontRoom);
            this.intDoorTwoNumber_Layer2_FrontRoom = _intDoorTwoNumber_Layer2_FrontRoom;
            FillIntText(Layer2_DoorTwoNumber_TextBox, intDoorTwoNumber_Layer2_FrontRoom);

            this.dblDoorThreeWidth_Layer2_FrontRoom = _dblDoorThreeWidth_Layer2_FrontRoom;
            FillDoubleText(Layer2_DoorThreeWidth_TextBox, dblDoorThreeWidth_Layer2_FrontRoom);
            this.dblDoorThreeHeight_Layer2_FrontRoom = _dblDoorThreeHeight_Layer2_FrontRoom;
            FillDoubleText(Layer2_DoorThreeHeight_TextBox, dblDoorThreeHeight_Layer2_FrontRoom);
            this.intDoorThreeNumber_Layer2_FrontRoom = _intDoorThreeNumber_Layer2_FrontRoom;
            FillIntText(Layer2_DoorThreeNumber_TextBox, intDoorThreeNumber_Layer2_FrontRoom);
            #endregion
            #region 第三层赋值

            // Layer 3 values are loaded even in one- or two-layer mode, so the disabled or hidden
            // layer 3 boxes still show the caller's values.
            this.dblDoorOneWidth_Layer3_FrontRoom = _dblDoorOneWidth_Layer3_FrontRoom;
            FillDoubleText(Layer3_DoorOneWidth_TextBox, dblDoorOneWidth_Layer3_FrontRoom);
            this.dblDoorOneHeight_Layer3_FrontRoom = _dblDoorOneHeight_Layer3_FrontRoom;
            FillDoubleText(Layer3_DoorOneHeight_TextBox, dblDoorOneHeight_Layer3_FrontRoom);
            this.intDoorOneNumber_Layer3_FrontRoom = _intDoorOneNumber_Layer3_FrontRoom;
            FillIntText(Layer3_DoorOneNumber_TextBox, intDoorOneNumber_Layer3_FrontRoom);
            
            this.dblDoorTwoWidth_Layer3_FrontRoom = _dblDoorTwoWidth_Layer3_FrontRoom;
            FillDoubleText(Layer3_DoorTwoWidth_TextBox, dblDoorTwoWidth_Layer3_FrontRoom);
            this.dblDoorTwoHeight_Layer3_FrontRoom = _dblDoorTwoHeight_Layer3_FrontRoom;
            FillDoubleText(Layer3_DoorTwoHeight_TextBox, dblDoorTwoHeight_Layer3_FrontRoom);
            this.intDoorTwoNumber_Layer3_FrontRoom = _intDoorTwoNumber_Layer3_FrontRoom;
            FillIntText(Layer3_DoorTwoNumber_TextBox, intDoorTwoNumber_Layer3_FrontRoom);

            this.dblDoorThreeWidth_Layer3_FrontRoom = _dblDoorThreeWidth_Layer3_FrontRoom;
            FillDoubleText(Layer3_DoorThreeWidth_TextBox, dblDoorThreeWidth_Layer3_FrontRoom);
            this.dblDoorThreeHeight_Layer3_FrontRoom = _dblDoorThreeHeight_Layer3_FrontRoom;
            FillDoubleText(Layer3_DoorThreeHeight_TextBox, dblDoorThreeHeight_Layer3_FrontRoom);
            this.intDoorThreeNumber_Layer3_FrontRoom = _intDoorThreeNumber_Layer3_FrontRoom;
            FillIntText(Layer3_DoorThreeNumber_TextBox, intDoorThreeNumber_Layer3_FrontRoom);
            #endregion
            #endregion
        }
        #endregion

        #region  获得文本框值
        /// <summary>
        /// Copies all nine layer 1 boxes into their properties, not just the box that changed. A
        /// blank box or the text "null" gives 0. Text that cannot be parsed shows the conversion
        /// error in a message box and also gives 0, which zeroes that door's area at the next
        /// calculation.
        /// </summary>
        private void GetLayer1_TextBoxValue()
        {
            dblDoorOneWidth_Layer1_FrontRoom = GetDoubleTextValue(Layer1_DoorOneWidth_TextBox);
            dblDoorOneHeight_Layer1_FrontRoom = GetDoubleTextValue(Layer1_DoorOneHeight_TextBox);
            intDoorOneNumber_Layer1_FrontRoom = GetIntTextValue(Layer1_DoorOneNumber_TextBox);

            dblDoorTwoWidth_Layer1_FrontRoom = GetDoubleTextValue(Layer1_DoorTwoWidth_TextBox);
            dblDoorTwoHeight_Layer1_FrontRoom = GetDoubleTextValue(Layer1_DoorTwoHeight_TextBox);
            intDoorTwoNumber_Layer1_FrontRoom = GetIntTextValue(Layer1_DoorTwoNumber_TextBox);

            dblDoorThreeWidth_Layer1_FrontRoom = GetDoubleTextValue(Layer1_DoorThreeWidth_TextBox);
            dblDoorThreeHeight_Layer1_FrontRoom = GetDoubleTextValue(Layer1_DoorThreeHeight_TextBox);
            intDoorThreeNumber_Layer1_FrontRoom = GetIntTextValue(Layer1_DoorThreeNumber_TextBox);
        }
        /// <summary>
        /// Same as the layer 1 reader, for the nine layer 2 boxes.
        /// </summary>
        private void GetLayer2_TextBoxValue()
        {
            dblDoorOneWidth_Layer2_FrontRoom = GetDoubleTextValue(Layer2_DoorOneWidth_TextBox);
            dblDoorOneHeight_Layer2_FrontRoom = GetDoubleTextValue(Layer2_DoorOneHeight_TextBox);
            intDoorOneNumber_Layer2_FrontRoom = GetIntTextValue(Layer2_DoorOneNumber_TextBox);

            dblDoorTwoWidth_Layer2_FrontRoom = GetDoubleTextValue(Layer2_DoorTwoWidth_TextBox);
            dblDoorTwoHeight_Layer2_FrontRoom = GetDoubleTextValue(Layer2_DoorTwoHeight_TextBox);
            intDoorTwoNumber_Layer2_FrontRoom = GetIntTextValue(Layer2_DoorTwoNumber_TextBox);

            dblDoorThreeWidth_Layer2_FrontRoom = GetDoubleTextValue(Layer2_DoorThreeWidth_TextBox);
            dblDoorThreeHeight_Layer2_FrontRoom = GetDoubleTextValue(Layer2_DoorThreeHeight_TextBox);
            intDoorThreeNumber_Layer2_FrontRoom = GetIntTextValue(Layer2_DoorThreeNumber_TextBox);
        }
        /// <summary>
        /// Same as the layer 1 reader, for the nine layer 3 boxes. It runs even while the layer 3
        /// grid is disabled, if its boxes change.
        /// </summary>
        private void GetLayer3_TextBoxValue()
        {
            dblDoorOneWidth_Layer3_FrontRoom = GetDoubleTextValue(Layer3_DoorOneWidth_TextBox);
            dblDoorOneHeight_Layer3_FrontRoom = GetDoubleTextValue(Layer3_DoorOneHeight_TextBox);
            intDoorOneNumber_Layer3_FrontRoom = GetIntTextValue(Layer3_DoorOneNumber_TextBox);

            dblDoorTwoWidth_Layer3_FrontRoom = GetDoubleTextValue(Layer3_DoorTwoWidth_TextBox);
            dblDoorTwoHeight_Layer3_FrontRoom = GetDoubleTextValue(Layer3_DoorTwoHeight_TextBox);
            intDoorTwoNumber_Layer3_FrontRoom = GetIntTextValue(Layer3_DoorTwoNumber_TextBox);

            dblDoorThreeWidth_Layer3_FrontRoom = GetDoubleTextValue(Layer3_DoorThreeWidth_TextBox);
            dblDoorThreeHeight_Layer3_FrontRoom = GetDoubleTextValue(Layer3_DoorThreeHeight_TextBox);
            intDoorThreeNumber_Layer3_FrontRoom = GetIntTextValue(Layer3_DoorThreeNumber_TextBox);
        }
        #endregion

        #region  计算文本框数值（各层和整门）
        /// <summary>
        /// 计算第一层面积
        /// </summary>
        private void CalculateLayer1()
        {
            // A door type's area is width times height times count. For example, 0.9 × 2.1 × 2
            // gives 3.78. A count or dimension of zero or blank gives 0, which FillDoubleText
            // shows as an empty area box.
            dblDoorOnwArea_Layer1_FrontRoom = dblDoorOneWidth_Layer1_FrontRoom * dblDoorOneHeight_Layer1_FrontRoom * intDoorOneNumber_Layer1_FrontRoom;
            FillDoubleText(Layer1_DoorOneArea_TextBox, dblDoorOnwArea_Layer1_FrontRoom);//赋值
            dblDoorTwoArea_Layer1_FrontRoom = dblDoorTwoWidth_Layer1_FrontRoom * dblDoorTwoHeight_Layer1_FrontRoom * intDoorTwoNumber_Layer1_FrontRoom;
            FillDoubleText(Layer1_DoorTwoArea_TextBox, dblDoorTwoArea_Layer1_FrontRoom);
            dblDoorThreeArea_Layer1_FrontRoom = dblDoorThreeWidth_Layer1_FrontRoom * dblDoorThreeHeight_Layer1_FrontRoom * intDoorThreeNumber_Layer1_FrontRoom;
            FillDoubleText(Layer1_DoorThreeArea_TextBox, dblDoorThreeArea_Layer1_FrontRoom);

            // The layer total adds the three door areas. For example, 3.78 + 1.6 + 0 gives 5.38,
            // shown with the default number format.
            dblDoorTatolArea_Layer1_FrontRoom = dblDoorOnwArea_Layer1_FrontRoom + dblDoorTwoArea_Layer1_FrontRoom + dblDoorThreeArea_Layer1_FrontRoom;
            FillDoubleText(Layer1_DoorTotalArea_TextBox, dblDoorTatolArea_Layer1_FrontRoom);//赋值

            // Re-averaging after every layer update keeps the average box in step with any edit,
            // whichever layer it came from.
            CalculateDoorAverageArea();
        }
        /// <summary>
        /// 计算第二层面积
        /// </summary>
        private void CalculateLayer2()
        {
            // Same formula as layer 1: width times height times count for each door, using the
            // layer 2 properties that GetLayer2_TextBoxValue just refreshed.
            dblDoorOnwArea_Layer2_FrontRoom = dblDoorOneWidth_Layer2_FrontRoom * dblDoorOneHeight_Layer2_FrontRoom * intDoorOneNumber_Layer2_FrontRoom;
            FillDoubleText(Layer2_DoorOneArea_TextBox, dblDoorOnwArea_Layer2_FrontRoom);//赋值
            dblDoorTwoArea_Layer2_FrontRoom = dblDoorTwoWidth_Layer2_FrontRoom * dblDoorTwoHeight_Layer2_FrontRoom * intDoorTwoNumber_Layer2_FrontRoom;
            FillDoubleText(Layer2_DoorTwoArea_TextBox, dblDoorTwoArea_Layer2_FrontRoom);
            dblDoorThreeArea_Layer2_FrontRoom = dblDoorThreeWidth_Layer2_FrontRoom * dblDoorThreeHeight_Layer2_FrontRoom * intDoorThreeNumber_Layer2_FrontRoom;
            FillDoubleText(Layer2_DoorThreeArea_TextBox, dblDoorThreeArea_Layer2_FrontRoom);

            dblDoorTatolArea_Layer2_FrontRoom = dblDoorOnwArea_Layer2_FrontRoom + dblDoorTwoArea_Layer2_FrontRoom + dblDoorThreeArea_Layer2_FrontRoom;
            FillDoubleText(Layer2_DoorTotalArea_TextBox, dblDoorTatolArea_Layer2_FrontRoom);//赋值

            // Recomputes the average even in one-layer mode, where layer 2's total does not count.
            CalculateDoorAverageArea();
        }
        /// <summary>
        /// 计算第三层面积
        /// </summary>
        private void CalculateLayer3()
        {
            // Same formula as the other layers, applied to the layer 3 properties.
            dblDoorOnwArea_Layer3_FrontRoom = dblDoorOneWidth_Layer3_FrontRoom * dblDoorOneHeight_Layer3_FrontRoom * intDoorOneNumber_Layer3_FrontRoom;
            FillDoubleText(Layer3_DoorOneArea_TextBox, dblDoorOnwArea_Layer3_FrontRoom);//赋值
            dblDoorTwoArea_Layer3_FrontRoom = dblDoorTwoWidth_Layer3_FrontRoom * dblDoorTwoHeight_Layer3_FrontRoom * intDoorTwoNumber_Layer3_FrontRoom;
            FillDoubleText(Layer3_DoorTwoArea_TextBox, dblDoorTwoArea_Layer3_FrontRoom);
            dblDoorThreeArea_Layer3_FrontRoom = dblDoorThreeWidth_Layer3_FrontRoom * dblDoorThreeHeight_Layer3_FrontRoom * intDoorThreeNumber_Layer3_FrontRoom;
            FillDoubleText(Layer3_DoorThreeArea_TextBox, dblDoorThreeArea_Layer3_FrontRoom);

            dblDoorTatolArea_Layer3_FrontRoom = dblDoorOnwArea_Layer3_FrontRoom + dblDoorTwoArea_Layer3_FrontRoom + dblDoorThreeArea_Layer3_FrontRoom;
            FillDoubleText(Layer3_DoorTotalArea_TextBox, dblDoorTatolArea_Layer3_FrontRoom);//赋值

            // In two-layer mode this total is stored and passed out by OK but does not enter the
            // average.
            CalculateDoorAverageArea();
        }
        /// <summary>
        /// 计算门平均面积
        /// </summary>
        private void CalculateDoorAverageArea()
        {
            // The branch uses the current layer count and the stored totals, which hold the last
            // calculated value for each layer. A layer whose calculation never ran counts as 0.
            if (intLayerNumbers_FrontRoom == 1)
            {
                // With one layer the average is just layer 1's total. This branch does not write
                // AverageArea_TextBox, so the box keeps whatever text it last showed.
                dblDoorAverageArea_FrontRoom = dblDoorTatolArea_Layer1_FrontRoom;
            }
            else if (intLayerNumbers_FrontRoom == 2)
            {
                // Two layers: the mean of the first two totals. For example, (3.78 + 4.2) / 2 =
                // 3.99, shown as "3.990".
                dblDoorAverageArea_FrontRoom = (dblDoorTatolArea_Layer1_FrontRoom + dblDoorTatolArea_Layer2_FrontRoom) / 2;

                //赋值
                FillDoubleTextDotThree(AverageArea_TextBox, dblDoorAverageArea_FrontRoom);
            }
            else
            {
                // Three layers, also used for any count other than 1 or 2. An empty layer still
                // counts in the divisor: (3.78 + 4.2 + 0) / 3 = 2.66, shown as "2.660".
                dblDoorAverageArea_FrontRoom = (dblDoorTatolArea_Layer1_FrontRoom + dblDoorTatolArea_Layer2_FrontRoom + dblDoorTatolArea_Layer3_FrontRoom) / 3;

                //赋值
                FillDoubleTextDotThree(AverageArea_TextBox, dblDoorAverageArea_FrontRoom);
            }
        }
        #endregion

        #region 事件
        #region 层数事件
        /// <summary>
        /// 一层
        /// </summary>
        private void OneLayer_RadioBtn_Click(object sender, RoutedEventArgs e)
        {
            // Re-asserts the check and the layer count, then takes the average from layer 1 as the
            // two- and three-layer handlers re-average.
            OneLayer_RadioBtn.IsChecked = true;
            // The count must change before CalculateDoorAverageArea runs, so that it takes the
            // one-layer branch.
            this.intLayerNumbers_FrontRoom = 1;
            if (Layer2_Grid != null)
            {
                Layer2_Grid.Visibility = Visibility.Collapsed;
            }
            if (Layer3_Grid != null)
            {
                Layer3_Grid.Visibility = Visibility.Collapsed;
            }
            if (Finish_Grid != null)
            {
                Finish_Grid.Visibility = Visibility.Collapsed;
            }
            // Uses the stored totals only. No box is re-read, so a layer total reflects the last
            // text change in that layer.
            CalculateDoorAverageArea();
        }
        /// <summary>
        /// 二层
        /// </summary>
        private void TwoLayer_RadioBtn_Click(object sender, RoutedEventArgs e)
        {
            // Keeps the clicked button checked before the layout and average are updated.
            TwoLayer_RadioBtn.IsChecked = true;
            // Set before the re-average below, so the two-layer formula is used.
            this.intLayerNumbers_FrontRoom = 2;
            if (Layer2_Grid != null)
            {
                Layer2_Grid.Visibility = Visibility.Visible;
            }
            if (Layer3_Grid != null)
            {
                Layer3_Grid.Visibility = Visibility.Visible;
                // As in the constructor, layer 3 is visible but locked in two-layer mode.
                Layer3_Grid.IsEnabled = false;
            }
            if (Finish_Grid != null)
            {
                Finish_Grid.Visibility = Visibility.Visible;
            }
            // Averages layers 1 and 2 from their stored totals. A layer that has had no
            // calculation contributes 0, e.g. (5.38 + 0) / 2 = 2.69.
            CalculateDoorAverageArea();
        }
        /// <summary>
        /// 三层
        /// </summary>
        private void ThreeLayer_RadioBtn_Click(object sender, RoutedEventArgs e)
        {
            // Keeps the clicked button checked before the layout and average are updated.
            ThreeLayer_RadioBtn.IsChecked = true;
            // Set before the re-average below, so the three-layer formula is used.
            intLayerNumbers_FrontRoom = 3;
            if (Layer2_Grid != null)
            {
                Layer2_Grid.Visibility = Visibility.Visible;
            }
            if (Layer3_Grid != null)
            {
                Layer3_Grid.Visibility = Visibility.Visible;
                // Unlocks layer 3, which the two-layer mode may have disabled.
                Layer3_Grid.IsEnabled = true;
            }
            if (Finish_Grid != null)
            {
                Finish_Grid.Visibility = Visibility.Visible;
            }
            // Re-averages over all three stored totals, dividing by 3 even if some layers are
            // still zero.
            CalculateDoorAverageArea();
        }
        #endregion
        #region 输入文本框事件

        /// 第一层
        private void Layer1_DoorOneWidth_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // The sender is not used, and the whole layer is re-read and recomputed. It behaves
            // the same whichever of the layer's boxes it is attached to.
            GetLayer1_TextBoxValue();
            CalculateLayer1();
        }

        /// 第二层
        private void Layer2_DoorOneWidth_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Refreshes all layer 2 properties from their boxes, then recomputes layer 2 and the
            // average.
            GetLayer2_TextBoxValue();
            CalculateLayer2();
        }

        /// 第三层
        private void Layer3_DoorOneWidth_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Refreshes all layer 3 properties from their boxes, then recomputes layer 3 and the
            // average.
            GetLayer3_TextBoxValue();
            CalculateLayer3();
        }
        #endregion
        #region  确认和取消事件

        private void OK_Btn_Click(object sender, RoutedEventArgs e)
        {
            // Passes the current property values, which are the last ones read from the boxes or
            // given to the constructor. It passes them for all three layers whatever the layer
            // count, along with the stored totals and the average. The argument order must match
            // the event's delegate exactly.
            PassValues(FrontRoomDoorAreaCalculateWindowPassValues, this.intLayerNumbers_FrontRoom, this.dblDoorOneWidth_Layer1_FrontRoom, this.dblDoorOneHeight_Layer1_FrontRoom, this.intDoorOneNumber_Layer1_FrontRoom, this.dblDoorTwoWidth_Layer1_FrontRoom, this.dblDoorTwoHeight_Layer1_FrontRoom, this.intDoorTwoNumber_Layer1_FrontRoom, this.dblDoorThreeWidth_Layer1_FrontRoom, this.dblDoorThreeHeight_Layer1_FrontRoom, this.intDoorThreeNumber_Layer1_FrontRoom, this.dblDoorOneWidth_Layer2_FrontRoom, this.dblDoorOneHeight_Layer2_FrontRoom, this.intDoorOneNumber_Layer2_FrontRoom, this.dblDoorTwoWidth_Layer2_FrontRoom, this.dblDoorTwoHeight_Layer2_FrontRoom, this.intDoorTwoNumber_Layer2_FrontRoom, this.dblDoorThreeWidth_Layer2_FrontRoom, this.dblDoorThreeHeight_Layer2_FrontRoom, this.intDoorThreeNumber_Layer2_FrontRoom, this.dblDoorOneWidth_Layer3_FrontRoom, this.dblDoorOneHeight_Layer3_FrontRoom, this.intDoorOneNumber_Layer3_FrontRoom, this.dblDoorTwoWidth_Layer3_FrontRoom, this.dblDoorTwoHeight_Layer3_FrontRoom, this.intDoorTwoNumber_Layer3_FrontRoom, this.dblDoorThreeWidth_Layer3_FrontRoom, this.dblDoorThreeHeight_Layer3_FrontRoom, this.intDoorThreeNumber_Layer3_FrontRoom, this.dblDoorTatolArea_Layer1_FrontRoom, this.dblDoorTatolArea_Layer2_FrontRoom, this.dblDoorTatolArea_Layer3_FrontRoom, this.dblDoorAverageArea_FrontRoom);
            // Closing comes after the subscriber has run, so the subscriber sees the window still
            // open.
            this.Close();
        }

        /// <summary>
        /// 传值
        /// </summary>
        private void PassValues(FrontRoomDoorAreaCalculateWindowPassValuesEventHandler handler, int _intLayerNumbers_FrontRoom, double _dblDoorOneWidth_Layer1_FrontRoom, double _dblDoorOneHeight_Layer1_FrontRoom, int _intDoorOneNumber_Layer1_FrontRoom, double _dblDoorTwoWidth_Layer1_FrontRoom, double _dblDoorTwoHeight_Layer1_FrontRoom, int _intDoorTwoNumber_Layer1_FrontRoom, double _dblDoorThreeWidth_Layer1_FrontRoom, double _dblDoorThreeHeight_Layer1_FrontRoom, int _intDoorThreeNumber_Layer1_FrontRoom, double _dblDoorOneWidth_Layer2_FrontRoom, double _dblDoorOneHeight_Layer2_FrontRoom, int _intDoorOneNumber_Layer2_FrontRoom, double _dblDoorTwoWidth_Layer2_FrontRoom, double _dblDoorTwoHeight_Layer2_FrontRoom, int _intDoorTwoNumber_Layer2_FrontRoom, double _dblDoorThreeWidth_Layer2_FrontRoom, double _dblDoorThreeHeight_Layer2_FrontRoom, int _intDoorThreeNumber_Layer2_FrontRoom, double _dblDoorOneWidth_Layer3_FrontRoom, double _dblDoorOneHeight_Layer3_FrontRoom, int _intDoorOneNumber_Layer3_FrontRoom, double _dblDoorTwoWidth_Layer3_FrontRoom, double _dblDoorTwoHeight_Layer3_FrontRoom, int _intDoorTwoNumber_Layer3_FrontRoom, double _dblDoorThreeWidth_Layer3_FrontRoom, double _dblDoorThreeHeight_Layer3_FrontRoom, int _intDoorThreeNumber_Layer3_FrontRoom, double _dblDoorTatolArea_Layer1_FrontRoom, double _dblDoorTatolArea_Layer2_FrontRoom, double _dblDoorTatolArea_Layer3_FrontRoom, double _dblDoorAverageArea_FrontRoom)
        {
            // The delegate is called directly, so a subscriber must be attached before OK is
            // pressed. With none attached this call throws NullReferenceException and the window
            // does not close.
            handler(_intLayerNumbers_FrontRoom, _dblDoorOneWidth_Layer1_FrontRoom, _dblDoorOneHeight_Layer1_FrontRoom, _intDoorOneNumber_Layer1_FrontRoom, _dblDoorTwoWidth_Layer1_FrontRoom, _dblDoorTwoHeight_Layer1_FrontRoom, _intDoorTwoNumber_Layer1_FrontRoom, _dblDoorThreeWidth_Layer1_FrontRoom, _dblDoorThreeHeight_Layer1_FrontRoom, _intDoorThreeNumber_Layer1_FrontRoom, _dblDoorOneWidth_Layer2_FrontRoom, _dblDoorOneHeight_Layer2_FrontRoom, _intDoorOneNumber_Layer2_FrontRoom, _dblDoorTwoWidth_Layer2_FrontRoom, _dblDoorTwoHeight_Layer2_FrontRoom, _intDoorTwoNumber_Layer2_FrontRoom, _dblDoorThreeWidth_Layer2_FrontRoom, _dblDoorThreeHeight_Layer2_FrontRoom, _intDoorThreeNumber_Layer2_FrontRoom, _dblDoorOneWidth_Layer3_FrontRoom, _dblDoorOneHeight_Layer3_FrontRoom, _intDoorOneNumber_Layer3_FrontRoom, _dblDoorTwoWidth_Layer3_FrontRoom, _dblDoorTwoHeight_Layer3_FrontRoom, _intDoorTwoNumber_Layer3_FrontRoom, _dblDoorThreeWidth_Layer3_FrontRoom, _dblDoorThreeHeight_Layer3_FrontRoom, _intDoorThreeNumber_Layer3_FrontRoom, _dblDoorTatolArea_Layer1_FrontRoom, _dblDoorTatolArea_Layer2_FrontRoom, _dblDoorTatolArea_Layer3_FrontRoom, _dblDoorAverageArea_FrontRoom);
        }

        private void Cancel_Btn_Click(object sender, RoutedEventArgs e)
        {
            // Closes without raising the event, so the caller gets none of this session's edits
            // through it.
            this.Close();
        }
        #endregion
        #endregion

        #region 公共方法
        /// <summary>
        /// 获得双精度文本框内容
        /// </summary>
        /// <param name="double_TextBox"></param>
        /// <returns></returns>
        public static double GetDoubleTextValue(Double_TextBox double_TextBox)
        {
            // Starts at 0 so that a blank box or a failed conversion both return 0.
            double d = 0;
            // Whitespace-only text and the exact text "null" both count as empty. The "null" check
            // is on the untrimmed text, so " null" goes to the conversion instead. The box itself
            // must not be null, since its Text is read without a check.
            if (double_TextBox.Text.Trim() == "" || double_TextBox.Text == "null")
            {
                d = 0;
            }
            else
            {
                try
                {
                    d = Convert.ToDouble(double_TextBox.Text);
                }
                catch (Exception ex)
                {
                    // On a parse error such as "abc", the message is shown and the method returns
                    // 0, so the calculation continues with 0 for that field.
                    MessageBox.Show(ex.Message);
                }
            }
            return d;
        }

        /// <summary>
        /// 填充双精度文本框
        /// </summary>
        /// <param name="double_TextBox"></param>
        /// <param name="d"></param>
        public static void FillDoubleText(Double_TextBox double_TextBox, double d)
        {
            // A missing box is skipped, so the constructor and calculations can fill boxes that
            // may not exist.
            if (double_TextBox != null)
            {
                // Zero is written as an empty box, and GetDoubleTextValue reads an empty box back
                // as 0, so the two stay consistent.
                if (d == 0)
                {
                    double_TextBox.Text = "";
                }
                else
                {
                    // Uses the default number format, so 3.78 shows as "3.78" with as many digits
                    // as the value needs.
                    double_TextBox.Text = d.ToString();
                }
            }
        }
        /// <summary>
        ///填充双精度文本框,保留后3位小数
        /// </summary>
        /// <param name="double_TextBox"></param>
        /// <param name="d"></param>
        public static void FillDoubleTextDotThree(Double_TextBox double_TextBox, double d)
        {
            // A missing box is skipped, the same as in FillDoubleText.
            if (double_TextBox != null)
            {
                if (d == 0)
                {
                    // Only an exact 0 gives an empty box. A tiny non-zero value such as 0.0001
                    // still shows as "0.000".
                    double_TextBox.Text = "";
                }
                else
                {
                    // Rounds to exactly three decimals: 3.99 becomes "3.990" and 1.23456 becomes
                    // "1.235".
                    double_TextBox.Text = d.ToString("0.000");
                }
            }
        }
        /// <summary>
        /// 获得整型文本框内容
        /// </summary>
        /// <param name="int_TextBox"></param>
        /// <returns></returns>
        public static int GetIntTextValue(Int_TextBox int_TextBox)
        {
            // Starts at 0 so that a blank box or a failed conversion both return 0.
            int i = 0;
            // Whitespace-only text and the exact text "null" count as empty and give 0. The box
            // must not be null, since its Text is read without a check.
            if (int_TextBox.Text.Trim() == "" || int_TextBox.Text == "null")
            {
                i = 0;
            }
            else
            {
                try
                {
                    // Accepts whole numbers only. "2.5" throws a format error and "3000000000" is
                    // out of range for Int32; both are caught below.
                    i = Convert.ToInt32(int_TextBox.Text);
                }
                catch (Exception ex)
                {
                    // The error message is shown and 0 is returned, so a bad count makes that
                    // door's area 0.
                    MessageBox.Show(ex.Message);
                }
            }
            return i;
        }

        /// <summary>
        /// 填充整型文本框
        /// </summary>
        /// <param name="int_TextBox"></param>
        /// <param name="i"></param>
        public static void FillIntText(Int_TextBox int_TextBox, int i)
        {
            // A missing box is skipped, so callers can pass boxes that may not exist.
            if (int_TextBox != null)
            {
                // A zero count is written as an empty box, which GetIntTextValue reads back as 0.
                if (i == 0)
                {
                    int_TextBox.Text = "";
                }
                else
                {
                    // Non-zero counts, including negative ones, are written as plain digits.
                    int_TextBox.Text = i.ToString();
                }
            }
        }
        #endregion
    }
}
