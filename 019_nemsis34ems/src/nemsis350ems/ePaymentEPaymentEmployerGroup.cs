namespace nemsis350ems {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class ePaymentEPaymentEmployerGroup {
        
        private string ePayment33Field;
        
        private ePaymentEPaymentEmployerGroupEPayment34 ePayment34Field;
        
        private string ePayment35Field;
        
        private string ePayment36Field;
        
        private string ePayment37Field;
        
        private string ePayment38Field;
        
        private ePaymentEPaymentEmployerGroupEPayment39 ePayment39Field;
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.33")]
        public string ePayment33 {
            get {
                return this.ePayment33Field;
            }
            set {
                this.ePayment33Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.34")]
        public ePaymentEPaymentEmployerGroupEPayment34 ePayment34 {
            get {
                return this.ePayment34Field;
            }
            set {
                this.ePayment34Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.35")]
        public string ePayment35 {
            get {
                return this.ePayment35Field;
            }
            set {
                this.ePayment35Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.36")]
        public string ePayment36 {
            get {
                return this.ePayment36Field;
            }
            set {
                this.ePayment36Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.37")]
        public string ePayment37 {
            get {
                return this.ePayment37Field;
            }
            set {
                this.ePayment37Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.38")]
        public string ePayment38 {
            get {
                return this.ePayment38Field;
            }
            set {
                this.ePayment38Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ePayment.39")]
        public ePaymentEPaymentEmployerGroupEPayment39 ePayment39 {
            get {
                return this.ePayment39Field;
            }
            set {
                this.ePayment39Field = value;
            }
        }
    }
}
