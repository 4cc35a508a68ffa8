namespace nemsis34demog {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum EmploymentStatus {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("1531001")]
        Item1531001,
        
        [System.Xml.Serialization.XmlEnumAttribute("1531003")]
        Item1531003,
        
        [System.Xml.Serialization.XmlEnumAttribute("1531005")]
        Item1531005,
        
        [System.Xml.Serialization.XmlEnumAttribute("1531007")]
        Item1531007,

        [System.Xml.Serialization.XmlEnumAttribute("1531001")]
        Item1 = Item1531001,

        [System.Xml.Serialization.XmlEnumAttribute("1531003")]
        Item2 = Item1531003,

        [System.Xml.Serialization.XmlEnumAttribute("1531005")]
        Item3 = Item1531005,

        [System.Xml.Serialization.XmlEnumAttribute("1531007")]
        Item4 = Item1531007,
    }
}
