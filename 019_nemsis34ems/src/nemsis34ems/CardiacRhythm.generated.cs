namespace nemsis34ems {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    public enum CardiacRhythm {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9901001")]
        Item9901001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9901003")]
        Item9901003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9901005")]
        Item9901005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9901007")]
        Item9901007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9901009")]
        Item9901009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9901011")]
        Item9901011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9901013")]
        Item9901013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9901015")]
        Item9901015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9901017")]
        Item9901017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9901019")]
        Item9901019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9901021")]
        Item9901021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9901023")]
        Item9901023,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9901025")]
        Item9901025,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9901027")]
        Item9901027,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9901029")]
        Item9901029,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9901031")]
        Item9901031,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9901033")]
        Item9901033,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9901035")]
        Item9901035,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9901037")]
        Item9901037,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9901039")]
        Item9901039,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9901041")]
        Item9901041,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9901043")]
        Item9901043,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9901045")]
        Item9901045,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9901047")]
        Item9901047,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9901049")]
        Item9901049,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9901051")]
        Item9901051,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9901053")]
        Item9901053,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9901055")]
        Item9901055,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9901057")]
        Item9901057,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9901059")]
        Item9901059,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9901061")]
        Item9901061,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9901063")]
        Item9901063,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9901065")]
        Item9901065,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9901067")]
        Item9901067,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9901069")]
        Item9901069,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9901071")]
        Item9901071,
    }
}
