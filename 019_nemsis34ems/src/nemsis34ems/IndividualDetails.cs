namespace nemsis34ems {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum IndividualDetails {
        [XmlEnumAttribute("")]
        Null,

        [XmlEnumAttribute("4006001")]
        Item4006001,

        [XmlEnumAttribute("4006003")]
        Item4006003,

        [XmlEnumAttribute("4006005")]
        Item4006005,

        [XmlEnumAttribute("4006007")]
        Item4006007,

        [XmlEnumAttribute("4006009")]
        Item4006009,
    }
}
