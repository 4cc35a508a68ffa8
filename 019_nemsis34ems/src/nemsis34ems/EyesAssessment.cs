namespace nemsis34ems {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    public enum EyesAssessment {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518001")]
        Item3518001,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518003")]
        Item3518003,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518005")]
        Item3518005,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518007")]
        Item3518007,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518009")]
        Item3518009,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518011")]
        Item3518011,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518013")]
        Item3518013,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518015")]
        Item3518015,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518017")]
        Item3518017,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518019")]
        Item3518019,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518021")]
        Item3518021,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518023")]
        Item3518023,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518025")]
        Item3518025,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518027")]
        Item3518027,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518029")]
        Item3518029,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518031")]
        Item3518031,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518033")]
        Item3518033,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518035")]
        Item3518035,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518037")]
        Item3518037,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518039")]
        Item3518039,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518041")]
        Item3518041,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518043")]
        Item3518043,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518045")]
        Item3518045,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518047")]
        Item3518047,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518049")]
        Item3518049,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518051")]
        Item3518051,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518053")]
        Item3518053,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518055")]
        Item3518055,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518057")]
        Item3518057,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518059")]
        Item3518059,
    }
}
