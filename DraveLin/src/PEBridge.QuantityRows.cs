/*
 * Typed row classes for the PEBridge dataset let code read and write each column as an int, double
 * or string instead of an object. Each row stores its owning typed table once, in its constructor.
 * Every property then indexes the row by that table's DataColumn objects. Most getters turn a
 * failed unboxing of DBNull into a StrongTypingException that names the column, so callers test
 * the matching IsXNull method first, and SetXNull writes DBNull back. DTSlabTaskSpecRow also
 * reaches three parent rows through dataset relations looked up by name. DTCulvertLBDRow and
 * DTRebarsRow keep several measurements as text.
 */
namespace DraveLin {
    public partial class PEBridge : global::System.Data.DataSet {
        
        /// <summary>
        /// Typed row for the DTSlabTaskSpec table. It has three int columns, a null test and null
        /// setter for each, and three properties that follow named relations to parent rows in
        /// other tables of the same dataset. A DataRow belongs to the one table that created it, so
        /// the cached table below stays valid for the whole life of the row.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class DTSlabTaskSpecRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Same object as the base Table property, held in its typed form. It is assigned once
            /// in the constructor and read by every accessor to get its DataColumn objects, so each
            /// access finds its column by reference, not by looking up a name.
            /// </summary>
            private DTSlabTaskSpecDataTable tableDTSlabTaskSpec;
            
            /// <summary>
            /// The base constructor attaches the row to its table before the body runs, so the cast
            /// below reads a Table that is already set. The cast throws InvalidCastException if the
            /// builder belongs to a table of any other type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DTSlabTaskSpecRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Caches the table cast to its typed form so the column accessors below need no
                // cast on each call. The constructor is internal, so rows come from the table's
                // own row factory, not from callers.
                this.tableDTSlabTaskSpec = ((DTSlabTaskSpecDataTable)(this.Table));
            }
            
            /// <summary>
            /// With Just My Code enabled, the debugger attribute makes the debugger step over this
            /// property. Reading a deleted row throws DeletedRowInaccessibleException from the base
            /// indexer before any cast runs, and that exception is not caught here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    // The catch covers any failed unboxing, not only DBNull. The stored object
                    // must be a boxed Int32 for the cast to succeed, which the column's DataType
                    // normally ensures because DataColumn converts assigned values to that type on
                    // write.
                    try {
                        // Unboxing DBNull to int throws InvalidCastException. The catch turns it
                        // into a StrongTypingException that names the column. Call IsIDNull before
                        // reading when the value may be missing.
                        return ((int)(this[this.tableDTSlabTaskSpec.IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The original InvalidCastException is passed as the inner exception, so
                        // handlers and logs can still reach the underlying cast failure through
                        // InnerException.
                        throw new global::System.Data.StrongTypingException("The value for column \'ID\' in table \'DTSlabTaskSpec\' is DBNull.", e);
                    }
                }
                // On a row attached to a table and outside BeginEdit, the assignment applies at
                // once, raises the table's ColumnChanging and ColumnChanged events, and turns an
                // Unchanged row into Modified. Inside BeginEdit it stays a proposed value until
                // EndEdit or CancelEdit.
                set {
                    // The value is boxed and stored as it is. Column constraints such as
                    // uniqueness or AllowDBNull are enforced by the DataColumn, not here.
                    this[this.tableDTSlabTaskSpec.IDColumn] = value;
                }
            }
            
            /// <summary>
            /// Same DBNull handling as ID. The value is a plain int. Whether it must match a row in
            /// another table is decided by the dataset's constraints, not by this property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TaskID {
                get {
                    try {
                        // Throws StrongTypingException when TaskID holds DBNull. Check
                        // IsTaskIDNull first.
                        return ((int)(this[this.tableDTSlabTaskSpec.TaskIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message names DBNull because that is the usual cause of the failed
                        // cast. The real cause is kept in the inner exception.
                        throw new global::System.Data.StrongTypingException("The value for column \'TaskID\' in table \'DTSlabTaskSpec\' is DBNull.", e);
                    }
                }
                set {
                    // Writing a new TaskID changes which parent row any relation keyed on this
                    // column returns, without a call to the relation setters below.
                    this[this.tableDTSlabTaskSpec.TaskIDColumn] = value;
                }
            }
            
            /// <summary>
            /// TaskID and ElementID are plain ints here. Any link to their parent rows is made by
            /// the named relations below, not by these properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ElementID {
                get {
                    try {
                        // Throws StrongTypingException when ElementID holds DBNull. Check
                        // IsElementIDNull first.
                        return ((int)(this[this.tableDTSlabTaskSpec.ElementIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // As with ID and TaskID, the original cast failure travels as the inner
                        // exception.
                        throw new global::System.Data.StrongTypingException("The value for column \'ElementID\' in table \'DTSlabTaskSpec\' is DBNull.", e);
                    }
                }
                set {
                    // Like TaskID, writing ElementID changes which parent row any relation keyed
                    // on it returns.
                    this[this.tableDTSlabTaskSpec.ElementIDColumn] = value;
                }
            }
            
            /// <summary>
            /// GetParentRow returns null when no row in the parent table has a key equal to this
            /// row's child key values, and that includes a child key left as DBNull. Casting null
            /// to DTSlabCulvertRow still gives null, so callers check the result before they use
            /// it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DTSlabCulvertRow DTSlabCulvertRow {
                // GetParentRow with only a relation uses the Default row version. That is the
                // proposed value during BeginEdit and the current value otherwise, so an
                // uncommitted key edit already changes the parent found here.
                get {
                    // The relation is looked up by its exact name string. Renaming the relation in
                    // the dataset schema without changing this string breaks the lookup.
                    return ((DTSlabCulvertRow)(this.GetParentRow(this.Table.ParentRelations["DTSlabCulvert_DTSlabTaskSpec"])));
                }
                // Passing null sets this row's child key columns for the relation to DBNull, so
                // the getter then returns null.
                set {
                    // SetParentRow copies the parent's key values into this row's child columns
                    // for this relation.
                    this.SetParentRow(value, this.Table.ParentRelations["DTSlabCulvert_DTSlabTaskSpec"]);
                }
            }
            
            /// <summary>
            /// Navigates to the DtElement parent. Like the other two relation properties, each call
            /// looks up the relation by name in ParentRelations instead of caching it, so every
            /// read and write pays for that lookup.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DtElementRow DtElementRow {
                get {
                    // The name string must match the relation defined on the dataset.
                    return ((DtElementRow)(this.GetParentRow(this.Table.ParentRelations["DtElement_DTSlabTaskSpec"])));
                }
                // Passing null clears this row's key for this relation to DBNull. If the same
                // columns also feed another relation, that link is cleared as well.
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["DtElement_DTSlabTaskSpec"]);
                }
            }
            
            /// <summary>
            /// Navigates to the DtTasks parent row through the named relation, and returns null
            /// when no parent row matches.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DtTasksRow DtTasksRow {
                get {
                    // The name string must match the relation defined on the dataset.
                    return ((DtTasksRow)(this.GetParentRow(this.Table.ParentRelations["DtTasks_DTSlabTaskSpec"])));
                }
                // Assigning a parent row copies its key into this row. That overwrites whatever
                // the relation's child columns held, including values written directly through the
                // int properties above.
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["DtTasks_DTSlabTaskSpec"]);
                }
            }
            
            /// <summary>
            /// A newly created row that was never given an ID tests as null here, unless the column
            /// supplies a default value or an auto-increment number.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIDNull() {
                // True when ID holds DBNull. Use this before reading ID to avoid the
                // StrongTypingException.
                return this.IsNull(this.tableDTSlabTaskSpec.IDColumn);
            }
            
            /// <summary>
            /// If the column has AllowDBNull set to false, storing DBNull here leads to a
            /// NoNullAllowedException, so this method is usable only on a column that accepts
            /// nulls.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIDNull() {
                // Writes DBNull, not zero. The ID getter throws after this until a value is set
                // again.
                this[this.tableDTSlabTaskSpec.IDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Test this before reading TaskID or following a relation built on it. A DBNull key
            /// makes the parent lookup return null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTaskIDNull() {
                return this.IsNull(this.tableDTSlabTaskSpec.TaskIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTaskIDNull() {
                // Clearing TaskID also leaves this row without a key value for any relation built
                // on that column.
                this[this.tableDTSlabTaskSpec.TaskIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Same test for ElementID, and the same link to any relation that uses it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsElementIDNull() {
                return this.IsNull(this.tableDTSlabTaskSpec.ElementIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetElementIDNull() {
                // Clearing ElementID also leaves this row without a key value for any relation
                // built on that column.
                this[this.tableDTSlabTaskSpec.ElementIDColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DTPipeCulvertRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached typed table for the pipe culvert row. Every accessor in this class reads its
            /// DataColumn from this field.
            /// </summary>
            private DTPipeCulvertDataTable tableDTPipeCulvert;
            
            /// <summary>
            /// The cast succeeds only for a builder from DTPipeCulvertDataTable. Any other table
            /// type makes the constructor throw before the row is usable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DTPipeCulvertRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Caches the typed table so the column accessors avoid a cast on each access.
                this.tableDTPipeCulvert = ((DTPipeCulvertDataTable)(this.Table));
            }
            
            /// <summary>
            /// A new row with no ID holds DBNull. DataRow.IsNull with this table's IDColumn tests
            /// for that without an exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    // There is no try/catch here, unlike the other getters. If ID holds DBNull,
                    // this throws a plain InvalidCastException, not a StrongTypingException.
                    return ((int)(this[this.tableDTPipeCulvert.IDColumn]));
                }
                // Same write path as the other setters. DataColumn converts and stores the value,
                // and DataRow handles change events and row-state tracking.
                set {
                    this[this.tableDTPipeCulvert.IDColumn] = value;
                }
            }
            
            /// <summary>
            /// Name holds text. An empty string is a valid value, separate from DBNull, and reads
            /// back without an exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        // Throws StrongTypingException when Name holds DBNull.
                        return ((string)(this[this.tableDTPipeCulvert.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'DTPipeCulvert\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTPipeCulvert.NameColumn] = value;
                }
            }
            
            /// <summary>
            /// The getter returns whatever double was stored. Nothing here checks sign or range, so
            /// zero and negative lengths pass through unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double CulvertLength {
                get {
                    try {
                        // Double columns unbox exactly. A DBNull value makes the cast fail, and
                        // that failure is reported as a StrongTypingException.
                        return ((double)(this[this.tableDTPipeCulvert.CulvertLengthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CulvertLength\' in table \'DTPipeCulvert\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTPipeCulvert.CulvertLengthColumn] = value;
                }
            }
            
            /// <summary>
            /// USIL and DSIL are independent doubles. This row computes nothing from them, so
            /// callers compute any value derived from the pair.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double USIL {
                get {
                    try {
                        // Throws StrongTypingException when USIL holds DBNull.
                        return ((double)(this[this.tableDTPipeCulvert.USILColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'USIL\' in table \'DTPipeCulvert\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTPipeCulvert.USILColumn] = value;
                }
            }
            
            /// <summary>
            /// Same handling as USIL. Writing one of the pair leaves the other unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double DSIL {
                get {
                    try {
                        // Throws StrongTypingException when DSIL holds DBNull.
                        return ((double)(this[this.tableDTPipeCulvert.DSILColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DSIL\' in table \'DTPipeCulvert\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTPipeCulvert.DSILColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double HWTopWidth {
                get {
                    try {
                        // All the HW dimension getters below follow the same pattern. A DBNull
                        // value raises a StrongTypingException that names the column.
                        return ((double)(this[this.tableDTPipeCulvert.HWTopWidthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HWTopWidth\' in table \'DTPipeCulvert\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTPipeCulvert.HWTopWidthColumn] = value;
                }
            }
            
            /// <summary>
            /// HWLen, HWWidth and HWHeight are stored separately. Nothing here keeps them
            /// consistent with one another or with HWTopWidth, so the code that writes them must
            /// set each one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double HWLen {
                get {
                    try {
                        return ((double)(this[this.tableDTPipeCulvert.HWLenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HWLen\' in table \'DTPipeCulvert\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTPipeCulvert.HWLenColumn] = value;
                }
            }
            
            /// <summary>
            /// Read and written like HWLen. A DBNull here does not affect reads of the other HW
            /// columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double HWWidth {
                get {
                    try {
                        return ((double)(this[this.tableDTPipeCulvert.HWWidthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HWWidth\' in table \'DTPipeCulvert\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTPipeCulvert.HWWidthColumn] = value;
                }
            }
            
            /// <summary>
            /// Same pattern. The getter throws for this column alone when it holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double HWHeight {
                get {
                    try {
                        return ((double)(this[this.tableDTPipeCulvert.HWHeightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HWHeight\' in table \'DTPipeCulvert\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTPipeCulvert.HWHeightColumn] = value;
                }
            }
            
            /// <summary>
            /// HWFounHeight is read and written like the other HW doubles. Setting it leaves the
            /// remaining HW columns untouched.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double HWFounHeight {
                get {
                    try {
                        return ((double)(this[this.tableDTPipeCulvert.HWFounHeightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HWFounHeight\' in table \'DTPipeCulvert\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTPipeCulvert.HWFounHeightColumn] = value;
                }
            }
            
            /// <summary>
            /// The HWPCC columns form a length, width and height triple, stored column by column. A
            /// product such as 2.0 × 1.5 × 0.2 = 0.6 must be computed by the caller from three
            /// separate reads, and each read can throw on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double HWPCCLen {
                get {
                    try {
                        return ((double)(this[this.tableDTPipeCulvert.HWPCCLenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HWPCCLen\' in table \'DTPipeCulvert\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTPipeCulvert.HWPCCLenColumn] = value;
                }
            }
            
            /// <summary>
            /// Second member of the HWPCC triple, handled like HWPCCLen.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double HWPCCWidth {
                get {
                    try {
                        return ((double)(this[this.tableDTPipeCulvert.HWPCCWidthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HWPCCWidth\' in table \'DTPipeCulvert\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTPipeCulvert.HWPCCWidthColumn] = value;
                }
            }
            
            /// <summary>
            /// Third member of the HWPCC triple. Its DBNull test must be made on the column
            /// directly, through the base DataRow API.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double HWPCCHeight {
                get {
                    try {
                        return ((double)(this[this.tableDTPipeCulvert.HWPCCHeightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HWPCCHeight\' in table \'DTPipeCulvert\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTPipeCulvert.HWPCCHeightColumn] = value;
                }
            }
            
            /// <summary>
            /// HWBSLen, HWBSWidth and HWBSHeight follow the same triple layout as the HWPCC group.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double HWBSLen {
                get {
                    try {
                        return ((double)(this[this.tableDTPipeCulvert.HWBSLenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HWBSLen\' in table \'DTPipeCulvert\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTPipeCulvert.HWBSLenColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double HWBSWidth {
                get {
                    try {
                        return ((double)(this[this.tableDTPipeCulvert.HWBSWidthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HWBSWidth\' in table \'DTPipeCulvert\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTPipeCulvert.HWBSWidthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double HWBSHeight {
                get {
                    try {
                        return ((double)(this[this.tableDTPipeCulvert.HWBSHeightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HWBSHeight\' in table \'DTPipeCulvert\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTPipeCulvert.HWBSHeightColumn] = value;
                }
            }
            
            /// <summary>
            /// The HWSF group spells its first column HWSFLength, unlike HWLen, HWPCCLen and
            /// HWBSLen, so lookups by name must use this exact spelling.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double HWSFLength {
                get {
                    try {
                        return ((double)(this[this.tableDTPipeCulvert.HWSFLengthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HWSFLength\' in table \'DTPipeCulvert\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTPipeCulvert.HWSFLengthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double HWSFWidth {
                get {
                    try {
                        return ((double)(this[this.tableDTPipeCulvert.HWSFWidthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HWSFWidth\' in table \'DTPipeCulvert\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTPipeCulvert.HWSFWidthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double HWSFHeight {
                get {
                    try {
                        return ((double)(this[this.tableDTPipeCulvert.HWSFHeightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HWSFHeight\' in table \'DTPipeCulvert\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTPipeCulvert.HWSFHeightColumn] = value;
                }
            }
            
            /// <summary>
            /// noPipes is an int column, so a count such as 2 is stored exactly. The setter accepts
            /// only int, so no fractional count can be written through this property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int noPipes {
                get {
                    try {
                        // Unboxes to int. Throws StrongTypingException when noPipes holds DBNull.
                        return ((int)(this[this.tableDTPipeCulvert.noPipesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'noPipes\' in table \'DTPipeCulvert\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTPipeCulvert.noPipesColumn] = value;
                }
            }
            
            /// <summary>
            /// PipeDia is a double stored apart from noPipes. Nothing here ties a diameter to the
            /// count.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PipeDia {
                get {
                    try {
                        // Throws StrongTypingException when PipeDia holds DBNull.
                        return ((double)(this[this.tableDTPipeCulvert.PipeDiaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PipeDia\' in table \'DTPipeCulvert\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTPipeCulvert.PipeDiaColumn] = value;
                }
            }
        }
        
        /// <summary>
        /// Typed row for DTCulvertLBD. It has an int SNo, text columns for descriptive fields, a
        /// double No and text measurement columns. Each text or double column has an IsXNull and
        /// SetXNull pair.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class DTCulvertLBDRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached typed table. Every accessor in this row uses it to reach its DataColumn
            /// objects.
            /// </summary>
            private DTCulvertLBDDataTable tableDTCulvertLBD;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DTCulvertLBDRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Caches the typed table so the column accessors avoid a cast on each access.
                this.tableDTCulvertLBD = ((DTCulvertLBDDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SNo {
                get {
                    // There is no try/catch here. If SNo holds DBNull, this throws a plain
                    // InvalidCastException, and no IsSNoNull check exists for this row.
                    return ((int)(this[this.tableDTCulvertLBD.SNoColumn]));
                }
                // The int is boxed on write. If SNo is a unique or primary-key column, the table's
                // constraint rejects a duplicate value, not this setter.
                set {
                    this[this.tableDTCulvertLBD.SNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        // Throws StrongTypingException when Name holds DBNull. Check IsNameNull
                        // first.
                        return ((string)(this[this.tableDTCulvertLBD.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'DTCulvertLBD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTCulvertLBD.NameColumn] = value;
                }
            }
            
            /// <summary>
            /// Type, Task, Element, ElementShape and Unit are plain strings with the same DBNull
            /// handling as Name. No list of allowed values is checked here, so any text is
            /// accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Type {
                get {
                    try {
                        return ((string)(this[this.tableDTCulvertLBD.TypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Type\' in table \'DTCulvertLBD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTCulvertLBD.TypeColumn] = value;
                }
            }
            
            /// <summary>
            /// This row holds Task and Element as text, while DTSlabTaskSpecRow above keeps TaskID
            /// and ElementID as ints with relations. Nothing in this class links these strings to
            /// other tables.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Task {
                get {
                    try {
                        return ((string)(this[this.tableDTCulvertLBD.TaskColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Task\' in table \'DTCulvertLBD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTCulvertLBD.TaskColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Element {
                get {
                    try {
                        return ((string)(this[this.tableDTCulvertLBD.ElementColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Element\' in table \'DTCulvertLBD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTCulvertLBD.ElementColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ElementShape {
                get {
                    try {
                        return ((string)(this[this.tableDTCulvertLBD.ElementShapeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ElementShape\' in table \'DTCulvertLBD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTCulvertLBD.ElementShapeColumn] = value;
                }
            }
            
            /// <summary>
            /// Unit is stored apart from the measurement columns. Nothing here converts Length,
            /// Width, Depth or Volume according to it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Unit {
                get {
                    try {
                        return ((string)(this[this.tableDTCulvertLBD.UnitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Unit\' in table \'DTCulvertLBD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTCulvertLBD.UnitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double No {
                get {
                    try {
                        // No is the only numeric column in this row. Length, Width, Depth and
                        // Volume below are stored as strings.
                        return ((double)(this[this.tableDTCulvertLBD.NoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'No\' in table \'DTCulvertLBD\' is DBNull.", e);
                    }
                }
                // Any double, including 0 or a fraction such as 2.5, is stored as given.
                set {
                    this[this.tableDTCulvertLBD.NoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Length {
                get {
                    try {
                        // Length is a string, not a number. Callers must parse it before doing
                        // arithmetic. An empty string and DBNull are different states: only DBNull
                        // makes IsLengthNull return true.
                        return ((string)(this[this.tableDTCulvertLBD.LengthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Length\' in table \'DTCulvertLBD\' is DBNull.", e);
                    }
                }
                // The setter takes a string, so a number must be formatted before it is stored.
                // Formatting 2.5 with a culture that uses a comma decimal separator stores "2,5",
                // which an invariant-culture parse does not read back as 2.5.
                set {
                    this[this.tableDTCulvertLBD.LengthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Width {
                get {
                    try {
                        // Width is stored as text. Parse it before using it in calculations.
                        return ((string)(this[this.tableDTCulvertLBD.WidthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Width\' in table \'DTCulvertLBD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTCulvertLBD.WidthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Depth {
                get {
                    try {
                        // Depth is stored as text. Parse it before using it in calculations.
                        return ((string)(this[this.tableDTCulvertLBD.DepthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Depth\' in table \'DTCulvertLBD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTCulvertLBD.DepthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Volume {
                get {
                    try {
                        // Volume is stored as text, so it may not be a computed number. Parse it
                        // before summing.
                        return ((string)(this[this.tableDTCulvertLBD.VolumeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Volume\' in table \'DTCulvertLBD\' is DBNull.", e);
                    }
                }
                // The stored Volume text is not checked against Length, Width and Depth, so the
                // four values can disagree.
                set {
                    this[this.tableDTCulvertLBD.VolumeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                // True only for DBNull. An empty string counts as not null.
                return this.IsNull(this.tableDTCulvertLBD.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                // Writes DBNull. The Name getter throws after this.
                this[this.tableDTCulvertLBD.NameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Same DBNull test as IsNameNull, for the Type column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTypeNull() {
                return this.IsNull(this.tableDTCulvertLBD.TypeColumn);
            }
            
            /// <summary>
            /// This setter and the others in this group write DBNull. Each matching getter then
            /// throws until a new value is stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTypeNull() {
                this[this.tableDTCulvertLBD.TypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTaskNull() {
                return this.IsNull(this.tableDTCulvertLBD.TaskColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTaskNull() {
                this[this.tableDTCulvertLBD.TaskColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsElementNull() {
                return this.IsNull(this.tableDTCulvertLBD.ElementColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetElementNull() {
                this[this.tableDTCulvertLBD.ElementColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsElementShapeNull() {
                return this.IsNull(this.tableDTCulvertLBD.ElementShapeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetElementShapeNull() {
                this[this.tableDTCulvertLBD.ElementShapeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnitNull() {
                return this.IsNull(this.tableDTCulvertLBD.UnitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnitNull() {
                this[this.tableDTCulvertLBD.UnitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNoNull() {
                // True when No holds DBNull. Reading No in that state throws.
                return this.IsNull(this.tableDTCulvertLBD.NoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNoNull() {
                // Writes DBNull, not 0. The No getter throws until a value is set again.
                this[this.tableDTCulvertLBD.NoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLengthNull() {
                // An empty string does not count as null here.
                return this.IsNull(this.tableDTCulvertLBD.LengthColumn);
            }
            
            /// <summary>
            /// After this, IsLengthNull returns true and the Length getter throws
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLengthNull() {
                this[this.tableDTCulvertLBD.LengthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWidthNull() {
                return this.IsNull(this.tableDTCulvertLBD.WidthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWidthNull() {
                this[this.tableDTCulvertLBD.WidthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDepthNull() {
                return this.IsNull(this.tableDTCulvertLBD.DepthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDepthNull() {
                this[this.tableDTCulvertLBD.DepthColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Test this before reading Volume when summing rows. A single DBNull row would
            /// otherwise stop the loop with a StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVolumeNull() {
                return this.IsNull(this.tableDTCulvertLBD.VolumeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVolumeNull() {
                // Writes DBNull. The Volume getter throws StrongTypingException after this.
                this[this.tableDTCulvertLBD.VolumeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        /// Typed row for DTRebars. It has an int SNo and seven text columns, and each text column
        /// has an IsXNull and SetXNull pair.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class DTRebarsRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached typed table, set once by the constructor and read by every accessor in this
            /// row.
            /// </summary>
            private DTRebarsDataTable tableDTRebars;
            
            /// <summary>
            /// As in the other rows, the cast relies on the builder coming from DTRebarsDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DTRebarsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Caches the typed table so the column accessors avoid a cast on each access.
                this.tableDTRebars = ((DTRebarsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SNo {
                get {
                    // There is no try/catch here. If SNo holds DBNull, this throws a plain
                    // InvalidCastException.
                    return ((int)(this[this.tableDTRebars.SNoColumn]));
                }
                // Same write path as the other SNo setters. Any constraint on the column is
                // enforced by the table.
                set {
                    this[this.tableDTRebars.SNoColumn] = value;
                }
            }
            
            /// <summary>
            /// Name and the other text columns return the stored string as it is. An empty string
            /// counts as a value, and only DBNull makes the getter throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableDTRebars.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'DTRebars\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTRebars.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Type {
                get {
                    try {
                        return ((string)(this[this.tableDTRebars.TypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Type\' in table \'DTRebars\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTRebars.TypeColumn] = value;
                }
            }
            
            /// <summary>
            /// Task and Element are text here, as in DTCulvertLBDRow. This class defines no
            /// relation properties that link them to other rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Task {
                get {
                    try {
                        return ((string)(this[this.tableDTRebars.TaskColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Task\' in table \'DTRebars\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTRebars.TaskColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Element {
                get {
                    try {
                        return ((string)(this[this.tableDTRebars.ElementColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Element\' in table \'DTRebars\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTRebars.ElementColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Quantity {
                get {
                    try {
                        // Quantity is stored as a string. Parse it before doing arithmetic with
                        // it.
                        return ((string)(this[this.tableDTRebars.QuantityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Quantity\' in table \'DTRebars\' is DBNull.", e);
                    }
                }
                // The value is stored as given. A value such as "12" stays the string "12" until a
                // caller parses it; for example, int.Parse("12") gives 12.
                set {
                    this[this.tableDTRebars.QuantityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Rebars {
                get {
                    try {
                        // Throws StrongTypingException when Rebars holds DBNull.
                        return ((string)(this[this.tableDTRebars.RebarsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Rebars\' in table \'DTRebars\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTRebars.RebarsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Steel {
                get {
                    try {
                        // Steel is stored as a string. Parse it before summing quantities.
                        return ((string)(this[this.tableDTRebars.SteelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Steel\' in table \'DTRebars\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTRebars.SteelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                // True only for DBNull. An empty string counts as not null.
                return this.IsNull(this.tableDTRebars.NameColumn);
            }
            
            /// <summary>
            /// After this, IsNameNull returns true and the Name getter throws
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableDTRebars.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTypeNull() {
                return this.IsNull(this.tableDTRebars.TypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTypeNull() {
                this[this.tableDTRebars.TypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTaskNull() {
                return this.IsNull(this.tableDTRebars.TaskColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTaskNull() {
                this[this.tableDTRebars.TaskColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsElementNull() {
                return this.IsNull(this.tableDTRebars.ElementColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetElementNull() {
                this[this.tableDTRebars.ElementColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Check this before parsing Quantity. Both a DBNull value and text that does not parse
            /// need handling, and only the first is detected here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQuantityNull() {
                return this.IsNull(this.tableDTRebars.QuantityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuantityNull() {
                // Writes DBNull. The Quantity getter throws after this.
                this[this.tableDTRebars.QuantityColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Same DBNull test, for the Rebars column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRebarsNull() {
                return this.IsNull(this.tableDTRebars.RebarsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRebarsNull() {
                this[this.tableDTRebars.RebarsColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Test this before parsing Steel for a total. Text that cannot be parsed still passes
            /// this check.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSteelNull() {
                return this.IsNull(this.tableDTRebars.SteelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSteelNull() {
                // Writes DBNull. The Steel getter throws after this.
                this[this.tableDTRebars.SteelColumn] = global::System.Convert.DBNull;
            }
        }
        
        public partial class DTCulvertSummaryRow : global::System.Data.DataRow {
            
            /// <summary>
            /// DTCulvertSummaryRow reaches its typed table through tableDTCulvertSummary, as the
            /// other rows use their cached tables. If the Volume column has AllowDBNull set to
            /// false, the DBNull write leads to a NoNullAllowedException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVolumeNull() {
                // Writes DBNull into Volume through the cached typed table. Reading Volume
                // afterwards yields DBNull until a value is set again.
                this[this.tableDTCulvertSummary.VolumeColumn] = global::System.Convert.DBNull;
            }
        }
    }
}
