/*
 * Dialog that asks for a name for a new max-flow-rate system and hands it to the subscribers of
 * its two events. On OK, a non-blank name is sent through NewMaxFlowRateWindowPassValues, then
 * BuildTreeViewNode is raised, and then the window closes. Because of this order, the node builder
 * runs after the name handler has received the name.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using MySql.Data;
using MySql.Data.MySqlClient;
using RALTERIX.DeskTopClass;
using MessageBox = System.Windows.MessageBox;

namespace RALTERIX.View_MaxFlowRate
{
    /// <summary>
    /// newMaxFlowRateWindow.xaml 的交互逻辑
    /// </summary>
    public partial class newMaxFlowRateWindow : Window
    {
        //声明并创建一个事件。消息中间件机制下的  
        public event NewMaxFlowRateWindowPassValuesEventHandle NewMaxFlowRateWindowPassValues;

        //声明并创建一个事件。消息中间件机制下的   
        public event BuildTreeViewNodeEventHandler BuildTreeViewNode;

        /// <summary>
        /// This keeps the box text exactly as entered, so any surrounding spaces reach the
        /// subscriber.
        /// </summary>
        private string _strProjectName = null;



        public newMaxFlowRateWindow()
        {
            InitializeComponent();

            this.system_Name_TextBox.Focus();
        }


        //确定    
        private void OK_Btn_Click(object sender, RoutedEventArgs e)
        {
            bool isRight = isRigthProject();

            if (isRight == false)
            {
                return;
            }
            else
            {
                _strProjectName = this.system_Name_TextBox.Text;

                //触发事件，把创建的名字传递过去    
                NewMaxFlowRateWindowPassValues(_strProjectName);

                RunSystem_BuildTreeViewNode(BuildTreeViewNode);


                this.Close();
            }
        }



        /// <summary>
        /// This invokes whatever delegate is passed in. OK passes the BuildTreeViewNode event
        /// field, so the call raises that event with no arguments.
        /// </summary>
        public void RunSystem_BuildTreeViewNode(BuildTreeViewNodeEventHandler BuildTreeViewNode)
        {
            BuildTreeViewNode();
        }


        /// <summary>
        /// Returns true for any text that is non-blank after trimming. For blank or whitespace-only
        /// text it shows a message, empties the box, refocuses it and returns false.
        /// </summary>
        private bool isRigthProject()
        {
            bool isRight = false;

            if (this.system_Name_TextBox.Text.Trim() == "")
            {
                MessageBox.Show("请输入非空的系统名称！");

                this.system_Name_TextBox.Text = "";
                this.system_Name_TextBox.Focus();
            }
            else
            {
                isRight = true;
            }

            return isRight;
        }


        //取消
        private void Cancel_Btn_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        } 


    }
}
