namespace nemsis350ems {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    public enum EMSCaregiverLevel {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9905001")]
        Item9905001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9905002")]
        Item9905002,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9905003")]
        Item9905003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9905005")]
        Item9905005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9905007")]
        Item9905007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9905019")]
        Item9905019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9905021")]
        Item9905021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9905025")]
        Item9905025,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9905027")]
        Item9905027,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9905029")]
        Item9905029,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9905031")]
        Item9905031,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9905033")]
        Item9905033,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9905035")]
        Item9905035,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9905037")]
        Item9905037,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9905039")]
        Item9905039,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9905041")]
        Item9905041,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9905043")]
        Item9905043,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9905045")]
        Item9905045,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9905047")]
        Item9905047,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9905049")]
        Item9905049,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9905051")]
        Item9905051,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    public enum EMSDispatchDelayReason {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2208001")]
        Item2208001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2208003")]
        Item2208003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2208005")]
        Item2208005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2208007")]
        Item2208007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2208009")]
        Item2208009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2208011")]
        Item2208011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2208013")]
        Item2208013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2208015")]
        Item2208015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2208017")]
        Item2208017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2208019")]
        Item2208019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2208021")]
        Item2208021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2208023")]
        Item2208023,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    public enum EMSResponseMode {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2223001")]
        Item2223001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2223003")]
        Item2223003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2223005")]
        Item2223005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2223007")]
        Item2223007,
        [System.Xml.Serialization.XmlEnumAttribute("9904001")]
        Item9904001,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    public enum EMSSceneUnitDelayReason {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2210001")]
        Item2210001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2210003")]
        Item2210003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2210005")]
        Item2210005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2210007")]
        Item2210007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2210009")]
        Item2210009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2210011")]
        Item2210011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2210013")]
        Item2210013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2210015")]
        Item2210015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2210017")]
        Item2210017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2210019")]
        Item2210019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2210021")]
        Item2210021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2210023")]
        Item2210023,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2210025")]
        Item2210025,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2210027")]
        Item2210027,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2210029")]
        Item2210029,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2210031")]
        Item2210031,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2210033")]
        Item2210033,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2210035")]
        Item2210035,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2210037")]
        Item2210037,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2210039")]
        Item2210039,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    public enum EMSServiceCat {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2205001")]
        Item2205001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2205003")]
        Item2205003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2205009")]
        Item2205009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2205005")]
        Item2205005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2205015")]
        Item2205015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2205017")]
        Item2205017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2205019")]
        Item2205019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2205007")]
        Item2205007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2205011")]
        Item2205011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2205013")]
        Item2205013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2205021")]
        Item2205021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2205023")]
        Item2205023,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2205025")]
        Item2205025,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2205027")]
        Item2205027,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2205029")]
        Item2205029,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2205031")]
        Item2205031,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2205033")]
        Item2205033,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2205035")]
        Item2205035,
        [System.Xml.Serialization.XmlEnumAttribute("9924009")]
        Item9924009,

        [System.Xml.Serialization.XmlEnumAttribute("2215013")]
        Item2215013,

        [System.Xml.Serialization.XmlEnumAttribute("2221005")]
        Item2221005,

        [System.Xml.Serialization.XmlEnumAttribute("2701007")]
        Item2701007,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    public enum EMSStandByReason {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2206001")]
        Item2206001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2206003")]
        Item2206003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2206005")]
        Item2206005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2206007")]
        Item2206007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2206009")]
        Item2206009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2206011")]
        Item2206011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2206013")]
        Item2206013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2206015")]
        Item2206015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2206017")]
        Item2206017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2206019")]
        Item2206019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2206021")]
        Item2206021,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    public enum EMSTransportMethod {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4216001")]
        Item4216001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4216003")]
        Item4216003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4216005")]
        Item4216005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4216007")]
        Item4216007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4216009")]
        Item4216009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4216011")]
        Item4216011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4216013")]
        Item4216013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4216015")]
        Item4216015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4216017")]
        Item4216017,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    public enum EMSTransportUnitDelayReason {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2211001")]
        Item2211001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2211003")]
        Item2211003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2211005")]
        Item2211005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2211007")]
        Item2211007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2211009")]
        Item2211009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2211011")]
        Item2211011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2211013")]
        Item2211013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2211015")]
        Item2211015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2211017")]
        Item2211017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2211019")]
        Item2211019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2211021")]
        Item2211021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2211023")]
        Item2211023,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2211025")]
        Item2211025,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2211027")]
        Item2211027,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2211029")]
        Item2211029,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2211031")]
        Item2211031,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    public enum EMSTurnaroundUnitDelayReason {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2212001")]
        Item2212001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2212003")]
        Item2212003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2212005")]
        Item2212005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2212007")]
        Item2212007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2212009")]
        Item2212009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2212011")]
        Item2212011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2212013")]
        Item2212013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2212015")]
        Item2212015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2212017")]
        Item2212017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2212019")]
        Item2212019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2212021")]
        Item2212021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2212023")]
        Item2212023,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2212025")]
        Item2212025,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2212027")]
        Item2212027,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2212029")]
        Item2212029,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2212031")]
        Item2212031,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2212033")]
        Item2212033,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    public enum EMSUnitDelayReason {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2209001")]
        Item2209001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2209003")]
        Item2209003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2209005")]
        Item2209005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2209007")]
        Item2209007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2209009")]
        Item2209009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2209011")]
        Item2209011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2209013")]
        Item2209013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2209015")]
        Item2209015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2209017")]
        Item2209017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2209019")]
        Item2209019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2209021")]
        Item2209021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2209023")]
        Item2209023,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2209025")]
        Item2209025,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2209027")]
        Item2209027,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2209029")]
        Item2209029,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2209031")]
        Item2209031,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2209033")]
        Item2209033,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    public enum ETCO2Type {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3340001")]
        Item3340001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3340003")]
        Item3340003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3340005")]
        Item3340005,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    public enum ElementUsage {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9903001")]
        Item9903001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9903003")]
        Item9903003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9903005")]
        Item9903005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9903007")]
        Item9903007,
        [System.Xml.Serialization.XmlEnumAttribute("9903001")]
        Item1 = Item9903001,

        [System.Xml.Serialization.XmlEnumAttribute("9903005")]
        Item3 = Item9903005,

        [System.Xml.Serialization.XmlEnumAttribute("9903007")]
        Item4 = Item9903007,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    public enum EmailAddressType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9904001")]
        Item9904001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9904003")]
        Item9904003,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    public enum EmergencyDepartmentDisposition {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("01")]
        Item01,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("02")]
        Item02,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("03")]
        Item03,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("04")]
        Item04,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("05")]
        Item05,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("06")]
        Item06,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("07")]
        Item07,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("09")]
        Item09,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("20")]
        Item20,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("21")]
        Item21,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("30")]
        Item30,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("43")]
        Item43,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50")]
        Item50,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("51")]
        Item51,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("61")]
        Item61,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("62")]
        Item62,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("63")]
        Item63,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("64")]
        Item64,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("65")]
        Item65,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("66")]
        Item66,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("70")]
        Item70,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    public enum EquipmentUsed {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2910001")]
        Item2910001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2910003")]
        Item2910003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2910005")]
        Item2910005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2910007")]
        Item2910007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2910009")]
        Item2910009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2910011")]
        Item2910011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2910013")]
        Item2910013,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    public enum ExternalElectronicDocuments {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4509001")]
        Item4509001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4509003")]
        Item4509003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4509005")]
        Item4509005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4509006")]
        Item4509006,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4509008")]
        Item4509008,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4509009")]
        Item4509009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4509011")]
        Item4509011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4509013")]
        Item4509013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4509015")]
        Item4509015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4509017")]
        Item4509017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4509019")]
        Item4509019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4509021")]
        Item4509021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4509025")]
        Item4509025,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4509027")]
        Item4509027,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    public enum ExternalReportIDType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4303001")]
        Item4303001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4303003")]
        Item4303003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4303005")]
        Item4303005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4303007")]
        Item4303007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4303009")]
        Item4303009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4303011")]
        Item4303011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4303013")]
        Item4303013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4303015")]
        Item4303015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4303017")]
        Item4303017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4303019")]
        Item4303019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4303021")]
        Item4303021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4303023")]
        Item4303023,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4303025")]
        Item4303025,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    public enum ExtremitiesAssessment {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3516001")]
        Item3516001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3516003")]
        Item3516003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3516005")]
        Item3516005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3516007")]
        Item3516007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3516009")]
        Item3516009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3516011")]
        Item3516011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3516013")]
        Item3516013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3516015")]
        Item3516015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3516017")]
        Item3516017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3516019")]
        Item3516019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3516021")]
        Item3516021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3516023")]
        Item3516023,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3516025")]
        Item3516025,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3516027")]
        Item3516027,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3516029")]
        Item3516029,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3516031")]
        Item3516031,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3516033")]
        Item3516033,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3516035")]
        Item3516035,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3516041")]
        Item3516041,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3516043")]
        Item3516043,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3516045")]
        Item3516045,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3516047")]
        Item3516047,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3516049")]
        Item3516049,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3516051")]
        Item3516051,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3516053")]
        Item3516053,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3516055")]
        Item3516055,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3516057")]
        Item3516057,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3516059")]
        Item3516059,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3516061")]
        Item3516061,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3516063")]
        Item3516063,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3516065")]
        Item3516065,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3516067")]
        Item3516067,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3516069")]
        Item3516069,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3516075")]
        Item3516075,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3516077")]
        Item3516077,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3516079")]
        Item3516079,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3516081")]
        Item3516081,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3516083")]
        Item3516083,
    }
}
