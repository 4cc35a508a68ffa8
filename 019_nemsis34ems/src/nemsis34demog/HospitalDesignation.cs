namespace nemsis34demog {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum HospitalDesignation {
        
        [System.Xml.Serialization.XmlEnumAttribute("9908001")]
        Item9908001,
        
        [System.Xml.Serialization.XmlEnumAttribute("9908003")]
        Item9908003,
        
        [System.Xml.Serialization.XmlEnumAttribute("9908005")]
        Item9908005,
        
        [System.Xml.Serialization.XmlEnumAttribute("9908007")]
        Item9908007,
        
        [System.Xml.Serialization.XmlEnumAttribute("9908009")]
        Item9908009,
        
        [System.Xml.Serialization.XmlEnumAttribute("9908011")]
        Item9908011,
        
        [System.Xml.Serialization.XmlEnumAttribute("9908017")]
        Item9908017,
        
        [System.Xml.Serialization.XmlEnumAttribute("9908019")]
        Item9908019,
        
        [System.Xml.Serialization.XmlEnumAttribute("9908021")]
        Item9908021,
        
        [System.Xml.Serialization.XmlEnumAttribute("9908023")]
        Item9908023,
        
        [System.Xml.Serialization.XmlEnumAttribute("9908025")]
        Item9908025,
        
        [System.Xml.Serialization.XmlEnumAttribute("9908027")]
        Item9908027,
        
        [System.Xml.Serialization.XmlEnumAttribute("9908029")]
        Item9908029,
        
        [System.Xml.Serialization.XmlEnumAttribute("9908031")]
        Item9908031,
        
        [System.Xml.Serialization.XmlEnumAttribute("9908033")]
        Item9908033,
        
        [System.Xml.Serialization.XmlEnumAttribute("9908035")]
        Item9908035,
    }
}
