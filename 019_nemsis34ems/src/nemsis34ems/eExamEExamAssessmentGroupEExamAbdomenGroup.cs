namespace nemsis34ems {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public class eExamEExamAssessmentGroupEExamAbdomenGroup {
        
        private AbdominalExamFindingLocation eExam10Field;
        
        private bool eExam10FieldSpecified;
        
        private eExamEExamAssessmentGroupEExamAbdomenGroupEExam11[] eExam11Field;
        
        private string correlationIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eExam.10")]
        public AbdominalExamFindingLocation eExam10 {
            get {
                return this.eExam10Field;
            }
            set {
                this.eExam10Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eExam10Specified {
            get {
                return this.eExam10FieldSpecified;
            }
            set {
                this.eExam10FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eExam.11")]
        public eExamEExamAssessmentGroupEExamAbdomenGroupEExam11[] eExam11 {
            get {
                return this.eExam11Field;
            }
            set {
                this.eExam11Field = value;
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
