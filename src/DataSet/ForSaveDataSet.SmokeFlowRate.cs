/*
 * Defines the columns of a typed ADO.NET table of smoke flow rate values and gives typed access to
 * its rows. It also adds null checks and null setters to the row type DataTableSmokeRow, all
 * nested in ForSaveDataSet. A new DataTableSmokeFlowRateDataTable runs InitClass between BeginInit
 * and EndInit, which creates 23 columns and keeps 17 of them in fields; InitVars instead binds
 * those fields to columns that already exist, looking each up by the same name. NewRowFromBuilder
 * makes every row of the table a DataTableSmokeFlowRateRow, which caches its owning table and
 * reads each value through that table's column properties, turning a failed cast such as a DBNull
 * value into StrongTypingException. The Is...Null and Set...Null pairs on DataTableSmokeRow let
 * callers test for DBNull or store it, so a caller can check a column before trusting a cast of
 * its value.
 */
#pragma warning disable 1591

namespace RALTERIX.DataSet {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class ForSaveDataSet : global::System.Data.DataSet {

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DataTableSmokeRow : global::System.Data.DataRow {

            /// <summary>
            /// Returns true when the row holds DBNull in dblTopLayerDesignNoSmokeHeight_SixColumn,
            /// the column reached through oevuLWYFGw, by passing that column to DataRow.IsNull. A
            /// row whose column was never given a value tests true, so call this before any cast of
            /// the stored value, which fails on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsdblTopLayerDesignNoSmokeHeight_SixNull() {
                return this.IsNull(this.oevuLWYFGw.dblTopLayerDesignNoSmokeHeight_SixColumn);
            }

            /// <summary>
            /// Writes Convert.DBNull, which is the same object as DBNull.Value, through the row
            /// indexer. Like any indexer write, on an attached row in the Unchanged state this
            /// moves RowState to Modified and raises the owning table's column and row change
            /// events. After it, the matching Is...Null method returns true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetdblTopLayerDesignNoSmokeHeight_SixNull() {
                this[this.oevuLWYFGw.dblTopLayerDesignNoSmokeHeight_SixColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Each Is...Null method in this class differs from the others only in the column it
            /// hands to IsNull, so a column renamed under oevuLWYFGw has to be renamed in both
            /// members of its Is/Set pair or the pair stops compiling.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsdblFuelFaceToBottomHeight_SixNull() {
                return this.IsNull(this.oevuLWYFGw.dblFuelFaceToBottomHeight_SixColumn);
            }
            
            /// <summary>
            /// The reverse of IsdblFuelFaceToBottomHeight_SixNull. Clearing with DBNull is the only
            /// write this part of the row class offers for this column; a real value has to be
            /// stored through the row indexer or another member.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetdblFuelFaceToBottomHeight_SixNull() {
                this[this.oevuLWYFGw.dblFuelFaceToBottomHeight_SixColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The SingleBuilding columns get the same test as the plain ones but are separate
            /// columns, so a DBNull in dblSingleBuildingFuelFaceToBottomHeight_SixColumn says
            /// nothing about dblFuelFaceToBottomHeight_SixColumn, and each needs its own check.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsdblSingleBuildingFuelFaceToBottomHeight_SixNull() {
                return this.IsNull(this.oevuLWYFGw.dblSingleBuildingFuelFaceToBottomHeight_SixColumn);
            }
            
            /// <summary>
            /// Clears only the SingleBuilding fuel-face column; the plain fuel-face column keeps
            /// whatever value it holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetdblSingleBuildingFuelFaceToBottomHeight_SixNull() {
                this[this.oevuLWYFGw.dblSingleBuildingFuelFaceToBottomHeight_SixColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests dblSingleBuildingDesignNoSmokeHeight_SixColumn; as with the other checks, a
            /// true result means the row holds no value there, not a zero.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsdblSingleBuildingDesignNoSmokeHeight_SixNull() {
                return this.IsNull(this.oevuLWYFGw.dblSingleBuildingDesignNoSmokeHeight_SixColumn);
            }
            
            /// <summary>
            /// Stores DBNull in dblSingleBuildingDesignNoSmokeHeight_SixColumn, leaving
            /// dblTopLayerDesignNoSmokeHeight_SixColumn as it was.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetdblSingleBuildingDesignNoSmokeHeight_SixNull() {
                this[this.oevuLWYFGw.dblSingleBuildingDesignNoSmokeHeight_SixColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DBNull in isSingleBuilding_SixColumn is distinct from every stored value, including
            /// a zero or empty one, so this check lets a caller tell a column that was never set
            /// apart from one set to such a value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsisSingleBuilding_SixNull() {
                return this.IsNull(this.oevuLWYFGw.isSingleBuilding_SixColumn);
            }
            
            /// <summary>
            /// After this call the column no longer holds any stored value, so code that reads it
            /// must go through IsisSingleBuilding_SixNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetisSingleBuilding_SixNull() {
                this[this.oevuLWYFGw.isSingleBuilding_SixColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The checks from here on cover the _One, _Five and _Six groups, each with a min
            /// no-smoke height, a min smoke height and a design smoke height column, nine columns
            /// in all, each with its own Is/Set pair.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsdblMinNoSmokeHeight_OneNull() {
                return this.IsNull(this.oevuLWYFGw.dblMinNoSmokeHeight_OneColumn);
            }
            
            /// <summary>
            /// Clears dblMinNoSmokeHeight_OneColumn only; the _Five and _Six versions of the same
            /// height are separate columns and keep their values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetdblMinNoSmokeHeight_OneNull() {
                this[this.oevuLWYFGw.dblMinNoSmokeHeight_OneColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests dblMinSmokeHeight_OneColumn, which is separate from
            /// dblMinNoSmokeHeight_OneColumn tested above.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsdblMinSmokeHeight_OneNull() {
                return this.IsNull(this.oevuLWYFGw.dblMinSmokeHeight_OneColumn);
            }
            
            /// <summary>
            /// Stores DBNull in dblMinSmokeHeight_OneColumn through the row indexer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetdblMinSmokeHeight_OneNull() {
                this[this.oevuLWYFGw.dblMinSmokeHeight_OneColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Last check of the _One group; a row can hold values in some of the three _One
            /// columns and DBNull in others, so each one has to be tested on its own.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsdblDesignSmokeHeight_OneNull() {
                return this.IsNull(this.oevuLWYFGw.dblDesignSmokeHeight_OneColumn);
            }
            
            /// <summary>
            /// Clears dblDesignSmokeHeight_OneColumn; the _Five and _Six design smoke heights are
            /// not touched.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetdblDesignSmokeHeight_OneNull() {
                this[this.oevuLWYFGw.dblDesignSmokeHeight_OneColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// First check of the _Five group, built the same way as the _One group above.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsdblMinNoSmokeHeight_FiveNull() {
                return this.IsNull(this.oevuLWYFGw.dblMinNoSmokeHeight_FiveColumn);
            }
            
            /// <summary>
            /// Clears dblMinNoSmokeHeight_FiveColumn by writing DBNull through the indexer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetdblMinNoSmokeHeight_FiveNull() {
                this[this.oevuLWYFGw.dblMinNoSmokeHeight_FiveColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests dblMinSmokeHeight_FiveColumn for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsdblMinSmokeHeight_FiveNull() {
                return this.IsNull(this.oevuLWYFGw.dblMinSmokeHeight_FiveColumn);
            }
            
            /// <summary>
            /// Clears dblMinSmokeHeight_FiveColumn; the change is recorded like any other row edit
            /// and can be undone with RejectChanges before AcceptChanges.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetdblMinSmokeHeight_FiveNull() {
                this[this.oevuLWYFGw.dblMinSmokeHeight_FiveColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests dblDesignSmokeHeight_FiveColumn for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsdblDesignSmokeHeight_FiveNull() {
                return this.IsNull(this.oevuLWYFGw.dblDesignSmokeHeight_FiveColumn);
            }
            
            /// <summary>
            /// Clears dblDesignSmokeHeight_FiveColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetdblDesignSmokeHeight_FiveNull() {
                this[this.oevuLWYFGw.dblDesignSmokeHeight_FiveColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// First check of the _Six height group, which sits beside the _Six top-layer,
            /// fuel-face and SingleBuilding columns tested at the top of this class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsdblMinNoSmokeHeight_SixNull() {
                return this.IsNull(this.oevuLWYFGw.dblMinNoSmokeHeight_SixColumn);
            }
            
            /// <summary>
            /// Clears dblMinNoSmokeHeight_SixColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetdblMinNoSmokeHeight_SixNull() {
                this[this.oevuLWYFGw.dblMinNoSmokeHeight_SixColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests dblMinSmokeHeight_SixColumn for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsdblMinSmokeHeight_SixNull() {
                return this.IsNull(this.oevuLWYFGw.dblMinSmokeHeight_SixColumn);
            }
            
            /// <summary>
            /// Clears dblMinSmokeHeight_SixColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetdblMinSmokeHeight_SixNull() {
                this[this.oevuLWYFGw.dblMinSmokeHeight_SixColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests dblDesignSmokeHeight_SixColumn, the last column this class checks.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsdblDesignSmokeHeight_SixNull() {
                return this.IsNull(this.oevuLWYFGw.dblDesignSmokeHeight_SixColumn);
            }
            
            /// <summary>
            /// Clears dblDesignSmokeHeight_SixColumn; like every Set...Null here, it has no return
            /// value and reports no prior state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetdblDesignSmokeHeight_SixNull() {
                this[this.oevuLWYFGw.dblDesignSmokeHeight_SixColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class DataTableSmokeFlowRateDataTable : global::System.Data.TypedTableBase<DataTableSmokeFlowRateRow> {
            /// <summary>
            /// Column handles filled by InitClass on a new table or by InitVars from columns that
            /// already exist. The row properties index through these handles, which avoids a name
            /// lookup on each access; a handle left null breaks every property that uses it.
            /// </summary>
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnstrName;
            /// <summary>
            /// Backs intCurrHasSpray, an int column rather than a bool one.
            /// </summary>
            private global::System.Data.DataColumn columnintCurrHasSpray;
            /// <summary>
            /// Backs dblBuildingHeight; this and the other dbl fields refer to columns of type
            /// double.
            /// </summary>
            private global::System.Data.DataColumn columndblBuildingHeight;
            /// <summary>
            /// The four height columns of this table carry no _One, _Five or _Six suffix, so the
            /// table keeps one value of each per row.
            /// </summary>
            private global::System.Data.DataColumn columndblMinNoSmokeHeight;
            private global::System.Data.DataColumn columndblMinSmokeHeight;
            private global::System.Data.DataColumn columndblDesignNoSmokeHeight;
            private global::System.Data.DataColumn columndblDesignSmokeHeight;
            /// <summary>
            /// Holds an int index that sits next to strBuildingCategroyName; the table stores both
            /// without tying one to the other.
            /// </summary>
            private global::System.Data.DataColumn columnintBuildingCategroySelctedIndex;
            private global::System.Data.DataColumn columnstrBuildingCategroyName;
            /// <summary>
            /// Holds an int index that sits next to strFireCategoryName, stored just as
            /// independently.
            /// </summary>
            private global::System.Data.DataColumn columnintFireCategorySelectedIndex;
            private global::System.Data.DataColumn columnstrFireCategoryName;
            /// <summary>
            /// Backs dblFireRiseCoefficient, paired in the schema with dblFireRiseTime below.
            /// </summary>
            private global::System.Data.DataColumn columndblFireRiseCoefficient;
            private global::System.Data.DataColumn columndblFireRiseTime;
            /// <summary>
            /// The three heat freed rate fields back three independent double columns; nothing in
            /// this table computes one from another.
            /// </summary>
            private global::System.Data.DataColumn columndblHeatFreedRateCalculateValue;
            private global::System.Data.DataColumn columndblHeatFreedRateCodeTableValue;
            private global::System.Data.DataColumn columndblHeatFreedRateValue;

            /// <summary>
            /// Builds an empty table with its full set of columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataTableSmokeFlowRateDataTable() {
                // The table name comes from FQhwSjHNGB with key 4010; a DataSet finds its tables
                // by name, so this value is how the table is reached there.
                this.TableName = OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(4010);
                // BeginInit marks the table as initializing, so work that DataTable defers during
                // initialization waits until EndInit.
                this.BeginInit();
                // InitClass both creates the columns and fills the column fields in one pass, so
                // this path needs no call to InitVars.
                this.InitClass();
                // Ends initialization. If InitClass throws, for example on a duplicate column
                // name, this line is never reached.
                this.EndInit();
            }

            /// <summary>
            /// Builds a table from an existing one by calling CopyTableProperties with the given
            /// table as source and this instance as target. This constructor neither adds columns
            /// nor sets the column fields, so those fields stay null until InitVars runs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DataTableSmokeFlowRateDataTable(global::System.Data.DataTable table) {
                // The argument order matters: the first table is read and the second, this new
                // instance, is written.
                CopyTableProperties(table, this);
            }

            /// <summary>
            /// Each ...Column property returns the cached DataColumn, for use with DataRow.IsNull
            /// or the row indexer. For example, row.IsNull(table.dblBuildingHeightColumn) tells
            /// whether reading row.dblBuildingHeight would throw.
            /// </summary>
            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn strNameColumn { get { return this.columnstrName; } }
            public global::System.Data.DataColumn intCurrHasSprayColumn { get { return this.columnintCurrHasSpray; } }
            public global::System.Data.DataColumn dblBuildingHeightColumn { get { return this.columndblBuildingHeight; } }
            public global::System.Data.DataColumn dblMinNoSmokeHeightColumn { get { return this.columndblMinNoSmokeHeight; } }
            public global::System.Data.DataColumn dblMinSmokeHeightColumn { get { return this.columndblMinSmokeHeight; } }
            public global::System.Data.DataColumn dblDesignNoSmokeHeightColumn { get { return this.columndblDesignNoSmokeHeight; } }
            public global::System.Data.DataColumn dblDesignSmokeHeightColumn { get { return this.columndblDesignSmokeHeight; } }
            public global::System.Data.DataColumn intBuildingCategroySelctedIndexColumn { get { return this.columnintBuildingCategroySelctedIndex; } }
            public global::System.Data.DataColumn strBuildingCategroyNameColumn { get { return this.columnstrBuildingCategroyName; } }
            public global::System.Data.DataColumn intFireCategorySelectedIndexColumn { get { return this.columnintFireCategorySelectedIndex; } }
            public global::System.Data.DataColumn strFireCategoryNameColumn { get { return this.columnstrFireCategoryName; } }
            public global::System.Data.DataColumn dblFireRiseCoefficientColumn { get { return this.columndblFireRiseCoefficient; } }
            public global::System.Data.DataColumn dblFireRiseTimeColumn { get { return this.columndblFireRiseTime; } }
            public global::System.Data.DataColumn dblHeatFreedRateCalculateValueColumn { get { return this.columndblHeatFreedRateCalculateValue; } }
            public global::System.Data.DataColumn dblHeatFreedRateCodeTableValueColumn { get { return this.columndblHeatFreedRateCodeTableValue; } }
            public global::System.Data.DataColumn dblHeatFreedRateValueColumn { get { return this.columndblHeatFreedRateValue; } }

            /// <summary>
            /// DataTable calls this whenever it makes a row, from NewRow or while loading data, so
            /// every row of this table is a DataTableSmokeFlowRateRow and can be cast to that type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DataTableSmokeFlowRateRow(builder);
            }

            /// <summary>
            /// Tells the base DataTable which row class this table uses; it names the same class
            /// NewRowFromBuilder builds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(DataTableSmokeFlowRateRow);
            }

            /// <summary>
            /// Rebinds every column field to a column already in base.Columns by looking it up by
            /// name. The string indexer of DataColumnCollection returns null for a name it does not
            /// find, so a missing column leaves its field null here without an error, and the
            /// failure appears later when a row property uses that field.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // ID and strName are looked up with the same FQhwSjHNGB keys, 4316 and 4724, that
                // InitClass uses to name them, so this lookup finds the columns InitClass created.
                this.columnID = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(4316)];
                this.columnstrName = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(4724)];
                // The remaining names are literals and must match the names passed to new
                // DataColumn in InitClass; changing one without the other leaves a field null.
                this.columnintCurrHasSpray = base.Columns["intCurrHasSpray"];
                this.columndblBuildingHeight = base.Columns["dblBuildingHeight"];
                this.columndblMinNoSmokeHeight = base.Columns["dblMinNoSmokeHeight"];
                this.columndblMinSmokeHeight = base.Columns["dblMinSmokeHeight"];
                this.columndblDesignNoSmokeHeight = base.Columns["dblDesignNoSmokeHeight"];
                this.columndblDesignSmokeHeight = base.Columns["dblDesignSmokeHeight"];
                this.columnintBuildingCategroySelctedIndex = base.Columns["intBuildingCategroySelctedIndex"];
                this.columnstrBuildingCategroyName = base.Columns["strBuildingCategroyName"];
                this.columnintFireCategorySelectedIndex = base.Columns["intFireCategorySelectedIndex"];
                this.columnstrFireCategoryName = base.Columns["strFireCategoryName"];
                this.columndblFireRiseCoefficient = base.Columns["dblFireRiseCoefficient"];
                this.columndblFireRiseTime = base.Columns["dblFireRiseTime"];
                this.columndblHeatFreedRateCalculateValue = base.Columns["dblHeatFreedRateCalculateValue"];
                this.columndblHeatFreedRateCodeTableValue = base.Columns["dblHeatFreedRateCodeTableValue"];
                // Last field bound. The six columns added at the end of InitClass have no field,
                // so nothing here binds them.
                this.columndblHeatFreedRateValue = base.Columns["dblHeatFreedRateValue"];
            }

            /// <summary>
            /// Creates the 23 columns in order and adds them to base.Columns, so their ordinals run
            /// from 0 for ID through 16 for dblHeatFreedRateValue and from 17 to 22 for the six
            /// columns that follow. Any code that reads columns by ordinal depends on this order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Each column uses the four-argument DataColumn constructor: name, data type, a
                // null expression so the value is stored rather than computed, and
                // MappingType.Element so WriteXml writes it as a child element. With no
                // AllowDBNull or DefaultValue set, a new row starts with DBNull in every column.
                base.Columns.Add(this.columnID = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(4316), typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnstrName = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(4724), typeof(string), null, global::System.Data.MappingType.Element));
                // intCurrHasSpray takes an int, so a row stores a number here, and reading it back
                // needs an int cast.
                base.Columns.Add(this.columnintCurrHasSpray = new global::System.Data.DataColumn("intCurrHasSpray", typeof(int), null, global::System.Data.MappingType.Element));
                // The six double columns from dblBuildingHeight to dblDesignSmokeHeight are
                // ordinals 3 to 7.
                base.Columns.Add(this.columndblBuildingHeight = new global::System.Data.DataColumn("dblBuildingHeight", typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblMinNoSmokeHeight = new global::System.Data.DataColumn("dblMinNoSmokeHeight", typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblMinSmokeHeight = new global::System.Data.DataColumn("dblMinSmokeHeight", typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblDesignNoSmokeHeight = new global::System.Data.DataColumn("dblDesignNoSmokeHeight", typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblDesignSmokeHeight = new global::System.Data.DataColumn("dblDesignSmokeHeight", typeof(double), null, global::System.Data.MappingType.Element));
                // Each int index column is followed by a string name column, giving ordinals 8 and
                // 9 for the building pair and 10 and 11 for the fire pair.
                base.Columns.Add(this.columnintBuildingCategroySelctedIndex = new global::System.Data.DataColumn("intBuildingCategroySelctedIndex", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnstrBuildingCategroyName = new global::System.Data.DataColumn("strBuildingCategroyName", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnintFireCategorySelectedIndex = new global::System.Data.DataColumn("intFireCategorySelectedIndex", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnstrFireCategoryName = new global::System.Data.DataColumn("strFireCategoryName", typeof(string), null, global::System.Data.MappingType.Element));
                // dblFireRiseCoefficient and dblFireRiseTime take ordinals 12 and 13.
                base.Columns.Add(this.columndblFireRiseCoefficient = new global::System.Data.DataColumn("dblFireRiseCoefficient", typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblFireRiseTime = new global::System.Data.DataColumn("dblFireRiseTime", typeof(double), null, global::System.Data.MappingType.Element));
                // The three heat freed rate columns take ordinals 14 to 16.
                base.Columns.Add(this.columndblHeatFreedRateCalculateValue = new global::System.Data.DataColumn("dblHeatFreedRateCalculateValue", typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblHeatFreedRateCodeTableValue = new global::System.Data.DataColumn("dblHeatFreedRateCodeTableValue", typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblHeatFreedRateValue = new global::System.Data.DataColumn("dblHeatFreedRateValue", typeof(double), null, global::System.Data.MappingType.Element));
                // SmokeFlowRateOperate writes and reads these columns by name as well.
                base.Columns.Add(new global::System.Data.DataColumn("intNumber", typeof(int), null, global::System.Data.MappingType.Element));
                // The columns from intNumber onward are added without keeping a reference, so they
                // are reached only by name through base.Columns or a row indexer, for example
                // row["strSystemName"], which is ordinal 18.
                base.Columns.Add(new global::System.Data.DataColumn("strSystemName", typeof(string), null, global::System.Data.MappingType.Element));
                // boolSystemHasSpray is an int column, so a row stores an int in it, and reading
                // the stored value back needs an int unbox; a bool cast of that boxed int fails.
                base.Columns.Add(new global::System.Data.DataColumn("boolSystemHasSpray", typeof(int), null, global::System.Data.MappingType.Element));
                // dblOutletDownSmokeHeight is a double column at ordinal 20.
                base.Columns.Add(new global::System.Data.DataColumn("dblOutletDownSmokeHeight", typeof(double), null, global::System.Data.MappingType.Element));
                // dblOneOutletMaxFlow_One and dblOneOutletMaxFlow_PointFive are separate double
                // columns at ordinals 21 and 22, the last two in the table.
                base.Columns.Add(new global::System.Data.DataColumn("dblOneOutletMaxFlow_One", typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("dblOneOutletMaxFlow_PointFive", typeof(double), null, global::System.Data.MappingType.Element));
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DataTableSmokeFlowRateRow : global::System.Data.DataRow {
            /// <summary>
            /// Owning table, cached once in the constructor so each property reaches its column
            /// field without casting Table again.
            /// </summary>
            private DataTableSmokeFlowRateDataTable tableDataTableSmokeFlowRate;

            /// <summary>
            /// Internal, so only code in this assembly can call it; the table's NewRowFromBuilder
            /// passes its builder here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal DataTableSmokeFlowRateRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast holds only when the builder belongs to a
                // DataTableSmokeFlowRateDataTable; a builder from another table type makes it
                // throw InvalidCastException and no row results.
                this.tableDataTableSmokeFlowRate = ((DataTableSmokeFlowRateDataTable)(this.Table));
            }
            
            /// <summary>
            /// Reads ID by unboxing the stored object as int. In a freshly created row the value is
            /// DBNull, the unbox throws InvalidCastException, and the catch turns it into
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int ID {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((int)(this[this.tableDataTableSmokeFlowRate.IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message comes from FQhwSjHNGB with a key for this property alone,
                        // and the original InvalidCastException is passed as the inner exception
                        // so the cause stays visible to the caller.
                        throw new global::System.Data.StrongTypingException(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(90150), ((global::System.Exception)(e)));
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    // Boxes the int and stores it through the row indexer. This setter cannot
                    // write DBNull; clearing the column needs the indexer directly.
                    this[this.tableDataTableSmokeFlowRate.IDColumn] = value;
                }
            }
            
            /// <summary>
            /// A string cast of DBNull also fails, so an unset name throws StrongTypingException
            /// instead of returning null; test IsNull on strNameColumn first when the name may be
            /// missing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string strName {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((string)(this[this.tableDataTableSmokeFlowRate.strNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Same wrapping as in ID, with a different FQhwSjHNGB key.
                        throw new global::System.Data.StrongTypingException(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(90238), ((global::System.Exception)(e)));
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.tableDataTableSmokeFlowRate.strNameColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes to int, so a stored 1 returns 1, while DBNull throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int intCurrHasSpray {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((int)(this[this.tableDataTableSmokeFlowRate.intCurrHasSprayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(90336), ((global::System.Exception)(e)));
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    // Stores the int through the indexer, which marks an attached Unchanged row as
                    // Modified.
                    this[this.tableDataTableSmokeFlowRate.intCurrHasSprayColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes the stored object as double; DBNull in an unset row throws
            /// StrongTypingException instead of yielding zero.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double dblBuildingHeight {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.tableDataTableSmokeFlowRate.dblBuildingHeightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Key 90450 selects this property's message; each property in this class
                        // passes its own key.
                        throw new global::System.Data.StrongTypingException(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(90450), ((global::System.Exception)(e)));
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    // Stores the double through the row indexer; the row keeps the value until
                    // changes are rejected or the row is removed.
                    this[this.tableDataTableSmokeFlowRate.dblBuildingHeightColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads the table's single unsuffixed min no-smoke height, which is a different column
            /// from the _One, _Five and _Six heights checked on DataTableSmokeRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double dblMinNoSmokeHeight {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.tableDataTableSmokeFlowRate.dblMinNoSmokeHeightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(90568), ((global::System.Exception)(e)));
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.tableDataTableSmokeFlowRate.dblMinNoSmokeHeightColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads dblMinSmokeHeight by unboxing to double, with the same StrongTypingException
            /// on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double dblMinSmokeHeight {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.tableDataTableSmokeFlowRate.dblMinSmokeHeightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(90690), ((global::System.Exception)(e)));
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.tableDataTableSmokeFlowRate.dblMinSmokeHeightColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads dblDesignNoSmokeHeight as double.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double dblDesignNoSmokeHeight {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.tableDataTableSmokeFlowRate.dblDesignNoSmokeHeightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(90808), ((global::System.Exception)(e)));
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.tableDataTableSmokeFlowRate.dblDesignNoSmokeHeightColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads dblDesignSmokeHeight as double; together with the three getters above it
            /// covers the four unsuffixed heights of the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double dblDesignSmokeHeight {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.tableDataTableSmokeFlowRate.dblDesignSmokeHeightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(90936), ((global::System.Exception)(e)));
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.tableDataTableSmokeFlowRate.dblDesignSmokeHeightColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads the int index stored next to strBuildingCategroyName; the two are read and
            /// written separately, so a caller that changes one has to set the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int intBuildingCategroySelctedIndex {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((int)(this[this.tableDataTableSmokeFlowRate.intBuildingCategroySelctedIndexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(91060), ((global::System.Exception)(e)));
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.tableDataTableSmokeFlowRate.intBuildingCategroySelctedIndexColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads the building category name as string, throwing StrongTypingException when it
            /// is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string strBuildingCategroyName {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((string)(this[this.tableDataTableSmokeFlowRate.strBuildingCategroyNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(91206), ((global::System.Exception)(e)));
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.tableDataTableSmokeFlowRate.strBuildingCategroyNameColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads the int index stored next to strFireCategoryName.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int intFireCategorySelectedIndex {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((int)(this[this.tableDataTableSmokeFlowRate.intFireCategorySelectedIndexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(91336), ((global::System.Exception)(e)));
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.tableDataTableSmokeFlowRate.intFireCategorySelectedIndexColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads the fire category name as string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string strFireCategoryName {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((string)(this[this.tableDataTableSmokeFlowRate.strFireCategoryNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(91476), ((global::System.Exception)(e)));
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.tableDataTableSmokeFlowRate.strFireCategoryNameColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads dblFireRiseCoefficient as double; this row class does no arithmetic with it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double dblFireRiseCoefficient {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.tableDataTableSmokeFlowRate.dblFireRiseCoefficientColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(91598), ((global::System.Exception)(e)));
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.tableDataTableSmokeFlowRate.dblFireRiseCoefficientColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads dblFireRiseTime as double.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double dblFireRiseTime {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.tableDataTableSmokeFlowRate.dblFireRiseTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(91726), ((global::System.Exception)(e)));
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.tableDataTableSmokeFlowRate.dblFireRiseTimeColumn] = value;
                }
            }
            
            /// <summary>
            /// The row holds the calculated value, the code table value and dblHeatFreedRateValue
            /// as three independent doubles; nothing in this class derives one from the others, so
            /// the code that sets them has to keep them consistent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double dblHeatFreedRateCalculateValue {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.tableDataTableSmokeFlowRate.dblHeatFreedRateCalculateValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(91840), ((global::System.Exception)(e)));
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.tableDataTableSmokeFlowRate.dblHeatFreedRateCalculateValueColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads dblHeatFreedRateCodeTableValue as double.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double dblHeatFreedRateCodeTableValue {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.tableDataTableSmokeFlowRate.dblHeatFreedRateCodeTableValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(91984), ((global::System.Exception)(e)));
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.tableDataTableSmokeFlowRate.dblHeatFreedRateCodeTableValueColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads dblHeatFreedRateValue as double, the last typed property of the row; the six
            /// columns after it in the table are reached only through the row indexer by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public double dblHeatFreedRateValue {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.tableDataTableSmokeFlowRate.dblHeatFreedRateValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(92128), ((global::System.Exception)(e)));
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    // Stores the double through the indexer, which raises the owning table's
                    // column and row change events.
                    this[this.tableDataTableSmokeFlowRate.dblHeatFreedRateValueColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
