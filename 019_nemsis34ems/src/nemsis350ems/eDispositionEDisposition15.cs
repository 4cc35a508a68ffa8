namespace nemsis350ems {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0"), 
     System.SerializableAttribute(), 
     System.Diagnostics.DebuggerStepThroughAttribute(), 
     System.ComponentModel.DesignerCategoryAttribute("code"), 
     System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public class eDispositionEDisposition15 {
        private string correlationIDField;
        private HowPatientWasMovedToFromAmbulance valueField;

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
        public HowPatientWasMovedToFromAmbulance Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
