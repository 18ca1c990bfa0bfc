namespace DraveLin {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class PEBridge : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DTBoxCulvertRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Fill {
                get {
                    try {
                        return ((double)(this[this.tableDTBoxCulvert.FillColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fill\' in table \'DTBoxCulvert\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTBoxCulvert.FillColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double BermConst {
                get {
                    try {
                        return ((double)(this[this.tableDTBoxCulvert.BermConstColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BermConst\' in table \'DTBoxCulvert\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTBoxCulvert.BermConstColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double CSInterval {
                get {
                    try {
                        return ((double)(this[this.tableDTBoxCulvert.CSIntervalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CSInterval\' in table \'DTBoxCulvert\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTBoxCulvert.CSIntervalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double UpStreamLevel {
                get {
                    try {
                        return ((double)(this[this.tableDTBoxCulvert.UpStreamLevelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UpStreamLevel\' in table \'DTBoxCulvert\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTBoxCulvert.UpStreamLevelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double DownStreamLevel {
                get {
                    try {
                        return ((double)(this[this.tableDTBoxCulvert.DownStreamLevelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DownStreamLevel\' in table \'DTBoxCulvert\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTBoxCulvert.DownStreamLevelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DTBCWithEarthCushionRow DTBCWithEarthCushionRow {
                get {
                    return ((DTBCWithEarthCushionRow)(this.GetParentRow(this.Table.ParentRelations["FK_DTBCWithEarthCushion_DTBoxCulvert"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_DTBCWithEarthCushion_DTBoxCulvert"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DTWingWallDefaultsRow DTWingWallDefaultsRow {
                get {
                    return ((DTWingWallDefaultsRow)(this.GetParentRow(this.Table.ParentRelations["FK_DTWingWallDefaults_DTBoxCulvert"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_DTWingWallDefaults_DTBoxCulvert"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableDTBoxCulvert.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableDTBoxCulvert.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDatumLevelNull() {
                return this.IsNull(this.tableDTBoxCulvert.DatumLevelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDatumLevelNull() {
                this[this.tableDTBoxCulvert.DatumLevelColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCulvertLengthNull() {
                return this.IsNull(this.tableDTBoxCulvert.CulvertLengthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCulvertLengthNull() {
                this[this.tableDTBoxCulvert.CulvertLengthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVentSpecificationNull() {
                return this.IsNull(this.tableDTBoxCulvert.VentSpecificationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVentSpecificationNull() {
                this[this.tableDTBoxCulvert.VentSpecificationColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWingWallSpecificationNull() {
                return this.IsNull(this.tableDTBoxCulvert.WingWallSpecificationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWingWallSpecificationNull() {
                this[this.tableDTBoxCulvert.WingWallSpecificationColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWeepHoleHSNull() {
                return this.IsNull(this.tableDTBoxCulvert.WeepHoleHSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWeepHoleHSNull() {
                this[this.tableDTBoxCulvert.WeepHoleHSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWeepHoleVSNull() {
                return this.IsNull(this.tableDTBoxCulvert.WeepHoleVSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWeepHoleVSNull() {
                this[this.tableDTBoxCulvert.WeepHoleVSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWeepHoleDiaNull() {
                return this.IsNull(this.tableDTBoxCulvert.WeepHoleDiaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWeepHoleDiaNull() {
                this[this.tableDTBoxCulvert.WeepHoleDiaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHaveKerbNull() {
                return this.IsNull(this.tableDTBoxCulvert.HaveKerbColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHaveKerbNull() {
                this[this.tableDTBoxCulvert.HaveKerbColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKerbWidthNull() {
                return this.IsNull(this.tableDTBoxCulvert.KerbWidthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKerbWidthNull() {
                this[this.tableDTBoxCulvert.KerbWidthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKerbHeightNull() {
                return this.IsNull(this.tableDTBoxCulvert.KerbHeightColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKerbHeightNull() {
                this[this.tableDTBoxCulvert.KerbHeightColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKerbOffsetNull() {
                return this.IsNull(this.tableDTBoxCulvert.KerbOffsetColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKerbOffsetNull() {
                this[this.tableDTBoxCulvert.KerbOffsetColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCutNull() {
                return this.IsNull(this.tableDTBoxCulvert.CutColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCutNull() {
                this[this.tableDTBoxCulvert.CutColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFillNull() {
                return this.IsNull(this.tableDTBoxCulvert.FillColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFillNull() {
                this[this.tableDTBoxCulvert.FillColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBermConstNull() {
                return this.IsNull(this.tableDTBoxCulvert.BermConstColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBermConstNull() {
                this[this.tableDTBoxCulvert.BermConstColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCSIntervalNull() {
                return this.IsNull(this.tableDTBoxCulvert.CSIntervalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCSIntervalNull() {
                this[this.tableDTBoxCulvert.CSIntervalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUpStreamLevelNull() {
                return this.IsNull(this.tableDTBoxCulvert.UpStreamLevelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUpStreamLevelNull() {
                this[this.tableDTBoxCulvert.UpStreamLevelColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDownStreamLevelNull() {
                return this.IsNull(this.tableDTBoxCulvert.DownStreamLevelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDownStreamLevelNull() {
                this[this.tableDTBoxCulvert.DownStreamLevelColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class DTSlabAbutDefaultsRow : global::System.Data.DataRow {
            private DTSlabAbutDefaultsDataTable tableDTSlabAbutDefaults;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DTSlabAbutDefaultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDTSlabAbutDefaults = ((DTSlabAbutDefaultsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Span_Height {
                get {
                    return ((string)(this[this.tableDTSlabAbutDefaults.Span_HeightColumn]));
                }
                set {
                    this[this.tableDTSlabAbutDefaults.Span_HeightColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Span {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabAbutDefaults.SpanColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Span\' in table \'DTSlabAbutDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabAbutDefaults.SpanColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Height {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabAbutDefaults.HeightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Height\' in table \'DTSlabAbutDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabAbutDefaults.HeightColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double b1 {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabAbutDefaults.b1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'b1\' in table \'DTSlabAbutDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabAbutDefaults.b1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double b2 {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabAbutDefaults.b2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'b2\' in table \'DTSlabAbutDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabAbutDefaults.b2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double b3 {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabAbutDefaults.b3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'b3\' in table \'DTSlabAbutDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabAbutDefaults.b3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double b4 {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabAbutDefaults.b4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'b4\' in table \'DTSlabAbutDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabAbutDefaults.b4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double B_1 {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabAbutDefaults.B_1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'B_1\' in table \'DTSlabAbutDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabAbutDefaults.B_1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double B_2 {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabAbutDefaults.B_2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'B_2\' in table \'DTSlabAbutDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabAbutDefaults.B_2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double CapBottomWidth {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabAbutDefaults.CapBottomWidthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CapBottomWidth\' in table \'DTSlabAbutDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabAbutDefaults.CapBottomWidthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SlabThick {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabAbutDefaults.SlabThickColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SlabThick\' in table \'DTSlabAbutDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabAbutDefaults.SlabThickColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PSandFillLength {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabAbutDefaults.PSandFillLengthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PSandFillLength\' in table \'DTSlabAbutDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabAbutDefaults.PSandFillLengthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PSandFillWidth {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabAbutDefaults.PSandFillWidthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PSandFillWidth\' in table \'DTSlabAbutDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabAbutDefaults.PSandFillWidthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PBrickSoilLength {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabAbutDefaults.PBrickSoilLengthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PBrickSoilLength\' in table \'DTSlabAbutDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabAbutDefaults.PBrickSoilLengthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PBrickSoilWidth {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabAbutDefaults.PBrickSoilWidthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PBrickSoilWidth\' in table \'DTSlabAbutDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabAbutDefaults.PBrickSoilWidthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PPccLength {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabAbutDefaults.PPccLengthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PPccLength\' in table \'DTSlabAbutDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabAbutDefaults.PPccLengthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PPccWidth {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabAbutDefaults.PPccWidthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PPccWidth\' in table \'DTSlabAbutDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabAbutDefaults.PPccWidthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PPierLength {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabAbutDefaults.PPierLengthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PPierLength\' in table \'DTSlabAbutDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabAbutDefaults.PPierLengthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PPierWidth {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabAbutDefaults.PPierWidthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PPierWidth\' in table \'DTSlabAbutDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabAbutDefaults.PPierWidthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PCapPierLen {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabAbutDefaults.PCapPierLenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PCapPierLen\' in table \'DTSlabAbutDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabAbutDefaults.PCapPierLenColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PCapPierWidth {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabAbutDefaults.PCapPierWidthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PCapPierWidth\' in table \'DTSlabAbutDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabAbutDefaults.PCapPierWidthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSpanNull() {
                return this.IsNull(this.tableDTSlabAbutDefaults.SpanColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSpanNull() {
                this[this.tableDTSlabAbutDefaults.SpanColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHeightNull() {
                return this.IsNull(this.tableDTSlabAbutDefaults.HeightColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHeightNull() {
                this[this.tableDTSlabAbutDefaults.HeightColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isb1Null() {
                return this.IsNull(this.tableDTSlabAbutDefaults.b1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setb1Null() {
                this[this.tableDTSlabAbutDefaults.b1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isb2Null() {
                return this.IsNull(this.tableDTSlabAbutDefaults.b2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setb2Null() {
                this[this.tableDTSlabAbutDefaults.b2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isb3Null() {
                return this.IsNull(this.tableDTSlabAbutDefaults.b3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setb3Null() {
                this[this.tableDTSlabAbutDefaults.b3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isb4Null() {
                return this.IsNull(this.tableDTSlabAbutDefaults.b4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setb4Null() {
                this[this.tableDTSlabAbutDefaults.b4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsB_1Null() {
                return this.IsNull(this.tableDTSlabAbutDefaults.B_1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetB_1Null() {
                this[this.tableDTSlabAbutDefaults.B_1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsB_2Null() {
                return this.IsNull(this.tableDTSlabAbutDefaults.B_2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetB_2Null() {
                this[this.tableDTSlabAbutDefaults.B_2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCapBottomWidthNull() {
                return this.IsNull(this.tableDTSlabAbutDefaults.CapBottomWidthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCapBottomWidthNull() {
                this[this.tableDTSlabAbutDefaults.CapBottomWidthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSlabThickNull() {
                return this.IsNull(this.tableDTSlabAbutDefaults.SlabThickColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSlabThickNull() {
                this[this.tableDTSlabAbutDefaults.SlabThickColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPSandFillLengthNull() {
                return this.IsNull(this.tableDTSlabAbutDefaults.PSandFillLengthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPSandFillLengthNull() {
                this[this.tableDTSlabAbutDefaults.PSandFillLengthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPSandFillWidthNull() {
                return this.IsNull(this.tableDTSlabAbutDefaults.PSandFillWidthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPSandFillWidthNull() {
                this[this.tableDTSlabAbutDefaults.PSandFillWidthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPBrickSoilLengthNull() {
                return this.IsNull(this.tableDTSlabAbutDefaults.PBrickSoilLengthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPBrickSoilLengthNull() {
                this[this.tableDTSlabAbutDefaults.PBrickSoilLengthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPBrickSoilWidthNull() {
                return this.IsNull(this.tableDTSlabAbutDefaults.PBrickSoilWidthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPBrickSoilWidthNull() {
                this[this.tableDTSlabAbutDefaults.PBrickSoilWidthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPPccLengthNull() {
                return this.IsNull(this.tableDTSlabAbutDefaults.PPccLengthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPPccLengthNull() {
                this[this.tableDTSlabAbutDefaults.PPccLengthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPPccWidthNull() {
                return this.IsNull(this.tableDTSlabAbutDefaults.PPccWidthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPPccWidthNull() {
                this[this.tableDTSlabAbutDefaults.PPccWidthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPPierLengthNull() {
                return this.IsNull(this.tableDTSlabAbutDefaults.PPierLengthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPPierLengthNull() {
                this[this.tableDTSlabAbutDefaults.PPierLengthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPPierWidthNull() {
                return this.IsNull(this.tableDTSlabAbutDefaults.PPierWidthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPPierWidthNull() {
                this[this.tableDTSlabAbutDefaults.PPierWidthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPCapPierLenNull() {
                return this.IsNull(this.tableDTSlabAbutDefaults.PCapPierLenColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPCapPierLenNull() {
                this[this.tableDTSlabAbutDefaults.PCapPierLenColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPCapPierWidthNull() {
                return this.IsNull(this.tableDTSlabAbutDefaults.PCapPierWidthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPCapPierWidthNull() {
                this[this.tableDTSlabAbutDefaults.PCapPierWidthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DTSlabCulvertRow[] GetDTSlabCulvertRows() {
                return ((DTSlabCulvertRow[])(this.GetChildRows(this.Table.ChildRelations["FK_DTSlabAbutDefaults_DTSlabCulvert"])));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DTSlabWingWallDefaultsRow : global::System.Data.DataRow {
            private DTSlabWingWallDefaultsDataTable tableDTSlabWingWallDefaults;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DTSlabWingWallDefaultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDTSlabWingWallDefaults = ((DTSlabWingWallDefaultsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Span_Height {
                get {
                    return ((string)(this[this.tableDTSlabWingWallDefaults.Span_HeightColumn]));
                }
                set {
                    this[this.tableDTSlabWingWallDefaults.Span_HeightColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Span {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabWingWallDefaults.SpanColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Span\' in table \'DTSlabWingWallDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabWingWallDefaults.SpanColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Height {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabWingWallDefaults.HeightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Height\' in table \'DTSlabWingWallDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabWingWallDefaults.HeightColumn] = value;
                }
            }
        }
    }
}
