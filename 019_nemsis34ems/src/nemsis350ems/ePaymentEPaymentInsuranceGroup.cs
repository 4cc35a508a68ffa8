namespace nemsis350ems {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class ePaymentEPaymentInsuranceGroup {
        
        private string ePayment09Field;
        
        private string ePayment10Field;
        
        private InsuranceCompanyBillingPriority ePayment11Field;
        
        private bool ePayment11FieldSpecified;
        
        private ePaymentEPaymentInsuranceGroupEPayment12 ePayment12Field;
        
        private string ePayment13Field;
        
        private string ePayment14Field;
        
        private string ePayment15Field;
        
        private string ePayment16Field;
        
        private string ePayment17Field;
        
        private string ePayment18Field;
        
        private string ePayment19Field;
        
        private string ePayment20Field;
        
        private string ePayment21Field;
        
        private RelationshipToInsured ePayment22Field;
        
        private bool ePayment22FieldSpecified;
        
        private string ePayment58Field;
        
        private ePaymentEPaymentInsuranceGroupEPayment59[] ePayment59Field;
        
        private System.DateTime ePayment60Field;
        
        private bool ePayment60FieldSpecified;
        
        private string correlationIDField;
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.09")]
        public string ePayment09 {
            get {
                return this.ePayment09Field;
            }
            set {
                this.ePayment09Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.10")]
        public string ePayment10 {
            get {
                return this.ePayment10Field;
            }
            set {
                this.ePayment10Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.11")]
        public InsuranceCompanyBillingPriority ePayment11 {
            get {
                return this.ePayment11Field;
            }
            set {
                this.ePayment11Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ePayment11Specified {
            get {
                return this.ePayment11FieldSpecified;
            }
            set {
                this.ePayment11FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.12")]
        public ePaymentEPaymentInsuranceGroupEPayment12 ePayment12 {
            get {
                return this.ePayment12Field;
            }
            set {
                this.ePayment12Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.13")]
        public string ePayment13 {
            get {
                return this.ePayment13Field;
            }
            set {
                this.ePayment13Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.14")]
        public string ePayment14 {
            get {
                return this.ePayment14Field;
            }
            set {
                this.ePayment14Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.15")]
        public string ePayment15 {
            get {
                return this.ePayment15Field;
            }
            set {
                this.ePayment15Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.16")]
        public string ePayment16 {
            get {
                return this.ePayment16Field;
            }
            set {
                this.ePayment16Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.17")]
        public string ePayment17 {
            get {
                return this.ePayment17Field;
            }
            set {
                this.ePayment17Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.18")]
        public string ePayment18 {
            get {
                return this.ePayment18Field;
            }
            set {
                this.ePayment18Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.19")]
        public string ePayment19 {
            get {
                return this.ePayment19Field;
            }
            set {
                this.ePayment19Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.20")]
        public string ePayment20 {
            get {
                return this.ePayment20Field;
            }
            set {
                this.ePayment20Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.21")]
        public string ePayment21 {
            get {
                return this.ePayment21Field;
            }
            set {
                this.ePayment21Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.22")]
        public RelationshipToInsured ePayment22 {
            get {
                return this.ePayment22Field;
            }
            set {
                this.ePayment22Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ePayment22Specified {
            get {
                return this.ePayment22FieldSpecified;
            }
            set {
                this.ePayment22FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.58")]
        public string ePayment58 {
            get {
                return this.ePayment58Field;
            }
            set {
                this.ePayment58Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.59")]
        public ePaymentEPaymentInsuranceGroupEPayment59[] ePayment59 {
            get {
                return this.ePayment59Field;
            }
            set {
                this.ePayment59Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.60", DataType="date")]
        public System.DateTime ePayment60 {
            get {
                return this.ePayment60Field;
            }
            set {
                this.ePayment60Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ePayment60Specified {
            get {
                return this.ePayment60FieldSpecified;
            }
            set {
                this.ePayment60FieldSpecified = value;
            }
        }
        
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
