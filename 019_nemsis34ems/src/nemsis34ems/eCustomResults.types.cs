namespace nemsis34ems {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eCustomResultsECustomResultsResultsGroup {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationID { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eCustomResults.01", IsNullable=true)]
        public eCustomResultsECustomResultsResultsGroupECustomResults01[] eCustomResults01 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eCustomResults.02")]
        public string eCustomResults02 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eCustomResults.03")]
        public string eCustomResults03 { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eCustomResultsECustomResultsResultsGroupECustomResults01 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PN PN { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public NV NV { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PNSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NVSpecified { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }
}
