#pragma warning disable 1591


namespace DraveLin {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class PEBridge : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DTSlabWingWallDefaultsRow : global::System.Data.DataRow {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double a1 {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabWingWallDefaults.a1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'a1\' in table \'DTSlabWingWallDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabWingWallDefaults.a1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double a2 {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabWingWallDefaults.a2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'a2\' in table \'DTSlabWingWallDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabWingWallDefaults.a2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double A_1 {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabWingWallDefaults.A_1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'A_1\' in table \'DTSlabWingWallDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabWingWallDefaults.A_1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double A_2 {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabWingWallDefaults.A_2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'A_2\' in table \'DTSlabWingWallDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabWingWallDefaults.A_2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double WingAngle {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabWingWallDefaults.WingAngleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WingAngle\' in table \'DTSlabWingWallDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabWingWallDefaults.WingAngleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double RetWallLength {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabWingWallDefaults.RetWallLengthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RetWallLength\' in table \'DTSlabWingWallDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabWingWallDefaults.RetWallLengthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSpanNull() {
                return this.IsNull(this.tableDTSlabWingWallDefaults.SpanColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSpanNull() {
                this[this.tableDTSlabWingWallDefaults.SpanColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHeightNull() {
                return this.IsNull(this.tableDTSlabWingWallDefaults.HeightColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHeightNull() {
                this[this.tableDTSlabWingWallDefaults.HeightColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isa1Null() {
                return this.IsNull(this.tableDTSlabWingWallDefaults.a1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Seta1Null() {
                this[this.tableDTSlabWingWallDefaults.a1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isa2Null() {
                return this.IsNull(this.tableDTSlabWingWallDefaults.a2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Seta2Null() {
                this[this.tableDTSlabWingWallDefaults.a2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsA_1Null() {
                return this.IsNull(this.tableDTSlabWingWallDefaults.A_1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetA_1Null() {
                this[this.tableDTSlabWingWallDefaults.A_1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsA_2Null() {
                return this.IsNull(this.tableDTSlabWingWallDefaults.A_2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetA_2Null() {
                this[this.tableDTSlabWingWallDefaults.A_2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWingAngleNull() {
                return this.IsNull(this.tableDTSlabWingWallDefaults.WingAngleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWingAngleNull() {
                this[this.tableDTSlabWingWallDefaults.WingAngleColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRetWallLengthNull() {
                return this.IsNull(this.tableDTSlabWingWallDefaults.RetWallLengthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRetWallLengthNull() {
                this[this.tableDTSlabWingWallDefaults.RetWallLengthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DTSlabCulvertRow[] GetDTSlabCulvertRows() {
                return ((DTSlabCulvertRow[])(this.GetChildRows(this.Table.ChildRelations["FK_DTSlabWingWallDefaults_DTSlabCulvert"])));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class DTSlabCulvertSlabThickRow : global::System.Data.DataRow {
            private DTSlabCulvertSlabThickDataTable tableDTSlabCulvertSlabThick;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DTSlabCulvertSlabThickRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDTSlabCulvertSlabThick = ((DTSlabCulvertSlabThickDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Span {
                get {
                    return ((double)(this[this.tableDTSlabCulvertSlabThick.SpanColumn]));
                }
                set {
                    this[this.tableDTSlabCulvertSlabThick.SpanColumn] = value;
                }
            }
              
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BearingLength {
                get {
                    try {
                        return ((string)(this[this.tableDTSlabCulvertSlabThick.BearingLengthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BearingLength\' in table \'DTSlabCulvertSlabThick\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabCulvertSlabThick.BearingLengthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SlabLength {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabCulvertSlabThick.SlabLengthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SlabLength\' in table \'DTSlabCulvertSlabThick\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabCulvertSlabThick.SlabLengthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SlabThickness {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabCulvertSlabThick.SlabThicknessColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SlabThickness\' in table \'DTSlabCulvertSlabThick\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabCulvertSlabThick.SlabThicknessColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBearingLengthNull() {
                return this.IsNull(this.tableDTSlabCulvertSlabThick.BearingLengthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBearingLengthNull() {
                this[this.tableDTSlabCulvertSlabThick.BearingLengthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSlabLengthNull() {
                return this.IsNull(this.tableDTSlabCulvertSlabThick.SlabLengthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSlabLengthNull() {
                this[this.tableDTSlabCulvertSlabThick.SlabLengthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSlabThicknessNull() {
                return this.IsNull(this.tableDTSlabCulvertSlabThick.SlabThicknessColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSlabThicknessNull() {
                this[this.tableDTSlabCulvertSlabThick.SlabThicknessColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class DTSlabCulvertRow : global::System.Data.DataRow {
            private DTSlabCulvertDataTable tableDTSlabCulvert;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DTSlabCulvertRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDTSlabCulvert = ((DTSlabCulvertDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableDTSlabCulvert.IDColumn]));
                }
                set {
                    this[this.tableDTSlabCulvert.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableDTSlabCulvert.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'DTSlabCulvert\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabCulvert.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double BedLevel {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabCulvert.BedLevelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BedLevel\' in table \'DTSlabCulvert\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabCulvert.BedLevelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double CulvertLength {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabCulvert.CulvertLengthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CulvertLength\' in table \'DTSlabCulvert\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabCulvert.CulvertLengthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AbutmentSpec {
                get {
                    try {
                        return ((string)(this[this.tableDTSlabCulvert.AbutmentSpecColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AbutmentSpec\' in table \'DTSlabCulvert\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabCulvert.AbutmentSpecColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WingWallSpec {
                get {
                    try {
                        return ((string)(this[this.tableDTSlabCulvert.WingWallSpecColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WingWallSpec\' in table \'DTSlabCulvert\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabCulvert.WingWallSpecColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double WeepHoleHS {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabCulvert.WeepHoleHSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WeepHoleHS\' in table \'DTSlabCulvert\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabCulvert.WeepHoleHSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double WeepHoleVS {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabCulvert.WeepHoleVSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WeepHoleVS\' in table \'DTSlabCulvert\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabCulvert.WeepHoleVSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double WeepHoleDia {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabCulvert.WeepHoleDiaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WeepHoleDia\' in table \'DTSlabCulvert\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabCulvert.WeepHoleDiaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double KerbWidth {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabCulvert.KerbWidthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'KerbWidth\' in table \'DTSlabCulvert\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabCulvert.KerbWidthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double KerbHeight {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabCulvert.KerbHeightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'KerbHeight\' in table \'DTSlabCulvert\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabCulvert.KerbHeightColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Cut {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabCulvert.CutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Cut\' in table \'DTSlabCulvert\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabCulvert.CutColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Fill {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabCulvert.FillColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fill\' in table \'DTSlabCulvert\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabCulvert.FillColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double BermConst {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabCulvert.BermConstColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BermConst\' in table \'DTSlabCulvert\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabCulvert.BermConstColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double CSInterval {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabCulvert.CSIntervalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CSInterval\' in table \'DTSlabCulvert\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabCulvert.CSIntervalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double UpStreamLevel {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabCulvert.UpStreamLevelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UpStreamLevel\' in table \'DTSlabCulvert\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabCulvert.UpStreamLevelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double DownStreamLevel {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabCulvert.DownStreamLevelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DownStreamLevel\' in table \'DTSlabCulvert\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabCulvert.DownStreamLevelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double BedBlockHeight {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabCulvert.BedBlockHeightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BedBlockHeight\' in table \'DTSlabCulvert\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabCulvert.BedBlockHeightColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DTSlabAbutDefaultsRow DTSlabAbutDefaultsRow {
                get {
                    return ((DTSlabAbutDefaultsRow)(this.GetParentRow(this.Table.ParentRelations["FK_DTSlabAbutDefaults_DTSlabCulvert"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_DTSlabAbutDefaults_DTSlabCulvert"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DTSlabWingWallDefaultsRow DTSlabWingWallDefaultsRow {
                get {
                    return ((DTSlabWingWallDefaultsRow)(this.GetParentRow(this.Table.ParentRelations["FK_DTSlabWingWallDefaults_DTSlabCulvert"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_DTSlabWingWallDefaults_DTSlabCulvert"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableDTSlabCulvert.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableDTSlabCulvert.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBedLevelNull() {
                return this.IsNull(this.tableDTSlabCulvert.BedLevelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBedLevelNull() {
                this[this.tableDTSlabCulvert.BedLevelColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCulvertLengthNull() {
                return this.IsNull(this.tableDTSlabCulvert.CulvertLengthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCulvertLengthNull() {
                this[this.tableDTSlabCulvert.CulvertLengthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAbutmentSpecNull() {
                return this.IsNull(this.tableDTSlabCulvert.AbutmentSpecColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAbutmentSpecNull() {
                this[this.tableDTSlabCulvert.AbutmentSpecColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWingWallSpecNull() {
                return this.IsNull(this.tableDTSlabCulvert.WingWallSpecColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWingWallSpecNull() {
                this[this.tableDTSlabCulvert.WingWallSpecColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWeepHoleHSNull() {
                return this.IsNull(this.tableDTSlabCulvert.WeepHoleHSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWeepHoleHSNull() {
                this[this.tableDTSlabCulvert.WeepHoleHSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWeepHoleVSNull() {
                return this.IsNull(this.tableDTSlabCulvert.WeepHoleVSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWeepHoleVSNull() {
                this[this.tableDTSlabCulvert.WeepHoleVSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWeepHoleDiaNull() {
                return this.IsNull(this.tableDTSlabCulvert.WeepHoleDiaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWeepHoleDiaNull() {
                this[this.tableDTSlabCulvert.WeepHoleDiaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKerbWidthNull() {
                return this.IsNull(this.tableDTSlabCulvert.KerbWidthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKerbWidthNull() {
                this[this.tableDTSlabCulvert.KerbWidthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKerbHeightNull() {
                return this.IsNull(this.tableDTSlabCulvert.KerbHeightColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKerbHeightNull() {
                this[this.tableDTSlabCulvert.KerbHeightColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCutNull() {
                return this.IsNull(this.tableDTSlabCulvert.CutColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCutNull() {
                this[this.tableDTSlabCulvert.CutColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFillNull() {
                return this.IsNull(this.tableDTSlabCulvert.FillColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFillNull() {
                this[this.tableDTSlabCulvert.FillColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBermConstNull() {
                return this.IsNull(this.tableDTSlabCulvert.BermConstColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBermConstNull() {
                this[this.tableDTSlabCulvert.BermConstColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCSIntervalNull() {
                return this.IsNull(this.tableDTSlabCulvert.CSIntervalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCSIntervalNull() {
                this[this.tableDTSlabCulvert.CSIntervalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUpStreamLevelNull() {
                return this.IsNull(this.tableDTSlabCulvert.UpStreamLevelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUpStreamLevelNull() {
                this[this.tableDTSlabCulvert.UpStreamLevelColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDownStreamLevelNull() {
                return this.IsNull(this.tableDTSlabCulvert.DownStreamLevelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDownStreamLevelNull() {
                this[this.tableDTSlabCulvert.DownStreamLevelColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBedBlockHeightNull() {
                return this.IsNull(this.tableDTSlabCulvert.BedBlockHeightColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBedBlockHeightNull() {
                this[this.tableDTSlabCulvert.BedBlockHeightColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DTSlabTaskSpecRow[] GetDTSlabTaskSpecRows() {
                return ((DTSlabTaskSpecRow[])(this.GetChildRows(this.Table.ChildRelations["DTSlabCulvert_DTSlabTaskSpec"])));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class DTBoxWingWallRow : global::System.Data.DataRow {
            
            private DTBoxWingWallDataTable tableDTBoxWingWall;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DTBoxWingWallRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDTBoxWingWall = ((DTBoxWingWallDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CulvertID {
                get {
                    try {
                        return ((int)(this[this.tableDTBoxWingWall.CulvertIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CulvertID\' in table \'DTBoxWingWall\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTBoxWingWall.CulvertIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Volume {
                get {
                    try {
                        return ((double)(this[this.tableDTBoxWingWall.VolumeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Volume\' in table \'DTBoxWingWall\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTBoxWingWall.VolumeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCulvertIDNull() {
                return this.IsNull(this.tableDTBoxWingWall.CulvertIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCulvertIDNull() {
                this[this.tableDTBoxWingWall.CulvertIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVolumeNull() {
                return this.IsNull(this.tableDTBoxWingWall.VolumeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVolumeNull() {
                this[this.tableDTBoxWingWall.VolumeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DTWingWallElementsRow : global::System.Data.DataRow {
            
            private DTWingWallElementsDataTable tableDTWingWallElements;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DTWingWallElementsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDTWingWallElements = ((DTWingWallElementsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    try {
                        return ((int)(this[this.tableDTWingWallElements.IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ID\' in table \'DTWingWallElements\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTWingWallElements.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Element {
                get {
                    try {
                        return ((string)(this[this.tableDTWingWallElements.ElementColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Element\' in table \'DTWingWallElements\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTWingWallElements.ElementColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIDNull() {
                return this.IsNull(this.tableDTWingWallElements.IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIDNull() {
                this[this.tableDTWingWallElements.IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsElementNull() {
                return this.IsNull(this.tableDTWingWallElements.ElementColumn);
            }
        }
    }
}

#pragma warning restore 1591
