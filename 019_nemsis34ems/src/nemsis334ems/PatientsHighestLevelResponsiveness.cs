namespace nemsis334ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum PatientsHighestLevelResponsiveness {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3326001")]
        Item3326001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3326003")]
        Item3326003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3326005")]
        Item3326005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3326007")]
        Item3326007,
    }
}
