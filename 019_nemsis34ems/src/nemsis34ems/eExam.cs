namespace nemsis34ems {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public class eExam {
        
        private eExamEExam01 eExam01Field;
        
        private eExamEExam02 eExam02Field;
        
        private eExamEExamAssessmentGroup[] eExamAssessmentGroupField;
        
        private eExamEExam21 eExam21Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eExam.01", IsNullable=true)]
        public eExamEExam01 eExam01 {
            get {
                return this.eExam01Field;
            }
            set {
                this.eExam01Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eExam.02", IsNullable=true)]
        public eExamEExam02 eExam02 {
            get {
                return this.eExam02Field;
            }
            set {
                this.eExam02Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eExam.AssessmentGroup")]
        public eExamEExamAssessmentGroup[] eExamAssessmentGroup {
            get {
                return this.eExamAssessmentGroupField;
            }
            set {
                this.eExamAssessmentGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eExam.21", IsNullable=true)]
        public eExamEExam21 eExam21 {
            get {
                return this.eExam21Field;
            }
            set {
                this.eExam21Field = value;
            }
        }
    }
}
