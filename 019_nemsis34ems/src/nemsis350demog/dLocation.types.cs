namespace nemsis350demog {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dLocationDLocationLocationGroup {
        [System.Xml.Serialization.XmlElementAttribute("dLocation.01")]
        public LocationType dLocation01 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dLocation01Specified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("dLocation.02")]
        public string dLocation02 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("dLocation.03")]
        public string dLocation03 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("dLocation.04")]
        public string dLocation04 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("dLocation.05")]
        public string dLocation05 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("dLocation.06")]
        public dLocationDLocationLocationGroupDLocation06 dLocation06 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("dLocation.07", DataType="positiveInteger")]
        public string dLocation07 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("dLocation.08")]
        public string dLocation08 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("dLocation.09")]
        public string dLocation09 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("dLocation.10")]
        public string dLocation10 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("dLocation.11")]
        public ANSICountryCodesCAMXUS dLocation11 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dLocation11Specified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("dLocation.12")]
        public dLocationDLocationLocationGroupDLocation12[] dLocation12 { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationID { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dLocationDLocationLocationGroupDLocation06 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StreetAddress2 { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dLocationDLocationLocationGroupDLocation12 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PhoneNumberType PhoneNumberType { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PhoneNumberTypeSpecified { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }
}
