namespace nemsis34demog {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum MedicalDeviceType {
        
        [System.Xml.Serialization.XmlEnumAttribute("1603001")]
        Item1603001,
        
        [System.Xml.Serialization.XmlEnumAttribute("1603003")]
        Item1603003,
        
        [System.Xml.Serialization.XmlEnumAttribute("1603005")]
        Item1603005,
        
        [System.Xml.Serialization.XmlEnumAttribute("1603007")]
        Item1603007,
        
        [System.Xml.Serialization.XmlEnumAttribute("1603009")]
        Item1603009,
        
        [System.Xml.Serialization.XmlEnumAttribute("1603011")]
        Item1603011,
        
        [System.Xml.Serialization.XmlEnumAttribute("1603013")]
        Item1603013,
        
        [System.Xml.Serialization.XmlEnumAttribute("1603015")]
        Item1603015,
        
        [System.Xml.Serialization.XmlEnumAttribute("1603017")]
        Item1603017,
        
        [System.Xml.Serialization.XmlEnumAttribute("1603019")]
        Item1603019,
        
        [System.Xml.Serialization.XmlEnumAttribute("1603021")]
        Item1603021,
        
        [System.Xml.Serialization.XmlEnumAttribute("1603023")]
        Item1603023,
        
        [System.Xml.Serialization.XmlEnumAttribute("1603025")]
        Item1603025,
        
        [System.Xml.Serialization.XmlEnumAttribute("1603027")]
        Item1603027,
        
        [System.Xml.Serialization.XmlEnumAttribute("1603029")]
        Item1603029,
        
        [System.Xml.Serialization.XmlEnumAttribute("1603031")]
        Item1603031,
        
        [System.Xml.Serialization.XmlEnumAttribute("1603033")]
        Item1603033,
        
        [System.Xml.Serialization.XmlEnumAttribute("1603035")]
        Item1603035,
        
        [System.Xml.Serialization.XmlEnumAttribute("1603037")]
        Item1603037,
        
        [System.Xml.Serialization.XmlEnumAttribute("1603039")]
        Item1603039,
    }
}
