namespace nemsis34demog {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum LicensureLevels {
        
        [System.Xml.Serialization.XmlEnumAttribute("9911001")]
        Item9911001,
        
        [System.Xml.Serialization.XmlEnumAttribute("9911003")]
        Item9911003,
        
        [System.Xml.Serialization.XmlEnumAttribute("9911005")]
        Item9911005,
        
        [System.Xml.Serialization.XmlEnumAttribute("9911007")]
        Item9911007,
        
        [System.Xml.Serialization.XmlEnumAttribute("9911009")]
        Item9911009,
        
        [System.Xml.Serialization.XmlEnumAttribute("9911011")]
        Item9911011,
        
        [System.Xml.Serialization.XmlEnumAttribute("9911013")]
        Item9911013,
        
        [System.Xml.Serialization.XmlEnumAttribute("9911015")]
        Item9911015,
        
        [System.Xml.Serialization.XmlEnumAttribute("9911019")]
        Item9911019,
        
        [System.Xml.Serialization.XmlEnumAttribute("9911021")]
        Item9911021,
        
        [System.Xml.Serialization.XmlEnumAttribute("9911023")]
        Item9911023,
        
        [System.Xml.Serialization.XmlEnumAttribute("9911025")]
        Item9911025,
        
        [System.Xml.Serialization.XmlEnumAttribute("9911027")]
        Item9911027,
        
        [System.Xml.Serialization.XmlEnumAttribute("9911029")]
        Item9911029,
        
        [System.Xml.Serialization.XmlEnumAttribute("9911031")]
        Item9911031,
        
        [System.Xml.Serialization.XmlEnumAttribute("9911033")]
        Item9911033,

        [System.Xml.Serialization.XmlEnumAttribute("9911015")]
        Item8 = Item9911015,
    }
}
