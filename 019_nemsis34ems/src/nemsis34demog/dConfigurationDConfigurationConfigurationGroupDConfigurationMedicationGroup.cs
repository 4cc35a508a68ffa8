namespace nemsis34demog {
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.nemsis.org")]
    public class dConfigurationDConfigurationConfigurationGroupDConfigurationMedicationGroup {
        private StateCertificationLicensureLevels dConfiguration08Field;
        
        private dConfigurationDConfigurationConfigurationGroupDConfigurationMedicationGroupDConfiguration09[] dConfiguration09Field;
        
        private string correlationIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dConfiguration.08")]
        public StateCertificationLicensureLevels dConfiguration08 {
            get {
                return this.dConfiguration08Field;
            }
            set {
                this.dConfiguration08Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dConfiguration.09")]
        public dConfigurationDConfigurationConfigurationGroupDConfigurationMedicationGroupDConfiguration09[] dConfiguration09 {
            get {
                return this.dConfiguration09Field;
            }
            set {
                this.dConfiguration09Field = value;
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
