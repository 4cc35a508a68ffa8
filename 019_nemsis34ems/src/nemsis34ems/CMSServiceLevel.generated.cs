namespace nemsis34ems {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    public enum CMSServiceLevel {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2650001")]
        Item2650001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2650003")]
        Item2650003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2650005")]
        Item2650005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2650007")]
        Item2650007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2650009")]
        Item2650009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2650011")]
        Item2650011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2650013")]
        Item2650013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2650015")]
        Item2650015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2650017")]
        Item2650017,

        [System.Xml.Serialization.XmlEnumAttribute("2650015")]
        SpecialtyCare = Item2650015,
    }
}
