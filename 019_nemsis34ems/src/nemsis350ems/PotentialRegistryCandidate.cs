namespace nemsis350ems
{
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum PotentialRegistryCandidate
    {   
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        [System.Xml.Serialization.XmlEnumAttribute("4502001")]
        Item4502001,
        [System.Xml.Serialization.XmlEnumAttribute("4502003")]
        Item4502003,
        [System.Xml.Serialization.XmlEnumAttribute("4502005")]
        Item4502005,
        [System.Xml.Serialization.XmlEnumAttribute("4502007")]
        Item4502007,
        [System.Xml.Serialization.XmlEnumAttribute("4502009")]
        Item4502009,
        [System.Xml.Serialization.XmlEnumAttribute("4502011")]
        Item4502011,
        [System.Xml.Serialization.XmlEnumAttribute("4502013")]
        Item4502013,
        [System.Xml.Serialization.XmlEnumAttribute("4502015")]
        Item4502015,
        [System.Xml.Serialization.XmlEnumAttribute("4502017")]
        Item4502017,
        [System.Xml.Serialization.XmlEnumAttribute("4502019")]
        Item4502019,
    }
}
