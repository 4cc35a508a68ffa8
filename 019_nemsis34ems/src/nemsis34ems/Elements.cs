namespace nemsis34ems {

[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
public enum ChestLungsAssessment {
    
    [System.Xml.Serialization.XmlEnumAttribute("")]
    Null,
    
    [System.Xml.Serialization.XmlEnumAttribute("3508001")]
    Item3508001,
    
    [System.Xml.Serialization.XmlEnumAttribute("3508003")]
    Item3508003,
    
    [System.Xml.Serialization.XmlEnumAttribute("3508005")]
    Item3508005,
    
    [System.Xml.Serialization.XmlEnumAttribute("3508007")]
    Item3508007,
    
    [System.Xml.Serialization.XmlEnumAttribute("3508009")]
    Item3508009,
    
    [System.Xml.Serialization.XmlEnumAttribute("3508011")]
    Item3508011,
    
    [System.Xml.Serialization.XmlEnumAttribute("3508013")]
    Item3508013,
    
    [System.Xml.Serialization.XmlEnumAttribute("3508015")]
    Item3508015,
    
    [System.Xml.Serialization.XmlEnumAttribute("3508017")]
    Item3508017,
    
    [System.Xml.Serialization.XmlEnumAttribute("3508019")]
    Item3508019,
    
    [System.Xml.Serialization.XmlEnumAttribute("3508021")]
    Item3508021,
    
    [System.Xml.Serialization.XmlEnumAttribute("3508023")]
    Item3508023,
    
    [System.Xml.Serialization.XmlEnumAttribute("3508025")]
    Item3508025,
    
    [System.Xml.Serialization.XmlEnumAttribute("3508027")]
    Item3508027,
    
    [System.Xml.Serialization.XmlEnumAttribute("3508029")]
    Item3508029,
    
    [System.Xml.Serialization.XmlEnumAttribute("3508031")]
    Item3508031,
    
    [System.Xml.Serialization.XmlEnumAttribute("3508033")]
    Item3508033,
    
    [System.Xml.Serialization.XmlEnumAttribute("3508035")]
    Item3508035,
    
    [System.Xml.Serialization.XmlEnumAttribute("3508037")]
    Item3508037,
    
    [System.Xml.Serialization.XmlEnumAttribute("3508039")]
    Item3508039,
    
    [System.Xml.Serialization.XmlEnumAttribute("3508041")]
    Item3508041,
    
    [System.Xml.Serialization.XmlEnumAttribute("3508047")]
    Item3508047,
    
    [System.Xml.Serialization.XmlEnumAttribute("3508049")]
    Item3508049,
    
    [System.Xml.Serialization.XmlEnumAttribute("3508051")]
    Item3508051,
    
    [System.Xml.Serialization.XmlEnumAttribute("3508053")]
    Item3508053,
    
    [System.Xml.Serialization.XmlEnumAttribute("3508055")]
    Item3508055,
    
    [System.Xml.Serialization.XmlEnumAttribute("3508057")]
    Item3508057,
    
    [System.Xml.Serialization.XmlEnumAttribute("3508059")]
    Item3508059,
    
    [System.Xml.Serialization.XmlEnumAttribute("3508061")]
    Item3508061,
    
    [System.Xml.Serialization.XmlEnumAttribute("3508063")]
    Item3508063,
    
    [System.Xml.Serialization.XmlEnumAttribute("3508065")]
    Item3508065,
    
    [System.Xml.Serialization.XmlEnumAttribute("3508067")]
    Item3508067,
    
    [System.Xml.Serialization.XmlEnumAttribute("3508069")]
    Item3508069,
    
    [System.Xml.Serialization.XmlEnumAttribute("3508071")]
    Item3508071,
    
    [System.Xml.Serialization.XmlEnumAttribute("3508073")]
    Item3508073,
    
    [System.Xml.Serialization.XmlEnumAttribute("3508075")]
    Item3508075,
    
    [System.Xml.Serialization.XmlEnumAttribute("3508077")]
    Item3508077,
    
    [System.Xml.Serialization.XmlEnumAttribute("3508079")]
    Item3508079,
    
    [System.Xml.Serialization.XmlEnumAttribute("3508085")]
    Item3508085,
    
    [System.Xml.Serialization.XmlEnumAttribute("3508087")]
    Item3508087,
    
    [System.Xml.Serialization.XmlEnumAttribute("3508089")]
    Item3508089,
    
    [System.Xml.Serialization.XmlEnumAttribute("3508091")]
    Item3508091,
    
    [System.Xml.Serialization.XmlEnumAttribute("3508093")]
    Item3508093,
    
    [System.Xml.Serialization.XmlEnumAttribute("3508095")]
    Item3508095,
    
    [System.Xml.Serialization.XmlEnumAttribute("3508097")]
    Item3508097,
    
    [System.Xml.Serialization.XmlEnumAttribute("3508099")]
    Item3508099,
    
    [System.Xml.Serialization.XmlEnumAttribute("3508101")]
    Item3508101,
    
    [System.Xml.Serialization.XmlEnumAttribute("3508103")]
    Item3508103,
}

[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
public enum ClosestRelativeGuardianRelationship {
    
    [System.Xml.Serialization.XmlEnumAttribute("")]
    Null,
    
    [System.Xml.Serialization.XmlEnumAttribute("2632001")]
    Item2632001,
    
    [System.Xml.Serialization.XmlEnumAttribute("2632003")]
    Item2632003,
    
    [System.Xml.Serialization.XmlEnumAttribute("2632005")]
    Item2632005,
    
    [System.Xml.Serialization.XmlEnumAttribute("2632007")]
    Item2632007,
    
    [System.Xml.Serialization.XmlEnumAttribute("2632009")]
    Item2632009,
    
    [System.Xml.Serialization.XmlEnumAttribute("2632011")]
    Item2632011,
    
    [System.Xml.Serialization.XmlEnumAttribute("2632013")]
    Item2632013,
    
    [System.Xml.Serialization.XmlEnumAttribute("2632015")]
    Item2632015,
    
    [System.Xml.Serialization.XmlEnumAttribute("2632017")]
    Item2632017,
    
    [System.Xml.Serialization.XmlEnumAttribute("2632019")]
    Item2632019,
    
    [System.Xml.Serialization.XmlEnumAttribute("2632021")]
    Item2632021,
}

[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
public enum CodeType {
    
    [System.Xml.Serialization.XmlEnumAttribute("")]
    Null,
    
    [System.Xml.Serialization.XmlEnumAttribute("9924001")]
    Item9924001,
    
    [System.Xml.Serialization.XmlEnumAttribute("9924003")]
    Item9924003,
}

[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
public enum ComplaintAnatomicLocation {
    
    [System.Xml.Serialization.XmlEnumAttribute("")]
    Null,
    
    [System.Xml.Serialization.XmlEnumAttribute("2807001")]
    Item2807001,
    
    [System.Xml.Serialization.XmlEnumAttribute("2807003")]
    Item2807003,
    
    [System.Xml.Serialization.XmlEnumAttribute("2807005")]
    Item2807005,
    
    [System.Xml.Serialization.XmlEnumAttribute("2807007")]
    Item2807007,
    
    [System.Xml.Serialization.XmlEnumAttribute("2807009")]
    Item2807009,
    
    [System.Xml.Serialization.XmlEnumAttribute("2807011")]
    Item2807011,
    
    [System.Xml.Serialization.XmlEnumAttribute("2807013")]
    Item2807013,
    
    [System.Xml.Serialization.XmlEnumAttribute("2807015")]
    Item2807015,
    
    [System.Xml.Serialization.XmlEnumAttribute("2807017")]
    Item2807017,

        [System.Xml.Serialization.XmlEnumAttribute("2807011")]
        Item14 = Item2807011,
}

[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
public enum ComplaintOrganSystem {
    
    [System.Xml.Serialization.XmlEnumAttribute("")]
    Null,
    
    [System.Xml.Serialization.XmlEnumAttribute("2808001")]
    Item2808001,
    
    [System.Xml.Serialization.XmlEnumAttribute("2808003")]
    Item2808003,
    
    [System.Xml.Serialization.XmlEnumAttribute("2808005")]
    Item2808005,
    
    [System.Xml.Serialization.XmlEnumAttribute("2808007")]
    Item2808007,
    
    [System.Xml.Serialization.XmlEnumAttribute("2808009")]
    Item2808009,
    
    [System.Xml.Serialization.XmlEnumAttribute("2808011")]
    Item2808011,
    
    [System.Xml.Serialization.XmlEnumAttribute("2808013")]
    Item2808013,
    
    [System.Xml.Serialization.XmlEnumAttribute("2808015")]
    Item2808015,
    
    [System.Xml.Serialization.XmlEnumAttribute("2808017")]
    Item2808017,
    
    [System.Xml.Serialization.XmlEnumAttribute("2808019")]
    Item2808019,
    
    [System.Xml.Serialization.XmlEnumAttribute("2808021")]
    Item2808021,

        [System.Xml.Serialization.XmlEnumAttribute("2808011")]
        Item24 = Item2808011,
}

[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
public enum ComplaintReportedByDispatch {
    
    [System.Xml.Serialization.XmlEnumAttribute("")]
    Null,
    
    [System.Xml.Serialization.XmlEnumAttribute("2301001")]
    Item2301001,
    
    [System.Xml.Serialization.XmlEnumAttribute("2301003")]
    Item2301003,
    
    [System.Xml.Serialization.XmlEnumAttribute("2301005")]
    Item2301005,
    
    [System.Xml.Serialization.XmlEnumAttribute("2301007")]
    Item2301007,
    
    [System.Xml.Serialization.XmlEnumAttribute("2301009")]
    Item2301009,
    
    [System.Xml.Serialization.XmlEnumAttribute("2301011")]
    Item2301011,
    
    [System.Xml.Serialization.XmlEnumAttribute("2301013")]
    Item2301013,
    
    [System.Xml.Serialization.XmlEnumAttribute("2301015")]
    Item2301015,
    
    [System.Xml.Serialization.XmlEnumAttribute("2301017")]
    Item2301017,
    
    [System.Xml.Serialization.XmlEnumAttribute("2301019")]
    Item2301019,
    
    [System.Xml.Serialization.XmlEnumAttribute("2301021")]
    Item2301021,
    
    [System.Xml.Serialization.XmlEnumAttribute("2301023")]
    Item2301023,
    
    [System.Xml.Serialization.XmlEnumAttribute("2301025")]
    Item2301025,
    
    [System.Xml.Serialization.XmlEnumAttribute("2301027")]
    Item2301027,
    
    [System.Xml.Serialization.XmlEnumAttribute("2301029")]
    Item2301029,
    
    [System.Xml.Serialization.XmlEnumAttribute("2301031")]
    Item2301031,
    
    [System.Xml.Serialization.XmlEnumAttribute("2301033")]
    Item2301033,
    
    [System.Xml.Serialization.XmlEnumAttribute("2301035")]
    Item2301035,
    
    [System.Xml.Serialization.XmlEnumAttribute("2301037")]
    Item2301037,
    
    [System.Xml.Serialization.XmlEnumAttribute("2301039")]
    Item2301039,
    
    [System.Xml.Serialization.XmlEnumAttribute("2301041")]
    Item2301041,
    
    [System.Xml.Serialization.XmlEnumAttribute("2301043")]
    Item2301043,
    
    [System.Xml.Serialization.XmlEnumAttribute("2301045")]
    Item2301045,
    
    [System.Xml.Serialization.XmlEnumAttribute("2301047")]
    Item2301047,
    
    [System.Xml.Serialization.XmlEnumAttribute("2301049")]
    Item2301049,
    
    [System.Xml.Serialization.XmlEnumAttribute("2301051")]
    Item2301051,
    
    [System.Xml.Serialization.XmlEnumAttribute("2301053")]
    Item2301053,
    
    [System.Xml.Serialization.XmlEnumAttribute("2301055")]
    Item2301055,
    
    [System.Xml.Serialization.XmlEnumAttribute("2301057")]
    Item2301057,
    
    [System.Xml.Serialization.XmlEnumAttribute("2301059")]
    Item2301059,
    
    [System.Xml.Serialization.XmlEnumAttribute("2301061")]
    Item2301061,
    
    [System.Xml.Serialization.XmlEnumAttribute("2301063")]
    Item2301063,
    
    [System.Xml.Serialization.XmlEnumAttribute("2301065")]
    Item2301065,
    
    [System.Xml.Serialization.XmlEnumAttribute("2301067")]
    Item2301067,
    
    [System.Xml.Serialization.XmlEnumAttribute("2301069")]
    Item2301069,
    
    [System.Xml.Serialization.XmlEnumAttribute("2301071")]
    Item2301071,
    
    [System.Xml.Serialization.XmlEnumAttribute("2301073")]
    Item2301073,
    
    [System.Xml.Serialization.XmlEnumAttribute("2301075")]
    Item2301075,
    
    [System.Xml.Serialization.XmlEnumAttribute("2301077")]
    Item2301077,
    
    [System.Xml.Serialization.XmlEnumAttribute("2301079")]
    Item2301079,
    
    [System.Xml.Serialization.XmlEnumAttribute("2301081")]
    Item2301081,
    
    [System.Xml.Serialization.XmlEnumAttribute("2301083")]
    Item2301083,
}

[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
public enum ComplaintType {
    
    [System.Xml.Serialization.XmlEnumAttribute("")]
    Null,
    
    [System.Xml.Serialization.XmlEnumAttribute("2803001")]
    Item2803001,
    
    [System.Xml.Serialization.XmlEnumAttribute("2803003")]
    Item2803003,
    
    [System.Xml.Serialization.XmlEnumAttribute("2803005")]
    Item2803005,

        [System.Xml.Serialization.XmlEnumAttribute("2803001")]
        ChiefComplaint = Item2803001,

        [System.Xml.Serialization.XmlEnumAttribute("2803003")]
        GeneralComplaint = Item2803003,

        [System.Xml.Serialization.XmlEnumAttribute("2803005")]
        InitialComplaint = Item2803005,
}

[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
public enum ComplicationsEncountered {
    
    [System.Xml.Serialization.XmlEnumAttribute("")]
    Null,
    
    [System.Xml.Serialization.XmlEnumAttribute("4008001")]
    Item4008001,
    
    [System.Xml.Serialization.XmlEnumAttribute("4008003")]
    Item4008003,
    
    [System.Xml.Serialization.XmlEnumAttribute("4008005")]
    Item4008005,
    
    [System.Xml.Serialization.XmlEnumAttribute("4008007")]
    Item4008007,
    
    [System.Xml.Serialization.XmlEnumAttribute("4008009")]
    Item4008009,
    
    [System.Xml.Serialization.XmlEnumAttribute("4008011")]
    Item4008011,
    
    [System.Xml.Serialization.XmlEnumAttribute("4008013")]
    Item4008013,
    
    [System.Xml.Serialization.XmlEnumAttribute("4008015")]
    Item4008015,
    
    [System.Xml.Serialization.XmlEnumAttribute("4008017")]
    Item4008017,
    
    [System.Xml.Serialization.XmlEnumAttribute("4008019")]
    Item4008019,
    
    [System.Xml.Serialization.XmlEnumAttribute("4008021")]
    Item4008021,
    
    [System.Xml.Serialization.XmlEnumAttribute("4008023")]
    Item4008023,
}

[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
public enum CrewMemberRoles {
    
    [System.Xml.Serialization.XmlEnumAttribute("")]
    Null,
    
    [System.Xml.Serialization.XmlEnumAttribute("2403001")]
    Item2403001,
    
    [System.Xml.Serialization.XmlEnumAttribute("2403003")]
    Item2403003,
    
    [System.Xml.Serialization.XmlEnumAttribute("2403005")]
    Item2403005,
    
    [System.Xml.Serialization.XmlEnumAttribute("2403007")]
    Item2403007,
    
    [System.Xml.Serialization.XmlEnumAttribute("2403009")]
    Item2403009,
    
    [System.Xml.Serialization.XmlEnumAttribute("2403011")]
    Item2403011,
    
    [System.Xml.Serialization.XmlEnumAttribute("2403013")]
    Item2403013,
}

[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
public enum CurrentMedicationAdministrationRoute {
    
    [System.Xml.Serialization.XmlEnumAttribute("")]
    Null,
    
    [System.Xml.Serialization.XmlEnumAttribute("9927001")]
    Item9927001,
    
    [System.Xml.Serialization.XmlEnumAttribute("9927003")]
    Item9927003,
    
    [System.Xml.Serialization.XmlEnumAttribute("9927005")]
    Item9927005,
    
    [System.Xml.Serialization.XmlEnumAttribute("9927007")]
    Item9927007,
    
    [System.Xml.Serialization.XmlEnumAttribute("9927009")]
    Item9927009,
    
    [System.Xml.Serialization.XmlEnumAttribute("9927011")]
    Item9927011,
    
    [System.Xml.Serialization.XmlEnumAttribute("9927013")]
    Item9927013,
    
    [System.Xml.Serialization.XmlEnumAttribute("9927015")]
    Item9927015,
    
    [System.Xml.Serialization.XmlEnumAttribute("9927017")]
    Item9927017,
    
    [System.Xml.Serialization.XmlEnumAttribute("9927019")]
    Item9927019,
    
    [System.Xml.Serialization.XmlEnumAttribute("9927021")]
    Item9927021,
    
    [System.Xml.Serialization.XmlEnumAttribute("9927023")]
    Item9927023,
    
    [System.Xml.Serialization.XmlEnumAttribute("9927025")]
    Item9927025,
    
    [System.Xml.Serialization.XmlEnumAttribute("9927027")]
    Item9927027,
    
    [System.Xml.Serialization.XmlEnumAttribute("9927029")]
    Item9927029,
    
    [System.Xml.Serialization.XmlEnumAttribute("9927031")]
    Item9927031,
    
    [System.Xml.Serialization.XmlEnumAttribute("9927033")]
    Item9927033,
    
    [System.Xml.Serialization.XmlEnumAttribute("9927035")]
    Item9927035,
    
    [System.Xml.Serialization.XmlEnumAttribute("9927037")]
    Item9927037,
    
    [System.Xml.Serialization.XmlEnumAttribute("9927039")]
    Item9927039,
    
    [System.Xml.Serialization.XmlEnumAttribute("9927041")]
    Item9927041,
    
    [System.Xml.Serialization.XmlEnumAttribute("9927043")]
    Item9927043,
    
    [System.Xml.Serialization.XmlEnumAttribute("9927045")]
    Item9927045,
    
    [System.Xml.Serialization.XmlEnumAttribute("9927047")]
    Item9927047,
    
    [System.Xml.Serialization.XmlEnumAttribute("9927049")]
    Item9927049,
    
    [System.Xml.Serialization.XmlEnumAttribute("9927051")]
    Item9927051,
    
    [System.Xml.Serialization.XmlEnumAttribute("9927053")]
    Item9927053,
    
    [System.Xml.Serialization.XmlEnumAttribute("9927055")]
    Item9927055,
    
    [System.Xml.Serialization.XmlEnumAttribute("9927057")]
    Item9927057,
    
    [System.Xml.Serialization.XmlEnumAttribute("9927059")]
    Item9927059,
    
    [System.Xml.Serialization.XmlEnumAttribute("9927061")]
    Item9927061,

        [System.Xml.Serialization.XmlEnumAttribute("7701001")]
        Item7701001,
}

[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
public enum CurrentMedicationDosageUnit {
    
    [System.Xml.Serialization.XmlEnumAttribute("")]
    Null,
    
    [System.Xml.Serialization.XmlEnumAttribute("3114001")]
    Item3114001,
    
    [System.Xml.Serialization.XmlEnumAttribute("3114003")]
    Item3114003,
    
    [System.Xml.Serialization.XmlEnumAttribute("3114005")]
    Item3114005,
    
    [System.Xml.Serialization.XmlEnumAttribute("3114007")]
    Item3114007,
    
    [System.Xml.Serialization.XmlEnumAttribute("3114009")]
    Item3114009,
    
    [System.Xml.Serialization.XmlEnumAttribute("3114011")]
    Item3114011,
    
    [System.Xml.Serialization.XmlEnumAttribute("3114013")]
    Item3114013,
    
    [System.Xml.Serialization.XmlEnumAttribute("3114015")]
    Item3114015,
    
    [System.Xml.Serialization.XmlEnumAttribute("3114017")]
    Item3114017,
    
    [System.Xml.Serialization.XmlEnumAttribute("3114019")]
    Item3114019,
    
    [System.Xml.Serialization.XmlEnumAttribute("3114021")]
    Item3114021,
    
    [System.Xml.Serialization.XmlEnumAttribute("3114023")]
    Item3114023,
    
    [System.Xml.Serialization.XmlEnumAttribute("3114025")]
    Item3114025,
    
    [System.Xml.Serialization.XmlEnumAttribute("3114027")]
    Item3114027,
    
    [System.Xml.Serialization.XmlEnumAttribute("3114029")]
    Item3114029,
    
    [System.Xml.Serialization.XmlEnumAttribute("3114031")]
    Item3114031,
    
    [System.Xml.Serialization.XmlEnumAttribute("3114033")]
    Item3114033,
    
    [System.Xml.Serialization.XmlEnumAttribute("3114035")]
    Item3114035,
    
    [System.Xml.Serialization.XmlEnumAttribute("3114037")]
    Item3114037,
    
    [System.Xml.Serialization.XmlEnumAttribute("3114039")]
    Item3114039,
    
    [System.Xml.Serialization.XmlEnumAttribute("3114041")]
    Item3114041,
    
    [System.Xml.Serialization.XmlEnumAttribute("3114043")]
    Item3114043,
    
    [System.Xml.Serialization.XmlEnumAttribute("3114045")]
    Item3114045,
    
    [System.Xml.Serialization.XmlEnumAttribute("3114047")]
    Item3114047,
    
    [System.Xml.Serialization.XmlEnumAttribute("3114049")]
    Item3114049,
    
    [System.Xml.Serialization.XmlEnumAttribute("3114051")]
    Item3114051,
    
    [System.Xml.Serialization.XmlEnumAttribute("3114053")]
    Item3114053,
}

[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
public enum CustomDataType {
    
    [System.Xml.Serialization.XmlEnumAttribute("")]
    Null,
    
    [System.Xml.Serialization.XmlEnumAttribute("9902001")]
    Item9902001,
    
    [System.Xml.Serialization.XmlEnumAttribute("9902003")]
    Item9902003,
    
    [System.Xml.Serialization.XmlEnumAttribute("9902005")]
    Item9902005,
    
    [System.Xml.Serialization.XmlEnumAttribute("9902007")]
    Item9902007,
    
    [System.Xml.Serialization.XmlEnumAttribute("9902009")]
    Item9902009,
    
    [System.Xml.Serialization.XmlEnumAttribute("9902011")]
    Item9902011,

        [System.Xml.Serialization.XmlEnumAttribute("9902005")]
        Item3 = Item9902005,

        [System.Xml.Serialization.XmlEnumAttribute("9902009")]
        Item5 = Item9902009,

        [System.Xml.Serialization.XmlEnumAttribute("9902001")]
        _1 = Item9902001,

        [System.Xml.Serialization.XmlEnumAttribute("9902009")]
        _5 = Item9902009,
}

[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
public enum DestinationPrearrivalActivation {
    
    [System.Xml.Serialization.XmlEnumAttribute("")]
    Null,
    
    [System.Xml.Serialization.XmlEnumAttribute("4224001")]
    Item4224001,
    
    [System.Xml.Serialization.XmlEnumAttribute("4224003")]
    Item4224003,
    
    [System.Xml.Serialization.XmlEnumAttribute("4224005")]
    Item4224005,
    
    [System.Xml.Serialization.XmlEnumAttribute("4224007")]
    Item4224007,
    
    [System.Xml.Serialization.XmlEnumAttribute("4224009")]
    Item4224009,
    
    [System.Xml.Serialization.XmlEnumAttribute("4224011")]
    Item4224011,
    
    [System.Xml.Serialization.XmlEnumAttribute("4224013")]
    Item4224013,
    
    [System.Xml.Serialization.XmlEnumAttribute("4224015")]
    Item4224015,
    
    [System.Xml.Serialization.XmlEnumAttribute("4224017")]
    Item4224017,
}

[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
public enum DeviceBeingConfirmed {
    
    [System.Xml.Serialization.XmlEnumAttribute("")]
    Null,
    
    [System.Xml.Serialization.XmlEnumAttribute("4003001")]
    Item4003001,
    
    [System.Xml.Serialization.XmlEnumAttribute("4003003")]
    Item4003003,
    
    [System.Xml.Serialization.XmlEnumAttribute("4003005")]
    Item4003005,
    
    [System.Xml.Serialization.XmlEnumAttribute("4003007")]
    Item4003007,
    
    [System.Xml.Serialization.XmlEnumAttribute("4003009")]
    Item4003009,
    
    [System.Xml.Serialization.XmlEnumAttribute("4003011")]
    Item4003011,
    
    [System.Xml.Serialization.XmlEnumAttribute("4003013")]
    Item4003013,
    
    [System.Xml.Serialization.XmlEnumAttribute("4003015")]
    Item4003015,
}

[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
public enum DeviceConfirmedMethods {
    
    [System.Xml.Serialization.XmlEnumAttribute("")]
    Null,
    
    [System.Xml.Serialization.XmlEnumAttribute("4004001")]
    Item4004001,
    
    [System.Xml.Serialization.XmlEnumAttribute("4004003")]
    Item4004003,
    
    [System.Xml.Serialization.XmlEnumAttribute("4004005")]
    Item4004005,
    
    [System.Xml.Serialization.XmlEnumAttribute("4004007")]
    Item4004007,
    
    [System.Xml.Serialization.XmlEnumAttribute("4004009")]
    Item4004009,
    
    [System.Xml.Serialization.XmlEnumAttribute("4004011")]
    Item4004011,
    
    [System.Xml.Serialization.XmlEnumAttribute("4004013")]
    Item4004013,
    
    [System.Xml.Serialization.XmlEnumAttribute("4004015")]
    Item4004015,
    
    [System.Xml.Serialization.XmlEnumAttribute("4004017")]
    Item4004017,
    
    [System.Xml.Serialization.XmlEnumAttribute("4004019")]
    Item4004019,
}

[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
public enum DispatchPriority {
    
    [System.Xml.Serialization.XmlEnumAttribute("")]
    Null,
    
    [System.Xml.Serialization.XmlEnumAttribute("2305001")]
    Item2305001,
    
    [System.Xml.Serialization.XmlEnumAttribute("2305003")]
    Item2305003,
    
    [System.Xml.Serialization.XmlEnumAttribute("2305005")]
    Item2305005,
    
    [System.Xml.Serialization.XmlEnumAttribute("2305007")]
    Item2305007,
}

[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
public enum DispositionInstruction {
    
    [System.Xml.Serialization.XmlEnumAttribute("")]
    Null,
    
    [System.Xml.Serialization.XmlEnumAttribute("4226001")]
    Item4226001,
    
    [System.Xml.Serialization.XmlEnumAttribute("4226003")]
    Item4226003,
    
    [System.Xml.Serialization.XmlEnumAttribute("4226005")]
    Item4226005,
    
    [System.Xml.Serialization.XmlEnumAttribute("4226007")]
    Item4226007,
    
    [System.Xml.Serialization.XmlEnumAttribute("4226009")]
    Item4226009,
    
    [System.Xml.Serialization.XmlEnumAttribute("4226011")]
    Item4226011,
    
    [System.Xml.Serialization.XmlEnumAttribute("4226013")]
    Item4226013,
    
    [System.Xml.Serialization.XmlEnumAttribute("4226015")]
    Item4226015,

        [System.Xml.Serialization.XmlEnumAttribute("4226001")]
        InitiatedTransportOnArrivalAtHospital = Item4226001,
}

[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
public enum ECGLead {
    
    [System.Xml.Serialization.XmlEnumAttribute("")]
    Null,
    
    [System.Xml.Serialization.XmlEnumAttribute("4107001")]
    Item4107001,
    
    [System.Xml.Serialization.XmlEnumAttribute("4107003")]
    Item4107003,
    
    [System.Xml.Serialization.XmlEnumAttribute("4107005")]
    Item4107005,
    
    [System.Xml.Serialization.XmlEnumAttribute("4107007")]
    Item4107007,
    
    [System.Xml.Serialization.XmlEnumAttribute("4107009")]
    Item4107009,
    
    [System.Xml.Serialization.XmlEnumAttribute("4107011")]
    Item4107011,
    
    [System.Xml.Serialization.XmlEnumAttribute("4107013")]
    Item4107013,
    
    [System.Xml.Serialization.XmlEnumAttribute("4107015")]
    Item4107015,
    
    [System.Xml.Serialization.XmlEnumAttribute("4107017")]
    Item4107017,
    
    [System.Xml.Serialization.XmlEnumAttribute("4107019")]
    Item4107019,
    
    [System.Xml.Serialization.XmlEnumAttribute("4107021")]
    Item4107021,
    
    [System.Xml.Serialization.XmlEnumAttribute("4107023")]
    Item4107023,
    
    [System.Xml.Serialization.XmlEnumAttribute("4107025")]
    Item4107025,
    
    [System.Xml.Serialization.XmlEnumAttribute("4107027")]
    Item4107027,
    
    [System.Xml.Serialization.XmlEnumAttribute("4107029")]
    Item4107029,
    
    [System.Xml.Serialization.XmlEnumAttribute("4107031")]
    Item4107031,
    
    [System.Xml.Serialization.XmlEnumAttribute("4107033")]
    Item4107033,
    
    [System.Xml.Serialization.XmlEnumAttribute("4107035")]
    Item4107035,
    
    [System.Xml.Serialization.XmlEnumAttribute("4107037")]
    Item4107037,
    
    [System.Xml.Serialization.XmlEnumAttribute("4107039")]
    Item4107039,
    
    [System.Xml.Serialization.XmlEnumAttribute("4107041")]
    Item4107041,
}

[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
public enum ECGMethod {
    
    [System.Xml.Serialization.XmlEnumAttribute("")]
    Null,
    
    [System.Xml.Serialization.XmlEnumAttribute("3305001")]
    Item3305001,
    
    [System.Xml.Serialization.XmlEnumAttribute("3305003")]
    Item3305003,
    
    [System.Xml.Serialization.XmlEnumAttribute("3305005")]
    Item3305005,
    
    [System.Xml.Serialization.XmlEnumAttribute("3305007")]
    Item3305007,
}

}
