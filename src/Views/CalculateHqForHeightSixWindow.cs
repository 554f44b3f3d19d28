/*
 * A WPF dialog edits the heights of the smoke and smoke-free layers for either a single-storey
 * building or a building split into a lower part and a top layer. It shows each value in a text
 * box and recomputes the derived heights whenever an input box changes. The constructor copies the
 * caller's values into private fields and boxes, derives the minimum smoke heights from the smoke
 * category, and shows the panel for the chosen mode. TextChanged handlers call one of two
 * recalculation methods, which reread the input boxes and write the results back. OK checks design
 * heights against minimums and either corrects a value and stays open, or raises
 * CalculateHqForHeightSixWindowPassValues with every field and closes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Data.OleDb;
using System.Data.SqlClient;
using Microsoft.Win32;
using RALTERIX.DeskTopClass;
using RALTERIX.BaseClass;
using System.Windows.Media.Effects;

namespace RALTERIX.Views
{
    /// <summary>
    /// Interaction logic for CalculateHqForHeightSixWindow.xaml
    /// </summary>
    public partial class CalculateHqForHeightSixWindow : Window
    {
        /// <summary>
        /// Selects the mode. It decides which panel is visible, which recalculation
        /// BuildingHeight_TextBox runs, and which checks OK applies. It is set by the constructor
        /// and by the two radio-button handlers.
        /// </summary>
        private bool isSingleBuilding;
        /// <summary>
        /// Total height shared by both modes. Each recalculation rereads it from
        /// BuildingHeight_TextBox, and the delta and top-layer handlers use it as the upper bound
        /// for their sum.
        /// </summary>
        private double nDblBuildingHeight;
        /// <summary>
        /// Raised only from OK_Btn_Click after validation passes. Its arguments are the seventeen
        /// heights in the constructor's order, without the smoke category, followed by the mode
        /// flag.
        /// </summary>
        public event CalculateHqForHeightSixWindowPassValuesEventHandle CalculateHqForHeightSixWindowPassValues;

        /// <summary>
        /// The minimum smoke-free height starts from the caller's value, but
        /// ModifyDoubleBuildingOrSignleBuildingParameters replaces it with delta height plus the
        /// top layer's design smoke-free height.
        /// </summary>
        public double _dblDoubleBuildingMinNoSmokeHeight { get; set; }
        /// <summary>
        /// Never taken from the caller; always derived as 20% or 10% of the total building height,
        /// depending on the smoke category.
        /// </summary>
        public double _dblDoubleBuildingMinSmokeHeight { get; set; }
        private double dblDoubleBuildingDesignNoSmokeHeight_ { get; set; }
        private double dblDoubleBuildingDesignSmokeHeight_ { get; set; }
        private double dblDeltaHeight_ { get; set; }
        private double dblTopLayerBuildingHeight_ { get; set; }
        private double dblTopLayerMinNoSmokeHeight_ { get; set; }
        private double dblTopLayerDesignNoSmokeHeight_ { get; set; }
        private double dblTopLayerMinSmokeHeight_ { get; set; }
        private double dblTopLayerDesignSmokeHeight_ { get; set; }
        private double dblFuelFaceToBottomHeight_ { get; set; }
        /// <summary>
        /// Every minimum-smoke computation in the window reads this value to choose the 20% or 10%
        /// factor.
        /// </summary>
        private RALTERIX.DeskTopClass.Smoke.SmokeCategory currSmokeCategory_ { get; set; }
        private double dblSingleBuildingFuelFaceToBottomHeight_ { get; set; }
        private double dblSingleBuildingMinNoSmokeHeight_ { get; set; }
        private double dblSingleBuildingDesignNoSmokeHeight_ { get; set; }
        private double dblSingleBuildingFuelFaceToSmokeHeight_ { get; set; }
        private double dblSingleBuildingMinSmokeHeight_ { get; set; }
        private double dblSingleBuildingDesignSmokeHeight_ { get; set; }

        public CalculateHqForHeightSixWindow(double dblSingle_DoubleBuildingHeight, double dblDoubleBuildingMinNoSmokeHeight, 
            double dblDoubleBuildingDesignNoSmokeHeight, double dblDoubleBuildingDesignSmokeHeight, double dblDeltaHeight, 
            double dblTopLayerBuildingHeight, double dblTopLayerMinNoSmokeHeight, double dblTopLayerDesignNoSmokeHeight, 
            double dblTopLayerMinSmokeHeight, double dblTopLayerDesignSmokeHeight, double dblFuelFaceToBottomHeight,              
            RALTERIX.DeskTopClass.Smoke.SmokeCategory currSmokeCategory, 
            double dblSingleBuildingFuelFaceToBottomHeight, double dblSingleBuildingMinNoSmokeHeight,
            double dblSingleBuildingDesignNoSmokeHeight, double dblSingleBuildingFuelFaceToSmokeHeight,
            double dblSingleBuildingMinSmokeHeight, double dblSingleBuildingDesignSmokeHeight, bool isSingleBuilding)
        {
            // InitializeComponent must run first so that the named controls exist before any Text
            // is assigned. In WPF each Text assignment below raises TextChanged, so any attached
            // handler recalculates against fields that are only partly filled at that point.
            InitializeComponent();
            nDblBuildingHeight = dblSingle_DoubleBuildingHeight;
            if (BuildingHeight_TextBox != null)
            {
                BuildingHeight_TextBox.Text = nDblBuildingHeight.ToString();
            }

            _dblDoubleBuildingMinNoSmokeHeight = dblDoubleBuildingMinNoSmokeHeight;
            if (DoubleAllMinNoSmokeHeight_TextBox != null)
            {
                DoubleAllMinNoSmokeHeight_TextBox.Text = _dblDoubleBuildingMinNoSmokeHeight.ToString();
            }
            
            dblDeltaHeight_ = dblDeltaHeight;
            if (DeltaHeight_TextBox != null)
            {
                DeltaHeight_TextBox.Text = dblDeltaHeight_.ToString();
            }
            dblTopLayerBuildingHeight_= dblTopLayerBuildingHeight;
            if (TopLayerBuildingHeight_TextBox != null)
            {
                TopLayerBuildingHeight_TextBox.Text = dblTopLayerBuildingHeight_.ToString();
            }
            dblTopLayerMinNoSmokeHeight_ = dblTopLayerMinNoSmokeHeight;
            if (TopLayerMinNoSmokeHeight_TextBox != null)
            {
                TopLayerMinNoSmokeHeight_TextBox.Text = dblTopLayerMinNoSmokeHeight_.ToString();
            }
            dblTopLayerDesignNoSmokeHeight_ = dblTopLayerDesignNoSmokeHeight;
            if (TopLayerDesignNoSmokeHeight_TextBox != null)
            {
                TopLayerDesignNoSmokeHeight_TextBox.Text = dblTopLayerDesignNoSmokeHeight_.ToString();
            }
            dblTopLayerMinSmokeHeight_ = dblTopLayerMinSmokeHeight;
            if (TopLayerMinSmokeHeight_TextBox != null)
            {
                TopLayerMinSmokeHeight_TextBox.Text = dblTopLayerMinSmokeHeight_.ToString();
            }
            dblTopLayerDesignSmokeHeight_ = dblTopLayerDesignSmokeHeight;
            if (TopLayerDesignSmokeHeight_TextBlock != null)
            {
                TopLayerDesignSmokeHeight_TextBlock.Text = dblTopLayerDesignSmokeHeight_.ToString();
            }

            dblFuelFaceToBottomHeight_ = dblFuelFaceToBottomHeight;
            if (DoubleAllFuelFaceToBottomHeight_TextBox != null)
            {
                DoubleAllFuelFaceToBottomHeight_TextBox.Text = dblFuelFaceToBottomHeight_.ToString();
            }
            // The category has to be stored before the minimum smoke heights below, because every
            // branch reads currSmokeCategory_.
            currSmokeCategory_ = currSmokeCategory;
            // The minimum smoke layer is 20% of the height for natural exhaust and 10%
            // otherwise, never below 0.5 m. For example, a 4 m storey gives 0.8 m under natural
            // exhaust, 0.4 m otherwise (raised to 0.5 m), and a 12 m space gives 2.4 m or 1.2 m.
            if (currSmokeCategory_ == RALTERIX.DeskTopClass.Smoke.SmokeCategory.NaturalSmoke)
            {
                dblTopLayerMinSmokeHeight_ = dblTopLayerBuildingHeight_ * 0.2;
                if (dblTopLayerMinSmokeHeight_ < 0.5)
                {
                    dblTopLayerMinSmokeHeight_ = 0.5;
                }
                dblSingleBuildingMinSmokeHeight_ = nDblBuildingHeight * 0.2;
                if (dblSingleBuildingMinSmokeHeight_ < 0.5)
                {
                    dblSingleBuildingMinSmokeHeight_ = 0.5;
                }
                // Unlike the top-layer and single-building values, the whole-building minimum has
                // no 0.5 m floor. A 2 m height under natural exhaust gives 0.4 m here.
                _dblDoubleBuildingMinSmokeHeight = nDblBuildingHeight * 0.2;
                if (DoubleAllMinSmokeHeight_TextBox != null)
                {
                    DoubleAllMinSmokeHeight_TextBox.Text = _dblDoubleBuildingMinSmokeHeight.ToString();
                }
            }
            else
            {
                dblTopLayerMinSmokeHeight_ = dblTopLayerBuildingHeight_ * 0.1;
                if (dblTopLayerMinSmokeHeight_ < 0.5)
                {
                    dblTopLayerMinSmokeHeight_ = 0.5;
                }
                dblSingleBuildingMinSmokeHeight_ = nDblBuildingHeight * 0.1;
                if (dblSingleBuildingMinSmokeHeight_ < 0.5)
                {
                    dblSingleBuildingMinSmokeHeight_ = 0.5;
                }
                _dblDoubleBuildingMinSmokeHeight = nDblBuildingHeight * 0.1;
                if (DoubleAllMinSmokeHeight_TextBox != null)
                {
                    DoubleAllMinSmokeHeight_TextBox.Text = _dblDoubleBuildingMinSmokeHeight.ToString();
                }
            }
            // Writes the box again with the derived minimum, replacing the value shown from the
            // constructor argument earlier.
            if (TopLayerMinSmokeHeight_TextBox != null)
            {
                TopLayerMinSmokeHeight_TextBox.Text = dblTopLayerMinSmokeHeight_.ToString();
            }

            dblSingleBuildingFuelFaceToBottomHeight_ = dblSingleBuildingFuelFaceToBottomHeight;
            if (singleBuildingFuelFaceToBottomHeight_TextBox != null)
            {
                singleBuildingFuelFaceToBottomHeight_TextBox.Text = dblSingleBuildingFuelFaceToBottomHeight_.ToString();
            }
            dblSingleBuildingMinNoSmokeHeight_ = dblSingleBuildingMinNoSmokeHeight;
            if (singleBuildingMinNoSmokeHeight_TextBox != null)
            {
                singleBuildingMinNoSmokeHeight_TextBox.Text = dblSingleBuildingMinNoSmokeHeight_.ToString();
            }
            dblSingleBuildingDesignNoSmokeHeight_ = dblSingleBuildingDesignNoSmokeHeight;
            if (singleBuildingDesignNoSmokeHeight_TextBox != null)
            {
                singleBuildingDesignNoSmokeHeight_TextBox.Text = dblSingleBuildingDesignNoSmokeHeight_.ToString();
            }
            dblSingleBuildingFuelFaceToSmokeHeight_ = dblSingleBuildingFuelFaceToSmokeHeight;
            if (singleBuildingFuelFaceToSmokeHeight_TextBox != null)
            {
                singleBuildingFuelFaceToSmokeHeight_TextBox.Text = dblSingleBuildingFuelFaceToSmokeHeight_.ToString();
            }
            if (singleBuildingMinSmokeHeight_TextBox != null)
            {
                singleBuildingMinSmokeHeight_TextBox.Text = dblSingleBuildingMinSmokeHeight_.ToString();
            }
            dblSingleBuildingDesignSmokeHeight_ = dblSingleBuildingDesignSmokeHeight;
            if (singleBuildingDesignSmokeHeight_TextBlock != null)
            {
                singleBuildingDesignSmokeHeight_TextBlock.Text = dblSingleBuildingDesignSmokeHeight_.ToString();
            }

            // The mode flag is assigned only after all boxes are filled. Until this point
            // isSingleBuilding is still false, so a BuildingHeight_TextBox TextChanged raised
            // during construction runs the two-part recalculation.
            this.isSingleBuilding = isSingleBuilding;
            if (this.isSingleBuilding)
            {
                singleBuilding_RadioBtn.IsChecked = true;
                // Checking the radio button and calling the visibility method together keep the
                // selected mode and the visible panel consistent from the first display.
                singleBuildingParamterIsVisiable();
            }
            else
            {
                doubleBuilding_RadioBtn.IsChecked = true;
                doubleBuildingParamterIsVisiable();
            }
            
        }

        /// <summary>
        /// Hide visibility of doubleBuildingParameter_GroupBox, TopLayerParameter and show singleBuildingParameter_GroupBox visibility.
        /// </summary>
        private void singleBuildingParamterIsVisiable()
        {
            // Hidden rather than Collapsed keeps the hidden panels' layout space, so the window
            // size does not change when the mode switches.
            singleBuildingParameter_GroupBox.Visibility = Visibility.Visible;
            TopLayerDeltaHeight_TextBlock.Visibility = Visibility.Hidden;
            DeltaHeight_TextBox.Visibility = Visibility.Hidden;
            TopLayerParameter_GroupBox.Visibility = Visibility.Hidden;
            doubleBuildingParameter_GroupBox.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// Hide visibility of singleBuildingParameter_GroupBox and show doubleBuildingParameter_GroupBox, TopLayerParameter visibility.
        /// </summary>
        private void doubleBuildingParamterIsVisiable()
        {
            // The exact inverse of singleBuildingParamterIsVisiable, so switching between the two
            // modes always leaves exactly one panel set visible.
            singleBuildingParameter_GroupBox.Visibility = Visibility.Hidden;
            TopLayerDeltaHeight_TextBlock.Visibility = Visibility.Visible;
            DeltaHeight_TextBox.Visibility = Visibility.Visible;
            TopLayerParameter_GroupBox.Visibility = Visibility.Visible;
            doubleBuildingParameter_GroupBox.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Modify parameters of doubleBuilding or singleBuilding.
        /// </summary>
        private void ModifyDoubleBuildingOrSignleBuildingParameters()
        {
            #region Synchronous Modify height parameters
            // Each control is null-checked because TextChanged can fire while InitializeComponent
            // is still loading the XAML, before later named controls have been assigned.
            if (BuildingHeight_TextBox != null)
            {
                if (BuildingHeight_TextBox.Text == "" || BuildingHeight_TextBox.Text == "0")
                {
                    nDblBuildingHeight = 0;
                }
                else
                {
                    try
                    {
                        nDblBuildingHeight = Convert.ToDouble(BuildingHeight_TextBox.Text);
                    }
                    catch (Exception msg)
                    {
                        MessageBox.Show(msg.Message);
                    }
                }
            }
            // Recalculation uses 20% of the building height for NaturalSmoke and 10% otherwise,
            // as the constructor does, with no 0.5 m floor. For a 12 m building that is 2.4 m or
            // 1.2 m.
            _dblDoubleBuildingMinSmokeHeight = nDblBuildingHeight * (currSmokeCategory_ == RALTERIX.DeskTopClass.Smoke.SmokeCategory.NaturalSmoke ? 0.2 : 0.1);
            if (DoubleAllMinSmokeHeight_TextBox != null)
            {
                DoubleAllMinSmokeHeight_TextBox.Text = _dblDoubleBuildingMinSmokeHeight.ToString();
            }
            
            // Delta height and top-layer height are reread here as well as in their own handlers,
            // so a change to any box recomputes the whole chain from the current text.
            if (DeltaHeight_TextBox != null)
            {
                if (DeltaHeight_TextBox.Text == "" || DeltaHeight_TextBox.Text == "0")
                {
                    dblDeltaHeight_ = 0;
                }
                else
                {
                    try
                    {
                        dblDeltaHeight_ = Convert.ToDouble(DeltaHeight_TextBox.Text);
                    }
                    catch (Exception msg)
                    {
                        MessageBox.Show(msg.Message);
                    }
                }
            }
            if (TopLayerBuildingHeight_TextBox != null)
            {
                if (TopLayerBuildingHeight_TextBox.Text == "" || TopLayerBuildingHeight_TextBox.Text == "0")
                {
                    dblTopLayerBuildingHeight_ = 0;
                }
                else
                {
                    try
                    {
                        dblTopLayerBuildingHeight_ = Convert.ToDouble(TopLayerBuildingHeight_TextBox.Text);
                    }
                    catch (Exception msg)
                    {
                        MessageBox.Show(msg.Message);
                    }
                }
            }

            // The top layer's minimum smoke-free height is half the height up to 3 m, and 1.6 m
            // plus 10% above that. A 3 m layer gives 1.5 m and a 6 m layer gives 2.2 m. Both
            // formulas meet near 3 m (1.5 against 1.9).
            if (dblTopLayerBuildingHeight_ <= 3)
            {
                dblTopLayerMinNoSmokeHeight_ = dblTopLayerBuildingHeight_/2;
            }
            else
            {
                dblTopLayerMinNoSmokeHeight_ = 1.6 + dblTopLayerBuildingHeight_ * 0.1;
            }
            if (TopLayerMinNoSmokeHeight_TextBox != null)
            {
                TopLayerMinNoSmokeHeight_TextBox.Text = dblTopLayerMinNoSmokeHeight_.ToString();
            }
           
            // Same 20% or 10% rule with a 0.5 m floor as in the constructor. A 6 m top layer gives
            // 1.2 m under natural exhaust, and 0.6 m otherwise.
            if (currSmokeCategory_ == RALTERIX.DeskTopClass.Smoke.SmokeCategory.NaturalSmoke)
            {
                dblTopLayerMinSmokeHeight_ = dblTopLayerBuildingHeight_ * 0.2;
                if (dblTopLayerMinSmokeHeight_ < 0.5)
                {
                    dblTopLayerMinSmokeHeight_ = 0.5;
                }
            }
            else
            {
                dblTopLayerMinSmokeHeight_ = dblTopLayerBuildingHeight_ * 0.1;
                if (dblTopLayerMinSmokeHeight_ < 0.5)
                {
                    dblTopLayerMinSmokeHeight_ = 0.5;
                }
            }
            if (TopLayerMinSmokeHeight_TextBox != null)
            {
                TopLayerMinSmokeHeight_TextBox.Text = dblTopLayerMinSmokeHeight_.ToString();
            }
            if (TopLayerDesignNoSmokeHeight_TextBox != null)
            {
                if (TopLayerDesignNoSmokeHeight_TextBox.Text == "" || TopLayerDesignNoSmokeHeight_TextBox.Text == "0")
                {
                    dblTopLayerDesignNoSmokeHeight_ = 0;
                }
                else
                {
                    try
                    {
                        dblTopLayerDesignNoSmokeHeight_ = Convert.ToDouble(TopLayerDesignNoSmokeHeight_TextBox.Text);
                    }
                    catch (Exception msg)
                    {
                        MessageBox.Show(msg.Message);
                    }
                }
            }
            
            // The top layer's smoke height is what remains above the smoke-free part. A 6 m layer
            // with 2.5 m smoke-free leaves 3.5 m. Empty input gives 0 smoke-free and the full 6 m
            // of smoke.
            dblTopLayerDesignSmokeHeight_ = dblTopLayerBuildingHeight_ - dblTopLayerDesignNoSmokeHeight_;
            if (TopLayerDesignSmokeHeight_TextBlock != null)
            {
                TopLayerDesignSmokeHeight_TextBlock.Text = dblTopLayerDesignSmokeHeight_.ToString();
            }
            if (DoubleAllFuelFaceToBottomHeight_TextBox != null)
            {
                if (DoubleAllFuelFaceToBottomHeight_TextBox.Text == "" || DoubleAllFuelFaceToBottomHeight_TextBox.Text == "0")
                {
                    dblFuelFaceToBottomHeight_ = 0;
                }
                else
                {
                    try
                    {
                        dblFuelFaceToBottomHeight_ = Convert.ToDouble(DoubleAllFuelFaceToBottomHeight_TextBox.Text);
                    }
                    catch (Exception msg)
                    {
                        MessageBox.Show(msg.Message);
                    }
                }
            }
            // With a 4 m delta and a 2.5 m top-layer design smoke-free height, the whole-building
            // minimum smoke-free height is 6.5 m. FuelFaceToBottomHeight_TextBox_LostFocus checks
            // the fuel-face height against this value.
            _dblDoubleBuildingMinNoSmokeHeight = dblDeltaHeight_ + dblTopLayerDesignNoSmokeHeight_;
            if (DoubleAllMinNoSmokeHeight_TextBox != null)
            {
                DoubleAllMinNoSmokeHeight_TextBox.Text = _dblDoubleBuildingMinNoSmokeHeight.ToString();
            }
            // Subtracting the fuel-face height measures the smoke-free height from the fuel
            // surface. Continuing the example with a 1 m fuel face gives 4 + 2.5 − 1 = 5.5 m.
            dblDoubleBuildingDesignNoSmokeHeight_ = dblDeltaHeight_ + dblTopLayerDesignNoSmokeHeight_ - dblFuelFaceToBottomHeight_;
            if (DoubleAllDesignNoSmokeHeight_TextBox != null)
            {
                DoubleAllDesignNoSmokeHeight_TextBox.Text = dblDoubleBuildingDesignNoSmokeHeight_.ToString();
            }

            // The whole building's design smoke height is the total minus the design smoke-free
            // height and the fuel face. For 12 m this gives 12 − 5.5 − 1 = 5.5 m. OK compares it
            // with _dblDoubleBuildingMinSmokeHeight.
            dblDoubleBuildingDesignSmokeHeight_ = nDblBuildingHeight- dblDoubleBuildingDesignNoSmokeHeight_- dblFuelFaceToBottomHeight_;
            if (DoubleAllDesignSmokeHeight_TextBlock != null)
            {
                DoubleAllDesignSmokeHeight_TextBlock.Text = dblDoubleBuildingDesignSmokeHeight_.ToString();
            }
            #endregion
        }

        private void BuildingHeight_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // The mode flag decides which set of derived values follows a change in total height.
            // The panel that is not visible is not recomputed.
            if (!isSingleBuilding)
            {
                ModifyDoubleBuildingOrSignleBuildingParameters();
            }
            else
            {
                ModifySingleBuildingParameter();
            }
        }

        private void BuildingHeight_TextBox_LostFocus(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// 点击确定，传值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OK_Btn_Click(object sender, RoutedEventArgs e)
        {
            #region 输入验证
            // Each check compares with a 1e-06 margin, so values that are equal apart from
            // floating-point rounding still pass. Every failure returns before the event is
            // raised, so the dialog stays open.
            if (!isSingleBuilding)
            {
                //非单层
                if ((dblTopLayerDesignNoSmokeHeight_ + 1e-06) < dblTopLayerMinNoSmokeHeight_)
                {
                    MessageBox.Show(Properties.StringRes.Str3101);
                    // The design smoke-free height is raised to its minimum and the smoke height
                    // is recomputed from it. Writing the box can itself raise that box's
                    // TextChanged recalculation.
                    dblTopLayerDesignNoSmokeHeight_ = dblTopLayerMinNoSmokeHeight_;
                    if (TopLayerDesignNoSmokeHeight_TextBox != null)
                    {
                        TopLayerDesignNoSmokeHeight_TextBox.Text = dblTopLayerDesignNoSmokeHeight_.ToString();
                    }
                    dblTopLayerDesignSmokeHeight_ = dblTopLayerBuildingHeight_ - dblTopLayerDesignNoSmokeHeight_;
                    if (TopLayerDesignSmokeHeight_TextBlock != null)
                    {
                        TopLayerDesignSmokeHeight_TextBlock.Text = dblTopLayerDesignSmokeHeight_.ToString();
                    }
                    TopLayerDesignNoSmokeHeight_TextBox.Focus();
                    return;
                }
                if ((dblTopLayerDesignSmokeHeight_ + 1e-06) < dblTopLayerMinSmokeHeight_)
                {
                    MessageBox.Show(Properties.StringRes.Str3102);
                    // The smoke-free height is lowered so the smoke layer becomes exactly its
                    // minimum. A 6 m top layer under natural exhaust (minimum 1.2 m) with 5 m
                    // smoke-free (1 m of smoke) becomes 4.8 m smoke-free and 1.2 m of smoke.
                    dblTopLayerDesignNoSmokeHeight_ = dblTopLayerBuildingHeight_ - dblTopLayerMinSmokeHeight_;
                    if (TopLayerDesignNoSmokeHeight_TextBox != null)
                    {
                        TopLayerDesignNoSmokeHeight_TextBox.Text = dblTopLayerDesignNoSmokeHeight_.ToString();
                    }
                    dblTopLayerDesignSmokeHeight_ = dblTopLayerBuildingHeight_ - dblTopLayerDesignNoSmokeHeight_;
                    if (TopLayerDesignSmokeHeight_TextBlock != null)
                    {
                        TopLayerDesignSmokeHeight_TextBlock.Text = dblTopLayerDesignSmokeHeight_.ToString();
                    }
                    TopLayerDesignNoSmokeHeight_TextBox.Focus();
                    return;
                }
                // This check only reports the problem. It corrects nothing, so the user has to
                // change the inputs before OK can succeed.
                if ((_dblDoubleBuildingMinSmokeHeight > (dblDoubleBuildingDesignSmokeHeight_ + 1e-06)))
                {
                    MessageBox.Show(Properties.StringRes.Str3103);
                    return;
                }
            }
            else
            {
                if ((dblSingleBuildingDesignNoSmokeHeight_ + 1e-06) < dblSingleBuildingMinNoSmokeHeight_)
                {
                    MessageBox.Show(Properties.StringRes.Str3104);
                    // Only the smoke-free field and its box are reset here. The design smoke
                    // height follows only through the box's TextChanged recalculation.
                    dblSingleBuildingDesignNoSmokeHeight_= dblSingleBuildingMinNoSmokeHeight_;
                    singleBuildingDesignNoSmokeHeight_TextBox.Text = dblSingleBuildingDesignNoSmokeHeight_.ToString();
                    return;
                }
                if ((dblSingleBuildingDesignSmokeHeight_ + 1e-06) < dblSingleBuildingMinSmokeHeight_)
                {
                    MessageBox.Show(Properties.StringRes.Str3105);
                    // With a height of 8 m under natural exhaust the minimum smoke height is 1.6
                    // m. A design smoke-free height of 7 m leaves 1 m of smoke, so it is reset to
                    // 6.4 m.
                    dblSingleBuildingDesignNoSmokeHeight_ = nDblBuildingHeight- dblSingleBuildingMinSmokeHeight_;
                    singleBuildingDesignNoSmokeHeight_TextBox.Text = dblSingleBuildingDesignNoSmokeHeight_.ToString();
                    return;
                }
            }
            #endregion

            // All fields are passed whichever mode is active, and the flag tells the receiver
            // which set applies. The window closes only after the handlers have returned.
            CalculateHqForHeightSixWindowPassValues(nDblBuildingHeight, _dblDoubleBuildingMinNoSmokeHeight,
                dblDoubleBuildingDesignNoSmokeHeight_, dblDoubleBuildingDesignSmokeHeight_, dblDeltaHeight_,
            dblTopLayerBuildingHeight_, dblTopLayerMinNoSmokeHeight_, dblTopLayerDesignNoSmokeHeight_,
            dblTopLayerMinSmokeHeight_, dblTopLayerDesignSmokeHeight_, dblFuelFaceToBottomHeight_,            
            dblSingleBuildingFuelFaceToBottomHeight_, dblSingleBuildingMinNoSmokeHeight_,
            dblSingleBuildingDesignNoSmokeHeight_, dblSingleBuildingFuelFaceToSmokeHeight_,
            dblSingleBuildingMinSmokeHeight_, dblSingleBuildingDesignSmokeHeight_, 
            this.isSingleBuilding);
            this.Close();
        }

        /// <summary>
        /// 点击Cancel，保持原值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cancel_Btn_Click(object sender, RoutedEventArgs e)
        {
            // Closes without raising CalculateHqForHeightSixWindowPassValues, so the caller
            // receives none of the edited values.
            this.Close();
        }
        #region 参数进行修改

        #region 双层建筑面板
        
        private void DeltaHeight_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (DeltaHeight_TextBox != null)
            {
                // Parses the delta height with the same empty/"0"/failure rules as the
                // recalculation, so the bound check below sees the new value.
                if (DeltaHeight_TextBox.Text == "" || DeltaHeight_TextBox.Text == "0")
                {
                    dblDeltaHeight_ = 0;
                }
                else
                {
                    try
                    {
                        dblDeltaHeight_ = Convert.ToDouble(DeltaHeight_TextBox.Text);
                    }
                    catch (Exception msg)
                    {
                        MessageBox.Show(msg.Message);
                    }
                }
            }

            // Delta plus top-layer height may not exceed the total height. With 12 m total and a 6
            // m top layer, entering 7 replaces the text with 6. That assignment raises this
            // handler again, and that pass passes the check.
            if ((nDblBuildingHeight- dblTopLayerBuildingHeight_ + 1e-06) < dblDeltaHeight_)
            {
                MessageBox.Show(Properties.StringRes.Str3106);
                DeltaHeight_TextBox.Text = (nDblBuildingHeight - dblTopLayerBuildingHeight_).ToString();
                DeltaHeight_TextBox.Focus();
            }
            // Runs even after a correction, so the derived values reflect whatever the box holds
            // at this point.
            ModifyDoubleBuildingOrSignleBuildingParameters();
        }

        private void TopLayerBuildingHeight_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (TopLayerBuildingHeight_TextBox != null)
            {
                // Only empty text gives 0 here, but "0" parses to the same value, so the result
                // matches the other handlers.
                if (TopLayerBuildingHeight_TextBox.Text == "")
                {
                    dblTopLayerBuildingHeight_ = 0;
                }
                else
                {
                    try
                    {
                        dblTopLayerBuildingHeight_ = Convert.ToDouble(TopLayerBuildingHeight_TextBox.Text);
                    }
                    catch (Exception msg)
                    {
                        MessageBox.Show(msg.Message);
                    }
                }


                // The mirror of the delta check: with 12 m total and a 4 m delta, a 9 m top layer
                // is replaced by 8 m.
                if ((nDblBuildingHeight - dblDeltaHeight_ + 1e-06) < dblTopLayerBuildingHeight_)
                {
                    MessageBox.Show(Properties.StringRes.Str3106);
                    TopLayerBuildingHeight_TextBox.Text = (nDblBuildingHeight - dblDeltaHeight_).ToString();
                    TopLayerBuildingHeight_TextBox.Focus();
                }

                ModifyDoubleBuildingOrSignleBuildingParameters();

            }
        }

        /// <summary>
        /// 各层非排烟区域计算高度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TopLayerDesignNoSmokeHeight_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {

            // The design smoke-free box has no parsing or bound check of its own. The
            // recalculation rereads it, and OK later compares it with the minimum.
            ModifyDoubleBuildingOrSignleBuildingParameters();
        }

        /// <summary>
        /// 其余层
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FuelFaceToBottomHeight_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // The recalculation rereads the fuel-face box. The bound against the minimum
            // smoke-free height is checked only when focus leaves the box.
            ModifyDoubleBuildingOrSignleBuildingParameters();
        }

        private void FuelFaceToBottomHeight_TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            // Checked on focus loss rather than on each keystroke, so partial input is not
            // rejected while typing. With a 6.5 m minimum smoke-free height, a 7 m fuel face is
            // reset to 1.
            if (dblFuelFaceToBottomHeight_>= _dblDoubleBuildingMinNoSmokeHeight)
            {
                MessageBox.Show(Properties.StringRes.Str3107);
                dblFuelFaceToBottomHeight_ = 1;
                DoubleAllFuelFaceToBottomHeight_TextBox.Text = dblFuelFaceToBottomHeight_.ToString();
                DoubleAllFuelFaceToBottomHeight_TextBox.Focus();
            }

        }

        #endregion

        #region 点击Buttn回显

        //单层
        private void singleBuilding_RadioBtn_Click(object sender, RoutedEventArgs e)
        {
            // Only switches the flag and the visible panel. No values are recomputed until a box
            // in the newly shown panel changes.
            this.isSingleBuilding = true;
            singleBuilding_RadioBtn.IsChecked = true;
            singleBuildingParamterIsVisiable();
        }

        //双层
        private void doubleBuilding_RadioBtn_Click(object sender, RoutedEventArgs e)
        {
            // Same as the single-mode handler for the two-part panel, which includes the delta and
            // top-layer controls.
            this.isSingleBuilding = false;
            doubleBuilding_RadioBtn.IsChecked = true;
            doubleBuildingParamterIsVisiable();
        }
        #endregion

        #endregion

        #region 单层建筑屏蔽参数面板
        /// <summary>
        /// 单层建筑筑屏蔽参数面板重新赋值
        /// </summary>
        private void ModifySingleBuildingParameter()
        {
            #region 给textbox赋值
            // Total height is reread with the same rules as in the two-part recalculation, so both
            // modes share a single height value.
            if (BuildingHeight_TextBox != null)
            {
                if (BuildingHeight_TextBox.Text == "" || BuildingHeight_TextBox.Text == "0")
                {
                    nDblBuildingHeight = 0;
                }
                else
                {
                    try
                    {
                        nDblBuildingHeight = Convert.ToDouble(BuildingHeight_TextBox.Text);
                    }
                    catch (Exception msg)
                    {
                        MessageBox.Show(msg.Message);
                    }
                }
            }
            if (singleBuildingFuelFaceToBottomHeight_TextBox != null)
            {
                if (singleBuildingFuelFaceToBottomHeight_TextBox.Text == "" || singleBuildingFuelFaceToBottomHeight_TextBox.Text == "0")
                {
                    dblSingleBuildingFuelFaceToBottomHeight_ = 0;
                }
                else
                {
                    try
                    {
                        dblSingleBuildingFuelFaceToBottomHeight_ = Convert.ToDouble(singleBuildingFuelFaceToBottomHeight_TextBox.Text);
                    }
                    catch (Exception msg)
                    {
                        MessageBox.Show(msg.Message);
                    }
                }
            }
            // The single building's minimum smoke-free height uses the same rule as the top layer.
            // An 8 m building gives 1.6 + 0.8 = 2.4 m, and a 2 m building gives 1 m.
            if (nDblBuildingHeight <= 3)
            {
                dblSingleBuildingMinNoSmokeHeight_ = nDblBuildingHeight * 0.5;
            }
            else
            {
                dblSingleBuildingMinNoSmokeHeight_ = 1.6 + nDblBuildingHeight * 0.1;
            }
            if (singleBuildingMinNoSmokeHeight_TextBox != null)
            {
                singleBuildingMinNoSmokeHeight_TextBox.Text = dblSingleBuildingMinNoSmokeHeight_.ToString();
            }
            if (singleBuildingDesignNoSmokeHeight_TextBox != null)
            {
                if (singleBuildingDesignNoSmokeHeight_TextBox.Text == "" || singleBuildingDesignNoSmokeHeight_TextBox.Text == "0")
                {
                    dblSingleBuildingDesignNoSmokeHeight_ = 0;
                }
                else
                {
                    try
                    {
                        dblSingleBuildingDesignNoSmokeHeight_ = Convert.ToDouble(singleBuildingDesignNoSmokeHeight_TextBox.Text);
                    }
                    catch (Exception msg)
                    {
                        MessageBox.Show(msg.Message);
                    }
                }
            }
            // The smoke-free height above the fuel face: 3 m design smoke-free with a 0.5 m fuel
            // face gives 2.5 m. Input that is still empty can make this negative.
            dblSingleBuildingFuelFaceToSmokeHeight_ = dblSingleBuildingDesignNoSmokeHeight_ - dblSingleBuildingFuelFaceToBottomHeight_;
            if (singleBuildingFuelFaceToSmokeHeight_TextBox != null)
            {
                singleBuildingFuelFaceToSmokeHeight_TextBox.Text = dblSingleBuildingFuelFaceToSmokeHeight_.ToString();
            }

            // Minimum smoke height for the single building: 20% or 10% of the total height, never
            // below 0.5 m. An 8 m building gives 1.6 m or 0.8 m.
            if (currSmokeCategory_ == RALTERIX.DeskTopClass.Smoke.SmokeCategory.NaturalSmoke)
            {
                dblSingleBuildingMinSmokeHeight_ = nDblBuildingHeight * 0.2;
                if (dblSingleBuildingMinSmokeHeight_ < 0.5)
                {
                    dblSingleBuildingMinSmokeHeight_ = 0.5;
                }
            }
            else
            {
                dblSingleBuildingMinSmokeHeight_ = nDblBuildingHeight * 0.1;
                if (dblSingleBuildingMinSmokeHeight_ < 0.5)
                {
                    dblSingleBuildingMinSmokeHeight_ = 0.5;
                }
            }
            if (singleBuildingMinSmokeHeight_TextBox != null)
            {
                singleBuildingMinSmokeHeight_TextBox.Text = dblSingleBuildingMinSmokeHeight_.ToString();
            }
            // The design smoke height is the total minus the design smoke-free height, without
            // subtracting the fuel face. An 8 m building with 3 m smoke-free gives 5 m.
            dblSingleBuildingDesignSmokeHeight_ = nDblBuildingHeight - dblSingleBuildingDesignNoSmokeHeight_;
            if (singleBuildingDesignSmokeHeight_TextBlock != null)
            {
                singleBuildingDesignSmokeHeight_TextBlock.Text = dblSingleBuildingDesignSmokeHeight_.ToString();
            }

            #endregion
        }

        private void singleBuildingFuelFaceToBottomHeight_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // A change to the fuel-face height reruns the whole single-building recalculation. Its
            // bound is checked on focus loss.
            ModifySingleBuildingParameter();
        }

        private void singleBuildingFuelFaceToBottomHeight_TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            // The fuel face must lie below the design smoke-free height. With 3 m smoke-free, a 3
            // m fuel face is already rejected and reset to 1.
            if (dblSingleBuildingFuelFaceToBottomHeight_ >= dblSingleBuildingDesignNoSmokeHeight_)
            {
                MessageBox.Show(Properties.StringRes.Str3108);
                dblSingleBuildingFuelFaceToBottomHeight_ = 1;
                singleBuildingFuelFaceToBottomHeight_TextBox.Text = dblSingleBuildingFuelFaceToBottomHeight_.ToString();
                singleBuildingFuelFaceToBottomHeight_TextBox.Focus();
            }
        }
        private void singleBuildingDesignNoSmokeHeight_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // A change to the design smoke-free height recomputes the fuel-to-smoke and design
            // smoke heights. OK compares the result with the minimums.
            ModifySingleBuildingParameter();
        }
        #endregion
    }
}
