namespace nemsis334ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eTimes {
        
        private eTimesETimesString eTimes01Field;
        
        private string eTimes02Field;
        
        private string eTimes03Field;
        
        private string eTimes04Field;
        
        private eTimesETimesString eTimes05Field;
        
        private eTimesETimesString eTimes06Field;
        
        private eTimesETimesString eTimes07Field;
        
        private eTimesETimesString eTimes08Field;
        
        private eTimesETimesString eTimes09Field;
        
        private string eTimes10Field;
        
        private eTimesETimesString eTimes11Field;
        
        private eTimesETimesString eTimes12Field;
        
        private string eTimes13Field;
        
        private string eTimes14Field;
        
        private string eTimes15Field;
        
        private string eTimes16Field;
        
        private bool eTimes14SpecifiedField;
        
        private bool eTimes15SpecifiedField;
        
        private bool eTimes16SpecifiedField;
        
        private bool eTimes02SpecifiedField;
        
        private bool eTimes04SpecifiedField;
        
        private bool eTimes10SpecifiedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eTimes.01", IsNullable=true)]
        public eTimesETimesString eTimes01 {
            get {
                return this.eTimes01Field;
            }
            set {
                this.eTimes01Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eTimes.02")]
        public string eTimes02 {
            get {
                return this.eTimes02Field;
            }
            set {
                this.eTimes02Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eTimes.03")]
        public string eTimes03 {
            get {
                return this.eTimes03Field;
            }
            set {
                this.eTimes03Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eTimes.04")]
        public string eTimes04 {
            get {
                return this.eTimes04Field;
            }
            set {
                this.eTimes04Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eTimes.05", IsNullable=true)]
        public eTimesETimesString eTimes05 {
            get {
                return this.eTimes05Field;
            }
            set {
                this.eTimes05Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eTimes.06", IsNullable=true)]
        public eTimesETimesString eTimes06 {
            get {
                return this.eTimes06Field;
            }
            set {
                this.eTimes06Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eTimes.07", IsNullable=true)]
        public eTimesETimesString eTimes07 {
            get {
                return this.eTimes07Field;
            }
            set {
                this.eTimes07Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eTimes.08", IsNullable=true)]
        public eTimesETimesString eTimes08 {
            get {
                return this.eTimes08Field;
            }
            set {
                this.eTimes08Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eTimes.09", IsNullable=true)]
        public eTimesETimesString eTimes09 {
            get {
                return this.eTimes09Field;
            }
            set {
                this.eTimes09Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eTimes.10")]
        public string eTimes10 {
            get {
                return this.eTimes10Field;
            }
            set {
                this.eTimes10Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eTimes.11", IsNullable=true)]
        public eTimesETimesString eTimes11 {
            get {
                return this.eTimes11Field;
            }
            set {
                this.eTimes11Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eTimes.12", IsNullable=true)]
        public eTimesETimesString eTimes12 {
            get {
                return this.eTimes12Field;
            }
            set {
                this.eTimes12Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eTimes.13")]
        public string eTimes13 {
            get {
                return this.eTimes13Field;
            }
            set {
                this.eTimes13Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eTimes.14")]
        public string eTimes14 {
            get {
                return this.eTimes14Field;
            }
            set {
                this.eTimes14Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eTimes.15")]
        public string eTimes15 {
            get {
                return this.eTimes15Field;
            }
            set {
                this.eTimes15Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eTimes.16")]
        public string eTimes16 {
            get {
                return this.eTimes16Field;
            }
            set {
                this.eTimes16Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eTimes14Specified {
            get {
                return this.eTimes14SpecifiedField;
            }
            set {
                this.eTimes14SpecifiedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eTimes15Specified {
            get {
                return this.eTimes15SpecifiedField;
            }
            set {
                this.eTimes15SpecifiedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eTimes16Specified {
            get {
                return this.eTimes16SpecifiedField;
            }
            set {
                this.eTimes16SpecifiedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eTimes02Specified {
            get {
                return this.eTimes02SpecifiedField;
            }
            set {
                this.eTimes02SpecifiedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eTimes04Specified {
            get {
                return this.eTimes04SpecifiedField;
            }
            set {
                this.eTimes04SpecifiedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eTimes10Specified {
            get {
                return this.eTimes10SpecifiedField;
            }
            set {
                this.eTimes10SpecifiedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eTimesETimesString {
        
        private string valueField;
        
        private string nvField;
        
        private string pnField;
        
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
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN {
            get {
                return this.pnField;
            }
            set {
                this.pnField = value;
            }
        }
    }
    
}
