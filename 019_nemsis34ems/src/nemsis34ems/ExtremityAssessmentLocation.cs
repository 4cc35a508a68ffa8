namespace nemsis34ems {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    public enum ExtremityAssessmentLocation {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515001")]
        Item3515001,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515003")]
        Item3515003,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515005")]
        Item3515005,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515007")]
        Item3515007,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515009")]
        Item3515009,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515011")]
        Item3515011,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515013")]
        Item3515013,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515015")]
        Item3515015,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515017")]
        Item3515017,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515019")]
        Item3515019,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515021")]
        Item3515021,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515023")]
        Item3515023,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515025")]
        Item3515025,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515027")]
        Item3515027,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515029")]
        Item3515029,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515031")]
        Item3515031,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515033")]
        Item3515033,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515035")]
        Item3515035,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515037")]
        Item3515037,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515039")]
        Item3515039,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515041")]
        Item3515041,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515043")]
        Item3515043,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515045")]
        Item3515045,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515047")]
        Item3515047,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515049")]
        Item3515049,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515051")]
        Item3515051,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515053")]
        Item3515053,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515055")]
        Item3515055,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515057")]
        Item3515057,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515059")]
        Item3515059,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515061")]
        Item3515061,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515063")]
        Item3515063,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515065")]
        Item3515065,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515067")]
        Item3515067,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515069")]
        Item3515069,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515071")]
        Item3515071,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515073")]
        Item3515073,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515075")]
        Item3515075,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515077")]
        Item3515077,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515079")]
        Item3515079,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515081")]
        Item3515081,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515083")]
        Item3515083,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515085")]
        Item3515085,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515087")]
        Item3515087,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515089")]
        Item3515089,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515091")]
        Item3515091,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515093")]
        Item3515093,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515095")]
        Item3515095,
    }
}
