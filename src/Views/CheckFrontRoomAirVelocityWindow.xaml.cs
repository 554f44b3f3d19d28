/*
 * Checks the supply-air speed at each front-room outlet and only lets the user confirm when it is
 * at most 7. The constructor takes the total flow, outlet count, outlet area and flow coefficient
 * from the caller, fills the text boxes, and computes flow per outlet and then velocity. Editing
 * the area or the coefficient recomputes the velocity from the stored per-outlet flow and
 * recolours its box green or red. OK either refuses with a message or raises the event with
 * coefficient and area and closes, while Cancel just closes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace RALTERIX.Views
{
    public partial class CheckFrontRoomAirVelocityWindow : Window
    {
        /// <summary>
        /// Raised only by OK, with the flow coefficient first and the outlet area second, after the
        /// velocity check passes; Cancel closes without raising it.
        /// </summary>
        public event CheckFrontRoomAirVelocityWindowPassValuseEventHandle CheckFrontRoomAirVelocityWindowPassValuse;//声明事件，可被调用
        double dblAirFlow;//全部正压送风口
        /// <summary>
        /// Used only as the divisor for the per-outlet flow; a count of 0 makes that flow infinite,
        /// or NaN when the total is also 0.
        /// </summary>
        int intOpenDoorNumber_Stair_FrontRoom;//被选中的正压送风口个数
        /// <summary>
        /// Set once in the constructor; the edit handlers reuse it and never recompute it, so only
        /// area and coefficient edits move the velocity.
        /// </summary>
        double dblEachValveAirFlow;//平均各送风口送风量

        double dblEachValveArea;//每个送风口面积

        double dblAirValveFactor;//送风口上流量系数

        /// <summary>
        /// Last computed velocity; OK reads this field, not the text box, to decide whether the
        /// dialog can be confirmed.
        /// </summary>
        double dblAirVelocity;//文前室内正压送风口风速


        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dblValueToDesign_All"></param>
        /// <param name="intOpenDoorNumber_Stair_FrontRoom"></param>
        /// <param name="dblWindValueArea_FrontRoom"></param>
        /// <param name="dblAirValveFactor_FrontRoom"></param>
        public CheckFrontRoomAirVelocityWindow(double dblValueToDesign_All, int intOpenDoorNumber_Stair_FrontRoom, double dblWindValueArea_FrontRoom, double dblAirValveFactor_FrontRoom)
        {
          
            InitializeComponent();

            //通过前一页面计算值赋值
            this.dblAirFlow = dblValueToDesign_All;
            if (AirFlow_TextBox != null)
            {
                this.AirFlow_TextBox.Text = dblAirFlow.ToString("f2");
            }          

            //用户选择送风口个数（由前一个页面传递）
            this.intOpenDoorNumber_Stair_FrontRoom = intOpenDoorNumber_Stair_FrontRoom;
            if (OpenDoorNumber_TextBox != null)
            {
                // The count is an int but is formatted with two decimals, so 3 shows as 3.00.
                this.OpenDoorNumber_TextBox.Text = intOpenDoorNumber_Stair_FrontRoom.ToString("f2");
            }         

            // Example: a total of 7200 over 2 outlets gives 3600 per outlet.
            this.dblEachValveAirFlow = dblAirFlow / this.intOpenDoorNumber_Stair_FrontRoom;
            if (EachValveAirFlow_TextBox != null)
            {
                this.EachValveAirFlow_TextBox.Text = dblEachValveAirFlow.ToString("f2");
            }

            //送风口长宽乘积，用户输入
            this.dblEachValveArea = dblWindValueArea_FrontRoom;
            if (EachValveArea_TextBox != null)
            {
                this.EachValveArea_TextBox.Text = dblEachValveArea.ToString();
            }
          

            this.dblAirValveFactor = dblAirValveFactor_FrontRoom;
            if (AirValveFactor_TextBox != null)
            {
                this.AirValveFactor_TextBox.Text = dblAirValveFactor_FrontRoom.ToString();
            }
           

            // Divides the per-outlet flow by 3600 seconds per hour, then by area and coefficient;
            // continuing the example, 3600/3600 = 1, and area 0.2 with coefficient 0.8 gives
            // 1/0.2/0.8 = 6.25.
            this.dblAirVelocity = (dblEachValveAirFlow / 3600) / dblEachValveArea / dblAirValveFactor;
            if (AirVelocity_TextBox != null)
            {
                this.AirVelocity_TextBox.Text = dblAirVelocity.ToString();
                // 7 is the limit, matching the check in OK: 6.25 turns the box lime green, and
                // anything above 7 turns it tomato red.
                if (dblAirVelocity <= 7)
                {
                    this.AirVelocity_TextBox.Background = Brushes.LimeGreen;
                }
                else
                {
                    this.AirVelocity_TextBox.Background = Brushes.Tomato;
                }
            }
        }

        //送风口长宽乘积
        private void EachValveArea_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (EachValveArea_TextBox!=null)
            {
                // An empty box or the exact text 0 sets the area to 0, which makes the velocity
                // infinite, so the box turns red and OK refuses.
                if (EachValveArea_TextBox.Text == "" || EachValveArea_TextBox.Text == "0")
                {
                    this.dblEachValveArea = 0;
                }
                else
                {
                    try
                    {
                        this.dblEachValveArea = Convert.ToDouble(EachValveArea_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        // On a parse failure the exception text is shown and the previous area is
                        // kept; the velocity below is still recomputed from that old value.
                        MessageBox.Show(ex.Message);
                    }
                }
                // Same formula as the constructor, using the unchanged per-outlet flow and the
                // current coefficient.
                this.dblAirVelocity = (dblEachValveAirFlow / 3600) / dblEachValveArea / dblAirValveFactor;//计算文前室风速
                if (AirVelocity_TextBox!=null)
                {
                    AirVelocity_TextBox.Text = dblAirVelocity.ToString();
                    if (dblAirVelocity <= 7)
                    {
                        AirVelocity_TextBox.Background = Brushes.LimeGreen;
                    }
                    else
                    {
                        AirVelocity_TextBox.Background = Brushes.Tomato;
                    }
                }
            }
        }
        //送风口上流量系数
        private void AirValveFactor_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (AirValveFactor_TextBox!=null)
            {
                // Mirrors the area handler: empty or 0 makes the coefficient 0 and the velocity
                // infinite, and unparsable text shows the exception message and keeps the previous
                // coefficient.
                if (AirValveFactor_TextBox.Text == "" || AirValveFactor_TextBox.Text == "0")
                {
                    this.dblAirValveFactor = 0;
                }
                else
                {
                    try
                    {
                        this.dblAirValveFactor = Convert.ToDouble(AirValveFactor_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                this.dblAirVelocity = (dblEachValveAirFlow / 3600) / dblEachValveArea / dblAirValveFactor;//计算文前室风速
                if (AirVelocity_TextBox!=null)
                {
                    AirVelocity_TextBox.Text = dblAirVelocity.ToString();
                    if (dblAirVelocity <= 7)
                    {
                        AirVelocity_TextBox.Background = Brushes.LimeGreen;
                    }
                    else
                    {
                        AirVelocity_TextBox.Background = Brushes.Tomato;
                    }
                }
            }           
        }
     
        //OK
        private void OK_Btn_Click(object sender, RoutedEventArgs e)
        {
            // An infinite velocity from a zero area or coefficient also fails this check.
            if (dblAirVelocity > 7)
            {
                MessageBox.Show("风速超过7m/s！");
                return;//风速计算下，重新输入参数
            }
            else
            {
                // The subscriber receives coefficient then area before the window closes.
                CheckFrontRoomAirVelocityWindowPassValuse(dblAirValveFactor, dblEachValveArea);
                Close();
            }
        }
        //Cancel
        private void Cancel_Btn_Click(object sender, RoutedEventArgs e)
        {
            // Closes without raising the event, so the caller receives no values.
            Close();
        }
    }
}
