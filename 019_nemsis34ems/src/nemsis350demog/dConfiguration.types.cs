namespace nemsis350demog {

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.nemsis.org")]
    public partial class dConfigurationDConfigurationConfigurationGroup {
        [System.Xml.Serialization.XmlElementAttribute("dConfiguration.01")]
        public string dConfiguration01 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("dConfiguration.ProcedureGroup")]
        public dConfigurationDConfigurationConfigurationGroupDConfigurationProcedureGroup[] dConfigurationProcedureGroup { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("dConfiguration.MedicationGroup")]
        public dConfigurationDConfigurationConfigurationGroupDConfigurationMedicationGroup[] dConfigurationMedicationGroup { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("dConfiguration.10")]
        public dConfigurationDConfigurationConfigurationGroupDConfiguration10[] dConfiguration10 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("dConfiguration.11")]
        public dConfigurationDConfigurationConfigurationGroupDConfiguration11[] dConfiguration11 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("dConfiguration.12")]
        public YesNoValues dConfiguration12 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dConfiguration12Specified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("dConfiguration.13")]
        public dConfigurationDConfigurationConfigurationGroupDConfiguration13 dConfiguration13 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("dConfiguration.14", IsNullable = true)]
        public dConfigurationDConfigurationConfigurationGroupDConfiguration14[] dConfiguration14 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("dConfiguration.15")]
        public dConfigurationDConfigurationConfigurationGroupDConfiguration15[] dConfiguration15 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("dConfiguration.16")]
        public dConfigurationDConfigurationConfigurationGroupDConfiguration16[] dConfiguration16 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("dConfiguration.17")]
        public dConfigurationDConfigurationConfigurationGroupDConfiguration17[] dConfiguration17 { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationID { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UUID { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dConfigurationDConfigurationConfigurationGroupDConfiguration10 {
        [System.Xml.Serialization.XmlTextAttribute()]
        public ProtocolsUsed Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dConfigurationDConfigurationConfigurationGroupDConfiguration11 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public AgencySpecialtyServiceCapability Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dConfigurationDConfigurationConfigurationGroupDConfiguration13 {
        [System.Xml.Serialization.XmlTextAttribute()]
        public EMDtoAgencyServiceArea Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dConfigurationDConfigurationConfigurationGroupDConfiguration14 {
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
    public partial class dConfigurationDConfigurationConfigurationGroupDConfiguration15 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public PatientMonitoringCapability Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dConfigurationDConfigurationConfigurationGroupDConfiguration16 {
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dConfigurationDConfigurationConfigurationGroupDConfiguration17 {
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.nemsis.org")]
    public partial class dConfigurationDConfigurationConfigurationGroupDConfigurationMedicationGroup {
        [System.Xml.Serialization.XmlElementAttribute("dConfiguration.08")]
        public StateCertificationLicensureLevels dConfiguration08 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("dConfiguration.09")]
        public dConfigurationDConfigurationConfigurationGroupDConfigurationMedicationGroupDConfiguration09[] dConfiguration09 { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationID { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UUID { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dConfigurationDConfigurationConfigurationGroupDConfigurationMedicationGroupDConfiguration09 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CodeType { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.nemsis.org")]
    public partial class dConfigurationDConfigurationConfigurationGroupDConfigurationProcedureGroup {
        [System.Xml.Serialization.XmlElementAttribute("dConfiguration.06")]
        public dConfigurationDConfigurationConfigurationGroupDConfigurationProcedureGroupDConfiguration06 dConfiguration06 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("dConfiguration.07")]
        public dConfigurationDConfigurationConfigurationGroupDConfigurationProcedureGroupDConfiguration07[] dConfiguration07 { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationID { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UUID { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dConfigurationDConfigurationConfigurationGroupDConfigurationProcedureGroupDConfiguration06 {
        [System.Xml.Serialization.XmlTextAttribute()]
        public StateCertificationLicensureLevels Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dConfigurationDConfigurationConfigurationGroupDConfigurationProcedureGroupDConfiguration07 {
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }
}
