namespace nemsis334ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eLabsELabsLabGroup {
        
        private string eLabs01Field;
        
        private YesNoValues eLabs02Field;
        
        private eLabsELabsLabGroupELabsLabResultGroup[] eLabsLabResultGroupField;
        
        private eLabsELabsLabGroupELabsLabImageGroup[] eLabsLabImageGroupField;
        
        private bool eLabs01SpecifiedField;
        
        private bool eLabs02SpecifiedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eLabs.01")]
        public string eLabs01 {
            get {
                return this.eLabs01Field;
            }
            set {
                this.eLabs01Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eLabs.02")]
        public YesNoValues eLabs02 {
            get {
                return this.eLabs02Field;
            }
            set {
                this.eLabs02Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eLabs.LabResultGroup")]
        public eLabsELabsLabGroupELabsLabResultGroup[] eLabsLabResultGroup {
            get {
                return this.eLabsLabResultGroupField;
            }
            set {
                this.eLabsLabResultGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eLabs.LabImageGroup")]
        public eLabsELabsLabGroupELabsLabImageGroup[] eLabsLabImageGroup {
            get {
                return this.eLabsLabImageGroupField;
            }
            set {
                this.eLabsLabImageGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eLabs01Specified {
            get {
                return this.eLabs01SpecifiedField;
            }
            set {
                this.eLabs01SpecifiedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eLabs02Specified {
            get {
                return this.eLabs02SpecifiedField;
            }
            set {
                this.eLabs02SpecifiedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eLabsELabsLabGroupELabsLabImageGroup {
        
        private ImagingStudyType eLabs05Field;
        
        private string eLabs06Field;
        
        private eLabsELabsLabGroupELabsLabImageGroupELabsWaveformGraphicGroup[] eLabsWaveformGraphicGroupField;
        
        private bool eLabs05SpecifiedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eLabs.05")]
        public ImagingStudyType eLabs05 {
            get {
                return this.eLabs05Field;
            }
            set {
                this.eLabs05Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eLabs.06")]
        public string eLabs06 {
            get {
                return this.eLabs06Field;
            }
            set {
                this.eLabs06Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eLabs.WaveformGraphicGroup")]
        public eLabsELabsLabGroupELabsLabImageGroupELabsWaveformGraphicGroup[] eLabsWaveformGraphicGroup {
            get {
                return this.eLabsWaveformGraphicGroupField;
            }
            set {
                this.eLabsWaveformGraphicGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eLabs05Specified {
            get {
                return this.eLabs05SpecifiedField;
            }
            set {
                this.eLabs05SpecifiedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eLabsELabsLabGroupELabsLabImageGroupELabsWaveformGraphicGroup {
        
        private string eLabs07Field;
        
        private byte[] eLabs08Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eLabs.07")]
        public string eLabs07 {
            get {
                return this.eLabs07Field;
            }
            set {
                this.eLabs07Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eLabs.08", DataType="base64Binary")]
        public byte[] eLabs08 {
            get {
                return this.eLabs08Field;
            }
            set {
                this.eLabs08Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eLabsELabsLabGroupELabsLabResultGroup {
        
        private LaboratoryResultType eLabs03Field;
        
        private string eLabs04Field;
        
        private bool eLabs03SpecifiedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eLabs.03")]
        public LaboratoryResultType eLabs03 {
            get {
                return this.eLabs03Field;
            }
            set {
                this.eLabs03Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eLabs.04")]
        public string eLabs04 {
            get {
                return this.eLabs04Field;
            }
            set {
                this.eLabs04Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eLabs03Specified {
            get {
                return this.eLabs03SpecifiedField;
            }
            set {
                this.eLabs03SpecifiedField = value;
            }
        }
    }
    
}
