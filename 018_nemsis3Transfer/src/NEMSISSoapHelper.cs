using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace nemsis3Transfer
{
    /// <summary>
    /// SubmitData requests built and sent by hand, for services that want the request in a form
    /// the generated client does not give (schema location set on the document, prefixed
    /// elements ...).
    /// </summary>
    public static class NEMSISSoapHelper
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Ws = "http://ws.nemsis.org/";

        /// <summary>
        /// The SOAP 1.1 SubmitDataRequest, its elements in the default namespace.
        /// </summary>
        public static string CreateSubmitRequest(string dataset, string username, string password, string organization, string version, XmlElement payload, int requestDataSchema)
        {
            return SubmitRequest(false, "", username, password, organization, version, payload, requestDataSchema);
        }

        /// <summary>
        /// The SOAP 1.1 SubmitDataRequest, its elements prefixed with the declared ws namespace.
        /// </summary>
        public static string CreateNamespaceSubmitRequest(string dataset, string username, string password, string organization, string version, XmlElement payload, int requestDataSchema)
        {
            return SubmitRequest(true, "", username, password, organization, version, payload, requestDataSchema);
        }

        /// <summary>
        /// The SOAP 1.1 SubmitDataRequest for a service that takes data sets on demand: the data
        /// set is named in additionalInfo.
        /// </summary>
        public static string CreateOnDemandSubmitRequest(string dataset, string username, string password, string organization, string version, XmlElement payload, int requestDataSchema)
        {
            return SubmitRequest(false, dataset, username, password, organization, version, payload, requestDataSchema);
        }

        private static string SubmitRequest(bool prefixed, string additionalInfo, string username, string password, string organization, string version, XmlElement payload, int requestDataSchema)
        {
            XElement request = new XElement(Ws + "SubmitDataRequest",
                prefixed ? new XAttribute(XNamespace.Xmlns + "ws", Ws) : null,
                new XElement(Ws + "username", username),
                new XElement(Ws + "password", password),
                new XElement(Ws + "organization", organization),
                new XElement(Ws + "requestType", "SubmitData"),
                new XElement(Ws + "submitPayload", new XElement(Ws + "payloadOfXmlElement", XElement.Parse(payload.OuterXml))),
                new XElement(Ws + "requestDataSchema", requestDataSchema),
                new XElement(Ws + "schemaVersion", version),
                new XElement(Ws + "additionalInfo", additionalInfo));
            return new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", request))
                .ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>
        /// Posts the SOAP request and returns the answer, a fault included.
        /// </summary>
        public static string SendRequest(string url, string xml, string soapAction)
        {
            using (HttpClient client = new HttpClient())
            using (HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, url))
            {
                request.Headers.Add("SOAPAction", "\"" + soapAction + "\"");
                request.Content = new StringContent(xml, Encoding.UTF8, "text/xml");
                using (HttpResponseMessage response = client.SendAsync(request).Result)
                {
                    return response.Content.ReadAsStringAsync().Result;
                }
            }
        }

        /// <summary>
        /// Reads a SubmitData answer as the generated client does: returns the request handle and
        /// gives the request type, status code and reports. The response element is looked for
        /// anywhere in the answer, by the name and namespace given, for services that wrap it in
        /// another element. A SOAP fault is thrown as a FaultException with its text.
        /// </summary>
        public static string ParseSubmitDataResponse(string soapResponseXML, ref string requestType, ref string statusCode, ref NEMSISv3WS.SubmitDataReport reports, string responseName, string responseNamespace)
        {
            XDocument answer = XDocument.Parse(soapResponseXML);
            XElement response = answer.Descendants(XName.Get(responseName, responseNamespace)).FirstOrDefault();
            if (response == null)
            {
                XElement fault = answer.Descendants().FirstOrDefault(e => e.Name.LocalName == "Fault");
                throw new FaultException(fault == null ? "No " + responseName + " in the answer: " + soapResponseXML
                    : string.Concat(fault.Descendants().Where(e => e.Name.LocalName == "faultstring" || e.Name.LocalName == "Text").Select(e => e.Value)));
            }
            requestType = (string)response.Element(XName.Get("requestType", responseNamespace));
            statusCode = (string)response.Element(XName.Get("statusCode", responseNamespace));
            XElement reportElement = response.Element(XName.Get("reports", responseNamespace));
            if (reportElement != null)
            {
                XmlSerializer serializer = new XmlSerializer(typeof(NEMSISv3WS.SubmitDataReport), new XmlRootAttribute("reports") { Namespace = responseNamespace });
                using (XmlReader reader = reportElement.CreateReader())
                {
                    reports = (NEMSISv3WS.SubmitDataReport)serializer.Deserialize(reader);
                }
            }
            return (string)response.Element(XName.Get("requestHandle", responseNamespace));
        }
    }

    /// <summary>
    /// Keeps the last request and answer of a client's endpoint as XML, for the error reports.
    /// </summary>
    public class InspectorBehavior : IEndpointBehavior, IClientMessageInspector
    {
        public string LastRequestXML { get; private set; }
        public string LastResponseXML { get; private set; }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters) { }
        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher) { }
        public void Validate(ServiceEndpoint endpoint) { }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            clientRuntime.MessageInspectors.Add(this);
        }

        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            LastRequestXML = Copy(ref request);
            return null;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
            LastResponseXML = Copy(ref reply);
        }

        private static string Copy(ref Message message)
        {
            MessageBuffer buffer = message.CreateBufferedCopy(int.MaxValue);
            message = buffer.CreateMessage();
            return buffer.CreateMessage().ToString();
        }
    }

    /// <summary>
    /// Sends the user name and password in an HTTP Basic Authorization header with every request.
    /// </summary>
    public class BasicAuthHeaderBehavior : IEndpointBehavior, IClientMessageInspector
    {
        private readonly string authorization;

        public BasicAuthHeaderBehavior(string username, string password)
        {
            authorization = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(username + ":" + password));
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters) { }
        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher) { }
        public void Validate(ServiceEndpoint endpoint) { }
        public void AfterReceiveReply(ref Message reply, object correlationState) { }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            clientRuntime.MessageInspectors.Add(this);
        }

        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            object property;
            HttpRequestMessageProperty http;
            if (request.Properties.TryGetValue(HttpRequestMessageProperty.Name, out property))
            {
                http = (HttpRequestMessageProperty)property;
            }
            else
            {
                http = new HttpRequestMessageProperty();
                request.Properties.Add(HttpRequestMessageProperty.Name, http);
            }
            http.Headers[HttpRequestHeader.Authorization] = authorization;
            return null;
        }
    }
}
