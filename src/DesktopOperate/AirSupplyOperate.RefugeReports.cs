/*
 * Builds printable report tables for three refuge-floor pressurised air supply cases: the refuge
 * layer, its aisle, and the smoke-proof stair front room. Each method takes a fresh DataTable2
 * from a new DataSet1 and appends rows of sequence number, formatted text and the RoomIsCan value,
 * numbering from 1. All values are already computed on the AirSupply object, so these methods only
 * format them. The first two methods always produce four rows. The front-room method produces a
 * variable number of rows depending on which window groups are filled in.
 */
using System.Data;
using System.Windows;
using RALTERIX.DataSet;

namespace RALTERIX.DesktopOperate
{
    public partial class AirSupplyOperate
    {
        /// <summary>
        /// 避难层
        /// </summary>
        private static DataTable FormatTablePrintData_RefugeLayer(RALTERIX.DeskTopClass.AirSupply b,int RoomIsCan)
        {
            // A new DataSet1 is created on every call, so the returned table holds only this
            // call's rows and is not shared with earlier reports.
            DataSet1 set = new DataSet1();

            DataTable _DataTable = set.DataTable2;

            // The sequence column starts at 1 and is incremented after each row except the last.
            int number = 1;
            string str = null;
            /*面积*/
            str = "避难层面积：" + b.dblArea_RefugeLayer.ToString() + " m²";
            // Rows.Add with an object array fills columns by position, so the order number, text,
            // RoomIsCan must match DataTable2's column order. The same RoomIsCan value is copied
            // onto every row.
            _DataTable.Rows.Add(new object[] { number, str,RoomIsCan });
            number++;
            /*风量*/
            str = "防烟前室前机械加压送风量：" + b.dblAirFlowRate_RefugeLayer.ToString()+" m³/h";
            _DataTable.Rows.Add(new object[] { number, str, RoomIsCan });
            number++;
            /*计算值*/
            str = "加压送风量计算值："+b.dblValueByCalculate_RefugeLayer.ToString("#0.0")+" m³/h";
            _DataTable.Rows.Add(new object[] { number, str, RoomIsCan });
            number++;
            /*设计值*/
            str = "加压送风量设计值："+b.dblValueToDesign_RefugeLayer.ToString("#0.0") +" m³/h";
            _DataTable.Rows.Add(new object[] { number, str, RoomIsCan });

            return _DataTable;
        }

        /// <summary>
        /// Follows the same four-row layout as the refuge layer method, reading the _RefugeAisle
        /// fields instead.
        /// </summary>
        private static DataTable FormatTablePrintData_RefugeAisle(RALTERIX.DeskTopClass.AirSupply b, int RoomIsCan)
        {
            DataSet1 set = new DataSet1();

            DataTable _DataTable = set.DataTable2;

            int number = 1;
            string str = null;

            /*面积*/
            str = "避难区域走道面积：" + b.dblArea_RefugeAisle.ToString() + " m²";
            _DataTable.Rows.Add(new object[] { number, str, RoomIsCan });
            number++;
            /*风量*/
            str = "防烟前室前机械加压送风量：" + b.dblAirFlowRate_RefugeAisle.ToString() + " m³/h";
            _DataTable.Rows.Add(new object[] { number, str, RoomIsCan });
            number++;
            /*计算值*/
            str = "加压送风量计算值：" + b.dblValueByCalculate_RefugeAisle.ToString("#0.0")+" m³/h";
            _DataTable.Rows.Add(new object[] { number, str, RoomIsCan });
            number++;
            /*设计值*/
            str = "加压送风量设计值：" + b.dblValueToDesign_RefugeAisle.ToString("#0.0")+" m³/h";
            _DataTable.Rows.Add(new object[] { number, str, RoomIsCan });

            return _DataTable;
        }

        private static DataTable FormatTablePrintData_RefugeAisleFrontRoom(RALTERIX.DeskTopClass.AirSupply b, int RoomIsCan)
        {
            DataSet1 set = new DataSet1();

            DataTable _DataTable = set.DataTable2;

            int number = 1;
            string str = null;

            // The window count always includes group one. Groups two and three are added only when
            // their width, height and count are all positive. For example, with one=2, two=3 at
            // 1.2 m by 1.5 m, and group three at width 0, k becomes 5.
            int k = b.intRefugeFrontRoomDoorOneNumber;
            if (b.dblRefugeFrontRoomDoorTwoWidth > 0 && b.dblRefugeFrontRoomDoorTwoHeight > 0 && b.intRefugeFrontRoomDoorTwoNumber > 0)
            {
                k += b.intRefugeFrontRoomDoorTwoNumber;
            }
            if (b.dblRefugeFrontRoomDoorThreeWidth > 0 && b.dblRefugeFrontRoomDoorThreeHeight > 0 && b.intRefugeFrontRoomDoorThreeNumber > 0)
            {
                k += b.intRefugeFrontRoomDoorThreeNumber;
            }
            str = "共有" + k.ToString() + "个外窗\r\n";
            _DataTable.Rows.Add(new object[] { number, str, RoomIsCan });
            number++;

            // Group one's rows are emitted unconditionally, even when its width, height or count
            // is zero.
            str = "    外窗1宽度:" + b.dblRefugeFrontRoomDoorOneWidth.ToString() + " m\r\n";
            _DataTable.Rows.Add(new object[] { number, str, RoomIsCan });
            number++;
            str = "    外窗1高度:" + b.dblRefugeFrontRoomDoorOneHeight.ToString() + " m\r\n";
            _DataTable.Rows.Add(new object[] { number, str, RoomIsCan });
            number++;
            str = "    外窗1数量:" + b.intRefugeFrontRoomDoorOneNumber.ToString() + "个外窗\r\n";
            _DataTable.Rows.Add(new object[] { number, str, RoomIsCan });
            number++;
            // This is the area of a single window, not multiplied by the group's count. For
            // example, 2 m × 1.5 m prints as 3.
            double doorOneArea = b.dblRefugeFrontRoomDoorOneWidth*b.dblRefugeFrontRoomDoorOneHeight;
            str = "    外窗1面积=外窗1宽度×外窗1高度= " + doorOneArea.ToString()+" m²";
            _DataTable.Rows.Add(new object[] { number, str, RoomIsCan });
            number++;


            // This uses the same three-part test as the count above. If one test is changed and
            // the other is not, the heading count will disagree with the groups listed.
            if (b.dblRefugeFrontRoomDoorTwoWidth > 0 && b.dblRefugeFrontRoomDoorTwoHeight > 0 && b.intRefugeFrontRoomDoorTwoNumber > 0)
            {
                str = "    外窗2宽度:" + b.dblRefugeFrontRoomDoorTwoWidth.ToString() + " m\r\n";
                _DataTable.Rows.Add(new object[] { number, str, RoomIsCan });
                number++;
                str = "    外窗2高度:" + b.dblRefugeFrontRoomDoorTwoHeight.ToString() + " m\r\n";
                _DataTable.Rows.Add(new object[] { number, str, RoomIsCan });
                number++;
                str = "    外窗2数量:" + b.intRefugeFrontRoomDoorTwoNumber.ToString() + "个外窗\r\n";
                _DataTable.Rows.Add(new object[] { number, str, RoomIsCan });
                number++;
                double doorTwoArea = b.dblRefugeFrontRoomDoorTwoWidth*b.dblRefugeFrontRoomDoorTwoHeight;
                str = "    外窗2面积=外窗2宽度×外窗2高度= " + doorTwoArea.ToString()+" m²";
                _DataTable.Rows.Add(new object[] { number, str, RoomIsCan });
                number++;
            }

            if (b.dblRefugeFrontRoomDoorThreeWidth > 0 && b.dblRefugeFrontRoomDoorThreeHeight > 0 && b.intRefugeFrontRoomDoorThreeNumber > 0)
            {
                str = "    外窗3宽度:" + b.dblRefugeFrontRoomDoorThreeWidth.ToString() + " m\r\n";
                _DataTable.Rows.Add(new object[] { number, str, RoomIsCan });
                number++;
                str = "    外窗3高度:" + b.dblRefugeFrontRoomDoorThreeHeight.ToString() + " m\r\n";
                _DataTable.Rows.Add(new object[] { number, str, RoomIsCan });
                number++;
                str = "    外窗3数量:" + b.intRefugeFrontRoomDoorThreeNumber.ToString() + "个外窗\r\n";
                _DataTable.Rows.Add(new object[] { number, str, RoomIsCan });
                number++;
                double doorThreeArea = b.dblRefugeFrontRoomDoorThreeWidth*b.dblRefugeFrontRoomDoorThreeHeight;
                str = "    外窗3面积=外窗3宽度×外窗3高度= " + doorThreeArea.ToString()+" m²";
                _DataTable.Rows.Add(new object[] { number, str, RoomIsCan });
                number++;
            }

            // The total is read from the stored field rather than summed from the group areas
            // printed above.
            str = "外窗总面积:" + b.dblDoorArea_RefugeFrontRoom.ToString() + " m²";
            _DataTable.Rows.Add(new object[] { number, str, RoomIsCan });
            number++;

            str = "机械加压送风量计算选取的乘机门风速"+b.dblDoorWindSpeed_RefugeFrontRoom.ToString() + " m/s";
            _DataTable.Rows.Add(new object[] { number, str, RoomIsCan });
            number++;

             /*计算值*/
            str = "避难层防烟楼梯前室机械加压送风量计算值："+b.dblValueByCalculate_RefugeAisleFrontRoom.ToString("#0.0")+" m³/h";
            _DataTable.Rows.Add(new object[] { number, str, RoomIsCan });
            number++;
            /*设计值*/
            str = "避难层防烟楼梯前室机械加压送风量设计值：" + b.dblValueToDesign_RefugeAisleFrontRoom.ToString("#0.0")+" m³/h";
            // The last row does not increment number, so the final sequence value equals the row
            // count.
            _DataTable.Rows.Add(new object[] { number, str, RoomIsCan });

            return _DataTable;
        }
    }
}
