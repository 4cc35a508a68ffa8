using System;
using System.Configuration;
using System.Linq;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Xml.Linq;
using Npgsql;
using Xunit;

namespace nemsis3WS.Tests
{
    /// <summary>
    /// The site with the charts and agencies of the exporters' tests (3.3.4: agency 334, chart
    /// 33401; 3.4: agency 1, chart 1001; 3.5.0: agency 3501, chart 35001), the NEMSIS web service
    /// stand-in and the S3 stand-in; web service 801 sends agency 1's WY charts and demographics
    /// (its demographic configuration: data/demog34.sql).
    /// </summary>
    public sealed class ServiceSite : IDisposable
    {
        public const int WSID = 801;
        public static readonly string ConnectionString = ConfigurationManager.ConnectionStrings["oraEMSI"].ConnectionString;
        private readonly S3StandIn s3 = new S3StandIn();
        private readonly NemsisWsServer.Server server;
        public readonly Site Site;

        public ServiceSite()
        {
            s3.Client.PutBucket("nemsis-exports");
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            server = new NemsisWsServer.Server(port, "agency", "secret");
            server.Start();

            foreach (string data in new[] { "334", "34", "350", "demog34" })
            {
                Execute(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", data + ".sql")));
            }
            Execute("delete from tb_nemsis3_webservices where id = 801");
            Execute("delete from pr_ext_nemsis3_transfer_log where webservice_id = 801 or prid = 1001 or service_id = 1");
            Execute("insert into tb_nemsis3_webservices (id, name, url, username, password, organization, dataset, abbr, dt_from, nemsis_version, service_id, agency_number, enabled) "
                + "values (801, 'Wyoming', 'http://127.0.0.1:" + port + "/nemsis', 'agency', 'secret', 'Org', 'WY', 'WY', '2024-01-01', '3.4.0', 1, 'A100', 1)");
            Site = Site.Start(Site.Root());
        }

        public static void Execute(string sql)
        {
            using (NpgsqlConnection connection = new NpgsqlConnection(ConnectionString))
            using (NpgsqlCommand command = new NpgsqlCommand(sql, connection))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        public static object Scalar(string sql)
        {
            using (NpgsqlConnection connection = new NpgsqlConnection(ConnectionString))
            using (NpgsqlCommand command = new NpgsqlCommand(sql, connection))
            {
                connection.Open();
                return command.ExecuteScalar();
            }
        }

        public void Dispose()
        {
            server.Dispose();
            s3.Dispose();
        }
    }

    [CollectionDefinition("service")]
    public class ServiceCollection : ICollectionFixture<ServiceSite> { }

    [Collection("service")]
    public class ServiceTests
    {
        private readonly ServiceSite service;

        public ServiceTests(ServiceSite service)
        {
            this.service = service;
        }

        private static XElement Report(string answer)
        {
            return XElement.Parse(answer);
        }

        private static string Errors(XElement report)
        {
            return string.Join(" | ", report.Elements().Where(e => (string)e.Attribute("TYPE") == "ERROR").Select(e => e.Value));
        }

        private static decimal Count(string sql)
        {
            return Convert.ToDecimal(ServiceSite.Scalar(sql));
        }

        [Theory]
        [InlineData("3.3.4", 33401, "WY")]
        [InlineData("3.4.0", 1001, "WY")]
        [InlineData("3.5.0", 35001, "ND")]
        public void SubmitDataNoTransferExportsAndValidatesWithoutSending(string version, int prid, string dataset)
        {
            XElement report = Report(service.Site.Call("SubmitDataNoTransfer", version, prid, dataset, 0, 7));

            Assert.Equal("", Errors(report));
            // The document passed its XSD, so its Schematron rules ran.
            Assert.Contains(report.Elements("LocalSchematron"), e => (string)e.Attribute("RULEID") == "nemSch_e001");
            Assert.Equal(1m, Count("select count(*) from pr_ext_nemsis3_output o, pr_ext_nemsis3_output_xml x where o.id = x.id and o.prid = " + prid
                + " and o.dataset = '" + dataset + "' and o.nemsis_version = '" + version + "'"));
            Assert.Equal(0m, Count("select attempted_transfer from pr_ext_nemsis3_transfer_log where prid = " + prid + " order by id desc limit 1"));
        }

        [Fact]
        public void AChartIsSavedThoughATransactionIsOpenOnTheRequestThread()
        {
            XElement report = Report(service.Site.CallInOpenTransaction("SubmitDataNoTransfer", "3.4.0", 1001, "WY", 0, 7));

            Assert.Equal("", Errors(report));
            Assert.Contains(report.Elements("LocalSchematron"), e => (string)e.Attribute("RULEID") == "nemSch_e001");
        }

        [Fact]
        public void SubmitDataToNEMSISSendsTheChartAndLogsTheAnswer()
        {
            NewNarrative();
            XElement report = Report(service.Site.Call("SubmitDataToNEMSIS", "3.4.0", 1001, "WY", ServiceSite.WSID, 7));

            Assert.Equal("", Errors(report));
            Assert.Equal(1m, Count("select attempted_transfer from pr_ext_nemsis3_transfer_log where prid = 1001 order by id desc limit 1"));
            Assert.Equal(1m, Count("select status_code from pr_ext_nemsis3_transfer_log where prid = 1001 order by id desc limit 1"));
            string handle = (string)ServiceSite.Scalar("select requesthandle from pr_ext_nemsis3_transfer_log where prid = 1001 order by id desc limit 1");
            Assert.Equal(handle, ServiceSite.Scalar("select request_handle from pr_ext_nemsis3_output where prid = 1001 and dataset = 'WY'"));
            Assert.Equal(1m, Count("select exported from pr_ext_nemsis3_output where prid = 1001 and dataset = 'WY'"));
        }

        [Fact]
        public void ChartOfAnotherServiceIsRefused()
        {
            XElement report = Report(service.Site.Call("SubmitDataToNEMSIS", "3.3.4", 33401, "WY", ServiceSite.WSID, 7));

            Assert.Equal("The Service ID of the Chart(PRID) does not match web service definition", Errors(report));
        }

        private static readonly string Tomorrow = DateTime.Today.AddDays(1).ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture);

        /// <summary>
        /// Gives chart 1001 a new narrative: the NEMSIS web service refuses a document it already holds.
        /// </summary>
        private static void NewNarrative()
        {
            ServiceSite.Execute("update pr_main set hpi = 'Narrative " + Guid.NewGuid() + "' where prid = 1001");
        }

        /// <summary>
        /// Gives agency 1's unit a new local ID (dConfiguration.16): the web service refuses a
        /// document it already holds.
        /// </summary>
        private static void NewUnitID()
        {
            ServiceSite.Execute("update units set unit_local_id = 'M" + Guid.NewGuid().ToString("N").Substring(0, 8) + "' where id = 3401");
        }

        private static decimal LastLog(string column, string where)
        {
            return Count("select " + column + " from pr_ext_nemsis3_transfer_log where " + where + " order by id desc limit 1");
        }

        [Fact]
        public void SubmitDataToWebServiceSendsOnlyWhenTheFlagSaysSo()
        {
            service.Site.Call("SubmitDataToWebService", "3.4.0", 1001, "WY", ServiceSite.WSID, 7, TRANSFERFLAG.DO_NOT_TRANSFER);
            Assert.Equal(0m, LastLog("attempted_transfer", "prid = 1001"));

            NewNarrative();
            service.Site.Call("SubmitDataToWebService", "3.4.0", 1001, "WY", ServiceSite.WSID, 7, TRANSFERFLAG.FORCETRANSFER);
            Assert.Equal(1m, LastLog("attempted_transfer", "prid = 1001"));
            Assert.Equal(61m, LastLog("request_data_schema", "prid = 1001"));
        }

        [Fact]
        public void SubmitDataNoValidateSendsTheFieldDataSet()
        {
            NewNarrative();
            XElement report = Report(service.Site.Call("SubmitDataNoValidate", "3.4.0", 1001, "WY", ServiceSite.WSID, 7));

            Assert.Empty(report.Elements("LocalSchematron"));
            Assert.Equal(1m, LastLog("attempted_transfer", "prid = 1001"));
            Assert.Equal(461m, LastLog("request_data_schema", "prid = 1001"));
            Assert.Equal(1m, LastLog("status_code", "prid = 1001"));
        }

        [Fact]
        public void RetrieveStatusAnswersTheStatusOfASubmission()
        {
            NewNarrative();
            service.Site.Call("SubmitDataToNEMSIS", "3.4.0", 1001, "WY", ServiceSite.WSID, 7);
            string handle = (string)ServiceSite.Scalar("select requesthandle from pr_ext_nemsis3_transfer_log where prid = 1001 order by id desc limit 1");

            Assert.Equal("1", service.Site.Call("RetrieveStatus", handle, 1, ServiceSite.WSID, 7));
            Assert.Equal("RetrieveStatus", ServiceSite.Scalar("select request_type from pr_ext_nemsis3_transfer_log where requesthandle = '" + handle + "' order by id desc limit 1"));
        }

        [Fact]
        public void SubmitToStateSendsTheExportedChartsSinceTheConnectionsStart()
        {
            NewNarrative();
            service.Site.Call("SubmitDataNoTransfer", "3.4.0", 1001, "WY", 0, 7);
            Assert.Equal(-1m, Count("select exported from pr_ext_nemsis3_output where prid = 1001 and dataset = 'WY'"));

            Assert.Equal("", service.Site.Call("SubmitToState", ServiceSite.WSID, "1", "", Tomorrow, 0, 0, STATEFILEMODE.SINGLE));

            Assert.Equal(1m, Count("select exported from pr_ext_nemsis3_output where prid = 1001 and dataset = 'WY'"));
            Assert.NotNull(ServiceSite.Scalar("select request_handle from pr_ext_nemsis3_output where prid = 1001 and dataset = 'WY'"));
        }

        [Fact]
        public void BackFillStateSendsEachConnectionsChartsOfTheRange()
        {
            NewNarrative();
            service.Site.Call("SubmitDataNoTransfer", "3.4.0", 1001, "WY", 0, 7);

            Assert.Equal("", service.Site.Call("BackFillState", ServiceSite.WSID.ToString(), "01/01/2024", Tomorrow, 0, 200));

            Assert.Equal(1m, Count("select exported from pr_ext_nemsis3_output where prid = 1001 and dataset = 'WY'"));
        }

        [Fact]
        public void ExportBulkSavesTheServicesChartsInOneFile()
        {
            service.Site.Call("SubmitDataNoTransfer", "3.4.0", 1001, "WY", 0, 7);

            string fileID = service.Site.Call("ExportBulk", 1, "A100", "7", "01/01/2024", Tomorrow, "WY", "3.4.0", 1, 0, "", "", "");

            Assert.Equal(1m, Count("select count(*) from pr_ext_nemsis3_files f, pr_ext_nemsis3_files_xml x where f.id = x.file_id and f.id = " + int.Parse(fileID)));
            Assert.Equal(1m, Count("select count(*) from pr_ext_nemsis3_output_file where prid = 1001 and file_id = " + fileID));
            Assert.Equal("No records Found.", service.Site.Call("ExportBulk", 1, "A100", "7", "01/01/2020", "01/02/2020", "WY", "3.4.0", 1, 0, "", "", ""));
        }

        [Fact]
        public void SubmitDemogToNEMSISSendsTheAgencysDemographics()
        {
            NewUnitID();

            XElement report = Report(service.Site.Call("SubmitDemogToNEMSIS", "3.4.0", 1, "WY", ServiceSite.WSID, 7));

            Assert.Equal("", Errors(report));
            Assert.Equal(1m, LastLog("attempted_transfer", "service_id = 1"));
            Assert.Equal(62m, LastLog("request_data_schema", "service_id = 1"));
            Assert.Equal(1m, LastLog("status_code", "service_id = 1"));
            Assert.Equal(1m, Count("select exported from service_demog_files_v3 f, service_demog_files_v3_svc s where f.id = s.file_id and s.service_id = 1 order by f.id desc limit 1"));
        }

        [Fact]
        public void SubmitDemogToNemsisBasedOnThresholdAnswersBlankWhenSentAndFailedWhenRefused()
        {
            NewUnitID();

            Assert.Equal("", service.Site.Call("SubmitDemogToNemsisBasedOnThreshold", "3.4.0", 1, "WY", ServiceSite.WSID, 7, false));
            Assert.Equal(1m, LastLog("attempted_transfer", "service_id = 1"));
            Assert.Equal(1m, LastLog("status_code", "service_id = 1"));

            // The server refuses the connection's credentials (status -1).
            ServiceSite.Execute("update tb_nemsis3_webservices set password = 'wrong' where id = 801");
            try
            {
                Assert.Equal("Submission failed. Try manual submission.", service.Site.Call("SubmitDemogToNemsisBasedOnThreshold", "3.4.0", 1, "WY", ServiceSite.WSID, 7, false));
            }
            finally
            {
                ServiceSite.Execute("update tb_nemsis3_webservices set password = 'secret' where id = 801");
            }
        }

        [Fact]
        public void DemographicsWithGenerationErrorsAreNotSubmitted()
        {
            Assert.Equal("XML Generated with error(s), submission skipped. Check in UI for more details.",
                service.Site.Call("SubmitDemogToNemsisBasedOnThreshold", "3.3.4", 334, "WY", 0, 7, false));
            Assert.Equal(0m, LastLog("attempted_transfer", "service_id = 334"));
        }

        [Fact]
        public void DemographicsOfAnotherServiceAreRefused()
        {
            XElement report = Report(service.Site.Call("SubmitDemogToNEMSIS", "3.4.0", 334, "WY", ServiceSite.WSID, 7));

            Assert.Equal("Service ID provided does not match web service definition", Errors(report));
        }
    }
}
