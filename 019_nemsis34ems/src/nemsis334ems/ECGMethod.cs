namespace nemsis334ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum ECGMethod {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3305001")]
        Item3305001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3305003")]
        Item3305003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3305005")]
        Item3305005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3305007")]
        Item3305007,
    }
}
