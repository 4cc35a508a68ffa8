namespace nemsis334ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum Pregnancy {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3118001")]
        Item3118001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3118003")]
        Item3118003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3118005")]
        Item3118005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3118007")]
        Item3118007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3118009")]
        Item3118009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3118011")]
        Item3118011,
    }
}
