namespace nemsis334ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum CurrentMedicationDosageUnit {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3114001")]
        Item3114001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3114003")]
        Item3114003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3114005")]
        Item3114005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3114007")]
        Item3114007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3114009")]
        Item3114009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3114011")]
        Item3114011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3114013")]
        Item3114013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3114015")]
        Item3114015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3114017")]
        Item3114017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3114019")]
        Item3114019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3114021")]
        Item3114021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3114023")]
        Item3114023,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3114025")]
        Item3114025,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3114027")]
        Item3114027,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3114029")]
        Item3114029,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3114031")]
        Item3114031,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3114033")]
        Item3114033,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3114035")]
        Item3114035,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3114037")]
        Item3114037,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3114039")]
        Item3114039,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3114041")]
        Item3114041,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3114043")]
        Item3114043,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3114045")]
        Item3114045,
    }
}
