namespace nemsis334ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum DeviceConfirmedMethods {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4004001")]
        Item4004001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4004003")]
        Item4004003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4004005")]
        Item4004005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4004007")]
        Item4004007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4004009")]
        Item4004009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4004011")]
        Item4004011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4004013")]
        Item4004013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4004015")]
        Item4004015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4004017")]
        Item4004017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4004019")]
        Item4004019,
    }
}
