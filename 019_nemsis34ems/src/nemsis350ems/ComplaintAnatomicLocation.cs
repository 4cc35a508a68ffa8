namespace nemsis350ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum ComplaintAnatomicLocation {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2807001")]
        Item2807001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2807003")]
        Item2807003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2807005")]
        Item2807005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2807007")]
        Item2807007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2807009")]
        Item2807009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2807011")]
        Item2807011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2807013")]
        Item2807013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2807015")]
        Item2807015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2807017")]
        Item2807017,
        [System.Xml.Serialization.XmlEnumAttribute("2807001")]
        Item1 = Item2807001,
    }
}
