namespace nemsis34ems {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    public enum BarriersToPatientCare {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3101001")]
        Item3101001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3101003")]
        Item3101003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3101005")]
        Item3101005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3101007")]
        Item3101007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3101009")]
        Item3101009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3101011")]
        Item3101011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3101013")]
        Item3101013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3101015")]
        Item3101015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3101017")]
        Item3101017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3101019")]
        Item3101019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3101021")]
        Item3101021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3101023")]
        Item3101023,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3101025")]
        Item3101025,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3101027")]
        Item3101027,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3101029")]
        Item3101029,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3101031")]
        Item3101031,
    }
}
