namespace nemsis34ems {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    public enum CPRType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3009001")]
        Item3009001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3009003")]
        Item3009003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3009005")]
        Item3009005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3009007")]
        Item3009007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3009009")]
        Item3009009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3009011")]
        Item3009011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3009013")]
        Item3009013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3009015")]
        Item3009015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3009017")]
        Item3009017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3009019")]
        Item3009019,
    }
}
