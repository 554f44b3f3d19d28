using System.Windows.Controls;

namespace RALTERIX.BaseClass
{
    /// <summary>
    /// 输入小数的文本框（调用者自行解析文本）
    /// </summary>
    public class Double_TextBox : TextBox
    {
    }
}
