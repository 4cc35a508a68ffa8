namespace nemsis350ems
{
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum MemberLevel
    {   
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        [System.Xml.Serialization.XmlEnumAttribute("9925001")]
        Item9925001,
        [System.Xml.Serialization.XmlEnumAttribute("9925002")]
        Item9925002,
        [System.Xml.Serialization.XmlEnumAttribute("9925003")]
        Item9925003,
        [System.Xml.Serialization.XmlEnumAttribute("9925005")]
        Item9925005,
        [System.Xml.Serialization.XmlEnumAttribute("9925007")]
        Item9925007,
        [System.Xml.Serialization.XmlEnumAttribute("9925023")]
        Item9925023,
        [System.Xml.Serialization.XmlEnumAttribute("9925025")]
        Item9925025,
        [System.Xml.Serialization.XmlEnumAttribute("9925027")]
        Item9925027,
        [System.Xml.Serialization.XmlEnumAttribute("9925029")]
        Item9925029,
        [System.Xml.Serialization.XmlEnumAttribute("9925031")]
        Item9925031,
        [System.Xml.Serialization.XmlEnumAttribute("9925033")]
        Item9925033,
        [System.Xml.Serialization.XmlEnumAttribute("9925035")]
        Item9925035,
        [System.Xml.Serialization.XmlEnumAttribute("9925037")]
        Item9925037,
        [System.Xml.Serialization.XmlEnumAttribute("9925039")]
        Item9925039,
        [System.Xml.Serialization.XmlEnumAttribute("9925041")]
        Item9925041,
        [System.Xml.Serialization.XmlEnumAttribute("9925043")]
        Item9925043,
        [System.Xml.Serialization.XmlEnumAttribute("9925001")]
        Item1 = Item9925001,

        [System.Xml.Serialization.XmlEnumAttribute("9925003")]
        Item3 = Item9925003,

        [System.Xml.Serialization.XmlEnumAttribute("9925005")]
        Item4 = Item9925005,

        [System.Xml.Serialization.XmlEnumAttribute("9925007")]
        Item5 = Item9925007,

        [System.Xml.Serialization.XmlEnumAttribute("9925031")]
        Item10 = Item9925031,
    }
}
