namespace nemsis350ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum ComplaintType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2803001")]
        Item2803001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2803003")]
        Item2803003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2803005")]
        Item2803005,
        [System.Xml.Serialization.XmlEnumAttribute("2803001")]
        Item1 = Item2803001,

        [System.Xml.Serialization.XmlEnumAttribute("2803003")]
        Item2 = Item2803003,

        [System.Xml.Serialization.XmlEnumAttribute("2803005")]
        Item3 = Item2803005,
    }
}
