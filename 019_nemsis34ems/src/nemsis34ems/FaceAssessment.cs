namespace nemsis34ems {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    public enum FaceAssessment {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3506001")]
        Item3506001,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3506003")]
        Item3506003,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3506005")]
        Item3506005,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3506007")]
        Item3506007,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3506009")]
        Item3506009,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3506011")]
        Item3506011,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3506013")]
        Item3506013,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3506015")]
        Item3506015,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3506017")]
        Item3506017,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3506021")]
        Item3506021,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3506023")]
        Item3506023,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3506025")]
        Item3506025,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3506031")]
        Item3506031,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3506033")]
        Item3506033,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3506035")]
        Item3506035,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3506037")]
        Item3506037,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3506039")]
        Item3506039,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3506041")]
        Item3506041,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3506047")]
        Item3506047,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3506049")]
        Item3506049,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3506051")]
        Item3506051,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3506053")]
        Item3506053,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3506055")]
        Item3506055,
    }
}
