/*
 * Keeps the smoke-area table and the adjacent-area table consistent, then computes design smoke
 * flows and report lines from them. Deleting, renaming and pruning areas edit both tables in
 * place, and any adjacency row that names an affected area is removed or renamed with it.
 * SmokeSystemCalculate first drops adjacency pairs over the height limit. It then gives each
 * partition the larger of its biggest single-area flow and its biggest adjacent-pair sum, and
 * writes each system's largest partition value onto all of that system's rows. GetReportDataTable
 * reads that stored system value back and rebuilds the per-partition reasoning as numbered report
 * lines.
 */
using System;
using System.Collections.Generic;
using System.Data;
using RALTERIX.BaseClass;
using System.Linq;
using RALTERIX.DataSet;
using RALTERIX.Obfuscation;
namespace RALTERIX.DesktopOperate
{
    /// <summary>
    /// 操作烟控系统数据表类
    /// </summary>
    public class SmokeSystemOperate
    {

        /// <summary>
        /// 获取防烟分区面板集合
        /// </summary>
        /// <param name="currSmokeSystem"></param>
        /// <returns></returns>
        public static List<RALTERIX.DeskTopClass.FireCompartment> GetFireCompartmentList(RALTERIX.DeskTopClass.SmokeSystem currSmokeSystem)
        {
            List<RALTERIX.DeskTopClass.FireCompartment> fireCompartment_list = new List<RALTERIX.DeskTopClass.FireCompartment>();

            RALTERIX.DeskTopClass.FireCompartment fireCompartment_item;
            // Returns one entry per tab, in tab order. A tab whose Content is not a
            // FireCompartment adds null through the as cast. An item that is not a TabItem makes
            // the foreach cast throw InvalidCastException.
            foreach (System.Windows.Controls.TabItem currtabitem in currSmokeSystem.FireCompartment_TabControl.Items)
            {
                fireCompartment_item = currtabitem.Content as RALTERIX.DeskTopClass.FireCompartment;
                fireCompartment_list.Add(fireCompartment_item);
            }
            return fireCompartment_list;
        }
        /// <summary>
        /// 删除烟控系统中烟区时同时删除与烟区相邻的烟区
        /// </summary>
        /// <param name="SmokeSystemDataTable">烟区数据表</param>
        /// <param name="NeighbourSmokeAreaDataTable">相邻烟区数据表</param>
        /// <param name="strSmokeAreaName">要删除的烟区名称</param>
        public static void ChangeDataTabeDelSmokeArea(ref DataTable SmokeSystemDataTable, ref DataTable NeighbourSmokeAreaDataTable, string strSmokeAreaName)
        {
            //删除烟区对应的烟区数据
            for (int i = 0; i < SmokeSystemDataTable.Rows.Count; i++)
            {
                // Only the first row whose area column (key 32690) equals the name is removed. The
                // break assumes area names are unique in this table, and it also stops the loop
                // from continuing over indices shifted by the removal.
                if (SmokeSystemDataTable.Rows[i][Base64Strings.MainWindowStrings.GetStrings(32690)].ToString().Equals(strSmokeAreaName))
                {
                    SmokeSystemDataTable.Rows.Remove(SmokeSystemDataTable.Rows[i]);
                    break;
                }
            }
            //删除烟区对应的相邻烟区数据
            bool flag = true;
            // Removing a row shifts the later indices, so each removal restarts the scan from row
            // 0. The loop ends once a full pass finds no pair with the deleted area at either end
            // (columns 32854 and 32890).
            while (flag)
            {
                flag = false;
                for (int i = 0; i < NeighbourSmokeAreaDataTable.Rows.Count; i++)
                {
                    if (NeighbourSmokeAreaDataTable.Rows[i][Base64Strings.MainWindowStrings.GetStrings(32854)].ToString().Equals(strSmokeAreaName)
                        || NeighbourSmokeAreaDataTable.Rows[i][Base64Strings.MainWindowStrings.GetStrings(32890)].ToString().Equals(strSmokeAreaName))
                    {
                        NeighbourSmokeAreaDataTable.Rows.Remove(NeighbourSmokeAreaDataTable.Rows[i]);
                        flag = true;
                        break;
                    }
                }
            }


        }
        /// <summary>
        /// 改变烟控系统中烟区名称时同时改变相邻表中烟区名称
        /// </summary>
        /// <param name="SmokeSystemDataTable">烟控系统总数据表</param>
        /// <param name="NeighbourSmokeAreaDataTable">相邻烟区数据表</param>
        /// <param name="strSmokeAreaName">要更改的烟区名称</param>
        /// <param name="strNewSmokeAreaName">要设置的新烟区名称</param>
        public static void ChangeDataTabeRenameSmokeArea(ref DataTable SmokeSystemDataTable, ref DataTable NeighbourSmokeAreaDataTable, string strSmokeAreaName, string strNewSmokeAreaName)
        {
            //更改烟区名称
            for (int i = 0; i < SmokeSystemDataTable.Rows.Count; i++)
            {
                // As in the delete method, only the first row carrying the old name is renamed.
                if (SmokeSystemDataTable.Rows[i][Base64Strings.MainWindowStrings.GetStrings(32690)].ToString().Equals(strSmokeAreaName))
                {
                    SmokeSystemDataTable.Rows[i][Base64Strings.MainWindowStrings.GetStrings(32690)] = strNewSmokeAreaName;
                    break;
                }
            }
            //更改相邻烟区名称
            for (int i = 0; i < NeighbourSmokeAreaDataTable.Rows.Count; i++)
            {
                // Both ends of every adjacency row are tested independently and no break is taken.
                // Every pair naming the old area is updated, including a pair whose two ends are
                // both that area.
                if (NeighbourSmokeAreaDataTable.Rows[i][Base64Strings.MainWindowStrings.GetStrings(32854)].ToString().Equals(strSmokeAreaName))
                {
                    NeighbourSmokeAreaDataTable.Rows[i][Base64Strings.MainWindowStrings.GetStrings(32854)] = strNewSmokeAreaName;
                }
                if (NeighbourSmokeAreaDataTable.Rows[i][Base64Strings.MainWindowStrings.GetStrings(32890)].ToString().Equals(strSmokeAreaName))
                {
                    NeighbourSmokeAreaDataTable.Rows[i][Base64Strings.MainWindowStrings.GetStrings(32890)] = strNewSmokeAreaName;
                }
            }


        }
        /// <summary>
        /// 烟控系统数据检查-烟控系统中烟区的改动检查
        /// 改动会影响相邻烟区数据表
        /// </summary>
        /// <param name="SmokeSystemDataTable">烟区数据表</param>
        /// <param name="NeighbourSmokeAreaDataTable">相邻烟区数据表</param>
        ///             <param name="AllMachineSmokeAreaFlow">烟区风口流量数据集合</param> 
        ///             <param name="AllMachineSmokeAreaHeight">烟区高度数据集合</param> 
        public static void SmokeSystemChanged(ref DataTable SmokeSystemDataTable, ref DataTable NeighbourSmokeAreaDataTable, Dictionary<string, double> AllMachineSmokeAreaFlow, Dictionary<string, double> AllMachineSmokeAreaHeight)
        {

            // The keys of the flow dictionary decide which areas still exist. An empty dictionary
            // makes the loops below empty both tables.
            List<string> currSmokeSystemSmokeAreaNameLists = new List<string>();
            foreach (string currstr in AllMachineSmokeAreaFlow.Keys)
            {
                currSmokeSystemSmokeAreaNameLists.Add(currstr);
            }
            //删除多余烟区
            bool flag = true;
            // This is the same restart-after-removal scan as in ChangeDataTabeDelSmokeArea. Each
            // pass removes one area row whose name is not among the keys, until a pass removes
            // nothing.
            while (flag)
            {
                flag = false;
                for (int i = 0; i < SmokeSystemDataTable.Rows.Count; i++)
                {
                    if (!currSmokeSystemSmokeAreaNameLists.Contains(SmokeSystemDataTable.Rows[i][Base64Strings.MainWindowStrings.GetStrings(32690)].ToString()))
                    {
                        SmokeSystemDataTable.Rows.Remove(SmokeSystemDataTable.Rows[i]);
                        flag = true;
                        break;
                    }
                }
            }
            //删除多余相邻烟区
            flag = true;
            while (flag)
            {
                flag = false;
                for (int i = 0; i < NeighbourSmokeAreaDataTable.Rows.Count; i++)
                {
                    // A pair is dropped when either end is no longer a known area, so no adjacency
                    // row is left pointing at a removed area.
                    if (!currSmokeSystemSmokeAreaNameLists.Contains(NeighbourSmokeAreaDataTable.Rows[i][Base64Strings.MainWindowStrings.GetStrings(32854)].ToString()) || !currSmokeSystemSmokeAreaNameLists.Contains(NeighbourSmokeAreaDataTable.Rows[i][Base64Strings.MainWindowStrings.GetStrings(32890)].ToString()))
                    {
                        NeighbourSmokeAreaDataTable.Rows.Remove(NeighbourSmokeAreaDataTable.Rows[i]);
                        flag = true;
                        break;
                    }
                }
            }


        }
        /// <summary>
        /// 烟控系统数据检查-烟控系统中烟区的改动计算
        /// 改动会影响相邻烟区数据表
        /// </summary>
        /// <param name="SmokeSystemDataTable">烟区数据表</param>
        /// <param name="NeighbourSmokeAreaDataTable">相邻烟区数据表</param>
        /// <param name="AllMachineSmokeAreaFlow">烟区风口流量数据集合</param> 
        /// <param name="AllMachineSmokeAreaHeight">烟区高度数据集合</param> 
        public static void SmokeSystemCalculate(ref DataTable SmokeSystemDataTable, ref DataTable NeighbourSmokeAreaDataTable, Dictionary<string, double> AllMachineSmokeAreaFlow, Dictionary<string, double> AllMachineSmokeAreaHeight)
        {
            //计算相邻烟区是否越界高度（删除）
            bool flag = true;
            while (flag)
            {
                flag = false;
                for (int i = 0; i < NeighbourSmokeAreaDataTable.Rows.Count; i++)
                {
                    // Every area named in the adjacency table must be a key of the height
                    // dictionary, or the indexer throws KeyNotFoundException. A pair is removed
                    // when either area's height is greater than 6; a height of exactly 6 keeps it.
                    // Removed pairs can no longer raise a partition's flow further down.
                    if (AllMachineSmokeAreaHeight[NeighbourSmokeAreaDataTable.Rows[i][Base64Strings.MainWindowStrings.GetStrings(32854)].ToString()] > 6 || AllMachineSmokeAreaHeight[NeighbourSmokeAreaDataTable.Rows[i][Base64Strings.MainWindowStrings.GetStrings(32890)].ToString()] > 6)
                    {
                        NeighbourSmokeAreaDataTable.Rows.Remove(NeighbourSmokeAreaDataTable.Rows[i]);
                        flag = true;
                        break;
                    }
                }
            }

            //计算烟控系统含烟量
            List<string> currSmokeSystemNameLists = new List<string>();
            foreach (DataRow row in SmokeSystemDataTable.Rows)
            {
                // System names (column 32580) are collected from every row and de-duplicated, so
                // each system is computed once, in first-seen order.
                currSmokeSystemNameLists.Add(row[Base64Strings.MainWindowStrings.GetStrings(32580)].ToString());
            }
            currSmokeSystemNameLists = currSmokeSystemNameLists.Distinct().ToList();


            foreach (string currSmokeSystemName in currSmokeSystemNameLists)
            {

                List<string> currSmokeSystemInSmokeAreaPartitionNameLists = new List<string>();

                //各防烟分区的烟量
                List<double> allMoreRealSmokeFlowValueInSmokeAreaHeight = new List<double>();
                //找到烟控系统下的防烟分区
                foreach (DataRow row in SmokeSystemDataTable.Rows)
                {
                    // Partition names (column 32648) found under this system. Duplicates are
                    // removed next, so each partition is evaluated once.
                    if (row[Base64Strings.MainWindowStrings.GetStrings(32580)].ToString().Equals(currSmokeSystemName))
                    {
                        currSmokeSystemInSmokeAreaPartitionNameLists.Add(row[Base64Strings.MainWindowStrings.GetStrings(32648)].ToString());
                    }
                }
                currSmokeSystemInSmokeAreaPartitionNameLists = currSmokeSystemInSmokeAreaPartitionNameLists.Distinct().ToList();

                //设置防烟分区份烟量
                foreach (string currSmokeAreaPartitionName in currSmokeSystemInSmokeAreaPartitionNameLists)
                {
                    List<string> realValue = new List<string>();
                    //找到防烟分区下烟区
                    foreach (DataRow row in SmokeSystemDataTable.Rows)
                    {
                        // Rows must match both partition and system. A partition name reused in
                        // another system is therefore computed separately.
                        if (row[Base64Strings.MainWindowStrings.GetStrings(32648)].ToString().Equals(currSmokeAreaPartitionName) && row[Base64Strings.MainWindowStrings.GetStrings(32580)].ToString().Equals(currSmokeSystemName))
                        {
                            realValue.Add(row[Base64Strings.MainWindowStrings.GetStrings(32690)].ToString());
                        }
                    }
                    //防烟分区份烟量
                    double fUnits = getMoreSmokeAreaValue(realValue, ref NeighbourSmokeAreaDataTable, AllMachineSmokeAreaFlow, AllMachineSmokeAreaHeight);
                    //设置防烟分区下各烟区份烟量
                    foreach (DataRow row in SmokeSystemDataTable.Rows)
                    {
                        if (row[Base64Strings.MainWindowStrings.GetStrings(32648)].ToString().Equals(currSmokeAreaPartitionName) && row[Base64Strings.MainWindowStrings.GetStrings(32580)].ToString().Equals(currSmokeSystemName))
                        {
                            // The partition result goes into column 32720 of every row of that
                            // partition, so all of its areas carry the same value.
                            row[Base64Strings.MainWindowStrings.GetStrings(32720)] = fUnits;

                        }
                    }
                    allMoreRealSmokeFlowValueInSmokeAreaHeight.Add(fUnits);
                }
                // The system value is the largest partition value, starting from 0, so a system
                // whose partitions all come out at 0 gives 0. Example: partition A with adjacent
                // areas of 10000 and 8000 gives 18000; partition B with a single 15000 area gives
                // 15000; the system therefore gets 18000.
                double maxValue = 0;
                foreach (double item in allMoreRealSmokeFlowValueInSmokeAreaHeight)
                {
                    double item_maxValue;
                    item_maxValue = item;
                    if (maxValue < item_maxValue)
                    {
                        maxValue = item_maxValue;
                    }
                }
                //设置烟控系统设计烟量
                foreach (DataRow row in SmokeSystemDataTable.Rows)
                {
                    if (row[Base64Strings.MainWindowStrings.GetStrings(32580)].ToString().Equals(currSmokeSystemName))
                    {
                        // Every row of the system receives the same system flow. The report reads it
                        // back from the first matching row.
                        row[Base64Strings.MainWindowStrings.GetStrings(32614)] = maxValue;
                    }
                }
            }


        }
        /// <summary>
        /// 烟控系统数据检查-烟控系统中烟区的改动计算-计算防烟分区含烟量
        /// 改动会影响相邻烟区数据表
        /// </summary>
        /// <param name="currSmokeAreaPartitionNames">某一防烟分区下的所有烟区集合</param>
        /// <param name="NeighbourSmokeAreaDataTable">相邻烟区数据表</param>
        /// <param name="AllMachineSmokeAreaFlow">烟区风口流量数据集合</param>
        /// <param name="AllMachineSmokeAreaHeight">烟区高度数据集合</param>
        /// <returns></returns>
        private static double getMoreSmokeAreaValue(List<string> currSmokeAreaPartitionNames, ref DataTable NeighbourSmokeAreaDataTable, Dictionary<string, double> AllMachineSmokeAreaFlow, Dictionary<string, double> AllMachineSmokeAreaHeight)
        {
            /*
               计算步骤：
               1找到单个烟区最大值
               2看烟区相邻表中所有相邻烟区对
               判断相邻烟区对是否存在烟区列表中，如果存在求和，判断是否为最大值
               3返回最大值
            */
            //1找到单个烟区最大值
            double currSmokreAreaBigValue = 0;
            // Every name in the list must be a key of the flow dictionary. Because the running
            // maximum starts at 0, an empty list returns 0.
            foreach (string currSmokeAreaName in currSmokeAreaPartitionNames)
            {
                if (currSmokreAreaBigValue < AllMachineSmokeAreaFlow[currSmokeAreaName])
                {
                    currSmokreAreaBigValue = AllMachineSmokeAreaFlow[currSmokeAreaName];
                }
            }

            //2看烟区相邻表中所有相邻烟区对
            //获取根据防烟分区名称得到所有的相邻烟区对
            List<NeighbourArea> neighbourAreaLists = new List<NeighbourArea>();
            // Each adjacency row is compared with every unordered pair (i < j) of this partition's
            // areas, in either stored orientation. Only pairs lying wholly inside the partition
            // are collected. With fewer than two areas the inner loops never run. The ref table is
            // only read here.
            foreach (DataRow row in NeighbourSmokeAreaDataTable.Rows)
            {
                string currSmokeAreaOne = row[Base64Strings.MainWindowStrings.GetStrings(32854)].ToString();
                string currSmokeAreaTwo = row[Base64Strings.MainWindowStrings.GetStrings(32890)].ToString();
                for (int i = 0; i < currSmokeAreaPartitionNames.Count - 1; i++)
                {
                    for (int j = i + 1; j < currSmokeAreaPartitionNames.Count; j++)
                    {
                        if (((row[Base64Strings.MainWindowStrings.GetStrings(32854)].ToString().Equals(currSmokeAreaPartitionNames[i])) && (row[Base64Strings.MainWindowStrings.GetStrings(32890)].ToString().Equals(currSmokeAreaPartitionNames[j]))) || ((row[Base64Strings.MainWindowStrings.GetStrings(32854)].ToString().Equals(currSmokeAreaPartitionNames[j])) && (row[Base64Strings.MainWindowStrings.GetStrings(32890)].ToString().Equals(currSmokeAreaPartitionNames[i]))))
                        {
                            NeighbourArea currNeighbourArea = new NeighbourArea();
                            currNeighbourArea.strAreaOne = currSmokeAreaPartitionNames[i];
                            currNeighbourArea.strAreaTwo = currSmokeAreaPartitionNames[j];
                            neighbourAreaLists.Add(currNeighbourArea);
                        }
                    }
                }
            }

            //判断是否有相邻烟区对中的最大值大于单个最大的烟量
            foreach (NeighbourArea currNeighbourArea in neighbourAreaLists)
            {
                // The result is the greater of the largest single flow and the largest
                // adjacent-pair sum. Example: a=5, b=7, c=4 with only a–c adjacent gives max(7,
                // 5+4) = 9. The pair a and b is never summed because it is not listed as adjacent.
                if (currSmokreAreaBigValue < AllMachineSmokeAreaFlow[currNeighbourArea.strAreaOne] + AllMachineSmokeAreaFlow[currNeighbourArea.strAreaTwo])
                {
                    currSmokreAreaBigValue = AllMachineSmokeAreaFlow[currNeighbourArea.strAreaOne] + AllMachineSmokeAreaFlow[currNeighbourArea.strAreaTwo];
                }
            }
            return currSmokreAreaBigValue;


        }
        /// <summary>
        /// 获取报告书DataTable
        /// </summary>
        /// <param name="currSmokeSystemName">当前烟控系统名称</param>
        /// <param name="systemNumber">系统编号</param>
        /// <param name="SmokeSystemDataTable">烟控系统数据表</param>
        /// <param name="NeighbourSmokeAreaDataTable">烟区相邻数据表</param>
        /// <param name="AllMachineSmokeAreaFlow">烟区风口流台数据集合</param>
        /// <returns></returns>
        public static DataTable GetReportDataTable(string currSmokeSystemName, int systemNumber, DataTable SmokeSystemDataTable, DataTable NeighbourSmokeAreaDataTable, Dictionary<string, double> AllMachineSmokeAreaFlow)
        {

            DataSet1 dataSet = new DataSet1();
            DataTable currDataTable1 = dataSet.DataTable2;

            // The returned rows come entirely from getMoreSmokeAreaNames. SmokeSystemCalculate has
            // to have filled the system flow column (key 32614) beforehand, or the first report
            // line shows whatever that column holds.
            currDataTable1 = getMoreSmokeAreaNames(currSmokeSystemName, systemNumber, SmokeSystemDataTable, NeighbourSmokeAreaDataTable, AllMachineSmokeAreaFlow);

            return currDataTable1;

        }
        /// <summary>
        /// 获取报告书DataTable数据
        /// </summary>
        /// <param name="currSmokeSystemName">当前烟控系统名称</param>
        /// <param name="systemNumber">系统编号</param>
        /// <param name="SmokeSystemDataTable">烟控系统数据集合</param>
        /// <param name="NeighbourSmokeAreaDataTable">相邻烟区数据集合</param>
        /// <param name="AllMachineSmokeAreaFlow">烟区流量数据集合</param>
        /// <returns></returns>
        private static DataTable getMoreSmokeAreaNames(string currSmokeSystemName, int systemNumber, DataTable SmokeSystemDataTable, DataTable NeighbourSmokeAreaDataTable, Dictionary<string, double> AllMachineSmokeAreaFlow)
        {
            /*
             计算步骤
             1.1得到报告表的最大值
             2.1根据防烟分区=》每一个烟区
             2.2每一个烟区=》相邻烟区二二最大值
             */

            //1.1得到报告表的最大值

            DataSet1 dataSet = new DataSet1();
            DataTable currDataTable1 = dataSet.DataTable2;

            // Each report row is added as (running index, text, systemNumber). iCount keeps
            // counting across all partitions, so rows are numbered 1, 2, 3… in output order.
            int iCount = 1;
            double maxVlaue = 0;
            //获取当前烟控系统的最大值
            foreach (DataRow row in SmokeSystemDataTable.Rows)
            {
                // The value is taken from the first row of this system, which relies on
                // SmokeSystemCalculate having written the same system flow to all of its rows. If no
                // row matches, 0 is shown.
                if (row[Base64Strings.MainWindowStrings.GetStrings(32580)].ToString().Equals(currSmokeSystemName))
                {
                    maxVlaue = Convert.ToDouble(row[Base64Strings.MainWindowStrings.GetStrings(32614)]);
                    break;
                }
            }
            // Both numbers come from double.ToString, so they follow the current culture and are
            // not rounded.
            currDataTable1.Rows.Add(iCount, @"最大日消火栓用水量=" + maxVlaue.ToString() + @"m³/h," + (maxVlaue * 1.2).ToString() + @"L/s", systemNumber);
            iCount++;


            //2.1根据防烟分区=》每一个烟区
            //获取当前系统的所有的防烟分区
            List<string> allCurrSystemSmokeAreaPartitionLists = new List<string>();
            foreach (DataRow row in SmokeSystemDataTable.Rows)
            {
                if (row[Base64Strings.MainWindowStrings.GetStrings(32580)].ToString().Equals(currSmokeSystemName))
                {
                    allCurrSystemSmokeAreaPartitionLists.Add(row[Base64Strings.MainWindowStrings.GetStrings(32648)].ToString());
                }
            }
            // Partitions of this system, de-duplicated in first-seen order. That order is the
            // order of their report sections.
            allCurrSystemSmokeAreaPartitionLists = allCurrSystemSmokeAreaPartitionLists.Distinct().ToList();

            //得到防烟分区
            foreach (string currSmokeAreaPartitionName in allCurrSystemSmokeAreaPartitionLists)
            {
                //通过防烟分区获取该防烟分区下所有的烟区集合
                List<string> allSmokeAreas = new List<string>();
                foreach (DataRow row in SmokeSystemDataTable.Rows)
                {
                    if (row[Base64Strings.MainWindowStrings.GetStrings(32580)].ToString().Equals(currSmokeSystemName) && row[Base64Strings.MainWindowStrings.GetStrings(32648)].ToString().Equals(currSmokeAreaPartitionName))
                    {
                        // Areas keep the table's row order, and this order decides which prefixes
                        // are printed further down.
                        allSmokeAreas.Add(row[Base64Strings.MainWindowStrings.GetStrings(32690)].ToString());
                    }
                }

                string showValue = @"防烟分区：" + currSmokeAreaPartitionName;
                currDataTable1.Rows.Add(iCount, showValue, systemNumber);
                iCount++;

                //计算相邻烟区表
                //获取根据防烟分区名称得到所有的相邻烟区对
                List<NeighbourArea> neighbourAreaLists = new List<NeighbourArea>();
                // Pairs are gathered the same way as in getMoreSmokeAreaValue, limited to this
                // partition's areas, from whatever adjacency rows the caller passes in.
                foreach (DataRow row in NeighbourSmokeAreaDataTable.Rows)
                {
                    string currSmokeAreaOne = row[Base64Strings.MainWindowStrings.GetStrings(32854)].ToString();
                    string currSmokeAreaTwo = row[Base64Strings.MainWindowStrings.GetStrings(32890)].ToString();
                    for (int i = 0; i < allSmokeAreas.Count - 1; i++)
                    {
                        for (int j = i + 1; j < allSmokeAreas.Count; j++)
                        {
                            if (((row[Base64Strings.MainWindowStrings.GetStrings(32854)].ToString().Equals(allSmokeAreas[i])) && (row[Base64Strings.MainWindowStrings.GetStrings(32890)].ToString().Equals(allSmokeAreas[j]))) || ((row[Base64Strings.MainWindowStrings.GetStrings(32854)].ToString().Equals(allSmokeAreas[j])) && (row[Base64Strings.MainWindowStrings.GetStrings(32890)].ToString().Equals(allSmokeAreas[i]))))
                            {
                                NeighbourArea currNeighbourArea = new NeighbourArea();
                                currNeighbourArea.strAreaOne = allSmokeAreas[i];
                                currNeighbourArea.strAreaTwo = allSmokeAreas[j];
                                neighbourAreaLists.Add(currNeighbourArea);
                            }
                        }
                    }
                }
                neighbourAreaLists = neighbourAreaLists.Distinct().ToList();

                string str = "";
                // Pairs are joined as [one--two] with no separator. With no pairs, the line ends
                // right after the colon.
                foreach (NeighbourArea item in neighbourAreaLists)
                {
                    str = str + @"[" + item.strAreaOne + @"--" + item.strAreaTwo + @"]";

                }
                showValue = @"相邻烟区有：" + str;
                currDataTable1.Rows.Add(iCount, showValue, systemNumber);
                iCount++;

                showValue = @"根据烟区相邻及烟区高度的关系得出面积最大和最直接的防烟分区所需的防烟分区单侧排烟风量及其烟区风量：";
                currDataTable1.Rows.Add(iCount, showValue, systemNumber);
                iCount++;

                // One line per area showing that area's own flow from the dictionary, which must
                // contain every name here.
                foreach (string currStr in allSmokeAreas)
                {
                    maxVlaue = AllMachineSmokeAreaFlow[currStr];

                    showValue = "   防烟分区下烟区：(" + currStr + @")单独最大的排烟风量为：" + maxVlaue.ToString();
                    currDataTable1.Rows.Add(iCount, showValue, systemNumber);
                    iCount++;
                }
                // Starting at k = 1, each line widens the prefix by one area: k = 1 covers the
                // first two areas and the last pass covers all of them. Example: a=5, b=7, c=4
                // with a–c adjacent prints 7 for the a,b prefix and 9 for a,b,c.
                for (int k = 1; k < allSmokeAreas.Count; k++)
                {

                    string allAreas = "";
                    for (int l = 0; l < k + 1; l++)
                    {
                        allAreas = allAreas + "[" + allSmokeAreas[l] + "】";
                    }
                    maxVlaue = getMoreSmokeAreaValueShow(allSmokeAreas, k, AllMachineSmokeAreaFlow, neighbourAreaLists);
                    showValue = allAreas + "中最大的排烟风量为：" + maxVlaue.ToString();
                    currDataTable1.Rows.Add(iCount, showValue, systemNumber);
                    iCount++;
                }

                //防烟分区设计排烟风量
                // The figure shown is this partition's own design value, not less than 0.
                double partitionMaxValue = maxVlaue > 0 ? maxVlaue : 0;
                // After the prefix loop, maxVlaue holds the value for the whole partition. With a
                // single area the loop does not run, and maxVlaue is still that area's own flow
                // from the per-area loop above.
                showValue = "   防烟分区（" + currSmokeAreaPartitionName + "）设计排烟风量为：" + partitionMaxValue.ToString();
                currDataTable1.Rows.Add(iCount, showValue, systemNumber);
                iCount++;
            }



            return currDataTable1;
        }
        /// <summary>
        /// 计算防烟分区中的某一烟区面积最大的情况烟区的排烟风量
        /// </summary>
        /// <param name="currSmokeAreaPartitionNames"></param>
        /// <param name="indexValue"></param>
        /// <param name="AllMachineSmokeAreaFlow"></param>
        /// <param name="neighbourAreaLists"></param>
        /// <returns></returns>
        private static double getMoreSmokeAreaValueShow(List<string> currSmokeAreaPartitionNames, int indexValue, Dictionary<string, double> AllMachineSmokeAreaFlow, List<NeighbourArea> neighbourAreaLists)
        {
            /*
             #--1找最大
             #--2  最大值和二二相邻的最大值相比较
             */
            //1找到单个烟区最大值
            double currSmokreAreaBigValue = 0;
            // Only the first indexValue + 1 names are considered, so indexValue must be less than
            // the list count. Names beyond that prefix are ignored.
            for (int i = 0; i < indexValue + 1; i++)
            {
                if (currSmokreAreaBigValue < AllMachineSmokeAreaFlow[currSmokeAreaPartitionNames[i]])
                {
                    currSmokreAreaBigValue = AllMachineSmokeAreaFlow[currSmokeAreaPartitionNames[i]];
                }
            }

            //2.1根据面积最大的情况下相邻烟区对中的最大值大于单个最大的烟量
            List<double> oneMore = new List<double>();
            // Every pair i < j inside the prefix is looked up in the pair list in both
            // orientations. Each matching entry adds that pair's flow sum, and only the largest
            // sum matters afterwards.
            for (int i = 0; i < indexValue; i++)
            {
                for (int j = i + 1; j < indexValue + 1; j++)
                {
                    foreach (NeighbourArea currNeighbourArea in neighbourAreaLists)
                    {
                        if (((currNeighbourArea.strAreaOne == currSmokeAreaPartitionNames[i]) && (currNeighbourArea.strAreaTwo == currSmokeAreaPartitionNames[j])) || ((currNeighbourArea.strAreaOne == currSmokeAreaPartitionNames[j]) && (currNeighbourArea.strAreaTwo == currSmokeAreaPartitionNames[i])))
                        {
                            oneMore.Add(AllMachineSmokeAreaFlow[currSmokeAreaPartitionNames[i]] + AllMachineSmokeAreaFlow[currSmokeAreaPartitionNames[j]]);
                        }
                    }
                }
            }
            foreach (double item in oneMore)
            {
                double item_maxValue;
                item_maxValue = item;
                if (currSmokreAreaBigValue < item_maxValue)
                {
                    currSmokreAreaBigValue = item_maxValue;
                }
            }
            // The result is the maximum of single flows and adjacent-pair sums within the prefix.
            // For the full list and the same pairs, it equals what getMoreSmokeAreaValue computes.
            return currSmokreAreaBigValue;
        }

        /// <summary>
        /// 获取防烟分区上级父级的烟控系统面板类
        /// </summary>
        /// <param name="currSmokeSystem"></param>
        /// <returns></returns>
        public static RALTERIX.Views.SmokeSystemWindow GetSmokeSystemWindowFromSmokeSystem(RALTERIX.DeskTopClass.SmokeSystem currSmokeSystem)
        {
            // Walks a fixed chain of logical parents: TabItem, TabControl, Grid, DockPanel, Grid,
            // then the window. Each step compares exact runtime types with GetType(), so a
            // subclass or any extra layer in the layout ends the walk with null.
            RALTERIX.Views.SmokeSystemWindow currSmokeSystemWindow = null;
            System.Windows.DependencyObject parent;
            parent = currSmokeSystem.Parent;
            // The control must already have a parent, because GetType() on a null Parent throws.
            // The TabItem's parent is likewise expected to be a TabControl.
            if (parent.GetType() == typeof(System.Windows.Controls.TabItem))
            {
                System.Windows.Controls.TabItem currTabItem = parent as System.Windows.Controls.TabItem;
                System.Windows.Controls.TabControl parent_currTabItem = currTabItem.Parent as System.Windows.Controls.TabControl;
                System.Windows.DependencyObject parent_parent_currTabItem = parent_currTabItem.Parent;

                if (parent_parent_currTabItem.GetType() == typeof(System.Windows.Controls.Grid))
                {
                    System.Windows.Controls.Grid parent_parent_currTabItem_Grid;
                    parent_parent_currTabItem_Grid = parent_parent_currTabItem as System.Windows.Controls.Grid;
                    System.Windows.DependencyObject parent_parent_currTabItem_Grid_DependencyObject;
                    parent_parent_currTabItem_Grid_DependencyObject = parent_parent_currTabItem_Grid.Parent;
                    if (parent_parent_currTabItem_Grid_DependencyObject.GetType() == typeof(System.Windows.Controls.DockPanel))
                    {
                        System.Windows.Controls.DockPanel parent_parent_currTabItem_Grid_DockPanel = parent_parent_currTabItem_Grid_DependencyObject as System.Windows.Controls.DockPanel;
                        System.Windows.DependencyObject parent_parent_currTabItem_Grid_DockPanel_DependencyObject = parent_parent_currTabItem_Grid_DockPanel.Parent;
                        if (parent_parent_currTabItem_Grid_DockPanel_DependencyObject.GetType() == typeof(System.Windows.Controls.Grid))
                        {
                            System.Windows.Controls.Grid parent_parent_currTabItem_Grid_DockPanel_Grid = parent_parent_currTabItem_Grid_DockPanel_DependencyObject as System.Windows.Controls.Grid;
                            System.Windows.DependencyObject parent_parent_currTabItem_Grid_DockPanel_Grid_DependencyObject = parent_parent_currTabItem_Grid_DockPanel_Grid.Parent;

                            if (parent_parent_currTabItem_Grid_DockPanel_Grid_DependencyObject.GetType() == typeof(RALTERIX.Views.SmokeSystemWindow))
                            {
                                currSmokeSystemWindow = parent_parent_currTabItem_Grid_DockPanel_Grid_DependencyObject as RALTERIX.Views.SmokeSystemWindow;
                            }
                        }
                    }

                }
            }

            // null means the parent chain did not match, and callers need to handle that case.
            return currSmokeSystemWindow;
        }


    }
}
