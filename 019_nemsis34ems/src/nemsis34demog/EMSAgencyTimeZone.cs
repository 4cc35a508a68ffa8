namespace nemsis34demog {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum EMSAgencyTimeZone {
        
        [System.Xml.Serialization.XmlEnumAttribute("1027001")]
        Item1027001,
        
        [System.Xml.Serialization.XmlEnumAttribute("1027003")]
        Item1027003,
        
        [System.Xml.Serialization.XmlEnumAttribute("1027005")]
        Item1027005,
        
        [System.Xml.Serialization.XmlEnumAttribute("1027007")]
        Item1027007,
        
        [System.Xml.Serialization.XmlEnumAttribute("1027009")]
        Item1027009,
        
        [System.Xml.Serialization.XmlEnumAttribute("1027011")]
        Item1027011,
        
        [System.Xml.Serialization.XmlEnumAttribute("1027013")]
        Item1027013,
        
        [System.Xml.Serialization.XmlEnumAttribute("1027015")]
        Item1027015,
        
        [System.Xml.Serialization.XmlEnumAttribute("1027017")]
        Item1027017,
    }
}
