namespace nemsis334ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum EMSDispatchDelayReason {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2208001")]
        Item2208001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2208003")]
        Item2208003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2208005")]
        Item2208005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2208007")]
        Item2208007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2208009")]
        Item2208009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2208011")]
        Item2208011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2208013")]
        Item2208013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2208015")]
        Item2208015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2208017")]
        Item2208017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("8")]
        Item8,
    }
}
