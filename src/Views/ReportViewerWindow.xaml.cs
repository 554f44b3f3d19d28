/*
 * Shows a local RDLC report in a viewer control, using three tables handed in at construction. The
 * constructor stores the tables and then builds the report once. The main report is bound to the
 * main and master tables. Whenever a subreport is rendered, the processing handler copies only the
 * sub-table rows matching that subreport's projectID parameter into a fresh table.
 */
using Microsoft.Reporting.WinForms;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace RALTERIX.Views
{
    /// <summary>
    /// ReportViewerWindow.xaml 的交互逻辑
    /// </summary>
    public partial class ReportViewerWindow : Window
    {
        #region 类变量
        /// <summary>
        /// 报表窗口主数据源
        /// </summary>
        DataTable _mainDBDataTable = new DataTable();
        /// <summary>
        /// 报表窗口子报表数据源
        /// </summary>
        DataTable _subDBDataTable = new DataTable();
        /// <summary>
        /// 报表窗口硬数据源
        /// </summary>
        DataTable _masterBMTable = new DataTable();
        #endregion
        #region 窗口初始化
        public ReportViewerWindow(DataTable projectDataTable, DataTable subDataTable, DataTable masterDataTable)
        {
            this.InitializeComponent();

            this._mainDBDataTable = projectDataTable;
            this._subDBDataTable = subDataTable;
            this._masterBMTable = masterDataTable;

            // Runs only after the fields are assigned, because ShowReport and the subreport
            // handler both read them.
            this.ShowReport();
        }
        #endregion
        #region 显示报表
        /// <summary>
        /// 显示报表
        /// </summary>
        private void ShowReport()
        {
            this.rvScore.LocalReport.DataSources.Clear();
            // Subreports get their rows only through this handler, so it must be attached before
            // RefreshReport starts processing.
            this.rvScore.LocalReport.SubreportProcessing += new SubreportProcessingEventHandler(LocalReport_SubreprotProcessing);
            rvScore.ProcessingMode = ProcessingMode.Local;
            this.rvScore.LocalReport.ReportPath = "ReportFiles/MasterReport.rdlc";//报表路径
            ReportDataSource rds1 = new ReportDataSource("MainDataTable", _mainDBDataTable);//数据源1
            ReportDataSource rds2 = new ReportDataSource("MasterdsScoresMasterBm", _masterBMTable);//数据源2
            this.rvScore.LocalReport.DataSources.Add(rds1);//报表1添加数据1
            this.rvScore.LocalReport.DataSources.Add(rds2);//报表1添加数据2
            //属性为固定页面，不能滚动，为了方便报表查看
            this.rvScore.SetDisplayMode(DisplayMode.PrintLayout);
            //缩放模式为PageWidth
            this.rvScore.ZoomMode = ZoomMode.PageWidth;
            this.rvScore.ZoomMode = ZoomMode.Percent;
            this.rvScore.ZoomPercent = 100; //注意采用这种模式(设定缩放比例)时才设置此属性
            this.rvScore.RefreshReport();
        }
        #region 加载SubReports数据集
        /// <summary>
        /// 加载SubReports数据集（利用子报表参数过滤数据）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LocalReport_SubreprotProcessing(object sender, SubreportProcessingEventArgs e)
        {
            // Reads the first value of the subreport's projectID parameter; int.Parse throws if
            // that value is not an integer.
            int projectID = int.Parse(e.Parameters["projectID"].Values[0]);
            //此处为过滤DataTable数据源
            DataTable dt = new DataTable();
            // Clone copies only the columns, giving an empty table with the same schema to receive
            // the matching rows.
            dt = this._subDBDataTable.Clone();
            // For a projectID of 7 the filter expression becomes DataSetID=7, so only that data
            // set's rows reach this subreport instance.
            DataRow[] dataRow = this._subDBDataTable.Select("DataSetID=" + projectID);
            foreach (DataRow item in dataRow)
            {
                dt.Rows.Add(item.ItemArray);
            }
            // The name must match the dataset name declared in the subreport definition for the
            // rows to be bound.
            ReportDataSource rds1 = new ReportDataSource("MasterdsScoresMasterBm", dt);//在子报表中，创建数据集（或替换一个存在的数据集）
            e.DataSources.Add(rds1);//将创建的数据集添加至SubReport的数据源中
        }
        #endregion
        #endregion
    }
}
