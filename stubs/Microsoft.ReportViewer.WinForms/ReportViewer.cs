// Plain stand-in for the report renderer (assembly Microsoft.ReportViewer.WinForms, namespace
// Microsoft.Reporting.WinForms). It renders no report: it keeps what RALTERIX hands it (the report
// path and the data sources) and, on RefreshReport, lists them with their row counts, so that the
// report window opens and shows what would be printed. Only the members RALTERIX calls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public enum ProcessingMode { Local, Remote }

    public enum DisplayMode { Normal, PrintLayout }

    public enum ZoomMode { Percent, PageWidth, FullPage }

    public class ReportDataSource
    {
        public string Name { get; set; }
        public DataTable Value { get; set; }

        public ReportDataSource(string name, DataTable dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource>
    {
    }

    public class ReportParameterInfo
    {
        public IList<string> Values { get; } = new List<string>();
    }

    public class ReportParameterInfoCollection : Dictionary<string, ReportParameterInfo>
    {
    }

    public class SubreportProcessingEventArgs : EventArgs
    {
        public ReportParameterInfoCollection Parameters { get; } = new ReportParameterInfoCollection();
        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();
    }

    public delegate void SubreportProcessingEventHandler(object sender, SubreportProcessingEventArgs e);

    public class LocalReport
    {
        public string ReportPath { get; set; }
        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();
        public event SubreportProcessingEventHandler SubreportProcessing;
    }

    public class ReportViewer : UserControl
    {
        private readonly TextBox view = new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Both };

        public LocalReport LocalReport { get; } = new LocalReport();
        public ProcessingMode ProcessingMode { get; set; }
        public ZoomMode ZoomMode { get; set; }
        public int ZoomPercent { get; set; } = 100;
        public DisplayMode DisplayMode { get; private set; }

        public ReportViewer()
        {
            Controls.Add(view);
        }

        public void SetDisplayMode(DisplayMode mode)
        {
            DisplayMode = mode;
        }

        public void RefreshReport()
        {
            StringBuilder text = new StringBuilder();
            text.AppendLine(LocalReport.ReportPath);
            foreach (ReportDataSource source in LocalReport.DataSources)
            {
                text.AppendLine(source.Name + ": " + (source.Value == null ? 0 : source.Value.Rows.Count));
            }
            view.Text = text.ToString();
        }
    }
}
