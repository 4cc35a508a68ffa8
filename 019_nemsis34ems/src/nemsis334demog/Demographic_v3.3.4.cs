namespace nemsis334demog {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum ProtocolsUsed {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914001")]
        Item9914001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914003")]
        Item9914003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914005")]
        Item9914005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914007")]
        Item9914007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914009")]
        Item9914009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914011")]
        Item9914011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914013")]
        Item9914013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914015")]
        Item9914015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914017")]
        Item9914017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914019")]
        Item9914019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914021")]
        Item9914021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914023")]
        Item9914023,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914025")]
        Item9914025,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914027")]
        Item9914027,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914029")]
        Item9914029,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914031")]
        Item9914031,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914033")]
        Item9914033,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914035")]
        Item9914035,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914037")]
        Item9914037,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914039")]
        Item9914039,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914041")]
        Item9914041,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914043")]
        Item9914043,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914045")]
        Item9914045,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914047")]
        Item9914047,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914049")]
        Item9914049,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914051")]
        Item9914051,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914053")]
        Item9914053,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914055")]
        Item9914055,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914057")]
        Item9914057,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914059")]
        Item9914059,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914061")]
        Item9914061,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914063")]
        Item9914063,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914065")]
        Item9914065,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914067")]
        Item9914067,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914069")]
        Item9914069,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914071")]
        Item9914071,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914073")]
        Item9914073,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914075")]
        Item9914075,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914077")]
        Item9914077,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914079")]
        Item9914079,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914081")]
        Item9914081,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914083")]
        Item9914083,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914085")]
        Item9914085,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914087")]
        Item9914087,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914089")]
        Item9914089,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914091")]
        Item9914091,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914093")]
        Item9914093,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914095")]
        Item9914095,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914097")]
        Item9914097,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914099")]
        Item9914099,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914101")]
        Item9914101,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914103")]
        Item9914103,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914105")]
        Item9914105,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914107")]
        Item9914107,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914109")]
        Item9914109,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914111")]
        Item9914111,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914113")]
        Item9914113,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914115")]
        Item9914115,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914117")]
        Item9914117,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914119")]
        Item9914119,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914121")]
        Item9914121,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914123")]
        Item9914123,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914125")]
        Item9914125,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914127")]
        Item9914127,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914129")]
        Item9914129,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914131")]
        Item9914131,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914133")]
        Item9914133,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914135")]
        Item9914135,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914137")]
        Item9914137,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914139")]
        Item9914139,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914141")]
        Item9914141,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914143")]
        Item9914143,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914145")]
        Item9914145,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914147")]
        Item9914147,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914149")]
        Item9914149,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914151")]
        Item9914151,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914153")]
        Item9914153,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914155")]
        Item9914155,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914157")]
        Item9914157,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914159")]
        Item9914159,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914161")]
        Item9914161,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914163")]
        Item9914163,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914165")]
        Item9914165,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914167")]
        Item9914167,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914169")]
        Item9914169,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914171")]
        Item9914171,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914173")]
        Item9914173,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914175")]
        Item9914175,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914177")]
        Item9914177,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914179")]
        Item9914179,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914181")]
        Item9914181,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914183")]
        Item9914183,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914185")]
        Item9914185,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914187")]
        Item9914187,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914189")]
        Item9914189,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914191")]
        Item9914191,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914193")]
        Item9914193,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914195")]
        Item9914195,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914197")]
        Item9914197,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9914199")]
        Item9914199,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum StateCertificationLicensureLevels {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9917001")]
        Item9917001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9917003")]
        Item9917003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9917005")]
        Item9917005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9917007")]
        Item9917007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9917009")]
        Item9917009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9917011")]
        Item9917011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9917013")]
        Item9917013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9917015")]
        Item9917015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9917017")]
        Item9917017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9917019")]
        Item9917019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9917021")]
        Item9917021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9917023")]
        Item9917023,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9917025")]
        Item9917025,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9917027")]
        Item9917027,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9917029")]
        Item9917029,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9917031")]
        Item9917031,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum TypeOfFacility {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1701001")]
        Item1701001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1701003")]
        Item1701003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1701005")]
        Item1701005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1701007")]
        Item1701007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1701009")]
        Item1701009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1701011")]
        Item1701011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum TypeOfService {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9920001")]
        Item9920001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9920003")]
        Item9920003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9920005")]
        Item9920005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9920007")]
        Item9920007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9920011")]
        Item9920011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9920013")]
        Item9920013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9920015")]
        Item9920015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9920017")]
        Item9920017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9920019")]
        Item9920019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum VehicleType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1404001")]
        Item1404001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1404003")]
        Item1404003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1404005")]
        Item1404005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1404007")]
        Item1404007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1404009")]
        Item1404009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1404011")]
        Item1404011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1404013")]
        Item1404013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1404015")]
        Item1404015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1404017")]
        Item1404017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1404019")]
        Item1404019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1404021")]
        Item1404021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1404023")]
        Item1404023,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1404025")]
        Item1404025,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum YesNoValues {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9923001")]
        Item9923001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9923003")]
        Item9923003,
        
        /// <remarks/>
        No = Item9923001,
        
        /// <remarks/>
        Yes = Item9923003,
        
        /// <remarks/>
        Item2 = Item9923003,
        
        /// <remarks/>
        Item1 = Item9923001,
    }
}
