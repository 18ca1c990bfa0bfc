// Typed DataSet TerrainData, written in the style of the TypedDataSetGenerator output for the tables,
// columns and Add...Row forms that BL and the program use (the .xsd it was generated from is not in the tree).
#pragma warning disable 1591
namespace TerrainLib {


    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class TerrainData : global::System.Data.DataSet {

        private BoundaryDataTable tableBoundary;

        private BreakLinesDataTable tableBreakLines;

        private CrossSectionDataTable tableCrossSection;

        private FoundationBoundaryDataTable tableFoundationBoundary;

        private ProfilesBoundaryDataTable tableProfilesBoundary;

        private global::System.Data.DataRelation relationBoundary_CrossSection;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public TerrainData() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public BoundaryDataTable Boundary {
            get {
                return this.tableBoundary;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public BreakLinesDataTable BreakLines {
            get {
                return this.tableBreakLines;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CrossSectionDataTable CrossSection {
            get {
                return this.tableCrossSection;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public FoundationBoundaryDataTable FoundationBoundary {
            get {
                return this.tableFoundationBoundary;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ProfilesBoundaryDataTable ProfilesBoundary {
            get {
                return this.tableProfilesBoundary;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            TerrainData cln = ((TerrainData)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tableBoundary = ((BoundaryDataTable)(base.Tables["Boundary"]));
            if ((initTable == true)) {
                if ((this.tableBoundary != null)) {
                    this.tableBoundary.InitVars();
                }
            }
            this.tableBreakLines = ((BreakLinesDataTable)(base.Tables["BreakLines"]));
            if ((initTable == true)) {
                if ((this.tableBreakLines != null)) {
                    this.tableBreakLines.InitVars();
                }
            }
            this.tableCrossSection = ((CrossSectionDataTable)(base.Tables["CrossSection"]));
            if ((initTable == true)) {
                if ((this.tableCrossSection != null)) {
                    this.tableCrossSection.InitVars();
                }
            }
            this.tableFoundationBoundary = ((FoundationBoundaryDataTable)(base.Tables["FoundationBoundary"]));
            if ((initTable == true)) {
                if ((this.tableFoundationBoundary != null)) {
                    this.tableFoundationBoundary.InitVars();
                }
            }
            this.tableProfilesBoundary = ((ProfilesBoundaryDataTable)(base.Tables["ProfilesBoundary"]));
            if ((initTable == true)) {
                if ((this.tableProfilesBoundary != null)) {
                    this.tableProfilesBoundary.InitVars();
                }
            }
            this.relationBoundary_CrossSection = this.Relations["Boundary_CrossSection"];
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "TerrainData";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/TerrainData.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableBoundary = new BoundaryDataTable();
            base.Tables.Add(this.tableBoundary);
            this.tableBreakLines = new BreakLinesDataTable();
            base.Tables.Add(this.tableBreakLines);
            this.tableCrossSection = new CrossSectionDataTable();
            base.Tables.Add(this.tableCrossSection);
            this.tableFoundationBoundary = new FoundationBoundaryDataTable();
            base.Tables.Add(this.tableFoundationBoundary);
            this.tableProfilesBoundary = new ProfilesBoundaryDataTable();
            base.Tables.Add(this.tableProfilesBoundary);
            global::System.Data.ForeignKeyConstraint fkc;
            fkc = new global::System.Data.ForeignKeyConstraint("Boundary_CrossSection", new global::System.Data.DataColumn[] {
                        this.tableBoundary.BoundaryColumn}, new global::System.Data.DataColumn[] {
                        this.tableCrossSection.BoundaryColumn});
            this.tableCrossSection.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            this.relationBoundary_CrossSection = new global::System.Data.DataRelation("Boundary_CrossSection", new global::System.Data.DataColumn[] {
                        this.tableBoundary.BoundaryColumn}, new global::System.Data.DataColumn[] {
                        this.tableCrossSection.BoundaryColumn}, false);
            this.Relations.Add(this.relationBoundary_CrossSection);
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class BoundaryDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnBoundary;

            private global::System.Data.DataColumn columnH;

            private global::System.Data.DataColumn columnMinLevel;

            private global::System.Data.DataColumn columnMaxLevel;

            private global::System.Data.DataColumn columnLevel;

            private global::System.Data.DataColumn columnCut;

            private global::System.Data.DataColumn columnFill;

            private global::System.Data.DataColumn columnArea;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BoundaryDataTable() {
                this.TableName = "Boundary";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BoundaryColumn {
                get {
                    return this.columnBoundary;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HColumn {
                get {
                    return this.columnH;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinLevelColumn {
                get {
                    return this.columnMinLevel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxLevelColumn {
                get {
                    return this.columnMaxLevel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LevelColumn {
                get {
                    return this.columnLevel;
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
            public global::System.Data.DataColumn AreaColumn {
                get {
                    return this.columnArea;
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
            public BoundaryRow this[int index] {
                get {
                    return ((BoundaryRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BoundaryRow AddBoundaryRow(string Boundary, string H, double MinLevel, double MaxLevel, double Level, double Cut, double Fill, double Area) {
                BoundaryRow rowBoundaryRow = ((BoundaryRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Boundary,
                        H,
                        MinLevel,
                        MaxLevel,
                        Level,
                        Cut,
                        Fill,
                        Area};
                rowBoundaryRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowBoundaryRow);
                return rowBoundaryRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                BoundaryDataTable cln = ((BoundaryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new BoundaryDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnBoundary = base.Columns["Boundary"];
                this.columnH = base.Columns["H"];
                this.columnMinLevel = base.Columns["MinLevel"];
                this.columnMaxLevel = base.Columns["MaxLevel"];
                this.columnLevel = base.Columns["Level"];
                this.columnCut = base.Columns["Cut"];
                this.columnFill = base.Columns["Fill"];
                this.columnArea = base.Columns["Area"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnBoundary = new global::System.Data.DataColumn("Boundary", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoundary);
                this.columnH = new global::System.Data.DataColumn("H", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnH);
                this.columnMinLevel = new global::System.Data.DataColumn("MinLevel", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinLevel);
                this.columnMaxLevel = new global::System.Data.DataColumn("MaxLevel", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxLevel);
                this.columnLevel = new global::System.Data.DataColumn("Level", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLevel);
                this.columnCut = new global::System.Data.DataColumn("Cut", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCut);
                this.columnFill = new global::System.Data.DataColumn("Fill", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFill);
                this.columnArea = new global::System.Data.DataColumn("Area", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnArea);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnBoundary}, true));
                this.columnBoundary.AllowDBNull = false;
                this.columnBoundary.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new BoundaryRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(BoundaryRow);
            }

        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class BreakLinesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnBoundary;

            private global::System.Data.DataColumn columnCoords;

            private global::System.Data.DataColumn columnIgnore;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BreakLinesDataTable() {
                this.TableName = "BreakLines";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BoundaryColumn {
                get {
                    return this.columnBoundary;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CoordsColumn {
                get {
                    return this.columnCoords;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IgnoreColumn {
                get {
                    return this.columnIgnore;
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
            public BreakLinesRow this[int index] {
                get {
                    return ((BreakLinesRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BreakLinesRow AddBreakLinesRow(string Boundary, string Coords, bool Ignore) {
                BreakLinesRow rowBreakLinesRow = ((BreakLinesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Boundary,
                        Coords,
                        Ignore};
                rowBreakLinesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowBreakLinesRow);
                return rowBreakLinesRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                BreakLinesDataTable cln = ((BreakLinesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new BreakLinesDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnBoundary = base.Columns["Boundary"];
                this.columnCoords = base.Columns["Coords"];
                this.columnIgnore = base.Columns["Ignore"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnBoundary = new global::System.Data.DataColumn("Boundary", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoundary);
                this.columnCoords = new global::System.Data.DataColumn("Coords", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCoords);
                this.columnIgnore = new global::System.Data.DataColumn("Ignore", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIgnore);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new BreakLinesRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(BreakLinesRow);
            }

        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class CrossSectionDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnBoundary;

            private global::System.Data.DataColumn columnCS;

            private global::System.Data.DataColumn columnCut;

            private global::System.Data.DataColumn columnFill;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CrossSectionDataTable() {
                this.TableName = "CrossSection";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BoundaryColumn {
                get {
                    return this.columnBoundary;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CSColumn {
                get {
                    return this.columnCS;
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
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CrossSectionRow this[int index] {
                get {
                    return ((CrossSectionRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CrossSectionRow AddCrossSectionRow(BoundaryRow parentBoundaryRowByBoundary_CrossSection, string CS, string Cut, string Fill) {
                CrossSectionRow rowCrossSectionRow = ((CrossSectionRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        CS,
                        Cut,
                        Fill};
                if ((parentBoundaryRowByBoundary_CrossSection != null)) {
                    columnValuesArray[0] = parentBoundaryRowByBoundary_CrossSection[0];
                }
                rowCrossSectionRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowCrossSectionRow);
                return rowCrossSectionRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                CrossSectionDataTable cln = ((CrossSectionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new CrossSectionDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnBoundary = base.Columns["Boundary"];
                this.columnCS = base.Columns["CS"];
                this.columnCut = base.Columns["Cut"];
                this.columnFill = base.Columns["Fill"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnBoundary = new global::System.Data.DataColumn("Boundary", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoundary);
                this.columnCS = new global::System.Data.DataColumn("CS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCS);
                this.columnCut = new global::System.Data.DataColumn("Cut", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCut);
                this.columnFill = new global::System.Data.DataColumn("Fill", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFill);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CrossSectionRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(CrossSectionRow);
            }

        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class FoundationBoundaryDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnBoundary;

            private global::System.Data.DataColumn columnH;

            private global::System.Data.DataColumn columnCut;

            private global::System.Data.DataColumn columnLevel;

            private global::System.Data.DataColumn columnMinLevel;

            private global::System.Data.DataColumn columnVol;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FoundationBoundaryDataTable() {
                this.TableName = "FoundationBoundary";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BoundaryColumn {
                get {
                    return this.columnBoundary;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HColumn {
                get {
                    return this.columnH;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CutColumn {
                get {
                    return this.columnCut;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LevelColumn {
                get {
                    return this.columnLevel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinLevelColumn {
                get {
                    return this.columnMinLevel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VolColumn {
                get {
                    return this.columnVol;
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
            public FoundationBoundaryRow this[int index] {
                get {
                    return ((FoundationBoundaryRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FoundationBoundaryRow AddFoundationBoundaryRow(string Boundary, string H, double Cut, double Level, double MinLevel, double Vol) {
                FoundationBoundaryRow rowFoundationBoundaryRow = ((FoundationBoundaryRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Boundary,
                        H,
                        Cut,
                        Level,
                        MinLevel,
                        Vol};
                rowFoundationBoundaryRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowFoundationBoundaryRow);
                return rowFoundationBoundaryRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                FoundationBoundaryDataTable cln = ((FoundationBoundaryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new FoundationBoundaryDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnBoundary = base.Columns["Boundary"];
                this.columnH = base.Columns["H"];
                this.columnCut = base.Columns["Cut"];
                this.columnLevel = base.Columns["Level"];
                this.columnMinLevel = base.Columns["MinLevel"];
                this.columnVol = base.Columns["Vol"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnBoundary = new global::System.Data.DataColumn("Boundary", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoundary);
                this.columnH = new global::System.Data.DataColumn("H", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnH);
                this.columnCut = new global::System.Data.DataColumn("Cut", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCut);
                this.columnLevel = new global::System.Data.DataColumn("Level", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLevel);
                this.columnMinLevel = new global::System.Data.DataColumn("MinLevel", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinLevel);
                this.columnVol = new global::System.Data.DataColumn("Vol", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVol);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FoundationBoundaryRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(FoundationBoundaryRow);
            }

        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class ProfilesBoundaryDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnBoundary;

            private global::System.Data.DataColumn columnH;

            private global::System.Data.DataColumn columnI;

            private global::System.Data.DataColumn columnPMode;

            private global::System.Data.DataColumn columnSC;

            private global::System.Data.DataColumn columnVM;

            private global::System.Data.DataColumn columnSF;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProfilesBoundaryDataTable() {
                this.TableName = "ProfilesBoundary";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BoundaryColumn {
                get {
                    return this.columnBoundary;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HColumn {
                get {
                    return this.columnH;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IColumn {
                get {
                    return this.columnI;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PModeColumn {
                get {
                    return this.columnPMode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SCColumn {
                get {
                    return this.columnSC;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VMColumn {
                get {
                    return this.columnVM;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SFColumn {
                get {
                    return this.columnSF;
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
            public ProfilesBoundaryRow this[int index] {
                get {
                    return ((ProfilesBoundaryRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProfilesBoundaryRow AddProfilesBoundaryRow(string Boundary, string H, double I, string PMode, double SC, double VM, double SF) {
                ProfilesBoundaryRow rowProfilesBoundaryRow = ((ProfilesBoundaryRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Boundary,
                        H,
                        I,
                        PMode,
                        SC,
                        VM,
                        SF};
                rowProfilesBoundaryRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowProfilesBoundaryRow);
                return rowProfilesBoundaryRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ProfilesBoundaryDataTable cln = ((ProfilesBoundaryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ProfilesBoundaryDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnBoundary = base.Columns["Boundary"];
                this.columnH = base.Columns["H"];
                this.columnI = base.Columns["I"];
                this.columnPMode = base.Columns["PMode"];
                this.columnSC = base.Columns["SC"];
                this.columnVM = base.Columns["VM"];
                this.columnSF = base.Columns["SF"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnBoundary = new global::System.Data.DataColumn("Boundary", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoundary);
                this.columnH = new global::System.Data.DataColumn("H", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnH);
                this.columnI = new global::System.Data.DataColumn("I", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnI);
                this.columnPMode = new global::System.Data.DataColumn("PMode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPMode);
                this.columnSC = new global::System.Data.DataColumn("SC", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSC);
                this.columnVM = new global::System.Data.DataColumn("VM", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVM);
                this.columnSF = new global::System.Data.DataColumn("SF", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSF);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ProfilesBoundaryRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ProfilesBoundaryRow);
            }

        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class BoundaryRow : global::System.Data.DataRow {

            private BoundaryDataTable tableBoundary;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BoundaryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableBoundary = ((BoundaryDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Boundary {
                get {
                    return ((string)(this[this.tableBoundary.BoundaryColumn]));
                }
                set {
                    this[this.tableBoundary.BoundaryColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string H {
                get {
                    try {
                        return ((string)(this[this.tableBoundary.HColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'H\' in table \'Boundary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBoundary.HColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double MinLevel {
                get {
                    try {
                        return ((double)(this[this.tableBoundary.MinLevelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinLevel\' in table \'Boundary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBoundary.MinLevelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double MaxLevel {
                get {
                    try {
                        return ((double)(this[this.tableBoundary.MaxLevelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxLevel\' in table \'Boundary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBoundary.MaxLevelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Level {
                get {
                    try {
                        return ((double)(this[this.tableBoundary.LevelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Level\' in table \'Boundary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBoundary.LevelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Cut {
                get {
                    try {
                        return ((double)(this[this.tableBoundary.CutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Cut\' in table \'Boundary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBoundary.CutColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Fill {
                get {
                    try {
                        return ((double)(this[this.tableBoundary.FillColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fill\' in table \'Boundary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBoundary.FillColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Area {
                get {
                    try {
                        return ((double)(this[this.tableBoundary.AreaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Area\' in table \'Boundary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBoundary.AreaColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CrossSectionRow[] GetCrossSectionRows() {
                return ((CrossSectionRow[])(base.GetChildRows(this.Table.ChildRelations["Boundary_CrossSection"])));
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class BreakLinesRow : global::System.Data.DataRow {

            private BreakLinesDataTable tableBreakLines;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BreakLinesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableBreakLines = ((BreakLinesDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Boundary {
                get {
                    try {
                        return ((string)(this[this.tableBreakLines.BoundaryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Boundary\' in table \'BreakLines\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBreakLines.BoundaryColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Coords {
                get {
                    try {
                        return ((string)(this[this.tableBreakLines.CoordsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Coords\' in table \'BreakLines\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBreakLines.CoordsColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Ignore {
                get {
                    try {
                        return ((bool)(this[this.tableBreakLines.IgnoreColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ignore\' in table \'BreakLines\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBreakLines.IgnoreColumn] = value;
                }
            }

        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CrossSectionRow : global::System.Data.DataRow {

            private CrossSectionDataTable tableCrossSection;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CrossSectionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCrossSection = ((CrossSectionDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Boundary {
                get {
                    try {
                        return ((string)(this[this.tableCrossSection.BoundaryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Boundary\' in table \'CrossSection\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCrossSection.BoundaryColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CS {
                get {
                    try {
                        return ((string)(this[this.tableCrossSection.CSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CS\' in table \'CrossSection\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCrossSection.CSColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Cut {
                get {
                    try {
                        return ((string)(this[this.tableCrossSection.CutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Cut\' in table \'CrossSection\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCrossSection.CutColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Fill {
                get {
                    try {
                        return ((string)(this[this.tableCrossSection.FillColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fill\' in table \'CrossSection\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCrossSection.FillColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BoundaryRow BoundaryRow {
                get {
                    return ((BoundaryRow)(this.GetParentRow(this.Table.ParentRelations["Boundary_CrossSection"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Boundary_CrossSection"]);
                }
            }

        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class FoundationBoundaryRow : global::System.Data.DataRow {

            private FoundationBoundaryDataTable tableFoundationBoundary;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FoundationBoundaryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableFoundationBoundary = ((FoundationBoundaryDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Boundary {
                get {
                    try {
                        return ((string)(this[this.tableFoundationBoundary.BoundaryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Boundary\' in table \'FoundationBoundary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFoundationBoundary.BoundaryColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string H {
                get {
                    try {
                        return ((string)(this[this.tableFoundationBoundary.HColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'H\' in table \'FoundationBoundary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFoundationBoundary.HColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Cut {
                get {
                    try {
                        return ((double)(this[this.tableFoundationBoundary.CutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Cut\' in table \'FoundationBoundary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFoundationBoundary.CutColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Level {
                get {
                    try {
                        return ((double)(this[this.tableFoundationBoundary.LevelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Level\' in table \'FoundationBoundary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFoundationBoundary.LevelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double MinLevel {
                get {
                    try {
                        return ((double)(this[this.tableFoundationBoundary.MinLevelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinLevel\' in table \'FoundationBoundary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFoundationBoundary.MinLevelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Vol {
                get {
                    try {
                        return ((double)(this[this.tableFoundationBoundary.VolColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Vol\' in table \'FoundationBoundary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFoundationBoundary.VolColumn] = value;
                }
            }

        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ProfilesBoundaryRow : global::System.Data.DataRow {

            private ProfilesBoundaryDataTable tableProfilesBoundary;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProfilesBoundaryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableProfilesBoundary = ((ProfilesBoundaryDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Boundary {
                get {
                    try {
                        return ((string)(this[this.tableProfilesBoundary.BoundaryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Boundary\' in table \'ProfilesBoundary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProfilesBoundary.BoundaryColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string H {
                get {
                    try {
                        return ((string)(this[this.tableProfilesBoundary.HColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'H\' in table \'ProfilesBoundary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProfilesBoundary.HColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double I {
                get {
                    try {
                        return ((double)(this[this.tableProfilesBoundary.IColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'I\' in table \'ProfilesBoundary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProfilesBoundary.IColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PMode {
                get {
                    try {
                        return ((string)(this[this.tableProfilesBoundary.PModeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PMode\' in table \'ProfilesBoundary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProfilesBoundary.PModeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SC {
                get {
                    try {
                        return ((double)(this[this.tableProfilesBoundary.SCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SC\' in table \'ProfilesBoundary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProfilesBoundary.SCColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double VM {
                get {
                    try {
                        return ((double)(this[this.tableProfilesBoundary.VMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VM\' in table \'ProfilesBoundary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProfilesBoundary.VMColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SF {
                get {
                    try {
                        return ((double)(this[this.tableProfilesBoundary.SFColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SF\' in table \'ProfilesBoundary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProfilesBoundary.SFColumn] = value;
                }
            }

        }

    }
}
#pragma warning restore 1591
