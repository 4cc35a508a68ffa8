namespace nemsis34demog {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum CustomDataType {
        
        [System.Xml.Serialization.XmlEnumAttribute("9902001")]
        Item9902001,
        
        [System.Xml.Serialization.XmlEnumAttribute("9902003")]
        Item9902003,
        
        [System.Xml.Serialization.XmlEnumAttribute("9902005")]
        Item9902005,
        
        [System.Xml.Serialization.XmlEnumAttribute("9902007")]
        Item9902007,
        
        [System.Xml.Serialization.XmlEnumAttribute("9902009")]
        Item9902009,
        
        [System.Xml.Serialization.XmlEnumAttribute("9902011")]
        Item9902011,
    }
}
