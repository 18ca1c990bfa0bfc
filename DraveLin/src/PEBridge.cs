/*
 * Exposes rows of the PEBridge data set as typed objects: each row class reads and writes its
 * cells through the owning table's column objects, turning boxed cell values into double, string,
 * int or bool. Getters that can meet an empty cell catch the failed cast and rethrow a
 * StrongTypingException naming the column and table, so callers should test the matching IsXNull
 * method before reading, and SetXNull clears a cell by storing DBNull. DTWingWallDefaultsRow and
 * DTBCWithEarthCushionRow each reach DTBoxCulvert child rows through a named relation in their
 * table's ChildRelations, so the DTBoxCulvert table sits on the child side of both relations.
 * DTBCWithEarthCushionRow and DTBoxCulvertRow get a DataRowBuilder from their table and keep the
 * typed table in a field that every accessor uses for column lookups.
 */
namespace DraveLin {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class PEBridge : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DTWingWallDefaultsRow : global::System.Data.DataRow {

	    /// <summary>
	    /// Unboxes the C3S cell as double. A DBNull cell makes the unbox cast fail, and the catch
	    /// below rewraps that failure as a StrongTypingException, so code that may meet an empty
	    /// cell should call IsC3SNull first.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public double C3S {
		get {
		    try {
                        return ((double)(this[this.tableDTWingWallDefaults.C3SColumn]));
		    } 
                    catch (global::System.InvalidCastException e) {
                        // The caught InvalidCastException is passed as the inner exception, so the
                        // original failed cast is still visible beneath the message that names the
                        // column and table.
                        throw new global::System.Data.StrongTypingException("The value for column \'C3S\' in table \'DTWingWallDefaults\' is DBNull.", e);
                    }
		}
		// The write goes through the DataRow indexer, which raises the table's column-changing and
		// column-changed events and stores the value as the current value, or as the proposed
		// value while the row is in an edit. A write to a deleted row throws instead.
		set {
                    this[this.tableDTWingWallDefaults.C3SColumn] = value;
		}
	    }

	    /// <summary>
	    /// Follows the same read pattern as C3S. For example, a cell holding 0.45 returns 0.45, but
	    /// a cell emptied by SetBSNull throws StrongTypingException rather than returning 0.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public double BS {
		get {
		    try {
			return ((double)(this[this.tableDTWingWallDefaults.BSColumn]));
		    } 
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BS\' in table \'DTWingWallDefaults\' is DBNull.", e);
                    }
		}
		// Assigning a number after SetBSNull fills the cell again, so IsBSNull returns false from
		// then on.
		set {
                    this[this.tableDTWingWallDefaults.BSColumn] = value;
		}
	    }

	    /// <summary>
	    /// A double cannot hold a null state, so an empty D1S cell can only be reported through the
	    /// exception. IsD1SNull is the way to test it without throwing.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public double D1S {
		get {
		    try {
			return ((double)(this[this.tableDTWingWallDefaults.D1SColumn]));
		    } 
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D1S\' in table \'DTWingWallDefaults\' is DBNull.", e);
                    }
		}
		set {
                    this[this.tableDTWingWallDefaults.D1SColumn] = value;
		}
	    }

	    /// <summary>
	    /// Reading has no side effects. Only the setter changes row state, and it moves an
	    /// Unchanged row to Modified so that AcceptChanges or an adapter update picks it up.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public double D2S {
		get {
		    try {
			return ((double)(this[this.tableDTWingWallDefaults.D2SColumn]));
		    } 
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D2S\' in table \'DTWingWallDefaults\' is DBNull.", e);
                    }
		}
		set {
                    this[this.tableDTWingWallDefaults.D2SColumn] = value;
		}
	    }

	    /// <summary>
	    /// Reads D4S with the same DBNull-to-StrongTypingException rule as the other double columns
	    /// of this row.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public double D4S {
		get {
		    try {
			return ((double)(this[this.tableDTWingWallDefaults.D4SColumn]));
		    } 
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D4S\' in table \'DTWingWallDefaults\' is DBNull.", e);
                    }
		}
		set {
                    this[this.tableDTWingWallDefaults.D4SColumn] = value;
		}
	    }

	    /// <summary>
	    /// The M-suffixed accessors read and write their own columns, separate from the S-suffixed
	    /// ones. Writing C3S leaves C3M untouched, and each must be set and null-checked on its
	    /// own.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public double C1M {
		get {
		    try {
			return ((double)(this[this.tableDTWingWallDefaults.C1MColumn]));
		    } 
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'C1M\' in table \'DTWingWallDefaults\' is DBNull.", e);
                    }
		}
		set {
                    this[this.tableDTWingWallDefaults.C1MColumn] = value;
		}
	    }

	    /// <summary>
	    /// Returns the C2M cell unboxed; an empty cell throws StrongTypingException, so check
	    /// IsC2MNull first when the cell may be empty.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public double C2M {
		get {
		    try {
			return ((double)(this[this.tableDTWingWallDefaults.C2MColumn]));
		    } 
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'C2M\' in table \'DTWingWallDefaults\' is DBNull.", e);
                    }
		}
		set {
                    this[this.tableDTWingWallDefaults.C2MColumn] = value;
		}
	    }

	    /// <summary>
	    /// Reads C3M, which is independent of C3S even though both names share the C3 prefix.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public double C3M {
		get {
		    try {
			return ((double)(this[this.tableDTWingWallDefaults.C3MColumn]));
		    } 
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'C3M\' in table \'DTWingWallDefaults\' is DBNull.", e);
                    }
		}
		set {
                    this[this.tableDTWingWallDefaults.C3MColumn] = value;
		}
	    }

	    /// <summary>
	    /// An empty BM cell throws StrongTypingException here, while IsBMNull answers the same
	    /// question without throwing.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public double BM {
		get {
		    try {
			return ((double)(this[this.tableDTWingWallDefaults.BMColumn]));
		    } 
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM\' in table \'DTWingWallDefaults\' is DBNull.", e);
                    }
		}
		set {
                    this[this.tableDTWingWallDefaults.BMColumn] = value;
		}
	    }

	    /// <summary>
	    /// Reads the D1M cell through the cached table's column object, so no lookup by name
	    /// happens on each access.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public double D1M {
		get {
		    try {
			return ((double)(this[this.tableDTWingWallDefaults.D1MColumn]));
		    } 
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D1M\' in table \'DTWingWallDefaults\' is DBNull.", e);
                    }
		}
		set {
                    this[this.tableDTWingWallDefaults.D1MColumn] = value;
		}
	    }

	    /// <summary>
	    /// Reads D2M with the same rule: a value is returned as is, and DBNull is turned into
	    /// StrongTypingException.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public double D2M {
		get {
		    try {
			return ((double)(this[this.tableDTWingWallDefaults.D2MColumn]));
		    } 
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D2M\' in table \'DTWingWallDefaults\' is DBNull.", e);
                    }
		}
		set {
                    this[this.tableDTWingWallDefaults.D2MColumn] = value;
		}
	    }

	    /// <summary>
	    /// Reads D4M; its setter writes through the same column object, so a value set here is read
	    /// back unchanged unless the column changes it on assignment.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public double D4M {
		get {
		    try {
			return ((double)(this[this.tableDTWingWallDefaults.D4MColumn]));
		    } 
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D4M\' in table \'DTWingWallDefaults\' is DBNull.", e);
                    }
		}
		set {
                    this[this.tableDTWingWallDefaults.D4MColumn] = value;
		}
	    }

	    /// <summary>
	    /// Reads only the stored TotVolumeOfConcrete cell. Nothing here sums or derives it from the
	    /// dimension columns, so it keeps whatever was last assigned or loaded even after the other
	    /// cells change.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public double TotVolumeOfConcrete {
		get {
		    try {
			return ((double)(this[this.tableDTWingWallDefaults.TotVolumeOfConcreteColumn]));
		    } 
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotVolumeOfConcrete\' in table \'DTWingWallDefaults\' is DBNull.", e);
                    }
		}
		// Storing a new total does not touch the dimension cells. Keeping the total consistent
		// with them is left to the caller.
		set {
                    this[this.tableDTWingWallDefaults.TotVolumeOfConcreteColumn] = value;
		}
	    }

	    /// <summary>
	    /// Uses DataRow.IsNull with the column object, which tests the current value for DBNull
	    /// without casting. It therefore never throws the StrongTypingException that the typed
	    /// getters raise.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public bool IsNetSafeBearingCapNull() {
		return this.IsNull(this.tableDTWingWallDefaults.NetSafeBearingCapColumn);
	    }

	    /// <summary>
	    /// Convert.DBNull is DBNull.Value, so storing it empties the cell. If the column does not
	    /// allow nulls, the write, or the EndEdit that commits it, throws NoNullAllowedException
	    /// instead.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public void SetNetSafeBearingCapNull() {
                this[this.tableDTWingWallDefaults.NetSafeBearingCapColumn] = global::System.Convert.DBNull;
	    }

	    /// <summary>
	    /// Returns true when the MaxHeight_HO cell holds DBNull, which includes a newly created row
	    /// whose column has no default value.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public bool IsMaxHeight_HONull() {
		return this.IsNull(this.tableDTWingWallDefaults.MaxHeight_HOColumn);
	    }

	    /// <summary>
	    /// Empties MaxHeight_HO. The clear is recorded like any other write, so RejectChanges can
	    /// restore the earlier value until changes are accepted.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public void SetMaxHeight_HONull() {
                this[this.tableDTWingWallDefaults.MaxHeight_HOColumn] = global::System.Convert.DBNull;
	    }

	    /// <summary>
	    /// Tests DepthOfFoundation_DF for DBNull without reading it as a number.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public bool IsDepthOfFoundation_DFNull() {
		return this.IsNull(this.tableDTWingWallDefaults.DepthOfFoundation_DFColumn);
	    }

	    /// <summary>
	    /// After this call, IsDepthOfFoundation_DFNull returns true until a value is written again.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public void SetDepthOfFoundation_DFNull() {
                this[this.tableDTWingWallDefaults.DepthOfFoundation_DFColumn] = global::System.Convert.DBNull;
	    }

	    /// <summary>
	    /// Tests LengthOfWingWall_WL for DBNull.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public bool IsLengthOfWingWall_WLNull() {
		return this.IsNull(this.tableDTWingWallDefaults.LengthOfWingWall_WLColumn);
	    }

	    /// <summary>
	    /// Clears LengthOfWingWall_WL by storing DBNull through the row indexer, which raises the
	    /// same change events as a normal write.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public void SetLengthOfWingWall_WLNull() {
                this[this.tableDTWingWallDefaults.LengthOfWingWall_WLColumn] = global::System.Convert.DBNull;
	    }

	    /// <summary>
	    /// Tests the _LengthBwSec1_1and2_2 cell for DBNull, using the column property of the same
	    /// name on the typed table.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public bool Is_LengthBwSec1_1and2_2Null() {
		return this.IsNull(this.tableDTWingWallDefaults._LengthBwSec1_1and2_2Column);
	    }

	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public void Set_LengthBwSec1_1and2_2Null() {
                this[this.tableDTWingWallDefaults._LengthBwSec1_1and2_2Column] = global::System.Convert.DBNull;
	    }

	    /// <summary>
	    /// Tests HTatSec1_1 for DBNull without casting.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public bool IsHTatSec1_1Null() {
		return this.IsNull(this.tableDTWingWallDefaults.HTatSec1_1Column);
	    }

	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public void SetHTatSec1_1Null() {
                this[this.tableDTWingWallDefaults.HTatSec1_1Column] = global::System.Convert.DBNull;
	    }

	    /// <summary>
	    /// Tests C1S for DBNull. It is the only way to check this cell that cannot throw
	    /// StrongTypingException.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public bool IsC1SNull() {
		return this.IsNull(this.tableDTWingWallDefaults.C1SColumn);
	    }

	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public void SetC1SNull() {
                this[this.tableDTWingWallDefaults.C1SColumn] = global::System.Convert.DBNull;
	    }

	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public bool IsC2SNull() {
		return this.IsNull(this.tableDTWingWallDefaults.C2SColumn);
	    }

	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public void SetC2SNull() {
                this[this.tableDTWingWallDefaults.C2SColumn] = global::System.Convert.DBNull;
	    }

	    /// <summary>
	    /// Pairs with the C3S getter above: when this returns true, reading C3S throws
	    /// StrongTypingException.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public bool IsC3SNull() {
		return this.IsNull(this.tableDTWingWallDefaults.C3SColumn);
	    }

	    /// <summary>
	    /// Once C3S has been cleared here, reading the C3S property throws until a number is
	    /// assigned again.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public void SetC3SNull() {
                this[this.tableDTWingWallDefaults.C3SColumn] = global::System.Convert.DBNull;
	    }

	    /// <summary>
	    /// True exactly when reading BS would throw StrongTypingException.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public bool IsBSNull() {
		return this.IsNull(this.tableDTWingWallDefaults.BSColumn);
	    }

	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public void SetBSNull() {
                this[this.tableDTWingWallDefaults.BSColumn] = global::System.Convert.DBNull;
	    }

	    /// <summary>
	    /// Tests D1S for DBNull before a caller reads the D1S property.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public bool IsD1SNull() {
		return this.IsNull(this.tableDTWingWallDefaults.D1SColumn);
	    }

	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public void SetD1SNull() {
                this[this.tableDTWingWallDefaults.D1SColumn] = global::System.Convert.DBNull;
	    }

	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public bool IsD2SNull() {
		return this.IsNull(this.tableDTWingWallDefaults.D2SColumn);
	    }

	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public void SetD2SNull() {
                this[this.tableDTWingWallDefaults.D2SColumn] = global::System.Convert.DBNull;
	    }

	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public bool IsD4SNull() {
		return this.IsNull(this.tableDTWingWallDefaults.D4SColumn);
	    }

	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public void SetD4SNull() {
                this[this.tableDTWingWallDefaults.D4SColumn] = global::System.Convert.DBNull;
	    }

	    /// <summary>
	    /// The M-series null tests check their own columns. IsC3SNull returning false says nothing
	    /// about C3M, for example.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public bool IsC1MNull() {
		return this.IsNull(this.tableDTWingWallDefaults.C1MColumn);
	    }

	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public void SetC1MNull() {
                this[this.tableDTWingWallDefaults.C1MColumn] = global::System.Convert.DBNull;
	    }

	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public bool IsC2MNull() {
		return this.IsNull(this.tableDTWingWallDefaults.C2MColumn);
	    }

	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public void SetC2MNull() {
                this[this.tableDTWingWallDefaults.C2MColumn] = global::System.Convert.DBNull;
	    }

	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public bool IsC3MNull() {
		return this.IsNull(this.tableDTWingWallDefaults.C3MColumn);
	    }

	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public void SetC3MNull() {
                this[this.tableDTWingWallDefaults.C3MColumn] = global::System.Convert.DBNull;
	    }

	    /// <summary>
	    /// Tests BM for DBNull; BS is checked separately by IsBSNull.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public bool IsBMNull() {
		return this.IsNull(this.tableDTWingWallDefaults.BMColumn);
	    }

	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public void SetBMNull() {
                this[this.tableDTWingWallDefaults.BMColumn] = global::System.Convert.DBNull;
	    }

	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public bool IsD1MNull() {
		return this.IsNull(this.tableDTWingWallDefaults.D1MColumn);
	    }

	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public void SetD1MNull() {
                this[this.tableDTWingWallDefaults.D1MColumn] = global::System.Convert.DBNull;
	    }

	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public bool IsD2MNull() {
		return this.IsNull(this.tableDTWingWallDefaults.D2MColumn);
	    }

	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public void SetD2MNull() {
                this[this.tableDTWingWallDefaults.D2MColumn] = global::System.Convert.DBNull;
	    }

	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public bool IsD4MNull() {
		return this.IsNull(this.tableDTWingWallDefaults.D4MColumn);
	    }

	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public void SetD4MNull() {
                this[this.tableDTWingWallDefaults.D4MColumn] = global::System.Convert.DBNull;
	    }

	    /// <summary>
	    /// Tests TotVolumeOfConcrete for DBNull. A row can carry dimension values while this total
	    /// is still empty.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public bool IsTotVolumeOfConcreteNull() {
		return this.IsNull(this.tableDTWingWallDefaults.TotVolumeOfConcreteColumn);
	    }

	    /// <summary>
	    /// Clears only the total; the dimension cells keep their values.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public void SetTotVolumeOfConcreteNull() {
                this[this.tableDTWingWallDefaults.TotVolumeOfConcreteColumn] = global::System.Convert.DBNull;
	    }
	    
	    /// <summary>
	    /// Follows the named child relation and returns the DTBoxCulvert rows whose foreign key
	    /// values match this row's key. For example, three matching culvert rows give an array of
	    /// length 3, and none gives an empty array. The array cast succeeds only if the child table
	    /// returns a DTBoxCulvertRow array; a plain DataRow array would throw InvalidCastException.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public DTBoxCulvertRow[] GetDTBoxCulvertRows() {
		return ((DTBoxCulvertRow[])(this.GetChildRows(this.Table.ChildRelations["FK_DTWingWallDefaults_DTBoxCulvert"])));
	    }
	}
	
	/// <summary>
	///Represents strongly named DataRow class.
	///</summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
	public class DTBCWithEarthCushionRow : global::System.Data.DataRow {
	    
	    /// <summary>
	    /// Cached typed table, set once in the constructor. Every accessor reads its column objects
	    /// from this field instead of casting Table each time.
	    /// </summary>
	    private DTBCWithEarthCushionDataTable tableDTBCWithEarthCushion;
	    
	    /// <summary>
	    /// Rows are made by their table, which supplies the DataRowBuilder. The cast of Table to
	    /// DTBCWithEarthCushionDataTable throws InvalidCastException if the builder belongs to
	    /// another table type.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    internal DTBCWithEarthCushionRow(global::System.Data.DataRowBuilder rb) : 
		    base(rb) {
		this.tableDTBCWithEarthCushion = ((DTBCWithEarthCushionDataTable)(this.Table));
	    }
	    
	    /// <summary>
	    /// Has no try/catch, so a DBNull cell makes the string cast throw a plain
	    /// InvalidCastException rather than the StrongTypingException the other getters raise.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public string Nc_ab_Ec {
		get {
		    return ((string)(this[this.tableDTBCWithEarthCushion.Nc_ab_EcColumn]));
		}
		set {
		    this[this.tableDTBCWithEarthCushion.Nc_ab_EcColumn] = value;
		}
	    }
	    
	    /// <summary>
	    /// Unboxes VentWidth as double. An empty cell is rethrown as StrongTypingException, so test
	    /// IsVentWidthNull first when the value may be missing.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public double VentWidth {
		get {
		    try {
			return ((double)(this[this.tableDTBCWithEarthCushion.VentWidthColumn]));
		    }
		    catch (global::System.InvalidCastException e) {
			throw new global::System.Data.StrongTypingException("The value for column \'VentWidth\' in table \'DTBCWithEarthCushion\' is DBNull.", e);
		    }
		}
		set {
		    this[this.tableDTBCWithEarthCushion.VentWidthColumn] = value;
		}
	    }
	    
	    /// <summary>
	    /// Reads VentHeight under the same rule as VentWidth; each has its own null test and clear
	    /// method.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public double VentHeight {
		get {
		    try {
			return ((double)(this[this.tableDTBCWithEarthCushion.VentHeightColumn]));
		    }
		    catch (global::System.InvalidCastException e) {
			throw new global::System.Data.StrongTypingException("The value for column \'VentHeight\' in table \'DTBCWithEarthCushion\' is DBNull.", e);
		    }
		}
		set {
		    this[this.tableDTBCWithEarthCushion.VentHeightColumn] = value;
		}
	    }
	    
	    /// <summary>
	    /// Returns the SideOffset cell; DBNull becomes StrongTypingException.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public double SideOffset {
		get {
		    try {
			return ((double)(this[this.tableDTBCWithEarthCushion.SideOffsetColumn]));
		    }
		    catch (global::System.InvalidCastException e) {
			throw new global::System.Data.StrongTypingException("The value for column \'SideOffset\' in table \'DTBCWithEarthCushion\' is DBNull.", e);
		    }
		}
		set {
		    this[this.tableDTBCWithEarthCushion.SideOffsetColumn] = value;
		}
	    }
	    
	    /// <summary>
	    /// Reads SlabThickness. Neither the getter nor the setter checks the value, so negative or
	    /// zero values pass through unchanged.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public double SlabThickness {
		get {
		    try {
			return ((double)(this[this.tableDTBCWithEarthCushion.SlabThicknessColumn]));
		    }
		    catch (global::System.InvalidCastException e) {
			throw new global::System.Data.StrongTypingException("The value for column \'SlabThickness\' in table \'DTBCWithEarthCushion\' is DBNull.", e);
		    }
		}
		set {
		    this[this.tableDTBCWithEarthCushion.SlabThicknessColumn] = value;
		}
	    }
	    
	    /// <summary>
	    /// Reads BottomThickness, which is separate from SlabThickness; setting one does not affect
	    /// the other.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public double BottomThickness {
		get {
		    try {
			return ((double)(this[this.tableDTBCWithEarthCushion.BottomThicknessColumn]));
		    }
		    catch (global::System.InvalidCastException e) {
			throw new global::System.Data.StrongTypingException("The value for column \'BottomThickness\' in table \'DTBCWithEarthCushion\' is DBNull.", e);
		    }
		}
		set {
		    this[this.tableDTBCWithEarthCushion.BottomThicknessColumn] = value;
		}
	    }
	    
	    /// <summary>
	    /// Reads SideWallThickness with the usual DBNull-to-StrongTypingException rule.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public double SideWallThickness {
		get {
		    try {
			return ((double)(this[this.tableDTBCWithEarthCushion.SideWallThicknessColumn]));
		    }
		    catch (global::System.InvalidCastException e) {
			throw new global::System.Data.StrongTypingException("The value for column \'SideWallThickness\' in table \'DTBCWithEarthCushion\' is DBNull.", e);
		    }
		}
		set {
		    this[this.tableDTBCWithEarthCushion.SideWallThicknessColumn] = value;
		}
	    }
	    
	    /// <summary>
	    /// Reads CenterWallThickness; it is stored apart from SideWallThickness and can be empty
	    /// while that one holds a value.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public double CenterWallThickness {
		get {
		    try {
			return ((double)(this[this.tableDTBCWithEarthCushion.CenterWallThicknessColumn]));
		    }
		    catch (global::System.InvalidCastException e) {
			throw new global::System.Data.StrongTypingException("The value for column \'CenterWallThickness\' in table \'DTBCWithEarthCushion\' is DBNull.", e);
		    }
		}
		set {
		    this[this.tableDTBCWithEarthCushion.CenterWallThicknessColumn] = value;
		}
	    }
	    
	    /// <summary>
	    /// Reads Cushion. An empty cell throws, so a missing cushion must be found with
	    /// IsCushionNull, not by reading 0.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public double Cushion {
		get {
		    try {
			return ((double)(this[this.tableDTBCWithEarthCushion.CushionColumn]));
		    }
		    catch (global::System.InvalidCastException e) {
			throw new global::System.Data.StrongTypingException("The value for column \'Cushion\' in table \'DTBCWithEarthCushion\' is DBNull.", e);
		    }
		}
		set {
		    this[this.tableDTBCWithEarthCushion.CushionColumn] = value;
		}
	    }
	    
	    /// <summary>
	    /// Reads Haunch; DBNull is reported as StrongTypingException with the inner
	    /// InvalidCastException kept.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public double Haunch {
		get {
		    try {
			return ((double)(this[this.tableDTBCWithEarthCushion.HaunchColumn]));
		    }
		    catch (global::System.InvalidCastException e) {
			throw new global::System.Data.StrongTypingException("The value for column \'Haunch\' in table \'DTBCWithEarthCushion\' is DBNull.", e);
		    }
		}
		set {
		    this[this.tableDTBCWithEarthCushion.HaunchColumn] = value;
		}
	    }
	    
	    /// <summary>
	    /// Tests VentWidth for DBNull through DataRow.IsNull, so it never casts and never throws
	    /// StrongTypingException.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public bool IsVentWidthNull() {
		return this.IsNull(this.tableDTBCWithEarthCushion.VentWidthColumn);
	    }
	    
	    /// <summary>
	    /// Clears VentWidth. A column that does not allow nulls rejects this write with
	    /// NoNullAllowedException.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public void SetVentWidthNull() {
		this[this.tableDTBCWithEarthCushion.VentWidthColumn] = global::System.Convert.DBNull;
	    }
	    
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public bool IsVentHeightNull() {
		return this.IsNull(this.tableDTBCWithEarthCushion.VentHeightColumn);
	    }
	    
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public void SetVentHeightNull() {
		this[this.tableDTBCWithEarthCushion.VentHeightColumn] = global::System.Convert.DBNull;
	    }
	    
	    /// <summary>
	    /// True when reading SideOffset would throw StrongTypingException.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public bool IsSideOffsetNull() {
		return this.IsNull(this.tableDTBCWithEarthCushion.SideOffsetColumn);
	    }
	    
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public void SetSideOffsetNull() {
		this[this.tableDTBCWithEarthCushion.SideOffsetColumn] = global::System.Convert.DBNull;
	    }
	    
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public bool IsSlabThicknessNull() {
		return this.IsNull(this.tableDTBCWithEarthCushion.SlabThicknessColumn);
	    }
	    
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public void SetSlabThicknessNull() {
		this[this.tableDTBCWithEarthCushion.SlabThicknessColumn] = global::System.Convert.DBNull;
	    }
	    
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public bool IsBottomThicknessNull() {
		return this.IsNull(this.tableDTBCWithEarthCushion.BottomThicknessColumn);
	    }
	    
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public void SetBottomThicknessNull() {
		this[this.tableDTBCWithEarthCushion.BottomThicknessColumn] = global::System.Convert.DBNull;
	    }
	    
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public bool IsSideWallThicknessNull() {
		return this.IsNull(this.tableDTBCWithEarthCushion.SideWallThicknessColumn);
	    }
	    
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public void SetSideWallThicknessNull() {
		this[this.tableDTBCWithEarthCushion.SideWallThicknessColumn] = global::System.Convert.DBNull;
	    }
	    
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public bool IsCenterWallThicknessNull() {
		return this.IsNull(this.tableDTBCWithEarthCushion.CenterWallThicknessColumn);
	    }
	    
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public void SetCenterWallThicknessNull() {
		this[this.tableDTBCWithEarthCushion.CenterWallThicknessColumn] = global::System.Convert.DBNull;
	    }
	    
	    /// <summary>
	    /// Tests Cushion for DBNull before a caller reads it as a number.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public bool IsCushionNull() {
		return this.IsNull(this.tableDTBCWithEarthCushion.CushionColumn);
	    }
	    
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public void SetCushionNull() {
		this[this.tableDTBCWithEarthCushion.CushionColumn] = global::System.Convert.DBNull;
	    }
	    
	    /// <summary>
	    /// Tests Haunch for DBNull.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public bool IsHaunchNull() {
		return this.IsNull(this.tableDTBCWithEarthCushion.HaunchColumn);
	    }
	    
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public void SetHaunchNull() {
		this[this.tableDTBCWithEarthCushion.HaunchColumn] = global::System.Convert.DBNull;
	    }
	    
	    /// <summary>
	    /// Follows a different relation from the wing wall row's method, so the same culvert row
	    /// can be reached from both parent types. Matching uses this row's key values in that
	    /// relation, and an empty array means no culvert row refers to it.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public DTBoxCulvertRow[] GetDTBoxCulvertRows() {
		return ((DTBoxCulvertRow[])(this.GetChildRows(this.Table.ChildRelations["FK_DTBCWithEarthCushion_DTBoxCulvert"])));
	    }
	}
	
	/// <summary>
	///Represents strongly named DataRow class.
	///</summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
	public partial class DTBoxCulvertRow : global::System.Data.DataRow {
	    
	    /// <summary>
	    /// Cached typed table, set in the constructor and used by every accessor below to find its
	    /// column.
	    /// </summary>
	    private DTBoxCulvertDataTable tableDTBoxCulvert;
	    
	    /// <summary>
	    /// Built by the DTBoxCulvert table with its DataRowBuilder. The cast fails with
	    /// InvalidCastException if the row belongs to a table of another type.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    internal DTBoxCulvertRow(global::System.Data.DataRowBuilder rb) : 
		    base(rb) {
		this.tableDTBoxCulvert = ((DTBoxCulvertDataTable)(this.Table));
	    }
	    
	    /// <summary>
	    /// Unboxes ID as int with no try/catch, so a DBNull cell throws a plain
	    /// InvalidCastException here.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public int ID {
		get {
		    return ((int)(this[this.tableDTBoxCulvert.IDColumn]));
		}
		set {
		    this[this.tableDTBoxCulvert.IDColumn] = value;
		}
	    }
	    
	    /// <summary>
	    /// Casts the Name cell to string. DBNull cannot be cast to string, so an empty cell becomes
	    /// StrongTypingException rather than returning null.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public string Name {
		get {
		    try {
			return ((string)(this[this.tableDTBoxCulvert.NameColumn]));
		    }
		    catch (global::System.InvalidCastException e) {
			throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'DTBoxCulvert\' is DBNull.", e);
		    }
		}
		set {
		    this[this.tableDTBoxCulvert.NameColumn] = value;
		}
	    }
	    
	    /// <summary>
	    /// Reads DatumLevel as double, turning DBNull into StrongTypingException.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public double DatumLevel {
		get {
		    try {
			return ((double)(this[this.tableDTBoxCulvert.DatumLevelColumn]));
		    }
		    catch (global::System.InvalidCastException e) {
			throw new global::System.Data.StrongTypingException("The value for column \'DatumLevel\' in table \'DTBoxCulvert\' is DBNull.", e);
		    }
		}
		set {
		    this[this.tableDTBoxCulvert.DatumLevelColumn] = value;
		}
	    }
	    
	    /// <summary>
	    /// Reads CulvertLength. The setter stores any double, including zero or negative values,
	    /// without checking it.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public double CulvertLength {
		get {
		    try {
			return ((double)(this[this.tableDTBoxCulvert.CulvertLengthColumn]));
		    }
		    catch (global::System.InvalidCastException e) {
			throw new global::System.Data.StrongTypingException("The value for column \'CulvertLength\' in table \'DTBoxCulvert\' is DBNull.", e);
		    }
		}
		set {
		    this[this.tableDTBoxCulvert.CulvertLengthColumn] = value;
		}
	    }
	    
	    /// <summary>
	    /// Returns VentSpecification as stored. Nothing here parses it or ties it to the vent sizes
	    /// in DTBCWithEarthCushion.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public string VentSpecification {
		get {
		    try {
			return ((string)(this[this.tableDTBoxCulvert.VentSpecificationColumn]));
		    }
		    catch (global::System.InvalidCastException e) {
			throw new global::System.Data.StrongTypingException("The value for column \'VentSpecification\' in table \'DTBoxCulvert\' is DBNull.", e);
		    }
		}
		set {
		    this[this.tableDTBoxCulvert.VentSpecificationColumn] = value;
		}
	    }
	    
	    /// <summary>
	    /// Returns the stored WingWallSpecification string; DBNull becomes StrongTypingException.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public string WingWallSpecification {
		get {
		    try {
			return ((string)(this[this.tableDTBoxCulvert.WingWallSpecificationColumn]));
		    }
		    catch (global::System.InvalidCastException e) {
			throw new global::System.Data.StrongTypingException("The value for column \'WingWallSpecification\' in table \'DTBoxCulvert\' is DBNull.", e);
		    }
		}
		set {
		    this[this.tableDTBoxCulvert.WingWallSpecificationColumn] = value;
		}
	    }
	    
	    /// <summary>
	    /// Reads WeepHoleHS as double, with DBNull rethrown as StrongTypingException.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public double WeepHoleHS {
		get {
		    try {
			return ((double)(this[this.tableDTBoxCulvert.WeepHoleHSColumn]));
		    }
		    catch (global::System.InvalidCastException e) {
			throw new global::System.Data.StrongTypingException("The value for column \'WeepHoleHS\' in table \'DTBoxCulvert\' is DBNull.", e);
		    }
		}
		set {
		    this[this.tableDTBoxCulvert.WeepHoleHSColumn] = value;
		}
	    }
	    
	    /// <summary>
	    /// Reads WeepHoleVS, which is stored separately from WeepHoleHS.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public double WeepHoleVS {
		get {
		    try {
			return ((double)(this[this.tableDTBoxCulvert.WeepHoleVSColumn]));
		    }
		    catch (global::System.InvalidCastException e) {
			throw new global::System.Data.StrongTypingException("The value for column \'WeepHoleVS\' in table \'DTBoxCulvert\' is DBNull.", e);
		    }
		}
		set {
		    this[this.tableDTBoxCulvert.WeepHoleVSColumn] = value;
		}
	    }
	    
	    /// <summary>
	    /// Reads WeepHoleDia. The three weep hole values are independent cells, and any of them can
	    /// be empty on its own.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public double WeepHoleDia {
		get {
		    try {
			return ((double)(this[this.tableDTBoxCulvert.WeepHoleDiaColumn]));
		    }
		    catch (global::System.InvalidCastException e) {
			throw new global::System.Data.StrongTypingException("The value for column \'WeepHoleDia\' in table \'DTBoxCulvert\' is DBNull.", e);
		    }
		}
		set {
		    this[this.tableDTBoxCulvert.WeepHoleDiaColumn] = value;
		}
	    }
	    
	    /// <summary>
	    /// Unboxes HaveKerb as bool. An empty cell throws StrongTypingException instead of
	    /// returning false, so "no value" stays distinct from false.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public bool HaveKerb {
		get {
		    try {
			return ((bool)(this[this.tableDTBoxCulvert.HaveKerbColumn]));
		    }
		    catch (global::System.InvalidCastException e) {
			throw new global::System.Data.StrongTypingException("The value for column \'HaveKerb\' in table \'DTBoxCulvert\' is DBNull.", e);
		    }
		}
		set {
		    this[this.tableDTBoxCulvert.HaveKerbColumn] = value;
		}
	    }
	    
	    /// <summary>
	    /// KerbWidth is read and written whether HaveKerb is true or false; nothing here links the
	    /// kerb size to that flag.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public double KerbWidth {
		get {
		    try {
			return ((double)(this[this.tableDTBoxCulvert.KerbWidthColumn]));
		    }
		    catch (global::System.InvalidCastException e) {
			throw new global::System.Data.StrongTypingException("The value for column \'KerbWidth\' in table \'DTBoxCulvert\' is DBNull.", e);
		    }
		}
		set {
		    this[this.tableDTBoxCulvert.KerbWidthColumn] = value;
		}
	    }
	    
	    /// <summary>
	    /// Reads KerbHeight as double; DBNull becomes StrongTypingException.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public double KerbHeight {
		get {
		    try {
			return ((double)(this[this.tableDTBoxCulvert.KerbHeightColumn]));
		    }
		    catch (global::System.InvalidCastException e) {
			throw new global::System.Data.StrongTypingException("The value for column \'KerbHeight\' in table \'DTBoxCulvert\' is DBNull.", e);
		    }
		}
		set {
		    this[this.tableDTBoxCulvert.KerbHeightColumn] = value;
		}
	    }
	    
	    /// <summary>
	    /// Reads KerbOffset, which is independent of KerbWidth and KerbHeight.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public double KerbOffset {
		get {
		    try {
			return ((double)(this[this.tableDTBoxCulvert.KerbOffsetColumn]));
		    }
		    catch (global::System.InvalidCastException e) {
			throw new global::System.Data.StrongTypingException("The value for column \'KerbOffset\' in table \'DTBoxCulvert\' is DBNull.", e);
		    }
		}
		set {
		    this[this.tableDTBoxCulvert.KerbOffsetColumn] = value;
		}
	    }
	    
	    /// <summary>
	    /// Reads Cut as double. Like the other double cells, an empty value surfaces only as
	    /// StrongTypingException.
	    /// </summary>
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    public double Cut {
		get {
		    try {
			return ((double)(this[this.tableDTBoxCulvert.CutColumn]));
		    }
		    catch (global::System.InvalidCastException e) {
			throw new global::System.Data.StrongTypingException("The value for column \'Cut\' in table \'DTBoxCulvert\' is DBNull.", e);
		    }
		}
		// Writing Cut goes through the DataRow indexer, so it raises column-change events and
		// marks an Unchanged row as Modified.
		set {
		    this[this.tableDTBoxCulvert.CutColumn] = value;
		}
	    }
	}
    }
}

#pragma warning restore 1591
