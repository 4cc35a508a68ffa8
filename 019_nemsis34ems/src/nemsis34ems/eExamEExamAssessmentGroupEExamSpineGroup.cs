namespace nemsis34ems {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public class eExamEExamAssessmentGroupEExamSpineGroup {
        
        private BackAndSpineAssessmentLocation eExam13Field;
        
        private bool eExam13FieldSpecified;
        
        private eExamEExamAssessmentGroupEExamSpineGroupEExam14[] eExam14Field;
        
        private string correlationIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eExam.13")]
        public BackAndSpineAssessmentLocation eExam13 {
            get {
                return this.eExam13Field;
            }
            set {
                this.eExam13Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eExam13Specified {
            get {
                return this.eExam13FieldSpecified;
            }
            set {
                this.eExam13FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eExam.14")]
        public eExamEExamAssessmentGroupEExamSpineGroupEExam14[] eExam14 {
            get {
                return this.eExam14Field;
            }
            set {
                this.eExam14Field = value;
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
