namespace nemsis334ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum EMSServiceCat {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2205001")]
        Item2205001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2205003")]
        Item2205003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2205005")]
        Item2205005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2205007")]
        Item2205007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2205009")]
        Item2205009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2205011")]
        Item2205011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2205013")]
        Item2205013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("6")]
        Item6,
    }
}
