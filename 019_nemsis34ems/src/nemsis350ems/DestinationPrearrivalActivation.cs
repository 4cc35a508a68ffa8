namespace nemsis350ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum DestinationPrearrivalActivation {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4224001")]
        Item4224001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4224003")]
        Item4224003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4224005")]
        Item4224005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4224007")]
        Item4224007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4224009")]
        Item4224009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4224011")]
        Item4224011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4224013")]
        Item4224013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4224015")]
        Item4224015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4224017")]
        Item4224017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4224019")]
        Item4224019,
    }
}
