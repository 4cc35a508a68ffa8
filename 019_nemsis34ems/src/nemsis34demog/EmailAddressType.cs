namespace nemsis34demog {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum EmailAddressType {
        
        [System.Xml.Serialization.XmlEnumAttribute("9904001")]
        Item9904001,
        
        [System.Xml.Serialization.XmlEnumAttribute("9904003")]
        Item9904003,

        [System.Xml.Serialization.XmlEnumAttribute("9913001")]
        Item9913001,
    }
}
