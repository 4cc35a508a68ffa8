namespace nemsis350ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum CrewMemberRoles {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2403001")]
        Item2403001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2403003")]
        Item2403003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2403005")]
        Item2403005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2403007")]
        Item2403007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2403009")]
        Item2403009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2403011")]
        Item2403011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2403013")]
        Item2403013,
    }
}
