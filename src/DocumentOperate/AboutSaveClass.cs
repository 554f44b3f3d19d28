/*
 * Writes the current project to a .yypy file. FillBaseParameterTable builds a fresh ForSaveDataSet
 * from the version, project name, tree view, tab pages and the smoke flow and door check lists.
 * Save or SaveAs then passes that data set to SaveDocument, which serializes and compresses it
 * through InitDataSetOperate. Save writes straight to openFileName when it is set and otherwise
 * falls back to SaveAs. SaveAs asks for a path and stores the chosen one back into openFileName,
 * so the next Save needs no dialog.
 */
using System;
using System.Collections.Generic;
using RALTERIX.DeskTopClass;
using System.IO;
using System.Windows.Controls;
using System.Windows.Forms;
using RALTERIX.DataSet;
using System.Runtime.CompilerServices;
using RALTERIX.DesktopOperate;
using RALTERIX.TalrobexRollingStock.SmokeInspection;
using TextBox = System.Windows.Controls.TextBox;
using TreeView = System.Windows.Controls.TreeView;
using TabControl = System.Windows.Controls.TabControl;

namespace RALTERIX.DocumentOperate
{
    public static class AboutSaveClass
    {
        /// <summary>
        /// 保存工程文件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static bool Save(ref string openFileName, ref string strProjectName, ForSaveDataSet SaveDataSet)
        {
            bool flag = false;
            string filepath = "";

            // A null openFileName means the project has not been opened or saved under a file yet,
            // so the choice of path goes to SaveAs.
            if (openFileName != null)
            {
                filepath = openFileName; 
                filepath.Substring(0, filepath.LastIndexOf("\\", StringComparison.Ordinal));// System.IO.Path目录  
                SaveDocument(filepath, strProjectName, SaveDataSet); //保存文件           
                flag = true;
            }
            else
            {
                // False when the user cancels the dialog; openFileName then stays null.
                flag = SaveAs(ref openFileName, ref strProjectName , SaveDataSet); 
            }

            return flag;
        }

        /// <summary>
        /// 工程另存为
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static bool SaveAs(ref string openFileName, ref string strProjectName, ForSaveDataSet SaveDataSet)
        {
            bool flag = false;
            string fileDir;
            string filepath;
            // A known file makes the dialog start in that file's folder. Otherwise the default
            // folder is created if it is missing and used instead.
            if (openFileName != null)
            {
                filepath = openFileName;
                fileDir = filepath.Substring(0, filepath.LastIndexOf("\\", StringComparison.Ordinal));
            }
            else
            {
                fileDir = @"C:\IxleZo";//设置默认文件基目录
                if (!Directory.Exists(fileDir))//判断默认目录是否存在
                {
                    Directory.CreateDirectory(fileDir);//创建目录 
                }
                filepath = fileDir + @"\" + strProjectName + ".yypy";
            }
            SaveFileDialog saveFileDialog = new SaveFileDialog
            {
                InitialDirectory = fileDir,
                Filter = @"排烟软件文件(*.yypy)|*.yypy|所有文件(*.*)|*.*",
                FileName = strProjectName
            };
            // Only an OK result writes anything; on cancel openFileName and
            // MainWindow.projectFilePath are left unchanged.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                var localProjectFilePath = fileDir;
                // The static project path gets fileDir, the folder worked out before the dialog
                // was shown.
                MainWindow.projectFilePath = localProjectFilePath;
                //变量赋值
                filepath = saveFileDialog.FileName;
                SaveDocument(filepath, strProjectName, SaveDataSet); //保存文件
                // Set only after SaveDocument has returned, so an exception during the write
                // leaves the previous openFileName in place.
                openFileName = filepath;
                flag = true;
            }
            else
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// 工程保存操作
        /// </summary>
        /// <param name="fileName">项目文件地址</param>
        /// <param name="strProjectName">项目名称</param>
        /// <param name="SaveDataSet">数据集</param>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static void SaveDocument(string fileName, string strProjectName, ForSaveDataSet SaveDataSet)
        {
            // Writes the data set to fileName; the project name is already in its baseParameter
            // row, put there by FillBaseParameterTable.
            InitDataSetOperate.DataSetSerializerCompression(SaveDataSet, fileName);//序列化数据集            
        }

        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static ForSaveDataSet FillBaseParameterTable(double thisVersion, string strProjectName, TreeView treeView, TabControl tabControl, List<SmokeFlowRate> smokeFlowRateList, List<DoorForCheck> doorForCheckList)
        {//填充基础参数表

            // A new data set on each call means nothing from an earlier save carries over into
            // this one.
            var saveDataSet = new ForSaveDataSet();

            #region 基础参数表
            // Exactly one row is written, which is the row Open and OpenByFileName later read as
            // Rows[0]; isFisrt is always 1.
            var baseParameterTable = saveDataSet.Tables["baseParameter"];
            var baseParam = baseParameterTable.NewRow();
            baseParam["isFisrt"] = 1;
            baseParam["revitVersion"] = thisVersion;
            baseParam["projectName"] = strProjectName;
            baseParameterTable.Rows.Add(baseParam);
            #endregion

            // Each helper writes its own part into the same saveDataSet, and the tab pages are
            // read three more times for the smoke, air supply, flow rate and door check data.
            TalrobexRSmokeTreeViewHelper.SaveSmkTypeTv(treeView, saveDataSet);//向数据集saveDataSet填写树状视图数据

            TabControlOperate.SaveTabItemsToDataSet(tabControl, saveDataSet);//数据集添加TabControl数据
            TabControlOperate.SaveSmokesToDataSet(tabControl, saveDataSet);//向数据集中添加排烟计算选项卡数据
            TabControlOperate.SaveAirSuppliesToDataSet(tabControl, saveDataSet);
            TabControlOperate.SaveSmokeFlowRatesToDataSet(tabControl, saveDataSet, smokeFlowRateList);
            TabControlOperate.SaveDoorForChecksToDataSet(tabControl, saveDataSet, doorForCheckList);

            return saveDataSet;
        }


    }
}
