/*
 * Saves a ForSaveDataSet as a project file and reads it back. The first test fills several tables
 * and writes them with DataSetSerializerCompression. It then unzips the GZip by hand, rebuilds the
 * data with DatasetDeseriallizer, and compares every table name and row. The second test gives
 * DatasetDeseriallizer a BinaryFormatter stream holding a plain DataTable and expects a
 * SerializationException. Each test works in its own temp folder, made in the constructor and
 * removed with its contents in Dispose.
 */
using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using RALTERIX.DataSet;
using RALTERIX.DocumentOperate;
using Xunit;

namespace RALTERIX.Tests
{
    // The project file (*.yypy): a ForSaveDataSet serialized and compressed by InitDataSetOperate.
    public class ProjectFileTests : IDisposable
    {
        /// <summary>
        /// The "N" Guid gives each test instance a folder of its own, so repeated or parallel runs
        /// never share files.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "ralterix-" + Guid.NewGuid().ToString("N"));

        public ProjectFileTests() => Directory.CreateDirectory(dir);

        /// <summary>
        /// The delete is recursive, so the .yypy and .bin files the test writes go with the folder.
        /// </summary>
        public void Dispose() => Directory.Delete(dir, true);

        [Fact]
        public void SavedProjectOpensWithTheSameRows()
        {
            var ds = new ForSaveDataSet();
            ds.Tables["baseParameter"].Rows.Add(1, 2.31, "工程一");
            ds.Tables["systemDevice"].Rows.Add("送风1", 0);
            ds.Tables["systemDevice"].Rows.Add("排烟1", 2);
            // OfType plus Single finds the typed smoke table without its name, and throws if the
            // set held none or more than one.
            var smoke = ds.Tables.OfType<ForSaveDataSet.DataTableSmokeDataTable>().Single();
            var smokeRow = (ForSaveDataSet.DataTableSmokeRow)smoke.NewRow();
            smokeRow.intFireCategorySelectedIndex_Seven = "3";
            smokeRow.dblFireRiseCoefficient_Seven = 0.047;
            smoke.Rows.Add(smokeRow);
            var air = ds.Tables.OfType<ForSaveDataSet.DataTableAirSupplyDataTable>().Single();
            var airRow = air.NewRow();
            airRow[0] = 1;
            airRow[1] = "送风1";
            // Only columns 0, 1 and 6 are set; the rest keep whatever NewRow gave them, and the
            // row comparison below must see those come back too.
            airRow[6] = 54.5;
            air.Rows.Add(airRow);
            // The flow cases and door checks under the names SmokeFlowRateOperate and DoorForCheckOperate use.
            DataTable flow = ds.Tables[StringDecoder.GetString(4010)];
            DataRow flowRow = flow.NewRow();
            flowRow["intNumber"] = 1;
            flowRow["strSystemName"] = "排烟1";
            flowRow["dblOneOutletMaxFlow_One"] = 6.0;
            flow.Rows.Add(flowRow);
            ds.Tables[StringDecoder.GetString(4058)].Rows.Add(1, "门1", 50.0);

            string path = Path.Combine(dir, "工程一.yypy");
            // The method returns the path it wrote, so this checks the file went where it was
            // asked.
            Assert.Equal(path, InitDataSetOperate.DataSetSerializerCompression(ds, path));
            // DataSetDeserializeDecopmpress cannot run under Mono: it names WPF's MessageBox, so the
            // JIT fails to load PresentationFramework before the method starts. Its own steps are
            // GZip, then BinaryFormatter; the second is DatasetDeseriallizer, taken here.
            string serialized = Path.Combine(dir, "工程一.bin");
            using (var zip = new GZipStream(File.OpenRead(path), CompressionMode.Decompress))
            using (var file = File.Create(serialized))
            {
                zip.CopyTo(file);
            }
            ForSaveDataSet opened = InitDataSetOperate.DatasetDeseriallizer(serialized);

            Assert.NotNull(opened);
            // The table names are compared as sequences, so the table order must also survive the
            // round trip.
            Assert.Equal(ds.Tables.Cast<DataTable>().Select(t => t.TableName), opened.Tables.Cast<DataTable>().Select(t => t.TableName));
            foreach (DataTable table in ds.Tables)
            {
                Assert.Equal(table.Rows.Cast<DataRow>().Select(r => r.ItemArray), opened.Tables[table.TableName].Rows.Cast<DataRow>().Select(r => r.ItemArray));
            }
            var openedSmoke = opened.Tables.OfType<ForSaveDataSet.DataTableSmokeDataTable>().Single();
            // Reading through the typed property checks that the row comes back as the typed row
            // class, not only as equal values.
            Assert.Equal(0.047, ((ForSaveDataSet.DataTableSmokeRow)openedSmoke.Rows[0]).dblFireRiseCoefficient_Seven);
        }

        [Fact]
        public void AFileHoldingAnotherTypeIsRefusedBeforeItIsBuilt()
        {
            string path = Path.Combine(dir, "table.bin");
            using (var file = File.Create(path))
            {
                // The stream itself is well formed, so the expected SerializationException comes
                // from the type it holds.
                new BinaryFormatter().Serialize(file, new DataTable("baseParameter"));
            }

            Assert.Throws<SerializationException>(() => InitDataSetOperate.DatasetDeseriallizer(path));
        }
    }
}
