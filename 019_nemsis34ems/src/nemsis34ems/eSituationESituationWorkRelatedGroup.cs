namespace nemsis34ems {
    using System.Xml.Serialization;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public class eSituationESituationWorkRelatedGroup {

        private eSituationESituationWorkRelatedGroupESituation14 eSituation14Field;

        private OccupationIndustry eSituation15Field;

        private bool eSituation15FieldSpecified;

        private PatientsOccupation eSituation16Field;

        private bool eSituation16FieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eSituation.14", IsNullable=true)]
        public eSituationESituationWorkRelatedGroupESituation14 eSituation14 {
            get {
                return this.eSituation14Field;
            }
            set {
                this.eSituation14Field = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eSituation.15")]
        public OccupationIndustry eSituation15 {
            get {
                return this.eSituation15Field;
            }
            set {
                this.eSituation15Field = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eSituation15Specified {
            get {
                return this.eSituation15FieldSpecified;
            }
            set {
                this.eSituation15FieldSpecified = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eSituation.16")]
        public PatientsOccupation eSituation16 {
            get {
                return this.eSituation16Field;
            }
            set {
                this.eSituation16Field = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eSituation16Specified {
            get {
                return this.eSituation16FieldSpecified;
            }
            set {
                this.eSituation16FieldSpecified = value;
            }
        }
    }
}
