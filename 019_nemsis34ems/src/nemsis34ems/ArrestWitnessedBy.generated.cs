namespace nemsis34ems {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    public enum ArrestWitnessedBy {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3004001")]
        Item3004001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3004003")]
        Item3004003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3004005")]
        Item3004005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3004007")]
        Item3004007,

        [System.Xml.Serialization.XmlEnumAttribute("3004007")]
        ByALayBystander = Item3004007,

        [System.Xml.Serialization.XmlEnumAttribute("3004005")]
        ByEMS = Item3004005,

        [System.Xml.Serialization.XmlEnumAttribute("3004005")]
        ByFirstResponder = Item3004005,
    }
}
