namespace nemsis334ems {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum WhoProvided {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("3006001")]
        Item3006001,
        
        [System.Xml.Serialization.XmlEnumAttribute("3006003")]
        Item3006003,
        
        [System.Xml.Serialization.XmlEnumAttribute("3006005")]
        Item3006005,
        
        [System.Xml.Serialization.XmlEnumAttribute("3006007")]
        Item3006007,
        
        [System.Xml.Serialization.XmlEnumAttribute("3006009")]
        Item3006009,
    }
}
