namespace nemsis34ems {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public class eInjuryEInjuryCollisionGroup {
        
        private string eInjury11Field;
        
        private string eInjury12Field;
        
        private eInjuryEInjuryCollisionGroupEInjury13[] eInjury13Field;
        
        private string eInjury14Field;

        private bool eInjury14FieldSpecified;

        private string eInjury15Field;
        
        private string eInjury16Field;
        
        private string eInjury17Field;
        
        private string eInjury18Field;
        
        private string eInjury19Field;
        
        private string eInjury20Field;

        private YesNoValues eInjury21Field;

        private bool eInjury21FieldSpecified;

        private eInjuryEInjuryCollisionGroupEInjury22[] eInjury22Field;

        private YesNoValues eInjury23Field;

        private bool eInjury23FieldSpecified;

        private string eInjury24Field;

        private ACNYesNoType eInjury25Field;

        private bool eInjury25FieldSpecified;

        private eInjuryEInjuryCollisionGroupEInjurySeatGroup[] eInjurySeatGroupField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eInjury.11")]
        public string eInjury11 {
            get {
                return this.eInjury11Field;
            }
            set {
                this.eInjury11Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eInjury.12")]
        public string eInjury12 {
            get {
                return this.eInjury12Field;
            }
            set {
                this.eInjury12Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eInjury.13")]
        public eInjuryEInjuryCollisionGroupEInjury13[] eInjury13 {
            get {
                return this.eInjury13Field;
            }
            set {
                this.eInjury13Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eInjury.14")]
        public string eInjury14 {
            get {
                return this.eInjury14Field;
            }
            set {
                this.eInjury14Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eInjury14Specified {
            get {
                return this.eInjury14FieldSpecified;
            }
            set {
                this.eInjury14FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eInjury.15")]
        public string eInjury15 {
            get {
                return this.eInjury15Field;
            }
            set {
                this.eInjury15Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eInjury.16")]
        public string eInjury16 {
            get {
                return this.eInjury16Field;
            }
            set {
                this.eInjury16Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eInjury.17")]
        public string eInjury17 {
            get {
                return this.eInjury17Field;
            }
            set {
                this.eInjury17Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eInjury.18")]
        public string eInjury18 {
            get {
                return this.eInjury18Field;
            }
            set {
                this.eInjury18Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eInjury.19")]
        public string eInjury19 {
            get {
                return this.eInjury19Field;
            }
            set {
                this.eInjury19Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eInjury.20", DataType="integer")]
        public string eInjury20 {
            get {
                return this.eInjury20Field;
            }
            set {
                this.eInjury20Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eInjury.21")]
        public YesNoValues eInjury21 {
            get {
                return this.eInjury21Field;
            }
            set {
                this.eInjury21Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eInjury21Specified {
            get {
                return this.eInjury21FieldSpecified;
            }
            set {
                this.eInjury21FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eInjury.22")]
        public eInjuryEInjuryCollisionGroupEInjury22[] eInjury22 {
            get {
                return this.eInjury22Field;
            }
            set {
                this.eInjury22Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eInjury.23")]
        public YesNoValues eInjury23 {
            get {
                return this.eInjury23Field;
            }
            set {
                this.eInjury23Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eInjury23Specified {
            get {
                return this.eInjury23FieldSpecified;
            }
            set {
                this.eInjury23FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eInjury.24", DataType="integer")]
        public string eInjury24 {
            get {
                return this.eInjury24Field;
            }
            set {
                this.eInjury24Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eInjury.25")]
        public ACNYesNoType eInjury25 {
            get {
                return this.eInjury25Field;
            }
            set {
                this.eInjury25Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eInjury25Specified {
            get {
                return this.eInjury25FieldSpecified;
            }
            set {
                this.eInjury25FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eInjury.SeatGroup")]
        public eInjuryEInjuryCollisionGroupEInjurySeatGroup[] eInjurySeatGroup {
            get {
                return this.eInjurySeatGroupField;
            }
            set {
                this.eInjurySeatGroupField = value;
            }
        }
    }
}
