namespace nemsis34ems {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    public enum GCSScoreQualifier {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3322001")]
        Item3322001,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3322003")]
        Item3322003,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3322005")]
        Item3322005,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3322007")]
        Item3322007,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3322009")]
        Item3322009,
    }
}
