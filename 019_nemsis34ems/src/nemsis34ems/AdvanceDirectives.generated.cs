namespace nemsis34ems {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    public enum AdvanceDirectives {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3105001")]
        Item3105001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3105003")]
        Item3105003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3105005")]
        Item3105005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3105007")]
        Item3105007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3105009")]
        Item3105009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3105011")]
        Item3105011,
    }
}
