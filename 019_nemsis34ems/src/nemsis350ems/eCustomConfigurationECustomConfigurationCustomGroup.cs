namespace nemsis350ems {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public class eCustomConfigurationECustomConfigurationCustomGroup {
        
        private eCustomConfigurationECustomConfigurationCustomGroupECustomConfiguration01 eCustomConfiguration01Field;
        
        private string eCustomConfiguration02Field;
        
        private CustomDataType eCustomConfiguration03Field;
        
        private YesNoValues eCustomConfiguration04Field;
        
        private ElementUsage eCustomConfiguration05Field;
        
        private eCustomConfigurationECustomConfigurationCustomGroupECustomConfiguration06[] eCustomConfiguration06Field;
        
        private NV[] eCustomConfiguration07Field;
        
        private PN[] eCustomConfiguration08Field;
        
        private string eCustomConfiguration09Field;
        
        private string customElementIDField;

        [System.Xml.Serialization.XmlElementAttribute("eCustomConfiguration.01")]
        public eCustomConfigurationECustomConfigurationCustomGroupECustomConfiguration01 eCustomConfiguration01 {
            get {
                return this.eCustomConfiguration01Field;
            }
            set {
                this.eCustomConfiguration01Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eCustomConfiguration.02")]
        public string eCustomConfiguration02 {
            get {
                return this.eCustomConfiguration02Field;
            }
            set {
                this.eCustomConfiguration02Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eCustomConfiguration.03")]
        public CustomDataType eCustomConfiguration03 {
            get {
                return this.eCustomConfiguration03Field;
            }
            set {
                this.eCustomConfiguration03Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eCustomConfiguration.04")]
        public YesNoValues eCustomConfiguration04 {
            get {
                return this.eCustomConfiguration04Field;
            }
            set {
                this.eCustomConfiguration04Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eCustomConfiguration.05")]
        public ElementUsage eCustomConfiguration05 {
            get {
                return this.eCustomConfiguration05Field;
            }
            set {
                this.eCustomConfiguration05Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eCustomConfiguration.06")]
        public eCustomConfigurationECustomConfigurationCustomGroupECustomConfiguration06[] eCustomConfiguration06 {
            get {
                return this.eCustomConfiguration06Field;
            }
            set {
                this.eCustomConfiguration06Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eCustomConfiguration.07")]
        public NV[] eCustomConfiguration07 {
            get {
                return this.eCustomConfiguration07Field;
            }
            set {
                this.eCustomConfiguration07Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eCustomConfiguration.08")]
        public PN[] eCustomConfiguration08 {
            get {
                return this.eCustomConfiguration08Field;
            }
            set {
                this.eCustomConfiguration08Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eCustomConfiguration.09")]
        public string eCustomConfiguration09 {
            get {
                return this.eCustomConfiguration09Field;
            }
            set {
                this.eCustomConfiguration09Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CustomElementID {
            get {
                return this.customElementIDField;
            }
            set {
                this.customElementIDField = value;
            }
        }
    }

}
