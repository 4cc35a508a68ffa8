namespace nemsis34ems {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    public enum AgeUnits {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2516001")]
        Item2516001,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2516003")]
        Item2516003,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2516005")]
        Item2516005,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2516007")]
        Item2516007,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2516009")]
        Item2516009,

        [System.Xml.Serialization.XmlEnumAttribute("2516001")]
        Days = Item2516001,

        [System.Xml.Serialization.XmlEnumAttribute("2516003")]
        Hours = Item2516003,

        [System.Xml.Serialization.XmlEnumAttribute("2516005")]
        Minutes = Item2516005,

        [System.Xml.Serialization.XmlEnumAttribute("2516007")]
        Months = Item2516007,

        [System.Xml.Serialization.XmlEnumAttribute("")]
        None = Null,

        [System.Xml.Serialization.XmlEnumAttribute("2516009")]
        Years = Item2516009,
    }
}
