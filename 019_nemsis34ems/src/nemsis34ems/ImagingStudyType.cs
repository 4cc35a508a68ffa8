namespace nemsis34ems {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum ImagingStudyType {
        [XmlEnumAttribute("")]
        Null,

        [XmlEnumAttribute("3405001")]
        Item3405001,

        [XmlEnumAttribute("3405003")]
        Item3405003,

        [XmlEnumAttribute("3405005")]
        Item3405005,

        [XmlEnumAttribute("3405007")]
        Item3405007,

        [XmlEnumAttribute("3405009")]
        Item3405009,

        [XmlEnumAttribute("3405011")]
        Item3405011,

        [XmlEnumAttribute("3405013")]
        Item3405013,
    }
}
