/*
 * Computes a minimum distance from the flow value typed into SmokeDesignFlow_TextBox, recomputing
 * it on every text change and writing it to Distance_TextBox. Cancel closes the window.
 */
using System;
using System.Windows;
using System.Windows.Controls;


namespace RALTERIX.Views
{
    /// <summary>
    /// CalculateTwoOutletMinDistanceWindow.xaml 的交互逻辑
    /// </summary>
    public partial class CalculateTwoOutletMinDistanceWindow : Window
    {
        private double dblSmokeDesignFlow;
        private double dblMinimumDistance;

        public CalculateTwoOutletMinDistanceWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 獲取用戶輸入的排煙量時，
        /// 計算兩個排煙口之間的最小距離。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SmokeDesignFlow_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // The null check guards calls made before InitializeComponent has created the
            // controls.
            if (SmokeDesignFlow_TextBox != null)
            {
                if (SmokeDesignFlow_TextBox.Text == "" || SmokeDesignFlow_TextBox.Text == "0.0")
                {
                    dblSmokeDesignFlow= 0.0;
                }
                else
                {
                    try
                    {
                        dblSmokeDesignFlow = Convert.ToDouble(SmokeDesignFlow_TextBox.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                
                // The flow is divided by 3600, square-rooted and scaled by 0.9. For example, 14400
                // gives 4, whose root is 2, so the result is 1.8. A negative flow makes Math.Pow
                // return NaN.
                dblMinimumDistance = 0.9 * Math.Pow((dblSmokeDesignFlow / 3600), 0.5);

                if (Distance_TextBox != null) { Distance_TextBox.Text = dblMinimumDistance.ToString(); }
            }
        }
        
        private void Cancel_Btn_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
