namespace nemsis34ems {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    public enum BackAndSpineAssessmentLocation {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3513001")]
        Item3513001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3513003")]
        Item3513003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3513005")]
        Item3513005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3513007")]
        Item3513007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3513009")]
        Item3513009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3513011")]
        Item3513011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3513013")]
        Item3513013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3513015")]
        Item3513015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3513017")]
        Item3513017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3513019")]
        Item3513019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3513021")]
        Item3513021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3513023")]
        Item3513023,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3513025")]
        Item3513025,
    }
}
