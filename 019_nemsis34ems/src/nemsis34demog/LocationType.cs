namespace nemsis34demog {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum LocationType {
        
        [System.Xml.Serialization.XmlEnumAttribute("1301001")]
        Item1301001,
        
        [System.Xml.Serialization.XmlEnumAttribute("1301003")]
        Item1301003,
        
        [System.Xml.Serialization.XmlEnumAttribute("1301005")]
        Item1301005,
        
        [System.Xml.Serialization.XmlEnumAttribute("1301007")]
        Item1301007,

        [System.Xml.Serialization.XmlEnumAttribute("1301003")]
        Item2 = Item1301003,
    }
}
