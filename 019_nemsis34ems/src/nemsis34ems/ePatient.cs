namespace nemsis34ems {
    using System.Xml.Serialization;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public partial class ePatient {
        
        private string ePatient01Field;
        
        private ePatientEPatientPatientNameGroup ePatientPatientNameGroupField;
        
        private ePatientEPatient05 ePatient05Field;
        
        private string ePatient06Field;
        
        private ePatientEPatient07 ePatient07Field;
        
        private ePatientEPatient08 ePatient08Field;
        
        private ePatientEPatient09 ePatient09Field;
        
        private string ePatient10Field;
        
        private string ePatient11Field;
        
        private string ePatient12Field;
        
        private ePatientEPatient13 ePatient13Field;
        
        private ePatientEPatient14[] ePatient14Field;
        
        private ePatientEPatientAgeGroup ePatientAgeGroupField;
        
        private ePatientEPatient17 ePatient17Field;
        
        private ePatientEPatient18[] ePatient18Field;
        
        private ePatientEPatient19[] ePatient19Field;
        
        private string ePatient20Field;
        
        private string ePatient21Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePatient.01")]
        public string ePatient01 {
            get {
                return this.ePatient01Field;
            }
            set {
                this.ePatient01Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePatient.PatientNameGroup")]
        public ePatientEPatientPatientNameGroup ePatientPatientNameGroup {
            get {
                return this.ePatientPatientNameGroupField;
            }
            set {
                this.ePatientPatientNameGroupField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePatient.05")]
        public ePatientEPatient05 ePatient05 {
            get {
                return this.ePatient05Field;
            }
            set {
                this.ePatient05Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePatient.06", DataType="positiveInteger")]
        public string ePatient06 {
            get {
                return this.ePatient06Field;
            }
            set {
                this.ePatient06Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePatient.07", IsNullable=true)]
        public ePatientEPatient07 ePatient07 {
            get {
                return this.ePatient07Field;
            }
            set {
                this.ePatient07Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePatient.08", IsNullable=true)]
        public ePatientEPatient08 ePatient08 {
            get {
                return this.ePatient08Field;
            }
            set {
                this.ePatient08Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePatient.09", IsNullable=true)]
        public ePatientEPatient09 ePatient09 {
            get {
                return this.ePatient09Field;
            }
            set {
                this.ePatient09Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePatient.10")]
        public string ePatient10 {
            get {
                return this.ePatient10Field;
            }
            set {
                this.ePatient10Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePatient.11")]
        public string ePatient11 {
            get {
                return this.ePatient11Field;
            }
            set {
                this.ePatient11Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePatient.12")]
        public string ePatient12 {
            get {
                return this.ePatient12Field;
            }
            set {
                this.ePatient12Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePatient.13", IsNullable=true)]
        public ePatientEPatient13 ePatient13 {
            get {
                return this.ePatient13Field;
            }
            set {
                this.ePatient13Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePatient.14", IsNullable=true)]
        public ePatientEPatient14[] ePatient14 {
            get {
                return this.ePatient14Field;
            }
            set {
                this.ePatient14Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePatient.AgeGroup")]
        public ePatientEPatientAgeGroup ePatientAgeGroup {
            get {
                return this.ePatientAgeGroupField;
            }
            set {
                this.ePatientAgeGroupField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePatient.17", IsNullable=true)]
        public ePatientEPatient17 ePatient17 {
            get {
                return this.ePatient17Field;
            }
            set {
                this.ePatient17Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePatient.18")]
        public ePatientEPatient18[] ePatient18 {
            get {
                return this.ePatient18Field;
            }
            set {
                this.ePatient18Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePatient.19")]
        public ePatientEPatient19[] ePatient19 {
            get {
                return this.ePatient19Field;
            }
            set {
                this.ePatient19Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePatient.20")]
        public string ePatient20 {
            get {
                return this.ePatient20Field;
            }
            set {
                this.ePatient20Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePatient.21")]
        public string ePatient21 {
            get {
                return this.ePatient21Field;
            }
            set {
                this.ePatient21Field = value;
            }
        }
    }
}
