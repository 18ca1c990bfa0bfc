namespace DraveLin {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class PEBridge : global::System.Data.DataSet {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tableDTWingWallDefaults = ((DTWingWallDefaultsDataTable)(base.Tables["DTWingWallDefaults"]));
            if ((initTable == true)) {
                if ((this.tableDTWingWallDefaults != null)) {
                    this.tableDTWingWallDefaults.InitVars();
                }
            }
            this.tableDTBCWithEarthCushion = ((DTBCWithEarthCushionDataTable)(base.Tables["DTBCWithEarthCushion"]));
            if ((initTable == true)) {
                if ((this.tableDTBCWithEarthCushion != null)) {
                    this.tableDTBCWithEarthCushion.InitVars();
                }
            }
            this.tableDTBoxCulvert = ((DTBoxCulvertDataTable)(base.Tables["DTBoxCulvert"]));
            if ((initTable == true)) {
                if ((this.tableDTBoxCulvert != null)) {
                    this.tableDTBoxCulvert.InitVars();
                }
            }
            this.tableDTSlabAbutDefaults = ((DTSlabAbutDefaultsDataTable)(base.Tables["DTSlabAbutDefaults"]));
            if ((initTable == true)) {
                if ((this.tableDTSlabAbutDefaults != null)) {
                    this.tableDTSlabAbutDefaults.InitVars();
                }
            }
            this.tableDTSlabWingWallDefaults = ((DTSlabWingWallDefaultsDataTable)(base.Tables["DTSlabWingWallDefaults"]));
            if ((initTable == true)) {
                if ((this.tableDTSlabWingWallDefaults != null)) {
                    this.tableDTSlabWingWallDefaults.InitVars();
                }
            }
            this.tableDTSlabCulvertSlabThick = ((DTSlabCulvertSlabThickDataTable)(base.Tables["DTSlabCulvertSlabThick"]));
            if ((initTable == true)) {
                if ((this.tableDTSlabCulvertSlabThick != null)) {
                    this.tableDTSlabCulvertSlabThick.InitVars();
                }
            }
            this.tableDTSlabCulvert = ((DTSlabCulvertDataTable)(base.Tables["DTSlabCulvert"]));
            if ((initTable == true)) {
                if ((this.tableDTSlabCulvert != null)) {
                    this.tableDTSlabCulvert.InitVars();
                }
            }
            this.tableDTBoxWingWall = ((DTBoxWingWallDataTable)(base.Tables["DTBoxWingWall"]));
            if ((initTable == true)) {
                if ((this.tableDTBoxWingWall != null)) {
                    this.tableDTBoxWingWall.InitVars();
                }
            }
            this.tableDTWingWallElements = ((DTWingWallElementsDataTable)(base.Tables["DTWingWallElements"]));
            if ((initTable == true)) {
                if ((this.tableDTWingWallElements != null)) {
                    this.tableDTWingWallElements.InitVars();
                }
            }
            this.tableDTSlabWingWall = ((DTSlabWingWallDataTable)(base.Tables["DTSlabWingWall"]));
            if ((initTable == true)) {
                if ((this.tableDTSlabWingWall != null)) {
                    this.tableDTSlabWingWall.InitVars();
                }
            }
            this.tableDTSlabAbutDPRDefaults = ((DTSlabAbutDPRDefaultsDataTable)(base.Tables["DTSlabAbutDPRDefaults"]));
            if ((initTable == true)) {
                if ((this.tableDTSlabAbutDPRDefaults != null)) {
                    this.tableDTSlabAbutDPRDefaults.InitVars();
                }
            }
            this.tableDTSlabCulvertDPR = ((DTSlabCulvertDPRDataTable)(base.Tables["DTSlabCulvertDPR"]));
            if ((initTable == true)) {
                if ((this.tableDTSlabCulvertDPR != null)) {
                    this.tableDTSlabCulvertDPR.InitVars();
                }
            }
            this.tableDTSlabWingWallDPRDefaults = ((DTSlabWingWallDPRDefaultsDataTable)(base.Tables["DTSlabWingWallDPRDefaults"]));
            if ((initTable == true)) {
                if ((this.tableDTSlabWingWallDPRDefaults != null)) {
                    this.tableDTSlabWingWallDPRDefaults.InitVars();
                }
            }
            this.tableDTBoxWingWallMORD = ((DTBoxWingWallMORDDataTable)(base.Tables["DTBoxWingWallMORD"]));
            if ((initTable == true)) {
                if ((this.tableDTBoxWingWallMORD != null)) {
                    this.tableDTBoxWingWallMORD.InitVars();
                }
            }
            this.tableDtElement = ((DtElementDataTable)(base.Tables["DtElement"]));
            if ((initTable == true)) {
                if ((this.tableDtElement != null)) {
                    this.tableDtElement.InitVars();
                }
            }
            this.tableDtTasksSpec = ((DtTasksSpecDataTable)(base.Tables["DtTasksSpec"]));
            if ((initTable == true)) {
                if ((this.tableDtTasksSpec != null)) {
                    this.tableDtTasksSpec.InitVars();
                }
            }
            this.tableDtTasks = ((DtTasksDataTable)(base.Tables["DtTasks"]));
            if ((initTable == true)) {
                if ((this.tableDtTasks != null)) {
                    this.tableDtTasks.InitVars();
                }
            }
            this.tableDTCulvertType = ((DTCulvertTypeDataTable)(base.Tables["DTCulvertType"]));
            if ((initTable == true)) {
                if ((this.tableDTCulvertType != null)) {
                    this.tableDTCulvertType.InitVars();
                }
            }
            this.tableDTCulvertSummary = ((DTCulvertSummaryDataTable)(base.Tables["DTCulvertSummary"]));
            if ((initTable == true)) {
                if ((this.tableDTCulvertSummary != null)) {
                    this.tableDTCulvertSummary.InitVars();
                }
            }
            this.tableDTCulvertLBD = ((DTCulvertLBDDataTable)(base.Tables["DTCulvertLBD"]));
            if ((initTable == true)) {
                if ((this.tableDTCulvertLBD != null)) {
                    this.tableDTCulvertLBD.InitVars();
                }
            }
            this.tableDTRebars = ((DTRebarsDataTable)(base.Tables["DTRebars"]));
            if ((initTable == true)) {
                if ((this.tableDTRebars != null)) {
                    this.tableDTRebars.InitVars();
                }
            }
            this.tableDTSlabTaskSpec = ((DTSlabTaskSpecDataTable)(base.Tables["DTSlabTaskSpec"]));
            if ((initTable == true)) {
                if ((this.tableDTSlabTaskSpec != null)) {
                    this.tableDTSlabTaskSpec.InitVars();
                }
            }
            this.tableDTPipeCulvert = ((DTPipeCulvertDataTable)(base.Tables["DTPipeCulvert"]));
            if ((initTable == true)) {
                if ((this.tableDTPipeCulvert != null)) {
                    this.tableDTPipeCulvert.InitVars();
                }
            }
            this.relationFK_DTBCWithEarthCushion_DTBoxCulvert = base.Relations["FK_DTBCWithEarthCushion_DTBoxCulvert"];
            this.relationFK_DTWingWallDefaults_DTBoxCulvert = base.Relations["FK_DTWingWallDefaults_DTBoxCulvert"];
            this.relationFK_DTSlabAbutDefaults_DTSlabCulvert = base.Relations["FK_DTSlabAbutDefaults_DTSlabCulvert"];
            this.relationFK_DTSlabWingWallDefaults_DTSlabCulvert = base.Relations["FK_DTSlabWingWallDefaults_DTSlabCulvert"];
            this.relationFK_DTSlabAbutDefaults_DTSlabCulvert1 = base.Relations["FK_DTSlabAbutDefaults_DTSlabCulvert1"];
            this.relationFK_DTSlabWingWallDefaults_DTSlabCulvert1 = base.Relations["FK_DTSlabWingWallDefaults_DTSlabCulvert1"];
            this.relationDtElement_DTPipeSpec = base.Relations["DtElement_DTPipeSpec"];
            this.relationDtTasks_DTPipeSpec = base.Relations["DtTasks_DTPipeSpec"];
            this.relationDTCulvertType_DTPipeSpec = base.Relations["DTCulvertType_DTPipeSpec"];
            this.relationDTSlabCulvert_DTSlabTaskSpec = base.Relations["DTSlabCulvert_DTSlabTaskSpec"];
            this.relationDtElement_DTSlabTaskSpec = base.Relations["DtElement_DTSlabTaskSpec"];
            this.relationDtTasks_DTSlabTaskSpec = base.Relations["DtTasks_DTSlabTaskSpec"];
            this.relationDTPipeCulvert_DtTasksSpec = base.Relations["DTPipeCulvert_DtTasksSpec"];
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "PEBridge";
            this.Prefix = "";
            this.Namespace = "BelsaToBridges";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableDTWingWallDefaults = new DTWingWallDefaultsDataTable();
            base.Tables.Add(this.tableDTWingWallDefaults);
            this.tableDTBCWithEarthCushion = new DTBCWithEarthCushionDataTable();
            base.Tables.Add(this.tableDTBCWithEarthCushion);
            this.tableDTBoxCulvert = new DTBoxCulvertDataTable();
            base.Tables.Add(this.tableDTBoxCulvert);
            this.tableDTSlabAbutDefaults = new DTSlabAbutDefaultsDataTable();
            base.Tables.Add(this.tableDTSlabAbutDefaults);
            this.tableDTSlabWingWallDefaults = new DTSlabWingWallDefaultsDataTable();
            base.Tables.Add(this.tableDTSlabWingWallDefaults);
            this.tableDTSlabCulvertSlabThick = new DTSlabCulvertSlabThickDataTable();
            base.Tables.Add(this.tableDTSlabCulvertSlabThick);
            this.tableDTSlabCulvert = new DTSlabCulvertDataTable();
            base.Tables.Add(this.tableDTSlabCulvert);
            this.tableDTBoxWingWall = new DTBoxWingWallDataTable();
            base.Tables.Add(this.tableDTBoxWingWall);
            this.tableDTWingWallElements = new DTWingWallElementsDataTable();
            base.Tables.Add(this.tableDTWingWallElements);
            this.tableDTSlabWingWall = new DTSlabWingWallDataTable();
            base.Tables.Add(this.tableDTSlabWingWall);
            this.tableDTSlabAbutDPRDefaults = new DTSlabAbutDPRDefaultsDataTable();
            base.Tables.Add(this.tableDTSlabAbutDPRDefaults);
            this.tableDTSlabCulvertDPR = new DTSlabCulvertDPRDataTable();
            base.Tables.Add(this.tableDTSlabCulvertDPR);
            this.tableDTSlabWingWallDPRDefaults = new DTSlabWingWallDPRDefaultsDataTable();
            base.Tables.Add(this.tableDTSlabWingWallDPRDefaults);
            this.tableDTBoxWingWallMORD = new DTBoxWingWallMORDDataTable();
            base.Tables.Add(this.tableDTBoxWingWallMORD);
            this.tableDtElement = new DtElementDataTable();
            base.Tables.Add(this.tableDtElement);
            this.tableDtTasksSpec = new DtTasksSpecDataTable();
            base.Tables.Add(this.tableDtTasksSpec);
            this.tableDtTasks = new DtTasksDataTable();
            base.Tables.Add(this.tableDtTasks);
            this.tableDTCulvertType = new DTCulvertTypeDataTable();
            base.Tables.Add(this.tableDTCulvertType);
            this.tableDTCulvertSummary = new DTCulvertSummaryDataTable();
            base.Tables.Add(this.tableDTCulvertSummary);
            this.tableDTCulvertLBD = new DTCulvertLBDDataTable();
            base.Tables.Add(this.tableDTCulvertLBD);
            this.tableDTRebars = new DTRebarsDataTable();
            base.Tables.Add(this.tableDTRebars);
            this.tableDTSlabTaskSpec = new DTSlabTaskSpecDataTable();
            base.Tables.Add(this.tableDTSlabTaskSpec);
            this.tableDTPipeCulvert = new DTPipeCulvertDataTable();
            base.Tables.Add(this.tableDTPipeCulvert);
            global::System.Data.ForeignKeyConstraint fkc0 = new global::System.Data.ForeignKeyConstraint("FK_DTBCWithEarthCushion_DTBoxCulvert", new global::System.Data.DataColumn[] {
                            this.tableDTBCWithEarthCushion.Nc_ab_EcColumn}, new global::System.Data.DataColumn[] {
                            this.tableDTBoxCulvert.VentSpecificationColumn});
            this.tableDTBoxCulvert.Constraints.Add(fkc0);
            fkc0.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc0.DeleteRule = global::System.Data.Rule.Cascade;
            fkc0.UpdateRule = global::System.Data.Rule.Cascade;
            global::System.Data.ForeignKeyConstraint fkc1 = new global::System.Data.ForeignKeyConstraint("FK_DTWingWallDefaults_DTBoxCulvert", new global::System.Data.DataColumn[] {
                            this.tableDTWingWallDefaults.BoxDesgnCapacityColumn}, new global::System.Data.DataColumn[] {
                            this.tableDTBoxCulvert.WingWallSpecificationColumn});
            this.tableDTBoxCulvert.Constraints.Add(fkc1);
            fkc1.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc1.DeleteRule = global::System.Data.Rule.Cascade;
            fkc1.UpdateRule = global::System.Data.Rule.Cascade;
            global::System.Data.ForeignKeyConstraint fkc2 = new global::System.Data.ForeignKeyConstraint("FK_DTSlabAbutDefaults_DTSlabCulvert", new global::System.Data.DataColumn[] {
                            this.tableDTSlabAbutDefaults.Span_HeightColumn}, new global::System.Data.DataColumn[] {
                            this.tableDTSlabCulvert.AbutmentSpecColumn});
            this.tableDTSlabCulvert.Constraints.Add(fkc2);
            fkc2.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc2.DeleteRule = global::System.Data.Rule.Cascade;
            fkc2.UpdateRule = global::System.Data.Rule.Cascade;
            global::System.Data.ForeignKeyConstraint fkc3 = new global::System.Data.ForeignKeyConstraint("FK_DTSlabWingWallDefaults_DTSlabCulvert", new global::System.Data.DataColumn[] {
                            this.tableDTSlabWingWallDefaults.Span_HeightColumn}, new global::System.Data.DataColumn[] {
                            this.tableDTSlabCulvert.WingWallSpecColumn});
            this.tableDTSlabCulvert.Constraints.Add(fkc3);
            fkc3.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc3.DeleteRule = global::System.Data.Rule.Cascade;
            fkc3.UpdateRule = global::System.Data.Rule.Cascade;
            global::System.Data.ForeignKeyConstraint fkc4 = new global::System.Data.ForeignKeyConstraint("FK_DTSlabAbutDefaults_DTSlabCulvert1", new global::System.Data.DataColumn[] {
                            this.tableDTSlabAbutDPRDefaults.Span_HeightColumn}, new global::System.Data.DataColumn[] {
                            this.tableDTSlabCulvertDPR.AbutmentSpecColumn});
            this.tableDTSlabCulvertDPR.Constraints.Add(fkc4);
            fkc4.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc4.DeleteRule = global::System.Data.Rule.Cascade;
            fkc4.UpdateRule = global::System.Data.Rule.Cascade;
            global::System.Data.ForeignKeyConstraint fkc5 = new global::System.Data.ForeignKeyConstraint("FK_DTSlabWingWallDefaults_DTSlabCulvert1", new global::System.Data.DataColumn[] {
                            this.tableDTSlabWingWallDPRDefaults.Span_HeightColumn}, new global::System.Data.DataColumn[] {
                            this.tableDTSlabCulvertDPR.WingWallSpecColumn});
            this.tableDTSlabCulvertDPR.Constraints.Add(fkc5);
            fkc5.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc5.DeleteRule = global::System.Data.Rule.Cascade;
            fkc5.UpdateRule = global::System.Data.Rule.Cascade;
            this.relationFK_DTBCWithEarthCushion_DTBoxCulvert = new global::System.Data.DataRelation("FK_DTBCWithEarthCushion_DTBoxCulvert", new global::System.Data.DataColumn[] {
                            this.tableDTBCWithEarthCushion.Nc_ab_EcColumn}, new global::System.Data.DataColumn[] {
                            this.tableDTBoxCulvert.VentSpecificationColumn}, false);
            this.Relations.Add(this.relationFK_DTBCWithEarthCushion_DTBoxCulvert);
            this.relationFK_DTWingWallDefaults_DTBoxCulvert = new global::System.Data.DataRelation("FK_DTWingWallDefaults_DTBoxCulvert", new global::System.Data.DataColumn[] {
                            this.tableDTWingWallDefaults.BoxDesgnCapacityColumn}, new global::System.Data.DataColumn[] {
                            this.tableDTBoxCulvert.WingWallSpecificationColumn}, false);
            this.Relations.Add(this.relationFK_DTWingWallDefaults_DTBoxCulvert);
            this.relationFK_DTSlabAbutDefaults_DTSlabCulvert = new global::System.Data.DataRelation("FK_DTSlabAbutDefaults_DTSlabCulvert", new global::System.Data.DataColumn[] {
                            this.tableDTSlabAbutDefaults.Span_HeightColumn}, new global::System.Data.DataColumn[] {
                            this.tableDTSlabCulvert.AbutmentSpecColumn}, false);
            this.Relations.Add(this.relationFK_DTSlabAbutDefaults_DTSlabCulvert);
            this.relationFK_DTSlabWingWallDefaults_DTSlabCulvert = new global::System.Data.DataRelation("FK_DTSlabWingWallDefaults_DTSlabCulvert", new global::System.Data.DataColumn[] {
                            this.tableDTSlabWingWallDefaults.Span_HeightColumn}, new global::System.Data.DataColumn[] {
                            this.tableDTSlabCulvert.WingWallSpecColumn}, false);
            this.Relations.Add(this.relationFK_DTSlabWingWallDefaults_DTSlabCulvert);
            this.relationFK_DTSlabAbutDefaults_DTSlabCulvert1 = new global::System.Data.DataRelation("FK_DTSlabAbutDefaults_DTSlabCulvert1", new global::System.Data.DataColumn[] {
                            this.tableDTSlabAbutDPRDefaults.Span_HeightColumn}, new global::System.Data.DataColumn[] {
                            this.tableDTSlabCulvertDPR.AbutmentSpecColumn}, false);
            this.Relations.Add(this.relationFK_DTSlabAbutDefaults_DTSlabCulvert1);
            this.relationFK_DTSlabWingWallDefaults_DTSlabCulvert1 = new global::System.Data.DataRelation("FK_DTSlabWingWallDefaults_DTSlabCulvert1", new global::System.Data.DataColumn[] {
                            this.tableDTSlabWingWallDPRDefaults.Span_HeightColumn}, new global::System.Data.DataColumn[] {
                            this.tableDTSlabCulvertDPR.WingWallSpecColumn}, false);
            this.Relations.Add(this.relationFK_DTSlabWingWallDefaults_DTSlabCulvert1);
            this.relationDtElement_DTPipeSpec = new global::System.Data.DataRelation("DtElement_DTPipeSpec", new global::System.Data.DataColumn[] {
                            this.tableDtElement.IDColumn}, new global::System.Data.DataColumn[] {
                            this.tableDtTasksSpec.ElementIDColumn}, false);
            this.Relations.Add(this.relationDtElement_DTPipeSpec);
            this.relationDtTasks_DTPipeSpec = new global::System.Data.DataRelation("DtTasks_DTPipeSpec", new global::System.Data.DataColumn[] {
                            this.tableDtTasks.TaskIDColumn}, new global::System.Data.DataColumn[] {
                            this.tableDtTasksSpec.TaskIDColumn}, false);
            this.Relations.Add(this.relationDtTasks_DTPipeSpec);
            this.relationDTCulvertType_DTPipeSpec = new global::System.Data.DataRelation("DTCulvertType_DTPipeSpec", new global::System.Data.DataColumn[] {
                            this.tableDTCulvertType.IDColumn}, new global::System.Data.DataColumn[] {
                            this.tableDtTasksSpec.TypeIDColumn}, false);
            this.Relations.Add(this.relationDTCulvertType_DTPipeSpec);
            this.relationDTSlabCulvert_DTSlabTaskSpec = new global::System.Data.DataRelation("DTSlabCulvert_DTSlabTaskSpec", new global::System.Data.DataColumn[] {
                            this.tableDTSlabCulvert.IDColumn}, new global::System.Data.DataColumn[] {
                            this.tableDTSlabTaskSpec.IDColumn}, false);
            this.Relations.Add(this.relationDTSlabCulvert_DTSlabTaskSpec);
            this.relationDtElement_DTSlabTaskSpec = new global::System.Data.DataRelation("DtElement_DTSlabTaskSpec", new global::System.Data.DataColumn[] {
                            this.tableDtElement.IDColumn}, new global::System.Data.DataColumn[] {
                            this.tableDTSlabTaskSpec.ElementIDColumn}, false);
            this.Relations.Add(this.relationDtElement_DTSlabTaskSpec);
            this.relationDtTasks_DTSlabTaskSpec = new global::System.Data.DataRelation("DtTasks_DTSlabTaskSpec", new global::System.Data.DataColumn[] {
                            this.tableDtTasks.TaskIDColumn}, new global::System.Data.DataColumn[] {
                            this.tableDTSlabTaskSpec.TaskIDColumn}, false);
            this.Relations.Add(this.relationDtTasks_DTSlabTaskSpec);
            this.relationDTPipeCulvert_DtTasksSpec = new global::System.Data.DataRelation("DTPipeCulvert_DtTasksSpec", new global::System.Data.DataColumn[] {
                            this.tableDTPipeCulvert.IDColumn}, new global::System.Data.DataColumn[] {
                            this.tableDtTasksSpec.TypeIDColumn}, false);
            this.Relations.Add(this.relationDTPipeCulvert_DtTasksSpec);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDTWingWallDefaults() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDTBCWithEarthCushion() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDTBoxCulvert() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDTSlabAbutDefaults() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDTSlabWingWallDefaults() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDTSlabCulvertSlabThick() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDTSlabCulvert() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDTBoxWingWall() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDTWingWallElements() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDTSlabWingWall() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDTSlabAbutDPRDefaults() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDTSlabCulvertDPR() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDTSlabWingWallDPRDefaults() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDTBoxWingWallMORD() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDtElement() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDtTasksSpec() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDtTasks() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDTCulvertType() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDTCulvertSummary() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDTCulvertLBD() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDTRebars() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDTSlabTaskSpec() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDTPipeCulvert() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            PEBridge ds = new PEBridge();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            xs.Add(ds.GetSchemaSerializable());
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            return type;
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DTWingWallDefaultsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnBoxDesgnCapacity;
            
            private global::System.Data.DataColumn columnNetSafeBearingCap;
            
            private global::System.Data.DataColumn columnMaxHeight_HO;
            
            private global::System.Data.DataColumn columnDepthOfFoundation_DF;
            
            private global::System.Data.DataColumn columnLengthOfWingWall_WL;
            
            private global::System.Data.DataColumn _columnLengthBwSec1_1and2_2;
            
            private global::System.Data.DataColumn columnHTatSec1_1;
            
            private global::System.Data.DataColumn columnC1S;
            
            private global::System.Data.DataColumn columnC2S;
            
            private global::System.Data.DataColumn columnC3S;
            
            private global::System.Data.DataColumn columnBS;
            
            private global::System.Data.DataColumn columnD1S;
            
            private global::System.Data.DataColumn columnD2S;
            
            private global::System.Data.DataColumn columnD4S;
            
            private global::System.Data.DataColumn columnC1M;
            
            private global::System.Data.DataColumn columnC2M;
            
            private global::System.Data.DataColumn columnC3M;
            
            private global::System.Data.DataColumn columnBM;
            
            private global::System.Data.DataColumn columnD1M;
            
            private global::System.Data.DataColumn columnD2M;
            
            private global::System.Data.DataColumn columnD4M;
            
            private global::System.Data.DataColumn columnTotVolumeOfConcrete;
            
            private DTWingWallDefaultsRowChangeEventHandler a;
            
            private DTWingWallDefaultsRowChangeEventHandler b;
            
            private DTWingWallDefaultsRowChangeEventHandler c;
            
            private DTWingWallDefaultsRowChangeEventHandler d;
        }
    }
}

#pragma warning restore 1591
