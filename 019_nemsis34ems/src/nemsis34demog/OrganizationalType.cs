namespace nemsis34demog {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum OrganizationalType {
        
        [System.Xml.Serialization.XmlEnumAttribute("9912001")]
        Item9912001,
        
        [System.Xml.Serialization.XmlEnumAttribute("9912003")]
        Item9912003,
        
        [System.Xml.Serialization.XmlEnumAttribute("9912005")]
        Item9912005,
        
        [System.Xml.Serialization.XmlEnumAttribute("9912007")]
        Item9912007,
        
        [System.Xml.Serialization.XmlEnumAttribute("9912009")]
        Item9912009,
    }
}
