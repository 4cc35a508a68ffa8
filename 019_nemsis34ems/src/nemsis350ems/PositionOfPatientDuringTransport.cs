namespace nemsis350ems
{
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum PositionOfPatientDuringTransport
    {   
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        [System.Xml.Serialization.XmlEnumAttribute("4214001")]
        Item4214001,
        [System.Xml.Serialization.XmlEnumAttribute("4214003")]
        Item4214003,
        [System.Xml.Serialization.XmlEnumAttribute("4214005")]
        Item4214005,
        [System.Xml.Serialization.XmlEnumAttribute("4214007")]
        Item4214007,
        [System.Xml.Serialization.XmlEnumAttribute("4214009")]
        Item4214009,
        [System.Xml.Serialization.XmlEnumAttribute("4214011")]
        Item4214011,
        [System.Xml.Serialization.XmlEnumAttribute("4214013")]
        Item4214013,
        [System.Xml.Serialization.XmlEnumAttribute("4214015")]
        Item4214015,
        [System.Xml.Serialization.XmlEnumAttribute("4214017")]
        Item4214017,
        [System.Xml.Serialization.XmlEnumAttribute("4214019")]
        Item4214019,
    }
}
