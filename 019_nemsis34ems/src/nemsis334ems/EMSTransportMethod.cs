namespace nemsis334ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum EMSTransportMethod {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4216001")]
        Item4216001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4216003")]
        Item4216003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4216005")]
        Item4216005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4216007")]
        Item4216007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4216009")]
        Item4216009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4216011")]
        Item4216011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4216013")]
        Item4216013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4216015")]
        Item4216015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4216017")]
        Item4216017,
    }
}
