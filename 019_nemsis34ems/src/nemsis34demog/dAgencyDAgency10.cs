#pragma warning disable 1591

namespace nemsis34demog {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dAgencyDAgency10 {
        
        private string correlationIDField;
        
        private string nvField;

        private string valueAsAString;

        private TypeOfService valueField;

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
                return this.valueAsAString;
            }
            set {
                if (System.Enum.TryParse<TypeOfService>("Item" + value, true, out this.valueField)) {
                    this.valueAsAString = value;
                }
                else {
                    throw new System.Exception("Incorrect Type of Service Value: " + value);
                }
            }
        }
    }
}

#pragma warning restore 1591
