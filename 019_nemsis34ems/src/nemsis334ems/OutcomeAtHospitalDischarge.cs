namespace nemsis334ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum OutcomeAtHospitalDischarge {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4317001")]
        Item4317001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4317003")]
        Item4317003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4317005")]
        Item4317005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4317007")]
        Item4317007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4317009")]
        Item4317009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4317011")]
        Item4317011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4317013")]
        Item4317013,
    }
}
