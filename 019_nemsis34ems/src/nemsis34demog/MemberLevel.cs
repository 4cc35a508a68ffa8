namespace nemsis34demog {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum MemberLevel {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("9925001")]
        Item9925001,
        
        [System.Xml.Serialization.XmlEnumAttribute("9925003")]
        Item9925003,
        
        [System.Xml.Serialization.XmlEnumAttribute("9925005")]
        Item9925005,
        
        [System.Xml.Serialization.XmlEnumAttribute("9925007")]
        Item9925007,
        
        [System.Xml.Serialization.XmlEnumAttribute("9925013")]
        Item9925013,
        
        [System.Xml.Serialization.XmlEnumAttribute("9925015")]
        Item9925015,
        
        [System.Xml.Serialization.XmlEnumAttribute("9925017")]
        Item9925017,
        
        [System.Xml.Serialization.XmlEnumAttribute("9925019")]
        Item9925019,
        
        [System.Xml.Serialization.XmlEnumAttribute("9925023")]
        Item9925023,
        
        [System.Xml.Serialization.XmlEnumAttribute("9925025")]
        Item9925025,
        
        [System.Xml.Serialization.XmlEnumAttribute("9925027")]
        Item9925027,
        
        [System.Xml.Serialization.XmlEnumAttribute("9925029")]
        Item9925029,
        
        [System.Xml.Serialization.XmlEnumAttribute("9925031")]
        Item9925031,
        
        [System.Xml.Serialization.XmlEnumAttribute("9925033")]
        Item9925033,
        
        [System.Xml.Serialization.XmlEnumAttribute("9925035")]
        Item9925035,
        
        [System.Xml.Serialization.XmlEnumAttribute("9925037")]
        Item9925037,
        
        [System.Xml.Serialization.XmlEnumAttribute("9925039")]
        Item9925039,
        
        [System.Xml.Serialization.XmlEnumAttribute("9925041")]
        Item9925041,
        
        [System.Xml.Serialization.XmlEnumAttribute("9925043")]
        Item9925043,

        [System.Xml.Serialization.XmlEnumAttribute("9913003")]
        Item9913003,
    }
}
