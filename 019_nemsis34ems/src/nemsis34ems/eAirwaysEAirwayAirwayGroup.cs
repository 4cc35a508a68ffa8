namespace nemsis34ems {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eAirwaysEAirwayAirwayGroup {
        
        private eAirwaysEAirwayAirwayGroupEAirway01[] eAirway01Field;
        
        private eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroup[] eAirwayConfirmationGroupField;
        
        private eAirwaysEAirwayAirwayGroupEAirway08[] eAirway08Field;
        
        private eAirwaysEAirwayAirwayGroupEAirway09[] eAirway09Field;
        
        private string eAirway10Field;
        
        private bool eAirway10FieldSpecified;
        
        private string eAirway11Field;
        
        private bool eAirway11FieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("eAirway.01", IsNullable=true)]
        public eAirwaysEAirwayAirwayGroupEAirway01[] eAirway01 {
            get {
                return this.eAirway01Field;
            }
            set {
                this.eAirway01Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eAirway.ConfirmationGroup")]
        public eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroup[] eAirwayConfirmationGroup {
            get {
                return this.eAirwayConfirmationGroupField;
            }
            set {
                this.eAirwayConfirmationGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eAirway.08", IsNullable=true)]
        public eAirwaysEAirwayAirwayGroupEAirway08[] eAirway08 {
            get {
                return this.eAirway08Field;
            }
            set {
                this.eAirway08Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eAirway.09")]
        public eAirwaysEAirwayAirwayGroupEAirway09[] eAirway09 {
            get {
                return this.eAirway09Field;
            }
            set {
                this.eAirway09Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eAirway.10")]
        public string eAirway10 {
            get {
                return this.eAirway10Field;
            }
            set {
                this.eAirway10Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eAirway10Specified {
            get {
                return this.eAirway10FieldSpecified;
            }
            set {
                this.eAirway10FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eAirway.11")]
        public string eAirway11 {
            get {
                return this.eAirway11Field;
            }
            set {
                this.eAirway11Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eAirway11Specified {
            get {
                return this.eAirway11FieldSpecified;
            }
            set {
                this.eAirway11FieldSpecified = value;
            }
        }
    }
}
