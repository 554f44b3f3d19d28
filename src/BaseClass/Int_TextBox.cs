using System.Windows.Controls;

namespace RALTERIX.BaseClass
{
    /// <summary>
    /// 输入整数的文本框（调用者自行解析文本）
    /// </summary>
    public class Int_TextBox : TextBox
    {
    }
}
