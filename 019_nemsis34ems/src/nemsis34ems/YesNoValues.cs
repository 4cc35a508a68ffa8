namespace nemsis34ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum YesNoValues {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9923001")]
        Item9923001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9923003")]
        Item9923003,

        [System.Xml.Serialization.XmlEnumAttribute("7701007")]
        Item7701007,

        [System.Xml.Serialization.XmlEnumAttribute("9922005")]
        Item9922005,

        [System.Xml.Serialization.XmlEnumAttribute("9923001")]
        Item1 = Item9923001,

        [System.Xml.Serialization.XmlEnumAttribute("9923003")]
        Item2 = Item9923003,

        [System.Xml.Serialization.XmlEnumAttribute("9923001")]
        Item2002 = Item9923001,

        [System.Xml.Serialization.XmlEnumAttribute("9923003")]
        Item2003 = Item9923003,

        [System.Xml.Serialization.XmlEnumAttribute("9923001")]
        N = Item9923001,

        [System.Xml.Serialization.XmlEnumAttribute("9923001")]
        No = Item9923001,

        [System.Xml.Serialization.XmlEnumAttribute("9923003")]
        Y = Item9923003,

        [System.Xml.Serialization.XmlEnumAttribute("9923003")]
        Yes = Item9923003,

        [System.Xml.Serialization.XmlEnumAttribute("9923001")]
        _1 = Item9923001,
    }
}
