/*
 * Turns a DoorForCheck object into table data and back again. GetReportDataTable passes through to
 * DeskTopGetReportDataTable, which writes the door's inputs and results as numbered text lines
 * with units, then a pass or fail line, each tagged with the system number.
 * GetOneDoorForCheckDataTable copies the same fields into one row of a save table, and
 * GetDoorForCheckList rebuilds one DoorForCheck per row of that table. The writer and the reader
 * share the table key and the column names, so a field added to one must be added to the other.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Data;

using RALTERIX.DataSet;
using RALTERIX.DeskTopClass;
namespace RALTERIX.DesktopOperate
{
    /// <summary>
    /// 检查门的方法
    /// </summary>
    public class DoorForCheckOperate
    {
        /// <summary>
        /// 生成检查门表格
        /// </summary>
        /// <param name="currDoorForCheck">检查门类</param>
        /// <param name="systemNumber">系统编号</param>
        /// <returns></returns>
        public static DataTable GetReportDataTable(DoorForCheck currDoorForCheck,int systemNumber)
        {
            // The caller receives the table built by DeskTopGetReportDataTable, so every report
            // line and its numbering come from there.
            DataSet1 myDataSet1 = new DataSet1();
            DataTable currDataTable = myDataSet1.DataTable2;
            currDataTable = DeskTopGetReportDataTable(currDoorForCheck,systemNumber);
            return currDataTable;
        }
       /// <summary>
        /// 为桌面程序生成数据表格
       /// </summary>
        /// <param name="currDoorForCheck">检查门类</param>
        /// <param name="systemNumber">系统编号</param>
        /// <returns></returns>
        private static DataTable DeskTopGetReportDataTable(DoorForCheck currDoorForCheck,int systemNumber)
        {
            // A new DataSet1 is made on each call, so numbering restarts at 1 every time;
            // systemNumber is written into every row so each line carries the system it belongs
            // to.
            DataSet1 myDataSet1 = new DataSet1();
            DataTable currDataTable = myDataSet1.DataTable2;
            //添加数据行集

            int currNumber = 1;
            string currStr = "";

            //设计差压PQ取值值（Pa）
            currStr = "系统设计最大允许压差PQ = " + currDoorForCheck.dblSystemDeltaPress + "\t[ Pa ]";
            // Rows.Add takes the values in column order: sequence number, text line, system
            // number. The unit follows a tab after the value.
            currDataTable.Rows.Add(currNumber, currStr,systemNumber);
            currNumber++;
            //单扇门宽度
            currStr = "单扇门宽度 = " + currDoorForCheck.dblSingleDoorWidth + "\t[ m ]";
            currDataTable.Rows.Add(currNumber, currStr,systemNumber);
            currNumber++;
            //门高
            currStr = "门高度H = " + currDoorForCheck.dblDoorHeight + "\t[ m ]";
            currDataTable.Rows.Add(currNumber, currStr,systemNumber);
            currNumber++;
            //门的把手到门边的距离
            currStr = "门的把手到门边的距离 = " + currDoorForCheck.dblDoorSmallDistance + "\t[ m ]";
            currDataTable.Rows.Add(currNumber, currStr,systemNumber);
            currNumber++;
            //门的弹簧力矩
            currStr = "门的弹簧力矩 = " + currDoorForCheck.dblDoorCloserTorque + "\t[ Nm ]";
            currDataTable.Rows.Add(currNumber, currStr,systemNumber);
            currNumber++;
            //门扇总开启力
            currStr = "门扇总开启力 = " + currDoorForCheck.dblDoorTotalForce + "\t[ N ]";
            currDataTable.Rows.Add(currNumber, currStr,systemNumber);
            // The two derived values below are formatted with "0.00", while the inputs above use
            // the default double text, so 7.5 prints as "7.5" for an input but as "7.50" for the
            // force increase or the maximum pressure difference.
            currNumber++;
            //门扇开启力增加值
            currStr = "门扇开启力增加值 = " + currDoorForCheck.dblGetOverForce.ToString("0.00") + "\t[ N ]";
            currDataTable.Rows.Add(currNumber, currStr,systemNumber);
            currNumber++;
            //最大压差
            currStr = "最大压差 = " + currDoorForCheck.dblDoorMaxDeltaPress.ToString("0.00") + "\t[ Pa ]";
            currDataTable.Rows.Add(currNumber, currStr,systemNumber);
            currNumber++;

            //结论
            if (currDoorForCheck.isOK)
            {
                // Exactly one verdict line is added, chosen by isOK. After the eight value rows
                // currNumber is 9, so the verdict is always row 9.
                currStr = "检查结果:----满足《建规(试行)》";
                currDataTable.Rows.Add(currNumber, currStr,systemNumber);
                currNumber++;
            }
            else
            {
                currStr = "检查结果:----不满足《建规(试行)》";
                currDataTable.Rows.Add(currNumber, currStr,systemNumber);
                currNumber++;
            }



            // The table always ends with nine rows numbered 1 to 9, all carrying the same
            // systemNumber.
            return currDataTable;
        }
        /// <summary>
        /// 获得检查门的一行数据表
        /// </summary>
        /// <param name="currDoorForCheck">检查门类</param>
        /// <param name="i">序号</param>
        /// <returns></returns>
        public static DataTable GetOneDoorForCheckDataTable(DoorForCheck currDoorForCheck,int i)
        {
            // Each call creates its own ForSaveDataSet, so the returned table carries this door's
            // row and none from earlier calls; i is stored as the row's intNumber.
            ForSaveDataSet OpenDataSet = new ForSaveDataSet();

            //找到对应的表格
            DataTable currDataTable = OpenDataSet.Tables[StringDecoder.GetString(4058)];
            //新建行
            DataRow myDataRow = currDataTable.NewRow();
            //rack数据行

            //序号
            myDataRow["intNumber"] = i;
            //检查门名称
            myDataRow["strSystemName"] = currDoorForCheck.strName;

            //系统设计最大允许压差
            myDataRow["dblSystemDeltaPress"] = currDoorForCheck.dblSystemDeltaPress;

            //单扇门宽度
            myDataRow["dblSingleDoorWidth"] = currDoorForCheck.dblSingleDoorWidth;
            //门高度
            myDataRow["dblDoorHeight"] = currDoorForCheck.dblDoorHeight;
            //门的把手到门边的距离
            myDataRow["dblDoorSmallDistance"] = currDoorForCheck.dblDoorSmallDistance;
            //门的弹簧力矩
            myDataRow["dblDoorCloserTorque"] = currDoorForCheck.dblDoorCloserTorque;
            //门扇总开启力
            myDataRow["dblDoorTotalForce"] = currDoorForCheck.dblDoorTotalForce;
            //门扇开启力增加值
            myDataRow["dblGetOverForce"] = currDoorForCheck.dblGetOverForce;
            //最大压差
            myDataRow["dblDoorMaxDeltaPress"] = currDoorForCheck.dblDoorMaxDeltaPress;
            //检查结果
            myDataRow["isOK"] = currDoorForCheck.isOK;

            // Columns are set by name, so each name must exist in the save table; every one except
            // intNumber is read back in GetDoorForCheckList.
            currDataTable.Rows.Add(myDataRow);
            return currDataTable;

        }

        /// <summary>
        /// 获得检查门列表
        /// </summary>
        /// <param name="OpenDataSet">数据集</param>
        /// <returns></returns>
        public static List<DoorForCheck> GetDoorForCheckList(ForSaveDataSet OpenDataSet)
        {
            // Builds one DoorForCheck per row, in row order; an empty table yields an empty list.
            List<DoorForCheck> doorForCheckList = new List<DoorForCheck>();

            //找到对应的表格
            DataTable currDataTable = OpenDataSet.Tables[StringDecoder.GetString(4058)];
            DataRow newRow = currDataTable.NewRow();
            //rack数据行

            string currDoorName = "";
            DoorForCheck currDoorForCheck;
            // Values pass through Convert, so a DBNull cell throws InvalidCastException and ends
            // the whole load instead of skipping that row.
            foreach (DataRow myDataRow in currDataTable.Rows)
            {
                // The name read here goes to the constructor, and it is then assigned again to
                // strName below.
                currDoorName = myDataRow["strSystemName"].ToString();
                //实例化一个检查门
                currDoorForCheck = new DoorForCheck(currDoorName);
               
                //检查门名称
                currDoorForCheck.strName = myDataRow["strSystemName"].ToString();

                //系统设计最大允许压差
                currDoorForCheck.dblSystemDeltaPress = Convert.ToDouble(myDataRow["dblSystemDeltaPress"]);
                
                //单扇门宽度
                myDataRow["dblSingleDoorWidth"] = currDoorForCheck.dblSingleDoorWidth = Convert.ToDouble(myDataRow["dblSingleDoorWidth"]);
                //门高度
                currDoorForCheck.dblDoorHeight = Convert.ToDouble(myDataRow["dblDoorHeight"]);
                //门的把手到门边的距离
                currDoorForCheck.dblDoorSmallDistance = Convert.ToDouble(myDataRow["dblDoorSmallDistance"]);
                //门的弹簧力矩
                currDoorForCheck.dblDoorCloserTorque = Convert.ToDouble(myDataRow["dblDoorCloserTorque"]);
                //门扇总开启力
                currDoorForCheck.dblDoorTotalForce = Convert.ToDouble(myDataRow["dblDoorTotalForce"]);
                //门扇开启力增加值
                currDoorForCheck.dblGetOverForce = Convert.ToDouble(myDataRow["dblGetOverForce"]);
                //最大压差
                currDoorForCheck.dblDoorMaxDeltaPress = Convert.ToDouble(myDataRow["dblDoorMaxDeltaPress"]);
                //检查结果
                currDoorForCheck.isOK = Convert.ToBoolean(myDataRow["isOK"]);
               
                doorForCheckList.Add(currDoorForCheck);
            }
            return doorForCheckList;
        }
    }
}
