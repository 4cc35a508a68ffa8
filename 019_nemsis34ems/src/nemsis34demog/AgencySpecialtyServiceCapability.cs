namespace nemsis34demog {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum AgencySpecialtyServiceCapability {
        
        [System.Xml.Serialization.XmlEnumAttribute("1211001")]
        Item1211001,
        
        [System.Xml.Serialization.XmlEnumAttribute("1211003")]
        Item1211003,
        
        [System.Xml.Serialization.XmlEnumAttribute("1211005")]
        Item1211005,
        
        [System.Xml.Serialization.XmlEnumAttribute("1211007")]
        Item1211007,
        
        [System.Xml.Serialization.XmlEnumAttribute("1211009")]
        Item1211009,
        
        [System.Xml.Serialization.XmlEnumAttribute("1211011")]
        Item1211011,
        
        [System.Xml.Serialization.XmlEnumAttribute("1211013")]
        Item1211013,
        
        [System.Xml.Serialization.XmlEnumAttribute("1211015")]
        Item1211015,
        
        [System.Xml.Serialization.XmlEnumAttribute("1211017")]
        Item1211017,
        
        [System.Xml.Serialization.XmlEnumAttribute("1211019")]
        Item1211019,
        
        [System.Xml.Serialization.XmlEnumAttribute("1211021")]
        Item1211021,
        
        [System.Xml.Serialization.XmlEnumAttribute("1211023")]
        Item1211023,
        
        [System.Xml.Serialization.XmlEnumAttribute("1211025")]
        Item1211025,
        
        [System.Xml.Serialization.XmlEnumAttribute("1211027")]
        Item1211027,
        
        [System.Xml.Serialization.XmlEnumAttribute("1211029")]
        Item1211029,
        
        [System.Xml.Serialization.XmlEnumAttribute("1211031")]
        Item1211031,
        
        [System.Xml.Serialization.XmlEnumAttribute("1211033")]
        Item1211033,
        
        [System.Xml.Serialization.XmlEnumAttribute("1211035")]
        Item1211035,

        [System.Xml.Serialization.XmlEnumAttribute("1211017")]
        Item9 = Item1211017,
    }
}
