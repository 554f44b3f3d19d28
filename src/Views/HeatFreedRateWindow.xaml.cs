/*
 * Provides a WPF dialog for editing one fire-growth case: a growth category, its coefficient, a
 * rise time, a formula-based heat value, a table value and the resulting maximum heat release
 * rate. The constructor copies the passed values into fields and then into the text boxes, and
 * those fields are the shared state that every handler reads and writes. Edits cascade. A category
 * change sets the coefficient text, a coefficient or time change rewrites the formula value as
 * coefficient × time² / 1000, and a formula or table change rewrites the maximum as the larger of
 * the two. OK raises HeatFreedRateWindowPassValues with the current fields and closes the window,
 * while Cancel only closes it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace RALTERIX.Views
{
    /// <summary>
    /// HeatFreedRateWindow.xaml 的交互逻辑
    /// </summary>
    public partial class HeatFreedRateWindow : Window
    {
        // 定义单步热释放值更新事件代理
        // (选择的增长系数类型ID , 增长系数类型 , 增长系数 , 燃烧增长时间(秒) , 热释放值(热值计算) , 最大热释放速率)
        public event HeatFreedRateWindowPassValuesEventHandle HeatFreedRateWindowPassValues;
        // 热释放速率类型
        private List<String> _strList = new List<String>();
        // 增长系数
        private List<double> _intList = new List<double>();
        // 下拉框选中项
        private int _intFireCategorySelectedIndex;
        // 燃烧增长时间
        private double _dblFireRiseTime;
        // 热释放查表单元格值
        private double _dblHeatFreedRateCodeTableValue;
        // 增长系数类型
        private string _strFireCategoryString;
        // 增长系数值
        private double _dblFireRiseCoefficient;
        // 热释放公式单元格值
        private double _dblHeatFreedRateCalculateValue;
        // 最大热释放速率
        private double _dblHeatFreedRateValue;
        // 2火灾规模：火灾增长系数类型
        public HeatFreedRateWindow(int intFireCategorySelectedIndex_Two, List<double> dblFireRiseCoefficientList, double dblFireRiseCoefficient_Two, double dblFireRiseTime_Two, double dblHeatFreedRateCalculateValue_Two, double HeatFreedRateCodeTableValue, double dblHeatFreedRateValue_Two)
        {
            // 类型
            _strList.Add("慢速");
            // The position of each name in _strList is the combo box index, and
            // Convert32ReturnDouble maps index 0–3 to the same positions in _intList, so the two
            // lists must stay in the same order.
            _strList.Add("中速");
            _strList.Add("快速");
            _strList.Add("超快");
            // 下拉框选中项
            _intFireCategorySelectedIndex = intFireCategorySelectedIndex_Two;
            // 增长系数参数
            _intList = dblFireRiseCoefficientList;
            // 增长系数值
            _dblFireRiseCoefficient = dblFireRiseCoefficient_Two;
            // 热释放时间
            _dblFireRiseTime = dblFireRiseTime_Two;
            // 热释放公式单元格值
            _dblHeatFreedRateCalculateValue = dblHeatFreedRateCalculateValue_Two;
            // 热释放查表单元格值
            _dblHeatFreedRateCodeTableValue = HeatFreedRateCodeTableValue;
            // 最大热释放速率
            _dblHeatFreedRateValue = dblHeatFreedRateValue_Two;
            // 界面初始化
            InitializeComponent();
            // 初始化界面显示
            if (FireCategory_Two_ComboBox != null)
            {
                // 增长系数类型
                FireCategory_Two_ComboBox.ItemsSource = _strList;
                // ItemsSource is set first so that the index refers to the four names.
                // SelectedItem is non-null only for an index from 0 to 3, which the next line
                // relies on.
                FireCategory_Two_ComboBox.SelectedIndex = _intFireCategorySelectedIndex;
                _strFireCategoryString = FireCategory_Two_ComboBox.SelectedItem.ToString();
            }
            // All fields were filled before InitializeComponent. Any recomputation started by
            // these text assignments therefore works from the passed coefficient, time and table
            // value.
            if (FireRiseCoefficient_Two_TextBox != null)
            {
                // 增长系数
                FireRiseCoefficient_Two_TextBox.Text = _dblFireRiseCoefficient.ToString();
            }
            if (FireRiseTime_Two_TextBox != null)
            {
                // 热释放时间
                FireRiseTime_Two_TextBox.Text = _dblFireRiseTime.ToString();
            }
            if (HeatFreedFormuleValue_Two_TextBox != null)
            {
                // 热释放公式单元格值
                HeatFreedFormuleValue_Two_TextBox.Text = _dblHeatFreedRateCalculateValue.ToString();
            }
            if (HeatFreedRateCodeTableValue_Two_TextBox != null)
            {
                // 热释放查表单元格值
                HeatFreedRateCodeTableValue_Two_TextBox.Text = _dblHeatFreedRateCodeTableValue.ToString("f2");
            }
            if (HeatFreedRateValue_Two_TextBox != null)
            {
                // 最大热释放速率
                HeatFreedRateValue_Two_TextBox.Text = _dblHeatFreedRateValue.ToString();
            }
        }
        // 热释放速率类型_SelectionChanged事件
        private void FireCategory_Two_ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (FireCategory_Two_ComboBox != null)
            {
                // The category change replaces the coefficient with the list entry for the new
                // index. Writing it into the coefficient box then feeds the formula and maximum
                // recalculation.
                _intFireCategorySelectedIndex = FireCategory_Two_ComboBox.SelectedIndex;
                _strFireCategoryString = FireCategory_Two_ComboBox.SelectedItem.ToString();
                _dblFireRiseCoefficient = Convert32ReturnDouble(_intFireCategorySelectedIndex);
                if (FireRiseCoefficient_Two_TextBox != null)
                {
                    // 增长系数根据类型变化
                    FireRiseCoefficient_Two_TextBox.Text = _dblFireRiseCoefficient.ToString();
                }
            }
        }
        // 下拉选择数字判断
        private double Convert32ReturnDouble(int index)
        {
            // An index outside 0–3, such as −1 when nothing is selected, falls to default and
            // yields a coefficient of 0. Indices 0–3 require _intList to hold at least four
            // entries.
            double value = 0;
            switch (index)
            {
                // 慢速
                case 0:
                    value =  _intList[0];
                    break;
                // 中速               
	            case 1:
                    value = _intList[1];
                    break;
                // 快速               
	            case 2:
                    value = _intList[2];
                    break;
                // 超快               
	            case 3:
                    value = _intList[3];
                    break;
                default:
                    break;
            }
            return value;
        }
        // 增长系数_TextChanged事件
        private void FireRiseCoefficient_Two_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (FireRiseCoefficient_Two_TextBox != null)
            { 
                // Empty text gives 0 explicitly. Unparsable text also ends as 0, because
                // double.TryParse sets its out value to 0 on failure.
                if (FireRiseCoefficient_Two_TextBox.Text == "")
                    _dblFireRiseCoefficient = 0;
                else
                    double.TryParse(FireRiseCoefficient_Two_TextBox.Text, out _dblFireRiseCoefficient);
            }
            if (HeatFreedFormuleValue_Two_TextBox != null)
            {
                // The formula value grows with the square of the time. For example, a coefficient
                // of 0.0469 and a time of 300 give 0.0469 × 90000 / 1000 = 4.221.
                _dblHeatFreedRateCalculateValue = _dblFireRiseCoefficient * Math.Pow(_dblFireRiseTime, 2) / 1000;
                HeatFreedFormuleValue_Two_TextBox.Text = _dblHeatFreedRateCalculateValue.ToString();
            }
        }
        // 燃烧增长时间_TextChanged事件
        private void FireRiseTime_Two_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (FireRiseTime_Two_TextBox != null)
            {
                // Uses the same empty and unparsable handling as the coefficient box, so either
                // case gives a time of 0.
                if (FireRiseTime_Two_TextBox.Text == "")
                    _dblFireRiseTime = 0;
                else
                    double.TryParse(FireRiseTime_Two_TextBox.Text, out _dblFireRiseTime);
            }
            if (HeatFreedFormuleValue_Two_TextBox != null)
            {
                // Uses the same formula as the coefficient handler, so changing either input
                // refreshes the formula box with the other input's current field value.
                _dblHeatFreedRateCalculateValue = _dblFireRiseCoefficient * Math.Pow(_dblFireRiseTime, 2) / 1000;
                HeatFreedFormuleValue_Two_TextBox.Text = _dblHeatFreedRateCalculateValue.ToString();
            }
        }
        // 热释放值（公式计算）_TextChanged事件
        private void HeatFreedFormuleValue_Two_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (HeatFreedFormuleValue_Two_TextBox != null)
            {
                // A hand-typed formula value is accepted here as well. It stays in effect until
                // the coefficient or time changes again and overwrites it.
                if (HeatFreedFormuleValue_Two_TextBox.Text == "")
                    _dblHeatFreedRateCalculateValue = 0;
                else
                    double.TryParse(HeatFreedFormuleValue_Two_TextBox.Text, out _dblHeatFreedRateCalculateValue);
            }
            if (HeatFreedRateValue_Two_TextBox != null)
            {
                // The maximum is whichever value is larger. For example, a formula value of 4.221
                // and a table value of 5 give 5, and a table value of 0 leaves the formula value
                // as the result.
                _dblHeatFreedRateValue = Math.Max(_dblHeatFreedRateCalculateValue, _dblHeatFreedRateCodeTableValue);
                HeatFreedRateValue_Two_TextBox.Text = _dblHeatFreedRateValue.ToString();
            }
        }
        // 热释放值（查表值）
        private void HeatFreedRateCodeTableValue_Two_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (HeatFreedRateCodeTableValue_Two_TextBox != null)
            {
                // A number typed into the table box replaces the table value.
                if (HeatFreedRateCodeTableValue_Two_TextBox.Text == "")
                    _dblHeatFreedRateCodeTableValue = 0;
                else
                    double.TryParse(HeatFreedRateCodeTableValue_Two_TextBox.Text, out _dblHeatFreedRateCodeTableValue);
            }
            if (HeatFreedRateValue_Two_TextBox != null)
            {
                // Same rule as the formula handler, so both inputs always meet in the same
                // Math.Max.
                _dblHeatFreedRateValue = Math.Max(_dblHeatFreedRateCalculateValue, _dblHeatFreedRateCodeTableValue);
                HeatFreedRateValue_Two_TextBox.Text = _dblHeatFreedRateValue.ToString();
            }
        }
        // OK_Btn_Click事件
        private void OK_Btn_Click(object sender, RoutedEventArgs e)
        {
            // 推送值
            HeatFreedRateWindowPassValues(_intFireCategorySelectedIndex, _strFireCategoryString, _dblFireRiseCoefficient, _dblFireRiseTime, _dblHeatFreedRateCalculateValue, _dblHeatFreedRateValue);
            // The event is raised before Close, so subscribers get the values while the window
            // still exists. The table value itself is not among the passed values, only the
            // maximum derived from it.
            Close();
        }
        // Cancel_Btn_Click事件
        private void Cancel_Btn_Click(object sender, RoutedEventArgs e)
        {
            // Closing without raising the event leaves the caller's values unchanged, whatever was
            // edited in the dialog.
            Close();
        }
    }
}
