namespace nemsis350ems
{
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum PrimaryMethodOfPayment
    {   
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        [System.Xml.Serialization.XmlEnumAttribute("2601001")]
        Item2601001,
        [System.Xml.Serialization.XmlEnumAttribute("2601003")]
        Item2601003,
        [System.Xml.Serialization.XmlEnumAttribute("2601005")]
        Item2601005,
        [System.Xml.Serialization.XmlEnumAttribute("2601007")]
        Item2601007,
        [System.Xml.Serialization.XmlEnumAttribute("2601009")]
        Item2601009,
        [System.Xml.Serialization.XmlEnumAttribute("2601011")]
        Item2601011,
        [System.Xml.Serialization.XmlEnumAttribute("2601013")]
        Item2601013,
        [System.Xml.Serialization.XmlEnumAttribute("2601015")]
        Item2601015,
        [System.Xml.Serialization.XmlEnumAttribute("2601017")]
        Item2601017,
        [System.Xml.Serialization.XmlEnumAttribute("2601019")]
        Item2601019,
        [System.Xml.Serialization.XmlEnumAttribute("2601021")]
        Item2601021,
        [System.Xml.Serialization.XmlEnumAttribute("2601023")]
        Item2601023,
    }
}
