namespace nemsis334ems {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    public enum HeadAssessment {

        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,

        [System.Xml.Serialization.XmlEnumAttribute("3505001")]
        Item3505001,

        [System.Xml.Serialization.XmlEnumAttribute("3505003")]
        Item3505003,

        [System.Xml.Serialization.XmlEnumAttribute("3505005")]
        Item3505005,

        [System.Xml.Serialization.XmlEnumAttribute("3505007")]
        Item3505007,

        [System.Xml.Serialization.XmlEnumAttribute("3505009")]
        Item3505009,

        [System.Xml.Serialization.XmlEnumAttribute("3505011")]
        Item3505011,

        [System.Xml.Serialization.XmlEnumAttribute("3505013")]
        Item3505013,

        [System.Xml.Serialization.XmlEnumAttribute("3505015")]
        Item3505015,

        [System.Xml.Serialization.XmlEnumAttribute("3505017")]
        Item3505017,

        [System.Xml.Serialization.XmlEnumAttribute("3505019")]
        Item3505019,

        [System.Xml.Serialization.XmlEnumAttribute("3505021")]
        Item3505021,

        [System.Xml.Serialization.XmlEnumAttribute("3505023")]
        Item3505023,

        [System.Xml.Serialization.XmlEnumAttribute("3505025")]
        Item3505025,

        [System.Xml.Serialization.XmlEnumAttribute("3505027")]
        Item3505027,

        [System.Xml.Serialization.XmlEnumAttribute("3505029")]
        Item3505029,

        [System.Xml.Serialization.XmlEnumAttribute("3505031")]
        Item3505031,

        [System.Xml.Serialization.XmlEnumAttribute("3505033")]
        Item3505033,

        [System.Xml.Serialization.XmlEnumAttribute("3505035")]
        Item3505035,

        [System.Xml.Serialization.XmlEnumAttribute("3505037")]
        Item3505037,

        [System.Xml.Serialization.XmlEnumAttribute("3505039")]
        Item3505039,

        [System.Xml.Serialization.XmlEnumAttribute("3505045")]
        Item3505045,

        [System.Xml.Serialization.XmlEnumAttribute("3505047")]
        Item3505047,

        [System.Xml.Serialization.XmlEnumAttribute("3505049")]
        Item3505049,

        [System.Xml.Serialization.XmlEnumAttribute("3505051")]
        Item3505051,

        [System.Xml.Serialization.XmlEnumAttribute("3505053")]
        Item3505053,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    public enum HealthcareProviderType {

        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,

        [System.Xml.Serialization.XmlEnumAttribute("2605001")]
        Item2605001,

        [System.Xml.Serialization.XmlEnumAttribute("2605003")]
        Item2605003,

        [System.Xml.Serialization.XmlEnumAttribute("2605005")]
        Item2605005,

        [System.Xml.Serialization.XmlEnumAttribute("2605007")]
        Item2605007,

        [System.Xml.Serialization.XmlEnumAttribute("2605009")]
        Item2605009,

        [System.Xml.Serialization.XmlEnumAttribute("2605011")]
        Item2605011,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    public enum HeartAssessment {

        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,

        [System.Xml.Serialization.XmlEnumAttribute("3509001")]
        Item3509001,

        [System.Xml.Serialization.XmlEnumAttribute("3509003")]
        Item3509003,

        [System.Xml.Serialization.XmlEnumAttribute("3509005")]
        Item3509005,

        [System.Xml.Serialization.XmlEnumAttribute("3509007")]
        Item3509007,

        [System.Xml.Serialization.XmlEnumAttribute("3509009")]
        Item3509009,

        [System.Xml.Serialization.XmlEnumAttribute("3509011")]
        Item3509011,

        [System.Xml.Serialization.XmlEnumAttribute("3509013")]
        Item3509013,

        [System.Xml.Serialization.XmlEnumAttribute("3509015")]
        Item3509015,

        [System.Xml.Serialization.XmlEnumAttribute("3509017")]
        Item3509017,

        [System.Xml.Serialization.XmlEnumAttribute("3509019")]
        Item3509019,

        [System.Xml.Serialization.XmlEnumAttribute("3509021")]
        Item3509021,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    public enum HospitalDesignation {

        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,

        [System.Xml.Serialization.XmlEnumAttribute("9908001")]
        Item9908001,

        [System.Xml.Serialization.XmlEnumAttribute("9908003")]
        Item9908003,

        [System.Xml.Serialization.XmlEnumAttribute("9908005")]
        Item9908005,

        [System.Xml.Serialization.XmlEnumAttribute("9908007")]
        Item9908007,

        [System.Xml.Serialization.XmlEnumAttribute("9908009")]
        Item9908009,

        [System.Xml.Serialization.XmlEnumAttribute("9908011")]
        Item9908011,

        [System.Xml.Serialization.XmlEnumAttribute("9908013")]
        Item9908013,

        [System.Xml.Serialization.XmlEnumAttribute("9908015")]
        Item9908015,

        [System.Xml.Serialization.XmlEnumAttribute("9908017")]
        Item9908017,

        [System.Xml.Serialization.XmlEnumAttribute("9908019")]
        Item9908019,

        [System.Xml.Serialization.XmlEnumAttribute("9908021")]
        Item9908021,

        [System.Xml.Serialization.XmlEnumAttribute("9908023")]
        Item9908023,

        [System.Xml.Serialization.XmlEnumAttribute("9908025")]
        Item9908025,

        [System.Xml.Serialization.XmlEnumAttribute("9908027")]
        Item9908027,

        [System.Xml.Serialization.XmlEnumAttribute("9908029")]
        Item9908029,

        [System.Xml.Serialization.XmlEnumAttribute("9908031")]
        Item9908031,

        [System.Xml.Serialization.XmlEnumAttribute("9908033")]
        Item9908033,

        [System.Xml.Serialization.XmlEnumAttribute("9908035")]
        Item9908035,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("15")]
        Item15,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("17")]
        Item17,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("18")]
        Item18,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("14")]
        Item14,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("16")]
        Item16,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    public enum HospitalDisposition {

        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,

        [System.Xml.Serialization.XmlEnumAttribute("01")]
        Item01,

        [System.Xml.Serialization.XmlEnumAttribute("02")]
        Item02,

        [System.Xml.Serialization.XmlEnumAttribute("03")]
        Item03,

        [System.Xml.Serialization.XmlEnumAttribute("04")]
        Item04,

        [System.Xml.Serialization.XmlEnumAttribute("05")]
        Item05,

        [System.Xml.Serialization.XmlEnumAttribute("06")]
        Item06,

        [System.Xml.Serialization.XmlEnumAttribute("07")]
        Item07,

        [System.Xml.Serialization.XmlEnumAttribute("20")]
        Item20,

        [System.Xml.Serialization.XmlEnumAttribute("21")]
        Item21,

        [System.Xml.Serialization.XmlEnumAttribute("30")]
        Item30,

        [System.Xml.Serialization.XmlEnumAttribute("43")]
        Item43,

        [System.Xml.Serialization.XmlEnumAttribute("50")]
        Item50,

        [System.Xml.Serialization.XmlEnumAttribute("51")]
        Item51,

        [System.Xml.Serialization.XmlEnumAttribute("61")]
        Item61,

        [System.Xml.Serialization.XmlEnumAttribute("62")]
        Item62,

        [System.Xml.Serialization.XmlEnumAttribute("63")]
        Item63,

        [System.Xml.Serialization.XmlEnumAttribute("64")]
        Item64,

        [System.Xml.Serialization.XmlEnumAttribute("65")]
        Item65,

        [System.Xml.Serialization.XmlEnumAttribute("66")]
        Item66,

        [System.Xml.Serialization.XmlEnumAttribute("70")]
        Item70,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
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
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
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
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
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
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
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
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    public enum IncidentPatientDisposition {

        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,

        [System.Xml.Serialization.XmlEnumAttribute("4212001")]
        Item4212001,

        [System.Xml.Serialization.XmlEnumAttribute("4212003")]
        Item4212003,

        [System.Xml.Serialization.XmlEnumAttribute("4212005")]
        Item4212005,

        [System.Xml.Serialization.XmlEnumAttribute("4212007")]
        Item4212007,

        [System.Xml.Serialization.XmlEnumAttribute("4212009")]
        Item4212009,

        [System.Xml.Serialization.XmlEnumAttribute("4212011")]
        Item4212011,

        [System.Xml.Serialization.XmlEnumAttribute("4212013")]
        Item4212013,

        [System.Xml.Serialization.XmlEnumAttribute("4212015")]
        Item4212015,

        [System.Xml.Serialization.XmlEnumAttribute("4212017")]
        Item4212017,

        [System.Xml.Serialization.XmlEnumAttribute("4212019")]
        Item4212019,

        [System.Xml.Serialization.XmlEnumAttribute("4212021")]
        Item4212021,

        [System.Xml.Serialization.XmlEnumAttribute("4212023")]
        Item4212023,

        [System.Xml.Serialization.XmlEnumAttribute("4212025")]
        Item4212025,

        [System.Xml.Serialization.XmlEnumAttribute("4212027")]
        Item4212027,

        [System.Xml.Serialization.XmlEnumAttribute("4212029")]
        Item4212029,

        [System.Xml.Serialization.XmlEnumAttribute("4212031")]
        Item4212031,

        [System.Xml.Serialization.XmlEnumAttribute("4212033")]
        Item4212033,

        [System.Xml.Serialization.XmlEnumAttribute("4212035")]
        Item4212035,

        [System.Xml.Serialization.XmlEnumAttribute("4212037")]
        Item4212037,

        [System.Xml.Serialization.XmlEnumAttribute("4212039")]
        Item4212039,

        [System.Xml.Serialization.XmlEnumAttribute("4212041")]
        Item4212041,

        [System.Xml.Serialization.XmlEnumAttribute("4212043")]
        Item4212043,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("6")]
        Item6,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9922005")]
        Item9922005,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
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
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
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
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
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
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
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
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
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
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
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
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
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
}
