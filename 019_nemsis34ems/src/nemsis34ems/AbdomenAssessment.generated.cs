namespace nemsis34ems {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    public enum AbdomenAssessment {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3511001")]
        Item3511001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3511003")]
        Item3511003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3511005")]
        Item3511005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3511007")]
        Item3511007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3511009")]
        Item3511009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3511011")]
        Item3511011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3511013")]
        Item3511013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3511015")]
        Item3511015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3511017")]
        Item3511017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3511019")]
        Item3511019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3511021")]
        Item3511021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3511023")]
        Item3511023,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3511025")]
        Item3511025,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3511031")]
        Item3511031,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3511033")]
        Item3511033,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3511035")]
        Item3511035,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3511037")]
        Item3511037,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3511039")]
        Item3511039,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3511041")]
        Item3511041,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3511043")]
        Item3511043,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3511045")]
        Item3511045,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3511051")]
        Item3511051,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3511053")]
        Item3511053,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3511055")]
        Item3511055,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3511057")]
        Item3511057,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3511059")]
        Item3511059,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3511061")]
        Item3511061,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3511063")]
        Item3511063,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3511065")]
        Item3511065,
    }
}
