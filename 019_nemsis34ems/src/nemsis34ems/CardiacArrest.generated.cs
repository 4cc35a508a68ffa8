namespace nemsis34ems {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    public enum CardiacArrest {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3001001")]
        Item3001001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3001003")]
        Item3001003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3001005")]
        Item3001005,

        [System.Xml.Serialization.XmlEnumAttribute("3001001")]
        No = Item3001001,

        [System.Xml.Serialization.XmlEnumAttribute("3001003")]
        YesArrestPriorToEMSArrival = Item3001003,
    }
}
