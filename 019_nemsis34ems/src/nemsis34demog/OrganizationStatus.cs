namespace nemsis34demog {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum OrganizationStatus {
        
        [System.Xml.Serialization.XmlEnumAttribute("1016001")]
        Item1016001,
        
        [System.Xml.Serialization.XmlEnumAttribute("1016003")]
        Item1016003,
        
        [System.Xml.Serialization.XmlEnumAttribute("1016005")]
        Item1016005,
    }
}
