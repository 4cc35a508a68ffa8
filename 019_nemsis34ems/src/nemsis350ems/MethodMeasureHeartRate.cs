namespace nemsis350ems
{
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum MethodMeasureHeartRate
    {   
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        [System.Xml.Serialization.XmlEnumAttribute("3311001")]
        Item3311001,
        [System.Xml.Serialization.XmlEnumAttribute("3311003")]
        Item3311003,
        [System.Xml.Serialization.XmlEnumAttribute("3311005")]
        Item3311005,
        [System.Xml.Serialization.XmlEnumAttribute("3311007")]
        Item3311007,
        [System.Xml.Serialization.XmlEnumAttribute("3311009")]
        Item3311009,
        [System.Xml.Serialization.XmlEnumAttribute("3311011")]
        Item3311011,
    }
}
