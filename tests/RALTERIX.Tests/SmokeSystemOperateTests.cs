using System.Collections.Generic;
using System.Data;
using System.Linq;
using RALTERIX.DataSet;
using RALTERIX.DesktopOperate;
using RALTERIX.Obfuscation;
using Xunit;

namespace RALTERIX.Tests
{
    /// <summary>
    /// SmokeSystemOperate as MainWindow calls it (SmokeSystem_Click, Report_Click, the sheet rename
    /// and delete), on the smoke-area and neighbour tables of a ForSaveDataSet
    /// (MainWindow.xaml.cs:320-321), named as MainWindow and SmokeSystemWindow name them.
    /// </summary>
    public class SmokeSystemOperateTests
    {
        private static string N(int id) => Base64Strings.MainWindowStrings.GetStrings(id);

        private static readonly string SystemCol = N(32580), SystemFlowCol = N(32614), CompartmentCol = N(32648),
            AreaCol = N(32690), CompartmentFlowCol = N(32720), AreaOneCol = N(32854), AreaTwoCol = N(32890);

        private DataTable areaTable;
        private DataTable relationTable;

        // Flows and heights of the machine-smoke sheets, as MainWindow hands them in; sheet X is gone.
        private readonly Dictionary<string, double> flows = new Dictionary<string, double> { { "A", 3000 }, { "B", 4000 }, { "C", 5000 }, { "D", 6000 } };
        private readonly Dictionary<string, double> heights = new Dictionary<string, double> { { "A", 3 }, { "B", 3 }, { "C", 3 }, { "D", 8 } };

        public SmokeSystemOperateTests()
        {
            ForSaveDataSet forSaveDataSet = new ForSaveDataSet();
            areaTable = forSaveDataSet.Tables[N(4104)];
            relationTable = forSaveDataSet.Tables[N(4148)];
            AddArea("F1", "A");
            AddArea("F1", "B");
            AddArea("F1", "C");
            AddArea("F2", "D");
            AddArea("F2", "X");
            AddPair("A", "B");
            AddPair("B", "X");
            AddPair("C", "D");
        }

        private void AddArea(string compartment, string area)
        {
            DataRow row = areaTable.NewRow();
            row[SystemCol] = "S1";
            row[SystemFlowCol] = 0d;
            row[CompartmentCol] = compartment;
            row[AreaCol] = area;
            row[CompartmentFlowCol] = 0d;
            areaTable.Rows.Add(row);
        }

        private void AddPair(string one, string two)
        {
            DataRow row = relationTable.NewRow();
            row[AreaOneCol] = one;
            row[AreaTwoCol] = two;
            relationTable.Rows.Add(row);
        }

        private void ChangeAndCalculate()
        {
            SmokeSystemOperate.SmokeSystemChanged(ref areaTable, ref relationTable, flows, heights);
            SmokeSystemOperate.SmokeSystemCalculate(ref areaTable, ref relationTable, flows, heights);
        }

        [Fact]
        public void Flows_compartment_is_largest_area_or_adjacent_pair_and_system_is_largest_compartment()
        {
            ChangeAndCalculate();

            // X (no sheet) and its pair go; C–D goes because D is higher than 6 m.
            Assert.Equal(new[] { "A", "B", "C", "D" }, areaTable.Rows.Cast<DataRow>().Select(r => r[AreaCol].ToString()));
            Assert.Single(relationTable.Rows.Cast<DataRow>());
            foreach (DataRow row in areaTable.Rows)
            {
                Assert.Equal(row[CompartmentCol].ToString() == "F1" ? 7000d : 6000d, System.Convert.ToDouble(row[CompartmentFlowCol]));
                Assert.Equal(7000d, System.Convert.ToDouble(row[SystemFlowCol]));
            }
        }

        [Fact]
        public void Compartments_of_the_same_name_in_two_systems_are_computed_apart()
        {
            // S2 also has a compartment F1, with E; the pair C–E crosses the two systems.
            flows.Add("E", 4500);
            heights.Add("E", 3);
            areaTable.Rows.Add("S2", 0d, "F1", "E", 0d);
            AddPair("C", "E");

            ChangeAndCalculate();

            foreach (DataRow row in areaTable.Rows.Cast<DataRow>().Where(r => r[CompartmentCol].ToString() == "F1"))
            {
                double expected = row[SystemCol].ToString() == "S1" ? 7000d : 4500d;
                Assert.Equal(expected, System.Convert.ToDouble(row[CompartmentFlowCol]));
                Assert.Equal(expected, System.Convert.ToDouble(row[SystemFlowCol]));
            }
            DataTable report = SmokeSystemOperate.GetReportDataTable("S2", 3, areaTable, relationTable, flows);
            Assert.DoesNotContain(report.Rows.Cast<DataRow>(), r => r[1].ToString().Contains("(A)"));
        }

        [Fact]
        public void Report_rows_for_a_system()
        {
            ChangeAndCalculate();

            DataTable report = SmokeSystemOperate.GetReportDataTable("S1", 2, areaTable, relationTable, flows);

            // 1 system row; per compartment a name, neighbours, heading, one row per area, one per
            // leading group of two or more areas, and its design flow: F1 9 rows, F2 5.
            Assert.Equal(15, report.Rows.Count);
            Assert.Contains("7000", report.Rows[0][1].ToString());
            // Each compartment's design flow is its own, not the largest of those before it.
            Assert.Contains("（F2）", report.Rows[14][1].ToString());
            Assert.EndsWith("6000", report.Rows[14][1].ToString());
            Assert.Contains(report.Rows.Cast<DataRow>(), r => r[1].ToString().Contains("[A--B]"));
            Assert.All(report.Rows.Cast<DataRow>(), r => Assert.Equal(2, System.Convert.ToInt32(r[2])));
        }

        [Fact]
        public void Renaming_a_sheet_renames_it_in_both_tables()
        {
            SmokeSystemOperate.ChangeDataTabeRenameSmokeArea(ref areaTable, ref relationTable, "B", "B1");

            Assert.Equal("B1", areaTable.Rows[1][AreaCol]);
            Assert.Equal("B1", relationTable.Rows[0][AreaTwoCol]);
            Assert.Equal("B1", relationTable.Rows[1][AreaOneCol]);
        }

        [Fact]
        public void Deleting_a_sheet_removes_it_from_both_tables()
        {
            SmokeSystemOperate.ChangeDataTabeDelSmokeArea(ref areaTable, ref relationTable, "B");

            Assert.DoesNotContain(areaTable.Rows.Cast<DataRow>(), r => r[AreaCol].ToString() == "B");
            Assert.Equal(new[] { "C" }, relationTable.Rows.Cast<DataRow>().Select(r => r[AreaOneCol].ToString()));
        }
    }
}
