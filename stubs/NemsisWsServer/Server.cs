// Stand-in for the remote NEMSIS / state SOAP web service (namespace http://ws.nemsis.org/) that
// nemsis3Transfer's clients call; the real one can't be had here. It listens on 127.0.0.1, takes
// SOAP 1.1 and 1.2, and answers from what it is sent:
//   SubmitData     checks the credentials (when it was started with some: those in the request
//                  and those of a Basic Authorization header), requestDataSchema
//                  (61 and 461 want a NorraTiaSet, 62 a DEMDataSet), schemaVersion, the request's
//                  size against its limit, and the document: its root must be the data set asked
//                  for, in the NEMSIS namespace; a document received before is refused. The
//                  request handle is made from the document's hash and the submission's number;
//                  status and report are kept under it.
//   RetrieveStatus the kept status and report of a request handle.
//   QueryLimit     the size limit, in kilobytes.
// A request that is not XML, or names no known operation, gets a SOAP fault.
// Start: NemsisWsServer <port> [username password [limit in KB]]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace NemsisWsServer
{
    public class Server : IDisposable
    {
        private static readonly XNamespace Ws = "http://ws.nemsis.org/";
        private static readonly XNamespace Nemsis = "http://www.nemsis.org";
        private static readonly XNamespace Soap12 = "http://www.w3.org/2003/05/soap-envelope";
        private static readonly string[] Versions = { "3.3.4", "3.4.0", "3.5.0" };

        private readonly HttpListener listener = new HttpListener();
        private readonly string username;
        private readonly string password;
        private readonly int limitKB;
        private readonly Dictionary<string, Submission> submissions = new Dictionary<string, Submission>();
        private readonly HashSet<string> received = new HashSet<string>();
        private string authorization;

        private class Submission
        {
            public string Status;
            public XElement Reports;
        }

        public Server(int port, string username = null, string password = null, int limitKB = 1024)
        {
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            this.username = username;
            this.password = password;
            this.limitKB = limitKB;
        }

        public static void Main(string[] args)
        {
            int port = int.Parse(args[0]);
            using (Server server = new Server(port, args.Length > 2 ? args[1] : null, args.Length > 2 ? args[2] : null, args.Length > 3 ? int.Parse(args[3]) : 1024))
            {
                server.Start();
                Console.WriteLine("NEMSIS web service stand-in listening on http://127.0.0.1:" + port + "/");
                Thread.Sleep(Timeout.Infinite);
            }
        }

        public void Start()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                Answer(context);
            }
        }

        private void Answer(HttpListenerContext context)
        {
            string body;
            using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
            {
                body = reader.ReadToEnd();
            }
            authorization = context.Request.Headers["Authorization"];
            XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
            XElement answer;
            context.Response.StatusCode = 200;
            try
            {
                XDocument request = XDocument.Parse(body, LoadOptions.SetLineInfo);
                soap = request.Root.Name.Namespace;
                XElement operation = request.Root.Element(soap + "Body").Elements().First();
                if (operation.Name == Ws + "SubmitDataRequest")
                {
                    answer = SubmitData(operation, Encoding.UTF8.GetByteCount(body));
                }
                else if (operation.Name == Ws + "RetrieveStatusRequest")
                {
                    answer = RetrieveStatus(operation);
                }
                else if (operation.Name == Ws + "QueryLimitRequest")
                {
                    answer = QueryLimit(operation);
                }
                else
                {
                    throw new InvalidOperationException("Unknown operation " + operation.Name);
                }
            }
            catch (Exception e)
            {
                context.Response.StatusCode = 500;
                answer = Fault(soap, e.Message);
            }
            XElement envelope = new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", soap), new XElement(soap + "Body", answer));
            byte[] bytes = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
            context.Response.ContentType = (soap == Soap12 ? "application/soap+xml" : "text/xml") + "; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private XElement SubmitData(XElement operation, int size)
        {
            string schema = Value(operation, "requestDataSchema");
            string version = Value(operation, "schemaVersion");
            string expected = schema == "62" ? "DEMDataSet" : schema == "61" || schema == "461" ? "NorraTiaSet" : null;
            XElement document = operation.Elements(Ws + "submitPayload").Elements(Ws + "payloadOfXmlElement").Elements().FirstOrDefault();
            string hash;
            using (SHA1 sha = SHA1.Create())
            {
                hash = BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(document == null ? "" : document.ToString(SaveOptions.DisableFormatting)))).Replace("-", "");
            }

            XElement reports = new XElement(Ws + "reports");
            string status;
            if (!Authorized(operation))
            {
                status = "-1";
                reports.Add(ServerError("Invalid username or password"));
            }
            else if (expected == null || !Versions.Contains(version))
            {
                status = "-4";
                reports.Add(ServerError("Invalid requestDataSchema " + schema + " or schemaVersion " + version));
            }
            else if (size > limitKB * 1024L)
            {
                status = "-30";
                reports.Add(ServerError("The request of " + size + " bytes is over the limit of " + limitKB + " KB"));
            }
            else if (document == null || document.Name != Nemsis + expected)
            {
                status = "-12";
                reports.Add(ValidationError(document, expected));
            }
            else if (!received.Add(hash))
            {
                status = "-11";
                reports.Add(ServerError("This " + expected + " was received before"));
            }
            else
            {
                status = "1";
            }

            string handle = hash.Substring(0, 16) + "-" + (submissions.Count + 1);
            submissions[handle] = new Submission { Status = status, Reports = reports };
            return new XElement(Ws + "SubmitDataResponse",
                new XElement(Ws + "requestType", Value(operation, "requestType")),
                new XElement(Ws + "requestHandle", handle),
                new XElement(Ws + "statusCode", status),
                reports);
        }

        private XElement RetrieveStatus(XElement operation)
        {
            string handle = Value(operation, "requestHandle");
            Submission submission;
            submissions.TryGetValue(handle ?? "", out submission);
            string status = !Authorized(operation) ? "-1" : submission == null ? "-4" : submission.Status;
            return new XElement(Ws + "RetrieveStatusResponse",
                new XElement(Ws + "requestType", Value(operation, "requestType")),
                new XElement(Ws + "statusCode", status),
                new XElement(Ws + "requestHandle", handle),
                new XElement(Ws + "originalRequestType", Value(operation, "originalRequestType")),
                status == "-1" || submission == null ? null : new XElement(Ws + "retrieveResult", submission.Reports));
        }

        private XElement QueryLimit(XElement operation)
        {
            bool authorized = Authorized(operation);
            return new XElement(Ws + "QueryLimitResponse",
                new XElement(Ws + "requestType", Value(operation, "requestType")),
                new XElement(Ws + "limit", authorized ? limitKB : 0),
                new XElement(Ws + "statusCode", authorized ? "1" : "-1"));
        }

        /// <summary>
        /// The credentials in the request, and those of an HTTP Basic Authorization header where
        /// one is sent, must be the server's.
        /// </summary>
        private bool Authorized(XElement operation)
        {
            return username == null || (Value(operation, "username") == username && Value(operation, "password") == password
                && (authorization == null || authorization == "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(username + ":" + password))));
        }

        private static string Value(XElement operation, string name)
        {
            return (string)operation.Element(Ws + name);
        }

        private static XElement ServerError(string message)
        {
            return new XElement(Ws + "serverErrorReport", new XElement(Ws + "serverErrorMessage", message));
        }

        private static XElement ValidationError(XElement document, string expected)
        {
            string desc = "The document's root element must be " + expected + " in namespace " + Nemsis;
            XElement detail;
            if (document == null)
            {
                detail = new XElement(Ws + "xmlGeneralErrorList", new XElement(Ws + "errorMessage", "submitPayload holds no document"));
            }
            else
            {
                IXmlLineInfo line = document;
                detail = new XElement(Ws + "xmlElementList",
                    new XElement(Ws + "xmlElementInfo",
                        new XElement(Ws + "elementName", document.Name.LocalName),
                        new XElement(Ws + "value", document.Name.NamespaceName),
                        new XElement(Ws + "xmlElementLocation",
                            new XElement(Ws + "line", line.LineNumber),
                            new XElement(Ws + "column", line.LinePosition),
                            new XElement(Ws + "xpathLocation", "/" + document.Name.LocalName))));
            }
            return new XElement(Ws + "xmlValidationErrorReport",
                new XElement(Ws + "totalErrorCount", 1),
                new XElement(Ws + "xmlError", new XElement(Ws + "desc", desc), detail));
        }

        private static XElement Fault(XNamespace soap, string message)
        {
            if (soap == Soap12)
            {
                return new XElement(soap + "Fault",
                    new XElement(soap + "Code", new XElement(soap + "Value", "s:Sender")),
                    new XElement(soap + "Reason", new XElement(soap + "Text", new XAttribute(XNamespace.Xml + "lang", "en"), message)));
            }
            return new XElement(soap + "Fault", new XElement("faultcode", "s:Client"), new XElement("faultstring", message));
        }
    }
}
