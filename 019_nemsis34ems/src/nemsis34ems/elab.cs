namespace nemsis34ems {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eLabsELabsLabGroup {
        
        private string eLabs01Field;
        
        private bool eLabs01FieldSpecified;
        
        private YesNoValues eLabs02Field;
        
        private bool eLabs02FieldSpecified;
        
        private eLabsELabsLabGroupELabsLabResultGroup[] eLabsLabResultGroupField;
        
        private eLabsELabsLabGroupELabsLabImageGroup[] eLabsLabImageGroupField;
        
        private string correlationIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eLabs.01")]
        public string eLabs01 {
            get {
                return this.eLabs01Field;
            }
            set {
                this.eLabs01Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eLabs01Specified {
            get {
                return this.eLabs01FieldSpecified;
            }
            set {
                this.eLabs01FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eLabs.02")]
        public YesNoValues eLabs02 {
            get {
                return this.eLabs02Field;
            }
            set {
                this.eLabs02Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eLabs02Specified {
            get {
                return this.eLabs02FieldSpecified;
            }
            set {
                this.eLabs02FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eLabs.LabResultGroup")]
        public eLabsELabsLabGroupELabsLabResultGroup[] eLabsLabResultGroup {
            get {
                return this.eLabsLabResultGroupField;
            }
            set {
                this.eLabsLabResultGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eLabs.LabImageGroup")]
        public eLabsELabsLabGroupELabsLabImageGroup[] eLabsLabImageGroup {
            get {
                return this.eLabsLabImageGroupField;
            }
            set {
                this.eLabsLabImageGroupField = value;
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
    public partial class eLabsELabsLabGroupELabsLabResultGroup {
        
        private LaboratoryResultType eLabs03Field;
        
        private bool eLabs03FieldSpecified;
        
        private string eLabs04Field;
        
        private string correlationIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eLabs.03")]
        public LaboratoryResultType eLabs03 {
            get {
                return this.eLabs03Field;
            }
            set {
                this.eLabs03Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eLabs03Specified {
            get {
                return this.eLabs03FieldSpecified;
            }
            set {
                this.eLabs03FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eLabs.04")]
        public string eLabs04 {
            get {
                return this.eLabs04Field;
            }
            set {
                this.eLabs04Field = value;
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
