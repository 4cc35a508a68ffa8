namespace nemsis34ems {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public class eExamEExamAssessmentGroup {
        
        private eExamEExamAssessmentGroupEExam03 eExam03Field;
        
        private eExamEExamAssessmentGroupEExam04[] eExam04Field;
        
        private eExamEExamAssessmentGroupEExam05[] eExam05Field;
        
        private eExamEExamAssessmentGroupEExam06[] eExam06Field;
        
        private eExamEExamAssessmentGroupEExam07[] eExam07Field;
        
        private eExamEExamAssessmentGroupEExam08[] eExam08Field;
        
        private eExamEExamAssessmentGroupEExam09[] eExam09Field;
        
        private eExamEExamAssessmentGroupEExamAbdomenGroup[] eExamAbdomenGroupField;
        
        private eExamEExamAssessmentGroupEExam12[] eExam12Field;
        
        private eExamEExamAssessmentGroupEExamSpineGroup[] eExamSpineGroupField;
        
        private eExamEExamAssessmentGroupEExamExtremityGroup[] eExamExtremityGroupField;
        
        private eExamEExamAssessmentGroupEExamEyeGroup[] eExamEyeGroupField;
        
        private eExamEExamAssessmentGroupEExam19[] eExam19Field;
        
        private eExamEExamAssessmentGroupEExam20[] eExam20Field;
        
        private string correlationIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eExam.03")]
        public eExamEExamAssessmentGroupEExam03 eExam03 {
            get {
                return this.eExam03Field;
            }
            set {
                this.eExam03Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eExam.04")]
        public eExamEExamAssessmentGroupEExam04[] eExam04 {
            get {
                return this.eExam04Field;
            }
            set {
                this.eExam04Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eExam.05")]
        public eExamEExamAssessmentGroupEExam05[] eExam05 {
            get {
                return this.eExam05Field;
            }
            set {
                this.eExam05Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eExam.06")]
        public eExamEExamAssessmentGroupEExam06[] eExam06 {
            get {
                return this.eExam06Field;
            }
            set {
                this.eExam06Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eExam.07")]
        public eExamEExamAssessmentGroupEExam07[] eExam07 {
            get {
                return this.eExam07Field;
            }
            set {
                this.eExam07Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eExam.08")]
        public eExamEExamAssessmentGroupEExam08[] eExam08 {
            get {
                return this.eExam08Field;
            }
            set {
                this.eExam08Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eExam.09")]
        public eExamEExamAssessmentGroupEExam09[] eExam09 {
            get {
                return this.eExam09Field;
            }
            set {
                this.eExam09Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eExam.AbdomenGroup")]
        public eExamEExamAssessmentGroupEExamAbdomenGroup[] eExamAbdomenGroup {
            get {
                return this.eExamAbdomenGroupField;
            }
            set {
                this.eExamAbdomenGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eExam.12")]
        public eExamEExamAssessmentGroupEExam12[] eExam12 {
            get {
                return this.eExam12Field;
            }
            set {
                this.eExam12Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eExam.SpineGroup")]
        public eExamEExamAssessmentGroupEExamSpineGroup[] eExamSpineGroup {
            get {
                return this.eExamSpineGroupField;
            }
            set {
                this.eExamSpineGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eExam.ExtremityGroup")]
        public eExamEExamAssessmentGroupEExamExtremityGroup[] eExamExtremityGroup {
            get {
                return this.eExamExtremityGroupField;
            }
            set {
                this.eExamExtremityGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eExam.EyeGroup")]
        public eExamEExamAssessmentGroupEExamEyeGroup[] eExamEyeGroup {
            get {
                return this.eExamEyeGroupField;
            }
            set {
                this.eExamEyeGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eExam.19")]
        public eExamEExamAssessmentGroupEExam19[] eExam19 {
            get {
                return this.eExam19Field;
            }
            set {
                this.eExam19Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eExam.20")]
        public eExamEExamAssessmentGroupEExam20[] eExam20 {
            get {
                return this.eExam20Field;
            }
            set {
                this.eExam20Field = value;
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
