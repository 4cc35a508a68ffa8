namespace nemsis34demog {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum PN {
        
        [System.Xml.Serialization.XmlEnumAttribute("8801001")]
        Item8801001,
        
        [System.Xml.Serialization.XmlEnumAttribute("8801003")]
        Item8801003,
        
        [System.Xml.Serialization.XmlEnumAttribute("8801005")]
        Item8801005,
        
        [System.Xml.Serialization.XmlEnumAttribute("8801007")]
        Item8801007,
        
        [System.Xml.Serialization.XmlEnumAttribute("8801009")]
        Item8801009,
        
        [System.Xml.Serialization.XmlEnumAttribute("8801013")]
        Item8801013,
        
        [System.Xml.Serialization.XmlEnumAttribute("8801015")]
        Item8801015,
        
        [System.Xml.Serialization.XmlEnumAttribute("8801017")]
        Item8801017,
        
        [System.Xml.Serialization.XmlEnumAttribute("8801019")]
        Item8801019,
        
        [System.Xml.Serialization.XmlEnumAttribute("8801021")]
        Item8801021,
        
        [System.Xml.Serialization.XmlEnumAttribute("8801023")]
        Item8801023,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum PatientMonitoringCapability {
        
        [System.Xml.Serialization.XmlEnumAttribute("1215001")]
        Item1215001,
        
        [System.Xml.Serialization.XmlEnumAttribute("1215003")]
        Item1215003,
        
        [System.Xml.Serialization.XmlEnumAttribute("1215005")]
        Item1215005,
        
        [System.Xml.Serialization.XmlEnumAttribute("1215007")]
        Item1215007,
        
        [System.Xml.Serialization.XmlEnumAttribute("1215009")]
        Item1215009,
        
        [System.Xml.Serialization.XmlEnumAttribute("1215011")]
        Item1215011,
        
        [System.Xml.Serialization.XmlEnumAttribute("1215013")]
        Item1215013,
        
        [System.Xml.Serialization.XmlEnumAttribute("1215015")]
        Item1215015,
        
        [System.Xml.Serialization.XmlEnumAttribute("1215017")]
        Item1215017,
        
        [System.Xml.Serialization.XmlEnumAttribute("1215019")]
        Item1215019,

        [System.Xml.Serialization.XmlEnumAttribute("1215017")]
        Item9 = Item1215017,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum PersonnelDegreeFieldofStudy {
        
        [System.Xml.Serialization.XmlEnumAttribute("1516001")]
        Item1516001,
        
        [System.Xml.Serialization.XmlEnumAttribute("1516003")]
        Item1516003,
        
        [System.Xml.Serialization.XmlEnumAttribute("1516005")]
        Item1516005,
        
        [System.Xml.Serialization.XmlEnumAttribute("1516007")]
        Item1516007,
        
        [System.Xml.Serialization.XmlEnumAttribute("1516009")]
        Item1516009,
        
        [System.Xml.Serialization.XmlEnumAttribute("1516011")]
        Item1516011,
        
        [System.Xml.Serialization.XmlEnumAttribute("1516013")]
        Item1516013,
        
        [System.Xml.Serialization.XmlEnumAttribute("1516015")]
        Item1516015,
        
        [System.Xml.Serialization.XmlEnumAttribute("1516017")]
        Item1516017,
        
        [System.Xml.Serialization.XmlEnumAttribute("1516019")]
        Item1516019,
        
        [System.Xml.Serialization.XmlEnumAttribute("1516021")]
        Item1516021,
        
        [System.Xml.Serialization.XmlEnumAttribute("1516023")]
        Item1516023,
        
        [System.Xml.Serialization.XmlEnumAttribute("1516025")]
        Item1516025,
        
        [System.Xml.Serialization.XmlEnumAttribute("1516027")]
        Item1516027,
        
        [System.Xml.Serialization.XmlEnumAttribute("1516029")]
        Item1516029,
        
        [System.Xml.Serialization.XmlEnumAttribute("1516031")]
        Item1516031,
        
        [System.Xml.Serialization.XmlEnumAttribute("1516033")]
        Item1516033,
        
        [System.Xml.Serialization.XmlEnumAttribute("1516035")]
        Item1516035,
        
        [System.Xml.Serialization.XmlEnumAttribute("1516037")]
        Item1516037,
        
        [System.Xml.Serialization.XmlEnumAttribute("1516039")]
        Item1516039,
        
        [System.Xml.Serialization.XmlEnumAttribute("1516041")]
        Item1516041,
        
        [System.Xml.Serialization.XmlEnumAttribute("1516043")]
        Item1516043,
        
        [System.Xml.Serialization.XmlEnumAttribute("1516045")]
        Item1516045,
        
        [System.Xml.Serialization.XmlEnumAttribute("1516047")]
        Item1516047,
        
        [System.Xml.Serialization.XmlEnumAttribute("1516049")]
        Item1516049,
        
        [System.Xml.Serialization.XmlEnumAttribute("1516051")]
        Item1516051,
        
        [System.Xml.Serialization.XmlEnumAttribute("1516053")]
        Item1516053,
        
        [System.Xml.Serialization.XmlEnumAttribute("1516055")]
        Item1516055,
        
        [System.Xml.Serialization.XmlEnumAttribute("1516057")]
        Item1516057,
        
        [System.Xml.Serialization.XmlEnumAttribute("1516059")]
        Item1516059,
        
        [System.Xml.Serialization.XmlEnumAttribute("1516061")]
        Item1516061,
        
        [System.Xml.Serialization.XmlEnumAttribute("1516063")]
        Item1516063,
        
        [System.Xml.Serialization.XmlEnumAttribute("1516065")]
        Item1516065,
        
        [System.Xml.Serialization.XmlEnumAttribute("1516067")]
        Item1516067,
        
        [System.Xml.Serialization.XmlEnumAttribute("1516069")]
        Item1516069,
        
        [System.Xml.Serialization.XmlEnumAttribute("1516071")]
        Item1516071,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum PersonnelForeignLanguageAbility {
        
        amh,
        
        ara,
        
        arm,
        
        ben,
        
        crp,
        
        chi,
        
        hrv,
        
        cze,
        
        dan,
        
        dut,
        
        fin,
        
        tai,
        
        fre,
        
        cpf,
        
        ger,
        
        gre,
        
        guj,
        
        heb,
        
        hin,
        
        hun,
        
        ilo,
        
        itl,
        
        jpn,
        
        kor,
        
        kro,
        
        lit,
        
        mal,
        
        hmn,
        
        mkh,
        
        nav,
        
        nno,
        
        pan,
        
        gem,
        
        per,
        
        pol,
        
        por,
        
        rum,
        
        rus,
        
        smo,
        
        srp,
        
        slo,
        
        spa,
        
        swe,
        
        syr,
        
        tgl,
        
        tha,
        
        tur,
        
        ukr,
        
        vie,
        
        yid,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum PersonnelHighestEducationalDegree {
        
        [System.Xml.Serialization.XmlEnumAttribute("1515001")]
        Item1515001,
        
        [System.Xml.Serialization.XmlEnumAttribute("1515003")]
        Item1515003,
        
        [System.Xml.Serialization.XmlEnumAttribute("1515005")]
        Item1515005,
        
        [System.Xml.Serialization.XmlEnumAttribute("1515007")]
        Item1515007,
        
        [System.Xml.Serialization.XmlEnumAttribute("1515009")]
        Item1515009,
        
        [System.Xml.Serialization.XmlEnumAttribute("1515011")]
        Item1515011,
        
        [System.Xml.Serialization.XmlEnumAttribute("1515013")]
        Item1515013,
        
        [System.Xml.Serialization.XmlEnumAttribute("1515015")]
        Item1515015,
        
        [System.Xml.Serialization.XmlEnumAttribute("1515017")]
        Item1515017,
        
        [System.Xml.Serialization.XmlEnumAttribute("1515019")]
        Item1515019,
        
        [System.Xml.Serialization.XmlEnumAttribute("1515021")]
        Item1515021,
        
        [System.Xml.Serialization.XmlEnumAttribute("1515023")]
        Item1515023,
        
        [System.Xml.Serialization.XmlEnumAttribute("1515025")]
        Item1515025,
        
        [System.Xml.Serialization.XmlEnumAttribute("1515027")]
        Item1515027,
        
        [System.Xml.Serialization.XmlEnumAttribute("1515029")]
        Item1515029,
        
        [System.Xml.Serialization.XmlEnumAttribute("1515031")]
        Item1515031,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum PersonnelVehicleLicenseType {
        
        [System.Xml.Serialization.XmlEnumAttribute("1517001")]
        Item1517001,
        
        [System.Xml.Serialization.XmlEnumAttribute("1517003")]
        Item1517003,
        
        [System.Xml.Serialization.XmlEnumAttribute("1517005")]
        Item1517005,
        
        [System.Xml.Serialization.XmlEnumAttribute("1517007")]
        Item1517007,
        
        [System.Xml.Serialization.XmlEnumAttribute("1517009")]
        Item1517009,
        
        [System.Xml.Serialization.XmlEnumAttribute("1517011")]
        Item1517011,
        
        [System.Xml.Serialization.XmlEnumAttribute("1517013")]
        Item1517013,
        
        [System.Xml.Serialization.XmlEnumAttribute("1517015")]
        Item1517015,
        
        [System.Xml.Serialization.XmlEnumAttribute("1517017")]
        Item1517017,
        
        [System.Xml.Serialization.XmlEnumAttribute("1517019")]
        Item1517019,
        
        [System.Xml.Serialization.XmlEnumAttribute("1517021")]
        Item1517021,
        
        [System.Xml.Serialization.XmlEnumAttribute("1517023")]
        Item1517023,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum PhoneNumberType {
        
        [System.Xml.Serialization.XmlEnumAttribute("9913001")]
        Item9913001,
        
        [System.Xml.Serialization.XmlEnumAttribute("9913003")]
        Item9913003,
        
        [System.Xml.Serialization.XmlEnumAttribute("9913005")]
        Item9913005,
        
        [System.Xml.Serialization.XmlEnumAttribute("9913007")]
        Item9913007,
        
        [System.Xml.Serialization.XmlEnumAttribute("9913009")]
        Item9913009,

        [System.Xml.Serialization.XmlEnumAttribute("9913001")]
        Item0 = Item9913001,

        [System.Xml.Serialization.XmlEnumAttribute("9913009")]
        Item4 = Item9913009,
    }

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

        [System.Xml.Serialization.XmlEnumAttribute("9914001")]
        Item1 = Item9914001,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum StateCertificationLicensureLevels {
        
        [System.Xml.Serialization.XmlEnumAttribute("9917001")]
        Item9917001,
        
        [System.Xml.Serialization.XmlEnumAttribute("9917003")]
        Item9917003,
        
        [System.Xml.Serialization.XmlEnumAttribute("9917005")]
        Item9917005,
        
        [System.Xml.Serialization.XmlEnumAttribute("9917007")]
        Item9917007,
        
        [System.Xml.Serialization.XmlEnumAttribute("9917009")]
        Item9917009,
        
        [System.Xml.Serialization.XmlEnumAttribute("9917011")]
        Item9917011,
        
        [System.Xml.Serialization.XmlEnumAttribute("9917013")]
        Item9917013,
        
        [System.Xml.Serialization.XmlEnumAttribute("9917015")]
        Item9917015,
        
        [System.Xml.Serialization.XmlEnumAttribute("9917019")]
        Item9917019,
        
        [System.Xml.Serialization.XmlEnumAttribute("9917021")]
        Item9917021,
        
        [System.Xml.Serialization.XmlEnumAttribute("9917023")]
        Item9917023,
        
        [System.Xml.Serialization.XmlEnumAttribute("9917025")]
        Item9917025,
        
        [System.Xml.Serialization.XmlEnumAttribute("9917027")]
        Item9917027,
        
        [System.Xml.Serialization.XmlEnumAttribute("9917029")]
        Item9917029,
        
        [System.Xml.Serialization.XmlEnumAttribute("9917031")]
        Item9917031,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum TypeOfFacility {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("1701001")]
        Item1701001,
        
        [System.Xml.Serialization.XmlEnumAttribute("1701003")]
        Item1701003,
        
        [System.Xml.Serialization.XmlEnumAttribute("1701005")]
        Item1701005,
        
        [System.Xml.Serialization.XmlEnumAttribute("1701007")]
        Item1701007,
        
        [System.Xml.Serialization.XmlEnumAttribute("1701009")]
        Item1701009,
        
        [System.Xml.Serialization.XmlEnumAttribute("1701011")]
        Item1701011,
        
        [System.Xml.Serialization.XmlEnumAttribute("1701013")]
        Item1701013,
        
        [System.Xml.Serialization.XmlEnumAttribute("1701015")]
        Item1701015,
        
        [System.Xml.Serialization.XmlEnumAttribute("1701017")]
        Item1701017,

        [System.Xml.Serialization.XmlEnumAttribute("1701005")]
        Item3 = Item1701005,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum TypeOfService {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("9920001")]
        Item9920001,
        
        [System.Xml.Serialization.XmlEnumAttribute("9920003")]
        Item9920003,
        
        [System.Xml.Serialization.XmlEnumAttribute("9920005")]
        Item9920005,
        
        [System.Xml.Serialization.XmlEnumAttribute("9920007")]
        Item9920007,
        
        [System.Xml.Serialization.XmlEnumAttribute("9920011")]
        Item9920011,
        
        [System.Xml.Serialization.XmlEnumAttribute("9920013")]
        Item9920013,
        
        [System.Xml.Serialization.XmlEnumAttribute("9920015")]
        Item9920015,
        
        [System.Xml.Serialization.XmlEnumAttribute("9920017")]
        Item9920017,
        
        [System.Xml.Serialization.XmlEnumAttribute("9920019")]
        Item9920019,

        [System.Xml.Serialization.XmlEnumAttribute("9920005")]
        Item3 = Item9920005,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum VehicleType {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("1404001")]
        Item1404001,
        
        [System.Xml.Serialization.XmlEnumAttribute("1404003")]
        Item1404003,
        
        [System.Xml.Serialization.XmlEnumAttribute("1404005")]
        Item1404005,
        
        [System.Xml.Serialization.XmlEnumAttribute("1404007")]
        Item1404007,
        
        [System.Xml.Serialization.XmlEnumAttribute("1404009")]
        Item1404009,
        
        [System.Xml.Serialization.XmlEnumAttribute("1404011")]
        Item1404011,
        
        [System.Xml.Serialization.XmlEnumAttribute("1404013")]
        Item1404013,
        
        [System.Xml.Serialization.XmlEnumAttribute("1404015")]
        Item1404015,
        
        [System.Xml.Serialization.XmlEnumAttribute("1404017")]
        Item1404017,
        
        [System.Xml.Serialization.XmlEnumAttribute("1404019")]
        Item1404019,
        
        [System.Xml.Serialization.XmlEnumAttribute("1404021")]
        Item1404021,
        
        [System.Xml.Serialization.XmlEnumAttribute("1404023")]
        Item1404023,
        
        [System.Xml.Serialization.XmlEnumAttribute("1404025")]
        Item1404025,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum YesNoValues {
        
        [System.Xml.Serialization.XmlEnumAttribute("9923001")]
        Item9923001,
        
        [System.Xml.Serialization.XmlEnumAttribute("9923003")]
        Item9923003,

        [System.Xml.Serialization.XmlEnumAttribute("9923001")]
        Item0 = Item9923001,

        [System.Xml.Serialization.XmlEnumAttribute("9923003")]
        Item1 = Item9923003,
    }
}
