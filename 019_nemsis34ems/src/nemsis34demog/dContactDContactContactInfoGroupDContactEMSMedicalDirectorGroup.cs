namespace nemsis34demog {
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public class dContactDContactContactInfoGroupDContactEMSMedicalDirectorGroup {
        
        private dContactDContactContactInfoGroupDContactEMSMedicalDirectorGroupDContact13 dContact13Field;
        
        private dContactDContactContactInfoGroupDContactEMSMedicalDirectorGroupDContact14[] dContact14Field;
        
        private MedicalDirectorCompensation dContact15Field;

        private bool dContact15FieldSpecified;

        private YesNoValues dContact16Field;

        private bool dContact16FieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dContact.13", IsNullable=true)]
        public dContactDContactContactInfoGroupDContactEMSMedicalDirectorGroupDContact13 dContact13 {
            get {
                return this.dContact13Field;
            }
            set {
                this.dContact13Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dContact.14", IsNullable=true)]
        public dContactDContactContactInfoGroupDContactEMSMedicalDirectorGroupDContact14[] dContact14 {
            get {
                return this.dContact14Field;
            }
            set {
                this.dContact14Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dContact.15")]
        public MedicalDirectorCompensation dContact15 {
            get {
                return this.dContact15Field;
            }
            set {
                this.dContact15Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dContact15Specified {
            get {
                return this.dContact15FieldSpecified;
            }
            set {
                this.dContact15FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dContact.16")]
        public YesNoValues dContact16 {
            get {
                return this.dContact16Field;
            }
            set {
                this.dContact16Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dContact16Specified {
            get {
                return this.dContact16FieldSpecified;
            }
            set {
                this.dContact16FieldSpecified = value;
            }
        }
    }
}
