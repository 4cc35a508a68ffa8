namespace nemsis34ems {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum MedicalDeviceEventType {
        [XmlEnumAttribute("")]
        Null,

        [XmlEnumAttribute("4103001")]
        Item4103001,

        [XmlEnumAttribute("4103003")]
        Item4103003,

        [XmlEnumAttribute("4103005")]
        Item4103005,

        [XmlEnumAttribute("4103007")]
        Item4103007,

        [XmlEnumAttribute("4103009")]
        Item4103009,

        [XmlEnumAttribute("4103011")]
        Item4103011,

        [XmlEnumAttribute("4103013")]
        Item4103013,

        [XmlEnumAttribute("4103015")]
        Item4103015,

        [XmlEnumAttribute("4103017")]
        Item4103017,

        [XmlEnumAttribute("4103019")]
        Item4103019,

        [XmlEnumAttribute("4103021")]
        Item4103021,

        [XmlEnumAttribute("4103023")]
        Item4103023,

        [XmlEnumAttribute("4103025")]
        Item4103025,

        [XmlEnumAttribute("4103027")]
        Item4103027,

        [XmlEnumAttribute("4103029")]
        Item4103029,

        [XmlEnumAttribute("4103031")]
        Item4103031,

        [XmlEnumAttribute("4103033")]
        Item4103033,

        [XmlEnumAttribute("4103035")]
        Item4103035,

        [XmlEnumAttribute("4103037")]
        Item4103037,

        [XmlEnumAttribute("4103039")]
        Item4103039,

        [XmlEnumAttribute("4103041")]
        Item4103041,

        [XmlEnumAttribute("4103043")]
        Item4103043,

        [XmlEnumAttribute("4103045")]
        Item4103045,

        [XmlEnumAttribute("4103047")]
        Item4103047,

        [XmlEnumAttribute("4103049")]
        Item4103049,
    }
}
