namespace nemsis34ems {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum ACNYesNoType {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        Y,
        
        N,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum AEDPacingOrCO2Mode {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("4106001")]
        Item4106001,
        
        [System.Xml.Serialization.XmlEnumAttribute("4106003")]
        Item4106003,
        
        [System.Xml.Serialization.XmlEnumAttribute("4106005")]
        Item4106005,
        
        [System.Xml.Serialization.XmlEnumAttribute("4106007")]
        Item4106007,
        
        [System.Xml.Serialization.XmlEnumAttribute("4106009")]
        Item4106009,
        
        [System.Xml.Serialization.XmlEnumAttribute("4106011")]
        Item4106011,
        
        [System.Xml.Serialization.XmlEnumAttribute("4106013")]
        Item4106013,

        [System.Xml.Serialization.XmlEnumAttribute("4106001")]
        Item1 = Item4106001,

        [System.Xml.Serialization.XmlEnumAttribute("4106003")]
        Item2 = Item4106003,

        [System.Xml.Serialization.XmlEnumAttribute("4106005")]
        Item3 = Item4106005,

        [System.Xml.Serialization.XmlEnumAttribute("4106007")]
        Item4 = Item4106007,

        [System.Xml.Serialization.XmlEnumAttribute("4106009")]
        Item5 = Item4106009,

        [System.Xml.Serialization.XmlEnumAttribute("4106011")]
        Item6 = Item4106011,

        [System.Xml.Serialization.XmlEnumAttribute("4106013")]
        Item7 = Item4106013,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum AEDUse {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("3007001")]
        Item3007001,
        
        [System.Xml.Serialization.XmlEnumAttribute("3007003")]
        Item3007003,
        
        [System.Xml.Serialization.XmlEnumAttribute("3007005")]
        Item3007005,
    }
}
