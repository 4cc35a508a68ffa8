namespace nemsis334ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eDispatch {
        
        private ComplaintReportedByDispatch eDispatch01Field;
        
        private eDispatchEDispatch02 eDispatch02Field;
        
        private string eDispatch03Field;
        
        private string eDispatch04Field;
        
        private DispatchPriority eDispatch05Field;
        
        private bool eDispatch05SpecifiedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eDispatch.01")]
        public ComplaintReportedByDispatch eDispatch01 {
            get {
                return this.eDispatch01Field;
            }
            set {
                this.eDispatch01Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eDispatch.02", IsNullable=true)]
        public eDispatchEDispatch02 eDispatch02 {
            get {
                return this.eDispatch02Field;
            }
            set {
                this.eDispatch02Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eDispatch.03")]
        public string eDispatch03 {
            get {
                return this.eDispatch03Field;
            }
            set {
                this.eDispatch03Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eDispatch.04")]
        public string eDispatch04 {
            get {
                return this.eDispatch04Field;
            }
            set {
                this.eDispatch04Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eDispatch.05")]
        public DispatchPriority eDispatch05 {
            get {
                return this.eDispatch05Field;
            }
            set {
                this.eDispatch05Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eDispatch05Specified {
            get {
                return this.eDispatch05SpecifiedField;
            }
            set {
                this.eDispatch05SpecifiedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eDispatchEDispatch02 {
        
        private string nvField;
        
        private EMDPerformed valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV {
            get {
                return this.nvField;
            }
            set {
                this.nvField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public EMDPerformed Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
}
