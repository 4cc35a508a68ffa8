namespace nemsis334demog {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1101003")]
        Item2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1101005")]
        Item3,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1101007")]
        Item4,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1101011")]
        Item6,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum AgencyMedicalDirectorBoardCertificationType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum AgencyMedicalDirectorDegree {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1113001")]
        Item1113001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1113003")]
        Item1113003,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum AgencySpecialtyServiceCapability {
        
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1211017")]
        Item9,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("10")]
        Item10,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1213001")]
        Item0,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum EmailAddressType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9904001")]
        Item9904001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9904003")]
        Item9904003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9913001")]
        Item9913001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2S")]
        Item2S,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum EmploymentStatus {
        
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
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum HospitalDesignation {
        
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
        [System.Xml.Serialization.XmlEnumAttribute("9908017")]
        Item9908017,
        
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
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
    }
    
}
