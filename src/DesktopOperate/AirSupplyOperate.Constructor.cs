using System.Windows;
using System.Windows.Controls;



using System.Data.OleDb;

namespace RALTERIX.DesktopOperate
{
    /// <summary>
    /// 补风系统操作类
    /// </summary>
    public partial class AirSupplyOperate
    {
        /// <summary>
        /// 类的构造
        /// </summary>
        public AirSupplyOperate()
        {

        }

    }
}
