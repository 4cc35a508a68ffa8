namespace nemsis334ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum EMSResponseMode {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2223001")]
        Item2223001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2223003")]
        Item2223003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2223005")]
        Item2223005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2223007")]
        Item2223007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
    }
}
