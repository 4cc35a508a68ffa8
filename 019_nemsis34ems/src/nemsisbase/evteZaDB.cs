/*
 * Builds NEMSIS exports from an Oracle database. It loads one chart's or one set of agencies' rows
 * into an in-memory DataSet ("data") and keeps element and field metadata in a second DataSet
 * ("meta"). Lookups, code mappings and value formatting then run against both. The version-string
 * constructor loads metadata, the generic dataset list and the S3 client. SetPRMAIN must run
 * before SetChartDataSet, which fills "data" once per instance for GetValue, GetValues, Format and
 * the lookups to read. SaveFile queues deletes and inserts, uploads the XML to S3 when a client
 * exists, and runs the queue in one transaction. Tables cached by name, such as SERVICEINFO,
 * DATAPOINTS and DAGENCY, keep whatever the first call loaded.
 */
using System;
using System.Data;
using System.Linq;
using System.Configuration;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml.Linq;
using System.Text.RegularExpressions;
using System.IO;
using System.IO.Compression;
using Oracle.ManagedDataAccess.Client;
using Newtonsoft.Json;
using S3.Client;

namespace nemsisbase
{
    /// <summary>
    /// Holds state for one export: the loaded tables, the metadata, the logger and the chart's
    /// service id. The HASCHART flag and the name-keyed caches in "data" are never cleared, so
    /// reusing an instance for a second chart returns the first chart's tables.
    /// </summary>
    public class evteZaDB : IevteZaDB, IDisposable
    {
        /// <summary>
        /// The one connection shared by every method. Most methods open and close it around their
        /// own query. Those that check the state first and close it only when they opened it can
        /// run while a caller such as SaveFile keeps it open.
        /// </summary>
        private ChartsConnection oCon;
        /// <summary>
        /// Chart or demographic tables keyed by table name, plus lookup tables cached by name.
        /// GetValue reads only row 0 of a table, and the HASCHART extended property marks that a
        /// full load has finished.
        /// </summary>
        private DataSet data;
        /// <summary>
        /// Holds NEMSISMETA, read per ELEMENTNUMBER for lengths, ranges, fraction digits, pattern
        /// and datatype. Also holds FIELDMETA, read per TABLE_NAME/COLUMN_NAME or CT for the code
        /// table, its id column and DATA_IN_PARENT. Format, GetValue, NEMSISDataSetContains and
        /// lookup all depend on these two tables.
        /// </summary>
        private DataSet meta;
        /// <summary>
        /// Replaced wholesale by ServiceParams. Within this class only the key EVALUATE_ZIP_SIZES
        /// is checked, in GetBase64ByteArray.
        /// </summary>
        private Dictionary<string, string> serviceParams = new Dictionary<string, string>();
        /// <summary>
        /// Filled by SetPRMAIN and added to "data" under the name PR_MAIN by SetChartDataSet, so
        /// SetPRMAIN has to run first.
        /// </summary>
        private DataTable prMain;
        /// <summary>
        /// Taken from PR_MAIN.SERVICE_ID in SetPRMAIN and passed to LogAndEmail by LogSystemError.
        /// It stays 0 until SetPRMAIN finds the chart.
        /// </summary>
        private int chartServiceID;
        /// <summary>
        /// Null after the int constructor gets any value other than 1. LogError, LogWarning,
        /// Format, GetValue and SaveFile all call it, so those need a constructor that creates it.
        /// </summary>
        public GenerationLogger dblogger;
        private bool disposed = false;
        /// <summary>
        /// Set only by the version-string constructor. It selects the NEMSISMeta definitions,
        /// filters QueryStateElements, and switches HospitalStateCode to NEMSIS35_CODE for "3.5.0".
        /// In Format it limits ICD-10 truncation to "3.3.4" and "3.4.0".
        /// </summary>
        private string NEMSISVersion;
        /// <summary>
        /// Attachment size limit in bytes, read from BinarySizeLimitInBytes. Convert.ToInt32 turns
        /// a missing setting into 0, and then every non-empty attachment counts as over the limit.
        /// </summary>
        private int BINARY_FILE_SIZE_LIMIT;
        /// <summary>
        /// Maps an element number to its attribute text. AddElementToDataDictionary fills it;
        /// NEMSISDataSetContains and SendNotReporting read it. Only the version-string constructor
        /// creates it.
        /// </summary>
        private Dictionary<string, string> nemsisDatasetDictionary;

        /// <summary>
        /// GenericChartsNames
        /// </summary>
        private List<string> genericDataSets = new List<string> ();

        /// <summary>
        /// s3Client We should create just one S3 client and use it throughout the application.
        /// </summary>
        private INemsisS3Client s3Client { get; set; }

        /// <summary>
        /// Whether to also save the XML for EvteZa (and demographics) to Oracle as a backup
        /// when it is uploaded to S3. This can be turned off in the settings.
        /// </summary>
        private bool uploadBackupToOracle = true;

        /// <summary>
        /// The order matters. LoadMetaData needs data, meta and NEMSISVersion set first, because it
        /// adds tables to meta and builds NEMSISMeta from the version. GetGenericDataSets and
        /// SetupS3 then prepare what CrewLevelOverride, UserStateID, QueryStateSettings and
        /// SaveFile use.
        /// </summary>
        public evteZaDB(string nemsisVersion)
        {
            oCon = new ChartsConnection(ConfigurationManager.ConnectionStrings["oraEMSI"].ToString());
            data = new DataSet("DATA");
            meta = new DataSet("META");
            BINARY_FILE_SIZE_LIMIT = Convert.ToInt32(ConfigurationManager.AppSettings["BinarySizeLimitInBytes"]);
            NEMSISVersion = nemsisVersion;
            LoadMetaData();
            nemsisDatasetDictionary = new Dictionary<string, string>();            
            dblogger = new GenerationLogger();
            GetGenericDataSets();
            SetupS3();
        }
        /// <summary>
        /// Creates only the connection and the logger. data, meta and nemsisDatasetDictionary stay
        /// null, and genericDataSets stays empty, so anything that reads loaded tables or metadata
        /// needs the version-string constructor.
        /// </summary>
        public evteZaDB ()
        {
            oCon = new ChartsConnection(ConfigurationManager.ConnectionStrings["oraEMSI"].ToString());            
            dblogger = new GenerationLogger();
        }

        /// <summary>
        /// Creates the logger only when connectionSetup is 1. Any other value leaves dblogger null,
        /// which suits only methods that never log.
        /// </summary>
        public evteZaDB(int connectionSetup)
        {
            oCon = new ChartsConnection(ConfigurationManager.ConnectionStrings["oraEMSI"].ToString());
            if (connectionSetup == 1)
            {
                dblogger = new GenerationLogger();
            }
        }


        /// <summary>
        /// Reads whether to back up to Oracle and creates the S3 client.
        /// </summary>
        private void SetupS3()
        {
            // bool.TryParse writes false when the value is missing or unparsable. After this call
            // the Oracle backup is on only when UploadBackupToOracle parses as true, even though
            // the field starts as true. The other constructors skip this and keep true.
            bool.TryParse(ConfigurationManager.AppSettings["UploadBackupToOracle"], out uploadBackupToOracle);
           
            // Credentials and the default bucket come from appSettings. Once this runs, s3Client
            // is non-null, and SaveFile uploads before it writes any database rows.
            var s3Config = new S3Configuration
            {
                AwsAccessKey = ConfigurationManager.AppSettings["AwsAccessKey"],
                AwsSecretKey = ConfigurationManager.AppSettings["AwsSecretKey"],
                DefaultBucketName = ConfigurationManager.AppSettings["S3DefaultBucket"]
            };
            s3Client = new NemsisS3Client(s3Config);
        }

        /// <summary>
        /// Dispose(false) only sets the disposed flag. The connection and both DataSets are
        /// released only through Dispose().
        /// </summary>
        ~evteZaDB()
        {
            // Do not re-create Dispose clean-up code here.
            // Calling Dispose(false) is optimal in terms of
            // readability and maintainability.
            Dispose(false);
        }

        /// <summary>
        /// Opens only when the connection is not already open, so repeated calls during one load do
        /// not reopen it.
        /// </summary>
        public void ConnectionOpen()
        {
            if (oCon.State != ConnectionState.Open)
            {
                oCon.Open();
            }
        }

        /// <summary>
        /// Keeps the caller's dictionary by reference, so later changes the caller makes to it are
        /// seen by GetBase64ByteArray.
        /// </summary>
        public void ServiceParams (Dictionary<string, string> _serviceParams)
        {
            serviceParams = _serviceParams;
        }

        /// <summary>
        /// The disposed flag turns repeated calls into no-ops. Managed members are released only
        /// when disposing is true. The null-conditional calls cover the constructors that never
        /// create data or meta.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    CloseConnection();
                    oCon?.Dispose();
                    data?.Dispose();
                    meta?.Dispose();
                }
                disposed = true;
            }
        }

        /// <summary>
        /// Dispose of the object
        /// </summary>
        public void Dispose()
        {
            // An exception from Dispose(true) is written to Trace and not rethrown. In that case
            // GC.SuppressFinalize is skipped and the finalizer still runs later.
            try {
                Dispose(true);
                GC.SuppressFinalize(this);
            }
            catch (Exception ee) {
                System.Diagnostics.Trace.TraceError("Problem Disposing: " + ee.Message);
            } 
        }

       

        public GenerationLogger GetLogger()
        {
            return dblogger;
        }
        
        public void LogError(string value)
        {
            
                // Needs dblogger, so it throws when the int constructor left the logger null.
                dblogger.Error(value);
        }

        public void LogSystemError(string value, int prid)
        {
            // Prefixes the chart id. For prid 42 and "boom" the text is "PRID: 42  boom", with two
            // spaces. The service id is whatever SetPRMAIN stored, or 0.
            String PRID = "PRID: " + prid.ToString() + " ";
            dblogger.LogAndEmail(0, 1, PRID + " " + value, null, "S", chartServiceID);
        }

        public void LogWarning(string value)
        {
            
                dblogger.Warn(value);
        }

        public void CloseConnection()
        {
            try {
                // Close errors are traced and swallowed, so Dispose(true) can go on to dispose the
                // connection and DataSets.
                oCon.Close();
            }
            catch (Exception ee) {
                System.Diagnostics.Trace.TraceError("Problem Closing Connection " + ee.Message);
            }
        }

        /// <summary>
        /// Settings written at run time (the cached field meta) stand beside the configured ones for
        /// the whole application server; the appSettings collection itself is read-only on Mono.
        /// </summary>
        private static readonly System.Collections.Concurrent.ConcurrentDictionary<string, string> runtimeSettings = new System.Collections.Concurrent.ConcurrentDictionary<string, string>();

        /// <summary>
        /// Looks in the process-wide runtime values first and falls back to appSettings. A value
        /// stored by any instance through SetSetting therefore hides the configured one for every
        /// later instance in the same process.
        /// </summary>
        private static string GetSetting(string key)
        {
            string value;
            return runtimeSettings.TryGetValue(key, out value) ? value : ConfigurationManager.AppSettings.Get(key);
        }

        /// <summary>
        /// Writes only to the static runtime dictionary; the configuration file is not changed.
        /// </summary>
        private static void SetSetting(string key, string value)
        {
            runtimeSettings[key] = value;
        }

        /// <summary>
        /// Returns "DBOK" when the database answers and "" when the scalar is null. It opens and
        /// closes unconditionally, so it should not be called while another method holds the
        /// connection open.
        /// </summary>
        public string DBConnectionCheck()
        {
            string returnResult = "";
            string dbChecksql = "select 'DBOK' from dual";
            using (OracleCommand cDBCheck = new OracleCommand(dbChecksql, oCon.Connection)) {
                oCon.Open();
                object res = cDBCheck.ExecuteScalar();
                if (res != null) {
                    returnResult = res.ToString();
                }
                oCon.Close();
            }

            return returnResult;
        }

  
        /// <summary>
        /// Replaces prMain with a fresh PR_MAIN table on each call and closes the connection when
        /// done. SetChartDataSet later adds this same table object to "data".
        /// </summary>
        public void SetPRMAIN(int prid)
        {
            prMain = new DataTable("PR_MAIN");
            ConnectionOpen();
            using (OracleCommand cPRMain = new OracleCommand())
            {
                cPRMain.Connection = oCon.Connection;
                cPRMain.CommandText = "select * from PR_MAIN where PRID = " + prid.ToString();
                using (OracleDataReader dr = cPRMain.ExecuteReader())
                {
                    prMain.Load(dr);
                    if (prMain.Rows.Count > 0)
                    {
                        // The chart's service id feeds LogSystemError through LogAndEmail.
                        chartServiceID = Convert.ToInt32(prMain.Rows[0]["SERVICE_ID"].ToString());
                    }
                    else
                    {
                        // Only logs. The table stays empty, and SetChartDataSet later fails when
                        // it reads Rows[0] from it.
                        dblogger.Error("Chart " + prid.ToString() + " is not available. Please contact support.");
                    }
                }
            }
            CloseConnection();
        }

        /// <summary>
        /// Fills the list of dataset names that CrewLevelOverride, UserStateID,
        /// CrewCompletingReport, QueryCrewMembers and QueryStateSettings replace with the service's
        /// own state. The database returns one comma-joined string; for "X,Y" the list becomes [X,
        /// Y, CARES].
        /// </summary>
        private void GetGenericDataSets()
        {
            string sqlstring = "select stringagg(distinct dataset) ds from V_DATASET_CONFIG_CUSTOM";
            using (OracleCommand cmd = new OracleCommand(sqlstring, oCon.Connection))
            {
                ConnectionOpen();
                object res = cmd.ExecuteScalar();
                if (res != null)
                {
                    string genericcDatasets = res.ToString();
                    // Split replaces the whole list, so the append below always runs after it.
                    genericDataSets = genericcDatasets.Split(',').ToList();
                }
                CloseConnection();
            }
            // CARES is added whether or not the query returned rows. QueryStateSettings then
            // excludes CARES from the swap, while the other callers swap it.
            genericDataSets.Add("CARES");
        }

       
        /// <summary>
        /// Dictionary.Add throws ArgumentException when the element number is already present, so
        /// each element may be added once.
        /// </summary>
        public void AddElementToDataDictionary(string field, string field_attributes)
        {
            nemsisDatasetDictionary.Add(field, field_attributes);
        }

        /// <summary>
        /// Two separate checks. A missing NEMSISMETA definition is only logged, and only when
        /// throwErrorOnNotFound is true. The return value comes from the local dictionary alone, so
        /// an element can return true while still being logged as missing from metadata.
        /// </summary>
        public bool NEMSISDataSetContains(string field, bool throwErrorOnNotFound = true )
        {
            var query = string.Format("ELEMENTNUMBER = '{0}'", field);

            // The filter uses DataTable expression syntax with the element number quoted.
            // NEMSISMETA must already be in meta, which LoadMetaData ensures.
            if (meta.Tables["NEMSISMETA"].Select(query).Length < 1 && throwErrorOnNotFound)
            {
                dblogger.Error("The following field " + field + " was not found in the NEMSIS Data Dictionary.");
            }

                if (nemsisDatasetDictionary.Keys.Contains(field))
                {
                    return true;
                }           
           

            return false;
        }

        /// <summary>
        /// True only when the element is registered and its attribute text contains "NOTREPORTING"
        /// as a substring; unknown elements give false.
        /// </summary>
        public bool SendNotReporting(string field)
        {
            bool isNotReporting = false;
            if (nemsisDatasetDictionary.ContainsKey(field))
            {
                if (nemsisDatasetDictionary[field].Contains("NOTREPORTING"))
                {
                    isNotReporting = true;
                }
            }
            return isNotReporting;
        }

        /// <summary>
        /// Loads the metadata once per instance. NEMSISMETA is built from the version, and
        /// FIELDMETA is built from XML cached for the whole process in runtimeSettings. The XML is
        /// reloaded from the database only when there is none yet or when the database timestamp is
        /// newer than the stored one.
        /// </summary>
        public void LoadMetaData()
        {
            ConnectionOpen();
            try
            {
                // The Contains check keeps NEMSISMETA from being added twice. The FIELDMETA add
                // below has no such check, so this method is meant to run once per instance.
                NEMSISMeta nemsisVersionMeta = new NEMSISMeta(NEMSISVersion);
                if (!meta.Tables.Contains(nemsisVersionMeta.NEMSISMetaDS.TableName))
                {
                    meta.Tables.Add(nemsisVersionMeta.NEMSISMetaDS);
                }

                // The stored refresh time is read before any branch updates it, so the comparison
                // below uses the previous value.
                string storedMetaTime = GetSetting("FieldMetaRefreshDate");
                // Queried on every call, including when the cache is used. An unparsable result
                // comes back as DateTime.MinValue.
                DateTime dbMetaTime = FieldMetaDate();
                DateTime cacheTime;
                string versionUserRole = "";
                // First branch: no XML is cached anywhere in the process yet, so it is loaded and
                // stored together with the database timestamp.
                if (string.IsNullOrEmpty(GetSetting("FieldMetaXML"))) //Caching should cover entire appserver
                {
                    //refresh cache
                    SetSetting("FieldMetaRefreshDate", dbMetaTime.ToString());
                    versionUserRole = FieldMetaData();
                    SetSetting("FieldMetaXML", versionUserRole);
                }
                else if(string.IsNullOrEmpty(storedMetaTime) || !DateTime.TryParse(storedMetaTime, out cacheTime) || dbMetaTime.CompareTo(DateTime.Parse(storedMetaTime)) > 0)
                {
                    //refresh cache
                    SetSetting("FieldMetaRefreshDate", dbMetaTime.ToString());
                    // Reached when XML is cached but the stored time is missing, unparsable or
                    // earlier than the database's meta time. An equal or earlier database time
                    // keeps the cached XML.
                    versionUserRole = FieldMetaData();
                    SetSetting("FieldMetaXML", versionUserRole);
                }

                // This branch is reached only after a refresh stored an empty string.
                // versionUserRole is then "" as well, so both branches hand FieldMetaDS the
                // current cached text.
                if (string.IsNullOrEmpty(GetSetting("FieldMetaXML")))
                {
                    meta.Tables.Add(NEMSISMeta.FieldMetaDS(versionUserRole));
                }
                else
                {
                    meta.Tables.Add(NEMSISMeta.FieldMetaDS(GetSetting("FieldMetaXML")));
                }                
            }            
            finally
            {
                // Closes even when loading fails. The exception still reaches the constructor.
                CloseConnection();
            }
        }

        /// <summary>
        /// Reads row 0 of a loaded table for a "TABLE.COLUMN" path and returns "" when the table,
        /// column or row is missing. For PR_MAIN, an empty or "0" value falls back to
        /// PR_MAIN_PARENT when FIELDMETA marks the column DATA_IN_PARENT = "1". For example, an
        /// empty PR_MAIN.X flagged that way returns PR_MAIN_PARENT.X.
        /// </summary>
        public string GetValue(string path)
        {
            string returnValue = "";
            //Path is table.column
            string tablename = path.Split('.')[0];
            // A path without a dot throws IndexOutOfRangeException here; anything after a second
            // dot is ignored.
            string colname = path.Split('.')[1];

            if (data.Tables.Contains(tablename) && data.Tables[tablename].Columns.Contains(colname))
            {
                if (data.Tables[tablename].Columns.Contains(colname) && data.Tables[tablename].Rows.Count > 0)
                {
                    returnValue = data.Tables[tablename].Rows[0][colname].ToString();
                }
            }
            else
            {
                dblogger.Warn(string.Format("TABLE/COLUMN not loaded in GET_CHART_TABLES query: {0} {1}", tablename, path));
            }

            // A stored "0" is treated like an empty value, so a real zero in PR_MAIN also triggers
            // the parent check.
            if (string.IsNullOrEmpty(returnValue) || returnValue.Equals("0"))
            {
                if (tablename.Equals("PR_MAIN"))
                {
                    string query = "";

                    try
                    {
                        query = string.Format("TABLE_NAME = '{0}' and COLUMN_NAME = '{1}'", tablename, colname);
                        // Select(...)[0] throws when FIELDMETA has no row for the column. The
                        // catch turns that into a logged error and keeps the empty value.
                        if (meta.Tables["FIELDMETA"].Select(query)[0]["DATA_IN_PARENT"].ToString().Equals("1"))
                        {
                            // The recursive call uses table PR_MAIN_PARENT, so it cannot recurse
                            // again. SetChartDataSet fills that table with the chart's own row
                            // when there is no PARENT_PRID.
                            returnValue = GetValue("PR_MAIN_PARENT." + colname);
                        }
                    }
                    catch (Exception ee)
                    {
                        dblogger.Error("Not found in meta data. Verify report columns and trigger. ");
                        dblogger.Warn("Info: " + query + " " + ee.Message);
                    }
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Loading/Deserializing a Json array into an object
        /// </summary>
        /// <typeparam name="T">The class we are deserializing to</typeparam>
        /// <param name="path">the value that should contain the Json array</param>
        /// <returns>T object</returns>
        public T GetJsonArray<T>(string path)
        {
            // Goes through GetValue, so it reads row 0 and gets the PR_MAIN parent fallback.
            // Malformed JSON makes JsonConvert throw to the caller.
            string jsonRow = GetValue(path);

            if (string.IsNullOrEmpty(jsonRow))
            {
                // default(T) is null for reference types, so callers get null rather than an empty
                // collection.
                return default(T);
            }
            else
            {
                return JsonConvert.DeserializeObject<T>(jsonRow);
            }  
        }

        /// <summary>
        /// One string per row in table order. DBNull values become "".
        /// </summary>
        public List<String> GetValues(DataTable table, string columnName)
        {
            List<String> returnValues = new List<string>();

            foreach (DataRow dr in table.Rows)
            {
                returnValues.Add(dr[columnName].ToString()); 
            }

            return returnValues;
        }

        /// <summary>
        /// The path may carry a third part holding a DataTable filter. The split stops at three
        /// parts so dots inside the filter survive: "T.COL.DOSE &gt; 2.5" gives table T, column COL
        /// and filter "DOSE &gt; 2.5". It returns an empty list and a warning when the table or
        /// column is missing.
        /// </summary>
        public List<String> GetValues(string path)
        {
            List<String> returnValues = new List<string>();

            string[] tableAndValue = path.Split(new char[] { '.' }, 3);
            string tablename = tableAndValue[0];
            string colname = tableAndValue[1];
            if (data.Tables.Contains(tablename))
            {
                DataRow[] ol;
                if (tableAndValue.Length > 2)
                {
                    // The filter uses DataTable.Select expression syntax, not SQL.
                    ol = data.Tables[tablename].Select(tableAndValue[2]);
                }
                else
                {
                    ol = data.Tables[tablename].Select();
                }

                if (data.Tables[tablename].Columns.Contains(colname))
                {
                    foreach (DataRow dr in ol)
                    {
                        returnValues.Add(dr[colname].ToString());
                    }
                }
                else
                {
                    dblogger.Warn("COLUMN NOT FOUND: " + tablename + " " + colname);
                }            
            }
            else
            {
                dblogger.Warn("TABLE NOT FOUND: " + tablename);
            }

            return returnValues;
        }

        /// <summary>
        /// The table must already be in "data", otherwise the indexer returns null and Select
        /// throws. An empty filter returns every row, and orderby takes a Select sort string such
        /// as "ID DESC".
        /// </summary>
        public DataRow[] GetRows(string tablename, string filter = "", string orderby = "")
        {
            if (orderby.Equals(""))
            {
                return data.Tables[tablename].Select(filter);
            }
            else
            {
                return data.Tables[tablename].Select(filter, orderby);
            }
        }

        /// <summary>
        /// Returns the strings "True" or "False". It is "True" when there is no row or chartSent is
        /// "0", and "False" only for a non-zero chartSent.
        /// </summary>
        public string IsNewChart(int prid, string dataset)
        {
            string returnResult = true.ToString();

            // Single quotes in the dataset are doubled so the literal stays one SQL string.
            string dbChecksql = string.Format("select chartSent from v_nemsis3_new_chart WHERE PRID = {0} and STATE = '{1}'" ,prid, dataset?.Replace("'", "''"));
            using (OracleCommand cDBCheck = new OracleCommand(dbChecksql, oCon.Connection))
            {
                oCon.Open();
                object res = cDBCheck.ExecuteScalar();
                if (res != null)
                {
                    if (!res.ToString().Equals("0"))
                    {
                        returnResult =false.ToString();
                    }
                }
                oCon.Close();
            }

            return returnResult;
        }

        /// <summary>
        /// The text before the first dot is the table and the next part becomes the WHERE clause:
        /// "TB_X.ID = 5" runs "select nemsis3_et3 from TB_X where ID = 5". Anything after a second
        /// dot is dropped, and "" is returned when nothing matches.
        /// </summary>
        public string ET3Mapping(string filter)
        {
            string tablename = filter.Split('.')[0];
            string colname = filter.Split('.')[1];
            string returnValue = "";

            var query = string.Format("select nemsis3_et3 from {0} where {1} ", tablename, colname);

            using (OracleCommand cmdLookup = new OracleCommand(query, oCon.Connection))
            {
                oCon.Open();
                object objReturnValue = cmdLookup.ExecuteScalar();
                if (objReturnValue != null)
                {
                    returnValue = objReturnValue.ToString();
                }
                oCon.Close();
            }

            return returnValue;
        }

        /// <summary>
        /// Asks the database function for an XML override for the chart, dataset and crew member.
        /// Generic datasets are replaced by the service's state first. An empty XDocument is
        /// returned when the function gives null or whitespace.
        /// </summary>
        public XDocument CrewLevelOverride(int prid, string dataset, string crewID)
        {
            XDocument returnValue = new XDocument();
 
            var query = "SELECT GET_NEMSIS3_CREWLEVEL_OVERRIDE(:PRID,:DATASET,:CREWID) from dual";

            using (OracleCommand cmdLookup = new OracleCommand(query, oCon.Connection))
            {
                oCon.Open();
                if (genericDataSets.Contains(dataset))
                {
                     dataset = ServiceInfo(prid)["STATE"].ToString(); 
                }
                // ODP.NET binds by position unless BindByName is set, so the parameters are added
                // in placeholder order: PRID, DATASET, CREWID.
                cmdLookup.Parameters.Add(new OracleParameter("PRID", prid));
                cmdLookup.Parameters.Add(new OracleParameter("DATASET", dataset));
                cmdLookup.Parameters.Add(new OracleParameter("CREWID", crewID));
                object objReturnValue = cmdLookup.ExecuteScalar();
                if (objReturnValue != null && !string.IsNullOrWhiteSpace(objReturnValue.ToString()))
                {
                    // Malformed XML from the function makes XDocument.Parse throw XmlException to
                    // the caller.
                    returnValue = XDocument.Parse(objReturnValue.ToString());
                }
                oCon.Close();
            }

            return returnValue;
        }

        /// <summary>
        /// Returns the distinct stroke scale scores for one chart event. When there are none,
        /// hasScores is false and the array has length 1 holding null. Callers should test
        /// hasScores, not the array length.
        /// </summary>
        public string[] StrokeScores(int prid, string eventID, int? strokeScaleID, out bool hasScores)
        {
            string[] returnValues;
            string scorecheck = "";
            hasScores = false;

            DataTable returnDT = new DataTable();

            // A given scale id limits the scores to that scale; null accepts any row whose scale
            // id is set.
            if (strokeScaleID.HasValue)
            {
                scorecheck = " sc.scale_id = " + strokeScaleID.ToString() + " ";
            }
            else
            {
                scorecheck = " sc.scale_id is not null ";
            }

            var query = string.Format(@"select strokescale_score from
                    v_pr_stroke_scale_score v, pr_stroke_scale p, tb_stroke_scale_score sc
                    WHERE 
                    ( v.eventid = p.eventid   OR    (v.eventid is null and p.eventid is null))
                    AND v.prid = p.prid 
                    AND p.PRID = {0}
                    AND p.stroke_scale_id = sc.id
                    AND {1}
                    AND p.eventid = {2}
                    group by strokescale_score, sc.scale_id", prid, scorecheck, eventID);

            using (OracleCommand cmdLookup = new OracleCommand(query, oCon.Connection))
            {
                oCon.Open();
                using (OracleDataAdapter da = new OracleDataAdapter(cmdLookup))
                {
                    da.Fill(returnDT);

                    if (returnDT.Rows.Count > 0)
                    {
                        hasScores = true;
                        // One entry per returned row, in the order the adapter filled them. The
                        // first column is the score text.
                        returnValues = new string[returnDT.Rows.Count];
                        int i = 0;
                        foreach (DataRow row in returnDT.Rows)
                        {
                            returnValues[i] = row[0].ToString();
                            i++;
                        }
                    }
                    else
                    {
                        returnValues = new string[1];
                    }
                }
                oCon.Close();
            }

            return returnValues;
        }

        /// <summary>
        /// Resolves a code for a NEMSIS version from TB_NEMSIS3_CODE_VERSION. The whole table is
        /// cached in "data" on first use. An exact version match wins. Next comes
        /// PRIOR_VERSION_CODE from the first row newer than the requested version. Last comes the
        /// code of the highest version above 3.3.4.
        /// </summary>
        public string CodeVersionLookup(string version, string codeVersionID, string overrideFilter = "")
        {
            string returnValue = "";
            string previousVersionValue = "";
            string table = "TB_NEMSIS3_CODE_VERSION";

            if (!data.Tables.Contains(table))
            {
                var query = "select * from " + table + " ORDER BY ID, VERSION";
                using (OracleCommand cmdLookup = new OracleCommand(query, oCon.Connection))
                {
                    oCon.Open();
                    using (OracleDataAdapter da = new OracleDataAdapter(cmdLookup))
                    {
                        // Filled once per instance. Later calls filter the cached copy, so
                        // database changes after the first call are not seen.
                        da.Fill(data, table);
                    }
                    oCon.Close();
                }
            }

            DataRow[] rows;
            // With an id and an override filter, both apply. A filter alone is used as is.
            // Otherwise only "ID = codeVersionID" filters, so an empty id with no filter produces
            // an invalid expression.
            if (!string.IsNullOrWhiteSpace(overrideFilter) && !string.IsNullOrEmpty(codeVersionID))
            {
                rows = data.Tables[table].Select("ID = " + codeVersionID + " And " + overrideFilter);
            }
            else if (!string.IsNullOrWhiteSpace(overrideFilter))
            {
                rows = data.Tables[table].Select(overrideFilter);
            }
            else
            {
                rows = data.Tables[table].Select("ID = " + codeVersionID);
            }


            // Worked case: version "3.4.0" with rows 3.3.4 (code A) and 3.5.0 (code B, prior A2).
            // No row equals 3.4.0, 3.5.0 is newer so the previous value becomes A2, and A2 is
            // returned. minCode would have held B.
            Version minVersion = new Version("3.3.4");
            string minCode = string.Empty;

            Version currentVersion = new Version(version);

            foreach (DataRow r in rows)
            {
                // Version parsing needs at least "major.minor"; any other text in VERSION throws
                // ArgumentException or FormatException.
                Version dbVersion = new Version(r["VERSION"].ToString());

                // Despite its name, minVersion moves upward. minCode ends up as the code of the
                // highest version seen above 3.3.4, and stays empty when no row exceeds 3.3.4.
                if (minVersion.CompareTo(dbVersion) < 0 )
                {
                    minVersion = dbVersion;
                    minCode = r["CODE"].ToString();
                }

                if (dbVersion.CompareTo(currentVersion) == 0)
                {
                    returnValue = r["CODE"].ToString();
                }
                else if (dbVersion.CompareTo(currentVersion) > 0)
                {
                    // Only the first newer row, in the order Select returns them, supplies the
                    // prior-version code. Later newer rows are ignored.
                    if (String.IsNullOrEmpty(previousVersionValue))
                    {
                        previousVersionValue = r["PRIOR_VERSION_CODE"].ToString();
                    }
                }
            }

            // Priority order: exact match, then the prior-version code, then minCode, which may be
            // "".
            if (!string.IsNullOrEmpty(returnValue))
            {
                return returnValue;
            }
            else if (!string.IsNullOrEmpty(previousVersionValue))
            {
                return previousVersionValue;
            }
            else
            {
                return minCode;
            }
        }

        /// <summary>
        /// The code table name comes from FIELDMETA's CT column for the path's table and column.
        /// The current value comes from GetValue(path). A column missing from FIELDMETA throws
        /// IndexOutOfRangeException.
        /// </summary>
        public string NEMSISLookup(string path, string srcColumn = "nemsis3")
        {
            string tablename = path.Split('.')[0];
            string colname = path.Split('.')[1];

            var query = string.Format("TABLE_NAME = '{0}' and COLUMN_NAME = '{1}'", tablename, colname);
            string codeTable = meta.Tables["FIELDMETA"].Select(query)[0]["CT"].ToString();
            return NEMSISLookupByValue(codeTable, GetValue(path), srcColumn);
        }

        /// <summary>
        /// A found mapping gets the "Item" prefix, so a mapped value of 42 returns "Item42". An
        /// empty mapping returns "" and logs a warning naming the code table and source column.
        /// </summary>
        public string NEMSISLookupByValue(string codetable, string currentValue, string srcColumn = "nemsis3")
        {
            string returnValue = lookup(codetable, currentValue, srcColumn);
            if (string.IsNullOrEmpty(returnValue))
            {
                dblogger.Warn("Info: Empty mapping with code table: " + codetable + " Setting/Column: " + srcColumn);
                return "";
            }
            else
            {
                return "Item" + returnValue;
            }
        }


        /// <summary>
        /// Same resolution as NEMSISLookup but with no "Item" prefix and no warning on an empty
        /// result.
        /// </summary>
        public string StandardLookup(string path, string srcColumn = "nemsis3")
        {
            string tablename = path.Split('.')[0];
            string colname = path.Split('.')[1];
            
            var query = string.Format("TABLE_NAME = '{0}' and COLUMN_NAME = '{1}'", tablename, colname);
            string codeTable = meta.Tables["FIELDMETA"].Select(query)[0]["CT"].ToString();
            return StandardLookupByValue(codeTable, GetValue(path), srcColumn);
        }

        /// <summary>
        /// Passing idField "ID" makes lookup use the code table's CTIDFIELD from FIELDMETA. Any
        /// other name is used as the match column directly.
        /// </summary>
        public string StandardLookupByValue(string codetable, string currentValue, string srcColumn = "nemsis3", string idField = "ID")
        {
            return lookup(codetable, currentValue, srcColumn, idField);
        }
 
        /// <summary>
        /// Does not open the connection. It relies on LoadMetaData having opened it, and returns ""
        /// when the query gives null.
        /// </summary>
        private string FieldMetaData ()
        {
            string returnValue = "";
            using (OracleCommand cmd = new OracleCommand(basequeries.GET_CHARTS_META_XML, oCon.Connection))
            {
                object res = cmd.ExecuteScalar();
                if (res != null) {
                    returnValue = res.ToString();
                }
            }
            return returnValue;
        }

        /// <summary>
        /// ExecuteScalar must return a value, because null throws on ToString. A database null
        /// becomes "", fails TryParse, and gives DateTime.MinValue, which is never newer than a
        /// stored time.
        /// </summary>
        private DateTime FieldMetaDate()
        {
            DateTime returnValue = new DateTime();
            using (OracleCommand cmd = new OracleCommand(basequeries.GET_CHARTS_META_DATE, oCon.Connection))
            {
                DateTime.TryParse(cmd.ExecuteScalar().ToString(), out returnValue);
            }
            return returnValue;
        }

        /// <summary>
        /// Generate a new UUID for the chart and save it.
        /// </summary>
        /// <param name="prid"></param>
        /// <param name="oldUUID"></param>
        /// <returns></returns>
        public string GetNEMSISUUID(int prid, string oldUUID)
        {
            // Gets a new UUID from the database, optionally archives the previous one in
            // pr_main_uuid, then writes the new one into PR_MAIN. The steps run as separate
            // statements with no transaction. Errors are logged, and whatever UUID was already
            // obtained is returned.
            string returnValue = "";
            bool isOpened = false;
            try {
                string sqlstring = string.Format("select nemsis3_uuid() from dual");

                using (OracleCommand cGenUUID = new OracleCommand(sqlstring, oCon.Connection)) {
                    // Opens only when needed and remembers it, so the connection is closed at the
                    // end only if this method opened it.
                    if (oCon.State != ConnectionState.Open) {
                        oCon.Open();
                        isOpened = true;
                    }
                    object res = cGenUUID.ExecuteScalar();
                    if (res != null) {
                        returnValue = res.ToString();
                    }
                }

                //This is for missing chart request; report generation from bulk data info; also can be used for troubleshooting
                if (!string.IsNullOrEmpty(oldUUID)) {
                    using (OracleCommand cSaveUUID = new OracleCommand("INSERT INTO pr_main_uuid (prid, uuid) values (:PRID, :UUID)", oCon.Connection)) {
                        cSaveUUID.Parameters.Add(new OracleParameter(":PRID", prid));
                        cSaveUUID.Parameters.Add(new OracleParameter(":UUID", oldUUID));                        
                        cSaveUUID.ExecuteNonQuery();
                    }
                }

                
                //Now resave the new uuid
                using (OracleCommand cSaveUUID = new OracleCommand("UPDATE PR_MAIN SET UUID = :NEWUUID WHERE PRID = :PRID", oCon.Connection)) {
                    // Added in placeholder order, NEWUUID then PRID, since binding is positional
                    // by default.
                    cSaveUUID.Parameters.Add(new OracleParameter(":NEWUUID", returnValue));
                    cSaveUUID.Parameters.Add(new OracleParameter(":PRID", prid));
                    cSaveUUID.ExecuteNonQuery();
                }
            }
            catch (Exception ee) {
                this.LogError("Failed to obtain a new UUID " + ee.Message);
            }

            // Runs after the catch, so the connection is closed even when a step failed.
            if (isOpened)
            {
                oCon.Close();
            }
            return returnValue;
        }

        /// <summary>
        /// Returns the hospital notification alert rows for the chart. The parameter is added after
        /// the adapter is built, which still works because the adapter uses this same command
        /// object when Fill runs.
        /// </summary>
        public DataRowCollection LookupDestinationTeamAlerts(string prid)
        {
            DataTable returnDS = new DataTable();

            using (OracleCommand cmdLookupAlerts = new OracleCommand(basequeries.GET_HOSPITAL_NOTIFY_ALERTS, oCon.Connection))
            {
                oCon.Open();
                using (OracleDataAdapter da = new OracleDataAdapter(cmdLookupAlerts))
                {
                    cmdLookupAlerts.Parameters.Add(new OracleParameter("PRID", prid));
                    da.Fill(returnDS);
                }
                oCon.Close();
            }

            return returnDS.Rows;
        }

        /// <summary>
        /// Inserts procedure certification levels for the service from the dataset's procedure
        /// mappings. The service id is written into the SELECT as a literal and the dataset is
        /// bound in upper case. It returns "" when rows were inserted and a message when none were.
        /// </summary>
        public string LoadProcCertLevels (string statedataset, int serviceID)
        {
            bool isOpened = false;
            int recordsInserted = 0;
            string intsertScript = @"INSERT into tb_state_nemsis3_proccertlevel (service_id, state_proc_id, cert_level)
                SELECT distinct " + serviceID.ToString() + @", t.id, lm.state_cert From tb_nhtsa_crewlevel l, 
                TB_STATE_NEMSIS3_PROCEDURES t, tb_nemsis3_procedures_lookup p, tb_prprocedure_action pa,
                tb_nemsis3_licensure_master lm, services s
                where  p.procedure = pa.category and p.field3 = pa.id
                and t.snomed = p.nemsis3 and t.dataset= :DATASET
                and decode(pa.staffing_level,2,6090,3,6110,4,6) = l.id
                and l.nemsis3 = lm.licensure_level";
            using (OracleCommand cInsert = new OracleCommand(intsertScript, oCon.Connection)) {
                if (oCon.State != ConnectionState.Open) {
                    oCon.Open();
                    isOpened = true;
                }
                cInsert.Parameters.Add(new OracleParameter("DATASET", statedataset.ToUpper()));
                // ExecuteNonQuery returns the inserted row count; 0 produces the message below.
                recordsInserted = cInsert.ExecuteNonQuery();
                if (isOpened) {
                    oCon.Close();
                }
            }

            if (recordsInserted == 0) {
                return "No medication/licensure rows entered for " + statedataset + " - please contact evteZa";
            }
            return "";
        }

            /// <summary>
            /// Same pattern for medications, but the service is a bound filter. Parameters are
            /// added in placeholder order, SERVICEID before DATASET. Zero inserted rows produce the
            /// same message text as the procedure method.
            /// </summary>
            public string LoadMedCertLevels(string statedataset, int serviceID)
        {
            bool isOpened = false;
            int recordsInserted = 0;
            
           string intsertScript = @"INSERT into tb_state_nemsis3_medcertlevel (service_id, state_med_id, cert_level)
                    SELECT s.service_id, t.id, lm.state_cert From tb_meds m, tb_meds_cmdfac c, services s, tb_nhtsa_crewlevel l, 
                    TB_STATE_NEMSIS3_MEDICATIONS t, tb_nemsis3_licensure_master lm
                    where m.id = c.mid and c.cmdfac = s.cmdfac_id and s.service_id = :SERVICEID
                    and m.lowest_level = l.id
                    and t.medicationcode = m.nemsis3 and t.dataset= :DATASET
                    and l.nemsis3 = lm.licensure_level";
            using (OracleCommand cInsert = new OracleCommand(intsertScript, oCon.Connection))
            {
                if (oCon.State != ConnectionState.Open) {
                    oCon.Open();
                    isOpened = true;
                }
                cInsert.Parameters.Add(new OracleParameter("SERVICEID", serviceID));
                cInsert.Parameters.Add(new OracleParameter("DATASET", statedataset.ToUpper()));
                recordsInserted = cInsert.ExecuteNonQuery();
                if (isOpened) {
                    oCon.Close();
                }
            }

            if (recordsInserted == 0) {
                return "No medication/licensure rows entered for " + statedataset + " - please contact evteZa";
            }
            return "";
        }

        /// <summary>
        /// Only referring type "2" asks HospitalStateCode for the referring hospital's code. Every
        /// other type returns defaultStateID unchanged.
        /// </summary>
        public string IncidentStateCode(string defaultStateID, string referringID, string referringType, string dataset, int serviceID)
        {
            string stateID = defaultStateID;
            if (referringType.Equals("2"))
            {
                stateID = HospitalStateCode(referringID, dataset, serviceID);
            }
            return stateID;
        }

        /// <summary>
        /// Maps the chart's custom result for the fixed element evteZaArrest34.01 to its configured
        /// NEMSIS value. The query always uses dataset 'US', and only the first 100 characters of
        /// the result text are compared. It returns the first match or "".
        /// </summary>
        public string GetCardiacArrestOverride(string dataset, int prid)
        {
            bool isOpened = false;
            string returnValue = "";
            
            string selectStatement = @"select v.nemsis3_value
                from tb_nemsis3_custom_config c, pr_nemsis3_custom_result r, pr_nemsis3_custom_result_value rv, tb_nemsis3_custom_values v
                where r.custom_config_id = c.id and
                c.custom_element_id = 'evteZaArrest34.01'
                and rv.result_id = r.id
                and r.dataset = 'US'
                and c.id = v.custom_config_id
                and to_char(substr(rv.result_text,1,100)) = v.value_text
                and r.prid = :PRID";

            // Opens only when closed, and closes at the end only if it opened here.
            if (oCon.State != ConnectionState.Open)
            {
                oCon.Open();
                isOpened = true;
            }

            using (OracleCommand cmdLookup = new OracleCommand(selectStatement, oCon.Connection))
            {
                cmdLookup.Parameters.Add(new OracleParameter("PRID", prid));

                var res = cmdLookup.ExecuteScalar();
                if (res != null)
                {
                    returnValue = res.ToString();
                }
            }

            if (isOpened)
            {
                oCon.Close();
            }

            return returnValue;
        }

        /// <summary>
        /// This is a LIMITED workaround. Can onmly process locally by code table
        /// </summary>
        /// <param name="dataset"></param>
        /// <param name="prid"></param>
        /// <param name="columnName"></param>
        /// <returns></returns>
        public string GetCustomDestinationOverride(string dataset, int prid, bool useGenericDispositionName, string columnName = "code")
        {
            // Stays null, not "", when the chart has no custom result or the name lookup finds
            // nothing.
            string returnDispositionName = null;

            DataTable dataOut = new DataTable();
            bool isOpened = false;

            string selectStatement = @"select c.codetable, rv.result_text 
                from tb_nemsis3_custom_config c, pr_nemsis3_custom_result r, pr_nemsis3_custom_result_value rv
                where r.custom_config_id = c.id and
                c.custom_element_id = 'evteZaDisposition.02'
                and rv.result_id = r.id
                and r.dataset = :DATASET
                and r.prid = :PRID";

            if (oCon.State != ConnectionState.Open)
            {
                oCon.Open();
                isOpened = true;
            }

            using (OracleCommand cmdLookup = new OracleCommand(selectStatement, oCon.Connection))
            {
                cmdLookup.Parameters.Add(new OracleParameter("DATASET", dataset));
                cmdLookup.Parameters.Add(new OracleParameter("PRID", prid));
                using (OracleDataAdapter da = new OracleDataAdapter(cmdLookup))
                {
                    // Only row 0 is used, so the first result returned for evteZaDisposition.02
                    // decides the outcome.
                    da.Fill(dataOut);
                }
            }
            if (dataOut.Rows.Count > 0)
            {

                // Compared case-insensitively. "code" returns the trimmed result text, "name"
                // looks up the name in the configured code table, and any other value returns
                // null.
                if (columnName.ToLower().Equals("code"))
                {
                    returnDispositionName = dataOut.Rows[0]["result_text"].ToString().Trim();
                } else if (columnName.ToLower().Equals("name"))
                {
                    // The code table name comes from the configuration row and is placed into the
                    // SQL; the code and the generic flag are bound.
                    string queryNameStatement = "select name from " + dataOut.Rows[0]["codetable"]?.ToString() +
                        " where code = :CODE AND is_generic = :GENERIC";
                    using (OracleCommand cmdLookupName = new OracleCommand(queryNameStatement, oCon.Connection))
                    {
                        cmdLookupName.Parameters.Add(new OracleParameter("CODE", dataOut.Rows[0]["result_text"].ToString().Trim()));
                        // Selects the generic row ("1") or the specific row ("0") for the same
                        // code.
                        if (useGenericDispositionName)
                        {
                            cmdLookupName.Parameters.Add(new OracleParameter("GENERIC", "1"));
                        }
                        else
                        {
                            cmdLookupName.Parameters.Add(new OracleParameter("GENERIC", "0"));
                        }
                        var res = cmdLookupName.ExecuteScalar();
                        if (res != null)
                        {
                            returnDispositionName = res.ToString();
                        }
                    }
                }
            }
            if (isOpened)
            {
                oCon.Close();
            }
            return returnDispositionName;
        }

        /// <summary>
        /// Returns the hospital's state export code, picking the query by dataset. "BILL" and
        /// datasets starting with "US" use the service's billing export setting. CARES, HIE and ET3
        /// ignore the dataset filter. All others filter by state = dataset.
        /// </summary>
        public string HospitalStateCode(string hospID, string dataset, int serviceID)
        {
            string returnResult = "";
            string nemsis3col = "NEMSIS3_CODE";
            // For "3.5.0" the 3.5 code is preferred and the older NEMSIS3 code fills in when it is
            // null.
            if (NEMSISVersion.Equals("3.5.0"))
            {
                nemsis3col = "NVL(NEMSIS35_CODE, NEMSIS3_CODE)";
            }

            string sqlstring = "SELECT NVL(" + nemsis3col
                + ", CODE) CODE FROM HOSPITAL_STATE_EXPORT WHERE state = :DATASET and HOSP_ID = :HOSPID";
            bool useDataset = true;
            bool useService = false;

            // "BILL" is tested first, so only other datasets reach Substring(0, 2), which throws
            // on a one-character dataset.
            if (dataset.Equals("BILL") || dataset.Substring(0, 2).Equals("US"))
            {
                useDataset = false;
                useService = true;
                // The billing export's FACILITY_ID decides the output: 'ST' gives the state export
                // code, falling back to CODE; 'ID' gives the internal hospital id; anything else
                // gives null.
                sqlstring = "SELECT DECODE(sb.FACILITY_ID, 'ST', NVL(" + nemsis3col + ", CODE), 'ID', h.hosp_id, null) CODE " 
                        + @" FROM HOSPITAL_STATE_EXPORT he, hospital h, services_billing_export_nemsis sb
                        WHERE sb.service_id = :SERVICEID and he.state(+) = h.state and he.hosp_id(+) = h.hosp_id and h.HOSP_ID(+) = :HOSPID";
            }
            else if (dataset.Equals("CARES") || dataset.Equals("HIE") || dataset.Equals("ET3"))
            {
                // No dataset filter is applied, and the hospital row is kept through an outer join
                // even without an export row. The code then comes from whichever export rows match
                // the hospital's own state.
                useDataset = false;
                sqlstring = "SELECT NVL(" + nemsis3col
                    + @", CODE) CODE " 
                    + @" FROM HOSPITAL_STATE_EXPORT he, hospital h
                    WHERE he.state(+) = h.state and he.hosp_id(+) = h.hosp_id and h.HOSP_ID(+) = :HOSPID";
            }

            // Only the placeholders present in the chosen SQL are bound, and in their order:
            // DATASET or SERVICEID first, then HOSPID.
            using (OracleCommand cmdLookup = new OracleCommand(sqlstring, oCon.Connection))
            {
                oCon.Open();
                if (useDataset)
                {
                    cmdLookup.Parameters.Add(new OracleParameter("DATASET", dataset));
                }

                if (useService)
                {
                    cmdLookup.Parameters.Add(new OracleParameter("SERVICEID", Convert.ToInt32(serviceID)));
                }

                cmdLookup.Parameters.Add(new OracleParameter("HOSPID", hospID));
                object res = cmdLookup.ExecuteScalar();
                if (res != null)
                {
                    returnResult = res.ToString();
                }
                oCon.Close();
            }


            return returnResult;
        }

        /// <summary>
        /// The EMS id is placed into the filter unquoted, so it must be numeric text. It returns
        /// the first row's CODE, or "" when there is no row or the code is empty.
        /// </summary>
        public string EMSStateCode(string emsID, string dataset)
        {
            string returnResult = "";

            DataTable valueLookup = QueryCodeTableT("EMS_STATE_EXPORT", "state = '" + dataset?.Replace("'", "''") + "' and ems_id = " + emsID, "CODE");

            if (valueLookup.Rows.Count > 0)
            {
                if (!string.IsNullOrEmpty(valueLookup.Rows[0]["CODE"].ToString()))
                {
                    returnResult = valueLookup.Rows[0]["CODE"].ToString();
                }
            }
            return returnResult;
        }

        /// <summary>
        /// Checks that the column exists in TB_PRREF_COMMON before putting its name into the
        /// SELECT. A missing column returns "" without querying.
        /// </summary>
        public string GetRefCommonState(string ID, string column)
        {
            string returnResult = "";
            string TABLE = "TB_PRREF_COMMON";
            if (ColumnExists(TABLE, column))
            {
                string sqlstring = "SELECT " + column + " FROM " + TABLE + " WHERE ID = :ID ";
                using (OracleCommand cmdLookup = new OracleCommand(sqlstring, oCon.Connection))
                {
                    oCon.Open();
                    cmdLookup.Parameters.Add(new OracleParameter("ID", ID));
                    object res = cmdLookup.ExecuteScalar();
                    if (res != null)
                    {
                        returnResult = res.ToString();
                    }
                    oCon.Close();
                }
            }
            return returnResult;
        }

        /// <summary>
        /// Returns the county region for the chart's referring location, or "". Because it closes
        /// only a connection it opened, SaveFile can call it inside its open transaction without
        /// closing it.
        /// </summary>
        public string ReferringRegion(int prid)
        {
            string returnResult = "";
            bool isOpened = false;

            string sqlstring = "SELECT c.region FROM tb_county c, v_location_ref p where p.county = c.id and p.prid = :PRID";
            using (OracleCommand cmdLookup = new OracleCommand(sqlstring, oCon.Connection))
            {
                if (oCon.State != ConnectionState.Open)
                {
                    oCon.Open();
                    isOpened = true;
                }
                cmdLookup.Parameters.Add(new OracleParameter("PRID", prid));
                object res = cmdLookup.ExecuteScalar();
                if (res != null && !string.IsNullOrEmpty(res.ToString()))
                {
                    returnResult = cmdLookup.ExecuteScalar().ToString();
                }
                if (isOpened)
                {
                    oCon.Close();
                }
            }
            return returnResult;
        }

        /// <summary>
        /// Returns the user's state id, or the user's UUID when exportUUIDAsStateID is set. Generic
        /// datasets are swapped for the service's state before binding.
        /// </summary>
        public string UserStateID(string dataset, string userID, int prid, bool exportUUIDAsStateID = false)
        {
            string returnResult = "";

            string selectcol = "ue.STATE_ID";
            if (exportUUIDAsStateID)
            {
                selectcol = "u.UUID";
            }

            string sqlstring = "SELECT " + selectcol + " FROM USERS_EXPORT ue, USERS u WHERE ue.user_id = u.user_id AND ue.state = :DATASET and u.USER_ID = :USER_ID";
            using (OracleCommand cmdLookup = new OracleCommand(sqlstring, oCon.Connection))
            {
                oCon.Open();
                if (genericDataSets.Contains(dataset))
                {
                    dataset = ServiceInfo(prid)["STATE"].ToString();
                }
                cmdLookup.Parameters.Add(new OracleParameter("DATASET", dataset));
                cmdLookup.Parameters.Add(new OracleParameter("USER_ID", userID));
                object res = cmdLookup.ExecuteScalar();
                if (res != null)
                {
                    returnResult = res.ToString().Trim();
                }
                oCon.Close();
            }
            // NY ids are cut to at most six characters and left-padded with zeros when those are
            // numeric. "4521" becomes "004521", "1234567" becomes "123456", and "AB12" stays
            // unchanged.
            if (dataset == "NY")
            {
                int oldUserID;
                int padLength = 6;
                if (int.TryParse(returnResult.Substring(0, Math.Min(returnResult.Length, padLength)), out oldUserID))
                {
                    returnResult = oldUserID.ToString().PadLeft(padLength, '0');
                }
            }
            return returnResult;
        }

        /// <summary>
        /// Returns the crew text the database function builds for the chart and dataset, with
        /// generic datasets swapped for the service's state.
        /// </summary>
        public string CrewCompletingReport(int prid, string dataset)
        {
            string returnResult = "";
            string sqlstring = "SELECT get_nemsis3_crew_eother08(:PRID,:DATASET) from dual";
            using (OracleCommand cmdLookup = new OracleCommand(sqlstring, oCon.Connection))
            {
                oCon.Open();
                if (genericDataSets.Contains(dataset))
                {
                    dataset = ServiceInfo(prid)["STATE"].ToString();
                }
                cmdLookup.Parameters.Add(new OracleParameter("PRID", prid));
                cmdLookup.Parameters.Add(new OracleParameter("DATASET", dataset));
                object res = cmdLookup.ExecuteScalar();
                if (res != null)
                {
                    returnResult = res.ToString();
                }
                oCon.Close();
            }
            return returnResult;
        }

        /// <summary>
        /// Returns the user's crew-level row for the dataset. When there is none, it returns a new
        /// detached row whose columns are DBNull, so callers can index columns without a null
        /// check. Datasets starting with "US" use the service's state.
        /// </summary>
        public DataRow UserStateLevel(string dataset, string userID, int prid)
        {
            DataRow ReturnValue;

            DataTable dataOut = new DataTable("CREWLEVEL");

            oCon.Open();
            try
            {
                using (OracleCommand cmdLookup = new OracleCommand(basequeries.GET_USER_STATE_LEVEL, oCon.Connection))
                {
                    if (dataset.Substring(0,2).Equals("US"))
                    {
                        dataset = ServiceInfo(prid)["STATE"].ToString();
                    }
                    cmdLookup.Parameters.Add(new OracleParameter("DATASET", dataset));
                    cmdLookup.Parameters.Add(new OracleParameter("USER_ID", userID));
                    using (OracleDataAdapter da = new OracleDataAdapter(cmdLookup))
                    {
                        da.Fill(dataOut);
                        if (dataOut.Rows.Count > 0)
                        {
                            ReturnValue = dataOut.Rows[0];
                        }
                        else
                        {
                            ReturnValue = dataOut.NewRow();
                        }
                        
                    }
                }
            }
            finally
            {
                // The finally closes the connection even when ServiceInfo or the fill throws.
                oCon.Close();
            }
            return ReturnValue;
        }
        
        /// <summary>
        /// sourceTable must be loaded in "data", otherwise the Columns access throws. A stored
        /// GNIS_CITY is used first. Otherwise the feature id is looked up from CITY, STATE and
        /// COUNTY, then once more with county "0".
        /// </summary>
        public string GNISCityLookup(string sourceTable)
        {
            string value = "";
            if (data.Tables[sourceTable].Columns.Contains(
                    "GNIS_CITY"))
            {
                value = GetValue(
                    sourceTable + ".GNIS_CITY");
            }

            if (string.IsNullOrEmpty(value))
            {
                var city = GetValue(
                    sourceTable + ".CITY");
                var state = GetValue(
                    sourceTable + ".STATE");
                var county = GetValue(
                    sourceTable + ".COUNTY");

                value = GNISCityLookup(
                    city, 
                    state, 
                    county);

                if (string.IsNullOrEmpty(value))
                {
                    // The second try passes "0" as the county. When the county id lookup finds
                    // nothing for it, the query runs without a county filter.
                    value = GNISCityLookup(
                        city,
                        state,
                        "0");
                }
            }
            return value;
        }
        
        /// <summary>
        /// The county code is first mapped through TB_COUNTY, returning FIPS_CO for the row whose
        /// CTIDFIELD equals the county value. The city is then matched on its normalized name and
        /// upper-case state, and on the county when one was found.
        /// </summary>
        public string GNISCityLookup(string city, string state, string county)
        {
            string returnValue = "";

            var countyID = StandardLookupByValue(
                "TB_COUNTY", 
                county, 
                "FIPS_CO", "ID");

            string sqlstr =
                @"SELECT FEATUREID FROM TB_NEMSIS3_GNIS_CITY WHERE NORMALIZED_FEATURE = :NORMALIZED_CITY " +
                @"and upper(STATEALPHA) = :STATE";

            if (!string.IsNullOrEmpty(countyID))
            {
                // The county becomes a three-digit string, so "5" becomes "005" to match
                // COUNTYNUMERIC.
                countyID = Convert.ToInt32(countyID).ToString("000");
                sqlstr += " " +
                          @" and COUNTYNUMERIC = :COUNTY";
            }

            // Civil features sort first and ExecuteScalar takes the first row, so a civil match
            // wins over other feature classes.
            sqlstr += " " +
                      @" ORDER BY CASE WHEN FEATURECLASS = 'Civil' THEN 0 ELSE 1 END";


            using (OracleCommand cmd = new OracleCommand(sqlstr, oCon.Connection))
            {
                oCon.Open();
                cmd.Parameters.Add(new OracleParameter("NORMALIZED_CITY",
                    CityHelper.NormalizeCity(city)));
                cmd.Parameters.Add(new OracleParameter("STATE", state.ToUpper().Trim()));

                if (!string.IsNullOrEmpty(countyID))
                {
                    cmd.Parameters.Add(new OracleParameter("COUNTY", countyID));
                }

                object res = cmd.ExecuteScalar();
                if (res != null)
                {
                    // Feature ids are left-padded to seven digits: 12345 becomes "0012345".
                    returnValue = res.ToString().PadLeft(7, '0');
                }

                oCon.Close();
            }

            return returnValue;
        }
        /// <summary>
        /// Returns the state id for an EMS agency in the dataset, or "" when the query gives null.
        /// </summary>
        public string LookupEMSStateID(string dataset, int ems_id)
        {
            string returnResult = "";

            using (OracleCommand cmdLookup = new OracleCommand(basequeries.GET_STATE_ID_BY_EMSID, oCon.Connection))
            {
                oCon.Open();
                cmdLookup.Parameters.Add(new OracleParameter("EMSID", ems_id));
                cmdLookup.Parameters.Add(new OracleParameter("DATASET", dataset));
                object res = cmdLookup.ExecuteScalar();
                if (res != null)
                {
                    returnResult = res.ToString();
                }
                oCon.Close();
            }

            return returnResult;
        }

        /// <summary>
        /// Datasets starting with "US" bind the service's state, taken from the cached SERVICEINFO
        /// row, in place of the dataset.
        /// </summary>
        public string CommonAddressStateCode(string commonID, string nemsisDataSet, int serviceID)
        {
            string returnResult = "";

            using (OracleCommand cmdLookup = new OracleCommand(basequeries.GET_STATE_ID_BY_TBPRADDRESS, oCon.Connection))
            {
                oCon.Open();
                cmdLookup.Parameters.Add(new OracleParameter("DATASET", nemsisDataSet.Substring(0, 2) == "US" ? ServiceInfo(serviceID)["STATE"] : nemsisDataSet));
                cmdLookup.Parameters.Add(new OracleParameter("ID", commonID));
                object res = cmdLookup.ExecuteScalar();
                if (res != null)
                {
                    returnResult = res.ToString();
                }
                oCon.Close();
            }

            return returnResult;
        }

        /// <summary>
        /// Conforms a value to its NEMSIS element definition. The steps run in order: trim, minimum
        /// length, fraction digits, min/max clamp, rounding of leftover decimals, maximum length,
        /// datatype tweaks, pattern check. Values that are empty or belong to unknown elements are
        /// returned as they are.
        /// </summary>
        public string Format(string fieldName, string fieldValue)
        {
            if (!string.IsNullOrEmpty(fieldValue))
            {
                fieldValue = fieldValue.Trim();
            }
            string query = string.Format("ELEMENTNUMBER = '{0}'", fieldName);
            var foundRows = meta.Tables["NEMSISMETA"].Select(query);

            if (string.IsNullOrEmpty(fieldValue) || foundRows.Length == 0)
            {
                return fieldValue;
            }
            else
            {
                var dr = foundRows[0];

                string minLength = "";
                // Too short a value is logged and blanked. minLength also stays set for the
                // pattern step, where it suppresses removal of mismatched values.
                if (!string.IsNullOrEmpty(dr["MINLENGTH"].ToString()))
                {
                    minLength = dr["MINLENGTH"].ToString();
                    if (fieldValue.Length < Convert.ToInt32(minLength))
                    {
                        dblogger.Warn(dr["ELEMENTNAME"]?.ToString() + "/" + fieldName + " is too short. Value is " + fieldValue + ", skipping field. Minimum length: " + minLength);
                        fieldValue = "";
                    }
                }

                  // With FRACTIONDIGITS, numeric values are rounded with Math.Round's default
                  // to-even rule: "2.345" with 2 digits gives "2.34".
                  if (decimal.TryParse(fieldValue, out decimal valValue))
                  {
                    if (!string.IsNullOrEmpty(dr["FRACTIONDIGITS"].ToString()) && int.TryParse(dr["FRACTIONDIGITS"].ToString(), out int fractionDigits))
                        fieldValue = Math.Round(valValue, fractionDigits).ToString();
                }

                // Values below MININCLUSIVE or above MAXINCLUSIVE are replaced by the bound. With
                // a maximum of 300, "305.7" becomes "300".
                if (!string.IsNullOrEmpty(dr["MININCLUSIVE"].ToString()) ||
                    !string.IsNullOrEmpty(dr["MAXINCLUSIVE"].ToString()))
                {

                   if (decimal.TryParse(fieldValue, out decimal doubleResult))
                   {
                        if (!string.IsNullOrEmpty(dr["MININCLUSIVE"].ToString()) &&
                            Convert.ToDecimal(dr["MININCLUSIVE"]) > doubleResult)
                        {
                            fieldValue = dr["MININCLUSIVE"].ToString();
                        }

                        if (!string.IsNullOrEmpty(dr["MAXINCLUSIVE"].ToString()) &&
                            Convert.ToDecimal(dr["MAXINCLUSIVE"]) < doubleResult)
                        {
                            fieldValue = dr["MAXINCLUSIVE"].ToString();
                        }

                        // Without FRACTIONDIGITS, a decimal result is rounded to a whole number
                        // with to-even rounding: "12.6" gives "13" and "12.5" gives "12".
                        if (fieldValue.Contains('.') && string.IsNullOrWhiteSpace(dr["FRACTIONDIGITS"].ToString().Trim()))
                        {
                          if (decimal.TryParse(fieldValue, out decimal rounder))
                            {
                                fieldValue = Math.Round(rounder, 0).ToString();
                            }
                        }
                    }
                    else
                    {
                        // A non-numeric value for a ranged element is logged as an error but kept.
                        LogError("The value of " + fieldValue + " is invalid for " + fieldName + ". Please go back and correct.");
                    }
                }

                // Truncates to MAXLENGTH: with 5, "ABCDEFG" becomes "ABCDE".
                if (!string.IsNullOrEmpty(dr["MAXLENGTH"].ToString()))
                {
                    fieldValue = fieldValue.Substring(0, Math.Min(Convert.ToInt32(dr["MAXLENGTH"]), fieldValue.Length));
                }

                if (!string.IsNullOrEmpty(dr["PATTERN"].ToString()))
                {
                    // The try only catches ArgumentException, which Regex throws for an invalid
                    // pattern; the value formatted so far is then kept. Other exceptions, such as
                    // a GPS value with no comma, reach the caller.
                    try
                    {
                        // ICD-10 codes longer than 7 characters are cut to 7 only for versions
                        // 3.3.4 and 3.4.0.
                        if (fieldValue.Length > 7 && dr["DATATYPE"].ToString().ToUpper().Equals("ICD10CODE"))
                        {
                            if (NEMSISVersion.Equals("3.3.4") || NEMSISVersion.Equals("3.4.0"))
                            {
                                fieldValue = fieldValue.Substring(0, 7);
                            }
                        }

                        if (dr["DATATYPE"].ToString().ToUpper().Equals("GPSLOCATION"))
                        {
                            // "lat,long" is split on the comma. A value with no comma throws
                            // IndexOutOfRangeException on the second part.
                            string[] lat_long = fieldValue.Split(',');
                            decimal lat = 0.000000m;
                            decimal lon = 0.000000m;
                            if (decimal.TryParse(lat_long[0], out lat) && decimal.TryParse(lat_long[1], out lon) )
                            {
                                // Both parts are rounded to six places and printed with N6:
                                // "40.7128,-74.006" becomes "40.712800,-74.006000".
                                fieldValue = Math.Round(lat, 6).ToString("N6") + "," + Math.Round(lon, 6).ToString("N6");
                            }

                            // A value that was only "," (both parts blank) fails both parses,
                            // stays ",", and is blanked here.
                            if (fieldValue.Trim().Equals(","))
                            {
                                fieldValue = "";
                            }
                        }

                        // "--" is what an empty formatted phone looks like, so it is blanked
                        // before the pattern check.
                        if (dr["DATATYPE"].ToString().ToUpper().Equals("PHONENUMBER") && fieldValue.Equals("--"))
                        {
                            fieldValue = "";
                        }

                        string regexString = "";
                        if (dr["PATTERN"].ToString().Substring(1).Equals("("))
                        {
                            // Both branches anchor the pattern with ^ and $, so the whole value
                            // must match, not only a part of it.
                            regexString = "^" + dr["PATTERN"].ToString() + "$";
                        }
                        else
                        {
                            regexString = "^(" + dr["PATTERN"].ToString() + ")$";
                        }

                        // A mismatch is acted on only when the element has no MINLENGTH, and empty
                        // values are not flagged. A bad ZIP is logged as an error and kept, while
                        // any other mismatched value is blanked with a warning.
                        if (!Regex.IsMatch(fieldValue, regexString))
                        {
                            if (string.IsNullOrEmpty(minLength))
                            {
                                if (!string.IsNullOrEmpty(fieldValue.Trim()) && dr["DATATYPE"].ToString().ToUpper().Equals("ZIP"))
                                {
                                    dblogger.Error("Please correct the US ZIP or Canadian Postal Code for " + fieldName + 
                                        ". Tip: ZIP must be 5 digits or 9 in the format of 12345-6789. Canadian Postal code must use capital letters. Incorrect value: " + fieldValue + " ");
                                }
                                else if (!string.IsNullOrEmpty(fieldValue.Trim()))
                                {
                                    dblogger.Warn("Removing bad entry for " + fieldName + ": " + fieldValue + ". Pattern is: " + dr["PATTERN"].ToString());
                                    fieldValue = "";
                                }
                            }

                        }
                    }
                    catch(ArgumentException)
                    {
                        //Bad pattern
                    }
                }
            }
            return fieldValue;
        }

        /// <summary>
        /// Keeps at most numberOfCharsAfterPeriod characters after the last period: "I21.4123" with
        /// 2 gives "I21.41". A value with no period is returned unchanged.
        /// </summary>
        public string FormatICD10CM(string value, int numberOfCharsAfterPeriod)
        {
            int lastPeriod = value.LastIndexOf(".");
            if (lastPeriod < 0)
            {
                return value;
            }
            value = value.Substring(0, Math.Min(value.Length, lastPeriod + numberOfCharsAfterPeriod + 1));
            return value;
        }
        /// <summary>
        /// Left-pads to 11 digits: "123" gives "00000000123". Null or empty input returns null.
        /// </summary>
        public string FormatCensusTract(string value)
        {
            if(!string.IsNullOrEmpty(value))
            {
                return value.PadLeft(11, '0');
            }
            return null;
        }

        /// <summary>
        /// Returns the hyphenated "D" form. Null or whitespace gives null, and text that is not a
        /// GUID makes the Guid constructor throw FormatException.
        /// </summary>
        public string FormatUUID(string value)
        {
            if(!string.IsNullOrWhiteSpace(value))
            {
                Guid myUuid = new Guid(value);
                return myUuid.ToString("D");
            }
            return null;
        }

        /// <summary>
        /// Keeps only digits and strips every leading '1'. It returns a number only when exactly
        /// ten digits remain and both the area code and the exchange start with 2–9. Seven-digit,
        /// eight-digit, nine-digit and extension-bearing numbers all come back "".
        /// </summary>
        public string FormatPhone(string value, bool formatePayment59 = false)
        {
            if (formatePayment59)
            {
                value = FormatPhoneNumberForePayment59(value);
            }

            string result = "";
            // "1 (234) 567-8901" becomes "12345678901", then "2345678901" once the leading 1 is
            // trimmed, and then "234-567-8901".
            value = new Regex("\\D").Replace(value, string.Empty);
            value = value.TrimStart(new char[] { '1' });
            if (value.Length < 7)
            {
                return "";
            }
            if (value.Length == 7)
            {
                result = Convert.ToInt64(value).ToString("###-####");
            }
            else if (value.Length == 10)
            {
                result = Convert.ToInt64(value).ToString("###-###-####");
            }
            else if (value.Length > 10)
            {
                // Longer numbers get the extra digits after a space, for example "234-567-8901
                // 55". The check below then rejects them, because the whole string must equal
                // ISMATCH after replacement.
                result = Convert.ToInt64(value).ToString("###-###-#### " + new string('#', value.Length - 10));
            }

            // The match must cover the entire result: replacing a full match with "ISMATCH" leaves
            // exactly "ISMATCH" only when nothing else remains.
            if (Regex.Replace(result, @"[2-9][0-9][0-9]-[2-9][0-9][0-9]-[0-9][0-9][0-9][0-9]", "ISMATCH").Equals("ISMATCH"))
            {
                return result;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Applied before FormatPhone strips non-digits. "(234) 567-8901-x12" becomes
        /// "234-567-8901-x12", and the text from the last "-x" onward is cut, giving
        /// "234-567-8901". A "-x" at position 0 is left in place.
        /// </summary>
        public string FormatPhoneNumberForePayment59(string phoneNumber)
        {
            // Do following:
            //change ( to nothing
            //Change ) to nothing
            //change space to -
            //change any -x to nothing

            phoneNumber = phoneNumber.Replace('('.ToString(), string.Empty);
            phoneNumber = phoneNumber.Replace(')'.ToString(), string.Empty);
            phoneNumber = phoneNumber.Replace(' ', '-');

            int idx  = phoneNumber.LastIndexOf("-x");

            if (idx>0)
            {
                phoneNumber = phoneNumber.Substring(0,idx);
            }

            return phoneNumber;
        }

        /// <summary>
        /// Non-numeric input is returned as is. A negative value gets one extra character for the
        /// sign, then the value is cut to defaultMax characters and to six decimals. With
        /// defaultMax 9, "40.1234567891" gives "40.123456" and "-73.98765432" gives "-73.987654".
        /// </summary>
        public string FormatGPS(string value, int defaultMax)
        {
            string returnString = value;
            decimal gpsValue = 0;
            if (decimal.TryParse(value, out gpsValue))
            {
                if (gpsValue < 0)
                {
                    defaultMax++;
                }

                returnString = value.Substring(0, Math.Min(defaultMax, value.Length));

                if (returnString.Contains('.'))
                {
                    int gpsMaxDigitsAfterPeriod = 6;
                    var splitVal = returnString.Split('.');
                    returnString = splitVal[0] + '.' + splitVal[1].Substring(0, Math.Min(gpsMaxDigitsAfterPeriod, splitVal[1].Length));
                }
            }
            return returnString;
        }

        /// <summary>
        /// Latitude allows 9 characters and longitude 10, matching the extra integer digit
        /// longitudes can have.
        /// </summary>
        public string FormatLatitude(string value)
        {
            return FormatGPS(value, 9);
        }

        public string FormatLongitude(string value)
        {
            return FormatGPS(value, 10);
        }
        /// <summary>
        /// Returns the state id for a unit in the dataset, or "" when the query gives null.
        /// </summary>
        public string LookupUnitStateID(string dataset, int unit_id)
        {
            string returnResult = "";

            using (OracleCommand cmdLookup = new OracleCommand(basequeries.GET_STATE_ID_BY_UNITID, oCon.Connection))
            {
                oCon.Open();
                cmdLookup.Parameters.Add(new OracleParameter("UNITID", unit_id));
                cmdLookup.Parameters.Add(new OracleParameter("DATASET", dataset));
                object res = cmdLookup.ExecuteScalar();
                if (res != null)
                {
                    returnResult = res.ToString();
                }
                oCon.Close();
            }

            return returnResult;
        }

        /// <summary>
        /// Returns the custom demographic values for one element, dataset and version. The
        /// connection is opened inside the adapter's using block and closed before the adapter is
        /// disposed.
        /// </summary>
        public DataRowCollection GetDemographicCustomValues(string dataset, string version, string elementNumber)
        {
            DataTable returnDS = new DataTable();

            using (OracleCommand cmdLookup = new OracleCommand(basequeries.GET_DEMOG_CUSTOM_VALUES, oCon.Connection))
            {
                using (OracleDataAdapter da = new OracleDataAdapter(cmdLookup))
                {
                    oCon.Open();
                    cmdLookup.Parameters.Add(new OracleParameter("ELEMENTNUMBER", elementNumber));
                    cmdLookup.Parameters.Add(new OracleParameter("DATASET", dataset));
                    cmdLookup.Parameters.Add(new OracleParameter("VERSION", version));
                    da.Fill(returnDS);
                    oCon.Close();
                }
            }

            return returnDS.Rows;
        }

        /// <summary>
        /// Same shape as GetDemographicCustomValues, reading correlation rows with
        /// GET_DEMOG_CORRELATION.
        /// </summary>
        public DataRowCollection GetDemographicCorrelation(string dataset, string version, string elementNumber)
        {
            DataTable returnDS = new DataTable();

            using (OracleCommand cmdLookup = new OracleCommand(basequeries.GET_DEMOG_CORRELATION, oCon.Connection))
            {
                using (OracleDataAdapter da = new OracleDataAdapter(cmdLookup))
                {
                    oCon.Open();
                    cmdLookup.Parameters.Add(new OracleParameter("ELEMENTNUMBER", elementNumber));
                    cmdLookup.Parameters.Add(new OracleParameter("DATASET", dataset));
                    cmdLookup.Parameters.Add(new OracleParameter("VERSION", version));
                    da.Fill(returnDS);
                    oCon.Close();
                }
            }

            return returnDS.Rows;
        }

        /// <summary>
        /// Same shape again, reading group correlation rows with GET_DEMOG_GROUP_CORRELATION.
        /// </summary>
        public DataRowCollection GetDemographicGroupCorrelation(string dataset, string version, string elementNumber)
        {
            DataTable returnDS = new DataTable();

            using (OracleCommand cmdLookup = new OracleCommand(basequeries.GET_DEMOG_GROUP_CORRELATION, oCon.Connection))
            {
                using (OracleDataAdapter da = new OracleDataAdapter(cmdLookup))
                {
                    oCon.Open();
                    cmdLookup.Parameters.Add(new OracleParameter("ELEMENTNUMBER", elementNumber));
                    cmdLookup.Parameters.Add(new OracleParameter("DATASET", dataset));
                    cmdLookup.Parameters.Add(new OracleParameter("VERSION", version));
                    da.Fill(returnDS);
                    oCon.Close();
                }
            }

            return returnDS.Rows;
        }

        /// <summary>
        /// Returns the service ids queued for demographics in the dataset's state. The connection
        /// is not opened here: DbDataAdapter.Fill opens a closed connection itself and closes it
        /// again afterwards.
        /// </summary>
        public Int32[] GetDemographicUpdates(string dataset)
        {
            List<Int32> returnResult = new List<Int32>();

            DataTable results = new DataTable("RESULTS");

            using (OracleDataAdapter da = new OracleDataAdapter(
                "select q.service_id from SERVICES_NEMSIS3_DEMOG_QUEUE q, SERVICES_EXPORT se where se.service_id = q.service_id and se.state = :DATASET", oCon.Connection))
            {
                da.SelectCommand.Parameters.Add(new OracleParameter("DATASET", dataset));
                da.Fill(results);
                foreach (DataRow row in results.Rows)
                {
                    // SERVICE_ID arrives as a decimal and is converted to int; a null id would
                    // throw.
                    returnResult.Add(Convert.ToInt32(row["SERVICE_ID"]));
                }
            }

            return returnResult.ToArray();
        }

        /// <summary>
        /// Loads every demographic table for the services into "data", one pass per export type.
        /// The HASCHART flag, shared with SetChartDataSet, means only the first load per instance
        /// runs. Errors are logged and not rethrown.
        /// </summary>
        public void SetDemographicDataSet(Int32[] serviceIDs, string nemsisDataset)
        {
            string returnSql = "";
            try
            {
                ConnectionOpen();

                if (!data.ExtendedProperties.Contains("HASCHART"))
                {
                    List<string> customServiceData = new List<string>()
                    {
                        "TB_STATE_NEMSIS3_PROCEDURES"
                    , "TB_STATE_NEMSIS3_MEDICATIONS"
                    , "TB_STATE_NEMSIS3_PROTOCOLS"
                    , "TB_NEMSIS3_PROTOCOL"
                    };

                    DataTable BaseTables = new DataTable("BASETABLES");

                    // GET_DEMOG_TABLES lists each table's abbreviation, export type and, for
                    // custom queries, export_where.
                    BaseTables = FillDataTable(basequeries.GET_DEMOG_TABLES, BaseTables);

                    // Passes run in the order 1, 2, 4, 7, 98. export_type must be non-null,
                    // because Field<decimal> throws on DBNull.
                    decimal[] i = new decimal[] { 1, 2, 4, 7, 98};

                    for (int iPass = 0; iPass < 5; iPass++)
                    {
                        decimal export_type = i[iPass];

                        var rows = BaseTables.AsEnumerable().Where(myRow => myRow.Field<decimal>("export_type") == export_type);

                        if (ConfigurationManager.AppSettings["LoadDebug"] != null && ConfigurationManager.AppSettings["LoadDebug"].Equals("1"))
                        {
                            Console.Write("SQL");
                            Console.Write("\t");
                            Console.Write("COUNT");
                            Console.Write("\t");
                            Console.WriteLine("MILLISECONDS");
                        }

                        foreach (var dr in rows)
                        {
                            //Need to clear out the SQL statement for each table.
                            returnSql = "";
                            string tablealias = dr["abbr"].ToString();

                            if (1 == export_type)//export_type = 1
                            {
                                // For services {12, 34} this gives "select * from T where
                                // SERVICE_ID in (12,34)". Type 2 joins on CMDFAC_ID, and type 4
                                // uses DEFINE_ID with DEFINE_LEVEL 'S'.
                                returnSql = string.Format("select * from {0} where SERVICE_ID in ({1})", dr["abbr"].ToString(), string.Join(",", serviceIDs));
                            }
                            else if (2 == export_type)//export_type = 2 
                            {
                                returnSql = string.Format("select * from {0} t, services s where t.CMDFAC_ID = s.CMDFAC_ID and s.SERVICE_ID in ({1})", dr["abbr"].ToString(), string.Join(",", serviceIDs));
                            }
                            else if (4 == export_type)//export_type = 4 
                            {
                                returnSql = string.Format("select * from {0} where DEFINE_LEVEL = 'S' and DEFINE_ID in ({1})", dr["abbr"].ToString(), string.Join(",", serviceIDs));
                            }
                            else if (7 == export_type)//export_type = 7, custom services tables
                            {
                                // Type 7 loads all rows, but only for the four listed table names;
                                // other type-7 tables produce no SQL and are skipped.
                                if (customServiceData.Contains(tablealias.ToUpper()))
                                {
                                    string filter = "1 = 1";

                                    returnSql = string.Format("select * from {0} where {1}", dr["abbr"].ToString(), filter);
                                }
                            }
                            else if (98 == export_type)//98 is for custom queries
                            {
                                // Type 98 takes its WHERE from the configuration, with
                                // %service_id% replaced by the id list, for example "12,34".
                                var export_where = dr["export_where"].ToString().Replace("%service_id%", string.Join(",", serviceIDs));
                                returnSql = string.Format("select * from {0} where {1}", dr["abbr"].ToString(), export_where);
                            }

                            if (!string.IsNullOrEmpty(returnSql))
                            {
                                DateTime d1 = DateTime.UtcNow;
                                // The connection is already open here, so FillDataTable leaves it
                                // open for the next table.
                                FillDataTable(returnSql, data, tablealias);
                                if (ConfigurationManager.AppSettings["LoadDebug"] != null && ConfigurationManager.AppSettings["LoadDebug"].Equals("1"))
                                {
                                    Console.Write(returnSql);
                                    Console.Write("\t");
                                    Console.Write(data.Tables[tablealias].Rows.Count);
                                    Console.Write("\t");
                                    Console.WriteLine((DateTime.UtcNow - d1).Milliseconds);
                                }
                            }
                        }
                    }

                    // Set only after every pass succeeds. After an exception the flag stays unset
                    // and the connection is closed in finally.
                    data.ExtendedProperties.Add("HASCHART", true);
                }
            }
            catch (Exception ee)
            {
                // returnSql holds the statement that was running, so the log shows which table
                // failed.
                dblogger.Error("Problem with SetDemographicDataSet. Ensure all NEMSIS v3 Meta table contains definitions in TB_TB" + ee.Message + "SQL: " + returnSql);
            }
            finally
            {
                CloseConnection();
            }
        }
        /// <summary>
        /// Loads one chart into "data": PR_MAIN and its parent, the disposition tables, PT_MAIN,
        /// then every type 8 (PRID-based) and type 9 (PTID-based) table from GET_CHART_TABLES. It
        /// runs only once per instance because of HASCHART. SetPRMAIN must have loaded the chart
        /// row first.
        /// </summary>
        public void SetChartDataSet(string prid, string nemsisDataSet)
        {
            // Called before the HASCHART check, so SERVICEINFO is cached on every call. Its STATE
            // is needed below for the blob export filter.
            string serviceState = ServiceInfo(prid)["STATE"].ToString();

            if (!data.ExtendedProperties.Contains("HASCHART"))
            {
                //all tables and their access instructions
                DataTable BaseTables = new DataTable("BASETABLES");
                // Works whether or not the connection is open, because DbDataAdapter.Fill opens
                // and closes a closed connection itself.
                BaseTables = FillDataTable(basequeries.GET_CHART_TABLES, BaseTables);

                Stopwatch stopWatch = new Stopwatch();
                int iDebug;
                // Uses GetSetting, so a LoadDebug value set at run time also enables the timing
                // output here.
                if (GetSetting("LoadDebug") == null || !GetSetting("LoadDebug").Equals("1"))
                {
                    iDebug = 0;
                }
                else
                {
                    iDebug = 1;
                }

                bool debug = iDebug != 0;
                ConnectionOpen();
                try
                {
                    using (OracleCommand cmdLookup = new OracleCommand())
                    {
                        cmdLookup.Connection = oCon.Connection;

                        //No export type. This is information PRMAIN table. Not subdataset based
                        data.Tables.Add(prMain);

                        // PR_MAIN must hold a row, or this Rows[0] throws; SetPRMAIN logs when it
                        // found none.
                        string parentid = data.Tables["PR_MAIN"].Rows[0]["PARENT_PRID"].ToString();
                        if (string.IsNullOrEmpty(parentid))
                        {
                            // Without a parent, the chart's own PRID is used, so PR_MAIN_PARENT
                            // always exists for GetValue's fallback.
                            parentid = prid;
                        }

                        cmdLookup.CommandText = "select * from PR_MAIN where PRID = " + parentid;
                        using (OracleDataReader dr = cmdLookup.ExecuteReader())
                        {
                            DataTable prMainParent = new DataTable("PR_MAIN_PARENT");
                            prMainParent.Load(dr);
                            data.Tables.Add(prMainParent);
                        }

                        // The disposition tables use the chart's PRID; the transport mode
                        // description is taken from the parent chart.
                        cmdLookup.CommandText = "select * from PR_DISPO where PRID = " + prid;
                        using (OracleDataReader dr = cmdLookup.ExecuteReader())
                        {
                            DataTable prDispo = new DataTable("PR_DISPO");
                            prDispo.Load(dr);
                            data.Tables.Add(prDispo);
                        }

                        cmdLookup.CommandText = "select * from PR_DISPO_RELEASE_REASON where PRID = " + prid;
                        using (OracleDataReader dr = cmdLookup.ExecuteReader())
                        {
                            DataTable prRelease = new DataTable("PR_DISPO_RELEASE_REASON");
                            prRelease.Load(dr);
                            data.Tables.Add(prRelease);
                        }

                        cmdLookup.CommandText = "select * from PR_TRANSPORTMODE_DESCR where PRID = " + parentid;
                        using (OracleDataReader dr = cmdLookup.ExecuteReader())
                        {
                            DataTable prMainParent = new DataTable("PR_TRANSPORTMODE_DESCR_PARENT");
                            prMainParent.Load(dr);
                            data.Tables.Add(prMainParent);
                        }

                        // "-1" keeps the PTID queries complete when the chart has no patient id.
                        string ptid = "-1";

                        if (!string.IsNullOrEmpty(data.Tables["PR_MAIN"].Rows[0]["PTID"].ToString()))
                        {
                            ptid = data.Tables["PR_MAIN"].Rows[0]["PTID"].ToString();
                        }

                        stopWatch.Start();
                        cmdLookup.CommandText = "select * from PT_MAIN where PTID = " + ptid;
                        using (OracleDataReader dr = cmdLookup.ExecuteReader())
                        {
                            DataTable ptMain = new DataTable("PT_MAIN");
                            ptMain.Load(dr);
                            data.Tables.Add(ptMain);
                        }
                        stopWatch.Stop();

                        // Type 8 (base tables) loads before type 9 (template tables).
                        decimal[] i = new decimal[] { 8, 9 };

                        //8 are the base tables.
                        //9 are the template tables.  Doing base tables first
                        for (int iPass = 0; iPass < 2; iPass++)
                        {
                            decimal export_type = i[iPass];

                            var rows = BaseTables.AsEnumerable().Where(myRow => myRow.Field<decimal>("export_type") == export_type);

                            foreach (var dr in rows)
                            {
                                if (debug)
                                {
                                    stopWatch.Restart();
                                }

                                //Need to clear out the SQL statement for each table.
                                string returnSql = "";

                                string tablealias = dr["abbr"].ToString();

                                if (8 == export_type)//export_type = 8
                                {
                                    returnSql = string.Format("select * from {0} where PRID = {1}", dr["abbr"].ToString(), prid);
                                }
                                else//export_type = 9
                                {
                                    returnSql = string.Format("select * from {0} where PTID = {1}", dr["abbr"].ToString(), ptid);
                                }

                                // Only the blob export view is filtered by dataset. A dataset
                                // starting with "US" is replaced by the service's STATE from
                                // SERVICEINFO.
                                if (dr["abbr"].ToString().ToLower().Equals("v_pr_blob_export"))
                                {
                                    returnSql += string.Format(" AND dataset = '{0}'", nemsisDataSet.StartsWith("US") ? serviceState : nemsisDataSet);
                                }

                                cmdLookup.CommandText = returnSql;
                                using (OracleDataReader dr2 = cmdLookup.ExecuteReader())
                                {
                                    DataTable baseTable = new DataTable(tablealias);
                                    baseTable.Load(dr2);
                                    // Each table is added under its abbreviation.
                                    // DataTableCollection.Add throws DuplicateNameException if
                                    // GET_CHART_TABLES repeats a name that is already loaded, such
                                    // as PR_MAIN.
                                    data.Tables.Add(baseTable);
                                }
                                if (debug)
                                {
                                    stopWatch.Stop();
                                    DebugStopWatch(returnSql, stopWatch);
                                    Console.Write("\t");
                                    Console.WriteLine(data.Tables[tablealias].Rows.Count);
                                }
                            }
                        }
                    }
                }
                finally
                {
                    CloseConnection();
                }
                // Reached only when the load succeeded; exceptions propagate after the finally
                // closes the connection.
                data.ExtendedProperties.Add("HASCHART", true);
            }
        }

        /// <summary>
        /// Loads the state element table once and caches it as ESTATE_01, so later calls return the
        /// first result whatever their arguments. An empty dataset is queried as "US".
        /// </summary>
        public DataTable QueryStateElements(string chartsDataSet, string nemsisDataSetName = "NorraTiaSet")
        {
            string tablename = "ESTATE_01";

            if (string.IsNullOrEmpty(chartsDataSet))
            {
                chartsDataSet = "US";
            }

            if (!data.Tables.Contains(tablename))
            {
                using (OracleCommand cmdLookup = new OracleCommand(
                                                            basequeries.GET_STATE_ELEMENTS, oCon.Connection))
                {
                    oCon.Open();
                    cmdLookup.Parameters.Add(new OracleParameter("DATASET", chartsDataSet));
                    cmdLookup.Parameters.Add(new OracleParameter("VERSION", NEMSISVersion));
                    cmdLookup.Parameters.Add(new OracleParameter("NEMSIS_DATASETNAME", nemsisDataSetName));
                    using (OracleDataAdapter da = new OracleDataAdapter(cmdLookup))
                    {
                        da.Fill(data, tablename);
                    }
                    oCon.Close();
                }
            }

            return data.Tables[tablename];
        }

        /// <summary>
        /// Caches the table by name unless forceDBCheck is set, in which case the query runs again
        /// into the cached table. The PRID is placed into the SQL as written.
        /// </summary>
        public DataTable QueryPRTable(string table, string prid, bool forceDBCheck = false)
        {
            if (!data.Tables.Contains(table) || forceDBCheck)
            {
                    using (OracleCommand cmdLookup = new OracleCommand("select * from " + table + " where prid = " + prid, oCon.Connection))
                    {
                        oCon.Open();
                        using (OracleDataAdapter da = new OracleDataAdapter(cmdLookup))
                        {
                            da.Fill(data, table);
                        }
                        oCon.Close();
                    }
            }
            return data.Tables[table];
        }
        /// <summary>
        /// Same as the string overload, with the PRID formatted from an int.
        /// </summary>
        public DataTable QueryPRTable(string table, int prid, bool forceDBCheck = false)
        {
            if (!data.Tables.Contains(table) || forceDBCheck)
            {
                    using (OracleCommand cmdLookup = new OracleCommand("select * from " + table + " where prid = " + prid.ToString(), oCon.Connection))
                    {
                        oCon.Open();
                        using (OracleDataAdapter da = new OracleDataAdapter(cmdLookup))
                        {
                            da.Fill(data, table);
                        }
                        oCon.Close();
                    }
            }
            return data.Tables[table];
        }


        /// <summary>
        /// Cached under V_PR_BLOB_EXPORT, which SetChartDataSet may already have loaded; the first
        /// load's dataset and PRID are what later calls get.
        /// </summary>
        public DataTable QueryBlobExportByDataset(string prid, string dataset)
        {
            string returnValue = "V_PR_BLOB_EXPORT";
            if (!data.Tables.Contains(returnValue))
            {
                using (OracleCommand cmdLookup = new OracleCommand("select * from " + returnValue + 
                    String.Format(" where dataset = '{0}' and prid = {1}", dataset?.Replace("'", "''"), prid), oCon.Connection))
                {
                    oCon.Open();
                    using (OracleDataAdapter da = new OracleDataAdapter(cmdLookup))
                    {
                        da.Fill(data, returnValue);
                    }
                    oCon.Close();
                }
            }
            return data.Tables[returnValue];
        }

        /// <summary>
        /// Cached under V_NEMSIS_EDEVICE_TYPE; the first chart's rows are returned to later calls.
        /// </summary>
        public DataTable SetNemsisEDeviceTypesByPrid(string prid)
        {
            string returnValue = "V_NEMSIS_EDEVICE_TYPE";
            if (!data.Tables.Contains(returnValue))
            {
                using (OracleCommand cmdLookup = new OracleCommand("select * from " + returnValue +
                    String.Format(" where  prid = {0}", prid), oCon.Connection))
                {
                    oCon.Open();
                    using (OracleDataAdapter da = new OracleDataAdapter(cmdLookup))
                    {
                        da.Fill(data, returnValue);
                    }
                    oCon.Close();
                }
            }
            return data.Tables[returnValue];
        }

        /// <summary>
        /// Cached as DATASET_SETTINGS; the first call's service and dataset decide the rows for all
        /// later calls.
        /// </summary>
        public DataTable QueryDatasetSettings(int serviceid, string dataset, string serviceState)
        {
            const string tablename = "DATASET_SETTINGS";

            if (!data.Tables.Contains(tablename))
            {
                using (OracleCommand cmdLookup = new OracleCommand(basequeries.GET_DATASET_EXPORT_SETTINGS, oCon.Connection))
                {
                    oCon.Open();
                    // The same service id is bound under two names, SERVICEID1 and SERVICEID2.
                    cmdLookup.Parameters.Add(new OracleParameter("SERVICEID1", serviceid));
                    cmdLookup.Parameters.Add(new OracleParameter("SERVICEID2", serviceid));

                    // A dataset starting with "US" is replaced by the caller's serviceState. A
                    // dataset shorter than two characters throws here.
                    if (dataset.Substring(0, 2).Equals("US"))
                    {
                        dataset = serviceState;
                    }

                    cmdLookup.Parameters.Add(new OracleParameter("DATASET", dataset));
                    using (OracleDataAdapter da = new OracleDataAdapter(cmdLookup))
                    {
                        da.Fill(data, tablename);
                    }
                    oCon.Close();
                }
            }
            return data.Tables[tablename];
        }

        /// <summary>
        /// Fills the tail and unit export codes on the passed object. The tail is looked up only
        /// when a TailID exists, and the unit always. Each property is set only when its column is
        /// non-empty, so earlier values otherwise stay.
        /// </summary>
        public void QueryUnitAndTailExport(UnitAndTailExport values)
        {
            if (!string.IsNullOrEmpty(values.TailID))
            {
                DataRow[] tailLookup = QueryCodeTable("tb_unit_tail_export", string.Format("ID = {0} and STATE = '{1}' ", 
                    values.TailID, 
                    values.NEMSISDataSet), "*");
                if (tailLookup != null && tailLookup.Length > 0 && !string.IsNullOrEmpty(tailLookup[0]["NEMSIS_11"].ToString()))
                {
                    values.Tail_NEMSIS11_eResponse13 = tailLookup[0]["NEMSIS_11"].ToString().Trim();
                }
                if (tailLookup != null && tailLookup.Length > 0 && !string.IsNullOrEmpty(tailLookup[0]["NEMSIS_12"].ToString()))
                {
                    values.Tail_NEMSIS12_eResponse14 = tailLookup[0]["NEMSIS_12"].ToString().Trim();
                }
            }

            DataRow[] unitLookup = QueryCodeTable("units_export", string.Format("UNIT_ID = {0} AND STATE = '{1}' ",
                    values.UnitID,
                    values.NEMSISDataSet), "*");
            
            if (unitLookup.Length > 0 && !string.IsNullOrEmpty(unitLookup[0]["NEMSIS_11"].ToString()))
            {
                values.Unit_NEMSIS11_eResponse13 = unitLookup[0]["NEMSIS_11"].ToString().Trim();
            }

            if (unitLookup.Length > 0 && !string.IsNullOrEmpty(unitLookup[0]["NEMSIS"].ToString()))
            {
                values.Unit_NEMSIS12_eResponse14 = unitLookup[0]["NEMSIS"].ToString().Trim();
            }
        }

        /// <summary>
        /// Returns the rows of a fresh, uncached query. Unlike the one-argument overload, nothing
        /// is stored in "data".
        /// </summary>
        public DataRow[] QueryCodeTable(string table, string filter = "1=1", string columnList = "*", bool isDistinct = false)
        {
            DataTable returnDS = QueryCodeTableT(table, filter, columnList, isDistinct);
            return returnDS.Select();

        }
        /// <summary>
        /// Builds "select [distinct] columns from table where filter" from the arguments as given.
        /// For example, isDistinct with CODE gives "select  distinct CODE from ...".
        /// </summary>
        public DataTable QueryCodeTableT(string table, string filter = "1=1", string columnList = "*", bool isDistinct = false)
        {
            DataTable returnDS = new DataTable(table);
            using (OracleCommand cmdLookup = new OracleCommand("select " + (isDistinct ? " distinct " : null) + columnList + " from " + table
                + " where " + filter, oCon.Connection))
            {
                oCon.Open();
                using (OracleDataAdapter da = new OracleDataAdapter(cmdLookup))
                {
                    da.Fill(returnDS);
                }
                oCon.Close();
            }
            return returnDS;
        }

        public DataTable QueryCodeTableWithLongDataType(string table, string filter = "1=1", string columnList = "*", bool isDistinct = false)
        {
            DataTable returnDS = new DataTable(table);
            using (OracleCommand cmdLookup = new OracleCommand("select " + (isDistinct ? " distinct " : null) + columnList + " from " + table
                + " where " + filter, oCon.Connection))
            {
                // The only difference from QueryCodeTableT: InitialLONGFetchSize sets how much
                // LONG column data is fetched with each row.
                cmdLookup.InitialLONGFetchSize = 2000;
                oCon.Open();
                using (OracleDataAdapter da = new OracleDataAdapter(cmdLookup))
                {
                    da.Fill(returnDS);
                }
                oCon.Close();
            }
            return returnDS;
        }

        /// <summary>
        /// Each dictionary entry becomes an equality test with a numbered placeholder. {STATE:
        /// "NY", ID: "5"} gives "where 1=1 AND STATE = :C0 AND ID = :C1", with the values bound as
        /// parameters. Column names are used as given.
        /// </summary>
        public DataTable QueryCodeTableP(string table, Dictionary<string, string> dict, string columnList = "*")
        {
            DataTable returnDS = new DataTable(table);
            Dictionary<string, string> myparams = new Dictionary<string, string>();

            string sqlstring = "select " + columnList + " from " + table + " where 1=1 ";
            int i = 0;
            foreach(string key in dict.Keys)
            {
                sqlstring += string.Format(" AND {0} = :C{1}", key, i.ToString());
                myparams.Add("C" + i.ToString(), dict[key]);
                i++;
            }
           
            using (OracleCommand cmdLookup = new OracleCommand(sqlstring, oCon.Connection))
            {
                oCon.Open();
                foreach(string key in myparams.Keys)
                {
                    cmdLookup.Parameters.Add(new OracleParameter(key, myparams[key]));
                }
                using (OracleDataAdapter da = new OracleDataAdapter(cmdLookup))
                {
                    da.Fill(returnDS);
                }
                oCon.Close();
            }
            return returnDS;
        }


        /// <summary>
        /// A state export code takes precedence and is resolved by code and dataset. Otherwise the
        /// hospital id is used. "" is returned when the function gives null or DBNull.
        /// </summary>
        public string GetHospitalStateName(string e02code, string hospID, string dataset)
        {
            string returnValue = "";
            string sqlteamplate = "";
            if (!string.IsNullOrEmpty(e02code))
            {
                sqlteamplate = string.Format("select GET_HOSPITAL_STATE_EX_CODENAME('{0}','{1}') from dual", e02code.Replace("'", "''"), dataset?.Replace("'", "''"));
            }
            else
            {
                sqlteamplate = string.Format("select GET_HOSPITAL_STATE_EXPORT_NAME({0},'{1}') from dual", hospID, dataset?.Replace("'", "''"));
            }

            using (OracleCommand cmdLookup = new OracleCommand(sqlteamplate, oCon.Connection))
            {
                oCon.Open();
                object res = cmdLookup.ExecuteScalar();
                if (res != null && res != System.DBNull.Value)
                {
                    returnValue = (string)res;
                }
                oCon.Close();
            }

            return returnValue;
        }

        /// <summary>
        /// Returns the EMS agency's state export name; the EMS id is placed into the SQL unquoted.
        /// </summary>
        public string GetEMSStateName(string emsID, string dataset)
        {
            string returnValue = "";

            string sqlteamplate = string.Format("select GET_EMS_STATE_EXPORT_NAME({0},'{1}') from dual", emsID, dataset?.Replace("'", "''"));

            using (OracleCommand cmdLookup = new OracleCommand(sqlteamplate, oCon.Connection))
            {
                oCon.Open();
                object res = cmdLookup.ExecuteScalar();
                if (res != null && res != System.DBNull.Value)
                {
                    returnValue = (string)res;
                }
                oCon.Close();
            }
            return returnValue;
        }

        /// <summary>
        /// Returns the state export name for another E02 code. Quotes in both arguments are
        /// doubled.
        /// </summary>
        public string GetOtherStateName(string e02Code, string dataset)
        {
            string returnValue = "";
            string sqlteamplate = string.Format("select get_other_state_export_name('{0}','{1}') from dual", e02Code?.Replace("'", "''"), dataset?.Replace("'", "''"));

            using (OracleCommand cmdLookup = new OracleCommand(sqlteamplate, oCon.Connection))
            {
                oCon.Open();
                object res = cmdLookup.ExecuteScalar();
                if (res != null && res != System.DBNull.Value)
                {
                    returnValue = (string)res;
                }
                oCon.Close();
            }
            return returnValue;
        }

        /// <summary>
        /// Returns the custom element configuration for a chart in four or five tables: config,
        /// groups, values, not-values and pertinent negatives. Rows match the dataset and version,
        /// plus national "US" rows when exportNationalCustom is 1. With 0, the test "1 = 0"
        /// excludes every US row.
        /// </summary>
        public DataSet QueryCustomConfig(string prid, string dataset, string exportVersion,
            bool skipCustomConfigIfNull = true, int exportNationalCustom = 0)
        {
            // Quotes are doubled once here, because these values are formatted into several
            // statements below.
            dataset = dataset?.Replace("'", "''");
            exportVersion = exportVersion?.Replace("'", "''");

            DataSet ds = new DataSet();
            ds.Tables.Add("TB_NEMSIS3_CUSTOM_CONFIG");
            string sqlstatement = string.Format(
                @"select * from {0} c 
                    WHERE NVL(DO_NOT_EXPORT, 0) = 0 
                    AND ((DATASET = '{1}' AND VERSION = '{2}') OR (DATASET = 'US' AND 1 = {3}) ) 
                    ", "TB_NEMSIS3_CUSTOM_CONFIG", dataset, exportVersion, exportNationalCustom);


            // With skipCustomConfigIfNull, non-US configurations are kept only when the chart has
            // a saved result for them.
            if (skipCustomConfigIfNull)
            {
                sqlstatement += string.Format(
                    @"AND (DATASET = 'US' OR EXISTS (select null from pr_nemsis3_custom_result r where r.custom_config_id = c.id and r.prid = {0}))",
                    prid);
            }

            using (OracleCommand cmdLookup = new OracleCommand(sqlstatement, oCon.Connection))
            {
                oCon.Open();
                using (OracleDataAdapter da = new OracleDataAdapter(cmdLookup))
                {
                    da.Fill(ds.Tables["TB_NEMSIS3_CUSTOM_CONFIG"]);
                }
                oCon.Close();
            }

            // Groups are filtered only by dataset and version; DO_NOT_EXPORT and saved results do
            // not apply to them.
            ds.Tables.Add("TB_NEMSIS3_CUSTOM_CONFIG_GROUPS");
            sqlstatement = string.Format(
                @"select * from {0} c 
                    WHERE ((DATASET = '{1}' AND VERSION = '{2}') OR (DATASET = 'US' AND 1 = {3}) ) 
                    ", "TB_NEMSIS3_CUSTOM_CONFIG_GROUPS", dataset, exportVersion, exportNationalCustom);

            using (OracleCommand cmdLookup = new OracleCommand(sqlstatement, oCon.Connection))
            {
                oCon.Open();
                using (OracleDataAdapter da = new OracleDataAdapter(cmdLookup))
                {
                    da.Fill(ds.Tables["TB_NEMSIS3_CUSTOM_CONFIG_GROUPS"]);
                }
                oCon.Close();
            }


            // The three child tables are added empty so the loop below can fill each one by name.
            ds.Tables.Add("TB_NEMSIS3_CUSTOM_VALUES");
            ds.Tables.Add("TB_NEMSIS3_CUSTOM_NOTVALUES");
            ds.Tables.Add("TB_NEMSIS3_CUSTOM_PERTNEG");

            foreach (DataTable d in ds.Tables)
            {
                if (!d.TableName.Equals("TB_NEMSIS3_CUSTOM_CONFIG") && !d.TableName.Equals("TB_NEMSIS3_CUSTOM_CONFIG_GROUPS"))
                {
                    sqlstatement = string.Format("SELECT * FROM {0} c WHERE EXISTS ", d.TableName);
                    // With skip on, child rows need a saved result for this chart; otherwise they
                    // need a matching configuration row.
                    if (skipCustomConfigIfNull)
                    {
                        sqlstatement += string.Format(
                            @"(select null FROM pr_nemsis3_custom_result r WHERE r.custom_config_id = c.custom_config_id 
                            AND r.prid = {0}
                            AND ((DATASET = '{1}' AND VERSION = '{3}') OR (DATASET = 'US' AND 1 = {2})) 
                            )", prid, dataset, exportNationalCustom, exportVersion);
                    }

                    else
                    {
                        sqlstatement += " " +
                            string.Format(@" (select null from tb_nemsis3_custom_config t where c.custom_config_id = t.id
                        and ((DATASET = '{0}' AND VERSION = '{1}') OR (DATASET = 'US' AND 1 = {2})) 
                        ) ", dataset, exportVersion, exportNationalCustom);
                    }

                    using (OracleCommand cmdLookup = new OracleCommand(sqlstatement, oCon.Connection))
                    {
                        oCon.Open();
                        using (OracleDataAdapter da = new OracleDataAdapter(cmdLookup))
                        {
                            da.Fill(ds.Tables[d.TableName]);
                        }
                        oCon.Close();
                    }
                }
            }

            return ds;
        }

        /// <summary>
        /// Returns the chart's custom results and their values. Results match the dataset and
        /// version, or US when exportNationalCustom is 1, and values are then fetched by result id.
        /// </summary>
        public DataSet QueryCustomResults(string prid, string dataset, string exportVersion, int exportNationalCustom)
        {
            DataTable prmResult = new DataTable("PR_NEMSIS3_CUSTOM_RESULT");
            DataTable prmResultValue = new DataTable("PR_NEMSIS3_CUSTOM_RESULT_VALUE");

            DataSet returnDS = new DataSet();

            dataset = dataset?.Replace("'", "''");
            exportVersion = exportVersion?.Replace("'", "''");

            // Opened once for both queries and closed at the end.
            oCon.Open();
            string sqlstatement = string.Format("select * from " + prmResult.TableName + " where PRID = " + prid.ToString() +
            " AND ((DATASET = '{0}' AND VERSION = '{2}') OR (DATASET = 'US' and 1 = {1})) ", dataset, exportNationalCustom, exportVersion);
            using (OracleCommand cmdLookup = new OracleCommand(sqlstatement, oCon.Connection))
            {
                using (OracleDataAdapter da = new OracleDataAdapter(cmdLookup))
                {
                    da.Fill(prmResult);
                }
                returnDS.Tables.Add(prmResult);
            }
            // Result ids arrive as decimals from the NUMBER column.
            List<decimal> ids = prmResult.AsEnumerable().Select(r => r.Field<decimal>("ID")).ToList();
            // Ids 7 and 9 give "RESULT_ID IN (7,9)". With no results the query is skipped, and the
            // empty values table is still returned.
            if (ids.Count > 0)
            {
                using (OracleCommand cmdLookup = new OracleCommand("select * from " + prmResultValue.TableName +
                " where RESULT_ID IN (" + String.Join(",", ids) + ")", oCon.Connection))
                {
                    using (OracleDataAdapter da = new OracleDataAdapter(cmdLookup))
                    {
                        da.Fill(prmResultValue);
                    }
                }
            }
            returnDS.Tables.Add(prmResultValue);
            oCon.Close();
            return returnDS;
        }
        /// <summary>
        /// Loads the entire table once and caches it in "data" under its own name.
        /// </summary>
        public DataTable QueryCodeTable(string table)
        {
            if (!data.Tables.Contains(table))
            {
                using (OracleCommand cmdLookup = new OracleCommand("select * from " + table, oCon.Connection))
                {
                    oCon.Open();
                    using (OracleDataAdapter da = new OracleDataAdapter(cmdLookup))
                    {
                        da.Fill(data, table);
                    }
                    oCon.Close();
                }
            }

            return data.Tables[table];
        }
        /// <summary>
        /// Cached in meta as DATASETMETA, so the first dataset queried answers every later call.
        /// Rows[0] throws when the dataset has no row.
        /// </summary>
        public string QueryDataSetMeta(string nemsisDataSet, string column)
        {
            const string tablename = "DATASETMETA";

            if (!meta.Tables.Contains(tablename))
            {
                using (OracleCommand cmdLookup = new OracleCommand(basequeries.GET_DATASET_META, oCon.Connection))
                {
                    oCon.Open();
                    cmdLookup.Parameters.Add(new OracleParameter("DATASET", nemsisDataSet));
                    using (OracleDataAdapter da = new OracleDataAdapter(cmdLookup))
                    {
                        da.Fill(meta, tablename);
                    }
                    oCon.Close();
                }
            }

            return meta.Tables[tablename].Rows[0][column].ToString();

        }

        /// <summary>
        /// Returns the chart's crew rows. Generic datasets become the service's state, and regional
        /// datasets collapse to their state: "CA-x" or "CA" gives "CA", and any name starting with
        /// "PA" gives "PA".
        /// </summary>
        public DataTable QueryCrewMembers(string nemsisDataSet, string prid)
        {
            DataTable dtable = new DataTable("CREW");
            using (OracleCommand cmdLookup = new OracleCommand(basequeries.GET_CREW_MEMBERS, oCon.Connection))
            {
                oCon.Open();
                if (genericDataSets.Contains(nemsisDataSet))
                {
                    nemsisDataSet = ServiceInfo(prid)["STATE"].ToString();
                }

                // Substring(0, 2) in the PA test throws for a one-character dataset that is not
                // "CA".
                if (nemsisDataSet.Substring(0, Math.Min(nemsisDataSet.Length, 3)).Equals("CA-") || nemsisDataSet.Equals("CA"))
                {
                    nemsisDataSet = "CA";
                }
                else if (nemsisDataSet.Substring(0, 2).Equals("PA"))
                {
                    nemsisDataSet = "PA";
                }

                cmdLookup.Parameters.Add(new OracleParameter("PRID", Convert.ToInt32(prid)));
                cmdLookup.Parameters.Add(new OracleParameter("DATASET", nemsisDataSet));
                using (OracleDataAdapter da = new OracleDataAdapter(cmdLookup))
                {
                    da.Fill(dtable);
                }
                oCon.Close();
            }

            return dtable;
        }

        /// <summary>
        /// Loads agency state settings once, cached as DAGENCY. It queries by service when no PRID
        /// is given and serviceID is positive, and by chart otherwise. Datasets starting with "PA"
        /// become "PA".
        /// </summary>
        public DataTable QueryStateSettings(string nemsisDataSet, string prid, int serviceID = 0)
        {
            const string tablename = "DAGENCY";
            string sqlstatement = "";
            bool useService = false;

            if (nemsisDataSet.Substring(0, 2).Equals("PA"))
            {
                nemsisDataSet = "PA";
            }

            if (!data.Tables.Contains(tablename))
            {
                if (string.IsNullOrEmpty(prid) && serviceID > 0)
                {
                    // CARES is in the generic list but is queried as CARES here, unlike in the
                    // other generic-dataset lookups.
                    if (genericDataSets.Contains(nemsisDataSet) && !nemsisDataSet.Equals("CARES"))
                    {
                        nemsisDataSet = ServiceInfo(serviceID)["STATE"].ToString();
                    }
                    sqlstatement = basequeries.GET_AGENCY_STATE_INFO_SVC;
                    useService = true;
                }
                else
                {
                    sqlstatement = basequeries.GET_AGENCY_STATE_INFO;
                    if (genericDataSets.Contains(nemsisDataSet) && !nemsisDataSet.Equals("CARES"))
                    {
                        nemsisDataSet = ServiceInfo(prid)["STATE"].ToString();
                    }
                    
                }

                using (OracleCommand cmdLookup = new OracleCommand(sqlstatement, oCon.Connection))
                {
                    oCon.Open();
                    cmdLookup.Parameters.Add(new OracleParameter("DATASET", nemsisDataSet));
                    if (useService)
                    {
                        cmdLookup.Parameters.Add(new OracleParameter("SERVICEID", serviceID));
                    }
                    else
                    {
                        // The PRID is bound as text in the chart branch, and the service id in the
                        // other branch.
                        cmdLookup.Parameters.Add(new OracleParameter("PRID", prid));
                    }
                    using (OracleDataAdapter da = new OracleDataAdapter(cmdLookup))
                    {
                        da.Fill(data, tablename);
                    }
                    oCon.Close();
                }
            }

            return data.Tables[tablename];
        }

        /// <summary>
        /// Needs DAGENCY loaded by QueryStateSettings with at least one row.
        /// </summary>
        public string DefaultLocationCode()
        {
            return data.Tables["DAGENCY"].Rows[0]["DEFAULT_MCD"].ToString();
        }

        /// <summary>
        /// Finds the data points through the parent chart's CMDFAC_ID, joining on p.parent_prid.
        /// Rows[0] throws when nothing matches. This overload shares the DATAPOINTS cache with the
        /// int overload, so whichever runs first decides the row.
        /// </summary>
        public DataRow TBDataPoints(string prid)
        {
            string tablename = "DATAPOINTS";
            if (!data.Tables.Contains(tablename))
            {
                string dpSQL = @"select t.* from tb_datapoints t, pr_main p, pr_main parent
where parent.cmdfac_id = t.cmdfac_id and parent.prid = p.parent_prid and p.prid = :PRID";
                using (OracleCommand cmdLookup = new OracleCommand(dpSQL, oCon.Connection))
                {
                    oCon.Open();
                    cmdLookup.Parameters.Add(new OracleParameter("PRID", prid));
                    using (OracleDataAdapter da = new OracleDataAdapter(cmdLookup))
                    {
                        da.Fill(data, tablename);
                    }
                    oCon.Close();
                }
            }

            return data.Tables[tablename].Rows[0];
        }
        /// <summary>
        /// Returns null rather than throwing when the command facility has no data points row.
        /// </summary>
        public DataRow TBDataPoints(int cmdfacID)
        {
            string tablename = "DATAPOINTS";
            if (!data.Tables.Contains(tablename))
            {
                string dpSQL = @"select t.* from tb_datapoints t where t.cmdfac_id = :CMDFAC";
                using (OracleCommand cmdLookup = new OracleCommand(dpSQL, oCon.Connection))
                {
                    oCon.Open();
                    cmdLookup.Parameters.Add(new OracleParameter("CMDFAC", cmdfacID));
                    using (OracleDataAdapter da = new OracleDataAdapter(cmdLookup))
                    {
                        da.Fill(data, tablename);
                    }
                    oCon.Close();
                }
            }

            return data.Tables[tablename].Rows.Count > 0 ? data.Tables[tablename].Rows[0] : null;
        }

        /// <summary>
        /// Both overloads cache under SERVICEINFO. After the first call, the other overload returns
        /// the same row whatever id it is given. Rows[0] throws when the query found nothing.
        /// </summary>
        public DataRow ServiceInfo(string prid)
        {
            string tablename = "SERVICEINFO";
            if (!data.Tables.Contains(tablename))
            {
                using (OracleCommand cmdLookup = new OracleCommand(basequeries.GET_SERVICEINFO_FROM_PRID, oCon.Connection))
                {
                    oCon.Open();
                    cmdLookup.Parameters.Add(new OracleParameter("PRID", prid));
                    using (OracleDataAdapter da = new OracleDataAdapter(cmdLookup))
                    {
                        da.Fill(data, tablename);
                    }
                    oCon.Close();
                }
            }
            return data.Tables[tablename].Rows[0];
        }

        /// <summary>
        /// Looks the service up by id when SERVICEINFO has not been loaded yet.
        /// </summary>
        public DataRow ServiceInfo(int serviceID)
        {
            string tablename = "SERVICEINFO";

            if (!data.Tables.Contains(tablename))
            {
                using (OracleCommand cmdLookup = new OracleCommand(basequeries.GET_SERVICEINFO, oCon.Connection))
                {
                    oCon.Open();
                    cmdLookup.Parameters.Add(new OracleParameter("SERVICEID", serviceID));
                    using (OracleDataAdapter da = new OracleDataAdapter(cmdLookup))
                    {
                        da.Fill(data, tablename);
                    }
                    oCon.Close();
                }
            }
            return data.Tables[tablename].Rows[0];
        }

        /// <summary>
        /// Returns the first non-null value of the named CAD column for the chart, or "". The
        /// column name is placed into the SQL as given.
        /// </summary>
        public string CADInfo (int prid, string columnName)
        {
            string eventInfo = "";
            using (OracleCommand cmdLookup = new OracleCommand("SELECT " + columnName + " FROM CAD_STOR_MAIN where PRID = :PRID and " + columnName + " is not null", oCon.Connection))
            {
                oCon.Open();
                cmdLookup.Parameters.Add(new OracleParameter("PRID", prid));
                object res = cmdLookup.ExecuteScalar();
                if (res != null && res != DBNull.Value)
                {
                    eventInfo = (string) res;
                }
                oCon.Close();
            }
            return eventInfo;
        }

        /// <summary>
        /// Loads DISPATCH_MAIN into "data" once and returns nothing; callers read it through
        /// GetValue or GetRows.
        /// </summary>
        public void DispatchInfo(int prid)
        {
            string tablename = "DISPATCH_MAIN";
            if (!data.Tables.Contains(tablename))
            {
                using (OracleCommand cmdLookup = new OracleCommand(basequeries.GET_DISPATCH_MAIN, oCon.Connection))
                {
                    oCon.Open();
                    cmdLookup.Parameters.Add(new OracleParameter("PRID", prid));
                    using (OracleDataAdapter da = new OracleDataAdapter(cmdLookup))
                    {
                        da.Fill(data, tablename);
                    }
                    oCon.Close();
                }
            }
        }

        /// <summary>
        /// Draws the next file id from the sequence for the file type. Any other type returns -1.
        /// The command uses the transaction's connection.
        /// </summary>
        public int GetNextNEMSISID(WEBSERVICEID type, OracleTransaction transaction)
        {
            int returningVal = -1;
            string sqlstring = "";
            if (type == WEBSERVICEID.EMS)
            {
                sqlstring = "select pr_ext_nemsis3_seq.nextval from dual";
            }
            else if (type == WEBSERVICEID.DEMOG)
            {
                sqlstring = "select service_demog_files_v3_seq.nextval from dual";
            }

            if (!string.IsNullOrEmpty(sqlstring))
            {
                using (OracleCommand cmdLookup = new OracleCommand(sqlstring, transaction.Connection))
                {
                    returningVal = Convert.ToInt32(cmdLookup.ExecuteScalar().ToString());
                }
            }
            return returningVal;
        }

        /// <summary>
        /// Save ems, demog, has option where insert via System.Linq.Enumerable.Empty<System.Collections.Generic.KeyValuePair<string, string>>()
        /// for subfunctions, or user dictionary for complex saves
        /// </summary>
        /// <param name="type"></param>
        /// <param name="xmldoc"></param>
        /// <param name="ids"></param>
        /// <param name="attr"></param>
        /// <returns></returns>
        public int SaveFile(WEBSERVICEID type, string xmldoc, Int32[] ids, Dictionary<string, string> attr = null, bool fromBulk = false)
        {
            // The connection and transaction begin before the try, so a failure here propagates
            // without a rollback.
            oCon.Open();
            OracleTransaction tran;
            tran = oCon.Connection.BeginTransaction();

            int returningVal = 0;
            string completefilename = "";
            List<KeyValuePair<string, OracleParameter[]>> sqlstring = new List<KeyValuePair<string, OracleParameter[]>>();
            bool isInsert = false;

            try
            {

                // The id is drawn before anything else. Oracle sequence values are not returned on
                // rollback, so a failed save uses up an id.
                int fileID = GetNextNEMSISID(type, tran);

                if (type == WEBSERVICEID.EMS)
                {
                    // Runs with the connection already open, so ReferringRegion leaves it open. An
                    // empty region is stored as "0".
                    string agencyNumber = ReferringRegion(ids[0]);
                    if (string.IsNullOrEmpty(agencyNumber))
                    {
                        agencyNumber = "0";
                    }

                    // attr must provide SERVICE_ID, DATASET, NEMSIS_VERSION, USER_ID and
                    // AGENCY_NUMBER. A missing key throws KeyNotFoundException, which the catch
                    // turns into a rollback and a return of 0.
                    string cmdid = attr["SERVICE_ID"].ToString();

                    // File names follow "EMS_<fileID>_yyyy_MM_ddTHH_mm_ss.xml", using the local
                    // clock.
                    completefilename = "EMS_" + fileID + DateTime.Now.ToString("_yyyy_MM_ddTHH_mm_ss") + ".xml";

                    // In bulk mode, ids are output ids and attr maps each output id's text to its
                    // PRID. For example, ids {501} with attr["501"] = "42" links output 501 to
                    // chart 42.
                    if (fromBulk && ids.Length > 0)
                    {
                        AddStatement(sqlstring, String.Format("insert into PR_EXT_NEMSIS3_FILES (id, filename, dataset, type, define_id, define_type, dt, user_id, primary_agency_number, nemsis_version) " +
                            "VALUES({0}, '{1}', :DS, 2, :SVCID, '{2}', sysdate, :USERID, :AGENCYNO, :VER)",
                            fileID, completefilename, "S"),
                            NamedParam("DS", attr["DATASET"]), NamedParam("SVCID", cmdid), NamedParam("USERID", attr["USER_ID"]),
                            NamedParam("AGENCYNO", attr["AGENCY_NUMBER"]), NamedParam("VER", attr["NEMSIS_VERSION"]));

                        AddStatement(sqlstring, String.Format("insert into PR_EXT_NEMSIS3_FILES_XML (file_id, data) VALUES({0}, :DATA)", fileID));

                        foreach (Int32 prOutputId in ids)
                        {
                            AddStatement(sqlstring, String.Format("insert into PR_EXT_NEMSIS3_OUTPUT_FILE (output_id, prid, file_id) VALUES({0}, :PRID, {1})",
                                prOutputId, fileID), NamedParam("PRID", attr[prOutputId.ToString()]));

                            // Marks each chart's output row as exported with retrieve status 101,
                            // and stores "evteZa File ID:" plus the file id as the request handle.
                            AddStatement(sqlstring, string.Format("UPDATE PR_EXT_NEMSIS3_OUTPUT SET EXPORTED = 1,  RETRIEVE_STATUS = 101, REQUEST_HANDLE = '{0}' WHERE PRID = :PRID AND DATASET = :DS AND NEMSIS_VERSION = :VER", "evteZa File ID:" + fileID.ToString()),
                                NamedParam("PRID", attr[prOutputId.ToString()]), NamedParam("DS", attr["DATASET"]), NamedParam("VER", attr["NEMSIS_VERSION"]));
                        }
                    }
                    else
                    {
                            // In single mode, ids[0] is the chart's PRID. The upload call happens
                            // before any queued statement runs, and its storage id is saved with
                            // the output row.
                            string s3ID = null;
                            if (s3Client != null)
                            {
                                var s3UploadRequest = new S3EmsUploadRequest(cmdid, attr["DATASET"], ids[0].ToString(), attr["NEMSIS_VERSION"], xmldoc);
                                s3ID = s3Client.UploadEmsXmlFile(s3UploadRequest);
                            }

                        // Any existing output row for the chart, dataset and version is deleted so
                        // the insert below replaces it.
                        AddStatement(sqlstring,
                            string.Format("delete from PR_EXT_NEMSIS3_OUTPUT WHERE prid = {0} and dataset = :DS and nemsis_version = :VER",
                                ids[0]), NamedParam("DS", attr["DATASET"]), NamedParam("VER", attr["NEMSIS_VERSION"]));

                        if (uploadBackupToOracle)
                        {
                            AddStatement(sqlstring, string.Format(
                                "delete from PR_EXT_NEMSIS3_OUTPUT_XML x where exists (select null from PR_EXT_NEMSIS3_OUTPUT o WHERE o.id = x.id and prid = {0} and dataset = :DS and nemsis_version = :VER)",
                                ids[0]), NamedParam("DS", attr["DATASET"]), NamedParam("VER", attr["NEMSIS_VERSION"]));
                        }

                        // The new output row uses the file id as its id and is stored with
                        // exported = -1. The S3 location is null when no client exists.
                        AddStatement(sqlstring, String.Format(
                                "insert into PR_EXT_NEMSIS3_OUTPUT (id, dataset, nemsis_version, prid, service_id, agency_number, dt, user_id, ref_region, exported, s3_storage_location) " +
                                "values ({0}, :DS, :VER, {1}, :SVCID, :AGENCYNO, sysdate, :USERID, :REFREGION, {2}, :S3ID)", fileID,
                                ids[0], -1),
                                NamedParam("DS", attr["DATASET"]), NamedParam("VER", attr["NEMSIS_VERSION"]), NamedParam("SVCID", cmdid),
                                NamedParam("AGENCYNO", attr["AGENCY_NUMBER"]), NamedParam("USERID", attr["USER_ID"]),
                                NamedParam("REFREGION", agencyNumber), NamedParam("S3ID", s3ID));

                            if (uploadBackupToOracle)
                            {
                                // The XML copy is written only when the Oracle backup setting is
                                // on.
                                AddStatement(sqlstring, String.Format("insert into PR_EXT_NEMSIS3_OUTPUT_XML (id, data) values ({0}, :DATA)", fileID));
                            }

                            AddStatement(sqlstring, string.Format("insert into PR_EXT_NEMSIS3_OUTPUT_LOG (prid, ts_modified, message, dataset, nemsis_version) values ({0}, current_timestamp, 'Insert/Update XML from Save Data/Generation/Bulk Export', :DS, :VER)", ids[0]),
                                NamedParam("DS", attr["DATASET"]), NamedParam("VER", attr["NEMSIS_VERSION"]));
                    }
                }

                else if (type == WEBSERVICEID.DEMOG)
                {
                    // Logged errors mark the demographic file as -1, so the file carries a record
                    // of the failed validation.
                    int fileExported = 0;
                    if (dblogger.HasErrors)
                    {
                        fileExported = -1;
                    }

                    completefilename = "DEMS_" + fileID + DateTime.Now.ToString("_yyyy_MM_ddTHH_mm_ss") + ".xml";

                    foreach (Int32 cmdid in ids)
                    {
                        // For each service, earlier files not yet exported (0 or -1) for the
                        // dataset and version are deleted before the new file is inserted.
                        string strSQL = "delete from SERVICE_DEMOG_FILES_V3 v \r\n" +
                                   @"WHERE  nvl(exported,0) in (0,-1) 
                                     AND dataset = :DS 
                                     AND nemsis_version = :VER
                                     AND exists (select null from SERVICE_DEMOG_FILES_V3_SVC s where s.file_id = v.id and s.service_id = {0})";
                        strSQL = string.Format(strSQL, cmdid);
                        List<OracleParameter> deleteParams = new List<OracleParameter>
                        {
                            NamedParam("DS", attr["DATASET"]),
                            NamedParam("VER", attr["NEMSIS_VERSION"])
                        };
                        // With an agency-specific run, only that agency's earlier files are
                        // deleted, and the new file carries the agency number.
                        if (attr.ContainsKey("AGENCY_NUMBER_SPECIFIC"))
                        {
                            strSQL += " and agency_number = :AGENCYSPEC";
                            deleteParams.Add(NamedParam("AGENCYSPEC", attr["AGENCY_NUMBER_SPECIFIC"]));
                        }
                        
                        AddStatement(sqlstring, strSQL, deleteParams.ToArray());
                    }

                    //More than one service ID can be affected. We need any instance of agency number to indicate it is an agency specific demographic
                    string agencyNo = null;
                    if (attr.ContainsKey("AGENCY_NUMBER_SPECIFIC"))
                    {
                        agencyNo = attr["AGENCY_NUMBER_SPECIFIC"];
                    }

                    string s3ID = null;
                    // The demographics upload is keyed on the first service id only, even when
                    // several services share the file.
                    if (s3Client != null)
                    {
                        var nemsisVersion = attr["NEMSIS_VERSION"];
                        var nemsisDataset = attr["DATASET"];
                        var agencyNumber = agencyNo;
                        var s3UploadRequest = new S3DemographicsUploadRequest(ids[0].ToString(), nemsisDataset, nemsisVersion, agencyNumber, xmldoc);
                        s3ID = s3Client.UploadDemographicsXmlFile(s3UploadRequest);
                    }

                    // user_id is written as -1 for demographic files.
                    string sqlFileInsert = String.Format("insert into SERVICE_DEMOG_FILES_V3 (id, dt, filename, user_id, dataset, exported, nemsis_version, agency_number, s3_storage_location) \r\n" +
                                          @"              values ({0}, sysdate, '{1}', -1, :DS, {2}, :VER, :AGENCYNO, :S3ID)", fileID, completefilename,
                                          fileExported);
                    AddStatement(sqlstring, sqlFileInsert,
                        NamedParam("DS", attr["DATASET"]), NamedParam("VER", attr["NEMSIS_VERSION"]),
                        NamedParam("AGENCYNO", agencyNo), NamedParam("S3ID", s3ID));

                    if (uploadBackupToOracle)
                    {
                        AddStatement(sqlstring, String.Format("insert into SERVICE_DEMOG_FILES_V3_XML (file_id, data) values ({0}, :DATA)", fileID));
                    }

                        // Each service gets a link row to the new file, which is what the
                        // per-service deletes above match on.
                        foreach (Int32 cmdid in ids)
                    {
                        AddStatement(sqlstring, String.Format("insert into SERVICE_DEMOG_FILES_V3_SVC (file_id, service_id) values ({0}, {1})", fileID, cmdid));
                    }
                }

                foreach (KeyValuePair<string, OracleParameter[]> i in sqlstring)
                {
                    using (OracleCommand cmdInsert = new OracleCommand(i.Key, oCon.Connection))
                    {
                        // Statements containing ":DATA" bind only the XML, as XmlType. They are
                        // skipped when xmldoc is empty, so no XML row is written then.
                        if (i.Key.Contains(":DATA"))
                        {
                            if (!string.IsNullOrEmpty(xmldoc))
                            {
                                cmdInsert.Parameters.Add(":DATA", OracleDbType.XmlType).Value = xmldoc;
                                cmdInsert.ExecuteNonQuery();
                                isInsert = true;
                            }
                        }
                        else
                        {
                            // The queued parameters are bound by placeholder name rather than by
                            // position.
                            cmdInsert.BindByName = true;
                            foreach (OracleParameter p in i.Value)
                            {
                                cmdInsert.Parameters.Add(p);
                            }
                            cmdInsert.ExecuteNonQuery();
                            isInsert = true;
                        }
                    }
                }

                // The commit runs even when nothing executed. fileID is returned only when at
                // least one statement ran; otherwise the result is 0.
                tran.Commit();
                if (isInsert)
                {
                    returningVal = fileID;
                }
            }
            catch (Exception ex)
            {
                // Any failure rolls back every queued statement and returns 0. The S3 upload has
                // already been called by then.
                dblogger.Error("Error Saving File: " + oCon.State.ToString() + ex.ToString());
                tran.Rollback();
            }
            finally
            {
                // The finally closes the connection after both commit and rollback.
                oCon.Close();
            } //Double check it closes 
            return returningVal;
        }

        /// <summary>
        /// Queues SQL with its parameters. The params array is empty for the ":DATA" statements,
        /// whose XML is bound at execution time.
        /// </summary>
        private static void AddStatement(List<KeyValuePair<string, OracleParameter[]>> statements, string sql, params OracleParameter[] parameters)
        {
            statements.Add(new KeyValuePair<string, OracleParameter[]>(sql, parameters));
        }

        /// <summary>
        /// Maps null to DBNull.Value so a missing S3 id or agency number is stored as NULL.
        /// </summary>
        private static OracleParameter NamedParam(string name, object value)
        {
            return new OracleParameter(name, value ?? DBNull.Value);
        }

        /// <summary>
        /// Wraps the bytes as a single named entry in a new zip archive and returns the archive
        /// bytes.
        /// </summary>
        public byte[] ZipFromStream(byte[] columnData, string name)
        {
            using (MemoryStream returnStream = new MemoryStream())
            {
                // leaveOpen is true so returnStream can still be read after the archive is
                // disposed. Disposing the archive is what writes its central directory.
                using (ZipArchive archive = new ZipArchive(returnStream, ZipArchiveMode.Create, true))
                {
                    var zipArchiveEntry = archive.CreateEntry(name);

                    using (var originalFileStream = new MemoryStream(columnData))
                    {
                        using (var zipEntryStream = zipArchiveEntry.Open())
                        {
                            originalFileStream.CopyTo(zipEntryStream);
                        }
                    }
                }
                // Read after the archive's using block ends, when the zip is complete.
                return returnStream.ToArray();
            }
        }

        /// <summary>
        /// Returns the attachment bytes: an error message when too large, a zip when zipme is set,
        /// and the raw bytes otherwise. The extension is set to "ERR" or "ZB64", and left unchanged
        /// for raw bytes.
        /// </summary>
        public byte[] GetBase64ByteArray(object columnData, ref string extension, string name, bool zipme = true)
        {
            // With a limit of 5242880 bytes: 5242880 / 1024 = 5120, rounded, then / 1024 = 5,
            // giving "5 MB".
            string size_limit = string.Format("{0} MB", Math.Round((double)(BINARY_FILE_SIZE_LIMIT / 1024f)) / 1024);

            // columnData must be a byte array; anything else throws InvalidCastException.
            byte[] returnArray = (byte[])columnData;

            if (returnArray.Length > BINARY_FILE_SIZE_LIMIT)
            {
                string returnMessage =
                    string.Format(
                        "File is too large. It is over {0}. It is not included in this export. Please contact evteZa for more information.",
                        size_limit);
                // An over-limit attachment is replaced by ASCII message bytes, so the export
                // carries the message in place of the file.
                returnArray = System.Text.Encoding.ASCII.GetBytes(returnMessage);
                extension = "ERR";
                return returnArray;
            }

            if (zipme)
            {
                extension = "ZB64";
                if (string.IsNullOrEmpty(name))
                {
                    // Unnamed attachments get a fixed entry name in the zip.
                    name = "Unnamed_Zipped_Base64Binary";
                }

                byte[] ziparray = ZipFromStream(returnArray, name);
                // With EVALUATE_ZIP_SIZES in serviceParams, the raw and zipped sizes are logged as
                // a warning.
                if (serviceParams.ContainsKey("EVALUATE_ZIP_SIZES"))
                {
                    LogWarning(string.Format("INFO ONLY: Attachment {0} size: {1} zipped: {2}", name, returnArray.Length, ziparray.Length));
                }
                return ziparray;
            }
            else
            {
                return returnArray;
            }
        }

        /// <summary>
        /// Formats the parsed time in sortable "s" form and appends a fixed offset. The hours for
        /// -5 format as "-05" and the minutes as "00", giving "yyyy-MM-ddTHH:mm:ss-05:00".
        /// </summary>
        public string StandardTime(string dt)
        {
            string tzFormat = "";
            TimeSpan utcOffset = TimeSpan.FromHours(Convert.ToDouble("-5"));

            tzFormat = string.Format("{0}:{1}", utcOffset.Hours.ToString("00"), utcOffset.Minutes.ToString("00"));
            return string.Format("{0:s}", DateTime.Parse(dt)) + tzFormat;
        }

        /// <summary>
        /// Parses with the current culture and keeps whatever kind DateTime.Parse assigns.
        /// </summary>
        public DateTime ZuluTime(string dt)
        {
            return DateTime.Parse(dt);
            
        }

        /// <summary>
        /// Returns Guid.Empty when the query gives text that is not a GUID.
        /// </summary>
        public Guid GetGuidByPRIDDS(int prid, string dataset)
        {
            Guid returnVal = new Guid();
            string sqlstring = basequeries.GET_NEMSIS3_GUID;

            using (OracleCommand cProgID = new OracleCommand(sqlstring, oCon.Connection))
            {
                oCon.Open();
                cProgID.Parameters.Add(new OracleParameter("DATASET", dataset));
                cProgID.Parameters.Add(new OracleParameter("PRID", prid));
                Guid.TryParse((string) cProgID.ExecuteScalar(), out returnVal);
                oCon.Close();
            }

            return returnVal;
        }
        
        /// <summary>
        /// Does not open the connection: DbDataAdapter.Fill opens a closed connection and closes it
        /// again, and leaves an open one open.
        /// </summary>
        private DataTable FillDataTable(string query, DataTable dt)
        {
            using (OracleCommand cmdLookup = new OracleCommand(query, oCon.Connection))
            {
                var da = new OracleDataAdapter(cmdLookup);
                da.Fill(dt);
                da.Dispose();
            }
            return dt;
        }

        /// <summary>
        /// Fills or appends to the named table. It opens and closes only when the connection was
        /// closed, so SetDemographicDataSet keeps its connection open across tables.
        /// </summary>
        private DataSet FillDataTable(string query, DataSet ds, string table)
        {
            bool isOpen = false;

            using (OracleCommand cmdLookup = new OracleCommand(query, oCon.Connection))
            {
                if (oCon.State != System.Data.ConnectionState.Open)
                {
                    oCon.Open();
                    isOpen = true;
                }
                using (OracleDataAdapter da = new OracleDataAdapter(cmdLookup))
                {
                    da.Fill(ds, table);
                }
                if (isOpen)
                {
                    oCon.Close();
                }
            }
            return ds;
        }

        /// <summary>
        /// Fills the whole DataSet from one query; the adapter names the tables. It opens and
        /// closes the connection unconditionally.
        /// </summary>
        private void FillDataSet(string query, DataSet ds)
        {
            using (OracleCommand cmdLookup = new OracleCommand(query, oCon.Connection))
            {
                oCon.Open();
                using (OracleDataAdapter da = new OracleDataAdapter(cmdLookup))
                {
                    da.Fill(ds);
                }
                oCon.Close();
            }
        }


        /// <summary>
        /// Reads srcColumn from a code table for one value. The table must appear as CT in
        /// FIELDMETA, or an error is logged and "" returned. Query errors are also logged and give
        /// "".
        /// </summary>
        private string lookup(string codetable, string value, string srcColumn, string idField = "ID")
        {
            string returnValue = "";
            string sqlstring;
            var query = string.Format("CT = '{0}'", codetable);

            if (meta.Tables["FIELDMETA"].Select(query).Length < 1)
            {
                dblogger.Error("Invalid code table: " + codetable); //error not warn
            }
            else
            {
                // Empty values return "" without a query, but only after the code table has been
                // validated above.
                if (string.IsNullOrEmpty(value))
                {
                    return "";
                }

                if (idField.Equals("ID"))
                {
                    // "ID" is a marker meaning the code table's own id column, taken from
                    // CTIDFIELD in FIELDMETA.
                    idField = meta.Tables["FIELDMETA"].Select(query)[0]["CTIDFIELD"].ToString();
                }

                // Integers not starting with "0" are compared unquoted, for example "123". Values
                // like "0123" or "AB" are quoted, which keeps leading zeros and text intact.
                if (int.TryParse(value, out int parsingresult) && !value.Substring(0, 1).Equals("0"))
                {
                    sqlstring = string.Format("select {0} from {1} where {2} = {3}", srcColumn, codetable, idField, value);
                }
                else
                {
                    sqlstring = string.Format("select {0} from {1} where {2} = '{3}'", srcColumn, codetable, idField, value.Replace("'", "''"));
                }

                try
                {
                    oCon.Open();
                    using (OracleCommand cmdLookup = new OracleCommand(sqlstring, oCon.Connection))
                    {
                        object res = cmdLookup.ExecuteScalar();
                        if (res != null && !string.IsNullOrEmpty(res.ToString()))
                        {
                            returnValue = res.ToString();
                        }
                    }
                }
                catch (Exception e)
                {
                    dblogger.Error("Invalid lookup query: " + sqlstring + "  " + e.Message);
                }
                finally
                {
                    // The finally closes the connection even when the lookup throws.
                    oCon.Close();
                }

            }
            return returnValue;
        }

        /// <summary>
        /// Checks USER_TAB_COLS, which lists the current schema's columns, comparing names in upper
        /// case.
        /// </summary>
        private bool ColumnExists(string table, string column)
        {
            bool returnValue = false;
            using (OracleCommand cmdLookup = new OracleCommand("SELECT 1 thisbool FROM USER_TAB_COLS WHERE upper(TABLE_NAME) = :TBLNAME and upper(COLUMN_NAME) = :COLNAME ", oCon.Connection))
            {
                oCon.Open();
                cmdLookup.Parameters.Add(new OracleParameter("TBLNAME", table.ToUpper()));
                cmdLookup.Parameters.Add(new OracleParameter("COLNAME", column.ToUpper()));
                if (cmdLookup.ExecuteScalar() != null)
                {
                    returnValue = true;
                }
                oCon.Close();
            }
            return returnValue;
        }

        /// <summary>
        /// Prints hours, minutes, seconds and hundredths: an elapsed 1.234 s prints "00:00:01.23".
        /// </summary>
        private void DebugStopWatch(string query, Stopwatch stopWatch)
        {
            TimeSpan ts = stopWatch.Elapsed;
            string elapsedTime = String.Format("{0:00}:{1:00}:{2:00}.{3:00}",
                        ts.Hours, ts.Minutes, ts.Seconds, ts.Milliseconds / 10);
            Console.WriteLine(query + " RunTime," + elapsedTime);
        }

        /// <summary>
        /// Returns the web service's options as name/value pairs. Dictionary.Add throws
        /// ArgumentException on a duplicate option name.
        /// </summary>
        public Dictionary<string, string> GetWebServiceOptionalConfig(int WSID)
        {
            string sqlstring = string.Format("select option_name, option_value from tb_nemsis3_webservice_options where webservice_id = {0}", WSID);
            DataTable dt = new DataTable("WS_OPTIONS");
            Dictionary<string, string> returnValues = new Dictionary<string, string>();

            bool isOpen = false;

            if (oCon.State != System.Data.ConnectionState.Open)
            {
                oCon.Open();
                isOpen = true;
            }

            using (OracleCommand cmdLookup = new OracleCommand(sqlstring, oCon.Connection))
            {
                using (OracleDataAdapter da = new OracleDataAdapter(cmdLookup))
                {
                    da.Fill(dt);
                }
            }
            foreach (DataRow r in dt.Rows)
            {
                returnValues.Add(r["OPTION_NAME"].ToString(), r["OPTION_VALUE"].ToString());
            }

            if (isOpen)
            {
                oCon.Close();
            }

            return returnValues;
        }

        /// <summary>
        /// Lists the base ids of the same service's other web services for the dataset and version,
        /// excluding wsID, joined as "A, B". Errors are logged and return "".
        /// </summary>
        public string GetBaseID(int wsID, string dataset, string version, int serviceID)
        {
            try
            {
                string returnValue = string.Empty;
                using (OracleCommand cmdLookup = new OracleCommand("select LISTAGG(b.BASE_ID,', ') BASE_ID from TB_NEMSIS3_WEBSERVICES a, TB_WS_BASES b where a.ID = b.WEBSERVICE_ID and " +
                    string.Format("DATASET = ('{0}') and NEMSIS_VERSION = ('{1}') and a.SERVICE_ID = {2} and a.ID not in ({3})", dataset?.Replace("'", "''"), version?.Replace("'", "''"), serviceID, wsID), oCon.Connection))
                {
                    oCon.Open();
                    object res = cmdLookup.ExecuteScalar();
                    if (res != null)
                    {
                        returnValue = res.ToString();
                    }
                    oCon.Close();
                }
                return returnValue;
            }
            catch (Exception ex)
            {
               LogError("Failed to get the baseIDs - " + ex.Message);
               return  string.Empty;
            }
        }

        /// <summary>
        /// Returns the web service row with its schema location and the agency-number export flag.
        /// Its base ids are joined into BASE_ID.
        /// </summary>
        public DataTable GetWebServiceInfo(int wsID)
        {
            string sqlstring = string.Format("select v.set_schema_location, c.export_demog_by_agency_number, null base_id, w.* \r\n" +
                 @"                    from tb_nemsis3_webservices w, tb_pcr_vendors v,  tb_nemsis3_dataset_config c
                                       where w.dataset = c.dataset and w.vendor_id = v.id(+) and w.ID = {0} ", wsID);

            string sqlstringbase = string.Format("select LISTAGG(b.base_id,', ') base_id from tb_ws_bases b where b.webservice_id = {0}", wsID);

            DataTable dt = new DataTable("WS");
            bool isOpen = false;

            if (oCon.State != System.Data.ConnectionState.Open)
            {
                oCon.Open();
                isOpen = true;
            }

            using (OracleCommand cmdLookup = new OracleCommand(sqlstring, oCon.Connection))
            {
                using (OracleDataAdapter da = new OracleDataAdapter(cmdLookup))
                {
                    da.Fill(dt);
                }
            }

            //base id lookup and set
            using (OracleCommand cmdLookup = new OracleCommand(sqlstringbase, oCon.Connection))
            {
                object res = cmdLookup.ExecuteScalar();
                if (res != null && !string.IsNullOrWhiteSpace(res.ToString()))  {
                    // "null base_id" in the first query creates the column this fills. Rows[0]
                    // needs the web service to exist.
                    dt.Rows[0]["BASE_ID"] = res.ToString();
                }
            }

            if (isOpen)
            {
                oCon.Close();
            }
            return dt;
        }

        /// <summary>
        /// Finds a service's web service for a dataset, version and optional agency number. An
        /// empty agency number matches rows whose agency_number is null.
        /// </summary>
        public DataTable GetWebServiceInfo(string nemsisDataSet, string agencyNumber, int serviceID, string NEMSIS3VERSION)
        {
            string agencyFilter = string.IsNullOrEmpty(agencyNumber) ? "w.agency_number is null" : "w.agency_number = :AGENCYNO";
            string sqlstring = string.Format(@"select v.set_schema_location, c.export_demog_by_agency_number, w.* 
                                            from tb_nemsis3_webservices w, tb_pcr_vendors v, tb_nemsis3_dataset_config c
                                            where w.vendor_id = v.id(+) and
                                            w.dataset = c.dataset and
                                            w.dataset = :DATASET and 
                                            w.service_id = {0} and 
                                            {1} and
                                            w.nemsis_version = :VERSION", serviceID, agencyFilter);
            DataTable dt = new DataTable("WS");

            bool isOpen = false;

            if (oCon.State != System.Data.ConnectionState.Open)
            {
                oCon.Open();
                isOpen = true;
            }

            using (OracleCommand cmdLookup = new OracleCommand(sqlstring, oCon.Connection))
            {
                using (OracleDataAdapter da = new OracleDataAdapter(cmdLookup))
                {
                    if (!string.IsNullOrEmpty(nemsisDataSet))
                    {
                        // Added in placeholder order, DATASET, AGENCYNO, VERSION, since binding is
                        // positional by default. AGENCYNO is added only when the filter uses it.
                        cmdLookup.Parameters.Add("DATASET", OracleDbType.Varchar2, nemsisDataSet, System.Data.ParameterDirection.Input);
                    }

                    if (!string.IsNullOrEmpty(agencyNumber))
                    {
                        cmdLookup.Parameters.Add("AGENCYNO", OracleDbType.Varchar2, agencyNumber, System.Data.ParameterDirection.Input);
                    }

                    if (!string.IsNullOrEmpty(NEMSIS3VERSION))
                    {
                        cmdLookup.Parameters.Add("VERSION", OracleDbType.Varchar2, NEMSIS3VERSION, System.Data.ParameterDirection.Input);
                    }

                    da.Fill(dt);
                }
            }

            if (isOpen)
            {
                oCon.Close();
            }
            return dt;
        }

        /// <summary>
        /// Returns demographic web services with automatic sending, optionally limited by dataset
        /// and service. A send time of 1 is excluded. It returns null, not an empty array, when
        /// nothing matches.
        /// </summary>
        public DataRow[] GetWebServicesEnabledForAutoDEMSubmission(string nemsisDataSet = "", int serviceID = 0)
        {
            string addedFilter = "";

            if (!string.IsNullOrEmpty(nemsisDataSet))
            {
                // The optional filters are appended as literals, with quotes in the dataset
                // doubled.
                addedFilter = " and w.dataset = '" + nemsisDataSet.Replace("'", "''") + "'";
            }

            if (serviceID != 0)
            {
                addedFilter += " and w.service_id = " + serviceID.ToString();
            }

            string sqlstring = string.Format(@"select v.set_schema_location, c.export_demog_by_agency_number, w.*,  
                                                nvl(th.name, 'Error') auto_submit_threshold, 
                                                nvl(st.TIME_IN_MINS, 0) interval_In_Mins
                                            from tb_nemsis3_webservices w, tb_pcr_vendors v, tb_nemsis3_dataset_config c,
                                                  TB_UTIL_THRESHOLD th, TB_UTIL_SEND_TIME st
                                            where w.vendor_id = v.id(+) and
                                            w.dataset = c.dataset and
                                            w.demographic_automatic_send_tm <> 1 and
                                            w.demographic_automatic_send_tm = st.id and
                                            w.demographic_automatic_send_error_threshold = th.id(+) and
                                            w.is_demographics_ws = 1 {0}", addedFilter);

            DataTable dt = new DataTable("WS");
            bool isOpen = false;

            if (oCon.State != System.Data.ConnectionState.Open)
            {
                oCon.Open();
                isOpen = true;
            }

            using (OracleCommand cmdLookup = new OracleCommand(sqlstring, oCon.Connection))
            {
                using (OracleDataAdapter da = new OracleDataAdapter(cmdLookup))
                {
                    da.Fill(dt);
                }
            }

            if (isOpen)
            {
                oCon.Close();
            }

            if(dt.Select().Length >= 1) {
                return dt.Select();
            } else {
                return null;
            }
        }

        /// <summary>
        /// Returns queue rows with STATUS 1; UpdateQueueStatus sets a service's rows to 0.
        /// </summary>
        public DataRow[] GetDemogQueue()
        {
            string cmd = "";

            cmd = "SELECT * FROM services_nemsis3_demog_queue WHERE STATUS = 1";
            System.Data.DataTable returnDT = new System.Data.DataTable("demogqueue");

            using (OracleCommand objCon = new OracleCommand(cmd, oCon.Connection))
            {
                oCon.Open();

                using (OracleDataAdapter da = new OracleDataAdapter(objCon))
                {
                    da.Fill(returnDT);
                }
                oCon.Close();
            }

            return returnDT.Select();
        }
        /// <summary>
        /// Returns at most one row: the newest demographic file for the service, dataset, version
        /// and agency. An empty agency number matches rows with no agency number.
        /// </summary>
        public DataRow[] GetLastSubmissionDetails(string nemsisDataSet, string nemsisVersion, int serviceID, string agencyNumber)
        {
            string sqlAgencyNo = string.IsNullOrWhiteSpace(agencyNumber) ? " f.AGENCY_NUMBER is null " : " f.AGENCY_NUMBER='" + agencyNumber.Replace("'", "''") + "'";

            string cmd = string.Format(@"SELECT * FROM (SELECT f.DT, nvl(f.exported,0) exported, f.request_handle, nvl(f.retrieve_status,0) retrieve_status
                            FROM service_demog_files_v3_svc s, service_demog_files_v3 f 
                            WHERE f.id = s.file_id 
                                AND f.DATASET = :DATASET
                                AND f.NEMSIS_VERSION = :VERSION
                                AND {0}
                                AND s.SERVICE_ID = {1}
                            ORDER BY f.DT desc) WHERE ROWNUM = 1", sqlAgencyNo, serviceID);
            System.Data.DataTable returnDT = new System.Data.DataTable("demogqueue");

            using (OracleCommand objCon = new OracleCommand(cmd, oCon.Connection))
            {
                oCon.Open();
                using (OracleDataAdapter da = new OracleDataAdapter(objCon))
                {
                    objCon.Parameters.Add(new OracleParameter("DATASET", OracleDbType.Varchar2, nemsisDataSet, System.Data.ParameterDirection.Input));
                    objCon.Parameters.Add(new OracleParameter("VERSION", OracleDbType.Varchar2, nemsisVersion, System.Data.ParameterDirection.Input));
                    da.Fill(returnDT);
                }

                oCon.Close();
            }

            return returnDT.Select();
        }

        /// <summary>
        /// Marks every queue row of the service as handled by setting STATUS to 0.
        /// </summary>
        public void UpdateQueueStatus(int serviceId)
        {
                using (OracleCommand objCon = new OracleCommand(string.Format(@"UPDATE services_nemsis3_demog_queue 
                                        SET STATUS = 0 
                                        WHERE SERVICE_ID = {0}", serviceId), oCon.Connection))
                {
                    oCon.Open();
                    objCon.ExecuteNonQuery();
                    oCon.Close();
                }
        }
        /// <summary>
        /// Returns the service's demographic admin e-mails joined with commas. Errors are logged
        /// and return "".
        /// </summary>
        public string GetRecipientEMailList(int service_id)
        {
            try
            {
                string returnValue = string.Empty;
                using (OracleCommand cmdLookup = new OracleCommand("SELECT listagg(email, ',') FROM V_ADMIN_EMAIL_DEMOGRAPHICS_S WHERE service_id = :service_id", oCon.Connection))
                {
                    oCon.Open();
                    cmdLookup.Parameters.Add(new OracleParameter("service_id", service_id));
                    object res = cmdLookup.ExecuteScalar();
                    if (res != null)
                    {
                        returnValue = res.ToString();
                    }
                    oCon.Close();
                }
                return returnValue;
            }
            catch (Exception ex)
            {
                LogError("Failed to get the list of recipient emails from V_ADMIN_EMAIL_DEMOGRAPHICS_S - " + ex.Message);
                return string.Empty;
            }
        }
        /// <summary>
        /// Returns the service's billing export FACILITY_ID, which HospitalStateCode's billing
        /// branch decodes. Errors are logged and return "".
        /// </summary>
        public string GetBillingExportFacilityIDOption(int service_id)
        {
            try
            {
                string returnValue = string.Empty;
                using (OracleCommand cmdLookup = new OracleCommand("select FACILITY_ID from SERVICES_BILLING_EXPORT_NEMSIS where SERVICE_ID=:service_id", oCon.Connection))
                {
                    oCon.Open();
                    cmdLookup.Parameters.Add(new OracleParameter("service_id", service_id));
                    object res = cmdLookup.ExecuteScalar();
                    if (res != null)
                    {
                        returnValue = res.ToString();
                    }
                    oCon.Close();
                }
                return returnValue;
            }
            catch (Exception ex)
            {
                LogError("Failed to get the FACILITY_ID from SERVICES_BILLING_EXPORT_NEMSIS table " + ex.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// hosp_id is converted to int inside the try, so non-numeric input is logged and returns
        /// "".
        /// </summary>
        public string GetHospitalRNBillingID(string hosp_id, int service_id)
        {
            try
            {
                string returnValue = string.Empty;
                using (OracleCommand cmdLookup = new OracleCommand("select RN_BILLING_ID from HOSPITAL_SERVICE_EXPORT where SERVICE_ID=:service_id and HOSP_ID=:hosp_id", oCon.Connection))
                {
                    oCon.Open();
                    cmdLookup.Parameters.Add(new OracleParameter("service_id", service_id));
                    cmdLookup.Parameters.Add(new OracleParameter("hosp_id", Convert.ToInt32(hosp_id)));
                    object res = cmdLookup.ExecuteScalar();
                    if (res != null)
                    {
                        returnValue = res.ToString();
                    }
                    oCon.Close();
                }
                return returnValue;
            }
            catch (Exception ex)
            {
                LogError("Failed to get the RN_BILLING_ID from HOSPITAL_SERVICE_EXPORT table " + ex.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Inserts a new agency group UUID, or regenerates it when update is set. Both statements
        /// name service_id before state, matching the positional binding. It returns false after
        /// logging on any error.
        /// </summary>
        public bool SaveUUIDDemogAgencyGroup(int service_id, string state, bool update = false)
        {
            try
            {
                string sqlString = String.Format("Insert into SERVICES_DEMOG_AGENCY_GROUP(SERVICE_ID,STATE,UUID) Values (:service_id,:state,nemsis3_uuid())");

                if (update)
                {
                    sqlString = string.Format("Update SERVICES_DEMOG_AGENCY_GROUP SET UUID=nemsis3_uuid() where SERVICE_ID=:service_id and STATE=:state");
                }

                using (OracleCommand cmdLookup = new OracleCommand(sqlString, oCon.Connection))
                {
                    oCon.Open();
                    cmdLookup.Parameters.Add(new OracleParameter("service_id", service_id));
                    cmdLookup.Parameters.Add(new OracleParameter("state", state));
                    cmdLookup.ExecuteNonQuery();
                    oCon.Close();
                }
                return true;
            }

            catch (Exception ex)
            {
                LogError("Failed to insert/update the UUID for SERVICES_DEMOG_AGENCY_GROUP table " + ex.Message);
                oCon.Close();
                return false;
            }
        }

        /// <summary>
        /// Inserts both UUIDs, or regenerates only the procedure or the medication UUID when
        /// updating. BindByName is set because the UPDATE lists stateCode first while the
        /// parameters are added with service_id first.
        /// </summary>
        public bool SaveUUIDforMedicationOrProcedureGroup(int service_id, int licensureMasterID, string stateCode, bool isProcedureGroup, bool update= false)
        {
            try
            {
                string sqlString = String.Format("INSERT INTO TB_SERVICE_STATE_LICENSURES(SERVICE_ID, LICENSURE_MASTER_ID, STATE, UUID_PROCS, UUID_MEDS) VALUES (:service_id, :licensureMasterID, :stateCode, nemsis3_uuid(), nemsis3_uuid())");

                if (update)
                {
                   if(isProcedureGroup)
                   {
                    sqlString = string.Format("UPDATE TB_SERVICE_STATE_LICENSURES SET UUID_PROCS = nemsis3_uuid() WHERE STATE = :stateCode AND SERVICE_ID = :service_id AND LICENSURE_MASTER_ID = :licensureMasterID");
                   }
                   else
                   {
                    sqlString = string.Format("UPDATE TB_SERVICE_STATE_LICENSURES SET UUID_MEDS = nemsis3_uuid() WHERE STATE = :stateCode AND SERVICE_ID = :service_id AND LICENSURE_MASTER_ID = :licensureMasterID");
                   }
                }

                using (OracleCommand cmdLookup = new OracleCommand(sqlString, oCon.Connection))
                 {
                    oCon.Open();
                    cmdLookup.BindByName = true;
                    cmdLookup.Parameters.Add(new OracleParameter("service_id", service_id));
                    cmdLookup.Parameters.Add(new OracleParameter("licensureMasterID", licensureMasterID));
                    cmdLookup.Parameters.Add(new OracleParameter("stateCode", stateCode));
                    cmdLookup.ExecuteNonQuery();
                    oCon.Close();
                }
                return true;
            }
            catch (Exception ex)
            {
                LogError("Failed to insert/update the UUID for TB_SERVICE_STATE_LICENSURES table " + ex.Message);
                oCon.Close();
                return false;
            }
        }
        /// <summary>
        /// Returns the service's name, or "" when the service is missing or the query fails.
        /// </summary>
        public string GetServiceNameById(int service_id)
        {
            try
            {
                string returnValue = string.Empty;
                using (OracleCommand cmdLookup = new OracleCommand("SELECT service_name FROM services WHERE service_id = :service_id", oCon.Connection))
                {
                    oCon.Open();
                    cmdLookup.Parameters.Add(new OracleParameter("service_id", service_id));
                    object res = cmdLookup.ExecuteScalar();
                    if (res != null)
                    {
                        returnValue = res.ToString();
                    }
                    oCon.Close();
                }
                return returnValue;
            }
            catch (Exception ex)
            {
                LogError("Failed to get the name of the Service from Services - " + ex.Message);
                return string.Empty;
            }
        }
        /// <summary>
        /// Returns the service's default command facility id for the dataset's export row. Errors
        /// are logged and return "".
        /// </summary>
        public string GetEMSResourceSystemID(int serviceID, string dataset)
        {
            try
            {
                string returnValue= string.Empty;
                using (OracleCommand cmdLookup = new OracleCommand(String.Format("SELECT default_cmdfac_id FROM services_export WHERE service_id = {0} and state = '{1}'", serviceID, dataset?.Replace("'", "''")), oCon.Connection))
                {
                    oCon.Open();
                    object res = cmdLookup.ExecuteScalar();
                    if (res != null)
                    {
                        returnValue = res.ToString();
                    }
                    oCon.Close();
                }
                return returnValue;
            }
            catch (Exception ex)
            {
                LogError("Failed to get the EMS Resource System ID - " + ex.Message);
                return string.Empty;
            }
        }
    }
}
