namespace nemsis334ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum EMSStandByReason {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2206001")]
        Item2206001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2206003")]
        Item2206003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2206005")]
        Item2206005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2206007")]
        Item2206007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2206009")]
        Item2206009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2206011")]
        Item2206011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2206013")]
        Item2206013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2206015")]
        Item2206015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2206017")]
        Item2206017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2206019")]
        Item2206019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2206021")]
        Item2206021,
    }
}
