namespace nemsis34demog {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum NationalRegistryCertificationLevel {
        
        [System.Xml.Serialization.XmlEnumAttribute("1529001")]
        Item1529001,
        
        [System.Xml.Serialization.XmlEnumAttribute("1529003")]
        Item1529003,
        
        [System.Xml.Serialization.XmlEnumAttribute("1529005")]
        Item1529005,
        
        [System.Xml.Serialization.XmlEnumAttribute("1529007")]
        Item1529007,
        
        [System.Xml.Serialization.XmlEnumAttribute("1529009")]
        Item1529009,
        
        [System.Xml.Serialization.XmlEnumAttribute("1529011")]
        Item1529011,
        
        [System.Xml.Serialization.XmlEnumAttribute("1529013")]
        Item1529013,
        
        [System.Xml.Serialization.XmlEnumAttribute("1529015")]
        Item1529015,
    }
}
