namespace nemsis34ems {
    using System.Xml.Serialization;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class ePaymentEPaymentSupplyItemGroup {
        
        private string ePayment55Field;
        
        private string ePayment56Field;
        
        private string correlationIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePayment.55")]
        public string ePayment55 {
            get {
                return this.ePayment55Field;
            }
            set {
                this.ePayment55Field = value;
            }
        }

        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePayment.56", DataType="positiveInteger")]
        public string ePayment56 {
            get {
                return this.ePayment56Field;
            }
            set {
                this.ePayment56Field = value;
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
