namespace nemsis34ems {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum InitialPatientAcuity {
        [XmlEnumAttribute("")]
        Null,

        [XmlEnumAttribute("2813001")]
        Item2813001,

        [XmlEnumAttribute("2813003")]
        Item2813003,

        [XmlEnumAttribute("2813005")]
        Item2813005,

        [XmlEnumAttribute("2813007")]
        Item2813007,
    }
}
