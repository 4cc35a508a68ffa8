namespace nemsis34ems {
    using System.Xml.Serialization;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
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
        
        private string correlationIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePayment.09")]
        public string ePayment09 {
            get {
                return this.ePayment09Field;
            }
            set {
                this.ePayment09Field = value;
            }
        }

        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePayment.10")]
        public string ePayment10 {
            get {
                return this.ePayment10Field;
            }
            set {
                this.ePayment10Field = value;
            }
        }

        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePayment.11")]
        public InsuranceCompanyBillingPriority ePayment11 {
            get {
                return this.ePayment11Field;
            }
            set {
                this.ePayment11Field = value;
            }
        }

        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ePayment11Specified {
            get {
                return this.ePayment11FieldSpecified;
            }
            set {
                this.ePayment11FieldSpecified = value;
            }
        }

        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePayment.12")]
        public ePaymentEPaymentInsuranceGroupEPayment12 ePayment12 {
            get {
                return this.ePayment12Field;
            }
            set {
                this.ePayment12Field = value;
            }
        }

        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePayment.13")]
        public string ePayment13 {
            get {
                return this.ePayment13Field;
            }
            set {
                this.ePayment13Field = value;
            }
        }

        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePayment.14")]
        public string ePayment14 {
            get {
                return this.ePayment14Field;
            }
            set {
                this.ePayment14Field = value;
            }
        }

        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePayment.15")]
        public string ePayment15 {
            get {
                return this.ePayment15Field;
            }
            set {
                this.ePayment15Field = value;
            }
        }

        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePayment.16")]
        public string ePayment16 {
            get {
                return this.ePayment16Field;
            }
            set {
                this.ePayment16Field = value;
            }
        }

        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePayment.17")]
        public string ePayment17 {
            get {
                return this.ePayment17Field;
            }
            set {
                this.ePayment17Field = value;
            }
        }

        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePayment.18")]
        public string ePayment18 {
            get {
                return this.ePayment18Field;
            }
            set {
                this.ePayment18Field = value;
            }
        }

        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePayment.19")]
        public string ePayment19 {
            get {
                return this.ePayment19Field;
            }
            set {
                this.ePayment19Field = value;
            }
        }

        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePayment.20")]
        public string ePayment20 {
            get {
                return this.ePayment20Field;
            }
            set {
                this.ePayment20Field = value;
            }
        }

        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePayment.21")]
        public string ePayment21 {
            get {
                return this.ePayment21Field;
            }
            set {
                this.ePayment21Field = value;
            }
        }

        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePayment.22")]
        public RelationshipToInsured ePayment22 {
            get {
                return this.ePayment22Field;
            }
            set {
                this.ePayment22Field = value;
            }
        }

        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ePayment22Specified {
            get {
                return this.ePayment22FieldSpecified;
            }
            set {
                this.ePayment22FieldSpecified = value;
            }
        }

        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePayment.58")]
        public string ePayment58 {
            get {
                return this.ePayment58Field;
            }
            set {
                this.ePayment58Field = value;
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
