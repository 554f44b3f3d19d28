/*
 * Collects the width, height and count of three front room door types and three stair door types,
 * and works out each type's area, the two total areas, a factor from their ratio and a velocity.
 * The constructor puts the caller's values into the text boxes. UpdateData is the one place where
 * the boxes are parsed back into the public properties and all results are recomputed, and each
 * text change runs it. OK accepts the velocity only if it lies in (0, 10], raises
 * CalculateDoorVelocityWindowPassValues with the inputs, totals and velocity, and then closes.
 * Cancel closes without raising anything.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace RALTERIX.Views
{
    /// <summary>
    /// Form_CalculateDoorVelocityWindow.xaml 的交互逻辑
    /// </summary>
    public partial class CalculateDoorVelocityWindow : Window
    {
        #region 变量声明
        /// <summary>
        /// These input properties hold the last values parsed from the boxes. Zero also stands for
        /// "not entered": the constructor shows zero as an empty box, and UpdateData turns an empty
        /// box back into zero. Once UpdateData has run, the box text decides these values, not
        /// whatever a caller assigned earlier.
        /// </summary>
        public double _dblFrontRoomDoorOneWidth { get; set; }
        public double _dblFrontRoomDoorOneHeight { get; set; }
        public int _intFrontRoomDoorOneNumber { get; set; }
        public double _dblFrontRoomDoorTwoWidth { get; set; }
        public double _dblFrontRoomDoorTwoHeight { get; set; }
        public int _intFrontRoomDoorTwoNumber { get; set; }
        public double _dblFrontRoomDoorThreeWidth { get; set; }
        public double _dblFrontRoomDoorThreeHeight { get; set; }
        public int _intFrontRoomDoorThreeNumber { get; set; }
        public double _dblStairDoorOneWidth { get; set; }
        public double _dblStairDoorOneHeight { get; set; }
        public int _intStairDoorOneNumber { get; set; }
        public double _dblStairDoorTwoWidth { get; set; }
        public double _dblStairDoorTwoHeight { get; set; }
        public int _intStairDoorTwoNumber { get; set; }
        public double _dblStairDoorThreeWidth { get; set; }
        public double _dblStairDoorThreeHeight { get; set; }
        public int _intStairDoorThreeNumber { get; set; }

        /// <summary>
        /// Derived values that UpdateData rewrites on every run. Each door area is width × height ×
        /// count, and each total is the sum of its three areas. Assigning them from outside has no
        /// lasting effect.
        /// </summary>
        public double _dblFrontRoomDoorOneArea { get; set; }
        public double _dblFrontRoomDoorTwoArea { get; set; }
        public double _dblFrontRoomDoorThreeArea { get; set; }
        public double _dblFrontRoomDoorTotalArea { get; set; }
        public double _dblStairDoorOneArea { get; set; }
        public double _dblStairDoorTwoArea { get; set; }
        public double _dblStairDoorThreeArea { get; set; }
        public double _dblStairDoorTotalArea { get; set; }
        /// <summary>
        /// The stair total area divided by the front room total area, plus one. It becomes NaN or
        /// infinity when the front room total is zero.
        /// </summary>
        public double _dblVelocityFactor { get; set; }
        /// <summary>
        /// The factor multiplied by 0.6. This is the only value that OK_Btn_Click checks.
        /// </summary>
        public double _dblVelocity { get; set; }
        /// <summary>
        /// Raised only from OK_Btn_Click, after the velocity check passes. Subscribers receive each
        /// input, the two totals and the velocity, but not the per-type areas or the factor.
        /// </summary>
        public event CalculateDoorVelocityWindowPassValuesEventHandler CalculateDoorVelocityWindowPassValues;
        #endregion

        #region 构告
        /// <summary>
        /// The window receives the three front room door types and the three stair door types as
        /// width, height and count. It stores each value and fills the matching box. Filling a box
        /// raises its TextChanged, so UpdateData computes the areas, the factor and the velocity.
        /// </summary>
        public CalculateDoorVelocityWindow(double dblFrontRoomDoorOneWidth, double dblFrontRoomDoorOneHeight,
            int intFrontRoomDoorOneNumber, double dblFrontRoomDoorTwoWidth, double dblFrontRoomDoorTwoHeight,
            int intFrontRoomDoorTwoNumber, double dblFrontRoomDoorThreeWidth, double dblFrontRoomDoorThreeHeight,
            int intFrontRoomDoorThreeNumber, double dblStairDoorOneWidth, double dblStairDoorOneHeight,
            int intStairDoorOneNumber, double dblStairDoorTwoWidth, double dblStairDoorTwoHeight, int intStairDoorTwoNumber,
            double dblStairDoorThreeWidth, double dblStairDoorThreeHeight, int intStairDoorThreeNumber)
        {
            // The named boxes are assigned during InitializeComponent, so it must run before any
            // of the box writes below.
            InitializeComponent();
            //前室外门总面积
            _dblFrontRoomDoorOneWidth = dblFrontRoomDoorOneWidth;
            // A box that is null is skipped, and the field alone keeps the value. Each field is
            // assigned before its box is written, so any UpdateData run that the write triggers
            // finds the field already set.
            if (FrontRoomDoorOneWidth_TextBox != null)
            {
                // Zero is written as an empty box, and UpdateData reads an empty box as zero, so
                // the value round-trips. Other values use current-culture ToString, which matches
                // the current-culture parse in UpdateData.
                if (_dblFrontRoomDoorOneWidth == 0)
                    FrontRoomDoorOneWidth_TextBox.Text = "";
                else
                    FrontRoomDoorOneWidth_TextBox.Text = _dblFrontRoomDoorOneWidth.ToString();
            }
            _dblFrontRoomDoorOneHeight = dblFrontRoomDoorOneHeight;
            if (FrontRoomDoorOneHeight_TextBox != null)
            {
                if (_dblFrontRoomDoorOneHeight == 0)
                    FrontRoomDoorOneHeight_TextBox.Text = "";
                else
                    FrontRoomDoorOneHeight_TextBox.Text = _dblFrontRoomDoorOneHeight.ToString();
            }
            // Counts are integers. A count of zero also shows as blank and makes that door type's
            // area zero.
            _intFrontRoomDoorOneNumber = intFrontRoomDoorOneNumber;
            if (FrontRoomDoorOneNumber_TextBox != null)
            {
                if (_intFrontRoomDoorOneNumber == 0)
                    FrontRoomDoorOneNumber_TextBox.Text = "";
                else
                    FrontRoomDoorOneNumber_TextBox.Text = _intFrontRoomDoorOneNumber.ToString();
            }
            _dblFrontRoomDoorTwoWidth = dblFrontRoomDoorTwoWidth;
            if (FrontRoomDoorTwoWidth_TextBox != null)
            {
                if (_dblFrontRoomDoorTwoWidth == 0)
                    FrontRoomDoorTwoWidth_TextBox.Text = "";
                else
                    FrontRoomDoorTwoWidth_TextBox.Text = _dblFrontRoomDoorTwoWidth.ToString();
            }
            _dblFrontRoomDoorTwoHeight = dblFrontRoomDoorTwoHeight;
            if (FrontRoomDoorTwoHeight_TextBox != null)
            {
                if (_dblFrontRoomDoorTwoHeight == 0)
                    FrontRoomDoorTwoHeight_TextBox.Text = "";
                else
                    FrontRoomDoorTwoHeight_TextBox.Text = _dblFrontRoomDoorTwoHeight.ToString();
            }
            _intFrontRoomDoorTwoNumber = intFrontRoomDoorTwoNumber;
            if (FrontRoomDoorTwoNumber_TextBox != null)
            {
                if (_intFrontRoomDoorTwoNumber == 0)
                    FrontRoomDoorTwoNumber_TextBox.Text = "";
                else
                    FrontRoomDoorTwoNumber_TextBox.Text = _intFrontRoomDoorTwoNumber.ToString();
            }
            //前室外门总面积
            _dblFrontRoomDoorThreeWidth = dblFrontRoomDoorThreeWidth;
            // The third front room door type follows the same pattern: assign the field, then fill
            // the box, with zero shown as blank.
            if (FrontRoomDoorThreeWidth_TextBox != null)
            {
                if (_dblFrontRoomDoorThreeWidth == 0)
                    FrontRoomDoorThreeWidth_TextBox.Text = "";
                else
                    FrontRoomDoorThreeWidth_TextBox.Text = _dblFrontRoomDoorThreeWidth.ToString();
            }
            _dblFrontRoomDoorThreeHeight = dblFrontRoomDoorThreeHeight;
            if (FrontRoomDoorThreeHeight_TextBox != null)
            {
                if (_dblFrontRoomDoorThreeHeight == 0)
                    FrontRoomDoorThreeHeight_TextBox.Text = "";
                else
                    FrontRoomDoorThreeHeight_TextBox.Text = _dblFrontRoomDoorThreeHeight.ToString();
            }
            _intFrontRoomDoorThreeNumber = intFrontRoomDoorThreeNumber;
            if (FrontRoomDoorThreeNumber_TextBox != null)
            {
                if (_intFrontRoomDoorThreeNumber == 0)
                    FrontRoomDoorThreeNumber_TextBox.Text = "";
                else
                    FrontRoomDoorThreeNumber_TextBox.Text = _intFrontRoomDoorThreeNumber.ToString();
            }
            //防烟楼梯间及合用前室外门总面积
            _dblStairDoorOneWidth = dblStairDoorOneWidth;
            // Stair door types are filled the same way. They only feed the stair total, which is
            // the numerator of the velocity factor.
            if (StairDoorOneWidth_TextBox != null)
            {
                if (_dblStairDoorOneWidth == 0)
                    StairDoorOneWidth_TextBox.Text = "";
                else
                    StairDoorOneWidth_TextBox.Text = _dblStairDoorOneWidth.ToString();
            }
            _dblStairDoorOneHeight = dblStairDoorOneHeight;
            if (StairDoorOneHeight_TextBox != null)
            {
                if (_dblStairDoorOneHeight == 0)
                    StairDoorOneHeight_TextBox.Text = "";
                else
                    StairDoorOneHeight_TextBox.Text = _dblStairDoorOneHeight.ToString();
            }
            _intStairDoorOneNumber = intStairDoorOneNumber;
            if (StairDoorOneNumber_TextBox != null)
            {
                if (_intStairDoorOneNumber == 0)
                    StairDoorOneNumber_TextBox.Text = "";
                else
                    StairDoorOneNumber_TextBox.Text = _intStairDoorOneNumber.ToString();
            }
            _dblStairDoorTwoWidth = dblStairDoorTwoWidth;
            if (StairDoorTwoWidth_TextBox != null)
            {
                if (_dblStairDoorTwoWidth == 0)
                    StairDoorTwoWidth_TextBox.Text = "";
                else
                    StairDoorTwoWidth_TextBox.Text = _dblStairDoorTwoWidth.ToString();
            }
            _dblStairDoorTwoHeight = dblStairDoorTwoHeight;
            if (StairDoorTwoHeight_TextBox != null)
            {
                if (_dblStairDoorTwoHeight == 0)
                    StairDoorTwoHeight_TextBox.Text = "";
                else
                    StairDoorTwoHeight_TextBox.Text = _dblStairDoorTwoHeight.ToString();
            }
            _intStairDoorTwoNumber = intStairDoorTwoNumber;
            if (StairDoorTwoNumber_TextBox != null)
            {
                if (_intStairDoorTwoNumber == 0)
                    StairDoorTwoNumber_TextBox.Text = "";
                else
                    StairDoorTwoNumber_TextBox.Text = _intStairDoorTwoNumber.ToString();
            }
            //防烟楼梯间及合用前室外门总面积
            _dblStairDoorThreeWidth = dblStairDoorThreeWidth;
            if (StairDoorThreeWidth_TextBox != null)
            {
                if (_dblStairDoorThreeWidth == 0)
                    StairDoorThreeWidth_TextBox.Text = "";
                else
                    StairDoorThreeWidth_TextBox.Text = _dblStairDoorThreeWidth.ToString();
            }
            _dblStairDoorThreeHeight = dblStairDoorThreeHeight;
            if (StairDoorThreeHeight_TextBox != null)
            {
                if (_dblStairDoorThreeHeight == 0)
                    StairDoorThreeHeight_TextBox.Text = "";
                else
                    StairDoorThreeHeight_TextBox.Text = _dblStairDoorThreeHeight.ToString();
            }
            _intStairDoorThreeNumber = intStairDoorThreeNumber;
            if (StairDoorThreeNumber_TextBox != null)
            {
                if (_intStairDoorThreeNumber == 0)
                    StairDoorThreeNumber_TextBox.Text = "";
                else
                    StairDoorThreeNumber_TextBox.Text = _intStairDoorThreeNumber.ToString();
            }
        }
        #endregion

        #region 响应事件方法
        //--------------------------------------按键响应--------------------------------------------
        private void UpdateData()
        {
            // Re-reads every input box, front room first, and recomputes everything from them. The
            // front room areas are displayed before the stair boxes are parsed. The factor and
            // velocity come last because they need both totals. A null box leaves its field at its
            // previous value instead of resetting it.
            if (FrontRoomDoorOneWidth_TextBox != null)
            {
                if (FrontRoomDoorOneWidth_TextBox.Text == "" || FrontRoomDoorOneWidth_TextBox.Text == LocalizationHelper.GetString("AU110119"))
                    _dblFrontRoomDoorOneWidth = 0;
                else
                {
                    try
                    {
                        _dblFrontRoomDoorOneWidth = Convert.ToDouble(FrontRoomDoorOneWidth_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        // On a failed parse, a message box shows the exception text and the field
                        // keeps its previous value. The calculation then carries on with that old
                        // value. This runs on each text change, so a partial entry such as "-"
                        // raises a message at once.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            if (FrontRoomDoorOneHeight_TextBox != null)
            {
                if (FrontRoomDoorOneHeight_TextBox.Text == "" || FrontRoomDoorOneHeight_TextBox.Text == LocalizationHelper.GetString("AU110119"))
                    _dblFrontRoomDoorOneHeight = 0;
                else
                {
                    try
                    {
                        _dblFrontRoomDoorOneHeight = Convert.ToDouble(FrontRoomDoorOneHeight_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            if (FrontRoomDoorOneNumber_TextBox != null)
            {
                // Count boxes trim the text before the empty check, so whitespace alone counts as
                // zero here. The placeholder comparison still uses the untrimmed text.
                if (FrontRoomDoorOneNumber_TextBox.Text.Trim() == "" || FrontRoomDoorOneNumber_TextBox.Text == LocalizationHelper.GetString("AU110119"))
                    _intFrontRoomDoorOneNumber = 0;
                else
                {
                    try
                    {
                        // Convert.ToInt32 accepts only whole numbers: "2" gives 2, while "2.5"
                        // throws and goes to the catch below.
                        _intFrontRoomDoorOneNumber = Convert.ToInt32(FrontRoomDoorOneNumber_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            if (FrontRoomDoorTwoWidth_TextBox != null)
            {
                if (FrontRoomDoorTwoWidth_TextBox.Text == "" || FrontRoomDoorTwoWidth_TextBox.Text == LocalizationHelper.GetString("AU110119"))
                    _dblFrontRoomDoorTwoWidth = 0;
                else
                {
                    try
                    {
                        _dblFrontRoomDoorTwoWidth = Convert.ToDouble(FrontRoomDoorTwoWidth_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            if (FrontRoomDoorTwoHeight_TextBox != null)
            {
                if (FrontRoomDoorTwoHeight_TextBox.Text == "" || FrontRoomDoorTwoHeight_TextBox.Text == LocalizationHelper.GetString("AU110119"))
                    _dblFrontRoomDoorTwoHeight = 0;
                else
                {
                    try
                    {
                        _dblFrontRoomDoorTwoHeight = Convert.ToDouble(FrontRoomDoorTwoHeight_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            if (FrontRoomDoorTwoNumber_TextBox != null)
            {
                if (FrontRoomDoorTwoNumber_TextBox.Text.Trim() == "" || FrontRoomDoorTwoNumber_TextBox.Text == LocalizationHelper.GetString("AU110119"))
                    _intFrontRoomDoorTwoNumber = 0;
                else
                {
                    try
                    {
                        _intFrontRoomDoorTwoNumber = Convert.ToInt32(FrontRoomDoorTwoNumber_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            if (FrontRoomDoorThreeWidth_TextBox != null)
            {
                if (FrontRoomDoorThreeWidth_TextBox.Text == "" || FrontRoomDoorThreeWidth_TextBox.Text == LocalizationHelper.GetString("AU110119"))
                    _dblFrontRoomDoorThreeWidth = 0;
                else
                {
                    try
                    {
                        _dblFrontRoomDoorThreeWidth = Convert.ToDouble(FrontRoomDoorThreeWidth_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            if (FrontRoomDoorThreeHeight_TextBox != null)
            {
                if (FrontRoomDoorThreeHeight_TextBox.Text == "" || FrontRoomDoorThreeHeight_TextBox.Text == LocalizationHelper.GetString("AU110119"))
                    _dblFrontRoomDoorThreeHeight = 0;
                else
                {
                    try
                    {
                        _dblFrontRoomDoorThreeHeight = Convert.ToDouble(FrontRoomDoorThreeHeight_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            if (FrontRoomDoorThreeNumber_TextBox != null)
            {
                if (FrontRoomDoorThreeNumber_TextBox.Text.Trim() == "" || FrontRoomDoorThreeNumber_TextBox.Text == LocalizationHelper.GetString("AU110119"))
                    _intFrontRoomDoorThreeNumber = 0;
                else
                {
                    try
                    {
                        _intFrontRoomDoorThreeNumber = Convert.ToInt32(FrontRoomDoorThreeNumber_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            // Each area is width × height × count. For example, 1.5 × 2.1 × 2 gives 6.3. A zero in
            // any of the three makes the area zero.
            _dblFrontRoomDoorOneArea = _dblFrontRoomDoorOneWidth * _dblFrontRoomDoorOneHeight * _intFrontRoomDoorOneNumber;
            _dblFrontRoomDoorTwoArea = _dblFrontRoomDoorTwoWidth * _dblFrontRoomDoorTwoHeight * _intFrontRoomDoorTwoNumber;
            _dblFrontRoomDoorThreeArea = _dblFrontRoomDoorThreeWidth * _dblFrontRoomDoorThreeHeight * _intFrontRoomDoorThreeNumber;
            // The front room total is the denominator of the velocity factor, so a zero here
            // decides the NaN or infinity cases below.
            _dblFrontRoomDoorTotalArea = _dblFrontRoomDoorOneArea + _dblFrontRoomDoorTwoArea + _dblFrontRoomDoorThreeArea;
            // SetText shows a zero area as an empty box, so a door type with no data looks blank,
            // not "0".
            SetText(FrontRoomDoorOneArea_TextBox, _dblFrontRoomDoorOneArea);
            SetText(FrontRoomDoorTwoArea_TextBox, _dblFrontRoomDoorTwoArea);
            SetText(FrontRoomDoorThreeArea_TextBox, _dblFrontRoomDoorThreeArea);
            SetText(FrontRoomDoorTotalArea_TextBox, _dblFrontRoomDoorTotalArea);
            // The stair inputs are parsed by the same rules as the front room ones: empty or
            // placeholder text gives zero, a failed parse keeps the old value, and count boxes are
            // trimmed.
            if (StairDoorOneWidth_TextBox != null)
            {
                if (StairDoorOneWidth_TextBox.Text == "" || StairDoorOneWidth_TextBox.Text == LocalizationHelper.GetString("AU110119"))
                    _dblStairDoorOneWidth = 0;
                else
                {
                    try
                    {
                        _dblStairDoorOneWidth = Convert.ToDouble(StairDoorOneWidth_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            if (StairDoorOneHeight_TextBox != null)
            {
                if (StairDoorOneHeight_TextBox.Text == "" || StairDoorOneHeight_TextBox.Text == LocalizationHelper.GetString("AU110119"))
                    _dblStairDoorOneHeight = 0;
                else
                {
                    try
                    {
                        _dblStairDoorOneHeight = Convert.ToDouble(StairDoorOneHeight_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            if (StairDoorOneNumber_TextBox != null)
            {
                if (StairDoorOneNumber_TextBox.Text.Trim() == "" || StairDoorOneNumber_TextBox.Text == LocalizationHelper.GetString("AU110119"))
                    _intStairDoorOneNumber = 0;
                else
                {
                    try
                    {
                        _intStairDoorOneNumber = Convert.ToInt32(StairDoorOneNumber_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            if (StairDoorTwoWidth_TextBox != null)
            {
                if (StairDoorTwoWidth_TextBox.Text == "" || StairDoorTwoWidth_TextBox.Text == LocalizationHelper.GetString("AU110119"))
                    _dblStairDoorTwoWidth = 0;
                else
                {
                    try
                    {
                        _dblStairDoorTwoWidth = Convert.ToDouble(StairDoorTwoWidth_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            if (StairDoorTwoHeight_TextBox != null)
            {
                if (StairDoorTwoHeight_TextBox.Text == "" || StairDoorTwoHeight_TextBox.Text == LocalizationHelper.GetString("AU110119"))
                    _dblStairDoorTwoHeight = 0;
                else
                {
                    try
                    {
                        _dblStairDoorTwoHeight = Convert.ToDouble(StairDoorTwoHeight_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            if (StairDoorTwoNumber_TextBox != null)
            {
                if (StairDoorTwoNumber_TextBox.Text.Trim() == "" || StairDoorTwoNumber_TextBox.Text == LocalizationHelper.GetString("AU110119"))
                    _intStairDoorTwoNumber = 0;
                else
                {
                    try
                    {
                        _intStairDoorTwoNumber = Convert.ToInt32(StairDoorTwoNumber_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            if (StairDoorThreeWidth_TextBox != null)
            {
                if (StairDoorThreeWidth_TextBox.Text == "" || StairDoorThreeWidth_TextBox.Text == LocalizationHelper.GetString("AU110119"))
                    _dblStairDoorThreeWidth = 0;
                else
                {
                    try
                    {
                        _dblStairDoorThreeWidth = Convert.ToDouble(StairDoorThreeWidth_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            if (StairDoorThreeHeight_TextBox != null)
            {
                if (StairDoorThreeHeight_TextBox.Text == "" || StairDoorThreeHeight_TextBox.Text == LocalizationHelper.GetString("AU110119"))
                    _dblStairDoorThreeHeight = 0;
                else
                {
                    try
                    {
                        _dblStairDoorThreeHeight = Convert.ToDouble(StairDoorThreeHeight_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            if (StairDoorThreeNumber_TextBox != null)
            {
                if (StairDoorThreeNumber_TextBox.Text.Trim() == "" || StairDoorThreeNumber_TextBox.Text == LocalizationHelper.GetString("AU110119"))
                    _intStairDoorThreeNumber = 0;
                else
                {
                    try
                    {
                        _intStairDoorThreeNumber = Convert.ToInt32(StairDoorThreeNumber_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            // Same width × height × count rule as the front room areas.
            _dblStairDoorOneArea = _dblStairDoorOneWidth * _dblStairDoorOneHeight * _intStairDoorOneNumber;
            _dblStairDoorTwoArea = _dblStairDoorTwoWidth * _dblStairDoorTwoHeight * _intStairDoorTwoNumber;
            _dblStairDoorThreeArea = _dblStairDoorThreeWidth * _dblStairDoorThreeHeight * _intStairDoorThreeNumber;
            // The stair total is the numerator of the velocity factor.
            _dblStairDoorTotalArea = _dblStairDoorOneArea + _dblStairDoorTwoArea + _dblStairDoorThreeArea;
            SetText(StairDoorOneArea_TextBox, _dblStairDoorOneArea);
            SetText(StairDoorTwoArea_TextBox, _dblStairDoorTwoArea);
            SetText(StairDoorThreeArea_TextBox, _dblStairDoorThreeArea);
            SetText(StairDoorTotalArea_TextBox, _dblStairDoorTotalArea);
            // Ratio of the totals plus one. For example, a stair total of 6.3 and a front room
            // total of 4.2 give 1.5 + 1 = 2.5. Double division never throws: with a front room
            // total of zero it gives positive infinity when the stair total is positive, and NaN
            // when both are zero.
            _dblVelocityFactor = _dblStairDoorTotalArea / _dblFrontRoomDoorTotalArea + 1;
            // With the factor of 2.5 above, 2.5 × 0.6 gives 1.5. NaN and infinity carry through to
            // the velocity unchanged.
            _dblVelocity = _dblVelocityFactor * 0.6;
            // NaN and infinity are not equal to zero, so SetText writes their text form instead of
            // blanking the box.
            SetText(VelocityFactor_TextBox, _dblVelocityFactor);
            SetText(Velocity_TextBox, _dblVelocity);
        }

        /// <summary>
        /// 表格改变响应事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrontRoomDoorOneWidth_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // UpdateData reads the whole form rather than just the sender, so the result does not
            // depend on which box raised the event.
            UpdateData();
        }

        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OK_Btn_Click(object sender, RoutedEventArgs e)
        {
            // Accepts only a velocity in (0, 10]. NaN, from two zero totals, is rejected by IsNaN,
            // because comparisons with NaN are false. Infinity, from a zero front room total,
            // fails the upper bound. A value at or below zero can come only from negative entries.
            if (double.IsNaN(_dblVelocity) || _dblVelocity <= 0 || _dblVelocity > 10)
            {
                // A rejected value leaves the window open with all entries kept, so the user can
                // correct them.
                MessageBox.Show(LocalizationHelper.GetString("AU112580"));
            }
            else
            {
                // The arguments follow the constructor's order, with the front room total inserted
                // after the third front room door and the stair total after the third stair door.
                // The velocity comes last. All values are the ones from the most recent UpdateData
                // run.
                CalculateDoorVelocityWindowPassValues(_dblFrontRoomDoorOneWidth, _dblFrontRoomDoorOneHeight,
                    _intFrontRoomDoorOneNumber, _dblFrontRoomDoorTwoWidth, _dblFrontRoomDoorTwoHeight, _intFrontRoomDoorTwoNumber,
                    _dblFrontRoomDoorThreeWidth, _dblFrontRoomDoorThreeHeight, _intFrontRoomDoorThreeNumber, _dblFrontRoomDoorTotalArea,
                    _dblStairDoorOneWidth, _dblStairDoorOneHeight, _intStairDoorOneNumber, _dblStairDoorTwoWidth, _dblStairDoorTwoHeight, _intStairDoorTwoNumber,
                    _dblStairDoorThreeWidth, _dblStairDoorThreeHeight, _intStairDoorThreeNumber, _dblStairDoorTotalArea, _dblVelocity);
                // Closing comes after the event, so subscribers read the values while the window
                // still exists.
                Close();
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cancel_Btn_Click(object sender, RoutedEventArgs e)
        {
            // Closes without raising the event, so the caller receives none of the entered values.
            Close();
        }
        #endregion

        #region 自定义函数和方法
        //--------------------------------------自定义函数和方法--------------------------------------------
        /// <summary>
        /// 设置
        /// </summary>
        /// <param name="tb"></param>
        /// <param name="d"></param>
        private void SetText(TextBox tb, double d)
        {
            // A null box is skipped, matching the null checks used on the input boxes.
            if (tb != null)
            {
                // Zero is shown as blank, as in the constructor. Any other value, NaN included,
                // uses current-culture ToString.
                if (d == 0)
                    tb.Text = "";
                else
                    tb.Text = d.ToString();
            }
        }
        #endregion
    }
}
