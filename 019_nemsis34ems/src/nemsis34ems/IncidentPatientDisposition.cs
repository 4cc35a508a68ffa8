namespace nemsis34ems {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum IncidentPatientDisposition {
        [XmlEnumAttribute("")]
        Null,

        [XmlEnumAttribute("4212001")]
        Item4212001,

        [XmlEnumAttribute("4212003")]
        Item4212003,

        [XmlEnumAttribute("4212005")]
        Item4212005,

        [XmlEnumAttribute("4212007")]
        Item4212007,

        [XmlEnumAttribute("4212009")]
        Item4212009,

        [XmlEnumAttribute("4212011")]
        Item4212011,

        [XmlEnumAttribute("4212013")]
        Item4212013,

        [XmlEnumAttribute("4212015")]
        Item4212015,

        [XmlEnumAttribute("4212017")]
        Item4212017,

        [XmlEnumAttribute("4212019")]
        Item4212019,

        [XmlEnumAttribute("4212021")]
        Item4212021,

        [XmlEnumAttribute("4212023")]
        Item4212023,

        [XmlEnumAttribute("4212025")]
        Item4212025,

        [XmlEnumAttribute("4212027")]
        Item4212027,

        [XmlEnumAttribute("4212029")]
        Item4212029,

        [XmlEnumAttribute("4212031")]
        Item4212031,

        [XmlEnumAttribute("4212033")]
        Item4212033,

        [XmlEnumAttribute("4212035")]
        Item4212035,

        [XmlEnumAttribute("4212037")]
        Item4212037,

        [XmlEnumAttribute("4212039")]
        Item4212039,

        [XmlEnumAttribute("4212041")]
        Item4212041,

        [XmlEnumAttribute("4212043")]
        Item4212043,

        [System.Xml.Serialization.XmlEnumAttribute("4212020")]
        PatientEvaluatedCareProvidedUnitDisposition4212020,

        [System.Xml.Serialization.XmlEnumAttribute("4212007")]
        Item4 = Item4212007,

        [System.Xml.Serialization.XmlEnumAttribute("4212009")]
        Item5 = Item4212009,

        [System.Xml.Serialization.XmlEnumAttribute("4212011")]
        Item6 = Item4212011,
    }
}
