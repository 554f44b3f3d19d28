/*
 * Collects width, height and count for up to three door types, works out each type's area and
 * their sum, and sends the inputs and the total back through an event. The constructor fills the
 * text boxes from the values passed in and shows zero as an empty box. OnTextChanged parses every
 * box into the public properties, recomputes the areas and writes them back out. The OK button
 * raises CalculateFrontRoomDoorAreaWindowPassValues with the stored values and closes the window,
 * while Cancel closes it without raising anything.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace RALTERIX.Views
{
    /// <summary>
    /// CalculateFrontRoomDoorAreaWindow.xaml 的交互逻辑
    /// </summary>
    public partial class CalculateFrontRoomDoorAreaWindow : Window
    {
        /// <summary>
        /// Raised only from OK_Btn_Click through AllValueSendToParent, with the nine inputs
        /// followed by the total area.
        /// </summary>
        public event CalculateFrontRoomDoorAreaWindowPassValuesEventHandler CalculateFrontRoomDoorAreaWindowPassValues;

        /// <summary>
        /// Door inputs as last parsed from the text boxes; a blank box or a box holding the text
        /// "null" leaves the value at 0.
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
        /// <summary>
        /// Derived values that OnTextChanged recomputes from the inputs above; setting them from
        /// outside lasts only until the next recalculation.
        /// </summary>
        public double _dblFrontRoomDoorOneArea { get; set; }
        public double _dblFrontRoomDoorTwoArea { get; set; }
        public double _dblFrontRoomDoorThreeArea { get; set; }
        public double _dblFrontRoomDoorTotalArea { get; set; }

        public CalculateFrontRoomDoorAreaWindow(double dblFrontRoomDoorOneWidth, double dblFrontRoomDoorOneHeight, int intFrontRoomDoorOneNumber,
                                        double dblFrontRoomDoorTwoWidth, double dblFrontRoomDoorTwoHeight, int intFrontRoomDoorTwoNumber,
                                        double dblFrontRoomDoorThreeWidth, double dblFrontRoomDoorThreeHeight, int intFrontRoomDoorThreeNumber)
        {
            // The text boxes are created here, so every fill step below depends on it running
            // first; the null checks only skip a box that is still missing.
            InitializeComponent();

            // Each field is stored just before its box is filled. If a TextChanged handler on an
            // earlier box runs OnTextChanged during construction, it resets later fields to 0 from
            // their still-empty boxes, and these assignments then restore them.
            _dblFrontRoomDoorOneWidth = dblFrontRoomDoorOneWidth;
            if (null != FrontRoomDoorOneWidth_TextBox)
            {
                // Zero is shown as an empty box rather than "0", so a door type that was not used
                // opens blank; OnTextChanged maps the blank back to 0.
                if(_dblFrontRoomDoorOneWidth==0)
                {
                    FrontRoomDoorOneWidth_TextBox.Text = "";
                }
                else
               FrontRoomDoorOneWidth_TextBox.Text = _dblFrontRoomDoorOneWidth.ToString();
            }
            _dblFrontRoomDoorOneHeight = dblFrontRoomDoorOneHeight;
            if (null != FrontRoomDoorOneHeight_TextBox)
            {
                if (_dblFrontRoomDoorOneHeight == 0)
                {
                    FrontRoomDoorOneHeight_TextBox.Text = "";
                }
                else
               FrontRoomDoorOneHeight_TextBox.Text = _dblFrontRoomDoorOneHeight.ToString();
            }
            // Counts are handled like the dimensions, but as integers and with the integer's own
            // ToString.
            _intFrontRoomDoorOneNumber = intFrontRoomDoorOneNumber;
            if (null != FrontRoomDoorOneNumber_TextBox)
            {
                if (_intFrontRoomDoorOneNumber == 0)
                {
                    FrontRoomDoorOneNumber_TextBox.Text = "";
                }
                else
               FrontRoomDoorOneNumber_TextBox.Text = _intFrontRoomDoorOneNumber.ToString();
            }
            _dblFrontRoomDoorTwoWidth = dblFrontRoomDoorTwoWidth;
            if (null != FrontRoomDoorTwoWidth_TextBox)
            {
                if (_dblFrontRoomDoorTwoWidth == 0)
                {
                    FrontRoomDoorTwoWidth_TextBox.Text = "";
                }
                else
               FrontRoomDoorTwoWidth_TextBox.Text = _dblFrontRoomDoorTwoWidth.ToString();
            }
            _dblFrontRoomDoorTwoHeight = dblFrontRoomDoorTwoHeight;
            if (null != FrontRoomDoorTwoHeight_TextBox)
            {
                if (_dblFrontRoomDoorTwoHeight == 0)
                {
                    FrontRoomDoorTwoHeight_TextBox.Text = "";
                }
                else
               FrontRoomDoorTwoHeight_TextBox.Text = _dblFrontRoomDoorTwoHeight.ToString();
            }
            _intFrontRoomDoorTwoNumber = intFrontRoomDoorTwoNumber;
            if (null != FrontRoomDoorTwoNumber_TextBox)
            {
                if (_intFrontRoomDoorTwoNumber == 0)
                {
                    FrontRoomDoorTwoNumber_TextBox.Text = "";
                }
                else
               FrontRoomDoorTwoNumber_TextBox.Text = _intFrontRoomDoorTwoNumber.ToString();
            }
            _dblFrontRoomDoorThreeWidth = dblFrontRoomDoorThreeWidth;
            if (null != FrontRoomDoorThreeWidth_TextBox)
            {
                if (_dblFrontRoomDoorThreeWidth == 0)
                {
                    FrontRoomDoorThreeWidth_TextBox.Text = "";
                }
                else
               FrontRoomDoorThreeWidth_TextBox.Text = _dblFrontRoomDoorThreeWidth.ToString();
            }
            _dblFrontRoomDoorThreeHeight = dblFrontRoomDoorThreeHeight;
            if (null != FrontRoomDoorThreeHeight_TextBox)
            {
                if (_dblFrontRoomDoorThreeHeight == 0)
                {
                    FrontRoomDoorThreeHeight_TextBox.Text = "";
                }
                else
               FrontRoomDoorThreeHeight_TextBox.Text = _dblFrontRoomDoorThreeHeight.ToString();
            }
            _intFrontRoomDoorThreeNumber = intFrontRoomDoorThreeNumber;
            if (null != FrontRoomDoorThreeNumber_TextBox)
            {
                if (_intFrontRoomDoorThreeNumber == 0)
                {
                    FrontRoomDoorThreeNumber_TextBox.Text = "";
                }
                else
                 FrontRoomDoorThreeNumber_TextBox.Text = _intFrontRoomDoorThreeNumber.ToString();
            }

        }

        /// <summary>
        /// Re-reads all nine input boxes on every call, not just the one that changed, then
        /// recomputes the three type areas and the total and shows them. If a box fails to parse,
        /// the error message appears and that field keeps its previous value, so the areas use the
        /// last good number.
        /// </summary>
        private void OnTextChanged()
        {
            if (null != FrontRoomDoorOneWidth_TextBox)
            {
                // An empty box or the literal text "null" counts as 0. The check runs on the raw
                // text, so whitespace-only input reaches Double.Parse.
                if (FrontRoomDoorOneWidth_TextBox.Text == "" || FrontRoomDoorOneWidth_TextBox.Text == "null")
                {
                    _dblFrontRoomDoorOneWidth = 0;
                }
                else
                {
                    try
                    {
                        // Double.Parse uses the current culture's number format, so the decimal
                        // separator depends on system settings.
                        _dblFrontRoomDoorOneWidth = Double.Parse(FrontRoomDoorOneWidth_TextBox.Text);
                    }
                    catch (Exception Error)
                    {
                        // A message box appears on every text change while the input stays
                        // unparseable, for example after each keystroke of "1.5x".
                        MessageBox.Show(Error.Message);
                    }
                }
            }
            if (null != FrontRoomDoorOneHeight_TextBox)
            {
                if (FrontRoomDoorOneHeight_TextBox.Text == "" || FrontRoomDoorOneHeight_TextBox.Text == "null")
                {
                    _dblFrontRoomDoorOneHeight = 0;
                }
                else
                {
                    try
                    {
                        _dblFrontRoomDoorOneHeight = Double.Parse(FrontRoomDoorOneHeight_TextBox.Text);
                    }
                    catch (Exception Error)
                    {
                        MessageBox.Show(Error.Message);
                    }
                }
            }
            if (null != FrontRoomDoorOneNumber_TextBox)
            {
                // Count boxes are trimmed before the empty check, unlike the dimension boxes, so
                // blanks alone give a count of 0.
                if (FrontRoomDoorOneNumber_TextBox.Text.Trim() == "" || FrontRoomDoorOneNumber_TextBox.Text == "null")
                {
                    _intFrontRoomDoorOneNumber = 0;
                }
                else
                {
                    try
                    {
                        // Int32.Parse rejects decimal input such as "1.5", which shows a message
                        // and keeps the previous count.
                        _intFrontRoomDoorOneNumber = Int32.Parse(FrontRoomDoorOneNumber_TextBox.Text);
                    }
                    catch (Exception Error)
                    {
                        MessageBox.Show(Error.Message);
                    }
                }
            }
            if (null != FrontRoomDoorTwoWidth_TextBox)
            {
                if (FrontRoomDoorTwoWidth_TextBox.Text == "" || FrontRoomDoorTwoWidth_TextBox.Text == "null")
                {
                    _dblFrontRoomDoorTwoWidth = 0;
                }
                else
                {
                    try
                    {
                        _dblFrontRoomDoorTwoWidth = Double.Parse(FrontRoomDoorTwoWidth_TextBox.Text);
                    }
                    catch (Exception Error)
                    {
                        MessageBox.Show(Error.Message);
                    }
                }
            }
            if (null != FrontRoomDoorTwoHeight_TextBox)
            {
                if (FrontRoomDoorTwoHeight_TextBox.Text == "" || FrontRoomDoorTwoHeight_TextBox.Text == "null")
                {
                    _dblFrontRoomDoorTwoHeight = 0;
                }
                else
                {
                    try
                    {
                        _dblFrontRoomDoorTwoHeight = Double.Parse(FrontRoomDoorTwoHeight_TextBox.Text);
                    }
                    catch (Exception Error)
                    {
                        MessageBox.Show(Error.Message);
                    }
                }
            }
            if (null != FrontRoomDoorTwoNumber_TextBox)
            {
                if (FrontRoomDoorTwoNumber_TextBox.Text.Trim() == "" || FrontRoomDoorTwoNumber_TextBox.Text == "null")
                {
                    _intFrontRoomDoorTwoNumber = 0;
                }
                else
                {
                    try
                    {
                        _intFrontRoomDoorTwoNumber = Int32.Parse(FrontRoomDoorTwoNumber_TextBox.Text);
                    }
                    catch (Exception Error)
                    {
                        MessageBox.Show(Error.Message);
                    }
                }
            }

            if (null != FrontRoomDoorThreeWidth_TextBox)
            {
                if (FrontRoomDoorThreeWidth_TextBox.Text == "" || FrontRoomDoorThreeWidth_TextBox.Text == "null")
                {
                    _dblFrontRoomDoorThreeWidth = 0;
                }
                else
                {
                    try
                    {
                        _dblFrontRoomDoorThreeWidth = Double.Parse(FrontRoomDoorThreeWidth_TextBox.Text);
                    }
                    catch (Exception Error)
                    {
                        MessageBox.Show(Error.Message);
                    }
                }
            }
            if (null != FrontRoomDoorThreeHeight_TextBox)
            {
                if (FrontRoomDoorThreeHeight_TextBox.Text == "" || FrontRoomDoorThreeHeight_TextBox.Text == "null")
                {
                    _dblFrontRoomDoorThreeHeight = 0;
                }
                else
                {
                    try
                    {
                        _dblFrontRoomDoorThreeHeight = Double.Parse(FrontRoomDoorThreeHeight_TextBox.Text);
                    }
                    catch (Exception Error)
                    {
                        MessageBox.Show(Error.Message);
                    }
                }
            }
            if (null != FrontRoomDoorThreeNumber_TextBox)
            {
                if (FrontRoomDoorThreeNumber_TextBox.Text.Trim() == "" || FrontRoomDoorThreeNumber_TextBox.Text == "null")
                {
                    _intFrontRoomDoorThreeNumber = 0;
                }
                else
                {
                    try
                    {
                        _intFrontRoomDoorThreeNumber = Int32.Parse(FrontRoomDoorThreeNumber_TextBox.Text);
                    }
                    catch (Exception Error)
                    {
                        MessageBox.Show(Error.Message);
                    }
                }
            }

            // Area of one door type is width × height × count, e.g. 1.5 × 2 × 2 = 6. A zero or
            // blank in any of the three makes that type's area 0.
            _dblFrontRoomDoorOneArea = _dblFrontRoomDoorOneWidth * _dblFrontRoomDoorOneHeight * _intFrontRoomDoorOneNumber;
            _dblFrontRoomDoorTwoArea = _dblFrontRoomDoorTwoWidth * _dblFrontRoomDoorTwoHeight * _intFrontRoomDoorTwoNumber;
            _dblFrontRoomDoorThreeArea = _dblFrontRoomDoorThreeWidth * _dblFrontRoomDoorThreeHeight * _intFrontRoomDoorThreeNumber;
            // The total is the plain sum of the three type areas, e.g. 6 + 0 + 0 = 6, in whatever
            // units the widths and heights were typed in.
            _dblFrontRoomDoorTotalArea = _dblFrontRoomDoorOneArea + _dblFrontRoomDoorTwoArea + _dblFrontRoomDoorThreeArea;

            // Results go through formatTextBox, so a zero area appears as an empty box, matching
            // how the constructor shows zero inputs.
            formatTextBox(FrontRoomDoorOneArea_TextBox, _dblFrontRoomDoorOneArea);
            formatTextBox(FrontRoomDoorTwoArea_TextBox, _dblFrontRoomDoorTwoArea);
            formatTextBox(FrontRoomDoorThreeArea_TextBox, _dblFrontRoomDoorThreeArea);
            formatTextBox(FrontRoomDoorTotalArea_TextBox, _dblFrontRoomDoorTotalArea);
        }

        /// <summary>
        /// Writes a result value into a box, leaving the box empty for exactly 0 and using the
        /// default double ToString otherwise; a null box is skipped.
        /// </summary>
        private void formatTextBox(TextBox myTextBox, double resultAreaValue)
        {
            if (null != myTextBox)
            {
                if (resultAreaValue == 0)
                {
                    myTextBox.Text = "";
                }
                else
                    myTextBox.Text = resultAreaValue.ToString();
            }
        }

        /// <summary>
        /// Every change recomputes the whole form through OnTextChanged; the handler ignores its
        /// sender, so it can be attached to any of the input boxes.
        /// </summary>
        private void FrontRoomDoorOneWidth_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            OnTextChanged();
        }

        /// <summary>
        /// Sends the values stored by the last OnTextChanged run, without reparsing the boxes, so
        /// an input that last failed to parse goes out with its earlier value. The three per-type
        /// areas are not passed; only the total is.
        /// </summary>
        private void OK_Btn_Click(object sender, RoutedEventArgs e)
        {
            AllValueSendToParent(CalculateFrontRoomDoorAreaWindowPassValues, _dblFrontRoomDoorOneWidth, _dblFrontRoomDoorOneHeight, _intFrontRoomDoorOneNumber, _dblFrontRoomDoorTwoWidth, _dblFrontRoomDoorTwoHeight, _intFrontRoomDoorTwoNumber,
                _dblFrontRoomDoorThreeWidth, _dblFrontRoomDoorThreeHeight, _intFrontRoomDoorThreeNumber, _dblFrontRoomDoorTotalArea);
            // Closes only after the event handlers have returned, so the receiver can still read
            // this window's properties while handling the event.
            this.Close();
        }

        /// <summary>
        /// Invokes the given handler directly with the ten values, in the same order as the event
        /// signature: three width/height/count groups, then the total.
        /// </summary>
        private void AllValueSendToParent(CalculateFrontRoomDoorAreaWindowPassValuesEventHandler myCalculateFrontRoomDoorAreaWindowPassValues, double dblFrontRoomDoorOneWidth, double dblFrontRoomDoorOneHeight, int intFrontRoomDoorOneNumber,
              double dblFrontRoomDoorTwoWidth, double dblFrontRoomDoorTwoHeight, int intFrontRoomDoorTwoNumber, double dblFrontRoomDoorThreeWidth, double dblFrontRoomDoorThreeHeight, int intFrontRoomDoorThreeNumber, double dblFrontRoomDoorTotalArea)
        {
            myCalculateFrontRoomDoorAreaWindowPassValues(dblFrontRoomDoorOneWidth, dblFrontRoomDoorOneHeight, intFrontRoomDoorOneNumber, dblFrontRoomDoorTwoWidth, dblFrontRoomDoorTwoHeight, intFrontRoomDoorTwoNumber,
               dblFrontRoomDoorThreeWidth, dblFrontRoomDoorThreeHeight, intFrontRoomDoorThreeNumber, dblFrontRoomDoorTotalArea);
        }

        /// <summary>
        /// Closes without raising the event, so the caller's values stay as they were before the
        /// window opened.
        /// </summary>
        private void Cancel_Btn_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
