namespace nemsis34ems {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum MedicationComplication {
        [XmlEnumAttribute("")]
        Null,

        [XmlEnumAttribute("3708001")]
        Item3708001,

        [XmlEnumAttribute("3708003")]
        Item3708003,

        [XmlEnumAttribute("3708005")]
        Item3708005,

        [XmlEnumAttribute("3708007")]
        Item3708007,

        [XmlEnumAttribute("3708009")]
        Item3708009,

        [XmlEnumAttribute("3708011")]
        Item3708011,

        [XmlEnumAttribute("3708013")]
        Item3708013,

        [XmlEnumAttribute("3708015")]
        Item3708015,

        [XmlEnumAttribute("3708017")]
        Item3708017,

        [XmlEnumAttribute("3708019")]
        Item3708019,

        [XmlEnumAttribute("3708021")]
        Item3708021,

        [XmlEnumAttribute("3708023")]
        Item3708023,

        [XmlEnumAttribute("3708025")]
        Item3708025,

        [XmlEnumAttribute("3708029")]
        Item3708029,

        [XmlEnumAttribute("3708031")]
        Item3708031,

        [XmlEnumAttribute("3708033")]
        Item3708033,

        [XmlEnumAttribute("3708035")]
        Item3708035,

        [XmlEnumAttribute("3708037")]
        Item3708037,

        [XmlEnumAttribute("3708039")]
        Item3708039,

        [XmlEnumAttribute("3708041")]
        Item3708041,

        [XmlEnumAttribute("3708043")]
        Item3708043,

        [XmlEnumAttribute("3708045")]
        Item3708045,
    }
}
