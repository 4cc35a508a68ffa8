namespace nemsis34ems {
    using System.Xml.Serialization;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public class eSituationESituationPatientComplaintGroup {

        private eSituationESituationPatientComplaintGroupESituation03 eSituation03Field;

        private eSituationESituationPatientComplaintGroupESituation04 eSituation04Field;

        private eSituationESituationPatientComplaintGroupESituation05 eSituation05Field;

        private eSituationESituationPatientComplaintGroupESituation06 eSituation06Field;

        private string correlationIDField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eSituation.03", IsNullable=true)]
        public eSituationESituationPatientComplaintGroupESituation03 eSituation03 {
            get {
                return this.eSituation03Field;
            }
            set {
                this.eSituation03Field = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eSituation.04", IsNullable=true)]
        public eSituationESituationPatientComplaintGroupESituation04 eSituation04 {
            get {
                return this.eSituation04Field;
            }
            set {
                this.eSituation04Field = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eSituation.05", IsNullable=true)]
        public eSituationESituationPatientComplaintGroupESituation05 eSituation05 {
            get {
                return this.eSituation05Field;
            }
            set {
                this.eSituation05Field = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eSituation.06", IsNullable=true)]
        public eSituationESituationPatientComplaintGroupESituation06 eSituation06 {
            get {
                return this.eSituation06Field;
            }
            set {
                this.eSituation06Field = value;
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
