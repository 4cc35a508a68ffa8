namespace nemsis34demog {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum ImmunizationType {
        
        [System.Xml.Serialization.XmlEnumAttribute("9910001")]
        Item9910001,
        
        [System.Xml.Serialization.XmlEnumAttribute("9910003")]
        Item9910003,
        
        [System.Xml.Serialization.XmlEnumAttribute("9910005")]
        Item9910005,
        
        [System.Xml.Serialization.XmlEnumAttribute("9910007")]
        Item9910007,
        
        [System.Xml.Serialization.XmlEnumAttribute("9910009")]
        Item9910009,
        
        [System.Xml.Serialization.XmlEnumAttribute("9910011")]
        Item9910011,
        
        [System.Xml.Serialization.XmlEnumAttribute("9910013")]
        Item9910013,
        
        [System.Xml.Serialization.XmlEnumAttribute("9910015")]
        Item9910015,
        
        [System.Xml.Serialization.XmlEnumAttribute("9910017")]
        Item9910017,
        
        [System.Xml.Serialization.XmlEnumAttribute("9910019")]
        Item9910019,
        
        [System.Xml.Serialization.XmlEnumAttribute("9910021")]
        Item9910021,
        
        [System.Xml.Serialization.XmlEnumAttribute("9910023")]
        Item9910023,
        
        [System.Xml.Serialization.XmlEnumAttribute("9910025")]
        Item9910025,
        
        [System.Xml.Serialization.XmlEnumAttribute("9910027")]
        Item9910027,
        
        [System.Xml.Serialization.XmlEnumAttribute("9910029")]
        Item9910029,
        
        [System.Xml.Serialization.XmlEnumAttribute("9910031")]
        Item9910031,
        
        [System.Xml.Serialization.XmlEnumAttribute("9910033")]
        Item9910033,
        
        [System.Xml.Serialization.XmlEnumAttribute("9910035")]
        Item9910035,
        
        [System.Xml.Serialization.XmlEnumAttribute("9910037")]
        Item9910037,
        
        [System.Xml.Serialization.XmlEnumAttribute("9910039")]
        Item9910039,
        
        [System.Xml.Serialization.XmlEnumAttribute("9910041")]
        Item9910041,
        
        [System.Xml.Serialization.XmlEnumAttribute("9910043")]
        Item9910043,
        
        [System.Xml.Serialization.XmlEnumAttribute("9910045")]
        Item9910045,
        
        [System.Xml.Serialization.XmlEnumAttribute("9910047")]
        Item9910047,
        
        [System.Xml.Serialization.XmlEnumAttribute("9910049")]
        Item9910049,
        
        [System.Xml.Serialization.XmlEnumAttribute("9910051")]
        Item9910051,
    }
}
