using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Data;
using RALTERIX.DataSet;
using RALTERIX.DeskTopClass;
using RALTERIX.DesktopOperate;
using RALTERIX.TreeViewOperate;
using RALTERIX.TabOperate;
using MessageBox = System.Windows.MessageBox;
using TreeView = System.Windows.Controls.TreeView;
using TabControl = System.Windows.Controls.TabControl;

namespace RALTERIX.DocumentOperate
{
    public static class AboutOpenClass
    {
        /// <summary>
        /// 打开工程文件并加载
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static bool Open(ref string localFilePath, ref string projectFilePath, ref string openFileName, ref double thisVersion, ref string strProjectName, ref List<SmokeFlowRate> smokeFlowRateList, ref List<DoorForCheck> doorForCheckList, TreeView treeView, TabControl tabControl, List<double> dblStairNoFrontRoomList, List<double> dblStairYesFrontRoomList, List<double> dblFireFrontRoomList, List<double> dblFrontRoomNoStairList, List<double> dblFrontRoomYesStairList, List<string> strStairList, List<string> strFrontRoomList, List<string> strRefugeLayerList, List<string> strRefugeAisleList, List<string> strRefugeFrontRoomList, List<string> strAirSupplyADList, List<int> intBackGroundList, List<int> intForeGroundList, List<int> intFontSizeList, List<string> strURLList, List<double> dblOfficeNoSpraySmokeFlowList, List<double> dblOfficeSpraySmokeFlowList, List<double> dblShopNoSpraySmokeFlowList, List<double> dblShopSpraySmokeFlowList, List<double> dblFactoryNoSpraySmokeFlowList, List<double> dblFactorySpraySmokeFlowList, List<double> dblStoreNoSpraySmokeFlowList, List<double> dblStoreSpraySmokeFlowList, List<double> dblOfficeHeatFreedRateList, List<double> dblShopHeatFreedRateList, List<double> dblFactoryHeatFreedRateList, List<double> dblStoreHeatFreedRateList, List<double> dblGarageHeatFreedRateList, List<double> dblFireRiseCoefficientList, List<string> strSmokeADList, List<int> intSmokeADBackGroundList, List<int> intSmokeADForeGroundList, List<int> intSmokeADFontSizeList, List<string> strSmokeADURLList, List<string> strOneList, List<string> strTwoList, List<string> strThreeList, List<string> strFourList, List<string> strFiveList, List<string> strSixList, List<string> strSevenList, ref DataTable SmokeSystemDataTable, ref DataTable NeighbourSmokeAreaDataTable, ref List<string> AirSupplyNameList, ref Dictionary<string, int> SmokeDictionary, ref List<string> SmokeNameList)
        {
            bool flag = false; 
            var fileDialog = new OpenFileDialog { InitialDirectory = @"C:\", Filter = @"排烟软件文件(*.yypy)|*.yypy|所有文件(*.*)|*.*", RestoreDirectory = true };
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                openFileName = fileDialog.FileName;
                localFilePath = fileDialog.FileName.ToString();              

                //反序列化我们需要的数据集
                var OpenDataSet = InitDataSetOperate.DataSetDeserializeDecopmpress(openFileName);
                if (OpenDataSet == null)
                {
                    return false;
                }
                SmokeSystemDataTable = OpenDataSet.Tables[RALTERIX.Obfuscation.Base64Strings.MainWindowStrings.GetStrings(4104)];
                NeighbourSmokeAreaDataTable = OpenDataSet.Tables[RALTERIX.Obfuscation.Base64Strings.MainWindowStrings.GetStrings(4148)];
                var baseParamterDataTable = OpenDataSet.Tables["baseParameter"];
                var systemDeviceDataTable = OpenDataSet.Tables["systemDevice"];

                var baseParam2222 = baseParamterDataTable.Rows[0];
                thisVersion = Convert.ToDouble(baseParam2222["revitVersion"]);
                strProjectName = baseParam2222["projectName"].ToString();

                foreach (DataRow systemDeviceRow in systemDeviceDataTable.Rows)
                {
                    if (Convert.ToInt32(systemDeviceRow["device_type"]) == 0)//补风系统
                    {
                        AirSupplyNameList.Add(systemDeviceRow["device_name"].ToString());
                    }
                    else //排烟系统
                    {
                        SmokeNameList.Add(systemDeviceRow["device_name"].ToString());
                        SmokeDictionary.Add(systemDeviceRow["device_name"].ToString(), Convert.ToInt32(systemDeviceRow["device_type"]));
                    }
                }

                projectFilePath = localFilePath.Substring(0, localFilePath.LastIndexOf("\\", StringComparison.Ordinal));

                BuildModeWithDocument(thisVersion, strProjectName, treeView, tabControl, OpenDataSet, 
                                      dblStairNoFrontRoomList, dblStairYesFrontRoomList, dblFireFrontRoomList, dblFrontRoomNoStairList, 
                                      dblFrontRoomYesStairList, strStairList, strFrontRoomList, strRefugeLayerList, strRefugeAisleList, 
                                      strRefugeFrontRoomList, strAirSupplyADList, intBackGroundList, intForeGroundList, intFontSizeList, strURLList,
                                      dblOfficeNoSpraySmokeFlowList, dblOfficeSpraySmokeFlowList, dblShopNoSpraySmokeFlowList, dblShopSpraySmokeFlowList, 
                                      dblFactoryNoSpraySmokeFlowList, dblFactorySpraySmokeFlowList, dblStoreNoSpraySmokeFlowList, dblStoreSpraySmokeFlowList, 
                                      dblOfficeHeatFreedRateList, dblShopHeatFreedRateList, dblFactoryHeatFreedRateList, dblStoreHeatFreedRateList, dblGarageHeatFreedRateList, dblFireRiseCoefficientList,
                                      strSmokeADList, intSmokeADBackGroundList, intSmokeADForeGroundList, intSmokeADFontSizeList, strSmokeADURLList,strOneList, strTwoList, strThreeList, 
                                      strFourList, strFiveList, strSixList, strSevenList);
                //通过属性列表获取火灾场景列表
                smokeFlowRateList = SmokeFlowRateOperate.GetSmokeFowRateList(OpenDataSet,
                                                  dblOfficeNoSpraySmokeFlowList, dblOfficeSpraySmokeFlowList, dblShopNoSpraySmokeFlowList, dblShopSpraySmokeFlowList,
                                                  dblFactoryNoSpraySmokeFlowList, dblFactorySpraySmokeFlowList, dblStoreNoSpraySmokeFlowList, dblStoreSpraySmokeFlowList,
                                                  dblOfficeHeatFreedRateList, dblShopHeatFreedRateList, dblFactoryHeatFreedRateList, dblStoreHeatFreedRateList, dblGarageHeatFreedRateList, dblFireRiseCoefficientList
                                                  );

                doorForCheckList = DoorForCheckOperate.GetDoorForCheckList(OpenDataSet);
                flag = true;
            }
            else
            {
                flag = false;
            }

            thisVersion = 2.31;

            return flag;
        }

        /// <summary>
        /// 打开工程文件并加载,使用文件名为参数
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static bool OpenByFileName(ref string localFilePath, ref string projectFilePath, ref string openFileName, ref double thisVersion, ref string strProjectName, ref List<SmokeFlowRate> smokeFlowRateList, ref List<DoorForCheck> doorForCheckList, TreeView treeView, TabControl tabControl, List<double> dblStairNoFrontRoomList, List<double> dblStairYesFrontRoomList, List<double> dblFireFrontRoomList, List<double> dblFrontRoomNoStairList, List<double> dblFrontRoomYesStairList, List<string> strStairList, List<string> strFrontRoomList, List<string> strRefugeLayerList, List<string> strRefugeAisleList, List<string> strRefugeFrontRoomList, List<string> strAirSupplyADList, List<int> intBackGroundList, List<int> intForeGroundList, List<int> intFontSizeList, List<string> strURLList, List<double> dblOfficeNoSpraySmokeFlowList, List<double> dblOfficeSpraySmokeFlowList, List<double> dblShopNoSpraySmokeFlowList, List<double> dblShopSpraySmokeFlowList, List<double> dblFactoryNoSpraySmokeFlowList, List<double> dblFactorySpraySmokeFlowList, List<double> dblStoreNoSpraySmokeFlowList, List<double> dblStoreSpraySmokeFlowList, List<double> dblOfficeHeatFreedRateList, List<double> dblShopHeatFreedRateList, List<double> dblFactoryHeatFreedRateList, List<double> dblStoreHeatFreedRateList, List<double> dblGarageHeatFreedRateList, List<double> dblFireRiseCoefficientList, List<string> strSmokeADList, List<int> intSmokeADBackGroundList, List<int> intSmokeADForeGroundList, List<int> intSmokeADFontSizeList, List<string> strSmokeADURLList, List<string> strOneList, List<string> strTwoList, List<string> strThreeList, List<string> strFourList, List<string> strFiveList, List<string> strSixList, List<string> strSevenList, ref DataTable SmokeSystemDataTable, ref DataTable NeighbourSmokeAreaDataTable, ref List<string> AirSupplyNameList, ref Dictionary<string, int> SmokeDictionary, ref List<string> SmokeNameList)
        {
            bool flag = true;

            openFileName = localFilePath;

            var OpenDataSet = InitDataSetOperate.DataSetDeserializeDecopmpress(openFileName);//反序列化我们需要的数据集

            if(OpenDataSet == null)
            {
                return false;
            }

            SmokeSystemDataTable = OpenDataSet.Tables[RALTERIX.Obfuscation.Base64Strings.MainWindowStrings.GetStrings(4104)];
            NeighbourSmokeAreaDataTable = OpenDataSet.Tables[RALTERIX.Obfuscation.Base64Strings.MainWindowStrings.GetStrings(4148)];
            var systemDeviceDataTable = OpenDataSet.Tables["systemDevice"];
            var baseParamterDataTable = OpenDataSet.Tables["baseParameter"];

            var baseParam = baseParamterDataTable.Rows[0];
            thisVersion = Convert.ToDouble(baseParam["revitVersion"]);
            strProjectName = baseParam["projectName"].ToString();

            foreach (DataRow systemDeviceRow in systemDeviceDataTable.Rows)
            {
                if (Convert.ToInt32(systemDeviceRow["device_type"]) == 0)//补风系统
                {
                    AirSupplyNameList.Add(systemDeviceRow["device_name"].ToString());
                }
                else//排烟系统（不包括机械加压）
                {
                    SmokeNameList.Add(systemDeviceRow["device_name"].ToString());
                    SmokeDictionary.Add(systemDeviceRow["device_name"].ToString(), Convert.ToInt32(systemDeviceRow["device_type"]));
                }
            }

            projectFilePath = localFilePath.Substring(0, localFilePath.LastIndexOf("\\", StringComparison.Ordinal));

            BuildModeWithDocument(thisVersion, strProjectName, treeView, tabControl, OpenDataSet, dblStairNoFrontRoomList, dblStairYesFrontRoomList, dblFireFrontRoomList, dblFrontRoomNoStairList, dblFrontRoomYesStairList, strStairList, strFrontRoomList, strRefugeLayerList, strRefugeAisleList, strRefugeFrontRoomList, strAirSupplyADList, intBackGroundList, intForeGroundList, intFontSizeList, strURLList, dblOfficeNoSpraySmokeFlowList, dblOfficeSpraySmokeFlowList, dblShopNoSpraySmokeFlowList, dblShopSpraySmokeFlowList, dblFactoryNoSpraySmokeFlowList, dblFactorySpraySmokeFlowList, dblStoreNoSpraySmokeFlowList, dblStoreSpraySmokeFlowList, dblOfficeHeatFreedRateList, dblShopHeatFreedRateList, dblFactoryHeatFreedRateList, dblStoreHeatFreedRateList, dblGarageHeatFreedRateList, dblFireRiseCoefficientList, strSmokeADList, intSmokeADBackGroundList, intSmokeADForeGroundList, intSmokeADFontSizeList, strSmokeADURLList, strOneList, strTwoList, strThreeList, strFourList, strFiveList, strSixList, strSevenList);

            smokeFlowRateList = SmokeFlowRateOperate.GetSmokeFowRateList(OpenDataSet,
                                              dblOfficeNoSpraySmokeFlowList, dblOfficeSpraySmokeFlowList, dblShopNoSpraySmokeFlowList, dblShopSpraySmokeFlowList,
                                              dblFactoryNoSpraySmokeFlowList, dblFactorySpraySmokeFlowList, dblStoreNoSpraySmokeFlowList, dblStoreSpraySmokeFlowList,
                                              dblOfficeHeatFreedRateList, dblShopHeatFreedRateList, dblFactoryHeatFreedRateList, dblStoreHeatFreedRateList, dblGarageHeatFreedRateList, dblFireRiseCoefficientList);

            doorForCheckList = DoorForCheckOperate.GetDoorForCheckList(OpenDataSet);

            thisVersion = 2.31;

            return flag;
        }

        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static void BuildModeWithDocument(double thisVersion, string strProjectName, TreeView treeView, TabControl tabControl, ForSaveDataSet OpenDataSet, List<double> dblStairNoFrontRoomList, List<double> dblStairYesFrontRoomList, List<double> dblFireFrontRoomList, List<double> dblFrontRoomNoStairList, List<double> dblFrontRoomYesStairList, List<string> strStairList, List<string> strFrontRoomList, List<string> strRefugeLayerList, List<string> strRefugeAisleList, List<string> strRefugeFrontRoomList, List<string> strAirSupplyADList, List<int> intBackGroundList, List<int> intForeGroundList, List<int> intFontSizeList, List<string> strURLList, List<double> dblOfficeNoSpraySmokeFlowList, List<double> dblOfficeSpraySmokeFlowList, List<double> dblShopNoSpraySmokeFlowList, List<double> dblShopSpraySmokeFlowList, List<double> dblFactoryNoSpraySmokeFlowList, List<double> dblFactorySpraySmokeFlowList, List<double> dblStoreNoSpraySmokeFlowList, List<double> dblStoreSpraySmokeFlowList, List<double> dblOfficeHeatFreedRateList, List<double> dblShopHeatFreedRateList, List<double> dblFactoryHeatFreedRateList, List<double> dblStoreHeatFreedRateList, List<double> dblGarageHeatFreedRateList, List<double> dblFireRiseCoefficientList, List<string> strSmokeADList, List<int> intSmokeADBackGroundList, List<int> intSmokeADForeGroundList, List<int> intSmokeADFontSizeList, List<string> strSmokeADURLList, List<string> strOneList, List<string> strTwoList, List<string> strThreeList, List<string> strFourList, List<string> strFiveList, List<string> strSixList, List<string> strSevenList)
        {
            TreeViewOperateClass.SpaceProjectInitTreeView(treeView, strProjectName);
            TreeViewOperateClass.SpaceProjectOpenTreeView(treeView, OpenDataSet);

            TabOperateClass.OpenTabWithDocument(thisVersion, tabControl, OpenDataSet, dblStairNoFrontRoomList, dblStairYesFrontRoomList, dblFireFrontRoomList, dblFrontRoomNoStairList, dblFrontRoomYesStairList, strStairList, strFrontRoomList, strRefugeLayerList, strRefugeAisleList, strRefugeFrontRoomList, strAirSupplyADList, intBackGroundList, intForeGroundList, intFontSizeList, strURLList, dblOfficeNoSpraySmokeFlowList, dblOfficeSpraySmokeFlowList, dblShopNoSpraySmokeFlowList, dblShopSpraySmokeFlowList, dblFactoryNoSpraySmokeFlowList, dblFactorySpraySmokeFlowList, dblStoreNoSpraySmokeFlowList, dblStoreSpraySmokeFlowList, dblOfficeHeatFreedRateList, dblShopHeatFreedRateList, dblFactoryHeatFreedRateList, dblStoreHeatFreedRateList, dblGarageHeatFreedRateList, dblFireRiseCoefficientList, strSmokeADList, intSmokeADBackGroundList, intSmokeADForeGroundList, intSmokeADFontSizeList, strSmokeADURLList, strOneList, strTwoList, strThreeList, strFourList, strFiveList, strSixList, strSevenList);//打开选项卡
        }
    }
}
