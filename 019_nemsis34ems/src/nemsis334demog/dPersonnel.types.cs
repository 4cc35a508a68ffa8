namespace nemsis334demog {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dPersonnelDPersonnelPersonnelGroupDPersonnel09 {
        
        private PhoneNumberType phoneNumberTypeField;
        
        private bool phoneNumberTypeSpecifiedField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PhoneNumberType PhoneNumberType {
            get {
                return this.phoneNumberTypeField;
            }
            set {
                this.phoneNumberTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PhoneNumberTypeSpecified {
            get {
                return this.phoneNumberTypeSpecifiedField;
            }
            set {
                this.phoneNumberTypeSpecifiedField = value;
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
    public partial class dPersonnelDPersonnelPersonnelGroupDPersonnel10 {
        
        private EmailAddressType emailAddressTypeField;
        
        private bool emailAddressTypeSpecifiedField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EmailAddressType EmailAddressType {
            get {
                return this.emailAddressTypeField;
            }
            set {
                this.emailAddressTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EmailAddressTypeSpecified {
            get {
                return this.emailAddressTypeSpecifiedField;
            }
            set {
                this.emailAddressTypeSpecifiedField = value;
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
    public partial class dPersonnelDPersonnelPersonnelGroupDPersonnel11 {
        
        private string nvField;
        
        private string pnField;
        
        private System.DateTime valueField;
        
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
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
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
    public partial class dPersonnelDPersonnelPersonnelGroupDPersonnel12 {
        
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
    public partial class dPersonnelDPersonnelPersonnelGroupDPersonnel13 {
        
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
    public partial class dPersonnelDPersonnelPersonnelGroupDPersonnel16 {
        
        private PersonnelDegreeFieldofStudy valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public PersonnelDegreeFieldofStudy Value {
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
    public partial class dPersonnelDPersonnelPersonnelGroupDPersonnel17 {
        
        private PersonnelVehicleLicenseType valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public PersonnelVehicleLicenseType Value {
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
    public partial class dPersonnelDPersonnelPersonnelGroupDPersonnel20 {
        
        private PersonnelForeignLanguageAbility valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public PersonnelForeignLanguageAbility Value {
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
    public partial class dPersonnelDPersonnelPersonnelGroupDPersonnel31 {
        
        private string nvField;
        
        private EmploymentStatus valueField;
        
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
        public EmploymentStatus Value {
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
    public partial class dPersonnelDPersonnelPersonnelGroupDPersonnel32 {
        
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
    public partial class dPersonnelDPersonnelPersonnelGroupDPersonnel34 {
        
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
    public partial class dPersonnelDPersonnelPersonnelGroupDPersonnel35 {
        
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
    public partial class dPersonnelDPersonnelPersonnelGroupDPersonnelAddressGroup {
        
        private dPersonnelDPersonnelPersonnelGroupDPersonnelAddressGroupDPersonnel04 dPersonnel04Field;
        
        private string dPersonnel05Field;
        
        private string dPersonnel06Field;
        
        private string dPersonnel07Field;
        
        private ANSICountryCodesCAMXUS dPersonnel08Field;
        
        private bool dPersonnel08SpecifiedField;
        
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
                return this.dPersonnel08SpecifiedField;
            }
            set {
                this.dPersonnel08SpecifiedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dPersonnelDPersonnelPersonnelGroupDPersonnelAddressGroupDPersonnel04 {
        
        private string valueField;
        
        private string streetAddress2Field;
        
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
        public string StreetAddress2 {
            get {
                return this.streetAddress2Field;
            }
            set {
                this.streetAddress2Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dPersonnelDPersonnelPersonnelGroupDPersonnelCertificationLevelGroup {
        
        private MemberLevel dPersonnel38Field;
        
        private string dPersonnel39Field;
        
        private bool dPersonnel38SpecifiedField;
        
        private bool dPersonnel39SpecifiedField;
        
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
        public bool dPersonnel38Specified {
            get {
                return this.dPersonnel38SpecifiedField;
            }
            set {
                this.dPersonnel38SpecifiedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dPersonnel39Specified {
            get {
                return this.dPersonnel39SpecifiedField;
            }
            set {
                this.dPersonnel39SpecifiedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dPersonnelDPersonnelPersonnelGroupDPersonnelImmunizationsGroup {
        
        private ImmunizationType dPersonnel18Field;
        
        private string dPersonnel19Field;
        
        private bool dPersonnel18SpecifiedField;
        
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dPersonnel18Specified {
            get {
                return this.dPersonnel18SpecifiedField;
            }
            set {
                this.dPersonnel18SpecifiedField = value;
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
    public partial class dPersonnelDPersonnelPersonnelGroupDPersonnelLicensureGroup {
        
        private dPersonnelDPersonnelPersonnelGroupDPersonnelLicensureGroupDPersonnel22 dPersonnel22Field;
        
        private dPersonnelDPersonnelPersonnelGroupDPersonnelLicensureGroupDPersonnel23 dPersonnel23Field;
        
        private dPersonnelDPersonnelPersonnelGroupDPersonnelLicensureGroupDPersonnel24 dPersonnel24Field;
        
        private string dPersonnel25Field;
        
        private string dPersonnel26Field;
        
        private string dPersonnel27Field;
        
        private bool dPersonnel27SpecifiedField;
        
        private bool dPersonnel25SpecifiedField;
        
        private bool dPersonnel26SpecifiedField;
        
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
                return this.dPersonnel27SpecifiedField;
            }
            set {
                this.dPersonnel27SpecifiedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dPersonnel25Specified {
            get {
                return this.dPersonnel25SpecifiedField;
            }
            set {
                this.dPersonnel25SpecifiedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dPersonnel26Specified {
            get {
                return this.dPersonnel26SpecifiedField;
            }
            set {
                this.dPersonnel26SpecifiedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dPersonnelDPersonnelPersonnelGroupDPersonnelLicensureGroupDPersonnel22 {
        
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
    public partial class dPersonnelDPersonnelPersonnelGroupDPersonnelLicensureGroupDPersonnel23 {
        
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
    public partial class dPersonnelDPersonnelPersonnelGroupDPersonnelLicensureGroupDPersonnel24 {
        
        private string nvField;
        
        private MemberLevel valueField;
        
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
        public MemberLevel Value {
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
    public partial class dPersonnelDPersonnelPersonnelGroupDPersonnelNameGroupDPersonnel01 {
        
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
    public partial class dPersonnelDPersonnelPersonnelGroupDPersonnelNameGroupDPersonnel02 {
        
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
    public partial class dPersonnelDPersonnelPersonnelGroupDPersonnelNameGroupDPersonnel03 {
        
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
    
}
