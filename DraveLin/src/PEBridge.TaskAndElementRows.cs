/*
 * Defines the typed row classes nested in the PEBridge DataSet. Each one wraps a
 * System.Data.DataRow so callers read and write cells as double, int or string properties instead
 * of untyped indexer lookups. Each row stores its owning typed table when it is built and reaches
 * every column through that table's column objects. Most getters turn the InvalidCastException
 * raised by a DBNull cell into a StrongTypingException, and IsXNull helpers let callers test for
 * DBNull before reading. Navigation members follow DataRelations looked up by name, returning
 * child rows as typed arrays and exposing parent rows as settable properties.
 */
namespace DraveLin {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class PEBridge : global::System.Data.DataSet {
        
        public partial class DTSlabWingWallDPRDefaultsRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Rows of this type come from the table's row-construction path, which supplies the
            /// DataRowBuilder, and the constructor is internal so code outside the assembly cannot
            /// build one. DebuggerNonUserCode makes the debugger step over this constructor and the
            /// accessors below while Just My Code is on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DTSlabWingWallDPRDefaultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Casting Table once here spares every accessor below a repeated cast. If the
                // builder belonged to any other table type, this cast would throw
                // InvalidCastException and no row would be created.
                this.tableDTSlabWingWallDPRDefaults = ((DTSlabWingWallDPRDefaultsDataTable)(this.Table));
            }
            
            /// <summary>
            /// This string column has no try/catch, unlike the double columns that follow. If its
            /// cell holds DBNull, the string cast throws a plain InvalidCastException to the caller
            /// rather than a StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Span_Height {
                get {
                    return ((string)(this[this.tableDTSlabWingWallDPRDefaults.Span_HeightColumn]));
                }
                // The value goes through the DataRow indexer, which converts it to the column's
                // type and raises the table's ColumnChanging and ColumnChanged events before it is
                // stored.
                set {
                    this[this.tableDTSlabWingWallDPRDefaults.Span_HeightColumn] = value;
                }
            }
            
            /// <summary>
            /// Reading a DBNull cell casts DBNull.Value to double, which throws
            /// InvalidCastException. The catch rethrows it as StrongTypingException naming 'Span'
            /// and 'DTSlabWingWallDPRDefaults'. Call IsSpanNull first wherever the value may be
            /// absent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Span {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabWingWallDPRDefaults.SpanColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The caught InvalidCastException is passed as the inner exception, so the
                        // original failure stays reachable from the StrongTypingException.
                        throw new global::System.Data.StrongTypingException("The value for column \'Span\' in table \'DTSlabWingWallDPRDefaults\' is DBNull.", e);
                    }
                }
                // The double is boxed and stored through the indexer; assigning any number, 0.0
                // included, clears a DBNull state, and IsSpanNull then returns false.
                set {
                    this[this.tableDTSlabWingWallDPRDefaults.SpanColumn] = value;
                }
            }
            
            /// <summary>
            /// Worked case: after Height = 2.5 the getter returns 2.5. After SetHeightNull() the
            /// same getter throws StrongTypingException with the message "The value for column
            /// 'Height' in table 'DTSlabWingWallDPRDefaults' is DBNull."
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Height {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabWingWallDPRDefaults.HeightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Height\' in table \'DTSlabWingWallDPRDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabWingWallDPRDefaults.HeightColumn] = value;
                }
            }
            
            /// <summary>
            /// Same guarded pattern as Span: a numeric cell is returned unchanged, and only the
            /// cast failure on DBNull is translated; other exceptions from the indexer pass through
            /// untouched.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double H1 {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabWingWallDPRDefaults.H1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'H1\' in table \'DTSlabWingWallDPRDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabWingWallDPRDefaults.H1Column] = value;
                }
            }
            
            /// <summary>
            /// Reads and writes H2 through the cached table's H2Column. Pair reads with IsH2Null
            /// when a row may have been given only some of its values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double H2 {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabWingWallDPRDefaults.H2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'H2\' in table \'DTSlabWingWallDPRDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabWingWallDPRDefaults.H2Column] = value;
                }
            }
            
            /// <summary>
            /// X1 follows the same rule as the other doubles. Writing 1.25 and reading back returns
            /// 1.25, while a DBNull cell raises StrongTypingException instead of yielding 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double X1 {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabWingWallDPRDefaults.X1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'X1\' in table \'DTSlabWingWallDPRDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabWingWallDPRDefaults.X1Column] = value;
                }
            }
            
            /// <summary>
            /// Guarded double accessor for X2. The catch only translates InvalidCastException, so a
            /// DBNull cell is reported with this table and column name in the message.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double X2 {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabWingWallDPRDefaults.X2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'X2\' in table \'DTSlabWingWallDPRDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabWingWallDPRDefaults.X2Column] = value;
                }
            }
            
            /// <summary>
            /// BaseWidth is stored as a boxed double. Reading it is only valid when
            /// IsBaseWidthNull() is false; otherwise StrongTypingException is thrown.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double BaseWidth {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabWingWallDPRDefaults.BaseWidthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BaseWidth\' in table \'DTSlabWingWallDPRDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabWingWallDPRDefaults.BaseWidthColumn] = value;
                }
            }
            
            /// <summary>
            /// PccWidth is read through the same cast-and-translate path. Callers that treat a
            /// missing width as zero must check IsPccWidthNull and substitute the zero themselves,
            /// since the getter never returns a default.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PccWidth {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabWingWallDPRDefaults.PccWidthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PccWidth\' in table \'DTSlabWingWallDPRDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabWingWallDPRDefaults.PccWidthColumn] = value;
                }
            }
            
            /// <summary>
            /// Last guarded double of this row. Like the others, it offers no fallback value, so
            /// callers choose how to handle DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double WingLength {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabWingWallDPRDefaults.WingLengthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WingLength\' in table \'DTSlabWingWallDPRDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabWingWallDPRDefaults.WingLengthColumn] = value;
                }
            }
            
            /// <summary>
            /// DataRow.IsNull returns true only when the cell holds DBNull. A stored 0.0 counts as
            /// a value, so a zero Span reads back as 0.0 and this returns false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSpanNull() {
                return this.IsNull(this.tableDTSlabWingWallDPRDefaults.SpanColumn);
            }
            
            /// <summary>
            /// Convert.DBNull is the DBNull.Value singleton. Writing it through the indexer means a
            /// column that disallows DBNull rejects the call with an exception from DataRow rather
            /// than silently keeping the old number.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSpanNull() {
                this[this.tableDTSlabWingWallDPRDefaults.SpanColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Check this before reading Height, because the Height getter throws instead of
            /// returning a default.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHeightNull() {
                return this.IsNull(this.tableDTSlabWingWallDPRDefaults.HeightColumn);
            }
            
            /// <summary>
            /// Marks Height as missing. Any later read of Height throws StrongTypingException until
            /// a number is assigned again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHeightNull() {
                this[this.tableDTSlabWingWallDPRDefaults.HeightColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsH1Null() {
                return this.IsNull(this.tableDTSlabWingWallDPRDefaults.H1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetH1Null() {
                this[this.tableDTSlabWingWallDPRDefaults.H1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsH2Null() {
                return this.IsNull(this.tableDTSlabWingWallDPRDefaults.H2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetH2Null() {
                this[this.tableDTSlabWingWallDPRDefaults.H2Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True only for DBNull in X1. Testing it lets a caller skip or default the value
            /// without catching StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsX1Null() {
                return this.IsNull(this.tableDTSlabWingWallDPRDefaults.X1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetX1Null() {
                this[this.tableDTSlabWingWallDPRDefaults.X1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsX2Null() {
                return this.IsNull(this.tableDTSlabWingWallDPRDefaults.X2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetX2Null() {
                this[this.tableDTSlabWingWallDPRDefaults.X2Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for BaseWidth reads; the result reflects the cell as it stands now, including
            /// any value just assigned through the setter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBaseWidthNull() {
                return this.IsNull(this.tableDTSlabWingWallDPRDefaults.BaseWidthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBaseWidthNull() {
                this[this.tableDTSlabWingWallDPRDefaults.BaseWidthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPccWidthNull() {
                return this.IsNull(this.tableDTSlabWingWallDPRDefaults.PccWidthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPccWidthNull() {
                this[this.tableDTSlabWingWallDPRDefaults.PccWidthColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Reports whether WingLength holds DBNull, the one state in which the WingLength
            /// getter throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWingLengthNull() {
                return this.IsNull(this.tableDTSlabWingWallDPRDefaults.WingLengthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWingLengthNull() {
                this[this.tableDTSlabWingWallDPRDefaults.WingLengthColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns the DTSlabCulvertDPR rows whose keys match this row under the relation named
            /// "FK_DTSlabWingWallDefaults_DTSlabCulvert1". It returns an empty array when none
            /// match. The relation is looked up by that string on every call, so renaming the
            /// relation in the DataSet must be matched here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DTSlabCulvertDPRRow[] GetDTSlabCulvertDPRRows() {
                // Casting DataRow[] to DTSlabCulvertDPRRow[] succeeds only if the array's runtime
                // element type is the child row type. Holding rows of that type is not enough for
                // an array cast.
                return ((DTSlabCulvertDPRRow[])(this.GetChildRows(this.Table.ChildRelations["FK_DTSlabWingWallDefaults_DTSlabCulvert1"])));
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DTBoxWingWallMORDRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed table captured by the constructor. Every accessor in this class reaches its
            /// column object through this field instead of casting Table each time.
            /// </summary>
            private DTBoxWingWallMORDDataTable tableDTBoxWingWallMORD;
            
            /// <summary>
            /// Internal constructor fed by the table's DataRowBuilder. It casts Table once and
            /// keeps the typed table for the accessors that follow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DTBoxWingWallMORDRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDTBoxWingWallMORD = ((DTBoxWingWallMORDDataTable)(this.Table));
            }
            
            /// <summary>
            /// Unguarded string column: a DBNull cell surfaces as InvalidCastException from the
            /// cast, and the setter stores whatever string it is given through the indexer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Span_Height {
                get {
                    return ((string)(this[this.tableDTBoxWingWallMORD.Span_HeightColumn]));
                }
                set {
                    this[this.tableDTBoxWingWallMORD.Span_HeightColumn] = value;
                }
            }
            
            /// <summary>
            /// Reading a DBNull Span cell throws StrongTypingException naming 'DTBoxWingWallMORD'.
            /// The message text lets a caller tell this table's failures apart from the slab
            /// table's columns of the same name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Span {
                get {
                    try {
                        return ((double)(this[this.tableDTBoxWingWallMORD.SpanColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Span\' in table \'DTBoxWingWallMORD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTBoxWingWallMORD.SpanColumn] = value;
                }
            }
            
            /// <summary>
            /// Worked case: with Height set to 3.0 the getter returns 3.0. After SetHeightNull() it
            /// throws StrongTypingException wrapping the InvalidCastException from casting
            /// DBNull.Value to double.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Height {
                get {
                    try {
                        return ((double)(this[this.tableDTBoxWingWallMORD.HeightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Height\' in table \'DTBoxWingWallMORD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTBoxWingWallMORD.HeightColumn] = value;
                }
            }
            
            /// <summary>
            /// H1 and H2 of this row use the same guarded pattern. Only DBNull-related cast
            /// failures are translated.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double H1 {
                get {
                    try {
                        return ((double)(this[this.tableDTBoxWingWallMORD.H1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'H1\' in table \'DTBoxWingWallMORD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTBoxWingWallMORD.H1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double H2 {
                get {
                    try {
                        return ((double)(this[this.tableDTBoxWingWallMORD.H2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'H2\' in table \'DTBoxWingWallMORD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTBoxWingWallMORD.H2Column] = value;
                }
            }
            
            /// <summary>
            /// BaseWidth for this table is read from its own column object, independent of the slab
            /// table's BaseWidth, even though both rows expose the same property name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double BaseWidth {
                get {
                    try {
                        return ((double)(this[this.tableDTBoxWingWallMORD.BaseWidthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BaseWidth\' in table \'DTBoxWingWallMORD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTBoxWingWallMORD.BaseWidthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PccWidth {
                get {
                    try {
                        return ((double)(this[this.tableDTBoxWingWallMORD.PccWidthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PccWidth\' in table \'DTBoxWingWallMORD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTBoxWingWallMORD.PccWidthColumn] = value;
                }
            }
            
            /// <summary>
            /// WingLength getter with the usual DBNull translation. Callers needing a default must
            /// test IsWingLengthNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double WingLength {
                get {
                    try {
                        return ((double)(this[this.tableDTBoxWingWallMORD.WingLengthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WingLength\' in table \'DTBoxWingWallMORD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTBoxWingWallMORD.WingLengthColumn] = value;
                }
            }
            
            /// <summary>
            /// True only when Span holds DBNull, which is the state in which the Span getter
            /// throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSpanNull() {
                return this.IsNull(this.tableDTBoxWingWallMORD.SpanColumn);
            }
            
            /// <summary>
            /// Stores DBNull.Value in Span. A column configured to reject DBNull makes this call
            /// throw instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSpanNull() {
                this[this.tableDTBoxWingWallMORD.SpanColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHeightNull() {
                return this.IsNull(this.tableDTBoxWingWallMORD.HeightColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHeightNull() {
                this[this.tableDTBoxWingWallMORD.HeightColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsH1Null() {
                return this.IsNull(this.tableDTBoxWingWallMORD.H1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetH1Null() {
                this[this.tableDTBoxWingWallMORD.H1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsH2Null() {
                return this.IsNull(this.tableDTBoxWingWallMORD.H2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetH2Null() {
                this[this.tableDTBoxWingWallMORD.H2Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Use before reading BaseWidth. A zero width is a real value and returns false here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBaseWidthNull() {
                return this.IsNull(this.tableDTBoxWingWallMORD.BaseWidthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBaseWidthNull() {
                this[this.tableDTBoxWingWallMORD.BaseWidthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPccWidthNull() {
                return this.IsNull(this.tableDTBoxWingWallMORD.PccWidthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPccWidthNull() {
                this[this.tableDTBoxWingWallMORD.PccWidthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWingLengthNull() {
                return this.IsNull(this.tableDTBoxWingWallMORD.WingLengthColumn);
            }
            
            /// <summary>
            /// Clears WingLength to DBNull through the indexer, raising the same column-change
            /// events as a normal assignment.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWingLengthNull() {
                this[this.tableDTBoxWingWallMORD.WingLengthColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DtElementRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed DtElement table kept from construction. It serves the column accessors, while
            /// the relation lookups below go through Table's relation collections.
            /// </summary>
            private DtElementDataTable tableDtElement;
            
            /// <summary>
            /// Same construction rule as the other rows: it is built only from a DataRowBuilder,
            /// and the table cast fails for any table that is not a DtElementDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DtElementRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDtElement = ((DtElementDataTable)(this.Table));
            }
            
            /// <summary>
            /// ID is read with no try/catch. A DBNull cell throws InvalidCastException from the int
            /// cast directly, and there is no null helper for it in this class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableDtElement.IDColumn]));
                }
                set {
                    this[this.tableDtElement.IDColumn] = value;
                }
            }
            
            /// <summary>
            /// Element text guarded against DBNull. A missing value raises StrongTypingException
            /// naming 'Element' and 'DtElement' rather than returning null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Element {
                get {
                    try {
                        return ((string)(this[this.tableDtElement.ElementColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Element\' in table \'DtElement\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDtElement.ElementColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns true only for DBNull. Check it to read Element without risking
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsElementNull() {
                return this.IsNull(this.tableDtElement.ElementColumn);
            }
            
            /// <summary>
            /// Writes DBNull.Value into Element. A later read of Element then throws until a string
            /// is stored again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetElementNull() {
                this[this.tableDtElement.ElementColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Children under the relation named "DtElement_DTPipeSpec".
            /// DtTasksSpecRow.DtElementRow walks the same relation upward, so a row listed here
            /// reports this element as its DtElementRow parent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DtTasksSpecRow[] GetDtTasksSpecRows() {
                return ((DtTasksSpecRow[])(this.GetChildRows(this.Table.ChildRelations["DtElement_DTPipeSpec"])));
            }
            
            /// <summary>
            /// Returns DTSlabTaskSpec rows linked through "DtElement_DTSlabTaskSpec". The result is
            /// an empty array, not null, when this element has none.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DTSlabTaskSpecRow[] GetDTSlabTaskSpecRows() {
                return ((DTSlabTaskSpecRow[])(this.GetChildRows(this.Table.ChildRelations["DtElement_DTSlabTaskSpec"])));
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DtTasksSpecRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed DtTasksSpec table held for the three int accessors. The parent-row properties
            /// look up their relations on Table instead.
            /// </summary>
            private DtTasksSpecDataTable tableDtTasksSpec;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DtTasksSpecRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDtTasksSpec = ((DtTasksSpecDataTable)(this.Table));
            }
            
            /// <summary>
            /// All three int columns of this row are guarded. A DBNull TypeID raises
            /// StrongTypingException rather than returning 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TypeID {
                get {
                    try {
                        return ((int)(this[this.tableDtTasksSpec.TypeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TypeID\' in table \'DtTasksSpec\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDtTasksSpec.TypeIDColumn] = value;
                }
            }
            
            /// <summary>
            /// ElementID is read as an int. Setting DtElementRow below may also change the stored
            /// key columns, so reread this after assigning a parent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ElementID {
                get {
                    try {
                        return ((int)(this[this.tableDtTasksSpec.ElementIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ElementID\' in table \'DtTasksSpec\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDtTasksSpec.ElementIDColumn] = value;
                }
            }
            
            /// <summary>
            /// TaskID getter with DBNull translation. Assigning an int through the setter clears
            /// any DBNull state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TaskID {
                get {
                    try {
                        return ((int)(this[this.tableDtTasksSpec.TaskIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TaskID\' in table \'DtTasksSpec\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDtTasksSpec.TaskIDColumn] = value;
                }
            }
            
            /// <summary>
            /// GetParentRow returns the DtElement row matched through "DtElement_DTPipeSpec", or
            /// null when no parent matches. Test for null before using the result.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DtElementRow DtElementRow {
                get {
                    return ((DtElementRow)(this.GetParentRow(this.Table.ParentRelations["DtElement_DTPipeSpec"])));
                }
                // SetParentRow copies the parent's key values into this row's child columns of
                // that relation. It throws if the given row belongs to a table the relation does
                // not join.
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["DtElement_DTPipeSpec"]);
                }
            }
            
            /// <summary>
            /// Parent navigation through "DtTasks_DTPipeSpec", the same relation
            /// DtTasksRow.GetDTPipeSpecRows follows downward. Assigning a row here relinks this
            /// spec to that task.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DtTasksRow DtTasksRow {
                get {
                    return ((DtTasksRow)(this.GetParentRow(this.Table.ParentRelations["DtTasks_DTPipeSpec"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["DtTasks_DTPipeSpec"]);
                }
            }
            
            /// <summary>
            /// Culvert-type parent through "DTCulvertType_DTPipeSpec", the relation
            /// DTCulvertTypeRow.GetDTTaskSpecRows reads from the other side. It is null when no
            /// type matches.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DTCulvertTypeRow DTCulvertTypeRow {
                get {
                    return ((DTCulvertTypeRow)(this.GetParentRow(this.Table.ParentRelations["DTCulvertType_DTPipeSpec"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["DTCulvertType_DTPipeSpec"]);
                }
            }
            
            /// <summary>
            /// Parent through "DTPipeCulvert_DtTasksSpec". The getter and setter resolve the
            /// relation by name on each access.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DTPipeCulvertRow DTPipeCulvertRow {
                get {
                    return ((DTPipeCulvertRow)(this.GetParentRow(this.Table.ParentRelations["DTPipeCulvert_DtTasksSpec"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["DTPipeCulvert_DtTasksSpec"]);
                }
            }
            
            /// <summary>
            /// True only for DBNull in TypeID. It guards the TypeID getter, which throws in that
            /// state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTypeIDNull() {
                return this.IsNull(this.tableDtTasksSpec.TypeIDColumn);
            }
            
            /// <summary>
            /// Stores DBNull.Value in TypeID. Any relation using this column then finds no parent
            /// for it, so DTCulvertTypeRow may read as null afterwards.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTypeIDNull() {
                this[this.tableDtTasksSpec.TypeIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsElementIDNull() {
                return this.IsNull(this.tableDtTasksSpec.ElementIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetElementIDNull() {
                this[this.tableDtTasksSpec.ElementIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Reports DBNull in TaskID. When it is true, the TaskID getter would throw
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTaskIDNull() {
                return this.IsNull(this.tableDtTasksSpec.TaskIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTaskIDNull() {
                this[this.tableDtTasksSpec.TaskIDColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DtTasksRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed DtTasks table stored at construction for TaskID and TaskName access.
            /// </summary>
            private DtTasksDataTable tableDtTasks;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DtTasksRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDtTasks = ((DtTasksDataTable)(this.Table));
            }
            
            /// <summary>
            /// TaskID is read without a DBNull guard. An empty cell throws InvalidCastException
            /// from the int cast itself.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TaskID {
                get {
                    return ((int)(this[this.tableDtTasks.TaskIDColumn]));
                }
                set {
                    this[this.tableDtTasks.TaskIDColumn] = value;
                }
            }
            
            /// <summary>
            /// TaskName guarded read. After SetTaskNameNull() this throws StrongTypingException
            /// naming 'TaskName' and 'DtTasks'.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TaskName {
                get {
                    try {
                        return ((string)(this[this.tableDtTasks.TaskNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TaskName\' in table \'DtTasks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDtTasks.TaskNameColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns true only for DBNull in TaskName. Test it before reading TaskName wherever a
            /// name may be absent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTaskNameNull() {
                return this.IsNull(this.tableDtTasks.TaskNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTaskNameNull() {
                this[this.tableDtTasks.TaskNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns DtTasksSpec rows under "DtTasks_DTPipeSpec". The array cast relies on the
            /// child table producing arrays of its own row type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DtTasksSpecRow[] GetDTPipeSpecRows() {
                return ((DtTasksSpecRow[])(this.GetChildRows(this.Table.ChildRelations["DtTasks_DTPipeSpec"])));
            }
            
            /// <summary>
            /// Slab-spec children through "DtTasks_DTSlabTaskSpec". It returns an empty array when
            /// the task has no such rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DTSlabTaskSpecRow[] GetDTSlabTaskSpecRows() {
                return ((DTSlabTaskSpecRow[])(this.GetChildRows(this.Table.ChildRelations["DtTasks_DTSlabTaskSpec"])));
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DTCulvertTypeRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed DTCulvertType table used by the ID and Name accessors.
            /// </summary>
            private DTCulvertTypeDataTable tableDTCulvertType;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DTCulvertTypeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDTCulvertType = ((DTCulvertTypeDataTable)(this.Table));
            }
            
            /// <summary>
            /// Unlike the ID columns of DtElement and DtTasks, this ID is guarded. A DBNull cell
            /// raises StrongTypingException, and IsIDNull is available to check first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    try {
                        return ((int)(this[this.tableDTCulvertType.IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ID\' in table \'DTCulvertType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTCulvertType.IDColumn] = value;
                }
            }
            
            /// <summary>
            /// Name getter with DBNull translation naming 'DTCulvertType'.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableDTCulvertType.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'DTCulvertType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTCulvertType.NameColumn] = value;
                }
            }
            
            /// <summary>
            /// True only when ID holds DBNull. Test it before reading ID.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIDNull() {
                return this.IsNull(this.tableDTCulvertType.IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIDNull() {
                this[this.tableDTCulvertType.IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableDTCulvertType.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableDTCulvertType.NameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Spec rows linked to this culvert type through "DTCulvertType_DTPipeSpec". Each
            /// returned row's DTCulvertTypeRow property leads back to this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DtTasksSpecRow[] GetDTTaskSpecRows() {
                return ((DtTasksSpecRow[])(this.GetChildRows(this.Table.ChildRelations["DTCulvertType_DTPipeSpec"])));
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DTCulvertSummaryRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed DTCulvertSummary table stored for SNo and the four string columns.
            /// </summary>
            private DTCulvertSummaryDataTable tableDTCulvertSummary;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DTCulvertSummaryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDTCulvertSummary = ((DTCulvertSummaryDataTable)(this.Table));
            }
            
            /// <summary>
            /// SNo is read with no DBNull guard. A missing value throws InvalidCastException from
            /// the int cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SNo {
                get {
                    return ((int)(this[this.tableDTCulvertSummary.SNoColumn]));
                }
                set {
                    this[this.tableDTCulvertSummary.SNoColumn] = value;
                }
            }
            
            /// <summary>
            /// The four string columns of this row share one rule: a DBNull cell raises
            /// StrongTypingException naming the column, never a null string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableDTCulvertSummary.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'DTCulvertSummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTCulvertSummary.NameColumn] = value;
                }
            }
            
            /// <summary>
            /// Type text with the guarded read. Check IsTypeNull before reading where the cell may
            /// be empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Type {
                get {
                    try {
                        return ((string)(this[this.tableDTCulvertSummary.TypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Type\' in table \'DTCulvertSummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTCulvertSummary.TypeColumn] = value;
                }
            }
            
            /// <summary>
            /// Element text for the summary row, read through the guarded cast like Name and Type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Element {
                get {
                    try {
                        return ((string)(this[this.tableDTCulvertSummary.ElementColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Element\' in table \'DTCulvertSummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTCulvertSummary.ElementColumn] = value;
                }
            }
            
            /// <summary>
            /// Volume is held as a string, not a number. Arithmetic needs the caller to parse it,
            /// and a DBNull cell throws StrongTypingException before any parsing can start.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Volume {
                get {
                    try {
                        return ((string)(this[this.tableDTCulvertSummary.VolumeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Volume\' in table \'DTCulvertSummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTCulvertSummary.VolumeColumn] = value;
                }
            }
            
            /// <summary>
            /// True only when Name holds DBNull. Any stored string makes this return false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableDTCulvertSummary.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableDTCulvertSummary.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTypeNull() {
                return this.IsNull(this.tableDTCulvertSummary.TypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTypeNull() {
                this[this.tableDTCulvertSummary.TypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsElementNull() {
                return this.IsNull(this.tableDTCulvertSummary.ElementColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetElementNull() {
                this[this.tableDTCulvertSummary.ElementColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Reports whether Volume holds DBNull. Test it first, because the Volume getter throws
            /// instead of returning null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVolumeNull() {
                return this.IsNull(this.tableDTCulvertSummary.VolumeColumn);
            }
        }
    }
}
#pragma warning restore 1591
