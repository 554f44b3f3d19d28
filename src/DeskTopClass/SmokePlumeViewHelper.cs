/*
 * Switches which of three plume input groups on a Smoke control is visible. Each method makes one
 * group Visible and the other two Hidden, so any single call leaves exactly one group shown,
 * whatever state the panel was in before.
 */
using System.Windows;
using System.Windows.Controls;
using System.Runtime.CompilerServices;
using MySql.Data.MySqlClient;
using Microsoft.Win32;
using System.Media;

namespace RALTERIX.DeskTopClass
{
    /// <summary>
    /// 切换羽流类型面板的显示
    /// </summary>
    internal partial class SmokePlumeViewHelper
    {
        /// <summary>
        /// 显示轴对称型烟羽流面板
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ShowAxisSpillPlumeGroup(RALTERIX.DeskTopClass.Smoke smoke)
        {
            // Hidden rather than Collapsed keeps the hidden groups' layout space, so switching
            // plume types does not resize or shift the surrounding panel.
            smoke.AxisSpillPlume_Group.Visibility = Visibility.Visible;
            smoke.BalconySpillPlume_Group.Visibility = Visibility.Hidden;
            smoke.WindowSpillPlume_Group.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// 显示阳台溢出型烟羽流面板
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ShowBalconySpillPlumeGroup(RALTERIX.DeskTopClass.Smoke smoke)
        {
            // All three groups are set on every call, so no earlier call has to be undone first.
            smoke.AxisSpillPlume_Group.Visibility = Visibility.Hidden;
            smoke.BalconySpillPlume_Group.Visibility = Visibility.Visible;
            smoke.WindowSpillPlume_Group.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// 显示窗口型烟羽流面板
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ShowWindowSpillPlumeGroup(RALTERIX.DeskTopClass.Smoke smoke)
        {
            // The same three assignments as the other methods, with only the window group made
            // visible.
            smoke.AxisSpillPlume_Group.Visibility = Visibility.Hidden;
            smoke.BalconySpillPlume_Group.Visibility = Visibility.Hidden;
            smoke.WindowSpillPlume_Group.Visibility = Visibility.Visible;
        }
    }
}
