/*
 * Lets the user review and edit the inputs of a door delta-pressure calculation, recomputes two
 * derived results on every edit and hands all values back to the caller. The constructor copies
 * eight incoming values into private properties and then fills the controls. Each TextChanged
 * handler parses its box into the matching property and calls UpdateResults, which recomputes the
 * results and rewrites the summary paragraph. OK reads the summary back, raises
 * DoorDeltaPressWindowPassValues and closes, while Cancel only closes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using RALTERIX.BaseClass;


namespace RALTERIX.Views
{
    public partial class DoorDeltaPressWindow : Window
    {

        /// <summary>
        /// Raised only from OK_Btn_Click, with the values in the same order as the constructor
        /// parameters and the summary text last.
        /// </summary>
        public event DoorDeltaPressWindowPassValuesEventHandle DoorDeltaPressWindowPassValues;

        /// <summary>
        /// These are the working values: each handler writes one of them and UpdateResults reads
        /// them all, so a value keeps its last edit until its own box changes.
        /// </summary>
        private double dblSingleDoorWidth { get; set; }
        private double dblDoorHeight { get; set; }
        private double dblDoorSmallDistance { get; set; }
        private double dblDoorCloserThrust { get; set; }
        private double dblDoorTotalForce { get; set; }
        private double dblGetOverForce { get; set; }
        private double dblDoorMaxDeltaPress { get; set; }
        private string strCompletion { get; set; }

        public DoorDeltaPressWindow(double dblSingleDoorWidth_Stair_FronRoom, double dblDoorHeight_Stair_FronRoom, 
            double dblDoorSmallDistance_Stair_FronRoom, double dblDoorCloserTorque_Stair_FronRoom, 
            double dblDoorTotalForce_Stair_FronRoom, double dblGetOverForce_Stair_FronRoom, 
            double dblDoorMaxDeltaPress_Stair_FronRoom, string strCompletion_Door_Stair_FrontRoom )
        {
            InitializeComponent();

            // Every property is assigned before any control is filled, so any TextChanged raised
            // by the assignments below runs UpdateResults on the full set of passed values rather
            // than on defaults.
            dblSingleDoorWidth = dblSingleDoorWidth_Stair_FronRoom;
            dblDoorHeight = dblDoorHeight_Stair_FronRoom;
            dblDoorSmallDistance = dblDoorSmallDistance_Stair_FronRoom;
            dblDoorCloserThrust = dblDoorCloserTorque_Stair_FronRoom;
            dblDoorTotalForce = dblDoorTotalForce_Stair_FronRoom;
            dblGetOverForce = dblGetOverForce_Stair_FronRoom;
            dblDoorMaxDeltaPress = dblDoorMaxDeltaPress_Stair_FronRoom;
            strCompletion = "再进入防烟楼梯间的门洞处的压差，最大压差，P=" + dblDoorTotalForce + " = "
                + dblDoorMaxDeltaPress.ToString("0.##") + "  < 80或者<= 70(480N)";

            if ( DoorWidth_TextBox != null )
            {
                DoorWidth_TextBox.Text = dblSingleDoorWidth.ToString();
            }
            if ( DoorHeight_TextBox != null)
            {
                DoorHeight_TextBox.Text = dblDoorHeight.ToString();
            }
            if ( DoorSmallDistance_TextBox != null)
            {
                DoorSmallDistance_TextBox.Text = dblDoorSmallDistance.ToString();
            }
            if ( DoorCloserThrust_TextBox != null)
            {
                DoorCloserThrust_TextBox.Text = dblDoorCloserThrust.ToString();
            }
            if ( DoorTotalForce_TextBox != null)
            {
                DoorTotalForce_TextBox.Text = dblDoorTotalForce.ToString();
            }
            // These writes come after any recomputation the text boxes may have triggered, so the
            // text blocks and summary end up showing the passed-in results.
            if ( GetOverForce_TextBlock != null)
            {
                GetOverForce_TextBlock.Text = dblGetOverForce.ToString("0.##");
            }
            if ( DoorMaxDeltaPress_TextBlock != null)
            {
                DoorMaxDeltaPress_TextBlock.Text = dblDoorMaxDeltaPress.ToString("0.##");
            }
            if ( Completion_RichTextBox != null)
            {
                return_Completion_RichTextBox(Completion_RichTextBox, strCompletion);
            }
        }

        /// <summary>
        /// Returns the whole flow document as plain text, so anything the user typed into the
        /// summary box is included.
        /// </summary>
        private string Get_Completion_String(RichTextBox rtb)
        {
            TextRange documentTextRange = new TextRange(rtb.Document.ContentStart, rtb.Document.ContentEnd);
            return documentTextRange.Text;
        }

        private void DoorWidth_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // The handler does nothing until both named controls are assigned.
            if (DoorWidth_TextBox != null && DoorSmallDistance_TextBox != null)
            {
                // An empty box counts as 0, and text that fails to parse also gives 0, because
                // TryParse sets its out value to 0 on failure.
                if ( DoorWidth_TextBox.Text == "" )
                {
                    dblSingleDoorWidth = 0;
                }
                else
                {
                    double dblWidth;
                    double.TryParse(DoorWidth_TextBox.Text, out dblWidth);
                    dblSingleDoorWidth = dblWidth;
                }

                UpdateResults();
            }
        }

        private void DoorHeight_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if ( DoorHeight_TextBox != null )
            {
                if ( DoorHeight_TextBox.Text == "")
                {
                    dblDoorHeight = 0;
                }
                else
                {
                    double dblHeight;
                    double.TryParse(DoorHeight_TextBox.Text, out dblHeight);
                    dblDoorHeight = dblHeight;
                }

                UpdateResults();
            }
        }

        private void DoorSmallDistance_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (DoorSmallDistance_TextBox != null && DoorWidth_TextBox != null)
            {
                if ( DoorSmallDistance_TextBox.Text == "")
                {
                    dblDoorSmallDistance = 0;
                }
                else
                {
                    double dblDistance;
                    double.TryParse(DoorSmallDistance_TextBox.Text, out dblDistance);
                    // The distance is rejected if it is above 0.4 or not less than the current
                    // width property. For example, with a width of 0.9, an entry of 0.5 is
                    // rejected.
                    if ( dblDistance > 0.4 
                        ||  dblDistance >= dblSingleDoorWidth  )
                    {
                        MessageBox.Show("门扇距离门枢处的最小距离应小于门扇把手离门枢最远处的距离，且不大于400mm！");
                        // Setting the text re-enters this handler with "0", which stores 0 and
                        // recomputes before this call resumes. The parse below then reads the
                        // reset text.
                        DoorSmallDistance_TextBox.Text = "0";
                    }
                    double.TryParse(DoorSmallDistance_TextBox.Text, out dblDistance);
                    dblDoorSmallDistance = dblDistance;
                }

                UpdateResults();
            }
        }

        private void DoorCloserThrust_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if ( DoorCloserThrust_TextBox != null)
            {
                if ( DoorCloserThrust_TextBox.Text == "")
                {
                    dblDoorCloserThrust = 0;
                }
                else
                {
                    double dblThrust;
                    double.TryParse(DoorCloserThrust_TextBox.Text, out dblThrust);
                    dblDoorCloserThrust = dblThrust;
                }

                UpdateResults();
            }
        }

        private void DoorTotalForce_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if ( DoorTotalForce_TextBox != null )
            {
                if ( DoorTotalForce_TextBox.Text == "")
                {
                    dblDoorTotalForce = 0;
                }
                else
                {
                    double dblTotal;
                    double.TryParse(DoorTotalForce_TextBox.Text, out dblTotal);
                    dblDoorTotalForce = dblTotal;
                }

                UpdateResults();
            }
        }

        private void UpdateResults()
        {
            // Worked example: a thrust of 40, a width of 0.9 and a small distance of 0.1 give 40 /
            // 0.8 = 50.
            dblGetOverForce = dblDoorCloserThrust / (dblSingleDoorWidth - dblDoorSmallDistance);
            if ( GetOverForce_TextBlock != null)
            {
                GetOverForce_TextBlock.Text = dblGetOverForce.ToString("0.##");
            }

            // Continuing the example with a total force of 110 and a height of 2: 2 × (110 − 50) ×
            // 0.8 / (0.81 × 2) = 96 / 1.62 ≈ 59.26.
            dblDoorMaxDeltaPress = 2 * (dblDoorTotalForce - dblGetOverForce)
            * (dblSingleDoorWidth - dblDoorSmallDistance)
            / (dblSingleDoorWidth * dblSingleDoorWidth * dblDoorHeight);

            if ( DoorMaxDeltaPress_TextBlock != null)
            {
                DoorMaxDeltaPress_TextBlock.Text = dblDoorMaxDeltaPress.ToString("0.##");
            }

            // The summary is rebuilt on every recompute, replacing any text the user typed into
            // it. The total force uses default formatting, while the pressure is rounded to two
            // decimals.
            string strCompletionText = 
                "再进入防烟楼梯间的门洞处的压差，最大压差，P=" + dblDoorTotalForce + " = "
                + dblDoorMaxDeltaPress.ToString("0.##") + "  < 80或者<= 70(480N)";

            if ( Completion_RichTextBox != null)
            {
                return_Completion_RichTextBox(Completion_RichTextBox, strCompletionText);
            }
        }

        private void return_Completion_RichTextBox(RichTextBox rtb, string strCompletionText_alt)
        {
            // Replaces the whole document with one paragraph holding a single run, so earlier
            // content and formatting are dropped.
            rtb.Document.Blocks.Clear();
            Paragraph paragraph = new Paragraph();
            paragraph.Inlines.Clear();
            paragraph.Inlines.Add(new Run(strCompletionText_alt));
            rtb.Document.Blocks.Add(paragraph);
        }

        private void OK_Btn_Click(object sender, RoutedEventArgs e)
        {
            // The summary is read from the box rather than taken from strCompletion, so manual
            // edits made after the last recompute are what gets passed out.
            strCompletion = Get_Completion_String(Completion_RichTextBox);
            
            DoorDeltaPressWindowPassValues(dblSingleDoorWidth, dblDoorHeight, dblDoorSmallDistance, dblDoorCloserThrust, 
                dblDoorTotalForce, dblGetOverForce, dblDoorMaxDeltaPress, strCompletion);

            this.Close();
        }

        private void Cancel_Btn_Click(object sender, RoutedEventArgs e)
        {
            // The window closes without raising DoorDeltaPressWindowPassValues, so no values reach
            // the caller.
            this.Close();
        }
    }
}
