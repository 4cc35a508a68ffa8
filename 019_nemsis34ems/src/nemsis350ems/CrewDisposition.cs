namespace nemsis350ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum CrewDisposition {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4229001")]
        Item4229001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4229003")]
        Item4229003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4229005")]
        Item4229005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4229007")]
        Item4229007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4229009")]
        Item4229009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4229011")]
        Item4229011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4229013")]
        Item4229013,
    }
}
