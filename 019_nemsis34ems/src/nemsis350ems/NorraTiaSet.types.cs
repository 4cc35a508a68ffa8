namespace nemsis350ems {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.nemsis.org", IsNullable=false)]
    public partial class NorraTiaSet {
        [System.Xml.Serialization.XmlElementAttribute("Header")]
        public NorraTiaSetHeader[] Header { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class NorraTiaSetHeader {
        public NorraTiaSetHeaderDemographicGroup DemographicGroup { get; set; }

        [System.Xml.Serialization.XmlArrayItemAttribute("eCustomConfiguration.CustomGroup", IsNullable=false)]
        public eCustomConfigurationECustomConfigurationCustomGroup[] eCustomConfiguration { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("PatientCareReport")]
        public NorraTiaSetHeaderPatientCareReport[] PatientCareReport { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class NorraTiaSetHeaderDemographicGroup {
        [System.Xml.Serialization.XmlElementAttribute("dAgency.01")]
        public string dAgency01 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("dAgency.02")]
        public NorraTiaSetHeaderDemographicGroupDAgency02 dAgency02 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("dAgency.04")]
        public NorraTiaSetHeaderDemographicGroupDAgency04 dAgency04 { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class NorraTiaSetHeaderDemographicGroupDAgency02 {
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class NorraTiaSetHeaderDemographicGroupDAgency04 {
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }
}
