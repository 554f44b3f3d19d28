/*
 * Collects door sizes for a staircase of one, two or three layers, each with three door groups,
 * and works out each group's area and crack area, the totals for each layer, and an average over
 * the selected layers. The constructor loads the caller's 46 values into the radio buttons and
 * text boxes, then shows, hides or disables the layer grids. Text-change and radio handlers update
 * the stored properties and rerun that layer's calculation, which ends by recomputing the
 * averages. OK raises StairDoorAreaCalculateWindowPassValues with every stored input plus both
 * averages, then closes; Cancel only closes.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace RALTERIX.Views
{
    public partial class StairDoorAreaCalculateWindow : Window
    {
        #region 定义一个事件
        /// <summary>
        /// Invoked only from OK_Btn_Click, with 48 arguments. The first 46 match the constructor's
        /// parameters one for one: the layer count, then width, height, single flag, crack width
        /// and count for each of three doors on each of three layers. The last two are the average
        /// area and the average crack area. A subscriber can therefore open the window again with
        /// the first 46 values and keep the last two as results.
        /// </summary>
        public event StairDoorAreaCalculateWindowPassValuesEventHandler StairDoorAreaCalculateWindowPassValues;        
        #endregion

        #region 全局变量
        /// <summary>
        /// 楼梯层数
        /// </summary>
        public int intLayerNumbers_Stair { get; set; }
        /// <summary>
        /// 门樘 1（楼梯第一层）
        /// </summary>
        public double dblDoorOneWidth_Layer1_Stair { get; set; }
        /// <summary>
        /// Height is used together with the width. Both must be above zero for a crack area to be
        /// computed. If either is not, the crack area is forced to 0, although the area product is
        /// still taken.
        /// </summary>
        public double dblDoorOneHeight_Layer1_Stair { get; set; }
        /// <summary>
        /// Set by the door one single/double radio buttons and never read from a text box. True
        /// makes the crack length two widths plus two heights; false makes it two widths plus three
        /// heights.
        /// </summary>
        public bool IsSingleDoorOne_Layer1_Stair { get; set; }
        /// <summary>
        /// Crack width multiplies the crack length. A value of 0 here leaves the door area
        /// unchanged but makes the crack area 0.
        /// </summary>
        public double dblDoorOneCrackWidth_Layer1_Stair { get; set; }
        /// <summary>
        /// Number of identical doors in this group. It scales both the area and the crack area, so
        /// a count of 0 zeroes both. It is parsed with GetIntTextValue, so an entry such as 1.5
        /// fails and is read as 0.
        /// </summary>
        public int intDoorOneNumber_Layer1_Stair { get; set; }
        /// <summary>
        /// 门樘 2（楼梯第一层）
        /// </summary>
        public double dblDoorTwoWidth_Layer1_Stair { get; set; }
        /// <summary>
        /// Door two of layer one follows the same rules as door one, using its own properties and
        /// boxes. Its single/double flag comes from the door two radio buttons.
        /// </summary>
        public double dblDoorTwoHeight_Layer1_Stair { get; set; }
        public bool IsSingleDoorTwo_Layer1_Stair { get; set; }
        public double dblDoorTwoCrackWidth_Layer1_Stair { get; set; }
        /// <summary>
        /// Count for door two, read as a whole number just like door one's count.
        /// </summary>
        public int intDoorTwoNumber_Layer1_Stair { get; set; }
        /// <summary>
        /// 门樘 3（楼梯第一层）
        /// </summary>
        public double dblDoorThreeWidth_Layer1_Stair { get; set; }
        /// <summary>
        /// Door three of layer one, handled the same way, with its flag set by the door three radio
        /// buttons.
        /// </summary>
        public double dblDoorThreeHeight_Layer1_Stair { get; set; }
        public bool IsSingleDoorThree_Layer1_Stair { get; set; }
        public double dblDoorThreeCrackWidth_Layer1_Stair { get; set; }
        public int intDoorThreeNumber_Layer1_Stair { get; set; }

        /// <summary>
        /// 楼梯第一层各门的缝隙面积与面积
        /// </summary>
        double dblDoorOneCrackArea_Layer1_Stair { get; set; }
        /// <summary>
        /// The private computed values are written only by CalculateEachDoor_Layer1 and stay 0
        /// until it first runs. The constructor calls no calculation method itself, so these start
        /// at their default value.
        /// </summary>
        double dblDoorOneArea_Layer1_Stair { get; set; }
        double dblDoorTwoCrackArea_Layer1_Stair { get; set; }
        double dblDoorTwoArea_Layer1_Stair { get; set; }
        double dblDoorThreeCrackArea_Layer1_Stair { get; set; }
        double dblDoorThreeArea_Layer1_Stair { get; set; }
        /// <summary>
        /// Sum of layer one's three door areas. CalculateStairDoorAverage reads it for every layer
        /// count.
        /// </summary>
        double dblDoorTotalArea_Layer1_Stair { get; set; }
        /// <summary>
        /// Crack counterpart of the total above. Doors skipped by the width/height guard add 0 to
        /// it.
        /// </summary>
        double dblDoorTotalCrackArea_Layer1_Stair { get; set; }

        /// <summary>
        /// 门樘 1（楼梯第二层）
        /// </summary>
        public double dblDoorOneWidth_Layer2_Stair { get; set; }
        /// <summary>
        /// Layer two inputs mirror layer one's. They are filled from the Layer2_ boxes and read
        /// only by the layer two methods.
        /// </summary>
        public double dblDoorOneHeight_Layer2_Stair { get; set; }
        public bool IsSingleDoorOne_Layer2_Stair { get; set; }
        public double dblDoorOneCrackWidth_Layer2_Stair { get; set; }
        /// <summary>
        /// Layer two door counts come from GetIntTextValue, so blank or non-integer text is read as
        /// 0.
        /// </summary>
        public int intDoorOneNumber_Layer2_Stair { get; set; }
        /// <summary>
        /// 门樘 2（楼梯第二层）
        /// </summary>
        public double dblDoorTwoWidth_Layer2_Stair { get; set; }
        public double dblDoorTwoHeight_Layer2_Stair { get; set; }
        public bool IsSingleDoorTwo_Layer2_Stair { get; set; }
        public double dblDoorTwoCrackWidth_Layer2_Stair { get; set; }
        public int intDoorTwoNumber_Layer2_Stair { get; set; }
        /// <summary>
        /// 门樘 3（楼梯第二层）
        /// </summary>
        public double dblDoorThreeWidth_Layer2_Stair { get; set; }
        public double dblDoorThreeHeight_Layer2_Stair { get; set; }
        public bool IsSingleDoorThree_Layer2_Stair { get; set; }
        public double dblDoorThreeCrackWidth_Layer2_Stair { get; set; }
        public int intDoorThreeNumber_Layer2_Stair { get; set; }

        /// <summary>
        /// 楼梯第二层各门的缝隙面积与面积
        /// </summary>
        double dblDoorOneCrackArea_Layer2_Stair { get; set; }
        /// <summary>
        /// Written only by CalculateEachDoor_Layer2; stays 0 until that method first runs.
        /// </summary>
        double dblDoorOneArea_Layer2_Stair { get; set; }
        double dblDoorTwoCrackArea_Layer2_Stair { get; set; }
        double dblDoorTwoArea_Layer2_Stair { get; set; }
        double dblDoorThreeCrackArea_Layer2_Stair { get; set; }
        double dblDoorThreeArea_Layer2_Stair { get; set; }
        /// <summary>
        /// Layer two totals enter the average for every layer count other than 1.
        /// </summary>
        double dblDoorTotalArea_Layer2_Stair { get; set; }
        double dblDoorTotalCrackArea_Layer2_Stair { get; set; }

        /// <summary>
        /// 门樘 1（楼梯第三层）
        /// </summary>
        public double dblDoorOneWidth_Layer3_Stair { get; set; }
        /// <summary>
        /// Layer three inputs mirror layer one's. They are filled from the Layer3_ boxes, even
        /// while that grid is disabled or hidden.
        /// </summary>
        public double dblDoorOneHeight_Layer3_Stair { get; set; }
        public bool IsSingleDoorOne_Layer3_Stair { get; set; }
        public double dblDoorOneCrackWidth_Layer3_Stair { get; set; }
        public int intDoorOneNumber_Layer3_Stair { get; set; }
        /// <summary>
        /// 门樘 2（楼梯第三层）
        /// </summary>
        public double dblDoorTwoWidth_Layer3_Stair { get; set; }
        public double dblDoorTwoHeight_Layer3_Stair { get; set; }
        public bool IsSingleDoorTwo_Layer3_Stair { get; set; }
        public double dblDoorTwoCrackWidth_Layer3_Stair { get; set; }
        public int intDoorTwoNumber_Layer3_Stair { get; set; }
        /// <summary>
        /// 门樘 3（楼梯第三层）
        /// </summary>
        public double dblDoorThreeWidth_Layer3_Stair { get; set; }
        public double dblDoorThreeHeight_Layer3_Stair { get; set; }
        public bool IsSingleDoorThree_Layer3_Stair { get; set; }
        public double dblDoorThreeCrackWidth_Layer3_Stair { get; set; }
        public int intDoorThreeNumber_Layer3_Stair { get; set; }

        /// <summary>
        /// 楼梯第三层各门的缝隙面积与面积
        /// </summary>
        double dblDoorOneCrackArea_Layer3_Stair { get; set; }
        /// <summary>
        /// Written only by CalculateEachDoor_Layer3.
        /// </summary>
        double dblDoorOneArea_Layer3_Stair { get; set; }
        double dblDoorTwoCrackArea_Layer3_Stair { get; set; }
        double dblDoorTwoArea_Layer3_Stair { get; set; }
        double dblDoorThreeCrackArea_Layer3_Stair { get; set; }
        double dblDoorThreeArea_Layer3_Stair { get; set; }
        /// <summary>
        /// Layer three totals enter the average only in the three-layer branch. That branch covers
        /// every count other than 1 and 2.
        /// </summary>
        double dblDoorTotalArea_Layer3_Stair { get; set; }
        double dblDoorTotalCrackArea_Layer3_Stair { get; set; }

        /// <summary>
        /// 所有门的平均面积
        /// </summary>
        double dblDoorAverageArea_Stair { get; set; }
        /// <summary>
        /// 所有门的平均缝隙面积
        /// </summary>
        double dblDoorAverageCrackArea_Stair { get; set; }
        #endregion

        /// <summary>
        /// Takes every stored input as one flat list: the layer count, then, for layers one to
        /// three and doors one to three, the width, height, single flag, crack width and count.
        /// Each value is copied into its property and shown in its control, with 0 shown as an
        /// empty box. Layer two and three values are loaded even when those grids are hidden, so
        /// they are kept if the user later picks more layers.
        /// </summary>
        public StairDoorAreaCalculateWindow(int _intLayerNumbers_Stair, double _dblDoorOneWidth_Layer1_Stair, double _dblDoorOneHeight_Layer1_Stair, bool _IsSingleDoorOne_Layer1_Stair, double _dblDoorOneCrackWidth_Layer1_Stair, int _intDoorOneNumber_Layer1_Stair, double _dblDoorTwoWidth_Layer1_Stair, double _dblDoorTwoHeight_Layer1_Stair, bool _IsSingleDoorTwo_Layer1_Stair, double _dblDoorTwoCrackWidth_Layer1_Stair, int _intDoorTwoNumber_Layer1_Stair, double _dblDoorThreeWidth_Layer1_Stair, double _dblDoorThreeHeight_Layer1_Stair, bool _IsSingleDoorThree_Layer1_Stair, double _dblDoorThreeCrackWidth_Layer1_Stair, int _intDoorThreeNumber_Layer1_Stair, double _dblDoorOneWidth_Layer2_Stair, double _dblDoorOneHeight_Layer2_Stair, bool _IsSingleDoorOne_Layer2_Stair, double _dblDoorOneCrackWidth_Layer2_Stair, int _intDoorOneNumber_Layer2_Stair, double _dblDoorTwoWidth_Layer2_Stair, double _dblDoorTwoHeight_Layer2_Stair, bool _IsSingleDoorTwo_Layer2_Stair, double _dblDoorTwoCrackWidth_Layer2_Stair, int _intDoorTwoNumber_Layer2_Stair, double _dblDoorThreeWidth_Layer2_Stair, double _dblDoorThreeHeight_Layer2_Stair, bool _IsSingleDoorThree_Layer2_Stair, double _dblDoorThreeCrackWidth_Layer2_Stair, int _intDoorThreeNumber_Layer2_Stair, double _dblDoorOneWidth_Layer3_Stair, double _dblDoorOneHeight_Layer3_Stair, bool _IsSingleDoorOne_Layer3_Stair, double _dblDoorOneCrackWidth_Layer3_Stair, int _intDoorOneNumber_Layer3_Stair, double _dblDoorTwoWidth_Layer3_Stair, double _dblDoorTwoHeight_Layer3_Stair, bool _IsSingleDoorTwo_Layer3_Stair, double _dblDoorTwoCrackWidth_Layer3_Stair, int _intDoorTwoNumber_Layer3_Stair, double _dblDoorThreeWidth_Layer3_Stair, double _dblDoorThreeHeight_Layer3_Stair, bool _IsSingleDoorThree_Layer3_Stair, double _dblDoorThreeCrackWidth_Layer3_Stair, int _intDoorThreeNumber_Layer3_Stair)
        {
            // Must run first. It builds the XAML tree and assigns the named control fields that
            // every later step writes to.
            InitializeComponent();

            #region 按界面要求完成计算

            // The layer count decides what is visible. A count of 1 hides the layer two, layer
            // three and finish grids. A count of 2 shows all three grids but disables layer three.
            // Any other value, including 0 or a negative number, falls through to the three-layer
            // branch, and CalculateStairDoorAverage treats such values the same way because it
            // also tests only 1 and 2.
            intLayerNumbers_Stair = _intLayerNumbers_Stair;
            if (intLayerNumbers_Stair == 1)
            {
                // Setting IsChecked from code does not raise the button's Click event. The layer
                // Click handlers therefore do not run here, and no average is computed.
                if (OneLayer_RadioBtn != null)
                {
                    OneLayer_RadioBtn.IsChecked = true;

                    // The grid changes sit inside the radio button's null check. If that button
                    // were absent, the grids would keep their XAML visibility.
                    if (Layer2_Grid != null)
                    {
                        // Hidden rather than Collapsed, so the grid keeps its layout space while
                        // it is invisible.
                        Layer2_Grid.Visibility = Visibility.Hidden;
                    }
                    if (Layer3_Grid != null)
                    {
                        Layer3_Grid.Visibility = Visibility.Hidden;
                    }
                    if (Finish_Grid != null)
                    {
                        Finish_Grid.Visibility = Visibility.Hidden;
                    }
                }
            }
            else if (intLayerNumbers_Stair == 2)
            {
                if (TwoLayer_RadioBtn != null)
                {
                    TwoLayer_RadioBtn.IsChecked = true;

                    if (Layer2_Grid != null)
                    {
                        Layer2_Grid.Visibility = Visibility.Visible;
                    }
                    if (Layer3_Grid != null)
                    {
                        Layer3_Grid.Visibility = Visibility.Visible;
                        // With two layers the third grid stays on screen but cannot be edited. Its
                        // values are kept and still passed out on OK, but the two-layer average
                        // ignores them.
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
                        // Set to true explicitly, so this branch does not depend on the grid's
                        // starting IsEnabled value.
                        Layer3_Grid.IsEnabled = true;
                    }
                    if (Finish_Grid != null)
                    {
                        Finish_Grid.Visibility = Visibility.Visible;
                    }
                }
            }


            // Every numeric input follows the same steps: store the value, then, if the box
            // exists, clear it for 0 or show the value's ToString text. ToString and the Convert
            // calls in GetDoubleTextValue both use the current culture, so a shown value parses
            // back under the same rules.
            dblDoorOneWidth_Layer1_Stair = _dblDoorOneWidth_Layer1_Stair;
            if (DoorOneWidth_TextBox != null)
            {
                // A value of 0 counts as no entry, so a door the caller never filled in opens as
                // an empty box rather than showing 0. A real 0 typed earlier also reopens empty.
                if (dblDoorOneWidth_Layer1_Stair == 0)
                {
                    DoorOneWidth_TextBox.Text = "";
                }
                else
                {
                    DoorOneWidth_TextBox.Text = dblDoorOneWidth_Layer1_Stair.ToString();
                }
            }

            dblDoorOneHeight_Layer1_Stair = _dblDoorOneHeight_Layer1_Stair;
            if (DoorOneHeight_TextBox != null)
            {
                if (dblDoorOneHeight_Layer1_Stair == 0)
                {
                    DoorOneHeight_TextBox.Text = "";
                }
                else
                {
                    DoorOneHeight_TextBox.Text = dblDoorOneHeight_Layer1_Stair.ToString();
                }
            }

            IsSingleDoorOne_Layer1_Stair = _IsSingleDoorOne_Layer1_Stair;
            // Exactly one of the pair is checked. Passing false checks the double-door button.
            // Setting IsChecked here does not run the Click handlers, which is why the flag is
            // assigned directly on the line above.
            if (IsSingleDoorOne_Layer1_Stair == true)
            {
                if (DoorOne_Single_RadioBtn != null)
                {
                    DoorOne_Single_RadioBtn.IsChecked = true;
                }
            }
            else
            {
                if (DoorOne_Double_RadioBtn != null)
                {
                    DoorOne_Double_RadioBtn.IsChecked = true;
                }
            }

            dblDoorOneCrackWidth_Layer1_Stair = _dblDoorOneCrackWidth_Layer1_Stair;
            if (DoorOneCrackWidth_TextBox != null)
            {
                if (dblDoorOneCrackWidth_Layer1_Stair == 0)
                {
                    DoorOneCrackWidth_TextBox.Text = "";
                }
                else
                {
                    DoorOneCrackWidth_TextBox.Text = dblDoorOneCrackWidth_Layer1_Stair.ToString();
                }
            }

            // The count is an int, so it is shown without decimals. A count of 0 again leaves the
            // box empty.
            intDoorOneNumber_Layer1_Stair = _intDoorOneNumber_Layer1_Stair;
            if (DoorOneNumber_TextBox != null)
            {
                if (intDoorOneNumber_Layer1_Stair == 0)
                {
                    DoorOneNumber_TextBox.Text = "";
                }
                else
                {
                    DoorOneNumber_TextBox.Text = intDoorOneNumber_Layer1_Stair.ToString();
                }
            }

            // Door two of layer one is loaded in the same order: width, height, flag, crack width,
            // count.
            dblDoorTwoWidth_Layer1_Stair = _dblDoorTwoWidth_Layer1_Stair;
            if (DoorTwoWidth_TextBox != null)
            {
                if (dblDoorTwoWidth_Layer1_Stair == 0)
                {
                    DoorTwoWidth_TextBox.Text = "";
                }
                else
                {
                    DoorTwoWidth_TextBox.Text = dblDoorTwoWidth_Layer1_Stair.ToString();
                }
            }

            dblDoorTwoHeight_Layer1_Stair = _dblDoorTwoHeight_Layer1_Stair;
            if (DoorTwoHeight_TextBox != null)
            {
                if (dblDoorTwoHeight_Layer1_Stair == 0)
                {
                    DoorTwoHeight_TextBox.Text = "";
                }
                else
                {
                    DoorTwoHeight_TextBox.Text = dblDoorTwoHeight_Layer1_Stair.ToString();
                }
            }

            IsSingleDoorTwo_Layer1_Stair = _IsSingleDoorTwo_Layer1_Stair;
            if (IsSingleDoorTwo_Layer1_Stair == true)
            {
                if (DoorTwo_Single_RadioBtn != null)
                {
                    DoorTwo_Single_RadioBtn.IsChecked = true;
                }
            }
            else
            {
                if (DoorTwo_Double_RadioBtn != null)
                {
                    DoorTwo_Double_RadioBtn.IsChecked = true;
                }
            }

            dblDoorTwoCrackWidth_Layer1_Stair = _dblDoorTwoCrackWidth_Layer1_Stair;
            if (DoorTwoCrackWidth_TextBox != null)
            {
                if (dblDoorTwoCrackWidth_Layer1_Stair == 0)
                {
                    DoorTwoCrackWidth_TextBox.Text = "";
                }
                else
                {
                    DoorTwoCrackWidth_TextBox.Text = dblDoorTwoCrackWidth_Layer1_Stair.ToString();
                }
            }

            intDoorTwoNumber_Layer1_Stair = _intDoorTwoNumber_Layer1_Stair;
            if (DoorTwoNumber_TextBox != null)
            {
                if (intDoorTwoNumber_Layer1_Stair == 0)
                {
                    DoorTwoNumber_TextBox.Text = "";
                }
                else
                {
                    DoorTwoNumber_TextBox.Text = intDoorTwoNumber_Layer1_Stair.ToString();
                }
            }

            // Door three of layer one completes the first layer's twelve numeric boxes and three
            // radio pairs.
            dblDoorThreeWidth_Layer1_Stair = _dblDoorThreeWidth_Layer1_Stair;
            if (DoorThreeWidth_TextBox != null)
            {
                if (dblDoorThreeWidth_Layer1_Stair == 0)
                {
                    DoorThreeWidth_TextBox.Text = "";
                }
                else
                {
                    DoorThreeWidth_TextBox.Text = dblDoorThreeWidth_Layer1_Stair.ToString();
                }
            }

            dblDoorThreeHeight_Layer1_Stair = _dblDoorThreeHeight_Layer1_Stair;
            if (DoorThreeHeight_TextBox != null)
            {
                if (dblDoorThreeHeight_Layer1_Stair == 0)
                {
                    DoorThreeHeight_TextBox.Text = "";
                }
                else
                {
                    DoorThreeHeight_TextBox.Text = dblDoorThreeHeight_Layer1_Stair.ToString();
                }
            }

            IsSingleDoorThree_Layer1_Stair = _IsSingleDoorThree_Layer1_Stair;
            if (IsSingleDoorThree_Layer1_Stair == true)
            {
                if (DoorThree_Single_RadioBtn != null)
                {
                    DoorThree_Single_RadioBtn.IsChecked = true;
                }
            }
            else
            {
                if (DoorThree_Double_RadioBtn != null)
                {
                    DoorThree_Double_RadioBtn.IsChecked = true;
                }
            }

            dblDoorThreeCrackWidth_Layer1_Stair = _dblDoorThreeCrackWidth_Layer1_Stair;
            if (DoorThreeCrackWidth_TextBox != null)
            {
                if (dblDoorThreeCrackWidth_Layer1_Stair == 0)
                {
                    DoorThreeCrackWidth_TextBox.Text = "";
                }
                else
                {
                    DoorThreeCrackWidth_TextBox.Text = dblDoorThreeCrackWidth_Layer1_Stair.ToString();
                }
            }

            intDoorThreeNumber_Layer1_Stair = _intDoorThreeNumber_Layer1_Stair;
            if (DoorThreeNumber_TextBox != null)
            {
                if (intDoorThreeNumber_Layer1_Stair == 0)
                {
                    DoorThreeNumber_TextBox.Text = "";
                }
                else
                {
                    DoorThreeNumber_TextBox.Text = intDoorThreeNumber_Layer1_Stair.ToString();
                }
            }



            // Layer two boxes have a Layer2_ prefix but are loaded the same way. They are filled
            // even when the layer count is 1 and their grid is hidden.
            dblDoorOneWidth_Layer2_Stair = _dblDoorOneWidth_Layer2_Stair;
            if (Layer2_DoorOneWidth_TextBox != null)
            {
                if (dblDoorOneWidth_Layer2_Stair == 0)
                {
                    Layer2_DoorOneWidth_TextBox.Text = "";
                }
                else
                {
                    Layer2_DoorOneWidth_TextBox.Text = dblDoorOneWidth_Layer2_Stair.ToString();
                }
            }

            dblDoorOneHeight_Layer2_Stair = _dblDoorOneHeight_Layer2_Stair;
            if (Layer2_DoorOneHeight_TextBox != null)
            {
                if (dblDoorOneHeight_Layer2_Stair == 0)
                {
                    Layer2_DoorOneHeight_TextBox.Text = "";
                }
                else
                {
                    Layer2_DoorOneHeight_TextBox.Text = dblDoorOneHeight_Layer2_Stair.ToString();
                }
            }

            // The Layer2_ radio pair mirrors the layer one pair. False checks the double-door
            // button.
            IsSingleDoorOne_Layer2_Stair = _IsSingleDoorOne_Layer2_Stair;
            if (IsSingleDoorOne_Layer2_Stair == true)
            {
                if (Layer2_DoorOne_Single_RadioBtn != null)
                {
                    Layer2_DoorOne_Single_RadioBtn.IsChecked = true;
                }
            }
            else
            {
                if (Layer2_DoorOne_Double_RadioBtn != null)
                {
                    Layer2_DoorOne_Double_RadioBtn.IsChecked = true;
                }
            }

            dblDoorOneCrackWidth_Layer2_Stair = _dblDoorOneCrackWidth_Layer2_Stair;
            if (Layer2_DoorOneCrackWidth_TextBox != null)
            {
                if (dblDoorOneCrackWidth_Layer2_Stair == 0)
                {
                    Layer2_DoorOneCrackWidth_TextBox.Text = "";
                }
                else
                {
                    Layer2_DoorOneCrackWidth_TextBox.Text = dblDoorOneCrackWidth_Layer2_Stair.ToString();
                }
            }

            // Layer two count, shown empty for 0 like the others.
            intDoorOneNumber_Layer2_Stair = _intDoorOneNumber_Layer2_Stair;
            if (Layer2_DoorOneNumber_TextBox != null)
            {
                if (intDoorOneNumber_Layer2_Stair == 0)
                {
                    Layer2_DoorOneNumber_TextBox.Text = "";
                }
                else
                {
                    Layer2_DoorOneNumber_TextBox.Text = intDoorOneNumber_Layer2_Stair.ToString();
                }
            }

            dblDoorTwoWidth_Layer2_Stair = _dblDoorTwoWidth_Layer2_Stair;
            if (Layer2_DoorTwoWidth_TextBox != null)
            {
                if (dblDoorTwoWidth_Layer2_Stair == 0)
                {
                    Layer2_DoorTwoWidth_TextBox.Text = "";
                }
                else
                {
                    Layer2_DoorTwoWidth_TextBox.Text = dblDoorTwoWidth_Layer2_Stair.ToString();
                }
            }

            dblDoorTwoHeight_Layer2_Stair = _dblDoorTwoHeight_Layer2_Stair;
            if (Layer2_DoorTwoHeight_TextBox != null)
            {
                if (dblDoorTwoHeight_Layer2_Stair == 0)
                {
                    Layer2_DoorTwoHeight_TextBox.Text = "";
                }
                else
                {
                    Layer2_DoorTwoHeight_TextBox.Text = dblDoorTwoHeight_Layer2_Stair.ToString();
                }
            }

            IsSingleDoorTwo_Layer2_Stair = _IsSingleDoorTwo_Layer2_Stair;
            if (IsSingleDoorTwo_Layer2_Stair == true)
            {
                if (Layer2_DoorTwo_Single_RadioBtn != null)
                {
                    Layer2_DoorTwo_Single_RadioBtn.IsChecked = true;
                }
            }
            else
            {
                if (Layer2_DoorTwo_Double_RadioBtn != null)
                {
                    Layer2_DoorTwo_Double_RadioBtn.IsChecked = true;
                }
            }

            dblDoorTwoCrackWidth_Layer2_Stair = _dblDoorTwoCrackWidth_Layer2_Stair;
            if (Layer2_DoorTwoCrackWidth_TextBox != null)
            {
                if (dblDoorTwoCrackWidth_Layer2_Stair == 0)
                {
                    Layer2_DoorTwoCrackWidth_TextBox.Text = "";
                }
                else
                {
                    Layer2_DoorTwoCrackWidth_TextBox.Text = dblDoorTwoCrackWidth_Layer2_Stair.ToString();
                }
            }

            intDoorTwoNumber_Layer2_Stair = _intDoorTwoNumber_Layer2_Stair;
            if (Layer2_DoorTwoNumber_TextBox != null)
            {
                if (intDoorTwoNumber_Layer2_Stair == 0)
                {
                    Layer2_DoorTwoNumber_TextBox.Text = "";
                }
                else
                {
                    Layer2_DoorTwoNumber_TextBox.Text = intDoorTwoNumber_Layer2_Stair.ToString();
                }
            }

            dblDoorThreeWidth_Layer2_Stair = _dblDoorThreeWidth_Layer2_Stair;
            if (Layer2_DoorThreeWidth_TextBox != null)
            {
                if (dblDoorThreeWidth_Layer2_Stair == 0)
                {
                    Layer2_DoorThreeWidth_TextBox.Text = "";
                }
                else
                {
                    Layer2_DoorThreeWidth_TextBox.Text = dblDoorThreeWidth_Layer2_Stair.ToString();
                }
            }

            dblDoorThreeHeight_Layer2_Stair = _dblDoorThreeHeight_Layer2_Stair;
            if (Layer2_DoorThreeHeight_TextBox != null)
            {
                if (dblDoorThreeHeight_Layer2_Stair == 0)
                {
                    Layer2_DoorThreeHeight_TextBox.Text = "";
                }
                else
                {
                    Layer2_DoorThreeHeight_TextBox.Text = dblDoorThreeHeight_Layer2_Stair.ToString();
                }
            }

            IsSingleDoorThree_Layer2_Stair = _IsSingleDoorThree_Layer2_Stair;
            if (IsSingleDoorThree_Layer2_Stair == true)
            {
                if (Layer2_DoorThree_Single_RadioBtn != null)
                {
                    Layer2_DoorThree_Single_RadioBtn.IsChecked = true;
                }
            }
            else
            {
                if (Layer2_DoorThree_Double_RadioBtn != null)
                {
                    Layer2_DoorThree_Double_RadioBtn.IsChecked = true;
                }
            }

            dblDoorThreeCrackWidth_Layer2_Stair = _dblDoorThreeCrackWidth_Layer2_Stair;
            if (Layer2_DoorThreeCrackWidth_TextBox != null)
            {
                if (dblDoorThreeCrackWidth_Layer2_Stair == 0)
                {
                    Layer2_DoorThreeCrackWidth_TextBox.Text = "";
                }
                else
                {
                    Layer2_DoorThreeCrackWidth_TextBox.Text = dblDoorThreeCrackWidth_Layer2_Stair.ToString();
                }
            }

            intDoorThreeNumber_Layer2_Stair = _intDoorThreeNumber_Layer2_Stair;
            if (Layer2_DoorThreeNumber_TextBox != null)
            {
                if (intDoorThreeNumber_Layer2_Stair == 0)
                {
                    Layer2_DoorThreeNumber_TextBox.Text = "";
                }
                else
                {
                    Layer2_DoorThreeNumber_TextBox.Text = intDoorThreeNumber_Layer2_Stair.ToString();
                }
            }


            // Layer three values are loaded the same way, including when the grid is hidden or
            // disabled.
            dblDoorOneWidth_Layer3_Stair = _dblDoorOneWidth_Layer3_Stair;
            if (Layer3_DoorOneWidth_TextBox != null)
            {
                if (dblDoorOneWidth_Layer3_Stair == 0)
                {
                    Layer3_DoorOneWidth_TextBox.Text = "";
                }
                else
                {
                    Layer3_DoorOneWidth_TextBox.Text = dblDoorOneWidth_Layer3_Stair.ToString();
                }
            }

            dblDoorOneHeight_Layer3_Stair = _dblDoorOneHeight_Layer3_Stair;
            if (Layer3_DoorOneHeight_TextBox != null)
            {
                if (dblDoorOneHeight_Layer3_Stair == 0)
                {
                    Layer3_DoorOneHeight_TextBox.Text = "";
                }
                else
                {
                    Layer3_DoorOneHeight_TextBox.Text = dblDoorOneHeight_Layer3_Stair.ToString();
                }
            }

            // The Layer3_ radio pair follows the same single/double rule.
            IsSingleDoorOne_Layer3_Stair = _IsSingleDoorOne_Layer3_Stair;
            if (IsSingleDoorOne_Layer3_Stair == true)
            {
                if (Layer3_DoorOne_Single_RadioBtn != null)
                {
                    Layer3_DoorOne_Single_RadioBtn.IsChecked = true;
                }
            }
            else
            {
                if (Layer3_DoorOne_Double_RadioBtn != null)
                {
                    Layer3_DoorOne_Double_RadioBtn.IsChecked = true;
                }
            }

            dblDoorOneCrackWidth_Layer3_Stair = _dblDoorOneCrackWidth_Layer3_Stair;
            if (Layer3_DoorOneCrackWidth_TextBox != null)
            {
                if (dblDoorOneCrackWidth_Layer3_Stair == 0)
                {
                    Layer3_DoorOneCrackWidth_TextBox.Text = "";
                }
                else
                {
                    Layer3_DoorOneCrackWidth_TextBox.Text = dblDoorOneCrackWidth_Layer3_Stair.ToString();
                }
            }

            intDoorOneNumber_Layer3_Stair = _intDoorOneNumber_Layer3_Stair;
            if (Layer3_DoorOneNumber_TextBox != null)
            {
                if (intDoorOneNumber_Layer3_Stair == 0)
                {
                    Layer3_DoorOneNumber_TextBox.Text = "";
                }
                else
                {
                    Layer3_DoorOneNumber_TextBox.Text = intDoorOneNumber_Layer3_Stair.ToString();
                }
            }

            dblDoorTwoWidth_Layer3_Stair = _dblDoorTwoWidth_Layer3_Stair;
            if (Layer3_DoorTwoWidth_TextBox != null)
            {
                if (dblDoorTwoWidth_Layer3_Stair == 0)
                {
                    Layer3_DoorTwoWidth_TextBox.Text = "";
                }
                else
                {
                    Layer3_DoorTwoWidth_TextBox.Text = dblDoorTwoWidth_Layer3_Stair.ToString();
                }
            }

            dblDoorTwoHeight_Layer3_Stair = _dblDoorTwoHeight_Layer3_Stair;
            if (Layer3_DoorTwoHeight_TextBox != null)
            {
                if (dblDoorTwoHeight_Layer3_Stair == 0)
                {
                    Layer3_DoorTwoHeight_TextBox.Text = "";
                }
                else
                {
                    Layer3_DoorTwoHeight_TextBox.Text = dblDoorTwoHeight_Layer3_Stair.ToString();
                }
            }

            IsSingleDoorTwo_Layer3_Stair = _IsSingleDoorTwo_Layer3_Stair;
            if (IsSingleDoorTwo_Layer3_Stair == true)
            {
                if (Layer3_DoorTwo_Single_RadioBtn != null)
                {
                    Layer3_DoorTwo_Single_RadioBtn.IsChecked = true;
                }
            }
            else
            {
                if (Layer3_DoorTwo_Double_RadioBtn != null)
                {
                    Layer3_DoorTwo_Double_RadioBtn.IsChecked = true;
                }
            }

            dblDoorTwoCrackWidth_Layer3_Stair = _dblDoorTwoCrackWidth_Layer3_Stair;
            if (Layer3_DoorTwoCrackWidth_TextBox != null)
            {
                if (dblDoorTwoCrackWidth_Layer3_Stair == 0)
                {
                    Layer3_DoorTwoCrackWidth_TextBox.Text = "";
                }
                else
                {
                    Layer3_DoorTwoCrackWidth_TextBox.Text = dblDoorTwoCrackWidth_Layer3_Stair.ToString();
                }
            }

            intDoorTwoNumber_Layer3_Stair = _intDoorTwoNumber_Layer3_Stair;
            if (Layer3_DoorTwoNumber_TextBox != null)
            {
                if (intDoorTwoNumber_Layer3_Stair == 0)
                {
                    Layer3_DoorTwoNumber_TextBox.Text = "";
                }
                else
                {
                    Layer3_DoorTwoNumber_TextBox.Text = intDoorTwoNumber_Layer3_Stair.ToString();
                }
            }

            dblDoorThreeWidth_Layer3_Stair = _dblDoorThreeWidth_Layer3_Stair;
            if (Layer3_DoorThreeWidth_TextBox != null)
            {
                if (dblDoorThreeWidth_Layer3_Stair == 0)
                {
                    Layer3_DoorThreeWidth_TextBox.Text = "";
                }
                else
                {
                    Layer3_DoorThreeWidth_TextBox.Text = dblDoorThreeWidth_Layer3_Stair.ToString("");
                }
            }

            dblDoorThreeHeight_Layer3_Stair = _dblDoorThreeHeight_Layer3_Stair;
            if (Layer3_DoorThreeHeight_TextBox != null)
            {
                if (dblDoorThreeHeight_Layer3_Stair == 0)
                {
                    Layer3_DoorThreeHeight_TextBox.Text = "";
                }
                else
                {
                    Layer3_DoorThreeHeight_TextBox.Text = dblDoorThreeHeight_Layer3_Stair.ToString("");
                }
            }

            IsSingleDoorThree_Layer3_Stair = _IsSingleDoorThree_Layer3_Stair;
            if (IsSingleDoorThree_Layer3_Stair == true)
            {
                if (Layer3_DoorThree_Single_RadioBtn != null)
                {
                    Layer3_DoorThree_Single_RadioBtn.IsChecked = true;
                }
            }
            else
            {
                if (Layer3_DoorThree_Double_RadioBtn != null)
                {
                    Layer3_DoorThree_Double_RadioBtn.IsChecked = true;
                }
            }

            dblDoorThreeCrackWidth_Layer3_Stair = _dblDoorThreeCrackWidth_Layer3_Stair;
            if (Layer3_DoorThreeCrackWidth_TextBox != null)
            {
                if (dblDoorThreeCrackWidth_Layer3_Stair == 0)
                {
                    Layer3_DoorThreeCrackWidth_TextBox.Text = "";
                }
                else
                {
                    Layer3_DoorThreeCrackWidth_TextBox.Text = dblDoorThreeCrackWidth_Layer3_Stair.ToString();
                }
            }

            // Last value loaded. After it, every property holds the caller's value, but the
            // computed areas and averages are still at their defaults.
            intDoorThreeNumber_Layer3_Stair = _intDoorThreeNumber_Layer3_Stair;
            if (Layer3_DoorThreeNumber_TextBox != null)
            {
                if (intDoorThreeNumber_Layer3_Stair == 0)
                {
                    Layer3_DoorThreeNumber_TextBox.Text = "";
                }
                else
                {
                    Layer3_DoorThreeNumber_TextBox.Text = intDoorThreeNumber_Layer3_Stair.ToString();
                }
            }

            #endregion
        }

        #region  自定义函数
        /// <summary>
        /// 获取所有Textbox里面的值，并分别赋值给相应的值
        /// </summary>
        void BasicInformationTextBoxValue()
        {
            // Reads all twelve numeric boxes of layer one, not just the one that changed, so every
            // layer one property matches the current text. Single/double flags are left alone
            // because they come from radio buttons. A box that fails to parse shows a message and
            // is read as 0. Because every box is reread on each call, a bad entry in any one of
            // them is reported again each time this runs.
            dblDoorOneWidth_Layer1_Stair = GetDoubleTextValue(DoorOneWidth_TextBox);
            dblDoorOneHeight_Layer1_Stair = GetDoubleTextValue(DoorOneHeight_TextBox);
            dblDoorOneCrackWidth_Layer1_Stair = GetDoubleTextValue(DoorOneCrackWidth_TextBox);
            // Counts use the integer parser. An empty box gives 0, which later zeroes this door's
            // area and crack area.
            intDoorOneNumber_Layer1_Stair = GetIntTextValue(DoorOneNumber_TextBox);

            // Door two's four values are read the same way.
            dblDoorTwoWidth_Layer1_Stair = GetDoubleTextValue(DoorTwoWidth_TextBox);
            dblDoorTwoHeight_Layer1_Stair = GetDoubleTextValue(DoorTwoHeight_TextBox);
            dblDoorTwoCrackWidth_Layer1_Stair = GetDoubleTextValue(DoorTwoCrackWidth_TextBox);
            intDoorTwoNumber_Layer1_Stair = GetIntTextValue(DoorTwoNumber_TextBox);

            // Door three's values finish the layer one refresh.
            dblDoorThreeWidth_Layer1_Stair = GetDoubleTextValue(DoorThreeWidth_TextBox);
            dblDoorThreeHeight_Layer1_Stair = GetDoubleTextValue(DoorThreeHeight_TextBox);
            dblDoorThreeCrackWidth_Layer1_Stair = GetDoubleTextValue(DoorThreeCrackWidth_TextBox);
            intDoorThreeNumber_Layer1_Stair = GetIntTextValue(DoorThreeNumber_TextBox);
        }
        /// <summary>
        /// 获取所有Textbox里面的值，并分别赋值给相应的值
        /// </summary>
        void BasicInformationTextBoxValue_Layer2()
        {
            // Layer two version of the method above. It reads the Layer2_ boxes into the layer two
            // properties, with the same behaviour for zero and for errors.
            dblDoorOneWidth_Layer2_Stair = GetDoubleTextValue(Layer2_DoorOneWidth_TextBox);
            dblDoorOneHeight_Layer2_Stair = GetDoubleTextValue(Layer2_DoorOneHeight_TextBox);
            dblDoorOneCrackWidth_Layer2_Stair = GetDoubleTextValue(Layer2_DoorOneCrackWidth_TextBox);
            // An integer parse again, so a decimal count here fails and is read as 0.
            intDoorOneNumber_Layer2_Stair = GetIntTextValue(Layer2_DoorOneNumber_TextBox);

            dblDoorTwoWidth_Layer2_Stair = GetDoubleTextValue(Layer2_DoorTwoWidth_TextBox);
            dblDoorTwoHeight_Layer2_Stair = GetDoubleTextValue(Layer2_DoorTwoHeight_TextBox);
            dblDoorTwoCrackWidth_Layer2_Stair = GetDoubleTextValue(Layer2_DoorTwoCrackWidth_TextBox);
            intDoorTwoNumber_Layer2_Stair = GetIntTextValue(Layer2_DoorTwoNumber_TextBox);

            dblDoorThreeWidth_Layer2_Stair = GetDoubleTextValue(Layer2_DoorThreeWidth_TextBox);
            dblDoorThreeHeight_Layer2_Stair = GetDoubleTextValue(Layer2_DoorThreeHeight_TextBox);
            dblDoorThreeCrackWidth_Layer2_Stair = GetDoubleTextValue(Layer2_DoorThreeCrackWidth_TextBox);
            intDoorThreeNumber_Layer2_Stair = GetIntTextValue(Layer2_DoorThreeNumber_TextBox);
        }
        /// <summary>
        /// 获取所有Textbox里面的值，并分别赋值给相应的值
        /// </summary>
        void BasicInformationTextBoxValue_Layer3()
        {
            // Layer three version, reading the Layer3_ boxes into the layer three properties.
            dblDoorOneWidth_Layer3_Stair = GetDoubleTextValue(Layer3_DoorOneWidth_TextBox);
            dblDoorOneHeight_Layer3_Stair = GetDoubleTextValue(Layer3_DoorOneHeight_TextBox);
            dblDoorOneCrackWidth_Layer3_Stair = GetDoubleTextValue(Layer3_DoorOneCrackWidth_TextBox);
            intDoorOneNumber_Layer3_Stair = GetIntTextValue(Layer3_DoorOneNumber_TextBox);

            dblDoorTwoWidth_Layer3_Stair = GetDoubleTextValue(Layer3_DoorTwoWidth_TextBox);
            dblDoorTwoHeight_Layer3_Stair = GetDoubleTextValue(Layer3_DoorTwoHeight_TextBox);
            dblDoorTwoCrackWidth_Layer3_Stair = GetDoubleTextValue(Layer3_DoorTwoCrackWidth_TextBox);
            intDoorTwoNumber_Layer3_Stair = GetIntTextValue(Layer3_DoorTwoNumber_TextBox);

            dblDoorThreeWidth_Layer3_Stair = GetDoubleTextValue(Layer3_DoorThreeWidth_TextBox);
            dblDoorThreeHeight_Layer3_Stair = GetDoubleTextValue(Layer3_DoorThreeHeight_TextBox);
            dblDoorThreeCrackWidth_Layer3_Stair = GetDoubleTextValue(Layer3_DoorThreeCrackWidth_TextBox);
            // After this line all twelve layer three inputs are current. The caller then runs
            // CalculateEachDoor_Layer3.
            intDoorThreeNumber_Layer3_Stair = GetIntTextValue(Layer3_DoorThreeNumber_TextBox);
        }

        /// <summary>
        /// 计算每组门窗相关量
        /// </summary>
        void CalculateEachDoor_Layer1()
        {
            /// 门 1 
            dblDoorOneArea_Layer1_Stair = dblDoorOneWidth_Layer1_Stair * dblDoorOneHeight_Layer1_Stair * intDoorOneNumber_Layer1_Stair;
            // The area above is width × height × count, for example 0.9 × 2.1 × 2 = 3.78. No guard
            // is applied, so any zero input gives 0 and the box is cleared. The method reads only
            // properties, never text, so callers must refresh the properties first when text has
            // changed.
            if (DoorOneArea_TextBox != null)
            {
                if (dblDoorOneArea_Layer1_Stair == 0)
                {
                    DoorOneArea_TextBox.Text = "";
                }
                else
                {
                    DoorOneArea_TextBox.Text = dblDoorOneArea_Layer1_Stair.ToString();
                }
            }
            // A crack area is computed only when width and height are both positive; otherwise it
            // is set to 0, even if the crack width and count are filled in. A crack width or count
            // of 0 still gives 0 through the product.
            if (dblDoorOneWidth_Layer1_Stair > 0 && dblDoorOneHeight_Layer1_Stair > 0)
            {
                if (IsSingleDoorOne_Layer1_Stair)
                {
                    // Single door: the crack length is the perimeter, two widths plus two heights.
                    // With width 0.9, height 2.1, crack width 0.002 and count 2, the result is
                    // (1.8 + 4.2) × 0.002 × 2 = 0.024.
                    dblDoorOneCrackArea_Layer1_Stair = (dblDoorOneWidth_Layer1_Stair * 2 + dblDoorOneHeight_Layer1_Stair * 2) * dblDoorOneCrackWidth_Layer1_Stair * intDoorOneNumber_Layer1_Stair;
                }
                else
                {
                    // Double door: the crack is one height longer, two widths plus three heights.
                    // With the same numbers, (1.8 + 6.3) × 0.002 × 2 = 0.0324.
                    dblDoorOneCrackArea_Layer1_Stair = (dblDoorOneWidth_Layer1_Stair * 2 + dblDoorOneHeight_Layer1_Stair * 3) * dblDoorOneCrackWidth_Layer1_Stair * intDoorOneNumber_Layer1_Stair;
                }
            }
            else
            {
                // The reset matters because the property keeps its last value between calls.
                // Without it, a door whose width had just been cleared would leave an old crack
                // area in the total.
                dblDoorOneCrackArea_Layer1_Stair = 0;
            }
            // Zero clears the box, so both a missing entry and a true zero are shown empty.
            if (DoorOneCrackArea_TextBox != null)
            {
                if (dblDoorOneCrackArea_Layer1_Stair == 0)
                {
                    DoorOneCrackArea_TextBox.Text = "";
                }
                else
                {
                    DoorOneCrackArea_TextBox.Text = dblDoorOneCrackArea_Layer1_Stair.ToString();
                }
            }

            /// 门 2 
            dblDoorTwoArea_Layer1_Stair = dblDoorTwoWidth_Layer1_Stair * dblDoorTwoHeight_Layer1_Stair * intDoorTwoNumber_Layer1_Stair;
            // Door two repeats door one's steps with its own properties and boxes; its area is
            // also unguarded.
            if (DoorTwoArea_TextBox != null)
            {
                if (dblDoorTwoArea_Layer1_Stair == 0)
                {
                    DoorTwoArea_TextBox.Text = "";
                }
                else
                {
                    DoorTwoArea_TextBox.Text = dblDoorTwoArea_Layer1_Stair.ToString();
                }
            }
            // The same positive width and height guard decides whether door two gets a crack area.
            if (dblDoorTwoWidth_Layer1_Stair > 0 && dblDoorTwoHeight_Layer1_Stair > 0)
            {
                if (IsSingleDoorTwo_Layer1_Stair)
                {
                    dblDoorTwoCrackArea_Layer1_Stair = (dblDoorTwoWidth_Layer1_Stair * 2 + dblDoorTwoHeight_Layer1_Stair * 2) * dblDoorTwoCrackWidth_Layer1_Stair * intDoorTwoNumber_Layer1_Stair;
                }
                else
                {
                    // Double door two uses three heights. For example, width 1.2, height 2.0,
                    // crack width 0.003, count 1 gives (2.4 + 6.0) × 0.003 = 0.0252.
                    dblDoorTwoCrackArea_Layer1_Stair = (dblDoorTwoWidth_Layer1_Stair * 2 + dblDoorTwoHeight_Layer1_Stair * 3) * dblDoorTwoCrackWidth_Layer1_Stair * intDoorTwoNumber_Layer1_Stair;
                }
            }
            else
            {
                // Zeroed for the same reason as door one, so a cleared size does not leave an old
                // value in the total.
                dblDoorTwoCrackArea_Layer1_Stair = 0;
            }
            if (DoorTwoCrackArea_TextBox != null)
            {
                if (dblDoorTwoCrackArea_Layer1_Stair == 0)
                {
                    DoorTwoCrackArea_TextBox.Text = "";
                }
                else
                {
                    DoorTwoCrackArea_TextBox.Text = dblDoorTwoCrackArea_Layer1_Stair.ToString();
                }
            }

            /// 门 3 
            dblDoorThreeArea_Layer1_Stair = dblDoorThreeWidth_Layer1_Stair * dblDoorThreeHeight_Layer1_Stair * intDoorThreeNumber_Layer1_Stair;
            // Door three is handled the same way, which completes the three groups of the layer.
            if (DoorThreeArea_TextBox != null)
            {
                if (dblDoorThreeArea_Layer1_Stair == 0)
                {
                    DoorThreeArea_TextBox.Text = "";
                }
                else
                {
                    DoorThreeArea_TextBox.Text = dblDoorThreeArea_Layer1_Stair.ToString();
                }
            }
            // Door three's crack area is also only computed when both sizes are positive.
            if (dblDoorThreeWidth_Layer1_Stair > 0 && dblDoorThreeHeight_Layer1_Stair > 0)
            {
                if (IsSingleDoorThree_Layer1_Stair)
                {
                    dblDoorThreeCrackArea_Layer1_Stair = (dblDoorThreeWidth_Layer1_Stair * 2 + dblDoorThreeHeight_Layer1_Stair * 2) * dblDoorThreeCrackWidth_Layer1_Stair * intDoorThreeNumber_Layer1_Stair;
                }
                else
                {
                    dblDoorThreeCrackArea_Layer1_Stair = (dblDoorThreeWidth_Layer1_Stair * 2 + dblDoorThreeHeight_Layer1_Stair * 3) * dblDoorThreeCrackWidth_Layer1_Stair * intDoorThreeNumber_Layer1_Stair;
                }
            }
            else
            {
                dblDoorThreeCrackArea_Layer1_Stair = 0;
            }
            if (DoorThreeCrackArea_TextBox != null)
            {
                if (dblDoorThreeCrackArea_Layer1_Stair == 0)
                {
                    DoorThreeCrackArea_TextBox.Text = "";
                }
                else
                {
                    DoorThreeCrackArea_TextBox.Text = dblDoorThreeCrackArea_Layer1_Stair.ToString();
                }
            }

            // The layer total is the plain sum of the three door areas, each already multiplied by
            // its count. For example, 3.78 + 1.5 + 0 = 5.28.
            dblDoorTotalArea_Layer1_Stair = dblDoorOneArea_Layer1_Stair + dblDoorTwoArea_Layer1_Stair + dblDoorThreeArea_Layer1_Stair;
            if (DoorTotalArea_TextBox != null)
            {
                if (dblDoorTotalArea_Layer1_Stair == 0)
                {
                    DoorTotalArea_TextBox.Text = "";
                }
                else
                {
                    DoorTotalArea_TextBox.Text = dblDoorTotalArea_Layer1_Stair.ToString();
                }
            }

            // Sums the three crack areas. Doors that failed the width/height guard contribute 0.
            dblDoorTotalCrackArea_Layer1_Stair = dblDoorOneCrackArea_Layer1_Stair + dblDoorTwoCrackArea_Layer1_Stair + dblDoorThreeCrackArea_Layer1_Stair;
            if (DoorTotalCrackArea_TextBox != null)
            {
                if (dblDoorTotalCrackArea_Layer1_Stair == 0)
                {
                    DoorTotalCrackArea_TextBox.Text = "";
                }
                else
                {
                    DoorTotalCrackArea_TextBox.Text = dblDoorTotalCrackArea_Layer1_Stair.ToString();
                }
            }

            // Called last because it reads the totals just stored. The averages therefore follow
            // every layer one recalculation.
            CalculateStairDoorAverage();
        }
        /// <summary>
        /// 计算每组门窗相关量
        /// </summary>
        void CalculateEachDoor_Layer2()
        {
            /// 门 1 
            dblDoorOneArea_Layer2_Stair = dblDoorOneWidth_Layer2_Stair * dblDoorOneHeight_Layer2_Stair * intDoorOneNumber_Layer2_Stair;
            // Same computation as CalculateEachDoor_Layer1, using the layer two properties and the
            // Layer2_ boxes. Area is width × height × count, with no guard.
            if (Layer2_DoorOneArea_TextBox != null)
            {
                if (dblDoorOneArea_Layer2_Stair == 0)
                {
                    Layer2_DoorOneArea_TextBox.Text = "";
                }
                else
                {
                    Layer2_DoorOneArea_TextBox.Text = dblDoorOneArea_Layer2_Stair.ToString();
                }
            }
            // Layer two crack areas use the same positive width and height guard.
            if (dblDoorOneWidth_Layer2_Stair > 0 && dblDoorOneHeight_Layer2_Stair > 0)
            {
                if (IsSingleDoorOne_Layer2_Stair)
                {
                    // Single door on layer two: (2w + 2h) × crack width × count.
                    dblDoorOneCrackArea_Layer2_Stair = (dblDoorOneWidth_Layer2_Stair * 2 + dblDoorOneHeight_Layer2_Stair * 2) * dblDoorOneCrackWidth_Layer2_Stair * intDoorOneNumber_Layer2_Stair;
                }
                else
                {
                    // Double door on layer two: (2w + 3h) × crack width × count.
                    dblDoorOneCrackArea_Layer2_Stair = (dblDoorOneWidth_Layer2_Stair * 2 + dblDoorOneHeight_Layer2_Stair * 3) * dblDoorOneCrackWidth_Layer2_Stair * intDoorOneNumber_Layer2_Stair;
                }
            }
            else
            {
                // Reset so a cleared size removes this door's contribution from the layer two
                // crack total.
                dblDoorOneCrackArea_Layer2_Stair = 0;
            }
            if (Layer2_DoorOneCrackArea_TextBox != null)
            {
                if (dblDoorOneCrackArea_Layer2_Stair == 0)
                {
                    Layer2_DoorOneCrackArea_TextBox.Text = "";
                }
                else
                {
                    Layer2_DoorOneCrackArea_TextBox.Text = dblDoorOneCrackArea_Layer2_Stair.ToString();
                }
            }

            /// 门 2 
            dblDoorTwoArea_Layer2_Stair = dblDoorTwoWidth_Layer2_Stair * dblDoorTwoHeight_Layer2_Stair * intDoorTwoNumber_Layer2_Stair;
            // Door two of layer two follows door one's pattern.
            if (Layer2_DoorTwoArea_TextBox != null)
            {
                if (dblDoorTwoArea_Layer2_Stair == 0)
                {
                    Layer2_DoorTwoArea_TextBox.Text = "";
                }
                else
                {
                    Layer2_DoorTwoArea_TextBox.Text = dblDoorTwoArea_Layer2_Stair.ToString();
                }
            }
            if (dblDoorTwoWidth_Layer2_Stair > 0 && dblDoorTwoHeight_Layer2_Stair > 0)
            {
                if (IsSingleDoorTwo_Layer2_Stair)
                {
                    dblDoorTwoCrackArea_Layer2_Stair = (dblDoorTwoWidth_Layer2_Stair * 2 + dblDoorTwoHeight_Layer2_Stair * 2) * dblDoorTwoCrackWidth_Layer2_Stair * intDoorTwoNumber_Layer2_Stair;
                }
                else
                {
                    dblDoorTwoCrackArea_Layer2_Stair = (dblDoorTwoWidth_Layer2_Stair * 2 + dblDoorTwoHeight_Layer2_Stair * 3) * dblDoorTwoCrackWidth_Layer2_Stair * intDoorTwoNumber_Layer2_Stair;
                }
            }
            else
            {
                dblDoorTwoCrackArea_Layer2_Stair = 0;
            }
            if (Layer2_DoorTwoCrackArea_TextBox != null)
            {
                if (dblDoorTwoCrackArea_Layer2_Stair == 0)
                {
                    Layer2_DoorTwoCrackArea_TextBox.Text = "";
                }
                else
                {
                    Layer2_DoorTwoCrackArea_TextBox.Text = dblDoorTwoCrackArea_Layer2_Stair.ToString();
                }
            }

            /// 门 3 
            dblDoorThreeArea_Layer2_Stair = dblDoorThreeWidth_Layer2_Stair * dblDoorThreeHeight_Layer2_Stair * intDoorThreeNumber_Layer2_Stair;
            // Door three of layer two follows the same pattern.
            if (Layer2_DoorThreeArea_TextBox != null)
            {
                if (dblDoorThreeArea_Layer2_Stair == 0)
                {
                    Layer2_DoorThreeArea_TextBox.Text = "";
                }
                else
                {
                    Layer2_DoorThreeArea_TextBox.Text = dblDoorThreeArea_Layer2_Stair.ToString();
                }
            }
            if (dblDoorThreeWidth_Layer2_Stair > 0 && dblDoorThreeHeight_Layer2_Stair > 0)
            {
                if (IsSingleDoorThree_Layer2_Stair)
                {
                    dblDoorThreeCrackArea_Layer2_Stair = (dblDoorThreeWidth_Layer2_Stair * 2 + dblDoorThreeHeight_Layer2_Stair * 2) * dblDoorThreeCrackWidth_Layer2_Stair * intDoorThreeNumber_Layer2_Stair;
                }
                else
                {
                    dblDoorThreeCrackArea_Layer2_Stair = (dblDoorThreeWidth_Layer2_Stair * 2 + dblDoorThreeHeight_Layer2_Stair * 3) * dblDoorThreeCrackWidth_Layer2_Stair * intDoorThreeNumber_Layer2_Stair;
                }
            }
            else
            {
                dblDoorThreeCrackArea_Layer2_Stair = 0;
            }
            if (Layer2_DoorThreeCrackArea_TextBox != null)
            {
                if (dblDoorThreeCrackArea_Layer2_Stair == 0)
                {
                    Layer2_DoorThreeCrackArea_TextBox.Text = "";
                }
                else
                {
                    Layer2_DoorThreeCrackArea_TextBox.Text = dblDoorThreeCrackArea_Layer2_Stair.ToString();
                }
            }

            // Layer two total. It is used by the average for every layer count other than 1.
            dblDoorTotalArea_Layer2_Stair = dblDoorOneArea_Layer2_Stair + dblDoorTwoArea_Layer2_Stair + dblDoorThreeArea_Layer2_Stair;
            if (Layer2_DoorTotalArea_TextBox != null)
            {
                if (dblDoorTotalArea_Layer2_Stair == 0)
                {
                    Layer2_DoorTotalArea_TextBox.Text = "";
                }
                else
                {
                    Layer2_DoorTotalArea_TextBox.Text = dblDoorTotalArea_Layer2_Stair.ToString();
                }
            }

            // Layer two crack total, built from the three guarded crack areas.
            dblDoorTotalCrackArea_Layer2_Stair = dblDoorOneCrackArea_Layer2_Stair + dblDoorTwoCrackArea_Layer2_Stair + dblDoorThreeCrackArea_Layer2_Stair;
            if (Layer2_DoorTotalCrackArea_TextBox != null)
            {
                if (dblDoorTotalCrackArea_Layer2_Stair == 0)
                {
                    Layer2_DoorTotalCrackArea_TextBox.Text = "";
                }
                else
                {
                    Layer2_DoorTotalCrackArea_TextBox.Text = dblDoorTotalCrackArea_Layer2_Stair.ToString();
                }
            }

            // Refreshes the averages so the two-layer and three-layer results include the new
            // layer two totals.
            CalculateStairDoorAverage();
        }
        /// <summary>
        /// 计算每组门窗相关量
        /// </summary>
        void CalculateEachDoor_Layer3()
        {
            /// 门 1 
            dblDoorOneArea_Layer3_Stair = dblDoorOneWidth_Layer3_Stair * dblDoorOneHeight_Layer3_Stair * intDoorOneNumber_Layer3_Stair;
            // Layer three version of the calculation, writing to the Layer3_ boxes. Area is width
            // × height × count.
            if (Layer3_DoorOneArea_TextBox != null)
            {
                if (dblDoorOneArea_Layer3_Stair == 0)
                {
                    Layer3_DoorOneArea_TextBox.Text = "";
                }
                else
                {
                    Layer3_DoorOneArea_TextBox.Text = dblDoorOneArea_Layer3_Stair.ToString();
                }
            }
            // Same positive width and height guard before any layer three crack area is computed.
            if (dblDoorOneWidth_Layer3_Stair > 0 && dblDoorOneHeight_Layer3_Stair > 0)
            {
                if (IsSingleDoorOne_Layer3_Stair)
                {
                    // Single door: the full perimeter times crack width times count.
                    dblDoorOneCrackArea_Layer3_Stair = (dblDoorOneWidth_Layer3_Stair * 2 + dblDoorOneHeight_Layer3_Stair * 2) * dblDoorOneCrackWidth_Layer3_Stair * intDoorOneNumber_Layer3_Stair;
                }
                else
                {
                    // Double door: two widths plus three heights, times crack width times count.
                    dblDoorOneCrackArea_Layer3_Stair = (dblDoorOneWidth_Layer3_Stair * 2 + dblDoorOneHeight_Layer3_Stair * 3) * dblDoorOneCrackWidth_Layer3_Stair * intDoorOneNumber_Layer3_Stair;
                }
            }
            else
            {
                // Reset so stale layer three crack areas do not stay in the total.
                dblDoorOneCrackArea_Layer3_Stair = 0;
            }
            if (Layer3_DoorOneCrackArea_TextBox != null)
            {
                if (dblDoorOneCrackArea_Layer3_Stair == 0)
                {
                    Layer3_DoorOneCrackArea_TextBox.Text = "";
                }
                else
                {
                    Layer3_DoorOneCrackArea_TextBox.Text = dblDoorOneCrackArea_Layer3_Stair.ToString();
                }
            }

            /// 门 2 
            dblDoorTwoArea_Layer3_Stair = dblDoorTwoWidth_Layer3_Stair * dblDoorTwoHeight_Layer3_Stair * intDoorTwoNumber_Layer3_Stair;
            // Door two of layer three follows the same steps.
            if (Layer3_DoorTwoArea_TextBox != null)
            {
                if (dblDoorTwoArea_Layer3_Stair == 0)
                {
                    Layer3_DoorTwoArea_TextBox.Text = "";
                }
                else
                {
                    Layer3_DoorTwoArea_TextBox.Text = dblDoorTwoArea_Layer3_Stair.ToString();
                }
            }
            if (dblDoorTwoWidth_Layer3_Stair > 0 && dblDoorTwoHeight_Layer3_Stair > 0)
            {
                if (IsSingleDoorTwo_Layer3_Stair)
                {
                    dblDoorTwoCrackArea_Layer3_Stair = (dblDoorTwoWidth_Layer3_Stair * 2 + dblDoorTwoHeight_Layer3_Stair * 2) * dblDoorTwoCrackWidth_Layer3_Stair * intDoorTwoNumber_Layer3_Stair;
                }
                else
                {
                    dblDoorTwoCrackArea_Layer3_Stair = (dblDoorTwoWidth_Layer3_Stair * 2 + dblDoorTwoHeight_Layer3_Stair * 3) * dblDoorTwoCrackWidth_Layer3_Stair * intDoorTwoNumber_Layer3_Stair;
                }
            }
            else
            {
                dblDoorTwoCrackArea_Layer3_Stair = 0;
            }
            if (Layer3_DoorTwoCrackArea_TextBox != null)
            {
                if (dblDoorTwoCrackArea_Layer3_Stair == 0)
                {
                    Layer3_DoorTwoCrackArea_TextBox.Text = "";
                }
                else
                {
                    Layer3_DoorTwoCrackArea_TextBox.Text = dblDoorTwoCrackArea_Layer3_Stair.ToString();
                }
            }

            /// 门 3 
            dblDoorThreeArea_Layer3_Stair = dblDoorThreeWidth_Layer3_Stair * dblDoorThreeHeight_Layer3_Stair * intDoorThreeNumber_Layer3_Stair;
            // Door three of layer three follows the same steps.
            if (Layer3_DoorThreeArea_TextBox != null)
            {
                if (dblDoorThreeArea_Layer3_Stair == 0)
                {
                    Layer3_DoorThreeArea_TextBox.Text = "";
                }
                else
                {
                    Layer3_DoorThreeArea_TextBox.Text = dblDoorThreeArea_Layer3_Stair.ToString();
                }
            }
            if (dblDoorThreeWidth_Layer3_Stair > 0 && dblDoorThreeHeight_Layer3_Stair > 0)
            {
                if (IsSingleDoorThree_Layer3_Stair)
                {
                    dblDoorThreeCrackArea_Layer3_Stair = (dblDoorThreeWidth_Layer3_Stair * 2 + dblDoorThreeHeight_Layer3_Stair * 2) * dblDoorThreeCrackWidth_Layer3_Stair * intDoorThreeNumber_Layer3_Stair;
                }
                else
                {
                    dblDoorThreeCrackArea_Layer3_Stair = (dblDoorThreeWidth_Layer3_Stair * 2 + dblDoorThreeHeight_Layer3_Stair * 3) * dblDoorThreeCrackWidth_Layer3_Stair * intDoorThreeNumber_Layer3_Stair;
                }
            }
            else
            {
                dblDoorThreeCrackArea_Layer3_Stair = 0;
            }
            if (Layer3_DoorThreeCrackArea_TextBox != null)
            {
                if (dblDoorThreeCrackArea_Layer3_Stair == 0)
                {
                    Layer3_DoorThreeCrackArea_TextBox.Text = "";
                }
                else
                {
                    Layer3_DoorThreeCrackArea_TextBox.Text = dblDoorThreeCrackArea_Layer3_Stair.ToString();
                }
            }

            // Layer three total. It counts only when the layer count is neither 1 nor 2.
            dblDoorTotalArea_Layer3_Stair = dblDoorOneArea_Layer3_Stair + dblDoorTwoArea_Layer3_Stair + dblDoorThreeArea_Layer3_Stair;
            if (Layer3_DoorTotalArea_TextBox != null)
            {
                if (dblDoorTotalArea_Layer3_Stair == 0)
                {
                    Layer3_DoorTotalArea_TextBox.Text = "";
                }
                else
                {
                    Layer3_DoorTotalArea_TextBox.Text = dblDoorTotalArea_Layer3_Stair.ToString();
                }
            }

            // Layer three crack total.
            dblDoorTotalCrackArea_Layer3_Stair = dblDoorOneCrackArea_Layer3_Stair + dblDoorTwoCrackArea_Layer3_Stair + dblDoorThreeCrackArea_Layer3_Stair;
            if (Layer3_DoorTotalCrackArea_TextBox != null)
            {
                if (dblDoorTotalCrackArea_Layer3_Stair == 0)
                {
                    Layer3_DoorTotalCrackArea_TextBox.Text = "";
                }
                else
                {
                    Layer3_DoorTotalCrackArea_TextBox.Text = dblDoorTotalCrackArea_Layer3_Stair.ToString();
                }
            }

            // Recomputed even when only two layers are selected; in that case layer three's new
            // totals do not change the result.
            CalculateStairDoorAverage();
        }

        /// <summary>
        /// 计算所有门窗面积的平均值
        /// </summary>
        void CalculateStairDoorAverage()
        {
            // Divides by the selected layer count, not by the number of layers that hold data.
            // With three layers totalling 4.2, 3.8 and 0, the average is 8.0 / 3 ≈ 2.667.
            if (intLayerNumbers_Stair == 1)
            {
                // With one layer, the averages are simply layer one's totals. This branch updates
                // no average text box, so those boxes keep whatever they last showed.
                dblDoorAverageArea_Stair = dblDoorTotalArea_Layer1_Stair;
                dblDoorAverageCrackArea_Stair = dblDoorTotalCrackArea_Layer1_Stair;
            }
            else if (intLayerNumbers_Stair == 2)
            {

                // With two layers, the average is the mean of the first two totals, for example
                // (4.2 + 3.8) / 2 = 4.0, shown as 4.000. Layer three totals are ignored even if
                // filled.
                dblDoorAverageArea_Stair = (dblDoorTotalArea_Layer1_Stair + dblDoorTotalArea_Layer2_Stair) / 2;
                if (AverageArea_TextBox != null)
                {
                    // An average of 0 clears the box, matching how per-door zeros are shown.
                    if (dblDoorAverageArea_Stair == 0)
                    {
                        AverageArea_TextBox.Text = "";
                    }
                    else
                    {
                        // Unlike the per-door boxes, the averages use a fixed three-decimal
                        // format, so 2.6666… is shown as 2.667.
                        AverageArea_TextBox.Text = dblDoorAverageArea_Stair.ToString("0.000");
                    }
                }

                // Crack average for two layers, for example (0.024 + 0.0324) / 2 = 0.0282, shown
                // as 0.028.
                dblDoorAverageCrackArea_Stair = (dblDoorTotalCrackArea_Layer1_Stair + dblDoorTotalCrackArea_Layer2_Stair) / 2;
                if (AverageCrackArea_TextBox != null)
                {
                    if (dblDoorAverageCrackArea_Stair == 0)
                    {
                        AverageCrackArea_TextBox.Text = "";
                    }
                    else
                    {
                        AverageCrackArea_TextBox.Text = dblDoorAverageCrackArea_Stair.ToString("0.000");
                    }
                }

            }
            else
            {
                // Any count other than 1 or 2 ends up here and averages all three layers, dividing
                // by 3.
                dblDoorAverageArea_Stair = (dblDoorTotalArea_Layer1_Stair + dblDoorTotalArea_Layer2_Stair + dblDoorTotalArea_Layer3_Stair) / 3;
                if (AverageArea_TextBox != null)
                {
                    if (dblDoorAverageArea_Stair == 0)
                    {
                        AverageArea_TextBox.Text = "";
                    }
                    else
                    {
                        AverageArea_TextBox.Text = dblDoorAverageArea_Stair.ToString("0.000");
                    }
                }
                // Three-layer crack average. Empty layers still count in the divisor.
                dblDoorAverageCrackArea_Stair = (dblDoorTotalCrackArea_Layer1_Stair + dblDoorTotalCrackArea_Layer2_Stair + dblDoorTotalCrackArea_Layer3_Stair) / 3;
                if (AverageCrackArea_TextBox != null)
                {
                    if (dblDoorAverageCrackArea_Stair == 0)
                    {
                        AverageCrackArea_TextBox.Text = "";
                    }
                    else
                    {
                        AverageCrackArea_TextBox.Text = dblDoorAverageCrackArea_Stair.ToString("0.000");
                    }
                }
            }
        }

        /// <summary>
        /// 获取Textbox中的double值
        /// </summary>
        /// <param name="double_TextBox">Textbox的名称</param>
        /// <returns></returns>
        public static double GetDoubleTextValue(RALTERIX.BaseClass.Double_TextBox double_TextBox)
        {
            // Returns 0 for an empty or whitespace-only box and for text that fails to convert.
            // Only the conversion is inside the try, so a failure leaves the starting 0 as the
            // result.
            double dblReturnValue = 0;

            // Trim makes a box that contains only spaces count as empty.
            if (double_TextBox.Text.Trim() == "" || double_TextBox.Text == "")
            {
                dblReturnValue = 0;
            }
            else
            {
                try
                {
                    dblReturnValue = Convert.ToDouble(double_TextBox.Text);
                }
                catch (Exception e)
                {
                    // The conversion error is shown in a message box and then swallowed, so the
                    // caller cannot tell a failure from a real 0. When this runs from a
                    // text-changed handler, a partial entry such as a lone minus sign fails and
                    // brings up the message.
                    MessageBox.Show(e.Message);
                }
            }

            // Either the parsed value or 0; an exception never reaches the caller.
            return dblReturnValue;
        }
        /// <summary>
        /// 获取Textbox中的Int值
        /// </summary>
        /// <param name="int_TextBox">Textbox的名称</param>
        /// <returns></returns>
        public static int GetIntTextValue(RALTERIX.BaseClass.Int_TextBox int_TextBox)
        {
            // Returns 0 for empty, whitespace-only or unparsable text, in the same way as
            // GetDoubleTextValue.
            int intReturnValue = 0;

            if (int_TextBox.Text.Trim() == "" || int_TextBox.Text == "")
            {
                intReturnValue = 0;
            }
            else
            {
                try
                {
                    // Convert.ToInt32 accepts only whole numbers, so 2.5 or 2.0 fails and returns
                    // 0 after the message. Values outside the int range fail the same way.
                    intReturnValue = Convert.ToInt32(int_TextBox.Text);
                }
                catch (Exception e)
                {
                    // The error is shown and swallowed; the result stays 0.
                    MessageBox.Show(e.Message);
                }
            }

            return intReturnValue;
        }

        #endregion

        #region  控件操作
        /// <summary>
        /// 是否为单层的单选按钮
        /// </summary>
        private void OneLayer_RadioBtn_Click(object sender, RoutedEventArgs e)
        {
            // Sets the count and grid visibility exactly as the constructor does for one layer. It
            // then recomputes the averages from the stored totals without rerunning any per-layer
            // calculation. Values already entered for hidden layers are kept and are still passed
            // on OK.
            OneLayer_RadioBtn.IsChecked = true;

            intLayerNumbers_Stair = 1;
            if (Layer2_Grid != null)
            {
                Layer2_Grid.Visibility = Visibility.Hidden;
            }
            if (Layer3_Grid != null)
            {
                Layer3_Grid.Visibility = Visibility.Hidden;
            }
            if (Finish_Grid != null)
            {
                Finish_Grid.Visibility = Visibility.Hidden;
            }

            // With the count now 1, this sets the averages to layer one's totals. No average box
            // is written in that branch.
            CalculateStairDoorAverage();
        }
        /// <summary>
        /// 是否为2层的单选按钮
        /// </summary>
        private void TwoLayer_RadioBtn_Click(object sender, RoutedEventArgs e)
        {
            // Same as the constructor's two-layer branch. Layer three becomes visible but cannot
            // be edited.
            TwoLayer_RadioBtn.IsChecked = true;

            intLayerNumbers_Stair = 2;
            if (Layer2_Grid != null)
            {
                Layer2_Grid.Visibility = Visibility.Visible;
            }
            if (Layer3_Grid != null)
            {
                Layer3_Grid.Visibility = Visibility.Visible;
                // Disabling the grid keeps layer three's stored values and totals but stops any
                // further edits there.
                Layer3_Grid.IsEnabled = false;
            }
            if (Finish_Grid != null)
            {
                Finish_Grid.Visibility = Visibility.Visible;
            }

            // Recomputes the averages as the mean of layers one and two, using their stored
            // totals.
            CalculateStairDoorAverage();
        }
        /// <summary>
        /// 是否为3层的单选按钮
        /// </summary>
        private void ThreeLayer_RadioBtn_Click(object sender, RoutedEventArgs e)
        {
            // Same as the constructor's three-layer branch. All grids are shown and layer three
            // can be edited.
            ThreeLayer_RadioBtn.IsChecked = true;

            intLayerNumbers_Stair = 3;
            if (Layer2_Grid != null)
            {
                Layer2_Grid.Visibility = Visibility.Visible;
            }
            if (Layer3_Grid != null)
            {
                Layer3_Grid.Visibility = Visibility.Visible;
                // Re-enables layer three after a switch from two layers.
                Layer3_Grid.IsEnabled = true;
            }
            if (Finish_Grid != null)
            {
                Finish_Grid.Visibility = Visibility.Visible;
            }

            // Averages now divide the three stored layer totals by 3, including a layer three
            // total computed earlier.
            CalculateStairDoorAverage();
        }

        /// <summary>
        /// 楼梯第一层，门 1 单门单选按钮
        /// </summary>
        private void DoorOne_Single_RadioBtn_Click(object sender, RoutedEventArgs e)
        {
            // Click comes only from user interaction. The handler checks the button again, records
            // the single-door flag and reruns layer one's calculation. That calculation reads the
            // properties as the text-changed handler last refreshed them, not the current text.
            DoorOne_Single_RadioBtn.IsChecked = true;
            IsSingleDoorOne_Layer1_Stair = true;

            CalculateEachDoor_Layer1();
        }
        /// <summary>
        /// 楼梯第一层，门 1 双门单选按钮
        /// </summary>
        private void DoorOne_Double_RadioBtn_Click(object sender, RoutedEventArgs e)
        {
            // Records the double-door flag, which adds one extra height of crack to door one in
            // the next calculation.
            DoorOne_Double_RadioBtn.IsChecked = true;
            IsSingleDoorOne_Layer1_Stair = false;

            CalculateEachDoor_Layer1();
        }

        /// <summary>
        /// 楼梯第一层，门 2 单门单选按钮
        /// </summary>
        private void DoorTwo_Single_RadioBtn_Click(object sender, RoutedEventArgs e)
        {
            // Door two on layer one, single door: the crack length becomes its perimeter.
            DoorTwo_Single_RadioBtn.IsChecked = true;
            IsSingleDoorTwo_Layer1_Stair = true;

            CalculateEachDoor_Layer1();
        }
        /// <summary>
        /// 楼梯第一层，门 2 双门单选按钮
        /// </summary>
        private void DoorTwo_Double_RadioBtn_Click(object sender, RoutedEventArgs e)
        {
            // Door two on layer one, double door: three heights of crack.
            DoorTwo_Double_RadioBtn.IsChecked = true;
            IsSingleDoorTwo_Layer1_Stair = false;

            CalculateEachDoor_Layer1();
        }

        /// <summary>
        /// 楼梯第一层，门 3 单门单选按钮
        /// </summary>
        private void DoorThree_Single_RadioBtn_Click(object sender, RoutedEventArgs e)
        {
            // Door three on layer one, single door.
            DoorThree_Single_RadioBtn.IsChecked = true;
            IsSingleDoorThree_Layer1_Stair = true;

            CalculateEachDoor_Layer1();
        }
        /// <summary>
        /// 楼梯第一层，门 3 双门单选按钮
        /// </summary>
        private void DoorThree_Double_RadioBtn_Click(object sender, RoutedEventArgs e)
        {
            // Door three on layer one, double door.
            DoorThree_Double_RadioBtn.IsChecked = true;
            IsSingleDoorThree_Layer1_Stair = false;

            CalculateEachDoor_Layer1();
        }


        /// <summary>
        /// 楼梯第二层，门 1 单门单选按钮
        /// </summary>
        private void Layer2_DoorOne_Single_RadioBtn_Click(object sender, RoutedEventArgs e)
        {
            // Layer two handlers work like layer one's but rerun CalculateEachDoor_Layer2, which
            // also refreshes the averages.
            Layer2_DoorOne_Single_RadioBtn.IsChecked = true;
            IsSingleDoorOne_Layer2_Stair = true;

            CalculateEachDoor_Layer2();
        }
        /// <summary>
        /// 楼梯第二层，门 1 双门单选按钮
        /// </summary>
        private void Layer2_DoorOne_Double_RadioBtn_Click(object sender, RoutedEventArgs e)
        {
            // Double door for door one on layer two.
            Layer2_DoorOne_Double_RadioBtn.IsChecked = true;
            IsSingleDoorOne_Layer2_Stair = false;

            CalculateEachDoor_Layer2();
        }

        /// <summary>
        /// 楼梯第二层，门 2 单门单选按钮
        /// </summary>
        private void Layer2_DoorTwo_Single_RadioBtn_Click(object sender, RoutedEventArgs e)
        {
            Layer2_DoorTwo_Single_RadioBtn.IsChecked = true;
            IsSingleDoorTwo_Layer2_Stair = true;

            CalculateEachDoor_Layer2();
        }
        /// <summary>
        /// 楼梯第二层，门 2 双门单选按钮
        /// </summary>
        private void Layer2_DoorTwo_Double_RadioBtn_Click(object sender, RoutedEventArgs e)
        {
            Layer2_DoorTwo_Double_RadioBtn.IsChecked = true;
            IsSingleDoorTwo_Layer2_Stair = false;

            CalculateEachDoor_Layer2();
        }

        /// <summary>
        /// 楼梯第二层，门 3 单门单选按钮
        /// </summary>
        private void Layer2_DoorThree_Single_RadioBtn_Click(object sender, RoutedEventArgs e)
        {
            // Door three on layer two, single door.
            Layer2_DoorThree_Single_RadioBtn.IsChecked = true;
            IsSingleDoorThree_Layer2_Stair = true;

            CalculateEachDoor_Layer2();
        }
        /// <summary>
        /// 楼梯第二层，门 3 双门单选按钮
        /// </summary>
        private void Layer2_DoorThree_Double_RadioBtn_Click(object sender, RoutedEventArgs e)
        {
            Layer2_DoorThree_Double_RadioBtn.IsChecked = true;
            IsSingleDoorThree_Layer2_Stair = false;

            CalculateEachDoor_Layer2();
        }


        /// <summary>
        /// 楼梯第三层，门 1 单门单选按钮
        /// </summary>
        private void Layer3_DoorOne_Single_RadioBtn_Click(object sender, RoutedEventArgs e)
        {
            // Layer three handlers rerun CalculateEachDoor_Layer3.
            Layer3_DoorOne_Single_RadioBtn.IsChecked = true;
            IsSingleDoorOne_Layer3_Stair = true;

            CalculateEachDoor_Layer3();
        }
        /// <summary>
        /// 楼梯第三层，门 1 双门单选按钮
        /// </summary>
        private void Layer3_DoorOne_Double_RadioBtn_Click(object sender, RoutedEventArgs e)
        {
            Layer3_DoorOne_Double_RadioBtn.IsChecked = true;
            IsSingleDoorOne_Layer3_Stair = false;

            CalculateEachDoor_Layer3();
        }

        /// <summary>
        /// 楼梯第三层，门 2 单门单选按钮
        /// </summary>
        private void Layer3_DoorTwo_Single_RadioBtn_Click(object sender, RoutedEventArgs e)
        {
            Layer3_DoorTwo_Single_RadioBtn.IsChecked = true;
            IsSingleDoorTwo_Layer3_Stair = true;

            CalculateEachDoor_Layer3();
        }
        /// <summary>
        /// 楼梯第三层，门 2 双门单选按钮
        /// </summary>
        private void Layer3_DoorTwo_Double_RadioBtn_Click(object sender, RoutedEventArgs e)
        {
            Layer3_DoorTwo_Double_RadioBtn.IsChecked = true;
            IsSingleDoorTwo_Layer3_Stair = false;

            CalculateEachDoor_Layer3();
        }

        /// <summary>
        /// 楼梯第三层，门 3 单门单选按钮
        /// </summary>
        private void Layer3_DoorThree_Single_RadioBtn_Click(object sender, RoutedEventArgs e)
        {
            Layer3_DoorThree_Single_RadioBtn.IsChecked = true;
            IsSingleDoorThree_Layer3_Stair = true;

            CalculateEachDoor_Layer3();
        }
        /// <summary>
        /// 楼梯第三层，门 3 双门单选按钮
        /// </summary>
        private void Layer3_DoorThree_Double_RadioBtn_Click(object sender, RoutedEventArgs e)
        {
            // Double door for door three on layer three; the same recalculation follows.
            Layer3_DoorThree_Double_RadioBtn.IsChecked = true;
            IsSingleDoorThree_Layer3_Stair = false;

            CalculateEachDoor_Layer3();
        }


        /// <summary>
        /// 楼梯第一层，门 1 的宽度的文本位置改变触发的函数方法
        /// </summary>
        private void DoorOneWidth_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Refreshes every layer one property from the text before calculating. The order
            // matters because CalculateEachDoor_Layer1 reads only properties, so swapping these
            // calls would compute from stale values.
            BasicInformationTextBoxValue();

            CalculateEachDoor_Layer1();
        }
        /// <summary>
        /// 楼梯第二层，门 1 的宽度的文本位置改变触发的函数方法
        /// </summary>
        private void Layer2_DoorOneWidth_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Same refresh-then-calculate order for layer two.
            BasicInformationTextBoxValue_Layer2();

            CalculateEachDoor_Layer2();
        }
        /// <summary>
        /// 楼梯第三层，门 1 的宽度的文本位置改变触发的函数方法
        /// </summary>
        private void Layer3_DoorOneWidth_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Same order for layer three. It runs even while that grid is disabled, so changed
            // text there still updates the stored values.
            BasicInformationTextBoxValue_Layer3();

            CalculateEachDoor_Layer3();
        }
        #endregion

        /// <summary>
        /// 确认按钮
        /// </summary>
        private void OK_Btn_Click(object sender, RoutedEventArgs e)
        {
            //把相应的值传递出来
            StairDoorAreaCalculateWindowPassValues(intLayerNumbers_Stair, dblDoorOneWidth_Layer1_Stair, dblDoorOneHeight_Layer1_Stair, IsSingleDoorOne_Layer1_Stair, dblDoorOneCrackWidth_Layer1_Stair, intDoorOneNumber_Layer1_Stair, dblDoorTwoWidth_Layer1_Stair, dblDoorTwoHeight_Layer1_Stair, IsSingleDoorTwo_Layer1_Stair, dblDoorTwoCrackWidth_Layer1_Stair, intDoorTwoNumber_Layer1_Stair, dblDoorThreeWidth_Layer1_Stair, dblDoorThreeHeight_Layer1_Stair, IsSingleDoorThree_Layer1_Stair, dblDoorThreeCrackWidth_Layer1_Stair, intDoorThreeNumber_Layer1_Stair, dblDoorOneWidth_Layer2_Stair, dblDoorOneHeight_Layer2_Stair, IsSingleDoorOne_Layer2_Stair, dblDoorOneCrackWidth_Layer2_Stair, intDoorOneNumber_Layer2_Stair, dblDoorTwoWidth_Layer2_Stair, dblDoorTwoHeight_Layer2_Stair, IsSingleDoorTwo_Layer2_Stair, dblDoorTwoCrackWidth_Layer2_Stair, intDoorTwoNumber_Layer2_Stair, dblDoorThreeWidth_Layer2_Stair, dblDoorThreeHeight_Layer2_Stair, IsSingleDoorThree_Layer2_Stair, dblDoorThreeCrackWidth_Layer2_Stair, intDoorThreeNumber_Layer2_Stair, dblDoorOneWidth_Layer3_Stair, dblDoorOneHeight_Layer3_Stair, IsSingleDoorOne_Layer3_Stair, dblDoorOneCrackWidth_Layer3_Stair, intDoorOneNumber_Layer3_Stair, dblDoorTwoWidth_Layer3_Stair, dblDoorTwoHeight_Layer3_Stair, IsSingleDoorTwo_Layer3_Stair, dblDoorTwoCrackWidth_Layer3_Stair, intDoorTwoNumber_Layer3_Stair, dblDoorThreeWidth_Layer3_Stair, dblDoorThreeHeight_Layer3_Stair, IsSingleDoorThree_Layer3_Stair, dblDoorThreeCrackWidth_Layer3_Stair, intDoorThreeNumber_Layer3_Stair, dblDoorAverageArea_Stair, dblDoorAverageCrackArea_Stair);

            // Closes only after the event call returns, so subscribers receive the values first.
            // The values passed are what the properties held after the last refresh and
            // recalculation.
            this.Close();
        }
        /// <summary>
        /// 取消
        /// </summary>
        private void Cancel_Btn_Click(object sender, RoutedEventArgs e)
        {
            // Closes without raising the event, so no values are passed back.
            this.Close();
        }
    }
}
