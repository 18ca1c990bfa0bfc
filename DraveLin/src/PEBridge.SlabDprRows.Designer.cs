namespace DraveLin {
    
    
    public partial class PEBridge : global::System.Data.DataSet {

        public partial class DTWingWallElementsRow : global::System.Data.DataRow {
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetElementNull() {
                this[this.tableDTWingWallElements.ElementColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class DTSlabWingWallRow : global::System.Data.DataRow {
            
            private DTSlabWingWallDataTable tableDTSlabWingWall;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DTSlabWingWallRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDTSlabWingWall = ((DTSlabWingWallDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CulvertID {
                get {
                    try {
                        return ((int)(this[this.tableDTSlabWingWall.CulvertIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CulvertID\' in table \'DTSlabWingWall\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabWingWall.CulvertIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Volume {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabWingWall.VolumeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Volume\' in table \'DTSlabWingWall\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabWingWall.VolumeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCulvertIDNull() {
                return this.IsNull(this.tableDTSlabWingWall.CulvertIDColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCulvertIDNull() {
                this[this.tableDTSlabWingWall.CulvertIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVolumeNull() {
                return this.IsNull(this.tableDTSlabWingWall.VolumeColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVolumeNull() {
                this[this.tableDTSlabWingWall.VolumeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class DTSlabAbutDPRDefaultsRow : global::System.Data.DataRow {
            
            private DTSlabAbutDPRDefaultsDataTable tableDTSlabAbutDPRDefaults;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DTSlabAbutDPRDefaultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDTSlabAbutDPRDefaults = ((DTSlabAbutDPRDefaultsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Span_Height {
                get {
                    return ((string)(this[this.tableDTSlabAbutDPRDefaults.Span_HeightColumn]));
                }
                set {
                    this[this.tableDTSlabAbutDPRDefaults.Span_HeightColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Span {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabAbutDPRDefaults.SpanColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Span\' in table \'DTSlabAbutDPRDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabAbutDPRDefaults.SpanColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Height {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabAbutDPRDefaults.HeightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Height\' in table \'DTSlabAbutDPRDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabAbutDPRDefaults.HeightColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SlabDepth {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabAbutDPRDefaults.SlabDepthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SlabDepth\' in table \'DTSlabAbutDPRDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabAbutDPRDefaults.SlabDepthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double H1 {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabAbutDPRDefaults.H1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'H1\' in table \'DTSlabAbutDPRDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabAbutDPRDefaults.H1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double H2 {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabAbutDPRDefaults.H2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'H2\' in table \'DTSlabAbutDPRDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabAbutDPRDefaults.H2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double H3 {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabAbutDPRDefaults.H3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'H3\' in table \'DTSlabAbutDPRDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabAbutDPRDefaults.H3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double X1 {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabAbutDPRDefaults.X1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'X1\' in table \'DTSlabAbutDPRDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabAbutDPRDefaults.X1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double X2 {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabAbutDPRDefaults.X2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'X2\' in table \'DTSlabAbutDPRDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabAbutDPRDefaults.X2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double BaseWidth {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabAbutDPRDefaults.BaseWidthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BaseWidth\' in table \'DTSlabAbutDPRDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabAbutDPRDefaults.BaseWidthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PccWidth {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabAbutDPRDefaults.PccWidthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PccWidth\' in table \'DTSlabAbutDPRDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabAbutDPRDefaults.PccWidthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSpanNull() {
                return this.IsNull(this.tableDTSlabAbutDPRDefaults.SpanColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSpanNull() {
                this[this.tableDTSlabAbutDPRDefaults.SpanColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHeightNull() {
                return this.IsNull(this.tableDTSlabAbutDPRDefaults.HeightColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHeightNull() {
                this[this.tableDTSlabAbutDPRDefaults.HeightColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSlabDepthNull() {
                return this.IsNull(this.tableDTSlabAbutDPRDefaults.SlabDepthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSlabDepthNull() {
                this[this.tableDTSlabAbutDPRDefaults.SlabDepthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsH1Null() {
                return this.IsNull(this.tableDTSlabAbutDPRDefaults.H1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetH1Null() {
                this[this.tableDTSlabAbutDPRDefaults.H1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsH2Null() {
                return this.IsNull(this.tableDTSlabAbutDPRDefaults.H2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetH2Null() {
                this[this.tableDTSlabAbutDPRDefaults.H2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsH3Null() {
                return this.IsNull(this.tableDTSlabAbutDPRDefaults.H3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetH3Null() {
                this[this.tableDTSlabAbutDPRDefaults.H3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsX1Null() {
                return this.IsNull(this.tableDTSlabAbutDPRDefaults.X1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetX1Null() {
                this[this.tableDTSlabAbutDPRDefaults.X1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsX2Null() {
                return this.IsNull(this.tableDTSlabAbutDPRDefaults.X2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetX2Null() {
                this[this.tableDTSlabAbutDPRDefaults.X2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBaseWidthNull() {
                return this.IsNull(this.tableDTSlabAbutDPRDefaults.BaseWidthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBaseWidthNull() {
                this[this.tableDTSlabAbutDPRDefaults.BaseWidthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPccWidthNull() {
                return this.IsNull(this.tableDTSlabAbutDPRDefaults.PccWidthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPccWidthNull() {
                this[this.tableDTSlabAbutDPRDefaults.PccWidthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DTSlabCulvertDPRRow[] GetDTSlabCulvertDPRRows() {
                return ((DTSlabCulvertDPRRow[])(this.GetChildRows(this.Table.ChildRelations["FK_DTSlabAbutDefaults_DTSlabCulvert1"])));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class DTSlabCulvertDPRRow : global::System.Data.DataRow {
            
            private DTSlabCulvertDPRDataTable tableDTSlabCulvertDPR;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DTSlabCulvertDPRRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDTSlabCulvertDPR = ((DTSlabCulvertDPRDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableDTSlabCulvertDPR.IDColumn]));
                }
                set {
                    this[this.tableDTSlabCulvertDPR.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableDTSlabCulvertDPR.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'DTSlabCulvertDPR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabCulvertDPR.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double BedLevel {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabCulvertDPR.BedLevelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BedLevel\' in table \'DTSlabCulvertDPR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabCulvertDPR.BedLevelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double CulvertLength {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabCulvertDPR.CulvertLengthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CulvertLength\' in table \'DTSlabCulvertDPR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabCulvertDPR.CulvertLengthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AbutmentSpec {
                get {
                    try {
                        return ((string)(this[this.tableDTSlabCulvertDPR.AbutmentSpecColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AbutmentSpec\' in table \'DTSlabCulvertDPR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabCulvertDPR.AbutmentSpecColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WingWallSpec {
                get {
                    try {
                        return ((string)(this[this.tableDTSlabCulvertDPR.WingWallSpecColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WingWallSpec\' in table \'DTSlabCulvertDPR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabCulvertDPR.WingWallSpecColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double WeepHoleHS {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabCulvertDPR.WeepHoleHSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WeepHoleHS\' in table \'DTSlabCulvertDPR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabCulvertDPR.WeepHoleHSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double WeepHoleVS {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabCulvertDPR.WeepHoleVSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WeepHoleVS\' in table \'DTSlabCulvertDPR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabCulvertDPR.WeepHoleVSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double WeepHoleDia {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabCulvertDPR.WeepHoleDiaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WeepHoleDia\' in table \'DTSlabCulvertDPR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabCulvertDPR.WeepHoleDiaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool HaveKerb {
                get {
                    try {
                        return ((bool)(this[this.tableDTSlabCulvertDPR.HaveKerbColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HaveKerb\' in table \'DTSlabCulvertDPR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabCulvertDPR.HaveKerbColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double KerbWidth {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabCulvertDPR.KerbWidthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'KerbWidth\' in table \'DTSlabCulvertDPR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabCulvertDPR.KerbWidthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double KerbHeight {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabCulvertDPR.KerbHeightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'KerbHeight\' in table \'DTSlabCulvertDPR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabCulvertDPR.KerbHeightColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double KerbOffset {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabCulvertDPR.KerbOffsetColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'KerbOffset\' in table \'DTSlabCulvertDPR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabCulvertDPR.KerbOffsetColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Cut {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabCulvertDPR.CutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Cut\' in table \'DTSlabCulvertDPR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabCulvertDPR.CutColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Fill {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabCulvertDPR.FillColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fill\' in table \'DTSlabCulvertDPR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabCulvertDPR.FillColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double BermConst {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabCulvertDPR.BermConstColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BermConst\' in table \'DTSlabCulvertDPR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabCulvertDPR.BermConstColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double CSInterval {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabCulvertDPR.CSIntervalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CSInterval\' in table \'DTSlabCulvertDPR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabCulvertDPR.CSIntervalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double UpStreamLevel {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabCulvertDPR.UpStreamLevelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UpStreamLevel\' in table \'DTSlabCulvertDPR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabCulvertDPR.UpStreamLevelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double DownStreamLevel {
                get {
                    try {
                        return ((double)(this[this.tableDTSlabCulvertDPR.DownStreamLevelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DownStreamLevel\' in table \'DTSlabCulvertDPR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTSlabCulvertDPR.DownStreamLevelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DTSlabAbutDPRDefaultsRow DTSlabAbutDPRDefaultsRow {
                get {
                    return ((DTSlabAbutDPRDefaultsRow)(this.GetParentRow(this.Table.ParentRelations["FK_DTSlabAbutDefaults_DTSlabCulvert1"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_DTSlabAbutDefaults_DTSlabCulvert1"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DTSlabWingWallDPRDefaultsRow DTSlabWingWallDPRDefaultsRow {
                get {
                    return ((DTSlabWingWallDPRDefaultsRow)(this.GetParentRow(this.Table.ParentRelations["FK_DTSlabWingWallDefaults_DTSlabCulvert1"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_DTSlabWingWallDefaults_DTSlabCulvert1"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableDTSlabCulvertDPR.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableDTSlabCulvertDPR.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBedLevelNull() {
                return this.IsNull(this.tableDTSlabCulvertDPR.BedLevelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBedLevelNull() {
                this[this.tableDTSlabCulvertDPR.BedLevelColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCulvertLengthNull() {
                return this.IsNull(this.tableDTSlabCulvertDPR.CulvertLengthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCulvertLengthNull() {
                this[this.tableDTSlabCulvertDPR.CulvertLengthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAbutmentSpecNull() {
                return this.IsNull(this.tableDTSlabCulvertDPR.AbutmentSpecColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAbutmentSpecNull() {
                this[this.tableDTSlabCulvertDPR.AbutmentSpecColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWingWallSpecNull() {
                return this.IsNull(this.tableDTSlabCulvertDPR.WingWallSpecColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWingWallSpecNull() {
                this[this.tableDTSlabCulvertDPR.WingWallSpecColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWeepHoleHSNull() {
                return this.IsNull(this.tableDTSlabCulvertDPR.WeepHoleHSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWeepHoleHSNull() {
                this[this.tableDTSlabCulvertDPR.WeepHoleHSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWeepHoleVSNull() {
                return this.IsNull(this.tableDTSlabCulvertDPR.WeepHoleVSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWeepHoleVSNull() {
                this[this.tableDTSlabCulvertDPR.WeepHoleVSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWeepHoleDiaNull() {
                return this.IsNull(this.tableDTSlabCulvertDPR.WeepHoleDiaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWeepHoleDiaNull() {
                this[this.tableDTSlabCulvertDPR.WeepHoleDiaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHaveKerbNull() {
                return this.IsNull(this.tableDTSlabCulvertDPR.HaveKerbColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHaveKerbNull() {
                this[this.tableDTSlabCulvertDPR.HaveKerbColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKerbWidthNull() {
                return this.IsNull(this.tableDTSlabCulvertDPR.KerbWidthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKerbWidthNull() {
                this[this.tableDTSlabCulvertDPR.KerbWidthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKerbHeightNull() {
                return this.IsNull(this.tableDTSlabCulvertDPR.KerbHeightColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKerbHeightNull() {
                this[this.tableDTSlabCulvertDPR.KerbHeightColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKerbOffsetNull() {
                return this.IsNull(this.tableDTSlabCulvertDPR.KerbOffsetColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKerbOffsetNull() {
                this[this.tableDTSlabCulvertDPR.KerbOffsetColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCutNull() {
                return this.IsNull(this.tableDTSlabCulvertDPR.CutColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCutNull() {
                this[this.tableDTSlabCulvertDPR.CutColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFillNull() {
                return this.IsNull(this.tableDTSlabCulvertDPR.FillColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFillNull() {
                this[this.tableDTSlabCulvertDPR.FillColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBermConstNull() {
                return this.IsNull(this.tableDTSlabCulvertDPR.BermConstColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBermConstNull() {
                this[this.tableDTSlabCulvertDPR.BermConstColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCSIntervalNull() {
                return this.IsNull(this.tableDTSlabCulvertDPR.CSIntervalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCSIntervalNull() {
                this[this.tableDTSlabCulvertDPR.CSIntervalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUpStreamLevelNull() {
                return this.IsNull(this.tableDTSlabCulvertDPR.UpStreamLevelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUpStreamLevelNull() {
                this[this.tableDTSlabCulvertDPR.UpStreamLevelColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDownStreamLevelNull() {
                return this.IsNull(this.tableDTSlabCulvertDPR.DownStreamLevelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDownStreamLevelNull() {
                this[this.tableDTSlabCulvertDPR.DownStreamLevelColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DTSlabWingWallDPRDefaultsRow : global::System.Data.DataRow {
            
            private DTSlabWingWallDPRDefaultsDataTable tableDTSlabWingWallDPRDefaults;
        }
    }
}

#pragma warning restore 1591
