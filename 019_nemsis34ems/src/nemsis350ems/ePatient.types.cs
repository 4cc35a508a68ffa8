namespace nemsis350ems {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public partial class ePatient {
        [System.Xml.Serialization.XmlElementAttribute("ePatient.01")]
        public string ePatient01 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ePatient.PatientNameGroup")]
        public ePatientEPatientPatientNameGroup ePatientPatientNameGroup { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ePatient.05")]
        public ePatientEPatient05 ePatient05 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ePatient.06", DataType="positiveInteger")]
        public string ePatient06 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ePatient.07", IsNullable=true)]
        public ePatientEPatient07 ePatient07 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ePatient.08", IsNullable=true)]
        public ePatientEPatient08 ePatient08 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ePatient.09", IsNullable=true)]
        public ePatientEPatient09 ePatient09 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ePatient.10")]
        public string ePatient10 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ePatient.11")]
        public string ePatient11 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ePatient.12")]
        public ePatientEPatient12 ePatient12 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ePatient.13", IsNullable=true)]
        public ePatientEPatient13 ePatient13 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ePatient.14", IsNullable=true)]
        public ePatientEPatient14[] ePatient14 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ePatient.AgeGroup")]
        public ePatientEPatientAgeGroup ePatientAgeGroup { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ePatient.17", IsNullable=true)]
        public ePatientEPatient17 ePatient17 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ePatient.18")]
        public ePatientEPatient18[] ePatient18 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ePatient.19")]
        public ePatientEPatient19[] ePatient19 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ePatient.20")]
        public string ePatient20 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ePatient.21")]
        public string ePatient21 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ePatient.22", IsNullable=true)]
        public ePatientEPatient22 ePatient22 { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class ePatientEPatient07 {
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
    public partial class ePatientEPatient08 {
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
    public partial class ePatientEPatient09 {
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
    public partial class ePatientEPatient13 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public Gender Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class ePatientEPatient14 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public Race Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class ePatientEPatient17 {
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
    public partial class ePatientEPatient18 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PhoneNumberType PhoneNumberType { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PhoneNumberTypeSpecified { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class ePatientEPatient19 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EmailAddressType EmailAddressType { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EmailAddressTypeSpecified { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class ePatientEPatientAgeGroup {
        [System.Xml.Serialization.XmlElementAttribute("ePatient.15", IsNullable=true)]
        public ePatientEPatientAgeGroupEPatient15 ePatient15 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ePatient.16", IsNullable=true)]
        public ePatientEPatientAgeGroupEPatient16 ePatient16 { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class ePatientEPatientAgeGroupEPatient15 {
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
    public partial class ePatientEPatientAgeGroupEPatient16 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public AgeUnits Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class ePatientEPatientPatientNameGroup {
        [System.Xml.Serialization.XmlElementAttribute("ePatient.02", IsNullable=true)]
        public ePatientEPatientPatientNameGroupEPatient02 ePatient02 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ePatient.03", IsNullable=true)]
        public ePatientEPatientPatientNameGroupEPatient03 ePatient03 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ePatient.04")]
        public string ePatient04 { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class ePatientEPatientPatientNameGroupEPatient02 {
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
    public partial class ePatientEPatientPatientNameGroupEPatient03 {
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
    public partial class ePatientEPatient12 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PN { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class ePatientEPatient22 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public AlternateHomeResidence Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class ePatientEPatient05 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StreetAddress2 { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }
}
