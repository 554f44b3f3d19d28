/*
 * Shows a notice text, passed to the constructor, inside a rich text box and closes the window on
 * Cancel.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace RALTERIX.Views
{
    /// <summary>
    /// PublicNoticeWindow.xaml 的交互逻辑
    /// </summary>
    public partial class PublicNoticeWindow : Window
    {
        public PublicNoticeWindow(string NoticeContent)
        {
            InitializeComponent();
            if (PublicNotice_TextBox != null)
            {
                LoadText(PublicNotice_TextBox, NoticeContent);
            }
        }
        /// <summary>
        /// Discards whatever the document held and rebuilds it as a single paragraph containing one
        /// Run with the given text.
        /// </summary>
        public void LoadText(RichTextBox richTextBox, string txtContent)
        {
            richTextBox.Document.Blocks.Clear();
            Paragraph para = new Paragraph();
            para.Inlines.Clear();
            para.Inlines.Add(new Run(txtContent));
            richTextBox.Document.Blocks.Add(para);
        }

        private void Cancel_Btn_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
