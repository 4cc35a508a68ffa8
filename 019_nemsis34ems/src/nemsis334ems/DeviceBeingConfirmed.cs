namespace nemsis334ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum DeviceBeingConfirmed {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4003001")]
        Item4003001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4003003")]
        Item4003003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4003005")]
        Item4003005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4003007")]
        Item4003007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4003009")]
        Item4003009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4003011")]
        Item4003011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4003013")]
        Item4003013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4003015")]
        Item4003015,
    }
}
