namespace nemsis34demog {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum MedicalDirectorCompensation {
        
        [System.Xml.Serialization.XmlEnumAttribute("1115001")]
        Item1115001,
        
        [System.Xml.Serialization.XmlEnumAttribute("1115003")]
        Item1115003,
    }
}
