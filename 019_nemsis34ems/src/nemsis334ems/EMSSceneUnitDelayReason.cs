namespace nemsis334ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum EMSSceneUnitDelayReason {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2210001")]
        Item2210001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2210003")]
        Item2210003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2210005")]
        Item2210005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2210007")]
        Item2210007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2210009")]
        Item2210009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2210011")]
        Item2210011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2210013")]
        Item2210013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2210015")]
        Item2210015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2210017")]
        Item2210017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2210019")]
        Item2210019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2210021")]
        Item2210021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2210023")]
        Item2210023,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2210025")]
        Item2210025,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2210027")]
        Item2210027,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2210029")]
        Item2210029,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2210031")]
        Item2210031,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2210033")]
        Item2210033,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2210035")]
        Item2210035,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2210037")]
        Item2210037,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2210039")]
        Item2210039,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("10")]
        Item10,
    }
}
