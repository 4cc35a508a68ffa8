namespace nemsis34ems {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    public enum EyesAssessmentLocation {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3517001")]
        Item3517001,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3517003")]
        Item3517003,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3517005")]
        Item3517005,
    }
}
