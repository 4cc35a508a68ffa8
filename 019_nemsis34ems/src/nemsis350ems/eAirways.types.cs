namespace nemsis350ems {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eAirwaysEAirwayAirwayGroup {
        [System.Xml.Serialization.XmlElementAttribute("eAirway.01", IsNullable=true)]
        public eAirwaysEAirwayAirwayGroupEAirway01[] eAirway01 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eAirway.ConfirmationGroup")]
        public eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroup[] eAirwayConfirmationGroup { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eAirway.08", IsNullable=true)]
        public eAirwaysEAirwayAirwayGroupEAirway08[] eAirway08 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eAirway.09")]
        public eAirwaysEAirwayAirwayGroupEAirway09[] eAirway09 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eAirway.10")]
        public string eAirway10 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eAirway10Specified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eAirway.11")]
        public string eAirway11 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eAirway11Specified { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eAirwaysEAirwayAirwayGroupEAirway01 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public AirwayIndications Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eAirwaysEAirwayAirwayGroupEAirway08 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public ComplicationsEncountered Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eAirwaysEAirwayAirwayGroupEAirway09 {
        [System.Xml.Serialization.XmlTextAttribute()]
        public ReasonsForFailure Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.nemsis.org")]
    public partial class eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroup {
        [System.Xml.Serialization.XmlElementAttribute("eAirway.02", IsNullable=true)]
        public eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway02 eAirway02 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eAirway.03", IsNullable=true)]
        public eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway03 eAirway03 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eAirway.04", IsNullable=true)]
        public eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway04[] eAirway04 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eAirway.05", DataType="integer")]
        public string eAirway05 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eAirway.06", IsNullable=true)]
        public eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway06 eAirway06 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eAirway.07", IsNullable=true)]
        public eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway07 eAirway07 { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationID { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProcedureGroupCorrelationID { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway02 {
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
    public partial class eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway03 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public DeviceBeingConfirmed Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway04 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public DeviceConfirmedMethods Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway06 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public IndividualDetails Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway07 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }
}
