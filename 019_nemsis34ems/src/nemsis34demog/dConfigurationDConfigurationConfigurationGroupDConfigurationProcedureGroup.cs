namespace nemsis34demog {
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.nemsis.org")]
    public class dConfigurationDConfigurationConfigurationGroupDConfigurationProcedureGroup {
        
        private dConfigurationDConfigurationConfigurationGroupDConfigurationProcedureGroupDConfiguration06 dConfiguration06Field;
        
        private dConfigurationDConfigurationConfigurationGroupDConfigurationProcedureGroupDConfiguration07[] dConfiguration07Field;
        
        private string correlationIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dConfiguration.06")]
        public dConfigurationDConfigurationConfigurationGroupDConfigurationProcedureGroupDConfiguration06 dConfiguration06 {
            get {
                return this.dConfiguration06Field;
            }
            set {
                this.dConfiguration06Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dConfiguration.07")]
        public dConfigurationDConfigurationConfigurationGroupDConfigurationProcedureGroupDConfiguration07[] dConfiguration07 {
            get {
                return this.dConfiguration07Field;
            }
            set {
                this.dConfiguration07Field = value;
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
