/*
 * Both methods pass the TabControl to TabControlOperate and return its result unchanged, so their
 * behaviour on empty or unselected tabs is whatever TabControlOperate does.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using RALTERIX.DesktopOperate;

namespace OnlineStore.Belvetro
{
    /// <summary>
    /// 复制、重命名窗口用的选项卡操作（单个排烟口最大排烟量、防烟系统），由 TabControlOperate 完成
    /// </summary>
    public static class TabControlHelper
    {
        public static TabItem GetSelectedTabItem(TabControl tabControl)
        {
            return TabControlOperate.GetSelectedTabItem(tabControl);
        }

        public static List<string> GetTabItemHeaderNamesInTabControl(TabControl tabControl)
        {
            return TabControlOperate.GetAllTabHeaders(tabControl);
        }
    }
}
