namespace nemsis350ems
{
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum MethodBodyTemp
    {   
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        [System.Xml.Serialization.XmlEnumAttribute("3325001")]
        Item3325001,
        [System.Xml.Serialization.XmlEnumAttribute("3325003")]
        Item3325003,
        [System.Xml.Serialization.XmlEnumAttribute("3325005")]
        Item3325005,
        [System.Xml.Serialization.XmlEnumAttribute("3325007")]
        Item3325007,
        [System.Xml.Serialization.XmlEnumAttribute("3325009")]
        Item3325009,
        [System.Xml.Serialization.XmlEnumAttribute("3325011")]
        Item3325011,
        [System.Xml.Serialization.XmlEnumAttribute("3325013")]
        Item3325013,
        [System.Xml.Serialization.XmlEnumAttribute("3325015")]
        Item3325015,
        [System.Xml.Serialization.XmlEnumAttribute("3325017")]
        Item3325017,
    }
}
