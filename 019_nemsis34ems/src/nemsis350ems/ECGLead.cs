namespace nemsis350ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum ECGLead {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4107001")]
        Item4107001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4107003")]
        Item4107003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4107005")]
        Item4107005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4107007")]
        Item4107007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4107009")]
        Item4107009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4107011")]
        Item4107011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4107013")]
        Item4107013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4107015")]
        Item4107015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4107017")]
        Item4107017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4107019")]
        Item4107019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4107021")]
        Item4107021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4107023")]
        Item4107023,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4107025")]
        Item4107025,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4107027")]
        Item4107027,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4107029")]
        Item4107029,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4107031")]
        Item4107031,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4107033")]
        Item4107033,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4107035")]
        Item4107035,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4107037")]
        Item4107037,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4107039")]
        Item4107039,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4107041")]
        Item4107041,
    }
}
