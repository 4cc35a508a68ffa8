/*
 * Loads one NEMSIS 3 web service configuration from Oracle by ID and exposes it through read-only
 * properties. A static method lists the IDs of the services that are enabled for a transfer mode
 * and server pool. The constructor reads the joined service and vendor row once and copies each
 * column into a private field; the properties then return those fields. WSList runs a single
 * scalar query, and the comma-separated text it returns is split into integers.
 */
using Oracle.ManagedDataAccess.Client;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;


namespace nemsis3Transfer
{
    public class TBWebService
    {


        /// <summary>
        /// Used when the row has no usable request size limit.
        /// </summary>
        private decimal DEFAULT_REQUEST_LIMIT_IN_MB = 128;

        private string username;
        private string password;
        private string organization;
        private string dataset;
        private int interval;
        private string version;
        private string abbr;
        private string url;
        private int id;
        private string dtFrom;
        private string name;
        private int vendor = 0;
        private int schemaLocation = 0;
        private int serviceID;
        /// <summary>
        /// Held in megabytes; RequestSizeLimitBytes converts it on each read.
        /// </summary>
        private decimal requestLimitInMB;
        private bool appendNamespace = false;

        public string Organization
        {
            set { }
            get { return organization; }
        }

        public string UserName
        {
            set { }
            get { return username; }
        }
        public string Password
        {
            set { }
            get { return password; }
        }

        public string Dataset
        {
            set { }
            get { return dataset; }
        }

        public int Interval
        {
            set { }
            get { return interval; }
        }

        public string Version
        {
            set { }
            get { return version; }
        }

        public int ID
        {
            set { }
            get { return id; }
        }

        public string Abbreviation
        {
            set { }
            get { return abbr; }
        }

        public string FromDate
        {
            set { }
            get { return dtFrom; }
        }

        public string URL
        {
            set { }
            get { return url; }
        }

        public string Name
        {
            set { }
            get { return name; }
        }

        public int ServiceID
        {
            set { }
            get { return serviceID; }
        }

        public int Vendor
        {
            set { }
            get { return vendor; }
        }
        public int SchemaLocation
        {
            set { }
            get { return schemaLocation; }
        }

        /// <summary>
        /// With the default of 128 MB this gives 128 * 1024 * 1024 = 134217728 bytes.
        /// </summary>
        public decimal RequestSizeLimitBytes
        {
            get
            {
                return requestLimitInMB * 1024 * 1024;
            }

        }

        public decimal RequestSizeLimitMB
        {
            get
            {
                return requestLimitInMB;
            }

        }
        public bool AppendNamespace
        {

            get
            {
                return appendNamespace;
            }

        }
        /// <summary>
        /// Needs a row with the given ID. If none exists, Rows[0] throws. Nullable numeric columns
        /// fall back to 0 when they are empty.
        /// </summary>
        public TBWebService(int WSID, string connectionString, bool stateSpecific = true)
        {


            id = WSID;


            using (OracleConnection DBConn = new OracleConnection(connectionString))
            {
                DBConn.Open();
                // The outer join keeps a service that has no vendor, so its vendor columns come
                // back null.
                using (OracleDataAdapter DA = new OracleDataAdapter("select v.set_schema_location, s.*, to_char(s.dt_from,'MM/DD/YYYY') dtFrom from tb_nemsis3_webservices s, tb_pcr_vendors v where s.vendor_id = v.id(+) and s.ID = " + WSID, DBConn))
                {
                    DataTable dtWS = new DataTable("WS");
                    DA.Fill(dtWS);

                    // Empty when no vendor is linked or the vendor has no value, so schemaLocation
                    // stays 0.
                    if (!string.IsNullOrEmpty(dtWS.Rows[0]["set_schema_location"].ToString())) this.schemaLocation = Convert.ToInt32(dtWS.Rows[0]["set_schema_location"].ToString());


                    username = dtWS.Rows[0]["username"].ToString();
                    password = dtWS.Rows[0]["password"].ToString();
                    organization = dtWS.Rows[0]["organization"].ToString();
                    // When stateSpecific is false, dataset and abbr are not read and stay null.
                    if (stateSpecific)
                    {
                        dataset = dtWS.Rows[0]["dataset"].ToString();
                        abbr = dtWS.Rows[0]["abbr"].ToString();
                    }
                    if (!string.IsNullOrEmpty(dtWS.Rows[0]["interval"].ToString())) interval = Convert.ToInt32(dtWS.Rows[0]["interval"]);
                    // Already text in MM/DD/YYYY form, formatted by Oracle in the query.
                    dtFrom = dtWS.Rows[0]["dtFrom"].ToString();
                    version = dtWS.Rows[0]["nemsis_version"].ToString();
                    url = dtWS.Rows[0]["URL"].ToString();
                    name = dtWS.Rows[0]["NAME"].ToString();
                    // Unlike the other numeric columns, there is no empty check here, so
                    // SERVICE_ID must hold an integer or Convert throws.
                    this.serviceID = Convert.ToInt32(dtWS.Rows[0]["SERVICE_ID"].ToString());
                    if (!string.IsNullOrEmpty(dtWS.Rows[0]["vendor_id"].ToString())) this.vendor = Convert.ToInt32(dtWS.Rows[0]["vendor_id"]);
                    // When TryParse fails it writes 0 into requestLimitInMB, so the default must
                    // be assigned after it. For example, "256" keeps 256, while an empty value or
                    // "abc" both end up as 128.
                    if (string.IsNullOrEmpty(dtWS.Rows[0]["request_size_limit_in_mb"].ToString())
                        || !Decimal.TryParse(dtWS.Rows[0]["request_size_limit_in_mb"].ToString(), out requestLimitInMB))
                        this.requestLimitInMB = DEFAULT_REQUEST_LIMIT_IN_MB;
                    // Only the exact text "1" turns this on. Any other value leaves it false.
                    if (!string.IsNullOrEmpty(dtWS.Rows[0]["append_namespace"].ToString()) && dtWS.Rows[0]["append_namespace"].ToString().Equals("1"))
                        this.appendNamespace = true;

                }
                DBConn.Close();
            }



        }

        /// <summary>
        /// Returns service IDs for the mode and pool. An empty array means no enabled service
        /// matched.
        /// </summary>
        public static int[] WSList(string connectionString, int serverPool, TRANSFERMODE mode)
        {

            List<int> webServiceList = new List<int>();
            string csvAllEnabled = "";
            // For SUBMIT, services enabled for submit-and-check or submit-only qualify. For
            // STATUSCHECK, services enabled for submit-and-check or check-only qualify.
            if (mode.Equals(TRANSFERMODE.SUBMIT)) csvAllEnabled = string.Format("{0},{1}", (int)ENABLEDMODE.SUBMIT_AND_CHECK, (int)ENABLEDMODE.SUBMIT_ONLY);
            if (mode.Equals(TRANSFERMODE.STATUSCHECK)) csvAllEnabled = string.Format("{0},{1}", (int)ENABLEDMODE.SUBMIT_AND_CHECK, (int)ENABLEDMODE.CHECK_ONLY);

            using (OracleConnection DBConn = new OracleConnection(connectionString))
            {
                DBConn.Open();
                // The {0} marker is filled with the server pool condition below, before the
                // command is built.
                string strSQL = @"select stringaggb(id) list from (select id from tb_nemsis3_webservices 
                        where enabled in (" + csvAllEnabled + ") and {0} order by dataset, name, id)";
                // A positive pool selects that pool only. Zero or a negative value selects
                // services with no pool, meaning null or 0.
                if (serverPool > 0)
                {
                    strSQL = strSQL.Replace("{0}", "server_pool=" + serverPool);

                }
                else
                {
                    strSQL = strSQL.Replace("{0}", " (server_pool is null or server_pool = 0) ");
                }
                using (OracleCommand cmd = new OracleCommand(strSQL, DBConn))
                {
                    object result = cmd.ExecuteScalar();
                    // A null or DBNull result, meaning no rows matched, leaves the list empty.
                    if (result != null && result != DBNull.Value)
                    {
                        string id = (string)result;
                        // Each comma-separated piece must parse as an integer, or int.Parse
                        // throws. For example, "12,7,30" becomes [12, 7, 30].
                        webServiceList = id.Split(',').Select(int.Parse).ToList();

                    }

                }
                DBConn.Close();
            }


            return webServiceList.ToArray();


        }
    }
}
