namespace nemsis350demog {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dDeviceDDeviceDeviceGroup {
        [System.Xml.Serialization.XmlElementAttribute("dDevice.01")]
        public string dDevice01 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("dDevice.02")]
        public string dDevice02 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("dDevice.03")]
        public dDeviceDDeviceDeviceGroupDDevice03[] dDevice03 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("dDevice.04")]
        public string dDevice04 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("dDevice.05")]
        public string dDevice05 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("dDevice.06")]
        public string dDevice06 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dDevice06Specified { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationID { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dDeviceDDeviceDeviceGroupDDevice03 {
        [System.Xml.Serialization.XmlTextAttribute()]
        public MedicalDeviceType Value { get; set; }
    }
}
