namespace nemsis34demog {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum AgencyContactType {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("1101001")]
        Item1101001,
        
        [System.Xml.Serialization.XmlEnumAttribute("1101003")]
        Item1101003,
        
        [System.Xml.Serialization.XmlEnumAttribute("1101005")]
        Item1101005,
        
        [System.Xml.Serialization.XmlEnumAttribute("1101007")]
        Item1101007,
        
        [System.Xml.Serialization.XmlEnumAttribute("1101009")]
        Item1101009,
        
        [System.Xml.Serialization.XmlEnumAttribute("1101011")]
        Item1101011,
        
        [System.Xml.Serialization.XmlEnumAttribute("1101013")]
        Item1101013,
        
        [System.Xml.Serialization.XmlEnumAttribute("1101015")]
        Item1101015,
        
        [System.Xml.Serialization.XmlEnumAttribute("1101017")]
        Item1101017,

        [System.Xml.Serialization.XmlEnumAttribute("1101003")]
        Item2 = Item1101003,

        [System.Xml.Serialization.XmlEnumAttribute("1101005")]
        Item3 = Item1101005,

        [System.Xml.Serialization.XmlEnumAttribute("1101007")]
        Item4 = Item1101007,

        [System.Xml.Serialization.XmlEnumAttribute("1101011")]
        Item6 = Item1101011,
    }
}
