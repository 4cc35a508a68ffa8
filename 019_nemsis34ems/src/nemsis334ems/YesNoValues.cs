namespace nemsis334ems {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum YesNoValues {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("9923001")]
        Item9923001,
        
        [System.Xml.Serialization.XmlEnumAttribute("9923003")]
        Item9923003,
        
        /// <remarks/>
        Yes = Item9923003,
        
        /// <remarks/>
        No = Item9923001,
        
        /// <remarks/>
        Item2 = Item9923003,
        
        /// <remarks/>
        Item1 = Item9923001,
        
        /// <remarks/>
        Item2880001 = Item9923003,
        
        /// <remarks/>
        Item2804001 = Item9923001,
    }
}
