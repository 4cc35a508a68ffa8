namespace nemsis34ems {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum MentalStatusAssessment {
        [XmlEnumAttribute("")]
        Null,

        [XmlEnumAttribute("3519001")]
        Item3519001,

        [XmlEnumAttribute("3519003")]
        Item3519003,

        [XmlEnumAttribute("3519005")]
        Item3519005,

        [XmlEnumAttribute("3519007")]
        Item3519007,

        [XmlEnumAttribute("3519009")]
        Item3519009,

        [XmlEnumAttribute("3519011")]
        Item3519011,

        [XmlEnumAttribute("3519013")]
        Item3519013,

        [XmlEnumAttribute("3519015")]
        Item3519015,

        [XmlEnumAttribute("3519017")]
        Item3519017,

        [XmlEnumAttribute("3519019")]
        Item3519019,

        [XmlEnumAttribute("3519021")]
        Item3519021,

        [XmlEnumAttribute("3519023")]
        Item3519023,

        [XmlEnumAttribute("3519025")]
        Item3519025,

        [XmlEnumAttribute("3519027")]
        Item3519027,
    }
}
