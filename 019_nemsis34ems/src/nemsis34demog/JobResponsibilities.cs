namespace nemsis34demog {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum JobResponsibilities {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("1534001")]
        Item1534001,
        
        [System.Xml.Serialization.XmlEnumAttribute("1534003")]
        Item1534003,
        
        [System.Xml.Serialization.XmlEnumAttribute("1534005")]
        Item1534005,
        
        [System.Xml.Serialization.XmlEnumAttribute("1534007")]
        Item1534007,
        
        [System.Xml.Serialization.XmlEnumAttribute("1534009")]
        Item1534009,
        
        [System.Xml.Serialization.XmlEnumAttribute("1534011")]
        Item1534011,
        
        [System.Xml.Serialization.XmlEnumAttribute("1534013")]
        Item1534013,
        
        [System.Xml.Serialization.XmlEnumAttribute("1534015")]
        Item1534015,
        
        [System.Xml.Serialization.XmlEnumAttribute("1534017")]
        Item1534017,
    }
}
