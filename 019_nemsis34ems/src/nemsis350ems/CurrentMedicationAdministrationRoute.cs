namespace nemsis350ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum CurrentMedicationAdministrationRoute {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9927001")]
        Item9927001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9927003")]
        Item9927003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9927005")]
        Item9927005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9927007")]
        Item9927007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9927009")]
        Item9927009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9927011")]
        Item9927011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9927013")]
        Item9927013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9927015")]
        Item9927015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9927017")]
        Item9927017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9927019")]
        Item9927019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9927021")]
        Item9927021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9927023")]
        Item9927023,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9927025")]
        Item9927025,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9927027")]
        Item9927027,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9927029")]
        Item9927029,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9927031")]
        Item9927031,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9927033")]
        Item9927033,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9927035")]
        Item9927035,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9927037")]
        Item9927037,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9927039")]
        Item9927039,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9927041")]
        Item9927041,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9927043")]
        Item9927043,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9927045")]
        Item9927045,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9927047")]
        Item9927047,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9927049")]
        Item9927049,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9927051")]
        Item9927051,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9927053")]
        Item9927053,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9927055")]
        Item9927055,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9927057")]
        Item9927057,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9927059")]
        Item9927059,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9927061")]
        Item9927061,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9927063")]
        Item9927063,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9927065")]
        Item9927065,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9927067")]
        Item9927067,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9927069")]
        Item9927069,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9927071")]
        Item9927071,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9927073")]
        Item9927073,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9927075")]
        Item9927075,
    }
}
