namespace nemsis334ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum NeckAssessment {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3507001")]
        Item3507001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3507003")]
        Item3507003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3507005")]
        Item3507005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3507007")]
        Item3507007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3507009")]
        Item3507009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3507011")]
        Item3507011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3507013")]
        Item3507013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3507015")]
        Item3507015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3507017")]
        Item3507017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3507019")]
        Item3507019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3507021")]
        Item3507021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3507023")]
        Item3507023,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3507025")]
        Item3507025,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3507027")]
        Item3507027,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3507029")]
        Item3507029,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3507031")]
        Item3507031,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3507033")]
        Item3507033,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3507035")]
        Item3507035,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3507037")]
        Item3507037,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3507039")]
        Item3507039,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3507045")]
        Item3507045,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3507047")]
        Item3507047,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3507049")]
        Item3507049,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3507051")]
        Item3507051,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3507053")]
        Item3507053,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3507055")]
        Item3507055,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3507057")]
        Item3507057,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3507059")]
        Item3507059,
    }
}
