namespace nemsis34ems {
    using System.Xml.Serialization;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public class eSituation {

        private eSituationESituation01 eSituation01Field;

        private eSituationESituation02 eSituation02Field;

        private eSituationESituationPatientComplaintGroup[] eSituationPatientComplaintGroupField;

        private eSituationESituation07 eSituation07Field;

        private eSituationESituation08 eSituation08Field;

        private eSituationESituation09 eSituation09Field;

        private eSituationESituation10[] eSituation10Field;

        private eSituationESituation11 eSituation11Field;

        private eSituationESituation12[] eSituation12Field;

        private eSituationESituation13 eSituation13Field;

        private eSituationESituationWorkRelatedGroup eSituationWorkRelatedGroupField;

        private eSituationESituation17[] eSituation17Field;

        private eSituationESituation18 eSituation18Field;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eSituation.01", IsNullable=true)]
        public eSituationESituation01 eSituation01 {
            get {
                return this.eSituation01Field;
            }
            set {
                this.eSituation01Field = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eSituation.02", IsNullable=true)]
        public eSituationESituation02 eSituation02 {
            get {
                return this.eSituation02Field;
            }
            set {
                this.eSituation02Field = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eSituation.PatientComplaintGroup")]
        public eSituationESituationPatientComplaintGroup[] eSituationPatientComplaintGroup {
            get {
                return this.eSituationPatientComplaintGroupField;
            }
            set {
                this.eSituationPatientComplaintGroupField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eSituation.07", IsNullable=true)]
        public eSituationESituation07 eSituation07 {
            get {
                return this.eSituation07Field;
            }
            set {
                this.eSituation07Field = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eSituation.08", IsNullable=true)]
        public eSituationESituation08 eSituation08 {
            get {
                return this.eSituation08Field;
            }
            set {
                this.eSituation08Field = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eSituation.09", IsNullable=true)]
        public eSituationESituation09 eSituation09 {
            get {
                return this.eSituation09Field;
            }
            set {
                this.eSituation09Field = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eSituation.10", IsNullable=true)]
        public eSituationESituation10[] eSituation10 {
            get {
                return this.eSituation10Field;
            }
            set {
                this.eSituation10Field = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eSituation.11", IsNullable=true)]
        public eSituationESituation11 eSituation11 {
            get {
                return this.eSituation11Field;
            }
            set {
                this.eSituation11Field = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eSituation.12", IsNullable=true)]
        public eSituationESituation12[] eSituation12 {
            get {
                return this.eSituation12Field;
            }
            set {
                this.eSituation12Field = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eSituation.13", IsNullable=true)]
        public eSituationESituation13 eSituation13 {
            get {
                return this.eSituation13Field;
            }
            set {
                this.eSituation13Field = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eSituation.WorkRelatedGroup")]
        public eSituationESituationWorkRelatedGroup eSituationWorkRelatedGroup {
            get {
                return this.eSituationWorkRelatedGroupField;
            }
            set {
                this.eSituationWorkRelatedGroupField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eSituation.17", IsNullable=true)]
        public eSituationESituation17[] eSituation17 {
            get {
                return this.eSituation17Field;
            }
            set {
                this.eSituation17Field = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eSituation.18")]
        public eSituationESituation18 eSituation18 {
            get {
                return this.eSituation18Field;
            }
            set {
                this.eSituation18Field = value;
            }
        }
    }
}
