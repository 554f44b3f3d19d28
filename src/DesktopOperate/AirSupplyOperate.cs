/*
 * Chooses one of five table builders by the position index on the given air supply object and
 * returns that builder's table, passing the system number on unchanged.
 */
using RALTERIX.DataSet;
using System.Runtime.CompilerServices;
namespace RALTERIX.DesktopOperate
{
    /// <summary>
    /// 供风功能类
    /// </summary>
    public partial class AirSupplyOperate
    {
        /// <summary>
        /// 根据位置，返回相应的DataTable
        /// </summary>
        /// <param name="currAirSupply">供风的类</param>
        /// <param name="systemNumber">系统编号</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.Data.DataTable GetReportDataTable(RALTERIX.DeskTopClass.AirSupply currAirSupply, int systemNumber)
        {
            RALTERIX.DataSet.DataSet1 dsMyClass = new DataSet.DataSet1();
            // This DataTable2 from a new DataSet1 is the fallback, returned as is when the index
            // is outside 0 to 4, for example -1.
            System.Data.DataTable dt = dsMyClass.DataTable2;

            // Each case replaces the fallback with its builder's result; for example, index 3
            // returns whatever FormatTablePrintData_RefugeAisle builds.
            switch (currAirSupply.intSeversPositionSelectedIndex)
            {
                case 0:
                    dt = CreateDataTable(currAirSupply, systemNumber);
                    break;
                case 1:
                    dt = handleDatatable(currAirSupply, systemNumber);
                    break;
                case 2:
                    dt = FormatTablePrintData_RefugeLayer(currAirSupply, systemNumber);
                    break;

                case 3:
                    dt = FormatTablePrintData_RefugeAisle(currAirSupply, systemNumber);
                    break;
                case 4:
                    dt = FormatTablePrintData_RefugeAisleFrontRoom(currAirSupply, systemNumber);
                    break;
                // No builder runs here, so dt remains the fallback table.
                default:
                    break;
            }
            return dt;
        }
    }
}
