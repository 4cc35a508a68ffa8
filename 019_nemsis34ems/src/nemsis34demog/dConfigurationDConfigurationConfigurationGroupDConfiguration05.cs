namespace nemsis34demog {
    using System.Xml.Serialization;
    using System;
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public class dConfigurationDConfigurationConfigurationGroupDConfiguration05 {
        
        private string nvField;
        
        private string correlationIDField;
        
        private ProtocolsUsed valueField;
        
        private string valueAsAString;
        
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
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueAsAString;
            }
            set {
                if((System.Enum.TryParse("Item"+value, true, out this.valueField) == true)){
                    this.valueAsAString = value;
                    return;
                }
                throw new System.Exception("Incorrect Protocol Value: "+value);
            }
        }
    }
}
