namespace nemsis350ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum ComplicationsEncountered {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4008001")]
        Item4008001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4008003")]
        Item4008003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4008005")]
        Item4008005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4008007")]
        Item4008007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4008009")]
        Item4008009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4008011")]
        Item4008011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4008013")]
        Item4008013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4008015")]
        Item4008015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4008017")]
        Item4008017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4008019")]
        Item4008019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4008021")]
        Item4008021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4008023")]
        Item4008023,
    }
}
