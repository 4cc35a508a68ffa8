namespace nemsis334ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum EMSTurnaroundUnitDelayReason {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2212001")]
        Item2212001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2212003")]
        Item2212003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2212005")]
        Item2212005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2212007")]
        Item2212007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2212009")]
        Item2212009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2212011")]
        Item2212011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2212013")]
        Item2212013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2212015")]
        Item2212015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2212017")]
        Item2212017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2212019")]
        Item2212019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2212021")]
        Item2212021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2212023")]
        Item2212023,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2212025")]
        Item2212025,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2212027")]
        Item2212027,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2212029")]
        Item2212029,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2212031")]
        Item2212031,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2212033")]
        Item2212033,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9")]
        Item9,
    }
}
