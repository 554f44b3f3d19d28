// Plain stand-in for the report renderer (assembly Microsoft.ReportViewer.WinForms, namespace
// Microsoft.Reporting.WinForms). It renders no report: it keeps what RALTERIX hands it (the report
// path and the data sources) and, on RefreshReport, lists them with their row counts; then, as
// MasterReport.rdlc repeats its subreport for each row of the catalog (MasterdsScoresMasterBm),
// it raises SubreportProcessing once a row with projectID = the row's index and lists the data
// sources the handler added, with their row counts. So the report window opens and shows what
// would be printed. Only the members RALTERIX calls.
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

        // Raises SubreportProcessing for one subreport with its projectID; returns what the handler added.
        internal ReportDataSourceCollection ProcessSubreport(int projectID)
        {
            SubreportProcessingEventArgs e = new SubreportProcessingEventArgs();
            ReportParameterInfo parameter = new ReportParameterInfo();
            parameter.Values.Add(projectID.ToString());
            e.Parameters.Add("projectID", parameter);
            SubreportProcessing?.Invoke(this, e);
            return e.DataSources;
        }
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
            ReportDataSource catalog = null;
            foreach (ReportDataSource source in LocalReport.DataSources)
            {
                text.AppendLine(Count(source));
                if (source.Name == "MasterdsScoresMasterBm")
                {
                    catalog = source;
                }
            }
            for (int i = 0; catalog != null && catalog.Value != null && i < catalog.Value.Rows.Count; i++)
            {
                foreach (ReportDataSource source in LocalReport.ProcessSubreport(i))
                {
                    text.AppendLine("projectID " + i + ", " + Count(source));
                }
            }
            view.Text = text.ToString();
        }

        private static string Count(ReportDataSource source)
        {
            return source.Name + ": " + (source.Value == null ? 0 : source.Value.Rows.Count);
        }
    }
}
