namespace nemsis34ems {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    public enum HowPatientWasMovedToFromAmbulance {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9909001")]
        Item9909001,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9909003")]
        Item9909003,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9909005")]
        Item9909005,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9909007")]
        Item9909007,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9909009")]
        Item9909009,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9909011")]
        Item9909011,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9909013")]
        Item9909013,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9909015")]
        Item9909015,
    }
}
