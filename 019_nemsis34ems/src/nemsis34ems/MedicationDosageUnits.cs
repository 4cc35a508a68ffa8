namespace nemsis34ems {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum MedicationDosageUnits {
        [XmlEnumAttribute("")]
        Null,

        [XmlEnumAttribute("3706001")]
        Item3706001,

        [XmlEnumAttribute("3706003")]
        Item3706003,

        [XmlEnumAttribute("3706005")]
        Item3706005,

        [XmlEnumAttribute("3706007")]
        Item3706007,

        [XmlEnumAttribute("3706009")]
        Item3706009,

        [XmlEnumAttribute("3706011")]
        Item3706011,

        [XmlEnumAttribute("3706013")]
        Item3706013,

        [XmlEnumAttribute("3706015")]
        Item3706015,

        [XmlEnumAttribute("3706017")]
        Item3706017,

        [XmlEnumAttribute("3706019")]
        Item3706019,

        [XmlEnumAttribute("3706021")]
        Item3706021,

        [XmlEnumAttribute("3706023")]
        Item3706023,

        [XmlEnumAttribute("3706025")]
        Item3706025,

        [XmlEnumAttribute("3706027")]
        Item3706027,

        [XmlEnumAttribute("3706029")]
        Item3706029,

        [XmlEnumAttribute("3706031")]
        Item3706031,

        [XmlEnumAttribute("3706033")]
        Item3706033,

        [XmlEnumAttribute("3706035")]
        Item3706035,

        [XmlEnumAttribute("3706037")]
        Item3706037,

        [XmlEnumAttribute("3706039")]
        Item3706039,

        [XmlEnumAttribute("3706041")]
        Item3706041,

        [XmlEnumAttribute("3706043")]
        Item3706043,

        [XmlEnumAttribute("3706045")]
        Item3706045,

        [XmlEnumAttribute("3706047")]
        Item3706047,

        [XmlEnumAttribute("3706049")]
        Item3706049,

        [XmlEnumAttribute("3706051")]
        Item3706051,

        [XmlEnumAttribute("3706053")]
        Item3706053,
    }
}
