namespace nemsis334ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eResponse {
        
        private eResponseEResponseAgencyGroup eResponseAgencyGroupField;
        
        private eResponseEResponse03 eResponse03Field;
        
        private eResponseEResponse04 eResponse04Field;
        
        private eResponseEResponseServiceGroup eResponseServiceGroupField;
        
        private PrimaryRoleOfUnit eResponse07Field;
        
        private eResponseEResponse08[] eResponse08Field;
        
        private eResponseEResponse09[] eResponse09Field;
        
        private eResponseEResponse10[] eResponse10Field;
        
        private eResponseEResponse11[] eResponse11Field;
        
        private eResponseEResponse12[] eResponse12Field;
        
        private string eResponse13Field;
        
        private string eResponse14Field;
        
        private UnitLevelOfCare eResponse15Field;
        
        private string eResponse16Field;
        
        private string eResponse17Field;
        
        private string eResponse18Field;
        
        private decimal eResponse19Field;
        
        private decimal eResponse20Field;
        
        private decimal eResponse21Field;
        
        private decimal eResponse22Field;
        
        private EMSResponseMode eResponse23Field;
        
        private eResponseEResponse24[] eResponse24Field;
        
        private bool eResponse19SpecifiedField;
        
        private bool eResponse20SpecifiedField;
        
        private bool eResponse21SpecifiedField;
        
        private bool eResponse22SpecifiedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eResponse.AgencyGroup")]
        public eResponseEResponseAgencyGroup eResponseAgencyGroup {
            get {
                return this.eResponseAgencyGroupField;
            }
            set {
                this.eResponseAgencyGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eResponse.03", IsNullable=true)]
        public eResponseEResponse03 eResponse03 {
            get {
                return this.eResponse03Field;
            }
            set {
                this.eResponse03Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eResponse.04", IsNullable=true)]
        public eResponseEResponse04 eResponse04 {
            get {
                return this.eResponse04Field;
            }
            set {
                this.eResponse04Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eResponse.ServiceGroup")]
        public eResponseEResponseServiceGroup eResponseServiceGroup {
            get {
                return this.eResponseServiceGroupField;
            }
            set {
                this.eResponseServiceGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eResponse.07")]
        public PrimaryRoleOfUnit eResponse07 {
            get {
                return this.eResponse07Field;
            }
            set {
                this.eResponse07Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eResponse.08", IsNullable=true)]
        public eResponseEResponse08[] eResponse08 {
            get {
                return this.eResponse08Field;
            }
            set {
                this.eResponse08Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eResponse.09", IsNullable=true)]
        public eResponseEResponse09[] eResponse09 {
            get {
                return this.eResponse09Field;
            }
            set {
                this.eResponse09Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eResponse.10", IsNullable=true)]
        public eResponseEResponse10[] eResponse10 {
            get {
                return this.eResponse10Field;
            }
            set {
                this.eResponse10Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eResponse.11", IsNullable=true)]
        public eResponseEResponse11[] eResponse11 {
            get {
                return this.eResponse11Field;
            }
            set {
                this.eResponse11Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eResponse.12", IsNullable=true)]
        public eResponseEResponse12[] eResponse12 {
            get {
                return this.eResponse12Field;
            }
            set {
                this.eResponse12Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eResponse.13")]
        public string eResponse13 {
            get {
                return this.eResponse13Field;
            }
            set {
                this.eResponse13Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eResponse.14")]
        public string eResponse14 {
            get {
                return this.eResponse14Field;
            }
            set {
                this.eResponse14Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eResponse.15")]
        public UnitLevelOfCare eResponse15 {
            get {
                return this.eResponse15Field;
            }
            set {
                this.eResponse15Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eResponse.16")]
        public string eResponse16 {
            get {
                return this.eResponse16Field;
            }
            set {
                this.eResponse16Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eResponse.17")]
        public string eResponse17 {
            get {
                return this.eResponse17Field;
            }
            set {
                this.eResponse17Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eResponse.18")]
        public string eResponse18 {
            get {
                return this.eResponse18Field;
            }
            set {
                this.eResponse18Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eResponse.19")]
        public decimal eResponse19 {
            get {
                return this.eResponse19Field;
            }
            set {
                this.eResponse19Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eResponse.20")]
        public decimal eResponse20 {
            get {
                return this.eResponse20Field;
            }
            set {
                this.eResponse20Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eResponse.21")]
        public decimal eResponse21 {
            get {
                return this.eResponse21Field;
            }
            set {
                this.eResponse21Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eResponse.22")]
        public decimal eResponse22 {
            get {
                return this.eResponse22Field;
            }
            set {
                this.eResponse22Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eResponse.23")]
        public EMSResponseMode eResponse23 {
            get {
                return this.eResponse23Field;
            }
            set {
                this.eResponse23Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eResponse.24", IsNullable=true)]
        public eResponseEResponse24[] eResponse24 {
            get {
                return this.eResponse24Field;
            }
            set {
                this.eResponse24Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eResponse19Specified {
            get {
                return this.eResponse19SpecifiedField;
            }
            set {
                this.eResponse19SpecifiedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eResponse20Specified {
            get {
                return this.eResponse20SpecifiedField;
            }
            set {
                this.eResponse20SpecifiedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eResponse21Specified {
            get {
                return this.eResponse21SpecifiedField;
            }
            set {
                this.eResponse21SpecifiedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eResponse22Specified {
            get {
                return this.eResponse22SpecifiedField;
            }
            set {
                this.eResponse22SpecifiedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eResponseEResponse03 {
        
        private string valueField;
        
        private string nvField;
        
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eResponseEResponse04 {
        
        private string valueField;
        
        private string nvField;
        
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eResponseEResponse08 {
        
        private EMSDispatchDelayReason valueField;
        
        private string nvField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public EMSDispatchDelayReason Value {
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eResponseEResponse09 {
        
        private EMSUnitDelayReason valueField;
        
        private string nvField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public EMSUnitDelayReason Value {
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eResponseEResponse10 {
        
        private string nvField;
        
        private EMSSceneUnitDelayReason valueField;
        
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
        public EMSSceneUnitDelayReason Value {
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
    public partial class eResponseEResponseAgencyGroup {
        
        private string eResponse01Field;
        
        private eResponseEResponseAgencyGroupEResponse02 eResponse02Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eResponse.01")]
        public string eResponse01 {
            get {
                return this.eResponse01Field;
            }
            set {
                this.eResponse01Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eResponse.02")]
        public eResponseEResponseAgencyGroupEResponse02 eResponse02 {
            get {
                return this.eResponse02Field;
            }
            set {
                this.eResponse02Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eResponseEResponseAgencyGroupEResponse02 {
        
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
    public partial class eResponseEResponseServiceGroup {
        
        private EMSServiceCat eResponse05Field;
        
        private EMSStandByReason eResponse06Field;
        
        private bool eResponse06SpecifiedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eResponse.05")]
        public EMSServiceCat eResponse05 {
            get {
                return this.eResponse05Field;
            }
            set {
                this.eResponse05Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eResponse.06")]
        public EMSStandByReason eResponse06 {
            get {
                return this.eResponse06Field;
            }
            set {
                this.eResponse06Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eResponse06Specified {
            get {
                return this.eResponse06SpecifiedField;
            }
            set {
                this.eResponse06SpecifiedField = value;
            }
        }
    }
    
}
