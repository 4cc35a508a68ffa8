#pragma warning disable 1591

namespace nemsis34ems {
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum EMSTransportMethod {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("4216001")]
        Item4216001,
        
        [System.Xml.Serialization.XmlEnumAttribute("4216003")]
        Item4216003,
        
        [System.Xml.Serialization.XmlEnumAttribute("4216005")]
        Item4216005,
        
        [System.Xml.Serialization.XmlEnumAttribute("4216007")]
        Item4216007,
        
        [System.Xml.Serialization.XmlEnumAttribute("4216009")]
        Item4216009,
        
        [System.Xml.Serialization.XmlEnumAttribute("4216011")]
        Item4216011,
        
        [System.Xml.Serialization.XmlEnumAttribute("4216013")]
        Item4216013,
        
        [System.Xml.Serialization.XmlEnumAttribute("4216015")]
        Item4216015,
        
        [System.Xml.Serialization.XmlEnumAttribute("4216017")]
        Item4216017,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum EMSTransportUnitDelayReason {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("2211001")]
        Item2211001,
        
        [System.Xml.Serialization.XmlEnumAttribute("2211003")]
        Item2211003,
        
        [System.Xml.Serialization.XmlEnumAttribute("2211005")]
        Item2211005,
        
        [System.Xml.Serialization.XmlEnumAttribute("2211007")]
        Item2211007,
        
        [System.Xml.Serialization.XmlEnumAttribute("2211009")]
        Item2211009,
        
        [System.Xml.Serialization.XmlEnumAttribute("2211011")]
        Item2211011,
        
        [System.Xml.Serialization.XmlEnumAttribute("2211013")]
        Item2211013,
        
        [System.Xml.Serialization.XmlEnumAttribute("2211015")]
        Item2211015,
        
        [System.Xml.Serialization.XmlEnumAttribute("2211017")]
        Item2211017,
        
        [System.Xml.Serialization.XmlEnumAttribute("2211019")]
        Item2211019,
        
        [System.Xml.Serialization.XmlEnumAttribute("2211021")]
        Item2211021,
        
        [System.Xml.Serialization.XmlEnumAttribute("2211023")]
        Item2211023,
        
        [System.Xml.Serialization.XmlEnumAttribute("2211025")]
        Item2211025,
        
        [System.Xml.Serialization.XmlEnumAttribute("2211027")]
        Item2211027,
        
        [System.Xml.Serialization.XmlEnumAttribute("2211029")]
        Item2211029,
        
        [System.Xml.Serialization.XmlEnumAttribute("2211031")]
        Item2211031,

        [System.Xml.Serialization.XmlEnumAttribute("2211013")]
        Item7 = Item2211013,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum EMSTurnaroundUnitDelayReason {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("2212001")]
        Item2212001,
        
        [System.Xml.Serialization.XmlEnumAttribute("2212003")]
        Item2212003,
        
        [System.Xml.Serialization.XmlEnumAttribute("2212005")]
        Item2212005,
        
        [System.Xml.Serialization.XmlEnumAttribute("2212007")]
        Item2212007,
        
        [System.Xml.Serialization.XmlEnumAttribute("2212009")]
        Item2212009,
        
        [System.Xml.Serialization.XmlEnumAttribute("2212011")]
        Item2212011,
        
        [System.Xml.Serialization.XmlEnumAttribute("2212013")]
        Item2212013,
        
        [System.Xml.Serialization.XmlEnumAttribute("2212015")]
        Item2212015,
        
        [System.Xml.Serialization.XmlEnumAttribute("2212017")]
        Item2212017,
        
        [System.Xml.Serialization.XmlEnumAttribute("2212019")]
        Item2212019,
        
        [System.Xml.Serialization.XmlEnumAttribute("2212021")]
        Item2212021,
        
        [System.Xml.Serialization.XmlEnumAttribute("2212023")]
        Item2212023,
        
        [System.Xml.Serialization.XmlEnumAttribute("2212025")]
        Item2212025,
        
        [System.Xml.Serialization.XmlEnumAttribute("2212027")]
        Item2212027,
        
        [System.Xml.Serialization.XmlEnumAttribute("2212029")]
        Item2212029,
        
        [System.Xml.Serialization.XmlEnumAttribute("2212031")]
        Item2212031,
        
        [System.Xml.Serialization.XmlEnumAttribute("2212033")]
        Item2212033,

        [System.Xml.Serialization.XmlEnumAttribute("2212017")]
        Item9 = Item2212017,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum EMSUnitDelayReason {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("2209001")]
        Item2209001,
        
        [System.Xml.Serialization.XmlEnumAttribute("2209003")]
        Item2209003,
        
        [System.Xml.Serialization.XmlEnumAttribute("2209005")]
        Item2209005,
        
        [System.Xml.Serialization.XmlEnumAttribute("2209007")]
        Item2209007,
        
        [System.Xml.Serialization.XmlEnumAttribute("2209009")]
        Item2209009,
        
        [System.Xml.Serialization.XmlEnumAttribute("2209011")]
        Item2209011,
        
        [System.Xml.Serialization.XmlEnumAttribute("2209013")]
        Item2209013,
        
        [System.Xml.Serialization.XmlEnumAttribute("2209015")]
        Item2209015,
        
        [System.Xml.Serialization.XmlEnumAttribute("2209017")]
        Item2209017,
        
        [System.Xml.Serialization.XmlEnumAttribute("2209019")]
        Item2209019,
        
        [System.Xml.Serialization.XmlEnumAttribute("2209021")]
        Item2209021,
        
        [System.Xml.Serialization.XmlEnumAttribute("2209023")]
        Item2209023,
        
        [System.Xml.Serialization.XmlEnumAttribute("2209025")]
        Item2209025,
        
        [System.Xml.Serialization.XmlEnumAttribute("2209027")]
        Item2209027,
        
        [System.Xml.Serialization.XmlEnumAttribute("2209029")]
        Item2209029,
        
        [System.Xml.Serialization.XmlEnumAttribute("2209031")]
        Item2209031,
        
        [System.Xml.Serialization.XmlEnumAttribute("2209033")]
        Item2209033,

        [System.Xml.Serialization.XmlEnumAttribute("2209013")]
        Item7 = Item2209013,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum ElementUsage {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("9903001")]
        Item9903001,
        
        [System.Xml.Serialization.XmlEnumAttribute("9903003")]
        Item9903003,
        
        [System.Xml.Serialization.XmlEnumAttribute("9903005")]
        Item9903005,
        
        [System.Xml.Serialization.XmlEnumAttribute("9903007")]
        Item9903007,

        [System.Xml.Serialization.XmlEnumAttribute("9903001")]
        Item1 = Item9903001,

        [System.Xml.Serialization.XmlEnumAttribute("9903005")]
        Item3 = Item9903005,

        [System.Xml.Serialization.XmlEnumAttribute("9903007")]
        Item4 = Item9903007,

        [System.Xml.Serialization.XmlEnumAttribute("9903005")]
        _3 = Item9903005,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum EmailAddressType {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("9904001")]
        Item9904001,
        
        [System.Xml.Serialization.XmlEnumAttribute("9904003")]
        Item9904003,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum EmergencyDepartmentDisposition {
        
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
        
        [System.Xml.Serialization.XmlEnumAttribute("09")]
        Item09,
        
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

        [System.Xml.Serialization.XmlEnumAttribute("AlivewithROSC")]
        AlivewithROSC,

        [System.Xml.Serialization.XmlEnumAttribute("NotAttempted")]
        NotAttempted,

        [System.Xml.Serialization.XmlEnumAttribute("Unsuccessful")]
        Unsuccessful,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum EquipmentUsed {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("2910001")]
        Item2910001,
        
        [System.Xml.Serialization.XmlEnumAttribute("2910003")]
        Item2910003,
        
        [System.Xml.Serialization.XmlEnumAttribute("2910005")]
        Item2910005,
        
        [System.Xml.Serialization.XmlEnumAttribute("2910007")]
        Item2910007,
        
        [System.Xml.Serialization.XmlEnumAttribute("2910009")]
        Item2910009,
        
        [System.Xml.Serialization.XmlEnumAttribute("2910011")]
        Item2910011,
        
        [System.Xml.Serialization.XmlEnumAttribute("2910013")]
        Item2910013,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum ExternalElectronicDocuments {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("4509001")]
        Item4509001,
        
        [System.Xml.Serialization.XmlEnumAttribute("4509003")]
        Item4509003,
        
        [System.Xml.Serialization.XmlEnumAttribute("4509005")]
        Item4509005,
        
        [System.Xml.Serialization.XmlEnumAttribute("4509007")]
        Item4509007,
        
        [System.Xml.Serialization.XmlEnumAttribute("4509009")]
        Item4509009,
        
        [System.Xml.Serialization.XmlEnumAttribute("4509011")]
        Item4509011,
        
        [System.Xml.Serialization.XmlEnumAttribute("4509013")]
        Item4509013,
        
        [System.Xml.Serialization.XmlEnumAttribute("4509015")]
        Item4509015,
        
        [System.Xml.Serialization.XmlEnumAttribute("4509017")]
        Item4509017,
        
        [System.Xml.Serialization.XmlEnumAttribute("4509019")]
        Item4509019,
        
        [System.Xml.Serialization.XmlEnumAttribute("4509021")]
        Item4509021,
        
        [System.Xml.Serialization.XmlEnumAttribute("4509025")]
        Item4509025,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum ExternalReportIDType {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("4303001")]
        Item4303001,
        
        [System.Xml.Serialization.XmlEnumAttribute("4303003")]
        Item4303003,
        
        [System.Xml.Serialization.XmlEnumAttribute("4303005")]
        Item4303005,
        
        [System.Xml.Serialization.XmlEnumAttribute("4303007")]
        Item4303007,
        
        [System.Xml.Serialization.XmlEnumAttribute("4303009")]
        Item4303009,
        
        [System.Xml.Serialization.XmlEnumAttribute("4303011")]
        Item4303011,
        
        [System.Xml.Serialization.XmlEnumAttribute("4303013")]
        Item4303013,
        
        [System.Xml.Serialization.XmlEnumAttribute("4303015")]
        Item4303015,
        
        [System.Xml.Serialization.XmlEnumAttribute("4303017")]
        Item4303017,
        
        [System.Xml.Serialization.XmlEnumAttribute("4303019")]
        Item4303019,
        
        [System.Xml.Serialization.XmlEnumAttribute("4303021")]
        Item4303021,
        
        [System.Xml.Serialization.XmlEnumAttribute("4303023")]
        Item4303023,
        
        [System.Xml.Serialization.XmlEnumAttribute("4303025")]
        Item4303025,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum ExtremitiesAssessment {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("3516001")]
        Item3516001,
        
        [System.Xml.Serialization.XmlEnumAttribute("3516003")]
        Item3516003,
        
        [System.Xml.Serialization.XmlEnumAttribute("3516005")]
        Item3516005,
        
        [System.Xml.Serialization.XmlEnumAttribute("3516007")]
        Item3516007,
        
        [System.Xml.Serialization.XmlEnumAttribute("3516009")]
        Item3516009,
        
        [System.Xml.Serialization.XmlEnumAttribute("3516011")]
        Item3516011,
        
        [System.Xml.Serialization.XmlEnumAttribute("3516013")]
        Item3516013,
        
        [System.Xml.Serialization.XmlEnumAttribute("3516015")]
        Item3516015,
        
        [System.Xml.Serialization.XmlEnumAttribute("3516017")]
        Item3516017,
        
        [System.Xml.Serialization.XmlEnumAttribute("3516019")]
        Item3516019,
        
        [System.Xml.Serialization.XmlEnumAttribute("3516021")]
        Item3516021,
        
        [System.Xml.Serialization.XmlEnumAttribute("3516023")]
        Item3516023,
        
        [System.Xml.Serialization.XmlEnumAttribute("3516025")]
        Item3516025,
        
        [System.Xml.Serialization.XmlEnumAttribute("3516027")]
        Item3516027,
        
        [System.Xml.Serialization.XmlEnumAttribute("3516029")]
        Item3516029,
        
        [System.Xml.Serialization.XmlEnumAttribute("3516031")]
        Item3516031,
        
        [System.Xml.Serialization.XmlEnumAttribute("3516033")]
        Item3516033,
        
        [System.Xml.Serialization.XmlEnumAttribute("3516035")]
        Item3516035,
        
        [System.Xml.Serialization.XmlEnumAttribute("3516041")]
        Item3516041,
        
        [System.Xml.Serialization.XmlEnumAttribute("3516043")]
        Item3516043,
        
        [System.Xml.Serialization.XmlEnumAttribute("3516045")]
        Item3516045,
        
        [System.Xml.Serialization.XmlEnumAttribute("3516047")]
        Item3516047,
        
        [System.Xml.Serialization.XmlEnumAttribute("3516049")]
        Item3516049,
        
        [System.Xml.Serialization.XmlEnumAttribute("3516051")]
        Item3516051,
        
        [System.Xml.Serialization.XmlEnumAttribute("3516053")]
        Item3516053,
        
        [System.Xml.Serialization.XmlEnumAttribute("3516055")]
        Item3516055,
        
        [System.Xml.Serialization.XmlEnumAttribute("3516057")]
        Item3516057,
        
        [System.Xml.Serialization.XmlEnumAttribute("3516059")]
        Item3516059,
        
        [System.Xml.Serialization.XmlEnumAttribute("3516061")]
        Item3516061,
        
        [System.Xml.Serialization.XmlEnumAttribute("3516063")]
        Item3516063,
        
        [System.Xml.Serialization.XmlEnumAttribute("3516065")]
        Item3516065,
        
        [System.Xml.Serialization.XmlEnumAttribute("3516067")]
        Item3516067,
        
        [System.Xml.Serialization.XmlEnumAttribute("3516069")]
        Item3516069,
        
        [System.Xml.Serialization.XmlEnumAttribute("3516075")]
        Item3516075,
        
        [System.Xml.Serialization.XmlEnumAttribute("3516077")]
        Item3516077,
        
        [System.Xml.Serialization.XmlEnumAttribute("3516079")]
        Item3516079,
        
        [System.Xml.Serialization.XmlEnumAttribute("3516081")]
        Item3516081,
        
        [System.Xml.Serialization.XmlEnumAttribute("3516083")]
        Item3516083,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum ECGType {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("3304001")]
        Item3304001,
        
        [System.Xml.Serialization.XmlEnumAttribute("3304003")]
        Item3304003,
        
        [System.Xml.Serialization.XmlEnumAttribute("3304005")]
        Item3304005,
        
        [System.Xml.Serialization.XmlEnumAttribute("3304007")]
        Item3304007,
        
        [System.Xml.Serialization.XmlEnumAttribute("3304009")]
        Item3304009,
        
        [System.Xml.Serialization.XmlEnumAttribute("3304011")]
        Item3304011,
        
        [System.Xml.Serialization.XmlEnumAttribute("3304013")]
        Item3304013,
        
        [System.Xml.Serialization.XmlEnumAttribute("3304015")]
        Item3304015,

        [System.Xml.Serialization.XmlEnumAttribute("")]
        Item00 = Null,

        [System.Xml.Serialization.XmlEnumAttribute("3304007")]
        Item04 = Item3304007,

        [System.Xml.Serialization.XmlEnumAttribute("3304011")]
        Item06 = Item3304011,

        [System.Xml.Serialization.XmlEnumAttribute("3304013")]
        Item07 = Item3304013,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum EMDPerformed {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("2302001")]
        Item2302001,
        
        [System.Xml.Serialization.XmlEnumAttribute("2302003")]
        Item2302003,
        
        [System.Xml.Serialization.XmlEnumAttribute("2302005")]
        Item2302005,
        
        [System.Xml.Serialization.XmlEnumAttribute("2302007")]
        Item2302007,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum EMSAdditionalResponseMode {

        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,

        [System.Xml.Serialization.XmlEnumAttribute("2224001")]
        Item2224001,

        [System.Xml.Serialization.XmlEnumAttribute("2224003")]
        Item2224003,

        [System.Xml.Serialization.XmlEnumAttribute("2224005")]
        Item2224005,

        [System.Xml.Serialization.XmlEnumAttribute("2224007")]
        Item2224007,

        [System.Xml.Serialization.XmlEnumAttribute("2224009")]
        Item2224009,

        [System.Xml.Serialization.XmlEnumAttribute("2224011")]
        Item2224011,

        [System.Xml.Serialization.XmlEnumAttribute("2224013")]
        Item2224013,

        [System.Xml.Serialization.XmlEnumAttribute("2224015")]
        Item2224015,

        [System.Xml.Serialization.XmlEnumAttribute("2224017")]
        Item2224017,

        [System.Xml.Serialization.XmlEnumAttribute("2224019")]
        Item2224019,

        [System.Xml.Serialization.XmlEnumAttribute("2224021")]
        Item2224021,

        [System.Xml.Serialization.XmlEnumAttribute("2224023")]
        Item2224023,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum EMSCaregiverLevel {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("9905001")]
        Item9905001,
        
        [System.Xml.Serialization.XmlEnumAttribute("9905003")]
        Item9905003,
        
        [System.Xml.Serialization.XmlEnumAttribute("9905005")]
        Item9905005,
        
        [System.Xml.Serialization.XmlEnumAttribute("9905007")]
        Item9905007,
        
        [System.Xml.Serialization.XmlEnumAttribute("9905009")]
        Item9905009,
        
        [System.Xml.Serialization.XmlEnumAttribute("9905011")]
        Item9905011,
        
        [System.Xml.Serialization.XmlEnumAttribute("9905013")]
        Item9905013,
        
        [System.Xml.Serialization.XmlEnumAttribute("9905015")]
        Item9905015,
        
        [System.Xml.Serialization.XmlEnumAttribute("9905019")]
        Item9905019,
        
        [System.Xml.Serialization.XmlEnumAttribute("9905021")]
        Item9905021,
        
        [System.Xml.Serialization.XmlEnumAttribute("9905023")]
        Item9905023,
        
        [System.Xml.Serialization.XmlEnumAttribute("9905025")]
        Item9905025,
        
        [System.Xml.Serialization.XmlEnumAttribute("9905027")]
        Item9905027,
        
        [System.Xml.Serialization.XmlEnumAttribute("9905029")]
        Item9905029,
        
        [System.Xml.Serialization.XmlEnumAttribute("9905031")]
        Item9905031,
        
        [System.Xml.Serialization.XmlEnumAttribute("9905033")]
        Item9905033,
        
        [System.Xml.Serialization.XmlEnumAttribute("9905035")]
        Item9905035,
        
        [System.Xml.Serialization.XmlEnumAttribute("9905037")]
        Item9905037,
        
        [System.Xml.Serialization.XmlEnumAttribute("9905039")]
        Item9905039,
        
        [System.Xml.Serialization.XmlEnumAttribute("9905041")]
        Item9905041,

        [System.Xml.Serialization.XmlEnumAttribute("9906019")]
        Item9906019,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum EMSDispatchDelayReason {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("2208001")]
        Item2208001,
        
        [System.Xml.Serialization.XmlEnumAttribute("2208003")]
        Item2208003,
        
        [System.Xml.Serialization.XmlEnumAttribute("2208005")]
        Item2208005,
        
        [System.Xml.Serialization.XmlEnumAttribute("2208007")]
        Item2208007,
        
        [System.Xml.Serialization.XmlEnumAttribute("2208009")]
        Item2208009,
        
        [System.Xml.Serialization.XmlEnumAttribute("2208011")]
        Item2208011,
        
        [System.Xml.Serialization.XmlEnumAttribute("2208013")]
        Item2208013,
        
        [System.Xml.Serialization.XmlEnumAttribute("2208015")]
        Item2208015,
        
        [System.Xml.Serialization.XmlEnumAttribute("2208017")]
        Item2208017,

        [System.Xml.Serialization.XmlEnumAttribute("2208015")]
        Item8 = Item2208015,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum EMSResponseMode {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("2223001")]
        Item2223001,
        
        [System.Xml.Serialization.XmlEnumAttribute("2223003")]
        Item2223003,
        
        [System.Xml.Serialization.XmlEnumAttribute("2223005")]
        Item2223005,
        
        [System.Xml.Serialization.XmlEnumAttribute("2223007")]
        Item2223007,

        [System.Xml.Serialization.XmlEnumAttribute("2223001")]
        EmergentLightsandSirens = Item2223001,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum EMSSceneUnitDelayReason {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("2210001")]
        Item2210001,
        
        [System.Xml.Serialization.XmlEnumAttribute("2210003")]
        Item2210003,
        
        [System.Xml.Serialization.XmlEnumAttribute("2210005")]
        Item2210005,
        
        [System.Xml.Serialization.XmlEnumAttribute("2210007")]
        Item2210007,
        
        [System.Xml.Serialization.XmlEnumAttribute("2210009")]
        Item2210009,
        
        [System.Xml.Serialization.XmlEnumAttribute("2210011")]
        Item2210011,
        
        [System.Xml.Serialization.XmlEnumAttribute("2210013")]
        Item2210013,
        
        [System.Xml.Serialization.XmlEnumAttribute("2210015")]
        Item2210015,
        
        [System.Xml.Serialization.XmlEnumAttribute("2210017")]
        Item2210017,
        
        [System.Xml.Serialization.XmlEnumAttribute("2210019")]
        Item2210019,
        
        [System.Xml.Serialization.XmlEnumAttribute("2210021")]
        Item2210021,
        
        [System.Xml.Serialization.XmlEnumAttribute("2210023")]
        Item2210023,
        
        [System.Xml.Serialization.XmlEnumAttribute("2210025")]
        Item2210025,
        
        [System.Xml.Serialization.XmlEnumAttribute("2210027")]
        Item2210027,
        
        [System.Xml.Serialization.XmlEnumAttribute("2210029")]
        Item2210029,
        
        [System.Xml.Serialization.XmlEnumAttribute("2210031")]
        Item2210031,
        
        [System.Xml.Serialization.XmlEnumAttribute("2210033")]
        Item2210033,
        
        [System.Xml.Serialization.XmlEnumAttribute("2210035")]
        Item2210035,
        
        [System.Xml.Serialization.XmlEnumAttribute("2210037")]
        Item2210037,
        
        [System.Xml.Serialization.XmlEnumAttribute("2210039")]
        Item2210039,

        [System.Xml.Serialization.XmlEnumAttribute("2210019")]
        Item10 = Item2210019,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum EMSServiceCat {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("2205001")]
        Item2205001,
        
        [System.Xml.Serialization.XmlEnumAttribute("2205003")]
        Item2205003,
        
        [System.Xml.Serialization.XmlEnumAttribute("2205005")]
        Item2205005,
        
        [System.Xml.Serialization.XmlEnumAttribute("2205007")]
        Item2205007,
        
        [System.Xml.Serialization.XmlEnumAttribute("2205009")]
        Item2205009,
        
        [System.Xml.Serialization.XmlEnumAttribute("2205011")]
        Item2205011,
        
        [System.Xml.Serialization.XmlEnumAttribute("2205013")]
        Item2205013,

        [System.Xml.Serialization.XmlEnumAttribute("")]
        Unknown = Null,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum EMSStandByReason {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("2206001")]
        Item2206001,
        
        [System.Xml.Serialization.XmlEnumAttribute("2206003")]
        Item2206003,
        
        [System.Xml.Serialization.XmlEnumAttribute("2206005")]
        Item2206005,
        
        [System.Xml.Serialization.XmlEnumAttribute("2206007")]
        Item2206007,
        
        [System.Xml.Serialization.XmlEnumAttribute("2206009")]
        Item2206009,
        
        [System.Xml.Serialization.XmlEnumAttribute("2206011")]
        Item2206011,
        
        [System.Xml.Serialization.XmlEnumAttribute("2206013")]
        Item2206013,
        
        [System.Xml.Serialization.XmlEnumAttribute("2206015")]
        Item2206015,
        
        [System.Xml.Serialization.XmlEnumAttribute("2206017")]
        Item2206017,
        
        [System.Xml.Serialization.XmlEnumAttribute("2206019")]
        Item2206019,
        
        [System.Xml.Serialization.XmlEnumAttribute("2206021")]
        Item2206021,
    }
}
#pragma warning restore 1591
