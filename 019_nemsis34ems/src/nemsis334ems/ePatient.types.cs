namespace nemsis334ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class ePatient {
        
        private string ePatient01Field;
        
        private ePatientEPatientPatientNameGroup ePatientPatientNameGroupField;
        
        private ePatientEPatient05 ePatient05Field;
        
        private string ePatient06Field;
        
        private ePatientEPatient07 ePatient07Field;
        
        private ePatientEPatient08 ePatient08Field;
        
        private ePatientEPatient09 ePatient09Field;
        
        private string ePatient10Field;
        
        private string ePatient11Field;
        
        private string ePatient12Field;
        
        private ePatientEPatient13 ePatient13Field;
        
        private ePatientEPatient14[] ePatient14Field;
        
        private ePatientEPatientAgeGroup ePatientAgeGroupField;
        
        private ePatientEPatient17 ePatient17Field;
        
        private ePatientEPatient18[] ePatient18Field;
        
        private ePatientEPatient19[] ePatient19Field;
        
        private string ePatient20Field;
        
        private string ePatient21Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePatient.01")]
        public string ePatient01 {
            get {
                return this.ePatient01Field;
            }
            set {
                this.ePatient01Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePatient.PatientNameGroup")]
        public ePatientEPatientPatientNameGroup ePatientPatientNameGroup {
            get {
                return this.ePatientPatientNameGroupField;
            }
            set {
                this.ePatientPatientNameGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePatient.05")]
        public ePatientEPatient05 ePatient05 {
            get {
                return this.ePatient05Field;
            }
            set {
                this.ePatient05Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePatient.06", DataType="positiveInteger")]
        public string ePatient06 {
            get {
                return this.ePatient06Field;
            }
            set {
                this.ePatient06Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePatient.07", IsNullable=true)]
        public ePatientEPatient07 ePatient07 {
            get {
                return this.ePatient07Field;
            }
            set {
                this.ePatient07Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePatient.08", IsNullable=true)]
        public ePatientEPatient08 ePatient08 {
            get {
                return this.ePatient08Field;
            }
            set {
                this.ePatient08Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePatient.09", IsNullable=true)]
        public ePatientEPatient09 ePatient09 {
            get {
                return this.ePatient09Field;
            }
            set {
                this.ePatient09Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePatient.10")]
        public string ePatient10 {
            get {
                return this.ePatient10Field;
            }
            set {
                this.ePatient10Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePatient.11")]
        public string ePatient11 {
            get {
                return this.ePatient11Field;
            }
            set {
                this.ePatient11Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePatient.12")]
        public string ePatient12 {
            get {
                return this.ePatient12Field;
            }
            set {
                this.ePatient12Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePatient.13", IsNullable=true)]
        public ePatientEPatient13 ePatient13 {
            get {
                return this.ePatient13Field;
            }
            set {
                this.ePatient13Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePatient.14", IsNullable=true)]
        public ePatientEPatient14[] ePatient14 {
            get {
                return this.ePatient14Field;
            }
            set {
                this.ePatient14Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePatient.AgeGroup")]
        public ePatientEPatientAgeGroup ePatientAgeGroup {
            get {
                return this.ePatientAgeGroupField;
            }
            set {
                this.ePatientAgeGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePatient.17", IsNullable=true)]
        public ePatientEPatient17 ePatient17 {
            get {
                return this.ePatient17Field;
            }
            set {
                this.ePatient17Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePatient.18")]
        public ePatientEPatient18[] ePatient18 {
            get {
                return this.ePatient18Field;
            }
            set {
                this.ePatient18Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePatient.19")]
        public ePatientEPatient19[] ePatient19 {
            get {
                return this.ePatient19Field;
            }
            set {
                this.ePatient19Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePatient.20")]
        public string ePatient20 {
            get {
                return this.ePatient20Field;
            }
            set {
                this.ePatient20Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePatient.21")]
        public string ePatient21 {
            get {
                return this.ePatient21Field;
            }
            set {
                this.ePatient21Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class ePatientEPatient05 {
        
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
    public partial class ePatientEPatient07 {
        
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
    public partial class ePatientEPatient08 {
        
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
    public partial class ePatientEPatient09 {
        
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
    public partial class ePatientEPatient13 {
        
        private string nvField;
        
        private Gender valueField;
        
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
        public Gender Value {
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
    public partial class ePatientEPatient14 {
        
        private string nvField;
        
        private Race valueField;
        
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
        public Race Value {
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
    public partial class ePatientEPatient17 {
        
        private string nvField;
        
        private string valueField;
        
        private string pnField;
        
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
    public partial class ePatientEPatient18 {
        
        private string valueField;
        
        private bool phoneNumberTypeSpecifiedField;
        
        private PhoneNumberType phoneNumberTypeField;
        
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
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PhoneNumberType PhoneNumberType {
            get {
                return this.phoneNumberTypeField;
            }
            set {
                this.phoneNumberTypeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class ePatientEPatient19 {
        
        private string valueField;
        
        private EmailAddressType emailAddressTypeField;
        
        private bool emailAddressTypeSpecifiedField;
        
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class ePatientEPatientAgeGroup {
        
        private ePatientEPatientAgeGroupEPatient15 ePatient15Field;
        
        private ePatientEPatientAgeGroupEPatient16 ePatient16Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePatient.15")]
        public ePatientEPatientAgeGroupEPatient15 ePatient15 {
            get {
                return this.ePatient15Field;
            }
            set {
                this.ePatient15Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePatient.16")]
        public ePatientEPatientAgeGroupEPatient16 ePatient16 {
            get {
                return this.ePatient16Field;
            }
            set {
                this.ePatient16Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class ePatientEPatientAgeGroupEPatient15 {
        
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
    public partial class ePatientEPatientAgeGroupEPatient16 {
        
        private string nvField;
        
        private AgeUnits valueField;
        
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
        public AgeUnits Value {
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
    public partial class ePatientEPatientPatientNameGroup {
        
        private ePatientEPatientPatientNameGroupEPatient02 ePatient02Field;
        
        private ePatientEPatientPatientNameGroupEPatient03 ePatient03Field;
        
        private string ePatient04Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePatient.02", IsNullable=true)]
        public ePatientEPatientPatientNameGroupEPatient02 ePatient02 {
            get {
                return this.ePatient02Field;
            }
            set {
                this.ePatient02Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePatient.03", IsNullable=true)]
        public ePatientEPatientPatientNameGroupEPatient03 ePatient03 {
            get {
                return this.ePatient03Field;
            }
            set {
                this.ePatient03Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePatient.04")]
        public string ePatient04 {
            get {
                return this.ePatient04Field;
            }
            set {
                this.ePatient04Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class ePatientEPatientPatientNameGroupEPatient02 {
        
        private string pnField;
        
        private string valueField;
        
        private string nvField;
        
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
    public partial class ePatientEPatientPatientNameGroupEPatient03 {
        
        private string pnField;
        
        private string valueField;
        
        private string nvField;
        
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
        public string NV {
            get {
                return this.nvField;
            }
            set {
                this.nvField = value;
            }
        }
    }
    
}
