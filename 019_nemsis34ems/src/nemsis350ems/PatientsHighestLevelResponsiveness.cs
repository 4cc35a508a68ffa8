namespace nemsis350ems
{
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum PatientsHighestLevelResponsiveness
    {   
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        [System.Xml.Serialization.XmlEnumAttribute("3326001")]
        Item3326001,
        [System.Xml.Serialization.XmlEnumAttribute("3326003")]
        Item3326003,
        [System.Xml.Serialization.XmlEnumAttribute("3326005")]
        Item3326005,
        [System.Xml.Serialization.XmlEnumAttribute("3326007")]
        Item3326007,
    }
}
