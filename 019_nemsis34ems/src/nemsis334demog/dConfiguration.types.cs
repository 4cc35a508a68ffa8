namespace nemsis334demog {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dConfigurationDConfigurationConfigurationGroup {
        
        private string dConfiguration01Field;
        
        private dConfigurationDConfigurationConfigurationGroupDConfiguration02[] dConfiguration02Field;
        
        private dConfigurationDConfigurationConfigurationGroupDConfiguration03[] dConfiguration03Field;
        
        private dConfigurationDConfigurationConfigurationGroupDConfiguration04[] dConfiguration04Field;
        
        private dConfigurationDConfigurationConfigurationGroupDConfiguration05[] dConfiguration05Field;
        
        private dConfigurationDConfigurationConfigurationGroupDConfigurationProcedureGroup[] dConfigurationProcedureGroupField;
        
        private dConfigurationDConfigurationConfigurationGroupDConfigurationMedicationGroup[] dConfigurationMedicationGroupField;
        
        private dConfigurationDConfigurationConfigurationGroupDConfiguration10[] dConfiguration10Field;
        
        private dConfigurationDConfigurationConfigurationGroupDConfiguration11[] dConfiguration11Field;
        
        private YesNoValues dConfiguration12Field;
        
        private dConfigurationDConfigurationConfigurationGroupDConfiguration13 dConfiguration13Field;
        
        private dConfigurationDConfigurationConfigurationGroupDConfiguration14[] dConfiguration14Field;
        
        private dConfigurationDConfigurationConfigurationGroupDConfiguration15[] dConfiguration15Field;
        
        private dConfigurationDConfigurationConfigurationGroupDConfiguration16[] dConfiguration16Field;
        
        private dConfigurationDConfigurationConfigurationGroupDConfiguration17[] dConfiguration17Field;
        
        private bool dConfiguration12SpecifiedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dConfiguration.01")]
        public string dConfiguration01 {
            get {
                return this.dConfiguration01Field;
            }
            set {
                this.dConfiguration01Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dConfiguration.02")]
        public dConfigurationDConfigurationConfigurationGroupDConfiguration02[] dConfiguration02 {
            get {
                return this.dConfiguration02Field;
            }
            set {
                this.dConfiguration02Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dConfiguration.03")]
        public dConfigurationDConfigurationConfigurationGroupDConfiguration03[] dConfiguration03 {
            get {
                return this.dConfiguration03Field;
            }
            set {
                this.dConfiguration03Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dConfiguration.04")]
        public dConfigurationDConfigurationConfigurationGroupDConfiguration04[] dConfiguration04 {
            get {
                return this.dConfiguration04Field;
            }
            set {
                this.dConfiguration04Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dConfiguration.05")]
        public dConfigurationDConfigurationConfigurationGroupDConfiguration05[] dConfiguration05 {
            get {
                return this.dConfiguration05Field;
            }
            set {
                this.dConfiguration05Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dConfiguration.ProcedureGroup")]
        public dConfigurationDConfigurationConfigurationGroupDConfigurationProcedureGroup[] dConfigurationProcedureGroup {
            get {
                return this.dConfigurationProcedureGroupField;
            }
            set {
                this.dConfigurationProcedureGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dConfiguration.MedicationGroup")]
        public dConfigurationDConfigurationConfigurationGroupDConfigurationMedicationGroup[] dConfigurationMedicationGroup {
            get {
                return this.dConfigurationMedicationGroupField;
            }
            set {
                this.dConfigurationMedicationGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dConfiguration.10")]
        public dConfigurationDConfigurationConfigurationGroupDConfiguration10[] dConfiguration10 {
            get {
                return this.dConfiguration10Field;
            }
            set {
                this.dConfiguration10Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dConfiguration.11")]
        public dConfigurationDConfigurationConfigurationGroupDConfiguration11[] dConfiguration11 {
            get {
                return this.dConfiguration11Field;
            }
            set {
                this.dConfiguration11Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dConfiguration.12")]
        public YesNoValues dConfiguration12 {
            get {
                return this.dConfiguration12Field;
            }
            set {
                this.dConfiguration12Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dConfiguration.13")]
        public dConfigurationDConfigurationConfigurationGroupDConfiguration13 dConfiguration13 {
            get {
                return this.dConfiguration13Field;
            }
            set {
                this.dConfiguration13Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dConfiguration.14")]
        public dConfigurationDConfigurationConfigurationGroupDConfiguration14[] dConfiguration14 {
            get {
                return this.dConfiguration14Field;
            }
            set {
                this.dConfiguration14Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dConfiguration.15")]
        public dConfigurationDConfigurationConfigurationGroupDConfiguration15[] dConfiguration15 {
            get {
                return this.dConfiguration15Field;
            }
            set {
                this.dConfiguration15Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dConfiguration.16")]
        public dConfigurationDConfigurationConfigurationGroupDConfiguration16[] dConfiguration16 {
            get {
                return this.dConfiguration16Field;
            }
            set {
                this.dConfiguration16Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dConfiguration.17")]
        public dConfigurationDConfigurationConfigurationGroupDConfiguration17[] dConfiguration17 {
            get {
                return this.dConfiguration17Field;
            }
            set {
                this.dConfiguration17Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dConfiguration12Specified {
            get {
                return this.dConfiguration12SpecifiedField;
            }
            set {
                this.dConfiguration12SpecifiedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dConfigurationDConfigurationConfigurationGroupDConfiguration02 {
        
        private LicensureLevels valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public LicensureLevels Value {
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
    public partial class dConfigurationDConfigurationConfigurationGroupDConfiguration03 {
        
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
    public partial class dConfigurationDConfigurationConfigurationGroupDConfiguration04 {
        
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
    public partial class dConfigurationDConfigurationConfigurationGroupDConfiguration05 {
        
        private string nvField;
        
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
    public partial class dConfigurationDConfigurationConfigurationGroupDConfiguration10 {
        
        private ProtocolsUsed valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public ProtocolsUsed Value {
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
    public partial class dConfigurationDConfigurationConfigurationGroupDConfiguration11 {
        
        private AgencySpecialtyServiceCapability valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public AgencySpecialtyServiceCapability Value {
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
    public partial class dConfigurationDConfigurationConfigurationGroupDConfiguration13 {
        
        private EMDtoAgencyServiceArea valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public EMDtoAgencyServiceArea Value {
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
    public partial class dConfigurationDConfigurationConfigurationGroupDConfiguration14 {
        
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
    public partial class dConfigurationDConfigurationConfigurationGroupDConfiguration15 {
        
        private PatientMonitoringCapability valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public PatientMonitoringCapability Value {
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
    public partial class dConfigurationDConfigurationConfigurationGroupDConfiguration16 {
        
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
    public partial class dConfigurationDConfigurationConfigurationGroupDConfiguration17 {
        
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
    public partial class dConfigurationDConfigurationConfigurationGroupDConfigurationMedicationGroup {
        
        private StateCertificationLicensureLevels dConfiguration08Field;
        
        private dConfigurationDConfigurationConfigurationGroupDConfigurationMedicationGroupDConfiguration09[] dConfiguration09Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dConfiguration.08")]
        public StateCertificationLicensureLevels dConfiguration08 {
            get {
                return this.dConfiguration08Field;
            }
            set {
                this.dConfiguration08Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dConfiguration.09")]
        public dConfigurationDConfigurationConfigurationGroupDConfigurationMedicationGroupDConfiguration09[] dConfiguration09 {
            get {
                return this.dConfiguration09Field;
            }
            set {
                this.dConfiguration09Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dConfigurationDConfigurationConfigurationGroupDConfigurationMedicationGroupDConfiguration09 {
        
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
    public partial class dConfigurationDConfigurationConfigurationGroupDConfigurationProcedureGroup {
        
        private dConfigurationDConfigurationConfigurationGroupDConfigurationProcedureGroupDConfiguration06 dConfiguration06Field;
        
        private dConfigurationDConfigurationConfigurationGroupDConfigurationProcedureGroupDConfiguration07[] dConfiguration07Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dConfiguration.06")]
        public dConfigurationDConfigurationConfigurationGroupDConfigurationProcedureGroupDConfiguration06 dConfiguration06 {
            get {
                return this.dConfiguration06Field;
            }
            set {
                this.dConfiguration06Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dConfiguration.07")]
        public dConfigurationDConfigurationConfigurationGroupDConfigurationProcedureGroupDConfiguration07[] dConfiguration07 {
            get {
                return this.dConfiguration07Field;
            }
            set {
                this.dConfiguration07Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dConfigurationDConfigurationConfigurationGroupDConfigurationProcedureGroupDConfiguration06 {
        
        private StateCertificationLicensureLevels valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public StateCertificationLicensureLevels Value {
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
    public partial class dConfigurationDConfigurationConfigurationGroupDConfigurationProcedureGroupDConfiguration07 {
        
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
    
}
