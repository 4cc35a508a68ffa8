namespace nemsis34ems {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum NV {
        [XmlEnumAttribute("")]
        Null,

        [XmlEnumAttribute("7701001")]
        Item7701001,

        [XmlEnumAttribute("7701003")]
        Item7701003,

        [XmlEnumAttribute("7701005")]
        Item7701005,

        [System.Xml.Serialization.XmlEnumAttribute("7701001")]
        Item1 = Item7701001,

        [System.Xml.Serialization.XmlEnumAttribute("7701003")]
        Item2 = Item7701003,

        [System.Xml.Serialization.XmlEnumAttribute("7701003")]
        NotRecorded = Item7701003,
    }
}
