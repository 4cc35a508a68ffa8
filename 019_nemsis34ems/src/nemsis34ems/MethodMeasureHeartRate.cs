namespace nemsis34ems {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum MethodMeasureHeartRate {
        [XmlEnumAttribute("")]
        Null,

        [XmlEnumAttribute("3311001")]
        Item3311001,

        [XmlEnumAttribute("3311003")]
        Item3311003,

        [XmlEnumAttribute("3311005")]
        Item3311005,

        [XmlEnumAttribute("3311007")]
        Item3311007,

        [XmlEnumAttribute("3311009")]
        Item3311009,

        [XmlEnumAttribute("3311011")]
        Item3311011,

        [System.Xml.Serialization.XmlEnumAttribute("3311005")]
        Item03 = Item3311005,
    }
}
