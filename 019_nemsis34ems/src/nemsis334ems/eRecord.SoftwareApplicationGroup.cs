namespace nemsis334ems {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eRecordERecordSoftwareApplicationGroup {
        
        private string eRecord02Field;
        
        private string eRecord03Field;
        
        private string eRecord04Field;
        
        [System.Xml.Serialization.XmlElementAttribute("eRecord.02")]
        public string eRecord02 {
            get {
                return this.eRecord02Field;
            }
            set {
                this.eRecord02Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eRecord.03")]
        public string eRecord03 {
            get {
                return this.eRecord03Field;
            }
            set {
                this.eRecord03Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eRecord.04")]
        public string eRecord04 {
            get {
                return this.eRecord04Field;
            }
            set {
                this.eRecord04Field = value;
            }
        }
    }
}
