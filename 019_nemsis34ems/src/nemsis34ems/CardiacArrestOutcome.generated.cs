namespace nemsis34ems {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    public enum CardiacArrestOutcome {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3018001")]
        Item3018001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3018003")]
        Item3018003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3018005")]
        Item3018005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3018007")]
        Item3018007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3018009")]
        Item3018009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3018011")]
        Item3018011,
    }
}
