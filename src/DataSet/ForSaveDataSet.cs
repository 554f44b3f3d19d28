/*
 * Exposes one row of the DataTableSmoke table in ForSaveDataSet as typed properties, each reading
 * and writing a single column of the underlying System.Data.DataRow. The constructor caches the
 * owning table, cast to DataTableSmokeDataTable, in oevuLWYFGw. Every accessor then takes its
 * DataColumn object from that cached table and indexes the row with it. Getters cast or unbox the
 * stored object to the property's type and turn an InvalidCastException, for example one caused by
 * DBNull, into a StrongTypingException that keeps the original as its inner exception. Setters
 * hand the value straight to the DataRow indexer, so DataRow does the type conversion, change
 * tracking and column-change events. The properties form one group suffixed _Seven and five
 * parallel groups suffixed _One to _Five with matching columns.
 */
namespace RALTERIX.DataSet {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class ForSaveDataSet : global::System.Data.DataSet {
        /// <summary>
        ///表示来自“DataTableSmoke”表的强类型 DataRow。
        ///</summary>
        public partial class DataTableSmokeRow : global::System.Data.DataRow {

            /// <summary>
            /// The owning table, cast once to its typed class so the accessors can reach its column
            /// properties. It is assigned only in the constructor and read by every getter and
            /// setter below. Indexing the row by a DataColumn object, as all of them do, needs no
            /// search of the column collection by name.
            /// </summary>
            private DataTableSmokeDataTable oevuLWYFGw;

            /// <summary>
            /// Internal, and it takes a DataRowBuilder, a type that other code cannot construct, so
            /// rows of this class come from the table's own row creation rather than from direct
            /// construction. The base constructor attaches the row to its table before the body
            /// runs, which is why Table can be read on the next line.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DataTableSmokeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast throws InvalidCastException if the row's table is not a
                // DataTableSmokeDataTable. When it succeeds, oevuLWYFGw refers to the same object
                // as Table, and no other code here reassigns it.
                this.oevuLWYFGw = ((DataTableSmokeDataTable)(this.Table));
            }

            /// <summary>
            /// Declared as string, so the getter returns the cell cast to string and the setter
            /// stores whatever string it is given. A stored "3" comes back as the text "3" and must
            /// be parsed by the caller if a number is wanted.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string intFireCategorySelectedIndex_Seven {
                // NoInlining keeps this accessor a separate method call after JIT compilation, so
                // it shows as its own frame in stack traces. Every get and set accessor in this
                // class carries the same attribute.
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    // The try block guards only the read and cast. A cell with no value holds
                    // DBNull.Value, and casting that object to string throws the
                    // InvalidCastException caught below.
                    try {
                        // The DataColumn indexer returns object. It reads the Current version of
                        // the row, or the Proposed version while an edit begun with BeginEdit is
                        // open. A deleted row throws DeletedRowInaccessibleException, which the
                        // catch does not handle, so that exception reaches the caller as is.
                        return ((string)(this[this.oevuLWYFGw.intFireCategorySelectedIndex_SevenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // StrongTypingException derives from DataException and keeps the
                        // InvalidCastException as its inner exception. Its message text comes from
                        // StringDecoder.Get, and each property in this class passes a different
                        // integer argument.
                        throw new global::System.Data.StrongTypingException(StringDecoder.Get(80754), e);
                    }
                }
                // The setter does no checks of its own. DataRow's indexer applies the column's
                // rules and raises the table's ColumnChanging and ColumnChanged events. For a row
                // that is attached and Unchanged, it also moves RowState to Modified.
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    // The write goes to the same column object the getter reads from. If the value
                    // cannot be stored in the column's DataType, DataRow rejects it with its own
                    // exception, and nothing here catches it.
                    this[this.oevuLWYFGw.intFireCategorySelectedIndex_SevenColumn] = value;
                }
            }

            /// <summary>
            /// Read and written as a string in the same cast-and-wrap pattern. An empty string is a
            /// stored value like any other and comes back unchanged. Only a non-string object such
            /// as DBNull makes the getter throw.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string strFireCategoryName_Seven {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        // A successful reference cast returns the stored string itself.
                        return ((string)(this[this.oevuLWYFGw.strFireCategoryName_SevenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(StringDecoder.Get(80890), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    // Assigning here during an open BeginEdit changes only the Proposed value.
                    // CancelEdit would discard it, and EndEdit would make it Current.
                    this[this.oevuLWYFGw.strFireCategoryName_SevenColumn] = value;
                }
            }

            /// <summary>
            /// Double-valued accessor. The getter unboxes, and C# unboxing needs the object to be
            /// exactly a boxed double. A boxed 2.0 returns 2.0, while a boxed int 2 or a boxed
            /// float 2f throws InvalidCastException and so StrongTypingException.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dblFireRiseCoefficient_Seven {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        // Unboxing gives the caller a copy of the double, so changing the returned
                        // number leaves the row untouched.
                        return ((double)(this[this.oevuLWYFGw.dblFireRiseCoefficient_SevenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The InvalidCastException from a DBNull or wrongly typed cell becomes the
                        // inner exception of the StrongTypingException thrown here.
                        throw new global::System.Data.StrongTypingException(StringDecoder.Get(81008), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    // The double is boxed for the object-typed indexer. Nothing here checks its
                    // range, so zero, negative values, NaN and infinities are all passed through
                    // as given.
                    this[this.oevuLWYFGw.dblFireRiseCoefficient_SevenColumn] = value;
                }
            }

            /// <summary>
            /// Declared as string even though the value looks numeric. The getter casts the cell to
            /// string and the setter stores text, so setting "12.5" stores the text "12.5", not the
            /// number 12.5.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string dblFireRiseTime_Seven {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        // A cell holding a boxed double fails this string cast and surfaces as
                        // StrongTypingException. Values in this column have to be strings to be
                        // readable through this property.
                        return ((string)(this[this.oevuLWYFGw.dblFireRiseTime_SevenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(StringDecoder.Get(81132), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    // A string is stored as given, with no parsing or formatting of numeric text.
                    this[this.oevuLWYFGw.dblFireRiseTime_SevenColumn] = value;
                }
            }

            /// <summary>
            /// Double accessor built the same way as dblFireRiseCoefficient_Seven. Reading 0.0 or a
            /// negative number succeeds, and only a DBNull or non-double cell throws.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dblHeatFreedRateCalculateValue_Seven {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        // After RejectChanges, this read returns the row's original value again,
                        // because the indexer reads the Current version.
                        return ((double)(this[this.oevuLWYFGw.dblHeatFreedRateCalculateValue_SevenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(StringDecoder.Get(81242), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    // Setting a value equal to the current one still goes through DataRow and
                    // raises the column-change events.
                    this[this.oevuLWYFGw.dblHeatFreedRateCalculateValue_SevenColumn] = value;
                }
            }

            /// <summary>
            /// Another string-declared property in the _Seven group. Text is stored and returned
            /// unchanged, and a boxed number in the cell makes the getter throw
            /// StrongTypingException.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string dblOutletDownSmokeHeight_Seven {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        // The cast succeeds only for a string object. DBNull and any boxed numeric
                        // type end in the catch below.
                        return ((string)(this[this.oevuLWYFGw.dblOutletDownSmokeHeight_SevenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(StringDecoder.Get(81382), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.oevuLWYFGw.dblOutletDownSmokeHeight_SevenColumn] = value;
                }
            }

            /// <summary>
            /// First of five parallel groups suffixed _One to _Five. Each group has the same five
            /// columns with the same types: four doubles and one int, all read and written the same
            /// way. This property unboxes to double and stores through the DataRow indexer.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dblAirInletTotalArea_One {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        // Each group has its own DataColumn object from oevuLWYFGw, so this reads
                        // only the _One cell.
                        return ((double)(this[this.oevuLWYFGw.dblAirInletTotalArea_OneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(StringDecoder.Get(81510), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.oevuLWYFGw.dblAirInletTotalArea_OneColumn] = value;
                }
            }

            /// <summary>
            /// Double accessor for the window coefficient of group _One. No range is enforced here:
            /// 0.0, 1.5 or a negative number are stored and returned alike.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dblSmokeOutletWindowCoefficient_One {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        // Unboxing succeeds only for a boxed double. A decimal or string stored in
                        // the cell throws InvalidCastException.
                        return ((double)(this[this.oevuLWYFGw.dblSmokeOutletWindowCoefficient_OneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(StringDecoder.Get(81626), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.oevuLWYFGw.dblSmokeOutletWindowCoefficient_OneColumn] = value;
                }
            }

            /// <summary>
            /// Double accessor for the _One down-smoke height column. The spelling of the name is
            /// part of the public API and matches the column property on the table.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dblNatrualDownSmokyHeight_One {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        // For a cell holding DBNull, this unbox throws, so callers that expect
                        // empty cells must catch StrongTypingException.
                        return ((double)(this[this.oevuLWYFGw.dblNatrualDownSmokyHeight_OneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(StringDecoder.Get(81764), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.oevuLWYFGw.dblNatrualDownSmokyHeight_OneColumn] = value;
                }
            }

            /// <summary>
            /// Double accessor for the _One smoke outlet area column, following the same read, wrap
            /// and write pattern.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dblSmokeOutletTotalArea_One {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.oevuLWYFGw.dblSmokeOutletTotalArea_OneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The integer passed to StringDecoder.Get differs for each property, so
                        // each property gets its own message text.
                        throw new global::System.Data.StrongTypingException(StringDecoder.Get(81890), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.oevuLWYFGw.dblSmokeOutletTotalArea_OneColumn] = value;
                }
            }

            /// <summary>
            /// Int32 accessor. The getter unboxes to int, which succeeds only for a boxed Int32: a
            /// boxed 1 returns 1, while a boxed 1L or 1.0 throws InvalidCastException and so
            /// StrongTypingException. Nothing here limits the value to 0 or 1, so any int is stored
            /// and returned.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int intIsNatrualWindowCalculate_One {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        // Unboxing copies the int, so the caller's variable is independent of the
                        // row.
                        return ((int)(this[this.oevuLWYFGw.intIsNatrualWindowCalculate_OneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(StringDecoder.Get(82012), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    // The int is boxed for the indexer. On a detached row the value is stored but
                    // RowState stays Detached.
                    this[this.oevuLWYFGw.intIsNatrualWindowCalculate_OneColumn] = value;
                }
            }

            /// <summary>
            /// Second group, with the same layout as the _One columns. The groups use separate
            /// DataColumn objects, so writing dblAirInletTotalArea_Two never changes
            /// dblAirInletTotalArea_One.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dblAirInletTotalArea_Two {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.oevuLWYFGw.dblAirInletTotalArea_TwoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The wrapped exception carries this property's own message argument,
                        // which differs from the _One property's.
                        throw new global::System.Data.StrongTypingException(StringDecoder.Get(82142), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.oevuLWYFGw.dblAirInletTotalArea_TwoColumn] = value;
                }
            }

            /// <summary>
            /// Double accessor for the _Two window coefficient. It reads and writes only the _Two
            /// column.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dblSmokeOutletWindowCoefficient_Two {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.oevuLWYFGw.dblSmokeOutletWindowCoefficient_TwoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(StringDecoder.Get(82258), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.oevuLWYFGw.dblSmokeOutletWindowCoefficient_TwoColumn] = value;
                }
            }

            /// <summary>
            /// Double accessor for the _Two down-smoke height. A DBNull cell makes the getter throw
            /// StrongTypingException.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dblNatrualDownSmokyHeight_Two {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.oevuLWYFGw.dblNatrualDownSmokyHeight_TwoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(StringDecoder.Get(82396), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.oevuLWYFGw.dblNatrualDownSmokyHeight_TwoColumn] = value;
                }
            }

            /// <summary>
            /// Double accessor for the _Two smoke outlet area, built the same way as its _One
            /// counterpart.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dblSmokeOutletTotalArea_Two {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.oevuLWYFGw.dblSmokeOutletTotalArea_TwoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(StringDecoder.Get(82522), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.oevuLWYFGw.dblSmokeOutletTotalArea_TwoColumn] = value;
                }
            }

            /// <summary>
            /// Int32 accessor for the _Two group. Only a boxed Int32 in the cell can be read: a
            /// stored 0 returns 0, and a boxed short 0 throws.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int intIsNatrualWindowCalculate_Two {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        // An InvalidCastException here goes to the catch below, and any other
                        // exception from the indexer passes through unchanged.
                        return ((int)(this[this.oevuLWYFGw.intIsNatrualWindowCalculate_TwoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(StringDecoder.Get(82644), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.oevuLWYFGw.intIsNatrualWindowCalculate_TwoColumn] = value;
                }
            }

            /// <summary>
            /// Third group, with the same five-column layout as _One and _Two. This double accessor
            /// reads and writes only the _Three inlet area column.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dblAirInletTotalArea_Three {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.oevuLWYFGw.dblAirInletTotalArea_ThreeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(StringDecoder.Get(82774), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    // An open BeginEdit receives this value as the Proposed version. Otherwise the
                    // value becomes Current right away.
                    this[this.oevuLWYFGw.dblAirInletTotalArea_ThreeColumn] = value;
                }
            }

            /// <summary>
            /// Double accessor for the _Three window coefficient, following the shared pattern.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dblSmokeOutletWindowCoefficient_Three {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.oevuLWYFGw.dblSmokeOutletWindowCoefficient_ThreeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(StringDecoder.Get(82894), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.oevuLWYFGw.dblSmokeOutletWindowCoefficient_ThreeColumn] = value;
                }
            }

            /// <summary>
            /// Double accessor for the _Three down-smoke height. Unboxing needs a boxed double in
            /// the cell.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dblNatrualDownSmokyHeight_Three {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.oevuLWYFGw.dblNatrualDownSmokyHeight_ThreeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(StringDecoder.Get(83036), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.oevuLWYFGw.dblNatrualDownSmokyHeight_ThreeColumn] = value;
                }
            }

            /// <summary>
            /// Double accessor for the _Three smoke outlet area.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dblSmokeOutletTotalArea_Three {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.oevuLWYFGw.dblSmokeOutletTotalArea_ThreeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(StringDecoder.Get(83166), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.oevuLWYFGw.dblSmokeOutletTotalArea_ThreeColumn] = value;
                }
            }

            /// <summary>
            /// Int32 accessor for the _Three group. A boxed 2 reads as 2, because no check limits
            /// the value range.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int intIsNatrualWindowCalculate_Three {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((int)(this[this.oevuLWYFGw.intIsNatrualWindowCalculate_ThreeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(StringDecoder.Get(83292), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.oevuLWYFGw.intIsNatrualWindowCalculate_ThreeColumn] = value;
                }
            }

            /// <summary>
            /// Fourth group, with the same layout again. This double accessor belongs to the _Four
            /// inlet area column.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dblAirInletTotalArea_Four {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.oevuLWYFGw.dblAirInletTotalArea_FourColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(StringDecoder.Get(83426), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    // The write goes through DataRow, so handlers attached to the table's
                    // column-change events run before this setter returns.
                    this[this.oevuLWYFGw.dblAirInletTotalArea_FourColumn] = value;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dblSmokeOutletWindowCoefficient_Four {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.oevuLWYFGw.dblSmokeOutletWindowCoefficient_FourColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(StringDecoder.Get(83544), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.oevuLWYFGw.dblSmokeOutletWindowCoefficient_FourColumn] = value;
                }
            }

            /// <summary>
            /// Double accessor for the _Four down-smoke height. It throws StrongTypingException on
            /// an empty or non-double cell.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dblNatrualDownSmokyHeight_Four {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.oevuLWYFGw.dblNatrualDownSmokyHeight_FourColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(StringDecoder.Get(83684), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.oevuLWYFGw.dblNatrualDownSmokyHeight_FourColumn] = value;
                }
            }

            /// <summary>
            /// Double accessor for the _Four smoke outlet area.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dblSmokeOutletTotalArea_Four {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.oevuLWYFGw.dblSmokeOutletTotalArea_FourColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(StringDecoder.Get(83812), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.oevuLWYFGw.dblSmokeOutletTotalArea_FourColumn] = value;
                }
            }

            /// <summary>
            /// Int32 accessor for the _Four group, with the same unboxing rule: a boxed Int32 only.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int intIsNatrualWindowCalculate_Four {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((int)(this[this.oevuLWYFGw.intIsNatrualWindowCalculate_FourColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(StringDecoder.Get(83936), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.oevuLWYFGw.intIsNatrualWindowCalculate_FourColumn] = value;
                }
            }

            /// <summary>
            /// Fifth and last group, mirroring _One to _Four. This double accessor reads and writes
            /// the _Five inlet area column.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dblAirInletTotalArea_Five {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.oevuLWYFGw.dblAirInletTotalArea_FiveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(StringDecoder.Get(84068), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    // As in the other groups, writing here leaves the matching columns of groups
                    // _One to _Four unchanged.
                    this[this.oevuLWYFGw.dblAirInletTotalArea_FiveColumn] = value;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dblSmokeOutletWindowCoefficient_Five {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.oevuLWYFGw.dblSmokeOutletWindowCoefficient_FiveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(StringDecoder.Get(84186), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.oevuLWYFGw.dblSmokeOutletWindowCoefficient_FiveColumn] = value;
                }
            }

            /// <summary>
            /// Double accessor for the _Five down-smoke height.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dblNatrualDownSmokyHeight_Five {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.oevuLWYFGw.dblNatrualDownSmokyHeight_FiveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(StringDecoder.Get(84326), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.oevuLWYFGw.dblNatrualDownSmokyHeight_FiveColumn] = value;
                }
            }

            /// <summary>
            /// Double accessor for the _Five smoke outlet area, the last double property of the
            /// row.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dblSmokeOutletTotalArea_Five {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.oevuLWYFGw.dblSmokeOutletTotalArea_FiveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(StringDecoder.Get(84454), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.oevuLWYFGw.dblSmokeOutletTotalArea_FiveColumn] = value;
                }
            }

            /// <summary>
            /// Int32 accessor for the _Five group, and the last property of the row. A boxed Int32
            /// such as 1 returns 1, and DBNull or any other type throws StrongTypingException.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int intIsNatrualWindowCalculate_Five {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        // Unboxing to int copies the value out of the row, as in the other int
                        // accessors.
                        return ((int)(this[this.oevuLWYFGw.intIsNatrualWindowCalculate_FiveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The StrongTypingException keeps the original cast failure as its inner
                        // exception, so a caller can still tell DBNull from a wrong type.
                        throw new global::System.Data.StrongTypingException(StringDecoder.Get(84578), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    // An assigned int is boxed and passed to DataRow, which applies the column's
                    // rules and raises the same change events as the other setters.
                    this[this.oevuLWYFGw.intIsNatrualWindowCalculate_FiveColumn] = value;
                }
            }
        }
    }
}
#pragma warning restore 1591
