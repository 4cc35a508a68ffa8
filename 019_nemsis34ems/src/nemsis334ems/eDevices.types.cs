namespace nemsis334ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eDevicesEDeviceDeviceGroup {
        
        private string eDevice01Field;
        
        private string eDevice02Field;
        
        private eDevicesEDeviceDeviceGroupEDevice03[] eDevice03Field;
        
        private eDevicesEDeviceDeviceGroupEDeviceWaveformGroup eDeviceWaveformGroupField;
        
        private eDevicesEDeviceDeviceGroupEDevice07[] eDevice07Field;
        
        private string eDevice08Field;
        
        private eDevicesEDeviceDeviceGroupEDeviceShockGroup eDeviceShockGroupField;
        
        private bool eDevice02SpecifiedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eDevice.01")]
        public string eDevice01 {
            get {
                return this.eDevice01Field;
            }
            set {
                this.eDevice01Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eDevice.02")]
        public string eDevice02 {
            get {
                return this.eDevice02Field;
            }
            set {
                this.eDevice02Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eDevice.03")]
        public eDevicesEDeviceDeviceGroupEDevice03[] eDevice03 {
            get {
                return this.eDevice03Field;
            }
            set {
                this.eDevice03Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eDevice.WaveformGroup")]
        public eDevicesEDeviceDeviceGroupEDeviceWaveformGroup eDeviceWaveformGroup {
            get {
                return this.eDeviceWaveformGroupField;
            }
            set {
                this.eDeviceWaveformGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eDevice.07")]
        public eDevicesEDeviceDeviceGroupEDevice07[] eDevice07 {
            get {
                return this.eDevice07Field;
            }
            set {
                this.eDevice07Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eDevice.08")]
        public string eDevice08 {
            get {
                return this.eDevice08Field;
            }
            set {
                this.eDevice08Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eDevice.ShockGroup")]
        public eDevicesEDeviceDeviceGroupEDeviceShockGroup eDeviceShockGroup {
            get {
                return this.eDeviceShockGroupField;
            }
            set {
                this.eDeviceShockGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eDevice02Specified {
            get {
                return this.eDevice02SpecifiedField;
            }
            set {
                this.eDevice02SpecifiedField = value;
            }
        }
    }
    
}
