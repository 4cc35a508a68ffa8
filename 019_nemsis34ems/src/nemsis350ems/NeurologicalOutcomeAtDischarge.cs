namespace nemsis350ems
{
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum NeurologicalOutcomeAtDischarge
    {   
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        [System.Xml.Serialization.XmlEnumAttribute("3013001")]
        Item3013001,
        [System.Xml.Serialization.XmlEnumAttribute("3013003")]
        Item3013003,
        [System.Xml.Serialization.XmlEnumAttribute("3013005")]
        Item3013005,
        [System.Xml.Serialization.XmlEnumAttribute("3013007")]
        Item3013007,
    }
}
