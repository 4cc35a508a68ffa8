namespace nemsis334ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum EMSAdditionalResponseMode {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2224001")]
        Item2224001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2224003")]
        Item2224003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2224005")]
        Item2224005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2224007")]
        Item2224007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2224009")]
        Item2224009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2224011")]
        Item2224011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2224013")]
        Item2224013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2224015")]
        Item2224015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2224017")]
        Item2224017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2224019")]
        Item2224019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2224021")]
        Item2224021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2224023")]
        Item2224023,
    }
}
