namespace nemsis34ems {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    public enum BroselowLutenColor {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3502001")]
        Item3502001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3502003")]
        Item3502003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3502005")]
        Item3502005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3502007")]
        Item3502007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3502009")]
        Item3502009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3502011")]
        Item3502011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3502013")]
        Item3502013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3502015")]
        Item3502015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3502017")]
        Item3502017,
    }
}
