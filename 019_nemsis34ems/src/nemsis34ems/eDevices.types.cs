namespace nemsis34ems {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eDevicesEDeviceDeviceGroup {
        [System.Xml.Serialization.XmlElementAttribute("eDevice.01")]
        public string eDevice01 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eDevice.02")]
        public string eDevice02 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eDevice02Specified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eDevice.03")]
        public eDevicesEDeviceDeviceGroupEDevice03[] eDevice03 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eDevice.WaveformGroup")]
        public eDevicesEDeviceDeviceGroupEDeviceWaveformGroup eDeviceWaveformGroup { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eDevice.07")]
        public eDevicesEDeviceDeviceGroupEDevice07[] eDevice07 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eDevice.08")]
        public string eDevice08 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eDevice.ShockGroup")]
        public eDevicesEDeviceDeviceGroupEDeviceShockGroup eDeviceShockGroup { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eDevicesEDeviceDeviceGroupEDevice03 {
        [System.Xml.Serialization.XmlTextAttribute()]
        public MedicalDeviceEventType Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eDevicesEDeviceDeviceGroupEDevice07 {
        [System.Xml.Serialization.XmlTextAttribute()]
        public ECGLead Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eDevicesEDeviceDeviceGroupEDeviceShockGroup {
        [System.Xml.Serialization.XmlElementAttribute("eDevice.09")]
        public TypeOfShock eDevice09 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eDevice09Specified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eDevice.10")]
        public decimal eDevice10 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eDevice10Specified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eDevice.11")]
        public string eDevice11 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eDevice.12")]
        public string eDevice12 { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eDevicesEDeviceDeviceGroupEDeviceWaveformGroup {
        [System.Xml.Serialization.XmlElementAttribute("eDevice.04")]
        public string eDevice04 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eDevice.05")]
        public byte[] eDevice05 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eDevice.06")]
        public AEDPacingOrCO2Mode eDevice06 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eDevice06Specified { get; set; }
    }
}
