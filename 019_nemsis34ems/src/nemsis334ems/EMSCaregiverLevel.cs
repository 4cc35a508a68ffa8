namespace nemsis334ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum EMSCaregiverLevel {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9905001")]
        Item9905001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9905003")]
        Item9905003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9905005")]
        Item9905005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9905007")]
        Item9905007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9905009")]
        Item9905009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9905011")]
        Item9905011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9905013")]
        Item9905013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9905015")]
        Item9905015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9905017")]
        Item9905017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9905019")]
        Item9905019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9905021")]
        Item9905021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9905023")]
        Item9905023,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9905025")]
        Item9905025,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9905027")]
        Item9905027,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9905029")]
        Item9905029,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9905031")]
        Item9905031,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9905033")]
        Item9905033,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9905035")]
        Item9905035,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9905037")]
        Item9905037,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9905039")]
        Item9905039,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9905041")]
        Item9905041,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("10")]
        Item10,
    }
}
