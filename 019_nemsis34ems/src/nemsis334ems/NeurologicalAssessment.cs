namespace nemsis334ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum NeurologicalAssessment {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3520001")]
        Item3520001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3520003")]
        Item3520003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3520005")]
        Item3520005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3520007")]
        Item3520007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3520009")]
        Item3520009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3520011")]
        Item3520011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3520013")]
        Item3520013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3520015")]
        Item3520015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3520017")]
        Item3520017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3520019")]
        Item3520019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3520021")]
        Item3520021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3520023")]
        Item3520023,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3520025")]
        Item3520025,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3520027")]
        Item3520027,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3520029")]
        Item3520029,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3520031")]
        Item3520031,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3520033")]
        Item3520033,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3520035")]
        Item3520035,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3520037")]
        Item3520037,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3520039")]
        Item3520039,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3520041")]
        Item3520041,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3520043")]
        Item3520043,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3520045")]
        Item3520045,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3520047")]
        Item3520047,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3520049")]
        Item3520049,
    }
}
