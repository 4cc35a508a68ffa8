namespace nemsis34ems {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    public enum NeckAssessment {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("3507001")]
        Item3507001,
        
        [System.Xml.Serialization.XmlEnumAttribute("3507003")]
        Item3507003,
        
        [System.Xml.Serialization.XmlEnumAttribute("3507005")]
        Item3507005,
        
        [System.Xml.Serialization.XmlEnumAttribute("3507007")]
        Item3507007,
        
        [System.Xml.Serialization.XmlEnumAttribute("3507009")]
        Item3507009,
        
        [System.Xml.Serialization.XmlEnumAttribute("3507011")]
        Item3507011,
        
        [System.Xml.Serialization.XmlEnumAttribute("3507013")]
        Item3507013,
        
        [System.Xml.Serialization.XmlEnumAttribute("3507015")]
        Item3507015,
        
        [System.Xml.Serialization.XmlEnumAttribute("3507017")]
        Item3507017,
        
        [System.Xml.Serialization.XmlEnumAttribute("3507019")]
        Item3507019,
        
        [System.Xml.Serialization.XmlEnumAttribute("3507025")]
        Item3507025,
        
        [System.Xml.Serialization.XmlEnumAttribute("3507027")]
        Item3507027,
        
        [System.Xml.Serialization.XmlEnumAttribute("3507029")]
        Item3507029,
        
        [System.Xml.Serialization.XmlEnumAttribute("3507031")]
        Item3507031,
        
        [System.Xml.Serialization.XmlEnumAttribute("3507033")]
        Item3507033,
        
        [System.Xml.Serialization.XmlEnumAttribute("3507035")]
        Item3507035,
        
        [System.Xml.Serialization.XmlEnumAttribute("3507037")]
        Item3507037,
        
        [System.Xml.Serialization.XmlEnumAttribute("3507039")]
        Item3507039,
        
        [System.Xml.Serialization.XmlEnumAttribute("3507045")]
        Item3507045,
        
        [System.Xml.Serialization.XmlEnumAttribute("3507047")]
        Item3507047,
        
        [System.Xml.Serialization.XmlEnumAttribute("3507049")]
        Item3507049,
        
        [System.Xml.Serialization.XmlEnumAttribute("3507051")]
        Item3507051,
        
        [System.Xml.Serialization.XmlEnumAttribute("3507053")]
        Item3507053,
        
        [System.Xml.Serialization.XmlEnumAttribute("3507055")]
        Item3507055,
        
        [System.Xml.Serialization.XmlEnumAttribute("3507057")]
        Item3507057,
        
        [System.Xml.Serialization.XmlEnumAttribute("3507059")]
        Item3507059,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    public enum NeurologicalAssessment {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("3520001")]
        Item3520001,
        
        [System.Xml.Serialization.XmlEnumAttribute("3520003")]
        Item3520003,
        
        [System.Xml.Serialization.XmlEnumAttribute("3520005")]
        Item3520005,
        
        [System.Xml.Serialization.XmlEnumAttribute("3520007")]
        Item3520007,
        
        [System.Xml.Serialization.XmlEnumAttribute("3520009")]
        Item3520009,
        
        [System.Xml.Serialization.XmlEnumAttribute("3520011")]
        Item3520011,
        
        [System.Xml.Serialization.XmlEnumAttribute("3520013")]
        Item3520013,
        
        [System.Xml.Serialization.XmlEnumAttribute("3520015")]
        Item3520015,
        
        [System.Xml.Serialization.XmlEnumAttribute("3520017")]
        Item3520017,
        
        [System.Xml.Serialization.XmlEnumAttribute("3520019")]
        Item3520019,
        
        [System.Xml.Serialization.XmlEnumAttribute("3520021")]
        Item3520021,
        
        [System.Xml.Serialization.XmlEnumAttribute("3520023")]
        Item3520023,
        
        [System.Xml.Serialization.XmlEnumAttribute("3520025")]
        Item3520025,
        
        [System.Xml.Serialization.XmlEnumAttribute("3520027")]
        Item3520027,
        
        [System.Xml.Serialization.XmlEnumAttribute("3520029")]
        Item3520029,
        
        [System.Xml.Serialization.XmlEnumAttribute("3520031")]
        Item3520031,
        
        [System.Xml.Serialization.XmlEnumAttribute("3520033")]
        Item3520033,
        
        [System.Xml.Serialization.XmlEnumAttribute("3520035")]
        Item3520035,
        
        [System.Xml.Serialization.XmlEnumAttribute("3520037")]
        Item3520037,
        
        [System.Xml.Serialization.XmlEnumAttribute("3520039")]
        Item3520039,
        
        [System.Xml.Serialization.XmlEnumAttribute("3520041")]
        Item3520041,
        
        [System.Xml.Serialization.XmlEnumAttribute("3520043")]
        Item3520043,
        
        [System.Xml.Serialization.XmlEnumAttribute("3520045")]
        Item3520045,
        
        [System.Xml.Serialization.XmlEnumAttribute("3520051")]
        Item3520051,
        
        [System.Xml.Serialization.XmlEnumAttribute("3520053")]
        Item3520053,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    public enum NeurologicalOutcomeAtDischarge {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("3013001")]
        Item3013001,
        
        [System.Xml.Serialization.XmlEnumAttribute("3013003")]
        Item3013003,
        
        [System.Xml.Serialization.XmlEnumAttribute("3013005")]
        Item3013005,
        
        [System.Xml.Serialization.XmlEnumAttribute("3013007")]
        Item3013007,

        [System.Xml.Serialization.XmlEnumAttribute("")]
        Item0 = Null,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    public enum NumberOfPatientsAtScene {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("2707001")]
        Item2707001,
        
        [System.Xml.Serialization.XmlEnumAttribute("2707003")]
        Item2707003,
        
        [System.Xml.Serialization.XmlEnumAttribute("2707005")]
        Item2707005,

        [System.Xml.Serialization.XmlEnumAttribute("2707001")]
        Item1 = Item2707001,

        [System.Xml.Serialization.XmlEnumAttribute("2707003")]
        Item2 = Item2707003,

        [System.Xml.Serialization.XmlEnumAttribute("2707005")]
        Item3 = Item2707005,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    public enum OccupationIndustry {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("2815001")]
        Item2815001,
        
        [System.Xml.Serialization.XmlEnumAttribute("2815003")]
        Item2815003,
        
        [System.Xml.Serialization.XmlEnumAttribute("2815005")]
        Item2815005,
        
        [System.Xml.Serialization.XmlEnumAttribute("2815007")]
        Item2815007,
        
        [System.Xml.Serialization.XmlEnumAttribute("2815009")]
        Item2815009,
        
        [System.Xml.Serialization.XmlEnumAttribute("2815011")]
        Item2815011,
        
        [System.Xml.Serialization.XmlEnumAttribute("2815013")]
        Item2815013,
        
        [System.Xml.Serialization.XmlEnumAttribute("2815015")]
        Item2815015,
        
        [System.Xml.Serialization.XmlEnumAttribute("2815017")]
        Item2815017,
        
        [System.Xml.Serialization.XmlEnumAttribute("2815019")]
        Item2815019,
        
        [System.Xml.Serialization.XmlEnumAttribute("2815021")]
        Item2815021,
        
        [System.Xml.Serialization.XmlEnumAttribute("2815023")]
        Item2815023,
        
        [System.Xml.Serialization.XmlEnumAttribute("2815025")]
        Item2815025,
        
        [System.Xml.Serialization.XmlEnumAttribute("2815027")]
        Item2815027,
        
        [System.Xml.Serialization.XmlEnumAttribute("2815029")]
        Item2815029,
        
        [System.Xml.Serialization.XmlEnumAttribute("2815031")]
        Item2815031,
        
        [System.Xml.Serialization.XmlEnumAttribute("2815033")]
        Item2815033,
        
        [System.Xml.Serialization.XmlEnumAttribute("2815035")]
        Item2815035,
        
        [System.Xml.Serialization.XmlEnumAttribute("2815037")]
        Item2815037,
        
        [System.Xml.Serialization.XmlEnumAttribute("2815039")]
        Item2815039,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    public enum OtherServicesAtScene {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("2704001")]
        Item2704001,
        
        [System.Xml.Serialization.XmlEnumAttribute("2704003")]
        Item2704003,
        
        [System.Xml.Serialization.XmlEnumAttribute("2704005")]
        Item2704005,
        
        [System.Xml.Serialization.XmlEnumAttribute("2704007")]
        Item2704007,
        
        [System.Xml.Serialization.XmlEnumAttribute("2704009")]
        Item2704009,
        
        [System.Xml.Serialization.XmlEnumAttribute("2704011")]
        Item2704011,
        
        [System.Xml.Serialization.XmlEnumAttribute("2704013")]
        Item2704013,
        
        [System.Xml.Serialization.XmlEnumAttribute("2704015")]
        Item2704015,
        
        [System.Xml.Serialization.XmlEnumAttribute("2704017")]
        Item2704017,
        
        [System.Xml.Serialization.XmlEnumAttribute("2704019")]
        Item2704019,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    public enum OutcomeAtHospitalDischarge {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("4317001")]
        Item4317001,
        
        [System.Xml.Serialization.XmlEnumAttribute("4317003")]
        Item4317003,
        
        [System.Xml.Serialization.XmlEnumAttribute("4317005")]
        Item4317005,
        
        [System.Xml.Serialization.XmlEnumAttribute("4317007")]
        Item4317007,
        
        [System.Xml.Serialization.XmlEnumAttribute("4317009")]
        Item4317009,
        
        [System.Xml.Serialization.XmlEnumAttribute("4317011")]
        Item4317011,
        
        [System.Xml.Serialization.XmlEnumAttribute("4317013")]
        Item4317013,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    public enum PN {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("8801001")]
        Item8801001,
        
        [System.Xml.Serialization.XmlEnumAttribute("8801003")]
        Item8801003,
        
        [System.Xml.Serialization.XmlEnumAttribute("8801005")]
        Item8801005,
        
        [System.Xml.Serialization.XmlEnumAttribute("8801007")]
        Item8801007,
        
        [System.Xml.Serialization.XmlEnumAttribute("8801009")]
        Item8801009,
        
        [System.Xml.Serialization.XmlEnumAttribute("8801013")]
        Item8801013,
        
        [System.Xml.Serialization.XmlEnumAttribute("8801015")]
        Item8801015,
        
        [System.Xml.Serialization.XmlEnumAttribute("8801017")]
        Item8801017,
        
        [System.Xml.Serialization.XmlEnumAttribute("8801019")]
        Item8801019,
        
        [System.Xml.Serialization.XmlEnumAttribute("8801021")]
        Item8801021,
        
        [System.Xml.Serialization.XmlEnumAttribute("8801023")]
        Item8801023,

        [System.Xml.Serialization.XmlEnumAttribute("8801023")]
        Item11 = Item8801023,

        [System.Xml.Serialization.XmlEnumAttribute("8801019")]
        Item9 = Item8801019,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    public enum PatientsHighestLevelResponsiveness {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("3326001")]
        Item3326001,
        
        [System.Xml.Serialization.XmlEnumAttribute("3326003")]
        Item3326003,
        
        [System.Xml.Serialization.XmlEnumAttribute("3326005")]
        Item3326005,
        
        [System.Xml.Serialization.XmlEnumAttribute("3326007")]
        Item3326007,

        [System.Xml.Serialization.XmlEnumAttribute("")]
        NotSet = Null,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    public enum PatientsOccupation {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("2816001")]
        Item2816001,
        
        [System.Xml.Serialization.XmlEnumAttribute("2816003")]
        Item2816003,
        
        [System.Xml.Serialization.XmlEnumAttribute("2816005")]
        Item2816005,
        
        [System.Xml.Serialization.XmlEnumAttribute("2816007")]
        Item2816007,
        
        [System.Xml.Serialization.XmlEnumAttribute("2816009")]
        Item2816009,
        
        [System.Xml.Serialization.XmlEnumAttribute("2816011")]
        Item2816011,
        
        [System.Xml.Serialization.XmlEnumAttribute("2816013")]
        Item2816013,
        
        [System.Xml.Serialization.XmlEnumAttribute("2816015")]
        Item2816015,
        
        [System.Xml.Serialization.XmlEnumAttribute("2816017")]
        Item2816017,
        
        [System.Xml.Serialization.XmlEnumAttribute("2816019")]
        Item2816019,
        
        [System.Xml.Serialization.XmlEnumAttribute("2816021")]
        Item2816021,
        
        [System.Xml.Serialization.XmlEnumAttribute("2816023")]
        Item2816023,
        
        [System.Xml.Serialization.XmlEnumAttribute("2816025")]
        Item2816025,
        
        [System.Xml.Serialization.XmlEnumAttribute("2816027")]
        Item2816027,
        
        [System.Xml.Serialization.XmlEnumAttribute("2816029")]
        Item2816029,
        
        [System.Xml.Serialization.XmlEnumAttribute("2816031")]
        Item2816031,
        
        [System.Xml.Serialization.XmlEnumAttribute("2816033")]
        Item2816033,
        
        [System.Xml.Serialization.XmlEnumAttribute("2816035")]
        Item2816035,
        
        [System.Xml.Serialization.XmlEnumAttribute("2816037")]
        Item2816037,
        
        [System.Xml.Serialization.XmlEnumAttribute("2816039")]
        Item2816039,
        
        [System.Xml.Serialization.XmlEnumAttribute("2816041")]
        Item2816041,
        
        [System.Xml.Serialization.XmlEnumAttribute("2816043")]
        Item2816043,
        
        [System.Xml.Serialization.XmlEnumAttribute("2816045")]
        Item2816045,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    public enum PayerType {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("11")]
        Item11,
        
        [System.Xml.Serialization.XmlEnumAttribute("12")]
        Item12,
        
        [System.Xml.Serialization.XmlEnumAttribute("13")]
        Item13,
        
        [System.Xml.Serialization.XmlEnumAttribute("14")]
        Item14,
        
        [System.Xml.Serialization.XmlEnumAttribute("15")]
        Item15,
        
        [System.Xml.Serialization.XmlEnumAttribute("16")]
        Item16,
        
        [System.Xml.Serialization.XmlEnumAttribute("17")]
        Item17,
        
        AM,
        
        BL,
        
        CH,
        
        CI,
        
        DS,
        
        FI,
        
        HM,
        
        LM,
        
        MA,
        
        MB,
        
        MC,
        
        OF,
        
        TV,
        
        VA,
        
        WC,
        
        ZZ,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    public enum PersonalProtectiveEquipmentUsed {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("4503001")]
        Item4503001,
        
        [System.Xml.Serialization.XmlEnumAttribute("4503003")]
        Item4503003,
        
        [System.Xml.Serialization.XmlEnumAttribute("4503005")]
        Item4503005,
        
        [System.Xml.Serialization.XmlEnumAttribute("4503007")]
        Item4503007,
        
        [System.Xml.Serialization.XmlEnumAttribute("4503009")]
        Item4503009,
        
        [System.Xml.Serialization.XmlEnumAttribute("4503011")]
        Item4503011,
        
        [System.Xml.Serialization.XmlEnumAttribute("4503013")]
        Item4503013,
        
        [System.Xml.Serialization.XmlEnumAttribute("4503015")]
        Item4503015,
        
        [System.Xml.Serialization.XmlEnumAttribute("4503017")]
        Item4503017,
        
        [System.Xml.Serialization.XmlEnumAttribute("4503019")]
        Item4503019,
        
        [System.Xml.Serialization.XmlEnumAttribute("4503021")]
        Item4503021,
        
        [System.Xml.Serialization.XmlEnumAttribute("4503023")]
        Item4503023,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    public enum PhoneNumberType {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("9913001")]
        Item9913001,
        
        [System.Xml.Serialization.XmlEnumAttribute("9913003")]
        Item9913003,
        
        [System.Xml.Serialization.XmlEnumAttribute("9913005")]
        Item9913005,
        
        [System.Xml.Serialization.XmlEnumAttribute("9913007")]
        Item9913007,
        
        [System.Xml.Serialization.XmlEnumAttribute("9913009")]
        Item9913009,

        [System.Xml.Serialization.XmlEnumAttribute("9913009")]
        Business = Item9913009,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    public enum PositionOfPatientDuringTransport {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("4214001")]
        Item4214001,
        
        [System.Xml.Serialization.XmlEnumAttribute("4214003")]
        Item4214003,
        
        [System.Xml.Serialization.XmlEnumAttribute("4214005")]
        Item4214005,
        
        [System.Xml.Serialization.XmlEnumAttribute("4214007")]
        Item4214007,
        
        [System.Xml.Serialization.XmlEnumAttribute("4214009")]
        Item4214009,
        
        [System.Xml.Serialization.XmlEnumAttribute("4214011")]
        Item4214011,
        
        [System.Xml.Serialization.XmlEnumAttribute("4214013")]
        Item4214013,
        
        [System.Xml.Serialization.XmlEnumAttribute("4214015")]
        Item4214015,
        
        [System.Xml.Serialization.XmlEnumAttribute("4214017")]
        Item4214017,
        
        [System.Xml.Serialization.XmlEnumAttribute("4214019")]
        Item4214019,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    public enum PotentialRegistryCandidate {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("4502001")]
        Item4502001,
        
        [System.Xml.Serialization.XmlEnumAttribute("4502003")]
        Item4502003,
        
        [System.Xml.Serialization.XmlEnumAttribute("4502005")]
        Item4502005,
        
        [System.Xml.Serialization.XmlEnumAttribute("4502007")]
        Item4502007,
        
        [System.Xml.Serialization.XmlEnumAttribute("4502009")]
        Item4502009,
        
        [System.Xml.Serialization.XmlEnumAttribute("4502011")]
        Item4502011,
        
        [System.Xml.Serialization.XmlEnumAttribute("4502013")]
        Item4502013,
        
        [System.Xml.Serialization.XmlEnumAttribute("4502015")]
        Item4502015,
        
        [System.Xml.Serialization.XmlEnumAttribute("4502017")]
        Item4502017,
        
        [System.Xml.Serialization.XmlEnumAttribute("4502019")]
        Item4502019,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    public enum Pregnancy {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("3118001")]
        Item3118001,
        
        [System.Xml.Serialization.XmlEnumAttribute("3118003")]
        Item3118003,
        
        [System.Xml.Serialization.XmlEnumAttribute("3118005")]
        Item3118005,
        
        [System.Xml.Serialization.XmlEnumAttribute("3118007")]
        Item3118007,
        
        [System.Xml.Serialization.XmlEnumAttribute("3118009")]
        Item3118009,
        
        [System.Xml.Serialization.XmlEnumAttribute("3118011")]
        Item3118011,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    public enum PrimaryMethodOfPayment {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("2601001")]
        Item2601001,
        
        [System.Xml.Serialization.XmlEnumAttribute("2601003")]
        Item2601003,
        
        [System.Xml.Serialization.XmlEnumAttribute("2601005")]
        Item2601005,
        
        [System.Xml.Serialization.XmlEnumAttribute("2601007")]
        Item2601007,
        
        [System.Xml.Serialization.XmlEnumAttribute("2601009")]
        Item2601009,
        
        [System.Xml.Serialization.XmlEnumAttribute("2601011")]
        Item2601011,
        
        [System.Xml.Serialization.XmlEnumAttribute("2601013")]
        Item2601013,
        
        [System.Xml.Serialization.XmlEnumAttribute("2601015")]
        Item2601015,
        
        [System.Xml.Serialization.XmlEnumAttribute("2601017")]
        Item2601017,
        
        [System.Xml.Serialization.XmlEnumAttribute("2601019")]
        Item2601019,
        
        [System.Xml.Serialization.XmlEnumAttribute("2601021")]
        Item2601021,
        
        [System.Xml.Serialization.XmlEnumAttribute("2601023")]
        Item2601023,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    public enum PrimaryRoleOfUnit {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("2207003")]
        Item2207003,
        
        [System.Xml.Serialization.XmlEnumAttribute("2207005")]
        Item2207005,
        
        [System.Xml.Serialization.XmlEnumAttribute("2207007")]
        Item2207007,
        
        [System.Xml.Serialization.XmlEnumAttribute("2207009")]
        Item2207009,
        
        [System.Xml.Serialization.XmlEnumAttribute("2207011")]
        Item2207011,
        
        [System.Xml.Serialization.XmlEnumAttribute("2207013")]
        Item2207013,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    public enum ProcedureComplication {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("3907001")]
        Item3907001,
        
        [System.Xml.Serialization.XmlEnumAttribute("3907003")]
        Item3907003,
        
        [System.Xml.Serialization.XmlEnumAttribute("3907005")]
        Item3907005,
        
        [System.Xml.Serialization.XmlEnumAttribute("3907007")]
        Item3907007,
        
        [System.Xml.Serialization.XmlEnumAttribute("3907009")]
        Item3907009,
        
        [System.Xml.Serialization.XmlEnumAttribute("3907011")]
        Item3907011,
        
        [System.Xml.Serialization.XmlEnumAttribute("3907013")]
        Item3907013,
        
        [System.Xml.Serialization.XmlEnumAttribute("3907015")]
        Item3907015,
        
        [System.Xml.Serialization.XmlEnumAttribute("3907017")]
        Item3907017,
        
        [System.Xml.Serialization.XmlEnumAttribute("3907019")]
        Item3907019,
        
        [System.Xml.Serialization.XmlEnumAttribute("3907021")]
        Item3907021,
        
        [System.Xml.Serialization.XmlEnumAttribute("3907023")]
        Item3907023,
        
        [System.Xml.Serialization.XmlEnumAttribute("3907025")]
        Item3907025,
        
        [System.Xml.Serialization.XmlEnumAttribute("3907027")]
        Item3907027,
        
        [System.Xml.Serialization.XmlEnumAttribute("3907031")]
        Item3907031,
        
        [System.Xml.Serialization.XmlEnumAttribute("3907033")]
        Item3907033,
        
        [System.Xml.Serialization.XmlEnumAttribute("3907035")]
        Item3907035,
        
        [System.Xml.Serialization.XmlEnumAttribute("3907039")]
        Item3907039,
        
        [System.Xml.Serialization.XmlEnumAttribute("3907041")]
        Item3907041,
        
        [System.Xml.Serialization.XmlEnumAttribute("3907043")]
        Item3907043,
        
        [System.Xml.Serialization.XmlEnumAttribute("3907045")]
        Item3907045,
        
        [System.Xml.Serialization.XmlEnumAttribute("3907047")]
        Item3907047,
        
        [System.Xml.Serialization.XmlEnumAttribute("3907049")]
        Item3907049,
        
        [System.Xml.Serialization.XmlEnumAttribute("3907051")]
        Item3907051,

        [System.Xml.Serialization.XmlEnumAttribute("9922015")]
        Item9922015,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    public enum ProtocolAgeCategory {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("3602001")]
        Item3602001,
        
        [System.Xml.Serialization.XmlEnumAttribute("3602003")]
        Item3602003,
        
        [System.Xml.Serialization.XmlEnumAttribute("3602005")]
        Item3602005,
    }
}
