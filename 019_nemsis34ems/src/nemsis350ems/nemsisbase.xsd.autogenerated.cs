namespace nemsis350ems {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    public enum HospitalInPatientDestination {
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("4222001")]
        Item4222001,
        
        [System.Xml.Serialization.XmlEnumAttribute("4222003")]
        Item4222003,
        
        [System.Xml.Serialization.XmlEnumAttribute("4222005")]
        Item4222005,
        
        [System.Xml.Serialization.XmlEnumAttribute("4222007")]
        Item4222007,
        
        [System.Xml.Serialization.XmlEnumAttribute("4222009")]
        Item4222009,
        
        [System.Xml.Serialization.XmlEnumAttribute("4222011")]
        Item4222011,
        
        [System.Xml.Serialization.XmlEnumAttribute("4222013")]
        Item4222013,
        
        [System.Xml.Serialization.XmlEnumAttribute("4222015")]
        Item4222015,
        
        [System.Xml.Serialization.XmlEnumAttribute("4222017")]
        Item4222017,
        
        [System.Xml.Serialization.XmlEnumAttribute("4222019")]
        Item4222019,
        
        [System.Xml.Serialization.XmlEnumAttribute("4222021")]
        Item4222021,
        
        [System.Xml.Serialization.XmlEnumAttribute("4222023")]
        Item4222023,
        
        [System.Xml.Serialization.XmlEnumAttribute("4222025")]
        Item4222025,
        
        [System.Xml.Serialization.XmlEnumAttribute("4222027")]
        Item4222027,
        
        [System.Xml.Serialization.XmlEnumAttribute("4222029")]
        Item4222029,
        
        [System.Xml.Serialization.XmlEnumAttribute("4222031")]
        Item4222031,
        
        [System.Xml.Serialization.XmlEnumAttribute("4222033")]
        Item4222033,
        
        [System.Xml.Serialization.XmlEnumAttribute("4222035")]
        Item4222035,
        
        [System.Xml.Serialization.XmlEnumAttribute("4222037")]
        Item4222037,
        
        [System.Xml.Serialization.XmlEnumAttribute("4222039")]
        Item4222039,
        
        [System.Xml.Serialization.XmlEnumAttribute("4222041")]
        Item4222041,
        
        [System.Xml.Serialization.XmlEnumAttribute("4222043")]
        Item4222043,
        
        [System.Xml.Serialization.XmlEnumAttribute("4222045")]
        Item4222045,
        
        [System.Xml.Serialization.XmlEnumAttribute("4222047")]
        Item4222047,
        
        [System.Xml.Serialization.XmlEnumAttribute("4222049")]
        Item4222049,
        
        [System.Xml.Serialization.XmlEnumAttribute("4222051")]
        Item4222051,
        
        [System.Xml.Serialization.XmlEnumAttribute("4222053")]
        Item4222053,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    public enum HowPatientWasMovedToFromAmbulance {
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("9909001")]
        Item9909001,
        
        [System.Xml.Serialization.XmlEnumAttribute("9909003")]
        Item9909003,
        
        [System.Xml.Serialization.XmlEnumAttribute("9909005")]
        Item9909005,
        
        [System.Xml.Serialization.XmlEnumAttribute("9909007")]
        Item9909007,
        
        [System.Xml.Serialization.XmlEnumAttribute("9909009")]
        Item9909009,
        
        [System.Xml.Serialization.XmlEnumAttribute("9909011")]
        Item9909011,
        
        [System.Xml.Serialization.XmlEnumAttribute("9909013")]
        Item9909013,
        
        [System.Xml.Serialization.XmlEnumAttribute("9909015")]
        Item9909015,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    public enum ImagingStudyType {
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("3405001")]
        Item3405001,
        
        [System.Xml.Serialization.XmlEnumAttribute("3405003")]
        Item3405003,
        
        [System.Xml.Serialization.XmlEnumAttribute("3405005")]
        Item3405005,
        
        [System.Xml.Serialization.XmlEnumAttribute("3405007")]
        Item3405007,
        
        [System.Xml.Serialization.XmlEnumAttribute("3405009")]
        Item3405009,
        
        [System.Xml.Serialization.XmlEnumAttribute("3405011")]
        Item3405011,
        
        [System.Xml.Serialization.XmlEnumAttribute("3405013")]
        Item3405013,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    public enum ImmunizationType {
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("9910001")]
        Item9910001,
        
        [System.Xml.Serialization.XmlEnumAttribute("9910003")]
        Item9910003,
        
        [System.Xml.Serialization.XmlEnumAttribute("9910005")]
        Item9910005,
        
        [System.Xml.Serialization.XmlEnumAttribute("9910007")]
        Item9910007,
        
        [System.Xml.Serialization.XmlEnumAttribute("9910009")]
        Item9910009,
        
        [System.Xml.Serialization.XmlEnumAttribute("9910011")]
        Item9910011,
        
        [System.Xml.Serialization.XmlEnumAttribute("9910013")]
        Item9910013,
        
        [System.Xml.Serialization.XmlEnumAttribute("9910015")]
        Item9910015,
        
        [System.Xml.Serialization.XmlEnumAttribute("9910017")]
        Item9910017,
        
        [System.Xml.Serialization.XmlEnumAttribute("9910019")]
        Item9910019,
        
        [System.Xml.Serialization.XmlEnumAttribute("9910021")]
        Item9910021,
        
        [System.Xml.Serialization.XmlEnumAttribute("9910023")]
        Item9910023,
        
        [System.Xml.Serialization.XmlEnumAttribute("9910025")]
        Item9910025,
        
        [System.Xml.Serialization.XmlEnumAttribute("9910027")]
        Item9910027,
        
        [System.Xml.Serialization.XmlEnumAttribute("9910029")]
        Item9910029,
        
        [System.Xml.Serialization.XmlEnumAttribute("9910031")]
        Item9910031,
        
        [System.Xml.Serialization.XmlEnumAttribute("9910033")]
        Item9910033,
        
        [System.Xml.Serialization.XmlEnumAttribute("9910035")]
        Item9910035,
        
        [System.Xml.Serialization.XmlEnumAttribute("9910037")]
        Item9910037,
        
        [System.Xml.Serialization.XmlEnumAttribute("9910039")]
        Item9910039,
        
        [System.Xml.Serialization.XmlEnumAttribute("9910041")]
        Item9910041,
        
        [System.Xml.Serialization.XmlEnumAttribute("9910043")]
        Item9910043,
        
        [System.Xml.Serialization.XmlEnumAttribute("9910045")]
        Item9910045,
        
        [System.Xml.Serialization.XmlEnumAttribute("9910047")]
        Item9910047,
        
        [System.Xml.Serialization.XmlEnumAttribute("9910049")]
        Item9910049,
        
        [System.Xml.Serialization.XmlEnumAttribute("9910051")]
        Item9910051,
        
        [System.Xml.Serialization.XmlEnumAttribute("9910053")]
        Item9910053,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    public enum IndividualDetails {
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("4006001")]
        Item4006001,
        
        [System.Xml.Serialization.XmlEnumAttribute("4006003")]
        Item4006003,
        
        [System.Xml.Serialization.XmlEnumAttribute("4006005")]
        Item4006005,
        
        [System.Xml.Serialization.XmlEnumAttribute("4006007")]
        Item4006007,
        
        [System.Xml.Serialization.XmlEnumAttribute("4006009")]
        Item4006009,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    public enum InitialPatientAcuity {
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("2813001")]
        Item2813001,
        
        [System.Xml.Serialization.XmlEnumAttribute("2813003")]
        Item2813003,
        
        [System.Xml.Serialization.XmlEnumAttribute("2813005")]
        Item2813005,
        
        [System.Xml.Serialization.XmlEnumAttribute("2813007")]
        Item2813007,
        
        [System.Xml.Serialization.XmlEnumAttribute("2813009")]
        Item2813009,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    public enum InsuranceCompanyBillingPriority {
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("2611001")]
        Item2611001,
        
        [System.Xml.Serialization.XmlEnumAttribute("2611003")]
        Item2611003,
        
        [System.Xml.Serialization.XmlEnumAttribute("2611005")]
        Item2611005,
        
        [System.Xml.Serialization.XmlEnumAttribute("2611007")]
        Item2611007,
        
        [System.Xml.Serialization.XmlEnumAttribute("2611009")]
        Item2611009,
        
        [System.Xml.Serialization.XmlEnumAttribute("2611011")]
        Item2611011,
        
        [System.Xml.Serialization.XmlEnumAttribute("2611013")]
        Item2611013,
        
        [System.Xml.Serialization.XmlEnumAttribute("2611015")]
        Item2611015,
        
        [System.Xml.Serialization.XmlEnumAttribute("2611017")]
        Item2611017,
        
        [System.Xml.Serialization.XmlEnumAttribute("2611019")]
        Item2611019,
        
        [System.Xml.Serialization.XmlEnumAttribute("2611021")]
        Item2611021,
        
        [System.Xml.Serialization.XmlEnumAttribute("2611023")]
        Item2611023,
        
        [System.Xml.Serialization.XmlEnumAttribute("2611025")]
        Item2611025,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    public enum LaboratoryResultType {
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403001")]
        Item3403001,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403003")]
        Item3403003,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403005")]
        Item3403005,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403007")]
        Item3403007,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403009")]
        Item3403009,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403013")]
        Item3403013,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403015")]
        Item3403015,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403017")]
        Item3403017,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403019")]
        Item3403019,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403021")]
        Item3403021,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403023")]
        Item3403023,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403025")]
        Item3403025,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403027")]
        Item3403027,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403029")]
        Item3403029,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403033")]
        Item3403033,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403035")]
        Item3403035,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403037")]
        Item3403037,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403039")]
        Item3403039,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403041")]
        Item3403041,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403043")]
        Item3403043,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403045")]
        Item3403045,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403047")]
        Item3403047,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403049")]
        Item3403049,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403051")]
        Item3403051,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403053")]
        Item3403053,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403055")]
        Item3403055,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403057")]
        Item3403057,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403059")]
        Item3403059,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403061")]
        Item3403061,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403063")]
        Item3403063,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403065")]
        Item3403065,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403067")]
        Item3403067,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403071")]
        Item3403071,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403073")]
        Item3403073,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403075")]
        Item3403075,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403077")]
        Item3403077,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403079")]
        Item3403079,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403081")]
        Item3403081,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403083")]
        Item3403083,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403085")]
        Item3403085,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403087")]
        Item3403087,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403089")]
        Item3403089,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403091")]
        Item3403091,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403093")]
        Item3403093,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403095")]
        Item3403095,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403097")]
        Item3403097,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403099")]
        Item3403099,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403101")]
        Item3403101,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403103")]
        Item3403103,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403105")]
        Item3403105,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403107")]
        Item3403107,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403109")]
        Item3403109,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403111")]
        Item3403111,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403113")]
        Item3403113,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403115")]
        Item3403115,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403117")]
        Item3403117,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403119")]
        Item3403119,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403121")]
        Item3403121,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403123")]
        Item3403123,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403125")]
        Item3403125,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403127")]
        Item3403127,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403129")]
        Item3403129,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403131")]
        Item3403131,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403133")]
        Item3403133,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403135")]
        Item3403135,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403137")]
        Item3403137,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403139")]
        Item3403139,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403141")]
        Item3403141,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403143")]
        Item3403143,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403145")]
        Item3403145,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403147")]
        Item3403147,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403149")]
        Item3403149,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403151")]
        Item3403151,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403153")]
        Item3403153,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403155")]
        Item3403155,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403157")]
        Item3403157,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403159")]
        Item3403159,
        
        [System.Xml.Serialization.XmlEnumAttribute("3403161")]
        Item3403161,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    public enum LevelofCareProvidedperProtocol {
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("4232001")]
        Item4232001,
        
        [System.Xml.Serialization.XmlEnumAttribute("4232003")]
        Item4232003,
        
        [System.Xml.Serialization.XmlEnumAttribute("4232005")]
        Item4232005,
        
        [System.Xml.Serialization.XmlEnumAttribute("4232007")]
        Item4232007,
        
        [System.Xml.Serialization.XmlEnumAttribute("4232009")]
        Item4232009,
        
        [System.Xml.Serialization.XmlEnumAttribute("4232011")]
        Item4232011,
        
        [System.Xml.Serialization.XmlEnumAttribute("4232013")]
        Item4232013,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    public enum LungAssessment {
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("3523001")]
        Item3523001,
        
        [System.Xml.Serialization.XmlEnumAttribute("3523003")]
        Item3523003,
        
        [System.Xml.Serialization.XmlEnumAttribute("3523005")]
        Item3523005,
        
        [System.Xml.Serialization.XmlEnumAttribute("3523007")]
        Item3523007,
        
        [System.Xml.Serialization.XmlEnumAttribute("3523009")]
        Item3523009,
        
        [System.Xml.Serialization.XmlEnumAttribute("3523011")]
        Item3523011,
        
        [System.Xml.Serialization.XmlEnumAttribute("3523013")]
        Item3523013,
        
        [System.Xml.Serialization.XmlEnumAttribute("3523015")]
        Item3523015,
        
        [System.Xml.Serialization.XmlEnumAttribute("3523017")]
        Item3523017,
        
        [System.Xml.Serialization.XmlEnumAttribute("3523019")]
        Item3523019,
        
        [System.Xml.Serialization.XmlEnumAttribute("3523021")]
        Item3523021,
        
        [System.Xml.Serialization.XmlEnumAttribute("3523023")]
        Item3523023,
        
        [System.Xml.Serialization.XmlEnumAttribute("3523025")]
        Item3523025,
        
        [System.Xml.Serialization.XmlEnumAttribute("3523027")]
        Item3523027,
        
        [System.Xml.Serialization.XmlEnumAttribute("3523029")]
        Item3523029,
        
        [System.Xml.Serialization.XmlEnumAttribute("3523031")]
        Item3523031,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    public enum LungAssessmentLocation {
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("3522001")]
        Item3522001,
        
        [System.Xml.Serialization.XmlEnumAttribute("3522003")]
        Item3522003,
        
        [System.Xml.Serialization.XmlEnumAttribute("3522005")]
        Item3522005,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    public enum MechanismOfInjury {
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("2902001")]
        Item2902001,
        
        [System.Xml.Serialization.XmlEnumAttribute("2902003")]
        Item2902003,
        
        [System.Xml.Serialization.XmlEnumAttribute("2902005")]
        Item2902005,
        
        [System.Xml.Serialization.XmlEnumAttribute("2902007")]
        Item2902007,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    public enum MedicalDeviceEventType {
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("4103001")]
        Item4103001,
        
        [System.Xml.Serialization.XmlEnumAttribute("4103003")]
        Item4103003,
        
        [System.Xml.Serialization.XmlEnumAttribute("4103005")]
        Item4103005,
        
        [System.Xml.Serialization.XmlEnumAttribute("4103007")]
        Item4103007,
        
        [System.Xml.Serialization.XmlEnumAttribute("4103009")]
        Item4103009,
        
        [System.Xml.Serialization.XmlEnumAttribute("4103011")]
        Item4103011,
        
        [System.Xml.Serialization.XmlEnumAttribute("4103013")]
        Item4103013,
        
        [System.Xml.Serialization.XmlEnumAttribute("4103015")]
        Item4103015,
        
        [System.Xml.Serialization.XmlEnumAttribute("4103017")]
        Item4103017,
        
        [System.Xml.Serialization.XmlEnumAttribute("4103019")]
        Item4103019,
        
        [System.Xml.Serialization.XmlEnumAttribute("4103021")]
        Item4103021,
        
        [System.Xml.Serialization.XmlEnumAttribute("4103023")]
        Item4103023,
        
        [System.Xml.Serialization.XmlEnumAttribute("4103025")]
        Item4103025,
        
        [System.Xml.Serialization.XmlEnumAttribute("4103027")]
        Item4103027,
        
        [System.Xml.Serialization.XmlEnumAttribute("4103029")]
        Item4103029,
        
        [System.Xml.Serialization.XmlEnumAttribute("4103031")]
        Item4103031,
        
        [System.Xml.Serialization.XmlEnumAttribute("4103033")]
        Item4103033,
        
        [System.Xml.Serialization.XmlEnumAttribute("4103035")]
        Item4103035,
        
        [System.Xml.Serialization.XmlEnumAttribute("4103037")]
        Item4103037,
        
        [System.Xml.Serialization.XmlEnumAttribute("4103039")]
        Item4103039,
        
        [System.Xml.Serialization.XmlEnumAttribute("4103041")]
        Item4103041,
        
        [System.Xml.Serialization.XmlEnumAttribute("4103043")]
        Item4103043,
        
        [System.Xml.Serialization.XmlEnumAttribute("4103045")]
        Item4103045,
        
        [System.Xml.Serialization.XmlEnumAttribute("4103047")]
        Item4103047,
        
        [System.Xml.Serialization.XmlEnumAttribute("4103049")]
        Item4103049,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    public enum MedicalHistoryObtainedFrom {
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("3109001")]
        Item3109001,
        
        [System.Xml.Serialization.XmlEnumAttribute("3109003")]
        Item3109003,
        
        [System.Xml.Serialization.XmlEnumAttribute("3109005")]
        Item3109005,
        
        [System.Xml.Serialization.XmlEnumAttribute("3109007")]
        Item3109007,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    public enum MedicationComplication {
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("3708001")]
        Item3708001,
        
        [System.Xml.Serialization.XmlEnumAttribute("3708003")]
        Item3708003,
        
        [System.Xml.Serialization.XmlEnumAttribute("3708005")]
        Item3708005,
        
        [System.Xml.Serialization.XmlEnumAttribute("3708007")]
        Item3708007,
        
        [System.Xml.Serialization.XmlEnumAttribute("3708009")]
        Item3708009,
        
        [System.Xml.Serialization.XmlEnumAttribute("3708011")]
        Item3708011,
        
        [System.Xml.Serialization.XmlEnumAttribute("3708013")]
        Item3708013,
        
        [System.Xml.Serialization.XmlEnumAttribute("3708015")]
        Item3708015,
        
        [System.Xml.Serialization.XmlEnumAttribute("3708017")]
        Item3708017,
        
        [System.Xml.Serialization.XmlEnumAttribute("3708019")]
        Item3708019,
        
        [System.Xml.Serialization.XmlEnumAttribute("3708021")]
        Item3708021,
        
        [System.Xml.Serialization.XmlEnumAttribute("3708023")]
        Item3708023,
        
        [System.Xml.Serialization.XmlEnumAttribute("3708025")]
        Item3708025,
        
        [System.Xml.Serialization.XmlEnumAttribute("3708029")]
        Item3708029,
        
        [System.Xml.Serialization.XmlEnumAttribute("3708031")]
        Item3708031,
        
        [System.Xml.Serialization.XmlEnumAttribute("3708033")]
        Item3708033,
        
        [System.Xml.Serialization.XmlEnumAttribute("3708035")]
        Item3708035,
        
        [System.Xml.Serialization.XmlEnumAttribute("3708037")]
        Item3708037,
        
        [System.Xml.Serialization.XmlEnumAttribute("3708039")]
        Item3708039,
        
        [System.Xml.Serialization.XmlEnumAttribute("3708041")]
        Item3708041,
        
        [System.Xml.Serialization.XmlEnumAttribute("3708043")]
        Item3708043,
        
        [System.Xml.Serialization.XmlEnumAttribute("3708045")]
        Item3708045,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    public enum MedicationDosageUnits {
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("3706001")]
        Item3706001,
        
        [System.Xml.Serialization.XmlEnumAttribute("3706003")]
        Item3706003,
        
        [System.Xml.Serialization.XmlEnumAttribute("3706005")]
        Item3706005,
        
        [System.Xml.Serialization.XmlEnumAttribute("3706007")]
        Item3706007,
        
        [System.Xml.Serialization.XmlEnumAttribute("3706009")]
        Item3706009,
        
        [System.Xml.Serialization.XmlEnumAttribute("3706013")]
        Item3706013,
        
        [System.Xml.Serialization.XmlEnumAttribute("3706015")]
        Item3706015,
        
        [System.Xml.Serialization.XmlEnumAttribute("3706017")]
        Item3706017,
        
        [System.Xml.Serialization.XmlEnumAttribute("3706019")]
        Item3706019,
        
        [System.Xml.Serialization.XmlEnumAttribute("3706021")]
        Item3706021,
        
        [System.Xml.Serialization.XmlEnumAttribute("3706023")]
        Item3706023,
        
        [System.Xml.Serialization.XmlEnumAttribute("3706025")]
        Item3706025,
        
        [System.Xml.Serialization.XmlEnumAttribute("3706027")]
        Item3706027,
        
        [System.Xml.Serialization.XmlEnumAttribute("3706029")]
        Item3706029,
        
        [System.Xml.Serialization.XmlEnumAttribute("3706031")]
        Item3706031,
        
        [System.Xml.Serialization.XmlEnumAttribute("3706033")]
        Item3706033,
        
        [System.Xml.Serialization.XmlEnumAttribute("3706035")]
        Item3706035,
        
        [System.Xml.Serialization.XmlEnumAttribute("3706037")]
        Item3706037,
        
        [System.Xml.Serialization.XmlEnumAttribute("3706039")]
        Item3706039,
        
        [System.Xml.Serialization.XmlEnumAttribute("3706041")]
        Item3706041,
        
        [System.Xml.Serialization.XmlEnumAttribute("3706043")]
        Item3706043,
        
        [System.Xml.Serialization.XmlEnumAttribute("3706045")]
        Item3706045,
        
        [System.Xml.Serialization.XmlEnumAttribute("3706047")]
        Item3706047,
        
        [System.Xml.Serialization.XmlEnumAttribute("3706049")]
        Item3706049,
        
        [System.Xml.Serialization.XmlEnumAttribute("3706051")]
        Item3706051,
        
        [System.Xml.Serialization.XmlEnumAttribute("3706053")]
        Item3706053,
        
        [System.Xml.Serialization.XmlEnumAttribute("3706055")]
        Item3706055,
    }
}
