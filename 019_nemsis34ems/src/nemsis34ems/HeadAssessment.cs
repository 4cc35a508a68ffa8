namespace nemsis34ems {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    public enum HeadAssessment {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3505001")]
        Item3505001,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3505003")]
        Item3505003,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3505005")]
        Item3505005,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3505007")]
        Item3505007,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3505009")]
        Item3505009,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3505011")]
        Item3505011,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3505013")]
        Item3505013,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3505015")]
        Item3505015,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3505017")]
        Item3505017,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3505019")]
        Item3505019,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3505021")]
        Item3505021,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3505023")]
        Item3505023,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3505029")]
        Item3505029,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3505031")]
        Item3505031,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3505033")]
        Item3505033,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3505035")]
        Item3505035,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3505037")]
        Item3505037,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3505039")]
        Item3505039,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3505045")]
        Item3505045,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3505047")]
        Item3505047,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3505049")]
        Item3505049,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3505051")]
        Item3505051,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3505053")]
        Item3505053,
    }
}
