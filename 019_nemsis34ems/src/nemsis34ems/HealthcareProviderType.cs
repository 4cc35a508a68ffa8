namespace nemsis34ems {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    public enum HealthcareProviderType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2605001")]
        Item2605001,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2605003")]
        Item2605003,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2605005")]
        Item2605005,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2605007")]
        Item2605007,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2605009")]
        Item2605009,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2605011")]
        Item2605011,
    }
}
