namespace nemsis34ems {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    public enum HospitalInPatientDestination {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4222001")]
        Item4222001,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4222003")]
        Item4222003,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4222005")]
        Item4222005,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4222007")]
        Item4222007,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4222009")]
        Item4222009,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4222011")]
        Item4222011,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4222013")]
        Item4222013,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4222015")]
        Item4222015,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4222017")]
        Item4222017,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4222019")]
        Item4222019,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4222021")]
        Item4222021,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4222023")]
        Item4222023,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4222025")]
        Item4222025,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4222027")]
        Item4222027,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4222029")]
        Item4222029,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4222031")]
        Item4222031,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4222033")]
        Item4222033,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4222035")]
        Item4222035,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4222037")]
        Item4222037,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4222039")]
        Item4222039,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4222041")]
        Item4222041,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4222043")]
        Item4222043,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4222045")]
        Item4222045,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4222047")]
        Item4222047,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4222049")]
        Item4222049,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4222051")]
        Item4222051,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4222053")]
        Item4222053,
    }
}
