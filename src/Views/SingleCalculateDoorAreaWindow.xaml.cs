/*
 * Lets the user enter a door's width and height, shows their product as the area, and hands the
 * three numbers back through an event. The constructor seeds the backing fields and then the text
 * controls from the caller's values. Each text-change handler parses its box into the matching
 * field, recomputes the area from both fields and refreshes the area text. OK raises the event
 * with the current width, height and area before closing, while Cancel closes without raising it.
 */
using RALTERIX.BaseClass;
using System;
using System.Windows;
using System.Windows.Controls;

namespace RALTERIX.Views
{
    /// <summary>
    /// SingleCalculateDoorAreaWindow.xaml 的交互逻辑
    /// </summary>
    public partial class SingleCalculateDoorAreaWindow : Window
    {
        #region 窗口事件
        /// <summary>
        /// Raised only from OK, with width, height and area in that order; having no subscriber is
        /// allowed.
        /// </summary>
        public event SingleCalculateDoorAreaWindowPassValuesEventHandle SingleCalculateDoorAreaWindowPassValues;
        #endregion
        #region 类变量
        /// <summary>
        /// Backing fields; the handlers write them either through the properties or directly via
        /// TryParse's out argument.
        /// </summary>
        double _doorWidth_RefugeFrontRoom = 0;
        double _doorHeight_RefugeFrontRoom = 0;
        double _doorArea_RefugeFrontRoom = 0;
        private double DoorWidth_RefugeFrontRoom
        {
            get { return this._doorWidth_RefugeFrontRoom; }
            set { this._doorWidth_RefugeFrontRoom = value; }
        }
        private double DoorHeight_RefugeFrontRoom
        {
            get { return this._doorHeight_RefugeFrontRoom; }
            set { this._doorHeight_RefugeFrontRoom = value; }
        }
        private double DoorArea_RefugeFrontRoom
        {
            get { return this._doorArea_RefugeFrontRoom; }
            set { this._doorArea_RefugeFrontRoom = value; }
        }
        #endregion
        #region 初始化函数
        //初始化函数
        public SingleCalculateDoorAreaWindow(double dblDoorWidth_RefugeFrontRoom, double dblDoorHeight_RefugeFrontRoom, double dblDoorArea_RefugeFrontRoom)
        {
            // The fields are filled before the Text assignments below because assigning Text
            // raises TextChanged when the text changes. The handler then multiplies the width and
            // height fields, which would give 0 if they were still unset.
            this.DoorWidth_RefugeFrontRoom = dblDoorWidth_RefugeFrontRoom;
            this.DoorHeight_RefugeFrontRoom = dblDoorHeight_RefugeFrontRoom;
            this.DoorArea_RefugeFrontRoom = dblDoorArea_RefugeFrontRoom;

            this.InitializeComponent();
            //宽度
            if (this.DoorWidth_RefugeFrontRoom_TextBox != null)
            {
                this.DoorWidth_RefugeFrontRoom_TextBox.Text = this.DoorWidth_RefugeFrontRoom.ToString();
            }
            //高度
            if (this.DoorHeight_RefugeFrontRoom_TextBox != null)
            {
                this.DoorHeight_RefugeFrontRoom_TextBox.Text = this.DoorHeight_RefugeFrontRoom.ToString();
            }
            //面积
            if (this.DoorArea_RefugeFrontRoom_TextBlock != null)
            {
                // A TextChanged handler may already have replaced the area field with width times
                // height. In that case this shows that product rather than the area that was
                // passed in.
                this.DoorArea_RefugeFrontRoom_TextBlock.Text = this.DoorArea_RefugeFrontRoom.ToString();
            }
        }
        #endregion
        #region 文本框Text属性
        #region 宽度
        private void DoorWidth_RefugeFrontRoom_TextBox_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            if (this.DoorWidth_RefugeFrontRoom_TextBox != null)
            {
                //1.判断输入值为空
                if (this.DoorWidth_RefugeFrontRoom_TextBox.Text == "")
                {
                    this.DoorWidth_RefugeFrontRoom = 0;
                }
                else
                {
                    // TryParse writes 0 into the field when the text is not a number, such as
                    // "abc", so the area then drops to 0 too.
                    double.TryParse(this.DoorWidth_RefugeFrontRoom_TextBox.Text, out this._doorWidth_RefugeFrontRoom);
                }
            }
            //2.面积计算
            this.DoorArea_RefugeFrontRoom = this.CalculateAreaFunction
                (DoorWidth_RefugeFrontRoom, DoorHeight_RefugeFrontRoom);
            if (this.DoorArea_RefugeFrontRoom_TextBlock != null)
            {
                this.DoorArea_RefugeFrontRoom_TextBlock.Text = this.DoorArea_RefugeFrontRoom.ToString();
            }
        }
        #endregion
        #region 高度
        private void DoorHeight_RefugeFrontRoom_TextBox_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            if (this.DoorHeight_RefugeFrontRoom_TextBox != null)
            {
                //1.判断输入值为空
                if (this.DoorHeight_RefugeFrontRoom_TextBox.Text == "")
                {
                    this.DoorHeight_RefugeFrontRoom = 0;
                }
                else
                {
                    // Same rule as the width box: empty or unparsable text makes the height 0, and
                    // therefore the area 0.
                    double.TryParse(this.DoorHeight_RefugeFrontRoom_TextBox.Text, out this._doorHeight_RefugeFrontRoom);
                }
            }
            //2.面积计算
            this.DoorArea_RefugeFrontRoom = this.CalculateAreaFunction
                (DoorWidth_RefugeFrontRoom, DoorHeight_RefugeFrontRoom);
            if (this.DoorArea_RefugeFrontRoom_TextBlock != null)
            {
                this.DoorArea_RefugeFrontRoom_TextBlock.Text = this.DoorArea_RefugeFrontRoom.ToString();
            }
        }
        #endregion

        #endregion
        #region 计算面积
        //计算面积
        private double CalculateAreaFunction(double _width, double _height)
        {
            // Plain product with no rounding or unit conversion: width 2 and height 1.5 give 3.
            double _area = 0;
            _area = _width * _height;
            return _area;
        }
        #endregion
        #region 按钮事件
        private void OK_Btn_Click(object sender, RoutedEventArgs e)
        {
            // Sends the values last computed by the text handlers rather than re-reading the
            // boxes.
            this.PassValuesFunction
            (SingleCalculateDoorAreaWindowPassValues, DoorWidth_RefugeFrontRoom, DoorHeight_RefugeFrontRoom, DoorArea_RefugeFrontRoom);
            // The window closes only after every subscriber has returned, since the delegate call
            // runs synchronously.
            this.Close();
        }
        private void PassValuesFunction(SingleCalculateDoorAreaWindowPassValuesEventHandle handle, double _width, double _height, double _area)
        {
            //考虑事件未被绑定的情况
            if (handle != null)
            {
                handle(_width, _height, _area);
            }
        }
        /// <summary>
        /// Closes without raising the event, so subscribers receive nothing.
        /// </summary>
        private void Cancel_Btn_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
