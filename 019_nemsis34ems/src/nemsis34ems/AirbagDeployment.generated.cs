namespace nemsis34ems {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    public enum AirbagDeployment {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2908001")]
        Item2908001,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2908003")]
        Item2908003,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2908005")]
        Item2908005,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2908007")]
        Item2908007,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2908009")]
        Item2908009,

        [System.Xml.Serialization.XmlEnumAttribute("2908009")]
        Airbags_not_applicable_to_vehicle = Item2908009,
    }
}
