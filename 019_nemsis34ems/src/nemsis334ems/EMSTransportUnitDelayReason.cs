namespace nemsis334ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum EMSTransportUnitDelayReason {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2211001")]
        Item2211001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2211003")]
        Item2211003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2211005")]
        Item2211005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2211007")]
        Item2211007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2211009")]
        Item2211009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2211011")]
        Item2211011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2211013")]
        Item2211013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2211015")]
        Item2211015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2211017")]
        Item2211017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2211019")]
        Item2211019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2211021")]
        Item2211021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2211023")]
        Item2211023,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2211025")]
        Item2211025,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2211027")]
        Item2211027,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2211029")]
        Item2211029,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2211031")]
        Item2211031,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("7")]
        Item7,
    }
}
