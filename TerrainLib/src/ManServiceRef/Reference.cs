namespace TerrainLib.ManServiceRef {
    using System;
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class HR_Get_FinancialYearListResult {
        
        private int finYearIdField;
        
        private string fromDateField;
        
        private string tODateField;
        
        private string financialYearField;
        
        private string nameField;
        
        /// <remarks/>
        public int FinYearId {
            get {
                return this.finYearIdField;
            }
            set {
                this.finYearIdField = value;
            }
        }
        
        /// <remarks/>
        public string FromDate {
            get {
                return this.fromDateField;
            }
            set {
                this.fromDateField = value;
            }
        }
        
        /// <remarks/>
        public string TODate {
            get {
                return this.tODateField;
            }
            set {
                this.tODateField = value;
            }
        }
        
        /// <remarks/>
        public string FinancialYear {
            get {
                return this.financialYearField;
            }
            set {
                this.financialYearField = value;
            }
        }
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class OMS_Get_FilesResult {
        
        private string showIDField;
        
        private int fileIDField;
        
        private System.Nullable<int> pIDField;
        
        private string methodField;
        
        private string fileNameField;
        
        private System.Nullable<int> formIDField;
        
        private System.Nullable<int> isActiveField;
        
        private System.Nullable<bool> isTypeField;
        
        private System.Nullable<int> sFIDField;
        
        private System.Nullable<int> hFiDField;
        
        private string sizevalField;
        
        private string createOnField;
        
        private string updateOnField;
        
        private System.Nullable<int> comIDField;
        
        private System.Nullable<int> comGrpIDField;
        
        private string fileTypeField;
        
        /// <remarks/>
        public string ShowID {
            get {
                return this.showIDField;
            }
            set {
                this.showIDField = value;
            }
        }
        
        /// <remarks/>
        public int FileID {
            get {
                return this.fileIDField;
            }
            set {
                this.fileIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PID {
            get {
                return this.pIDField;
            }
            set {
                this.pIDField = value;
            }
        }
        
        /// <remarks/>
        public string Method {
            get {
                return this.methodField;
            }
            set {
                this.methodField = value;
            }
        }
        
        /// <remarks/>
        public string FileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> FormID {
            get {
                return this.formIDField;
            }
            set {
                this.formIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> IsActive {
            get {
                return this.isActiveField;
            }
            set {
                this.isActiveField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IsType {
            get {
                return this.isTypeField;
            }
            set {
                this.isTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> SFID {
            get {
                return this.sFIDField;
            }
            set {
                this.sFIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> HFiD {
            get {
                return this.hFiDField;
            }
            set {
                this.hFiDField = value;
            }
        }
        
        /// <remarks/>
        public string Sizeval {
            get {
                return this.sizevalField;
            }
            set {
                this.sizevalField = value;
            }
        }
        
        /// <remarks/>
        public string CreateOn {
            get {
                return this.createOnField;
            }
            set {
                this.createOnField = value;
            }
        }
        
        /// <remarks/>
        public string UpdateOn {
            get {
                return this.updateOnField;
            }
            set {
                this.updateOnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> ComID {
            get {
                return this.comIDField;
            }
            set {
                this.comIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> ComGrpID {
            get {
                return this.comGrpIDField;
            }
            set {
                this.comGrpIDField = value;
            }
        }
        
        /// <remarks/>
        public string FileType {
            get {
                return this.fileTypeField;
            }
            set {
                this.fileTypeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class OMS_Get_Task_ByTskIDResult {
        
        private int taskIDField;
        
        private int projectIDField;
        
        private string taskRefNoField;
        
        private string taskNameField;
        
        private string taskDescField;
        
        private System.Nullable<int> unitField;
        
        private System.Nullable<int> sectionIDField;
        
        private decimal quantityField;
        
        private System.Nullable<System.DateTime> startDateField;
        
        private System.Nullable<System.DateTime> endDateField;
        
        private string methodField;
        
        private decimal raQtyField;
        
        private System.Nullable<System.DateTime> createdOnField;
        
        private System.Nullable<int> createdByField;
        
        private System.Nullable<System.DateTime> updatedOnField;
        
        private System.Nullable<int> updatedByField;
        
        private System.Nullable<int> isActiveField;
        
        private decimal totalCostField;
        
        private decimal totalLengthField;
        
        private decimal taskCostField;
        
        private decimal adFixedField;
        
        private decimal adruningField;
        
        private decimal opField;
        
        private decimal tenderRateField;
        
        private string stDtField;
        
        private string edDtField;
        
        private System.Nullable<int> slnoField;
        
        /// <remarks/>
        public int TaskID {
            get {
                return this.taskIDField;
            }
            set {
                this.taskIDField = value;
            }
        }
        
        /// <remarks/>
        public int ProjectID {
            get {
                return this.projectIDField;
            }
            set {
                this.projectIDField = value;
            }
        }
        
        /// <remarks/>
        public string TaskRefNo {
            get {
                return this.taskRefNoField;
            }
            set {
                this.taskRefNoField = value;
            }
        }
        
        /// <remarks/>
        public string TaskName {
            get {
                return this.taskNameField;
            }
            set {
                this.taskNameField = value;
            }
        }
        
        /// <remarks/>
        public string TaskDesc {
            get {
                return this.taskDescField;
            }
            set {
                this.taskDescField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Unit {
            get {
                return this.unitField;
            }
            set {
                this.unitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> SectionID {
            get {
                return this.sectionIDField;
            }
            set {
                this.sectionIDField = value;
            }
        }
        
        /// <remarks/>
        public decimal Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        /// <remarks/>
        public string Method {
            get {
                return this.methodField;
            }
            set {
                this.methodField = value;
            }
        }
        
        /// <remarks/>
        public decimal RaQty {
            get {
                return this.raQtyField;
            }
            set {
                this.raQtyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> CreatedOn {
            get {
                return this.createdOnField;
            }
            set {
                this.createdOnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> CreatedBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> UpdatedOn {
            get {
                return this.updatedOnField;
            }
            set {
                this.updatedOnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> UpdatedBy {
            get {
                return this.updatedByField;
            }
            set {
                this.updatedByField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> IsActive {
            get {
                return this.isActiveField;
            }
            set {
                this.isActiveField = value;
            }
        }
        
        /// <remarks/>
        public decimal TotalCost {
            get {
                return this.totalCostField;
            }
            set {
                this.totalCostField = value;
            }
        }
        
        /// <remarks/>
        public decimal TotalLength {
            get {
                return this.totalLengthField;
            }
            set {
                this.totalLengthField = value;
            }
        }
        
        /// <remarks/>
        public decimal TaskCost {
            get {
                return this.taskCostField;
            }
            set {
                this.taskCostField = value;
            }
        }
        
        /// <remarks/>
        public decimal AdFixed {
            get {
                return this.adFixedField;
            }
            set {
                this.adFixedField = value;
            }
        }
        
        /// <remarks/>
        public decimal Adruning {
            get {
                return this.adruningField;
            }
            set {
                this.adruningField = value;
            }
        }
        
        /// <remarks/>
        public decimal OP {
            get {
                return this.opField;
            }
            set {
                this.opField = value;
            }
        }
        
        /// <remarks/>
        public decimal TenderRate {
            get {
                return this.tenderRateField;
            }
            set {
                this.tenderRateField = value;
            }
        }
        
        /// <remarks/>
        public string StDt {
            get {
                return this.stDtField;
            }
            set {
                this.stDtField = value;
            }
        }
        
        /// <remarks/>
        public string EdDt {
            get {
                return this.edDtField;
            }
            set {
                this.edDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> slno {
            get {
                return this.slnoField;
            }
            set {
                this.slnoField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class OMS_Get_NormsValue_ByTIDforChartResult {
        
        private int sectionIDField;
        
        private string sectionNAmeField;
        
        private System.Nullable<decimal> tAmountField;
        
        /// <remarks/>
        public int SectionID {
            get {
                return this.sectionIDField;
            }
            set {
                this.sectionIDField = value;
            }
        }
        
        /// <remarks/>
        public string SectionNAme {
            get {
                return this.sectionNAmeField;
            }
            set {
                this.sectionNAmeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> TAmount {
            get {
                return this.tAmountField;
            }
            set {
                this.tAmountField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class OMS_Get_PrjResourcesResult {
        
        private int resourceIDField;
        
        private int prjIDField;
        
        private string resourceNameField;
        
        private string resourceMakeField;
        
        private System.Nullable<int> resourceUnitField;
        
        private System.Nullable<decimal> resourceRateField;
        
        private System.Nullable<int> categoryIDField;
        
        private System.Nullable<decimal> resourceBasicRateField;
        
        private System.Nullable<decimal> resourceLeadField;
        
        private System.Nullable<decimal> resourceLeadRateField;
        
        private System.Nullable<decimal> resourceLPHField;
        
        private string resourcerRemarksField;
        
        private string resourceOutPutField;
        
        private System.Nullable<System.DateTime> createOnField;
        
        private System.Nullable<int> createByField;
        
        private System.Nullable<bool> isActiveField;
        
        /// <remarks/>
        public int ResourceID {
            get {
                return this.resourceIDField;
            }
            set {
                this.resourceIDField = value;
            }
        }
        
        /// <remarks/>
        public int PrjID {
            get {
                return this.prjIDField;
            }
            set {
                this.prjIDField = value;
            }
        }
        
        /// <remarks/>
        public string ResourceName {
            get {
                return this.resourceNameField;
            }
            set {
                this.resourceNameField = value;
            }
        }
        
        /// <remarks/>
        public string ResourceMake {
            get {
                return this.resourceMakeField;
            }
            set {
                this.resourceMakeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> ResourceUnit {
            get {
                return this.resourceUnitField;
            }
            set {
                this.resourceUnitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ResourceRate {
            get {
                return this.resourceRateField;
            }
            set {
                this.resourceRateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> CategoryID {
            get {
                return this.categoryIDField;
            }
            set {
                this.categoryIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ResourceBasicRate {
            get {
                return this.resourceBasicRateField;
            }
            set {
                this.resourceBasicRateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ResourceLead {
            get {
                return this.resourceLeadField;
            }
            set {
                this.resourceLeadField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ResourceLeadRate {
            get {
                return this.resourceLeadRateField;
            }
            set {
                this.resourceLeadRateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ResourceLPH {
            get {
                return this.resourceLPHField;
            }
            set {
                this.resourceLPHField = value;
            }
        }
        
        /// <remarks/>
        public string ResourcerRemarks {
            get {
                return this.resourcerRemarksField;
            }
            set {
                this.resourcerRemarksField = value;
            }
        }
        
        /// <remarks/>
        public string ResourceOutPut {
            get {
                return this.resourceOutPutField;
            }
            set {
                this.resourceOutPutField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> CreateOn {
            get {
                return this.createOnField;
            }
            set {
                this.createOnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> CreateBy {
            get {
                return this.createByField;
            }
            set {
                this.createByField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IsActive {
            get {
                return this.isActiveField;
            }
            set {
                this.isActiveField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class OMS_GetCurrentResourcesResult {
        
        private int resourceIDField;
        
        private string resourceNameField;
        
        private string resourceName1Field;
        
        private string resourceMakeField;
        
        private System.Nullable<int> resourceUnitField;
        
        private System.Nullable<decimal> resourceRateField;
        
        private System.Nullable<decimal> resourceLeadField;
        
        private System.Nullable<decimal> resourceLeadRateField;
        
        private System.Nullable<decimal> resourceLPHField;
        
        private string resourcerRemarksField;
        
        private string resourceOutPutField;
        
        private System.Nullable<int> categoryIDField;
        
        /// <remarks/>
        public int ResourceID {
            get {
                return this.resourceIDField;
            }
            set {
                this.resourceIDField = value;
            }
        }
        
        /// <remarks/>
        public string ResourceName {
            get {
                return this.resourceNameField;
            }
            set {
                this.resourceNameField = value;
            }
        }
        
        /// <remarks/>
        public string ResourceName1 {
            get {
                return this.resourceName1Field;
            }
            set {
                this.resourceName1Field = value;
            }
        }
        
        /// <remarks/>
        public string ResourceMake {
            get {
                return this.resourceMakeField;
            }
            set {
                this.resourceMakeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> ResourceUnit {
            get {
                return this.resourceUnitField;
            }
            set {
                this.resourceUnitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ResourceRate {
            get {
                return this.resourceRateField;
            }
            set {
                this.resourceRateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ResourceLead {
            get {
                return this.resourceLeadField;
            }
            set {
                this.resourceLeadField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ResourceLeadRate {
            get {
                return this.resourceLeadRateField;
            }
            set {
                this.resourceLeadRateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ResourceLPH {
            get {
                return this.resourceLPHField;
            }
            set {
                this.resourceLPHField = value;
            }
        }
        
        /// <remarks/>
        public string ResourcerRemarks {
            get {
                return this.resourcerRemarksField;
            }
            set {
                this.resourcerRemarksField = value;
            }
        }
        
        /// <remarks/>
        public string ResourceOutPut {
            get {
                return this.resourceOutPutField;
            }
            set {
                this.resourceOutPutField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> CategoryID {
            get {
                return this.categoryIDField;
            }
            set {
                this.categoryIDField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class OMS_Get_Norms_ByTskIDResult {
        
        private int assignMentField;
        
        private System.Nullable<int> resourceIDField;
        
        private string resourceNameField;
        
        private System.Nullable<decimal> resourceRateField;
        
        private System.Nullable<decimal> coeffField;
        
        private string remarksField;
        
        private System.Nullable<int> categoryIDField;
        
        private string aU_NameField;
        
        private string categoryNameField;
        
        private string slNoField;
        
        private System.Nullable<decimal> costField;
        
        /// <remarks/>
        public int AssignMent {
            get {
                return this.assignMentField;
            }
            set {
                this.assignMentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> ResourceID {
            get {
                return this.resourceIDField;
            }
            set {
                this.resourceIDField = value;
            }
        }
        
        /// <remarks/>
        public string ResourceName {
            get {
                return this.resourceNameField;
            }
            set {
                this.resourceNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ResourceRate {
            get {
                return this.resourceRateField;
            }
            set {
                this.resourceRateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Coeff {
            get {
                return this.coeffField;
            }
            set {
                this.coeffField = value;
            }
        }
        
        /// <remarks/>
        public string Remarks {
            get {
                return this.remarksField;
            }
            set {
                this.remarksField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> CategoryID {
            get {
                return this.categoryIDField;
            }
            set {
                this.categoryIDField = value;
            }
        }
        
        /// <remarks/>
        public string AU_Name {
            get {
                return this.aU_NameField;
            }
            set {
                this.aU_NameField = value;
            }
        }
        
        /// <remarks/>
        public string CategoryName {
            get {
                return this.categoryNameField;
            }
            set {
                this.categoryNameField = value;
            }
        }
        
        /// <remarks/>
        public string SlNo {
            get {
                return this.slNoField;
            }
            set {
                this.slNoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Cost {
            get {
                return this.costField;
            }
            set {
                this.costField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class OMS_SetRateToTaskswithFuelResult {
        
        private int taskIDField;
        
        private string taskNameField;
        
        private int sectionIDField;
        
        private string sectionNameField;
        
        private string taskRefNoField;
        
        private System.Nullable<decimal> quantityField;
        
        private string au_NameField;
        
        private System.Nullable<System.DateTime> startDateField;
        
        private System.Nullable<System.DateTime> endDateField;
        
        private System.Nullable<int> slnoField;
        
        /// <remarks/>
        public int TaskID {
            get {
                return this.taskIDField;
            }
            set {
                this.taskIDField = value;
            }
        }
        
        /// <remarks/>
        public string TaskName {
            get {
                return this.taskNameField;
            }
            set {
                this.taskNameField = value;
            }
        }

        /// <remarks/>
        public int SectionID {
            get {
                return this.sectionIDField;
            }
            set {
                this.sectionIDField = value;
            }
        }
        
        /// <remarks/>
        public string SectionName {
            get {
                return this.sectionNameField;
            }
            set {
                this.sectionNameField = value;
            }
        }
        
        /// <remarks/>
        public string TaskRefNo {
            get {
                return this.taskRefNoField;
            }
            set {
                this.taskRefNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        /// <remarks/>
        public string Au_Name {
            get {
                return this.au_NameField;
            }
            set {
                this.au_NameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> slno {
            get {
                return this.slnoField;
            }
            set {
                this.slnoField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class OMS_Get_TasksSections_forChartResult {
        
        private int sectionIDField;
        
        private string sectionNAmeField;
        
        private System.Nullable<decimal> tAmountField;
        
        /// <remarks/>
        public int SectionID {
            get {
                return this.sectionIDField;
            }
            set {
                this.sectionIDField = value;
            }
        }
        
        /// <remarks/>
        public string SectionNAme {
            get {
                return this.sectionNAmeField;
            }
            set {
                this.sectionNAmeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> TAmount {
            get {
                return this.tAmountField;
            }
            set {
                this.tAmountField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class OMS_Get_Tasks_ByTskNameResult {
        
        private int taskIDField;
        
        private string taskNameField;
        
        private string taskRefNoField;
        
        private string taskDescField;
        
        private System.Nullable<decimal> quantityField;
        
        private string methodField;
        
        private System.Nullable<decimal> raQtyField;
        
        private System.Nullable<decimal> taskCostField;
        
        private System.Nullable<int> unitField;
        
        private System.Nullable<decimal> adFixedField;
        
        private System.Nullable<decimal> adruningField;
        
        private System.Nullable<decimal> opField;
        
        private System.Nullable<decimal> tAmountField;
        
        private decimal agreementRateField;
        
        private decimal tenderRateField;
        
        private System.Nullable<decimal> aAmountField;
        
        private System.Nullable<decimal> tRAmountField;
        
        private int sectionIDField;
        
        private string sectionNameField;
        
        private string aU_NameField;

        private bool isCaptiveField;
        
        private System.Nullable<int> slnoField;

        private string upDtField;
        
        /// <remarks/>
        public int TaskID {
            get {
                return this.taskIDField;
            }
            set {
                this.taskIDField = value;
            }
        }
        
        /// <remarks/>
        public string TaskName {
            get {
                return this.taskNameField;
            }
            set {
                this.taskNameField = value;
            }
        }
        
        /// <remarks/>
        public string TaskRefNo {
            get {
                return this.taskRefNoField;
            }
            set {
                this.taskRefNoField = value;
            }
        }
        
        /// <remarks/>
        public string TaskDesc {
            get {
                return this.taskDescField;
            }
            set {
                this.taskDescField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        /// <remarks/>
        public string Method {
            get {
                return this.methodField;
            }
            set {
                this.methodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> RaQty {
            get {
                return this.raQtyField;
            }
            set {
                this.raQtyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> TaskCost {
            get {
                return this.taskCostField;
            }
            set {
                this.taskCostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Unit {
            get {
                return this.unitField;
            }
            set {
                this.unitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> AdFixed {
            get {
                return this.adFixedField;
            }
            set {
                this.adFixedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Adruning {
            get {
                return this.adruningField;
            }
            set {
                this.adruningField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> OP {
            get {
                return this.opField;
            }
            set {
                this.opField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> TAmount {
            get {
                return this.tAmountField;
            }
            set {
                this.tAmountField = value;
            }
        }
        
        /// <remarks/>
        public decimal AgreementRate {
            get {
                return this.agreementRateField;
            }
            set {
                this.agreementRateField = value;
            }
        }
        
        /// <remarks/>
        public decimal TenderRate {
            get {
                return this.tenderRateField;
            }
            set {
                this.tenderRateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> AAmount {
            get {
                return this.aAmountField;
            }
            set {
                this.aAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> TRAmount {
            get {
                return this.tRAmountField;
            }
            set {
                this.tRAmountField = value;
            }
        }
        
        /// <remarks/>
        public int SectionID {
            get {
                return this.sectionIDField;
            }
            set {
                this.sectionIDField = value;
            }
        }
        
        /// <remarks/>
        public string SectionName {
            get {
                return this.sectionNameField;
            }
            set {
                this.sectionNameField = value;
            }
        }
        
        /// <remarks/>
        public string AU_Name {
            get {
                return this.aU_NameField;
            }
            set {
                this.aU_NameField = value;
            }
        }

        /// <remarks/>
        public bool IsCaptive {
            get {
                return this.isCaptiveField;
            }
            set {
                this.isCaptiveField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> slno {
            get {
                return this.slnoField;
            }
            set {
                this.slnoField = value;
            }
        }

        /// <remarks/>
        public string UpDt {
            get {
                return this.upDtField;
            }
            set {
                this.upDtField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ACC_BalanceSheetResult {
        
        private string fundsTypeField;
        
        private System.Nullable<int> topParentIdField;
        
        private string groupNameField;
        
        private decimal totAmountField;

        private System.Nullable<int> levelIDField;
        
        /// <remarks/>
        public string FundsType {
            get {
                return this.fundsTypeField;
            }
            set {
                this.fundsTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> TopParentId {
            get {
                return this.topParentIdField;
            }
            set {
                this.topParentIdField = value;
            }
        }
        
        /// <remarks/>
        public string GroupName {
            get {
                return this.groupNameField;
            }
            set {
                this.groupNameField = value;
            }
        }
        
        /// <remarks/>
        public decimal TotAmount {
            get {
                return this.totAmountField;
            }
            set {
                this.totAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> LevelID {
            get {
                return this.levelIDField;
            }
            set {
                this.levelIDField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class HelloWorldCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        /// <remarks/>
        internal HelloWorldCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetFinanceYearCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        /// <remarks/>
        internal GetFinanceYearCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public HR_Get_FinancialYearListResult[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((HR_Get_FinancialYearListResult[])(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetBalanceSheetYearCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        /// <remarks/>
        internal GetBalanceSheetYearCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ACC_BalanceSheetResult[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ACC_BalanceSheetResult[])(this.results[0]));
            }
        }
    }
}
