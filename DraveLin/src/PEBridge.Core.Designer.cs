//------------------------------------------------------------------------------
// The core of the PEBridge data set: the table and relation fields that InitVars/InitClass
// (PEBridgeDS.Designer.cs) fill, the constructors (the serialization one is what BinaryFormatter
// uses to load a saved project), the table properties, Clone, the row-change delegates and the
// pieces of DTBCWithEarthCushionDataTable and DTWingWallDefaultsRow that the other files lack.
//------------------------------------------------------------------------------

#pragma warning disable 1591

namespace DraveLin {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class PEBridge : global::System.Data.DataSet {
        
        private DTWingWallDefaultsDataTable tableDTWingWallDefaults;
        
        private DTBCWithEarthCushionDataTable tableDTBCWithEarthCushion;
        
        private DTBoxCulvertDataTable tableDTBoxCulvert;
        
        private DTSlabAbutDefaultsDataTable tableDTSlabAbutDefaults;
        
        private DTSlabWingWallDefaultsDataTable tableDTSlabWingWallDefaults;
        
        private DTSlabCulvertSlabThickDataTable tableDTSlabCulvertSlabThick;
        
        private DTSlabCulvertDataTable tableDTSlabCulvert;
        
        private DTBoxWingWallDataTable tableDTBoxWingWall;
        
        private DTWingWallElementsDataTable tableDTWingWallElements;
        
        private DTSlabWingWallDataTable tableDTSlabWingWall;
        
        private DTSlabAbutDPRDefaultsDataTable tableDTSlabAbutDPRDefaults;
        
        private DTSlabCulvertDPRDataTable tableDTSlabCulvertDPR;
        
        private DTSlabWingWallDPRDefaultsDataTable tableDTSlabWingWallDPRDefaults;
        
        private DTBoxWingWallMORDDataTable tableDTBoxWingWallMORD;
        
        private DtElementDataTable tableDtElement;
        
        private DtTasksSpecDataTable tableDtTasksSpec;
        
        private DtTasksDataTable tableDtTasks;
        
        private DTCulvertTypeDataTable tableDTCulvertType;
        
        private DTCulvertSummaryDataTable tableDTCulvertSummary;
        
        private DTCulvertLBDDataTable tableDTCulvertLBD;
        
        private DTRebarsDataTable tableDTRebars;
        
        private DTSlabTaskSpecDataTable tableDTSlabTaskSpec;
        
        private DTPipeCulvertDataTable tableDTPipeCulvert;
        
        private global::System.Data.DataRelation relationFK_DTBCWithEarthCushion_DTBoxCulvert;
        
        private global::System.Data.DataRelation relationFK_DTWingWallDefaults_DTBoxCulvert;
        
        private global::System.Data.DataRelation relationFK_DTSlabAbutDefaults_DTSlabCulvert;
        
        private global::System.Data.DataRelation relationFK_DTSlabWingWallDefaults_DTSlabCulvert;
        
        private global::System.Data.DataRelation relationFK_DTSlabAbutDefaults_DTSlabCulvert1;
        
        private global::System.Data.DataRelation relationFK_DTSlabWingWallDefaults_DTSlabCulvert1;
        
        private global::System.Data.DataRelation relationDtElement_DTPipeSpec;
        
        private global::System.Data.DataRelation relationDtTasks_DTPipeSpec;
        
        private global::System.Data.DataRelation relationDTCulvertType_DTPipeSpec;
        
        private global::System.Data.DataRelation relationDTSlabCulvert_DTSlabTaskSpec;
        
        private global::System.Data.DataRelation relationDtElement_DTSlabTaskSpec;
        
        private global::System.Data.DataRelation relationDtTasks_DTSlabTaskSpec;
        
        private global::System.Data.DataRelation relationDTPipeCulvert_DtTasksSpec;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PEBridge() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected PEBridge(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["DTWingWallDefaults"] != null)) {
                    base.Tables.Add(new DTWingWallDefaultsDataTable(ds.Tables["DTWingWallDefaults"]));
                }
                if ((ds.Tables["DTBCWithEarthCushion"] != null)) {
                    base.Tables.Add(new DTBCWithEarthCushionDataTable(ds.Tables["DTBCWithEarthCushion"]));
                }
                if ((ds.Tables["DTBoxCulvert"] != null)) {
                    base.Tables.Add(new DTBoxCulvertDataTable(ds.Tables["DTBoxCulvert"]));
                }
                if ((ds.Tables["DTSlabAbutDefaults"] != null)) {
                    base.Tables.Add(new DTSlabAbutDefaultsDataTable(ds.Tables["DTSlabAbutDefaults"]));
                }
                if ((ds.Tables["DTSlabWingWallDefaults"] != null)) {
                    base.Tables.Add(new DTSlabWingWallDefaultsDataTable(ds.Tables["DTSlabWingWallDefaults"]));
                }
                if ((ds.Tables["DTSlabCulvertSlabThick"] != null)) {
                    base.Tables.Add(new DTSlabCulvertSlabThickDataTable(ds.Tables["DTSlabCulvertSlabThick"]));
                }
                if ((ds.Tables["DTSlabCulvert"] != null)) {
                    base.Tables.Add(new DTSlabCulvertDataTable(ds.Tables["DTSlabCulvert"]));
                }
                if ((ds.Tables["DTBoxWingWall"] != null)) {
                    base.Tables.Add(new DTBoxWingWallDataTable(ds.Tables["DTBoxWingWall"]));
                }
                if ((ds.Tables["DTWingWallElements"] != null)) {
                    base.Tables.Add(new DTWingWallElementsDataTable(ds.Tables["DTWingWallElements"]));
                }
                if ((ds.Tables["DTSlabWingWall"] != null)) {
                    base.Tables.Add(new DTSlabWingWallDataTable(ds.Tables["DTSlabWingWall"]));
                }
                if ((ds.Tables["DTSlabAbutDPRDefaults"] != null)) {
                    base.Tables.Add(new DTSlabAbutDPRDefaultsDataTable(ds.Tables["DTSlabAbutDPRDefaults"]));
                }
                if ((ds.Tables["DTSlabCulvertDPR"] != null)) {
                    base.Tables.Add(new DTSlabCulvertDPRDataTable(ds.Tables["DTSlabCulvertDPR"]));
                }
                if ((ds.Tables["DTSlabWingWallDPRDefaults"] != null)) {
                    base.Tables.Add(new DTSlabWingWallDPRDefaultsDataTable(ds.Tables["DTSlabWingWallDPRDefaults"]));
                }
                if ((ds.Tables["DTBoxWingWallMORD"] != null)) {
                    base.Tables.Add(new DTBoxWingWallMORDDataTable(ds.Tables["DTBoxWingWallMORD"]));
                }
                if ((ds.Tables["DtElement"] != null)) {
                    base.Tables.Add(new DtElementDataTable(ds.Tables["DtElement"]));
                }
                if ((ds.Tables["DtTasksSpec"] != null)) {
                    base.Tables.Add(new DtTasksSpecDataTable(ds.Tables["DtTasksSpec"]));
                }
                if ((ds.Tables["DtTasks"] != null)) {
                    base.Tables.Add(new DtTasksDataTable(ds.Tables["DtTasks"]));
                }
                if ((ds.Tables["DTCulvertType"] != null)) {
                    base.Tables.Add(new DTCulvertTypeDataTable(ds.Tables["DTCulvertType"]));
                }
                if ((ds.Tables["DTCulvertSummary"] != null)) {
                    base.Tables.Add(new DTCulvertSummaryDataTable(ds.Tables["DTCulvertSummary"]));
                }
                if ((ds.Tables["DTCulvertLBD"] != null)) {
                    base.Tables.Add(new DTCulvertLBDDataTable(ds.Tables["DTCulvertLBD"]));
                }
                if ((ds.Tables["DTRebars"] != null)) {
                    base.Tables.Add(new DTRebarsDataTable(ds.Tables["DTRebars"]));
                }
                if ((ds.Tables["DTSlabTaskSpec"] != null)) {
                    base.Tables.Add(new DTSlabTaskSpecDataTable(ds.Tables["DTSlabTaskSpec"]));
                }
                if ((ds.Tables["DTPipeCulvert"] != null)) {
                    base.Tables.Add(new DTPipeCulvertDataTable(ds.Tables["DTPipeCulvert"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DTWingWallDefaultsDataTable DTWingWallDefaults {
            get {
                return this.tableDTWingWallDefaults;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DTBCWithEarthCushionDataTable DTBCWithEarthCushion {
            get {
                return this.tableDTBCWithEarthCushion;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DTBoxCulvertDataTable DTBoxCulvert {
            get {
                return this.tableDTBoxCulvert;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DTSlabAbutDefaultsDataTable DTSlabAbutDefaults {
            get {
                return this.tableDTSlabAbutDefaults;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DTSlabWingWallDefaultsDataTable DTSlabWingWallDefaults {
            get {
                return this.tableDTSlabWingWallDefaults;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DTSlabCulvertSlabThickDataTable DTSlabCulvertSlabThick {
            get {
                return this.tableDTSlabCulvertSlabThick;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DTSlabCulvertDataTable DTSlabCulvert {
            get {
                return this.tableDTSlabCulvert;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DTWingWallElementsDataTable DTWingWallElements {
            get {
                return this.tableDTWingWallElements;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DTSlabWingWallDataTable DTSlabWingWall {
            get {
                return this.tableDTSlabWingWall;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DTSlabAbutDPRDefaultsDataTable DTSlabAbutDPRDefaults {
            get {
                return this.tableDTSlabAbutDPRDefaults;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DTSlabCulvertDPRDataTable DTSlabCulvertDPR {
            get {
                return this.tableDTSlabCulvertDPR;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DTSlabWingWallDPRDefaultsDataTable DTSlabWingWallDPRDefaults {
            get {
                return this.tableDTSlabWingWallDPRDefaults;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DtElementDataTable DtElement {
            get {
                return this.tableDtElement;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DtTasksSpecDataTable DtTasksSpec {
            get {
                return this.tableDtTasksSpec;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DtTasksDataTable DtTasks {
            get {
                return this.tableDtTasks;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DTCulvertSummaryDataTable DTCulvertSummary {
            get {
                return this.tableDTCulvertSummary;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DTCulvertLBDDataTable DTCulvertLBD {
            get {
                return this.tableDTCulvertLBD;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DTRebarsDataTable DTRebars {
            get {
                return this.tableDTRebars;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DTSlabTaskSpecDataTable DTSlabTaskSpec {
            get {
                return this.tableDTSlabTaskSpec;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DTPipeCulvertDataTable DTPipeCulvert {
            get {
                return this.tableDTPipeCulvert;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            PEBridge cln = ((PEBridge)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        public delegate void DTWingWallDefaultsRowChangeEventHandler(object sender, DTWingWallDefaultsRowChangeEvent e);
        
        public delegate void DTBCWithEarthCushionRowChangeEventHandler(object sender, DTBCWithEarthCushionRowChangeEvent e);
        
        public partial class DTBCWithEarthCushionDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnNc_ab_Ec = base.Columns["Nc_ab_Ec"];
                this.columnVentWidth = base.Columns["VentWidth"];
                this.columnVentHeight = base.Columns["VentHeight"];
                this.columnSideOffset = base.Columns["SideOffset"];
                this.columnSlabThickness = base.Columns["SlabThickness"];
                this.columnBottomThickness = base.Columns["BottomThickness"];
                this.columnSideWallThickness = base.Columns["SideWallThickness"];
                this.columnCenterWallThickness = base.Columns["CenterWallThickness"];
                this.columnCushion = base.Columns["Cushion"];
                this.columnHaunch = base.Columns["Haunch"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnNc_ab_Ec = new global::System.Data.DataColumn("Nc_ab_Ec", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNc_ab_Ec);
                this.columnVentWidth = new global::System.Data.DataColumn("VentWidth", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVentWidth);
                this.columnVentHeight = new global::System.Data.DataColumn("VentHeight", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVentHeight);
                this.columnSideOffset = new global::System.Data.DataColumn("SideOffset", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSideOffset);
                this.columnSlabThickness = new global::System.Data.DataColumn("SlabThickness", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSlabThickness);
                this.columnBottomThickness = new global::System.Data.DataColumn("BottomThickness", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBottomThickness);
                this.columnSideWallThickness = new global::System.Data.DataColumn("SideWallThickness", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSideWallThickness);
                this.columnCenterWallThickness = new global::System.Data.DataColumn("CenterWallThickness", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCenterWallThickness);
                this.columnCushion = new global::System.Data.DataColumn("Cushion", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCushion);
                this.columnHaunch = new global::System.Data.DataColumn("Haunch", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHaunch);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnNc_ab_Ec}, true));
                this.columnNc_ab_Ec.AllowDBNull = false;
                this.columnNc_ab_Ec.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DTBCWithEarthCushionRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PEBridge.DTBCWithEarthCushionRow);
            }
        }
        
        public partial class DTWingWallDefaultsRow : global::System.Data.DataRow {
            
            private DTWingWallDefaultsDataTable tableDTWingWallDefaults;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DTWingWallDefaultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDTWingWallDefaults = ((DTWingWallDefaultsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BoxDesgnCapacity {
                get {
                    return ((string)(this[this.tableDTWingWallDefaults.BoxDesgnCapacityColumn]));
                }
                set {
                    this[this.tableDTWingWallDefaults.BoxDesgnCapacityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double NetSafeBearingCap {
                get {
                    try {
                        return ((double)(this[this.tableDTWingWallDefaults.NetSafeBearingCapColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NetSafeBearingCap\' in table \'DTWingWallDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTWingWallDefaults.NetSafeBearingCapColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double MaxHeight_HO {
                get {
                    try {
                        return ((double)(this[this.tableDTWingWallDefaults.MaxHeight_HOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxHeight_HO\' in table \'DTWingWallDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTWingWallDefaults.MaxHeight_HOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double DepthOfFoundation_DF {
                get {
                    try {
                        return ((double)(this[this.tableDTWingWallDefaults.DepthOfFoundation_DFColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DepthOfFoundation_DF\' in table \'DTWingWallDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTWingWallDefaults.DepthOfFoundation_DFColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double LengthOfWingWall_WL {
                get {
                    try {
                        return ((double)(this[this.tableDTWingWallDefaults.LengthOfWingWall_WLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LengthOfWingWall_WL\' in table \'DTWingWallDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTWingWallDefaults.LengthOfWingWall_WLColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double _LengthBwSec1_1and2_2 {
                get {
                    try {
                        return ((double)(this[this.tableDTWingWallDefaults._LengthBwSec1_1and2_2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LengthBwSec1_1and2-2\' in table \'DTWingWallDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTWingWallDefaults._LengthBwSec1_1and2_2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double HTatSec1_1 {
                get {
                    try {
                        return ((double)(this[this.tableDTWingWallDefaults.HTatSec1_1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HTatSec1_1\' in table \'DTWingWallDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTWingWallDefaults.HTatSec1_1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double C1S {
                get {
                    try {
                        return ((double)(this[this.tableDTWingWallDefaults.C1SColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'C1S\' in table \'DTWingWallDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTWingWallDefaults.C1SColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double C2S {
                get {
                    try {
                        return ((double)(this[this.tableDTWingWallDefaults.C2SColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'C2S\' in table \'DTWingWallDefaults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDTWingWallDefaults.C2SColumn] = value;
                }
            }
            
        }
    }
}

#pragma warning restore 1591
