namespace nemsis334ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eNarrative {
        
        private eNarrativeENarrative01 eNarrative01Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eNarrative.01")]
        public eNarrativeENarrative01 eNarrative01 {
            get {
                return this.eNarrative01Field;
            }
            set {
                this.eNarrative01Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eNarrativeENarrative01 {
        
        private string nvField;
        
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string NarrativeContent { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public System.Xml.XmlNode[] Value {
            get {
                if (string.IsNullOrEmpty(this.NarrativeContent)) {
                    return null;
                }
                return new System.Xml.XmlNode[] { new System.Xml.XmlDocument().CreateCDataSection(this.NarrativeContent.Substring(0, System.Math.Min(this.NarrativeContent.Length, 10000))) };
            }
            set {
                System.Xml.XmlCharacterData cdata = (value == null || value.Length == 0) ? null : value[0] as System.Xml.XmlCharacterData;
                this.NarrativeContent = (cdata == null || string.IsNullOrEmpty(cdata.Data)) ? null : cdata.Data;
            }
        }
    }
    
}
