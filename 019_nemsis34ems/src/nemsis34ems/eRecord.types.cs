namespace nemsis34ems {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eRecord {
        [System.Xml.Serialization.XmlElementAttribute("eRecord.01")]
        public string eRecord01 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eRecord.SoftwareApplicationGroup")]
        public eRecordERecordSoftwareApplicationGroup eRecordSoftwareApplicationGroup { get; set; }
    }
}
