namespace nemsis334ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum PhoneNumberType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9913001")]
        Item9913001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9913003")]
        Item9913003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9913005")]
        Item9913005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9913007")]
        Item9913007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9913009")]
        Item9913009,
        
        /// <remarks/>
        Business,
    }
}
