/*
 * A WPF dialog collects width, height, leaf type (single or double), gap width and count for three
 * kinds of door, and shows each kind's opening area and gap area plus both totals. The constructor
 * copies the caller's values into fields and text boxes. RenewValues then reads every box back
 * into those same fields, recomputes all areas and writes them to the read-only result boxes. It
 * runs on text changes, on a radio button click and on OK. OK raises the event with the inputs and
 * the two totals only when every box parses, then closes the dialog; Cancel just closes it.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace RALTERIX.Views
{
    /// <summary>
    /// CalculateDoorTotalAreaWindow.xaml 的交互逻辑
    /// </summary>
    public partial class CalculateDoorTotalAreaWindow : Window
    {
        /// <summary>
        /// Raised only from OK_Btn_Click, after a pass of RenewValues with no parse errors. It
        /// hands back the fifteen inputs followed by the two totals, but not the per-door areas.
        /// </summary>
        public event CalculateDoorTotalAeraWindowPassValuesEventHandle CalculateDoorTotalAeraWindowPassValues;
        /// <summary>
        /// Input state, five values per door (width, height, single flag, gap width, count). The
        /// constructor seeds these fields and RenewValues overwrites them from the text boxes, so
        /// after any refresh they match what the boxes show.
        /// </summary>
        private double _doorOneWidth;
        private double _doorOneHeight;
        private bool _isSingleDoorOne;
        private double _doorOneCrackWidth;
        private int _doorOneNumber;
        private double _doorTwoWidth;
        private double _doorTwoHeight;
        private bool _issingleDoorTwo;
        private double _doorTwoCrackWidth;
        private int _doorTwoNumber;
        private double _doorThreeWidth;
        private double _doorThreeHeight;
        private bool _issingleDoorThree;
        private double _doorThreeCrackWidth;
        private int _doorThreeNumber;
        /// <summary>
        /// Derived results, written only by RenewValues. Each door's area and gap area already
        /// include that door's count, so the totals are plain sums.
        /// </summary>
        private double _doorOneArea;
        private double _doorOneCrackArea;
        private double _doorTwoArea;
        private double _doorTwoCrackArea;
        private double _doorThreeArea;
        private double _doorThreeCrackArea;
        private double _doorTotalArea;
        private double _doorTotalCrackArea;
        /// <summary>
        /// Set by RenewValues when any box fails to convert; OK reads it to decide whether to pass
        /// values back and close.
        /// </summary>
        private bool _hasInputError;
        /// <param name="dblDoorOneWidth_Stair_FrontRoom">传入的门1的宽度</param>
        /// <param name="dblDoorOneHeight_Stair_FrontRoom">传入的门1的高度</param>
        /// <param name="dblDoorOneCrackWidth_Stair_FrontRoom">传入的门1的缝隙宽度</param>
        /// <param name="intDoorOneNumber_Stair_FrontRoom">传入的门1的数量</param>
        /// <param name="dblDoorTwoWidth_Stair_FrontRoom">门2的宽度</param>
        /// <param name="dblDoorTwoHeight_Stair_FrontRoom">门2的高度</param>
        /// <param name="dblDoorTwoCrackWidth_Stair_FrontRoom">门2的缝隙宽度</param>
        /// <param name="intDoorTwoNumber_Stair_FrontRoom">门2的数量</param>
        /// <param name="dblDoorThreeWidth_Stair_FrontRoom">门3的宽度</param>
        /// <param name="dblDoorThreeHeight_Stair_FrontRoom">门3的高度</param>
        /// <param name="dblDoorThreeCrackWidth_Stair_FrontRoom">门3的缝隙宽度</param>
        /// <param name="intDoorThreeNumber_Stair_FrontRoom">门3的数量</param>
        public CalculateDoorTotalAreaWindow(double dblDoorOneWidth_Stair_FrontRoom, double dblDoorOneHeight_Stair_FrontRoom, bool IsSingleDoorOne_Stair_FrontRoom, double dblDoorOneCrackWidth_Stair_FrontRoom, int intDoorOneNumber_Stair_FrontRoom,
                                             double dblDoorTwoWidth_Stair_FrontRoom, double dblDoorTwoHeight_Stair_FrontRoom, bool IsSingleDoorTwo_Stair_FrontRoom, double dblDoorTwoCrackWidth_Stair_FrontRoom, int intDoorTwoNumber_Stair_FrontRoom, 
                                             double dblDoorThreeWidth_Stair_FrontRoom,double dblDoorThreeHeight_Stair_FrontRoom, bool IsSingleDoorThree_Stair_FrontRoom, double dblDoorThreeCrackWidth_Stair_FrontRoom, int intDoorThreeNumber_Stair_FrontRoom)
        {
            // Must run before anything else, because it creates the named text boxes and radio
            // buttons that the rest of the constructor writes into.
            InitializeComponent();
            // Each field is set from its parameter before its box is filled. A zero is shown as an
            // empty box, and RenewValues reads an empty box back as 0, so a zero survives the
            // round trip unchanged.
            this._doorOneWidth = dblDoorOneWidth_Stair_FrontRoom;
            if (this.DoorOneWidth_TextBox!=null)
            {
                if (this._doorOneWidth==0)
                {
                    this.DoorOneWidth_TextBox.Text = "";
                }
                else
                {
                    this.DoorOneWidth_TextBox.Text = this._doorOneWidth.ToString();
                }
            }

            this._doorOneHeight = dblDoorOneHeight_Stair_FrontRoom;
            if (this.DoorOneHeight_TextBox!=null)
            {
                if (this._doorOneHeight==0)
                {
                    this.DoorOneHeight_TextBox.Text = "";
                }
                else
                {
                    this.DoorOneHeight_TextBox.Text = this._doorOneHeight.ToString();
                }
            }

            this._isSingleDoorOne = IsSingleDoorOne_Stair_FrontRoom;
            // Setting IsChecked here raises no Click. RenewValues runs from the TextChanged of the
            // boxes filled after it, and again on a radio button click or OK.
            if (this._isSingleDoorOne)
            {
                this.DoorOne_Single_RadioBtn.IsChecked = true;
            }
            else
            {
                this.DoorOne_Double_RadioBtn.IsChecked = true;
            }

            this._doorOneCrackWidth = dblDoorOneCrackWidth_Stair_FrontRoom;
            if (this.DoorOneCrackWidth_TextBox!=null)
            {
                if (this._doorOneCrackWidth==0)
                {
                    this.DoorOneCrackWidth_TextBox.Text = "";
                }
                else
                {
                    this.DoorOneCrackWidth_TextBox.Text = this._doorOneCrackWidth.ToString();
                }
            }

            // The count is an int, so ToString gives a whole number such as "3", which
            // Convert.ToInt32 in RenewValues can read back.
            this._doorOneNumber = intDoorOneNumber_Stair_FrontRoom;
            if (this.DoorOneNumber_TextBox!=null)
            {
                if (this._doorOneNumber==0)
                {
                    this.DoorOneNumber_TextBox.Text = "";
                }
                else
                {
                    this.DoorOneNumber_TextBox.Text = this._doorOneNumber.ToString();
                }
            }

            this._doorTwoWidth = dblDoorTwoWidth_Stair_FrontRoom;
            if (this.DoorTwoWidth_TextBox!=null)
            {
                if (this._doorTwoWidth ==0)
                {
                    this.DoorTwoWidth_TextBox.Text = "";
                }
                else
                {
                    this.DoorTwoWidth_TextBox.Text = this._doorTwoWidth.ToString();
                }
            }

            this._doorTwoHeight = dblDoorTwoHeight_Stair_FrontRoom;
            if (this.DoorTwoHeight_TextBox!=null)
            {
                if (this._doorTwoHeight ==0)
                {
                    this.DoorTwoHeight_TextBox.Text = "";
                }
                else
                {
                    this.DoorTwoHeight_TextBox.Text = this._doorTwoHeight.ToString();
                }
            }

            this._issingleDoorTwo = IsSingleDoorTwo_Stair_FrontRoom;
            if (this._issingleDoorTwo)
            {
                this.DoorTwo_Single_RadioBtn.IsChecked = true;
            }
            else
            {
                this.DoorTwo_Double_RadioBtn.IsChecked = true;
            }

            this._doorTwoCrackWidth = dblDoorTwoCrackWidth_Stair_FrontRoom;
            if (this.DoorTwoCrackWidth_TextBox!=null)
            {
                if (this._doorTwoCrackWidth ==0)
                {
                    this.DoorTwoCrackWidth_TextBox.Text = "";
                }
                else
                {
                    this.DoorTwoCrackWidth_TextBox.Text = this._doorTwoCrackWidth.ToString();
                }
            }

            this._doorTwoNumber = intDoorTwoNumber_Stair_FrontRoom;
            if (this.DoorTwoNumber_TextBox!=null)
            {
                if (this._doorTwoNumber ==0)
                {
                    this.DoorTwoNumber_TextBox.Text = "";
                }
                else
                {
                    this.DoorTwoNumber_TextBox.Text = this._doorTwoNumber.ToString();
                }
            }
            this._doorThreeWidth = dblDoorThreeWidth_Stair_FrontRoom;
            if (this.DoorThreeWidth_TextBox!=null)
            {
                if (this._doorThreeWidth == 0)
                {
                    this.DoorThreeWidth_TextBox.Text = "";
                }
                else
                {
                    this.DoorThreeWidth_TextBox.Text = this._doorThreeWidth.ToString();
                }
            }

            this._doorThreeHeight = dblDoorThreeHeight_Stair_FrontRoom;
            if (this.DoorThreeHeight_TextBox!=null)
            {
                if (this._doorThreeHeight == 0)
                {
                    this.DoorThreeHeight_TextBox.Text = "";
                }
                else
                {
                    this.DoorThreeHeight_TextBox.Text = this._doorThreeHeight.ToString();
                }
            }

            this._issingleDoorThree = IsSingleDoorThree_Stair_FrontRoom;
            if (this._issingleDoorThree)
            {
                this.DoorThree_Single_RadioBtn.IsChecked=true;
            }
            else
            {
                this.DoorThree_Double_RadioBtn.IsChecked = true;
            }

            this._doorThreeCrackWidth = dblDoorThreeCrackWidth_Stair_FrontRoom;
            if (this.DoorThreeCrackWidth_TextBox!=null)
            {
                if (this._doorThreeCrackWidth == 0)
                {
                    this.DoorThreeCrackWidth_TextBox.Text = "";
                }
                else
                {
                    this.DoorThreeCrackWidth_TextBox.Text = this._doorThreeCrackWidth.ToString();
                }
            }

            this._doorThreeNumber = intDoorThreeNumber_Stair_FrontRoom;
            if (this.DoorThreeNumber_TextBox!=null)
            {
                if (this._doorThreeNumber == 0)
                {
                    this.DoorThreeNumber_TextBox.Text = "";
                }
                else
                {
                    this.DoorThreeNumber_TextBox.Text = this._doorThreeNumber.ToString();
                }
            }
        }

        /// <summary>
        /// Rebuilds every result from the current box texts in a fixed order: door one, two and
        /// three, then the totals. For each door it parses the four boxes, computes area = width ×
        /// height × count, reads the leaf type from the radio buttons, then computes the gap area.
        /// Every result box shows an empty string when its value is 0. The null checks skip any
        /// text box that does not exist, so the remaining steps still run.
        /// </summary>
        private void RenewValues()
        {
            // Cleared at the start of each pass, so the flag reflects only the texts read in this
            // pass and not earlier failures that have since been corrected.
            this._hasInputError = false;
            #region 门1数据
            if (this.DoorOneWidth_TextBox!=null)
            {
                if (this.DoorOneWidth_TextBox.Text==""||this.DoorOneWidth_TextBox.Text==null)
                {
                    this._doorOneWidth = 0;
                }
                else
                {
                    // If parsing fails, the message is shown and the field keeps its previous
                    // value. The calculation then goes on with that old value, and OK passes
                    // nothing back while any box fails to parse.
                    try
                    {
                        this._doorOneWidth = Convert.ToDouble(this.DoorOneWidth_TextBox.Text);
                    }
                    catch (Exception	ex)
                    {
                        MessageBox.Show(ex.Message);
                        this._hasInputError = true;
                    }
                }
            }
            if (this.DoorOneHeight_TextBox!=null)
            {
                if (this.DoorOneHeight_TextBox.Text==""||this.DoorOneHeight_TextBox.Text==null)
                {
                    this._doorOneHeight = 0;
                }
                else
                {
                    try
                    {
                        this._doorOneHeight =Convert.ToDouble(this.DoorOneHeight_TextBox.Text);
                    }
                    catch (Exception	ex)
                    {
                        MessageBox.Show(ex.Message);
                        this._hasInputError = true;
                    }
                }
            }
            if (this.DoorOneCrackWidth_TextBox!=null)
            {
                if (this.DoorOneCrackWidth_TextBox.Text==""||this.DoorOneCrackWidth_TextBox.Text==null)
                {
                    this._doorOneCrackWidth = 0;
                }
                else
                {
                    try
                    {
                        this._doorOneCrackWidth = Convert.ToDouble(this.DoorOneCrackWidth_TextBox.Text);
                    }
                    catch (Exception	ex)
                    {
                        MessageBox.Show(ex.Message);
                        this._hasInputError = true;
                    }
                }
            }
            if (this.DoorOneNumber_TextBox!=null)
            {
                // The number box is trimmed first, so a box holding only spaces counts as empty
                // and gives a count of 0.
                if (this.DoorOneNumber_TextBox.Text.Trim()==""||this.DoorOneNumber_TextBox.Text==null)
                {
                    this._doorOneNumber = 0;
                }
                else
                {
                    try
                    {
                        // Convert.ToInt32 rejects fractional text such as "2.5" and values outside
                        // the int range; both end in the catch below with the exception's message.
                        this._doorOneNumber = Convert.ToInt32(this.DoorOneNumber_TextBox.Text);
                    }
                    catch (Exception	ex)
                    {
                        MessageBox.Show(ex.Message);
                        this._hasInputError = true;
                    }
                }
            }

            // Example: width 1.5, height 2, count 2 gives 1.5 × 2 × 2 = 6. If any of the three is
            // 0 or empty, the area is 0 and its box is cleared.
            this._doorOneArea = this._doorOneWidth * this._doorOneHeight * this._doorOneNumber;
            if (this.DoorOneArea_TextBox!=null)
            {
                if (this._doorOneArea==0)
                {
                    this.DoorOneArea_TextBox.Text = "";
                }
                else
                {
                    this.DoorOneArea_TextBox.Text = this._doorOneArea.ToString();
                }
            }

            // IsChecked is a nullable bool, so only an explicit true selects single; false or null
            // both count as double.
            if (this.DoorOne_Single_RadioBtn.IsChecked==true)
            {
                this._isSingleDoorOne = true;
            }
            else
            {
                this._isSingleDoorOne = false;
            }

            // The gap formula runs only when width and height are both positive; otherwise the gap
            // area is forced to 0. The area above has no such check, so a negative width gives a
            // negative area while the gap area stays 0.
            if (this._doorOneWidth>0&&this._doorOneHeight > 0)
            {
                if (this._isSingleDoorOne)
                {
                    // Single leaf: the gap runs along two widths and two heights. Example: width
                    // 1.5, height 2, gap 0.25, count 2 gives (3 + 4) × 0.25 × 2 = 3.5.
                    this._doorOneCrackArea = (this._doorOneWidth * 2 + this._doorOneHeight * 2) * this._doorOneCrackWidth * this._doorOneNumber;
                }
                else
                {
                    // Double leaf adds one more height length to the gap length. With the same
                    // inputs, (3 + 6) × 0.25 × 2 = 4.5.
                    this._doorOneCrackArea = (this._doorOneWidth * 2 + this._doorOneHeight * 3) * this._doorOneCrackWidth * this._doorOneNumber;
                }
            }
            else
            {
                this._doorOneCrackArea = 0;
            }
            if (this.DoorOneCrackArea_TextBox!=null)
            {
                if (this._doorOneCrackArea==0)
                {
                    this.DoorOneCrackArea_TextBox.Text = "";
                }
                else
                {
                    this.DoorOneCrackArea_TextBox.Text = this._doorOneCrackArea.ToString();
                }
            }
            #endregion

            #region 门2数据
            // Door two repeats door one's steps with its own controls and fields. A parse failure
            // here also sets the shared error flag without stopping the pass.
            if (this.DoorTwoWidth_TextBox!=null)
            {
                if (this.DoorTwoWidth_TextBox.Text == "" || this.DoorTwoWidth_TextBox.Text == null)
                {
                    this._doorTwoWidth = 0;
                }
                else
                {
                    try
                    {
                        this._doorTwoWidth = Convert.ToDouble(this.DoorTwoWidth_TextBox.Text);
                    }
                    catch (Exception	ex)
                    {
                        MessageBox.Show(ex.Message);
                        this._hasInputError = true;
                    }
                }
            }
            if (this.DoorTwoHeight_TextBox!=null)
            {
                if (this.DoorTwoHeight_TextBox.Text == "" || this.DoorTwoHeight_TextBox.Text == null)
                {
                    this._doorTwoHeight = 0;
                }
                else
                {
                    try
                    {
                        this._doorTwoHeight = Convert.ToDouble(this.DoorTwoHeight_TextBox.Text);
                    }
                    catch (Exception	ex)
                    {
                        MessageBox.Show(ex.Message);
                        this._hasInputError = true;
                    }
                }
            }
            if (this.DoorTwoCrackWidth_TextBox!=null)
            {
                if (this.DoorTwoCrackWidth_TextBox.Text == "" || this.DoorTwoCrackWidth_TextBox.Text == null)
                {
                    this._doorTwoCrackWidth = 0;
                }
                else
                {
                    try
                    {
                        this._doorTwoCrackWidth = Convert.ToDouble(this.DoorTwoCrackWidth_TextBox.Text);
                    }
                    catch (Exception	ex)
                    {
                        MessageBox.Show(ex.Message);
                        this._hasInputError = true;
                    }
                }
            }
            if (this.DoorTwoNumber_TextBox!=null)
            {
                if (this.DoorTwoNumber_TextBox.Text.Trim() == "" || this.DoorOneNumber_TextBox.Text == null)
                {
                    this._doorTwoNumber = 0;
                }
                else
                {
                    try
                    {
                        this._doorTwoNumber = Convert.ToInt32(this.DoorTwoNumber_TextBox.Text);
                    }
                    catch (Exception	ex)
                    {
                        MessageBox.Show(ex.Message);
                        this._hasInputError = true;
                    }
                }
            }
            this._doorTwoArea = this._doorTwoWidth * this._doorTwoHeight * this._doorTwoNumber;
            if (this.DoorTwoArea_TextBox!=null)
            {
                if (this._doorTwoArea==0)
                {
                    this.DoorTwoArea_TextBox.Text = "";
                }
                else
                {
                    this.DoorTwoArea_TextBox.Text = this._doorTwoArea.ToString();
                }
            }

            if (this.DoorTwo_Single_RadioBtn.IsChecked == true)
            {
                this._issingleDoorTwo = true;
            }
            else
            {
                this._issingleDoorTwo = false;
            }

            if (this._doorTwoWidth>0&&this._doorTwoHeight>0)
            {
                if (this._issingleDoorTwo)
                {
                    this._doorTwoCrackArea = (this._doorTwoWidth * 2 + this._doorTwoHeight * 2) * this._doorTwoCrackWidth * _doorTwoNumber;
                }
                else
                {
                    this._doorTwoCrackArea = (this._doorTwoWidth * 2 + this._doorTwoHeight * 3) * this._doorTwoCrackWidth * this._doorTwoNumber;
                }
            }
            else
            {
                this._doorTwoCrackArea =0;
            }
            if (this.DoorTwoCrackArea_TextBox!=null)
            {
                if (this._doorTwoCrackArea==0)
                {
                    this.DoorTwoCrackArea_TextBox.Text = "";
                }
                else
                {
                    this.DoorTwoCrackArea_TextBox.Text = this._doorTwoCrackArea.ToString();
                }
            }
            #endregion

            #region 门3数据
            // Door three follows the same steps again, so a pass can show up to twelve message
            // boxes if every input box fails to parse.
            if (this.DoorThreeWidth_TextBox!=null)
            {
                if (this.DoorThreeWidth_TextBox.Text == "" || this.DoorThreeWidth_TextBox.Text == null)
                {
                    this._doorThreeWidth = 0;
                }
                else
                {
                    try
                    {
                        this._doorThreeWidth = Convert.ToDouble(this.DoorThreeWidth_TextBox.Text);
                    }
                    catch (Exception	ex)
                    {
                        MessageBox.Show(ex.Message);
                        this._hasInputError = true;
                    }
                }
            }
            if (this.DoorThreeHeight_TextBox!=null)
            {
                if (this.DoorThreeHeight_TextBox.Text == "" || this.DoorThreeHeight_TextBox.Text == null)
                {
                    this._doorThreeHeight = 0;
                }
                else
                {
                    try
                    {
                        this._doorThreeHeight = Convert.ToDouble(this.DoorThreeHeight_TextBox.Text);
                    }
                    catch (Exception	ex)
                    {
                        MessageBox.Show(ex.Message);
                        this._hasInputError = true;
                    }
                }
            }
            if (this.DoorThreeCrackWidth_TextBox!=null)
            {
                if (this.DoorThreeCrackWidth_TextBox.Text == "" || this.DoorThreeCrackWidth_TextBox.Text == null)
                {
                    this._doorThreeCrackWidth = 0;
                }
                else
                {
                    try
                    {
                        this._doorThreeCrackWidth = Convert.ToDouble(this.DoorThreeCrackWidth_TextBox.Text);
                    }
                    catch (Exception	ex)
                    {
                        MessageBox.Show(ex.Message);
                        this._hasInputError = true;
                    }
                }
            }
            if (this.DoorThreeNumber_TextBox!=null)
            {
                if (this.DoorThreeNumber_TextBox.Text.Trim() == "" || this.DoorThreeNumber_TextBox.Text == null)
                {
                    this._doorThreeNumber = 0;
                }
                else
                {
                    try
                    {
                        this._doorThreeNumber = Convert.ToInt32(this.DoorThreeNumber_TextBox.Text);
                    }
                    catch (Exception	ex)
                    {
                        MessageBox.Show(ex.Message);
                        this._hasInputError = true;
                    }
                }
            }
            this._doorThreeArea = this._doorThreeWidth * this._doorThreeHeight * this._doorThreeNumber;
            if (this.DoorThreeArea_TextBox!=null)
            {
                if (this._doorThreeArea==0)
                {
                    this.DoorThreeArea_TextBox.Text = "";
                }
                else
                {
                    this.DoorThreeArea_TextBox.Text = this._doorThreeArea.ToString();
                }
            }

            if (this.DoorThree_Single_RadioBtn.IsChecked == true)
            {
                this._issingleDoorThree = true;
            }
            else
            {
                this._issingleDoorThree = false;
            }

            if (this._doorThreeWidth>0&&this._doorThreeHeight>0)
            {
                if (this._issingleDoorThree)
                {
                    this._doorThreeCrackArea = (this._doorThreeWidth * 2 + this._doorThreeHeight * 2) * this._doorThreeCrackWidth * this._doorThreeNumber;
                }
                else
                {
                    this._doorThreeCrackArea = (this._doorThreeWidth * 2 + this._doorThreeHeight * 3) * this._doorThreeCrackWidth * this._doorThreeNumber;
                }
            }
            else
            {
                this._doorThreeCrackArea = 0;
            }
            if (this.DoorThreeCrackArea_TextBox!=null)
            {
                if (this._doorThreeCrackArea==0)
                {
                    this.DoorThreeCrackArea_TextBox.Text = "";
                }
                else
                {
                    this.DoorThreeCrackArea_TextBox.Text = this._doorThreeCrackArea.ToString();
                }
            }
            #endregion

            // Summed after all three doors are refreshed. Example: areas 6, 0 and 2.5 give a total
            // of 8.5, and an all-zero total clears the box.
            this._doorTotalArea = this._doorOneArea+this._doorTwoArea+this._doorThreeArea;
            if (this.DoorTotalArea_TextBox!=null)
            {
                if (this._doorTotalArea==0)
                {
                    this.DoorTotalArea_TextBox.Text = "";
                }
                else
                {
                    this.DoorTotalArea_TextBox.Text = this._doorTotalArea.ToString();
                }
            }
            // Sums the three gap areas already computed above; a door whose width or height is not
            // positive contributes 0.
            this._doorTotalCrackArea = this._doorOneCrackArea + this._doorTwoCrackArea + this._doorThreeCrackArea;
            if (this.DoorTotalCrackArea_TextBox!=null)
            {
                if (this._doorTotalCrackArea==0)
                {
                    this.DoorTotalCrackArea_TextBox.Text = "";
                }
                else
                {
                    this.DoorTotalCrackArea_TextBox.Text = this._doorTotalCrackArea.ToString();
                }
            }
        }

        /// <summary>
        /// Refreshes everything on every text change. While the user types, an intermediate text
        /// that does not parse, such as a lone "-", shows a message box right away.
        /// </summary>
        private void DoorOneWidth_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            this.RenewValues();
        }

        /// <summary>
        /// Sets the clicked button checked, then refreshes, so the gap area switches formula at
        /// once without waiting for a text change. The other five radio handlers follow the same
        /// pattern for their own button.
        /// </summary>
        private void DoorOne_Single_RadioBtn_Click(object sender, RoutedEventArgs e)
        {
            this.DoorOne_Single_RadioBtn.IsChecked = true;
            this.RenewValues();
        }

        private void DoorOne_Double_RadioBtn_Click(object sender, RoutedEventArgs e)
        {
            this.DoorOne_Double_RadioBtn.IsChecked = true;
            this.RenewValues();
        }

        private void DoorTwo_Single_RadioBtn_Click(object sender, RoutedEventArgs e)
        {
            this.DoorTwo_Single_RadioBtn.IsChecked = true;
            this.RenewValues();
        }

        private void DoorTwo_Double_RadioBtn_Click(object sender, RoutedEventArgs e)
        {
            this.DoorTwo_Double_RadioBtn.IsChecked = true;
            this.RenewValues();
        }

        private void DoorThree_Single_RadioBtn_Click(object sender, RoutedEventArgs e)
        {
            this.DoorThree_Single_RadioBtn.IsChecked = true;
            this.RenewValues();
        }

        private void DoorThree_Double_RadioBtn_Click(object sender, RoutedEventArgs e)
        {
            this.DoorThree_Double_RadioBtn.IsChecked = true;
            this.RenewValues();
        }

        /// <summary>
        /// Closes the dialog only when every box converts. On any failure it returns early and
        /// leaves the dialog open for correction, after the message boxes have already been shown.
        /// </summary>
        private void OK_Btn_Click(object sender, RoutedEventArgs e)
        {
            // Refreshes first, so the event carries values that match the boxes even if the last
            // edit raised no handler.
            this.RenewValues();
            if (this._hasInputError)
            {
                return;
            }
            // The event is raised only when it has at least one subscriber; the closing step below
            // runs either way.
            if (this.CalculateDoorTotalAeraWindowPassValues!=null)
            {
                // Argument order: for each door, width, height, single flag, gap width and count,
                // then the total area and the total gap area, 17 values in all.
                this.CalculateDoorTotalAeraWindowPassValues(this._doorOneWidth, this._doorOneHeight, this._isSingleDoorOne, this._doorOneCrackWidth, this._doorOneNumber,
                                                            this._doorTwoWidth, this._doorTwoHeight, this._issingleDoorTwo, this._doorTwoCrackWidth, this._doorTwoNumber, 
                                                            this._doorThreeWidth, this._doorThreeHeight, this._issingleDoorThree, this._doorThreeCrackWidth, this._doorThreeNumber, 
                                                            this._doorTotalArea, this._doorTotalCrackArea);
            }
            // Once the inputs parse, the dialog closes whether or not anyone received the values.
            this.Close();
        }

        /// <summary>
        /// Closes without refreshing or raising the event, so nothing entered in this dialog is
        /// passed back.
        /// </summary>
        private void Cancel_Btn_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
