namespace nemsis34ems {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum MedicalHistoryObtainedFrom {
        [XmlEnumAttribute("")]
        Null,

        [XmlEnumAttribute("3109001")]
        Item3109001,

        [XmlEnumAttribute("3109003")]
        Item3109003,

        [XmlEnumAttribute("3109005")]
        Item3109005,

        [XmlEnumAttribute("3109007")]
        Item3109007,
    }
}
