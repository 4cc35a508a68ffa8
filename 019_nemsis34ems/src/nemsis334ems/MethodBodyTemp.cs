namespace nemsis334ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum MethodBodyTemp {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3325001")]
        Item3325001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3325003")]
        Item3325003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3325005")]
        Item3325005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3325007")]
        Item3325007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3325009")]
        Item3325009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3325011")]
        Item3325011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3325013")]
        Item3325013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3325015")]
        Item3325015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3325017")]
        Item3325017,
    }
}
