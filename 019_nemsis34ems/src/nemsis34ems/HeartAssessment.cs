namespace nemsis34ems {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    public enum HeartAssessment {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3509001")]
        Item3509001,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3509003")]
        Item3509003,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3509005")]
        Item3509005,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3509007")]
        Item3509007,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3509009")]
        Item3509009,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3509011")]
        Item3509011,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3509013")]
        Item3509013,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3509015")]
        Item3509015,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3509017")]
        Item3509017,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3509019")]
        Item3509019,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3509021")]
        Item3509021,
    }
}
