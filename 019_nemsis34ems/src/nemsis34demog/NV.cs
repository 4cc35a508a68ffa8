namespace nemsis34demog {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum NV {
        
        [System.Xml.Serialization.XmlEnumAttribute("7701001")]
        Item7701001,
        
        [System.Xml.Serialization.XmlEnumAttribute("7701003")]
        Item7701003,
        
        [System.Xml.Serialization.XmlEnumAttribute("7701005")]
        Item7701005,
    }
}
