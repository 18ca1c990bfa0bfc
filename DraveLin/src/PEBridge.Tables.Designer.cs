//------------------------------------------------------------------------------
// The DataTable classes of the PEBridge data set that the other pieces register in InitClass
// (PEBridgeDS.Designer.cs) and whose Row classes they hold. Columns, their order and nullability
// follow the Row accessors; keys follow the FindBy callers and the relations. ID and SNo columns that
// callers never set are AutoIncrement.
//------------------------------------------------------------------------------

#pragma warning disable 1591

namespace DraveLin {
    
    
    public partial class PEBridge : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DTBoxCulvertDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnDatumLevel;
            
            private global::System.Data.DataColumn columnCulvertLength;
            
            private global::System.Data.DataColumn columnVentSpecification;
            
            private global::System.Data.DataColumn columnWingWallSpecification;
            
            private global::System.Data.DataColumn columnWeepHoleHS;
            
            private global::System.Data.DataColumn columnWeepHoleVS;
            
            private global::System.Data.DataColumn columnWeepHoleDia;
            
            private global::System.Data.DataColumn columnHaveKerb;
            
            private global::System.Data.DataColumn columnKerbWidth;
            
            private global::System.Data.DataColumn columnKerbHeight;
            
            private global::System.Data.DataColumn columnKerbOffset;
            
            private global::System.Data.DataColumn columnCut;
            
            private global::System.Data.DataColumn columnFill;
            
            private global::System.Data.DataColumn columnBermConst;
            
            private global::System.Data.DataColumn columnCSInterval;
            
            private global::System.Data.DataColumn columnUpStreamLevel;
            
            private global::System.Data.DataColumn columnDownStreamLevel;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DTBoxCulvertDataTable() {
                this.TableName = "DTBoxCulvert";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DTBoxCulvertDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DatumLevelColumn {
                get {
                    return this.columnDatumLevel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CulvertLengthColumn {
                get {
                    return this.columnCulvertLength;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VentSpecificationColumn {
                get {
                    return this.columnVentSpecification;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WingWallSpecificationColumn {
                get {
                    return this.columnWingWallSpecification;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WeepHoleHSColumn {
                get {
                    return this.columnWeepHoleHS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WeepHoleVSColumn {
                get {
                    return this.columnWeepHoleVS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WeepHoleDiaColumn {
                get {
                    return this.columnWeepHoleDia;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HaveKerbColumn {
                get {
                    return this.columnHaveKerb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KerbWidthColumn {
                get {
                    return this.columnKerbWidth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KerbHeightColumn {
                get {
                    return this.columnKerbHeight;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KerbOffsetColumn {
                get {
                    return this.columnKerbOffset;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CutColumn {
                get {
                    return this.columnCut;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FillColumn {
                get {
                    return this.columnFill;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BermConstColumn {
                get {
                    return this.columnBermConst;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CSIntervalColumn {
                get {
                    return this.columnCSInterval;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UpStreamLevelColumn {
                get {
                    return this.columnUpStreamLevel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DownStreamLevelColumn {
                get {
                    return this.columnDownStreamLevel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DTBoxCulvertDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnName = base.Columns["Name"];
                this.columnDatumLevel = base.Columns["DatumLevel"];
                this.columnCulvertLength = base.Columns["CulvertLength"];
                this.columnVentSpecification = base.Columns["VentSpecification"];
                this.columnWingWallSpecification = base.Columns["WingWallSpecification"];
                this.columnWeepHoleHS = base.Columns["WeepHoleHS"];
                this.columnWeepHoleVS = base.Columns["WeepHoleVS"];
                this.columnWeepHoleDia = base.Columns["WeepHoleDia"];
                this.columnHaveKerb = base.Columns["HaveKerb"];
                this.columnKerbWidth = base.Columns["KerbWidth"];
                this.columnKerbHeight = base.Columns["KerbHeight"];
                this.columnKerbOffset = base.Columns["KerbOffset"];
                this.columnCut = base.Columns["Cut"];
                this.columnFill = base.Columns["Fill"];
                this.columnBermConst = base.Columns["BermConst"];
                this.columnCSInterval = base.Columns["CSInterval"];
                this.columnUpStreamLevel = base.Columns["UpStreamLevel"];
                this.columnDownStreamLevel = base.Columns["DownStreamLevel"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDatumLevel = new global::System.Data.DataColumn("DatumLevel", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatumLevel);
                this.columnCulvertLength = new global::System.Data.DataColumn("CulvertLength", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCulvertLength);
                this.columnVentSpecification = new global::System.Data.DataColumn("VentSpecification", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVentSpecification);
                this.columnWingWallSpecification = new global::System.Data.DataColumn("WingWallSpecification", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWingWallSpecification);
                this.columnWeepHoleHS = new global::System.Data.DataColumn("WeepHoleHS", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWeepHoleHS);
                this.columnWeepHoleVS = new global::System.Data.DataColumn("WeepHoleVS", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWeepHoleVS);
                this.columnWeepHoleDia = new global::System.Data.DataColumn("WeepHoleDia", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWeepHoleDia);
                this.columnHaveKerb = new global::System.Data.DataColumn("HaveKerb", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHaveKerb);
                this.columnKerbWidth = new global::System.Data.DataColumn("KerbWidth", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKerbWidth);
                this.columnKerbHeight = new global::System.Data.DataColumn("KerbHeight", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKerbHeight);
                this.columnKerbOffset = new global::System.Data.DataColumn("KerbOffset", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKerbOffset);
                this.columnCut = new global::System.Data.DataColumn("Cut", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCut);
                this.columnFill = new global::System.Data.DataColumn("Fill", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFill);
                this.columnBermConst = new global::System.Data.DataColumn("BermConst", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBermConst);
                this.columnCSInterval = new global::System.Data.DataColumn("CSInterval", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSInterval);
                this.columnUpStreamLevel = new global::System.Data.DataColumn("UpStreamLevel", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUpStreamLevel);
                this.columnDownStreamLevel = new global::System.Data.DataColumn("DownStreamLevel", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDownStreamLevel);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AutoIncrementSeed = 1;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DTBoxCulvertRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PEBridge.DTBoxCulvertRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DTSlabAbutDefaultsDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnSpan_Height;
            
            private global::System.Data.DataColumn columnSpan;
            
            private global::System.Data.DataColumn columnHeight;
            
            private global::System.Data.DataColumn columnb1;
            
            private global::System.Data.DataColumn columnb2;
            
            private global::System.Data.DataColumn columnb3;
            
            private global::System.Data.DataColumn columnb4;
            
            private global::System.Data.DataColumn columnB_1;
            
            private global::System.Data.DataColumn columnB_2;
            
            private global::System.Data.DataColumn columnCapBottomWidth;
            
            private global::System.Data.DataColumn columnSlabThick;
            
            private global::System.Data.DataColumn columnPSandFillLength;
            
            private global::System.Data.DataColumn columnPSandFillWidth;
            
            private global::System.Data.DataColumn columnPBrickSoilLength;
            
            private global::System.Data.DataColumn columnPBrickSoilWidth;
            
            private global::System.Data.DataColumn columnPPccLength;
            
            private global::System.Data.DataColumn columnPPccWidth;
            
            private global::System.Data.DataColumn columnPPierLength;
            
            private global::System.Data.DataColumn columnPPierWidth;
            
            private global::System.Data.DataColumn columnPCapPierLen;
            
            private global::System.Data.DataColumn columnPCapPierWidth;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DTSlabAbutDefaultsDataTable() {
                this.TableName = "DTSlabAbutDefaults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DTSlabAbutDefaultsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Span_HeightColumn {
                get {
                    return this.columnSpan_Height;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SpanColumn {
                get {
                    return this.columnSpan;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HeightColumn {
                get {
                    return this.columnHeight;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn b1Column {
                get {
                    return this.columnb1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn b2Column {
                get {
                    return this.columnb2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn b3Column {
                get {
                    return this.columnb3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn b4Column {
                get {
                    return this.columnb4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn B_1Column {
                get {
                    return this.columnB_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn B_2Column {
                get {
                    return this.columnB_2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CapBottomWidthColumn {
                get {
                    return this.columnCapBottomWidth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SlabThickColumn {
                get {
                    return this.columnSlabThick;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PSandFillLengthColumn {
                get {
                    return this.columnPSandFillLength;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PSandFillWidthColumn {
                get {
                    return this.columnPSandFillWidth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PBrickSoilLengthColumn {
                get {
                    return this.columnPBrickSoilLength;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PBrickSoilWidthColumn {
                get {
                    return this.columnPBrickSoilWidth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PPccLengthColumn {
                get {
                    return this.columnPPccLength;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PPccWidthColumn {
                get {
                    return this.columnPPccWidth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PPierLengthColumn {
                get {
                    return this.columnPPierLength;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PPierWidthColumn {
                get {
                    return this.columnPPierWidth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PCapPierLenColumn {
                get {
                    return this.columnPCapPierLen;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PCapPierWidthColumn {
                get {
                    return this.columnPCapPierWidth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PEBridge.DTSlabAbutDefaultsRow FindBySpan_Height(string Span_Height) {
                return ((PEBridge.DTSlabAbutDefaultsRow)(this.Rows.Find(new object[] {
                            Span_Height})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DTSlabAbutDefaultsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnSpan_Height = base.Columns["Span_Height"];
                this.columnSpan = base.Columns["Span"];
                this.columnHeight = base.Columns["Height"];
                this.columnb1 = base.Columns["b1"];
                this.columnb2 = base.Columns["b2"];
                this.columnb3 = base.Columns["b3"];
                this.columnb4 = base.Columns["b4"];
                this.columnB_1 = base.Columns["B_1"];
                this.columnB_2 = base.Columns["B_2"];
                this.columnCapBottomWidth = base.Columns["CapBottomWidth"];
                this.columnSlabThick = base.Columns["SlabThick"];
                this.columnPSandFillLength = base.Columns["PSandFillLength"];
                this.columnPSandFillWidth = base.Columns["PSandFillWidth"];
                this.columnPBrickSoilLength = base.Columns["PBrickSoilLength"];
                this.columnPBrickSoilWidth = base.Columns["PBrickSoilWidth"];
                this.columnPPccLength = base.Columns["PPccLength"];
                this.columnPPccWidth = base.Columns["PPccWidth"];
                this.columnPPierLength = base.Columns["PPierLength"];
                this.columnPPierWidth = base.Columns["PPierWidth"];
                this.columnPCapPierLen = base.Columns["PCapPierLen"];
                this.columnPCapPierWidth = base.Columns["PCapPierWidth"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnSpan_Height = new global::System.Data.DataColumn("Span_Height", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSpan_Height);
                this.columnSpan = new global::System.Data.DataColumn("Span", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSpan);
                this.columnHeight = new global::System.Data.DataColumn("Height", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHeight);
                this.columnb1 = new global::System.Data.DataColumn("b1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnb1);
                this.columnb2 = new global::System.Data.DataColumn("b2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnb2);
                this.columnb3 = new global::System.Data.DataColumn("b3", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnb3);
                this.columnb4 = new global::System.Data.DataColumn("b4", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnb4);
                this.columnB_1 = new global::System.Data.DataColumn("B_1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnB_1);
                this.columnB_2 = new global::System.Data.DataColumn("B_2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnB_2);
                this.columnCapBottomWidth = new global::System.Data.DataColumn("CapBottomWidth", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCapBottomWidth);
                this.columnSlabThick = new global::System.Data.DataColumn("SlabThick", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSlabThick);
                this.columnPSandFillLength = new global::System.Data.DataColumn("PSandFillLength", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPSandFillLength);
                this.columnPSandFillWidth = new global::System.Data.DataColumn("PSandFillWidth", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPSandFillWidth);
                this.columnPBrickSoilLength = new global::System.Data.DataColumn("PBrickSoilLength", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPBrickSoilLength);
                this.columnPBrickSoilWidth = new global::System.Data.DataColumn("PBrickSoilWidth", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPBrickSoilWidth);
                this.columnPPccLength = new global::System.Data.DataColumn("PPccLength", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPPccLength);
                this.columnPPccWidth = new global::System.Data.DataColumn("PPccWidth", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPPccWidth);
                this.columnPPierLength = new global::System.Data.DataColumn("PPierLength", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPPierLength);
                this.columnPPierWidth = new global::System.Data.DataColumn("PPierWidth", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPPierWidth);
                this.columnPCapPierLen = new global::System.Data.DataColumn("PCapPierLen", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPCapPierLen);
                this.columnPCapPierWidth = new global::System.Data.DataColumn("PCapPierWidth", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPCapPierWidth);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnSpan_Height}, true));
                this.columnSpan_Height.AllowDBNull = false;
                this.columnSpan_Height.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DTSlabAbutDefaultsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PEBridge.DTSlabAbutDefaultsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DTSlabWingWallDefaultsDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnSpan_Height;
            
            private global::System.Data.DataColumn columnSpan;
            
            private global::System.Data.DataColumn columnHeight;
            
            private global::System.Data.DataColumn columna1;
            
            private global::System.Data.DataColumn columna2;
            
            private global::System.Data.DataColumn columnA_1;
            
            private global::System.Data.DataColumn columnA_2;
            
            private global::System.Data.DataColumn columnWingAngle;
            
            private global::System.Data.DataColumn columnRetWallLength;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DTSlabWingWallDefaultsDataTable() {
                this.TableName = "DTSlabWingWallDefaults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DTSlabWingWallDefaultsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Span_HeightColumn {
                get {
                    return this.columnSpan_Height;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SpanColumn {
                get {
                    return this.columnSpan;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HeightColumn {
                get {
                    return this.columnHeight;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn a1Column {
                get {
                    return this.columna1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn a2Column {
                get {
                    return this.columna2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn A_1Column {
                get {
                    return this.columnA_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn A_2Column {
                get {
                    return this.columnA_2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WingAngleColumn {
                get {
                    return this.columnWingAngle;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RetWallLengthColumn {
                get {
                    return this.columnRetWallLength;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PEBridge.DTSlabWingWallDefaultsRow FindBySpan_Height(string Span_Height) {
                return ((PEBridge.DTSlabWingWallDefaultsRow)(this.Rows.Find(new object[] {
                            Span_Height})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DTSlabWingWallDefaultsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnSpan_Height = base.Columns["Span_Height"];
                this.columnSpan = base.Columns["Span"];
                this.columnHeight = base.Columns["Height"];
                this.columna1 = base.Columns["a1"];
                this.columna2 = base.Columns["a2"];
                this.columnA_1 = base.Columns["A_1"];
                this.columnA_2 = base.Columns["A_2"];
                this.columnWingAngle = base.Columns["WingAngle"];
                this.columnRetWallLength = base.Columns["RetWallLength"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnSpan_Height = new global::System.Data.DataColumn("Span_Height", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSpan_Height);
                this.columnSpan = new global::System.Data.DataColumn("Span", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSpan);
                this.columnHeight = new global::System.Data.DataColumn("Height", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHeight);
                this.columna1 = new global::System.Data.DataColumn("a1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columna1);
                this.columna2 = new global::System.Data.DataColumn("a2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columna2);
                this.columnA_1 = new global::System.Data.DataColumn("A_1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA_1);
                this.columnA_2 = new global::System.Data.DataColumn("A_2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA_2);
                this.columnWingAngle = new global::System.Data.DataColumn("WingAngle", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWingAngle);
                this.columnRetWallLength = new global::System.Data.DataColumn("RetWallLength", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRetWallLength);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnSpan_Height}, true));
                this.columnSpan_Height.AllowDBNull = false;
                this.columnSpan_Height.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DTSlabWingWallDefaultsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PEBridge.DTSlabWingWallDefaultsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DTSlabCulvertSlabThickDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnSpan;
            
            private global::System.Data.DataColumn columnBearingLength;
            
            private global::System.Data.DataColumn columnSlabLength;
            
            private global::System.Data.DataColumn columnSlabThickness;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DTSlabCulvertSlabThickDataTable() {
                this.TableName = "DTSlabCulvertSlabThick";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DTSlabCulvertSlabThickDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SpanColumn {
                get {
                    return this.columnSpan;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BearingLengthColumn {
                get {
                    return this.columnBearingLength;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SlabLengthColumn {
                get {
                    return this.columnSlabLength;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SlabThicknessColumn {
                get {
                    return this.columnSlabThickness;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PEBridge.DTSlabCulvertSlabThickRow FindBySpan(double Span) {
                return ((PEBridge.DTSlabCulvertSlabThickRow)(this.Rows.Find(new object[] {
                            Span})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DTSlabCulvertSlabThickDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnSpan = base.Columns["Span"];
                this.columnBearingLength = base.Columns["BearingLength"];
                this.columnSlabLength = base.Columns["SlabLength"];
                this.columnSlabThickness = base.Columns["SlabThickness"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnSpan = new global::System.Data.DataColumn("Span", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSpan);
                this.columnBearingLength = new global::System.Data.DataColumn("BearingLength", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBearingLength);
                this.columnSlabLength = new global::System.Data.DataColumn("SlabLength", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSlabLength);
                this.columnSlabThickness = new global::System.Data.DataColumn("SlabThickness", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSlabThickness);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnSpan}, true));
                this.columnSpan.AllowDBNull = false;
                this.columnSpan.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DTSlabCulvertSlabThickRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PEBridge.DTSlabCulvertSlabThickRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DTSlabCulvertDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnBedLevel;
            
            private global::System.Data.DataColumn columnCulvertLength;
            
            private global::System.Data.DataColumn columnAbutmentSpec;
            
            private global::System.Data.DataColumn columnWingWallSpec;
            
            private global::System.Data.DataColumn columnWeepHoleHS;
            
            private global::System.Data.DataColumn columnWeepHoleVS;
            
            private global::System.Data.DataColumn columnWeepHoleDia;
            
            private global::System.Data.DataColumn columnKerbWidth;
            
            private global::System.Data.DataColumn columnKerbHeight;
            
            private global::System.Data.DataColumn columnCut;
            
            private global::System.Data.DataColumn columnFill;
            
            private global::System.Data.DataColumn columnBermConst;
            
            private global::System.Data.DataColumn columnCSInterval;
            
            private global::System.Data.DataColumn columnUpStreamLevel;
            
            private global::System.Data.DataColumn columnDownStreamLevel;
            
            private global::System.Data.DataColumn columnBedBlockHeight;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DTSlabCulvertDataTable() {
                this.TableName = "DTSlabCulvert";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DTSlabCulvertDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BedLevelColumn {
                get {
                    return this.columnBedLevel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CulvertLengthColumn {
                get {
                    return this.columnCulvertLength;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AbutmentSpecColumn {
                get {
                    return this.columnAbutmentSpec;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WingWallSpecColumn {
                get {
                    return this.columnWingWallSpec;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WeepHoleHSColumn {
                get {
                    return this.columnWeepHoleHS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WeepHoleVSColumn {
                get {
                    return this.columnWeepHoleVS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WeepHoleDiaColumn {
                get {
                    return this.columnWeepHoleDia;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KerbWidthColumn {
                get {
                    return this.columnKerbWidth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KerbHeightColumn {
                get {
                    return this.columnKerbHeight;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CutColumn {
                get {
                    return this.columnCut;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FillColumn {
                get {
                    return this.columnFill;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BermConstColumn {
                get {
                    return this.columnBermConst;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CSIntervalColumn {
                get {
                    return this.columnCSInterval;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UpStreamLevelColumn {
                get {
                    return this.columnUpStreamLevel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DownStreamLevelColumn {
                get {
                    return this.columnDownStreamLevel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BedBlockHeightColumn {
                get {
                    return this.columnBedBlockHeight;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PEBridge.DTSlabCulvertRow this[int index] {
                get {
                    return ((PEBridge.DTSlabCulvertRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DTSlabCulvertDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnName = base.Columns["Name"];
                this.columnBedLevel = base.Columns["BedLevel"];
                this.columnCulvertLength = base.Columns["CulvertLength"];
                this.columnAbutmentSpec = base.Columns["AbutmentSpec"];
                this.columnWingWallSpec = base.Columns["WingWallSpec"];
                this.columnWeepHoleHS = base.Columns["WeepHoleHS"];
                this.columnWeepHoleVS = base.Columns["WeepHoleVS"];
                this.columnWeepHoleDia = base.Columns["WeepHoleDia"];
                this.columnKerbWidth = base.Columns["KerbWidth"];
                this.columnKerbHeight = base.Columns["KerbHeight"];
                this.columnCut = base.Columns["Cut"];
                this.columnFill = base.Columns["Fill"];
                this.columnBermConst = base.Columns["BermConst"];
                this.columnCSInterval = base.Columns["CSInterval"];
                this.columnUpStreamLevel = base.Columns["UpStreamLevel"];
                this.columnDownStreamLevel = base.Columns["DownStreamLevel"];
                this.columnBedBlockHeight = base.Columns["BedBlockHeight"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnBedLevel = new global::System.Data.DataColumn("BedLevel", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBedLevel);
                this.columnCulvertLength = new global::System.Data.DataColumn("CulvertLength", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCulvertLength);
                this.columnAbutmentSpec = new global::System.Data.DataColumn("AbutmentSpec", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAbutmentSpec);
                this.columnWingWallSpec = new global::System.Data.DataColumn("WingWallSpec", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWingWallSpec);
                this.columnWeepHoleHS = new global::System.Data.DataColumn("WeepHoleHS", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWeepHoleHS);
                this.columnWeepHoleVS = new global::System.Data.DataColumn("WeepHoleVS", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWeepHoleVS);
                this.columnWeepHoleDia = new global::System.Data.DataColumn("WeepHoleDia", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWeepHoleDia);
                this.columnKerbWidth = new global::System.Data.DataColumn("KerbWidth", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKerbWidth);
                this.columnKerbHeight = new global::System.Data.DataColumn("KerbHeight", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKerbHeight);
                this.columnCut = new global::System.Data.DataColumn("Cut", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCut);
                this.columnFill = new global::System.Data.DataColumn("Fill", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFill);
                this.columnBermConst = new global::System.Data.DataColumn("BermConst", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBermConst);
                this.columnCSInterval = new global::System.Data.DataColumn("CSInterval", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSInterval);
                this.columnUpStreamLevel = new global::System.Data.DataColumn("UpStreamLevel", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUpStreamLevel);
                this.columnDownStreamLevel = new global::System.Data.DataColumn("DownStreamLevel", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDownStreamLevel);
                this.columnBedBlockHeight = new global::System.Data.DataColumn("BedBlockHeight", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBedBlockHeight);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AutoIncrementSeed = 1;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DTSlabCulvertRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PEBridge.DTSlabCulvertRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DTBoxWingWallDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnCulvertID;
            
            private global::System.Data.DataColumn columnVolume;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DTBoxWingWallDataTable() {
                this.TableName = "DTBoxWingWall";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DTBoxWingWallDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CulvertIDColumn {
                get {
                    return this.columnCulvertID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VolumeColumn {
                get {
                    return this.columnVolume;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DTBoxWingWallDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnCulvertID = base.Columns["CulvertID"];
                this.columnVolume = base.Columns["Volume"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnCulvertID = new global::System.Data.DataColumn("CulvertID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCulvertID);
                this.columnVolume = new global::System.Data.DataColumn("Volume", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVolume);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DTBoxWingWallRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PEBridge.DTBoxWingWallRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DTWingWallElementsDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnElement;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DTWingWallElementsDataTable() {
                this.TableName = "DTWingWallElements";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DTWingWallElementsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ElementColumn {
                get {
                    return this.columnElement;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DTWingWallElementsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnElement = base.Columns["Element"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnElement = new global::System.Data.DataColumn("Element", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnElement);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DTWingWallElementsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PEBridge.DTWingWallElementsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DTSlabWingWallDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnCulvertID;
            
            private global::System.Data.DataColumn columnVolume;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DTSlabWingWallDataTable() {
                this.TableName = "DTSlabWingWall";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DTSlabWingWallDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CulvertIDColumn {
                get {
                    return this.columnCulvertID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VolumeColumn {
                get {
                    return this.columnVolume;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PEBridge.DTSlabWingWallRow AddDTSlabWingWallRow(int CulvertID, double Volume) {
                PEBridge.DTSlabWingWallRow rowDTSlabWingWallRow = ((PEBridge.DTSlabWingWallRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        CulvertID,
                        Volume};
                rowDTSlabWingWallRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDTSlabWingWallRow);
                return rowDTSlabWingWallRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DTSlabWingWallDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnCulvertID = base.Columns["CulvertID"];
                this.columnVolume = base.Columns["Volume"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnCulvertID = new global::System.Data.DataColumn("CulvertID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCulvertID);
                this.columnVolume = new global::System.Data.DataColumn("Volume", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVolume);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DTSlabWingWallRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PEBridge.DTSlabWingWallRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DTSlabAbutDPRDefaultsDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnSpan_Height;
            
            private global::System.Data.DataColumn columnSpan;
            
            private global::System.Data.DataColumn columnHeight;
            
            private global::System.Data.DataColumn columnSlabDepth;
            
            private global::System.Data.DataColumn columnH1;
            
            private global::System.Data.DataColumn columnH2;
            
            private global::System.Data.DataColumn columnH3;
            
            private global::System.Data.DataColumn columnX1;
            
            private global::System.Data.DataColumn columnX2;
            
            private global::System.Data.DataColumn columnBaseWidth;
            
            private global::System.Data.DataColumn columnPccWidth;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DTSlabAbutDPRDefaultsDataTable() {
                this.TableName = "DTSlabAbutDPRDefaults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DTSlabAbutDPRDefaultsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Span_HeightColumn {
                get {
                    return this.columnSpan_Height;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SpanColumn {
                get {
                    return this.columnSpan;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HeightColumn {
                get {
                    return this.columnHeight;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SlabDepthColumn {
                get {
                    return this.columnSlabDepth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn H1Column {
                get {
                    return this.columnH1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn H2Column {
                get {
                    return this.columnH2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn H3Column {
                get {
                    return this.columnH3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn X1Column {
                get {
                    return this.columnX1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn X2Column {
                get {
                    return this.columnX2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BaseWidthColumn {
                get {
                    return this.columnBaseWidth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PccWidthColumn {
                get {
                    return this.columnPccWidth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PEBridge.DTSlabAbutDPRDefaultsRow FindBySpan_Height(string Span_Height) {
                return ((PEBridge.DTSlabAbutDPRDefaultsRow)(this.Rows.Find(new object[] {
                            Span_Height})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DTSlabAbutDPRDefaultsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnSpan_Height = base.Columns["Span_Height"];
                this.columnSpan = base.Columns["Span"];
                this.columnHeight = base.Columns["Height"];
                this.columnSlabDepth = base.Columns["SlabDepth"];
                this.columnH1 = base.Columns["H1"];
                this.columnH2 = base.Columns["H2"];
                this.columnH3 = base.Columns["H3"];
                this.columnX1 = base.Columns["X1"];
                this.columnX2 = base.Columns["X2"];
                this.columnBaseWidth = base.Columns["BaseWidth"];
                this.columnPccWidth = base.Columns["PccWidth"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnSpan_Height = new global::System.Data.DataColumn("Span_Height", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSpan_Height);
                this.columnSpan = new global::System.Data.DataColumn("Span", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSpan);
                this.columnHeight = new global::System.Data.DataColumn("Height", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHeight);
                this.columnSlabDepth = new global::System.Data.DataColumn("SlabDepth", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSlabDepth);
                this.columnH1 = new global::System.Data.DataColumn("H1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnH1);
                this.columnH2 = new global::System.Data.DataColumn("H2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnH2);
                this.columnH3 = new global::System.Data.DataColumn("H3", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnH3);
                this.columnX1 = new global::System.Data.DataColumn("X1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnX1);
                this.columnX2 = new global::System.Data.DataColumn("X2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnX2);
                this.columnBaseWidth = new global::System.Data.DataColumn("BaseWidth", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBaseWidth);
                this.columnPccWidth = new global::System.Data.DataColumn("PccWidth", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPccWidth);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnSpan_Height}, true));
                this.columnSpan_Height.AllowDBNull = false;
                this.columnSpan_Height.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DTSlabAbutDPRDefaultsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PEBridge.DTSlabAbutDPRDefaultsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DTSlabCulvertDPRDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnBedLevel;
            
            private global::System.Data.DataColumn columnCulvertLength;
            
            private global::System.Data.DataColumn columnAbutmentSpec;
            
            private global::System.Data.DataColumn columnWingWallSpec;
            
            private global::System.Data.DataColumn columnWeepHoleHS;
            
            private global::System.Data.DataColumn columnWeepHoleVS;
            
            private global::System.Data.DataColumn columnWeepHoleDia;
            
            private global::System.Data.DataColumn columnHaveKerb;
            
            private global::System.Data.DataColumn columnKerbWidth;
            
            private global::System.Data.DataColumn columnKerbHeight;
            
            private global::System.Data.DataColumn columnKerbOffset;
            
            private global::System.Data.DataColumn columnCut;
            
            private global::System.Data.DataColumn columnFill;
            
            private global::System.Data.DataColumn columnBermConst;
            
            private global::System.Data.DataColumn columnCSInterval;
            
            private global::System.Data.DataColumn columnUpStreamLevel;
            
            private global::System.Data.DataColumn columnDownStreamLevel;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DTSlabCulvertDPRDataTable() {
                this.TableName = "DTSlabCulvertDPR";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DTSlabCulvertDPRDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BedLevelColumn {
                get {
                    return this.columnBedLevel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CulvertLengthColumn {
                get {
                    return this.columnCulvertLength;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AbutmentSpecColumn {
                get {
                    return this.columnAbutmentSpec;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WingWallSpecColumn {
                get {
                    return this.columnWingWallSpec;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WeepHoleHSColumn {
                get {
                    return this.columnWeepHoleHS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WeepHoleVSColumn {
                get {
                    return this.columnWeepHoleVS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WeepHoleDiaColumn {
                get {
                    return this.columnWeepHoleDia;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HaveKerbColumn {
                get {
                    return this.columnHaveKerb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KerbWidthColumn {
                get {
                    return this.columnKerbWidth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KerbHeightColumn {
                get {
                    return this.columnKerbHeight;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KerbOffsetColumn {
                get {
                    return this.columnKerbOffset;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CutColumn {
                get {
                    return this.columnCut;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FillColumn {
                get {
                    return this.columnFill;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BermConstColumn {
                get {
                    return this.columnBermConst;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CSIntervalColumn {
                get {
                    return this.columnCSInterval;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UpStreamLevelColumn {
                get {
                    return this.columnUpStreamLevel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DownStreamLevelColumn {
                get {
                    return this.columnDownStreamLevel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DTSlabCulvertDPRDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnName = base.Columns["Name"];
                this.columnBedLevel = base.Columns["BedLevel"];
                this.columnCulvertLength = base.Columns["CulvertLength"];
                this.columnAbutmentSpec = base.Columns["AbutmentSpec"];
                this.columnWingWallSpec = base.Columns["WingWallSpec"];
                this.columnWeepHoleHS = base.Columns["WeepHoleHS"];
                this.columnWeepHoleVS = base.Columns["WeepHoleVS"];
                this.columnWeepHoleDia = base.Columns["WeepHoleDia"];
                this.columnHaveKerb = base.Columns["HaveKerb"];
                this.columnKerbWidth = base.Columns["KerbWidth"];
                this.columnKerbHeight = base.Columns["KerbHeight"];
                this.columnKerbOffset = base.Columns["KerbOffset"];
                this.columnCut = base.Columns["Cut"];
                this.columnFill = base.Columns["Fill"];
                this.columnBermConst = base.Columns["BermConst"];
                this.columnCSInterval = base.Columns["CSInterval"];
                this.columnUpStreamLevel = base.Columns["UpStreamLevel"];
                this.columnDownStreamLevel = base.Columns["DownStreamLevel"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnBedLevel = new global::System.Data.DataColumn("BedLevel", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBedLevel);
                this.columnCulvertLength = new global::System.Data.DataColumn("CulvertLength", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCulvertLength);
                this.columnAbutmentSpec = new global::System.Data.DataColumn("AbutmentSpec", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAbutmentSpec);
                this.columnWingWallSpec = new global::System.Data.DataColumn("WingWallSpec", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWingWallSpec);
                this.columnWeepHoleHS = new global::System.Data.DataColumn("WeepHoleHS", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWeepHoleHS);
                this.columnWeepHoleVS = new global::System.Data.DataColumn("WeepHoleVS", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWeepHoleVS);
                this.columnWeepHoleDia = new global::System.Data.DataColumn("WeepHoleDia", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWeepHoleDia);
                this.columnHaveKerb = new global::System.Data.DataColumn("HaveKerb", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHaveKerb);
                this.columnKerbWidth = new global::System.Data.DataColumn("KerbWidth", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKerbWidth);
                this.columnKerbHeight = new global::System.Data.DataColumn("KerbHeight", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKerbHeight);
                this.columnKerbOffset = new global::System.Data.DataColumn("KerbOffset", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKerbOffset);
                this.columnCut = new global::System.Data.DataColumn("Cut", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCut);
                this.columnFill = new global::System.Data.DataColumn("Fill", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFill);
                this.columnBermConst = new global::System.Data.DataColumn("BermConst", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBermConst);
                this.columnCSInterval = new global::System.Data.DataColumn("CSInterval", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSInterval);
                this.columnUpStreamLevel = new global::System.Data.DataColumn("UpStreamLevel", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUpStreamLevel);
                this.columnDownStreamLevel = new global::System.Data.DataColumn("DownStreamLevel", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDownStreamLevel);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AutoIncrementSeed = 1;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DTSlabCulvertDPRRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PEBridge.DTSlabCulvertDPRRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DTSlabWingWallDPRDefaultsDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnSpan_Height;
            
            private global::System.Data.DataColumn columnSpan;
            
            private global::System.Data.DataColumn columnHeight;
            
            private global::System.Data.DataColumn columnH1;
            
            private global::System.Data.DataColumn columnH2;
            
            private global::System.Data.DataColumn columnX1;
            
            private global::System.Data.DataColumn columnX2;
            
            private global::System.Data.DataColumn columnBaseWidth;
            
            private global::System.Data.DataColumn columnPccWidth;
            
            private global::System.Data.DataColumn columnWingLength;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DTSlabWingWallDPRDefaultsDataTable() {
                this.TableName = "DTSlabWingWallDPRDefaults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DTSlabWingWallDPRDefaultsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Span_HeightColumn {
                get {
                    return this.columnSpan_Height;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SpanColumn {
                get {
                    return this.columnSpan;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HeightColumn {
                get {
                    return this.columnHeight;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn H1Column {
                get {
                    return this.columnH1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn H2Column {
                get {
                    return this.columnH2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn X1Column {
                get {
                    return this.columnX1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn X2Column {
                get {
                    return this.columnX2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BaseWidthColumn {
                get {
                    return this.columnBaseWidth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PccWidthColumn {
                get {
                    return this.columnPccWidth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WingLengthColumn {
                get {
                    return this.columnWingLength;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PEBridge.DTSlabWingWallDPRDefaultsRow FindBySpan_Height(string Span_Height) {
                return ((PEBridge.DTSlabWingWallDPRDefaultsRow)(this.Rows.Find(new object[] {
                            Span_Height})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DTSlabWingWallDPRDefaultsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnSpan_Height = base.Columns["Span_Height"];
                this.columnSpan = base.Columns["Span"];
                this.columnHeight = base.Columns["Height"];
                this.columnH1 = base.Columns["H1"];
                this.columnH2 = base.Columns["H2"];
                this.columnX1 = base.Columns["X1"];
                this.columnX2 = base.Columns["X2"];
                this.columnBaseWidth = base.Columns["BaseWidth"];
                this.columnPccWidth = base.Columns["PccWidth"];
                this.columnWingLength = base.Columns["WingLength"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnSpan_Height = new global::System.Data.DataColumn("Span_Height", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSpan_Height);
                this.columnSpan = new global::System.Data.DataColumn("Span", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSpan);
                this.columnHeight = new global::System.Data.DataColumn("Height", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHeight);
                this.columnH1 = new global::System.Data.DataColumn("H1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnH1);
                this.columnH2 = new global::System.Data.DataColumn("H2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnH2);
                this.columnX1 = new global::System.Data.DataColumn("X1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnX1);
                this.columnX2 = new global::System.Data.DataColumn("X2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnX2);
                this.columnBaseWidth = new global::System.Data.DataColumn("BaseWidth", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBaseWidth);
                this.columnPccWidth = new global::System.Data.DataColumn("PccWidth", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPccWidth);
                this.columnWingLength = new global::System.Data.DataColumn("WingLength", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWingLength);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnSpan_Height}, true));
                this.columnSpan_Height.AllowDBNull = false;
                this.columnSpan_Height.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DTSlabWingWallDPRDefaultsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PEBridge.DTSlabWingWallDPRDefaultsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DTBoxWingWallMORDDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnSpan_Height;
            
            private global::System.Data.DataColumn columnSpan;
            
            private global::System.Data.DataColumn columnHeight;
            
            private global::System.Data.DataColumn columnH1;
            
            private global::System.Data.DataColumn columnH2;
            
            private global::System.Data.DataColumn columnBaseWidth;
            
            private global::System.Data.DataColumn columnPccWidth;
            
            private global::System.Data.DataColumn columnWingLength;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DTBoxWingWallMORDDataTable() {
                this.TableName = "DTBoxWingWallMORD";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DTBoxWingWallMORDDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Span_HeightColumn {
                get {
                    return this.columnSpan_Height;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SpanColumn {
                get {
                    return this.columnSpan;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HeightColumn {
                get {
                    return this.columnHeight;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn H1Column {
                get {
                    return this.columnH1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn H2Column {
                get {
                    return this.columnH2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BaseWidthColumn {
                get {
                    return this.columnBaseWidth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PccWidthColumn {
                get {
                    return this.columnPccWidth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WingLengthColumn {
                get {
                    return this.columnWingLength;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DTBoxWingWallMORDDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnSpan_Height = base.Columns["Span_Height"];
                this.columnSpan = base.Columns["Span"];
                this.columnHeight = base.Columns["Height"];
                this.columnH1 = base.Columns["H1"];
                this.columnH2 = base.Columns["H2"];
                this.columnBaseWidth = base.Columns["BaseWidth"];
                this.columnPccWidth = base.Columns["PccWidth"];
                this.columnWingLength = base.Columns["WingLength"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnSpan_Height = new global::System.Data.DataColumn("Span_Height", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSpan_Height);
                this.columnSpan = new global::System.Data.DataColumn("Span", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSpan);
                this.columnHeight = new global::System.Data.DataColumn("Height", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHeight);
                this.columnH1 = new global::System.Data.DataColumn("H1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnH1);
                this.columnH2 = new global::System.Data.DataColumn("H2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnH2);
                this.columnBaseWidth = new global::System.Data.DataColumn("BaseWidth", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBaseWidth);
                this.columnPccWidth = new global::System.Data.DataColumn("PccWidth", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPccWidth);
                this.columnWingLength = new global::System.Data.DataColumn("WingLength", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWingLength);
                this.columnSpan_Height.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DTBoxWingWallMORDRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PEBridge.DTBoxWingWallMORDRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DtElementDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnElement;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DtElementDataTable() {
                this.TableName = "DtElement";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DtElementDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ElementColumn {
                get {
                    return this.columnElement;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DtElementDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnElement = base.Columns["Element"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnElement = new global::System.Data.DataColumn("Element", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnElement);
                this.columnID.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DtElementRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PEBridge.DtElementRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DtTasksSpecDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnTypeID;
            
            private global::System.Data.DataColumn columnElementID;
            
            private global::System.Data.DataColumn columnTaskID;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DtTasksSpecDataTable() {
                this.TableName = "DtTasksSpec";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DtTasksSpecDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TypeIDColumn {
                get {
                    return this.columnTypeID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ElementIDColumn {
                get {
                    return this.columnElementID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TaskIDColumn {
                get {
                    return this.columnTaskID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DtTasksSpecDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnTypeID = base.Columns["TypeID"];
                this.columnElementID = base.Columns["ElementID"];
                this.columnTaskID = base.Columns["TaskID"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnTypeID = new global::System.Data.DataColumn("TypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTypeID);
                this.columnElementID = new global::System.Data.DataColumn("ElementID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnElementID);
                this.columnTaskID = new global::System.Data.DataColumn("TaskID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTaskID);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DtTasksSpecRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PEBridge.DtTasksSpecRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DtTasksDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnTaskID;
            
            private global::System.Data.DataColumn columnTaskName;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DtTasksDataTable() {
                this.TableName = "DtTasks";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DtTasksDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TaskIDColumn {
                get {
                    return this.columnTaskID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TaskNameColumn {
                get {
                    return this.columnTaskName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DtTasksDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnTaskID = base.Columns["TaskID"];
                this.columnTaskName = base.Columns["TaskName"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnTaskID = new global::System.Data.DataColumn("TaskID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTaskID);
                this.columnTaskName = new global::System.Data.DataColumn("TaskName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTaskName);
                this.columnTaskID.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DtTasksRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PEBridge.DtTasksRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DTCulvertTypeDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnName;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DTCulvertTypeDataTable() {
                this.TableName = "DTCulvertType";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DTCulvertTypeDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DTCulvertTypeDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnName = base.Columns["Name"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DTCulvertTypeRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PEBridge.DTCulvertTypeRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DTCulvertSummaryDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnSNo;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnType;
            
            private global::System.Data.DataColumn columnElement;
            
            private global::System.Data.DataColumn columnVolume;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DTCulvertSummaryDataTable() {
                this.TableName = "DTCulvertSummary";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DTCulvertSummaryDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SNoColumn {
                get {
                    return this.columnSNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TypeColumn {
                get {
                    return this.columnType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ElementColumn {
                get {
                    return this.columnElement;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VolumeColumn {
                get {
                    return this.columnVolume;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PEBridge.DTCulvertSummaryRow AddDTCulvertSummaryRow(string Name, string Type, string Element, string Volume) {
                PEBridge.DTCulvertSummaryRow rowDTCulvertSummaryRow = ((PEBridge.DTCulvertSummaryRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        Name,
                        Type,
                        Element,
                        Volume};
                rowDTCulvertSummaryRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDTCulvertSummaryRow);
                return rowDTCulvertSummaryRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DTCulvertSummaryDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnSNo = base.Columns["SNo"];
                this.columnName = base.Columns["Name"];
                this.columnType = base.Columns["Type"];
                this.columnElement = base.Columns["Element"];
                this.columnVolume = base.Columns["Volume"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnSNo = new global::System.Data.DataColumn("SNo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSNo);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnElement = new global::System.Data.DataColumn("Element", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnElement);
                this.columnVolume = new global::System.Data.DataColumn("Volume", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVolume);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnSNo}, true));
                this.columnSNo.AutoIncrement = true;
                this.columnSNo.AutoIncrementSeed = 1;
                this.columnSNo.AllowDBNull = false;
                this.columnSNo.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DTCulvertSummaryRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PEBridge.DTCulvertSummaryRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DTCulvertLBDDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnSNo;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnType;
            
            private global::System.Data.DataColumn columnTask;
            
            private global::System.Data.DataColumn columnElement;
            
            private global::System.Data.DataColumn columnElementShape;
            
            private global::System.Data.DataColumn columnUnit;
            
            private global::System.Data.DataColumn columnNo;
            
            private global::System.Data.DataColumn columnLength;
            
            private global::System.Data.DataColumn columnWidth;
            
            private global::System.Data.DataColumn columnDepth;
            
            private global::System.Data.DataColumn columnVolume;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DTCulvertLBDDataTable() {
                this.TableName = "DTCulvertLBD";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DTCulvertLBDDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SNoColumn {
                get {
                    return this.columnSNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TypeColumn {
                get {
                    return this.columnType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TaskColumn {
                get {
                    return this.columnTask;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ElementColumn {
                get {
                    return this.columnElement;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ElementShapeColumn {
                get {
                    return this.columnElementShape;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UnitColumn {
                get {
                    return this.columnUnit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NoColumn {
                get {
                    return this.columnNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LengthColumn {
                get {
                    return this.columnLength;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WidthColumn {
                get {
                    return this.columnWidth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DepthColumn {
                get {
                    return this.columnDepth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VolumeColumn {
                get {
                    return this.columnVolume;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PEBridge.DTCulvertLBDRow AddDTCulvertLBDRow(string Name, string Type, string Task, string Element, string ElementShape, string Unit, double No, string Length, string Width, string Depth, string Volume) {
                PEBridge.DTCulvertLBDRow rowDTCulvertLBDRow = ((PEBridge.DTCulvertLBDRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        Name,
                        Type,
                        Task,
                        Element,
                        ElementShape,
                        Unit,
                        No,
                        Length,
                        Width,
                        Depth,
                        Volume};
                rowDTCulvertLBDRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDTCulvertLBDRow);
                return rowDTCulvertLBDRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DTCulvertLBDDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnSNo = base.Columns["SNo"];
                this.columnName = base.Columns["Name"];
                this.columnType = base.Columns["Type"];
                this.columnTask = base.Columns["Task"];
                this.columnElement = base.Columns["Element"];
                this.columnElementShape = base.Columns["ElementShape"];
                this.columnUnit = base.Columns["Unit"];
                this.columnNo = base.Columns["No"];
                this.columnLength = base.Columns["Length"];
                this.columnWidth = base.Columns["Width"];
                this.columnDepth = base.Columns["Depth"];
                this.columnVolume = base.Columns["Volume"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnSNo = new global::System.Data.DataColumn("SNo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSNo);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnTask = new global::System.Data.DataColumn("Task", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTask);
                this.columnElement = new global::System.Data.DataColumn("Element", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnElement);
                this.columnElementShape = new global::System.Data.DataColumn("ElementShape", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnElementShape);
                this.columnUnit = new global::System.Data.DataColumn("Unit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnit);
                this.columnNo = new global::System.Data.DataColumn("No", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNo);
                this.columnLength = new global::System.Data.DataColumn("Length", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLength);
                this.columnWidth = new global::System.Data.DataColumn("Width", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWidth);
                this.columnDepth = new global::System.Data.DataColumn("Depth", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDepth);
                this.columnVolume = new global::System.Data.DataColumn("Volume", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVolume);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnSNo}, true));
                this.columnSNo.AutoIncrement = true;
                this.columnSNo.AutoIncrementSeed = 1;
                this.columnSNo.AllowDBNull = false;
                this.columnSNo.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DTCulvertLBDRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PEBridge.DTCulvertLBDRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DTRebarsDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnSNo;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnType;
            
            private global::System.Data.DataColumn columnTask;
            
            private global::System.Data.DataColumn columnElement;
            
            private global::System.Data.DataColumn columnQuantity;
            
            private global::System.Data.DataColumn columnRebars;
            
            private global::System.Data.DataColumn columnSteel;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DTRebarsDataTable() {
                this.TableName = "DTRebars";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DTRebarsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SNoColumn {
                get {
                    return this.columnSNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TypeColumn {
                get {
                    return this.columnType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TaskColumn {
                get {
                    return this.columnTask;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ElementColumn {
                get {
                    return this.columnElement;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QuantityColumn {
                get {
                    return this.columnQuantity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RebarsColumn {
                get {
                    return this.columnRebars;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SteelColumn {
                get {
                    return this.columnSteel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PEBridge.DTRebarsRow AddDTRebarsRow(string Name, string Type, string Task, string Element, string Quantity, string Rebars, string Steel) {
                PEBridge.DTRebarsRow rowDTRebarsRow = ((PEBridge.DTRebarsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        Name,
                        Type,
                        Task,
                        Element,
                        Quantity,
                        Rebars,
                        Steel};
                rowDTRebarsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDTRebarsRow);
                return rowDTRebarsRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DTRebarsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnSNo = base.Columns["SNo"];
                this.columnName = base.Columns["Name"];
                this.columnType = base.Columns["Type"];
                this.columnTask = base.Columns["Task"];
                this.columnElement = base.Columns["Element"];
                this.columnQuantity = base.Columns["Quantity"];
                this.columnRebars = base.Columns["Rebars"];
                this.columnSteel = base.Columns["Steel"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnSNo = new global::System.Data.DataColumn("SNo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSNo);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnTask = new global::System.Data.DataColumn("Task", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTask);
                this.columnElement = new global::System.Data.DataColumn("Element", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnElement);
                this.columnQuantity = new global::System.Data.DataColumn("Quantity", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuantity);
                this.columnRebars = new global::System.Data.DataColumn("Rebars", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRebars);
                this.columnSteel = new global::System.Data.DataColumn("Steel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSteel);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnSNo}, true));
                this.columnSNo.AutoIncrement = true;
                this.columnSNo.AutoIncrementSeed = 1;
                this.columnSNo.AllowDBNull = false;
                this.columnSNo.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DTRebarsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PEBridge.DTRebarsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DTSlabTaskSpecDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnTaskID;
            
            private global::System.Data.DataColumn columnElementID;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DTSlabTaskSpecDataTable() {
                this.TableName = "DTSlabTaskSpec";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DTSlabTaskSpecDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TaskIDColumn {
                get {
                    return this.columnTaskID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ElementIDColumn {
                get {
                    return this.columnElementID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DTSlabTaskSpecDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnTaskID = base.Columns["TaskID"];
                this.columnElementID = base.Columns["ElementID"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnTaskID = new global::System.Data.DataColumn("TaskID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTaskID);
                this.columnElementID = new global::System.Data.DataColumn("ElementID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnElementID);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DTSlabTaskSpecRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PEBridge.DTSlabTaskSpecRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DTPipeCulvertDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnCulvertLength;
            
            private global::System.Data.DataColumn columnUSIL;
            
            private global::System.Data.DataColumn columnDSIL;
            
            private global::System.Data.DataColumn columnHWTopWidth;
            
            private global::System.Data.DataColumn columnHWLen;
            
            private global::System.Data.DataColumn columnHWWidth;
            
            private global::System.Data.DataColumn columnHWHeight;
            
            private global::System.Data.DataColumn columnHWFounHeight;
            
            private global::System.Data.DataColumn columnHWPCCLen;
            
            private global::System.Data.DataColumn columnHWPCCWidth;
            
            private global::System.Data.DataColumn columnHWPCCHeight;
            
            private global::System.Data.DataColumn columnHWBSLen;
            
            private global::System.Data.DataColumn columnHWBSWidth;
            
            private global::System.Data.DataColumn columnHWBSHeight;
            
            private global::System.Data.DataColumn columnHWSFLength;
            
            private global::System.Data.DataColumn columnHWSFWidth;
            
            private global::System.Data.DataColumn columnHWSFHeight;
            
            private global::System.Data.DataColumn columnnoPipes;
            
            private global::System.Data.DataColumn columnPipeDia;
            
            private global::System.Data.DataColumn columnPipeThickness;
            
            private global::System.Data.DataColumn columnDistanceBwPipes;
            
            private global::System.Data.DataColumn columnPipePCCWidth;
            
            private global::System.Data.DataColumn columnPipePCCHeight;
            
            private global::System.Data.DataColumn columnPipeBSWidth;
            
            private global::System.Data.DataColumn columnPipeBSHeight;
            
            private global::System.Data.DataColumn columnPipeSFWidth;
            
            private global::System.Data.DataColumn columnPipeSFHeight;
            
            private global::System.Data.DataColumn columnUSApronLen;
            
            private global::System.Data.DataColumn columnUSApronWidth;
            
            private global::System.Data.DataColumn columnUSApronHeight;
            
            private global::System.Data.DataColumn columnDSApronLen;
            
            private global::System.Data.DataColumn columnDSApronWidth;
            
            private global::System.Data.DataColumn columnDSApronHeight;
            
            private global::System.Data.DataColumn columnApronUpMinorRadius;
            
            private global::System.Data.DataColumn columnApronUpMajorRadius;
            
            private global::System.Data.DataColumn columnApronDownMinorRadius;
            
            private global::System.Data.DataColumn columnApronDownMajorRadius;
            
            private global::System.Data.DataColumn columnUpFloorLength;
            
            private global::System.Data.DataColumn columnUPFloorWidth;
            
            private global::System.Data.DataColumn columnUPFloorHeight;
            
            private global::System.Data.DataColumn columnDownFloorLength;
            
            private global::System.Data.DataColumn columnDownFloorWidth;
            
            private global::System.Data.DataColumn columnDownFloorHeight;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DTPipeCulvertDataTable() {
                this.TableName = "DTPipeCulvert";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DTPipeCulvertDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CulvertLengthColumn {
                get {
                    return this.columnCulvertLength;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn USILColumn {
                get {
                    return this.columnUSIL;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DSILColumn {
                get {
                    return this.columnDSIL;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HWTopWidthColumn {
                get {
                    return this.columnHWTopWidth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HWLenColumn {
                get {
                    return this.columnHWLen;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HWWidthColumn {
                get {
                    return this.columnHWWidth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HWHeightColumn {
                get {
                    return this.columnHWHeight;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HWFounHeightColumn {
                get {
                    return this.columnHWFounHeight;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HWPCCLenColumn {
                get {
                    return this.columnHWPCCLen;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HWPCCWidthColumn {
                get {
                    return this.columnHWPCCWidth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HWPCCHeightColumn {
                get {
                    return this.columnHWPCCHeight;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HWBSLenColumn {
                get {
                    return this.columnHWBSLen;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HWBSWidthColumn {
                get {
                    return this.columnHWBSWidth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HWBSHeightColumn {
                get {
                    return this.columnHWBSHeight;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HWSFLengthColumn {
                get {
                    return this.columnHWSFLength;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HWSFWidthColumn {
                get {
                    return this.columnHWSFWidth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HWSFHeightColumn {
                get {
                    return this.columnHWSFHeight;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn noPipesColumn {
                get {
                    return this.columnnoPipes;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PipeDiaColumn {
                get {
                    return this.columnPipeDia;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PipeThicknessColumn {
                get {
                    return this.columnPipeThickness;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DistanceBwPipesColumn {
                get {
                    return this.columnDistanceBwPipes;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PipePCCWidthColumn {
                get {
                    return this.columnPipePCCWidth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PipePCCHeightColumn {
                get {
                    return this.columnPipePCCHeight;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PipeBSWidthColumn {
                get {
                    return this.columnPipeBSWidth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PipeBSHeightColumn {
                get {
                    return this.columnPipeBSHeight;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PipeSFWidthColumn {
                get {
                    return this.columnPipeSFWidth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PipeSFHeightColumn {
                get {
                    return this.columnPipeSFHeight;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn USApronLenColumn {
                get {
                    return this.columnUSApronLen;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn USApronWidthColumn {
                get {
                    return this.columnUSApronWidth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn USApronHeightColumn {
                get {
                    return this.columnUSApronHeight;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DSApronLenColumn {
                get {
                    return this.columnDSApronLen;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DSApronWidthColumn {
                get {
                    return this.columnDSApronWidth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DSApronHeightColumn {
                get {
                    return this.columnDSApronHeight;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ApronUpMinorRadiusColumn {
                get {
                    return this.columnApronUpMinorRadius;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ApronUpMajorRadiusColumn {
                get {
                    return this.columnApronUpMajorRadius;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ApronDownMinorRadiusColumn {
                get {
                    return this.columnApronDownMinorRadius;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ApronDownMajorRadiusColumn {
                get {
                    return this.columnApronDownMajorRadius;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UpFloorLengthColumn {
                get {
                    return this.columnUpFloorLength;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UPFloorWidthColumn {
                get {
                    return this.columnUPFloorWidth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UPFloorHeightColumn {
                get {
                    return this.columnUPFloorHeight;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DownFloorLengthColumn {
                get {
                    return this.columnDownFloorLength;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DownFloorWidthColumn {
                get {
                    return this.columnDownFloorWidth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DownFloorHeightColumn {
                get {
                    return this.columnDownFloorHeight;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DTPipeCulvertDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnName = base.Columns["Name"];
                this.columnCulvertLength = base.Columns["CulvertLength"];
                this.columnUSIL = base.Columns["USIL"];
                this.columnDSIL = base.Columns["DSIL"];
                this.columnHWTopWidth = base.Columns["HWTopWidth"];
                this.columnHWLen = base.Columns["HWLen"];
                this.columnHWWidth = base.Columns["HWWidth"];
                this.columnHWHeight = base.Columns["HWHeight"];
                this.columnHWFounHeight = base.Columns["HWFounHeight"];
                this.columnHWPCCLen = base.Columns["HWPCCLen"];
                this.columnHWPCCWidth = base.Columns["HWPCCWidth"];
                this.columnHWPCCHeight = base.Columns["HWPCCHeight"];
                this.columnHWBSLen = base.Columns["HWBSLen"];
                this.columnHWBSWidth = base.Columns["HWBSWidth"];
                this.columnHWBSHeight = base.Columns["HWBSHeight"];
                this.columnHWSFLength = base.Columns["HWSFLength"];
                this.columnHWSFWidth = base.Columns["HWSFWidth"];
                this.columnHWSFHeight = base.Columns["HWSFHeight"];
                this.columnnoPipes = base.Columns["noPipes"];
                this.columnPipeDia = base.Columns["PipeDia"];
                this.columnPipeThickness = base.Columns["PipeThickness"];
                this.columnDistanceBwPipes = base.Columns["DistanceBwPipes"];
                this.columnPipePCCWidth = base.Columns["PipePCCWidth"];
                this.columnPipePCCHeight = base.Columns["PipePCCHeight"];
                this.columnPipeBSWidth = base.Columns["PipeBSWidth"];
                this.columnPipeBSHeight = base.Columns["PipeBSHeight"];
                this.columnPipeSFWidth = base.Columns["PipeSFWidth"];
                this.columnPipeSFHeight = base.Columns["PipeSFHeight"];
                this.columnUSApronLen = base.Columns["USApronLen"];
                this.columnUSApronWidth = base.Columns["USApronWidth"];
                this.columnUSApronHeight = base.Columns["USApronHeight"];
                this.columnDSApronLen = base.Columns["DSApronLen"];
                this.columnDSApronWidth = base.Columns["DSApronWidth"];
                this.columnDSApronHeight = base.Columns["DSApronHeight"];
                this.columnApronUpMinorRadius = base.Columns["ApronUpMinorRadius"];
                this.columnApronUpMajorRadius = base.Columns["ApronUpMajorRadius"];
                this.columnApronDownMinorRadius = base.Columns["ApronDownMinorRadius"];
                this.columnApronDownMajorRadius = base.Columns["ApronDownMajorRadius"];
                this.columnUpFloorLength = base.Columns["UpFloorLength"];
                this.columnUPFloorWidth = base.Columns["UPFloorWidth"];
                this.columnUPFloorHeight = base.Columns["UPFloorHeight"];
                this.columnDownFloorLength = base.Columns["DownFloorLength"];
                this.columnDownFloorWidth = base.Columns["DownFloorWidth"];
                this.columnDownFloorHeight = base.Columns["DownFloorHeight"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnCulvertLength = new global::System.Data.DataColumn("CulvertLength", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCulvertLength);
                this.columnUSIL = new global::System.Data.DataColumn("USIL", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUSIL);
                this.columnDSIL = new global::System.Data.DataColumn("DSIL", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDSIL);
                this.columnHWTopWidth = new global::System.Data.DataColumn("HWTopWidth", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHWTopWidth);
                this.columnHWLen = new global::System.Data.DataColumn("HWLen", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHWLen);
                this.columnHWWidth = new global::System.Data.DataColumn("HWWidth", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHWWidth);
                this.columnHWHeight = new global::System.Data.DataColumn("HWHeight", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHWHeight);
                this.columnHWFounHeight = new global::System.Data.DataColumn("HWFounHeight", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHWFounHeight);
                this.columnHWPCCLen = new global::System.Data.DataColumn("HWPCCLen", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHWPCCLen);
                this.columnHWPCCWidth = new global::System.Data.DataColumn("HWPCCWidth", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHWPCCWidth);
                this.columnHWPCCHeight = new global::System.Data.DataColumn("HWPCCHeight", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHWPCCHeight);
                this.columnHWBSLen = new global::System.Data.DataColumn("HWBSLen", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHWBSLen);
                this.columnHWBSWidth = new global::System.Data.DataColumn("HWBSWidth", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHWBSWidth);
                this.columnHWBSHeight = new global::System.Data.DataColumn("HWBSHeight", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHWBSHeight);
                this.columnHWSFLength = new global::System.Data.DataColumn("HWSFLength", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHWSFLength);
                this.columnHWSFWidth = new global::System.Data.DataColumn("HWSFWidth", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHWSFWidth);
                this.columnHWSFHeight = new global::System.Data.DataColumn("HWSFHeight", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHWSFHeight);
                this.columnnoPipes = new global::System.Data.DataColumn("noPipes", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnoPipes);
                this.columnPipeDia = new global::System.Data.DataColumn("PipeDia", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPipeDia);
                this.columnPipeThickness = new global::System.Data.DataColumn("PipeThickness", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPipeThickness);
                this.columnDistanceBwPipes = new global::System.Data.DataColumn("DistanceBwPipes", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDistanceBwPipes);
                this.columnPipePCCWidth = new global::System.Data.DataColumn("PipePCCWidth", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPipePCCWidth);
                this.columnPipePCCHeight = new global::System.Data.DataColumn("PipePCCHeight", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPipePCCHeight);
                this.columnPipeBSWidth = new global::System.Data.DataColumn("PipeBSWidth", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPipeBSWidth);
                this.columnPipeBSHeight = new global::System.Data.DataColumn("PipeBSHeight", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPipeBSHeight);
                this.columnPipeSFWidth = new global::System.Data.DataColumn("PipeSFWidth", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPipeSFWidth);
                this.columnPipeSFHeight = new global::System.Data.DataColumn("PipeSFHeight", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPipeSFHeight);
                this.columnUSApronLen = new global::System.Data.DataColumn("USApronLen", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUSApronLen);
                this.columnUSApronWidth = new global::System.Data.DataColumn("USApronWidth", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUSApronWidth);
                this.columnUSApronHeight = new global::System.Data.DataColumn("USApronHeight", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUSApronHeight);
                this.columnDSApronLen = new global::System.Data.DataColumn("DSApronLen", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDSApronLen);
                this.columnDSApronWidth = new global::System.Data.DataColumn("DSApronWidth", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDSApronWidth);
                this.columnDSApronHeight = new global::System.Data.DataColumn("DSApronHeight", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDSApronHeight);
                this.columnApronUpMinorRadius = new global::System.Data.DataColumn("ApronUpMinorRadius", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnApronUpMinorRadius);
                this.columnApronUpMajorRadius = new global::System.Data.DataColumn("ApronUpMajorRadius", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnApronUpMajorRadius);
                this.columnApronDownMinorRadius = new global::System.Data.DataColumn("ApronDownMinorRadius", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnApronDownMinorRadius);
                this.columnApronDownMajorRadius = new global::System.Data.DataColumn("ApronDownMajorRadius", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnApronDownMajorRadius);
                this.columnUpFloorLength = new global::System.Data.DataColumn("UpFloorLength", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUpFloorLength);
                this.columnUPFloorWidth = new global::System.Data.DataColumn("UPFloorWidth", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPFloorWidth);
                this.columnUPFloorHeight = new global::System.Data.DataColumn("UPFloorHeight", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPFloorHeight);
                this.columnDownFloorLength = new global::System.Data.DataColumn("DownFloorLength", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDownFloorLength);
                this.columnDownFloorWidth = new global::System.Data.DataColumn("DownFloorWidth", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDownFloorWidth);
                this.columnDownFloorHeight = new global::System.Data.DataColumn("DownFloorHeight", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDownFloorHeight);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AutoIncrementSeed = 1;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DTPipeCulvertRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PEBridge.DTPipeCulvertRow);
            }
        }
    }
}

#pragma warning restore 1591
