/*
 * Dialog that receives inlet, outlet and plume parameters from its creator, shows them in text
 * boxes, and recomputes a natural smoke exhaust opening area when the inlet area, outlet
 * coefficient or NatrualDownSmokyHeight text changes. Each of those three handlers parses its box,
 * stores the value in a private property and calls CalculateNatrualArea, which reads every stored
 * parameter plus m_ConstantG, m_ConstantK and m_AirDensity. The result goes to
 * NatrualWindowArea_TextBox with two decimals. OK raises NatrualSmokeWindowPassValues with the
 * stored values and then closes, while Cancel closes without raising it.
 */
using System;

namespace RALTERIX.Views
{
    /// <summary>
    /// NatrualSmokeWindow.xaml 的交互逻辑
    /// </summary>
    public partial class NatrualSmokeWindow : System.Windows.Window
    {
        #region 事件定义

        /// <summary>
        /// Raised only by OK_Btn_Click, with arguments in the order AirInletTotalArea,
        /// SmokeOutletWindowCoefficient, NatrualDownSmokyHeight, NatrualSmokeExhaustArea.
        /// </summary>
        public event NatrualSmokeWindowPassValuesEventHandler NatrualSmokeWindowPassValues;

        #endregion

        #region private 变量定义
        /// <summary>
        /// Set once in the constructor and not changed afterwards; m_ConstantG is also shown in
        /// ConstantG_TextBox, while m_ConstantK and m_AirDensity are read only by
        /// CalculateNatrualArea.
        /// </summary>
        private double m_ConstantG;
        private double m_ConstantK;
        private double m_AirDensity;
        #endregion

        #region 属性定义  isolation accessor

        private double _AirInletTotalArea;

        private double AirInletTotalArea
        {
            get { return this._AirInletTotalArea; }
            set { this._AirInletTotalArea = value; }
        }

        private double _AirInletWindowCoefficient;

        private double AirInletWindowCoefficient
        {
            get { return this._AirInletWindowCoefficient; }
            set { this._AirInletWindowCoefficient = value; }
        }

        private double _SmokeOutletWindowCoefficient;

        /// <summary>
        /// 烟道出口窗口风压系数
        /// </summary>
        private double SmokeOutletWindowCoefficient
        {
            get { return this._SmokeOutletWindowCoefficient; }
            set { this._SmokeOutletWindowCoefficient = value; }
        }

        private double _PlumeDeltaTemp;

        /// <summary>
        /// Gets or sets the plume delta temp.
        /// </summary>
        /// <value>
        /// The plume delta temp.
        /// </value>
        private double PlumeDeltaTemp
        {
            get { return this._PlumeDeltaTemp; }
            set { this._PlumeDeltaTemp = value; }
        }

        private double _NatrualDownSmokyHeight;

        /// <summary>
        /// Gets or sets the natrual down smoky height.
        /// </summary>
        /// <value>
        /// The natrual down smoky height.
        /// </value>
        private double NatrualDownSmokyHeight
        {
            get { return this._NatrualDownSmokyHeight; }
            set { this._NatrualDownSmokyHeight = value; }
        }

        /// <summary>
        /// Stays at its default 0 until one of the three TextChanged handlers recomputes it, and
        /// OK_Btn_Click passes on whatever value it holds at that moment.
        /// </summary>
        private double _NatrualSmokeExhaustArea;

        /// <summary>
        /// Gets or sets the natrual smoke exhaust area.
        /// </summary>
        /// <value>
        /// The natrual smoke exhaust area.
        /// </value>
        private double NatrualSmokeExhaustArea
        {
            get { return this._NatrualSmokeExhaustArea; }
            set { this._NatrualSmokeExhaustArea = value; }
        }

        /// <summary>
        /// Only the constructor sets this, so CalculateNatrualArea always works with the flow the
        /// caller supplied.
        /// </summary>
        private double _PlumeFlow;

        /// <summary>
        /// Gets or sets the plume flow.
        /// </summary>
        /// <value>
        /// The plume flow.
        /// </value>
        private double PlumeFlow
        {
            get { return this._PlumeFlow; }
            set { this._PlumeFlow = value; }
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// NatrualSmokeWindow 构造函数
        /// </summary>
        public NatrualSmokeWindow(double dblAirInletTotalArea, double dblAirInletWindowCoefficient, double dblSmokeOutletWindowCoefficient,
                                    double ConstantG, double dblPlumeDeltaTemp, double dblConstantK, double dblAirDensity,
                                    double dblNatrualDownSmokyHeight, double dblPlumeFlow)
        {
            // InitializeComponent runs first so the named text boxes exist, and each value is
            // stored in its property before its box is filled, so the box text mirrors the stored
            // value.
            InitializeComponent();

            this.AirInletTotalArea = dblAirInletTotalArea;
            if (InletTotalArea_TextBox != null)
            {
                InletTotalArea_TextBox.Text = this.AirInletTotalArea.ToString();
            }

            this.AirInletWindowCoefficient = dblAirInletWindowCoefficient;
            if (InletCoefficient_TextBox != null)
            {
                InletCoefficient_TextBox.Text = this.AirInletWindowCoefficient.ToString();
            }

            this.SmokeOutletWindowCoefficient = dblSmokeOutletWindowCoefficient;
            if (OutletCoefficient_TextBox != null)
            {
                OutletCoefficient_TextBox.Text = this.SmokeOutletWindowCoefficient.ToString();
            }

            m_ConstantG = ConstantG;
            if (ConstantG_TextBox != null)
            {
                ConstantG_TextBox.Text = m_ConstantG.ToString();
            }

            this.PlumeDeltaTemp = dblPlumeDeltaTemp;
            if (PlumeDeltaTemp_TextBox != null)
            {
                PlumeDeltaTemp_TextBox.Text = this.PlumeDeltaTemp.ToString();
            }

            // Plume flow, K and air density are stored before the height and flow boxes are
            // filled, because CalculateNatrualArea needs all of them.
            m_ConstantK = dblConstantK;
            m_AirDensity = dblAirDensity;
            this.PlumeFlow = dblPlumeFlow;

            this.NatrualDownSmokyHeight = dblNatrualDownSmokyHeight;
            if (NatrualWindowDownSmokeHeight_TextBox != null)
            {
                NatrualWindowDownSmokeHeight_TextBox.Text = this.NatrualDownSmokyHeight.ToString();
            }

            if (SmokeFlow_TextBox != null)
            {
                SmokeFlow_TextBox.Text = this.PlumeFlow.ToString();
            }


        }
        #endregion

        #region 事件
        /// <summary>
        /// Opens a modal picture window and blocks until it is closed; nothing is read back from
        /// it.
        /// </summary>
        private void NatrualDownSmokyHeightShow_Btn_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            OutletDownSmokyHeightPictureWindow pictureWindow = new OutletDownSmokyHeightPictureWindow();
            pictureWindow.ShowDialog();
        }
        #endregion

        #region 一般函数定义
        /// <summary>
        /// 计算出烟自然排烟口面积（m2:平方米）
        /// </summary>
        public double CalculateNatrualArea()
        {
            double dblSmokeExhaustArea;
            double dbls, dbln, dblu;

            // With Q = PlumeFlow, ρ = m_AirDensity and a = AirInletTotalArea ×
            // AirInletWindowCoefficient, the area is sqrt((Q/ρ)²·a²·(K+ΔT)² / (2·G·h·ΔT·K·a² −
            // (Q/ρ)²·(K+ΔT)·K)) divided by the outlet coefficient.
            dbls = Math.Pow(this.PlumeFlow / m_AirDensity, 2) * Math.Pow(this.AirInletTotalArea * this.AirInletWindowCoefficient, 2) * Math.Pow(m_ConstantK + this.PlumeDeltaTemp, 2);
            dbln = 2 * m_ConstantG * this.NatrualDownSmokyHeight * this.PlumeDeltaTemp * m_ConstantK * Math.Pow(this.AirInletTotalArea * this.AirInletWindowCoefficient, 2);
            dblu = Math.Pow(this.PlumeFlow / m_AirDensity, 2) * (m_ConstantK + this.PlumeDeltaTemp) * m_ConstantK;

            // Example: Q=1, ρ=1, a=4×0.5=2, K=300, ΔT=100, G=10, h=2 and an outlet coefficient of
            // 0.5 give dbls=640,000, dbln=4,800,000 and dblu=120,000, so
            // sqrt(640,000/4,680,000)≈0.3698, and 0.3698/0.5 gives about 0.74. If dbln−dblu is
            // negative, Math.Pow returns NaN, and an outlet coefficient of 0 gives infinity or
            // NaN; that value is displayed as it is.
            dblSmokeExhaustArea = Math.Pow(dbls / (dbln - dblu), 0.5) / this.SmokeOutletWindowCoefficient;

            return dblSmokeExhaustArea;
        }
        #endregion

        #region 控件事件
        private void InletTotalArea_TextBox_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            if (InletTotalArea_TextBox != null)
            {
                // A blank box resets the property to 0 but returns before recalculating, so
                // NatrualWindowArea_TextBox keeps its previous figure.
                if (InletTotalArea_TextBox.Text.Trim() == "")
                {
                    this.AirInletTotalArea = 0;
                    return;
                }

                double dblInput;
                // Unparsable text, such as a partly typed number, leaves both the stored value and
                // the displayed area unchanged.
                if (!double.TryParse(InletTotalArea_TextBox.Text, out dblInput))
                {
                    return;
                }
                this.AirInletTotalArea = dblInput;
                this.NatrualSmokeExhaustArea = this.CalculateNatrualArea();

                if (NatrualWindowArea_TextBox != null)
                {
                    NatrualWindowArea_TextBox.Text = NatrualSmokeExhaustArea.ToString("N2");
                }
            }
        }

        private void OutletCoefficient_TextBox_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            if (OutletCoefficient_TextBox != null)
            {
                // Same pattern as the inlet area handler: blank stores 0 without recalculating,
                // unparsable text is ignored, and otherwise the area is recomputed with the new
                // outlet coefficient.
                if (OutletCoefficient_TextBox.Text.Trim() == "")
                {
                    this.SmokeOutletWindowCoefficient = 0;
                    return;
                }

                double dblInput;
                if (!double.TryParse(OutletCoefficient_TextBox.Text, out dblInput))
                {
                    return;
                }
                this.SmokeOutletWindowCoefficient = dblInput;
                this.NatrualSmokeExhaustArea = this.CalculateNatrualArea();

                if (NatrualWindowArea_TextBox != null)
                {
                    NatrualWindowArea_TextBox.Text = NatrualSmokeExhaustArea.ToString("N2");
                }
            }
        }

        private void NatrualWindowDownSmokeHeight_TextBox_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            if (NatrualWindowDownSmokeHeight_TextBox != null)
            {
                // Same pattern again, for the height that feeds the 2·G·h term of
                // CalculateNatrualArea.
                if (NatrualWindowDownSmokeHeight_TextBox.Text.Trim() == "")
                {
                    this.NatrualDownSmokyHeight = 0;
                    return;
                }

                double dblInput;
                if (!double.TryParse(NatrualWindowDownSmokeHeight_TextBox.Text, out dblInput))
                {
                    return;
                }
                this.NatrualDownSmokyHeight = dblInput;
                this.NatrualSmokeExhaustArea = this.CalculateNatrualArea();

                if (NatrualWindowArea_TextBox != null)
                {
                    NatrualWindowArea_TextBox.Text = NatrualSmokeExhaustArea.ToString("N2");
                }
            }
        }

        private void OK_Btn_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Sends the stored values, not the box text, so a blank box contributes 0 and an
            // unparsable one contributes the last value that parsed.
            NatrualSmokeWindowPassValues(this.AirInletTotalArea, this.SmokeOutletWindowCoefficient, this.NatrualDownSmokyHeight, this.NatrualSmokeExhaustArea);
            this.Close();
        }

        private void Cancel_Btn_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Closes without raising NatrualSmokeWindowPassValues, so the caller receives no
            // values.
            this.Close();
        }
        #endregion
    }
}
