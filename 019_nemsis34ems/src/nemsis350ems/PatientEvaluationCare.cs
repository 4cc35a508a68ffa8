namespace nemsis350ems
{
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum PatientEvaluationCare
    {   
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        [System.Xml.Serialization.XmlEnumAttribute("4228001")]
        Item4228001,
        [System.Xml.Serialization.XmlEnumAttribute("4228003")]
        Item4228003,
        [System.Xml.Serialization.XmlEnumAttribute("4228005")]
        Item4228005,
        [System.Xml.Serialization.XmlEnumAttribute("4228007")]
        Item4228007,
        [System.Xml.Serialization.XmlEnumAttribute("4228009")]
        Item4228009,
    }
}
