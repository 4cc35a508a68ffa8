namespace nemsis334ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum MentalStatusAssessment {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3519001")]
        Item3519001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3519003")]
        Item3519003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3519005")]
        Item3519005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3519007")]
        Item3519007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3519009")]
        Item3519009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3519011")]
        Item3519011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3519013")]
        Item3519013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3519015")]
        Item3519015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3519017")]
        Item3519017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3519019")]
        Item3519019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3519021")]
        Item3519021,
    }
}
