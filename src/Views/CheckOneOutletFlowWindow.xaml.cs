/*
 * Shows the inputs and two maximum supply-air flows for one outlet, and recalculates the flows as
 * the user edits the smoke temperature or the outlet height. The constructor receives the
 * temperature rise, ambient temperature, height and both flows already computed, derives the smoke
 * temperature as rise plus ambient, and fills the controls. Editing the smoke temperature
 * re-derives the rise from the fixed ambient, and either edit reruns both formulas, which differ
 * only by their coefficient, 4.16 against 2.08. Two buttons open picture windows modally, and
 * Cancel closes without returning any value.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace RALTERIX.Views
{
    public partial class CheckOneOutletFlowWindow : Window
    {
        /// <summary>
        /// Rise of smoke temperature over ambient; numerator of the ratio under the square root in
        /// both flow formulas.
        /// </summary>
        double dblSpillPlumeDeltaTemp_Two;//跨界火层羽流中心平均烟气温度TL1(与平均烟气温度计算无关，1/2发生时为8）
        /// <summary>
        /// Set to rise plus ambient in the constructor; the smoke temperature handler works the
        /// other way and derives the rise from it.
        /// </summary>
        double dblTureSmokeTemp_Two;//跨界火层羽流中心烟气平均温度TL（计算公式用实际平均烟气温度计算的烟气密度）
        /// <summary>
        /// Set only by the constructor and changed by no handler here; it divides the temperature
        /// ratio, so 0 makes both flows infinite or NaN.
        /// </summary>
        double dblEnvironmentTemp_Two;//环境温度T0   
        /// <summary>
        /// Raised to the power 2.5 in both formulas, so doubling it multiplies both flows by about
        /// 5.66.
        /// </summary>
        double dblOutletDownSmokeHeight_Two;//送风口下缘至最低烟气层界面高度H3(2发生时为3.49m!)

        //计算得到切换条件板送风口最大送风量2
        double dblOneOutletMaxFlow_Two_One;//第一种类型切换条件板送风口最大送风量2（只有火层的烟气层界面高度大于3.49m时，利用此式求出）
        /// <summary>
        /// The method below gives exactly half of the first flow for the same inputs, because its
        /// coefficient is half.
        /// </summary>
        double dblOneOutletMaxFlow_Two_PointFive;//第二种类型切换条件板送风口最大送风量2（只有火层的烟气层界面高度小于3.49m时，利用此式求出）

        /// <summary>
        /// 包含一个构造函数
        /// </summary>
        /// <param name="dblSpillPlumeDeltaTemp_Two"></param>
        /// <param name="dblEnvironmentTemp_Two"></param>
        /// <param name="dblOutletDownSmokeHeight_Two"></param>
        public CheckOneOutletFlowWindow(double dblSpillPlumeDeltaTemp_Two, double dblEnvironmentTemp_Two, double dblOutletDownSmokeHeight_Two, double dblOneOutletMaxFlow_Two_One, double dblOneOutletMaxFlow_Two_PointFive)
        {
            // Assigned before InitializeComponent, so these values are already in place for any
            // handler that runs while the controls are built or filled.
            this.dblSpillPlumeDeltaTemp_Two = dblSpillPlumeDeltaTemp_Two;
            this.dblEnvironmentTemp_Two = dblEnvironmentTemp_Two;
            // Example: a rise of 100 and an ambient of 20 give 120, shown rounded to whole
            // degrees.
            this.dblTureSmokeTemp_Two = this.dblSpillPlumeDeltaTemp_Two + this.dblEnvironmentTemp_Two;
            
            this.dblOutletDownSmokeHeight_Two = dblOutletDownSmokeHeight_Two;

            // Both flows arrive already computed; the constructor displays them without calling
            // the methods below.
            this.dblOneOutletMaxFlow_Two_One = dblOneOutletMaxFlow_Two_One;
            this.dblOneOutletMaxFlow_Two_PointFive = dblOneOutletMaxFlow_Two_PointFive;

            InitializeComponent();
            //发生火灾时烟气平均温度
            if (SmokeTemp_Two_TextBox != null)
            {
                this.SmokeTemp_Two_TextBox.Text = dblTureSmokeTemp_Two.ToString("f0");
            }
            //环境温度
            if (EnvironmentTemp_Two_TextBox != null)
            {
                this.EnvironmentTemp_Two_TextBox.Text = dblEnvironmentTemp_Two.ToString();
            }
            //送風口下緣高度
            if (OutletDownSmokeHeight_Two_TextBox != null)
            {
                this.OutletDownSmokeHeight_Two_TextBox.Text = dblOutletDownSmokeHeight_Two.ToString();
            }
            //计算的值
            if (FlowOne_Two_TextBlock != null)
            {
                this.FlowOne_Two_TextBlock.Text = dblOneOutletMaxFlow_Two_One.ToString("f0");
            }
            if (FlowTwo_PointFive_TextBlock != null)
            {
                this.FlowTwo_PointFive_TextBlock.Text = dblOneOutletMaxFlow_Two_PointFive.ToString("f0");
            }
        }
        //计算切换条件板送风口最大送风量1
        private double OneOutletMaxFlow_Two_One()
        {
            double dblQ1 = 0;//切换条件板送风口最大送风量qy1c2的计算结果0-100层
            // Example: height 1 and rise/ambient 0.25 give 4.16 × 1 × 0.5 × 3600 = 7488; a
            // negative rise makes the square root NaN, and NaN is what gets displayed.
            dblQ1 = 4.16 * Math.Pow(dblOutletDownSmokeHeight_Two, 2.5) * Math.Pow(dblSpillPlumeDeltaTemp_Two / dblEnvironmentTemp_Two, 0.5) * 3600;
            return dblQ1;
        }
        //计算切换条件板送风口最大送风量1.5
        private double OneOutletMaxFlow_Two_PointFive()
        {
            double dblQPointFive = 0;//切换条件板送风口最大送风量qy1.5c2的计算结果100-。。。层
            // Same terms as the first formula with coefficient 2.08, so the example above gives
            // 3744.
            dblQPointFive = 2.08 * Math.Pow(dblOutletDownSmokeHeight_Two, 2.5) * Math.Pow(dblSpillPlumeDeltaTemp_Two / dblEnvironmentTemp_Two, 0.5) * 3600;
            return dblQPointFive;
        }

        //送風口最大送風量图片
        private void OutletFlowPicture_Btn_Click(object sender, RoutedEventArgs e)
        {            
            // Shown modally, so this window waits until the picture window is closed.
            OutletFlowPictureWindow dlg = new OutletFlowPictureWindow();
            dlg.ShowDialog();
        }
        //送風口下緣高度图片
        private void OutletDownSmokyHeightShow_Btn_Click(object sender, RoutedEventArgs e)
        {
            OutletDownSmokyHeightPictureWindow dlg = new OutletDownSmokyHeightPictureWindow();
            dlg.ShowDialog();
        }
        //输入火灾烟气层温度
        private void SmokeTemp_Two_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (SmokeTemp_Two_TextBox != null)
            {
                // Empty text sets the smoke temperature to 0, so the rise becomes minus the
                // ambient, and with a positive ambient both square roots turn NaN.
                if (SmokeTemp_Two_TextBox.Text == "")
                {
                    this.dblTureSmokeTemp_Two = 0;
                }
                else
                {
                    // Text that cannot be parsed leaves the previous value in place.
                    double dblParsedSmokeTemp;
                    if (double.TryParse(SmokeTemp_Two_TextBox.Text, out dblParsedSmokeTemp))
                    {
                        this.dblTureSmokeTemp_Two = dblParsedSmokeTemp;
                    }
                }

                // The rise is taken against the fixed ambient; for example, 150 against 20 gives
                // 130.
                this.dblSpillPlumeDeltaTemp_Two = dblTureSmokeTemp_Two - dblEnvironmentTemp_Two;
            }
            //计算切换条件板送风口最大送风量1
            this.dblOneOutletMaxFlow_Two_One = OneOutletMaxFlow_Two_One();
            // Both flows are recomputed and written back on every edit, even when the text failed
            // to parse and the inputs did not change.
            if (FlowOne_Two_TextBlock != null)
            {
                this.FlowOne_Two_TextBlock.Text = dblOneOutletMaxFlow_Two_One.ToString("f0"); ;
            }
            //计算切换条件板送风口最大送风量1.5
            this.dblOneOutletMaxFlow_Two_PointFive = OneOutletMaxFlow_Two_PointFive();//计算切换条件板送风口最大送风量1.5
            if (FlowTwo_PointFive_TextBlock != null)
            {
                this.FlowTwo_PointFive_TextBlock.Text = dblOneOutletMaxFlow_Two_PointFive.ToString("f0"); ;
            }
        }
        //输入送风口下缘至最低烟气层界面高度H1
        private void OutletDownSmokeHeight_Two_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (OutletDownSmokeHeight_Two_TextBox != null)
            {
                if (OutletDownSmokeHeight_Two_TextBox.Text == "")
                {
                    // Empty text sets the height to 0, which makes both flows 0; unparsable text
                    // keeps the previous height.
                    this.dblOutletDownSmokeHeight_Two = 0;
                }
                else
                {
                    double dblParsedHeight;
                    if (double.TryParse(OutletDownSmokeHeight_Two_TextBox.Text, out dblParsedHeight))
                    {
                        this.dblOutletDownSmokeHeight_Two = dblParsedHeight;
                    }
                }
            }
            //计算切换条件板送风口最大送风量1
            this.dblOneOutletMaxFlow_Two_One = OneOutletMaxFlow_Two_One();
            if (FlowOne_Two_TextBlock != null)
            {
                this.FlowOne_Two_TextBlock.Text = dblOneOutletMaxFlow_Two_One.ToString("f0"); ;
            }
            //计算切换条件板送风口最大送风量1.5
            this.dblOneOutletMaxFlow_Two_PointFive = OneOutletMaxFlow_Two_PointFive();//计算切换条件板送风口最大送风量1.5
            if (FlowTwo_PointFive_TextBlock != null)
            {
                this.FlowTwo_PointFive_TextBlock.Text = dblOneOutletMaxFlow_Two_PointFive.ToString("f0"); ;
            }
        }
        //Cancel
        private void Cancel_Btn_Click(object sender, RoutedEventArgs e)
        {
            // No event is declared in this window, so closing passes nothing back to the caller.
            Close();
        }
    }
  
}
