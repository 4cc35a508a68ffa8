namespace nemsis34ems {
    using System.Xml.Serialization;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class ePatientEPatientPatientNameGroup {
        
        private ePatientEPatientPatientNameGroupEPatient02 ePatient02Field;
        
        private ePatientEPatientPatientNameGroupEPatient03 ePatient03Field;
        
        private string ePatient04Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePatient.02", IsNullable=true)]
        public ePatientEPatientPatientNameGroupEPatient02 ePatient02 {
            get {
                return this.ePatient02Field;
            }
            set {
                this.ePatient02Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePatient.03", IsNullable=true)]
        public ePatientEPatientPatientNameGroupEPatient03 ePatient03 {
            get {
                return this.ePatient03Field;
            }
            set {
                this.ePatient03Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ePatient.04")]
        public string ePatient04 {
            get {
                return this.ePatient04Field;
            }
            set {
                this.ePatient04Field = value;
            }
        }
    }
}
