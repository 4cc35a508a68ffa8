namespace nemsis34ems {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    public enum CMSTransportationIndicator {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        C1,
        
        /// <remarks/>
        C2,
        
        /// <remarks/>
        C3,
        
        /// <remarks/>
        C4,
        
        /// <remarks/>
        C5,
        
        /// <remarks/>
        C6,
        
        /// <remarks/>
        C7,
        
        /// <remarks/>
        D1,
        
        /// <remarks/>
        D2,
        
        /// <remarks/>
        D3,
        
        /// <remarks/>
        D4,
    }
}
