namespace nemsis334ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum NV {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("7701001")]
        Item7701001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("7701003")]
        Item7701003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("7701005")]
        Item7701005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("7707003")]
        Item7707003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
    }
}
