namespace nemsis34demog {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum DemographicRace {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("1513001")]
        Item1513001,
        
        [System.Xml.Serialization.XmlEnumAttribute("1513003")]
        Item1513003,
        
        [System.Xml.Serialization.XmlEnumAttribute("1513005")]
        Item1513005,
        
        [System.Xml.Serialization.XmlEnumAttribute("1513007")]
        Item1513007,
        
        [System.Xml.Serialization.XmlEnumAttribute("1513009")]
        Item1513009,
        
        [System.Xml.Serialization.XmlEnumAttribute("1513011")]
        Item1513011,
    }
}
