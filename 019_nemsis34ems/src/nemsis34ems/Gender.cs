namespace nemsis34ems {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    public enum Gender {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9906001")]
        Item9906001,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9906003")]
        Item9906003,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9906005")]
        Item9906005,

        [System.Xml.Serialization.XmlEnumAttribute("9906003")]
        Male = Item9906003,

        [System.Xml.Serialization.XmlEnumAttribute("")]
        None = Null,
    }
}
