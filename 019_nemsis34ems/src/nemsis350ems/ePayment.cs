namespace nemsis350ems {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public partial class ePayment {
        
        private ePaymentEPayment01 ePayment01Field;
        
        private ePaymentEPaymentCertificateGroup ePaymentCertificateGroupField;
        
        private ResidencyStatusOfThePatient ePayment08Field;
        
        private bool ePayment08FieldSpecified;
        
        private ePaymentEPaymentInsuranceGroup[] ePaymentInsuranceGroupField;
        
        private ePaymentEPaymentClosestRelativeGroup ePaymentClosestRelativeGroupField;
        
        private ePaymentEPaymentEmployerGroup ePaymentEmployerGroupField;
        
        private ResponseUrgency ePayment40Field;
        
        private bool ePayment40FieldSpecified;
        
        private ePaymentEPayment41[] ePayment41Field;
        
        private ePaymentEPayment42[] ePayment42Field;
        
        private ePaymentEPayment44[] ePayment44Field;
        
        private string ePayment45Field;
        
        private string ePayment46Field;
        
        private ePaymentEPayment47[] ePayment47Field;
        
        private decimal ePayment48Field;
        
        private bool ePayment48FieldSpecified;
        
        private YesNoValues ePayment49Field;
        
        private bool ePayment49FieldSpecified;
        
        private ePaymentEPayment50 ePayment50Field;
        
        private ePaymentEPayment51[] ePayment51Field;
        
        private ePaymentEPayment52[] ePayment52Field;
        
        private string ePayment53Field;
        
        private string ePayment54Field;
        
        private ePaymentEPaymentSupplyItemGroup[] ePaymentSupplyItemGroupField;
        
        private PayerType ePayment57Field;
        
        private bool ePayment57FieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.01", IsNullable=true)]
        public ePaymentEPayment01 ePayment01 {
            get {
                return this.ePayment01Field;
            }
            set {
                this.ePayment01Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.CertificateGroup")]
        public ePaymentEPaymentCertificateGroup ePaymentCertificateGroup {
            get {
                return this.ePaymentCertificateGroupField;
            }
            set {
                this.ePaymentCertificateGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.08")]
        public ResidencyStatusOfThePatient ePayment08 {
            get {
                return this.ePayment08Field;
            }
            set {
                this.ePayment08Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ePayment08Specified {
            get {
                return this.ePayment08FieldSpecified;
            }
            set {
                this.ePayment08FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.InsuranceGroup")]
        public ePaymentEPaymentInsuranceGroup[] ePaymentInsuranceGroup {
            get {
                return this.ePaymentInsuranceGroupField;
            }
            set {
                this.ePaymentInsuranceGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.ClosestRelativeGroup")]
        public ePaymentEPaymentClosestRelativeGroup ePaymentClosestRelativeGroup {
            get {
                return this.ePaymentClosestRelativeGroupField;
            }
            set {
                this.ePaymentClosestRelativeGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.EmployerGroup")]
        public ePaymentEPaymentEmployerGroup ePaymentEmployerGroup {
            get {
                return this.ePaymentEmployerGroupField;
            }
            set {
                this.ePaymentEmployerGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.40")]
        public ResponseUrgency ePayment40 {
            get {
                return this.ePayment40Field;
            }
            set {
                this.ePayment40Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ePayment40Specified {
            get {
                return this.ePayment40FieldSpecified;
            }
            set {
                this.ePayment40FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.41")]
        public ePaymentEPayment41[] ePayment41 {
            get {
                return this.ePayment41Field;
            }
            set {
                this.ePayment41Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.42")]
        public ePaymentEPayment42[] ePayment42 {
            get {
                return this.ePayment42Field;
            }
            set {
                this.ePayment42Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.44")]
        public ePaymentEPayment44[] ePayment44 {
            get {
                return this.ePayment44Field;
            }
            set {
                this.ePayment44Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.45")]
        public string ePayment45 {
            get {
                return this.ePayment45Field;
            }
            set {
                this.ePayment45Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.46")]
        public string ePayment46 {
            get {
                return this.ePayment46Field;
            }
            set {
                this.ePayment46Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.47")]
        public ePaymentEPayment47[] ePayment47 {
            get {
                return this.ePayment47Field;
            }
            set {
                this.ePayment47Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.48")]
        public decimal ePayment48 {
            get {
                return this.ePayment48Field;
            }
            set {
                this.ePayment48Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ePayment48Specified {
            get {
                return this.ePayment48FieldSpecified;
            }
            set {
                this.ePayment48FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.49")]
        public YesNoValues ePayment49 {
            get {
                return this.ePayment49Field;
            }
            set {
                this.ePayment49Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ePayment49Specified {
            get {
                return this.ePayment49FieldSpecified;
            }
            set {
                this.ePayment49FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.50", IsNullable=true)]
        public ePaymentEPayment50 ePayment50 {
            get {
                return this.ePayment50Field;
            }
            set {
                this.ePayment50Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.51")]
        public ePaymentEPayment51[] ePayment51 {
            get {
                return this.ePayment51Field;
            }
            set {
                this.ePayment51Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.52")]
        public ePaymentEPayment52[] ePayment52 {
            get {
                return this.ePayment52Field;
            }
            set {
                this.ePayment52Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.53")]
        public string ePayment53 {
            get {
                return this.ePayment53Field;
            }
            set {
                this.ePayment53Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.54")]
        public string ePayment54 {
            get {
                return this.ePayment54Field;
            }
            set {
                this.ePayment54Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.SupplyItemGroup")]
        public ePaymentEPaymentSupplyItemGroup[] ePaymentSupplyItemGroup {
            get {
                return this.ePaymentSupplyItemGroupField;
            }
            set {
                this.ePaymentSupplyItemGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.57")]
        public PayerType ePayment57 {
            get {
                return this.ePayment57Field;
            }
            set {
                this.ePayment57Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ePayment57Specified {
            get {
                return this.ePayment57FieldSpecified;
            }
            set {
                this.ePayment57FieldSpecified = value;
            }
        }
    }
}
