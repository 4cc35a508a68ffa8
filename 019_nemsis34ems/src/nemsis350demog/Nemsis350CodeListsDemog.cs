namespace nemsis350demog {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum ANSICountryCodesCAMXUS {
        
        /// <remarks/>
        CA,
        
        /// <remarks/>
        MX,
        
        /// <remarks/>
        US,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum AgencyContactType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1101001")]
        Item1101001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1101003")]
        Item1101003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1101005")]
        Item1101005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1101007")]
        Item1101007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1101009")]
        Item1101009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1101011")]
        Item1101011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1101013")]
        Item1101013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1101015")]
        Item1101015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1101017")]
        Item1101017,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum AgencyMedicalDirectorBoardCertificationType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1114001")]
        Item1114001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1114003")]
        Item1114003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1114005")]
        Item1114005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1114007")]
        Item1114007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1114009")]
        Item1114009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1114011")]
        Item1114011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1114013")]
        Item1114013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1114015")]
        Item1114015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1114017")]
        Item1114017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1114019")]
        Item1114019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1114021")]
        Item1114021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1114023")]
        Item1114023,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1114025")]
        Item1114025,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1114027")]
        Item1114027,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1114029")]
        Item1114029,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1114031")]
        Item1114031,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1114033")]
        Item1114033,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1114035")]
        Item1114035,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1114037")]
        Item1114037,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1114039")]
        Item1114039,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1114041")]
        Item1114041,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1114043")]
        Item1114043,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum AgencyMedicalDirectorDegree {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1113001")]
        Item1113001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1113003")]
        Item1113003,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum AgencyOrganizationalTaxStatus {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1018001")]
        Item1018001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1018003")]
        Item1018003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1018005")]
        Item1018005,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum AgencySpecialtyServiceCapability {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1211001")]
        Item1211001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1211003")]
        Item1211003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1211005")]
        Item1211005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1211007")]
        Item1211007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1211009")]
        Item1211009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1211011")]
        Item1211011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1211013")]
        Item1211013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1211015")]
        Item1211015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1211017")]
        Item1211017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1211019")]
        Item1211019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1211021")]
        Item1211021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1211023")]
        Item1211023,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1211025")]
        Item1211025,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1211027")]
        Item1211027,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1211029")]
        Item1211029,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1211031")]
        Item1211031,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1211033")]
        Item1211033,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1211035")]
        Item1211035,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum CustomDataType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9902001")]
        Item9902001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9902003")]
        Item9902003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9902005")]
        Item9902005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9902007")]
        Item9902007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9902009")]
        Item9902009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9902011")]
        Item9902011,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum DemographicRace {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1513001")]
        Item1513001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1513003")]
        Item1513003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1513005")]
        Item1513005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1513007")]
        Item1513007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1513009")]
        Item1513009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1513011")]
        Item1513011,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum DistanceUnits {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9929001")]
        Item9929001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9929003")]
        Item9929003,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum EMDtoAgencyServiceArea {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1213001")]
        Item1213001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1213003")]
        Item1213003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1213005")]
        Item1213005,
        [System.Xml.Serialization.XmlEnumAttribute("1213001")]
        Item0 = Item1213001,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum EMSAgencyTimeZone {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1027001")]
        Item1027001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1027003")]
        Item1027003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1027005")]
        Item1027005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1027007")]
        Item1027007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1027009")]
        Item1027009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1027011")]
        Item1027011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1027013")]
        Item1027013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1027015")]
        Item1027015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1027017")]
        Item1027017,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum ElementUsage {
        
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum EmailAddressType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9904001")]
        Item9904001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9904003")]
        Item9904003,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum EmploymentStatus {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1531001")]
        Item1531001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1531003")]
        Item1531003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1531005")]
        Item1531005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1531007")]
        Item1531007,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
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
        [System.Xml.Serialization.XmlEnumAttribute("9906007")]
        Item9906007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9906009")]
        Item9906009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9906011")]
        Item9906011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9906005")]
        Item9906005,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum HospitalDesignation {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9908001")]
        Item9908001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9908003")]
        Item9908003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9908005")]
        Item9908005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9908007")]
        Item9908007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9908009")]
        Item9908009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9908011")]
        Item9908011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9908019")]
        Item9908019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9908021")]
        Item9908021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9908023")]
        Item9908023,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9908025")]
        Item9908025,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9908027")]
        Item9908027,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9908029")]
        Item9908029,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9908031")]
        Item9908031,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9908033")]
        Item9908033,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9908035")]
        Item9908035,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9908037")]
        Item9908037,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9908039")]
        Item9908039,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9908041")]
        Item9908041,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9908043")]
        Item9908043,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9908045")]
        Item9908045,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9908047")]
        Item9908047,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum ImmunizationType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9910001")]
        Item9910001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9910003")]
        Item9910003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9910005")]
        Item9910005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9910007")]
        Item9910007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9910009")]
        Item9910009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9910011")]
        Item9910011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9910013")]
        Item9910013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9910015")]
        Item9910015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9910017")]
        Item9910017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9910019")]
        Item9910019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9910021")]
        Item9910021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9910023")]
        Item9910023,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9910025")]
        Item9910025,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9910027")]
        Item9910027,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9910029")]
        Item9910029,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9910031")]
        Item9910031,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9910033")]
        Item9910033,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9910035")]
        Item9910035,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9910037")]
        Item9910037,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9910039")]
        Item9910039,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9910041")]
        Item9910041,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9910043")]
        Item9910043,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9910045")]
        Item9910045,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9910047")]
        Item9910047,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9910049")]
        Item9910049,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9910051")]
        Item9910051,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9910053")]
        Item9910053,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum JobResponsibilities {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1534001")]
        Item1534001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1534003")]
        Item1534003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1534005")]
        Item1534005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1534007")]
        Item1534007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1534009")]
        Item1534009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1534011")]
        Item1534011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1534013")]
        Item1534013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1534015")]
        Item1534015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1534017")]
        Item1534017,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum LocationType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1301001")]
        Item1301001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1301003")]
        Item1301003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1301005")]
        Item1301005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1301007")]
        Item1301007,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum MedicalDeviceType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1603001")]
        Item1603001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1603003")]
        Item1603003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1603005")]
        Item1603005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1603007")]
        Item1603007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1603009")]
        Item1603009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1603011")]
        Item1603011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1603013")]
        Item1603013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1603015")]
        Item1603015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1603017")]
        Item1603017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1603019")]
        Item1603019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1603021")]
        Item1603021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1603023")]
        Item1603023,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1603025")]
        Item1603025,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1603027")]
        Item1603027,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1603029")]
        Item1603029,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1603031")]
        Item1603031,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1603033")]
        Item1603033,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1603035")]
        Item1603035,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1603037")]
        Item1603037,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1603039")]
        Item1603039,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum MedicalDirectorCompensation {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1115001")]
        Item1115001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1115003")]
        Item1115003,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum MemberLevel {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9925001")]
        Item9925001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9925002")]
        Item9925002,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9925003")]
        Item9925003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9925005")]
        Item9925005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9925007")]
        Item9925007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9925023")]
        Item9925023,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9925025")]
        Item9925025,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9925027")]
        Item9925027,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9925029")]
        Item9925029,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9925031")]
        Item9925031,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9925033")]
        Item9925033,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9925035")]
        Item9925035,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9925037")]
        Item9925037,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9925039")]
        Item9925039,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9925041")]
        Item9925041,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9925043")]
        Item9925043,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum NV {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("7701001")]
        Item7701001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("7701003")]
        Item7701003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("7701005")]
        Item7701005,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum NationalRegistryCertificationLevel {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1529001")]
        Item1529001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1529002")]
        Item1529002,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1529003")]
        Item1529003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1529005")]
        Item1529005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1529007")]
        Item1529007,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum OrganizationStatus {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1016001")]
        Item1016001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1016003")]
        Item1016003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1016005")]
        Item1016005,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum OrganizationalType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9912001")]
        Item9912001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9912003")]
        Item9912003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9912005")]
        Item9912005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9912007")]
        Item9912007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9912009")]
        Item9912009,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum PN {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("8801001")]
        Item8801001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("8801003")]
        Item8801003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("8801005")]
        Item8801005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("8801007")]
        Item8801007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("8801009")]
        Item8801009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("8801013")]
        Item8801013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("8801015")]
        Item8801015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("8801017")]
        Item8801017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("8801019")]
        Item8801019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("8801021")]
        Item8801021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("8801023")]
        Item8801023,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("8801025")]
        Item8801025,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("8801027")]
        Item8801027,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("8801029")]
        Item8801029,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("8801031")]
        Item8801031,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum PatientMonitoringCapability {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1215001")]
        Item1215001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1215003")]
        Item1215003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1215005")]
        Item1215005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1215007")]
        Item1215007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1215009")]
        Item1215009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1215011")]
        Item1215011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1215013")]
        Item1215013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1215015")]
        Item1215015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1215017")]
        Item1215017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1215019")]
        Item1215019,
    }
}
