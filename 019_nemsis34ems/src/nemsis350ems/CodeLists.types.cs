namespace nemsis350ems {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum CodeType {

        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,

        [System.Xml.Serialization.XmlEnumAttribute("9924001")]
        Item9924001,

        [System.Xml.Serialization.XmlEnumAttribute("9924003")]
        Item9924003,

        [System.Xml.Serialization.XmlEnumAttribute("9924005")]
        Item9924005,
    }
}
