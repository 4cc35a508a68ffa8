namespace nemsis3Transfer.NEMSISv3WS {
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Serialization;


    /// <summary>
    /// The message types of the NEMSIS v3 web service (namespace http://ws.nemsis.org/) that the
    /// client's requests and responses carry: the submitted document, and the reports the
    /// service answers with. The KnownType attributes let a data contract serializer copy the
    /// members typed object, as the web service copies another client's report into these.
    /// </summary>
    [XmlType(Namespace="http://ws.nemsis.org/")]
    public class DataPayload {

        /// <summary>The NEMSIS document (NorraTiaSet, DEMDataSet ...).</summary>
        public XmlElement payloadOfXmlElement;
    }

    [XmlType(Namespace="http://ws.nemsis.org/")]
    public class SubmitDataReport {

        /// <summary>Present on a new report, so that a caller can write its message.</summary>
        public ServerErrorReport serverErrorReport = new ServerErrorReport();

        public XmlValidationErrorReport xmlValidationErrorReport;

        [XmlArrayItem("schematronOutput", typeof(DataPayload[]))]
        public DataPayload[][] schematronReport;

        [XmlElement("customReport")]
        public SingleCustomReport[] customReport;
    }

    [XmlType(Namespace="http://ws.nemsis.org/")]
    public class ServerErrorReport {

        public string serverErrorMessage;
    }

    [XmlType(Namespace="http://ws.nemsis.org/")]
    public class XmlValidationErrorReport {

        [XmlElement(DataType="integer")]
        public string totalErrorCount;

        [XmlElement("xmlError")]
        public XmlValidationError[] xmlError;
    }

    [XmlType(Namespace="http://ws.nemsis.org/")]
    [KnownType(typeof(XmlGeneralErrorList))]
    [KnownType(typeof(XmlElementList))]
    public class XmlValidationError {

        public string desc;

        /// <summary>An XmlGeneralErrorList or an XmlElementList.</summary>
        [XmlElement("xmlGeneralErrorList", typeof(XmlGeneralErrorList))]
        [XmlElement("xmlElementList", typeof(XmlElementList))]
        public object Item;
    }

    [XmlType(Namespace="http://ws.nemsis.org/")]
    public class XmlGeneralErrorList {

        [XmlElement("errorMessage")]
        public string[] errorMessage;
    }

    [XmlType(Namespace="http://ws.nemsis.org/")]
    public class XmlElementList {

        [XmlElement("xmlElementInfo")]
        public XmlElementInfo[] xmlElementInfo;
    }

    [XmlType(Namespace="http://ws.nemsis.org/")]
    [KnownType(typeof(XmlElementLocation))]
    public class XmlElementInfo {

        public string elementName;

        public string value;

        /// <summary>Where the element stands (XmlElementLocation), or a text when that is unknown.</summary>
        [XmlElement("xmlElementLocation", typeof(XmlElementLocation))]
        [XmlElement("unknownLocation", typeof(string))]
        public object Item;
    }

    [XmlType(Namespace="http://ws.nemsis.org/")]
    public class XmlElementLocation {

        [XmlElement(DataType="integer")]
        public string line;

        [XmlElement(DataType="integer")]
        public string column;

        public string xpathLocation;
    }

    [XmlType(Namespace="http://ws.nemsis.org/")]
    public class SingleCustomReport {

        public string reportType;

        [XmlElement("customReport")]
        public DataPayload[] customReport;
    }

    /// <summary>The report of the submission whose status was asked for.</summary>
    [XmlType(AnonymousType=true, Namespace="http://ws.nemsis.org/")]
    public class NemsisV3WsRetrieveStatusResponseRetrieveResult {

        public SubmitDataReport reports;
    }
}
