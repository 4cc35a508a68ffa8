namespace nemsis334ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eExam {
        
        private eExamEExam01 eExam01Field;
        
        private eExamEExam02 eExam02Field;
        
        private eExamEExamAssessmentGroup[] eExamAssessmentGroupField;
        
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eExamEExam01 {
        
        private string valueField;
        
        private string nvField;
        
        private string pnField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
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
        public string PN {
            get {
                return this.pnField;
            }
            set {
                this.pnField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eExamEExam02 {
        
        private string nvField;
        
        private string pnField;
        
        private BroselowLutenColor valueField;
        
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
        public string PN {
            get {
                return this.pnField;
            }
            set {
                this.pnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public BroselowLutenColor Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eExamEExamAssessmentGroup {
        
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eExamEExamAssessmentGroupEExam03 {
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eExamEExamAssessmentGroupEExam04 {
        
        private string pnField;
        
        private SkinAssessment valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN {
            get {
                return this.pnField;
            }
            set {
                this.pnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public SkinAssessment Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eExamEExamAssessmentGroupEExam05 {
        
        private string pnField;
        
        private HeadAssessment valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN {
            get {
                return this.pnField;
            }
            set {
                this.pnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public HeadAssessment Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eExamEExamAssessmentGroupEExam06 {
        
        private string pnField;
        
        private FaceAssessment valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN {
            get {
                return this.pnField;
            }
            set {
                this.pnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public FaceAssessment Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eExamEExamAssessmentGroupEExam07 {
        
        private string pnField;
        
        private NeckAssessment valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN {
            get {
                return this.pnField;
            }
            set {
                this.pnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public NeckAssessment Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eExamEExamAssessmentGroupEExam08 {
        
        private string pnField;
        
        private ChestLungsAssessment valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN {
            get {
                return this.pnField;
            }
            set {
                this.pnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public ChestLungsAssessment Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eExamEExamAssessmentGroupEExam09 {
        
        private string pnField;
        
        private HeartAssessment valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN {
            get {
                return this.pnField;
            }
            set {
                this.pnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public HeartAssessment Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eExamEExamAssessmentGroupEExam12 {
        
        private string pnField;
        
        private GUAssessment valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN {
            get {
                return this.pnField;
            }
            set {
                this.pnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public GUAssessment Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eExamEExamAssessmentGroupEExam19 {
        
        private string pnField;
        
        private MentalStatusAssessment valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN {
            get {
                return this.pnField;
            }
            set {
                this.pnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public MentalStatusAssessment Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eExamEExamAssessmentGroupEExam20 {
        
        private string pnField;
        
        private NeurologicalAssessment valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN {
            get {
                return this.pnField;
            }
            set {
                this.pnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public NeurologicalAssessment Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eExamEExamAssessmentGroupEExamAbdomenGroup {
        
        private AbdominalExamFindingLocation eExam10Field;
        
        private eExamEExamAssessmentGroupEExamAbdomenGroupEExam11[] eExam11Field;
        
        private bool eExam10SpecifiedField;
        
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eExam10Specified {
            get {
                return this.eExam10SpecifiedField;
            }
            set {
                this.eExam10SpecifiedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eExamEExamAssessmentGroupEExamAbdomenGroupEExam11 {
        
        private string pnField;
        
        private AbdomenAssessment valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN {
            get {
                return this.pnField;
            }
            set {
                this.pnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public AbdomenAssessment Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eExamEExamAssessmentGroupEExamExtremityGroup {
        
        private ExtremityAssessmentLocation eExam15Field;
        
        private eExamEExamAssessmentGroupEExamExtremityGroupEExam16[] eExam16Field;
        
        private bool eExam15SpecifiedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eExam.15")]
        public ExtremityAssessmentLocation eExam15 {
            get {
                return this.eExam15Field;
            }
            set {
                this.eExam15Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eExam.16")]
        public eExamEExamAssessmentGroupEExamExtremityGroupEExam16[] eExam16 {
            get {
                return this.eExam16Field;
            }
            set {
                this.eExam16Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eExam15Specified {
            get {
                return this.eExam15SpecifiedField;
            }
            set {
                this.eExam15SpecifiedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eExamEExamAssessmentGroupEExamExtremityGroupEExam16 {
        
        private string pnField;
        
        private ExtremitiesAssessment valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN {
            get {
                return this.pnField;
            }
            set {
                this.pnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public ExtremitiesAssessment Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eExamEExamAssessmentGroupEExamEyeGroup {
        
        private EyesAssessmentLocation eExam17Field;
        
        private eExamEExamAssessmentGroupEExamEyeGroupEExam18[] eExam18Field;
        
        private bool eExam17SpecifiedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eExam.17")]
        public EyesAssessmentLocation eExam17 {
            get {
                return this.eExam17Field;
            }
            set {
                this.eExam17Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eExam.18")]
        public eExamEExamAssessmentGroupEExamEyeGroupEExam18[] eExam18 {
            get {
                return this.eExam18Field;
            }
            set {
                this.eExam18Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eExam17Specified {
            get {
                return this.eExam17SpecifiedField;
            }
            set {
                this.eExam17SpecifiedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eExamEExamAssessmentGroupEExamEyeGroupEExam18 {
        
        private string pnField;
        
        private EyesAssessment valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN {
            get {
                return this.pnField;
            }
            set {
                this.pnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public EyesAssessment Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eExamEExamAssessmentGroupEExamSpineGroup {
        
        private BackAndSpineAssessmentLocation eExam13Field;
        
        private eExamEExamAssessmentGroupEExamSpineGroupEExam14[] eExam14Field;
        
        private bool eExam13SpecifiedField;
        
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eExam13Specified {
            get {
                return this.eExam13SpecifiedField;
            }
            set {
                this.eExam13SpecifiedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eExamEExamAssessmentGroupEExamSpineGroupEExam14 {
        
        private string pnField;
        
        private BackAndSpineAssessment valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN {
            get {
                return this.pnField;
            }
            set {
                this.pnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public BackAndSpineAssessment Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
}
