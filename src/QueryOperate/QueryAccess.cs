// 启动时载入的基础数据表。规范取值（GB 51251-2017 等）随程序提供，写在本文件中；版本信息与新闻公告
// 是软件商服务器上的数据，这里不提供，两表为空（MainWindow 对空表不弹出升级和公告窗口）。
// 列名与 MainWindow 读取时使用同一解码调用；MainWindow 的 val1_Add、val2_Add、val3_Add 以隐藏的筛选表达式（DataTable.Select）选取各行。
using System.Data;
using RALTERIX.Obfuscation;

namespace RALTERIX.QueryOperate
{
    /// <summary>
    /// Each call builds new tables and assigns them through the ref parameters, so any table the
    /// caller passed in is replaced rather than filled.
    /// </summary>
    public static class QueryAccess
    {
        /// <summary>
        /// 填充版本信息表及八张规范参数表
        /// </summary>
        public static void FillDataSetTable(ref DataTable versionTable, ref DataTable freshAirTable, ref DataTable naturalVentTable, ref DataTable supplyExhaustTable,
            ref DataTable smokeBaseTable, ref DataTable machineSmokeTable, ref DataTable naturalSmokeTable, ref DataTable smokeFormulaTable, ref DataTable smokeLinkageTable)
        {
            // 版本信息：服务器数据，不提供
            versionTable = new DataTable();

            // 机械加压送风计算风量（m³/h），GB 51251-2017 表3.4.2-1～表3.4.2-4：
            // 24<h≤50 的下限、上限，50<h≤100 的下限、上限
            freshAirTable = NewTable(new int[] { 122678, 122688, 122698, 122712 },
                // 楼梯间（前室不送风），表3.4.2-3
                new object[] { 36100.0, 39200.0, 39600.0, 45800.0 },
                // 楼梯间（前室送风），表3.4.2-4 楼梯间
                new object[] { 25300.0, 27500.0, 27800.0, 32200.0 },
                // 消防电梯前室，表3.4.2-1
                new object[] { 35400.0, 36900.0, 37100.0, 40200.0 },
                // 前室（楼梯间自然通风、不送风），表3.4.2-2
                new object[] { 42400.0, 44700.0, 45000.0, 48600.0 },
                // 前室（楼梯间送风），表3.4.2-4 独立前室、合用前室
                new object[] { 24800.0, 25800.0, 26000.0, 28100.0 });

            // 送风系统条文：建筑设计防火规范条文、防烟排烟标准条文
            naturalVentTable = NewTable(new int[] { 122970, 122998 },
                // 楼梯间
                new object[] { "《建筑设计防火规范》GB 50016-2014（2018年版）第6.4.2条、第6.4.3条", "《建筑防烟排烟系统技术标准》GB 51251-2017 第3.1.2条、第3.1.3条、第3.1.5条、第3.1.6条、第3.4.2条" },
                // 前室
                new object[] { "《建筑设计防火规范》GB 50016-2014（2018年版）第6.4.3条、第7.3.5条", "《建筑防烟排烟系统技术标准》GB 51251-2017 第3.1.2条～第3.1.5条、第3.4.2条" },
                // 避难层
                new object[] { "《建筑设计防火规范》GB 50016-2014（2018年版）第5.5.23条", "《建筑防烟排烟系统技术标准》GB 51251-2017 第3.1.8条、第3.4.3条" },
                // 避难走道
                new object[] { "《建筑设计防火规范》GB 50016-2014（2018年版）第6.4.14条", "《建筑防烟排烟系统技术标准》GB 51251-2017 第3.1.9条、第3.4.3条" },
                // 避难走道前室
                new object[] { "《建筑设计防火规范》GB 50016-2014（2018年版）第6.4.14条", "《建筑防烟排烟系统技术标准》GB 51251-2017 第3.1.9条、第3.4.3条" });

            // 送风系统三个广告栏（内容、背景色、前景色、字号、链接）：服务器数据，不提供，留空白
            supplyExhaustTable = NewAdTable();

            // 空间净高大于6m场所的计算排烟量（m³/h）及自然排烟窗（口）风速（m/s），GB 51251-2017 表4.6.3：
            // 净高6m、7m、8m、9m的排烟量，侧窗风速，顶窗风速（侧窗的1.4倍，表注3）
            smokeBaseTable = NewTable(new int[] { 123474, 123506, 123542, 123578, 123612, 123652 },
                // 办公室、学校，无喷淋
                new object[] { 122000.0, 139000.0, 158000.0, 178000.0, 0.94, 1.316 },
                // 办公室、学校，有喷淋
                new object[] { 52000.0, 63000.0, 74000.0, 87000.0, 0.64, 0.896 },
                // 商店、展览厅，无喷淋
                new object[] { 176000.0, 196000.0, 218000.0, 242000.0, 1.06, 1.484 },
                // 商店、展览厅，有喷淋
                new object[] { 78000.0, 91000.0, 106000.0, 122000.0, 0.78, 1.092 },
                // 厂房、其他公共建筑，无喷淋
                new object[] { 150000.0, 168000.0, 189000.0, 211000.0, 1.01, 1.414 },
                // 厂房、其他公共建筑，有喷淋
                new object[] { 70000.0, 82000.0, 96000.0, 111000.0, 0.74, 1.036 },
                // 仓库，无喷淋
                new object[] { 301000.0, 328000.0, 354000.0, 385000.0, 1.26, 1.764 },
                // 仓库，有喷淋
                new object[] { 93000.0, 108000.0, 124000.0, 142000.0, 0.84, 1.176 });

            // 火灾达到稳态时的热释放速率（MW），GB 51251-2017 表4.6.7：无喷淋、有喷淋
            machineSmokeTable = NewTable(new int[] { 124180, 124198 },
                // 办公室、教室、客房、走道
                new object[] { 6.0, 1.5 },
                // 商店、展览厅
                new object[] { 10.0, 3.0 },
                // 厂房
                new object[] { 8.0, 2.5 },
                // 仓库
                new object[] { 20.0, 4.0 },
                // 汽车库
                new object[] { 3.0, 1.5 });

            // t²火灾增长系数 α（kW/s²）：慢速、中速、快速、超快速
            naturalSmokeTable = NewTable(new int[] { 124354, 124370, 124386, 124398 },
                new object[] { 0.00293, 0.01172, 0.04689, 0.1876 });

            // 排烟系统三个广告栏：服务器数据，不提供，留空白
            smokeFormulaTable = NewAdTable();

            // 排烟系统各场所条文：建筑设计防火规范条文、防烟排烟标准条文
            string buildingCode = "《建筑设计防火规范》GB 50016-2014（2018年版）第8.5.2条～第8.5.4条";
            // The first six rows share the same building-code text from buildingCode; only the
            // garage row cites a different code, in both columns.
            smokeLinkageTable = NewTable(new int[] { 124464, 124496 },
                // 一：空间净高不大于6m的场所
                new object[] { buildingCode, "《建筑防烟排烟系统技术标准》GB 51251-2017 第4.6.3条第1款" },
                // 二：空间净高大于6m的场所
                new object[] { buildingCode, "《建筑防烟排烟系统技术标准》GB 51251-2017 第4.6.3条第2款、表4.6.3" },
                // 三：仅走道或回廊设置排烟
                new object[] { buildingCode, "《建筑防烟排烟系统技术标准》GB 51251-2017 第4.6.3条第3款" },
                // 四：房间与走道或回廊均设置排烟
                new object[] { buildingCode, "《建筑防烟排烟系统技术标准》GB 51251-2017 第4.6.3条第4款" },
                // 五：中庭（周围场所设有排烟系统）
                new object[] { buildingCode, "《建筑防烟排烟系统技术标准》GB 51251-2017 第4.6.5条第1款" },
                // 六：中庭（仅回廊设置排烟系统）
                new object[] { buildingCode, "《建筑防烟排烟系统技术标准》GB 51251-2017 第4.6.5条第2款" },
                // 七：汽车库
                new object[] { "《汽车库、修车库、停车场设计防火规范》GB 50067-2014 第8.2.1条、第8.2.2条", "《汽车库、修车库、停车场设计防火规范》GB 50067-2014 第8.2.5条、表8.2.5" });
        }

        /// <summary>
        /// 获取新闻公告：服务器数据，不提供，返回空表
        /// </summary>
        public static void GetAllNews(ref DataTable newsTable)
        {
            // The caller's table is replaced by one with no columns and no rows, so any loop over
            // its rows does nothing.
            newsTable = new DataTable();
        }

        /// <summary>
        /// Column names come from the string table by id, and column types come from the first
        /// row's values. For example, 36100.0 gives a double column and "" gives a string column,
        /// so every row must match rows[0] in length and type.
        /// </summary>
        private static DataTable NewTable(int[] columnIds, params object[][] rows)
        {
            DataTable table = new DataTable();
            // With no rows, rows[0] throws IndexOutOfRangeException; a first row shorter than
            // columnIds throws the same.
            for (int i = 0; i < columnIds.Length; i++)
            {
                // Two ids that yield the same name make Columns.Add throw DuplicateNameException.
                table.Columns.Add(Base64Strings.MainWindowStrings.GetStrings(columnIds[i]), rows[0][i].GetType());
            }
            foreach (object[] row in rows)
            {
                // Rows.Add converts each value to its column's type. A row longer than the column
                // count throws ArgumentException, and so does a value that cannot be converted,
                // such as a text value in a double column.
                table.Rows.Add(row);
            }
            return table;
        }

        // 广告栏：名称、背景色、前景色、字号、链接；0 为白底黑字，字号 0 保留界面原字号
        private static DataTable NewAdTable()
        {
            // This row fixes the column types: the two empty strings give string columns and the
            // three zeros give int columns, so colour and size values written later must be
            // integers.
            object[] blank = new object[] { "", 0, 0, 0, "" };
            // The same array is passed three times; each Rows.Add creates its own DataRow from the
            // values, which gives three separate blank rows.
            return NewTable(new int[] { 123236, 123266, 123290, 123314, 122310 }, blank, blank, blank);
        }
    }
}
