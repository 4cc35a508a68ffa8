namespace nemsis350ems
{
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.nemsis.org")]
    public enum NumberOfPatientsAtScene
    {   
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Null,
        [System.Xml.Serialization.XmlEnumAttribute("2707001")]
        Item2707001,
        [System.Xml.Serialization.XmlEnumAttribute("2707003")]
        Item2707003,
        [System.Xml.Serialization.XmlEnumAttribute("2707005")]
        Item2707005,
    }
}
