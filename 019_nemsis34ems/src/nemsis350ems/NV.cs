namespace nemsis350ems
{
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum NV
    {   
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        [System.Xml.Serialization.XmlEnumAttribute("7701001")]
        Item7701001,
        [System.Xml.Serialization.XmlEnumAttribute("7701003")]
        Item7701003,
        [System.Xml.Serialization.XmlEnumAttribute("7701005")]
        Item7701005,
        [System.Xml.Serialization.XmlEnumAttribute("7701001")]
        Item1 = Item7701001,

        [System.Xml.Serialization.XmlEnumAttribute("7701003")]
        Item2 = Item7701003,
    }
}
