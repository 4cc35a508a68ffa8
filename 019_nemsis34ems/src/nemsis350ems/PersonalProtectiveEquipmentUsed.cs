namespace nemsis350ems
{
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum PersonalProtectiveEquipmentUsed
    {   
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        [System.Xml.Serialization.XmlEnumAttribute("4503001")]
        Item4503001,
        [System.Xml.Serialization.XmlEnumAttribute("4503003")]
        Item4503003,
        [System.Xml.Serialization.XmlEnumAttribute("4503005")]
        Item4503005,
        [System.Xml.Serialization.XmlEnumAttribute("4503007")]
        Item4503007,
        [System.Xml.Serialization.XmlEnumAttribute("4503009")]
        Item4503009,
        [System.Xml.Serialization.XmlEnumAttribute("4503011")]
        Item4503011,
        [System.Xml.Serialization.XmlEnumAttribute("4503013")]
        Item4503013,
        [System.Xml.Serialization.XmlEnumAttribute("4503015")]
        Item4503015,
        [System.Xml.Serialization.XmlEnumAttribute("4503017")]
        Item4503017,
        [System.Xml.Serialization.XmlEnumAttribute("4503019")]
        Item4503019,
        [System.Xml.Serialization.XmlEnumAttribute("4503021")]
        Item4503021,
        [System.Xml.Serialization.XmlEnumAttribute("4503023")]
        Item4503023,
    }
}
