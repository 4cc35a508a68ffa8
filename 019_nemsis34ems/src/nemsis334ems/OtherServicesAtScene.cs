namespace nemsis334ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum OtherServicesAtScene {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2704001")]
        Item2704001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2704003")]
        Item2704003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2704005")]
        Item2704005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2704007")]
        Item2704007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2704009")]
        Item2704009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2704011")]
        Item2704011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2704013")]
        Item2704013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2704015")]
        Item2704015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2704017")]
        Item2704017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2704019")]
        Item2704019,
    }
}
