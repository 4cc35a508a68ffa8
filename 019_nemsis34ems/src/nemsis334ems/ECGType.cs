namespace nemsis334ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum ECGType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3304001")]
        Item3304001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3304003")]
        Item3304003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3304005")]
        Item3304005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3304007")]
        Item3304007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3304009")]
        Item3304009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3304011")]
        Item3304011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3304013")]
        Item3304013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3304015")]
        Item3304015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("7701001")]
        Item7701001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("12ledECG")]
        Item12ledECG,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("15LeadECG")]
        Item15LeadECG,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("18LeadECG")]
        Item18LeadECG,
    }
}
