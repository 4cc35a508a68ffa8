namespace nemsis350ems {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public class eRecord {
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public class eRecordERecordSoftwareApplicationGroup {
        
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
