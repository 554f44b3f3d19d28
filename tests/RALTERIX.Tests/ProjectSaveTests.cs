using System;
using System.IO;
using RALTERIX.DataSet;
using RALTERIX.DocumentOperate;
using Xunit;

namespace RALTERIX.Tests
{
    // Save (MainWindow.Save_Click): with a project file already open, AboutSaveClass.Save writes to
    // it without a dialog and reports success, which is what lets Save_Click run AfterSaveSuccess.
    public class ProjectSaveTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "ralterix-" + Guid.NewGuid().ToString("N"));

        public ProjectSaveTests() => Directory.CreateDirectory(dir);

        public void Dispose() => Directory.Delete(dir, true);

        [Fact]
        public void SaveToTheOpenFileWritesItAndSucceeds()
        {
            // Save takes the folder part up to the last backslash (a Windows path); under Mono the
            // backslash is part of the file name, on Windows it names the folder made here.
            Directory.CreateDirectory(Path.Combine(dir, "工程"));
            string path = Path.Combine(dir, @"工程\工程一.yypy");
            string openFileName = path, projectName = "工程一";
            var ds = new ForSaveDataSet();
            ds.Tables["baseParameter"].Rows.Add(1, 2.31, projectName);

            Assert.True(AboutSaveClass.Save(ref openFileName, ref projectName, ds));
            Assert.Equal(path, openFileName);
            Assert.True(File.Exists(path));
        }
    }
}
