/*
 * A WPF user control that checks whether a door can still be opened against a design pressure
 * difference. The constructor stores default door parameters in the properties and copies them
 * into the input boxes. Each TextChanged handler parses its box into the matching property and
 * then calls GetResult. GetResult recomputes the force needed to overcome the door closer and the
 * largest pressure difference the door can be opened against, shows both figures, and writes an OK
 * or NG verdict to the rich text box and to isOK. The properties are the state shared by the
 * handlers and GetResult, so each recalculation uses the current values of all six inputs.
 */
using RALTERIX.BaseClass;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using RALTERIX.Views_DoorsDeltaPress;

namespace RALTERIX.DeskTopClass
{
    /// <summary>
    /// DoorsAndFireDoorsForPressureCheck.xaml 的交互逻辑
    /// </summary>
    public partial class DoorForCheck : UserControl
    {
        public string strName { get; set; }               //门名字
        /// <summary>
        /// Design pressure difference in Pa that the door must be openable against; GetResult
        /// compares its computed maximum with this value, and the default is 25.
        /// </summary>
        public double dblSystemDeltaPress { get; set; }

        public double dblSingleDoorWidth { get; set; }    //单槽门宽度

        public double dblDoorHeight { get; set; }         //门高度

        public double dblDoorSmallDistance { get; set; }  //门内侧距墙宽度

        public double dblDoorCloserTorque { get; set; }         //闭门力矩
 
        public double dblDoorTotalForce { get; set; }       //门扇总阻力
  
        public double dblGetOverForce { get; set; }     //克服闭门器力

        /// <summary>
        /// Set only by GetResult and compared there with dblSystemDeltaPress.
        /// </summary>
        public double dblDoorMaxDeltaPress { get; set; }    //门一侧是最大压差

        public string strCompletion { get; set; }

        /// <summary>
        /// GetResult sets this to true when dblDoorMaxDeltaPress is at least dblSystemDeltaPress,
        /// and to false otherwise.
        /// </summary>
        public bool isOK { get; set; }
        public DoorForCheck(string strDoorName)
        {
            strName = strDoorName;
            dblSystemDeltaPress = 25;
            dblSingleDoorWidth = 0.8;
            dblDoorHeight = 2.0;
            dblDoorSmallDistance = 0.06;
            dblDoorCloserTorque = 60;
            dblDoorTotalForce = 110;

            // The defaults are assigned first so that they exist before the named text boxes are
            // filled from them below.
            InitializeComponent();

            if (DeltaPress_TextBox != null)
            {
                DeltaPress_TextBox.Text = dblSystemDeltaPress.ToString();
            }
            if (DoorWidth_TextBox != null)
            {
                DoorWidth_TextBox.Text = dblSingleDoorWidth.ToString();
            }
            if (DoorHeight_TextBox != null)
            {
                DoorHeight_TextBox.Text = dblDoorHeight.ToString();
            }
            if (DoorSmallDistance_TextBox != null)
            {
                DoorSmallDistance_TextBox.Text = dblDoorSmallDistance.ToString();
            }
            if (DoorCloserThrust_TextBox != null)
            {
                // Despite its name, this box holds the closer torque, not a force.
                DoorCloserThrust_TextBox.Text = dblDoorCloserTorque.ToString();
            }
            if (DoorTotalForce_TextBox != null)
            {
                DoorTotalForce_TextBox.Text = dblDoorTotalForce.ToString();
            }
        }

        /// <summary>
        /// Opens DoorCloserThrustWindow modally; nothing is read back from it, so the inputs here
        /// do not change.
        /// </summary>
        private void Show_Btn_Click(object sender, RoutedEventArgs e)
        {
            DoorCloserThrustWindow doorCloserThrustWindow = new DoorCloserThrustWindow();
            doorCloserThrustWindow.ShowDialog();
        }

        /// <summary>
        /// With the defaults (M=60, b=0.8, d=0.06, F=110, h=2.0), F0 = 60/0.74 = 81.081 and Pmax =
        /// 2×28.919×0.74/(0.8×0.8×2.0) = 33.438. That is at least 25, so the verdict is OK. All of
        /// this is double arithmetic, so a zero denominator gives infinity or NaN instead of an
        /// exception, and a NaN result fails the comparison and reads NG.
        /// </summary>
        private void GetResult()
        {
            //克服闭门器力
            //F0=M/(bDk-d)
            dblGetOverForce = dblDoorCloserTorque / (dblSingleDoorWidth - dblDoorSmallDistance);
            string astrRet;
            if (GetOverForce_TextBlock != null)
            {
                GetOverForce_TextBlock.Text = dblGetOverForce.ToString("0.000");
            }
            //门一侧最大压差
            //Pmax=2x(F-F0)(bDk-d)/(bDkxbDk)
            dblDoorMaxDeltaPress = 2 * (dblDoorTotalForce - dblGetOverForce) * (dblSingleDoorWidth - dblDoorSmallDistance) / (dblSingleDoorWidth * dblSingleDoorWidth * dblDoorHeight);

            //*判断该门洞在设计最大压差下，门分可以开启
            if (DoorMaxDeltaPress_TextBlock != null)
            {
                DoorMaxDeltaPress_TextBlock.Text = dblDoorMaxDeltaPress.ToString("0.000");
            }

            // The door passes when the pressure difference it can be opened against is equal to or
            // greater than the system design value.
            if (dblDoorMaxDeltaPress >= dblSystemDeltaPress)
            {
                isOK = true;
                astrRet = "该门扇的总阻力为" + dblDoorTotalForce + "N，\n"+ "该门扇所承受的最大压差为" + dblDoorMaxDeltaPress.ToString("0.000") + "Pa，\n"+"判定为OK";
                if (Completion_RichTextBox != null)
                {
                    RichTextBox_Print(Completion_RichTextBox, astrRet);
                }
                Completion_RichTextBox.Foreground = Brushes.Black;
            }
            else
            {
                isOK = false;
                astrRet = "该门扇的总阻力为" + dblDoorTotalForce + "N，\n" + "该门扇所承受的最大压差为" + dblDoorMaxDeltaPress.ToString("0.000") + "Pa，\n" + "判定为NG";
                if (Completion_RichTextBox != null)
                {
                    RichTextBox_Print(Completion_RichTextBox, astrRet);
                }
                Completion_RichTextBox.Foreground = Brushes.Red;
            }
        }

        /// <summary>
        /// 日志窗口打印
        /// </summary>
        /// <param name="box"></param>
        /// <param name="str"></param>
        private void RichTextBox_Print(RichTextBox box, string str)
        {
            // Existing blocks are removed first, so the box only ever shows the latest verdict.
            box.Document.Blocks.Clear();
            Paragraph paragraph = new Paragraph();
            paragraph.Inlines.Clear();
            paragraph.Inlines.Add(new Run() { Text = str });
            box.Document.Blocks.Add(paragraph);
        }

        /// <summary>
        /// 读取richTextbox文本
        /// </summary>
        /// <param name="rtb"></param>
        /// <returns></returns>
        private string RichTextBox_GetOneString(RichTextBox rtb)
        {
            // The range spans the whole document, so the text of every paragraph is returned as
            // plain text, joined with line breaks.
            var textRange = new TextRange(rtb.Document.ContentStart, rtb.Document.ContentEnd);
            return textRange.Text;
        }

        private void DeltaPress_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (DeltaPress_TextBox != null)
            {
                if (DeltaPress_TextBox.Text == "" || DeltaPress_TextBox.Text == "0.")
                {
                    dblSystemDeltaPress = 0;
                }
                else
                {
                    try
                    {
                        dblSystemDeltaPress = Convert.ToDouble(DeltaPress_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                GetResult();
            }
        }

        /// <summary>
        /// Same pattern as the pressure handler, for the single leaf width b that appears in both
        /// formulas of GetResult.
        /// </summary>
        private void DoorWidth_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (DoorWidth_TextBox != null)
            {
                if (DoorWidth_TextBox.Text == "" || DoorWidth_TextBox.Text == "0.")
                {
                    dblSingleDoorWidth = 0;
                }
                else
                {
                    try
                    {
                        dblSingleDoorWidth = Convert.ToDouble(DoorWidth_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                GetResult();
            }
        }

        /// <summary>
        /// Same pattern as the pressure handler, for the door height. Only the Pmax denominator
        /// uses the height.
        /// </summary>
        private void DoorHeight_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (DoorHeight_TextBox != null)
            {
                if (DoorHeight_TextBox.Text == "" || DoorHeight_TextBox.Text == "0.")
                {
                    dblDoorHeight = 0;
                }
                else
                {
                    try
                    {
                        dblDoorHeight = Convert.ToDouble(DoorHeight_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                GetResult();
            }
        }

        /// <summary>
        /// Same parse pattern, with an extra range check on the distance d from the hinge side to
        /// the wall.
        /// </summary>
        private void DoorSmallDistance_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (DoorSmallDistance_TextBox != null)
            {
                if (DoorSmallDistance_TextBox.Text == "" || DoorSmallDistance_TextBox.Text == "0.")
                {
                    dblDoorSmallDistance = 0;
                }
                else
                {
                    try
                    {
                        dblDoorSmallDistance = Convert.ToDouble(DoorSmallDistance_TextBox.Text);
                        // A distance above 0.4, or one not smaller than the current width, is
                        // rejected. For example, with width 0.8, entering 0.5 fails the 0.4 limit;
                        // with width 0.3, entering 0.35 fails the width test.
                        if (dblDoorSmallDistance >0.4 || dblDoorSmallDistance>= dblSingleDoorWidth)
                        {
                            MessageBox.Show("输入门内侧距墙宽度不规范！请修改");
                            // The box and the field are both reset to 0.06, so the GetResult call
                            // that follows sees the corrected value whatever the box does.
                            DoorSmallDistance_TextBox.Text = "0.06";
                            dblDoorSmallDistance = 0.06;
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                GetResult();
            }
        }

        /// <summary>
        /// Same pattern as the pressure handler, for the closer torque M, which is divided by (b −
        /// d) to give F0.
        /// </summary>
        private void DoorCloserThrust_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (DoorCloserThrust_TextBox != null)
            {
                if (DoorCloserThrust_TextBox.Text == "" || DoorCloserThrust_TextBox.Text == "0.")
                {
                    dblDoorCloserTorque = 0;
                }
                else
                {
                    try
                    {
                        dblDoorCloserTorque = Convert.ToDouble(DoorCloserThrust_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                GetResult();
            }
        }

        /// <summary>
        /// Same pattern as the pressure handler, for the total leaf resistance F. It is shown in
        /// the verdict text and reduced by F0 in the Pmax formula.
        /// </summary>
        private void DoorTotalForce_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (DoorTotalForce_TextBox != null)
            {
                if (DoorTotalForce_TextBox.Text == "" || DoorTotalForce_TextBox.Text == "0.")
                {
                    dblDoorTotalForce = 0;
                }
                else
                {
                    try
                    {
                        dblDoorTotalForce = Convert.ToDouble(DoorTotalForce_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                GetResult();
            }
        }
    }
}
