namespace nemsis34demog {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum DistanceUnits {
        
        [System.Xml.Serialization.XmlEnumAttribute("9929001")]
        Item9929001,
        
        [System.Xml.Serialization.XmlEnumAttribute("9929003")]
        Item9929003,
    }
}
