namespace nemsis34demog {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum AgencyOrganizationalTaxStatus {
        
        [System.Xml.Serialization.XmlEnumAttribute("1018001")]
        Item1018001,
        
        [System.Xml.Serialization.XmlEnumAttribute("1018003")]
        Item1018003,
        
        [System.Xml.Serialization.XmlEnumAttribute("1018005")]
        Item1018005,
    }
}
