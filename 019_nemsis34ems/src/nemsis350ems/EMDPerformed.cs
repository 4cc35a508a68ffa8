namespace nemsis350ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum EMDPerformed {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2302001")]
        Item2302001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2302003")]
        Item2302003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2302005")]
        Item2302005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2302007")]
        Item2302007,
    }
}
