using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.Xml.Xsl;
using nemsisbase;
using nemsis3Transfer.NEMSISv3WS;
using nemsis3Transfer.TorriDex;
using System.Net.Http;
using System.Xml.Schema;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.Security.Cryptography;
using Amazon.S3;
using Amazon.S3.Model;
using S3.Client;
using Oracle.ManagedDataAccess.Client;
using Amazon.Util;
using Schematron.Services;
using Schematron.XmlModel;
using Schematron.Models;
using Nemsis.Common.Helpers;
using Nemsis.Base.Schema;
using Nemsis.Common.Validation;

namespace nemsis3Transfer
{
    public enum TRANSFERMODE
    {
        SUBMIT = 0,
        STATUSCHECK = 1
    }

    /// <summary>
    /// Numbering starts at one, so the default value zero has no named member.
    /// </summary>
    public enum STATEFILEMODE
    {
        SINGLE = 1,
        COMPOSITE = 2,
        WEBSERVICE = 3
    }

    public enum EXTRACTTYPE
    {
        BY_WEB_SERVICE = 1,
        BY_SERVICE = 2
    }

    /// <summary>
    /// The members carry fixed, non-sequential numbers, so adding a member or reordering them must
    /// not change the existing values.
    /// </summary>
    public enum REQUESTDATASCHEMA
    {
        EMS = 61,
        DEM = 62,
        PARTIAL = 461,
        NORRATIASET = EMS,
        DEMDATASET = DEM,
        NORRATIASET_FIELD = PARTIAL
    }

    /// <summary>
    /// Vendors whose services need their own request form: the IDs of their rows in TB_PCR_VENDORS.
    /// </summary>
    public enum VENDOR
    {
        CA_PICO = 1,
        CA_LACO = 2
    }

    /// <summary>
    /// DISABLED is zero, so an uninitialised value means disabled.
    /// </summary>
    public enum ENABLEDMODE
    {
        DISABLED,
        SUBMIT_AND_CHECK,
        SUBMIT_ONLY,
        CHECK_ONLY
    }

    /// <summary>
    /// No member equals zero, so an unset field of this type holds a value with no name here.
    /// </summary>
    public enum TRANSFERFLAG
    {
        DO_NOT_TRANSFER = -1,
        NORMAL = 1,
        FORCETRANSFER = 2
    }

    /// <summary>
    /// Service status codes: zero means pending, one means success and every negative value is a
    /// failure. Keep each number exactly as it is, because these are the codes the service reports.
    /// </summary>
    public enum NEMSISWS_ERROR_CODE
    {
        PENDING = 0,
        INVALID_USERNAME = -1,
        OPERATION_PERMISSION_DENIED = -2,
        ORGANIZATION_PERMISSION_DENIED = -3,
        INVALID_PARAMETER_VALUE = -4,
        INVALID_PARAMETER_COMBINATION = -5,
        GENERIC_SERVER_ERROR = -20,
        SERVER_ERROR_DB_CONNECTION = -21,
        SERVER_ERROR_IO = -22,
        FAILED_IMPORT_ALREADY_ON_SERVER = -11,
        XML_VALIDATION_FAILURE = -12,
        FATAL_SCHEMATRON = -13,
        ERROR_SCHEMATRON = -14,
        ETL_VIOLATION = -15,
        BI_RULE_VIOLATION = -16,
        SIZE_LIMIT_EXCEEDED = -30,
        SUCCESS = 1
    }

    /// <summary>
    /// Zero means no export was attempted, which is different from a pending export (-9).
    /// </summary>
    public enum NEMSISWS_EXPORT_CODE
    {
        NO_ATTEMPTED_EXPORT = 0,
        EXPORT_REQUEST_PENDING = -9,
        SUCCESS = 1,  //export file created successfully
        FAILED_GENERATION = -1,  //your export generator was run and it failed
        FAILED_REGENERATION = -2,  //your regeneration request failed for some reason
        NOT_EXPORTABLE = -999,    //the data is not exportable either automatically or manually
        UNKNOWN_STATUS = -8    //you encountered an unknown status case
    }

    /// <summary>
    /// What one submission came to, as the web service keeps it (its NEMSISResults): the transfer
    /// log's row and the record's status are written from it.
    /// </summary>
    public interface INEMSISResults
    {
        bool AttemptedTransfer { get; }
        string RequestHandle { get; }
        int StatusCode { get; }
        string DataReportSerialized { get; }
    }

    /// <summary>
    /// One document of a NEMSISFileObject, with its size in bytes.
    /// </summary>
    public class NEMSISXMLObject
    {
        public XDocument Document { get; private set; }
        public long FileSize { get; private set; }

        public NEMSISXMLObject(XDocument document, long fileSize)
        {
            Document = document;
            FileSize = fileSize;
        }
    }

    /// <summary>
    /// Sends the exported charts (PR_EXT_NEMSIS3_OUTPUT) to a web service, asks for the status of
    /// what was sent, and logs every request in PR_EXT_NEMSIS3_TRANSFER_LOG. The web service
    /// client's endpoint is the host's "NemsisWsPort", pointed at the connection's URL.
    /// </summary>
    public class Transfer
    {
        private const string Endpoint = "NemsisWsPort";
        private static readonly XNamespace NemsisNamespace = "http://www.nemsis.org";
        private static readonly XNamespace XsiNamespace = "http://www.w3.org/2001/XMLSchema-instance";

        private readonly string connectionString;
        private readonly int maxRecords;
        private AmazonS3Client s3;

        private class Record
        {
            public int ID;
            public int PRID;
            public XDocument Document;
            public long Size;
        }

        /// <summary>
        /// maxRecords is the most charts one call reads; 0 or less reads them all.
        /// </summary>
        public Transfer(string connectionString, int maxRecords)
        {
            this.connectionString = connectionString;
            this.maxRecords = maxRecords;
        }

        /// <summary>
        /// Logs a submission. When the service answered it with a request handle, the chart's
        /// export (prid, EMS) or the agency's demographics file (serviceId, DEM) takes the handle
        /// and status, and counts as exported unless the status is a failure (below zero).
        /// </summary>
        public void InsertTransferLogAndUpdateStatus(INEMSISResults results, string requestType, int? prid, int? serviceId, string dataset, REQUESTDATASCHEMA schema, int userId)
        {
            bool answered = !string.IsNullOrEmpty(results.RequestHandle);
            using (OracleConnection conn = Open())
            {
                Log(conn, requestType, results.AttemptedTransfer, results.RequestHandle, answered ? results.StatusCode : (int?)null, null,
                    prid, serviceId, dataset, schema, userId, 1, results.AttemptedTransfer ? results.DataReportSerialized : null);
                if (!answered)
                {
                    return;
                }
                if (schema == REQUESTDATASCHEMA.DEM)
                {
                    Execute(conn, @"update service_demog_files_v3 f set exported = case when :STATUS >= 0 then 1 else exported end, request_handle = :HANDLE, retrieve_status = :STATUS
                        where f.dataset = :DS and nvl(f.exported, 0) <> 1 and exists (select null from service_demog_files_v3_svc s where s.file_id = f.id and s.service_id = :SVCID)",
                        "STATUS", results.StatusCode, "HANDLE", results.RequestHandle, "DS", dataset, "SVCID", serviceId);
                }
                else
                {
                    Execute(conn, @"update pr_ext_nemsis3_output set exported = case when :STATUS >= 0 then 1 else exported end, request_handle = :HANDLE, retrieve_status = :STATUS
                        where prid = :PRID and dataset = :DS",
                        "STATUS", results.StatusCode, "HANDLE", results.RequestHandle, "PRID", prid, "DS", dataset);
                }
            }
        }

        /// <summary>
        /// Asks the web service for the status of each request handle (the value is the service or
        /// chart it was sent for), keeps it with what was sent and logs it. Returns the status
        /// codes, comma separated, in the order asked.
        /// </summary>
        public string RetreiveStatus(Dictionary<string, int> requestHandles, WebServiceInfo ws, REQUESTDATASCHEMA schema)
        {
            List<string> statuses = new List<string>();
            bool dem = schema == REQUESTDATASCHEMA.DEM;
            using (NEMSISv3WS.NemsisWsPortTypeClient port = new NEMSISv3WS.NemsisWsPortTypeClient(Endpoint, ws.URL))
            using (OracleConnection conn = Open())
            {
                foreach (KeyValuePair<string, int> requestHandle in requestHandles)
                {
                    string requestType = "RetrieveStatus";
                    string handle = requestHandle.Key;
                    string originalRequestType = "SubmitData";
                    NEMSISv3WS.NemsisV3WsRetrieveStatusResponseRetrieveResult result;
                    string statusCode = port.RetrieveStatus(ws.UserName, ws.Password, ws.Organization, ref requestType, ref handle, ref originalRequestType, "", out result);
                    int? status = Status(statusCode);
                    Execute(conn, dem
                        ? "update service_demog_files_v3 set retrieve_status = :STATUS where request_handle = :HANDLE"
                        : "update pr_ext_nemsis3_output set retrieve_status = :STATUS where request_handle = :HANDLE",
                        "STATUS", status, "HANDLE", requestHandle.Key);
                    Log(conn, requestType, true, requestHandle.Key, status, ws.ID, dem ? (int?)null : requestHandle.Value, dem ? requestHandle.Value : (int?)null,
                        ws.Dataset, schema, null, 1, Serialize(result));
                    statuses.Add(statusCode);
                }
            }
            return string.Join(",", statuses);
        }

        /// <summary>
        /// Records an error of a web service connection in ERRORS_WS.
        /// </summary>
        public void LogErrorWS(int WSID, Exception ex, string connStr)
        {
            using (OracleConnection conn = new OracleConnection(connStr))
            {
                conn.Open();
                string diagnostics = ex.ToString();
                Execute(conn, @"insert into errors_ws (id, diagnostics, errormsg, category, error_level, created_dt, webservice_id)
                    values (errors_ws_seq.nextval, :DIAG, :MSG, 'NEMSIS Transfer', 1, sysdate, :WSID)",
                    "DIAG", diagnostics.Substring(0, Math.Min(diagnostics.Length, 4000)), "MSG", ex.Message, "WSID", WSID);
            }
        }

        /// <summary>
        /// Sends the state's exported charts of the date range to its web service: those of the
        /// services listed (comma separated; the connection's own service when none are), or the
        /// one chart prid when it is above zero; already exported ones too when exported is 1.
        /// The charts go in composite NorraTiaSet documents, each as large as the connection's
        /// request size limit allows; every chart keeps the handle and status of its request.
        /// fileMode is not read: the web service is the only way sent, as its callers ask.
        /// </summary>
        public void SubmitToState(WebServiceInfo ws, string serviceIDs, string dateFrom, string dateTo, int prid, int exported, STATEFILEMODE fileMode)
        {
            decimal limit = new TBWebService(ws.ID, connectionString).RequestSizeLimitBytes;
            List<Record> records = Records(ws.Dataset, ws.Version, string.IsNullOrEmpty(serviceIDs) ? ws.ServiceID.ToString() : serviceIDs,
                dateFrom, dateTo, prid, exported, null, null, null);
            using (NEMSISv3WS.NemsisWsPortTypeClient port = new NEMSISv3WS.NemsisWsPortTypeClient(Endpoint, ws.URL))
            using (OracleConnection conn = Open())
            {
                int first = 0;
                while (first < records.Count)
                {
                    int count = 1;
                    long size = records[first].Size;
                    while (first + count < records.Count && size + records[first + count].Size <= limit)
                    {
                        size += records[first + count].Size;
                        count++;
                    }
                    List<Record> batch = records.GetRange(first, count);
                    first += count;

                    string requestType = "SubmitData";
                    string statusCode;
                    NEMSISv3WS.SubmitDataReport report;
                    NEMSISv3WS.DataPayload payload = new NEMSISv3WS.DataPayload { payloadOfXmlElement = ToXmlElement(Composite(batch)) };
                    string handle = port.SubmitData(ws.UserName, ws.Password, ws.Organization, ref requestType, payload,
                        ((int)REQUESTDATASCHEMA.NORRATIASET).ToString(), ws.Version, "", out statusCode, out report);
                    int? status = Status(statusCode);
                    foreach (Record record in batch)
                    {
                        Execute(conn, @"update pr_ext_nemsis3_output set exported = case when :STATUS >= 0 then 1 else exported end, request_handle = :HANDLE, retrieve_status = :STATUS
                            where id = :ID", "STATUS", status, "HANDLE", handle, "ID", record.ID);
                    }
                    Log(conn, requestType, true, handle, status, ws.ID, count == 1 ? batch[0].PRID : (int?)null, null,
                        ws.Dataset, REQUESTDATASCHEMA.NORRATIASET, null, count, Serialize(report));
                }
            }
        }

        /// <summary>
        /// The exported charts of a service in the date range (dates as MM/DD/YYYY, both days
        /// included), already exported ones too when exported is 1, narrowed to a base, unit and
        /// outcome when they are given: each with its PR_EXT_NEMSIS3_OUTPUT id and PRID, and all
        /// of them in one composite document.
        /// </summary>
        public NEMSISFileObject GetXMLByService(int serviceID, string dataset, string dateFrom, string dateTo, string version, int exported, string baseId, string unitId, string outcome)
        {
            NEMSISFileObject file = new NEMSISFileObject();
            List<Record> records = Records(dataset, version, serviceID.ToString(), dateFrom, dateTo, 0, exported, baseId, unitId, outcome);
            foreach (Record record in records)
            {
                file.AddIDs(record.ID, record.PRID);
                file.AddDocument(record.Document, record.Size);
            }
            if (records.Count > 0)
            {
                file.CompositeDoc = ToXmlElement(Composite(records));
            }
            return file;
        }

        /// <summary>
        /// Points the NEMSIS document in a SOAP request at its schema by file name, as Texas wants.
        /// </summary>
        public static string SetTexasSchemaLocation(string xml, int requestDataSchema)
        {
            return SetSchemaLocation(xml, requestDataSchema, "{0}_v3.xsd");
        }

        /// <summary>
        /// Points the NEMSIS document in a SOAP request at the NEMSIS schema of its version.
        /// </summary>
        public static string SetStandardSchemaLocation(string xml, int requestDataSchema, string version)
        {
            return SetSchemaLocation(xml, requestDataSchema, "https://nemsis.org/media/nemsis_v3/" + version + "/XSDs/NEMSIS_XSDs/{0}_v3.xsd");
        }

        private static string SetSchemaLocation(string xml, int requestDataSchema, string location)
        {
            string dataSet = requestDataSchema == (int)REQUESTDATASCHEMA.DEM ? "DEMDataSet" : "NorraTiaSet";
            XDocument request = XDocument.Parse(xml);
            XElement document = request.Descendants(NemsisNamespace + dataSet).First();
            document.SetAttributeValue(XNamespace.Xmlns + "xsi", XsiNamespace);
            document.SetAttributeValue(XsiNamespace + "schemaLocation", NemsisNamespace.NamespaceName + " " + string.Format(location, dataSet));
            return request.ToString(SaveOptions.DisableFormatting);
        }

        private List<Record> Records(string dataset, string version, string serviceIDs, string dateFrom, string dateTo, int prid, int exported, string baseId, string unitId, string outcome)
        {
            string sql = @"select o.id, o.prid, o.s3_storage_location, x.data from pr_ext_nemsis3_output o, pr_ext_nemsis3_output_xml x, pr_main p
                where o.id = x.id(+) and o.prid = p.prid and o.dataset = :DS and o.nemsis_version = :VER
                and instr(',' || :SVCIDS || ',', ',' || o.service_id || ',') > 0 and o.dt >= :DTFROM and o.dt < :DTTO";
            List<object> values = new List<object> { "DS", dataset, "VER", version, "SVCIDS", serviceIDs.Replace(" ", ""),
                "DTFROM", DateTime.Parse(dateFrom, CultureInfo.InvariantCulture), "DTTO", DateTime.Parse(dateTo, CultureInfo.InvariantCulture).AddDays(1) };
            if (exported != 1)
            {
                sql += " and nvl(o.exported, 0) <> 1";
            }
            void Filter(string column, string name, string value)
            {
                if (!string.IsNullOrEmpty(value))
                {
                    sql += " and " + column + " = :" + name;
                    values.Add(name);
                    values.Add(value);
                }
            }
            Filter("o.prid", "PRID", prid > 0 ? prid.ToString() : null);
            Filter("p.base_id", "BASEID", baseId);
            Filter("p.unit_id", "UNITID", unitId);
            Filter("p.outcome", "OUTCOME", outcome);

            List<Record> records = new List<Record>();
            using (OracleConnection conn = Open())
            using (OracleCommand cmd = Command(conn, sql + " order by o.id", values.ToArray()))
            using (OracleDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read() && (maxRecords <= 0 || records.Count < maxRecords))
                {
                    string xml = reader.IsDBNull(3) ? ReadS3(reader.GetString(2)) : reader.GetString(3);
                    records.Add(new Record { ID = reader.GetInt32(0), PRID = reader.GetInt32(1), Document = XDocument.Parse(xml), Size = Encoding.UTF8.GetByteCount(xml) });
                }
            }
            return records;
        }

        /// <summary>
        /// The XML of an export kept only in S3, under its storage key in the bucket of the
        /// S3DefaultBucket setting.
        /// </summary>
        private string ReadS3(string key)
        {
            S3Configuration config = new S3Configuration
            {
                AwsAccessKey = ConfigurationManager.AppSettings["AwsAccessKey"],
                AwsSecretKey = ConfigurationManager.AppSettings["AwsSecretKey"],
                DefaultBucketName = ConfigurationManager.AppSettings["S3DefaultBucket"]
            };
            if (s3 == null)
            {
                s3 = new AmazonS3Client(config.AwsAccessKey, config.AwsSecretKey, Amazon.RegionEndpoint.USWest2);
            }
            using (GetObjectResponse response = s3.GetObject(new GetObjectRequest { BucketName = config.DefaultBucketName, Key = key }))
            using (StreamReader reader = new StreamReader(response.ResponseStream))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// One document of the data set holding the records of all the documents given.
        /// </summary>
        private static XElement Composite(List<Record> records)
        {
            XElement root = records[0].Document.Root;
            return new XElement(root.Name, root.Attributes(), records.SelectMany(r => r.Document.Root.Elements()));
        }

        private static XmlElement ToXmlElement(XElement element)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(element.ToString(SaveOptions.DisableFormatting));
            return doc.DocumentElement;
        }

        private static int? Status(string statusCode)
        {
            int status;
            return int.TryParse(statusCode, out status) ? status : (int?)null;
        }

        private static string Serialize(object report)
        {
            if (report == null)
            {
                return null;
            }
            using (StringWriter writer = new StringWriter())
            {
                new XmlSerializer(report.GetType()).Serialize(writer, report);
                return writer.ToString();
            }
        }

        private void Log(OracleConnection conn, string requestType, bool attempted, string handle, int? status, int? wsid, int? prid, int? serviceId,
            string dataset, REQUESTDATASCHEMA schema, int? userId, int records, string report)
        {
            Execute(conn, @"insert into pr_ext_nemsis3_transfer_log (id, dt, request_type, attempted_transfer, requesthandle, status_code, webservice_id, prid, service_id, dataset, request_data_schema, user_id, records, report)
                values (pr_ext_nemsis3_transfer_log_seq.nextval, sysdate, :REQTYPE, :ATTEMPTED, :HANDLE, :STATUS, :WSID, :PRID, :SVCID, :DS, :SCHEMA, :USERID, :RECORDS, :REPORT)",
                "REQTYPE", requestType, "ATTEMPTED", attempted ? 1 : 0, "HANDLE", handle, "STATUS", status, "WSID", wsid, "PRID", prid, "SVCID", serviceId,
                "DS", dataset, "SCHEMA", (int)schema, "USERID", userId, "RECORDS", records, "REPORT", report);
        }

        private OracleConnection Open()
        {
            OracleConnection conn = new OracleConnection(connectionString);
            conn.Open();
            return conn;
        }

        /// <summary>
        /// A command with its parameters given as name, value, name, value ...
        /// </summary>
        private static OracleCommand Command(OracleConnection conn, string sql, object[] parameters)
        {
            OracleCommand cmd = new OracleCommand(sql, conn);
            cmd.BindByName = true;
            for (int i = 0; i < parameters.Length; i += 2)
            {
                cmd.Parameters.Add(new OracleParameter((string)parameters[i], parameters[i + 1] ?? DBNull.Value));
            }
            return cmd;
        }

        private static void Execute(OracleConnection conn, string sql, params object[] parameters)
        {
            using (OracleCommand cmd = Command(conn, sql, parameters))
            {
                cmd.ExecuteNonQuery();
            }
        }
    }
}
