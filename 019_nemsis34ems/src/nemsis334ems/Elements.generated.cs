using System.Xml.Serialization;

namespace nemsis334ems
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.nemsis.org")]
    public enum SeatRowLocation
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2906001")]
        Item2906001,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2906003")]
        Item2906003,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2906005")]
        Item2906005,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2906007")]
        Item2906007,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2906009")]
        Item2906009,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2906011")]
        Item2906011,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2906013")]
        Item2906013,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2906015")]
        Item2906015,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2906017")]
        Item2906017,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2906019")]
        Item2906019,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2906021")]
        Item2906021,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2906023")]
        Item2906023,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2906025")]
        Item2906025,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2906027")]
        Item2906027,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2906029")]
        Item2906029,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.nemsis.org")]
    public enum SignatureReason
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4513001")]
        Item4513001,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4513003")]
        Item4513003,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4513005")]
        Item4513005,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4513007")]
        Item4513007,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4513009")]
        Item4513009,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4513011")]
        Item4513011,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4513013")]
        Item4513013,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4513015")]
        Item4513015,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4513017")]
        Item4513017,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4513019")]
        Item4513019,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4513021")]
        Item4513021,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4513023")]
        Item4513023,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("12")]
        Item12,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.nemsis.org")]
    public enum SignatureStatus
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4515001")]
        Item4515001,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4515003")]
        Item4515003,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4515005")]
        Item4515005,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4515007")]
        Item4515007,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4515009")]
        Item4515009,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4515011")]
        Item4515011,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4515013")]
        Item4515013,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4515015")]
        Item4515015,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4515017")]
        Item4515017,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4515019")]
        Item4515019,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4515021")]
        Item4515021,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4515023")]
        Item4515023,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4515025")]
        Item4515025,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4515027")]
        Item4515027,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4515029")]
        Item4515029,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4515031")]
        Item4515031,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4515033")]
        Item4515033,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("16")]
        Item16,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.nemsis.org")]
    public enum SignatureType
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4512001")]
        Item4512001,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4512003")]
        Item4512003,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4512005")]
        Item4512005,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4512007")]
        Item4512007,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4512009")]
        Item4512009,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4512011")]
        Item4512011,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4512013")]
        Item4512013,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4512015")]
        Item4512015,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4512017")]
        Item4512017,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4512019")]
        Item4512019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.nemsis.org")]
    public enum SkinAssessment
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3504001")]
        Item3504001,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3504003")]
        Item3504003,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3504005")]
        Item3504005,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3504007")]
        Item3504007,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3504009")]
        Item3504009,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3504011")]
        Item3504011,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3504013")]
        Item3504013,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3504015")]
        Item3504015,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3504017")]
        Item3504017,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3504019")]
        Item3504019,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3504021")]
        Item3504021,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3504023")]
        Item3504023,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3504025")]
        Item3504025,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3504027")]
        Item3504027,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3504029")]
        Item3504029,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3504031")]
        Item3504031,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3504033")]
        Item3504033,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.nemsis.org")]
    public enum StrokeScale
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3329001")]
        Item3329001,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3329003")]
        Item3329003,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3329005")]
        Item3329005,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.nemsis.org")]
    public enum SuspectedIntentionalOrUnintentionalDisaster
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4507001")]
        Item4507001,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4507003")]
        Item4507003,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4507005")]
        Item4507005,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4507007")]
        Item4507007,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4507009")]
        Item4507009,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4507011")]
        Item4507011,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4507013")]
        Item4507013,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4507015")]
        Item4507015,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4507017")]
        Item4507017,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4507019")]
        Item4507019,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4507021")]
        Item4507021,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4507023")]
        Item4507023,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4507025")]
        Item4507025,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4507027")]
        Item4507027,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.nemsis.org")]
    public enum TimeUnitsOfChiefComplaint
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2806001")]
        Item2806001,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2806003")]
        Item2806003,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2806005")]
        Item2806005,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2806007")]
        Item2806007,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2806009")]
        Item2806009,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2806011")]
        Item2806011,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2806013")]
        Item2806013,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.nemsis.org")]
    public enum TransportAssessment
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2641001")]
        Item2641001,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2641003")]
        Item2641003,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2641005")]
        Item2641005,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.nemsis.org")]
    public enum TransportCareProvider
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2642001")]
        Item2642001,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2642003")]
        Item2642003,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2642005")]
        Item2642005,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2642007")]
        Item2642007,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2642009")]
        Item2642009,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2642011")]
        Item2642011,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2642013")]
        Item2642013,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2642015")]
        Item2642015,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2642017")]
        Item2642017,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2642019")]
        Item2642019,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2642021")]
        Item2642021,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2642023")]
        Item2642023,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2642025")]
        Item2642025,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2642027")]
        Item2642027,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2642029")]
        Item2642029,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2642031")]
        Item2642031,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2642033")]
        Item2642033,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2642035")]
        Item2642035,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2642037")]
        Item2642037,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2642039")]
        Item2642039,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.nemsis.org")]
    public enum TransportModeFromScene
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4217001")]
        Item4217001,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4217003")]
        Item4217003,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4217005")]
        Item4217005,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4217007")]
        Item4217007,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.nemsis.org")]
    public enum TraumaCenterCriteria
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2903001")]
        Item2903001,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2903003")]
        Item2903003,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2903005")]
        Item2903005,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2903007")]
        Item2903007,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2903009")]
        Item2903009,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2903011")]
        Item2903011,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2903013")]
        Item2903013,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2903015")]
        Item2903015,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2903017")]
        Item2903017,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2903019")]
        Item2903019,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2903021")]
        Item2903021,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.nemsis.org")]
    public enum TriageClassification
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2708001")]
        Item2708001,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2708003")]
        Item2708003,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2708005")]
        Item2708005,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2708007")]
        Item2708007,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2708009")]
        Item2708009,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.nemsis.org")]
    public enum TxAuthorization
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9918001")]
        Item9918001,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9918003")]
        Item9918003,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9918005")]
        Item9918005,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9918007")]
        Item9918007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.nemsis.org")]
    public enum TypeOfDestination
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4221001")]
        Item4221001,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4221003")]
        Item4221003,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4221005")]
        Item4221005,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4221007")]
        Item4221007,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4221009")]
        Item4221009,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4221011")]
        Item4221011,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4221013")]
        Item4221013,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4221015")]
        Item4221015,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4221017")]
        Item4221017,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4221019")]
        Item4221019,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4221021")]
        Item4221021,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4221023")]
        Item4221023,
        
        /// <remarks/>
        PsychiatricTreatmentFacility,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.nemsis.org")]
    public enum TypeOfPainScale
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3328001")]
        Item3328001,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3328003")]
        Item3328003,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3328005")]
        Item3328005,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3328007")]
        Item3328007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("02")]
        Item02,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("03")]
        Item03,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.nemsis.org")]
    public enum TypeOfShock
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4109001")]
        Item4109001,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4109003")]
        Item4109003,
        
        /// <remarks/>
        Manual,
        
        /// <remarks/>
        Synchronous,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.nemsis.org")]
    public enum TypeOfStrokeScale
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3330001")]
        Item3330001,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3330003")]
        Item3330003,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3330005")]
        Item3330005,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3330007")]
        Item3330007,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3330009")]
        Item3330009,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3330011")]
        Item3330011,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3330013")]
        Item3330013,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.nemsis.org")]
    public enum TypeOfSuspectedExposureToBodilyFluids
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4506001")]
        Item4506001,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4506003")]
        Item4506003,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4506005")]
        Item4506005,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4506007")]
        Item4506007,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4506009")]
        Item4506009,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4506011")]
        Item4506011,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4506013")]
        Item4506013,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4506015")]
        Item4506015,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4506017")]
        Item4506017,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4506019")]
        Item4506019,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4506021")]
        Item4506021,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4506023")]
        Item4506023,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4506025")]
        Item4506025,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4506027")]
        Item4506027,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4506029")]
        Item4506029,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.nemsis.org")]
    public enum UnitLevelOfCare
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2215001")]
        Item2215001,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2215003")]
        Item2215003,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2215005")]
        Item2215005,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2215007")]
        Item2215007,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2215023")]
        Item2215023,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2215009")]
        Item2215009,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2215011")]
        Item2215011,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2215013")]
        Item2215013,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2215015")]
        Item2215015,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2215017")]
        Item2215017,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2215019")]
        Item2215019,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2215021")]
        Item2215021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.nemsis.org")]
    public enum UseOfOccupantSafetyEquipment
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2907001")]
        Item2907001,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2907003")]
        Item2907003,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2907005")]
        Item2907005,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2907007")]
        Item2907007,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2907009")]
        Item2907009,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2907015")]
        Item2907015,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2907017")]
        Item2907017,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2907019")]
        Item2907019,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2907021")]
        Item2907021,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2907023")]
        Item2907023,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2907027")]
        Item2907027,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2907029")]
        Item2907029,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2907031")]
        Item2907031,
        
        /// <remarks/>
        OccupantAspectOfInterventionAttemptedButUnableToDetermineIfOccupantSafetyEquipmentWasUsed,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.nemsis.org")]
    public enum VascularAccessLocation
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3913001")]
        Item3913001,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3913003")]
        Item3913003,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3913005")]
        Item3913005,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3913007")]
        Item3913007,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3913009")]
        Item3913009,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3913011")]
        Item3913011,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3913013")]
        Item3913013,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3913015")]
        Item3913015,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3913017")]
        Item3913017,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3913019")]
        Item3913019,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3913021")]
        Item3913021,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3913023")]
        Item3913023,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3913025")]
        Item3913025,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3913027")]
        Item3913027,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3913029")]
        Item3913029,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3913031")]
        Item3913031,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3913033")]
        Item3913033,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3913035")]
        Item3913035,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3913037")]
        Item3913037,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3913039")]
        Item3913039,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3913041")]
        Item3913041,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3913043")]
        Item3913043,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3913045")]
        Item3913045,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3913047")]
        Item3913047,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3913049")]
        Item3913049,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3913051")]
        Item3913051,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3913053")]
        Item3913053,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3913055")]
        Item3913055,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3913057")]
        Item3913057,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3913059")]
        Item3913059,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3913061")]
        Item3913061,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3913063")]
        Item3913063,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3913065")]
        Item3913065,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3913067")]
        Item3913067,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3913069")]
        Item3913069,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3913071")]
        Item3913071,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3913073")]
        Item3913073,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3913075")]
        Item3913075,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3913077")]
        Item3913077,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.nemsis.org")]
    public enum VehicularInjuryIndicators
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2904001")]
        Item2904001,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2904003")]
        Item2904003,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2904005")]
        Item2904005,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2904007")]
        Item2904007,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2904009")]
        Item2904009,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2904011")]
        Item2904011,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2904013")]
        Item2904013,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2904015")]
        Item2904015,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2904017")]
        Item2904017,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2904019")]
        Item2904019,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2904021")]
        Item2904021,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2904023")]
        Item2904023,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.nemsis.org")]
    public enum VelocityUnits
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9921001")]
        Item9921001,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9921003")]
        Item9921003,
    }
}
