namespace nemsis34ems {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    public enum FirstMonitoredRhythm {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3011001")]
        Item3011001,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3011005")]
        Item3011005,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3011007")]
        Item3011007,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3011009")]
        Item3011009,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3011011")]
        Item3011011,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3011013")]
        Item3011013,
    }
}
