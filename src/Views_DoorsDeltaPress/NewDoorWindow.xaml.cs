/*
 * Collects a name for a new door and passes it to listeners through two events. OK first checks
 * that the trimmed name is not empty. If the name is empty it shows a message and keeps the window
 * open. On success it raises NewDoorWindowPassValues with the raw text, then raises
 * BuildTreeViewNodeForDoorCheck with no arguments, then closes. This order means the name listener
 * runs before the tree-building listener. Cancel closes without raising either event.
 */
using System;
using System.Windows;
using System.Windows.Controls;








namespace RALTERIX.Views_DoorsDeltaPress
{
    /// <summary>
    /// NewDoorWindow.xaml 的交互逻辑
    /// </summary>
    public partial class NewDoorWindow : Window
    {
        //声明事件代理
        public event NewDoorWindowPassValuesEventHandle NewDoorWindowPassValues;
        public event BuildTreeViewNodeForDoorCheckEventHandler BuildTreeViewNodeForDoorCheck;

        /// <summary>
        /// Holds the untrimmed text box value, so surrounding spaces are passed on as part of the
        /// name.
        /// </summary>
        private string _newDoorName;

        public NewDoorWindow()
        {
            InitializeComponent();
            this.door_Name_TextBox.Focus();
        }

        /// <summary>
        /// 单击单击确认按键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OK_Btn_Click(object sender, RoutedEventArgs e)
        {
            if (!communicationNewDoorForDoorCheck())
                return;

            _newDoorName = door_Name_TextBox.Text;
            // The name event must be raised first because the tree-building event carries no name
            // of its own.
            Exetute_NewDoorWindowPassValuesEventHandle(this.NewDoorWindowPassValues, this._newDoorName);

            Exetute_BuildTreeViewNodeForDoorCheckEventHandler(this.BuildTreeViewNodeForDoorCheck);
            this.Close();
        }

        void Exetute_BuildTreeViewNodeForDoorCheckEventHandler(BuildTreeViewNodeForDoorCheckEventHandler handle)
        {
            // Calls the listener directly; it takes no arguments and receives nothing from this
            // window.
            handle();
        }

        /// <summary>
        /// 发送新建开模量计算门的名称数据
        /// </summary>
        /// <param name="handle"></param>
        /// <param name="doorName"></param>
        void Exetute_NewDoorWindowPassValuesEventHandle(NewDoorWindowPassValuesEventHandle handle, string doorName)
        {
            handle(doorName);
        }







        /// <summary>
        /// 支持新门建立的验证
        /// </summary>
        /// <returns></returns>
        private bool communicationNewDoorForDoorCheck()
        {
            bool isNameRight = false;
            // A whitespace-only name counts as empty. The box is cleared so the user starts again
            // from an empty field.
            if (this.door_Name_TextBox.Text.Trim() == "")
            {
                MessageBox.Show("不允许为空,请重新输入!");
                door_Name_TextBox.Text = "";
                door_Name_TextBox.Focus();
            }
            else
            {
                isNameRight = true;
            }
            return isNameRight;
        }


        /// <summary>
        /// 单击取消按键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cancel_Btn_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }



    }
}
