namespace nemsis350ems {
  using System.Xml.Serialization;

  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
  public enum ExtremityAssessmentLocation {
    
    [System.Xml.Serialization.XmlEnumAttribute("")]
    Null,
    
    [System.Xml.Serialization.XmlEnumAttribute("3515001")]
    Item3515001,
    
    [System.Xml.Serialization.XmlEnumAttribute("3515003")]
    Item3515003,
    
    [System.Xml.Serialization.XmlEnumAttribute("3515005")]
    Item3515005,
    
    [System.Xml.Serialization.XmlEnumAttribute("3515007")]
    Item3515007,
    
    [System.Xml.Serialization.XmlEnumAttribute("3515009")]
    Item3515009,
    
    [System.Xml.Serialization.XmlEnumAttribute("3515011")]
    Item3515011,
    
    [System.Xml.Serialization.XmlEnumAttribute("3515013")]
    Item3515013,
    
    [System.Xml.Serialization.XmlEnumAttribute("3515015")]
    Item3515015,
    
    [System.Xml.Serialization.XmlEnumAttribute("3515017")]
    Item3515017,
    
    [System.Xml.Serialization.XmlEnumAttribute("3515019")]
    Item3515019,
    
    [System.Xml.Serialization.XmlEnumAttribute("3515021")]
    Item3515021,
    
    [System.Xml.Serialization.XmlEnumAttribute("3515023")]
    Item3515023,
    
    [System.Xml.Serialization.XmlEnumAttribute("3515025")]
    Item3515025,
    
    [System.Xml.Serialization.XmlEnumAttribute("3515027")]
    Item3515027,
    
    [System.Xml.Serialization.XmlEnumAttribute("3515029")]
    Item3515029,
    
    [System.Xml.Serialization.XmlEnumAttribute("3515031")]
    Item3515031,
    
    [System.Xml.Serialization.XmlEnumAttribute("3515033")]
    Item3515033,
    
    [System.Xml.Serialization.XmlEnumAttribute("3515035")]
    Item3515035,
    
    [System.Xml.Serialization.XmlEnumAttribute("3515037")]
    Item3515037,
    
    [System.Xml.Serialization.XmlEnumAttribute("3515039")]
    Item3515039,
    
    [System.Xml.Serialization.XmlEnumAttribute("3515041")]
    Item3515041,
    
    [System.Xml.Serialization.XmlEnumAttribute("3515043")]
    Item3515043,
    
    [System.Xml.Serialization.XmlEnumAttribute("3515045")]
    Item3515045,
    
    [System.Xml.Serialization.XmlEnumAttribute("3515047")]
    Item3515047,
    
    [System.Xml.Serialization.XmlEnumAttribute("3515049")]
    Item3515049,
    
    [System.Xml.Serialization.XmlEnumAttribute("3515051")]
    Item3515051,
    
    [System.Xml.Serialization.XmlEnumAttribute("3515053")]
    Item3515053,
    
    [System.Xml.Serialization.XmlEnumAttribute("3515055")]
    Item3515055,
    
    [System.Xml.Serialization.XmlEnumAttribute("3515057")]
    Item3515057,
    
    [System.Xml.Serialization.XmlEnumAttribute("3515059")]
    Item3515059,
    
    [System.Xml.Serialization.XmlEnumAttribute("3515061")]
    Item3515061,
    
    [System.Xml.Serialization.XmlEnumAttribute("3515063")]
    Item3515063,
    
    [System.Xml.Serialization.XmlEnumAttribute("3515065")]
    Item3515065,
    
    [System.Xml.Serialization.XmlEnumAttribute("3515067")]
    Item3515067,
    
    [System.Xml.Serialization.XmlEnumAttribute("3515069")]
    Item3515069,
    
    [System.Xml.Serialization.XmlEnumAttribute("3515071")]
    Item3515071,
    
    [System.Xml.Serialization.XmlEnumAttribute("3515073")]
    Item3515073,
    
    [System.Xml.Serialization.XmlEnumAttribute("3515075")]
    Item3515075,
    
    [System.Xml.Serialization.XmlEnumAttribute("3515077")]
    Item3515077,
    
    [System.Xml.Serialization.XmlEnumAttribute("3515079")]
    Item3515079,
    
    [System.Xml.Serialization.XmlEnumAttribute("3515081")]
    Item3515081,
    
    [System.Xml.Serialization.XmlEnumAttribute("3515083")]
    Item3515083,
    
    [System.Xml.Serialization.XmlEnumAttribute("3515085")]
    Item3515085,
    
    [System.Xml.Serialization.XmlEnumAttribute("3515087")]
    Item3515087,
    
    [System.Xml.Serialization.XmlEnumAttribute("3515089")]
    Item3515089,
    
    [System.Xml.Serialization.XmlEnumAttribute("3515091")]
    Item3515091,
    
    [System.Xml.Serialization.XmlEnumAttribute("3515093")]
    Item3515093,
    
    [System.Xml.Serialization.XmlEnumAttribute("3515095")]
    Item3515095,
    
    [System.Xml.Serialization.XmlEnumAttribute("3515097")]
    Item3515097,
    
    [System.Xml.Serialization.XmlEnumAttribute("3515099")]
    Item3515099,
    
    [System.Xml.Serialization.XmlEnumAttribute("3515101")]
    Item3515101,
    
    [System.Xml.Serialization.XmlEnumAttribute("3515103")]
    Item3515103,
    
    [System.Xml.Serialization.XmlEnumAttribute("3515105")]
    Item3515105,
    
    [System.Xml.Serialization.XmlEnumAttribute("3515107")]
    Item3515107,
    
    [System.Xml.Serialization.XmlEnumAttribute("3515109")]
    Item3515109,
    
    [System.Xml.Serialization.XmlEnumAttribute("3515111")]
    Item3515111,
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
  public enum EyesAssessment {
    
    [System.Xml.Serialization.XmlEnumAttribute("")]
    Null,
    
    [System.Xml.Serialization.XmlEnumAttribute("3518001")]
    Item3518001,
    
    [System.Xml.Serialization.XmlEnumAttribute("3518003")]
    Item3518003,
    
    [System.Xml.Serialization.XmlEnumAttribute("3518005")]
    Item3518005,
    
    [System.Xml.Serialization.XmlEnumAttribute("3518007")]
    Item3518007,
    
    [System.Xml.Serialization.XmlEnumAttribute("3518009")]
    Item3518009,
    
    [System.Xml.Serialization.XmlEnumAttribute("3518011")]
    Item3518011,
    
    [System.Xml.Serialization.XmlEnumAttribute("3518013")]
    Item3518013,
    
    [System.Xml.Serialization.XmlEnumAttribute("3518015")]
    Item3518015,
    
    [System.Xml.Serialization.XmlEnumAttribute("3518017")]
    Item3518017,
    
    [System.Xml.Serialization.XmlEnumAttribute("3518019")]
    Item3518019,
    
    [System.Xml.Serialization.XmlEnumAttribute("3518021")]
    Item3518021,
    
    [System.Xml.Serialization.XmlEnumAttribute("3518023")]
    Item3518023,
    
    [System.Xml.Serialization.XmlEnumAttribute("3518025")]
    Item3518025,
    
    [System.Xml.Serialization.XmlEnumAttribute("3518027")]
    Item3518027,
    
    [System.Xml.Serialization.XmlEnumAttribute("3518029")]
    Item3518029,
    
    [System.Xml.Serialization.XmlEnumAttribute("3518031")]
    Item3518031,
    
    [System.Xml.Serialization.XmlEnumAttribute("3518033")]
    Item3518033,
    
    [System.Xml.Serialization.XmlEnumAttribute("3518035")]
    Item3518035,
    
    [System.Xml.Serialization.XmlEnumAttribute("3518037")]
    Item3518037,
    
    [System.Xml.Serialization.XmlEnumAttribute("3518039")]
    Item3518039,
    
    [System.Xml.Serialization.XmlEnumAttribute("3518041")]
    Item3518041,
    
    [System.Xml.Serialization.XmlEnumAttribute("3518043")]
    Item3518043,
    
    [System.Xml.Serialization.XmlEnumAttribute("3518045")]
    Item3518045,
    
    [System.Xml.Serialization.XmlEnumAttribute("3518047")]
    Item3518047,
    
    [System.Xml.Serialization.XmlEnumAttribute("3518049")]
    Item3518049,
    
    [System.Xml.Serialization.XmlEnumAttribute("3518051")]
    Item3518051,
    
    [System.Xml.Serialization.XmlEnumAttribute("3518053")]
    Item3518053,
    
    [System.Xml.Serialization.XmlEnumAttribute("3518055")]
    Item3518055,
    
    [System.Xml.Serialization.XmlEnumAttribute("3518057")]
    Item3518057,
    
    [System.Xml.Serialization.XmlEnumAttribute("3518059")]
    Item3518059,
    
    [System.Xml.Serialization.XmlEnumAttribute("3518061")]
    Item3518061,
    
    [System.Xml.Serialization.XmlEnumAttribute("3518063")]
    Item3518063,
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
  public enum EyesAssessmentLocation {
    
    [System.Xml.Serialization.XmlEnumAttribute("")]
    Null,
    
    [System.Xml.Serialization.XmlEnumAttribute("3517001")]
    Item3517001,
    
    [System.Xml.Serialization.XmlEnumAttribute("3517003")]
    Item3517003,
    
    [System.Xml.Serialization.XmlEnumAttribute("3517005")]
    Item3517005,
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
  public enum FaceAssessment {
    
    [System.Xml.Serialization.XmlEnumAttribute("")]
    Null,
    
    [System.Xml.Serialization.XmlEnumAttribute("3506001")]
    Item3506001,
    
    [System.Xml.Serialization.XmlEnumAttribute("3506003")]
    Item3506003,
    
    [System.Xml.Serialization.XmlEnumAttribute("3506005")]
    Item3506005,
    
    [System.Xml.Serialization.XmlEnumAttribute("3506007")]
    Item3506007,
    
    [System.Xml.Serialization.XmlEnumAttribute("3506009")]
    Item3506009,
    
    [System.Xml.Serialization.XmlEnumAttribute("3506011")]
    Item3506011,
    
    [System.Xml.Serialization.XmlEnumAttribute("3506013")]
    Item3506013,
    
    [System.Xml.Serialization.XmlEnumAttribute("3506015")]
    Item3506015,
    
    [System.Xml.Serialization.XmlEnumAttribute("3506017")]
    Item3506017,
    
    [System.Xml.Serialization.XmlEnumAttribute("3506021")]
    Item3506021,
    
    [System.Xml.Serialization.XmlEnumAttribute("3506023")]
    Item3506023,
    
    [System.Xml.Serialization.XmlEnumAttribute("3506025")]
    Item3506025,
    
    [System.Xml.Serialization.XmlEnumAttribute("3506031")]
    Item3506031,
    
    [System.Xml.Serialization.XmlEnumAttribute("3506033")]
    Item3506033,
    
    [System.Xml.Serialization.XmlEnumAttribute("3506035")]
    Item3506035,
    
    [System.Xml.Serialization.XmlEnumAttribute("3506037")]
    Item3506037,
    
    [System.Xml.Serialization.XmlEnumAttribute("3506039")]
    Item3506039,
    
    [System.Xml.Serialization.XmlEnumAttribute("3506041")]
    Item3506041,
    
    [System.Xml.Serialization.XmlEnumAttribute("3506047")]
    Item3506047,
    
    [System.Xml.Serialization.XmlEnumAttribute("3506049")]
    Item3506049,
    
    [System.Xml.Serialization.XmlEnumAttribute("3506051")]
    Item3506051,
    
    [System.Xml.Serialization.XmlEnumAttribute("3506053")]
    Item3506053,
    
    [System.Xml.Serialization.XmlEnumAttribute("3506055")]
    Item3506055,
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
  public enum FinalPatientAcuity {
    
    [System.Xml.Serialization.XmlEnumAttribute("")]
    Null,
    
    [System.Xml.Serialization.XmlEnumAttribute("4219001")]
    Item4219001,
    
    [System.Xml.Serialization.XmlEnumAttribute("4219003")]
    Item4219003,
    
    [System.Xml.Serialization.XmlEnumAttribute("4219005")]
    Item4219005,
    
    [System.Xml.Serialization.XmlEnumAttribute("4219007")]
    Item4219007,
    
    [System.Xml.Serialization.XmlEnumAttribute("4219009")]
    Item4219009,
    
    [System.Xml.Serialization.XmlEnumAttribute("4219011")]
    Item4219011,
    [System.Xml.Serialization.XmlEnumAttribute("4219001")]
    Critical = Item4219001,

    [System.Xml.Serialization.XmlEnumAttribute("4219005")]
    NonCritical_Stable = Item4219005,
}
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
  public enum FirstMonitoredRhythm {
    
    [System.Xml.Serialization.XmlEnumAttribute("")]
    Null,
    
    [System.Xml.Serialization.XmlEnumAttribute("3011001")]
    Item3011001,
    
    [System.Xml.Serialization.XmlEnumAttribute("3011005")]
    Item3011005,
    
    [System.Xml.Serialization.XmlEnumAttribute("3011007")]
    Item3011007,
    
    [System.Xml.Serialization.XmlEnumAttribute("3011009")]
    Item3011009,
    
    [System.Xml.Serialization.XmlEnumAttribute("3011011")]
    Item3011011,
    
    [System.Xml.Serialization.XmlEnumAttribute("3011013")]
    Item3011013,
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
  public enum GCSScoreQualifier {
    
    [System.Xml.Serialization.XmlEnumAttribute("")]
    Null,
    
    [System.Xml.Serialization.XmlEnumAttribute("3322001")]
    Item3322001,
    
    [System.Xml.Serialization.XmlEnumAttribute("3322003")]
    Item3322003,
    
    [System.Xml.Serialization.XmlEnumAttribute("3322005")]
    Item3322005,
    
    [System.Xml.Serialization.XmlEnumAttribute("3322007")]
    Item3322007,
    
    [System.Xml.Serialization.XmlEnumAttribute("3322009")]
    Item3322009,
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
  public enum GUAssessment {
    
    [System.Xml.Serialization.XmlEnumAttribute("")]
    Null,
    
    [System.Xml.Serialization.XmlEnumAttribute("3512001")]
    Item3512001,
    
    [System.Xml.Serialization.XmlEnumAttribute("3512003")]
    Item3512003,
    
    [System.Xml.Serialization.XmlEnumAttribute("3512005")]
    Item3512005,
    
    [System.Xml.Serialization.XmlEnumAttribute("3512007")]
    Item3512007,
    
    [System.Xml.Serialization.XmlEnumAttribute("3512009")]
    Item3512009,
    
    [System.Xml.Serialization.XmlEnumAttribute("3512011")]
    Item3512011,
    
    [System.Xml.Serialization.XmlEnumAttribute("3512013")]
    Item3512013,
    
    [System.Xml.Serialization.XmlEnumAttribute("3512015")]
    Item3512015,
    
    [System.Xml.Serialization.XmlEnumAttribute("3512017")]
    Item3512017,
    
    [System.Xml.Serialization.XmlEnumAttribute("3512019")]
    Item3512019,
    
    [System.Xml.Serialization.XmlEnumAttribute("3512021")]
    Item3512021,
    
    [System.Xml.Serialization.XmlEnumAttribute("3512023")]
    Item3512023,
    
    [System.Xml.Serialization.XmlEnumAttribute("3512025")]
    Item3512025,
    
    [System.Xml.Serialization.XmlEnumAttribute("3512027")]
    Item3512027,
    
    [System.Xml.Serialization.XmlEnumAttribute("3512033")]
    Item3512033,
    
    [System.Xml.Serialization.XmlEnumAttribute("3512035")]
    Item3512035,
    
    [System.Xml.Serialization.XmlEnumAttribute("3512037")]
    Item3512037,
    
    [System.Xml.Serialization.XmlEnumAttribute("3512039")]
    Item3512039,
    
    [System.Xml.Serialization.XmlEnumAttribute("3512041")]
    Item3512041,
    
    [System.Xml.Serialization.XmlEnumAttribute("3512043")]
    Item3512043,
    
    [System.Xml.Serialization.XmlEnumAttribute("3512045")]
    Item3512045,
    
    [System.Xml.Serialization.XmlEnumAttribute("3512047")]
    Item3512047,
    
    [System.Xml.Serialization.XmlEnumAttribute("3512049")]
    Item3512049,
    
    [System.Xml.Serialization.XmlEnumAttribute("3512051")]
    Item3512051,
    
    [System.Xml.Serialization.XmlEnumAttribute("3512057")]
    Item3512057,
    
    [System.Xml.Serialization.XmlEnumAttribute("3512059")]
    Item3512059,
    
    [System.Xml.Serialization.XmlEnumAttribute("3512061")]
    Item3512061,
    
    [System.Xml.Serialization.XmlEnumAttribute("3512063")]
    Item3512063,
    
    [System.Xml.Serialization.XmlEnumAttribute("3512065")]
    Item3512065,
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
  public enum Gender {
    
    [System.Xml.Serialization.XmlEnumAttribute("")]
    Null,
    
    [System.Xml.Serialization.XmlEnumAttribute("9906001")]
    Item9906001,
    
    [System.Xml.Serialization.XmlEnumAttribute("9906003")]
    Item9906003,
    
    [System.Xml.Serialization.XmlEnumAttribute("9906007")]
    Item9906007,
    
    [System.Xml.Serialization.XmlEnumAttribute("9906009")]
    Item9906009,
    
    [System.Xml.Serialization.XmlEnumAttribute("9906011")]
    Item9906011,
    
    [System.Xml.Serialization.XmlEnumAttribute("9906005")]
    Item9906005,
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
  public enum GlasgowComaScoreEyes {
    
    [System.Xml.Serialization.XmlEnumAttribute("")]
    Null,
    
    [System.Xml.Serialization.XmlEnumAttribute("1")]
    Item1,
    
    [System.Xml.Serialization.XmlEnumAttribute("2")]
    Item2,
    
    [System.Xml.Serialization.XmlEnumAttribute("3")]
    Item3,
    
    [System.Xml.Serialization.XmlEnumAttribute("4")]
    Item4,
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
  public enum GlasgowComaScoreMotor {
    
    [System.Xml.Serialization.XmlEnumAttribute("")]
    Null,
    
    [System.Xml.Serialization.XmlEnumAttribute("1")]
    Item1,
    
    [System.Xml.Serialization.XmlEnumAttribute("2")]
    Item2,
    
    [System.Xml.Serialization.XmlEnumAttribute("3")]
    Item3,
    
    [System.Xml.Serialization.XmlEnumAttribute("4")]
    Item4,
    
    [System.Xml.Serialization.XmlEnumAttribute("5")]
    Item5,
    
    [System.Xml.Serialization.XmlEnumAttribute("6")]
    Item6,
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
  public enum GlasgowComaScoreVerbal {
    
    [System.Xml.Serialization.XmlEnumAttribute("")]
    Null,
    
    [System.Xml.Serialization.XmlEnumAttribute("1")]
    Item1,
    
    [System.Xml.Serialization.XmlEnumAttribute("2")]
    Item2,
    
    [System.Xml.Serialization.XmlEnumAttribute("3")]
    Item3,
    
    [System.Xml.Serialization.XmlEnumAttribute("4")]
    Item4,
    
    [System.Xml.Serialization.XmlEnumAttribute("5")]
    Item5,
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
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
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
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
    
    [System.Xml.Serialization.XmlEnumAttribute("2605013")]
    Item2605013,
    
    [System.Xml.Serialization.XmlEnumAttribute("2605015")]
    Item2605015,
    
    [System.Xml.Serialization.XmlEnumAttribute("2605017")]
    Item2605017,
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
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
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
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
    
    [System.Xml.Serialization.XmlEnumAttribute("9908037")]
    Item9908037,
    
    [System.Xml.Serialization.XmlEnumAttribute("9908039")]
    Item9908039,
    
    [System.Xml.Serialization.XmlEnumAttribute("9908041")]
    Item9908041,
    
    [System.Xml.Serialization.XmlEnumAttribute("9908043")]
    Item9908043,
    
    [System.Xml.Serialization.XmlEnumAttribute("9908045")]
    Item9908045,
    
    [System.Xml.Serialization.XmlEnumAttribute("9908047")]
    Item9908047,
    [System.Xml.Serialization.XmlEnumAttribute("9908005")]
    Y3028003 = Item9908005,

    [System.Xml.Serialization.XmlEnumAttribute("9908007")]
    Y3028004 = Item9908007,

    [System.Xml.Serialization.XmlEnumAttribute("9908027")]
    Y3028011 = Item9908027,

    [System.Xml.Serialization.XmlEnumAttribute("9908029")]
    Y3028012 = Item9908029,

    [System.Xml.Serialization.XmlEnumAttribute("9908031")]
    Y3028013 = Item9908031,

    [System.Xml.Serialization.XmlEnumAttribute("9908033")]
    Y3028014 = Item9908033,

    [System.Xml.Serialization.XmlEnumAttribute("9908035")]
    Y3028015 = Item9908035,
}
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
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
}
