namespace RALTERIX.DataSet {
    /// <summary>
    ///报告数据集：各报告生成代码向 DataTable2 逐行添加 (序号, 内容, 系统序号)；
    ///ReportViewerWindow 按第三列 DataSetID 筛选子报表的数据。
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DataSet1 : global::System.Data.DataSet {

        private global::System.Data.DataTable tableDataTable2;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DataSet1() {
            this.BeginInit();
            this.DataSetName = "DataSet1";
            this.tableDataTable2 = base.Tables.Add("DataTable2");
            this.tableDataTable2.Columns.Add(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(3138), typeof(int));
            this.tableDataTable2.Columns.Add(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(3152), typeof(string));
            this.tableDataTable2.Columns.Add("DataSetID", typeof(int));
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataTable DataTable2 {
            get {
                return this.tableDataTable2;
            }
        }
    }
}
