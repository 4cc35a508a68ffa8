namespace nemsis350ems {
    
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum AdditionalTransportModeDescriptors {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,

        [System.Xml.Serialization.XmlEnumAttribute("4218001")]
        Item4218001,
        
        [System.Xml.Serialization.XmlEnumAttribute("4218003")]
        Item4218003,
        
        [System.Xml.Serialization.XmlEnumAttribute("4218005")]
        Item4218005,
        
        [System.Xml.Serialization.XmlEnumAttribute("4218007")]
        Item4218007,
        
        [System.Xml.Serialization.XmlEnumAttribute("4218009")]
        Item4218009,
        
        [System.Xml.Serialization.XmlEnumAttribute("4218011")]
        Item4218011,
        
        [System.Xml.Serialization.XmlEnumAttribute("4218013")]
        Item4218013,
        
        [System.Xml.Serialization.XmlEnumAttribute("4218015")]
        Item4218015,
        
        [System.Xml.Serialization.XmlEnumAttribute("4218017")]
        Item4218017,
        
        [System.Xml.Serialization.XmlEnumAttribute("4218019")]
        Item4218019,
        [System.Xml.Serialization.XmlEnumAttribute("4218015")]
        O8 = Item4218015,
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum AdvanceDirectives {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("3105001")]
        Item3105001,
        
        [System.Xml.Serialization.XmlEnumAttribute("3105003")]
        Item3105003,
        
        [System.Xml.Serialization.XmlEnumAttribute("3105005")]
        Item3105005,
        
        [System.Xml.Serialization.XmlEnumAttribute("3105007")]
        Item3105007,
        
        [System.Xml.Serialization.XmlEnumAttribute("3105009")]
        Item3105009,
        
        [System.Xml.Serialization.XmlEnumAttribute("3105011")]
        Item3105011,
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum AgeUnits {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,

        [System.Xml.Serialization.XmlEnumAttribute("2516001")]
        Item2516001,
        
        [System.Xml.Serialization.XmlEnumAttribute("2516003")]
        Item2516003,
        
        [System.Xml.Serialization.XmlEnumAttribute("2516005")]
        Item2516005,
        
        [System.Xml.Serialization.XmlEnumAttribute("2516007")]
        Item2516007,
        
        [System.Xml.Serialization.XmlEnumAttribute("2516009")]
        Item2516009,
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum AirbagDeployment {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,

        [System.Xml.Serialization.XmlEnumAttribute("2908001")]
        Item2908001,
        
        [System.Xml.Serialization.XmlEnumAttribute("2908003")]
        Item2908003,
        
        [System.Xml.Serialization.XmlEnumAttribute("2908005")]
        Item2908005,
        
        [System.Xml.Serialization.XmlEnumAttribute("2908007")]
        Item2908007,
        
        [System.Xml.Serialization.XmlEnumAttribute("2908009")]
        Item2908009,
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum AirwayIndications {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,

        [System.Xml.Serialization.XmlEnumAttribute("4001001")]
        Item4001001,
        
        [System.Xml.Serialization.XmlEnumAttribute("4001003")]
        Item4001003,
        
        [System.Xml.Serialization.XmlEnumAttribute("4001005")]
        Item4001005,
        
        [System.Xml.Serialization.XmlEnumAttribute("4001007")]
        Item4001007,
        
        [System.Xml.Serialization.XmlEnumAttribute("4001009")]
        Item4001009,
        
        [System.Xml.Serialization.XmlEnumAttribute("4001011")]
        Item4001011,
        
        [System.Xml.Serialization.XmlEnumAttribute("4001013")]
        Item4001013,
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum AlcoholDrugUseIndicators {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,

        [System.Xml.Serialization.XmlEnumAttribute("3117001")]
        Item3117001,
        
        [System.Xml.Serialization.XmlEnumAttribute("3117003")]
        Item3117003,
        
        [System.Xml.Serialization.XmlEnumAttribute("3117005")]
        Item3117005,
        
        [System.Xml.Serialization.XmlEnumAttribute("3117007")]
        Item3117007,
        
        [System.Xml.Serialization.XmlEnumAttribute("3117009")]
        Item3117009,
        
        [System.Xml.Serialization.XmlEnumAttribute("3117013")]
        Item3117013,
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum AlternateHomeResidence {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,

        [System.Xml.Serialization.XmlEnumAttribute("2522001")]
        Item2522001,
        
        [System.Xml.Serialization.XmlEnumAttribute("2522003")]
        Item2522003,
        
        [System.Xml.Serialization.XmlEnumAttribute("2522005")]
        Item2522005,
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum AmbulanceConditionsIndicator {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,

        [System.Xml.Serialization.XmlEnumAttribute("01")]
        Item01,
        
        [System.Xml.Serialization.XmlEnumAttribute("04")]
        Item04,
        
        [System.Xml.Serialization.XmlEnumAttribute("05")]
        Item05,
        
        [System.Xml.Serialization.XmlEnumAttribute("06")]
        Item06,
        
        [System.Xml.Serialization.XmlEnumAttribute("07")]
        Item07,
        
        [System.Xml.Serialization.XmlEnumAttribute("08")]
        Item08,
        
        [System.Xml.Serialization.XmlEnumAttribute("09")]
        Item09,
        
        [System.Xml.Serialization.XmlEnumAttribute("12")]
        Item12,
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum AmbulanceReasonCode {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        A,
        
        B,
        
        C,
        
        D,
        
        E,
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum ArrestWitnessedBy {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,

        [System.Xml.Serialization.XmlEnumAttribute("3004001")]
        Item3004001,
        
        [System.Xml.Serialization.XmlEnumAttribute("3004003")]
        Item3004003,
        
        [System.Xml.Serialization.XmlEnumAttribute("3004005")]
        Item3004005,
        
        [System.Xml.Serialization.XmlEnumAttribute("3004007")]
        Item3004007,
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum BackAndSpineAssessment {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,

        [System.Xml.Serialization.XmlEnumAttribute("3514001")]
        Item3514001,
        
        [System.Xml.Serialization.XmlEnumAttribute("3514003")]
        Item3514003,
        
        [System.Xml.Serialization.XmlEnumAttribute("3514005")]
        Item3514005,
        
        [System.Xml.Serialization.XmlEnumAttribute("3514007")]
        Item3514007,
        
        [System.Xml.Serialization.XmlEnumAttribute("3514009")]
        Item3514009,
        
        [System.Xml.Serialization.XmlEnumAttribute("3514011")]
        Item3514011,
        
        [System.Xml.Serialization.XmlEnumAttribute("3514013")]
        Item3514013,
        
        [System.Xml.Serialization.XmlEnumAttribute("3514015")]
        Item3514015,
        
        [System.Xml.Serialization.XmlEnumAttribute("3514017")]
        Item3514017,
        
        [System.Xml.Serialization.XmlEnumAttribute("3514019")]
        Item3514019,
        
        [System.Xml.Serialization.XmlEnumAttribute("3514025")]
        Item3514025,
        
        [System.Xml.Serialization.XmlEnumAttribute("3514027")]
        Item3514027,
        
        [System.Xml.Serialization.XmlEnumAttribute("3514029")]
        Item3514029,
        
        [System.Xml.Serialization.XmlEnumAttribute("3514031")]
        Item3514031,
        
        [System.Xml.Serialization.XmlEnumAttribute("3514033")]
        Item3514033,
        
        [System.Xml.Serialization.XmlEnumAttribute("3514035")]
        Item3514035,
        
        [System.Xml.Serialization.XmlEnumAttribute("3514041")]
        Item3514041,
        
        [System.Xml.Serialization.XmlEnumAttribute("3514043")]
        Item3514043,
        
        [System.Xml.Serialization.XmlEnumAttribute("3514045")]
        Item3514045,
        
        [System.Xml.Serialization.XmlEnumAttribute("3514047")]
        Item3514047,
        
        [System.Xml.Serialization.XmlEnumAttribute("3514049")]
        Item3514049,
        
        [System.Xml.Serialization.XmlEnumAttribute("3514051")]
        Item3514051,
        
        [System.Xml.Serialization.XmlEnumAttribute("3514053")]
        Item3514053,
        
        [System.Xml.Serialization.XmlEnumAttribute("3514055")]
        Item3514055,
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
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
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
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
        
        [System.Xml.Serialization.XmlEnumAttribute("3101031")]
        Item3101031,
        
        [System.Xml.Serialization.XmlEnumAttribute("3101033")]
        Item3101033,
        
        [System.Xml.Serialization.XmlEnumAttribute("3101035")]
        Item3101035,
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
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

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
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

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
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
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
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

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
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
        
        [System.Xml.Serialization.XmlEnumAttribute("3009021")]
        Item3009021,
        
        [System.Xml.Serialization.XmlEnumAttribute("3009013")]
        Item3009013,
        
        [System.Xml.Serialization.XmlEnumAttribute("3009015")]
        Item3009015,
        
        [System.Xml.Serialization.XmlEnumAttribute("3009017")]
        Item3009017,
        
        [System.Xml.Serialization.XmlEnumAttribute("3009019")]
        Item3009019,
        
        [System.Xml.Serialization.XmlEnumAttribute("3009023")]
        Item3009023,
        
        [System.Xml.Serialization.XmlEnumAttribute("3009025")]
        Item3009025,
        
        [System.Xml.Serialization.XmlEnumAttribute("3009027")]
        Item3009027,
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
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

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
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

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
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

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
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
        
        [System.Xml.Serialization.XmlEnumAttribute("9901030")]
        Item9901030,
        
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
        
        [System.Xml.Serialization.XmlEnumAttribute("9901058")]
        Item9901058,
        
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

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum ChestAssessment {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,

        [System.Xml.Serialization.XmlEnumAttribute("3525001")]
        Item3525001,
        
        [System.Xml.Serialization.XmlEnumAttribute("3525003")]
        Item3525003,
        
        [System.Xml.Serialization.XmlEnumAttribute("3525005")]
        Item3525005,
        
        [System.Xml.Serialization.XmlEnumAttribute("3525007")]
        Item3525007,
        
        [System.Xml.Serialization.XmlEnumAttribute("3525009")]
        Item3525009,
        
        [System.Xml.Serialization.XmlEnumAttribute("3525011")]
        Item3525011,
        
        [System.Xml.Serialization.XmlEnumAttribute("3525013")]
        Item3525013,
        
        [System.Xml.Serialization.XmlEnumAttribute("3525015")]
        Item3525015,
        
        [System.Xml.Serialization.XmlEnumAttribute("3525017")]
        Item3525017,
        
        [System.Xml.Serialization.XmlEnumAttribute("3525019")]
        Item3525019,
        
        [System.Xml.Serialization.XmlEnumAttribute("3525021")]
        Item3525021,
        
        [System.Xml.Serialization.XmlEnumAttribute("3525023")]
        Item3525023,
        
        [System.Xml.Serialization.XmlEnumAttribute("3525025")]
        Item3525025,
        
        [System.Xml.Serialization.XmlEnumAttribute("3525027")]
        Item3525027,
        
        [System.Xml.Serialization.XmlEnumAttribute("3525029")]
        Item3525029,
        
        [System.Xml.Serialization.XmlEnumAttribute("3525031")]
        Item3525031,
        
        [System.Xml.Serialization.XmlEnumAttribute("3525033")]
        Item3525033,
        
        [System.Xml.Serialization.XmlEnumAttribute("3525035")]
        Item3525035,
        
        [System.Xml.Serialization.XmlEnumAttribute("3525037")]
        Item3525037,
        
        [System.Xml.Serialization.XmlEnumAttribute("3525039")]
        Item3525039,
        
        [System.Xml.Serialization.XmlEnumAttribute("3525041")]
        Item3525041,
        
        [System.Xml.Serialization.XmlEnumAttribute("3525043")]
        Item3525043,
        
        [System.Xml.Serialization.XmlEnumAttribute("3525045")]
        Item3525045,
        
        [System.Xml.Serialization.XmlEnumAttribute("3525047")]
        Item3525047,
        
        [System.Xml.Serialization.XmlEnumAttribute("3525049")]
        Item3525049,
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum ChestAssessmentLocation {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,

        [System.Xml.Serialization.XmlEnumAttribute("3524001")]
        Item3524001,
        
        [System.Xml.Serialization.XmlEnumAttribute("3524003")]
        Item3524003,
        
        [System.Xml.Serialization.XmlEnumAttribute("3524005")]
        Item3524005,
        
        [System.Xml.Serialization.XmlEnumAttribute("3524007")]
        Item3524007,
        
        [System.Xml.Serialization.XmlEnumAttribute("3524009")]
        Item3524009,
        
        [System.Xml.Serialization.XmlEnumAttribute("3524011")]
        Item3524011,
        
        [System.Xml.Serialization.XmlEnumAttribute("3524013")]
        Item3524013,
        
        [System.Xml.Serialization.XmlEnumAttribute("3524015")]
        Item3524015,
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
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
}
