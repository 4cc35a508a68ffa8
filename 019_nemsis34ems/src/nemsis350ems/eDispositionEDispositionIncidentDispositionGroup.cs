namespace nemsis350ems {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0"), 
     System.SerializableAttribute(), 
     System.Diagnostics.DebuggerStepThroughAttribute(), 
     System.ComponentModel.DesignerCategoryAttribute("code"), 
     System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public class eDispositionEDispositionIncidentDispositionGroup {
        private UnitDisposition eDisposition27Field;
        private eDispositionEDispositionIncidentDispositionGroupEDisposition28 eDisposition28Field;
        
        private eDispositionEDispositionIncidentDispositionGroupEDisposition29 eDisposition29Field;
        
        private eDispositionEDispositionIncidentDispositionGroupEDisposition30 eDisposition30Field;
        
        private eDispositionEDispositionIncidentDispositionGroupEDisposition31[] eDisposition31Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eDisposition.27")]
        public UnitDisposition eDisposition27 {
            get {
                return this.eDisposition27Field;
            }
            set {
                this.eDisposition27Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eDisposition.28", IsNullable=true)]
        public eDispositionEDispositionIncidentDispositionGroupEDisposition28 eDisposition28 {
            get {
                return this.eDisposition28Field;
            }
            set {
                this.eDisposition28Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eDisposition.29", IsNullable=true)]
        public eDispositionEDispositionIncidentDispositionGroupEDisposition29 eDisposition29 {
            get {
                return this.eDisposition29Field;
            }
            set {
                this.eDisposition29Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eDisposition.30", IsNullable=true)]
        public eDispositionEDispositionIncidentDispositionGroupEDisposition30 eDisposition30 {
            get {
                return this.eDisposition30Field;
            }
            set {
                this.eDisposition30Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eDisposition.31")]
        public eDispositionEDispositionIncidentDispositionGroupEDisposition31[] eDisposition31 {
            get {
                return this.eDisposition31Field;
            }
            set {
                this.eDisposition31Field = value;
            }
        }
    }
}
