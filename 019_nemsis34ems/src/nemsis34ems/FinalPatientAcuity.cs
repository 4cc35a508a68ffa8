namespace nemsis34ems {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    public enum FinalPatientAcuity {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4219001")]
        Item4219001,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4219003")]
        Item4219003,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4219005")]
        Item4219005,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4219007")]
        Item4219007,

        [System.Xml.Serialization.XmlEnumAttribute("4219003")]
        Item2 = Item4219003,

        [System.Xml.Serialization.XmlEnumAttribute("4219005")]
        Item3 = Item4219005,
    }
}
