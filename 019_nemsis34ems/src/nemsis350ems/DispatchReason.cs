namespace nemsis350ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum DispatchReason {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2301001")]
        Item2301001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2301003")]
        Item2301003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2301005")]
        Item2301005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2301007")]
        Item2301007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2301009")]
        Item2301009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2301011")]
        Item2301011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2301013")]
        Item2301013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2301015")]
        Item2301015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2301017")]
        Item2301017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2301019")]
        Item2301019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2301021")]
        Item2301021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2301023")]
        Item2301023,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2301025")]
        Item2301025,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2301027")]
        Item2301027,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2301029")]
        Item2301029,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2301031")]
        Item2301031,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2301033")]
        Item2301033,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2301035")]
        Item2301035,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2301037")]
        Item2301037,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2301039")]
        Item2301039,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2301041")]
        Item2301041,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2301043")]
        Item2301043,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2301045")]
        Item2301045,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2301047")]
        Item2301047,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2301049")]
        Item2301049,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2301051")]
        Item2301051,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2301053")]
        Item2301053,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2301055")]
        Item2301055,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2301057")]
        Item2301057,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2301059")]
        Item2301059,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2301061")]
        Item2301061,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2301063")]
        Item2301063,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2301065")]
        Item2301065,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2301067")]
        Item2301067,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2301069")]
        Item2301069,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2301071")]
        Item2301071,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2301073")]
        Item2301073,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2301075")]
        Item2301075,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2301077")]
        Item2301077,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2301079")]
        Item2301079,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2301081")]
        Item2301081,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2301083")]
        Item2301083,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2301085")]
        Item2301085,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2301087")]
        Item2301087,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2301089")]
        Item2301089,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2301091")]
        Item2301091,
    }
}
