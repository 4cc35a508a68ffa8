namespace nemsis334ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum MedicationComplication {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3708001")]
        Item3708001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3708003")]
        Item3708003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3708005")]
        Item3708005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3708007")]
        Item3708007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3708009")]
        Item3708009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3708011")]
        Item3708011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3708013")]
        Item3708013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3708015")]
        Item3708015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3708017")]
        Item3708017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3708019")]
        Item3708019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3708021")]
        Item3708021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3708023")]
        Item3708023,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3708025")]
        Item3708025,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3708027")]
        Item3708027,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3708029")]
        Item3708029,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3708031")]
        Item3708031,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3708033")]
        Item3708033,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3708035")]
        Item3708035,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3708037")]
        Item3708037,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3708039")]
        Item3708039,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3708041")]
        Item3708041,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3708043")]
        Item3708043,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3708045")]
        Item3708045,
    }
}
