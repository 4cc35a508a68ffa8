namespace nemsis334ems {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum ACNYesNoType {
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum AEDPacingOrCO2Mode {
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4106001")]
        Item4106001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4106003")]
        Item4106003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4106005")]
        Item4106005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4106007")]
        Item4106007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4106009")]
        Item4106009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4106011")]
        Item4106011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4106013")]
        Item4106013,
        
        /// <remarks/>
        External_Defibrillation,
        
        /// <remarks/>
        Automatic_Defibrillation,
        
        /// <remarks/>
        Manual_Defibrillation,
        
        /// <remarks/>
        Synchronous_Defibrillation,
        
        /// <remarks/>
        External,
        
        /// <remarks/>
        Synchronous_Cardioversion,
        
        /// <remarks/>
        Fixed_Rate,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum AEDUse {
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3007001")]
        Item3007001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3007003")]
        Item3007003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3007005")]
        Item3007005,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum AbdomenAssessment {
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3511001")]
        Item3511001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3511003")]
        Item3511003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3511005")]
        Item3511005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3511007")]
        Item3511007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3511009")]
        Item3511009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3511011")]
        Item3511011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3511013")]
        Item3511013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3511015")]
        Item3511015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3511017")]
        Item3511017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3511019")]
        Item3511019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3511021")]
        Item3511021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3511023")]
        Item3511023,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3511025")]
        Item3511025,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3511027")]
        Item3511027,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3511029")]
        Item3511029,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3511031")]
        Item3511031,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3511033")]
        Item3511033,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3511035")]
        Item3511035,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3511037")]
        Item3511037,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3511039")]
        Item3511039,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3511041")]
        Item3511041,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3511043")]
        Item3511043,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3511045")]
        Item3511045,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3511051")]
        Item3511051,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3511053")]
        Item3511053,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3511055")]
        Item3511055,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3511057")]
        Item3511057,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3511059")]
        Item3511059,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3511061")]
        Item3511061,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum AbdominalExamFindingLocation {
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3510001")]
        Item3510001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3510003")]
        Item3510003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3510005")]
        Item3510005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3510007")]
        Item3510007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3510009")]
        Item3510009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3510011")]
        Item3510011,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum AdditionalTransportModeDescriptors {
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4218001")]
        Item4218001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4218003")]
        Item4218003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4218005")]
        Item4218005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4218007")]
        Item4218007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4218009")]
        Item4218009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4218011")]
        Item4218011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4218013")]
        Item4218013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4218015")]
        Item4218015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4218017")]
        Item4218017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4218019")]
        Item4218019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("7800")]
        Item7800,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum AdvanceDirectives {
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3105001")]
        Item3105001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3105003")]
        Item3105003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3105005")]
        Item3105005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3105007")]
        Item3105007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3105009")]
        Item3105009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3105011")]
        Item3105011,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum AgeUnits {
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2516001")]
        Item2516001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2516003")]
        Item2516003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2516005")]
        Item2516005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2516007")]
        Item2516007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2516009")]
        Item2516009,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum AirbagDeployment {
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2908001")]
        Item2908001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2908003")]
        Item2908003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2908005")]
        Item2908005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2908007")]
        Item2908007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2908009")]
        Item2908009,
        
        /// <remarks/>
        AirbagDeploymentDidNotOccur,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum AirwayIndications {
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4001001")]
        Item4001001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4001003")]
        Item4001003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4001005")]
        Item4001005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4001007")]
        Item4001007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4001009")]
        Item4001009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4001011")]
        Item4001011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4001013")]
        Item4001013,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum AlcoholDrugUseIndicators {
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3117001")]
        Item3117001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3117003")]
        Item3117003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3117005")]
        Item3117005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3117007")]
        Item3117007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3117009")]
        Item3117009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3117011")]
        Item3117011,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum AmbulanceConditionsIndicator {
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("01")]
        Item01,
        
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
        [System.Xml.Serialization.XmlEnumAttribute("08")]
        Item08,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("09")]
        Item09,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("12")]
        Item12,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum AmbulanceReasonCode {
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        A,
        
        /// <remarks/>
        B,
        
        /// <remarks/>
        C,
        
        /// <remarks/>
        D,
        
        /// <remarks/>
        E,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum AmbulanceTransportCode {
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        I,
        
        /// <remarks/>
        R,
        
        /// <remarks/>
        X,
        
        /// <remarks/>
        T,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum ArrestWitnessedBy {
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3004001")]
        Item3004001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3004003")]
        Item3004003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3004005")]
        Item3004005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3004007")]
        Item3004007,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum BackAndSpineAssessment {
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3514001")]
        Item3514001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3514003")]
        Item3514003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3514005")]
        Item3514005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3514007")]
        Item3514007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3514009")]
        Item3514009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3514011")]
        Item3514011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3514013")]
        Item3514013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3514015")]
        Item3514015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3514017")]
        Item3514017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3514019")]
        Item3514019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3514021")]
        Item3514021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3514023")]
        Item3514023,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3514025")]
        Item3514025,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3514027")]
        Item3514027,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3514029")]
        Item3514029,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3514031")]
        Item3514031,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3514033")]
        Item3514033,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3514035")]
        Item3514035,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3514041")]
        Item3514041,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3514043")]
        Item3514043,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3514045")]
        Item3514045,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3514047")]
        Item3514047,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3514049")]
        Item3514049,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3514051")]
        Item3514051,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3514053")]
        Item3514053,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3514055")]
        Item3514055,
    }
}
