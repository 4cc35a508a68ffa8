namespace nemsis34ems {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum LaboratoryResultType {
        [XmlEnumAttribute("")]
        Null,

        [XmlEnumAttribute("3403001")]
        Item3403001,

        [XmlEnumAttribute("3403003")]
        Item3403003,

        [XmlEnumAttribute("3403005")]
        Item3403005,

        [XmlEnumAttribute("3403007")]
        Item3403007,

        [XmlEnumAttribute("3403009")]
        Item3403009,

        [XmlEnumAttribute("3403013")]
        Item3403013,

        [XmlEnumAttribute("3403015")]
        Item3403015,

        [XmlEnumAttribute("3403017")]
        Item3403017,

        [XmlEnumAttribute("3403019")]
        Item3403019,

        [XmlEnumAttribute("3403021")]
        Item3403021,

        [XmlEnumAttribute("3403023")]
        Item3403023,

        [XmlEnumAttribute("3403025")]
        Item3403025,

        [XmlEnumAttribute("3403027")]
        Item3403027,

        [XmlEnumAttribute("3403029")]
        Item3403029,

        [XmlEnumAttribute("3403033")]
        Item3403033,

        [XmlEnumAttribute("3403035")]
        Item3403035,

        [XmlEnumAttribute("3403037")]
        Item3403037,

        [XmlEnumAttribute("3403039")]
        Item3403039,

        [XmlEnumAttribute("3403041")]
        Item3403041,

        [XmlEnumAttribute("3403043")]
        Item3403043,

        [XmlEnumAttribute("3403045")]
        Item3403045,

        [XmlEnumAttribute("3403047")]
        Item3403047,

        [XmlEnumAttribute("3403049")]
        Item3403049,

        [XmlEnumAttribute("3403051")]
        Item3403051,

        [XmlEnumAttribute("3403053")]
        Item3403053,

        [XmlEnumAttribute("3403055")]
        Item3403055,

        [XmlEnumAttribute("3403057")]
        Item3403057,

        [XmlEnumAttribute("3403059")]
        Item3403059,

        [XmlEnumAttribute("3403061")]
        Item3403061,

        [XmlEnumAttribute("3403063")]
        Item3403063,

        [XmlEnumAttribute("3403065")]
        Item3403065,

        [XmlEnumAttribute("3403067")]
        Item3403067,

        [XmlEnumAttribute("3403071")]
        Item3403071,

        [XmlEnumAttribute("3403073")]
        Item3403073,

        [XmlEnumAttribute("3403075")]
        Item3403075,

        [XmlEnumAttribute("3403077")]
        Item3403077,

        [XmlEnumAttribute("3403079")]
        Item3403079,

        [XmlEnumAttribute("3403081")]
        Item3403081,

        [XmlEnumAttribute("3403083")]
        Item3403083,

        [XmlEnumAttribute("3403085")]
        Item3403085,

        [XmlEnumAttribute("3403087")]
        Item3403087,

        [XmlEnumAttribute("3403089")]
        Item3403089,

        [XmlEnumAttribute("3403091")]
        Item3403091,

        [XmlEnumAttribute("3403093")]
        Item3403093,

        [XmlEnumAttribute("3403095")]
        Item3403095,

        [XmlEnumAttribute("3403097")]
        Item3403097,

        [XmlEnumAttribute("3403099")]
        Item3403099,

        [XmlEnumAttribute("3403101")]
        Item3403101,

        [XmlEnumAttribute("3403103")]
        Item3403103,

        [XmlEnumAttribute("3403105")]
        Item3403105,

        [XmlEnumAttribute("3403107")]
        Item3403107,

        [XmlEnumAttribute("3403109")]
        Item3403109,

        [XmlEnumAttribute("3403111")]
        Item3403111,

        [XmlEnumAttribute("3403113")]
        Item3403113,
    }
}
