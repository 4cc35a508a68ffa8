namespace nemsis334ems {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public class eDevicesEDeviceDeviceGroupEDevice03 {
        
        private string correlationIDField;
        
        private MedicalDeviceEventType valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationID {
            get {
                return this.correlationIDField;
            }
            set {
                this.correlationIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public MedicalDeviceEventType Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public class eDevicesEDeviceDeviceGroupEDeviceWaveformGroup {
        
        private string eDevice04Field;

        private byte[] eDevice05Field;
        
        private AEDPacingOrCO2Mode eDevice06Field;
        
        private bool eDevice06FieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("eDevice.04")]
        public string eDevice04 {
            get {
                return this.eDevice04Field;
            }
            set {
                this.eDevice04Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eDevice.05", DataType="base64Binary")]
        public byte[] eDevice05 {
            get {
                return this.eDevice05Field;
            }
            set {
                this.eDevice05Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eDevice.06")]
        public AEDPacingOrCO2Mode eDevice06 {
            get {
                return this.eDevice06Field;
            }
            set {
                this.eDevice06Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eDevice06Specified {
            get {
                return this.eDevice06FieldSpecified;
            }
            set {
                this.eDevice06FieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public class eDevicesEDeviceDeviceGroupEDevice07 {
        
        private string correlationIDField;

        private ECGLead valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationID {
            get {
                return this.correlationIDField;
            }
            set {
                this.correlationIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public ECGLead Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public class eDevicesEDeviceDeviceGroupEDeviceShockGroup {
        
        private TypeOfShock eDevice09Field;

        private bool eDevice09FieldSpecified;
        
        private decimal eDevice10Field;

        private bool eDevice10FieldSpecified;
        
        private string eDevice11Field;
        
        private string eDevice12Field;

        [System.Xml.Serialization.XmlElementAttribute("eDevice.09")]
        public TypeOfShock eDevice09 {
            get {
                return this.eDevice09Field;
            }
            set {
                this.eDevice09Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eDevice09Specified {
            get {
                return this.eDevice09FieldSpecified;
            }
            set {
                this.eDevice09FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eDevice.10")]
        public decimal eDevice10 {
            get {
                return this.eDevice10Field;
            }
            set {
                this.eDevice10Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eDevice10Specified {
            get {
                return this.eDevice10FieldSpecified;
            }
            set {
                this.eDevice10FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eDevice.11", DataType="integer")]
        public string eDevice11 {
            get {
                return this.eDevice11Field;
            }
            set {
                this.eDevice11Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eDevice.12", DataType="integer")]
        public string eDevice12 {
            get {
                return this.eDevice12Field;
            }
            set {
                this.eDevice12Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public class eCustomResultsECustomResultsResultsGroup {
        
        private eCustomResultsECustomResultsResultsGroupECustomResults01[] eCustomResults01Field;
        
        private string eCustomResults02Field;
        
        private string eCustomResults03Field;

        private string correlationIDField;

        [System.Xml.Serialization.XmlElementAttribute("eCustomResults.01", IsNullable=true)]
        public eCustomResultsECustomResultsResultsGroupECustomResults01[] eCustomResults01 {
            get {
                return this.eCustomResults01Field;
            }
            set {
                this.eCustomResults01Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eCustomResults.02")]
        public string eCustomResults02 {
            get {
                return this.eCustomResults02Field;
            }
            set {
                this.eCustomResults02Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("eCustomResults.03")]
        public string eCustomResults03 {
            get {
                return this.eCustomResults03Field;
            }
            set {
                this.eCustomResults03Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationID {
            get {
                return this.correlationIDField;
            }
            set {
                this.correlationIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public class eCustomResultsECustomResultsResultsGroupECustomResults01 {
        
        private NV nvField;

        private bool nvFieldSpecified;
        
        private PN pnField;

        private bool pnFieldSpecified;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public NV NV {
            get {
                return this.nvField;
            }
            set {
                this.nvField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NVSpecified {
            get {
                return this.nvFieldSpecified;
            }
            set {
                this.nvFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PN PN {
            get {
                return this.pnField;
            }
            set {
                this.pnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PNSpecified {
            get {
                return this.pnFieldSpecified;
            }
            set {
                this.pnFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
