namespace nemsis334demog {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public class dCustomResultsDCustomResultsResultsGroup {
        
        private dCustomResultsDCustomResultsResultsGroupDCustomResults01[] dCustomResults01Field;
        
        private string dCustomResults02Field;
        
        private string dCustomResults03Field;
        
        private string correlationIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dCustomResults.01", IsNullable=true)]
        public dCustomResultsDCustomResultsResultsGroupDCustomResults01[] dCustomResults01 {
            get {
                return this.dCustomResults01Field;
            }
            set {
                this.dCustomResults01Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dCustomResults.02")]
        public string dCustomResults02 {
            get {
                return this.dCustomResults02Field;
            }
            set {
                this.dCustomResults02Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dCustomResults.03")]
        public string dCustomResults03 {
            get {
                return this.dCustomResults03Field;
            }
            set {
                this.dCustomResults03Field = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public class dCustomResultsDCustomResultsResultsGroupDCustomResults01 {
        
        private NV nvField;
        
        private bool nvFieldSpecified;
        
        private PN pnField;
        
        private bool pnFieldSpecified;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public NV NV {
            get {
                return this.nvField;
            }
            set {
                this.nvField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NVSpecified {
            get {
                return this.nvFieldSpecified;
            }
            set {
                this.nvFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PN PN {
            get {
                return this.pnField;
            }
            set {
                this.pnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PNSpecified {
            get {
                return this.pnFieldSpecified;
            }
            set {
                this.pnFieldSpecified = value;
            }
        }
        
        /// <remarks/>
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
