namespace nemsis34demog {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum ElementUsage {
        
        [System.Xml.Serialization.XmlEnumAttribute("9903001")]
        Item9903001,
        
        [System.Xml.Serialization.XmlEnumAttribute("9903003")]
        Item9903003,
        
        [System.Xml.Serialization.XmlEnumAttribute("9903005")]
        Item9903005,
        
        [System.Xml.Serialization.XmlEnumAttribute("9903007")]
        Item9903007,
    }
}
