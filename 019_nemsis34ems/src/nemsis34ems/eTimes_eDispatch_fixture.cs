using System;
using System.Xml.Serialization;

namespace nemsis34ems
{
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.nemsis.org")]
    public class eTimes
    {
        [System.Xml.Serialization.XmlElementAttribute("eTimes.01", IsNullable=true)]
        public eTimesETimesString eTimes01 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eTimes.02")]
        public string eTimes02 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eTimes02Specified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eTimes.03")]
        public string eTimes03 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eTimes.04")]
        public string eTimes04 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eTimes04Specified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eTimes.05", IsNullable=true)]
        public eTimesETimesString eTimes05 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eTimes.06", IsNullable=true)]
        public eTimesETimesString eTimes06 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eTimes.07", IsNullable=true)]
        public eTimesETimesString eTimes07 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eTimes.08", IsNullable=true)]
        public eTimesETimesString eTimes08 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eTimes.09", IsNullable=true)]
        public eTimesETimesString eTimes09 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eTimes.10")]
        public string eTimes10 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eTimes10Specified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eTimes.11", IsNullable=true)]
        public eTimesETimesString eTimes11 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eTimes.12", IsNullable=true)]
        public eTimesETimesString eTimes12 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eTimes.13")]
        public string eTimes13 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eTimes.14")]
        public string eTimes14 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eTimes14Specified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eTimes.15")]
        public string eTimes15 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eTimes15Specified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eTimes.16")]
        public string eTimes16 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eTimes16Specified { get; set; }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.nemsis.org")]
    public class eDispatch
    {
        [System.Xml.Serialization.XmlElementAttribute("eDispatch.01")]
        public ComplaintReportedByDispatch eDispatch01 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eDispatch.02", IsNullable=true)]
        public eDispatchEDispatch02 eDispatch02 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eDispatch.03")]
        public string eDispatch03 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eDispatch.04")]
        public string eDispatch04 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eDispatch.05")]
        public DispatchPriority eDispatch05 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eDispatch05Specified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("eDispatch.06")]
        public string eDispatch06 { get; set; }
    }
}
