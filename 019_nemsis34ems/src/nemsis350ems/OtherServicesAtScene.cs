namespace nemsis350ems
{
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum OtherServicesAtScene
    {   
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        [System.Xml.Serialization.XmlEnumAttribute("2704001")]
        Item2704001,
        [System.Xml.Serialization.XmlEnumAttribute("2704003")]
        Item2704003,
        [System.Xml.Serialization.XmlEnumAttribute("2704005")]
        Item2704005,
        [System.Xml.Serialization.XmlEnumAttribute("2704007")]
        Item2704007,
        [System.Xml.Serialization.XmlEnumAttribute("2704009")]
        Item2704009,
        [System.Xml.Serialization.XmlEnumAttribute("2704011")]
        Item2704011,
        [System.Xml.Serialization.XmlEnumAttribute("2704013")]
        Item2704013,
        [System.Xml.Serialization.XmlEnumAttribute("2704015")]
        Item2704015,
        [System.Xml.Serialization.XmlEnumAttribute("2704017")]
        Item2704017,
        [System.Xml.Serialization.XmlEnumAttribute("2704019")]
        Item2704019,
    }
}
