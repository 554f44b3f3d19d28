/*
 * Checks what QueryAccess.FillDataSetTable loads into nine empty tables. xUnit runs the
 * constructor once for each test, so each test gets freshly filled tables. Columns are looked up
 * by number through Base64Strings.MainWindowStrings.GetStrings. The first test checks row counts,
 * and that the expected columns exist and their cells convert. The second test compares chosen
 * cells of several tables with the values of the code tables named in its comments.
 */
using System;
using System.Data;
using RALTERIX.Obfuscation;
using RALTERIX.QueryOperate;
using Xunit;

namespace RALTERIX.Tests
{
    // MainWindow() fills its nine tables through QueryAccess, then val1_Add/val2_Add/val3_Add select
    // rows with hidden filter expressions (DataTable.Select) and read the named columns with
    // Convert.ToDouble / ToInt32 / ToString.
    public class QueryAccessTests
    {
        /// <summary>
        /// The fields start empty and are passed by ref, so FillDataSetTable may fill them in place
        /// or replace them.
        /// </summary>
        private DataTable version = new DataTable(), freshAir = new DataTable(), naturalVent = new DataTable(),
            supplyExhaust = new DataTable(), smokeBase = new DataTable(), machineSmoke = new DataTable(),
            naturalSmoke = new DataTable(), smokeFormula = new DataTable(), smokeLinkage = new DataTable();

        public QueryAccessTests()
        {
            QueryAccess.FillDataSetTable(ref version, ref freshAir, ref naturalVent, ref supplyExhaust, ref smokeBase,
                ref machineSmoke, ref naturalSmoke, ref smokeFormula, ref smokeLinkage);
        }

        private static string Col(int id) => Base64Strings.MainWindowStrings.GetStrings(id);

        private static double[] Doubles(DataTable table, int row, params int[] cols) =>
            Array.ConvertAll(cols, c => Convert.ToDouble(table.Rows[row][Col(c)]));

        [Fact]
        public void EachReaderFindsItsRowsAndColumns()
        {
            // The version table is expected to load with no rows, as the news table is at the end.
            Assert.Equal(0, version.Rows.Count);
            Assert.Equal(5, freshAir.Rows.Count);
            Assert.Equal(5, naturalVent.Rows.Count);
            Assert.Equal(8, smokeBase.Rows.Count);
            Assert.Equal(5, machineSmoke.Rows.Count);
            Assert.Equal(1, naturalSmoke.Rows.Count);
            Assert.Equal(7, smokeLinkage.Rows.Count);
            // Both tables share one set of columns, so one loop checks them. The Convert.ToInt32
            // results are thrown away; they fail the test only if a cell does not convert.
            foreach (DataTable ad in new[] { supplyExhaust, smokeFormula })
            {
                Assert.Equal(3, ad.Rows.Count);
                foreach (DataRow dr in ad.Rows)
                {
                    // Reading the cell also checks that the column exists, since the DataRow
                    // indexer throws for an unknown name.
                    Assert.NotNull(dr[Col(123236)].ToString());
                    Convert.ToInt32(dr[Col(123266)]);
                    Convert.ToInt32(dr[Col(123290)]);
                    Convert.ToInt32(dr[Col(123314)]);
                    Assert.NotNull(dr[Col(122310)].ToString());
                }
            }
            foreach (DataRow dr in naturalVent.Rows)
            {
                // A DBNull cell also gives an empty string from ToString, so these checks reject
                // both empty and missing values.
                Assert.NotEqual("", dr[Col(122970)].ToString());
                Assert.NotEqual("", dr[Col(122998)].ToString());
            }
            foreach (DataRow dr in smokeLinkage.Rows)
            {
                Assert.NotEqual("", dr[Col(124464)].ToString());
                Assert.NotEqual("", dr[Col(124496)].ToString());
            }

            DataTable news = new DataTable();
            QueryAccess.GetAllNews(ref news);
            Assert.Equal(0, news.Rows.Count);
        }

        /// <summary>
        /// Assert.Equal compares the doubles exactly, so a value stored with any rounding
        /// difference fails.
        /// </summary>
        [Fact]
        public void CodeValuesStandWhereTheReadersTakeThem()
        {
            // 表3.4.2-3：楼梯间（前室不送风），24<h≤50 与 50<h≤100 的上下限
            Assert.Equal(new[] { 36100.0, 39200.0, 39600.0, 45800.0 }, Doubles(freshAir, 0, 122678, 122688, 122698, 122712));
            // 表3.4.2-1：消防电梯前室
            Assert.Equal(new[] { 35400.0, 36900.0, 37100.0, 40200.0 }, Doubles(freshAir, 2, 122678, 122688, 122698, 122712));
            // 表4.6.3：办公室无喷淋，净高6～9m 排烟量与侧窗、顶窗风速
            Assert.Equal(new[] { 122000.0, 139000.0, 158000.0, 178000.0, 0.94, 1.316 },
                Doubles(smokeBase, 0, 123474, 123506, 123542, 123578, 123612, 123652));
            // 表4.6.3：仓库有喷淋
            Assert.Equal(new[] { 93000.0, 108000.0, 124000.0, 142000.0, 0.84, 1.176 },
                Doubles(smokeBase, 7, 123474, 123506, 123542, 123578, 123612, 123652));
            // 表4.6.7：仓库、汽车库热释放速率（无喷淋、有喷淋）
            Assert.Equal(new[] { 20.0, 4.0 }, Doubles(machineSmoke, 3, 124180, 124198));
            Assert.Equal(new[] { 3.0, 1.5 }, Doubles(machineSmoke, 4, 124180, 124198));
            // 火灾增长系数：慢速、中速、快速、超快速
            Assert.Equal(new[] { 0.00293, 0.01172, 0.04689, 0.1876 }, Doubles(naturalSmoke, 0, 124354, 124370, 124386, 124398));
        }
    }
}
