namespace nemsis34demog {
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.nemsis.org")]
    public class dConfigurationDConfigurationConfigurationGroup {

        private string dConfiguration01Field;

        private dConfigurationDConfigurationConfigurationGroupDConfiguration02[] dConfiguration02Field;

        private dConfigurationDConfigurationConfigurationGroupDConfiguration03[] dConfiguration03Field;

        private dConfigurationDConfigurationConfigurationGroupDConfiguration04[] dConfiguration04Field;

        private dConfigurationDConfigurationConfigurationGroupDConfiguration05[] dConfiguration05Field;

        private dConfigurationDConfigurationConfigurationGroupDConfigurationProcedureGroup[] dConfigurationProcedureGroupField;

        private dConfigurationDConfigurationConfigurationGroupDConfigurationMedicationGroup[] dConfigurationMedicationGroupField;

        private dConfigurationDConfigurationConfigurationGroupDConfiguration10[] dConfiguration10Field;

        private dConfigurationDConfigurationConfigurationGroupDConfiguration11[] dConfiguration11Field;

        private YesNoValues dConfiguration12Field;

        private bool dConfiguration12FieldSpecified;

        private dConfigurationDConfigurationConfigurationGroupDConfiguration13 dConfiguration13Field;

        private dConfigurationDConfigurationConfigurationGroupDConfiguration14[] dConfiguration14Field;

        private dConfigurationDConfigurationConfigurationGroupDConfiguration15[] dConfiguration15Field;

        private dConfigurationDConfigurationConfigurationGroupDConfiguration16[] dConfiguration16Field;

        private dConfigurationDConfigurationConfigurationGroupDConfiguration17[] dConfiguration17Field;

        private string correlationIDField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dConfiguration.01")]
        public string dConfiguration01 {
            get {
                return this.dConfiguration01Field;
            }
            set {
                this.dConfiguration01Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dConfiguration.02")]
        public dConfigurationDConfigurationConfigurationGroupDConfiguration02[] dConfiguration02 {
            get {
                return this.dConfiguration02Field;
            }
            set {
                this.dConfiguration02Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dConfiguration.03", IsNullable = true)]
        public dConfigurationDConfigurationConfigurationGroupDConfiguration03[] dConfiguration03 {
            get {
                return this.dConfiguration03Field;
            }
            set {
                this.dConfiguration03Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dConfiguration.04", IsNullable = true)]
        public dConfigurationDConfigurationConfigurationGroupDConfiguration04[] dConfiguration04 {
            get {
                return this.dConfiguration04Field;
            }
            set {
                this.dConfiguration04Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dConfiguration.05", IsNullable = true)]
        public dConfigurationDConfigurationConfigurationGroupDConfiguration05[] dConfiguration05 {
            get {
                return this.dConfiguration05Field;
            }
            set {
                this.dConfiguration05Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dConfiguration.ProcedureGroup")]
        public dConfigurationDConfigurationConfigurationGroupDConfigurationProcedureGroup[] dConfigurationProcedureGroup {
            get {
                return this.dConfigurationProcedureGroupField;
            }
            set {
                this.dConfigurationProcedureGroupField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dConfiguration.MedicationGroup")]
        public dConfigurationDConfigurationConfigurationGroupDConfigurationMedicationGroup[] dConfigurationMedicationGroup {
            get {
                return this.dConfigurationMedicationGroupField;
            }
            set {
                this.dConfigurationMedicationGroupField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dConfiguration.10")]
        public dConfigurationDConfigurationConfigurationGroupDConfiguration10[] dConfiguration10 {
            get {
                return this.dConfiguration10Field;
            }
            set {
                this.dConfiguration10Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dConfiguration.11")]
        public dConfigurationDConfigurationConfigurationGroupDConfiguration11[] dConfiguration11 {
            get {
                return this.dConfiguration11Field;
            }
            set {
                this.dConfiguration11Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dConfiguration.12")]
        public YesNoValues dConfiguration12 {
            get {
                return this.dConfiguration12Field;
            }
            set {
                this.dConfiguration12Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dConfiguration12Specified {
            get {
                return this.dConfiguration12FieldSpecified;
            }
            set {
                this.dConfiguration12FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dConfiguration.13")]
        public dConfigurationDConfigurationConfigurationGroupDConfiguration13 dConfiguration13 {
            get {
                return this.dConfiguration13Field;
            }
            set {
                this.dConfiguration13Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dConfiguration.14", IsNullable = true)]
        public dConfigurationDConfigurationConfigurationGroupDConfiguration14[] dConfiguration14 {
            get {
                return this.dConfiguration14Field;
            }
            set {
                this.dConfiguration14Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dConfiguration.15")]
        public dConfigurationDConfigurationConfigurationGroupDConfiguration15[] dConfiguration15 {
            get {
                return this.dConfiguration15Field;
            }
            set {
                this.dConfiguration15Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dConfiguration.16")]
        public dConfigurationDConfigurationConfigurationGroupDConfiguration16[] dConfiguration16 {
            get {
                return this.dConfiguration16Field;
            }
            set {
                this.dConfiguration16Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dConfiguration.17")]
        public dConfigurationDConfigurationConfigurationGroupDConfiguration17[] dConfiguration17 {
            get {
                return this.dConfiguration17Field;
            }
            set {
                this.dConfiguration17Field = value;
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
