namespace nemsis34demog {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum EMDtoAgencyServiceArea {
        
        [System.Xml.Serialization.XmlEnumAttribute("1213001")]
        Item1213001,
        
        [System.Xml.Serialization.XmlEnumAttribute("1213003")]
        Item1213003,
        
        [System.Xml.Serialization.XmlEnumAttribute("1213005")]
        Item1213005,

        [System.Xml.Serialization.XmlEnumAttribute("1213001")]
        Item0 = Item1213001,
    }
}
