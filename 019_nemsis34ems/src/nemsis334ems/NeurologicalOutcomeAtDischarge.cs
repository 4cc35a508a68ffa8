namespace nemsis334ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum NeurologicalOutcomeAtDischarge {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3013001")]
        Item3013001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3013003")]
        Item3013003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3013005")]
        Item3013005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3013007")]
        Item3013007,
    }
}
