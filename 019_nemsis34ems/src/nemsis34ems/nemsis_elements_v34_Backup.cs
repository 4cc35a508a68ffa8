namespace nemsis34ems {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum SignatureStatus {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("4515001")]
        Item4515001,
        
        [System.Xml.Serialization.XmlEnumAttribute("4515003")]
        Item4515003,
        
        [System.Xml.Serialization.XmlEnumAttribute("4515005")]
        Item4515005,
        
        [System.Xml.Serialization.XmlEnumAttribute("4515007")]
        Item4515007,
        
        [System.Xml.Serialization.XmlEnumAttribute("4515009")]
        Item4515009,
        
        [System.Xml.Serialization.XmlEnumAttribute("4515011")]
        Item4515011,
        
        [System.Xml.Serialization.XmlEnumAttribute("4515013")]
        Item4515013,
        
        [System.Xml.Serialization.XmlEnumAttribute("4515015")]
        Item4515015,
        
        [System.Xml.Serialization.XmlEnumAttribute("4515017")]
        Item4515017,
        
        [System.Xml.Serialization.XmlEnumAttribute("4515019")]
        Item4515019,
        
        [System.Xml.Serialization.XmlEnumAttribute("4515021")]
        Item4515021,
        
        [System.Xml.Serialization.XmlEnumAttribute("4515023")]
        Item4515023,
        
        [System.Xml.Serialization.XmlEnumAttribute("4515025")]
        Item4515025,
        
        [System.Xml.Serialization.XmlEnumAttribute("4515027")]
        Item4515027,
        
        [System.Xml.Serialization.XmlEnumAttribute("4515029")]
        Item4515029,
        
        [System.Xml.Serialization.XmlEnumAttribute("4515031")]
        Item4515031,
        
        [System.Xml.Serialization.XmlEnumAttribute("4515033")]
        Item4515033,

        [System.Xml.Serialization.XmlEnumAttribute("4515001")]
        AuthorBlockedFieldSignature = Item4515001,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum SignatureType {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("4512001")]
        Item4512001,
        
        [System.Xml.Serialization.XmlEnumAttribute("4512003")]
        Item4512003,
        
        [System.Xml.Serialization.XmlEnumAttribute("4512005")]
        Item4512005,
        
        [System.Xml.Serialization.XmlEnumAttribute("4512007")]
        Item4512007,
        
        [System.Xml.Serialization.XmlEnumAttribute("4512009")]
        Item4512009,
        
        [System.Xml.Serialization.XmlEnumAttribute("4512011")]
        Item4512011,
        
        [System.Xml.Serialization.XmlEnumAttribute("4512013")]
        Item4512013,
        
        [System.Xml.Serialization.XmlEnumAttribute("4512015")]
        Item4512015,
        
        [System.Xml.Serialization.XmlEnumAttribute("4512017")]
        Item4512017,
        
        [System.Xml.Serialization.XmlEnumAttribute("4512019")]
        Item4512019,

        [System.Xml.Serialization.XmlEnumAttribute("4512003")]
        SignatureTypeImageWasScanned = Item4512003,

        [System.Xml.Serialization.XmlEnumAttribute("4512001")]
        SignatureTypeOnForm = Item4512001,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum SkinAssessment {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("3504001")]
        Item3504001,
        
        [System.Xml.Serialization.XmlEnumAttribute("3504003")]
        Item3504003,
        
        [System.Xml.Serialization.XmlEnumAttribute("3504005")]
        Item3504005,
        
        [System.Xml.Serialization.XmlEnumAttribute("3504007")]
        Item3504007,
        
        [System.Xml.Serialization.XmlEnumAttribute("3504009")]
        Item3504009,
        
        [System.Xml.Serialization.XmlEnumAttribute("3504011")]
        Item3504011,
        
        [System.Xml.Serialization.XmlEnumAttribute("3504013")]
        Item3504013,
        
        [System.Xml.Serialization.XmlEnumAttribute("3504015")]
        Item3504015,
        
        [System.Xml.Serialization.XmlEnumAttribute("3504017")]
        Item3504017,
        
        [System.Xml.Serialization.XmlEnumAttribute("3504019")]
        Item3504019,
        
        [System.Xml.Serialization.XmlEnumAttribute("3504021")]
        Item3504021,
        
        [System.Xml.Serialization.XmlEnumAttribute("3504023")]
        Item3504023,
        
        [System.Xml.Serialization.XmlEnumAttribute("3504025")]
        Item3504025,
        
        [System.Xml.Serialization.XmlEnumAttribute("3504027")]
        Item3504027,
        
        [System.Xml.Serialization.XmlEnumAttribute("3504029")]
        Item3504029,
        
        [System.Xml.Serialization.XmlEnumAttribute("3504031")]
        Item3504031,
        
        [System.Xml.Serialization.XmlEnumAttribute("3504033")]
        Item3504033,
        
        [System.Xml.Serialization.XmlEnumAttribute("3504035")]
        Item3504035,
        
        [System.Xml.Serialization.XmlEnumAttribute("3504037")]
        Item3504037,
        
        [System.Xml.Serialization.XmlEnumAttribute("3504039")]
        Item3504039,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum StrokeCVASymptomsResolved {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("3521001")]
        Item3521001,
        
        [System.Xml.Serialization.XmlEnumAttribute("3521003")]
        Item3521003,
        
        [System.Xml.Serialization.XmlEnumAttribute("3521005")]
        Item3521005,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum StrokeScale {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("3329001")]
        Item3329001,
        
        [System.Xml.Serialization.XmlEnumAttribute("3329003")]
        Item3329003,
        
        [System.Xml.Serialization.XmlEnumAttribute("3329005")]
        Item3329005,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum SuspectedIntentionalOrUnintentionalDisaster {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("4507001")]
        Item4507001,
        
        [System.Xml.Serialization.XmlEnumAttribute("4507003")]
        Item4507003,
        
        [System.Xml.Serialization.XmlEnumAttribute("4507005")]
        Item4507005,
        
        [System.Xml.Serialization.XmlEnumAttribute("4507007")]
        Item4507007,
        
        [System.Xml.Serialization.XmlEnumAttribute("4507009")]
        Item4507009,
        
        [System.Xml.Serialization.XmlEnumAttribute("4507011")]
        Item4507011,
        
        [System.Xml.Serialization.XmlEnumAttribute("4507013")]
        Item4507013,
        
        [System.Xml.Serialization.XmlEnumAttribute("4507015")]
        Item4507015,
        
        [System.Xml.Serialization.XmlEnumAttribute("4507017")]
        Item4507017,
        
        [System.Xml.Serialization.XmlEnumAttribute("4507019")]
        Item4507019,
        
        [System.Xml.Serialization.XmlEnumAttribute("4507021")]
        Item4507021,
        
        [System.Xml.Serialization.XmlEnumAttribute("4507023")]
        Item4507023,
        
        [System.Xml.Serialization.XmlEnumAttribute("4507025")]
        Item4507025,
        
        [System.Xml.Serialization.XmlEnumAttribute("4507027")]
        Item4507027,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum TimeUnitsOfChiefComplaint {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("2806001")]
        Item2806001,
        
        [System.Xml.Serialization.XmlEnumAttribute("2806003")]
        Item2806003,
        
        [System.Xml.Serialization.XmlEnumAttribute("2806005")]
        Item2806005,
        
        [System.Xml.Serialization.XmlEnumAttribute("2806007")]
        Item2806007,
        
        [System.Xml.Serialization.XmlEnumAttribute("2806009")]
        Item2806009,
        
        [System.Xml.Serialization.XmlEnumAttribute("2806011")]
        Item2806011,
        
        [System.Xml.Serialization.XmlEnumAttribute("2806013")]
        Item2806013,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum TransportAssessment {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("2641001")]
        Item2641001,
        
        [System.Xml.Serialization.XmlEnumAttribute("2641003")]
        Item2641003,
        
        [System.Xml.Serialization.XmlEnumAttribute("2641005")]
        Item2641005,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum TransportCareProvider {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("2642001")]
        Item2642001,
        
        [System.Xml.Serialization.XmlEnumAttribute("2642003")]
        Item2642003,
        
        [System.Xml.Serialization.XmlEnumAttribute("2642005")]
        Item2642005,
        
        [System.Xml.Serialization.XmlEnumAttribute("2642007")]
        Item2642007,
        
        [System.Xml.Serialization.XmlEnumAttribute("2642009")]
        Item2642009,
        
        [System.Xml.Serialization.XmlEnumAttribute("2642011")]
        Item2642011,
        
        [System.Xml.Serialization.XmlEnumAttribute("2642013")]
        Item2642013,
        
        [System.Xml.Serialization.XmlEnumAttribute("2642015")]
        Item2642015,
        
        [System.Xml.Serialization.XmlEnumAttribute("2642017")]
        Item2642017,
        
        [System.Xml.Serialization.XmlEnumAttribute("2642019")]
        Item2642019,
        
        [System.Xml.Serialization.XmlEnumAttribute("2642021")]
        Item2642021,
        
        [System.Xml.Serialization.XmlEnumAttribute("2642023")]
        Item2642023,
        
        [System.Xml.Serialization.XmlEnumAttribute("2642025")]
        Item2642025,
        
        [System.Xml.Serialization.XmlEnumAttribute("2642027")]
        Item2642027,
        
        [System.Xml.Serialization.XmlEnumAttribute("2642029")]
        Item2642029,
        
        [System.Xml.Serialization.XmlEnumAttribute("2642031")]
        Item2642031,
        
        [System.Xml.Serialization.XmlEnumAttribute("2642033")]
        Item2642033,
        
        [System.Xml.Serialization.XmlEnumAttribute("2642035")]
        Item2642035,
        
        [System.Xml.Serialization.XmlEnumAttribute("2642037")]
        Item2642037,
        
        [System.Xml.Serialization.XmlEnumAttribute("2642039")]
        Item2642039,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum TransportModeFromScene {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("4217001")]
        Item4217001,
        
        [System.Xml.Serialization.XmlEnumAttribute("4217003")]
        Item4217003,
        
        [System.Xml.Serialization.XmlEnumAttribute("4217005")]
        Item4217005,
        
        [System.Xml.Serialization.XmlEnumAttribute("4217007")]
        Item4217007,

        [System.Xml.Serialization.XmlEnumAttribute("4217001")]
        Item1 = Item4217001,

        [System.Xml.Serialization.XmlEnumAttribute("4217007")]
        Item4 = Item4217007,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum TraumaCenterCriteria {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("2903001")]
        Item2903001,
        
        [System.Xml.Serialization.XmlEnumAttribute("2903003")]
        Item2903003,
        
        [System.Xml.Serialization.XmlEnumAttribute("2903005")]
        Item2903005,
        
        [System.Xml.Serialization.XmlEnumAttribute("2903007")]
        Item2903007,
        
        [System.Xml.Serialization.XmlEnumAttribute("2903009")]
        Item2903009,
        
        [System.Xml.Serialization.XmlEnumAttribute("2903011")]
        Item2903011,
        
        [System.Xml.Serialization.XmlEnumAttribute("2903013")]
        Item2903013,
        
        [System.Xml.Serialization.XmlEnumAttribute("2903015")]
        Item2903015,
        
        [System.Xml.Serialization.XmlEnumAttribute("2903017")]
        Item2903017,
        
        [System.Xml.Serialization.XmlEnumAttribute("2903019")]
        Item2903019,
        
        [System.Xml.Serialization.XmlEnumAttribute("2903021")]
        Item2903021,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum TriageClassification {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("2708001")]
        Item2708001,
        
        [System.Xml.Serialization.XmlEnumAttribute("2708003")]
        Item2708003,
        
        [System.Xml.Serialization.XmlEnumAttribute("2708005")]
        Item2708005,
        
        [System.Xml.Serialization.XmlEnumAttribute("2708007")]
        Item2708007,
        
        [System.Xml.Serialization.XmlEnumAttribute("2708009")]
        Item2708009,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum TxAuthorization {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("9918001")]
        Item9918001,
        
        [System.Xml.Serialization.XmlEnumAttribute("9918003")]
        Item9918003,
        
        [System.Xml.Serialization.XmlEnumAttribute("9918005")]
        Item9918005,
        
        [System.Xml.Serialization.XmlEnumAttribute("9918007")]
        Item9918007,

        [System.Xml.Serialization.XmlEnumAttribute("7701001")]
        Item7701001,

        [System.Xml.Serialization.XmlEnumAttribute("")]
        Item0 = Null,

        [System.Xml.Serialization.XmlEnumAttribute("9918001")]
        Item1 = Item9918001,

        [System.Xml.Serialization.XmlEnumAttribute("9918003")]
        Item2 = Item9918003,

        [System.Xml.Serialization.XmlEnumAttribute("9918005")]
        Item3 = Item9918005,

        [System.Xml.Serialization.XmlEnumAttribute("9918007")]
        Item4 = Item9918007,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum TypeOfDestination {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("4221001")]
        Item4221001,
        
        [System.Xml.Serialization.XmlEnumAttribute("4221003")]
        Item4221003,
        
        [System.Xml.Serialization.XmlEnumAttribute("4221005")]
        Item4221005,
        
        [System.Xml.Serialization.XmlEnumAttribute("4221007")]
        Item4221007,
        
        [System.Xml.Serialization.XmlEnumAttribute("4221009")]
        Item4221009,
        
        [System.Xml.Serialization.XmlEnumAttribute("4221011")]
        Item4221011,
        
        [System.Xml.Serialization.XmlEnumAttribute("4221013")]
        Item4221013,
        
        [System.Xml.Serialization.XmlEnumAttribute("4221015")]
        Item4221015,
        
        [System.Xml.Serialization.XmlEnumAttribute("4221017")]
        Item4221017,
        
        [System.Xml.Serialization.XmlEnumAttribute("4221019")]
        Item4221019,
        
        [System.Xml.Serialization.XmlEnumAttribute("4221021")]
        Item4221021,
        
        [System.Xml.Serialization.XmlEnumAttribute("4221023")]
        Item4221023,

        [System.Xml.Serialization.XmlEnumAttribute("4221011")]
        AllOtherDestinations = Item4221011,

        [System.Xml.Serialization.XmlEnumAttribute("4221003")]
        EmergencyDepartmentWithASpecialtyService = Item4221003,

        [System.Xml.Serialization.XmlEnumAttribute("4221011")]
        PriveAssistedTransport = Item4221011,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum TypeOfPainScale {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("3328001")]
        Item3328001,
        
        [System.Xml.Serialization.XmlEnumAttribute("3328003")]
        Item3328003,
        
        [System.Xml.Serialization.XmlEnumAttribute("3328005")]
        Item3328005,
        
        [System.Xml.Serialization.XmlEnumAttribute("3328007")]
        Item3328007,

        [System.Xml.Serialization.XmlEnumAttribute("3328005")]
        Other = Item3328005,

        [System.Xml.Serialization.XmlEnumAttribute("3328005")]
        Pain_Scale_Not_Noted = Item3328005,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum TypeOfShock {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("4109001")]
        Item4109001,
        
        [System.Xml.Serialization.XmlEnumAttribute("4109003")]
        Item4109003,

        [System.Xml.Serialization.XmlEnumAttribute("4109001")]
        AED = Item4109001,

        [System.Xml.Serialization.XmlEnumAttribute("4109003")]
        Manual = Item4109003,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum TypeOfStrokeScale {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("3330001")]
        Item3330001,
        
        [System.Xml.Serialization.XmlEnumAttribute("3330003")]
        Item3330003,
        
        [System.Xml.Serialization.XmlEnumAttribute("3330005")]
        Item3330005,
        
        [System.Xml.Serialization.XmlEnumAttribute("3330007")]
        Item3330007,
        
        [System.Xml.Serialization.XmlEnumAttribute("3330009")]
        Item3330009,
        
        [System.Xml.Serialization.XmlEnumAttribute("3330011")]
        Item3330011,
        
        [System.Xml.Serialization.XmlEnumAttribute("3330013")]
        Item3330013,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum TypeOfSuspectedExposureToBodilyFluids {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("4506001")]
        Item4506001,
        
        [System.Xml.Serialization.XmlEnumAttribute("4506003")]
        Item4506003,
        
        [System.Xml.Serialization.XmlEnumAttribute("4506005")]
        Item4506005,
        
        [System.Xml.Serialization.XmlEnumAttribute("4506007")]
        Item4506007,
        
        [System.Xml.Serialization.XmlEnumAttribute("4506009")]
        Item4506009,
        
        [System.Xml.Serialization.XmlEnumAttribute("4506011")]
        Item4506011,
        
        [System.Xml.Serialization.XmlEnumAttribute("4506013")]
        Item4506013,
        
        [System.Xml.Serialization.XmlEnumAttribute("4506015")]
        Item4506015,
        
        [System.Xml.Serialization.XmlEnumAttribute("4506017")]
        Item4506017,
        
        [System.Xml.Serialization.XmlEnumAttribute("4506019")]
        Item4506019,
        
        [System.Xml.Serialization.XmlEnumAttribute("4506021")]
        Item4506021,
        
        [System.Xml.Serialization.XmlEnumAttribute("4506023")]
        Item4506023,
        
        [System.Xml.Serialization.XmlEnumAttribute("4506025")]
        Item4506025,
        
        [System.Xml.Serialization.XmlEnumAttribute("4506027")]
        Item4506027,
        
        [System.Xml.Serialization.XmlEnumAttribute("4506029")]
        Item4506029,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum UnitLevelOfCare {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("2215001")]
        Item2215001,
        
        [System.Xml.Serialization.XmlEnumAttribute("2215003")]
        Item2215003,
        
        [System.Xml.Serialization.XmlEnumAttribute("2215005")]
        Item2215005,
        
        [System.Xml.Serialization.XmlEnumAttribute("2215007")]
        Item2215007,
        
        [System.Xml.Serialization.XmlEnumAttribute("2215023")]
        Item2215023,
        
        [System.Xml.Serialization.XmlEnumAttribute("2215009")]
        Item2215009,
        
        [System.Xml.Serialization.XmlEnumAttribute("2215011")]
        Item2215011,
        
        [System.Xml.Serialization.XmlEnumAttribute("2215013")]
        Item2215013,
        
        [System.Xml.Serialization.XmlEnumAttribute("2215015")]
        Item2215015,
        
        [System.Xml.Serialization.XmlEnumAttribute("2215017")]
        Item2215017,
        
        [System.Xml.Serialization.XmlEnumAttribute("2215019")]
        Item2215019,
        
        [System.Xml.Serialization.XmlEnumAttribute("2215021")]
        Item2215021,

        [System.Xml.Serialization.XmlEnumAttribute("2215013")]
        EMT_Basic = Item2215013,

        [System.Xml.Serialization.XmlEnumAttribute("")]
        NotApplicable = Null,

        [System.Xml.Serialization.XmlEnumAttribute("")]
        Unknown = Null,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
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

        [System.Xml.Serialization.XmlEnumAttribute("2907015")]
        None = Item2907015,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum VehicularInjuryIndicators {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("2904001")]
        Item2904001,
        
        [System.Xml.Serialization.XmlEnumAttribute("2904003")]
        Item2904003,
        
        [System.Xml.Serialization.XmlEnumAttribute("2904005")]
        Item2904005,
        
        [System.Xml.Serialization.XmlEnumAttribute("2904007")]
        Item2904007,
        
        [System.Xml.Serialization.XmlEnumAttribute("2904009")]
        Item2904009,
        
        [System.Xml.Serialization.XmlEnumAttribute("2904011")]
        Item2904011,
        
        [System.Xml.Serialization.XmlEnumAttribute("2904013")]
        Item2904013,
        
        [System.Xml.Serialization.XmlEnumAttribute("2904015")]
        Item2904015,
        
        [System.Xml.Serialization.XmlEnumAttribute("2904017")]
        Item2904017,
        
        [System.Xml.Serialization.XmlEnumAttribute("2904019")]
        Item2904019,
        
        [System.Xml.Serialization.XmlEnumAttribute("2904021")]
        Item2904021,
        
        [System.Xml.Serialization.XmlEnumAttribute("2904023")]
        Item2904023,
        
        [System.Xml.Serialization.XmlEnumAttribute("2904025")]
        Item2904025,
        
        [System.Xml.Serialization.XmlEnumAttribute("2904027")]
        Item2904027,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum WhoProvided {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("3006001")]
        Item3006001,
        
        [System.Xml.Serialization.XmlEnumAttribute("3006003")]
        Item3006003,
        
        [System.Xml.Serialization.XmlEnumAttribute("3006005")]
        Item3006005,
        
        [System.Xml.Serialization.XmlEnumAttribute("3006007")]
        Item3006007,
        
        [System.Xml.Serialization.XmlEnumAttribute("3006009")]
        Item3006009,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum WhoUsedAED {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("3008001")]
        Item3008001,
        
        [System.Xml.Serialization.XmlEnumAttribute("3008003")]
        Item3008003,
        
        [System.Xml.Serialization.XmlEnumAttribute("3008005")]
        Item3008005,
        
        [System.Xml.Serialization.XmlEnumAttribute("3008007")]
        Item3008007,
        
        [System.Xml.Serialization.XmlEnumAttribute("3008009")]
        Item3008009,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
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
        No = Item9922001,

        [System.Xml.Serialization.XmlEnumAttribute("9922003")]
        Unknown = Item9922003,

        [System.Xml.Serialization.XmlEnumAttribute("9922005")]
        Yes = Item9922005,
    }
}
