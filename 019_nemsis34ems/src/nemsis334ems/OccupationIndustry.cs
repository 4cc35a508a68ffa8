namespace nemsis334ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum OccupationIndustry {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2815001")]
        Item2815001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2815003")]
        Item2815003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2815005")]
        Item2815005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2815007")]
        Item2815007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2815009")]
        Item2815009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2815011")]
        Item2815011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2815013")]
        Item2815013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2815015")]
        Item2815015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2815017")]
        Item2815017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2815019")]
        Item2815019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2815021")]
        Item2815021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2815023")]
        Item2815023,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2815025")]
        Item2815025,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2815027")]
        Item2815027,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2815029")]
        Item2815029,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2815031")]
        Item2815031,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2815033")]
        Item2815033,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2815035")]
        Item2815035,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2815037")]
        Item2815037,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2815039")]
        Item2815039,
    }
}
