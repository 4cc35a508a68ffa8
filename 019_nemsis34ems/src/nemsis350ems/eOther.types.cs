namespace nemsis350ems {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public partial class eOther {
        [System.Xml.Serialization.XmlElementAttribute("eOther.01")]
        public YesNoValues eOther01 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eOther01Specified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eOther.02")]
        public eOtherEOther02[] eOther02 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eOther.EMSCrewMemberGroup")]
        public eOtherEOtherEMSCrewMemberGroup[] eOtherEMSCrewMemberGroup { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eOther.07")]
        public eOtherEOther07[] eOther07 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eOther.08", IsNullable=true)]
        public eOtherEOther08 eOther08 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eOther.FileGroup")]
        public eOtherEOtherFileGroup[] eOtherFileGroup { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eOther.SignatureGroup")]
        public eOtherEOtherSignatureGroup[] eOtherSignatureGroup { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eOtherEOther02 {
        [System.Xml.Serialization.XmlTextAttribute()]
        public PotentialRegistryCandidate Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eOtherEOther07 {
        [System.Xml.Serialization.XmlTextAttribute()]
        public SuspectedIntentionalOrUnintentionalDisaster Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eOtherEOther08 {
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
    public partial class eOtherEOtherEMSCrewMemberGroup {
        [System.Xml.Serialization.XmlElementAttribute("eOther.03")]
        public eOtherEOtherEMSCrewMemberGroupEOther03[] eOther03 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eOther.04")]
        public string eOther04 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eOther.05", IsNullable=true)]
        public eOtherEOtherEMSCrewMemberGroupEOther05 eOther05 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eOther.06", IsNullable=true)]
        public eOtherEOtherEMSCrewMemberGroupEOther06[] eOther06 { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationID { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eOtherEOtherEMSCrewMemberGroupEOther03 {
        [System.Xml.Serialization.XmlTextAttribute()]
        public PersonalProtectiveEquipmentUsed Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eOtherEOtherEMSCrewMemberGroupEOther05 {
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
    public partial class eOtherEOtherEMSCrewMemberGroupEOther06 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NV { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public TypeOfInjuryDeathOrSuspectedExposure Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eOtherEOtherFileGroup {
        [System.Xml.Serialization.XmlElementAttribute("eOther.09")]
        public eOtherEOtherFileGroupEOther09 eOther09 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eOther.10")]
        public string eOther10 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eOther.11")]
        public eOtherEOtherFileGroupEOther11 eOther11 { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationID { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eOtherEOtherFileGroupEOther09 {
        [System.Xml.Serialization.XmlTextAttribute()]
        public ExternalElectronicDocuments Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eOtherEOtherFileGroupEOther11 {
        [System.Xml.Serialization.XmlTextAttribute()]
        public byte[] Value { get; set; }
    }
}
