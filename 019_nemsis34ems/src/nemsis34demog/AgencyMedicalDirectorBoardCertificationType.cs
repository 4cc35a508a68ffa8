namespace nemsis34demog {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum AgencyMedicalDirectorBoardCertificationType {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("1114001")]
        Item1114001,
        
        [System.Xml.Serialization.XmlEnumAttribute("1114003")]
        Item1114003,
        
        [System.Xml.Serialization.XmlEnumAttribute("1114005")]
        Item1114005,
        
        [System.Xml.Serialization.XmlEnumAttribute("1114007")]
        Item1114007,
        
        [System.Xml.Serialization.XmlEnumAttribute("1114009")]
        Item1114009,
        
        [System.Xml.Serialization.XmlEnumAttribute("1114011")]
        Item1114011,
        
        [System.Xml.Serialization.XmlEnumAttribute("1114013")]
        Item1114013,
        
        [System.Xml.Serialization.XmlEnumAttribute("1114015")]
        Item1114015,
        
        [System.Xml.Serialization.XmlEnumAttribute("1114017")]
        Item1114017,
        
        [System.Xml.Serialization.XmlEnumAttribute("1114019")]
        Item1114019,
        
        [System.Xml.Serialization.XmlEnumAttribute("1114021")]
        Item1114021,
        
        [System.Xml.Serialization.XmlEnumAttribute("1114023")]
        Item1114023,
        
        [System.Xml.Serialization.XmlEnumAttribute("1114025")]
        Item1114025,
        
        [System.Xml.Serialization.XmlEnumAttribute("1114027")]
        Item1114027,
        
        [System.Xml.Serialization.XmlEnumAttribute("1114029")]
        Item1114029,
        
        [System.Xml.Serialization.XmlEnumAttribute("1114031")]
        Item1114031,
        
        [System.Xml.Serialization.XmlEnumAttribute("1114033")]
        Item1114033,
        
        [System.Xml.Serialization.XmlEnumAttribute("1114035")]
        Item1114035,
        
        [System.Xml.Serialization.XmlEnumAttribute("1114037")]
        Item1114037,
        
        [System.Xml.Serialization.XmlEnumAttribute("1114039")]
        Item1114039,
        
        [System.Xml.Serialization.XmlEnumAttribute("1114041")]
        Item1114041,
        
        [System.Xml.Serialization.XmlEnumAttribute("1114043")]
        Item1114043,
    }
}
