namespace DraveLin {
    public partial class PEBridge : global::System.Data.DataSet {
        public partial class DTWingWallDefaultsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DTWingWallDefaultsDataTable() {
                this.TableName = "DTWingWallDefaults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DTWingWallDefaultsDataTable(global::System.Data.DataTable table) {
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
            protected DTWingWallDefaultsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BoxDesgnCapacityColumn {
                get {
                    return this.columnBoxDesgnCapacity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NetSafeBearingCapColumn {
                get {
                    return this.columnNetSafeBearingCap;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxHeight_HOColumn {
                get {
                    return this.columnMaxHeight_HO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DepthOfFoundation_DFColumn {
                get {
                    return this.columnDepthOfFoundation_DF;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LengthOfWingWall_WLColumn {
                get {
                    return this.columnLengthOfWingWall_WL;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _LengthBwSec1_1and2_2Column {
                get {
                    return this._columnLengthBwSec1_1and2_2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HTatSec1_1Column {
                get {
                    return this.columnHTatSec1_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn C1SColumn {
                get {
                    return this.columnC1S;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn C2SColumn {
                get {
                    return this.columnC2S;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn C3SColumn {
                get {
                    return this.columnC3S;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BSColumn {
                get {
                    return this.columnBS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn D1SColumn {
                get {
                    return this.columnD1S;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn D2SColumn {
                get {
                    return this.columnD2S;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn D4SColumn {
                get {
                    return this.columnD4S;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn C1MColumn {
                get {
                    return this.columnC1M;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn C2MColumn {
                get {
                    return this.columnC2M;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn C3MColumn {
                get {
                    return this.columnC3M;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BMColumn {
                get {
                    return this.columnBM;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn D1MColumn {
                get {
                    return this.columnD1M;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn D2MColumn {
                get {
                    return this.columnD2M;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn D4MColumn {
                get {
                    return this.columnD4M;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotVolumeOfConcreteColumn {
                get {
                    return this.columnTotVolumeOfConcrete;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PEBridge.DTWingWallDefaultsRow this[int index] {
                get {
                    return ((PEBridge.DTWingWallDefaultsRow)(this.Rows[index]));
                }
            }
            
            public event DTWingWallDefaultsRowChangeEventHandler DTWingWallDefaultsRowChanging {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.a = ((DTWingWallDefaultsRowChangeEventHandler)(global::System.Delegate.Combine(this.a, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.a = ((DTWingWallDefaultsRowChangeEventHandler)(global::System.Delegate.Remove(this.a, value)));
                }
            }

            public event DTWingWallDefaultsRowChangeEventHandler DTWingWallDefaultsRowChanged {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.b = ((DTWingWallDefaultsRowChangeEventHandler)(global::System.Delegate.Combine(this.b, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.b = ((DTWingWallDefaultsRowChangeEventHandler)(global::System.Delegate.Remove(this.b, value)));
                }
            }

            public event DTWingWallDefaultsRowChangeEventHandler DTWingWallDefaultsRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.c = ((DTWingWallDefaultsRowChangeEventHandler)(global::System.Delegate.Combine(this.c, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.c = ((DTWingWallDefaultsRowChangeEventHandler)(global::System.Delegate.Remove(this.c, value)));
                }
            }

            public event DTWingWallDefaultsRowChangeEventHandler DTWingWallDefaultsRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.d = ((DTWingWallDefaultsRowChangeEventHandler)(global::System.Delegate.Combine(this.d, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.d = ((DTWingWallDefaultsRowChangeEventHandler)(global::System.Delegate.Remove(this.d, value)));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddDTWingWallDefaultsRow(PEBridge.DTWingWallDefaultsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PEBridge.DTWingWallDefaultsRow AddDTWingWallDefaultsRow(string BoxDesgnCapacity, double NetSafeBearingCap, double MaxHeight_HO, double DepthOfFoundation_DF, double LengthOfWingWall_WL, double _LengthBwSec1_1and2_2, double HTatSec1_1, double C1S, double C2S, double C3S, double BS, double D1S, double D2S, double D4S, double C1M, double C2M, double C3M, double BM, double D1M, double D2M, double D4M, double TotVolumeOfConcrete) {
                PEBridge.DTWingWallDefaultsRow rowDTWingWallDefaultsRow = ((PEBridge.DTWingWallDefaultsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        BoxDesgnCapacity,
                        NetSafeBearingCap,
                        MaxHeight_HO,
                        DepthOfFoundation_DF,
                        LengthOfWingWall_WL,
                        _LengthBwSec1_1and2_2,
                        HTatSec1_1,
                        C1S,
                        C2S,
                        C3S,
                        BS,
                        D1S,
                        D2S,
                        D4S,
                        C1M,
                        C2M,
                        C3M,
                        BM,
                        D1M,
                        D2M,
                        D4M,
                        TotVolumeOfConcrete};
                rowDTWingWallDefaultsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDTWingWallDefaultsRow);
                return rowDTWingWallDefaultsRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PEBridge.DTWingWallDefaultsRow FindByBoxDesgnCapacity(string BoxDesgnCapacity) {
                return ((PEBridge.DTWingWallDefaultsRow)(this.Rows.Find(new object[] {
                            BoxDesgnCapacity})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PEBridge.DTWingWallDefaultsDataTable cln = ((PEBridge.DTWingWallDefaultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DTWingWallDefaultsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnBoxDesgnCapacity = base.Columns["BoxDesgnCapacity"];
                this.columnNetSafeBearingCap = base.Columns["NetSafeBearingCap"];
                this.columnMaxHeight_HO = base.Columns["MaxHeight_HO"];
                this.columnDepthOfFoundation_DF = base.Columns["DepthOfFoundation_DF"];
                this.columnLengthOfWingWall_WL = base.Columns["LengthOfWingWall_WL"];
                this._columnLengthBwSec1_1and2_2 = base.Columns["LengthBwSec1_1and2-2"];
                this.columnHTatSec1_1 = base.Columns["HTatSec1_1"];
                this.columnC1S = base.Columns["C1S"];
                this.columnC2S = base.Columns["C2S"];
                this.columnC3S = base.Columns["C3S"];
                this.columnBS = base.Columns["BS"];
                this.columnD1S = base.Columns["D1S"];
                this.columnD2S = base.Columns["D2S"];
                this.columnD4S = base.Columns["D4S"];
                this.columnC1M = base.Columns["C1M"];
                this.columnC2M = base.Columns["C2M"];
                this.columnC3M = base.Columns["C3M"];
                this.columnBM = base.Columns["BM"];
                this.columnD1M = base.Columns["D1M"];
                this.columnD2M = base.Columns["D2M"];
                this.columnD4M = base.Columns["D4M"];
                this.columnTotVolumeOfConcrete = base.Columns["TotVolumeOfConcrete"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnBoxDesgnCapacity = new global::System.Data.DataColumn("BoxDesgnCapacity", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoxDesgnCapacity);
                this.columnNetSafeBearingCap = new global::System.Data.DataColumn("NetSafeBearingCap", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNetSafeBearingCap);
                this.columnMaxHeight_HO = new global::System.Data.DataColumn("MaxHeight_HO", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxHeight_HO);
                this.columnDepthOfFoundation_DF = new global::System.Data.DataColumn("DepthOfFoundation_DF", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDepthOfFoundation_DF);
                this.columnLengthOfWingWall_WL = new global::System.Data.DataColumn("LengthOfWingWall_WL", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLengthOfWingWall_WL);
                this._columnLengthBwSec1_1and2_2 = new global::System.Data.DataColumn("LengthBwSec1_1and2-2", typeof(double), null, global::System.Data.MappingType.Element);
                this._columnLengthBwSec1_1and2_2.ExtendedProperties.Add("Generator_ColumnPropNameInRow", "_LengthBwSec1_1and2_2");
                this._columnLengthBwSec1_1and2_2.ExtendedProperties.Add("Generator_ColumnPropNameInTable", "_LengthBwSec1_1and2_2Column");
                this._columnLengthBwSec1_1and2_2.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnLengthBwSec1_1and2_2");
                this._columnLengthBwSec1_1and2_2.ExtendedProperties.Add("Generator_UserColumnName", "LengthBwSec1_1and2-2");
                base.Columns.Add(this._columnLengthBwSec1_1and2_2);
                this.columnHTatSec1_1 = new global::System.Data.DataColumn("HTatSec1_1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHTatSec1_1);
                this.columnC1S = new global::System.Data.DataColumn("C1S", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC1S);
                this.columnC2S = new global::System.Data.DataColumn("C2S", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC2S);
                this.columnC3S = new global::System.Data.DataColumn("C3S", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC3S);
                this.columnBS = new global::System.Data.DataColumn("BS", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBS);
                this.columnD1S = new global::System.Data.DataColumn("D1S", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD1S);
                this.columnD2S = new global::System.Data.DataColumn("D2S", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD2S);
                this.columnD4S = new global::System.Data.DataColumn("D4S", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD4S);
                this.columnC1M = new global::System.Data.DataColumn("C1M", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC1M);
                this.columnC2M = new global::System.Data.DataColumn("C2M", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC2M);
                this.columnC3M = new global::System.Data.DataColumn("C3M", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC3M);
                this.columnBM = new global::System.Data.DataColumn("BM", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM);
                this.columnD1M = new global::System.Data.DataColumn("D1M", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD1M);
                this.columnD2M = new global::System.Data.DataColumn("D2M", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD2M);
                this.columnD4M = new global::System.Data.DataColumn("D4M", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD4M);
                this.columnTotVolumeOfConcrete = new global::System.Data.DataColumn("TotVolumeOfConcrete", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotVolumeOfConcrete);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnBoxDesgnCapacity}, true));
                this.columnBoxDesgnCapacity.AllowDBNull = false;
                this.columnBoxDesgnCapacity.Unique = true;
                this.columnBoxDesgnCapacity.DefaultValue = "0/00/00";
                this.columnNetSafeBearingCap.DefaultValue = ((double)(0));
                this.columnMaxHeight_HO.DefaultValue = ((double)(0));
                this.columnDepthOfFoundation_DF.DefaultValue = ((double)(0));
                this.columnLengthOfWingWall_WL.DefaultValue = ((double)(0));
                this._columnLengthBwSec1_1and2_2.DefaultValue = ((double)(0));
                this.columnHTatSec1_1.DefaultValue = ((double)(0));
                this.columnC1S.DefaultValue = ((double)(0));
                this.columnC2S.DefaultValue = ((double)(0));
                this.columnC3S.DefaultValue = ((double)(0));
                this.columnBS.DefaultValue = ((double)(0));
                this.columnD1S.DefaultValue = ((double)(0));
                this.columnD2S.DefaultValue = ((double)(0));
                this.columnD4S.DefaultValue = ((double)(0));
                this.columnC1M.DefaultValue = ((double)(0));
                this.columnC2M.DefaultValue = ((double)(0));
                this.columnC3M.DefaultValue = ((double)(0));
                this.columnBM.DefaultValue = ((double)(0));
                this.columnD1M.DefaultValue = ((double)(0));
                this.columnD2M.DefaultValue = ((double)(0));
                this.columnD4M.DefaultValue = ((double)(0));
                this.columnTotVolumeOfConcrete.DefaultValue = ((double)(0));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PEBridge.DTWingWallDefaultsRow NewDTWingWallDefaultsRow() {
                return ((PEBridge.DTWingWallDefaultsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DTWingWallDefaultsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PEBridge.DTWingWallDefaultsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.b != null)) {
                    this.b(this, new PEBridge.DTWingWallDefaultsRowChangeEvent(((PEBridge.DTWingWallDefaultsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.a != null)) {
                    this.a(this, new PEBridge.DTWingWallDefaultsRowChangeEvent(((PEBridge.DTWingWallDefaultsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.d != null)) {
                    this.d(this, new PEBridge.DTWingWallDefaultsRowChangeEvent(((PEBridge.DTWingWallDefaultsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.c != null)) {
                    this.c(this, new PEBridge.DTWingWallDefaultsRowChangeEvent(((PEBridge.DTWingWallDefaultsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveDTWingWallDefaultsRow(PEBridge.DTWingWallDefaultsRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                PEBridge ds = new PEBridge();
                xs.Add(ds.GetSchemaSerializable());
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "DTWingWallDefaultsDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DTBCWithEarthCushionDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnNc_ab_Ec;
            private global::System.Data.DataColumn columnVentWidth;
            private global::System.Data.DataColumn columnVentHeight;
            private global::System.Data.DataColumn columnSideOffset;
            private global::System.Data.DataColumn columnSlabThickness;
            private global::System.Data.DataColumn columnBottomThickness;
            private global::System.Data.DataColumn columnSideWallThickness;
            private global::System.Data.DataColumn columnCenterWallThickness;
            private global::System.Data.DataColumn columnCushion;
            private global::System.Data.DataColumn columnHaunch;

            private PEBridge.DTBCWithEarthCushionRowChangeEventHandler rowChangingHandler;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DTBCWithEarthCushionDataTable() {
                this.TableName = "DTBCWithEarthCushion";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DTBCWithEarthCushionDataTable(global::System.Data.DataTable table) {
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
            protected DTBCWithEarthCushionDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Nc_ab_EcColumn {
                get {
                    return this.columnNc_ab_Ec;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VentWidthColumn {
                get {
                    return this.columnVentWidth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VentHeightColumn {
                get {
                    return this.columnVentHeight;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SideOffsetColumn {
                get {
                    return this.columnSideOffset;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SlabThicknessColumn {
                get {
                    return this.columnSlabThickness;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BottomThicknessColumn {
                get {
                    return this.columnBottomThickness;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SideWallThicknessColumn {
                get {
                    return this.columnSideWallThickness;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CenterWallThicknessColumn {
                get {
                    return this.columnCenterWallThickness;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CushionColumn {
                get {
                    return this.columnCushion;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HaunchColumn {
                get {
                    return this.columnHaunch;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PEBridge.DTBCWithEarthCushionRow this[int index] {
                get {
                    return ((PEBridge.DTBCWithEarthCushionRow)(this.Rows[index]));
                }
            }
            
            public event DTBCWithEarthCushionRowChangeEventHandler DTBCWithEarthCushionRowChanging {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowChangingHandler = ((DTBCWithEarthCushionRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangingHandler, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowChangingHandler = ((DTBCWithEarthCushionRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangingHandler, value)));
                }
            }

            private PEBridge.DTBCWithEarthCushionRowChangeEventHandler rowChangedHandler;

            public event DTBCWithEarthCushionRowChangeEventHandler DTBCWithEarthCushionRowChanged {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowChangedHandler = ((DTBCWithEarthCushionRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangedHandler, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowChangedHandler = ((DTBCWithEarthCushionRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangedHandler, value)));
                }
            }

            private PEBridge.DTBCWithEarthCushionRowChangeEventHandler rowDeletingHandler;

            public event DTBCWithEarthCushionRowChangeEventHandler DTBCWithEarthCushionRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletingHandler = ((DTBCWithEarthCushionRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletingHandler, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletingHandler = ((DTBCWithEarthCushionRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletingHandler, value)));
                }
            }

            private PEBridge.DTBCWithEarthCushionRowChangeEventHandler rowDeletedHandler;

            public event DTBCWithEarthCushionRowChangeEventHandler DTBCWithEarthCushionRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletedHandler = ((DTBCWithEarthCushionRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletedHandler, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletedHandler = ((DTBCWithEarthCushionRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletedHandler, value)));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddDTBCWithEarthCushionRow(PEBridge.DTBCWithEarthCushionRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PEBridge.DTBCWithEarthCushionRow AddDTBCWithEarthCushionRow(string Nc_ab_Ec, double VentWidth, double VentHeight, double SideOffset, double SlabThickness, double BottomThickness, double SideWallThickness, double CenterWallThickness, double Cushion, double Haunch) {
                PEBridge.DTBCWithEarthCushionRow rowDTBCWithEarthCushionRow = ((PEBridge.DTBCWithEarthCushionRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Nc_ab_Ec,
                        VentWidth,
                        VentHeight,
                        SideOffset,
                        SlabThickness,
                        BottomThickness,
                        SideWallThickness,
                        CenterWallThickness,
                        Cushion,
                        Haunch};
                rowDTBCWithEarthCushionRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDTBCWithEarthCushionRow);
                return rowDTBCWithEarthCushionRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PEBridge.DTBCWithEarthCushionRow FindByNc_ab_Ec(string Nc_ab_Ec) {
                return ((PEBridge.DTBCWithEarthCushionRow)(this.Rows.Find(new object[] {
                            Nc_ab_Ec})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PEBridge.DTBCWithEarthCushionDataTable cln = ((PEBridge.DTBCWithEarthCushionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DTBCWithEarthCushionDataTable();
            }
        }
    }
}
#pragma warning restore 1591
