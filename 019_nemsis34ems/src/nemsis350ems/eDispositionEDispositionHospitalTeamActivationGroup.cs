namespace nemsis350ems {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0"), 
     System.SerializableAttribute(), 
     System.Diagnostics.DebuggerStepThroughAttribute(), 
     System.ComponentModel.DesignerCategoryAttribute("code"), 
     System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public class eDispositionEDispositionHospitalTeamActivationGroup {
        private eDispositionEDispositionHospitalTeamActivationGroupEDisposition24 eDisposition24Field;
        
        private eDispositionEDispositionHospitalTeamActivationGroupEDisposition25 eDisposition25Field;
        
        private string correlationIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eDisposition.24", IsNullable=true)]
        public eDispositionEDispositionHospitalTeamActivationGroupEDisposition24 eDisposition24 {
            get {
                return this.eDisposition24Field;
            }
            set {
                this.eDisposition24Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eDisposition.25", IsNullable=true)]
        public eDispositionEDispositionHospitalTeamActivationGroupEDisposition25 eDisposition25 {
            get {
                return this.eDisposition25Field;
            }
            set {
                this.eDisposition25Field = value;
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
