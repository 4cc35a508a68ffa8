namespace nemsis334demog {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dDeviceDDeviceDeviceGroup {
        
        private string dDevice01Field;
        
        private string dDevice02Field;
        
        private dDeviceDDeviceDeviceGroupDDevice03[] dDevice03Field;
        
        private string dDevice04Field;
        
        private string dDevice05Field;
        
        private string dDevice06Field;
        
        private bool dDevice06SpecifiedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dDevice.01")]
        public string dDevice01 {
            get {
                return this.dDevice01Field;
            }
            set {
                this.dDevice01Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dDevice.02")]
        public string dDevice02 {
            get {
                return this.dDevice02Field;
            }
            set {
                this.dDevice02Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dDevice.03")]
        public dDeviceDDeviceDeviceGroupDDevice03[] dDevice03 {
            get {
                return this.dDevice03Field;
            }
            set {
                this.dDevice03Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dDevice.04")]
        public string dDevice04 {
            get {
                return this.dDevice04Field;
            }
            set {
                this.dDevice04Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dDevice.05")]
        public string dDevice05 {
            get {
                return this.dDevice05Field;
            }
            set {
                this.dDevice05Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dDevice.06")]
        public string dDevice06 {
            get {
                return this.dDevice06Field;
            }
            set {
                this.dDevice06Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dDevice06Specified {
            get {
                return this.dDevice06SpecifiedField;
            }
            set {
                this.dDevice06SpecifiedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class dDeviceDDeviceDeviceGroupDDevice03 {
        
        private MedicalDeviceType valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public MedicalDeviceType Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
}
