namespace nemsis350ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum CurrentMedicationFrequency {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3120001")]
        Item3120001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3120003")]
        Item3120003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3120005")]
        Item3120005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3120007")]
        Item3120007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3120009")]
        Item3120009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3120011")]
        Item3120011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3120013")]
        Item3120013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3120015")]
        Item3120015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3120017")]
        Item3120017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3120019")]
        Item3120019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3120021")]
        Item3120021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3120023")]
        Item3120023,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3120025")]
        Item3120025,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3120027")]
        Item3120027,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3120029")]
        Item3120029,
    }
}
