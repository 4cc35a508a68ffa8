namespace nemsis34ems {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    public enum BloodPressureMethod {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3308001")]
        Item3308001,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3308003")]
        Item3308003,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3308005")]
        Item3308005,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3308007")]
        Item3308007,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3308009")]
        Item3308009,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3308011")]
        Item3308011,
    }
}
