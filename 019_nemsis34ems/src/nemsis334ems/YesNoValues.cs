namespace nemsis334ems {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum YesNoValues {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("9923001")]
        Item9923001,
        
        [System.Xml.Serialization.XmlEnumAttribute("9923003")]
        Item9923003,
    }
}
