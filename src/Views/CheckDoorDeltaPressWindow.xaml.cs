/*
 * Checks the largest pressure difference an evacuation door may take, working from its width,
 * height, lock-to-edge distance, closer torque and total opening force. The constructor receives
 * every value, including the two results, and fills the input boxes, the result blocks and the
 * rich-text summary. The fields hold the current inputs and results that all handlers share. Each
 * input handler parses its box into one field and then calls DoorTotalForce_TextBox_TxtChanged.
 * That method recomputes the closer force and the pressure limit from the fields and rewrites both
 * result blocks and the summary. Cancel closes the window.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

using System.Windows.Threading;



namespace RALTERIX.Views
{
    /// <summary>
    /// CheckDoorDeltaPressWindow.xaml 的交互逻辑
    /// </summary>
    public partial class CheckDoorDeltaPressWindow : Window
    {
        private double dblSingleDoorWidth;                    //单扇疏散门的门宽（m）
        private double dblDoorHeight;                    //单扇疏散门的门高（m）
        private double dblDoorSmallDistance;                    //疏散门的门锁距门边的距离（m），最大取0.4m
        private double dblDoorCloserTorque;                    //疏散门的闭门器的扭矩 （N·m）
        private double dblDoorTotalForce;                    //疏散门的总开启力 （N）
        private double dblGetOverForce;                    //克服闭门器所需的力（N）
        private double dblDoorMaxDeltaPress;                    //疏散门的最大允许压差计算值 （Pa）

        /// <summary>
        /// This is the summary shown at construction. Later updates build a fresh string in
        /// DoorTotalForce_TextBox_TxtChanged and do not change this field.
        /// </summary>
        private string strDoorDeltaPressCheckingResult;

        public CheckDoorDeltaPressWindow(
            double dblSingleDoorWidth_Stair_FronRoom,
            double dblDoorHeight_Stair_FronRoom,
            double dblDoorSmallDistance_Stair_FronRoom,
            double dblDoorCloserTorque_Stair_FronRoom,
            double dblDoorTotalForce_Stair_FronRoom,
            double dblGetOverForce_Stair_FronRoom,
            double dblDoorMaxDeltaPress_Stair_FronRoom)
        {
            InitializeComponent();

            // The constructor copies the caller's results instead of computing them. The result
            // blocks therefore show the dblGetOverForce and dblDoorMaxDeltaPress that were passed
            // in until some input changes.
            this.dblSingleDoorWidth = dblSingleDoorWidth_Stair_FronRoom;
            this.dblDoorHeight = dblDoorHeight_Stair_FronRoom;
            this.dblDoorSmallDistance = dblDoorSmallDistance_Stair_FronRoom;
            this.dblDoorCloserTorque = dblDoorCloserTorque_Stair_FronRoom;
            this.dblDoorTotalForce = dblDoorTotalForce_Stair_FronRoom;
            this.dblGetOverForce = dblGetOverForce_Stair_FronRoom;
            this.dblDoorMaxDeltaPress = dblDoorMaxDeltaPress_Stair_FronRoom;

            this.strDoorDeltaPressCheckingResult = "启动时人无法解除闭门器的力矩限制，计算 " + this.dblDoorTotalForce.ToString() +
                " ≥ " + this.dblDoorMaxDeltaPress.ToString() + " Pa。";

            // Inputs are shown with default ToString formatting, while the two results are rounded
            // to one decimal with "0.0", so 12.345 shows as 12.3.
            if (DoorWidth_TextBox != null) { DoorWidth_TextBox.Text = this.dblSingleDoorWidth.ToString(); }
            if (DoorHeight_TextBox != null) { DoorHeight_TextBox.Text = this.dblDoorHeight.ToString(); }
            if (DoorSmallDistance_TextBox != null) { DoorSmallDistance_TextBox.Text = this.dblDoorSmallDistance.ToString(); }
            if (DoorCloserThrust_TextBox != null) { DoorCloserThrust_TextBox.Text = this.dblDoorCloserTorque.ToString(); }
            if (DoorTotalForce_TextBox != null) { DoorTotalForce_TextBox.Text = this.dblDoorTotalForce.ToString(); }
            if (GetOverForce_TextBlock != null) { GetOverForce_TextBlock.Text = this.dblGetOverForce.ToString("0.0"); }

            if (DoorMaxDeltaPress_TextBlock != null) { DoorMaxDeltaPress_TextBlock.Text = this.dblDoorMaxDeltaPress.ToString("0.0"); }
            if (Completion_RichTextBox != null) { RichTextBox_GetInformation(Completion_RichTextBox, strDoorDeltaPressCheckingResult); }
        }

        /// <summary>
        /// Reads the plain text of the whole FlowDocument, from ContentStart to ContentEnd.
        /// </summary>
        private string TempStr_RichTextBox(RichTextBox theRichTextBox)
        {
            return new TextRange(theRichTextBox.Document.ContentStart, theRichTextBox.Document.ContentEnd).Text;
        }
        
        /// <summary>
        /// 获取用户输入的单扇疏散门的门宽时，
        /// 首先判断该输入值是否为空，
        /// 如果输入的不为空，
        /// 将输入值由文本类型转为浮点类型，并计算逃生门的极限压差（Pa）。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DoorWidth_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (DoorWidth_TextBox != null && DoorSmallDistance_TextBox != null)
            {
                // Empty text resets the width to 0. Text that TryParse rejects leaves the previous
                // width in place, and the recompute still runs with it.
                if (DoorWidth_TextBox.Text == "") { dblSingleDoorWidth = 0.0; }
                else if (double.TryParse(DoorWidth_TextBox.Text, out double dblWidth)) { dblSingleDoorWidth =
                    dblWidth;

                }

                DoorTotalForce_TextBox_TxtChanged();
            }
        }

        /// <summary>
        /// 获取用户输入的单扇疏散门的门高时，
        /// 首先判断该输入值是否为空，
        /// 如果输入的不为空，
        /// 将输入值由文本类型转为浮点类型，并计算逃生门的极限压差（Pa）。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DoorHeight_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (DoorHeight_TextBox != null)
            {
                if (DoorHeight_TextBox.Text == "") { dblDoorHeight = 0.0; }
                else if (double.TryParse(DoorHeight_TextBox.Text, out double dblHeight)) { dblDoorHeight = dblHeight; }

                DoorTotalForce_TextBox_TxtChanged();
            }
        }

        /// <summary>
        /// 获取用户输入的疏散门门锁距门边距离时，
        /// 首先判断该输入值是否为空，
        /// 如果输入的不为空，
        /// 将输入值由文本类型转为浮点类型，并计算逃生门的极限压差（Pa）。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DoorSmallDistance_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (DoorSmallDistance_TextBox != null && DoorWidth_TextBox != null)
            {
                if (DoorSmallDistance_TextBox.Text == "")
                {
                    dblDoorSmallDistance = 0.0;
                }
                else if (double.TryParse(DoorSmallDistance_TextBox.Text, out double dblDistance))
                {
                    // The lock distance may not exceed 0.4 and must be smaller than the current
                    // width field. Breaking either rule, as with 0.5 on a 0.9 door or 0.3 on a 0.3
                    // door, shows a message and resets the box text to "0.4".
                    if (dblDistance > 0.4 ||
                        dblDistance >= dblSingleDoorWidth)
                    {
                        MessageBox.Show("门锁只能安装在门高的靠近地面的 1 / 3 的区域以下，且最大嘎布不得超过 400 米。");
                        DoorSmallDistance_TextBox.Text = "0.4";
                    }

                    // The value is read back from the box rather than taken from dblDistance.
                    // After a reset, the field therefore holds 0.4 instead of the rejected input.
                    dblDoorSmallDistance = Convert.ToDouble(DoorSmallDistance_TextBox.Text);
                }

                DoorTotalForce_TextBox_TxtChanged();
            }
        }

        /// <summary>
        /// 调整逃生门门闭器扭矩时，
        /// 首先判断该修改值是否为空，
        /// 如果输入的不为空，
        /// 将输入值由文本类型转为浮点类型，并计算逃生门的极限压差（Pa）。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DoorCloserThrust_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (DoorCloserThrust_TextBox != null)
            {
                if (DoorCloserThrust_TextBox.Text == "") { dblDoorCloserTorque = 0.0; }
                else if (double.TryParse(DoorCloserThrust_TextBox.Text, out double dblTorque)) { dblDoorCloserTorque = dblTorque; }

                DoorTotalForce_TextBox_TxtChanged();
            }
        }

        /// <summary>
        /// 调整逃生门本身开启所需最大阻力时，
        /// 首先判断该修改值是否为空，
        /// 如果输入的不为空，
        /// 将输入值由文本类型转为浮点类型，并计算逃生门的极限压差（Pa）。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DoorTotalForce_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (DoorTotalForce_TextBox != null)
            {
                if (DoorTotalForce_TextBox.Text == "") { dblDoorTotalForce = 0.0; }
                else if (double.TryParse(DoorTotalForce_TextBox.Text, out double dblForce)) { dblDoorTotalForce = dblForce; }

                //啟動重新計算界面上已經確定了的變量值。
                DoorTotalForce_TextBox_TxtChanged();
            }
        }
        
        private void DoorTotalForce_TextBox_TxtChanged()
        {
            // The force needed to overcome the closer is the torque divided by the lever arm,
            // which is width minus lock distance. Torque 40 with width 0.9 and distance 0.1 gives
            // 40 / 0.8 = 50. An arm of zero gives Infinity or NaN in double arithmetic, not an
            // exception.
            dblGetOverForce = dblDoorCloserTorque / (dblSingleDoorWidth - dblDoorSmallDistance);
            if (GetOverForce_TextBlock != null) { GetOverForce_TextBlock.Text = dblGetOverForce.ToString("0.0"); }

            // The limit is 2 × (total force − closer force) × arm / (width² × height). Continuing
            // the example with total force 110 and height 2.0 gives 2 × 60 × 0.8 / (0.81 × 2.0) =
            // 96 / 1.62 ≈ 59.26, displayed as "59.3".
            dblDoorMaxDeltaPress = 2 * (dblDoorTotalForce - dblGetOverForce) * (dblSingleDoorWidth - dblDoorSmallDistance) / (dblSingleDoorWidth * dblSingleDoorWidth * dblDoorHeight);
            if (DoorMaxDeltaPress_TextBlock != null) { DoorMaxDeltaPress_TextBlock.Text = dblDoorMaxDeltaPress.ToString("0.0"); }

            // Here the limit is formatted with "0.0", unlike in the constructor's string, while
            // the total force keeps default formatting.
            string strCheckingResult = "启动时人无法解除闭门器的力矩限制，计算 " + dblDoorTotalForce.ToString() +
                " ≥ " + dblDoorMaxDeltaPress.ToString("0.0") + " Pa。";

            if (Completion_RichTextBox != null) { RichTextBox_GetInformation(Completion_RichTextBox, strCheckingResult); }
        }

        /// <summary>
        /// Replaces the whole document with one paragraph holding a single Run, so each call
        /// discards earlier text instead of appending to it.
        /// </summary>
        private void RichTextBox_GetInformation(RichTextBox theRichTextBox, string strInformation)
        {
            theRichTextBox.Document.Blocks.Clear();
            Paragraph theParagraph = new Paragraph();
            theParagraph.Inlines.Clear();
            theParagraph.Inlines.Add(new Run(strInformation));
            theRichTextBox.Document.Blocks.Add(theParagraph);
        }

        private void Cancel_Btn_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
