namespace nemsis34ems {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    public enum AbdominalExamFindingLocation {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3510001")]
        Item3510001,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3510003")]
        Item3510003,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3510005")]
        Item3510005,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3510007")]
        Item3510007,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3510009")]
        Item3510009,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3510011")]
        Item3510011,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3510013")]
        Item3510013,
    }
}
