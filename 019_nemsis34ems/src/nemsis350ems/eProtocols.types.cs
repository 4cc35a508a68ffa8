namespace nemsis350ems {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eProtocolsEProtocolsProtocolGroup {
        [System.Xml.Serialization.XmlElementAttribute("eProtocols.01", IsNullable=true)]
        public eProtocolsEProtocolsProtocolGroupEProtocols01 eProtocols01 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eProtocols.02", IsNullable=true)]
        public eProtocolsEProtocolsProtocolGroupEProtocols02 eProtocols02 { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationID { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eProtocolsEProtocolsProtocolGroupEProtocols01 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public ProtocolsUsed Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eProtocolsEProtocolsProtocolGroupEProtocols02 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public ProtocolAgeCategory Value { get; set; }
    }
}
