namespace nemsis334ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eHistory {
        
        private eHistoryEHistory01[] eHistory01Field;
        
        private eHistoryEHistoryPractitionerGroup[] eHistoryPractitionerGroupField;
        
        private eHistoryEHistory05[] eHistory05Field;
        
        private eHistoryEHistory06[] eHistory06Field;
        
        private eHistoryEHistory07[] eHistory07Field;
        
        private eHistoryEHistory08[] eHistory08Field;
        
        private eHistoryEHistory09[] eHistory09Field;
        
        private eHistoryEHistoryImmunizationsGroup[] eHistoryImmunizationsGroupField;
        
        private eHistoryEHistoryCurrentMedsGroup[] eHistoryCurrentMedsGroupField;
        
        private YesNoValues eHistory16Field;
        
        private eHistoryEHistory17[] eHistory17Field;
        
        private eHistoryEHistory18 eHistory18Field;
        
        private string eHistory19Field;
        
        private bool eHistory16SpecifiedField;
        
        private bool eHistory19SpecifiedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eHistory.01", IsNullable=true)]
        public eHistoryEHistory01[] eHistory01 {
            get {
                return this.eHistory01Field;
            }
            set {
                this.eHistory01Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eHistory.PractitionerGroup")]
        public eHistoryEHistoryPractitionerGroup[] eHistoryPractitionerGroup {
            get {
                return this.eHistoryPractitionerGroupField;
            }
            set {
                this.eHistoryPractitionerGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eHistory.05", IsNullable=true)]
        public eHistoryEHistory05[] eHistory05 {
            get {
                return this.eHistory05Field;
            }
            set {
                this.eHistory05Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eHistory.06", IsNullable=true)]
        public eHistoryEHistory06[] eHistory06 {
            get {
                return this.eHistory06Field;
            }
            set {
                this.eHistory06Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eHistory.07")]
        public eHistoryEHistory07[] eHistory07 {
            get {
                return this.eHistory07Field;
            }
            set {
                this.eHistory07Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eHistory.08", IsNullable=true)]
        public eHistoryEHistory08[] eHistory08 {
            get {
                return this.eHistory08Field;
            }
            set {
                this.eHistory08Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eHistory.09")]
        public eHistoryEHistory09[] eHistory09 {
            get {
                return this.eHistory09Field;
            }
            set {
                this.eHistory09Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eHistory.ImmunizationsGroup")]
        public eHistoryEHistoryImmunizationsGroup[] eHistoryImmunizationsGroup {
            get {
                return this.eHistoryImmunizationsGroupField;
            }
            set {
                this.eHistoryImmunizationsGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eHistory.CurrentMedsGroup")]
        public eHistoryEHistoryCurrentMedsGroup[] eHistoryCurrentMedsGroup {
            get {
                return this.eHistoryCurrentMedsGroupField;
            }
            set {
                this.eHistoryCurrentMedsGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eHistory.16")]
        public YesNoValues eHistory16 {
            get {
                return this.eHistory16Field;
            }
            set {
                this.eHistory16Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eHistory.17", IsNullable=true)]
        public eHistoryEHistory17[] eHistory17 {
            get {
                return this.eHistory17Field;
            }
            set {
                this.eHistory17Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eHistory.18")]
        public eHistoryEHistory18 eHistory18 {
            get {
                return this.eHistory18Field;
            }
            set {
                this.eHistory18Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eHistory.19")]
        public string eHistory19 {
            get {
                return this.eHistory19Field;
            }
            set {
                this.eHistory19Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eHistory16Specified {
            get {
                return this.eHistory16SpecifiedField;
            }
            set {
                this.eHistory16SpecifiedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eHistory19Specified {
            get {
                return this.eHistory19SpecifiedField;
            }
            set {
                this.eHistory19SpecifiedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eHistoryEHistory01 {
        
        private string nvField;
        
        private BarriersToPatientCare valueField;
        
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
        public BarriersToPatientCare Value {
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
    public partial class eHistoryEHistory05 {
        
        private string nvField;
        
        private AdvanceDirectives valueField;
        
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
        public AdvanceDirectives Value {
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
    public partial class eHistoryEHistory06 {
        
        private string nvField;
        
        private string pnField;
        
        private string valueField;
        
        private CodeType codeTypeField;
        
        private bool codeTypeSpecifiedField;
        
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CodeType CodeType {
            get {
                return this.codeTypeField;
            }
            set {
                this.codeTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CodeTypeSpecified {
            get {
                return this.codeTypeSpecifiedField;
            }
            set {
                this.codeTypeSpecifiedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eHistoryEHistory07 {
        
        private string valueField;
        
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
    public partial class eHistoryEHistory08 {
        
        private string valueField;
        
        private string nvField;
        
        private string pnField;
        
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eHistoryEHistory09 {
        
        private MedicalHistoryObtainedFrom valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public MedicalHistoryObtainedFrom Value {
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
    public partial class eHistoryEHistory17 {
        
        private string pnField;
        
        private string nvField;
        
        private AlcoholDrugUseIndicators valueField;
        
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
        public AlcoholDrugUseIndicators Value {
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
    public partial class eHistoryEHistory18 {
        
        private Pregnancy valueField;
        
        private string pnField;
        
        private string nvField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public Pregnancy Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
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
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV {
            get {
                return this.nvField;
            }
            set {
                this.nvField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eHistoryEHistoryCurrentMedsGroup {
        
        private eHistoryEHistoryCurrentMedsGroupEHistory12 eHistory12Field;
        
        private decimal eHistory13Field;
        
        private CurrentMedicationDosageUnit eHistory14Field;
        
        private CurrentMedicationAdministrationRoute eHistory15Field;
        
        private bool eHistory13SpecifiedField;
        
        private bool eHistory14SpecifiedField;
        
        private bool eHistory15SpecifiedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eHistory.12", IsNullable=true)]
        public eHistoryEHistoryCurrentMedsGroupEHistory12 eHistory12 {
            get {
                return this.eHistory12Field;
            }
            set {
                this.eHistory12Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eHistory.13")]
        public decimal eHistory13 {
            get {
                return this.eHistory13Field;
            }
            set {
                this.eHistory13Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eHistory.14")]
        public CurrentMedicationDosageUnit eHistory14 {
            get {
                return this.eHistory14Field;
            }
            set {
                this.eHistory14Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eHistory.15")]
        public CurrentMedicationAdministrationRoute eHistory15 {
            get {
                return this.eHistory15Field;
            }
            set {
                this.eHistory15Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eHistory13Specified {
            get {
                return this.eHistory13SpecifiedField;
            }
            set {
                this.eHistory13SpecifiedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eHistory14Specified {
            get {
                return this.eHistory14SpecifiedField;
            }
            set {
                this.eHistory14SpecifiedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eHistory15Specified {
            get {
                return this.eHistory15SpecifiedField;
            }
            set {
                this.eHistory15SpecifiedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eHistoryEHistoryCurrentMedsGroupEHistory12 {
        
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
    public partial class eHistoryEHistoryImmunizationsGroup {
        
        private ImmunizationType eHistory10Field;
        
        private string eHistory11Field;
        
        private bool eHistory10SpecifiedField;
        
        private string correlationIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eHistory.10")]
        public ImmunizationType eHistory10 {
            get {
                return this.eHistory10Field;
            }
            set {
                this.eHistory10Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eHistory.11", DataType="integer")]
        public string eHistory11 {
            get {
                return this.eHistory11Field;
            }
            set {
                this.eHistory11Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eHistory10Specified {
            get {
                return this.eHistory10SpecifiedField;
            }
            set {
                this.eHistory10SpecifiedField = value;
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eHistoryEHistoryPractitionerGroup {
        
        private string eHistory02Field;
        
        private string eHistory03Field;
        
        private string eHistory04Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eHistory.02")]
        public string eHistory02 {
            get {
                return this.eHistory02Field;
            }
            set {
                this.eHistory02Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eHistory.03")]
        public string eHistory03 {
            get {
                return this.eHistory03Field;
            }
            set {
                this.eHistory03Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eHistory.04")]
        public string eHistory04 {
            get {
                return this.eHistory04Field;
            }
            set {
                this.eHistory04Field = value;
            }
        }
    }
    
}
