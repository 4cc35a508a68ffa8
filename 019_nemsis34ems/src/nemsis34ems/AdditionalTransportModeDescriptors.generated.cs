namespace nemsis34ems {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    public enum AdditionalTransportModeDescriptors {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4218001")]
        Item4218001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4218003")]
        Item4218003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4218005")]
        Item4218005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4218007")]
        Item4218007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4218009")]
        Item4218009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4218011")]
        Item4218011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4218013")]
        Item4218013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4218015")]
        Item4218015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4218017")]
        Item4218017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4218019")]
        Item4218019,

        [System.Xml.Serialization.XmlEnumAttribute("4218011")]
        YesUsingLightsorSirens = Item4218011,
    }
}
