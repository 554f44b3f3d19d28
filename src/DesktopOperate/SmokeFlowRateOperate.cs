/*
 * Saves SmokeFlowRate objects as rows of a table in ForSaveDataSet and rebuilds them from that
 * table. GetOneSmokeFlowRateDataTable copies one object's inputs and computed results into a new
 * row, storing the spray choice as 0 or 1. GetSmokeFowRateList walks every row of the same table,
 * builds a SmokeFlowRate from the fourteen lookup lists it was given, then overwrites its fields
 * from the row. Both methods use the same table key and column names, so a column added or renamed
 * in one must be matched in the other.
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
    /// 排烟量对象操作静态类
    /// </summary>
    public class SmokeFlowRateOperate
    {
        /// <summary>
        /// 从烟控系统对象获得单个排烟量对象表格
        /// </summary>
        /// <param name="smokeFlowRate">输入烟控对象</param>
        /// <param name="i"></param>
        /// <returns></returns>
        public static DataTable GetOneSmokeFlowRateDataTable(SmokeFlowRate smokeFlowRate,int i)
        {
            // A new ForSaveDataSet is made on each call, so the returned table holds this object's
            // row and none from earlier calls; i is stored as intNumber, which GetSmokeFowRateList
            // never reads back.
            ForSaveDataSet OpenDataSet = new ForSaveDataSet();
            //找到对应的表格
            DataTable currDataTable = OpenDataSet.Tables[StringDecoder.GetString(4010)];
            //新建行
            DataRow myDataRow = currDataTable.NewRow();
            //rack数据行

            //序号
            myDataRow["intNumber"] = i;
            //系统名称
            myDataRow["strSystemName"] = smokeFlowRate.strName;
           
            //是否有喷淋
            if (smokeFlowRate.currHasSpray == SmokeFlowRate.HasSprays.NoSpray)
            {
                // The spray enum is stored as an integer flag: NoSpray becomes 0, and any other
                // value becomes 1.
                myDataRow["boolSystemHasSpray"] = 0;
            }
            else
            {
                myDataRow["boolSystemHasSpray"] = 1;
            }
            //建筑高度
            myDataRow["dblBuildingHeight"] = smokeFlowRate.dblBuildingHeight;
            //烟控系统允许最小清晰高度
            myDataRow["dblMinNoSmokeHeight"] = smokeFlowRate.dblMinNoSmokeHeight;
            //送风量最小高度位置
            myDataRow["dblMinSmokeHeight"] = smokeFlowRate.dblMinSmokeHeight;
            //烟控系统设计清晰高度
            myDataRow["dblDesignNoSmokeHeight"] = smokeFlowRate.dblDesignNoSmokeHeight;
            //送风量设计高度位置
            myDataRow["dblDesignSmokeHeight"] = smokeFlowRate.dblDesignSmokeHeight;
            //建筑类型索引
            myDataRow["intBuildingCategroySelctedIndex"] = smokeFlowRate.intBuildingCategroySelctedIndex;
            //建筑类型名称
            myDataRow["strBuildingCategroyName"] = smokeFlowRate.strBuildingCategroyName;
            
            //火灾场景索引
            myDataRow["intFireCategorySelectedIndex"] = smokeFlowRate.intFireCategorySelectedIndex;
            //火灾场景名称
            myDataRow["strFireCategoryName"] = smokeFlowRate.strFireCategoryName;
            //火势蔓延系数
            myDataRow["dblFireRiseCoefficient"] = smokeFlowRate.dblFireRiseCoefficient;
            //火势蔓延时间
            myDataRow["dblFireRiseTime"] = smokeFlowRate.dblFireRiseTime;
            //计算放热率
            myDataRow["dblHeatFreedRateCalculateValue"] = smokeFlowRate.dblHeatFreedRateCalculateValue;
            //规范表查询放热率
            myDataRow["dblHeatFreedRateCodeTableValue"] = smokeFlowRate.dblHeatFreedRateCodeTableValue;
            //采用放热率
            myDataRow["dblHeatFreedRateValue"] = smokeFlowRate.dblHeatFreedRateValue;
            //排烟口下烟层降低计算高度
            myDataRow["dblOutletDownSmokeHeight"] = smokeFlowRate.dblOutletDownSmokeHeight;
            //每个排烟口最大允许排烟量1
            myDataRow["dblOneOutletMaxFlow_One"] = smokeFlowRate.dblOneOutletMaxFlow_One;
            //每个排烟口最大允许排烟量2
            myDataRow["dblOneOutletMaxFlow_PointFive"] = smokeFlowRate.dblOneOutletMaxFlow_PointFive;

            // All values are assigned by column name, so each name must exist in the save table,
            // or the indexer throws before the row is added. Both the index and the name of the
            // building type and of the fire scenario are stored, so the reader restores each
            // directly from the row.
            currDataTable.Rows.Add(myDataRow);
            // The returned table is the dataset's own table object and stays attached to the new
            // ForSaveDataSet.
            return currDataTable;

        }

        /// <summary>
        /// 获得烟控系统计算列表
        /// </summary>
        /// <param name="OpenDataSet">导入的数据集</param>
        /// <param name="dblOfficeNoSpraySmokeFlowList">办公建筑无喷淋火灾场景排烟量列表</param>
        /// <param name="dblOfficeSpraySmokeFlowList">办公建筑有喷淋火灾场景排烟量列表</param>
        /// <param name="dblShopNoSpraySmokeFlowList">商店建筑无喷淋火灾场景排烟量列表</param>
        /// <param name="dblShopSpraySmokeFlowList">商店建筑有喷淋火灾场景排烟量列表</param>
        /// <param name="dblFactoryNoSpraySmokeFlowList">厂房建筑无喷淋火灾场景排烟量列表</param>
        /// <param name="dblFactorySpraySmokeFlowList">厂房建筑有喷淋火灾场景排烟量列表</param>
        /// <param name="dblStoreNoSpraySmokeFlowList">仓库建筑无喷淋火灾场景排烟量列表</param>
        /// <param name="dblStoreSpraySmokeFlowList">仓库建筑有喷淋火灾场景排烟量列表</param>
        /// <param name="dblOfficeHeatFreedRateList">办公建筑火灾场景放热率列表</param>
        /// <param name="dblShopHeatFreedRateList">商店建筑火灾场景放热率列表</param>
        /// <param name="dblFactoryHeatFreedRateList">厂房建筑火灾场景放热率列表</param>
        /// <param name="dblStoreHeatFreedRateList">仓库建筑火灾场景放热率列表</param>
        /// <param name="dblGarageHeatFreedRateList">地下车库火灾场景放热率列表</param>
        /// <param name="dblFireRiseCoefficientList">火势蔓延系数列表</param>
        /// <returns></returns>
        public static List<SmokeFlowRate> GetSmokeFowRateList(ForSaveDataSet OpenDataSet, List<double> dblOfficeNoSpraySmokeFlowList,
                                                                                            List<double> dblOfficeSpraySmokeFlowList,
                                                                                            List<double> dblShopNoSpraySmokeFlowList,
                                                                                            List<double> dblShopSpraySmokeFlowList,
                                                                                            List<double> dblFactoryNoSpraySmokeFlowList,
                                                                                            List<double> dblFactorySpraySmokeFlowList,
                                                                                            List<double> dblStoreNoSpraySmokeFlowList,
                                                                                            List<double> dblStoreSpraySmokeFlowList,
                                                                                            List<double> dblOfficeHeatFreedRateList,
                                                                                            List<double> dblShopHeatFreedRateList,
                                                                                            List<double> dblFactoryHeatFreedRateList,
                                                                                            List<double> dblStoreHeatFreedRateList,
                                                                                            List<double> dblGarageHeatFreedRateList,
                                                                                            List<double> dblFireRiseCoefficientList)
        {
            // Produces one SmokeFlowRate per table row, in row order; an empty table gives an
            // empty list.
            List<SmokeFlowRate> smokeFlowRateList = new List<SmokeFlowRate>();
            //找到对应的表格
            DataTable currDataTable = OpenDataSet.Tables[StringDecoder.GetString(4010)];
            DataRow newRow = currDataTable.NewRow();
            //rack数据行

            string currSmokeFlowRateName = "";
            // currSmokeFlowRate is given a new object on each pass, so each list entry is a
            // distinct object.
            SmokeFlowRate currSmokeFlowRate;
            // Each cell goes through Convert, so a DBNull cell throws InvalidCastException and a
            // non-numeric text cell throws FormatException; either one stops the load for all
            // rows.
            foreach (DataRow myDataRow in currDataTable.Rows)
            {
                // DBNull.ToString returns an empty string, so a blank name cell yields an empty
                // name rather than an exception.
                currSmokeFlowRateName = myDataRow["strSystemName"].ToString();
                //实例化一个烟控系统对象
                currSmokeFlowRate = new SmokeFlowRate(currSmokeFlowRateName,
                                                                                dblOfficeNoSpraySmokeFlowList,
                                                                                dblOfficeSpraySmokeFlowList,
                                                                                dblShopNoSpraySmokeFlowList,
                                                                                dblShopSpraySmokeFlowList,
                                                                                dblFactoryNoSpraySmokeFlowList,
                                                                                dblFactorySpraySmokeFlowList,
                                                                                dblStoreNoSpraySmokeFlowList,
                                                                                dblStoreSpraySmokeFlowList,
                                                                                dblOfficeHeatFreedRateList,
                                                                                dblShopHeatFreedRateList,
                                                                                dblFactoryHeatFreedRateList,
                                                                                dblStoreHeatFreedRateList,
                                                                                dblGarageHeatFreedRateList,
                                                                                dblFireRiseCoefficientList);
               //系统名称
                currSmokeFlowRate.strName = myDataRow["strSystemName"].ToString();
                //是否有喷淋
                if (Convert.ToInt32(myDataRow["boolSystemHasSpray"]) == 0)
                {
                    // Convert.ToInt32 reads the stored flag: 0 gives NoSpray, and 1 or any other
                    // nonzero value gives Spray, so a saved Spray object reloads as Spray.
                    currSmokeFlowRate.currHasSpray = SmokeFlowRate.HasSprays.NoSpray;
                }
                else
                {
                    currSmokeFlowRate.currHasSpray = SmokeFlowRate.HasSprays.Spray;
                }
                //建筑高度
                currSmokeFlowRate.dblBuildingHeight = Convert.ToDouble(myDataRow["dblBuildingHeight"]);
                //烟控系统允许最小清晰高度
                currSmokeFlowRate.dblMinNoSmokeHeight = Convert.ToDouble(myDataRow["dblMinNoSmokeHeight"]);
                //送风量最小高度位置
                currSmokeFlowRate.dblMinSmokeHeight = Convert.ToDouble(myDataRow["dblMinSmokeHeight"]);
                //烟控系统设计清晰高度
                currSmokeFlowRate.dblDesignNoSmokeHeight = Convert.ToDouble(myDataRow["dblDesignNoSmokeHeight"]);
                //送风量设计高度位置
                currSmokeFlowRate.dblDesignSmokeHeight = Convert.ToDouble(myDataRow["dblDesignSmokeHeight"]);
                //建筑类型索引
                currSmokeFlowRate.intBuildingCategroySelctedIndex = Convert.ToInt32(myDataRow["intBuildingCategroySelctedIndex"]);
                //建筑类型名称
                currSmokeFlowRate.strBuildingCategroyName = myDataRow["strBuildingCategroyName"].ToString();
                //火灾场景索引
                currSmokeFlowRate.intFireCategorySelectedIndex = Convert.ToInt32(myDataRow["intFireCategorySelectedIndex"]);
                //火灾场景名称
                currSmokeFlowRate.strFireCategoryName = myDataRow["strFireCategoryName"].ToString();
                //火势蔓延系数
                currSmokeFlowRate.dblFireRiseCoefficient = Convert.ToDouble(myDataRow["dblFireRiseCoefficient"]);
                //火势蔓延时间
                currSmokeFlowRate.dblFireRiseTime = Convert.ToDouble(myDataRow["dblFireRiseTime"]);
                //计算放热率
                currSmokeFlowRate.dblHeatFreedRateCalculateValue = Convert.ToDouble(myDataRow["dblHeatFreedRateCalculateValue"]);
                //规范表查询放热率
                currSmokeFlowRate.dblHeatFreedRateCodeTableValue = Convert.ToDouble(myDataRow["dblHeatFreedRateCodeTableValue"]);
                //采用放热率
                currSmokeFlowRate.dblHeatFreedRateValue = Convert.ToDouble(myDataRow["dblHeatFreedRateValue"]);
                //排烟口下烟层降低计算高度
                currSmokeFlowRate.dblOutletDownSmokeHeight = Convert.ToDouble(myDataRow["dblOutletDownSmokeHeight"]);
                //每个排烟口最大允许排烟量1
                currSmokeFlowRate.dblOneOutletMaxFlow_One = Convert.ToDouble(myDataRow["dblOneOutletMaxFlow_One"]);
                //每个排烟口最大允许排烟量2
                currSmokeFlowRate.dblOneOutletMaxFlow_PointFive = Convert.ToDouble(myDataRow["dblOneOutletMaxFlow_PointFive"]);

                // The heat release values and the two per-outlet maximum flows are taken from the
                // saved row and not recalculated in this method, so the object holds whatever the
                // table stored. Appending here keeps list order equal to row order.
                smokeFlowRateList.Add(currSmokeFlowRate);
            }
            // The list length equals the table's row count, since no row is skipped.
            return smokeFlowRateList;
        }
    }
}
