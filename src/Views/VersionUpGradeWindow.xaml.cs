/*
 * Shows an upgrade notice in a read-only style rich text box and lets the user either open the
 * download address or cancel. The constructor stores the address and loads the notice text. The
 * download button starts the address, clears isLogin and closes. Cancel only closes. Whichever way
 * the window closes, Window_Closing raises VersionUpGradeWindowPassValuse with isLogin, so the
 * subscriber receives false only after the download button was used and true otherwise.
 */
using System;
using System.Windows;
using System.Windows.Controls;


using System.Windows.Documents;






namespace RALTERIX.Views
{
    /// <summary>
    /// VersionUpGradeWindow.xaml 的交互逻辑
    /// </summary>
    public partial class VersionUpGradeWindow : Window
    {

        //声明窗体关闭传值事件
        public event VersionUpGradeWindowPassValuseEventHandler VersionUpGradeWindowPassValuse;
        /// <summary>
        /// Set false only in DownLoad_Btn_Click before Close, so Window_Closing already sees the
        /// final value; cancel or the title-bar close leave it true.
        /// </summary>
        public bool isLogin = true;//标记是否前往下载,判断窗体关闭后如何操作
        public string _URL;
        /// <summary>
        /// 构造函数
        /// </summary>
        public VersionUpGradeWindow(string UpGradeContent, string URL)
        {
            InitializeComponent();
            _URL = URL;
            if (this.UpGrade_TextBox != null)
                LoadText(this.UpGrade_TextBox,UpGradeContent);
        }

        /// <summary>
        /// Clears every existing block and adds one paragraph that holds the whole text as a single
        /// run, so calling it again replaces rather than appends.
        /// </summary>
        public void LoadText(RichTextBox richTextBox, string txtContent)
        {
            richTextBox.Document.Blocks.Clear();//清空文本框所有段落

            //构造段落文本block
            Paragraph paragraph = new Paragraph();
            paragraph.Inlines.Clear();

            //段落加内容
            Run run = new Run(txtContent);
            paragraph.Inlines.Add(run);

            //添加文本段落
            richTextBox.Document.Blocks.Add(paragraph);
        }

        /// <summary>
        /// 检测最新软件下载按键响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DownLoad_Btn_Click(object sender, RoutedEventArgs e)
        {
            try
            {
               // If starting the address throws, the message is shown and the method still falls
               // through to clear isLogin and close the window.
               System.Diagnostics.Process.Start(_URL);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            isLogin = false;
            this.Close();

        }

        /// <summary>
        /// 触发传值事件
        /// </summary>
        void txtVersionUpGradeWindowPassValuse(VersionUpGradeWindowPassValuseEventHandler handle, bool isLogin)
        {
            // Invoked from Window_Closing, so the subscriber gets the flag while the window is
            // still closing.
            handle(isLogin);
        }

        /// <summary>
        /// 取消按键响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cancel_Btn_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 窗口关闭调用事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            txtVersionUpGradeWindowPassValuse(this.VersionUpGradeWindowPassValuse, this.isLogin);
        }


    }
}
