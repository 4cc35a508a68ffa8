namespace nemsis34ems {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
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
