namespace nemsis34demog {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum Gender {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("9906001")]
        Item9906001,
        
        [System.Xml.Serialization.XmlEnumAttribute("9906003")]
        Item9906003,
        
        [System.Xml.Serialization.XmlEnumAttribute("9906005")]
        Item9906005,
    }
}
