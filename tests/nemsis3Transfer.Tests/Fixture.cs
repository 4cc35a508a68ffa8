// Test helpers: the NEMSIS web service stand-in (stubs/NemsisWsServer) on a free 127.0.0.1 port,
// and the rows a test puts in the charts database (ids 600-699 and 6000-6999 are this test's).
using System;
using System.Configuration;
using System.Net;
using System.Net.Sockets;
using Oracle.ManagedDataAccess.Client;

namespace nemsis3Transfer.Tests
{
    public sealed class WsServer : IDisposable
    {
        public const string User = "agency";
        public const string Password = "secret";
        private readonly NemsisWsServer.Server server;
        public readonly string Url;

        public WsServer()
        {
            // Port 0 lets the system pick a free port. The listener is stopped right away so the
            // server can bind that port.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            server = new NemsisWsServer.Server(port, User, Password);
            server.Start();
            // Tests reach the server only through this Url.
            Url = "http://127.0.0.1:" + port + "/nemsis";
        }

        public void Dispose()
        {
            server.Dispose();
        }
    }

    public static class Db
    {
        public static string ConnectionString
        {
            get { return ConfigurationManager.ConnectionStrings["oraEMSI"].ConnectionString; }
        }

        /// <summary>Runs each statement; parameters :P0, :P1 ... are the values given.</summary>
        public static void Execute(string sql, params object[] values)
        {
            // The scalar result is simply dropped.
            Scalar(sql, values);
        }

        public static object Scalar(string sql, params object[] values)
        {
            using (OracleConnection conn = new OracleConnection(ConnectionString))
            using (OracleCommand cmd = new OracleCommand(sql, conn))
            {
                conn.Open();
                for (int i = 0; i < values.Length; i++)
                {
                    // Null becomes DBNull.Value, so it is written as SQL NULL. Values bind by
                    // position by default, so a placeholder that appears twice needs its value
                    // given twice.
                    cmd.Parameters.Add(new OracleParameter("P" + i, values[i] ?? DBNull.Value));
                }
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// Removes this test's rows, then adds the service, its data set and a web service
        /// connection (id, pointed at url) for it.
        /// </summary>
        public static void Reset(int wsid, string url, string dataset, decimal? requestLimitMB = null)
        {
            // The id ranges are this class's: 600-699 for connections, services and vendors,
            // 6000-6999 for charts and files. Log and XML rows go before output rows, link rows
            // before files, and connections before vendors.
            foreach (string sql in new[] {
                "delete from pr_ext_nemsis3_transfer_log where webservice_id between 600 and 699 or prid between 6000 and 6999 or service_id between 600 and 699",
                "delete from pr_ext_nemsis3_output_xml where id between 6000 and 6999",
                "delete from pr_ext_nemsis3_output where id between 6000 and 6999",
                "delete from pr_main where prid between 6000 and 6999",
                "delete from service_demog_files_v3_svc where file_id between 6000 and 6999",
                "delete from service_demog_files_v3 where id between 6000 and 6999",
                "delete from errors_ws where webservice_id between 600 and 699",
                "delete from tb_nemsis3_webservices where id between 600 and 699",
                "delete from tb_pcr_vendors where id between 600 and 699" })
            {
                Execute(sql);
            }
            // The dataset is inserted only when it is missing, so Reset can run before every test.
            // It is passed twice because binding is positional.
            Execute("insert into tb_nemsis3_dataset_config (dataset) select :P0 from dual where not exists (select null from tb_nemsis3_dataset_config where dataset = :P1)", dataset, dataset);
            // The connection always belongs to service 601, and its abbreviation is the dataset
            // plus "-1". A null limit is stored as NULL; TBWebService then falls back to 128 MB.
            Execute(@"insert into tb_nemsis3_webservices (id, name, url, username, password, organization, dataset, abbr, dt_from, nemsis_version, service_id, request_size_limit_in_mb, enabled)
                values (:P0, 'Test state', :P1, :P2, :P3, 'Org', :P4, :P5, to_date('01/01/2024', 'MM/DD/YYYY'), '3.5.0', 601, :P6, 1)",
                wsid, url, WsServer.User, WsServer.Password, dataset, dataset + "-1", requestLimitMB);
        }

        /// <summary>A chart (PRID) of a service with its exported document, generated on the day given.</summary>
        public static void AddExport(int id, int prid, int serviceID, string dataset, string date, int exported, string xml, string s3Key = null)
        {
            // base_id is prid % 2, which puts odd charts in base 1 and even charts in base 0. The
            // base-narrowing test relies on this.
            Execute("insert into pr_main (prid, service_id, base_id) values (:P0, :P1, :P2)", prid, serviceID, prid % 2);
            Execute(@"insert into pr_ext_nemsis3_output (id, dataset, nemsis_version, prid, service_id, dt, exported, s3_storage_location)
                values (:P0, :P1, '3.5.0', :P2, :P3, to_date(:P4, 'MM/DD/YYYY'), :P5, :P6)", id, dataset, prid, serviceID, date, exported, s3Key);
            // With an S3 key, no XML row is written, so the export can only be read from S3.
            if (s3Key == null)
            {
                Execute("insert into pr_ext_nemsis3_output_xml (id, data) values (:P0, :P1)", id, xml);
            }
        }

        public static string Pcr(string pcrNumber)
        {
            // Only eRecord.01 varies, so distinct PCR numbers give distinct documents, which the
            // server does not refuse as seen before.
            return "<NorraTiaSet xmlns=\"http://www.nemsis.org\"><Header><PatientCareReport><eRecord><eRecord.01>" + pcrNumber
                + "</eRecord.01></eRecord></PatientCareReport></Header></NorraTiaSet>";
        }
    }
}
