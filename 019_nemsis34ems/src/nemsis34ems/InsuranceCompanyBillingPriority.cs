namespace nemsis34ems {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum InsuranceCompanyBillingPriority {
        [XmlEnumAttribute("")]
        Null,

        [XmlEnumAttribute("2611001")]
        Item2611001,

        [XmlEnumAttribute("2611003")]
        Item2611003,

        [XmlEnumAttribute("2611005")]
        Item2611005,

        [XmlEnumAttribute("2611007")]
        Item2611007,

        [XmlEnumAttribute("2611009")]
        Item2611009,

        [XmlEnumAttribute("2611011")]
        Item2611011,

        [XmlEnumAttribute("2611013")]
        Item2611013,

        [XmlEnumAttribute("2611015")]
        Item2611015,

        [XmlEnumAttribute("2611017")]
        Item2611017,

        [XmlEnumAttribute("2611019")]
        Item2611019,

        [XmlEnumAttribute("2611021")]
        Item2611021,

        [XmlEnumAttribute("2611023")]
        Item2611023,

        [XmlEnumAttribute("2611025")]
        Item2611025,
    }
}
