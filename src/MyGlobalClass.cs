using RALTERIX.Obfuscation;

namespace RALTERIX
{
    public static class MyGlobalClass
    {
        // 取不到本机 MAC 地址时 LoginWindow.GetMacAddress 的返回值，MainWindow 与之比较的同一值
        public static readonly string ErrorMacAddress = Base64Strings.MainWindowStrings.GetStrings(114612);
    }
}
