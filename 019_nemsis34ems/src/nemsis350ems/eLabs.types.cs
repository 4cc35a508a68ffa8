namespace nemsis350ems {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eLabsELabsLabGroup {
        [System.Xml.Serialization.XmlElementAttribute("eLabs.01")]
        public string eLabs01 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eLabs01Specified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eLabs.02")]
        public YesNoValues eLabs02 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eLabs02Specified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eLabs.LabResultGroup")]
        public eLabsELabsLabGroupELabsLabResultGroup[] eLabsLabResultGroup { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eLabs.LabImageGroup")]
        public eLabsELabsLabGroupELabsLabImageGroup[] eLabsLabImageGroup { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationID { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eLabsELabsLabGroupELabsLabImageGroup {
        [System.Xml.Serialization.XmlElementAttribute("eLabs.05")]
        public ImagingStudyType eLabs05 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eLabs05Specified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eLabs.06")]
        public string eLabs06 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eLabs.WaveformGraphicGroup")]
        public eLabsELabsLabGroupELabsLabImageGroupELabsWaveformGraphicGroup[] eLabsWaveformGraphicGroup { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationID { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eLabsELabsLabGroupELabsLabImageGroupELabsWaveformGraphicGroup {
        [System.Xml.Serialization.XmlElementAttribute("eLabs.07")]
        public string eLabs07 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eLabs.08", DataType="base64Binary")]
        public byte[] eLabs08 { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationID { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.nemsis.org")]
    public partial class eLabsELabsLabGroupELabsLabResultGroup {
        [System.Xml.Serialization.XmlElementAttribute("eLabs.03")]
        public LaboratoryResultType eLabs03 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eLabs03Specified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eLabs.04")]
        public string eLabs04 { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationID { get; set; }
    }
}
