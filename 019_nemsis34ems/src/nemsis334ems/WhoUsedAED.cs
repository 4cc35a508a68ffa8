namespace nemsis334ems {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum WhoUsedAED {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("3008001")]
        Item3008001,
        
        [System.Xml.Serialization.XmlEnumAttribute("3008003")]
        Item3008003,
        
        [System.Xml.Serialization.XmlEnumAttribute("3008005")]
        Item3008005,
        
        [System.Xml.Serialization.XmlEnumAttribute("3008007")]
        Item3008007,
        
        [System.Xml.Serialization.XmlEnumAttribute("3008009")]
        Item3008009,
    }
}
