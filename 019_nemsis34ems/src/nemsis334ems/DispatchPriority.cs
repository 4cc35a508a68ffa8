namespace nemsis334ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum DispatchPriority {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2305001")]
        Item2305001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2305003")]
        Item2305003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2305005")]
        Item2305005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2305007")]
        Item2305007,
    }
}
