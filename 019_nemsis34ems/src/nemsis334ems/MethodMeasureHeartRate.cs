namespace nemsis334ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum MethodMeasureHeartRate {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3311001")]
        Item3311001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3311003")]
        Item3311003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3311005")]
        Item3311005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3311007")]
        Item3311007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3311009")]
        Item3311009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3311011")]
        Item3311011,
    }
}
