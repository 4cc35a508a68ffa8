namespace nemsis334ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum PN {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("8801001")]
        Item8801001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("8801003")]
        Item8801003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("8801005")]
        Item8801005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("8801007")]
        Item8801007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("8801009")]
        Item8801009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("8801013")]
        Item8801013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("8801015")]
        Item8801015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("8801017")]
        Item8801017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("8801019")]
        Item8801019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("8801021")]
        Item8801021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("8801023")]
        Item8801023,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9")]
        Item9,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("11")]
        Item11,
    }
}
