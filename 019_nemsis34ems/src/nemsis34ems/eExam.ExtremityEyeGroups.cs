using System.Xml.Serialization;

namespace nemsis34ems
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public class eExamEExamAssessmentGroupEExamExtremityGroup {
        
        private ExtremityAssessmentLocation eExam15Field;

        private bool eExam15FieldSpecified;

        private eExamEExamAssessmentGroupEExamExtremityGroupEExam16[] eExam16Field;

        private string correlationIDField;

        [System.Xml.Serialization.XmlElementAttribute("eExam.15")]
        public ExtremityAssessmentLocation eExam15 {
            get {
                return this.eExam15Field;
            }
            set {
                this.eExam15Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eExam15Specified {
            get {
                return this.eExam15FieldSpecified;
            }
            set {
                this.eExam15FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eExam.16")]
        public eExamEExamAssessmentGroupEExamExtremityGroupEExam16[] eExam16 {
            get {
                return this.eExam16Field;
            }
            set {
                this.eExam16Field = value;
            }
        }
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public class eExamEExamAssessmentGroupEExamEyeGroup {
        
        private EyesAssessmentLocation eExam17Field;

        private bool eExam17FieldSpecified;

        private eExamEExamAssessmentGroupEExamEyeGroupEExam18[] eExam18Field;

        private string correlationIDField;

        [System.Xml.Serialization.XmlElementAttribute("eExam.17")]
        public EyesAssessmentLocation eExam17 {
            get {
                return this.eExam17Field;
            }
            set {
                this.eExam17Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eExam17Specified {
            get {
                return this.eExam17FieldSpecified;
            }
            set {
                this.eExam17FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eExam.18")]
        public eExamEExamAssessmentGroupEExamEyeGroupEExam18[] eExam18 {
            get {
                return this.eExam18Field;
            }
            set {
                this.eExam18Field = value;
            }
        }
        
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
