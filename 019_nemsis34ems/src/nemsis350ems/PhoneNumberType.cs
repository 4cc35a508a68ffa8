namespace nemsis350ems
{
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum PhoneNumberType
    {   
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        [System.Xml.Serialization.XmlEnumAttribute("9913001")]
        Item9913001,
        [System.Xml.Serialization.XmlEnumAttribute("9913003")]
        Item9913003,
        [System.Xml.Serialization.XmlEnumAttribute("9913005")]
        Item9913005,
        [System.Xml.Serialization.XmlEnumAttribute("9913007")]
        Item9913007,
        [System.Xml.Serialization.XmlEnumAttribute("9913009")]
        Item9913009,
    }
}
