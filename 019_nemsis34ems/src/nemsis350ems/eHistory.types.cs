namespace nemsis350ems {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public partial class eHistory {
        [System.Xml.Serialization.XmlElementAttribute("eHistory.01", IsNullable=true)]
        public eHistoryEHistory01[] eHistory01 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eHistory.PractitionerGroup")]
        public eHistoryEHistoryPractitionerGroup[] eHistoryPractitionerGroup { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eHistory.05", IsNullable=true)]
        public eHistoryEHistory05[] eHistory05 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eHistory.06", IsNullable=true)]
        public eHistoryEHistory06[] eHistory06 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eHistory.07")]
        public eHistoryEHistory07[] eHistory07 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eHistory.08", IsNullable=true)]
        public eHistoryEHistory08[] eHistory08 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eHistory.09")]
        public eHistoryEHistory09[] eHistory09 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eHistory.ImmunizationsGroup")]
        public eHistoryEHistoryImmunizationsGroup[] eHistoryImmunizationsGroup { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eHistory.CurrentMedsGroup")]
        public eHistoryEHistoryCurrentMedsGroup[] eHistoryCurrentMedsGroup { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eHistory.16")]
        public YesNoValues eHistory16 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eHistory16Specified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eHistory.17", IsNullable=true)]
        public eHistoryEHistory17[] eHistory17 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eHistory.18", IsNullable=false)]
        public eHistoryEHistory18 eHistory18 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eHistory.19")]
        public string eHistory19 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eHistory19Specified { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eHistoryEHistory01 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public BarriersToPatientCare Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eHistoryEHistory05 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public AdvanceDirectives Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eHistoryEHistory06 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CodeType CodeType { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CodeTypeSpecified { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eHistoryEHistory07 {
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eHistoryEHistory08 {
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
    public partial class eHistoryEHistory09 {
        [System.Xml.Serialization.XmlTextAttribute()]
        public MedicalHistoryObtainedFrom Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eHistoryEHistory17 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationID { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public AlcoholDrugUseIndicators Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eHistoryEHistory18 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public Pregnancy Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eHistoryEHistoryCurrentMedsGroup {
        [System.Xml.Serialization.XmlElementAttribute("eHistory.12", IsNullable=true)]
        public eHistoryEHistoryCurrentMedsGroupEHistory12 eHistory12 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eHistory.13")]
        public decimal eHistory13 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eHistory13Specified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eHistory.14")]
        public CurrentMedicationDosageUnit eHistory14 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eHistory14Specified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eHistory.15")]
        public CurrentMedicationAdministrationRoute eHistory15 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eHistory15Specified { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationID { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eHistoryEHistoryCurrentMedsGroupEHistory12 {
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
    public partial class eHistoryEHistoryImmunizationsGroup {
        [System.Xml.Serialization.XmlElementAttribute("eHistory.10")]
        public ImmunizationType eHistory10 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eHistory10Specified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eHistory.11", DataType="integer")]
        public string eHistory11 { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationID { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eHistoryEHistoryPractitionerGroup {
        [System.Xml.Serialization.XmlElementAttribute("eHistory.02")]
        public string eHistory02 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eHistory.03")]
        public string eHistory03 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eHistory.04")]
        public string eHistory04 { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationID { get; set; }
    }
}
