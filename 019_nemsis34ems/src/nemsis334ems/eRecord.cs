namespace nemsis334ems {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public partial class eRecord {
        
        private string eRecord01Field;
        
        private eRecordERecordSoftwareApplicationGroup eRecordSoftwareApplicationGroupField;
        
        [System.Xml.Serialization.XmlElementAttribute("eRecord.01")]
        public string eRecord01 {
            get {
                return this.eRecord01Field;
            }
            set {
                this.eRecord01Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eRecord.SoftwareApplicationGroup")]
        public eRecordERecordSoftwareApplicationGroup eRecordSoftwareApplicationGroup {
            get {
                return this.eRecordSoftwareApplicationGroupField;
            }
            set {
                this.eRecordSoftwareApplicationGroupField = value;
            }
        }
    }
}
