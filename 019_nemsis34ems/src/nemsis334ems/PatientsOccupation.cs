namespace nemsis334ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum PatientsOccupation {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2816001")]
        Item2816001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2816003")]
        Item2816003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2816005")]
        Item2816005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2816007")]
        Item2816007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2816009")]
        Item2816009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2816011")]
        Item2816011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2816013")]
        Item2816013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2816015")]
        Item2816015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2816017")]
        Item2816017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2816019")]
        Item2816019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2816021")]
        Item2816021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2816023")]
        Item2816023,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2816025")]
        Item2816025,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2816027")]
        Item2816027,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2816029")]
        Item2816029,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2816031")]
        Item2816031,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2816033")]
        Item2816033,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2816035")]
        Item2816035,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2816037")]
        Item2816037,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2816039")]
        Item2816039,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2816041")]
        Item2816041,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2816043")]
        Item2816043,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2816045")]
        Item2816045,
    }
}
