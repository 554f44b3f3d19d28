/*
 * Runs a dialog that collects width, height and count for up to three door types in the front room
 * and the stairwell of one to three floors, derives door areas and a velocity value for each
 * floor, and hands the results back through an event. The constructor records the floor count,
 * shows or hides the floor panels to match it, and writes the incoming numbers into the text
 * boxes. When a floor is edited, its text-changed handler re-reads all eighteen boxes of that
 * floor into fields and recomputes areas and 0.6 × (stair total / front-room total + 1). It then
 * refreshes the cross-floor averages for the selected count. The floor count is shared state: the
 * constructor and the radio handlers set it, and CalculateAverageAreaVelocity branches on it. OK
 * raises the event with the current field values and closes the dialog; Cancel only closes it.
 */
using System;
using RALTERIX.BaseClass;
using System.Windows;
using System.Windows.Controls;

namespace RALTERIX.Views
{
    /// <summary>
    /// ForntRoomSupplyStairNaturalDoorAreaWindow.xaml 的交互逻辑
    /// </summary>
    public partial class ForntRoomSupplyStairNaturalDoorAreaWindow : Window
    {
        /// <summary>
        /// Carries the dialog's results: the floor count, each floor's eighteen door inputs with
        /// its front-room total and velocity, then the front-room average area and the average
        /// velocity. It is raised only from OK_Btn_Click, in the argument order listed there.
        /// </summary>
        public event ForntRoomSupplyStairNaturalDoorAreaWindowPassValuesEventHandler ForntRoomSupplyStairNaturalDoorAreaWindowPassValues;

        //前室和楼梯间层数
        public int intLayerNumbers_FrontRoomStair { get; set; }

        //第一层前室 
        public double dblFrontRoomDoorOneWidth_Layer1 { get; set; }
        public double dblFrontRoomDoorOneHeight_Layer1 { get; set; }
        public int intFrontRoomDoorOneNumber_Layer1 { get; set; }

        public double dblFrontRoomDoorTwoWidth_Layer1 { get; set; }
        public double dblFrontRoomDoorTwoHeight_Layer1 { get; set; }
        public int intFrontRoomDoorTwoNumber_Layer1 { get; set; }

        public double dblFrontRoomDoorThreeWidth_Layer1 { get; set; }
        public double dblFrontRoomDoorThreeHeight_Layer1 { get; set; }
        public int intFrontRoomDoorThreeNumber_Layer1 { get; set; }

        /// <summary>
        /// Private derived values. Each one is width × height × count for its door type, filled
        /// only by Layer1_CalculateArea_Velocity and shown in a read-out box. None of them is among
        /// the event arguments.
        /// </summary>
        double dblFrontRoomDoorOneArea_Layer1 { get; set; }
        double dblFrontRoomDoorTwoArea_Layer1 { get; set; }
        double dblFrontRoomDoorThreeArea_Layer1 { get; set; }

        /// <summary>
        /// Sum of the three floor-1 front-room door areas. It is the denominator of the floor-1
        /// velocity, feeds the averages, and is sent on OK. The constructor does not compute it, so
        /// it stays 0 until Layer1_CalculateArea_Velocity runs.
        /// </summary>
        double dblFrontRoomDoorTatolArea_Layer1 { get; set; }

        //第一层楼梯间
        public double dblStairDoorOneWidth_Layer1 { get; set; }
        public double dblStairDoorOneHeight_Layer1 { get; set; }
        public int intStairDoorOneNumber_Layer1 { get; set; }

        public double dblStairDoorTwoWidth_Layer1 { get; set; }
        public double dblStairDoorTwoHeight_Layer1 { get; set; }
        public int intStairDoorTwoNumber_Layer1 { get; set; }

        public double dblStairDoorThreeWidth_Layer1 { get; set; }
        public double dblStairDoorThreeHeight_Layer1 { get; set; }
        public int intStairDoorThreeNumber_Layer1 { get; set; }

        double dblStairDoorOneArea_Layer1 { get; set; }
        double dblStairDoorTwoArea_Layer1 { get; set; }
        double dblStairDoorThreeArea_Layer1 { get; set; }

        /// <summary>
        /// Floor-1 stair-side sum. It is the numerator of the velocity ratio and feeds the stair
        /// average, but unlike the front-room total it is not passed in the event.
        /// </summary>
        double dblStairDoorTotalArea_Layer1 { get; set; }
        //楼梯间流速
        double dblDoorVelocity_Layer1 { get; set; }

        //第二层前室
        public double dblFrontRoomDoorOneWidth_Layer2 { get; set; }
        public double dblFrontRoomDoorOneHeight_Layer2 { get; set; }
        public int intFrontRoomDoorOneNumber_Layer2 { get; set; }

        public double dblFrontRoomDoorTwoWidth_Layer2 { get; set; }
        public double dblFrontRoomDoorTwoHeight_Layer2 { get; set; }
        public int intFrontRoomDoorTwoNumber_Layer2 { get; set; }

        public double dblFrontRoomDoorThreeWidth_Layer2 { get; set; }
        public double dblFrontRoomDoorThreeHeight_Layer2 { get; set; }
        public int intFrontRoomDoorThreeNumber_Layer2 { get; set; }

        /// <summary>
        /// Floor-2 derived values follow the floor-1 rules. Only Layer2_CalculateArea_Velocity
        /// fills them, so they hold 0 until a floor-2 recompute has run.
        /// </summary>
        double dblFrontRoomDoorOneArea_Layer2 { get; set; }
        double dblFrontRoomDoorTwoArea_Layer2 { get; set; }
        double dblFrontRoomDoorThreeArea_Layer2 { get; set; }

        double dblFrontRoomDoorTatolArea_Layer2 { get; set; }

        //第二层楼梯间
        public double dblStairDoorOneWidth_Layer2 { get; set; }
        public double dblStairDoorOneHeight_Layer2 { get; set; }
        public int intStairDoorOneNumber_Layer2 { get; set; }

        public double dblStairDoorTwoWidth_Layer2 { get; set; }
        public double dblStairDoorTwoHeight_Layer2 { get; set; }
        public int intStairDoorTwoNumber_Layer2 { get; set; }

        public double dblStairDoorThreeWidth_Layer2 { get; set; }
        public double dblStairDoorThreeHeight_Layer2 { get; set; }
        public int intStairDoorThreeNumber_Layer2 { get; set; }

        double dblStairDoorOneArea_Layer2 { get; set; }
        double dblStairDoorTwoArea_Layer2 { get; set; }
        double dblStairDoorThreeArea_Layer2 { get; set; }

        double dblStairDoorTotalArea_Layer2 { get; set; }
        //楼梯间流速
        double dblDoorVelocity_Layer2 { get; set; }

        //第三层前室
        public double dblFrontRoomDoorOneWidth_Layer3 { get; set; }
        public double dblFrontRoomDoorOneHeight_Layer3 { get; set; }
        public int intFrontRoomDoorOneNumber_Layer3 { get; set; }

        public double dblFrontRoomDoorTwoWidth_Layer3 { get; set; }
        public double dblFrontRoomDoorTwoHeight_Layer3 { get; set; }
        public int intFrontRoomDoorTwoNumber_Layer3 { get; set; }

        public double dblFrontRoomDoorThreeWidth_Layer3 { get; set; }
        public double dblFrontRoomDoorThreeHeight_Layer3 { get; set; }
        public int intFrontRoomDoorThreeNumber_Layer3 { get; set; }

        /// <summary>
        /// Floor-3 derived values, filled only by Layer3_CalculateArea_Velocity. Until that runs
        /// they are 0, and in the three-floor average that 0 still counts as one of the three
        /// terms.
        /// </summary>
        double dblFrontRoomDoorOneArea_Layer3 { get; set; }
        double dblFrontRoomDoorTwoArea_Layer3 { get; set; }
        double dblFrontRoomDoorThreeArea_Layer3 { get; set; }

        double dblFrontRoomDoorTatolArea_Layer3 { get; set; }

        //第三层楼梯间
        public double dblStairDoorOneWidth_Layer3 { get; set; }
        public double dblStairDoorOneHeight_Layer3 { get; set; }
        public int intStairDoorOneNumber_Layer3 { get; set; }

        public double dblStairDoorTwoWidth_Layer3 { get; set; }
        public double dblStairDoorTwoHeight_Layer3 { get; set; }
        public int intStairDoorTwoNumber_Layer3 { get; set; }

        public double dblStairDoorThreeWidth_Layer3 { get; set; }
        public double dblStairDoorThreeHeight_Layer3 { get; set; }
        public int intStairDoorThreeNumber_Layer3 { get; set; }

        double dblStairDoorOneArea_Layer3 { get; set; }
        double dblStairDoorTwoArea_Layer3 { get; set; }
        double dblStairDoorThreeArea_Layer3 { get; set; }

        double dblStairDoorTotalArea_Layer3 { get; set; }
        //楼梯间流速
        double dblDoorVelocity_Layer3 { get; set; }

        //前室和楼梯间平均面积和平均流速
        double dblFrontRoomDoorAverageArea_FrontRoomStair { get; set; }
        /// <summary>
        /// Read only inside CalculateAverageAreaVelocity's two- and three-floor branches. The
        /// one-floor branch does not assign it, so it keeps whatever it last held, and it is never
        /// sent on OK.
        /// </summary>
        double dblStairDoorAverageArea_FrontRoomStair { get; set; }
        /// <summary>
        /// Sent on OK. For one floor it is copied from the floor-1 velocity; otherwise it is
        /// computed from the averaged areas.
        /// </summary>
        double dblDoorAverageVelocity_FrontRoomStair { get; set; }
        /// <summary>
        /// Takes the floor count followed by 54 door inputs, ordered floor by floor, front room
        /// before stairwell, door one to three, and width, height, count within each door. Every
        /// argument is positional and many share a type, so a caller that shifts one argument
        /// misplaces all the values after it without any compile error.
        /// </summary>
        public ForntRoomSupplyStairNaturalDoorAreaWindow(
                int _intLayerNumbers_FrontRoomStair,

                double _dblFrontRoomDoorOneWidth_Layer1,
                double _dblFrontRoomDoorOneHeight_Layer1,
                int _intFrontRoomDoorOneNumber_Layer1,

                double _dblFrontRoomDoorTwoWidth_Layer1,
                double _dblFrontRoomDoorTwoHeight_Layer1,
                int _intFrontRoomDoorTwoNumber_Layer1,

                double _dblFrontRoomDoorThreeWidth_Layer1,
                double _dblFrontRoomDoorThreeHeight_Layer1,
                int _intFrontRoomDoorThreeNumber_Layer1,

                double _dblStairDoorOneWidth_Layer1,
                double _dblStairDoorOneHeight_Layer1,
                int _intStairDoorOneNumber_Layer1,

                double _dblStairDoorTwoWidth_Layer1,
                double _dblStairDoorTwoHeight_Layer1,
                int _intStairDoorTwoNumber_Layer1,

                double _dblStairDoorThreeWidth_Layer1,
                double _dblStairDoorThreeHeight_Layer1,
                int _intStairDoorThreeNumber_Layer1,

                double _dblFrontRoomDoorOneWidth_Layer2,
                double _dblFrontRoomDoorOneHeight_Layer2,
                int _intFrontRoomDoorOneNumber_Layer2,

                double _dblFrontRoomDoorTwoWidth_Layer2,
                double _dblFrontRoomDoorTwoHeight_Layer2,
                int _intFrontRoomDoorTwoNumber_Layer2,

                double _dblFrontRoomDoorThreeWidth_Layer2,
                double _dblFrontRoomDoorThreeHeight_Layer2,
                int _intFrontRoomDoorThreeNumber_Layer2,

                double _dblStairDoorOneWidth_Layer2,
                double _dblStairDoorOneHeight_Layer2,
                int _intStairDoorOneNumber_Layer2,

                double _dblStairDoorTwoWidth_Layer2,
                double _dblStairDoorTwoHeight_Layer2,
                int _intStairDoorTwoNumber_Layer2,

                double _dblStairDoorThreeWidth_Layer2,
                double _dblStairDoorThreeHeight_Layer2,
                int _intStairDoorThreeNumber_Layer2,

                double _dblFrontRoomDoorOneWidth_Layer3,
                double _dblFrontRoomDoorOneHeight_Layer3,
                int _intFrontRoomDoorOneNumber_Layer3,

                double _dblFrontRoomDoorTwoWidth_Layer3,
                double _dblFrontRoomDoorTwoHeight_Layer3,
                int _intFrontRoomDoorTwoNumber_Layer3,

                double _dblFrontRoomDoorThreeWidth_Layer3,
                double _dblFrontRoomDoorThreeHeight_Layer3,
                int _intFrontRoomDoorThreeNumber_Layer3,

                double _dblStairDoorOneWidth_Layer3,
                double _dblStairDoorOneHeight_Layer3,
                int _intStairDoorOneNumber_Layer3,

                double _dblStairDoorTwoWidth_Layer3,
                double _dblStairDoorTwoHeight_Layer3,
                int _intStairDoorTwoNumber_Layer3,

                double _dblStairDoorThreeWidth_Layer3,
                double _dblStairDoorThreeHeight_Layer3,
                int _intStairDoorThreeNumber_Layer3
            )//构造函数
        {
            // Must come before any named control is touched, because it creates the elements that
            // the rest of the constructor writes into.
            InitializeComponent();//初始化窗体               
            //智能判断层数
            intLayerNumbers_FrontRoomStair = _intLayerNumbers_FrontRoomStair;
            // Only 1 and 2 are tested explicitly. Any other value, including 0, a negative number
            // or 4, falls through to the three-floor layout, and CalculateAverageAreaVelocity
            // handles it the same way. The stored count is kept as passed, not clamped.
            if (intLayerNumbers_FrontRoomStair == 1)
            {
                // All layout changes sit inside the radio-button null check, so if that button is
                // absent the panels keep the visibility their markup gives them.
                if (OneLayer_RadioBtn != null)
                {
                    OneLayer_RadioBtn.IsChecked = true;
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
                        // The averages panel is hidden for one floor because
                        // CalculateAverageAreaVelocity writes no average boxes in that case.
                        Finish_Grid.Visibility = Visibility.Collapsed;
                    }
                }
            }
            else if (intLayerNumbers_FrontRoomStair == 2)
            {
                if (TwoLayer_RadioBtn != null)
                {
                    // Two floors: floor 2 and the averages panel are shown, matching the branch of
                    // CalculateAverageAreaVelocity that fills the average boxes from floors 1 and
                    // 2.
                    TwoLayer_RadioBtn.IsChecked = true;
                    if (Layer2_Grid != null)
                    {
                        Layer2_Grid.Visibility = Visibility.Visible;
                    }
                    if (Layer3_Grid != null)
                    {
                        Layer3_Grid.Visibility = Visibility.Visible;
                        // Floor 3 stays on screen but disabled, so its boxes cannot be edited. Its
                        // fields are still sent on OK.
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
                    // Reached for three floors and for every count other than 1 or 2.
                    ThreeLayer_RadioBtn.IsChecked = true;
                    if (Layer2_Grid != null)
                    {
                        Layer2_Grid.Visibility = Visibility.Visible;
                    }
                    if (Layer3_Grid != null)
                    {
                        Layer3_Grid.Visibility = Visibility.Visible;
                        // Explicitly enabled, as ThreeLayer_RadioBtn_Checked does, so floor 3 is
                        // editable whatever its initial markup state.
                        Layer3_Grid.IsEnabled = true;
                    }

                    if (Finish_Grid != null)
                    {
                        Finish_Grid.Visibility = Visibility.Visible;
                    }
                }
            }

            //第一层前室 
            dblFrontRoomDoorOneWidth_Layer1 = _dblFrontRoomDoorOneWidth_Layer1;
            // Each pair stores the parameter in its field and then shows it. FillDoubleText and
            // FillIntText show 0 as an empty box, so a caller passing 0 sees a blank field that
            // reads back as 0.
            FillDoubleText(Layer1_FrontRoomDoorOneWidth_TextBox, dblFrontRoomDoorOneWidth_Layer1);
            dblFrontRoomDoorOneHeight_Layer1 = _dblFrontRoomDoorOneHeight_Layer1;
            FillDoubleText(Layer1_FrontRoomDoorOneHeight_TextBox, dblFrontRoomDoorOneHeight_Layer1);
            intFrontRoomDoorOneNumber_Layer1 = _intFrontRoomDoorOneNumber_Layer1;
            FillIntText(Layer1_FrontRoomDoorOneNumber_TextBox, intFrontRoomDoorOneNumber_Layer1);

            dblFrontRoomDoorTwoWidth_Layer1 = _dblFrontRoomDoorTwoWidth_Layer1;
            FillDoubleText(Layer1_FrontRoomDoorTwoWidth_TextBox, dblFrontRoomDoorTwoWidth_Layer1);
            dblFrontRoomDoorTwoHeight_Layer1 = _dblFrontRoomDoorTwoHeight_Layer1;
            FillDoubleText(Layer1_FrontRoomDoorTwoHeight_TextBox, dblFrontRoomDoorTwoHeight_Layer1);
            intFrontRoomDoorTwoNumber_Layer1 = _intFrontRoomDoorTwoNumber_Layer1;
            FillIntText(Layer1_FrontRoomDoorTwoNumber_TextBox, intFrontRoomDoorTwoNumber_Layer1);

            dblFrontRoomDoorThreeWidth_Layer1 = _dblFrontRoomDoorThreeWidth_Layer1;
            FillDoubleText(Layer1_FrontRoomDoorThreeWidth_TextBox, dblFrontRoomDoorThreeWidth_Layer1);
            dblFrontRoomDoorThreeHeight_Layer1 = _dblFrontRoomDoorThreeHeight_Layer1;
            FillDoubleText(Layer1_FrontRoomDoorThreeHeight_TextBox, dblFrontRoomDoorThreeHeight_Layer1);
            intFrontRoomDoorThreeNumber_Layer1 = _intFrontRoomDoorThreeNumber_Layer1;
            FillIntText(Layer1_FrontRoomDoorThreeNumber_TextBox, intFrontRoomDoorThreeNumber_Layer1);

            //第一层楼梯间
            dblStairDoorOneWidth_Layer1 = _dblStairDoorOneWidth_Layer1;
            // Stairwell inputs are loaded in the same width, height, count pattern as the front
            // room.
            FillDoubleText(Layer1_StairDoorOneWidth_TextBox, dblStairDoorOneWidth_Layer1);
            dblStairDoorOneHeight_Layer1 = _dblStairDoorOneHeight_Layer1;
            FillDoubleText(Layer1_StairDoorOneHeight_TextBox, dblStairDoorOneHeight_Layer1);
            intStairDoorOneNumber_Layer1 = _intStairDoorOneNumber_Layer1;
            FillIntText(Layer1_StairDoorOneNumber_TextBox, intStairDoorOneNumber_Layer1);

            dblStairDoorTwoWidth_Layer1 = _dblStairDoorTwoWidth_Layer1;
            FillDoubleText(Layer1_StairDoorTwoWidth_TextBox, dblStairDoorTwoWidth_Layer1);
            dblStairDoorTwoHeight_Layer1 = _dblStairDoorTwoHeight_Layer1;
            FillDoubleText(Layer1_StairDoorTwoHeight_TextBox, dblStairDoorTwoHeight_Layer1);
            intStairDoorTwoNumber_Layer1 = _intStairDoorTwoNumber_Layer1;
            FillIntText(Layer1_StairDoorTwoNumber_TextBox, intStairDoorTwoNumber_Layer1);

            dblStairDoorThreeWidth_Layer1 = _dblStairDoorThreeWidth_Layer1;
            FillDoubleText(Layer1_StairDoorThreeWidth_TextBox, dblStairDoorThreeWidth_Layer1);
            dblStairDoorThreeHeight_Layer1 = _dblStairDoorThreeHeight_Layer1;
            FillDoubleText(Layer1_StairDoorThreeHeight_TextBox, dblStairDoorThreeHeight_Layer1);
            intStairDoorThreeNumber_Layer1 = _intStairDoorThreeNumber_Layer1;
            FillIntText(Layer1_StairDoorThreeNumber_TextBox, intStairDoorThreeNumber_Layer1);

            //第二层前室
            dblFrontRoomDoorOneWidth_Layer2 = _dblFrontRoomDoorOneWidth_Layer2;
            // Floors 2 and 3 are loaded even when the count hides or disables them, so switching
            // to more floors later shows the caller's earlier values instead of blanks.
            FillDoubleText(Layer2_FrontRoomDoorOneWidth_TextBox, dblFrontRoomDoorOneWidth_Layer2);
            dblFrontRoomDoorOneHeight_Layer2 = _dblFrontRoomDoorOneHeight_Layer2;
            FillDoubleText(Layer2_FrontRoomDoorOneHeight_TextBox, dblFrontRoomDoorOneHeight_Layer2);
            intFrontRoomDoorOneNumber_Layer2 = _intFrontRoomDoorOneNumber_Layer2;
            FillIntText(Layer2_FrontRoomDoorOneNumber_TextBox, intFrontRoomDoorOneNumber_Layer2);

            dblFrontRoomDoorTwoWidth_Layer2 = _dblFrontRoomDoorTwoWidth_Layer2;
            FillDoubleText(Layer2_FrontRoomDoorTwoWidth_TextBox, dblFrontRoomDoorTwoWidth_Layer2);
            dblFrontRoomDoorTwoHeight_Layer2 = _dblFrontRoomDoorTwoHeight_Layer2;
            FillDoubleText(Layer2_FrontRoomDoorTwoHeight_TextBox, dblFrontRoomDoorTwoHeight_Layer2);
            intFrontRoomDoorTwoNumber_Layer2 = _intFrontRoomDoorTwoNumber_Layer2;
            FillIntText(Layer2_FrontRoomDoorTwoNumber_TextBox, intFrontRoomDoorTwoNumber_Layer2);

            dblFrontRoomDoorThreeWidth_Layer2 = _dblFrontRoomDoorThreeWidth_Layer2;
            FillDoubleText(Layer2_FrontRoomDoorThreeWidth_TextBox, dblFrontRoomDoorThreeWidth_Layer2);
            dblFrontRoomDoorThreeHeight_Layer2 = _dblFrontRoomDoorThreeHeight_Layer2;
            FillDoubleText(Layer2_FrontRoomDoorThreeHeight_TextBox, dblFrontRoomDoorThreeHeight_Layer2);
            intFrontRoomDoorThreeNumber_Layer2 = _intFrontRoomDoorThreeNumber_Layer2;
            FillIntText(Layer2_FrontRoomDoorThreeNumber_TextBox, intFrontRoomDoorThreeNumber_Layer2);

            //第二层楼梯间
            dblStairDoorOneWidth_Layer2 = _dblStairDoorOneWidth_Layer2;
            FillDoubleText(Layer2_StairDoorOneWidth_TextBox, dblStairDoorOneWidth_Layer2);
            dblStairDoorOneHeight_Layer2 = _dblStairDoorOneHeight_Layer2;
            FillDoubleText(Layer2_StairDoorOneHeight_TextBox, dblStairDoorOneHeight_Layer2);
            intStairDoorOneNumber_Layer2 = _intStairDoorOneNumber_Layer2;
            FillIntText(Layer2_StairDoorOneNumber_TextBox, intStairDoorOneNumber_Layer2);

            dblStairDoorTwoWidth_Layer2 = _dblStairDoorTwoWidth_Layer2;
            FillDoubleText(Layer2_StairDoorTwoWidth_TextBox, dblStairDoorTwoWidth_Layer2);
            dblStairDoorTwoHeight_Layer2 = _dblStairDoorTwoHeight_Layer2;
            FillDoubleText(Layer2_StairDoorTwoHeight_TextBox, dblStairDoorTwoHeight_Layer2);
            intStairDoorTwoNumber_Layer2 = _intStairDoorTwoNumber_Layer2;
            FillIntText(Layer2_StairDoorTwoNumber_TextBox, intStairDoorTwoNumber_Layer2);

            dblStairDoorThreeWidth_Layer2 = _dblStairDoorThreeWidth_Layer2;
            FillDoubleText(Layer2_StairDoorThreeWidth_TextBox, dblStairDoorThreeWidth_Layer2);
            dblStairDoorThreeHeight_Layer2 = _dblStairDoorThreeHeight_Layer2;
            FillDoubleText(Layer2_StairDoorThreeHeight_TextBox, dblStairDoorThreeHeight_Layer2);
            intStairDoorThreeNumber_Layer2 = _intStairDoorThreeNumber_Layer2;
            FillIntText(Layer2_StairDoorThreeNumber_TextBox, intStairDoorThreeNumber_Layer2);

            //第三层前室
            dblFrontRoomDoorOneWidth_Layer3 = _dblFrontRoomDoorOneWidth_Layer3;
            FillDoubleText(Layer3_FrontRoomDoorOneWidth_TextBox, dblFrontRoomDoorOneWidth_Layer3);
            dblFrontRoomDoorOneHeight_Layer3 = _dblFrontRoomDoorOneHeight_Layer3;
            FillDoubleText(Layer3_FrontRoomDoorOneHeight_TextBox, dblFrontRoomDoorOneHeight_Layer3);
            intFrontRoomDoorOneNumber_Layer3 = _intFrontRoomDoorOneNumber_Layer3;
            FillIntText(Layer3_FrontRoomDoorOneNumber_TextBox, intFrontRoomDoorOneNumber_Layer3);

            dblFrontRoomDoorTwoWidth_Layer3 = _dblFrontRoomDoorTwoWidth_Layer3;
            FillDoubleText(Layer3_FrontRoomDoorTwoWidth_TextBox, dblFrontRoomDoorTwoWidth_Layer3);
            dblFrontRoomDoorTwoHeight_Layer3 = _dblFrontRoomDoorTwoHeight_Layer3;
            FillDoubleText(Layer3_FrontRoomDoorTwoHeight_TextBox, dblFrontRoomDoorTwoHeight_Layer3);
            intFrontRoomDoorTwoNumber_Layer3 = _intFrontRoomDoorTwoNumber_Layer3;
            FillIntText(Layer3_FrontRoomDoorTwoNumber_TextBox, intFrontRoomDoorTwoNumber_Layer3);

            dblFrontRoomDoorThreeWidth_Layer3 = _dblFrontRoomDoorThreeWidth_Layer3;
            FillDoubleText(Layer3_FrontRoomDoorThreeWidth_TextBox, dblFrontRoomDoorThreeWidth_Layer3);
            dblFrontRoomDoorThreeHeight_Layer3 = _dblFrontRoomDoorThreeHeight_Layer3;
            FillDoubleText(Layer3_FrontRoomDoorThreeHeight_TextBox, dblFrontRoomDoorThreeHeight_Layer3);
            intFrontRoomDoorThreeNumber_Layer3 = _intFrontRoomDoorThreeNumber_Layer3;
            FillIntText(Layer3_FrontRoomDoorThreeNumber_TextBox, intFrontRoomDoorThreeNumber_Layer3);

            //第三层楼梯间
            dblStairDoorOneWidth_Layer3 = _dblStairDoorOneWidth_Layer3;
            FillDoubleText(Layer3_StairDoorOneWidth_TextBox, dblStairDoorOneWidth_Layer3);
            dblStairDoorOneHeight_Layer3 = _dblStairDoorOneHeight_Layer3;
            FillDoubleText(Layer3_StairDoorOneHeight_TextBox, dblStairDoorOneHeight_Layer3);
            intStairDoorOneNumber_Layer3 = _intStairDoorOneNumber_Layer3;
            FillIntText(Layer3_StairDoorOneNumber_TextBox, intStairDoorOneNumber_Layer3);

            dblStairDoorTwoWidth_Layer3 = _dblStairDoorTwoWidth_Layer3;
            FillDoubleText(Layer3_StairDoorTwoWidth_TextBox, dblStairDoorTwoWidth_Layer3);
            dblStairDoorTwoHeight_Layer3 = _dblStairDoorTwoHeight_Layer3;
            FillDoubleText(Layer3_StairDoorTwoHeight_TextBox, dblStairDoorTwoHeight_Layer3);
            intStairDoorTwoNumber_Layer3 = _intStairDoorTwoNumber_Layer3;
            FillIntText(Layer3_StairDoorTwoNumber_TextBox, intStairDoorTwoNumber_Layer3);

            dblStairDoorThreeWidth_Layer3 = _dblStairDoorThreeWidth_Layer3;
            FillDoubleText(Layer3_StairDoorThreeWidth_TextBox, dblStairDoorThreeWidth_Layer3);
            dblStairDoorThreeHeight_Layer3 = _dblStairDoorThreeHeight_Layer3;
            FillDoubleText(Layer3_StairDoorThreeHeight_TextBox, dblStairDoorThreeHeight_Layer3);
            intStairDoorThreeNumber_Layer3 = _intStairDoorThreeNumber_Layer3;
            // No areas, totals or velocities are computed here. Those fields stay 0 and their
            // read-out boxes keep their markup content until a floor's calculate method runs.
            FillIntText(Layer3_StairDoorThreeNumber_TextBox, intStairDoorThreeNumber_Layer3);
        }

        /// <summary>
        /// Copies all eighteen floor-1 inputs from text to fields in one pass, so whichever box
        /// changed, every field matches its box afterwards. Each read goes through
        /// GetDoubleTextValue or GetIntTextValue, so blank text becomes 0, and unparsable text also
        /// becomes 0 after a message box.
        /// </summary>
        private void Fill_Layer1_TextBoxValueIntoParam()
        {
            //第一层前室
            dblFrontRoomDoorOneWidth_Layer1 = GetDoubleTextValue(Layer1_FrontRoomDoorOneWidth_TextBox);
            dblFrontRoomDoorOneHeight_Layer1 = GetDoubleTextValue(Layer1_FrontRoomDoorOneHeight_TextBox);
            intFrontRoomDoorOneNumber_Layer1 = GetIntTextValue(Layer1_FrontRoomDoorOneNumber_TextBox);

            dblFrontRoomDoorTwoWidth_Layer1 = GetDoubleTextValue(Layer1_FrontRoomDoorTwoWidth_TextBox);
            dblFrontRoomDoorTwoHeight_Layer1 = GetDoubleTextValue(Layer1_FrontRoomDoorTwoHeight_TextBox);
            intFrontRoomDoorTwoNumber_Layer1 = GetIntTextValue(Layer1_FrontRoomDoorTwoNumber_TextBox);

            dblFrontRoomDoorThreeWidth_Layer1 = GetDoubleTextValue(Layer1_FrontRoomDoorThreeWidth_TextBox);
            dblFrontRoomDoorThreeHeight_Layer1 = GetDoubleTextValue(Layer1_FrontRoomDoorThreeHeight_TextBox);
            intFrontRoomDoorThreeNumber_Layer1 = GetIntTextValue(Layer1_FrontRoomDoorThreeNumber_TextBox);

            //第一层楼梯间
            dblStairDoorOneWidth_Layer1 = GetDoubleTextValue(Layer1_StairDoorOneWidth_TextBox);
            dblStairDoorOneHeight_Layer1 = GetDoubleTextValue(Layer1_StairDoorOneHeight_TextBox);
            intStairDoorOneNumber_Layer1 = GetIntTextValue(Layer1_StairDoorOneNumber_TextBox);

            dblStairDoorTwoWidth_Layer1 = GetDoubleTextValue(Layer1_StairDoorTwoWidth_TextBox);
            dblStairDoorTwoHeight_Layer1 = GetDoubleTextValue(Layer1_StairDoorTwoHeight_TextBox);
            intStairDoorTwoNumber_Layer1 = GetIntTextValue(Layer1_StairDoorTwoNumber_TextBox);

            dblStairDoorThreeWidth_Layer1 = GetDoubleTextValue(Layer1_StairDoorThreeWidth_TextBox);
            dblStairDoorThreeHeight_Layer1 = GetDoubleTextValue(Layer1_StairDoorThreeHeight_TextBox);
            intStairDoorThreeNumber_Layer1 = GetIntTextValue(Layer1_StairDoorThreeNumber_TextBox);

        }

        /// <summary>
        /// Floor-2 counterpart of Fill_Layer1_TextBoxValueIntoParam. It runs only from the floor-2
        /// text handler, so floor-2 fields are updated only when that handler fires.
        /// </summary>
        private void Fill_Layer2_TextBoxValueIntoParam()
        {
            //第二层前室
            dblFrontRoomDoorOneWidth_Layer2 = GetDoubleTextValue(Layer2_FrontRoomDoorOneWidth_TextBox);
            dblFrontRoomDoorOneHeight_Layer2 = GetDoubleTextValue(Layer2_FrontRoomDoorOneHeight_TextBox);
            intFrontRoomDoorOneNumber_Layer2 = GetIntTextValue(Layer2_FrontRoomDoorOneNumber_TextBox);

            dblFrontRoomDoorTwoWidth_Layer2 = GetDoubleTextValue(Layer2_FrontRoomDoorTwoWidth_TextBox);
            dblFrontRoomDoorTwoHeight_Layer2 = GetDoubleTextValue(Layer2_FrontRoomDoorTwoHeight_TextBox);
            intFrontRoomDoorTwoNumber_Layer2 = GetIntTextValue(Layer2_FrontRoomDoorTwoNumber_TextBox);

            dblFrontRoomDoorThreeWidth_Layer2 = GetDoubleTextValue(Layer2_FrontRoomDoorThreeWidth_TextBox);
            dblFrontRoomDoorThreeHeight_Layer2 = GetDoubleTextValue(Layer2_FrontRoomDoorThreeHeight_TextBox);
            intFrontRoomDoorThreeNumber_Layer2 = GetIntTextValue(Layer2_FrontRoomDoorThreeNumber_TextBox);

            //第二层楼梯间
            dblStairDoorOneWidth_Layer2 = GetDoubleTextValue(Layer2_StairDoorOneWidth_TextBox);
            dblStairDoorOneHeight_Layer2 = GetDoubleTextValue(Layer2_StairDoorOneHeight_TextBox);
            intStairDoorOneNumber_Layer2 = GetIntTextValue(Layer2_StairDoorOneNumber_TextBox);

            dblStairDoorTwoWidth_Layer2 = GetDoubleTextValue(Layer2_StairDoorTwoWidth_TextBox);
            dblStairDoorTwoHeight_Layer2 = GetDoubleTextValue(Layer2_StairDoorTwoHeight_TextBox);
            intStairDoorTwoNumber_Layer2 = GetIntTextValue(Layer2_StairDoorTwoNumber_TextBox);

            dblStairDoorThreeWidth_Layer2 = GetDoubleTextValue(Layer2_StairDoorThreeWidth_TextBox);
            dblStairDoorThreeHeight_Layer2 = GetDoubleTextValue(Layer2_StairDoorThreeHeight_TextBox);
            intStairDoorThreeNumber_Layer2 = GetIntTextValue(Layer2_StairDoorThreeNumber_TextBox);

        }

        /// <summary>
        /// Floor-3 counterpart. Its boxes cannot be edited while floor 3 is disabled in two-floor
        /// mode.
        /// </summary>
        private void Fill_Layer3_TextBoxValueIntoParam()
        {
            //第三层前室
            dblFrontRoomDoorOneWidth_Layer3 = GetDoubleTextValue(Layer3_FrontRoomDoorOneWidth_TextBox);
            dblFrontRoomDoorOneHeight_Layer3 = GetDoubleTextValue(Layer3_FrontRoomDoorOneHeight_TextBox);
            intFrontRoomDoorOneNumber_Layer3 = GetIntTextValue(Layer3_FrontRoomDoorOneNumber_TextBox);

            dblFrontRoomDoorTwoWidth_Layer3 = GetDoubleTextValue(Layer3_FrontRoomDoorTwoWidth_TextBox);
            dblFrontRoomDoorTwoHeight_Layer3 = GetDoubleTextValue(Layer3_FrontRoomDoorTwoHeight_TextBox);
            intFrontRoomDoorTwoNumber_Layer3 = GetIntTextValue(Layer3_FrontRoomDoorTwoNumber_TextBox);

            dblFrontRoomDoorThreeWidth_Layer3 = GetDoubleTextValue(Layer3_FrontRoomDoorThreeWidth_TextBox);
            dblFrontRoomDoorThreeHeight_Layer3 = GetDoubleTextValue(Layer3_FrontRoomDoorThreeHeight_TextBox);
            intFrontRoomDoorThreeNumber_Layer3 = GetIntTextValue(Layer3_FrontRoomDoorThreeNumber_TextBox);

            //第三层楼梯间
            dblStairDoorOneWidth_Layer3 = GetDoubleTextValue(Layer3_StairDoorOneWidth_TextBox);
            dblStairDoorOneHeight_Layer3 = GetDoubleTextValue(Layer3_StairDoorOneHeight_TextBox);
            intStairDoorOneNumber_Layer3 = GetIntTextValue(Layer3_StairDoorOneNumber_TextBox);

            dblStairDoorTwoWidth_Layer3 = GetDoubleTextValue(Layer3_StairDoorTwoWidth_TextBox);
            dblStairDoorTwoHeight_Layer3 = GetDoubleTextValue(Layer3_StairDoorTwoHeight_TextBox);
            intStairDoorTwoNumber_Layer3 = GetIntTextValue(Layer3_StairDoorTwoNumber_TextBox);

            dblStairDoorThreeWidth_Layer3 = GetDoubleTextValue(Layer3_StairDoorThreeWidth_TextBox);
            dblStairDoorThreeHeight_Layer3 = GetDoubleTextValue(Layer3_StairDoorThreeHeight_TextBox);
            intStairDoorThreeNumber_Layer3 = GetIntTextValue(Layer3_StairDoorThreeNumber_TextBox);

        }

        /// <summary>
        /// Reads only fields, never boxes, so it must follow Fill_Layer1_TextBoxValueIntoParam. It
        /// computes each door area, both totals and the velocity, writes each to its read-out box,
        /// and then refreshes the averages so they reflect the new floor-1 numbers.
        /// </summary>
        private void Layer1_CalculateArea_Velocity()
        {
            //第一层前室
            dblFrontRoomDoorOneArea_Layer1 = dblFrontRoomDoorOneWidth_Layer1 * dblFrontRoomDoorOneHeight_Layer1 * intFrontRoomDoorOneNumber_Layer1;
            FillDoubleText(Layer1_FrontRoomDoorOneArea_TextBox, dblFrontRoomDoorOneArea_Layer1);
            dblFrontRoomDoorTwoArea_Layer1 = dblFrontRoomDoorTwoWidth_Layer1 * dblFrontRoomDoorTwoHeight_Layer1 * intFrontRoomDoorTwoNumber_Layer1;
            FillDoubleText(Layer1_FrontRoomDoorTwoArea_TextBox, dblFrontRoomDoorTwoArea_Layer1);
            dblFrontRoomDoorThreeArea_Layer1 = dblFrontRoomDoorThreeWidth_Layer1 * dblFrontRoomDoorThreeHeight_Layer1 * intFrontRoomDoorThreeNumber_Layer1;
            FillDoubleText(Layer1_FrontRoomDoorThreeArea_TextBox, dblFrontRoomDoorThreeArea_Layer1);

            // A door type with any blank input contributes 0, so a floor with only door one filled
            // has a total equal to that door's area.
            dblFrontRoomDoorTatolArea_Layer1 = dblFrontRoomDoorOneArea_Layer1 + dblFrontRoomDoorTwoArea_Layer1 + dblFrontRoomDoorThreeArea_Layer1;
            FillDoubleText(Layer1_FrontRoomDoorTotalArea_TextBox, dblFrontRoomDoorTatolArea_Layer1);

            //第一层楼梯间
            dblStairDoorOneArea_Layer1 = dblStairDoorOneWidth_Layer1 * dblStairDoorOneHeight_Layer1 * intStairDoorOneNumber_Layer1;
            // Stair-side areas use the same width × height × count rule; for example, 1.2 × 2.0 ×
            // 1 gives 2.4.
            FillDoubleText(Layer1_StairDoorOneArea_TextBox, dblStairDoorOneArea_Layer1);
            dblStairDoorTwoArea_Layer1 = dblStairDoorTwoWidth_Layer1 * dblStairDoorTwoHeight_Layer1 * intStairDoorTwoNumber_Layer1;
            FillDoubleText(Layer1_StairDoorTwoArea_TextBox, dblStairDoorTwoArea_Layer1);
            dblStairDoorThreeArea_Layer1 = dblStairDoorThreeWidth_Layer1 * dblStairDoorThreeHeight_Layer1 * intStairDoorThreeNumber_Layer1;
            FillDoubleText(Layer1_StairDoorThreeArea_TextBox, dblStairDoorThreeArea_Layer1);

            dblStairDoorTotalArea_Layer1 = dblStairDoorOneArea_Layer1 + dblStairDoorTwoArea_Layer1 + dblStairDoorThreeArea_Layer1;
            FillDoubleText(Layer1_StairDoorTotalArea_TextBox, dblStairDoorTotalArea_Layer1);

            // Example: a stair total of 2.4 and a front-room total of 6.0 give 0.6 × (0.4 + 1) =
            // 0.84. A zero front-room total makes the division yield infinity, or NaN when the
            // stair total is also 0. Neither of these equals 0, so the blank branch below does not
            // catch them and their text is written out.
            dblDoorVelocity_Layer1 = 0.6 * (dblStairDoorTotalArea_Layer1 / dblFrontRoomDoorTatolArea_Layer1 + 1);
            // Writes .Text directly, with the same blank-on-zero and three-decimal behaviour as
            // FillDoubleTextDotThree.
            if (Layer1_DoorVelocity_TextBox != null)
            {
                // With non-negative areas and a positive front-room total the result is at least
                // 0.6, so the blank branch is reached only when the ratio is exactly -1. The "f3"
                // format shows 0.84 as "0.840".
                if (dblDoorVelocity_Layer1 == 0)
                {
                    Layer1_DoorVelocity_TextBox.Text = "";
                }
                else
                {
                    Layer1_DoorVelocity_TextBox.Text = dblDoorVelocity_Layer1.ToString("f3");
                }
            }
            // Called last so the averages use this floor's just-updated totals and velocity.
            CalculateAverageAreaVelocity();
        }

        /// <summary>
        /// Performs the same steps as Layer1_CalculateArea_Velocity on the floor-2 fields. If the
        /// count is 1, its results stay out of the averages.
        /// </summary>
        private void Layer2_CalculateArea_Velocity()
        {
            //第二层前室
            dblFrontRoomDoorOneArea_Layer2 = dblFrontRoomDoorOneWidth_Layer2 * dblFrontRoomDoorOneHeight_Layer2 * intFrontRoomDoorOneNumber_Layer2;
            FillDoubleText(Layer2_FrontRoomDoorOneArea_TextBox, dblFrontRoomDoorOneArea_Layer2);
            dblFrontRoomDoorTwoArea_Layer2 = dblFrontRoomDoorTwoWidth_Layer2 * dblFrontRoomDoorTwoHeight_Layer2 * intFrontRoomDoorTwoNumber_Layer2;
            FillDoubleText(Layer2_FrontRoomDoorTwoArea_TextBox, dblFrontRoomDoorTwoArea_Layer2);
            dblFrontRoomDoorThreeArea_Layer2 = dblFrontRoomDoorThreeWidth_Layer2 * dblFrontRoomDoorThreeHeight_Layer2 * intFrontRoomDoorThreeNumber_Layer2;
            FillDoubleText(Layer2_FrontRoomDoorThreeArea_TextBox, dblFrontRoomDoorThreeArea_Layer2);

            dblFrontRoomDoorTatolArea_Layer2 = dblFrontRoomDoorOneArea_Layer2 + dblFrontRoomDoorTwoArea_Layer2 + dblFrontRoomDoorThreeArea_Layer2;
            FillDoubleText(Layer2_FrontRoomDoorTotalArea_TextBox, dblFrontRoomDoorTatolArea_Layer2);

            //第二层楼梯间
            dblStairDoorOneArea_Layer2 = dblStairDoorOneWidth_Layer2 * dblStairDoorOneHeight_Layer2 * intStairDoorOneNumber_Layer2;
            FillDoubleText(Layer2_StairDoorOneArea_TextBox, dblStairDoorOneArea_Layer2);
            dblStairDoorTwoArea_Layer2 = dblStairDoorTwoWidth_Layer2 * dblStairDoorTwoHeight_Layer2 * intStairDoorTwoNumber_Layer2;
            FillDoubleText(Layer2_StairDoorTwoArea_TextBox, dblStairDoorTwoArea_Layer2);
            dblStairDoorThreeArea_Layer2 = dblStairDoorThreeWidth_Layer2 * dblStairDoorThreeHeight_Layer2 * intStairDoorThreeNumber_Layer2;
            FillDoubleText(Layer2_StairDoorThreeArea_TextBox, dblStairDoorThreeArea_Layer2);

            dblStairDoorTotalArea_Layer2 = dblStairDoorOneArea_Layer2 + dblStairDoorTwoArea_Layer2 + dblStairDoorThreeArea_Layer2;
            FillDoubleText(Layer2_StairDoorTotalArea_TextBox, dblStairDoorTotalArea_Layer2);

            // Each floor's velocity uses only its own totals. Cross-floor values are derived
            // separately in CalculateAverageAreaVelocity.
            dblDoorVelocity_Layer2 = 0.6 * (dblStairDoorTotalArea_Layer2 / dblFrontRoomDoorTatolArea_Layer2 + 1);
            if (Layer2_DoorVelocity_TextBox != null)
            {
                if (dblDoorVelocity_Layer2 == 0)
                {
                    Layer2_DoorVelocity_TextBox.Text = "";
                }
                else
                {
                    Layer2_DoorVelocity_TextBox.Text = dblDoorVelocity_Layer2.ToString("f3");
                }
            }
            CalculateAverageAreaVelocity();
        }

        /// <summary>
        /// Floor-3 version. While floor 3 is disabled its inputs cannot change, but its fields are
        /// still sent on OK.
        /// </summary>
        private void Layer3_CalculateArea_Velocity()
        {
            //第三层前室
            dblFrontRoomDoorOneArea_Layer3 = dblFrontRoomDoorOneWidth_Layer3 * dblFrontRoomDoorOneHeight_Layer3 * intFrontRoomDoorOneNumber_Layer3;
            FillDoubleText(Layer3_FrontRoomDoorOneArea_TextBox, dblFrontRoomDoorOneArea_Layer3);
            dblFrontRoomDoorTwoArea_Layer3 = dblFrontRoomDoorTwoWidth_Layer3 * dblFrontRoomDoorTwoHeight_Layer3 * intFrontRoomDoorTwoNumber_Layer3;
            FillDoubleText(Layer3_FrontRoomDoorTwoArea_TextBox, dblFrontRoomDoorTwoArea_Layer3);
            dblFrontRoomDoorThreeArea_Layer3 = dblFrontRoomDoorThreeWidth_Layer3 * dblFrontRoomDoorThreeHeight_Layer3 * intFrontRoomDoorThreeNumber_Layer3;
            FillDoubleText(Layer3_FrontRoomDoorThreeArea_TextBox, dblFrontRoomDoorThreeArea_Layer3);

            dblFrontRoomDoorTatolArea_Layer3 = dblFrontRoomDoorOneArea_Layer3 + dblFrontRoomDoorTwoArea_Layer3 + dblFrontRoomDoorThreeArea_Layer3;
            FillDoubleText(Layer3_FrontRoomDoorTotalArea_TextBox, dblFrontRoomDoorTatolArea_Layer3);

            //第三层楼梯间
            dblStairDoorOneArea_Layer3 = dblStairDoorOneWidth_Layer3 * dblStairDoorOneHeight_Layer3 * intStairDoorOneNumber_Layer3;
            FillDoubleText(Layer3_StairDoorOneArea_TextBox, dblStairDoorOneArea_Layer3);
            dblStairDoorTwoArea_Layer3 = dblStairDoorTwoWidth_Layer3 * dblStairDoorTwoHeight_Layer3 * intStairDoorTwoNumber_Layer3;
            FillDoubleText(Layer3_StairDoorTwoArea_TextBox, dblStairDoorTwoArea_Layer3);
            dblStairDoorThreeArea_Layer3 = dblStairDoorThreeWidth_Layer3 * dblStairDoorThreeHeight_Layer3 * intStairDoorThreeNumber_Layer3;
            FillDoubleText(Layer3_StairDoorThreeArea_TextBox, dblStairDoorThreeArea_Layer3);

            dblStairDoorTotalArea_Layer3 = dblStairDoorOneArea_Layer3 + dblStairDoorTwoArea_Layer3 + dblStairDoorThreeArea_Layer3;
            FillDoubleText(Layer3_StairDoorTotalArea_TextBox, dblStairDoorTotalArea_Layer3);

            dblDoorVelocity_Layer3 = 0.6 * (dblStairDoorTotalArea_Layer3 / dblFrontRoomDoorTatolArea_Layer3 + 1);
            if (Layer3_DoorVelocity_TextBox != null)
            {
                if (dblDoorVelocity_Layer3 == 0)
                {
                    Layer3_DoorVelocity_TextBox.Text = "";
                }
                else
                {
                    Layer3_DoorVelocity_TextBox.Text = dblDoorVelocity_Layer3.ToString("f3");
                }
            }
            CalculateAverageAreaVelocity();
        }

        /// <summary>
        /// Branches on the shared floor count, so it must run again whenever that count changes,
        /// which each radio handler and each calculate method does. For two or three floors it
        /// averages the per-floor totals, then derives the velocity from those averaged areas
        /// rather than averaging the per-floor velocities.
        /// </summary>
        private void CalculateAverageAreaVelocity()
        {
            if (intLayerNumbers_FrontRoomStair == 1)
            {
                // One floor: the results are copied from floor 1 and no box is written. The
                // averages panel is hidden in this mode, and the stair average field is left
                // unchanged.
                dblDoorAverageVelocity_FrontRoomStair = dblDoorVelocity_Layer1;
                dblFrontRoomDoorAverageArea_FrontRoomStair = dblFrontRoomDoorTatolArea_Layer1;
            }
            else if (intLayerNumbers_FrontRoomStair == 2)
            {
                // Two-floor example: front totals 6 and 4 average to 5, and stair totals 3 and 1
                // average to 2, giving 0.6 × (2/5 + 1) = 0.84. Averaging the per-floor velocities
                // 0.9 and 0.75 would instead give 0.825.
                dblFrontRoomDoorAverageArea_FrontRoomStair = (dblFrontRoomDoorTatolArea_Layer1 + dblFrontRoomDoorTatolArea_Layer2) / 2;
                // The front-room average uses FillDoubleText with default formatting, while the
                // stair average and the velocity get three fixed decimals through
                // FillDoubleTextDotThree.
                FillDoubleText(FrontRoomAverageArea_TextBox, dblFrontRoomDoorAverageArea_FrontRoomStair);
                dblStairDoorAverageArea_FrontRoomStair = (dblStairDoorTotalArea_Layer1 + dblStairDoorTotalArea_Layer2) / 2;
                FillDoubleTextDotThree(StairAverageArea_TextBox, dblStairDoorAverageArea_FrontRoomStair);
                dblDoorAverageVelocity_FrontRoomStair = 0.6 * (dblStairDoorAverageArea_FrontRoomStair / dblFrontRoomDoorAverageArea_FrontRoomStair + 1);
                FillDoubleTextDotThree(AverageDoorVelocityArea_TextBox, dblDoorAverageVelocity_FrontRoomStair);

            }
            else
            {
                // Any count other than 1 or 2 lands here and divides by 3 even if floor 3 has not
                // been computed. For example, front totals 6, 4 and 0 average to about 3.33.
                dblFrontRoomDoorAverageArea_FrontRoomStair = (dblFrontRoomDoorTatolArea_Layer1 + dblFrontRoomDoorTatolArea_Layer2 + dblFrontRoomDoorTatolArea_Layer3) / 3;
                FillDoubleText(FrontRoomAverageArea_TextBox, dblFrontRoomDoorAverageArea_FrontRoomStair);
                dblStairDoorAverageArea_FrontRoomStair = (dblStairDoorTotalArea_Layer1 + dblStairDoorTotalArea_Layer2 + dblStairDoorTotalArea_Layer3) / 3;
                FillDoubleTextDotThree(StairAverageArea_TextBox, dblStairDoorAverageArea_FrontRoomStair);
                // Uses the same formula as the per-floor velocity, applied to the averaged areas.
                // A zero front-room average gives infinity or NaN, just as a zero per-floor total
                // does.
                dblDoorAverageVelocity_FrontRoomStair = 0.6 * (dblStairDoorAverageArea_FrontRoomStair / dblFrontRoomDoorAverageArea_FrontRoomStair + 1);
                FillDoubleTextDotThree(AverageDoorVelocityArea_TextBox, dblDoorAverageVelocity_FrontRoomStair);

            }
        }

        /// <summary>
        /// The XAML wires this to Click. It sets the count to 1, collapses floors 2 and 3 and the
        /// averages row, and takes the averages from floor 1.
        /// </summary>
        private void OneLayer_RadioBtn_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            // If the button is already checked, this assignment leaves its state unchanged.
            OneLayer_RadioBtn.IsChecked = true;
            intLayerNumbers_FrontRoomStair = 1;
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
            // Only the average fields change here. The average text boxes keep their previous
            // text, hidden along with the panel.
            CalculateAverageAreaVelocity();
        }

        /// <summary>
        /// Shows floor 2 and the averages, keeps floor 3 visible but disabled, and sets the count
        /// to 2. It then recomputes the averages from whatever totals floors 1 and 2 last produced.
        /// </summary>
        private void TwoLayer_RadioBtn_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            TwoLayer_RadioBtn.IsChecked = true;
            intLayerNumbers_FrontRoomStair = 2;
            if (Layer2_Grid != null)
            {
                Layer2_Grid.Visibility = Visibility.Visible;
            }
            if (Layer3_Grid != null)
            {
                Layer3_Grid.Visibility = Visibility.Visible;
                // Disabling rather than collapsing floor 3 keeps its values on screen while
                // blocking edits. Those values are still sent on OK.
                Layer3_Grid.IsEnabled = false;
            }

            if (Finish_Grid != null)
            {
                Finish_Grid.Visibility = Visibility.Visible;
            }
            CalculateAverageAreaVelocity();
        }

        /// <summary>
        /// Three floors: every panel is shown and floor 3 is enabled again, undoing the disable set
        /// for two floors.
        /// </summary>
        private void ThreeLayer_RadioBtn_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            ThreeLayer_RadioBtn.IsChecked = true;
            intLayerNumbers_FrontRoomStair = 3;
            if (Layer2_Grid != null)
            {
                Layer2_Grid.Visibility = Visibility.Visible;
            }
            if (Layer3_Grid != null)
            {
                Layer3_Grid.Visibility = Visibility.Visible;
                Layer3_Grid.IsEnabled = true;
            }

            if (Finish_Grid != null)
            {
                Finish_Grid.Visibility = Visibility.Visible;
            }

            // Floor-3 totals are 0 until Layer3_CalculateArea_Velocity has run, so the first
            // recompute here can divide what are effectively two-floor sums by 3.
            CalculateAverageAreaVelocity();
        }

        public static double GetDoubleTextValue(Double_TextBox double_TextBox)
        {
            double double_value = 0;
            // Only the untrimmed text is compared with "0", so " 0" reaches the parser, which
            // still yields 0 because leading whitespace is accepted.
            if (double_TextBox.Text.Trim() == "" || double_TextBox.Text == "0")
            {
                double_value = 0;
            }
            else
            {
                double_value = 0;
                try
                {
                    double_value = System.Convert.ToDouble(double_TextBox.Text);
                }
                catch (Exception ex)
                {
                    // Because each floor re-read calls this for every box, a half-typed value such
                    // as "-" produces a message box on each re-read until the text parses.
                    MessageBox.Show(ex.Message);
                }
            }
            return double_value;
        }
        /// <summary>
        /// Writes d into the box unless the box is null. A value of 0 becomes an empty string,
        /// matching GetDoubleTextValue, which reads blank text back as 0. Other values use the
        /// default ToString, so the number of digits shown is not fixed.
        /// </summary>
        public static void FillDoubleText(Double_TextBox double_TextBox, double d)
        {
            if (double_TextBox != null)
            {
                if (d == 0)
                {
                    double_TextBox.Text = "";
                }
                else
                {
                    double_TextBox.Text = d.ToString();
                }
            }
        }
        /// <summary>
        /// Same as FillDoubleText but with the "f3" format, which rounds to three decimals, so
        /// 0.8399 shows as "0.840". A small non-zero value such as 0.0001 is still written as
        /// "0.000", because only an exact 0 is blanked.
        /// </summary>
        public static void FillDoubleTextDotThree(Double_TextBox double_TextBox, double d)
        {
            if (double_TextBox != null)
            {
                if (d == 0)
                {
                    double_TextBox.Text = "";
                }
                else
                {
                    double_TextBox.Text = d.ToString("f3");
                }
            }
        }
        /// <summary>
        /// Integer counterpart of GetDoubleTextValue. Text such as "2.5", or a number beyond the
        /// int range, makes Convert.ToInt32 throw; the message is shown and 0 is returned.
        /// </summary>
        public static int GetIntTextValue(Int_TextBox int_TextBox)
        {
            int int_value = 0;
            if (int_TextBox.Text.Trim() == "" || int_TextBox.Text == "0")
            {
                int_value = 0;
            }
            else
            {
                int_value = 0;
                try
                {
                    int_value = System.Convert.ToInt32(int_TextBox.Text);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            return int_value;
        }
        /// <summary>
        /// Blanks a zero count, so a door type with no doors shows an empty box. A blank count
        /// reads back as 0 and therefore zeroes that door's area.
        /// </summary>
        public static void FillIntText(Int_TextBox int_TextBox, int i)
        {
            if (int_TextBox != null)
            {
                if (i == 0)
                {
                    int_TextBox.Text = "";
                }
                else
                {
                    int_TextBox.Text = i.ToString();
                }
            }
        }

        /// <summary>
        /// Re-reads every floor-1 box, not just the one that changed, and then recalculates. The
        /// read must come first because the calculation uses only fields.
        /// </summary>
        private void Layer1_FrontRoomDoorOneWidth_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            Fill_Layer1_TextBoxValueIntoParam();
            Layer1_CalculateArea_Velocity();
        }

        /// <summary>
        /// Floor-2 counterpart; it also refreshes the averages through
        /// Layer2_CalculateArea_Velocity.
        /// </summary>
        private void Layer2_FrontRoomDoorOneWidth_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            Fill_Layer2_TextBoxValueIntoParam();
            Layer2_CalculateArea_Velocity();
        }

        /// <summary>
        /// Floor-3 counterpart; its results enter the averages only when the count is not 1 or 2.
        /// </summary>
        private void Layer3_FrontRoomDoorOneWidth_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            Fill_Layer3_TextBoxValueIntoParam();
            Layer3_CalculateArea_Velocity();
        }

        /// <summary>
        /// Sends field values, not box text. Within each floor the arguments follow the constructor
        /// order, except that the front-room total comes after the nine front-room inputs and the
        /// velocity comes after the nine stair inputs. Stair totals, per-door areas and the stair
        /// average are not sent, while floor 2 and 3 values go out even when the count hides them.
        /// </summary>
        private void OK_Btn_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // The event is raised without a null check, so with no subscriber attached this throws
            // and Close is never reached.
            ForntRoomSupplyStairNaturalDoorAreaWindowPassValues(
                intLayerNumbers_FrontRoomStair,

                dblFrontRoomDoorOneWidth_Layer1,
                dblFrontRoomDoorOneHeight_Layer1,
                intFrontRoomDoorOneNumber_Layer1,

                dblFrontRoomDoorTwoWidth_Layer1,
                dblFrontRoomDoorTwoHeight_Layer1,
                intFrontRoomDoorTwoNumber_Layer1,

                dblFrontRoomDoorThreeWidth_Layer1,
                dblFrontRoomDoorThreeHeight_Layer1,
                intFrontRoomDoorThreeNumber_Layer1,

                dblFrontRoomDoorTatolArea_Layer1,

                dblStairDoorOneWidth_Layer1,
                dblStairDoorOneHeight_Layer1,
                intStairDoorOneNumber_Layer1,

                dblStairDoorTwoWidth_Layer1,
                dblStairDoorTwoHeight_Layer1,
                intStairDoorTwoNumber_Layer1,

                dblStairDoorThreeWidth_Layer1,
                dblStairDoorThreeHeight_Layer1,
                intStairDoorThreeNumber_Layer1,

                dblDoorVelocity_Layer1,

                dblFrontRoomDoorOneWidth_Layer2,
                dblFrontRoomDoorOneHeight_Layer2,
                intFrontRoomDoorOneNumber_Layer2,

                dblFrontRoomDoorTwoWidth_Layer2,
                dblFrontRoomDoorTwoHeight_Layer2,
                intFrontRoomDoorTwoNumber_Layer2,

                dblFrontRoomDoorThreeWidth_Layer2,
                dblFrontRoomDoorThreeHeight_Layer2,
                intFrontRoomDoorThreeNumber_Layer2,

                dblFrontRoomDoorTatolArea_Layer2,

                dblStairDoorOneWidth_Layer2,
                dblStairDoorOneHeight_Layer2,
                intStairDoorOneNumber_Layer2,

                dblStairDoorTwoWidth_Layer2,
                dblStairDoorTwoHeight_Layer2,
                intStairDoorTwoNumber_Layer2,

                dblStairDoorThreeWidth_Layer2,
                dblStairDoorThreeHeight_Layer2,
                intStairDoorThreeNumber_Layer2,

                dblDoorVelocity_Layer2,

                dblFrontRoomDoorOneWidth_Layer3,
                dblFrontRoomDoorOneHeight_Layer3,
                intFrontRoomDoorOneNumber_Layer3,

                dblFrontRoomDoorTwoWidth_Layer3,
                dblFrontRoomDoorTwoHeight_Layer3,
                intFrontRoomDoorTwoNumber_Layer3,

                dblFrontRoomDoorThreeWidth_Layer3,
                dblFrontRoomDoorThreeHeight_Layer3,
                intFrontRoomDoorThreeNumber_Layer3,

                dblFrontRoomDoorTatolArea_Layer3,

                dblStairDoorOneWidth_Layer3,
                dblStairDoorOneHeight_Layer3,
                intStairDoorOneNumber_Layer3,

                dblStairDoorTwoWidth_Layer3,
                dblStairDoorTwoHeight_Layer3,
                intStairDoorTwoNumber_Layer3,

                dblStairDoorThreeWidth_Layer3,
                dblStairDoorThreeHeight_Layer3,
                intStairDoorThreeNumber_Layer3,

                dblDoorVelocity_Layer3,

                dblFrontRoomDoorAverageArea_FrontRoomStair,

                dblDoorAverageVelocity_FrontRoomStair
            );
            // Closing after the event is raised means subscribers run while the dialog is still
            // open.
            Close();
        }

        /// <summary>
        /// Closes without raising the event, so no values reach subscribers.
        /// </summary>
        private void Cancel_Btn_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            Close();
        }
    }
}
