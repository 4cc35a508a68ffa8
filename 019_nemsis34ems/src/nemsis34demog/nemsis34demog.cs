namespace nemsis34demog {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dPersonnelDPersonnelPersonnelGroupDPersonnelAddressGroup {
        
        private dPersonnelDPersonnelPersonnelGroupDPersonnelAddressGroupDPersonnel04 dPersonnel04Field;
        
        private string dPersonnel05Field;
        
        private string dPersonnel06Field;
        
        private string dPersonnel07Field;
        
        private ANSICountryCodesCAMXUS dPersonnel08Field;

        private bool dPersonnel08FieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dPersonnel.04")]
        public dPersonnelDPersonnelPersonnelGroupDPersonnelAddressGroupDPersonnel04 dPersonnel04 {
            get {
                return this.dPersonnel04Field;
            }
            set {
                this.dPersonnel04Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dPersonnel.05", DataType="positiveInteger")]
        public string dPersonnel05 {
            get {
                return this.dPersonnel05Field;
            }
            set {
                this.dPersonnel05Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dPersonnel.06")]
        public string dPersonnel06 {
            get {
                return this.dPersonnel06Field;
            }
            set {
                this.dPersonnel06Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dPersonnel.07")]
        public string dPersonnel07 {
            get {
                return this.dPersonnel07Field;
            }
            set {
                this.dPersonnel07Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dPersonnel.08")]
        public ANSICountryCodesCAMXUS dPersonnel08 {
            get {
                return this.dPersonnel08Field;
            }
            set {
                this.dPersonnel08Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dPersonnel08Specified {
            get {
                return this.dPersonnel08FieldSpecified;
            }
            set {
                this.dPersonnel08FieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dPersonnelDPersonnelPersonnelGroupDPersonnel12 {
        
        private string nvField;

        private Gender valueField;

        private string valueAsAString;
        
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
                return this.valueAsAString;
            }
            set {
                if (System.Enum.TryParse("Item" + value, true, out this.valueField)) {
                    this.valueAsAString = value;
                    return;
                }
                throw new System.Exception("Incorrect Job Responsibilities Value: " + value);
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dPersonnelDPersonnelPersonnelGroupDPersonnel13 {
        
        private string nvField;

        private string correlationIDField;

        private DemographicRace valueField;

        private string valueAsAString;
        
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
        public string Value {
            get {
                return this.valueAsAString;
            }
            set {
                if (System.Enum.TryParse("Item" + value, true, out this.valueField)) {
                    this.valueAsAString = value;
                    return;
                }
                throw new System.Exception("Incorrect Race/Gender Value: " + value);
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dPersonnelDPersonnelPersonnelGroupDPersonnelImmunizationsGroup {
        
        private ImmunizationType dPersonnel18Field;

        private bool dPersonnel18FieldSpecified;

        private string dPersonnel19Field;
        
        private string correlationIDField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dPersonnel.18")]
        public ImmunizationType dPersonnel18 {
            get {
                return this.dPersonnel18Field;
            }
            set {
                this.dPersonnel18Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dPersonnel18Specified {
            get {
                return this.dPersonnel18FieldSpecified;
            }
            set {
                this.dPersonnel18FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dPersonnel.19", DataType="integer")]
        public string dPersonnel19 {
            get {
                return this.dPersonnel19Field;
            }
            set {
                this.dPersonnel19Field = value;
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dPersonnelDPersonnelPersonnelGroupDPersonnelLicensureGroup {
        
        private dPersonnelDPersonnelPersonnelGroupDPersonnelLicensureGroupDPersonnel22 dPersonnel22Field;

        private dPersonnelDPersonnelPersonnelGroupDPersonnelLicensureGroupDPersonnel23 dPersonnel23Field;

        private dPersonnelDPersonnelPersonnelGroupDPersonnelLicensureGroupDPersonnel24 dPersonnel24Field;

        private string dPersonnel25Field;

        private bool dPersonnel25FieldSpecified;

        private string dPersonnel26Field;

        private bool dPersonnel26FieldSpecified;

        private string dPersonnel27Field;

        private bool dPersonnel27FieldSpecified;
        
        private string correlationIDField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dPersonnel.22", IsNullable=true)]
        public dPersonnelDPersonnelPersonnelGroupDPersonnelLicensureGroupDPersonnel22 dPersonnel22 {
            get {
                return this.dPersonnel22Field;
            }
            set {
                this.dPersonnel22Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dPersonnel.23", IsNullable=true)]
        public dPersonnelDPersonnelPersonnelGroupDPersonnelLicensureGroupDPersonnel23 dPersonnel23 {
            get {
                return this.dPersonnel23Field;
            }
            set {
                this.dPersonnel23Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dPersonnel.24", IsNullable=true)]
        public dPersonnelDPersonnelPersonnelGroupDPersonnelLicensureGroupDPersonnel24 dPersonnel24 {
            get {
                return this.dPersonnel24Field;
            }
            set {
                this.dPersonnel24Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dPersonnel.25")]
        public string dPersonnel25 {
            get {
                return this.dPersonnel25Field;
            }
            set {
                this.dPersonnel25Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dPersonnel25Specified {
            get {
                return this.dPersonnel25FieldSpecified;
            }
            set {
                this.dPersonnel25FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dPersonnel.26")]
        public string dPersonnel26 {
            get {
                return this.dPersonnel26Field;
            }
            set {
                this.dPersonnel26Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dPersonnel26Specified {
            get {
                return this.dPersonnel26FieldSpecified;
            }
            set {
                this.dPersonnel26FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dPersonnel.27")]
        public string dPersonnel27 {
            get {
                return this.dPersonnel27Field;
            }
            set {
                this.dPersonnel27Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dPersonnel27Specified {
            get {
                return this.dPersonnel27FieldSpecified;
            }
            set {
                this.dPersonnel27FieldSpecified = value;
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dPersonnelDPersonnelPersonnelGroupDPersonnel34 {
        
        private string nvField;

        private JobResponsibilities valueField;

        private string valueAsAString;
        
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
                return this.valueAsAString;
            }
            set {
                if (System.Enum.TryParse("Item" + value, true, out this.valueField)) {
                    this.valueAsAString = value;
                    return;
                }
                throw new System.Exception("Incorrect Job Responsibilities Value: " + value);
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dPersonnelDPersonnelPersonnelGroupDPersonnel35 {
        
        private string nvField;

        private string correlationIDField;

        private JobResponsibilities valueField;

        private string valueAsAString;
        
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
        public string Value {
            get {
                return this.valueAsAString;
            }
            set {
                if (System.Enum.TryParse("Item" + value, true, out this.valueField)) {
                    this.valueAsAString = value;
                    return;
                }
                throw new System.Exception("Incorrect Job Responsibilities Value: " + value);
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dPersonnelDPersonnelPersonnelGroupDPersonnelCertificationLevelGroup {
        
        private MemberLevel dPersonnel38Field;

        private bool dPersonnel38FieldSpecified;

        private string dPersonnel39Field;

        private bool dPersonnel39FieldSpecified;
        
        private string correlationIDField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dPersonnel.38")]
        public MemberLevel dPersonnel38 {
            get {
                return this.dPersonnel38Field;
            }
            set {
                this.dPersonnel38Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dPersonnel38Specified {
            get {
                return this.dPersonnel38FieldSpecified;
            }
            set {
                this.dPersonnel38FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dPersonnel.39")]
        public string dPersonnel39 {
            get {
                return this.dPersonnel39Field;
            }
            set {
                this.dPersonnel39Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dPersonnel39Specified {
            get {
                return this.dPersonnel39FieldSpecified;
            }
            set {
                this.dPersonnel39FieldSpecified = value;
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dDeviceDDeviceDeviceGroup {
        
        private string dDevice01Field;
        
        private string dDevice02Field;
        
        private dDeviceDDeviceDeviceGroupDDevice03[] dDevice03Field;
        
        private string dDevice04Field;
        
        private string dDevice05Field;
        
        private string dDevice06Field;

        private bool dDevice06FieldSpecified;
        
        private string correlationIDField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dDevice.01")]
        public string dDevice01 {
            get {
                return this.dDevice01Field;
            }
            set {
                this.dDevice01Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dDevice.02")]
        public string dDevice02 {
            get {
                return this.dDevice02Field;
            }
            set {
                this.dDevice02Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dDevice.03")]
        public dDeviceDDeviceDeviceGroupDDevice03[] dDevice03 {
            get {
                return this.dDevice03Field;
            }
            set {
                this.dDevice03Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dDevice.04")]
        public string dDevice04 {
            get {
                return this.dDevice04Field;
            }
            set {
                this.dDevice04Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dDevice.05")]
        public string dDevice05 {
            get {
                return this.dDevice05Field;
            }
            set {
                this.dDevice05Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dDevice.06")]
        public string dDevice06 {
            get {
                return this.dDevice06Field;
            }
            set {
                this.dDevice06Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dDevice06Specified {
            get {
                return this.dDevice06FieldSpecified;
            }
            set {
                this.dDevice06FieldSpecified = value;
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
}
