/*
 * Checks a login against the machine's identity. The click handler requires a non-empty trimmed
 * user name, reads this machine's MAC address through WMI, fetches the address registered for that
 * user with a MySQL scalar query, and accepts only an exact string match. On success it raises
 * LoginWindowPassValues with the name and sets DialogResult to true; every failure shows a message
 * and leaves the window open.
 */
using System;
using System.Data;
using System.Management;
using System.Windows;
using MySql.Data.MySqlClient;
using RALTERIX.Obfuscation;

namespace RALTERIX.Views
{
    /// <summary>
    /// LoginWindow.xaml 的交互逻辑
    /// 仅当用户表中该用户登记的 MAC 地址与本机一致时登录成功（与 MainWindow 定时检查同一规则），
    /// 取不到 MAC、数据库不可用、无此用户或 MAC 不符均拒绝登录。
    /// </summary>
    public partial class LoginWindow : Window
    {
        public event LoginWindowPassValuesEventHandler LoginWindowPassValues;

        public LoginWindow()
        {
            InitializeComponent();
            UserName_TextBox.Focus();
        }

        /// <summary>
        /// 登录
        /// </summary>
        private void Login_Btn_Click(object sender, RoutedEventArgs e)
        {
            string strUserName = UserName_TextBox.Text.Trim();
            if (strUserName == "")
            {
                MessageBox.Show("请输入用户名！");
                UserName_TextBox.Focus();
                return;
            }
            // 获取本机的MAC地址
            string macAddress = GetMacAddress();
            if (macAddress == MyGlobalClass.ErrorMacAddress)
            {
                MessageBox.Show("还未取得Mac地址的值");
                return;
            }
            string Value2 = "";
            try
            {
                // 得到数据库中该用户登记的mac地址；无此用户时 ToString 抛出异常，按失败处理
                string macadd = string.Format(Base64Strings.MainWindowStrings.GetStrings(114672), MySql.Data.MySqlClient.MySqlHelper.EscapeString(strUserName));
                Value2 = MYSQLHelper.ExecuteScalar(macadd, CommandType.Text, new MySqlParameter[] { }).ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show("抱歉，读取不到账户信息：" + ex.Message);
                return;
            }
            // 如果获取的mac地址不匹配，不能登录
            if (macAddress != Value2)
            {
                MessageBox.Show("该账户未在本机登记，不能登录");
                return;
            }
            if (LoginWindowPassValues != null)
            {
                // Raised before DialogResult is set, so handlers get the name while the window is
                // still open; with no subscriber the login still succeeds.
                LoginWindowPassValues(strUserName);
            }
            // Setting DialogResult closes the window and makes ShowDialog return true. WPF throws
            // InvalidOperationException if the window was not opened with ShowDialog.
            DialogResult = true;
        }

        /// <summary>
        /// 取消登录
        /// </summary>
        private void Cancel_Btn_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 获取本机的MAC地址（第一块启用IP的网卡），取不到时返回 MyGlobalClass.ErrorMacAddress
        /// </summary>
        public static string GetMacAddress()
        {
            try
            {
                using (ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration"))
                {
                    foreach (ManagementObject mo in mc.GetInstances())
                    {
                        // Adapters are checked in WMI's enumeration order and the first IP-enabled
                        // one wins, so on a machine with several adapters the result depends on
                        // that order.
                        if ((bool)mo["IPEnabled"])
                        {
                            return mo["MacAddress"].ToString();
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            // Reached when no adapter is IP-enabled, or when any exception occurred, since the
            // catch swallows all of them.
            return MyGlobalClass.ErrorMacAddress;
        }
    }
}
