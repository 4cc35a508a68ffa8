namespace nemsis350ems {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public partial class eExam {
        [System.Xml.Serialization.XmlElementAttribute("eExam.01", IsNullable=true)]
        public eExamEExam01 eExam01 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eExam.02", IsNullable=true)]
        public eExamEExam02 eExam02 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eExam.AssessmentGroup")]
        public eExamEExamAssessmentGroup[] eExamAssessmentGroup { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eExam.21", IsNullable=true)]
        public eExamEExam21 eExam21 { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eExamEExam01 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eExamEExam02 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public BroselowLutenColor Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eExamEExam21 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public StrokeCVASymptomsResolved Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eExamEExamAssessmentGroup {
        [System.Xml.Serialization.XmlElementAttribute("eExam.03")]
        public eExamEExamAssessmentGroupEExam03 eExam03 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eExam.04")]
        public eExamEExamAssessmentGroupEExam04[] eExam04 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eExam.05")]
        public eExamEExamAssessmentGroupEExam05[] eExam05 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eExam.06")]
        public eExamEExamAssessmentGroupEExam06[] eExam06 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eExam.07")]
        public eExamEExamAssessmentGroupEExam07[] eExam07 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eExam.09")]
        public eExamEExamAssessmentGroupEExam09[] eExam09 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eExam.AbdomenGroup")]
        public eExamEExamAssessmentGroupEExamAbdomenGroup[] eExamAbdomenGroup { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eExam.12")]
        public eExamEExamAssessmentGroupEExam12[] eExam12 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eExam.SpineGroup")]
        public eExamEExamAssessmentGroupEExamSpineGroup[] eExamSpineGroup { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eExam.ExtremityGroup")]
        public eExamEExamAssessmentGroupEExamExtremityGroup[] eExamExtremityGroup { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eExam.EyeGroup")]
        public eExamEExamAssessmentGroupEExamEyeGroup[] eExamEyeGroup { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eExam.LungGroup")]
        public eExamEExamAssessmentGroupEExamLungGroup[] eExamLungGroup { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eExam.ChestGroup")]
        public eExamEExamAssessmentGroupEExamChestGroup[] eExamChestGroup { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eExam.19")]
        public eExamEExamAssessmentGroupEExam19[] eExam19 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eExam.20")]
        public eExamEExamAssessmentGroupEExam20[] eExam20 { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationID { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eExamEExamAssessmentGroupEExam03 {
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eExamEExamAssessmentGroupEExam04 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public SkinAssessment Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eExamEExamAssessmentGroupEExam05 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public HeadAssessment Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eExamEExamAssessmentGroupEExam06 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public FaceAssessment Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eExamEExamAssessmentGroupEExam07 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public NeckAssessment Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eExamEExamAssessmentGroupEExam09 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public HeartAssessment Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eExamEExamAssessmentGroupEExam12 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public GUAssessment Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eExamEExamAssessmentGroupEExam19 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public MentalStatusAssessment Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eExamEExamAssessmentGroupEExam20 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public NeurologicalAssessment Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eExamEExamAssessmentGroupEExamAbdomenGroup {
        [System.Xml.Serialization.XmlElementAttribute("eExam.10")]
        public AbdominalExamFindingLocation eExam10 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eExam10Specified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eExam.11")]
        public eExamEExamAssessmentGroupEExamAbdomenGroupEExam11[] eExam11 { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationID { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eExamEExamAssessmentGroupEExamAbdomenGroupEExam11 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public AbdomenAssessment Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eExamEExamAssessmentGroupEExamExtremityGroup {
        [System.Xml.Serialization.XmlElementAttribute("eExam.15")]
        public ExtremityAssessmentLocation eExam15 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eExam15Specified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eExam.16")]
        public eExamEExamAssessmentGroupEExamExtremityGroupEExam16[] eExam16 { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationID { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eExamEExamAssessmentGroupEExamExtremityGroupEExam16 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public ExtremitiesAssessment Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eExamEExamAssessmentGroupEExamEyeGroup {
        [System.Xml.Serialization.XmlElementAttribute("eExam.17")]
        public EyesAssessmentLocation eExam17 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eExam17Specified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eExam.18")]
        public eExamEExamAssessmentGroupEExamEyeGroupEExam18[] eExam18 { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationID { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eExamEExamAssessmentGroupEExamEyeGroupEExam18 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public EyesAssessment Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eExamEExamAssessmentGroupEExamSpineGroup {
        [System.Xml.Serialization.XmlElementAttribute("eExam.13")]
        public BackAndSpineAssessmentLocation eExam13 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eExam13Specified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eExam.14")]
        public eExamEExamAssessmentGroupEExamSpineGroupEExam14[] eExam14 { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationID { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eExamEExamAssessmentGroupEExamSpineGroupEExam14 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public BackAndSpineAssessment Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eExamEExamAssessmentGroupEExamLungGroup {
        [System.Xml.Serialization.XmlElementAttribute("eExam.22")]
        public LungAssessmentLocation eExam22 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eExam22Specified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eExam.23")]
        public eExamEExamAssessmentGroupEExamLungGroupEExam23[] eExam23 { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationID { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eExamEExamAssessmentGroupEExamLungGroupEExam23 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public LungAssessment Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eExamEExamAssessmentGroupEExamChestGroup {
        [System.Xml.Serialization.XmlElementAttribute("eExam.24")]
        public ChestAssessmentLocation eExam24 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eExam24Specified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eExam.25")]
        public eExamEExamAssessmentGroupEExamChestGroupEExam25[] eExam25 { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationID { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eExamEExamAssessmentGroupEExamChestGroupEExam25 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public ChestAssessment Value { get; set; }
    }
}
