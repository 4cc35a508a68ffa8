namespace nemsis334ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum MedicationDosageUnits {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3706001")]
        Item3706001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3706003")]
        Item3706003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3706005")]
        Item3706005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3706007")]
        Item3706007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3706009")]
        Item3706009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3706011")]
        Item3706011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3706013")]
        Item3706013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3706015")]
        Item3706015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3706017")]
        Item3706017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3706019")]
        Item3706019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3706021")]
        Item3706021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3706023")]
        Item3706023,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3706025")]
        Item3706025,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3706027")]
        Item3706027,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3706029")]
        Item3706029,
    }
}
