namespace nemsis350ems {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class ePaymentEPaymentCertificateGroup {
        
        private YesNoUnkValues ePayment02Field;
        
        private bool ePayment02FieldSpecified;
        
        private string ePayment03Field;
        
        private bool ePayment03FieldSpecified;
        
        private ePaymentEPaymentCertificateGroupEPayment04[] ePayment04Field;
        
        private HealthcareProviderType ePayment05Field;
        
        private bool ePayment05FieldSpecified;
        
        private string ePayment06Field;
        
        private string ePayment07Field;
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.02")]
        public YesNoUnkValues ePayment02 {
            get {
                return this.ePayment02Field;
            }
            set {
                this.ePayment02Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ePayment02Specified {
            get {
                return this.ePayment02FieldSpecified;
            }
            set {
                this.ePayment02FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.03")]
        public string ePayment03 {
            get {
                return this.ePayment03Field;
            }
            set {
                this.ePayment03Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ePayment03Specified {
            get {
                return this.ePayment03FieldSpecified;
            }
            set {
                this.ePayment03FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.04")]
        public ePaymentEPaymentCertificateGroupEPayment04[] ePayment04 {
            get {
                return this.ePayment04Field;
            }
            set {
                this.ePayment04Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.05")]
        public HealthcareProviderType ePayment05 {
            get {
                return this.ePayment05Field;
            }
            set {
                this.ePayment05Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ePayment05Specified {
            get {
                return this.ePayment05FieldSpecified;
            }
            set {
                this.ePayment05FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.06")]
        public string ePayment06 {
            get {
                return this.ePayment06Field;
            }
            set {
                this.ePayment06Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.07")]
        public string ePayment07 {
            get {
                return this.ePayment07Field;
            }
            set {
                this.ePayment07Field = value;
            }
        }
    }
}
