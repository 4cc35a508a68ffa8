namespace nemsis334ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum PersonalProtectiveEquipmentUsed {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4503001")]
        Item4503001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4503003")]
        Item4503003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4503005")]
        Item4503005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4503007")]
        Item4503007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4503009")]
        Item4503009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4503011")]
        Item4503011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4503013")]
        Item4503013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4503015")]
        Item4503015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4503017")]
        Item4503017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4503019")]
        Item4503019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4503021")]
        Item4503021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4503023")]
        Item4503023,
    }
}
