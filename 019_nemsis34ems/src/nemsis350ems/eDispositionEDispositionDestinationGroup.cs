namespace nemsis350ems {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0"), 
     System.SerializableAttribute(), 
     System.Diagnostics.DebuggerStepThroughAttribute(), 
     System.ComponentModel.DesignerCategoryAttribute("code"), 
     System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public class eDispositionEDispositionDestinationGroup {
        private eDispositionEDispositionDestinationGroupEDisposition01 eDisposition01Field;
        private eDispositionEDispositionDestinationGroupEDisposition02 eDisposition02Field;
        private eDispositionEDispositionDestinationGroupEDisposition03 eDisposition03Field;
        private string eDisposition04Field;
        private eDispositionEDispositionDestinationGroupEDisposition05 eDisposition05Field;
        private eDispositionEDispositionDestinationGroupEDisposition06 eDisposition06Field;
        private eDispositionEDispositionDestinationGroupEDisposition07 eDisposition07Field;
        private string eDisposition08Field;
        
        private string eDisposition09Field;
        
        private string eDisposition10Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eDisposition.01")]
        public eDispositionEDispositionDestinationGroupEDisposition01 eDisposition01 {
            get {
                return this.eDisposition01Field;
            }
            set {
                this.eDisposition01Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eDisposition.02")]
        public eDispositionEDispositionDestinationGroupEDisposition02 eDisposition02 {
            get {
                return this.eDisposition02Field;
            }
            set {
                this.eDisposition02Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eDisposition.03")]
        public eDispositionEDispositionDestinationGroupEDisposition03 eDisposition03 {
            get {
                return this.eDisposition03Field;
            }
            set {
                this.eDisposition03Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eDisposition.04", DataType="positiveInteger")]
        public string eDisposition04 {
            get {
                return this.eDisposition04Field;
            }
            set {
                this.eDisposition04Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eDisposition.05", IsNullable=true)]
        public eDispositionEDispositionDestinationGroupEDisposition05 eDisposition05 {
            get {
                return this.eDisposition05Field;
            }
            set {
                this.eDisposition05Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eDisposition.06", IsNullable=true)]
        public eDispositionEDispositionDestinationGroupEDisposition06 eDisposition06 {
            get {
                return this.eDisposition06Field;
            }
            set {
                this.eDisposition06Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eDisposition.07", IsNullable=true)]
        public eDispositionEDispositionDestinationGroupEDisposition07 eDisposition07 {
            get {
                return this.eDisposition07Field;
            }
            set {
                this.eDisposition07Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eDisposition.08")]
        public string eDisposition08 {
            get {
                return this.eDisposition08Field;
            }
            set {
                this.eDisposition08Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eDisposition.09")]
        public string eDisposition09 {
            get {
                return this.eDisposition09Field;
            }
            set {
                this.eDisposition09Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eDisposition.10")]
        public string eDisposition10 {
            get {
                return this.eDisposition10Field;
            }
            set {
                this.eDisposition10Field = value;
            }
        }
    }
}
