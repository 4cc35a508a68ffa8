namespace nemsis34ems {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum MechanismOfInjury {
        [XmlEnumAttribute("")]
        Null,

        [XmlEnumAttribute("2902001")]
        Item2902001,

        [XmlEnumAttribute("2902003")]
        Item2902003,

        [XmlEnumAttribute("2902005")]
        Item2902005,

        [XmlEnumAttribute("2902007")]
        Item2902007,
    }
}
