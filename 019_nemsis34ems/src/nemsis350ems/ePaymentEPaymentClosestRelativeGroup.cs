namespace nemsis350ems {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class ePaymentEPaymentClosestRelativeGroup {
        
        private string ePayment23Field;
        
        private string ePayment24Field;
        
        private string ePayment25Field;
        
        private ePaymentEPaymentClosestRelativeGroupEPayment26 ePayment26Field;
        
        private string ePayment27Field;
        
        private string ePayment28Field;
        
        private string ePayment29Field;
        
        private string ePayment30Field;
        
        private ePaymentEPaymentClosestRelativeGroupEPayment31[] ePayment31Field;
        
        private ClosestRelativeGuardianRelationship ePayment32Field;
        
        private bool ePayment32FieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.23")]
        public string ePayment23 {
            get {
                return this.ePayment23Field;
            }
            set {
                this.ePayment23Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.24")]
        public string ePayment24 {
            get {
                return this.ePayment24Field;
            }
            set {
                this.ePayment24Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.25")]
        public string ePayment25 {
            get {
                return this.ePayment25Field;
            }
            set {
                this.ePayment25Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.26")]
        public ePaymentEPaymentClosestRelativeGroupEPayment26 ePayment26 {
            get {
                return this.ePayment26Field;
            }
            set {
                this.ePayment26Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.27")]
        public string ePayment27 {
            get {
                return this.ePayment27Field;
            }
            set {
                this.ePayment27Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.28")]
        public string ePayment28 {
            get {
                return this.ePayment28Field;
            }
            set {
                this.ePayment28Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.29")]
        public string ePayment29 {
            get {
                return this.ePayment29Field;
            }
            set {
                this.ePayment29Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.30")]
        public string ePayment30 {
            get {
                return this.ePayment30Field;
            }
            set {
                this.ePayment30Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.31")]
        public ePaymentEPaymentClosestRelativeGroupEPayment31[] ePayment31 {
            get {
                return this.ePayment31Field;
            }
            set {
                this.ePayment31Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.32")]
        public ClosestRelativeGuardianRelationship ePayment32 {
            get {
                return this.ePayment32Field;
            }
            set {
                this.ePayment32Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ePayment32Specified {
            get {
                return this.ePayment32FieldSpecified;
            }
            set {
                this.ePayment32FieldSpecified = value;
            }
        }
    }
}
