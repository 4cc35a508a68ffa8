namespace nemsis350ems {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum ProcedureComplication {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3907001")]
        Item3907001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3907003")]
        Item3907003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3907005")]
        Item3907005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3907007")]
        Item3907007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3907009")]
        Item3907009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3907011")]
        Item3907011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3907013")]
        Item3907013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3907015")]
        Item3907015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3907017")]
        Item3907017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3907019")]
        Item3907019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3907021")]
        Item3907021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3907023")]
        Item3907023,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3907025")]
        Item3907025,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3907027")]
        Item3907027,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3907031")]
        Item3907031,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3907033")]
        Item3907033,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3907035")]
        Item3907035,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3907039")]
        Item3907039,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3907041")]
        Item3907041,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3907043")]
        Item3907043,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3907045")]
        Item3907045,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3907047")]
        Item3907047,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3907049")]
        Item3907049,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3907051")]
        Item3907051,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum ProtocolAgeCategory {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3602001")]
        Item3602001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3602003")]
        Item3602003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3602005")]
        Item3602005,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum ProtocolsUsed {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914001")]
        Item9914001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914003")]
        Item9914003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914005")]
        Item9914005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914007")]
        Item9914007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914009")]
        Item9914009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914011")]
        Item9914011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914013")]
        Item9914013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914015")]
        Item9914015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914017")]
        Item9914017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914019")]
        Item9914019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914021")]
        Item9914021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914023")]
        Item9914023,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914025")]
        Item9914025,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914027")]
        Item9914027,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914029")]
        Item9914029,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914031")]
        Item9914031,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914033")]
        Item9914033,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914035")]
        Item9914035,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914037")]
        Item9914037,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914041")]
        Item9914041,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914043")]
        Item9914043,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914045")]
        Item9914045,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914047")]
        Item9914047,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914049")]
        Item9914049,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914051")]
        Item9914051,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914053")]
        Item9914053,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914055")]
        Item9914055,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914057")]
        Item9914057,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914059")]
        Item9914059,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914061")]
        Item9914061,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914063")]
        Item9914063,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914065")]
        Item9914065,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914067")]
        Item9914067,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914069")]
        Item9914069,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914071")]
        Item9914071,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914073")]
        Item9914073,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914075")]
        Item9914075,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914077")]
        Item9914077,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914079")]
        Item9914079,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914081")]
        Item9914081,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914083")]
        Item9914083,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914085")]
        Item9914085,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914087")]
        Item9914087,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914089")]
        Item9914089,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914091")]
        Item9914091,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914093")]
        Item9914093,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914095")]
        Item9914095,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914097")]
        Item9914097,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914099")]
        Item9914099,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914101")]
        Item9914101,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914103")]
        Item9914103,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914105")]
        Item9914105,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914107")]
        Item9914107,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914109")]
        Item9914109,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914111")]
        Item9914111,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914113")]
        Item9914113,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914115")]
        Item9914115,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914117")]
        Item9914117,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914119")]
        Item9914119,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914121")]
        Item9914121,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914123")]
        Item9914123,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914125")]
        Item9914125,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914127")]
        Item9914127,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914129")]
        Item9914129,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914131")]
        Item9914131,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914133")]
        Item9914133,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914135")]
        Item9914135,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914137")]
        Item9914137,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914139")]
        Item9914139,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914141")]
        Item9914141,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914143")]
        Item9914143,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914145")]
        Item9914145,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914147")]
        Item9914147,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914149")]
        Item9914149,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914151")]
        Item9914151,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914153")]
        Item9914153,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914155")]
        Item9914155,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914157")]
        Item9914157,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914159")]
        Item9914159,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914161")]
        Item9914161,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914163")]
        Item9914163,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914165")]
        Item9914165,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914167")]
        Item9914167,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914169")]
        Item9914169,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914171")]
        Item9914171,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914173")]
        Item9914173,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914175")]
        Item9914175,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914177")]
        Item9914177,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914179")]
        Item9914179,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914181")]
        Item9914181,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914183")]
        Item9914183,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914185")]
        Item9914185,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914187")]
        Item9914187,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914189")]
        Item9914189,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914191")]
        Item9914191,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914193")]
        Item9914193,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914195")]
        Item9914195,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914197")]
        Item9914197,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914199")]
        Item9914199,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914201")]
        Item9914201,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914203")]
        Item9914203,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914205")]
        Item9914205,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914207")]
        Item9914207,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914209")]
        Item9914209,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914211")]
        Item9914211,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914213")]
        Item9914213,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914215")]
        Item9914215,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914217")]
        Item9914217,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914219")]
        Item9914219,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914221")]
        Item9914221,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914223")]
        Item9914223,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914225")]
        Item9914225,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum PulseRhythm {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3313001")]
        Item3313001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3313003")]
        Item3313003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3313005")]
        Item3313005,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum Race {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2514001")]
        Item2514001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2514003")]
        Item2514003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2514005")]
        Item2514005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2514007")]
        Item2514007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2514009")]
        Item2514009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2514011")]
        Item2514011,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum Reason {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2604001")]
        Item2604001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2604003")]
        Item2604003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2604005")]
        Item2604005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2604007")]
        Item2604007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2604009")]
        Item2604009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2604011")]
        Item2604011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2604013")]
        Item2604013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2604015")]
        Item2604015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2604017")]
        Item2604017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2604019")]
        Item2604019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2604021")]
        Item2604021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2604023")]
        Item2604023,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2604025")]
        Item2604025,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2604027")]
        Item2604027,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2604029")]
        Item2604029,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2604031")]
        Item2604031,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2604033")]
        Item2604033,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2604035")]
        Item2604035,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2604037")]
        Item2604037,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum ReasonCPRDiscontinued {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3016001")]
        Item3016001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3016003")]
        Item3016003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3016005")]
        Item3016005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3016007")]
        Item3016007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3016009")]
        Item3016009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3016011")]
        Item3016011,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum ReasonForChoosingDestination {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4220001")]
        Item4220001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4220003")]
        Item4220003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4220005")]
        Item4220005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4220007")]
        Item4220007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4220009")]
        Item4220009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4220011")]
        Item4220011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4220013")]
        Item4220013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4220015")]
        Item4220015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4220017")]
        Item4220017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4220019")]
        Item4220019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4220021")]
        Item4220021,
        [System.Xml.Serialization.XmlEnumAttribute("4220015")]
        PatientRequestPreference = Item4220015,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum ReasonForRefusalRelease {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4231001")]
        Item4231001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4231003")]
        Item4231003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4231005")]
        Item4231005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4231007")]
        Item4231007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4231009")]
        Item4231009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4231011")]
        Item4231011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4231013")]
        Item4231013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4231015")]
        Item4231015,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum ReasonforInterfacilityTransfer {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2820001")]
        Item2820001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2820003")]
        Item2820003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2820005")]
        Item2820005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2820007")]
        Item2820007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2820009")]
        Item2820009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2820011")]
        Item2820011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2820013")]
        Item2820013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2820015")]
        Item2820015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2820017")]
        Item2820017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2820019")]
        Item2820019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2820021")]
        Item2820021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2820023")]
        Item2820023,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2820025")]
        Item2820025,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2820027")]
        Item2820027,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2820029")]
        Item2820029,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2820031")]
        Item2820031,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum ReasonsForFailure {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4009001")]
        Item4009001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4009003")]
        Item4009003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4009005")]
        Item4009005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4009007")]
        Item4009007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4009009")]
        Item4009009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4009011")]
        Item4009011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4009013")]
        Item4009013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4009015")]
        Item4009015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4009017")]
        Item4009017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4009019")]
        Item4009019,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum RelationshipSignature {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4514001")]
        Item4514001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4514003")]
        Item4514003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4514005")]
        Item4514005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4514007")]
        Item4514007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4514009")]
        Item4514009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4514011")]
        Item4514011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4514013")]
        Item4514013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4514015")]
        Item4514015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4514017")]
        Item4514017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4514019")]
        Item4514019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4514021")]
        Item4514021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4514023")]
        Item4514023,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4514025")]
        Item4514025,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4514027")]
        Item4514027,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4514029")]
        Item4514029,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4514031")]
        Item4514031,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4514033")]
        Item4514033,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4514035")]
        Item4514035,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4514037")]
        Item4514037,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4514039")]
        Item4514039,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4514041")]
        Item4514041,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4514043")]
        Item4514043,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4514045")]
        Item4514045,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4514047")]
        Item4514047,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4514049")]
        Item4514049,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4514051")]
        Item4514051,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum RelationshipToInsured {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2622001")]
        Item2622001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2622003")]
        Item2622003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2622005")]
        Item2622005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2622009")]
        Item2622009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2622011")]
        Item2622011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2622013")]
        Item2622013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2622015")]
        Item2622015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2622017")]
        Item2622017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2622019")]
        Item2622019,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum ReperfusionChecklist {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3331001")]
        Item3331001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3331003")]
        Item3331003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3331005")]
        Item3331005,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum ResidencyStatusOfThePatient {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2608001")]
        Item2608001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2608003")]
        Item2608003,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum RespiratoryEffort {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3315001")]
        Item3315001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3315003")]
        Item3315003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3315005")]
        Item3315005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3315007")]
        Item3315007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3315009")]
        Item3315009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3315011")]
        Item3315011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3315013")]
        Item3315013,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum Response {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9916001")]
        Item9916001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9916003")]
        Item9916003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9916005")]
        Item9916005,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum ResponseUrgency {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2640001")]
        Item2640001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2640003")]
        Item2640003,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum ResuscitationAttempted {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3003001")]
        Item3003001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3003003")]
        Item3003003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3003005")]
        Item3003005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3003007")]
        Item3003007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3003009")]
        Item3003009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3003011")]
        Item3003011,
    }
}
