namespace nemsis350ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum DispositionInstruction {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4226001")]
        Item4226001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4226003")]
        Item4226003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4226005")]
        Item4226005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4226007")]
        Item4226007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4226009")]
        Item4226009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4226011")]
        Item4226011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4226013")]
        Item4226013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4226015")]
        Item4226015,
        [System.Xml.Serialization.XmlEnumAttribute("8815003")]
        _8815003,
    }
}
