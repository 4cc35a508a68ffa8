namespace nemsis34ems {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    public enum GUAssessment {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3512001")]
        Item3512001,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3512003")]
        Item3512003,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3512005")]
        Item3512005,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3512007")]
        Item3512007,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3512009")]
        Item3512009,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3512011")]
        Item3512011,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3512013")]
        Item3512013,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3512015")]
        Item3512015,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3512017")]
        Item3512017,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3512019")]
        Item3512019,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3512021")]
        Item3512021,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3512023")]
        Item3512023,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3512025")]
        Item3512025,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3512027")]
        Item3512027,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3512033")]
        Item3512033,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3512035")]
        Item3512035,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3512037")]
        Item3512037,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3512039")]
        Item3512039,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3512041")]
        Item3512041,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3512043")]
        Item3512043,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3512045")]
        Item3512045,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3512047")]
        Item3512047,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3512049")]
        Item3512049,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3512051")]
        Item3512051,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3512057")]
        Item3512057,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3512059")]
        Item3512059,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3512061")]
        Item3512061,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3512063")]
        Item3512063,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3512065")]
        Item3512065,
    }
}
