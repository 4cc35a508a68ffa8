namespace nemsis334ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum MemberLevel {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9925001")]
        Item9925001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9925003")]
        Item9925003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9925005")]
        Item9925005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9925007")]
        Item9925007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9925013")]
        Item9925013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9925015")]
        Item9925015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9925017")]
        Item9925017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9925019")]
        Item9925019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9925021")]
        Item9925021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9925023")]
        Item9925023,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9925025")]
        Item9925025,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9925027")]
        Item9925027,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9925029")]
        Item9925029,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9925031")]
        Item9925031,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9925033")]
        Item9925033,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9925035")]
        Item9925035,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9925037")]
        Item9925037,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9925039")]
        Item9925039,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9925041")]
        Item9925041,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9925043")]
        Item9925043,
        
        /// <remarks/>
        EMS6,
        
        /// <remarks/>
        EMS5,
        
        /// <remarks/>
        EMS8,
        
        /// <remarks/>
        EMS9,
        
        /// <remarks/>
        EMS7,
    }
}
