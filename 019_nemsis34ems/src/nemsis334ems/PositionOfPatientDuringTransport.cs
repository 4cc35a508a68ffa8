namespace nemsis334ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum PositionOfPatientDuringTransport {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4214001")]
        Item4214001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4214003")]
        Item4214003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4214005")]
        Item4214005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4214007")]
        Item4214007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4214009")]
        Item4214009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4214011")]
        Item4214011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4214013")]
        Item4214013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4214015")]
        Item4214015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4214017")]
        Item4214017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4214019")]
        Item4214019,
    }
}
