namespace nemsis34ems {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroup {
        
        private eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals19 eVitals19Field;
        
        private eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals20 eVitals20Field;
        
        private eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals21 eVitals21Field;
        
        private eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals22[] eVitals22Field;
        
        private eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals23 eVitals23Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eVitals.19", IsNullable=true)]
        public eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals19 eVitals19 {
            get {
                return this.eVitals19Field;
            }
            set {
                this.eVitals19Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eVitals.20", IsNullable=true)]
        public eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals20 eVitals20 {
            get {
                return this.eVitals20Field;
            }
            set {
                this.eVitals20Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eVitals.21", IsNullable=true)]
        public eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals21 eVitals21 {
            get {
                return this.eVitals21Field;
            }
            set {
                this.eVitals21Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eVitals.22", IsNullable=true)]
        public eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals22[] eVitals22 {
            get {
                return this.eVitals22Field;
            }
            set {
                this.eVitals22Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eVitals.23", IsNullable=true)]
        public eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals23 eVitals23 {
            get {
                return this.eVitals23Field;
            }
            set {
                this.eVitals23Field = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eVitalsEVitalsVitalGroupEVitalsTemperatureGroup {
        
        private eVitalsEVitalsVitalGroupEVitalsTemperatureGroupEVitals24 eVitals24Field;
        
        private MethodBodyTemp eVitals25Field;
        
        private bool eVitals25FieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eVitals.24", IsNullable=true)]
        public eVitalsEVitalsVitalGroupEVitalsTemperatureGroupEVitals24 eVitals24 {
            get {
                return this.eVitals24Field;
            }
            set {
                this.eVitals24Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eVitals.25")]
        public MethodBodyTemp eVitals25 {
            get {
                return this.eVitals25Field;
            }
            set {
                this.eVitals25Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eVitals25Specified {
            get {
                return this.eVitals25FieldSpecified;
            }
            set {
                this.eVitals25FieldSpecified = value;
            }
        }
    }
}
