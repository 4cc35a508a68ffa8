namespace nemsis350ems {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum ReturnOfSpontaneousCirculation {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,

        [System.Xml.Serialization.XmlEnumAttribute("3012001")]
        Item3012001,

        [System.Xml.Serialization.XmlEnumAttribute("3012003")]
        Item3012003,

        [System.Xml.Serialization.XmlEnumAttribute("3012005")]
        Item3012005,

        [System.Xml.Serialization.XmlEnumAttribute("3012007")]
        Item3012007,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum SeatLocation {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,

        [System.Xml.Serialization.XmlEnumAttribute("2926001")]
        Item2926001,

        [System.Xml.Serialization.XmlEnumAttribute("2926003")]
        Item2926003,

        [System.Xml.Serialization.XmlEnumAttribute("2926005")]
        Item2926005,

        [System.Xml.Serialization.XmlEnumAttribute("2926007")]
        Item2926007,

        [System.Xml.Serialization.XmlEnumAttribute("2926009")]
        Item2926009,

        [System.Xml.Serialization.XmlEnumAttribute("2926011")]
        Item2926011,

        [System.Xml.Serialization.XmlEnumAttribute("2926013")]
        Item2926013,

        [System.Xml.Serialization.XmlEnumAttribute("2926015")]
        Item2926015,

        [System.Xml.Serialization.XmlEnumAttribute("2926017")]
        Item2926017,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum SeatRowLocation {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,

        [System.Xml.Serialization.XmlEnumAttribute("2906001")]
        Item2906001,

        [System.Xml.Serialization.XmlEnumAttribute("2906003")]
        Item2906003,

        [System.Xml.Serialization.XmlEnumAttribute("2906005")]
        Item2906005,

        [System.Xml.Serialization.XmlEnumAttribute("2906007")]
        Item2906007,

        [System.Xml.Serialization.XmlEnumAttribute("2906009")]
        Item2906009,

        [System.Xml.Serialization.XmlEnumAttribute("2906011")]
        Item2906011,

        [System.Xml.Serialization.XmlEnumAttribute("2906013")]
        Item2906013,

        [System.Xml.Serialization.XmlEnumAttribute("2906015")]
        Item2906015,

        [System.Xml.Serialization.XmlEnumAttribute("2906017")]
        Item2906017,

        [System.Xml.Serialization.XmlEnumAttribute("2906019")]
        Item2906019,

        [System.Xml.Serialization.XmlEnumAttribute("2906021")]
        Item2906021,

        [System.Xml.Serialization.XmlEnumAttribute("2906023")]
        Item2906023,

        [System.Xml.Serialization.XmlEnumAttribute("2906025")]
        Item2906025,

        [System.Xml.Serialization.XmlEnumAttribute("2906027")]
        Item2906027,

        [System.Xml.Serialization.XmlEnumAttribute("2906029")]
        Item2906029,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum SignatureReason {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,

        [System.Xml.Serialization.XmlEnumAttribute("4513001")]
        Item4513001,

        [System.Xml.Serialization.XmlEnumAttribute("4513003")]
        Item4513003,

        [System.Xml.Serialization.XmlEnumAttribute("4513005")]
        Item4513005,

        [System.Xml.Serialization.XmlEnumAttribute("4513007")]
        Item4513007,

        [System.Xml.Serialization.XmlEnumAttribute("4513009")]
        Item4513009,

        [System.Xml.Serialization.XmlEnumAttribute("4513011")]
        Item4513011,

        [System.Xml.Serialization.XmlEnumAttribute("4513013")]
        Item4513013,

        [System.Xml.Serialization.XmlEnumAttribute("4513015")]
        Item4513015,

        [System.Xml.Serialization.XmlEnumAttribute("4513017")]
        Item4513017,

        [System.Xml.Serialization.XmlEnumAttribute("4513019")]
        Item4513019,

        [System.Xml.Serialization.XmlEnumAttribute("4513021")]
        Item4513021,

        [System.Xml.Serialization.XmlEnumAttribute("4513023")]
        Item4513023,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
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

        [System.Xml.Serialization.XmlEnumAttribute("4515031")]
        Item4515031,

        [System.Xml.Serialization.XmlEnumAttribute("4515033")]
        Item4515033,

        [System.Xml.Serialization.XmlEnumAttribute("4515035")]
        Item4515035,

        [System.Xml.Serialization.XmlEnumAttribute("4515037")]
        Item4515037,

        [System.Xml.Serialization.XmlEnumAttribute("4515039")]
        Item4515039,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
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
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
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
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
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
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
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
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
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

        [System.Xml.Serialization.XmlEnumAttribute("4507029")]
        Item4507029,

        [System.Xml.Serialization.XmlEnumAttribute("4507031")]
        Item4507031,

        [System.Xml.Serialization.XmlEnumAttribute("4507033")]
        Item4507033,

        [System.Xml.Serialization.XmlEnumAttribute("4507035")]
        Item4507035,

        [System.Xml.Serialization.XmlEnumAttribute("4507037")]
        Item4507037,

        [System.Xml.Serialization.XmlEnumAttribute("4507039")]
        Item4507039,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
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
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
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
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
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

        [System.Xml.Serialization.XmlEnumAttribute("2643014")]
        Item2643014,

        [System.Xml.Serialization.XmlEnumAttribute("2642015")]
        Item2642015,

        [System.Xml.Serialization.XmlEnumAttribute("2642017")]
        Item2642017,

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
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum TransportDisposition {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,

        [System.Xml.Serialization.XmlEnumAttribute("4230001")]
        Item4230001,

        [System.Xml.Serialization.XmlEnumAttribute("4230003")]
        Item4230003,

        [System.Xml.Serialization.XmlEnumAttribute("4230005")]
        Item4230005,

        [System.Xml.Serialization.XmlEnumAttribute("4230007")]
        Item4230007,

        [System.Xml.Serialization.XmlEnumAttribute("4230009")]
        Item4230009,

        [System.Xml.Serialization.XmlEnumAttribute("4230011")]
        Item4230011,

        [System.Xml.Serialization.XmlEnumAttribute("4230013")]
        Item4230013,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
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
        BasicLifeSupportAmbulance = Item4217001,

        [System.Xml.Serialization.XmlEnumAttribute("4217007")]
        AdvancedLifeSupportAmbulance = Item4217007,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum TraumaTriageCriteriaSteps1and2 {
        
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

        [System.Xml.Serialization.XmlEnumAttribute("2903023")]
        Item2903023,

        [System.Xml.Serialization.XmlEnumAttribute("2903025")]
        Item2903025,

        [System.Xml.Serialization.XmlEnumAttribute("2903027")]
        Item2903027,

        [System.Xml.Serialization.XmlEnumAttribute("2903029")]
        Item2903029,

        [System.Xml.Serialization.XmlEnumAttribute("2903031")]
        Item2903031,

        [System.Xml.Serialization.XmlEnumAttribute("2903033")]
        Item2903033,

        [System.Xml.Serialization.XmlEnumAttribute("2903035")]
        Item2903035,

        [System.Xml.Serialization.XmlEnumAttribute("2903037")]
        Item2903037,

        [System.Xml.Serialization.XmlEnumAttribute("2903039")]
        Item2903039,

        [System.Xml.Serialization.XmlEnumAttribute("2903041")]
        Item2903041,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum TraumaTriageCriteriaSteps3and4 {
        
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

        [System.Xml.Serialization.XmlEnumAttribute("2904029")]
        Item2904029,

        [System.Xml.Serialization.XmlEnumAttribute("2904031")]
        Item2904031,

        [System.Xml.Serialization.XmlEnumAttribute("2904033")]
        Item2904033,

        [System.Xml.Serialization.XmlEnumAttribute("2904035")]
        Item2904035,

        [System.Xml.Serialization.XmlEnumAttribute("2904037")]
        Item2904037,

        [System.Xml.Serialization.XmlEnumAttribute("2904039")]
        Item2904039,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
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
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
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
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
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

        [System.Xml.Serialization.XmlEnumAttribute("4221025")]
        Item4221025,

        [System.Xml.Serialization.XmlEnumAttribute("4221027")]
        Item4221027,

        [System.Xml.Serialization.XmlEnumAttribute("4221029")]
        Item4221029,

        [System.Xml.Serialization.XmlEnumAttribute("4221031")]
        Item4221031,

        [System.Xml.Serialization.XmlEnumAttribute("4221033")]
        Item4221033,

        [System.Xml.Serialization.XmlEnumAttribute("4221035")]
        Item4221035,

        [System.Xml.Serialization.XmlEnumAttribute("4221037")]
        Item4221037,

        [System.Xml.Serialization.XmlEnumAttribute("4221039")]
        Item4221039,

        [System.Xml.Serialization.XmlEnumAttribute("4221041")]
        Item4221041,
        [System.Xml.Serialization.XmlEnumAttribute("4221001")]
        Residence = Item4221001,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum TypeOfInjuryDeathOrSuspectedExposure {
        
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
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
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
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum TypeOfShock {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,

        [System.Xml.Serialization.XmlEnumAttribute("4109001")]
        Item4109001,

        [System.Xml.Serialization.XmlEnumAttribute("4109003")]
        Item4109003,
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum TypeOfStrokeScale {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,

        [System.Xml.Serialization.XmlEnumAttribute("3330001")]
        Item3330001,

        [System.Xml.Serialization.XmlEnumAttribute("3330004")]
        Item3330004,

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

        [System.Xml.Serialization.XmlEnumAttribute("3330015")]
        Item3330015,

        [System.Xml.Serialization.XmlEnumAttribute("3330017")]
        Item3330017,

        [System.Xml.Serialization.XmlEnumAttribute("3330019")]
        Item3330019,

        [System.Xml.Serialization.XmlEnumAttribute("3330021")]
        Item3330021,

        [System.Xml.Serialization.XmlEnumAttribute("3330023")]
        Item3330023,
    }

}
