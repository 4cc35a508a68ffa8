namespace nemsis350ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum ComplaintOrganSystem {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2808001")]
        Item2808001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2808003")]
        Item2808003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2808005")]
        Item2808005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2808007")]
        Item2808007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2808009")]
        Item2808009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2808011")]
        Item2808011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2808013")]
        Item2808013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2808015")]
        Item2808015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2808017")]
        Item2808017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2808019")]
        Item2808019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2808021")]
        Item2808021,
        [System.Xml.Serialization.XmlEnumAttribute("2808001")]
        Item1 = Item2808001,
    }
}
