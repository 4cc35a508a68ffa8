namespace nemsis34ems {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    public enum CardiacArrestEtiology {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3002001")]
        Item3002001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3002003")]
        Item3002003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3002005")]
        Item3002005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3002007")]
        Item3002007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3002009")]
        Item3002009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3002011")]
        Item3002011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3002013")]
        Item3002013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3002015")]
        Item3002015,

        [System.Xml.Serialization.XmlEnumAttribute("3002011")]
        O = Item3002011,
    }
}
