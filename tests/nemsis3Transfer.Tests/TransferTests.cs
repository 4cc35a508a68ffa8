using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using nemsisbase;
using nemsis3Transfer.NEMSISv3WS;
using Xunit;

namespace nemsis3Transfer.Tests
{
    /// <summary>
    /// Transfer and TBWebService against the charts database and the web service stand-in.
    /// </summary>
    public class TransferTests : IDisposable
    {
        private const int WSID = 601;
        /// <summary>
        /// The connection that Reset inserts belongs to service 601, so both constants must stay
        /// equal to it.
        /// </summary>
        private const int Service = 601;
        private readonly WsServer server = new WsServer();

        public void Dispose()
        {
            server.Dispose();
        }

        /// <summary>
        /// Feeds InsertTransferLogAndUpdateStatus a result directly, without any call to the web
        /// service.
        /// </summary>
        private class Results : INEMSISResults
        {
            public bool AttemptedTransfer { get; set; }
            public string RequestHandle { get; set; }
            public int StatusCode { get; set; }
            public string DataReportSerialized { get; set; }
        }

        /// <summary>
        /// Table and column are written into the SQL text; only the id is bound.
        /// </summary>
        private static object Column(string table, string column, int id)
        {
            return Db.Scalar("select " + column + " from " + table + " where id = :P0", id);
        }

        [Fact]
        public void RetreiveStatusReturnsAndKeepsTheStoredStatus()
        {
            Db.Reset(WSID, server.Url, "T6");
            SubmitDataReport report;
            // An empty DEMDataSet under schema 62 is accepted, while a PCR under 62 is refused
            // with -12. Their handles go onto files 6001 and 6002.
            string good = ClientTests.Submit(server.Url, "<DEMDataSet xmlns=\"http://www.nemsis.org\"/>", "62", out report).Split(' ')[0];
            string bad = ClientTests.Submit(server.Url, Db.Pcr("PCR-R1"), "62", out report).Split(' ')[0];
            foreach (var file in new[] { Tuple.Create(6001, good), Tuple.Create(6002, bad) })
            {
                Db.Execute("insert into service_demog_files_v3 (id, dataset, nemsis_version, exported, request_handle) values (:P0, 'T6', '3.5.0', 1, :P1)", file.Item1, file.Item2);
            }

            Transfer transfer = new Transfer(Db.ConnectionString, 1);
            WebServiceInfo ws = new WebServiceInfo(WSID, Db.ConnectionString, true);
            // The answer lists the statuses comma-joined, in the dictionary's order: 1 for good,
            // then -12 for bad.
            string statuses = transfer.RetreiveStatus(new Dictionary<string, int> { { good, Service }, { bad, Service } }, ws, REQUESTDATASCHEMA.DEMDATASET);

            Assert.Equal("1,-12", statuses);
            Assert.Equal(1m, Column("service_demog_files_v3", "retrieve_status", 6001));
            Assert.Equal(-12m, Column("service_demog_files_v3", "retrieve_status", 6002));
            // The log keeps the RetrieveStatus report, whose validation error names the
            // DEMDataSet.
            Assert.Contains("DEMDataSet", (string)Db.Scalar("select report from pr_ext_nemsis3_transfer_log where requesthandle = :P0 and request_type = 'RetrieveStatus' and service_id = :P1", bad, Service));
        }

        [Fact]
        public void ASubmissionIsLoggedAndAnAnsweredOneSetsTheChartsStatus()
        {
            Db.Reset(WSID, server.Url, "T6");
            Db.AddExport(6001, 6001, Service, "T6", "03/01/2024", -1, Db.Pcr("PCR-1"));
            Db.AddExport(6002, 6002, Service, "T6", "03/01/2024", -1, Db.Pcr("PCR-2"));
            Db.AddExport(6003, 6003, Service, "T6", "03/01/2024", -1, Db.Pcr("PCR-3"));
            Transfer transfer = new Transfer(Db.ConnectionString, 200);

            // Charts pass the output id with a null service. User 7 lands in the log's user_id,
            // and NORRATIASET is logged as 61.
            transfer.InsertTransferLogAndUpdateStatus(new Results { AttemptedTransfer = true, RequestHandle = "H-1", StatusCode = 1, DataReportSerialized = "<SubmitDataReport />" }, "SubmitData", 6001, null, "T6", REQUESTDATASCHEMA.NORRATIASET, 7);
            transfer.InsertTransferLogAndUpdateStatus(new Results { AttemptedTransfer = true, RequestHandle = "H-2", StatusCode = -12 }, "SubmitData", 6002, null, "T6", REQUESTDATASCHEMA.NORRATIASET, 7);
            transfer.InsertTransferLogAndUpdateStatus(new Results { AttemptedTransfer = false }, "SubmitData", 6003, null, "T6", REQUESTDATASCHEMA.NORRATIASET, 7);

            // Sent and accepted: exported; refused: the status is kept, still to be exported; not sent: unchanged.
            Assert.Equal(new object[] { 1m, "H-1", 1m }, new[] { "exported", "request_handle", "retrieve_status" }.Select(c => Column("pr_ext_nemsis3_output", c, 6001)));
            Assert.Equal(new object[] { -1m, "H-2", -12m }, new[] { "exported", "request_handle", "retrieve_status" }.Select(c => Column("pr_ext_nemsis3_output", c, 6002)));
            Assert.Equal(new object[] { -1m, DBNull.Value, DBNull.Value }, new[] { "exported", "request_handle", "retrieve_status" }.Select(c => Column("pr_ext_nemsis3_output", c, 6003)));
            Assert.Equal("H-1 1 1 61 7 <SubmitDataReport />", Db.Scalar("select requesthandle || ' ' || status_code || ' ' || attempted_transfer || ' ' || request_data_schema || ' ' || user_id || ' ' || report from pr_ext_nemsis3_transfer_log where prid = 6001"));
            // A transfer that was not attempted is still logged, with attempted_transfer 0 and no
            // handle.
            Assert.Equal(0m, Db.Scalar("select attempted_transfer from pr_ext_nemsis3_transfer_log where prid = 6003 and requesthandle is null"));
        }

        [Fact]
        public void AnAnsweredDemographicsSubmissionSetsTheServicesUnsentFile()
        {
            Db.Reset(WSID, server.Url, "T6");
            Db.Execute("insert into service_demog_files_v3 (id, dataset, nemsis_version, exported) values (6001, 'T6', '3.5.0', 0)");
            Db.Execute("insert into service_demog_files_v3 (id, dataset, nemsis_version, exported, request_handle) values (6002, 'T6', '3.5.0', 1, 'OLD')");
            Db.Execute("insert into service_demog_files_v3_svc (file_id, service_id) values (6001, :P0)", Service);
            Db.Execute("insert into service_demog_files_v3_svc (file_id, service_id) values (6002, :P0)", Service);

            // Status 0 marks the file exported. Only the service's unsent file (exported 0) takes
            // the handle; 6002, already exported, keeps OLD.
            new Transfer(Db.ConnectionString, 200).InsertTransferLogAndUpdateStatus(new Results { AttemptedTransfer = true, RequestHandle = "H-D", StatusCode = 0 }, "SubmitData", null, Service, "T6", REQUESTDATASCHEMA.DEMDATASET, 7);

            Assert.Equal("1 H-D 0", Db.Scalar("select exported || ' ' || request_handle || ' ' || retrieve_status from service_demog_files_v3 where id = 6001"));
            Assert.Equal("OLD", Column("service_demog_files_v3", "request_handle", 6002));
        }

        [Fact]
        public void SubmitToStateSendsTheRangesChartsInRequestsWithinTheSizeLimit()
        {
            // Charts of 160 bytes each fit two to a request of 400 bytes.
            Db.Reset(WSID, server.Url, "T6", 400m / 1024 / 1024);
            Db.AddExport(6001, 6001, Service, "T6", "03/01/2024", -1, Db.Pcr("PCR-1"));
            Db.AddExport(6002, 6002, Service, "T6", "03/02/2024", -1, Db.Pcr("PCR-2"));
            Db.AddExport(6003, 6003, Service, "T6", "03/03/2024", -1, Db.Pcr("PCR-3"));
            Db.AddExport(6004, 6004, Service, "T6", "03/04/2024", 1, Db.Pcr("PCR-4"));
            Db.AddExport(6005, 6005, Service, "T6", "05/01/2024", -1, Db.Pcr("PCR-5"));
            Db.AddExport(6006, 6006, 602, "T6", "03/01/2024", -1, Db.Pcr("PCR-6"));
            WebServiceInfo ws = new WebServiceInfo(WSID, Db.ConnectionString, true);

            // The range runs from the connection's dt_from to 03/31/2024, so 6005 (05/01) falls
            // outside it.
            new Transfer(Db.ConnectionString, 200).SubmitToState(ws, null, ws.FromDate, "03/31/2024", 0, 0, STATEFILEMODE.WEBSERVICE);

            string[] handles = new[] { 6001, 6002, 6003 }.Select(id => (string)Column("pr_ext_nemsis3_output", "request_handle", id)).ToArray();
            // 6001 and 6002 shared the first request and 6003 went alone, which the log's record
            // counts 2 and 1 repeat.
            Assert.Equal(handles[0], handles[1]);
            Assert.NotEqual(handles[1], handles[2]);
            Assert.All(new[] { 6001, 6002, 6003 }, id => Assert.Equal("1 1", Db.Scalar("select exported || ' ' || retrieve_status from pr_ext_nemsis3_output where id = :P0", id)));
            // Already exported, out of the range, another service: not sent.
            Assert.All(new[] { 6004, 6005, 6006 }, id => Assert.Equal(DBNull.Value, Column("pr_ext_nemsis3_output", "request_handle", id)));
            Assert.Equal("2,1", Db.Scalar("select string_agg(records::text, ',' order by id) from pr_ext_nemsis3_transfer_log where webservice_id = :P0", WSID));

            // The first request held two charts, in one NorraTiaSet: its handle gives their status.
            Db.Execute("update pr_ext_nemsis3_output set retrieve_status = 0 where id between 6001 and 6003");
            Assert.Equal("1", new Transfer(Db.ConnectionString, 1).RetreiveStatus(new Dictionary<string, int> { { handles[0], 6001 } }, ws, REQUESTDATASCHEMA.NORRATIASET));
            Assert.Equal("1,1,0", Db.Scalar("select string_agg(retrieve_status::text, ',' order by id) from pr_ext_nemsis3_output where id between 6001 and 6003"));
        }

        [Fact]
        public void GetXMLByServiceGathersTheServicesChartsInOneDocument()
        {
            Db.Reset(WSID, server.Url, "T6");
            Db.AddExport(6001, 6101, Service, "T6", "03/01/2024", -1, Db.Pcr("PCR-1"));
            Db.AddExport(6002, 6102, Service, "T6", "03/31/2024", -1, Db.Pcr("PCR-2"));
            Db.AddExport(6003, 6103, Service, "T6", "03/02/2024", 1, Db.Pcr("PCR-3"));
            Db.AddExport(6004, 6104, 602, "T6", "03/02/2024", -1, Db.Pcr("PCR-4"));

            // 0 leaves out exported charts, so 6003 and 6004, which belongs to service 602, are
            // not read. 03/31 is included in the range. RECORDS maps output id to prid.
            NEMSISFileObject file = new Transfer(Db.ConnectionString, 0).GetXMLByService(Service, "T6", "03/01/2024", "03/31/2024", "3.5.0", 0, "", "", "");

            Assert.Equal(new Dictionary<int, int> { { 6001, 6101 }, { 6002, 6102 } }, file.RECORDS);
            Assert.Equal(2, file.DATA.Length);
            XmlNamespaceManager ns = new XmlNamespaceManager(file.CompositeDoc.OwnerDocument.NameTable);
            ns.AddNamespace("n", "http://www.nemsis.org");
            Assert.Equal("NorraTiaSet", file.CompositeDoc.LocalName);
            // Each chart's PatientCareReport sits under the one Header, in the order of the
            // records.
            Assert.Equal(new[] { "PCR-1", "PCR-2" }, file.CompositeDoc.SelectNodes("n:Header/n:PatientCareReport/n:eRecord/n:eRecord.01", ns).Cast<XmlNode>().Select(n => n.InnerText));
        }

        [Fact]
        public void GetXMLByServiceTakesExportedChartsOnlyWhenAskedAndNarrowsToABase()
        {
            Db.Reset(WSID, server.Url, "T6");
            Db.AddExport(6001, 6001, Service, "T6", "03/01/2024", 1, Db.Pcr("PCR-1"));
            Db.AddExport(6002, 6002, Service, "T6", "03/01/2024", -1, Db.Pcr("PCR-2"));
            Db.AddExport(6003, 6003, Service, "T6", "03/01/2024", -1, Db.Pcr("PCR-3"));
            Db.AddExport(6005, 6005, Service, "T6", "03/01/2024", -1, Db.Pcr("PCR-5"));

            // Passing 1 also takes the chart already exported (6001).
            Assert.Equal(new[] { 6001, 6002, 6003, 6005 }, new Transfer(Db.ConnectionString, 0).GetXMLByService(Service, "T6", "03/01/2024", "03/01/2024", "3.5.0", 1, "", "", "").RECORDS.Keys);
            // Base 1 holds the odd charts; at most two are read.
            Assert.Equal(new[] { 6001, 6003 }, new Transfer(Db.ConnectionString, 2).GetXMLByService(Service, "T6", "03/01/2024", "03/01/2024", "3.5.0", 1, "1", "", "").RECORDS.Keys);
            Assert.Equal(0, new Transfer(Db.ConnectionString, 0).GetXMLByService(Service, "T6", "03/01/2024", "03/01/2024", "3.5.0", 0, "", "", "404").RECORDS.Count);
        }

        [Fact]
        public void GetXMLByServiceReadsAnExportKeptOnlyInS3()
        {
            Db.Reset(WSID, server.Url, "T6");
            // No XML row is written, so the document can only come from S3 under this key.
            Db.AddExport(6001, 6001, Service, "T6", "03/01/2024", -1, null, "ems/T6/3.5.0/601/6001.xml");
            using (S3StandIn s3 = new S3StandIn())
            {
                s3.Client.PutBucket("nemsis-exports");
                s3.Client.PutObject(new Amazon.S3.Model.PutObjectRequest { BucketName = "nemsis-exports", Key = "ems/T6/3.5.0/601/6001.xml", ContentBody = Db.Pcr("PCR-S3") });

                NEMSISFileObject file = new Transfer(Db.ConnectionString, 0).GetXMLByService(Service, "T6", "03/01/2024", "03/01/2024", "3.5.0", 0, "", "", "");

                Assert.Contains("PCR-S3", file.CompositeDocString);
            }
        }

        [Fact]
        public void TBWebServiceLoadsAConnection()
        {
            Db.Reset(WSID, server.Url, "T6");
            // set_schema_location 2 is expected back as ws.SchemaLocation.
            Db.Execute("insert into tb_pcr_vendors (id, name, set_schema_location) values (601, 'Vendor', 2)");
            Db.Execute("update tb_nemsis3_webservices set vendor_id = 601, append_namespace = 1, interval = 15 where id = :P0", WSID);

            TBWebService ws = new TBWebService(WSID, Db.ConnectionString);
            // FromDate is read back as an MM/dd/yyyy string.
            Assert.Equal(new object[] { server.Url, WsServer.User, WsServer.Password, "Org", "T6", "T6-1", "3.5.0", "01/01/2024", 601, 601, 2, 15, true },
                new object[] { ws.URL, ws.UserName, ws.Password, ws.Organization, ws.Dataset, ws.Abbreviation, ws.Version, ws.FromDate, ws.ServiceID, ws.Vendor, ws.SchemaLocation, ws.Interval, ws.AppendNamespace });
            // No limit set: 128 MB.
            Assert.Equal(128m * 1024 * 1024, ws.RequestSizeLimitBytes);
            // When the last argument is false, Dataset is not filled in.
            Assert.Null(new TBWebService(WSID, Db.ConnectionString, false).Dataset);
        }

        [Fact]
        public void WSListTakesTheConnectionsEnabledForTheMode()
        {
            Db.Reset(WSID, server.Url, "T6");
            // Connections 610-613 get enabled 0-3 in pool 69. SUBMIT takes 1 and 2, STATUSCHECK
            // takes 1 and 3. Connection 601 is not in pool 69.
            for (int enabled = 0; enabled <= 3; enabled++)
            {
                Db.Execute("insert into tb_nemsis3_webservices (id, enabled, server_pool) values (:P0, :P1, 69)", 610 + enabled, enabled);
            }
            Assert.Equal(new[] { 611, 612 }, TBWebService.WSList(Db.ConnectionString, 69, TRANSFERMODE.SUBMIT));
            Assert.Equal(new[] { 611, 613 }, TBWebService.WSList(Db.ConnectionString, 69, TRANSFERMODE.STATUSCHECK));
        }

        [Fact]
        public void LogErrorWSRecordsTheError()
        {
            Db.Reset(WSID, server.Url, "T6");
            new Transfer(Db.ConnectionString, 1).LogErrorWS(WSID, new InvalidOperationException("no answer"), Db.ConnectionString);
            // The exception's message is stored as errormsg.
            Assert.Equal("no answer", Db.Scalar("select errormsg from errors_ws where webservice_id = :P0", WSID));
        }
    }
}
