namespace nemsis350ems
{
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum Pregnancy
    {   
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        [System.Xml.Serialization.XmlEnumAttribute("3118001")]
        Item3118001,
        [System.Xml.Serialization.XmlEnumAttribute("3118003")]
        Item3118003,
        [System.Xml.Serialization.XmlEnumAttribute("3118005")]
        Item3118005,
        [System.Xml.Serialization.XmlEnumAttribute("3118007")]
        Item3118007,
        [System.Xml.Serialization.XmlEnumAttribute("3118009")]
        Item3118009,
        [System.Xml.Serialization.XmlEnumAttribute("3118011")]
        Item3118011,
    }
}
