namespace nemsis350ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum CustomDataType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9902001")]
        Item9902001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9902003")]
        Item9902003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9902005")]
        Item9902005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9902007")]
        Item9902007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9902009")]
        Item9902009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9902011")]
        Item9902011,
        [System.Xml.Serialization.XmlEnumAttribute("9902005")]
        Item3 = Item9902005,

        [System.Xml.Serialization.XmlEnumAttribute("9902009")]
        Item5 = Item9902009,
    }
}
