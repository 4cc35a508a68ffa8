namespace nemsis34ems {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum MethodBodyTemp {
        [XmlEnumAttribute("")]
        Null,

        [XmlEnumAttribute("3325001")]
        Item3325001,

        [XmlEnumAttribute("3325003")]
        Item3325003,

        [XmlEnumAttribute("3325005")]
        Item3325005,

        [XmlEnumAttribute("3325007")]
        Item3325007,

        [XmlEnumAttribute("3325009")]
        Item3325009,

        [XmlEnumAttribute("3325011")]
        Item3325011,

        [XmlEnumAttribute("3325013")]
        Item3325013,

        [XmlEnumAttribute("3325015")]
        Item3325015,

        [XmlEnumAttribute("3325017")]
        Item3325017,
    }
}
