namespace nemsis3Transfer.TorriDex {
    using System.Xml.Serialization;


    /// <summary>
    /// This service speaks the same NEMSIS v3 messages as NEMSISv3WS: its types are those, under
    /// the names its generated client uses.
    /// </summary>
    [XmlType("TorriDexDataPayload", Namespace="http://ws.nemsis.org/")]
    public class DataPayload : NEMSISv3WS.DataPayload {
    }

    [XmlType("TorriDexSubmitDataReport", Namespace="http://ws.nemsis.org/")]
    public class SubmitDataReport : NEMSISv3WS.SubmitDataReport {
    }

    [XmlType("TorriDexRetrieveResult", Namespace="http://ws.nemsis.org/")]
    public class RetrieveStatusResponseRetrieveResult : NEMSISv3WS.NemsisV3WsRetrieveStatusResponseRetrieveResult {
    }
}
