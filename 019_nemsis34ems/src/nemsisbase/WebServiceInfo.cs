using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using Oracle.ManagedDataAccess.Client;

namespace nemsisbase
{
    /// <summary>
    /// One web service connection (a row of TB_NEMSIS3_WEBSERVICES) with its optional settings.
    /// </summary>
    public class WebServiceInfo
    {
        public int ID { get; private set; }
        public string Name { get; private set; }
        public string URL { get; private set; }
        public string UserName { get; private set; }
        public string Password { get; private set; }
        public string Organization { get; private set; }
        public string Dataset { get; private set; }
        public string Abbreviation { get; private set; }
        public string Version { get; private set; }
        public string FromDate { get; private set; }
        public int ServiceID { get; private set; }
        public int Vendor { get; private set; }
        public int SchemaLocation { get; private set; }
        public bool ZipAttachments { get; private set; }
        public bool ExportUUIDAsStateID { get; private set; }
        public bool ExportUUIDAsAgencyID { get; private set; }
        public bool InfoFound { get; private set; }
        public Dictionary<string, string> ConfigurationOptions { get; private set; }

        /// <summary>
        /// Only an absolute http or https URL counts; a null, relative or other-scheme URL (ftp,
        /// file) gives false.
        /// </summary>
        public bool URLValid
        {
            get
            {
                Uri uri;
                return Uri.TryCreate(URL, UriKind.Absolute, out uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
            }
        }

        /// <summary>
        /// Loads the connection by its ID. The charts database is the one of the oraEMSI
        /// connection string, which callers pass as connectionString.
        /// </summary>
        public WebServiceInfo(int WSID, string connectionString, bool stateSpecific)
        {
            // Set before loading so the requested ID stays when no row is found; a found row
            // overwrites it with its own ID.
            ID = WSID;
            using (evteZaDB db = new evteZaDB())
            {
                // The database object is disposed as soon as the row and the optional settings
                // have been read.
                Load(db, db.GetWebServiceInfo(WSID), stateSpecific);
            }
        }

        /// <summary>
        /// Loads the connection of a service for a data set, agency number and version.
        /// </summary>
        public WebServiceInfo(string dataset, string agencyNumber, int serviceID, string version, IevteZaDB db, bool stateSpecific)
        {
            Load(db, db.GetWebServiceInfo(dataset, agencyNumber, serviceID, version), stateSpecific);
        }

        private void Load(IevteZaDB db, DataTable table, bool stateSpecific)
        {
            // Created before the empty check so ConfigurationOptions is never null, even when no
            // row matched.
            ConfigurationOptions = new Dictionary<string, string>();
            // Only the first row is read; any further rows are ignored.
            InfoFound = table.Rows.Count > 0;
            if (!InfoFound)
            {
                return;
            }
            DataRow row = table.Rows[0];
            ID = Convert.ToInt32(row["ID"]);
            Name = row["NAME"].ToString();
            URL = row["URL"].ToString();
            UserName = row["USERNAME"].ToString();
            Password = row["PASSWORD"].ToString();
            Organization = row["ORGANIZATION"].ToString();
            // Without stateSpecific, Dataset and Abbreviation stay null.
            if (stateSpecific)
            {
                Dataset = row["DATASET"].ToString();
                Abbreviation = row["ABBR"].ToString();
            }
            Version = row["NEMSIS_VERSION"].ToString();
            // A null date gives an empty string. 5 March 2024 gives "03/05/2024", with "/"
            // replaced by the current culture's date separator.
            FromDate = row.IsNull("DT_FROM") ? "" : Convert.ToDateTime(row["DT_FROM"]).ToString("MM/dd/yyyy");
            // Null numeric columns read as 0.
            ServiceID = row.IsNull("SERVICE_ID") ? 0 : Convert.ToInt32(row["SERVICE_ID"]);
            Vendor = row.IsNull("VENDOR_ID") ? 0 : Convert.ToInt32(row["VENDOR_ID"]);
            SchemaLocation = row.IsNull("SET_SCHEMA_LOCATION") ? 0 : Convert.ToInt32(row["SET_SCHEMA_LOCATION"]);
            ZipAttachments = IsSet(row["ZIP_ATTACHMENTS"]);
            ExportUUIDAsStateID = IsSet(row["EXPORT_UUID_AS_STATE_ID"]);
            ExportUUIDAsAgencyID = IsSet(row["EXPORT_UUID_AS_AGENCY_ID"]);
            // Read by the row's ID, so this must follow the assignment of ID above.
            ConfigurationOptions = db.GetWebServiceOptionalConfig(ID);
        }

        /// <summary>
        /// Only a value equal to 1 counts as set; DBNull, 0 and any other number give false.
        /// </summary>
        private static bool IsSet(object value)
        {
            return value != DBNull.Value && Convert.ToInt32(value) == 1;
        }

        /// <summary>
        /// Whether the service ID given, or the service of the chart (PRID) given, is the one this
        /// connection is defined for.
        /// </summary>
        public bool VerifyAccess(string idType, int id)
        {
            int serviceID = id;
            // The comparison is case-sensitive; any other idType takes id as the service ID
            // itself.
            if (idType.Equals("PRID"))
            {
                using (ChartsConnection chartsConnection = new ChartsConnection(ConfigurationManager.ConnectionStrings["oraEMSI"].ConnectionString))
                using (OracleCommand cmd = new OracleCommand("select SERVICE_ID from PR_MAIN where PRID = :PRID", chartsConnection.Connection))
                {
                    chartsConnection.Open();
                    cmd.Parameters.Add(new OracleParameter("PRID", id));
                    object res = cmd.ExecuteScalar();
                    // A chart that does not exist, or has no service, grants no access.
                    if (res == null || res == DBNull.Value)
                    {
                        return false;
                    }
                    serviceID = Convert.ToInt32(res);
                }
            }
            // InfoFound is needed because ServiceID defaults to 0, so without it an id of 0 would
            // match a connection that was never loaded.
            return InfoFound && serviceID == ServiceID;
        }
    }
}
