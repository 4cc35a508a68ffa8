namespace nemsis334ems {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2209013")]
        Item7,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9903001")]
        Item1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9903005")]
        Item3,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9903007")]
        Item4,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9903005")]
        _3,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("AlivewithROSC")]
        AlivewithROSC,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NotAttempted")]
        NotAttempted,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Unsuccessful")]
        Unsuccessful,
        
        /// <remarks/>
        DeceasedinED,
        
        /// <remarks/>
        Admitted,
        
        /// <remarks/>
        Treated,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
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
        [System.Xml.Serialization.XmlEnumAttribute("4509007")]
        Item4509007,
        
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum ExtremityAssessmentLocation {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515001")]
        Item3515001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515003")]
        Item3515003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515005")]
        Item3515005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515007")]
        Item3515007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515009")]
        Item3515009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515011")]
        Item3515011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515013")]
        Item3515013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515015")]
        Item3515015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515017")]
        Item3515017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515019")]
        Item3515019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515021")]
        Item3515021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515023")]
        Item3515023,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515025")]
        Item3515025,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515027")]
        Item3515027,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515029")]
        Item3515029,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515031")]
        Item3515031,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515033")]
        Item3515033,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515035")]
        Item3515035,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515037")]
        Item3515037,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515039")]
        Item3515039,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515041")]
        Item3515041,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515043")]
        Item3515043,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515045")]
        Item3515045,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515047")]
        Item3515047,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515049")]
        Item3515049,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515051")]
        Item3515051,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515053")]
        Item3515053,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515055")]
        Item3515055,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515057")]
        Item3515057,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515059")]
        Item3515059,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515061")]
        Item3515061,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515063")]
        Item3515063,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515065")]
        Item3515065,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515067")]
        Item3515067,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515069")]
        Item3515069,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515071")]
        Item3515071,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515073")]
        Item3515073,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515075")]
        Item3515075,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515077")]
        Item3515077,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515079")]
        Item3515079,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515081")]
        Item3515081,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515083")]
        Item3515083,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515085")]
        Item3515085,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515087")]
        Item3515087,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515089")]
        Item3515089,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515091")]
        Item3515091,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515093")]
        Item3515093,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3515095")]
        Item3515095,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum EyesAssessment {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518001")]
        Item3518001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518003")]
        Item3518003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518005")]
        Item3518005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518007")]
        Item3518007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518009")]
        Item3518009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518011")]
        Item3518011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518013")]
        Item3518013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518015")]
        Item3518015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518017")]
        Item3518017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518019")]
        Item3518019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518021")]
        Item3518021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518023")]
        Item3518023,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518025")]
        Item3518025,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518027")]
        Item3518027,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518029")]
        Item3518029,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518031")]
        Item3518031,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518033")]
        Item3518033,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518035")]
        Item3518035,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518037")]
        Item3518037,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518039")]
        Item3518039,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518041")]
        Item3518041,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518043")]
        Item3518043,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518045")]
        Item3518045,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518047")]
        Item3518047,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518049")]
        Item3518049,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518051")]
        Item3518051,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518053")]
        Item3518053,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518055")]
        Item3518055,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518057")]
        Item3518057,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3518059")]
        Item3518059,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum EyesAssessmentLocation {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3517001")]
        Item3517001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3517003")]
        Item3517003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3517005")]
        Item3517005,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum FaceAssessment {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3506001")]
        Item3506001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3506003")]
        Item3506003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3506005")]
        Item3506005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3506007")]
        Item3506007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3506009")]
        Item3506009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3506011")]
        Item3506011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3506013")]
        Item3506013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3506015")]
        Item3506015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3506017")]
        Item3506017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3506021")]
        Item3506021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3506023")]
        Item3506023,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3506025")]
        Item3506025,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3506031")]
        Item3506031,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3506033")]
        Item3506033,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3506035")]
        Item3506035,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3506037")]
        Item3506037,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3506039")]
        Item3506039,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3506041")]
        Item3506041,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3506047")]
        Item3506047,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3506049")]
        Item3506049,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3506051")]
        Item3506051,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3506053")]
        Item3506053,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3506055")]
        Item3506055,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum FirstMonitoredRhythm {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3011001")]
        Item3011001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3011005")]
        Item3011005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3011007")]
        Item3011007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3011009")]
        Item3011009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3011011")]
        Item3011011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3011013")]
        Item3011013,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum GCSScoreQualifier {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3322001")]
        Item3322001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3322003")]
        Item3322003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3322005")]
        Item3322005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3322007")]
        Item3322007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3322009")]
        Item3322009,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum GUAssessment {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3512001")]
        Item3512001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3512003")]
        Item3512003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3512005")]
        Item3512005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3512007")]
        Item3512007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3512009")]
        Item3512009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3512011")]
        Item3512011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3512013")]
        Item3512013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3512015")]
        Item3512015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3512017")]
        Item3512017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3512019")]
        Item3512019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3512021")]
        Item3512021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3512023")]
        Item3512023,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3512025")]
        Item3512025,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3512027")]
        Item3512027,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3512033")]
        Item3512033,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3512035")]
        Item3512035,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3512037")]
        Item3512037,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3512039")]
        Item3512039,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3512041")]
        Item3512041,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3512043")]
        Item3512043,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3512045")]
        Item3512045,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3512047")]
        Item3512047,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3512049")]
        Item3512049,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3512051")]
        Item3512051,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3512057")]
        Item3512057,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3512059")]
        Item3512059,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3512061")]
        Item3512061,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3512063")]
        Item3512063,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3512065")]
        Item3512065,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum Gender {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9906001")]
        Item9906001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9906003")]
        Item9906003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9906005")]
        Item9906005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9906003")]
        Male,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        None,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        
        /// <remarks/>
        NotApplicable,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum GlasgowComaScoreEyes {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum GlasgowComaScoreMotor {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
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
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("6")]
        Item6,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum GlasgowComaScoreVerbal {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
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
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,
    }
    
}
