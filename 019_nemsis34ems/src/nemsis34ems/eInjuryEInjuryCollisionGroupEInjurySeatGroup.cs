namespace nemsis34ems {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public class eInjuryEInjuryCollisionGroupEInjurySeatGroup {
        
        private eInjuryEInjuryCollisionGroupEInjurySeatGroupEInjury26 eInjury26Field;
        
        private ACNYesNoType eInjury27Field;

        private bool eInjury27FieldSpecified;

        private ACNYesNoType eInjury28Field;

        private bool eInjury28FieldSpecified;

        private ACNYesNoType eInjury29Field;

        private bool eInjury29FieldSpecified;

        private string correlationIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eInjury.26")]
        public eInjuryEInjuryCollisionGroupEInjurySeatGroupEInjury26 eInjury26 {
            get {
                return this.eInjury26Field;
            }
            set {
                this.eInjury26Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eInjury.27")]
        public ACNYesNoType eInjury27 {
            get {
                return this.eInjury27Field;
            }
            set {
                this.eInjury27Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eInjury27Specified {
            get {
                return this.eInjury27FieldSpecified;
            }
            set {
                this.eInjury27FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eInjury.28")]
        public ACNYesNoType eInjury28 {
            get {
                return this.eInjury28Field;
            }
            set {
                this.eInjury28Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eInjury28Specified {
            get {
                return this.eInjury28FieldSpecified;
            }
            set {
                this.eInjury28FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eInjury.29")]
        public ACNYesNoType eInjury29 {
            get {
                return this.eInjury29Field;
            }
            set {
                this.eInjury29Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eInjury29Specified {
            get {
                return this.eInjury29FieldSpecified;
            }
            set {
                this.eInjury29FieldSpecified = value;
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
}
