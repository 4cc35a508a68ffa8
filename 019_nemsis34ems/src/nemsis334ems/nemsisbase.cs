namespace nemsis334ems {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum BackAndSpineAssessmentLocation {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("3513001")]
        Item3513001,
        
        [System.Xml.Serialization.XmlEnumAttribute("3513003")]
        Item3513003,
        
        [System.Xml.Serialization.XmlEnumAttribute("3513005")]
        Item3513005,
        
        [System.Xml.Serialization.XmlEnumAttribute("3513007")]
        Item3513007,
        
        [System.Xml.Serialization.XmlEnumAttribute("3513009")]
        Item3513009,
        
        [System.Xml.Serialization.XmlEnumAttribute("3513011")]
        Item3513011,
        
        [System.Xml.Serialization.XmlEnumAttribute("3513013")]
        Item3513013,
        
        [System.Xml.Serialization.XmlEnumAttribute("3513015")]
        Item3513015,
        
        [System.Xml.Serialization.XmlEnumAttribute("3513017")]
        Item3513017,
        
        [System.Xml.Serialization.XmlEnumAttribute("3513019")]
        Item3513019,
        
        [System.Xml.Serialization.XmlEnumAttribute("3513021")]
        Item3513021,
        
        [System.Xml.Serialization.XmlEnumAttribute("3513023")]
        Item3513023,
        
        [System.Xml.Serialization.XmlEnumAttribute("3513025")]
        Item3513025,
        
        [System.Xml.Serialization.XmlEnumAttribute("3513027")]
        Item3513027,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum BarriersToPatientCare {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("3101001")]
        Item3101001,
        
        [System.Xml.Serialization.XmlEnumAttribute("3101003")]
        Item3101003,
        
        [System.Xml.Serialization.XmlEnumAttribute("3101005")]
        Item3101005,
        
        [System.Xml.Serialization.XmlEnumAttribute("3101007")]
        Item3101007,
        
        [System.Xml.Serialization.XmlEnumAttribute("3101009")]
        Item3101009,
        
        [System.Xml.Serialization.XmlEnumAttribute("3101011")]
        Item3101011,
        
        [System.Xml.Serialization.XmlEnumAttribute("3101013")]
        Item3101013,
        
        [System.Xml.Serialization.XmlEnumAttribute("3101015")]
        Item3101015,
        
        [System.Xml.Serialization.XmlEnumAttribute("3101017")]
        Item3101017,
        
        [System.Xml.Serialization.XmlEnumAttribute("3101019")]
        Item3101019,
        
        [System.Xml.Serialization.XmlEnumAttribute("3101021")]
        Item3101021,
        
        [System.Xml.Serialization.XmlEnumAttribute("3101023")]
        Item3101023,
        
        [System.Xml.Serialization.XmlEnumAttribute("3101025")]
        Item3101025,
        
        [System.Xml.Serialization.XmlEnumAttribute("3101027")]
        Item3101027,
        
        [System.Xml.Serialization.XmlEnumAttribute("3101029")]
        Item3101029,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum BloodPressureMethod {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("3308001")]
        Item3308001,
        
        [System.Xml.Serialization.XmlEnumAttribute("3308003")]
        Item3308003,
        
        [System.Xml.Serialization.XmlEnumAttribute("3308005")]
        Item3308005,
        
        [System.Xml.Serialization.XmlEnumAttribute("3308007")]
        Item3308007,
        
        [System.Xml.Serialization.XmlEnumAttribute("3308009")]
        Item3308009,
        
        [System.Xml.Serialization.XmlEnumAttribute("3308011")]
        Item3308011,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum BroselowLutenColor {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("3502001")]
        Item3502001,
        
        [System.Xml.Serialization.XmlEnumAttribute("3502003")]
        Item3502003,
        
        [System.Xml.Serialization.XmlEnumAttribute("3502005")]
        Item3502005,
        
        [System.Xml.Serialization.XmlEnumAttribute("3502007")]
        Item3502007,
        
        [System.Xml.Serialization.XmlEnumAttribute("3502009")]
        Item3502009,
        
        [System.Xml.Serialization.XmlEnumAttribute("3502011")]
        Item3502011,
        
        [System.Xml.Serialization.XmlEnumAttribute("3502013")]
        Item3502013,
        
        [System.Xml.Serialization.XmlEnumAttribute("3502015")]
        Item3502015,
        
        [System.Xml.Serialization.XmlEnumAttribute("3502017")]
        Item3502017,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum CMSServiceLevel {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("2650001")]
        Item2650001,
        
        [System.Xml.Serialization.XmlEnumAttribute("2650003")]
        Item2650003,
        
        [System.Xml.Serialization.XmlEnumAttribute("2650005")]
        Item2650005,
        
        [System.Xml.Serialization.XmlEnumAttribute("2650007")]
        Item2650007,
        
        [System.Xml.Serialization.XmlEnumAttribute("2650009")]
        Item2650009,
        
        [System.Xml.Serialization.XmlEnumAttribute("2650011")]
        Item2650011,
        
        [System.Xml.Serialization.XmlEnumAttribute("2650013")]
        Item2650013,
        
        [System.Xml.Serialization.XmlEnumAttribute("2650015")]
        Item2650015,
        
        [System.Xml.Serialization.XmlEnumAttribute("2650017")]
        Item2650017,
        
        /// <remarks/>
        CCT,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum CMSTransportationIndicator {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        C1,
        
        C2,
        
        C3,
        
        C4,
        
        C5,
        
        C6,
        
        C7,
        
        D1,
        
        D2,
        
        D3,
        
        D4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum CPRType {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("3009001")]
        Item3009001,
        
        [System.Xml.Serialization.XmlEnumAttribute("3009003")]
        Item3009003,
        
        [System.Xml.Serialization.XmlEnumAttribute("3009005")]
        Item3009005,
        
        [System.Xml.Serialization.XmlEnumAttribute("3009007")]
        Item3009007,
        
        [System.Xml.Serialization.XmlEnumAttribute("3009009")]
        Item3009009,
        
        [System.Xml.Serialization.XmlEnumAttribute("3009011")]
        Item3009011,
        
        [System.Xml.Serialization.XmlEnumAttribute("3009013")]
        Item3009013,
        
        [System.Xml.Serialization.XmlEnumAttribute("3009015")]
        Item3009015,
        
        [System.Xml.Serialization.XmlEnumAttribute("3009017")]
        Item3009017,
        
        [System.Xml.Serialization.XmlEnumAttribute("3009019")]
        Item3009019,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum CardiacArrest {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("3001001")]
        Item3001001,
        
        [System.Xml.Serialization.XmlEnumAttribute("3001003")]
        Item3001003,
        
        [System.Xml.Serialization.XmlEnumAttribute("3001005")]
        Item3001005,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum CardiacArrestEtiology {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("3002001")]
        Item3002001,
        
        [System.Xml.Serialization.XmlEnumAttribute("3002003")]
        Item3002003,
        
        [System.Xml.Serialization.XmlEnumAttribute("3002005")]
        Item3002005,
        
        [System.Xml.Serialization.XmlEnumAttribute("3002007")]
        Item3002007,
        
        [System.Xml.Serialization.XmlEnumAttribute("3002009")]
        Item3002009,
        
        [System.Xml.Serialization.XmlEnumAttribute("3002011")]
        Item3002011,
        
        [System.Xml.Serialization.XmlEnumAttribute("3002013")]
        Item3002013,
        
        [System.Xml.Serialization.XmlEnumAttribute("3002015")]
        Item3002015,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum CardiacArrestOutcome {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("3018001")]
        Item3018001,
        
        [System.Xml.Serialization.XmlEnumAttribute("3018003")]
        Item3018003,
        
        [System.Xml.Serialization.XmlEnumAttribute("3018005")]
        Item3018005,
        
        [System.Xml.Serialization.XmlEnumAttribute("3018007")]
        Item3018007,
        
        [System.Xml.Serialization.XmlEnumAttribute("3018009")]
        Item3018009,
        
        [System.Xml.Serialization.XmlEnumAttribute("3018011")]
        Item3018011,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum CardiacRhythm {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("9901001")]
        Item9901001,
        
        [System.Xml.Serialization.XmlEnumAttribute("9901003")]
        Item9901003,
        
        [System.Xml.Serialization.XmlEnumAttribute("9901005")]
        Item9901005,
        
        [System.Xml.Serialization.XmlEnumAttribute("9901007")]
        Item9901007,
        
        [System.Xml.Serialization.XmlEnumAttribute("9901009")]
        Item9901009,
        
        [System.Xml.Serialization.XmlEnumAttribute("9901011")]
        Item9901011,
        
        [System.Xml.Serialization.XmlEnumAttribute("9901013")]
        Item9901013,
        
        [System.Xml.Serialization.XmlEnumAttribute("9901015")]
        Item9901015,
        
        [System.Xml.Serialization.XmlEnumAttribute("9901017")]
        Item9901017,
        
        [System.Xml.Serialization.XmlEnumAttribute("9901019")]
        Item9901019,
        
        [System.Xml.Serialization.XmlEnumAttribute("9901021")]
        Item9901021,
        
        [System.Xml.Serialization.XmlEnumAttribute("9901023")]
        Item9901023,
        
        [System.Xml.Serialization.XmlEnumAttribute("9901025")]
        Item9901025,
        
        [System.Xml.Serialization.XmlEnumAttribute("9901027")]
        Item9901027,
        
        [System.Xml.Serialization.XmlEnumAttribute("9901029")]
        Item9901029,
        
        [System.Xml.Serialization.XmlEnumAttribute("9901031")]
        Item9901031,
        
        [System.Xml.Serialization.XmlEnumAttribute("9901033")]
        Item9901033,
        
        [System.Xml.Serialization.XmlEnumAttribute("9901035")]
        Item9901035,
        
        [System.Xml.Serialization.XmlEnumAttribute("9901037")]
        Item9901037,
        
        [System.Xml.Serialization.XmlEnumAttribute("9901039")]
        Item9901039,
        
        [System.Xml.Serialization.XmlEnumAttribute("9901041")]
        Item9901041,
        
        [System.Xml.Serialization.XmlEnumAttribute("9901043")]
        Item9901043,
        
        [System.Xml.Serialization.XmlEnumAttribute("9901045")]
        Item9901045,
        
        [System.Xml.Serialization.XmlEnumAttribute("9901047")]
        Item9901047,
        
        [System.Xml.Serialization.XmlEnumAttribute("9901049")]
        Item9901049,
        
        [System.Xml.Serialization.XmlEnumAttribute("9901051")]
        Item9901051,
        
        [System.Xml.Serialization.XmlEnumAttribute("9901053")]
        Item9901053,
        
        [System.Xml.Serialization.XmlEnumAttribute("9901055")]
        Item9901055,
        
        [System.Xml.Serialization.XmlEnumAttribute("9901057")]
        Item9901057,
        
        [System.Xml.Serialization.XmlEnumAttribute("9901059")]
        Item9901059,
        
        [System.Xml.Serialization.XmlEnumAttribute("9901061")]
        Item9901061,
        
        [System.Xml.Serialization.XmlEnumAttribute("9901063")]
        Item9901063,
        
        [System.Xml.Serialization.XmlEnumAttribute("9901065")]
        Item9901065,
        
        [System.Xml.Serialization.XmlEnumAttribute("9901067")]
        Item9901067,
        
        [System.Xml.Serialization.XmlEnumAttribute("9901069")]
        Item9901069,
        
        [System.Xml.Serialization.XmlEnumAttribute("9901071")]
        Item9901071,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum ChestLungsAssessment {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("3508001")]
        Item3508001,
        
        [System.Xml.Serialization.XmlEnumAttribute("3508003")]
        Item3508003,
        
        [System.Xml.Serialization.XmlEnumAttribute("3508005")]
        Item3508005,
        
        [System.Xml.Serialization.XmlEnumAttribute("3508007")]
        Item3508007,
        
        [System.Xml.Serialization.XmlEnumAttribute("3508009")]
        Item3508009,
        
        [System.Xml.Serialization.XmlEnumAttribute("3508011")]
        Item3508011,
        
        [System.Xml.Serialization.XmlEnumAttribute("3508013")]
        Item3508013,
        
        [System.Xml.Serialization.XmlEnumAttribute("3508015")]
        Item3508015,
        
        [System.Xml.Serialization.XmlEnumAttribute("3508017")]
        Item3508017,
        
        [System.Xml.Serialization.XmlEnumAttribute("3508019")]
        Item3508019,
        
        [System.Xml.Serialization.XmlEnumAttribute("3508021")]
        Item3508021,
        
        [System.Xml.Serialization.XmlEnumAttribute("3508023")]
        Item3508023,
        
        [System.Xml.Serialization.XmlEnumAttribute("3508025")]
        Item3508025,
        
        [System.Xml.Serialization.XmlEnumAttribute("3508027")]
        Item3508027,
        
        [System.Xml.Serialization.XmlEnumAttribute("3508029")]
        Item3508029,
        
        [System.Xml.Serialization.XmlEnumAttribute("3508031")]
        Item3508031,
        
        [System.Xml.Serialization.XmlEnumAttribute("3508033")]
        Item3508033,
        
        [System.Xml.Serialization.XmlEnumAttribute("3508035")]
        Item3508035,
        
        [System.Xml.Serialization.XmlEnumAttribute("3508037")]
        Item3508037,
        
        [System.Xml.Serialization.XmlEnumAttribute("3508039")]
        Item3508039,
        
        [System.Xml.Serialization.XmlEnumAttribute("3508041")]
        Item3508041,
        
        [System.Xml.Serialization.XmlEnumAttribute("3508043")]
        Item3508043,
        
        [System.Xml.Serialization.XmlEnumAttribute("3508045")]
        Item3508045,
        
        [System.Xml.Serialization.XmlEnumAttribute("3508047")]
        Item3508047,
        
        [System.Xml.Serialization.XmlEnumAttribute("3508049")]
        Item3508049,
        
        [System.Xml.Serialization.XmlEnumAttribute("3508051")]
        Item3508051,
        
        [System.Xml.Serialization.XmlEnumAttribute("3508053")]
        Item3508053,
        
        [System.Xml.Serialization.XmlEnumAttribute("3508055")]
        Item3508055,
        
        [System.Xml.Serialization.XmlEnumAttribute("3508057")]
        Item3508057,
        
        [System.Xml.Serialization.XmlEnumAttribute("3508059")]
        Item3508059,
        
        [System.Xml.Serialization.XmlEnumAttribute("3508061")]
        Item3508061,
        
        [System.Xml.Serialization.XmlEnumAttribute("3508063")]
        Item3508063,
        
        [System.Xml.Serialization.XmlEnumAttribute("3508065")]
        Item3508065,
        
        [System.Xml.Serialization.XmlEnumAttribute("3508067")]
        Item3508067,
        
        [System.Xml.Serialization.XmlEnumAttribute("3508069")]
        Item3508069,
        
        [System.Xml.Serialization.XmlEnumAttribute("3508071")]
        Item3508071,
        
        [System.Xml.Serialization.XmlEnumAttribute("3508073")]
        Item3508073,
        
        [System.Xml.Serialization.XmlEnumAttribute("3508075")]
        Item3508075,
        
        [System.Xml.Serialization.XmlEnumAttribute("3508077")]
        Item3508077,
        
        [System.Xml.Serialization.XmlEnumAttribute("3508079")]
        Item3508079,
        
        [System.Xml.Serialization.XmlEnumAttribute("3508085")]
        Item3508085,
        
        [System.Xml.Serialization.XmlEnumAttribute("3508087")]
        Item3508087,
        
        [System.Xml.Serialization.XmlEnumAttribute("3508089")]
        Item3508089,
        
        [System.Xml.Serialization.XmlEnumAttribute("3508091")]
        Item3508091,
        
        [System.Xml.Serialization.XmlEnumAttribute("3508093")]
        Item3508093,
        
        [System.Xml.Serialization.XmlEnumAttribute("3508095")]
        Item3508095,
        
        [System.Xml.Serialization.XmlEnumAttribute("3508097")]
        Item3508097,
        
        [System.Xml.Serialization.XmlEnumAttribute("3508099")]
        Item3508099,
        
        [System.Xml.Serialization.XmlEnumAttribute("3508101")]
        Item3508101,
        
        [System.Xml.Serialization.XmlEnumAttribute("3508103")]
        Item3508103,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum ClosestRelativeGuardianRelationship {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("2632001")]
        Item2632001,
        
        [System.Xml.Serialization.XmlEnumAttribute("2632003")]
        Item2632003,
        
        [System.Xml.Serialization.XmlEnumAttribute("2632005")]
        Item2632005,
        
        [System.Xml.Serialization.XmlEnumAttribute("2632007")]
        Item2632007,
        
        [System.Xml.Serialization.XmlEnumAttribute("2632009")]
        Item2632009,
        
        [System.Xml.Serialization.XmlEnumAttribute("2632011")]
        Item2632011,
        
        [System.Xml.Serialization.XmlEnumAttribute("2632013")]
        Item2632013,
        
        [System.Xml.Serialization.XmlEnumAttribute("2632015")]
        Item2632015,
        
        [System.Xml.Serialization.XmlEnumAttribute("2632017")]
        Item2632017,
        
        [System.Xml.Serialization.XmlEnumAttribute("2632019")]
        Item2632019,
        
        [System.Xml.Serialization.XmlEnumAttribute("2632021")]
        Item2632021,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum CodeType {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("9924001")]
        Item9924001,
        
        [System.Xml.Serialization.XmlEnumAttribute("9924003")]
        Item9924003,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum ComplaintAnatomicLocation {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("2807001")]
        Item2807001,
        
        [System.Xml.Serialization.XmlEnumAttribute("2807003")]
        Item2807003,
        
        [System.Xml.Serialization.XmlEnumAttribute("2807005")]
        Item2807005,
        
        [System.Xml.Serialization.XmlEnumAttribute("2807007")]
        Item2807007,
        
        [System.Xml.Serialization.XmlEnumAttribute("2807009")]
        Item2807009,
        
        [System.Xml.Serialization.XmlEnumAttribute("2807011")]
        Item2807011,
        
        [System.Xml.Serialization.XmlEnumAttribute("2807013")]
        Item2807013,
        
        [System.Xml.Serialization.XmlEnumAttribute("2807015")]
        Item2807015,
        
        [System.Xml.Serialization.XmlEnumAttribute("2807017")]
        Item2807017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9911001")]
        Item9911001,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum ComplaintOrganSystem {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("2808001")]
        Item2808001,
        
        [System.Xml.Serialization.XmlEnumAttribute("2808003")]
        Item2808003,
        
        [System.Xml.Serialization.XmlEnumAttribute("2808005")]
        Item2808005,
        
        [System.Xml.Serialization.XmlEnumAttribute("2808007")]
        Item2808007,
        
        [System.Xml.Serialization.XmlEnumAttribute("2808009")]
        Item2808009,
        
        [System.Xml.Serialization.XmlEnumAttribute("2808011")]
        Item2808011,
        
        [System.Xml.Serialization.XmlEnumAttribute("2808013")]
        Item2808013,
        
        [System.Xml.Serialization.XmlEnumAttribute("2808015")]
        Item2808015,
        
        [System.Xml.Serialization.XmlEnumAttribute("2808017")]
        Item2808017,
        
        [System.Xml.Serialization.XmlEnumAttribute("2808019")]
        Item2808019,
        
        [System.Xml.Serialization.XmlEnumAttribute("2808021")]
        Item2808021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9908021")]
        Item9908021,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum ComplaintReportedByDispatch {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("2301001")]
        Item2301001,
        
        [System.Xml.Serialization.XmlEnumAttribute("2301003")]
        Item2301003,
        
        [System.Xml.Serialization.XmlEnumAttribute("2301005")]
        Item2301005,
        
        [System.Xml.Serialization.XmlEnumAttribute("2301007")]
        Item2301007,
        
        [System.Xml.Serialization.XmlEnumAttribute("2301009")]
        Item2301009,
        
        [System.Xml.Serialization.XmlEnumAttribute("2301011")]
        Item2301011,
        
        [System.Xml.Serialization.XmlEnumAttribute("2301013")]
        Item2301013,
        
        [System.Xml.Serialization.XmlEnumAttribute("2301015")]
        Item2301015,
        
        [System.Xml.Serialization.XmlEnumAttribute("2301017")]
        Item2301017,
        
        [System.Xml.Serialization.XmlEnumAttribute("2301019")]
        Item2301019,
        
        [System.Xml.Serialization.XmlEnumAttribute("2301021")]
        Item2301021,
        
        [System.Xml.Serialization.XmlEnumAttribute("2301023")]
        Item2301023,
        
        [System.Xml.Serialization.XmlEnumAttribute("2301025")]
        Item2301025,
        
        [System.Xml.Serialization.XmlEnumAttribute("2301027")]
        Item2301027,
        
        [System.Xml.Serialization.XmlEnumAttribute("2301029")]
        Item2301029,
        
        [System.Xml.Serialization.XmlEnumAttribute("2301031")]
        Item2301031,
        
        [System.Xml.Serialization.XmlEnumAttribute("2301033")]
        Item2301033,
        
        [System.Xml.Serialization.XmlEnumAttribute("2301035")]
        Item2301035,
        
        [System.Xml.Serialization.XmlEnumAttribute("2301037")]
        Item2301037,
        
        [System.Xml.Serialization.XmlEnumAttribute("2301039")]
        Item2301039,
        
        [System.Xml.Serialization.XmlEnumAttribute("2301041")]
        Item2301041,
        
        [System.Xml.Serialization.XmlEnumAttribute("2301043")]
        Item2301043,
        
        [System.Xml.Serialization.XmlEnumAttribute("2301045")]
        Item2301045,
        
        [System.Xml.Serialization.XmlEnumAttribute("2301047")]
        Item2301047,
        
        [System.Xml.Serialization.XmlEnumAttribute("2301049")]
        Item2301049,
        
        [System.Xml.Serialization.XmlEnumAttribute("2301051")]
        Item2301051,
        
        [System.Xml.Serialization.XmlEnumAttribute("2301053")]
        Item2301053,
        
        [System.Xml.Serialization.XmlEnumAttribute("2301055")]
        Item2301055,
        
        [System.Xml.Serialization.XmlEnumAttribute("2301057")]
        Item2301057,
        
        [System.Xml.Serialization.XmlEnumAttribute("2301059")]
        Item2301059,
        
        [System.Xml.Serialization.XmlEnumAttribute("2301061")]
        Item2301061,
        
        [System.Xml.Serialization.XmlEnumAttribute("2301063")]
        Item2301063,
        
        [System.Xml.Serialization.XmlEnumAttribute("2301065")]
        Item2301065,
        
        [System.Xml.Serialization.XmlEnumAttribute("2301067")]
        Item2301067,
        
        [System.Xml.Serialization.XmlEnumAttribute("2301069")]
        Item2301069,
        
        [System.Xml.Serialization.XmlEnumAttribute("2301071")]
        Item2301071,
        
        [System.Xml.Serialization.XmlEnumAttribute("2301073")]
        Item2301073,
        
        [System.Xml.Serialization.XmlEnumAttribute("2301075")]
        Item2301075,
        
        [System.Xml.Serialization.XmlEnumAttribute("2301077")]
        Item2301077,
        
        [System.Xml.Serialization.XmlEnumAttribute("2301079")]
        Item2301079,
        
        [System.Xml.Serialization.XmlEnumAttribute("2301081")]
        Item2301081,
        
        [System.Xml.Serialization.XmlEnumAttribute("2301083")]
        Item2301083,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum ComplaintType {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("2803001")]
        Item2803001,
        
        [System.Xml.Serialization.XmlEnumAttribute("2803003")]
        Item2803003,
        
        [System.Xml.Serialization.XmlEnumAttribute("2803005")]
        Item2803005,
        
        /// <remarks/>
        PrimarySymptom,
        
        /// <remarks/>
        OtherAssociatedSymptom,
        
        /// <remarks/>
        SecondarySymptom,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum ComplicationsEncountered {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("4008001")]
        Item4008001,
        
        [System.Xml.Serialization.XmlEnumAttribute("4008003")]
        Item4008003,
        
        [System.Xml.Serialization.XmlEnumAttribute("4008005")]
        Item4008005,
        
        [System.Xml.Serialization.XmlEnumAttribute("4008007")]
        Item4008007,
        
        [System.Xml.Serialization.XmlEnumAttribute("4008009")]
        Item4008009,
        
        [System.Xml.Serialization.XmlEnumAttribute("4008011")]
        Item4008011,
        
        [System.Xml.Serialization.XmlEnumAttribute("4008013")]
        Item4008013,
        
        [System.Xml.Serialization.XmlEnumAttribute("4008015")]
        Item4008015,
        
        [System.Xml.Serialization.XmlEnumAttribute("4008017")]
        Item4008017,
        
        [System.Xml.Serialization.XmlEnumAttribute("4008019")]
        Item4008019,
        
        [System.Xml.Serialization.XmlEnumAttribute("4008021")]
        Item4008021,
        
        [System.Xml.Serialization.XmlEnumAttribute("4008023")]
        Item4008023,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum CrewMemberRoles {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("2403001")]
        Item2403001,
        
        [System.Xml.Serialization.XmlEnumAttribute("2403003")]
        Item2403003,
        
        [System.Xml.Serialization.XmlEnumAttribute("2403005")]
        Item2403005,
        
        [System.Xml.Serialization.XmlEnumAttribute("2403007")]
        Item2403007,
        
        [System.Xml.Serialization.XmlEnumAttribute("2403009")]
        Item2403009,
        
        [System.Xml.Serialization.XmlEnumAttribute("2403011")]
        Item2403011,
        
        [System.Xml.Serialization.XmlEnumAttribute("2403013")]
        Item2403013,
    }
}
