namespace nemsis34demog {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dDeviceDDeviceDeviceGroupDDevice03 {
        [System.Xml.Serialization.XmlTextAttribute()]
        public MedicalDeviceType Value { get; set; }
    }
}
