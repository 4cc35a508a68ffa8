namespace nemsis350ems
{
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum PN
    {   
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        [System.Xml.Serialization.XmlEnumAttribute("8801001")]
        Item8801001,
        [System.Xml.Serialization.XmlEnumAttribute("8801003")]
        Item8801003,
        [System.Xml.Serialization.XmlEnumAttribute("8801005")]
        Item8801005,
        [System.Xml.Serialization.XmlEnumAttribute("8801007")]
        Item8801007,
        [System.Xml.Serialization.XmlEnumAttribute("8801009")]
        Item8801009,
        [System.Xml.Serialization.XmlEnumAttribute("8801013")]
        Item8801013,
        [System.Xml.Serialization.XmlEnumAttribute("8801015")]
        Item8801015,
        [System.Xml.Serialization.XmlEnumAttribute("8801017")]
        Item8801017,
        [System.Xml.Serialization.XmlEnumAttribute("8801019")]
        Item8801019,
        [System.Xml.Serialization.XmlEnumAttribute("8801021")]
        Item8801021,
        [System.Xml.Serialization.XmlEnumAttribute("8801023")]
        Item8801023,
        [System.Xml.Serialization.XmlEnumAttribute("8801025")]
        Item8801025,
        [System.Xml.Serialization.XmlEnumAttribute("8801027")]
        Item8801027,
        [System.Xml.Serialization.XmlEnumAttribute("8801029")]
        Item8801029,
        [System.Xml.Serialization.XmlEnumAttribute("8801031")]
        Item8801031,
        [System.Xml.Serialization.XmlEnumAttribute("8801019")]
        Item9 = Item8801019,

        [System.Xml.Serialization.XmlEnumAttribute("8801023")]
        Item11 = Item8801023,
    }
}
