namespace nemsis350ems
{
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    public enum ACNYesNoType
    {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        Y,
        
        N,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    public enum AEDPacingOrCO2Mode
    {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("4106001")]
        Item4106001,
        
        [System.Xml.Serialization.XmlEnumAttribute("4106003")]
        Item4106003,
        
        [System.Xml.Serialization.XmlEnumAttribute("4106005")]
        Item4106005,
        
        [System.Xml.Serialization.XmlEnumAttribute("4106007")]
        Item4106007,
        
        [System.Xml.Serialization.XmlEnumAttribute("4106009")]
        Item4106009,
        
        [System.Xml.Serialization.XmlEnumAttribute("4106011")]
        Item4106011,
        
        [System.Xml.Serialization.XmlEnumAttribute("4106013")]
        Item4106013,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    public enum AEDUse
    {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("3007001")]
        Item3007001,
        
        [System.Xml.Serialization.XmlEnumAttribute("3007003")]
        Item3007003,
        
        [System.Xml.Serialization.XmlEnumAttribute("3007005")]
        Item3007005,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    public enum AbdomenAssessment
    {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("3511001")]
        Item3511001,
        
        [System.Xml.Serialization.XmlEnumAttribute("3511003")]
        Item3511003,
        
        [System.Xml.Serialization.XmlEnumAttribute("3511005")]
        Item3511005,
        
        [System.Xml.Serialization.XmlEnumAttribute("3511007")]
        Item3511007,
        
        [System.Xml.Serialization.XmlEnumAttribute("3511009")]
        Item3511009,
        
        [System.Xml.Serialization.XmlEnumAttribute("3511011")]
        Item3511011,
        
        [System.Xml.Serialization.XmlEnumAttribute("3511013")]
        Item3511013,
        
        [System.Xml.Serialization.XmlEnumAttribute("3511015")]
        Item3511015,
        
        [System.Xml.Serialization.XmlEnumAttribute("3511017")]
        Item3511017,
        
        [System.Xml.Serialization.XmlEnumAttribute("3511019")]
        Item3511019,
        
        [System.Xml.Serialization.XmlEnumAttribute("3511021")]
        Item3511021,
        
        [System.Xml.Serialization.XmlEnumAttribute("3511023")]
        Item3511023,
        
        [System.Xml.Serialization.XmlEnumAttribute("3511025")]
        Item3511025,

        [System.Xml.Serialization.XmlEnumAttribute("3511031")]
        Item3511031,
        
        [System.Xml.Serialization.XmlEnumAttribute("3511033")]
        Item3511033,
        
        [System.Xml.Serialization.XmlEnumAttribute("3511035")]
        Item3511035,
        
        [System.Xml.Serialization.XmlEnumAttribute("3511037")]
        Item3511037,
        
        [System.Xml.Serialization.XmlEnumAttribute("3511039")]
        Item3511039,
        
        [System.Xml.Serialization.XmlEnumAttribute("3511041")]
        Item3511041,
        
        [System.Xml.Serialization.XmlEnumAttribute("3511043")]
        Item3511043,
        
        [System.Xml.Serialization.XmlEnumAttribute("3511045")]
        Item3511045,

        [System.Xml.Serialization.XmlEnumAttribute("3511051")]
        Item3511051,
        
        [System.Xml.Serialization.XmlEnumAttribute("3511053")]
        Item3511053,
        
        [System.Xml.Serialization.XmlEnumAttribute("3511055")]
        Item3511055,
        
        [System.Xml.Serialization.XmlEnumAttribute("3511057")]
        Item3511057,
        
        [System.Xml.Serialization.XmlEnumAttribute("3511059")]
        Item3511059,
        
        [System.Xml.Serialization.XmlEnumAttribute("3511061")]
        Item3511061,
        
        [System.Xml.Serialization.XmlEnumAttribute("3511063")]
        Item3511063,
        
        [System.Xml.Serialization.XmlEnumAttribute("3511065")]
        Item3511065,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    public enum AbdominalExamFindingLocation
    {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        
        [System.Xml.Serialization.XmlEnumAttribute("3510001")]
        Item3510001,
        
        [System.Xml.Serialization.XmlEnumAttribute("3510003")]
        Item3510003,
        
        [System.Xml.Serialization.XmlEnumAttribute("3510005")]
        Item3510005,
        
        [System.Xml.Serialization.XmlEnumAttribute("3510007")]
        Item3510007,
        
        [System.Xml.Serialization.XmlEnumAttribute("3510009")]
        Item3510009,
        
        [System.Xml.Serialization.XmlEnumAttribute("3510011")]
        Item3510011,
        
        [System.Xml.Serialization.XmlEnumAttribute("3510013")]
        Item3510013,
    }
}
