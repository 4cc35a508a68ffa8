namespace nemsis334ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eMedicationsEMedicationsMedicationGroup {
        
        private eMedicationsEMedicationsMedicationGroupEMedications01 eMedications01Field;
        
        private eMedicationsEMedicationsMedicationGroupEMedications02 eMedications02Field;
        
        private eMedicationsEMedicationsMedicationGroupEMedications03 eMedications03Field;
        
        private CurrentMedicationAdministrationRoute eMedications04Field;
        
        private eMedicationsEMedicationsMedicationGroupEMedicationsDosageGroup eMedicationsDosageGroupField;
        
        private eMedicationsEMedicationsMedicationGroupEMedications07 eMedications07Field;
        
        private eMedicationsEMedicationsMedicationGroupEMedications08[] eMedications08Field;
        
        private eMedicationsEMedicationsMedicationGroupEMedications09 eMedications09Field;
        
        private eMedicationsEMedicationsMedicationGroupEMedications10 eMedications10Field;
        
        private TxAuthorization eMedications11Field;
        
        private string eMedications12Field;
        
        private bool eMedications04SpecifiedField;
        
        private bool eMedications11SpecifiedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eMedications.01", IsNullable=true)]
        public eMedicationsEMedicationsMedicationGroupEMedications01 eMedications01 {
            get {
                return this.eMedications01Field;
            }
            set {
                this.eMedications01Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eMedications.02", IsNullable=true)]
        public eMedicationsEMedicationsMedicationGroupEMedications02 eMedications02 {
            get {
                return this.eMedications02Field;
            }
            set {
                this.eMedications02Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eMedications.03", IsNullable=true)]
        public eMedicationsEMedicationsMedicationGroupEMedications03 eMedications03 {
            get {
                return this.eMedications03Field;
            }
            set {
                this.eMedications03Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eMedications.04")]
        public CurrentMedicationAdministrationRoute eMedications04 {
            get {
                return this.eMedications04Field;
            }
            set {
                this.eMedications04Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eMedications.DosageGroup")]
        public eMedicationsEMedicationsMedicationGroupEMedicationsDosageGroup eMedicationsDosageGroup {
            get {
                return this.eMedicationsDosageGroupField;
            }
            set {
                this.eMedicationsDosageGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eMedications.07", IsNullable=true)]
        public eMedicationsEMedicationsMedicationGroupEMedications07 eMedications07 {
            get {
                return this.eMedications07Field;
            }
            set {
                this.eMedications07Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eMedications.08", IsNullable=true)]
        public eMedicationsEMedicationsMedicationGroupEMedications08[] eMedications08 {
            get {
                return this.eMedications08Field;
            }
            set {
                this.eMedications08Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eMedications.09", IsNullable=true)]
        public eMedicationsEMedicationsMedicationGroupEMedications09 eMedications09 {
            get {
                return this.eMedications09Field;
            }
            set {
                this.eMedications09Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eMedications.10", IsNullable=true)]
        public eMedicationsEMedicationsMedicationGroupEMedications10 eMedications10 {
            get {
                return this.eMedications10Field;
            }
            set {
                this.eMedications10Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eMedications.11")]
        public TxAuthorization eMedications11 {
            get {
                return this.eMedications11Field;
            }
            set {
                this.eMedications11Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eMedications.12")]
        public string eMedications12 {
            get {
                return this.eMedications12Field;
            }
            set {
                this.eMedications12Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eMedications04Specified {
            get {
                return this.eMedications04SpecifiedField;
            }
            set {
                this.eMedications04SpecifiedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eMedications11Specified {
            get {
                return this.eMedications11SpecifiedField;
            }
            set {
                this.eMedications11SpecifiedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eMedicationsEMedicationsMedicationGroupEMedications01 {
        
        private string nvField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV {
            get {
                return this.nvField;
            }
            set {
                this.nvField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eMedicationsEMedicationsMedicationGroupEMedications02 {
        
        private string nvField;
        
        private YesNoValues valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV {
            get {
                return this.nvField;
            }
            set {
                this.nvField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public YesNoValues Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eMedicationsEMedicationsMedicationGroupEMedications03 {
        
        private string nvField;
        
        private string pnField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV {
            get {
                return this.nvField;
            }
            set {
                this.nvField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN {
            get {
                return this.pnField;
            }
            set {
                this.pnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eMedicationsEMedicationsMedicationGroupEMedications07 {
        
        private string nvField;
        
        private Response valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV {
            get {
                return this.nvField;
            }
            set {
                this.nvField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public Response Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eMedicationsEMedicationsMedicationGroupEMedications08 {
        
        private string nvField;
        
        private string correlationIDField;
        
        private MedicationComplication valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV {
            get {
                return this.nvField;
            }
            set {
                this.nvField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationID {
            get {
                return this.correlationIDField;
            }
            set {
                this.correlationIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public MedicationComplication Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eMedicationsEMedicationsMedicationGroupEMedications09 {
        
        private string nvField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV {
            get {
                return this.nvField;
            }
            set {
                this.nvField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eMedicationsEMedicationsMedicationGroupEMedications10 {
        
        private string nvField;
        
        private EMSCaregiverLevel valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV {
            get {
                return this.nvField;
            }
            set {
                this.nvField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public EMSCaregiverLevel Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eMedicationsEMedicationsMedicationGroupEMedicationsDosageGroup {
        
        private eMedicationsEMedicationsMedicationGroupEMedicationsDosageGroupEMedications05 eMedications05Field;
        
        private eMedicationsEMedicationsMedicationGroupEMedicationsDosageGroupEMedications06 eMedications06Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eMedications.05")]
        public eMedicationsEMedicationsMedicationGroupEMedicationsDosageGroupEMedications05 eMedications05 {
            get {
                return this.eMedications05Field;
            }
            set {
                this.eMedications05Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eMedications.06")]
        public eMedicationsEMedicationsMedicationGroupEMedicationsDosageGroupEMedications06 eMedications06 {
            get {
                return this.eMedications06Field;
            }
            set {
                this.eMedications06Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eMedicationsEMedicationsMedicationGroupEMedicationsDosageGroupEMedications05 {
        
        private string nvField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV {
            get {
                return this.nvField;
            }
            set {
                this.nvField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eMedicationsEMedicationsMedicationGroupEMedicationsDosageGroupEMedications06 {
        
        private string nvField;
        
        private MedicationDosageUnits valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV {
            get {
                return this.nvField;
            }
            set {
                this.nvField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public MedicationDosageUnits Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
}
