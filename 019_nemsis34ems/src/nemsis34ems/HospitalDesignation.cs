namespace nemsis34ems {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    public enum HospitalDesignation {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9908001")]
        Item9908001,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9908003")]
        Item9908003,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9908005")]
        Item9908005,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9908007")]
        Item9908007,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9908009")]
        Item9908009,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9908011")]
        Item9908011,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9908017")]
        Item9908017,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9908019")]
        Item9908019,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9908021")]
        Item9908021,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9908023")]
        Item9908023,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9908025")]
        Item9908025,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9908027")]
        Item9908027,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9908029")]
        Item9908029,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9908031")]
        Item9908031,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9908033")]
        Item9908033,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9908035")]
        Item9908035,

        [System.Xml.Serialization.XmlEnumAttribute("9908027")]
        Item12 = Item9908027,

        [System.Xml.Serialization.XmlEnumAttribute("9908029")]
        Item13 = Item9908029,

        [System.Xml.Serialization.XmlEnumAttribute("9908031")]
        Item14 = Item9908031,

        [System.Xml.Serialization.XmlEnumAttribute("9908033")]
        Item15 = Item9908033,

        [System.Xml.Serialization.XmlEnumAttribute("9908035")]
        Item16 = Item9908035,

        [System.Xml.Serialization.XmlEnumAttribute("9908005")]
        Item3 = Item9908005,

        [System.Xml.Serialization.XmlEnumAttribute("9908007")]
        Item4 = Item9908007,
    }
}
