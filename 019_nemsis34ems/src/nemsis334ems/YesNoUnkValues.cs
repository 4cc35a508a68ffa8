namespace nemsis334ems {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum YesNoUnkValues {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("9922001")]
        Item9922001,
        
        [System.Xml.Serialization.XmlEnumAttribute("9922003")]
        Item9922003,
        
        [System.Xml.Serialization.XmlEnumAttribute("9922005")]
        Item9922005,
        
        /// <remarks/>
        No = Item9922001,
        
        /// <remarks/>
        Yes = Item9922005,
        
        /// <remarks/>
        Unknown = Item9922003,
    }
}
