namespace nemsis350ems {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eProceduresEProceduresProcedureGroup {
        [System.Xml.Serialization.XmlElementAttribute("eProcedures.01", IsNullable=true)]
        public eProceduresEProceduresProcedureGroupEProcedures01 eProcedures01 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eProcedures.02", IsNullable=true)]
        public eProceduresEProceduresProcedureGroupEProcedures02 eProcedures02 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eProcedures.03", IsNullable=true)]
        public eProceduresEProceduresProcedureGroupEProcedures03 eProcedures03 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eProcedures.04")]
        public string eProcedures04 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eProcedures.05", IsNullable=true)]
        public eProceduresEProceduresProcedureGroupEProcedures05 eProcedures05 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eProcedures.06", IsNullable=true)]
        public eProceduresEProceduresProcedureGroupEProcedures06 eProcedures06 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eProcedures.07", IsNullable=true)]
        public eProceduresEProceduresProcedureGroupEProcedures07[] eProcedures07 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eProcedures.08", IsNullable=true)]
        public eProceduresEProceduresProcedureGroupEProcedures08 eProcedures08 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eProcedures.09", IsNullable=true)]
        public eProceduresEProceduresProcedureGroupEProcedures09 eProcedures09 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eProcedures.10", IsNullable=true)]
        public eProceduresEProceduresProcedureGroupEProcedures10 eProcedures10 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eProcedures.11")]
        public TxAuthorization eProcedures11 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eProcedures11Specified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eProcedures.12")]
        public string eProcedures12 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eProcedures.13", IsNullable=true)]
        public eProceduresEProceduresProcedureGroupEProcedures13 eProcedures13 { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationID { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eProceduresEProceduresProcedureGroupEProcedures01 {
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
    public partial class eProceduresEProceduresProcedureGroupEProcedures02 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public YesNoValues Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eProceduresEProceduresProcedureGroupEProcedures03 {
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
    public partial class eProceduresEProceduresProcedureGroupEProcedures05 {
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
    public partial class eProceduresEProceduresProcedureGroupEProcedures06 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public YesNoValues Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eProceduresEProceduresProcedureGroupEProcedures07 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public ProcedureComplication Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eProceduresEProceduresProcedureGroupEProcedures08 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public Response Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eProceduresEProceduresProcedureGroupEProcedures09 {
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
    public partial class eProceduresEProceduresProcedureGroupEProcedures10 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public EMSCaregiverLevel Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eProceduresEProceduresProcedureGroupEProcedures13 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public VascularAccessLocation Value { get; set; }
    }
}
