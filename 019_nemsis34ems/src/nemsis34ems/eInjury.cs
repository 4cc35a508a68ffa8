namespace nemsis34ems
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public partial class eInjury {
        
        private eInjuryEInjury01[] eInjury01Field;
        
        private eInjuryEInjury02[] eInjury02Field;
        
        private eInjuryEInjury03[] eInjury03Field;
        
        private eInjuryEInjury04[] eInjury04Field;
        
        private string eInjury05Field;
        
        private SeatRowLocation eInjury06Field;
        
        private bool eInjury06FieldSpecified;
        
        private eInjuryEInjury07[] eInjury07Field;
        
        private eInjuryEInjury08[] eInjury08Field;
        
        private string eInjury09Field;
        
        private eInjuryEInjury10[] eInjury10Field;
        
        private eInjuryEInjuryCollisionGroup eInjuryCollisionGroupField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eInjury.01", IsNullable=true)]
        public eInjuryEInjury01[] eInjury01 {
            get {
                return this.eInjury01Field;
            }
            set {
                this.eInjury01Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eInjury.02", IsNullable=true)]
        public eInjuryEInjury02[] eInjury02 {
            get {
                return this.eInjury02Field;
            }
            set {
                this.eInjury02Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eInjury.03", IsNullable=true)]
        public eInjuryEInjury03[] eInjury03 {
            get {
                return this.eInjury03Field;
            }
            set {
                this.eInjury03Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eInjury.04", IsNullable=true)]
        public eInjuryEInjury04[] eInjury04 {
            get {
                return this.eInjury04Field;
            }
            set {
                this.eInjury04Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eInjury.05", DataType="integer")]
        public string eInjury05 {
            get {
                return this.eInjury05Field;
            }
            set {
                this.eInjury05Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eInjury.06")]
        public SeatRowLocation eInjury06 {
            get {
                return this.eInjury06Field;
            }
            set {
                this.eInjury06Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eInjury06Specified {
            get {
                return this.eInjury06FieldSpecified;
            }
            set {
                this.eInjury06FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eInjury.07", IsNullable=true)]
        public eInjuryEInjury07[] eInjury07 {
            get {
                return this.eInjury07Field;
            }
            set {
                this.eInjury07Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eInjury.08")]
        public eInjuryEInjury08[] eInjury08 {
            get {
                return this.eInjury08Field;
            }
            set {
                this.eInjury08Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eInjury.09", DataType="integer")]
        public string eInjury09 {
            get {
                return this.eInjury09Field;
            }
            set {
                this.eInjury09Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eInjury.10")]
        public eInjuryEInjury10[] eInjury10 {
            get {
                return this.eInjury10Field;
            }
            set {
                this.eInjury10Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eInjury.CollisionGroup")]
        public eInjuryEInjuryCollisionGroup eInjuryCollisionGroup {
            get {
                return this.eInjuryCollisionGroupField;
            }
            set {
                this.eInjuryCollisionGroupField = value;
            }
        }
    }
}
