namespace nemsis350ems {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum UnitDisposition {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("4227001")]
        Item4227001,
        
        [System.Xml.Serialization.XmlEnumAttribute("4227003")]
        Item4227003,
        
        [System.Xml.Serialization.XmlEnumAttribute("4227005")]
        Item4227005,
        
        [System.Xml.Serialization.XmlEnumAttribute("4227007")]
        Item4227007,
        
        [System.Xml.Serialization.XmlEnumAttribute("4227009")]
        Item4227009,
        
        [System.Xml.Serialization.XmlEnumAttribute("4227011")]
        Item4227011,
        [System.Xml.Serialization.XmlEnumAttribute("4227001")]
        TransportedByThisUnit = Item4227001,

        [System.Xml.Serialization.XmlEnumAttribute("4227007")]
        AlreadyTransported = Item4227007,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum UnitTransportEquipmentCapability {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("2207011")]
        Item2207011,
        
        [System.Xml.Serialization.XmlEnumAttribute("2207013")]
        Item2207013,
        
        [System.Xml.Serialization.XmlEnumAttribute("2207015")]
        Item2207015,
        
        [System.Xml.Serialization.XmlEnumAttribute("2207017")]
        Item2207017,
        
        [System.Xml.Serialization.XmlEnumAttribute("2207019")]
        Item2207019,

        [System.Xml.Serialization.XmlEnumAttribute("2207021")]
        Item2207021,
        
        [System.Xml.Serialization.XmlEnumAttribute("2207023")]
        Item2207023,
        
        [System.Xml.Serialization.XmlEnumAttribute("2207025")]
        Item2207025,
        
        [System.Xml.Serialization.XmlEnumAttribute("2207027")]
        Item2207027,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum UseOfOccupantSafetyEquipment {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("2907001")]
        Item2907001,
        
        [System.Xml.Serialization.XmlEnumAttribute("2907003")]
        Item2907003,
        
        [System.Xml.Serialization.XmlEnumAttribute("2907005")]
        Item2907005,
        
        [System.Xml.Serialization.XmlEnumAttribute("2907007")]
        Item2907007,
        
        [System.Xml.Serialization.XmlEnumAttribute("2907009")]
        Item2907009,

        [System.Xml.Serialization.XmlEnumAttribute("2907015")]
        Item2907015,
        
        [System.Xml.Serialization.XmlEnumAttribute("2907017")]
        Item2907017,
        
        [System.Xml.Serialization.XmlEnumAttribute("2907019")]
        Item2907019,

        [System.Xml.Serialization.XmlEnumAttribute("2907021")]
        Item2907021,
        
        [System.Xml.Serialization.XmlEnumAttribute("2907023")]
        Item2907023,

        [System.Xml.Serialization.XmlEnumAttribute("2907027")]
        Item2907027,
        
        [System.Xml.Serialization.XmlEnumAttribute("2907029")]
        Item2907029,
        
        [System.Xml.Serialization.XmlEnumAttribute("2907031")]
        Item2907031,
        
        [System.Xml.Serialization.XmlEnumAttribute("2907033")]
        Item2907033,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum VascularAccessLocation {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("3913001")]
        Item3913001,
        
        [System.Xml.Serialization.XmlEnumAttribute("3913003")]
        Item3913003,
        
        [System.Xml.Serialization.XmlEnumAttribute("3913005")]
        Item3913005,
        
        [System.Xml.Serialization.XmlEnumAttribute("3913007")]
        Item3913007,
        
        [System.Xml.Serialization.XmlEnumAttribute("3913009")]
        Item3913009,

        [System.Xml.Serialization.XmlEnumAttribute("3913011")]
        Item3913011,
        
        [System.Xml.Serialization.XmlEnumAttribute("3913013")]
        Item3913013,
        
        [System.Xml.Serialization.XmlEnumAttribute("3913015")]
        Item3913015,
        
        [System.Xml.Serialization.XmlEnumAttribute("3913017")]
        Item3913017,
        
        [System.Xml.Serialization.XmlEnumAttribute("3913019")]
        Item3913019,
        
        [System.Xml.Serialization.XmlEnumAttribute("3913021")]
        Item3913021,
        
        [System.Xml.Serialization.XmlEnumAttribute("3913023")]
        Item3913023,
        
        [System.Xml.Serialization.XmlEnumAttribute("3913025")]
        Item3913025,
        
        [System.Xml.Serialization.XmlEnumAttribute("3913027")]
        Item3913027,
        
        [System.Xml.Serialization.XmlEnumAttribute("3913029")]
        Item3913029,
        
        [System.Xml.Serialization.XmlEnumAttribute("3913031")]
        Item3913031,
        
        [System.Xml.Serialization.XmlEnumAttribute("3913033")]
        Item3913033,
        
        [System.Xml.Serialization.XmlEnumAttribute("3913035")]
        Item3913035,
        
        [System.Xml.Serialization.XmlEnumAttribute("3913037")]
        Item3913037,
        
        [System.Xml.Serialization.XmlEnumAttribute("3913039")]
        Item3913039,
        
        [System.Xml.Serialization.XmlEnumAttribute("3913041")]
        Item3913041,
        
        [System.Xml.Serialization.XmlEnumAttribute("3913043")]
        Item3913043,
        
        [System.Xml.Serialization.XmlEnumAttribute("3913045")]
        Item3913045,
        
        [System.Xml.Serialization.XmlEnumAttribute("3913047")]
        Item3913047,
        
        [System.Xml.Serialization.XmlEnumAttribute("3913049")]
        Item3913049,
        
        [System.Xml.Serialization.XmlEnumAttribute("3913051")]
        Item3913051,
        
        [System.Xml.Serialization.XmlEnumAttribute("3913053")]
        Item3913053,
        
        [System.Xml.Serialization.XmlEnumAttribute("3913055")]
        Item3913055,
        
        [System.Xml.Serialization.XmlEnumAttribute("3913057")]
        Item3913057,
        
        [System.Xml.Serialization.XmlEnumAttribute("3913059")]
        Item3913059,
        
        [System.Xml.Serialization.XmlEnumAttribute("3913061")]
        Item3913061,
        
        [System.Xml.Serialization.XmlEnumAttribute("3913063")]
        Item3913063,
        
        [System.Xml.Serialization.XmlEnumAttribute("3913065")]
        Item3913065,
        
        [System.Xml.Serialization.XmlEnumAttribute("3913067")]
        Item3913067,
        
        [System.Xml.Serialization.XmlEnumAttribute("3913069")]
        Item3913069,
        
        [System.Xml.Serialization.XmlEnumAttribute("3913071")]
        Item3913071,
        
        [System.Xml.Serialization.XmlEnumAttribute("3913073")]
        Item3913073,
        
        [System.Xml.Serialization.XmlEnumAttribute("3913075")]
        Item3913075,
        
        [System.Xml.Serialization.XmlEnumAttribute("3913077")]
        Item3913077,
        
        [System.Xml.Serialization.XmlEnumAttribute("3913079")]
        Item3913079,
        
        [System.Xml.Serialization.XmlEnumAttribute("3913081")]
        Item3913081,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum VelocityUnits {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("9921001")]
        Item9921001,
        
        [System.Xml.Serialization.XmlEnumAttribute("9921003")]
        Item9921003,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum WhoFirstAppliedAED {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("3021001")]
        Item3021001,
        
        [System.Xml.Serialization.XmlEnumAttribute("3021003")]
        Item3021003,
        
        [System.Xml.Serialization.XmlEnumAttribute("3021005")]
        Item3021005,
        
        [System.Xml.Serialization.XmlEnumAttribute("3021007")]
        Item3021007,
        
        [System.Xml.Serialization.XmlEnumAttribute("3021009")]
        Item3021009,
        
        [System.Xml.Serialization.XmlEnumAttribute("3021011")]
        Item3021011,
        
        [System.Xml.Serialization.XmlEnumAttribute("3021013")]
        Item3021013,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum WhoFirstDefibrillated {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("3022001")]
        Item3022001,
        
        [System.Xml.Serialization.XmlEnumAttribute("3022003")]
        Item3022003,
        
        [System.Xml.Serialization.XmlEnumAttribute("3022005")]
        Item3022005,
        
        [System.Xml.Serialization.XmlEnumAttribute("3022007")]
        Item3022007,

        [System.Xml.Serialization.XmlEnumAttribute("3022009")]
        Item3022009,
        
        [System.Xml.Serialization.XmlEnumAttribute("3022011")]
        Item3022011,
        
        [System.Xml.Serialization.XmlEnumAttribute("3022013")]
        Item3022013,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum WhoFirstInitiatedCPR {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("3020001")]
        Item3020001,
        
        [System.Xml.Serialization.XmlEnumAttribute("3020003")]
        Item3020003,
        
        [System.Xml.Serialization.XmlEnumAttribute("3020005")]
        Item3020005,
        
        [System.Xml.Serialization.XmlEnumAttribute("3020007")]
        Item3020007,
        
        [System.Xml.Serialization.XmlEnumAttribute("3020009")]
        Item3020009,
        
        [System.Xml.Serialization.XmlEnumAttribute("3020011")]
        Item3020011,
        
        [System.Xml.Serialization.XmlEnumAttribute("3020013")]
        Item3020013,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum YesNoUnkValues {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("9922001")]
        Item9922001,
        
        [System.Xml.Serialization.XmlEnumAttribute("9922003")]
        Item9922003,
        
        [System.Xml.Serialization.XmlEnumAttribute("9922005")]
        Item9922005,
        [System.Xml.Serialization.XmlEnumAttribute("9922001")]
        Item1 = Item9922001,

        [System.Xml.Serialization.XmlEnumAttribute("9922005")]
        Item3 = Item9922005,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum YesNoValues {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("9923001")]
        Item9923001,
        
        [System.Xml.Serialization.XmlEnumAttribute("9923003")]
        Item9923003,
        [System.Xml.Serialization.XmlEnumAttribute("9923001")]
        Item1 = Item9923001,

        [System.Xml.Serialization.XmlEnumAttribute("9923003")]
        Item2 = Item9923003,
    }
}
