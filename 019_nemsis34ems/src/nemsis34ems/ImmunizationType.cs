namespace nemsis34ems {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum ImmunizationType {
        [XmlEnumAttribute("")]
        Null,

        [XmlEnumAttribute("9910001")]
        Item9910001,

        [XmlEnumAttribute("9910003")]
        Item9910003,

        [XmlEnumAttribute("9910005")]
        Item9910005,

        [XmlEnumAttribute("9910007")]
        Item9910007,

        [XmlEnumAttribute("9910009")]
        Item9910009,

        [XmlEnumAttribute("9910011")]
        Item9910011,

        [XmlEnumAttribute("9910013")]
        Item9910013,

        [XmlEnumAttribute("9910015")]
        Item9910015,

        [XmlEnumAttribute("9910017")]
        Item9910017,

        [XmlEnumAttribute("9910019")]
        Item9910019,

        [XmlEnumAttribute("9910021")]
        Item9910021,

        [XmlEnumAttribute("9910023")]
        Item9910023,

        [XmlEnumAttribute("9910025")]
        Item9910025,

        [XmlEnumAttribute("9910027")]
        Item9910027,

        [XmlEnumAttribute("9910029")]
        Item9910029,

        [XmlEnumAttribute("9910031")]
        Item9910031,

        [XmlEnumAttribute("9910033")]
        Item9910033,

        [XmlEnumAttribute("9910035")]
        Item9910035,

        [XmlEnumAttribute("9910037")]
        Item9910037,

        [XmlEnumAttribute("9910039")]
        Item9910039,

        [XmlEnumAttribute("9910041")]
        Item9910041,

        [XmlEnumAttribute("9910043")]
        Item9910043,

        [XmlEnumAttribute("9910045")]
        Item9910045,

        [XmlEnumAttribute("9910047")]
        Item9910047,

        [XmlEnumAttribute("9910049")]
        Item9910049,

        [XmlEnumAttribute("9910051")]
        Item9910051,
    }
}
