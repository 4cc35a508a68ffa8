namespace nemsis34ems {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    public enum AirwayIndications {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4001001")]
        Item4001001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4001003")]
        Item4001003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4001005")]
        Item4001005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4001007")]
        Item4001007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4001009")]
        Item4001009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4001011")]
        Item4001011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4001013")]
        Item4001013,
    }
}
