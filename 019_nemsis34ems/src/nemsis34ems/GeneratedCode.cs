using System.Xml.Serialization;

namespace nemsis34ems {
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
  public enum ProtocolsUsed {
    
    [System.Xml.Serialization.XmlEnumAttribute("")]
    Null,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914001")]
    Item9914001,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914003")]
    Item9914003,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914005")]
    Item9914005,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914007")]
    Item9914007,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914009")]
    Item9914009,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914011")]
    Item9914011,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914013")]
    Item9914013,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914015")]
    Item9914015,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914017")]
    Item9914017,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914019")]
    Item9914019,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914021")]
    Item9914021,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914023")]
    Item9914023,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914025")]
    Item9914025,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914027")]
    Item9914027,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914029")]
    Item9914029,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914031")]
    Item9914031,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914033")]
    Item9914033,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914035")]
    Item9914035,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914037")]
    Item9914037,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914041")]
    Item9914041,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914043")]
    Item9914043,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914045")]
    Item9914045,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914047")]
    Item9914047,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914049")]
    Item9914049,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914051")]
    Item9914051,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914053")]
    Item9914053,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914055")]
    Item9914055,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914057")]
    Item9914057,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914059")]
    Item9914059,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914061")]
    Item9914061,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914063")]
    Item9914063,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914065")]
    Item9914065,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914067")]
    Item9914067,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914069")]
    Item9914069,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914071")]
    Item9914071,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914073")]
    Item9914073,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914075")]
    Item9914075,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914077")]
    Item9914077,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914079")]
    Item9914079,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914081")]
    Item9914081,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914083")]
    Item9914083,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914085")]
    Item9914085,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914087")]
    Item9914087,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914089")]
    Item9914089,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914091")]
    Item9914091,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914093")]
    Item9914093,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914095")]
    Item9914095,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914097")]
    Item9914097,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914099")]
    Item9914099,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914101")]
    Item9914101,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914103")]
    Item9914103,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914105")]
    Item9914105,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914107")]
    Item9914107,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914109")]
    Item9914109,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914111")]
    Item9914111,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914113")]
    Item9914113,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914115")]
    Item9914115,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914117")]
    Item9914117,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914119")]
    Item9914119,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914121")]
    Item9914121,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914123")]
    Item9914123,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914125")]
    Item9914125,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914127")]
    Item9914127,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914129")]
    Item9914129,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914131")]
    Item9914131,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914133")]
    Item9914133,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914135")]
    Item9914135,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914137")]
    Item9914137,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914139")]
    Item9914139,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914141")]
    Item9914141,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914143")]
    Item9914143,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914145")]
    Item9914145,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914147")]
    Item9914147,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914149")]
    Item9914149,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914151")]
    Item9914151,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914153")]
    Item9914153,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914155")]
    Item9914155,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914157")]
    Item9914157,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914159")]
    Item9914159,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914161")]
    Item9914161,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914163")]
    Item9914163,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914165")]
    Item9914165,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914167")]
    Item9914167,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914169")]
    Item9914169,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914171")]
    Item9914171,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914173")]
    Item9914173,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914175")]
    Item9914175,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914177")]
    Item9914177,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914179")]
    Item9914179,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914181")]
    Item9914181,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914183")]
    Item9914183,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914185")]
    Item9914185,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914187")]
    Item9914187,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914189")]
    Item9914189,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914191")]
    Item9914191,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914193")]
    Item9914193,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914195")]
    Item9914195,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914197")]
    Item9914197,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914199")]
    Item9914199,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914201")]
    Item9914201,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914203")]
    Item9914203,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914205")]
    Item9914205,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914207")]
    Item9914207,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914209")]
    Item9914209,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914211")]
    Item9914211,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914213")]
    Item9914213,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914215")]
    Item9914215,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914217")]
    Item9914217,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914219")]
    Item9914219,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914221")]
    Item9914221,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914223")]
    Item9914223,
    
    [System.Xml.Serialization.XmlEnumAttribute("9914225")]
    Item9914225,
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
  public enum PulseRhythm {
    
    [System.Xml.Serialization.XmlEnumAttribute("")]
    Null,
    
    [System.Xml.Serialization.XmlEnumAttribute("3313001")]
    Item3313001,
    
    [System.Xml.Serialization.XmlEnumAttribute("3313003")]
    Item3313003,
    
    [System.Xml.Serialization.XmlEnumAttribute("3313005")]
    Item3313005,

        [System.Xml.Serialization.XmlEnumAttribute("")]
        NotSet = Null,
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
  public enum Race {
    
    [System.Xml.Serialization.XmlEnumAttribute("")]
    Null,
    
    [System.Xml.Serialization.XmlEnumAttribute("2514001")]
    Item2514001,
    
    [System.Xml.Serialization.XmlEnumAttribute("2514003")]
    Item2514003,
    
    [System.Xml.Serialization.XmlEnumAttribute("2514005")]
    Item2514005,
    
    [System.Xml.Serialization.XmlEnumAttribute("2514007")]
    Item2514007,
    
    [System.Xml.Serialization.XmlEnumAttribute("2514009")]
    Item2514009,
    
    [System.Xml.Serialization.XmlEnumAttribute("2514011")]
    Item2514011,
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
  public enum Reason {
    
    [System.Xml.Serialization.XmlEnumAttribute("")]
    Null,
    
    [System.Xml.Serialization.XmlEnumAttribute("2604001")]
    Item2604001,
    
    [System.Xml.Serialization.XmlEnumAttribute("2604003")]
    Item2604003,
    
    [System.Xml.Serialization.XmlEnumAttribute("2604005")]
    Item2604005,
    
    [System.Xml.Serialization.XmlEnumAttribute("2604007")]
    Item2604007,
    
    [System.Xml.Serialization.XmlEnumAttribute("2604009")]
    Item2604009,
    
    [System.Xml.Serialization.XmlEnumAttribute("2604011")]
    Item2604011,
    
    [System.Xml.Serialization.XmlEnumAttribute("2604013")]
    Item2604013,
    
    [System.Xml.Serialization.XmlEnumAttribute("2604015")]
    Item2604015,
    
    [System.Xml.Serialization.XmlEnumAttribute("2604017")]
    Item2604017,
    
    [System.Xml.Serialization.XmlEnumAttribute("2604019")]
    Item2604019,
    
    [System.Xml.Serialization.XmlEnumAttribute("2604021")]
    Item2604021,
    
    [System.Xml.Serialization.XmlEnumAttribute("2604023")]
    Item2604023,
    
    [System.Xml.Serialization.XmlEnumAttribute("2604025")]
    Item2604025,
    
    [System.Xml.Serialization.XmlEnumAttribute("2604027")]
    Item2604027,
    
    [System.Xml.Serialization.XmlEnumAttribute("2604029")]
    Item2604029,
    
    [System.Xml.Serialization.XmlEnumAttribute("2604031")]
    Item2604031,
    
    [System.Xml.Serialization.XmlEnumAttribute("2604033")]
    Item2604033,
    
    [System.Xml.Serialization.XmlEnumAttribute("2604035")]
    Item2604035,
    
    [System.Xml.Serialization.XmlEnumAttribute("2604037")]
    Item2604037,
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
  public enum ReasonCPRDiscontinued {
    
    [System.Xml.Serialization.XmlEnumAttribute("")]
    Null,
    
    [System.Xml.Serialization.XmlEnumAttribute("3016001")]
    Item3016001,
    
    [System.Xml.Serialization.XmlEnumAttribute("3016003")]
    Item3016003,
    
    [System.Xml.Serialization.XmlEnumAttribute("3016005")]
    Item3016005,
    
    [System.Xml.Serialization.XmlEnumAttribute("3016007")]
    Item3016007,
    
    [System.Xml.Serialization.XmlEnumAttribute("3016009")]
    Item3016009,
    
    [System.Xml.Serialization.XmlEnumAttribute("3016011")]
    Item3016011,
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
  public enum ReasonForChoosingDestination {
    
    [System.Xml.Serialization.XmlEnumAttribute("")]
    Null,
    
    [System.Xml.Serialization.XmlEnumAttribute("4220001")]
    Item4220001,
    
    [System.Xml.Serialization.XmlEnumAttribute("4220003")]
    Item4220003,
    
    [System.Xml.Serialization.XmlEnumAttribute("4220005")]
    Item4220005,
    
    [System.Xml.Serialization.XmlEnumAttribute("4220007")]
    Item4220007,
    
    [System.Xml.Serialization.XmlEnumAttribute("4220009")]
    Item4220009,
    
    [System.Xml.Serialization.XmlEnumAttribute("4220011")]
    Item4220011,
    
    [System.Xml.Serialization.XmlEnumAttribute("4220013")]
    Item4220013,
    
    [System.Xml.Serialization.XmlEnumAttribute("4220015")]
    Item4220015,
    
    [System.Xml.Serialization.XmlEnumAttribute("4220017")]
    Item4220017,
    
    [System.Xml.Serialization.XmlEnumAttribute("4220019")]
    Item4220019,
    
    [System.Xml.Serialization.XmlEnumAttribute("4220021")]
    Item4220021,

        [System.Xml.Serialization.XmlEnumAttribute("4220013")]
        OtherLocalPolicy = Item4220013,
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
  public enum ReasonsForFailure {
    
    [System.Xml.Serialization.XmlEnumAttribute("")]
    Null,
    
    [System.Xml.Serialization.XmlEnumAttribute("4009001")]
    Item4009001,
    
    [System.Xml.Serialization.XmlEnumAttribute("4009003")]
    Item4009003,
    
    [System.Xml.Serialization.XmlEnumAttribute("4009005")]
    Item4009005,
    
    [System.Xml.Serialization.XmlEnumAttribute("4009007")]
    Item4009007,
    
    [System.Xml.Serialization.XmlEnumAttribute("4009009")]
    Item4009009,
    
    [System.Xml.Serialization.XmlEnumAttribute("4009011")]
    Item4009011,
    
    [System.Xml.Serialization.XmlEnumAttribute("4009013")]
    Item4009013,
    
    [System.Xml.Serialization.XmlEnumAttribute("4009015")]
    Item4009015,
    
    [System.Xml.Serialization.XmlEnumAttribute("4009017")]
    Item4009017,
    
    [System.Xml.Serialization.XmlEnumAttribute("4009019")]
    Item4009019,

        [System.Xml.Serialization.XmlEnumAttribute("9911001")]
        _9911001,
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
  public enum RelationshipSignature {
    
    [System.Xml.Serialization.XmlEnumAttribute("")]
    Null,
    
    [System.Xml.Serialization.XmlEnumAttribute("4514001")]
    Item4514001,
    
    [System.Xml.Serialization.XmlEnumAttribute("4514003")]
    Item4514003,
    
    [System.Xml.Serialization.XmlEnumAttribute("4514005")]
    Item4514005,
    
    [System.Xml.Serialization.XmlEnumAttribute("4514007")]
    Item4514007,
    
    [System.Xml.Serialization.XmlEnumAttribute("4514009")]
    Item4514009,
    
    [System.Xml.Serialization.XmlEnumAttribute("4514011")]
    Item4514011,
    
    [System.Xml.Serialization.XmlEnumAttribute("4514013")]
    Item4514013,
    
    [System.Xml.Serialization.XmlEnumAttribute("4514015")]
    Item4514015,
    
    [System.Xml.Serialization.XmlEnumAttribute("4514017")]
    Item4514017,
    
    [System.Xml.Serialization.XmlEnumAttribute("4514019")]
    Item4514019,
    
    [System.Xml.Serialization.XmlEnumAttribute("4514021")]
    Item4514021,
    
    [System.Xml.Serialization.XmlEnumAttribute("4514023")]
    Item4514023,
    
    [System.Xml.Serialization.XmlEnumAttribute("4514025")]
    Item4514025,
    
    [System.Xml.Serialization.XmlEnumAttribute("4514027")]
    Item4514027,
    
    [System.Xml.Serialization.XmlEnumAttribute("4514029")]
    Item4514029,
    
    [System.Xml.Serialization.XmlEnumAttribute("4514031")]
    Item4514031,
    
    [System.Xml.Serialization.XmlEnumAttribute("4514033")]
    Item4514033,
    
    [System.Xml.Serialization.XmlEnumAttribute("4514035")]
    Item4514035,
    
    [System.Xml.Serialization.XmlEnumAttribute("4514037")]
    Item4514037,
    
    [System.Xml.Serialization.XmlEnumAttribute("4514039")]
    Item4514039,
    
    [System.Xml.Serialization.XmlEnumAttribute("4514041")]
    Item4514041,
    
    [System.Xml.Serialization.XmlEnumAttribute("4514043")]
    Item4514043,
    
    [System.Xml.Serialization.XmlEnumAttribute("4514045")]
    Item4514045,
    
    [System.Xml.Serialization.XmlEnumAttribute("4514047")]
    Item4514047,
    
    [System.Xml.Serialization.XmlEnumAttribute("4514049")]
    Item4514049,
    
    [System.Xml.Serialization.XmlEnumAttribute("4514051")]
    Item4514051,
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
  public enum RelationshipToInsured {
    
    [System.Xml.Serialization.XmlEnumAttribute("")]
    Null,
    
    [System.Xml.Serialization.XmlEnumAttribute("2622001")]
    Item2622001,
    
    [System.Xml.Serialization.XmlEnumAttribute("2622003")]
    Item2622003,
    
    [System.Xml.Serialization.XmlEnumAttribute("2622005")]
    Item2622005,
    
    [System.Xml.Serialization.XmlEnumAttribute("2622009")]
    Item2622009,
    
    [System.Xml.Serialization.XmlEnumAttribute("2622011")]
    Item2622011,
    
    [System.Xml.Serialization.XmlEnumAttribute("2622013")]
    Item2622013,
    
    [System.Xml.Serialization.XmlEnumAttribute("2622015")]
    Item2622015,
    
    [System.Xml.Serialization.XmlEnumAttribute("2622017")]
    Item2622017,
    
    [System.Xml.Serialization.XmlEnumAttribute("2622019")]
    Item2622019,

        [System.Xml.Serialization.XmlEnumAttribute("2622001")]
        Self = Item2622001,
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
  public enum ReperfusionChecklist {
    
    [System.Xml.Serialization.XmlEnumAttribute("")]
    Null,
    
    [System.Xml.Serialization.XmlEnumAttribute("3331001")]
    Item3331001,
    
    [System.Xml.Serialization.XmlEnumAttribute("3331003")]
    Item3331003,
    
    [System.Xml.Serialization.XmlEnumAttribute("3331005")]
    Item3331005,

        [System.Xml.Serialization.XmlEnumAttribute("")]
        NotSet = Null,
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
  public enum ResidencyStatusOfThePatient {
    
    [System.Xml.Serialization.XmlEnumAttribute("")]
    Null,
    
    [System.Xml.Serialization.XmlEnumAttribute("2608001")]
    Item2608001,
    
    [System.Xml.Serialization.XmlEnumAttribute("2608003")]
    Item2608003,
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
  public enum RespiratoryEffort {
    
    [System.Xml.Serialization.XmlEnumAttribute("")]
    Null,
    
    [System.Xml.Serialization.XmlEnumAttribute("3315001")]
    Item3315001,
    
    [System.Xml.Serialization.XmlEnumAttribute("3315003")]
    Item3315003,
    
    [System.Xml.Serialization.XmlEnumAttribute("3315005")]
    Item3315005,
    
    [System.Xml.Serialization.XmlEnumAttribute("3315007")]
    Item3315007,
    
    [System.Xml.Serialization.XmlEnumAttribute("3315009")]
    Item3315009,
    
    [System.Xml.Serialization.XmlEnumAttribute("3315011")]
    Item3315011,
    
    [System.Xml.Serialization.XmlEnumAttribute("3315013")]
    Item3315013,

        [System.Xml.Serialization.XmlEnumAttribute("")]
        NotSet = Null,
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
  public enum Response {
    
    [System.Xml.Serialization.XmlEnumAttribute("")]
    Null,
    
    [System.Xml.Serialization.XmlEnumAttribute("9916001")]
    Item9916001,
    
    [System.Xml.Serialization.XmlEnumAttribute("9916003")]
    Item9916003,
    
    [System.Xml.Serialization.XmlEnumAttribute("9916005")]
    Item9916005,
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
  public enum ResponseUrgency {
    
    [System.Xml.Serialization.XmlEnumAttribute("")]
    Null,
    
    [System.Xml.Serialization.XmlEnumAttribute("2640001")]
    Item2640001,
    
    [System.Xml.Serialization.XmlEnumAttribute("2640003")]
    Item2640003,

        [System.Xml.Serialization.XmlEnumAttribute("2640001")]
        Emergency = Item2640001,

        [System.Xml.Serialization.XmlEnumAttribute("2640003")]
        NonEmergency = Item2640003,
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
  public enum ResuscitationAttempted {
    
    [System.Xml.Serialization.XmlEnumAttribute("")]
    Null,
    
    [System.Xml.Serialization.XmlEnumAttribute("3003001")]
    Item3003001,
    
    [System.Xml.Serialization.XmlEnumAttribute("3003003")]
    Item3003003,
    
    [System.Xml.Serialization.XmlEnumAttribute("3003005")]
    Item3003005,
    
    [System.Xml.Serialization.XmlEnumAttribute("3003007")]
    Item3003007,
    
    [System.Xml.Serialization.XmlEnumAttribute("3003009")]
    Item3003009,
    
    [System.Xml.Serialization.XmlEnumAttribute("3003011")]
    Item3003011,
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
  public enum ReturnOfSpontaneousCirculation {
    
    [System.Xml.Serialization.XmlEnumAttribute("")]
    Null,
    
    [System.Xml.Serialization.XmlEnumAttribute("3012001")]
    Item3012001,
    
    [System.Xml.Serialization.XmlEnumAttribute("3012003")]
    Item3012003,
    
    [System.Xml.Serialization.XmlEnumAttribute("3012005")]
    Item3012005,
    
    [System.Xml.Serialization.XmlEnumAttribute("3012007")]
    Item3012007,
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
  public enum SeatLocation {
    
    [System.Xml.Serialization.XmlEnumAttribute("")]
    Null,
    
    [System.Xml.Serialization.XmlEnumAttribute("2926001")]
    Item2926001,
    
    [System.Xml.Serialization.XmlEnumAttribute("2926003")]
    Item2926003,
    
    [System.Xml.Serialization.XmlEnumAttribute("2926005")]
    Item2926005,
    
    [System.Xml.Serialization.XmlEnumAttribute("2926007")]
    Item2926007,
    
    [System.Xml.Serialization.XmlEnumAttribute("2926009")]
    Item2926009,
    
    [System.Xml.Serialization.XmlEnumAttribute("2926011")]
    Item2926011,
    
    [System.Xml.Serialization.XmlEnumAttribute("2926013")]
    Item2926013,
    
    [System.Xml.Serialization.XmlEnumAttribute("2926015")]
    Item2926015,
    
    [System.Xml.Serialization.XmlEnumAttribute("2926017")]
    Item2926017,
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
  public enum SeatRowLocation {
    
    [System.Xml.Serialization.XmlEnumAttribute("")]
    Null,
    
    [System.Xml.Serialization.XmlEnumAttribute("2906001")]
    Item2906001,
    
    [System.Xml.Serialization.XmlEnumAttribute("2906003")]
    Item2906003,
    
    [System.Xml.Serialization.XmlEnumAttribute("2906005")]
    Item2906005,
    
    [System.Xml.Serialization.XmlEnumAttribute("2906007")]
    Item2906007,
    
    [System.Xml.Serialization.XmlEnumAttribute("2906009")]
    Item2906009,
    
    [System.Xml.Serialization.XmlEnumAttribute("2906011")]
    Item2906011,
    
    [System.Xml.Serialization.XmlEnumAttribute("2906013")]
    Item2906013,
    
    [System.Xml.Serialization.XmlEnumAttribute("2906015")]
    Item2906015,
    
    [System.Xml.Serialization.XmlEnumAttribute("2906017")]
    Item2906017,
    
    [System.Xml.Serialization.XmlEnumAttribute("2906019")]
    Item2906019,
    
    [System.Xml.Serialization.XmlEnumAttribute("2906021")]
    Item2906021,
    
    [System.Xml.Serialization.XmlEnumAttribute("2906023")]
    Item2906023,
    
    [System.Xml.Serialization.XmlEnumAttribute("2906025")]
    Item2906025,
    
    [System.Xml.Serialization.XmlEnumAttribute("2906027")]
    Item2906027,
    
    [System.Xml.Serialization.XmlEnumAttribute("2906029")]
    Item2906029,
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
  public enum SignatureReason {
    
    [System.Xml.Serialization.XmlEnumAttribute("")]
    Null,
    
    [System.Xml.Serialization.XmlEnumAttribute("4513001")]
    Item4513001,
    
    [System.Xml.Serialization.XmlEnumAttribute("4513003")]
    Item4513003,
    
    [System.Xml.Serialization.XmlEnumAttribute("4513005")]
    Item4513005,
    
    [System.Xml.Serialization.XmlEnumAttribute("4513007")]
    Item4513007,
    
    [System.Xml.Serialization.XmlEnumAttribute("4513009")]
    Item4513009,
    
    [System.Xml.Serialization.XmlEnumAttribute("4513011")]
    Item4513011,
    
    [System.Xml.Serialization.XmlEnumAttribute("4513013")]
    Item4513013,
    
    [System.Xml.Serialization.XmlEnumAttribute("4513015")]
    Item4513015,
    
    [System.Xml.Serialization.XmlEnumAttribute("4513017")]
    Item4513017,
    
    [System.Xml.Serialization.XmlEnumAttribute("4513019")]
    Item4513019,
    
    [System.Xml.Serialization.XmlEnumAttribute("4513021")]
    Item4513021,
    
    [System.Xml.Serialization.XmlEnumAttribute("4513023")]
    Item4513023,

        [System.Xml.Serialization.XmlEnumAttribute("4513001")]
        SignatureReasonQualityAssuranceReview = Item4513001,
  }
}
