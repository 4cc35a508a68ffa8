namespace nemsis34ems {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    public enum BackAndSpineAssessment {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3514001")]
        Item3514001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3514003")]
        Item3514003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3514005")]
        Item3514005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3514007")]
        Item3514007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3514009")]
        Item3514009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3514011")]
        Item3514011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3514013")]
        Item3514013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3514015")]
        Item3514015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3514017")]
        Item3514017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3514019")]
        Item3514019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3514025")]
        Item3514025,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3514027")]
        Item3514027,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3514029")]
        Item3514029,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3514031")]
        Item3514031,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3514033")]
        Item3514033,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3514035")]
        Item3514035,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3514041")]
        Item3514041,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3514043")]
        Item3514043,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3514045")]
        Item3514045,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3514047")]
        Item3514047,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3514049")]
        Item3514049,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3514051")]
        Item3514051,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3514053")]
        Item3514053,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3514055")]
        Item3514055,
    }
}
