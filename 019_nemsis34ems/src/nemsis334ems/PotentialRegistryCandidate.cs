namespace nemsis334ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum PotentialRegistryCandidate {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4502001")]
        Item4502001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4502003")]
        Item4502003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4502005")]
        Item4502005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4502007")]
        Item4502007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4502009")]
        Item4502009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4502011")]
        Item4502011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4502013")]
        Item4502013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4502015")]
        Item4502015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4502017")]
        Item4502017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4502019")]
        Item4502019,
    }
}
