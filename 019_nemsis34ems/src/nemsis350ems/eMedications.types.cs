namespace nemsis350ems {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eMedicationsEMedicationsMedicationGroup {
        [System.Xml.Serialization.XmlElementAttribute("eMedications.01", IsNullable=true)]
        public eMedicationsEMedicationsMedicationGroupEMedications01 eMedications01 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eMedications.02", IsNullable=true)]
        public eMedicationsEMedicationsMedicationGroupEMedications02 eMedications02 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eMedications.03", IsNullable=true)]
        public eMedicationsEMedicationsMedicationGroupEMedications03 eMedications03 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eMedications.04")]
        public CurrentMedicationAdministrationRoute eMedications04 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eMedications04Specified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eMedications.DosageGroup")]
        public eMedicationsEMedicationsMedicationGroupEMedicationsDosageGroup eMedicationsDosageGroup { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eMedications.07", IsNullable=true)]
        public eMedicationsEMedicationsMedicationGroupEMedications07 eMedications07 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eMedications.08", IsNullable=true)]
        public eMedicationsEMedicationsMedicationGroupEMedications08[] eMedications08 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eMedications.09", IsNullable=true)]
        public eMedicationsEMedicationsMedicationGroupEMedications09 eMedications09 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eMedications.10", IsNullable=true)]
        public eMedicationsEMedicationsMedicationGroupEMedications10 eMedications10 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eMedications.11")]
        public TxAuthorization eMedications11 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eMedications11Specified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eMedications.12")]
        public string eMedications12 { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationID { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eMedicationsEMedicationsMedicationGroupEMedications01 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eMedicationsEMedicationsMedicationGroupEMedications02 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public YesNoValues Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eMedicationsEMedicationsMedicationGroupEMedications03 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eMedicationsEMedicationsMedicationGroupEMedications07 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public Response Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eMedicationsEMedicationsMedicationGroupEMedications08 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationID { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public MedicationComplication Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eMedicationsEMedicationsMedicationGroupEMedications09 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eMedicationsEMedicationsMedicationGroupEMedications10 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public EMSCaregiverLevel Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eMedicationsEMedicationsMedicationGroupEMedicationsDosageGroup {
        [System.Xml.Serialization.XmlElementAttribute("eMedications.05", IsNullable=true)]
        public eMedicationsEMedicationsMedicationGroupEMedicationsDosageGroupEMedications05 eMedications05 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eMedications.06", IsNullable=true)]
        public eMedicationsEMedicationsMedicationGroupEMedicationsDosageGroupEMedications06 eMedications06 { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eMedicationsEMedicationsMedicationGroupEMedicationsDosageGroupEMedications05 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eMedicationsEMedicationsMedicationGroupEMedicationsDosageGroupEMedications06 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public MedicationDosageUnits Value { get; set; }
    }
}
