namespace nemsis34ems {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    public enum AlcoholDrugUseIndicators {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3117001")]
        Item3117001,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3117003")]
        Item3117003,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3117005")]
        Item3117005,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3117007")]
        Item3117007,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3117009")]
        Item3117009,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3117011")]
        Item3117011,
    }
}
