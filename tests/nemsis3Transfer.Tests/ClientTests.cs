using System;
using System.ServiceModel;
using System.Xml;
using nemsis3Transfer.NEMSISv3WS;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace nemsis3Transfer.Tests
{
    /// <summary>
    /// The clients and the hand-built requests against the web service stand-in.
    /// </summary>
    public class ClientTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so each test gets its own server. A
        /// document sent in one test is never "received before" in another.
        /// </summary>
        private readonly WsServer server = new WsServer();

        public void Dispose()
        {
            server.Dispose();
        }

        public static XmlElement Document(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            return doc.DocumentElement;
        }

        /// <summary>
        /// Returns the handle and the status code joined by a space. Callers split on ' ', and a
        /// handle never contains a space (see the pattern below).
        /// </summary>
        public static string Submit(string url, string xml, string schema, out SubmitDataReport report, params System.ServiceModel.Description.IEndpointBehavior[] behaviors)
        {
            using (NemsisWsPortTypeClient port = new NemsisWsPortTypeClient("NemsisWsPort", url))
            {
                foreach (var behavior in behaviors)
                {
                    // Behaviors must be added before the first call opens the channel; WCF does
                    // not allow changes to an opened endpoint.
                    port.Endpoint.Behaviors.Add(behavior);
                }
                // requestType is passed by ref, so it is reset for every call.
                string requestType = "SubmitData";
                string statusCode;
                string handle = port.SubmitData(WsServer.User, WsServer.Password, "Org", ref requestType, new DataPayload { payloadOfXmlElement = Document(xml) }, schema, "3.5.0", "", out statusCode, out report);
                return handle + " " + statusCode;
            }
        }

        [Fact]
        public void SubmitDataAnswersWithAHandleAndTheStatusOfTheDocument()
        {
            InspectorBehavior inspector = new InspectorBehavior();
            SubmitDataReport report;
            string[] answer = Submit(server.Url, Db.Pcr("PCR-A1"), "61", out report, inspector).Split(' ');
            Assert.Equal("1", answer[1]);
            // The handle is sixteen uppercase hex digits followed by -1.
            Assert.Matches("^[0-9A-F]{16}-1$", answer[0]);
            Assert.Contains("PCR-A1", inspector.LastRequestXML);
            Assert.Contains(answer[0], inspector.LastResponseXML);

            // The server's error report reaches the caller: the same document again is refused.
            answer = Submit(server.Url, Db.Pcr("PCR-A1"), "61", out report).Split(' ');
            Assert.Equal("-11", answer[1]);
            Assert.Contains("received before", report.serverErrorReport.serverErrorMessage);
        }

        [Fact]
        public void AMalformedDocumentComesBackWithTheServersValidationReport()
        {
            SubmitDataReport report;
            // The document is a DEMDataSet but is sent under schema 61. The server validates
            // against the schema requested, so the single error names NorraTiaSet.
            string[] answer = Submit(server.Url, "<DEMDataSet xmlns=\"http://www.nemsis.org\"><DemographicReport/></DEMDataSet>", "61", out report).Split(' ');
            Assert.Equal("-12", answer[1]);
            Assert.Equal("1", report.xmlValidationErrorReport.totalErrorCount);
            XmlValidationError error = Assert.Single(report.xmlValidationErrorReport.xmlError);
            Assert.Contains("NorraTiaSet", error.desc);
            XmlElementInfo info = Assert.Single(Assert.IsType<XmlElementList>(error.Item).xmlElementInfo);
            Assert.Equal("DEMDataSet", info.elementName);
            XmlElementLocation location = Assert.IsType<XmlElementLocation>(info.Item);
            Assert.Equal("/DEMDataSet", location.xpathLocation);
            // The line position is real: it is read from the parsed document, not left at zero.
            Assert.True(int.Parse(location.line) > 0);
        }

        [Fact]
        public void TheBasicAuthorizationHeaderCarriesTheCredentials()
        {
            SubmitDataReport report;
            // The body always carries the right credentials. The wrong password in the header
            // alone is enough to get -1, so the header is what the server checks.
            Assert.EndsWith(" -1", Submit(server.Url, Db.Pcr("PCR-B1"), "61", out report, new BasicAuthHeaderBehavior(WsServer.User, "wrong")));
            // The first attempt was refused, so the same PCR-B1 is not "received before" here.
            Assert.EndsWith(" 1", Submit(server.Url, Db.Pcr("PCR-B1"), "61", out report, new BasicAuthHeaderBehavior(WsServer.User, WsServer.Password)));
        }

        [Fact]
        public void TheTorriDexClientSpeaksTheSameMessages()
        {
            // A second proxy with its own binding name. It must exchange the same messages with
            // the same server.
            using (TorriDex.NemsisWsPortTypeClient port = new TorriDex.NemsisWsPortTypeClient("WSHttpBinding_NemsisWsPortType", server.Url))
            {
                string requestType = "SubmitData";
                string statusCode;
                TorriDex.SubmitDataReport report;
                // A PCR sent under schema 62 and version 3.4.0 fails validation with -12, but it
                // still gets a handle.
                string handle = port.SubmitData(WsServer.User, WsServer.Password, "Org", ref requestType, new TorriDex.DataPayload { payloadOfXmlElement = Document(Db.Pcr("PCR-T1")) }, "62", "3.4.0", "", out statusCode, out report);
                Assert.Equal("-12", statusCode);
                Assert.Equal("1", report.xmlValidationErrorReport.totalErrorCount);

                // originalRequestType names the request whose handle is being queried.
                string originalRequestType = "SubmitData";
                requestType = "RetrieveStatus";
                TorriDex.RetrieveStatusResponseRetrieveResult result;
                // The status looked up by handle repeats the original -12 and its report.
                Assert.Equal("-12", port.RetrieveStatus(WsServer.User, WsServer.Password, "Org", ref requestType, ref handle, ref originalRequestType, "", out result));
                Assert.Equal("1", result.reports.xmlValidationErrorReport.totalErrorCount);

                requestType = "QueryLimit";
                Assert.Equal("1024", port.QueryLimit(WsServer.User, WsServer.Password, "Org", ref requestType, out statusCode));
                Assert.Equal("1", statusCode);
            }
        }

        [Fact]
        public void AHandBuiltRequestWithItsSchemaLocationIsSentAndItsAnswerRead()
        {
            string request = NEMSISSoapHelper.CreateNamespaceSubmitRequest("T6", WsServer.User, WsServer.Password, "Org", "3.5.0", Document(Db.Pcr("PCR-H1")), 61);
            // For schema 61 and version 3.5.0 the standard location is the full nemsis.org XSD
            // URL. The Texas location is only the XSD file name.
            request = Transfer.SetStandardSchemaLocation(request, 61, "3.5.0");
            Assert.Contains("<ws:SubmitDataRequest", request);
            Assert.Contains("xsi:schemaLocation=\"http://www.nemsis.org https://nemsis.org/media/nemsis_v3/3.5.0/XSDs/NEMSIS_XSDs/NorraTiaSet_v3.xsd\"", request);
            Assert.Contains("xsi:schemaLocation=\"http://www.nemsis.org DEMDataSet_v3.xsd\"",
                Transfer.SetTexasSchemaLocation(NEMSISSoapHelper.CreateSubmitRequest("TX", "u", "p", "o", "3.5.0", Document("<DEMDataSet xmlns=\"http://www.nemsis.org\"/>"), 62), 62));

            // The SOAPAction must be the SubmitData action for the server to dispatch the raw
            // request.
            string answer = NEMSISSoapHelper.SendRequest(server.Url, request, "http://ws.nemsis.org/SubmitData");
            string requestType = null, statusCode = null;
            SubmitDataReport report = null;
            string handle = NEMSISSoapHelper.ParseSubmitDataResponse(answer, ref requestType, ref statusCode, ref report, "SubmitDataResponse", "http://ws.nemsis.org/");
            Assert.Equal("SubmitData", requestType);
            Assert.Equal("1", statusCode);
            Assert.Matches("^[0-9A-F]{16}-1$", handle);

            // A request that is not XML gets the server's fault, thrown with its text.
            answer = NEMSISSoapHelper.SendRequest(server.Url, request.Substring(0, request.Length - 10), "http://ws.nemsis.org/SubmitData");
            FaultException fault = Assert.Throws<FaultException>(() => NEMSISSoapHelper.ParseSubmitDataResponse(answer, ref requestType, ref statusCode, ref report, "SubmitDataResponse", "http://ws.nemsis.org/"));
            Assert.NotEmpty(fault.Message);
        }
    }
}
