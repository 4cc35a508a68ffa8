/*
 * Serves the lookups and formatting that a NEMSIS export needs, reading one chart at a time from a
 * local database through IMobileExportGateway. Results are cached as named DataTables in the data
 * DataSet, and element rules and code-table mappings are read from the meta DataSet, which a
 * constructor fills first. SetChartDataSet (or QueryPRTable per table) loads a chart's rows, and
 * then GetValue, GetValues, GetRows and the lookup methods read those rows back by "TABLE.COLUMN"
 * paths. Most methods catch their own exceptions, write to both loggers through LogError, and
 * return an empty string, null or an empty collection. Some methods return fixed values without
 * touching the database.
 */
using pelsaZo.Application;
using pelsaZo.Common;
using pelsaZo.Common.Logger;
using pelsaZo.Framework.Data.Gateway;
using log4net;
using LogManager = pelsaZo.Common.Logger.LogManager;
using nemsisbase;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;

namespace pelsaZo.Framework.Data.NemsisSqlite
{
    /// <summary>
    /// Each cache below lives for one instance, and most caches are keyed only by table name, so a
    /// new instance is needed before exporting a different chart or dataset.
    /// </summary>
    public class pelsaZoDB : IevteZaDB, IDisposable
    {
        /// <summary>
        /// Cache of chart and code tables, keyed by DataTable.TableName; GetValue, GetValues and
        /// GetRows read only from here, and SetChartDataSet fills it.
        /// </summary>
        private DataSet data;
        /// <summary>
        /// Holds the NEMSISMETA table (element rules by ELEMENTNUMBER) and the FIELDMETA table
        /// (TABLE_NAME/COLUMN_NAME to code table CT, CTIDFIELD, DATA_IN_PARENT).
        /// </summary>
        private DataSet meta;
        /// <summary>
        /// Maximum blob size in bytes that GetBase64ByteArray will return or zip; larger blobs are
        /// replaced by an ASCII error message.
        /// </summary>
        private int BINARY_FILE_SIZE_LIMIT;
        private string NEMSISVersion;
        /// <summary>
        /// Element number to attribute text, filled by AddElementToDataDictionary and read by
        /// NEMSISDataSetContains and SendNotReporting.
        /// </summary>
        private Dictionary<string, string> nemsisDatasetDictionary;
        /// <summary>
        /// Collects warnings and errors for this export run; SaveFile writes its Errors to a log
        /// file next to the exported XML.
        /// </summary>
        public GenerationLogger dblogger;
        private IMobileExportGateway _mobileExportGateway;
        /// <summary>
        /// PR_MAIN rows loaded by SetPRMAIN; this is kept apart from the data cache, and
        /// GetCardiacArrestOverride reads it directly.
        /// </summary>
        private DataTable prMain;
        /// <summary>
        /// Service id of the current chart, taken from PR_MAIN.SERVICE_ID whenever SetPRMAIN or
        /// GetCardiacArrestOverride finds a row.
        /// </summary>
        private int chartServiceID;

        /// <summary>
        /// Fluent builder for gateway query parameters; every key is stored with a leading colon to
        /// match the :NAME placeholders in the SQL text.
        /// </summary>
        class Parameters
        {
            Dictionary<string, string> parameters;
            public Parameters()
            {
                this.parameters = new Dictionary<string, string>();
            }
            public Parameters AddPridParameter(string prid)
            {
                this.parameters.Add(":PRID", prid);
                return this;
            }
            public Parameters AddServiceIdParameter(string serviceID)
            {
                this.parameters.Add(":SERVICEID", serviceID);
                return this;
            }
            public Parameters AddDataSetParameter(string data)
            {
                this.parameters.Add(":DATASET", data);
                return this;
            }
            public Parameters AddParameter(string key, string value)
            {
                // The key is upper-cased before the colon is added, so AddParameter("UserId", x)
                // binds :USERID; adding the same key twice throws from Dictionary.Add.
                this.parameters.Add(":" + key.ToUpper(), value);
                return this;
            }
            public Parameters AddPtid(string ptid)
            {
                this.parameters.Add(":PTID", ptid);
                return this;
            }
            public Dictionary<string, string> ToDictionary()
            {
                return parameters;
            }
        }

        /// <summary>
        /// Returns a new, empty builder on every access, so each Parameter.Add...().ToDictionary()
        /// chain starts clean and cannot reuse keys from another query.
        /// </summary>
        Parameters Parameter
        {
            get { return new Parameters(); }
        }

        /// <summary>
        /// The DataSets must exist before LoadMetaData runs, because it adds tables into meta; any
        /// failure is logged and rethrown, so no half-built instance is returned.
        /// </summary>
        public pelsaZoDB(string nemsisVersion, IMobileExportGateway gateway)
        {
            try
            {
                dblogger = new GenerationLogger();
                data = new DataSet("DATA");
                meta = new DataSet("META");
                // Convert.ToInt32 of a missing setting (null) gives 0, so without
                // BinarySizeLimitInBytes every non-empty blob is over the limit.
                BINARY_FILE_SIZE_LIMIT = Convert.ToInt32(ConfigurationManager.AppSettings["BinarySizeLimitInBytes"]);
                NEMSISVersion = nemsisVersion;
                // Reads the NEMSISMETA table for the version and the FIELDMETA XML file from disk;
                // throws when the file is missing.
                LoadMetaData();
                nemsisDatasetDictionary = new Dictionary<string, string>();
                _mobileExportGateway = gateway;
            }
            catch (Exception ex)
            {
                LogError("evteZaDBSqlCE: " + ex.Message);
                throw ex;
            }
        }

        /// <summary>
        /// Same as the first constructor, except that FIELDMETA comes from the supplied XML text
        /// instead of a file, and the NEMSISMETA table is not added.
        /// </summary>
        public pelsaZoDB(string nemsisVersion, IMobileExportGateway gateway, string metaData)
        {
            try
            {
                dblogger = new GenerationLogger();
                data = new DataSet("DATA");
                meta = new DataSet("META");
                BINARY_FILE_SIZE_LIMIT = Convert.ToInt32(ConfigurationManager.AppSettings["BinarySizeLimitInBytes"]);
                NEMSISVersion = nemsisVersion;
                // With no NEMSISMETA table, Format and NEMSISDataSetContains hit a null table and
                // fall into their catch blocks.
                SetMetaData(metaData);
                nemsisDatasetDictionary = new Dictionary<string, string>();
                _mobileExportGateway = gateway;
            }
            catch (Exception ex)
            {
                LogError("evteZaDBSqlCE: " + ex.Message);
                throw ex;
            }
        }

        /// <summary>
        /// Accepts service parameters to satisfy the interface; nothing is stored.
        /// </summary>
        public void ServiceParams(Dictionary<string, string> serviceParams)
        {
        }

        public void LogSystemError(string value)
        {
             LogManager.GetLogger(LogType.File).Error(value);
        }

        /// <summary>
        /// Finds the CODE for a code-version ID under a NEMSIS version, with three fallbacks: an
        /// exact VERSION match, then the PRIOR_VERSION_CODE of the first newer row, then the CODE
        /// of the highest version above 3.3.4. For example, with rows 3.4.0→A and 3.5.0→B (prior
        /// code A2) and version "3.4.1", no row matches exactly and 3.5.0 is the first newer row,
        /// so A2 is returned. Unparsable version text throws, because there is no catch here.
        /// </summary>
        public string CodeVersionLookup(string version, string codeVersionID, string overrideFilter = "")
        {
            string result = string.Empty;
            string desiredVerCode = string.Empty;
            string tableName = "TB_NEMSIS3_CODE_VERSION";
            // The whole code-version table is loaded once per instance and then filtered in memory
            // on each call.
            if (!data.Tables.Contains(tableName))
            {
                // Assuming ordered data this way the max version is the last version in the data set.
                DataTable codeVersionRows = _mobileExportGateway.ExecuteParameterQuery("select * from " + tableName + " ORDER BY ID, VERSION", null);
                codeVersionRows.TableName = tableName;
                data.Tables.Add(codeVersionRows);
            }

            DataRow[] resultRows;
            // codeVersionID is put into the filter without quotes, so it must be numeric text;
            // overrideFilter is a DataTable.Select expression that is ANDed with the ID match, or
            // used alone when the ID is blank.
            if (!string.IsNullOrWhiteSpace(overrideFilter) && !string.IsNullOrWhiteSpace(codeVersionID))
            {
                resultRows = data.Tables[tableName].Select(string.Format(@"{0} = {1} And {2}",
                    "ID", codeVersionID, overrideFilter));
            }
            else if (!string.IsNullOrWhiteSpace(overrideFilter))
            {
                resultRows = data.Tables[tableName].Select(overrideFilter);
            }
            else
            {
                resultRows = data.Tables[tableName].Select(string.Format(@"{0} = {1}",
                    "ID", codeVersionID));
            }

            // 3.3.4 is the floor for the fallback, so rows at or below it never set maxVerValue;
            // if no row is above it, the last fallback is an empty string.
            Version maxVersion = new Version("3.3.4");
            string maxVerValue = string.Empty;
            Version desiredVersion = new Version(version);

            foreach (DataRow row in resultRows)
            {
                Version codeVersion = new Version(row["VERSION"].ToString());

                // Strictly greater, so among rows with equal versions the first one seen keeps its
                // CODE.
                if (maxVersion.CompareTo(codeVersion) < 0)
                {
                    maxVersion = codeVersion;
                    maxVerValue = row["CODE"].ToString();
                }

                // Each exact match overwrites result, so the last matching row in the selected
                // order wins.
                if (codeVersion.CompareTo(desiredVersion) == 0)
                {
                    result = row["CODE"].ToString();
                }
                else if (codeVersion.CompareTo(desiredVersion) > 0 && string.IsNullOrEmpty(desiredVerCode))
                {
                    // Only the first row newer than the requested version supplies
                    // PRIOR_VERSION_CODE, because later rows see desiredVerCode already set.
                    desiredVerCode = row["PRIOR_VERSION_CODE"].ToString();
                }
            }

            //Return results
            if (!string.IsNullOrWhiteSpace(result))
            {
                // Priority is exact code, then prior-version code, then the newest code above the
                // floor; IsNullOrWhiteSpace means a blank CODE counts as not found.
                return result;
            }
            else if (!string.IsNullOrWhiteSpace(desiredVerCode))
            {
                return desiredVerCode;
            }

            return maxVerValue;
        }

        /// <summary>
        /// Returns the user's state licence ID for the dataset, or the user's UUID when
        /// exportUUIDAsStateID is set; an empty string when no row exists.
        /// </summary>
        public string UserStateID(string dataset, string userID, int prid, bool exportUUIDAsStateID)
        {
            string result = "";
            var nemsisIDFieldName = "ue.STATE_ID";
            if (exportUUIDAsStateID) { nemsisIDFieldName = "u.UUID"; }

            // dataset must be at least two characters long or Substring throws. Datasets starting
            // with "US", plus BILL, CARES and ET3, are replaced by the current service's STATE, so
            // licences are looked up under the service's own state.
            if (dataset.Substring(0, 2).Equals("US") || dataset.Equals("BILL") || dataset.Equals("CARES") || dataset.Equals("ET3"))
            {
                int serviceID = _mobileExportGateway.GetServiceId();
                dataset = ServiceInfo(serviceID)["STATE"].ToString();
            }
            var sqlScript = $"SELECT {nemsisIDFieldName} FROM USERS_EXPORT ue, USERS u WHERE ue.user_id = u.user_id AND ue.state = '{dataset}' and u.USER_ID = {userID}";  // using direct SQL statements to avoid unwanted escape of slashes when parameters are used
            // ExecuteScalar gives null when no row matches, which leaves result empty.
            var resultValue = _mobileExportGateway.ExecuteScalar(sqlScript, null);

            if (resultValue != null)
            {
                result = resultValue.ToString().Trim();
            }

            // For NY the ID is cut to at most six leading characters, and when these parse as an
            // integer it is zero-padded to six digits: "00123" → 123 → "000123", and "1234567" →
            // "123456" → "123456". Text that does not parse, such as "12AB", is returned
            // unchanged.
            if (dataset == "NY")
            {
                int number;
                int padCount = 6;
                if (int.TryParse(result.Substring(0, Math.Min(result.Length, padCount)), out number))
                {
                    result = number.ToString().PadLeft(padCount, '0');
                }
            }

            return result;
        }

        /// <summary>
        /// Always empty: no custom destination override is read here.
        /// </summary>
        public string GetCustomDestinationOverride(string dataset, int prid, bool useGenericDispositionName, string columnName)
        {
            return string.Empty;
        }

        /// <summary>
        /// Returns the nemsis3_value of the US custom arrest element recorded for the chart,
        /// matched on the first 100 characters of the result text; empty when nothing matches.
        /// </summary>
        public string GetCardiacArrestOverride(string dataset, int prid)
        {
            string sql = "select v.nemsis3_value " +
                "from tb_nemsis3_custom_config c, pr_nemsis3_custom_result r, pr_nemsis3_custom_result_value rv, tb_nemsis3_custom_values v" +
                " where r.custom_config_id = c.id and c.custom_element_id = 'evteZaArrest34.01' and rv.result_id = r.id and r.dataset = 'US' " +
                "and c.id = v.custom_config_id and substr(rv.result_text,1,100) = v.value_text " + string.Format("and r.prid = {0}", prid);

            // SetPRMAIN must have run first: prMain is read without a null check, and a missing
            // chart only logs an error before the query still runs.
            if (prMain.Rows.Count > 0)
            {
                chartServiceID = Convert.ToInt32(prMain.Rows[0]["SERVICE_ID"].ToString());
            }
            else
            {
                dblogger.Error($"Chart {prid} is not available. Please contact support.");
            }

            var result = _mobileExportGateway.ExecuteScalar(sql, null);

            if (result != null)
            {
                return result.ToString();
            }

            return string.Empty;
        }

        /// <summary>
        /// Normalises a phone number to NXX-NXX-XXXX with an optional extension, or returns an
        /// empty string. Unlike the one-argument overload it has no catch, so null input or more
        /// than 19 digits throws to the caller.
        /// </summary>
        public string FormatPhone(string value, bool formatePayment59 = false)
        {
            string result = "";
            //remove all non-digits from the number
            value = new Regex(@"\D").Replace(value, string.Empty);
            //strip out any leading 1's
            value = value.TrimStart(new[] { '1' });

            // Fewer than seven digits, after non-digits and leading 1s are removed, cannot form a
            // number; for example "1-555-12" becomes "55512".
            if (value.Length < 7)
            {
                return "";
            }

            if (value.Length == 7)
            {
                // The digits are parsed as a long and laid out with a custom numeric format, e.g.
                // "(212) 555-1234" → "2125551234" → "212-555-1234".
                result = Convert.ToInt64(value).ToString("###-####");
            }
            else if (value.Length == 10)
            {
                result = Convert.ToInt64(value).ToString("###-###-####");
            }
            else if (value.Length > 10)//Formatting extensions
            {
                // Digits past the tenth become a space-separated extension, e.g. "2125551234 x56"
                // → "212555123456" → "212-555-1234 56".
                result = Convert.ToInt64(value).ToString("###-###-#### " + new string('#', value.Length - 10));
            }

            //check the results for valid phone format.
            if (new Regex(@"[2-9][0-9][0-9]-[2-9][0-9][0-9]-[0-9][0-9][0-9][0-9]").Replace(result, "ISMATCH").Equals("ISMATCH"))
            {
                // Reached only when replacing the pattern match with ISMATCH leaves exactly
                // ISMATCH, so the whole result must be a single NXX-NXX-XXXX match with no
                // extension and no area or exchange code starting with 0 or 1.
                return result; // return the result. It is valid
            }
            else
            {
                return ""; //return an empty string. Not a valid number
            }
        }

        /// <summary>
        /// Rewrites a GUID in hyphenated lower-case form, e.g. "6F9619FF8B86D011B42D00C04FC964FF" →
        /// "6f9619ff-8b86-d011-b42d-00c04fc964ff"; text that is not a valid GUID throws
        /// FormatException.
        /// </summary>
        public string FormatUUID(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                Guid guid = new Guid(value);
                return guid.ToString("D");
            }

            return null;  // return null for empty values on PR__MAIN table UUID column
        }

        /// <summary>
        /// Left-pads the tract to 11 characters, e.g. "123456789" → "00123456789"; longer values
        /// are left as they are, and null or empty becomes null.
        /// </summary>
        public string FormatCensusTract(string value)
        {
            if (String.IsNullOrEmpty(value))
            {
                return null;
            }else
            {
                return value.PadLeft(11, '0');
            }
        }

        /// <summary>
        /// Loads the chart's PR_MAIN rows into prMain (not into the data cache) and records its
        /// service id; errors are logged and swallowed, so callers must still handle an empty or
        /// unset prMain.
        /// </summary>
        public void SetPRMAIN(int prid)
        {
            try
            {
                string prMainSql = $"select * from PR_MAIN where prid = {prid}";  // using direct SQL statements to avoid unwanted escape of slashes when parameters are used
                prMain = _mobileExportGateway.ExecuteParameterQuery(prMainSql, null);
                prMain.TableName = "PR_MAIN";

                if (prMain.Rows.Count > 0)
                {
                    chartServiceID = Convert.ToInt32(prMain.Rows[0]["SERVICE_ID"].ToString());
                }
                else
                {
                    dblogger.Error($"Chart {prid} is not available. Please contact support.");
                }
            }
            catch (Exception ex)
            {
                LogError("QueryBlobExportByDataSet: " + ex.Message);
            }
        }

        /// <summary>
        /// Cached under the view name alone, so once loaded, later calls with another prid return
        /// the first chart's device rows.
        /// </summary>
        public DataTable SetNemsisEDeviceTypesByPrid(string prid)
        {
            string tableName = "V_NEMSIS_EDEVICE_TYPE";
            string sql = "select * from " + tableName + " where prid = " + prid;
            if (!data.Tables.Contains(tableName))
            {
                DataTable tbl = _mobileExportGateway.ExecuteParameterQuery(sql, null);
                tbl.TableName = tableName;
                data.Tables.Add(tbl);
            }
            return data.Tables[tableName];
        }

        /// <summary>
        /// Runs the gateway's code-table query on every call, with no caching, and returns all
        /// rows; isDistinct has no effect here.
        /// </summary>
        public DataRow[] QueryCodeTable(string table, string filter = "1=1", string columnList = "*", bool isDistinct = false)
        {
            return this._mobileExportGateway.QueryCodeTable(table, filter, columnList).Select();
        }

        /// <summary>
        /// Builds "select [distinct] cols from table where filter" as plain text, e.g. isDistinct
        /// true with columnList "CODE" gives "select  distinct CODE from T where 1=1"; filter must
        /// be a complete SQL condition.
        /// </summary>
        public DataTable QueryCodeTableT(string table, string filter = "1=1", string columnList = "*", bool isDistinct = false)
        {
            string sqlSript = $"select {(isDistinct ? " distinct " : null) + columnList} from {table} where {filter}"; // using direct SQL statements to avoid unwanted escape of slashes when parameters are used
            DataTable dataTable = _mobileExportGateway.ExecuteParameterQuery(sqlSript, null);
            dataTable.TableName = table;
            return dataTable;
        }

        /// <summary>
        /// Builds and runs the same statement as QueryCodeTableT, and names the result after the
        /// queried table.
        /// </summary>
        public DataTable QueryCodeTableWithLongDataType(string table, string filter = "1=1", string columnList = "*", bool isDistinct = false)
        {
            string sqlSript = $"select {(isDistinct ? " distinct " : null) + columnList} from {table} where {filter}"; // using direct SQL statements to avoid unwanted escape of slashes when parameters are used
            DataTable dataTable = _mobileExportGateway.ExecuteParameterQuery(sqlSript, null);
            dataTable.TableName = table;
            return dataTable;
        }

        /// <summary>
        /// Always an empty dictionary: no optional web-service settings exist in this store.
        /// </summary>
        public Dictionary<string, string> GetWebServiceOptionalConfig(int WSID)
        {
            return new Dictionary<string, string>();
        }

        /// <summary>
        /// Returns at most one row, the newest submission file for the dataset and service: the
        /// inner query sorts by DT descending and ROWNUM = 1 keeps the first; nvl turns null
        /// exported and retrieve_status into 0.
        /// </summary>
        public DataRow[] GetLastSubmissionDetails(string nemsisDataSet, int serviceID)
        {
            var sql = @"SELECT * FROM (SELECT f.DT, nvl(f.exported,0) exported, f.request_handle, nvl(f.retrieve_status,0) retrieve_status
                                         FROM serVice_demog_files_v3_svc s, service_demog_files_v3 f 
                                         WHERE f.id = s.file_id 
                                                AND f.DATASET = :DATASET 
                                                AND s.SERVICE_ID = :SERVICEID
                                         ORDER BY f.DT desc) WHERE ROWNUM = 1";

            DataTable tempTableRow = _mobileExportGateway.ExecuteParameterQuery(sql, Parameter.AddDataSetParameter(nemsisDataSet).AddServiceIdParameter(serviceID.ToString()).ToDictionary());
            tempTableRow.TableName = "WS_OPTIONS";

            return tempTableRow.Select();
        }

        /// <summary>
        /// Reads the billing export FACILITY_ID for the service; no row or any error gives an empty
        /// string.
        /// </summary>
        public string GetBillingExportFacilityIDOption(int service_id)
        {
            try
            {
                var result = string.Empty;
                var query = "select FACILITY_ID from SERVICES_BILLING_EXPORT_NEMSIS where SERVICE_ID = @service_id";
                var parameters = new Dictionary<string, string>() { { "@service_id", string.Format("{0}", service_id) } };

                var record = _mobileExportGateway.ExecuteScalar(query, parameters);

                if (record != null)
                {
                    result = record.ToString();
                }
                return result;
            }
            catch (Exception ex)
            {
                LogError("Failed to get the FACILITY_ID from SERVICES_BILLING_EXPORT_NEMSIS table " + ex.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Upserts the attribute text for an element, so the last call for a field wins; these
        /// attributes are later tested for NOTREPORTING by SendNotReporting.
        /// </summary>
        public void AddElementToDataDictionary(string field, string field_attributes)
        {
            try
            {
                //add field to dictionary if it doesn't exist. Update the current field if it does.
                if (!nemsisDatasetDictionary.ContainsKey(field))
                {
                    nemsisDatasetDictionary.Add(field, field_attributes);
                }
                else
                {
                    nemsisDatasetDictionary[field] = field_attributes;
                }
            }
            catch (Exception ex)
            {
                LogError("AddElementToDataDictionary: " + ex.Message);
            }
        }

        /// <summary>
        /// Always empty: CAD data is not read in this store.
        /// </summary>
        public string CADInfo(int prid, string columnName)
        {
            return string.Empty;
        }

        /// <summary>
        /// No connection is held by this class, so there is nothing to close; the gateway owns
        /// database access.
        /// </summary>
        public void CloseConnection()
        {
        }

        /// <summary>
        /// Maps an address record ID to its state CODE through a shared query; AddParameter binds
        /// the ID as :ID, and no row gives an empty string.
        /// </summary>
        public string CommonAddressStateCode(string commonID, string nemsisDataSet, int serviceID)
        {
            DataTable dt = _mobileExportGateway.ExecuteParameterQuery(telviRo.Framework.Data.MobileExportQueries.GET_STATE_ID_BY_TBPRADDRESS, Parameter.AddParameter("ID", commonID).AddServiceIdParameter(serviceID.ToSafeString()).ToDictionary());
            if (dt.Rows.Count > 0)
            {
                return dt.Rows[0]["CODE"].ToSafeString();
            }

            return string.Empty;
        }

        /// <summary>
        /// Nothing to open; see CloseConnection.
        /// </summary>
        public void ConnectionOpen()
        {
        }

        /// <summary>
        /// Returns the state licence ID of a user who signed the chart for the resolved state,
        /// falling back to the chart's creator. dataset needs at least two characters for the
        /// Substring check.
        /// </summary>
        public string CrewCompletingReport(int prid, string dataset)
        {
            try
            {
                if (dataset.Substring(0, 2).Equals("US") || dataset.Equals("BILL") || dataset.Equals("CARES") || dataset.Equals("ET3"))
                {
                    dataset = ServiceInfo(_mobileExportGateway.GetServiceId())["STATE"].ToString();
                }
                DataTable dt = _mobileExportGateway.CreateCommand("select ue.state_id STATEID from users_export ue, pr_esignatures p where p.prid=" + prid +
                    " and p.user_id=ue.user_id and ue.state='" + dataset + "'");
                if (dt.Rows.Count > 0)
                {
                    return dt.Rows[0]["STATEID"].ToSafeString();
                }
                else
                {
                    // If the creator also has no licence row, Rows[0] throws, and the catch logs a
                    // user-facing message and returns an empty string.
                    dt = _mobileExportGateway.CreateCommand("select ue.state_id STATEID from users_export ue, pr_main p where p.prid=" + prid +
                    " and p.created_by=ue.user_id and ue.state='" + dataset + "'");

                    return dt.Rows[0]["STATEID"].ToSafeString();
                }
            }
            catch (Exception ex)
            {
                LogError("There are no valid state licenses for one of the current crew members.  Please contact a software administrator to update the crew member.");
                LogSystemError("CrewCompletingReport: There are no crew members with a state license. Error Message: " + ex.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Caches DISPATCH_MAIN once per instance; the sid argument is bound to the :PRID
        /// placeholder of the dispatch query.
        /// </summary>
        public void DispatchInfo(int sid)
        {
            try
            {
                string tableName = "DISPATCH_MAIN";
                if (!data.Tables.Contains(tableName))
                {
                    DataTable tbl = _mobileExportGateway.ExecuteParameterQuery(telviRo.Framework.Data.MobileExportQueries.GET_DISPATCH_MAIN, Parameter.AddPridParameter(sid.ToSafeString()).ToDictionary());
                    tbl.TableName = tableName;
                    data.Tables.Add(tbl);
                }
            }
            catch (Exception ex)
            {
                LogError("DispatchInfo: " + ex.Message);
            }
        }

        /// <summary>
        /// Returns the state export CODE for an EMS agency; emsID is put into the filter without
        /// quotes and so must be numeric text.
        /// </summary>
        public string EMSStateCode(string emsID, string dataset)
        {
            try
            {
                var dt = this._mobileExportGateway.QueryCodeTable("EMS_STATE_EXPORT", "state = '" + dataset + "' and ems_id = " + emsID, "CODE");
                if (dt.Rows.Count > 0)
                {
                    return dt.Rows[0]["CODE"].ToSafeString();
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception err)
            {
                LogError("EMSStateCode: " + err.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Cleans a value against its element's rules in NEMSISMETA, in this order: minimum length,
        /// numeric range, maximum length, then pattern. A value with no metadata row, or an empty
        /// value, is returned unchanged; any unexpected exception gives an empty string.
        /// </summary>
        public string Format(string fieldName, string fieldValue)
        {
            try
            {
                string filterCriteria = string.Format("ELEMENTNUMBER = '{0}'", fieldName);

                // Only the first metadata row for the element number is used.
                DataRow[] fieldMetaRows = meta.Tables["NEMSISMETA"].Select(filterCriteria);
                if (!string.IsNullOrEmpty(fieldValue) && fieldMetaRows.Length > 0)
                {
                    DataRow fieldMetaInfo = fieldMetaRows[0];

                    //MIN LENGTH
                    string minLength = "";
                    // A value shorter than MINLENGTH is blanked with a warning, and minLength
                    // stays set, which later stops the pattern step from clearing or cutting the
                    // value.
                    if (!string.IsNullOrEmpty(fieldMetaInfo["MINLENGTH"].ToString()))
                    {
                        minLength = fieldMetaInfo["MINLENGTH"].ToString();
                        if (fieldValue.Length < Convert.ToInt32(minLength))
                        {
                            dblogger.Warn(fieldMetaInfo["ELEMENTNAME"] + "/" + fieldName + " is too short. Value is " + fieldValue +
                                ", skipping field. Minimum length: " + minLength);
                            fieldValue = "";
                        }
                    }

                    //MIN
                    //max
                    if (!string.IsNullOrEmpty(fieldMetaInfo["MININCLUSIVE"].ToString()) || !string.IsNullOrEmpty(fieldMetaInfo["MAXINCLUSIVE"].ToString()))
                    {
                        // When a range is defined, a value that is not numeric (including one just
                        // blanked above) makes Convert.ToDecimal throw, and the outer catch
                        // returns an empty string.
                        decimal val = Convert.ToDecimal(fieldValue);

                        // Out-of-range numbers are clamped rather than dropped: with MININCLUSIVE
                        // 0 and MAXINCLUSIVE 300, "350" becomes "300" and "-4" becomes "0".
                        if (!string.IsNullOrEmpty(fieldMetaInfo["MININCLUSIVE"].ToString()) && Convert.ToDecimal(fieldMetaInfo["MININCLUSIVE"]) > val)
                        {
                            fieldValue = fieldMetaInfo["MININCLUSIVE"].ToString();
                        }
                        if (!string.IsNullOrEmpty(fieldMetaInfo["MAXINCLUSIVE"].ToString()) && Convert.ToDecimal(fieldMetaInfo["MAXINCLUSIVE"]) < val)
                        {
                            fieldValue = fieldMetaInfo["MAXINCLUSIVE"].ToString();
                        }
                    }

                    //max length
                    if (!string.IsNullOrEmpty(fieldMetaInfo["MAXLENGTH"].ToString()))
                    {
                        // Values are cut to MAXLENGTH, e.g. MAXLENGTH 5 turns "ABCDEFG" into
                        // "ABCDE".
                        fieldValue = fieldValue.Substring(0, Math.Min(Convert.ToInt32(fieldMetaInfo["MAXLENGTH"]), fieldValue.Length));
                    }
                    
                    //Code pattern
                    if (!string.IsNullOrEmpty(fieldMetaInfo["PATTERN"].ToString()))
                    {
                        // ArgumentException from a bad regex pattern, or from Substring on a ZIP
                        // shorter than five characters (ArgumentOutOfRangeException derives from
                        // it), is caught so the value is kept as it stands at that point.
                        try
                        {
                            // GPS values are "lat,long"; each part is rounded to six decimals so
                            // the value matches the pattern, e.g. "40.7127753,-74.0059728" →
                            // "40.712775,-74.005973". A value without a comma throws
                            // IndexOutOfRangeException, which the outer catch turns into an empty
                            // string.
                            if (fieldMetaInfo["DATATYPE"].ToString().ToUpper().Equals("GPSLOCATION"))
                            {
                                string[] latLong = fieldValue.Split(',');
                                //fix the rounding issue, some GPS entries were being rounded up and then
                                //flagged as out of range.
                                decimal latDecimal = new decimal(0.000000);
                                decimal lonDecimal = new decimal(0.000000);
                                if (decimal.TryParse(latLong[0], out latDecimal)
                                     && decimal.TryParse(latLong[1], out lonDecimal))
                                {
                                    fieldValue = Math.Round(latDecimal, 6).ToString("N6") + "," + Math.Round(lonDecimal, 6).ToString("N6");
                                }
                                // A lone comma means both coordinates were empty, so the value is
                                // cleared.
                                if (fieldValue.Trim().Equals(",")) { fieldValue = ""; }
                            }
                            // "--" is what an empty phone produces after formatting, so it is
                            // treated as no value.
                            if (fieldMetaInfo["DATATYPE"].ToString().ToUpper().Equals("PHONENUMBER") && fieldValue.Equals("--"))
                            {
                                fieldValue = "";
                            }
                            string PATTERN = "";
                            // The pattern is anchored so that it must match the whole value;
                            // wrapping it in a group keeps alternations inside the anchors, e.g.
                            // "A|B" becomes "^(A|B)$" instead of matching "A" at the start only.
                            if (fieldMetaInfo["PATTERN"].ToString().Substring(1).Equals("("))
                            {
                                PATTERN = "^" + fieldMetaInfo["PATTERN"].ToString() + "$";
                            }
                            else
                            {
                                PATTERN = "^(" + fieldMetaInfo["PATTERN"].ToString() + ")$";
                            }
                            // Only elements without a MINLENGTH are corrected here; values that
                            // fail and have a minimum length pass through unchanged.
                            if (!Regex.IsMatch(fieldValue, PATTERN) && string.IsNullOrEmpty(minLength))
                            {
                                //Specific operations
                                if (!string.IsNullOrEmpty(fieldValue.Trim()) && fieldMetaInfo["DATATYPE"].ToString().ToUpper().Equals("ZIP"))
                                {
                                    // A ZIP that fails its pattern is cut to the first five
                                    // characters, e.g. "12345-67" → "12345", rather than being
                                    // removed.
                                    fieldValue = fieldValue.Substring(0, 5);
                                }
                                else
                                {
                                    if (!string.IsNullOrEmpty(fieldValue.Trim()))
                                    {
                                        dblogger.Warn("Removing bad entry for " + fieldName + ": " + fieldValue + ". Pattern is: " + fieldMetaInfo["PATTERN"].ToString());
                                        fieldValue = "";
                                    }
                                }
                            }
                        }
                        catch (ArgumentException)
                        {

                        }
                    }
                }
                // Returns the value as changed by the steps above, possibly empty.
                return fieldValue;
            }
            catch (Exception ex)
            {
                LogError("Format: " + ex.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Keeps at most nine characters, e.g. "40.71277534" → "40.712775"; null input is caught
        /// and gives an empty string.
        /// </summary>
        public string FormatLatitude(string value)
        {
            try
            {
                return value.Substring(0, Math.Min(9, value.Length));
            }
            catch (Exception ex)
            {
                LogError("FormatLatitude: " + ex.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Keeps at most ten characters, one more than latitude to allow the minus sign, e.g.
        /// "-74.0059728" → "-74.005972".
        /// </summary>
        public string FormatLongitude(string value)
        {
            try
            {
                return value.Substring(0, Math.Min(10, value.Length));
            }
            catch (Exception ex)
            {
                LogError("FormatLongitude: " + ex.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Same steps as the two-argument FormatPhone, but every exception (null input, more than
        /// 19 digits) is logged and gives an empty string.
        /// </summary>
        public string FormatPhone(string value)
        {
            try
            {
                string result = "";
                //remove all non-digits from the number
                value = new Regex(@"\D").Replace(value, string.Empty);
                //strip out any leading 1's
                value = value.TrimStart(new[] { '1' });

                if (value.Length < 7)
                {
                    return string.Empty;
                }

                if (value.Length == 7)
                {
                    result = Convert.ToInt64(value).ToString("###-####");
                }
                else if (value.Length == 10)
                {
                    result = Convert.ToInt64(value).ToString("###-###-####");
                }
                else if (value.Length > 10)//Formatting extensions
                {
                    result = Convert.ToInt64(value).ToString("###-###-#### " + new string('#', value.Length - 10));
                }

                //check the results for valid phone format.
                if (new Regex(@"[2-9][0-9][0-9]-[2-9][0-9][0-9]-[0-9][0-9][0-9][0-9]").Replace(result, "ISMATCH").Equals("ISMATCH"))
                {
                    return result; // return the result. It is valid
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception ex)
            {
                LogError("FormatPhone: " + ex.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns the raw blob bytes, or a zip holding them as one entry, and reports the kind
        /// through the extension ref parameter. No Base64 encoding happens here. columnData must be
        /// a byte[] or the cast fails and an empty array is returned.
        /// </summary>
        public byte[] GetBase64ByteArray(object columnData, ref string extension, string name, bool zipme = true)
        {
            try
            {
                // The limit is shown in megabytes for the message, e.g. 5242880 bytes → 5120 → "5
                // MB".
                string fileSizeLimit = $"{((Math.Round(BINARY_FILE_SIZE_LIMIT / 1024f) / 1024f))} MB";

                byte[] columnBytes = (byte[])columnData;
                // An oversized blob is replaced by an ASCII error text with extension "ERR", so
                // the export still carries an entry in its place.
                if (columnBytes.Length > BINARY_FILE_SIZE_LIMIT)
                {
                    string msg = $"File is too large. It is over {fileSizeLimit}. It is not included in this export. Please contact evteZa for more information.";
                    columnBytes = Encoding.ASCII.GetBytes(msg);
                    extension = "ERR";
                    return columnBytes;
                }

                // The entry name defaults to UnnamedBinaryObject, because a zip entry needs a
                // name; the extension becomes ZIP before zipping, even if ZipFromStream then fails
                // and returns null.
                if (zipme)
                {
                    extension = "ZIP";

                    if (string.IsNullOrEmpty(name))
                    {
                        name = "UnnamedBinaryObject";
                    }

                    return ZipFromStream(columnBytes, name);
                }

                return columnBytes;
            }
            catch (Exception ex)
            {
                LogError("GetBase64ByteArray: " + ex.Message);
                return new byte[0];
            }
        }

        /// <summary>
        /// Always empty: no demographic updates are read here.
        /// </summary>
        public int[] GetDemographicUpdates(string dataset)
        {
            return new int[0];
        }

        /// <summary>
        /// Reads the NAME of the EMS row whose ID equals hospID; dataset is not used in the query.
        /// </summary>
        public string GetEMSStateName(string hospID, string dataset)
        {
            try
            {
                var dt = QueryCodeTableP("EMS", new Dictionary<string, string> { { "ID", hospID } }, "NAME");
                if (dt.Rows.Count > 0)
                {
                    return dt.Rows[0]["NAME"].ToSafeString();
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception err)
            {
                LogError("GetEMSStateName: " + err.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Always Guid.Empty.
        /// </summary>
        public Guid GetGuidByPRIDDS(int prid, string dataset)
        {
            return default(Guid);
        }

        /// <summary>
        /// Returns the HOSPITAL NAME for hosp_id from the first matching row, or null when no row
        /// matches; hospID goes into the filter unquoted.
        /// </summary>
        public string GetHospitalStateName(string e02, string hospID, string dataset)
        {
            try
            {
                if (!string.IsNullOrEmpty(e02))
                {
                    var dr = this._mobileExportGateway.QueryCodeTable(TableStringDeclarations.HOSPITAL, "hosp_id = " + hospID, "*").Rows.Cast<DataRow>().FirstOrDefault();
                    return dr?["NAME"].ToSafeString();
                }
                else
                {
                    var dr = this._mobileExportGateway.QueryCodeTable(TableStringDeclarations.HOSPITAL, "hosp_id = " + hospID, "*").Rows.Cast<DataRow>().FirstOrDefault();
                    return dr?["NAME"].ToSafeString();
                }
            }
            catch (Exception err)
            {
                LogError("GetHospitalStateName: " + err.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Exposes the run logger so callers can add to or read the same error list that SaveFile
        /// writes out.
        /// </summary>
        public GenerationLogger GetLogger()
        {
            return dblogger;
        }

        /// <summary>
        /// Loads the whole reference table and finds the row in memory by ID string equality; a
        /// missing column gives "", a missing row gives null.
        /// </summary>
        public string GetRefCommonState(string ID, string column)
        {
            try
            {
                string value = "";
                DataTable dt = this._mobileExportGateway.QueryCodeTable(TableStringDeclarations.TB_PRREF_COMMON, "1=1", "*");
                if (dt.Columns.Contains(column))
                {
                    var row = dt.Rows.Cast<DataRow>().Where(r => r[ColumnStringDeclarations.ID].ToSafeString().Equals(ID)).FirstOrDefault();
                    value = row?[column].ToSafeString();
                }
                return value;
            }
            catch (Exception err)
            {
                LogError("GetRefCommonState:" + err.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Reads rows from the cache only, with no database call; PR_PTRELATIVES is served from
        /// V_PT_RELATIVES. A table that was never loaded gives null, not an empty array, and an
        /// empty filter selects every row.
        /// </summary>
        public DataRow[] GetRows(string tablename, string filter = "", string orderby = "")
        {
            try
            {
                if (tablename.ToUpper().Equals("PR_PTRELATIVES")) { tablename = "V_PT_RELATIVES"; }
                if (orderby.Equals(""))
                {
                    return data.Tables[tablename]?.Select(filter);
                }
                else
                {
                    return data.Tables[tablename]?.Select(filter, orderby);
                }
            }
            catch (Exception err)
            {
                LogError("GetRows: " + err.Message);
                return new DataRow[] { };
            }
        }

        /// <summary>
        /// Reads a single value from the first row of a cached table, with path "TABLE.COLUMN"; a
        /// path without a dot throws, and the catch returns an empty string.
        /// </summary>
        public string GetValue(string path)
        {
            try
            {
                string value = "";
                // Only the first two dot-separated parts are used, so anything after a second dot
                // is ignored.
                var tableSplitLoc = path.Split('.')[0];
                var columnSplitLoc = path.Split('.')[1];

                //PR_PTMAIN is an alias for PT_MAIN
                if (tableSplitLoc.ToUpper().Equals("PR_PTMAIN")) { tableSplitLoc = "PT_MAIN"; }

                // A table or column that is not cached only logs a warning; the value stays empty
                // and can still be filled from the parent below.
                if (data.Tables.Contains(tableSplitLoc) && data.Tables[tableSplitLoc].Columns.Contains(columnSplitLoc))
                {
                    if (data.Tables[tableSplitLoc].Columns.Contains(columnSplitLoc) && data.Tables[tableSplitLoc].Rows.Count > 0)
                    {
                        value = data.Tables[tableSplitLoc].Rows[0][columnSplitLoc].ToString();
                    }
                }
                else
                {
                    dblogger.Warn(string.Format("TABLE/COLUMN NOT FOUND: {0} {1}", tableSplitLoc, path));
                }

                //Create a filter and get row information from the field meta if neccessary.
                if (string.IsNullOrEmpty(value) || value.Equals("0"))
                {
                    // For PR_MAIN, an empty or "0" value is taken from PR_MAIN_PARENT when
                    // FIELDMETA marks the column DATA_IN_PARENT = 1. The recursion stops after one
                    // level, because the parent path is not PR_MAIN.
                    if (tableSplitLoc.Equals("PR_MAIN"))
                    {
                        string filter = string.Format("TABLE_NAME = '{0}' and COLUMN_NAME = '{1}'", tableSplitLoc, columnSplitLoc);
                        if (meta.Tables["FIELDMETA"].Select(filter)[0]["DATA_IN_PARENT"].ToString().Equals("1"))
                        {
                            value = GetValue("PR_MAIN_PARENT." + columnSplitLoc);
                        }

                    }
                }

                return value;
            }
            catch (Exception err)
            {
                LogError("GetValue: " + err.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns one string per matching row of a cached table; path is "TABLE.COLUMN" or
        /// "TABLE.COLUMN.FILTER", where FILTER is a DataTable.Select expression.
        /// </summary>
        public List<string> GetValues(string path)
        {
            try
            {
                List<string> values = new List<string>();
                // Splitting into at most three parts keeps dots inside the filter, e.g.
                // "PR_MEDS.NAME.DOSE > 1.5" → table PR_MEDS, column NAME, filter "DOSE > 1.5".
                string[] paths = path.Split(new[] { '.' }, 3);
                string tableSplitLoc = paths[0];
                var columnSplitLoc = paths[1];
                if (data.Tables.Contains(tableSplitLoc))
                {
                    DataRow[] rows;
                    if (paths.Length > 2)
                    {
                        rows = data.Tables[tableSplitLoc].Select(paths[2]);
                    }
                    else
                    {
                        rows = data.Tables[tableSplitLoc].Select();
                    }

                    if (data.Tables[tableSplitLoc].Columns.Contains(columnSplitLoc))
                    {
                        foreach (DataRow row in rows)
                        {
                            values.Add(row[columnSplitLoc].ToString());
                        }
                    }
                    else { dblogger.Warn("COLUMN NOT FOUND: " + tableSplitLoc + " " + columnSplitLoc); }
                }
                else { dblogger.Warn("TABLE NOT FOUND: " + tableSplitLoc); }
                return values;
            }
            catch (Exception err)
            {
                LogError("GetValues(string path): " + err.Message);
                return new List<string>();
            }
        }

        /// <summary>
        /// Converts every value in the column to a string, with DBNull becoming ""; an unknown
        /// column is logged and gives an empty list.
        /// </summary>
        public List<string> GetValues(DataTable table, string columnName)
        {
            try
            {
                List<string> values = new List<string>();
                foreach (DataRow row in table.Rows)
                {
                    values.Add(row[columnName].ToString());
                }
                return values;
            }
            catch (Exception err)
            {
                LogError("GetValues(DataTable table, string columnName): " + err.Message);
                return new List<string>();
            }
        }

        /// <summary>
        /// Finds the GNIS feature ID for the address in sourceTable: a stored GNIS_CITY wins, then
        /// a match on city, state and county, then a retry with county "0".
        /// </summary>
        public string GNISCityLookup(string sourceTable)
        {
            try
            {
                string value = "";
                if (data.Tables.Contains(sourceTable) && data.Tables[sourceTable].Columns.Contains("GNIS_CITY"))
                {
                    value = GetValue(sourceTable + ".GNIS_CITY");
                }

                if (string.IsNullOrEmpty(value))
                {
                    var city = GetValue(sourceTable + ".CITY").ToUpper();
                    var state = GetValue(sourceTable + ".STATE").ToUpper();
                    var county = GetValue(sourceTable + ".COUNTY");
                    value = GNISCityLookup(city, state, county);
                    // With county "0" the TB_COUNTY lookup is expected to find no FIPS code, so
                    // the query drops the county condition and matches on city and state only.
                    if (string.IsNullOrEmpty(value)) { value = GNISCityLookup(city, state, "0"); }
                }
                return value;
            }
            catch (Exception err)
            {
                LogError("GNISCityLookup(string sourceTable): " + err.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Matches FEATURENAME and STATEALPHA case-insensitively; city and state should already be
        /// upper case, because only the column side is passed through upper().
        /// </summary>
        public string GNISCityLookup(string city, string state, string county)
        {
            try
            {
                string fipsCO = StandardLookupByValue("TB_COUNTY", county, "FIPS_CO", "ID");
                string sql = "SELECT FEATUREID FROM TB_NEMSIS3_GNIS_CITY WHERE upper(FEATURENAME) = :CITY and upper(STATEALPHA) = :STATE";

                if (!string.IsNullOrEmpty(fipsCO))
                {
                    // The county FIPS is formatted to three digits to match COUNTYNUMERIC, e.g.
                    // "5" → "005"; text that is not numeric throws and yields "".
                    fipsCO = Convert.ToInt32(fipsCO).ToString("000");
                    sql += "  and COUNTYNUMERIC = :COUNTY";
                }
                // :COUNTY is always bound, even when the condition was not appended, so the
                // parameter set stays the same for both shapes of the query.
                DataTable dt = _mobileExportGateway.ExecuteParameterQuery(sql, Parameter.AddParameter("CITY", city).AddParameter("STATE", state).AddParameter("COUNTY", fipsCO).ToDictionary());

                return (dt.Rows.Count > 0) ? dt.Rows[0]["FEATUREID"].ToSafeString() : "";
            }
            catch (Exception err)
            {
                LogError("GNISCityLookup(string city, string state, string county): " + err.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns the hospital's state export CODE for the dataset; an empty hospID gives "", and
        /// no matching row gives null.
        /// </summary>
        public string HospitalStateCode(string hospID, string dataset, int serviceID)
        {
            if (string.IsNullOrEmpty(hospID) || string.IsNullOrEmpty(hospID))
            {
                return string.Empty;
            }

            try
            {
                var dr = this._mobileExportGateway.QueryCodeTable(TableStringDeclarations.HOSPITAL_STATE_EXPORT, "hosp_id=" + hospID + " and state='" + dataset + "'", "*").Rows.Cast<DataRow>().FirstOrDefault();
                return dr?[ColumnStringDeclarations.CODE].ToSafeString();
            }
            catch (Exception err)
            {
                LogError("HospitalStateCode: " + err.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Referring type "2" takes the state code from the referring hospital; any other type
        /// keeps defaultStateID. A null result is turned into "".
        /// </summary>
        public string IncidentStateCode(string defaultStateID, string referringID, string referringType, string dataset, int serviceID)
        {
            try
            {
                string incidentStateCode = defaultStateID;
                if (referringType.Equals("2"))
                {
                    incidentStateCode = HospitalStateCode(referringID, dataset, serviceID);
                }

                return (incidentStateCode == null) ? string.Empty : incidentStateCode;
            }
            catch (Exception err)
            {
                LogError("IncidentStateCode: " + err.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Always reports a new chart.
        /// </summary>
        public string IsNewChart(int prid, string dataset)
        {
            return Boolean.TrueString;
        }

        /// <summary>
        /// Always empty; no certification levels are read here.
        /// </summary>
        public string LoadMedCertLevels(string statedataset, int serviceID)
        {
            return string.Empty;
        }

        /// <summary>
        /// Adds the version's NEMSISMETA table once, then reads the FIELDMETA XML from the
        /// configured path; any failure is logged and rethrown, which aborts the constructor.
        /// </summary>
        public void LoadMetaData()
        {
            try
            {
                //Meta data for NEMSIS version
                NEMSISMeta nemsismeta = new NEMSISMeta(NEMSISVersion);
                if (!meta.Tables.Contains(nemsismeta.NEMSISMetaDS.TableName)) { meta.Tables.Add(nemsismeta.NEMSISMetaDS); }

                // A relative path is resolved against the process working directory.
                string path = "metaDataSet.xml";

                if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["FieldMetaXMLPath"]))
                {
                    path = ConfigurationManager.AppSettings["FieldMetaXMLPath"]?.ToSafeString();
                }
                // Without field metadata the path-based lookups cannot find code tables, so a
                // missing file is fatal.
                if (!File.Exists(path))
                {
                    throw new Exception("No FieldMeta found");
                }

                string fieldMeta = File.ReadAllText(path);
                // Loading into XmlDocument makes malformed XML throw here with a parser message
                // before FieldMetaDS reads it.
                var doc = new XmlDocument();
                doc.LoadXml(fieldMeta);
                meta.Tables.Add(NEMSISMeta.FieldMetaDS(fieldMeta));
            }
            catch (Exception err)
            {
                LogError("LoadMetaData: " + err.Message);
                throw err;
            }
        }

        /// <summary>
        /// Adds FIELDMETA from XML text with no existence check, so it is meant to run once per
        /// instance.
        /// </summary>
        public void SetMetaData(string metaData)
        {
            meta.Tables.Add(NEMSISMeta.FieldMetaDS(metaData));
        }

        #region app settings
        /// <summary>
        /// AppSettings.Get returns null for a missing key; the catch covers only a failure to read
        /// the configuration.
        /// </summary>
        string GetSetting(string key)
        {
            try
            {
                return ConfigurationManager.AppSettings.Get(key);
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Changes an app setting in memory and reloads the appSettings section; exceptions go back
        /// to the caller.
        /// </summary>
        void SetSetting(string key, string value)
        {
            try
            {
                ConfigurationManager.AppSettings.Set(key, value);
                ConfigurationManager.RefreshSection("appSettings");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Field Meta


        /// <summary>
        /// Reads TS from the first FIELDMETA row; no row or unparsable text gives
        /// DateTime.MinValue, and a query failure gives the current time.
        /// </summary>
        private DateTime FieldMetaDate()
        {
            try
            {
                DateTime dt;
                dt = new DateTime();
                var dr = this._mobileExportGateway.QueryCodeTable(TableStringDeclarations.TB_NEMSIS3_FIELDMETA, "1=1", "TS").Rows.Cast<DataRow>().FirstOrDefault();
                if (dr != null)
                {
                    DateTime.TryParse(dr[ColumnStringDeclarations.TS].ToSafeString(), out dt);
                }

                return dt;
            }
            catch (Exception err)
            {
                LogError("FieldMetaDate: " + err.Message);
                return DateTime.Now; //this is here to force an upgrade
            }
        }

        /// <summary>
        /// Returns the XML column of the first FIELDMETA row as text, or an empty string when there
        /// is no row or on error.
        /// </summary>
        private string FieldMetaData()
        {
            try
            {
                string result = "";
                var row = this._mobileExportGateway.QueryCodeTable(TableStringDeclarations.TB_NEMSIS3_FIELDMETA, "1=1", "TS").Rows.Cast<DataRow>().FirstOrDefault();
                if (row != null)
                {
                    result = row[ColumnStringDeclarations.XML].ToSafeString();
                }

                return result;
            }
            catch (Exception err)
            {
                LogError("FieldMetaData: " + err.Message);
                return string.Empty;
            }
        }
        #endregion

        /// <summary>
        /// Always empty; no procedure certification levels are read here.
        /// </summary>
        public string LoadProcCertLevels(string statedataset, int serviceID)
        {
            return string.Empty;
        }

        /// <summary>
        /// Errors go to both the run logger (kept for SaveFile and callers) and the file log.
        /// </summary>
        public void LogError(string value)
        {
            dblogger.Error(value);
            LogManager.GetLogger(LogType.File).Error(value);
        }

        /// <summary>
        /// Warnings go to the same two sinks as LogError.
        /// </summary>
        public void LogWarning(string value)
        {
            dblogger.Warn(value);
            LogManager.GetLogger(LogType.File).Warn(value);
        }

        /// <summary>
        /// Returns the alert rows for the chart, or null on failure, so callers must check before
        /// enumerating.
        /// </summary>
        public DataRowCollection LookupDestinationTeamAlerts(string prid)
        {
            try
            {
                string sql = telviRo.Framework.Data.MobileExportQueries.GET_HOSPITAL_NOTIFY_ALERTS;
                return _mobileExportGateway.ExecuteParameterQuery(sql, Parameter.AddPridParameter(prid).ToDictionary()).Rows;
            }
            catch (Exception ex)
            {
                LogError("LookupDestinationTeamAlerts:" + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Returns NEMSIS_01 of the first unit export row for the dataset and unit, or null when
        /// there is none.
        /// </summary>
        public string LookupUnitStateID(string dataset, int unit_id)
        {
            try
            {
                string sql = telviRo.Framework.Data.MobileExportQueries.GET_STATE_ID_BY_UNIT_ID;
                DataTable dt = _mobileExportGateway.ExecuteParameterQuery(sql, Parameter.AddDataSetParameter(dataset).AddParameter("UNITID", unit_id.ToString()).ToDictionary());
                var dr = dt.Rows.Cast<DataRow>().FirstOrDefault();
                return dr?["NEMSIS_01"].ToSafeString();
            }
            catch (Exception err)
            {

                LogError("LookupUnitStateID: " + dataset + " " + unit_id.ToString() + " " + err.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// The NEMSISMETA check only logs; the result depends solely on whether
        /// AddElementToDataDictionary has registered the field.
        /// </summary>
        public bool NEMSISDataSetContains(string field, bool throwErrorOnNotFound = true)
        {
            try
            {
                string filterCriteria = string.Format("ELEMENTNUMBER = '{0}'", field);

                if (meta.Tables["NEMSISMETA"].Select(filterCriteria).Length < 1 & throwErrorOnNotFound)
                {
                    dblogger.Error("The following field " + field + " was not found in the NEMSIS Data Dictionary.");
                }

                if (nemsisDatasetDictionary.Keys.Contains(field))
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception err)
            {
                LogError("NEMSISDataSetContains: " + field + " " + err.Message);
                return false;
            }
        }

        /// <summary>
        /// Resolves "TABLE.COLUMN" to its code table through FIELDMETA, then maps the chart's
        /// current value to an Item-prefixed NEMSIS code.
        /// </summary>
        public string NEMSISLookup(string path, string srcColumn = "nemsis3")
        {
            try
            {
                var tableSplitLoc = path.Split('.')[0];
                var columnSplitLoc = path.Split('.')[1];

                string filter = string.Format("TABLE_NAME = '{0}' and COLUMN_NAME = '{1}'", tableSplitLoc, columnSplitLoc);
                string codetable = meta.Tables["FIELDMETA"].Select(filter)[0]["CT"].ToString();
                return NEMSISLookupByValue(codetable, GetValue(path), srcColumn);
            }
            catch (Exception err)
            {
                LogError("NEMSISLookup: " + path + " " + srcColumn + " " + err.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// A mapped code is prefixed with "Item", e.g. "42" → "Item42"; an empty mapping only logs
        /// a warning and gives "".
        /// </summary>
        public string NEMSISLookupByValue(string codetable, string currentValue, string srcColumn = "nemsis3")
        {
            try
            {
                string value = lookup(codetable, currentValue, srcColumn);
                if (string.IsNullOrEmpty(value))
                {
                    dblogger.Warn("Info: Empty mapping with code table: " + codetable + " Setting/Column: " + srcColumn);
                    return string.Empty;
                }
                return "Item" + value;
            }
            catch (Exception err)
            {
                LogError("NEMSISLookupByValue: " + codetable + " " + currentValue + " " + srcColumn + " " + err.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Reads srcColumn from a code table for the row whose ID field equals value. The code
        /// table must be listed in FIELDMETA, and idField "ID" means the table's CTIDFIELD from
        /// FIELDMETA is used instead. Returns "" for an unknown table or empty value, and null when
        /// no row matches.
        /// </summary>
        private string lookup(string codetable, string value, string srcColumn, string idField = "ID")
        {
            try
            {
                srcColumn = srcColumn.ToUpper();
                string filterCriteria = string.Format("CT = '{0}'", codetable);
                // An unlisted code table is reported as an error and mapped to "", so a bad
                // mapping never reaches the database.
                if (meta.Tables["FIELDMETA"].Select(filterCriteria).Length < 1)
                {
                    dblogger.Error("Invalid code table: " + codetable);
                    return string.Empty;
                }
                if (string.IsNullOrEmpty(value))
                {
                    return string.Empty;
                }
                // The ID column comes from the first FIELDMETA row for the code table.
                if (idField.Equals("ID")) { idField = meta.Tables["FIELDMETA"].Select(filterCriteria)[0]["CTIDFIELD"].ToString(); }
                idField = idField.ToUpper();

                string sqlScript = "";
                int number;
                // Integers without a leading zero are compared unquoted ("12" → ID = 12); anything
                // else is quoted with single quotes doubled, so "012" → ID = '012' keeps its zero
                // and "O'Neil" → 'O''Neil'.
                if (int.TryParse(value, out number) && !value.Substring(0, 1).Equals("0"))
                {
                    sqlScript = string.Format("select {0} from {1} where {2} = {3}", srcColumn, codetable, idField, value);  // using direct SQL statements to avoid unwanted escape of slashes when parameters are used
                }
                else
                {
                    sqlScript = string.Format("select {0} from {1} where {2} = '{3}'", srcColumn, codetable, idField, value.Replace("'", "''"));  // using direct SQL statements to avoid unwanted escape of slashes when parameters are used
                }

                // Only the first returned row is used.
                var dr = _mobileExportGateway.CreateCommand(sqlScript).Rows.Cast<DataRow>().FirstOrDefault();
                return dr?[srcColumn].ToSafeString();
            }
            catch (Exception err)
            {
                LogError("Lookup: " + codetable + " " + value + " " + srcColumn + " " + idField + " " + err.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Runs the blob view for the chart and dataset on every call, with no caching; returns
        /// null on failure.
        /// </summary>
        public DataTable QueryBlobExportByDataset(string prid, string dataSet)
        {
            try
            {
                string tableName = "V_PR_BLOB_EXPORT";
                string sqlScript = telviRo.Framework.Data.MobileExportQueries.V_PR_BLOB_EXPORT;
                DataTable tbl = _mobileExportGateway.ExecuteParameterQuery(sqlScript, Parameter.AddDataSetParameter(dataSet).AddPridParameter(prid).ToDictionary());
                tbl.TableName = tableName;
                return tbl;
            }
            catch (Exception ex)
            {
                LogError("QueryBlobExportByDataSet: " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Loads the entire code table once and caches it under its name; later calls return the
        /// cached rows.
        /// </summary>
        public DataTable QueryCodeTable(string table)
        {
            try
            {
                if (!data.Tables.Contains(table))
                {
                    DataTable tbl = this._mobileExportGateway.QueryCodeTable(table, "1=1", "*");
                    tbl.TableName = table;
                    data.Tables.Add(tbl);
                }
                return data.Tables[table];
            }
            catch (Exception err)
            {
                LogError("QueryCodeTable: " + table + " " + err.Message);
                return null;
            }
        }

        /// <summary>
        /// Not cached; returns null instead of an empty array on failure, so callers must check.
        /// </summary>
        public DataRow[] QueryCodeTable(string table, string filter = "1=1", string columnList = "*")
        {
            try
            {
                return this._mobileExportGateway.QueryCodeTable(table, filter, columnList).Select();
            }
            catch (Exception err)
            {
                LogError("QueryCodeTable: " + table + " " + filter + " " + columnList + " " + err.Message);
                return null;
            }
        }

        /// <summary>
        /// Returns the gateway table directly, or null on failure.
        /// </summary>
        public DataTable QueryCodeTableT(string table, string filter = "1=1", string columnList = "*")
        {
            try
            {
                return this._mobileExportGateway.QueryCodeTable(table, filter, columnList);
            }
            catch (Exception err)
            {
                LogError("QueryCodeTableT: " + table + " " + filter + " " + columnList + " " + err.Message);
                return null;
            }
        }

        /// <summary>
        /// Builds one row per crew member in the schema table's shape, folding that member's
        /// several role rows into a comma-separated role_list, e.g. ID 7 with roleId 1 and 3 gives
        /// role_list "1,3". Failures are logged and rethrown.
        /// </summary>
        public DataTable QueryCrewMembers(string nemsisDataSet, string prid)
        {
            try
            {
                // The schema query supplies the target columns, including role_list, that the rows
                // below are filled into.
                DataTable crewMembersSchema = _mobileExportGateway.ExecuteParameterQuery(telviRo.Framework.Data.MobileExportQueries.GET_CREW_MEMBERS_SCHEMA, null);
                DataTable crewMembersTemp = _mobileExportGateway.ExecuteParameterQuery(telviRo.Framework.Data.MobileExportQueries.GET_CREW_MEMBERS, Parameter.AddPridParameter(prid).AddDataSetParameter(nemsisDataSet).ToDictionary());

                // One pass per distinct crew ID.
                foreach (DataRow row in crewMembersTemp.DefaultView.ToTable(true, new[] { "ID" }).Rows)
                {
                    DataRow crewMemberRow = crewMembersSchema.NewRow();

                    var rows = crewMembersTemp.Rows.Cast<DataRow>().Where(r => r["ID"].ToSafeString().Equals(row["ID"].ToSafeString()));

                    foreach (DataRow tempRow in rows)
                    {
                        // The first row for a member copies every column, including ID, so later
                        // rows for the same member see ID set and only append their role.
                        if (string.IsNullOrEmpty(crewMemberRow["ID"].ToSafeString()))
                        {
                            CopyCrewMembers(crewMemberRow, tempRow);
                        }
                        else
                        {
                            //Further roles of the same crew member are added as a comma delimited list
                            crewMemberRow["role_list"] += "," + tempRow["roleId"]?.ToString();
                        }
                    }

                    crewMembersSchema.Rows.Add(crewMemberRow);
                }

                return crewMembersSchema;
            }
            catch (Exception ex)
            {
                LogError("QueryCrewMembers: " + ex.Message);
                throw ex;
            }
        }

        /// <summary>
        /// Copies each column of the role row into the crew row by name, putting roleId into
        /// role_list; a column missing from the schema throws, is logged, and leaves the row partly
        /// filled.
        /// </summary>
        void CopyCrewMembers(DataRow crewMembersRow, DataRow tempRow)
        {
            try
            {
                foreach (DataColumn col in tempRow.Table.Columns)
                {
                    if (col.ColumnName.Equals("roleId")) //Careful between roleId and role_id
                    {
                        crewMembersRow["role_list"] = tempRow["roleId"];
                    }
                    else
                    {
                        crewMembersRow[col.ColumnName] = tempRow[col.ColumnName];
                    }
                }
            }
            catch (Exception ex)
            {
                LogError("CopyCrewMembers: " + ex.Message);
            }
        }

        /// <summary>
        /// Bundles five custom-configuration tables for the chart into one DataSet: config, groups,
        /// not-values, values and pertinent negatives, in that order.
        /// </summary>
        public DataSet QueryCustomConfig(string prid, string dataset, string exportVersion, bool skipCustomConfigIfNull = true, int exportNationalCustom = 0)
        {
            try
            {
                return new DataSet()
                {
                    Tables = { GetTBNemsis3CustomConfig(prid, dataset, exportVersion, skipCustomConfigIfNull, exportNationalCustom), GetTBNemsisCustomConfigGroups(prid, dataset, exportVersion, skipCustomConfigIfNull, exportNationalCustom), GetTBNemsis3CustomNotValues(prid, dataset, exportVersion, skipCustomConfigIfNull, exportNationalCustom), GetTBNemsis3CustomValues(prid, dataset, exportVersion, skipCustomConfigIfNull, exportNationalCustom), GetTBNemsis3CustomPertNeg(prid, dataset, exportVersion, skipCustomConfigIfNull, exportNationalCustom) }
                };
            }
            catch (Exception ex)
            {
                LogError("QueryCustomConfig: " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Selects exportable custom configuration for the dataset and version;
        /// exportNationalCustom 1 also brings in US rows, because "1 = 1" then holds in the OR.
        /// </summary>
        DataTable GetTBNemsis3CustomConfig(string prid, string dataset, string version, bool skipCustomConfigIfNull, int exportNationalCustom)
        {
            try
            {
                string tableName = "TB_NEMSIS3_CUSTOM_CONFIG";
                string sqlScript = $@"select * from {tableName} c 
                    WHERE DO_NOT_EXPORT=0 
                    AND (DATASET = '{dataset}' OR (DATASET='US' and 1 = {exportNationalCustom}) ) 
                    AND VERSION = '{version}'";

                // When set, only configuration that has a recorded result for this chart is
                // returned.
                if (skipCustomConfigIfNull)
                {
                    sqlScript += $@"AND EXISTS (select null from pr_nemsis3_custom_result r where r.custom_config_id = c.id and r.prid = {prid})";
                }

                DataTable tbl = _mobileExportGateway.CreateCommand(sqlScript);
                tbl.TableName = tableName;
                return tbl;
            }
            catch (Exception ex)
            {
                LogError("GetTBNemsis3CustomConfig: " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// State groups must match the version; US groups are added for any version when
        /// exportNationalCustom is 1.
        /// </summary>
        DataTable GetTBNemsisCustomConfigGroups(string prid, string dataset, string version, bool skipCustomConfigIfNull, int exportNationalCustom)
        {
            try
            {
                string tableName = "TB_NEMSIS3_CUSTOM_CONFIG_GROUPS";
                string sqlScript = $@"select * from {tableName} c 
                    WHERE ((DATASET = '{dataset}' AND VERSION = '{version}') OR (DATASET = 'US' AND 1 = {exportNationalCustom}) ) 
                    ";

                DataTable tbl = _mobileExportGateway.CreateCommand(sqlScript);
                tbl.TableName = tableName;

                return tbl;
            }
            catch (Exception ex)
            {
                LogError("GetTBNemsis3CustomConfig: " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Returns value rows whose configuration has a result for the chart
        /// (skipCustomConfigIfNull) or, otherwise, whose configuration exists for the dataset and
        /// version.
        /// </summary>
        DataTable GetTBNemsis3CustomValues(string prid, string dataset, string version, bool skipCustomConfigIfNull, int exportNationalCustom)
        {
            try
            {
                string tableName = "TB_NEMSIS3_CUSTOM_VALUES";
                string sqlScript = $"select * from {tableName} c WHERE EXISTS ";

                // In the result branch, the DATASET and VERSION conditions resolve to columns of
                // pr_nemsis3_custom_result.
                if (skipCustomConfigIfNull)
                {
                    sqlScript += $@"(select null from pr_nemsis3_custom_result r where r.custom_config_id = c.custom_config_id 
							and r.prid = {prid}
							and (DATASET = '{dataset}' OR (DATASET = 'US' and 1 = {exportNationalCustom})) 
							AND VERSION = '{version}')";
                }
                else
                {
                    sqlScript += $@" (select null from tb_nemsis3_custom_config t where c.custom_config_id = t.id
					and (DATASET = '{dataset}' OR (DATASET = 'US' AND 1 = {exportNationalCustom})) 
					AND VERSION = '{version}') ";
                }

                DataTable tbl = _mobileExportGateway.CreateCommand(sqlScript);
                tbl.TableName = tableName;
                return tbl;
            }
            catch (Exception ex)
            {
                LogError("GetTBNemsis3CustomValues: " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Same EXISTS rules as GetTBNemsis3CustomValues, applied to the not-values table.
        /// </summary>
        DataTable GetTBNemsis3CustomNotValues(string prid, string dataset, string version, bool skipCustomConfigIfNull, int exportNationalCustom)
        {
            try
            {
                string tableName = "TB_NEMSIS3_CUSTOM_NOTVALUES";
                string sqlScript = $"select * from {tableName} c WHERE EXISTS ";

                if (skipCustomConfigIfNull)
                {
                    sqlScript += $@"(select null from pr_nemsis3_custom_result r where r.custom_config_id = c.custom_config_id 
							and r.prid = {prid}
							and (DATASET = '{dataset}' OR (DATASET = 'US' and 1 = {exportNationalCustom})) 
							AND VERSION = '{version}')";
                }
                else
                {
                    sqlScript += $@" (select null from tb_nemsis3_custom_config t where c.custom_config_id = t.id
					and (DATASET = '{dataset}' OR (DATASET = 'US' AND 1 = {exportNationalCustom})) 
					AND VERSION = '{version}') ";
                }

                DataTable tbl = _mobileExportGateway.CreateCommand(sqlScript);
                tbl.TableName = tableName;

                return tbl;
            }
            catch (Exception ex)
            {
                LogError("GetTBNemsis3CustomValues: " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Same EXISTS rules as GetTBNemsis3CustomValues, applied to the pertinent-negative table.
        /// </summary>
        DataTable GetTBNemsis3CustomPertNeg(string prid, string dataset, string version, bool skipCustomConfigIfNull, int exportNationalCustom)
        {
            try
            {
                string tableName = "TB_NEMSIS3_CUSTOM_PERTNEG";
                string sqlScript = $"select * from {tableName} c WHERE EXISTS ";

                if (skipCustomConfigIfNull)
                {
                    sqlScript += $@"(select null from pr_nemsis3_custom_result r where r.custom_config_id = c.custom_config_id 
							and r.prid = {prid}
							and (DATASET = '{dataset}' OR (DATASET = 'US' and 1 = {exportNationalCustom})) 
							AND VERSION = '{version}')";
                }
                else
                {
                    sqlScript += $@" (select null from tb_nemsis3_custom_config t where c.custom_config_id = t.id
					and (DATASET = '{dataset}' OR (DATASET = 'US' AND 1 = {exportNationalCustom})) 
					AND VERSION = '{version}') ";
                }

                DataTable tbl = _mobileExportGateway.CreateCommand(sqlScript);
                tbl.TableName = tableName;

                return tbl;
            }
            catch (Exception ex)
            {
                LogError("GetTBNemsis3CustomValues: " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Returns the chart's custom results followed by their values; the value table depends on
        /// the result IDs, so the results are loaded first.
        /// </summary>
        public DataSet QueryCustomResults(string prid, string dataset, string exportVersion, int exportNationalCustom)
        {
            try
            {
                DataSet ds = new DataSet();
                DataTable customResult = GetPRNemsis3CustomResult(prid, dataset, exportVersion, exportNationalCustom);
                ds.Tables.Add(customResult);
                ds.Tables.Add(GetPRNemsis3CustomResultValue(customResult, prid, dataset, exportVersion, exportNationalCustom));

                return ds;
            }
            catch (Exception ex)
            {
                LogError("QueryCustomResults: " + ex.Message);
                return null;
            }
        }

        DataTable GetPRNemsis3CustomResult(string prid, string dataset, string exportVersion, int exportNationalCustom)
        {
            try
            {
                string sqlScript = $@"select * from PR_NEMSIS3_CUSTOM_RESULT
                where PRID = {prid} AND (DATASET = '{dataset}' OR (DATASET='US' and 1={exportNationalCustom}))
                AND VERSION = '{exportVersion}'";

                DataTable tbl = _mobileExportGateway.CreateCommand(sqlScript);
                tbl.TableName = "PR_NEMSIS3_CUSTOM_RESULT";

                return tbl;
            }
            catch (Exception ex)
            {
                LogError("GetPRNemsis3CustomResult: " + ex.Message);

                return null;
            }
        }

        /// <summary>
        /// Collects the result IDs into an IN list, e.g. 4 and 9 → "RESULT_ID IN (4,9)". With no
        /// results it returns an empty, named table without querying.
        /// </summary>
        DataTable GetPRNemsis3CustomResultValue(DataTable customResult, string prid, string dataset, string exportVersion, int exportNationalCustom)
        {
            try
            {
                DataTable tbl = new DataTable();
                // The ID column must be typed decimal for Field<decimal>; any other type throws
                // and the method returns null.
                var itemArray = customResult.AsEnumerable().Select(r => r.Field<decimal>("ID")).ToList();
                string ids = string.Join(",", itemArray);

                if (!string.IsNullOrEmpty(ids))
                {
                    string sqlScript = $"select * from PR_NEMSIS3_CUSTOM_RESULT_VALUE where RESULT_ID IN ({ids})";
                    tbl = _mobileExportGateway.CreateCommand(sqlScript);
                }
                tbl.TableName = "PR_NEMSIS3_CUSTOM_RESULT_VALUE";

                return tbl;
            }
            catch (Exception ex)
            {
                LogError("GetPRNemsis3CustomResultValue: " + ex.Message);

                return null;
            }
        }

        /// <summary>
        /// Returns one column of the dataset's configuration row, with "0" as the default when the
        /// column or row is missing or on any error.
        /// </summary>
        public string QueryDataSetMeta(string nemsisDataSet, string column)
        {
            try
            {
                string colString = "select * from (select name from pragma_table_info('TB_NEMSIS3_DATASET_CONFIG') as columns where name = '" + column.ToUpper() + "')";
                if (_mobileExportGateway.ExecuteParameterQuery(colString, null).Rows.Count < 1)
                {
                    return "0";
                }
            }
            catch (Exception ex)
            {
                LogError($"QueryDataSetMeta: Error - Unable to get NEMSIS3 {nemsisDataSet} configuration for {column}." + ex.Message);
                return "0";
            }


            try
            {
                // Only the first column of the first matching row is returned.
                string sqlScript = "select " + column + " from TB_NEMSIS3_DATASET_CONFIG where dataset = '" + nemsisDataSet + "'";
                DataTable myRows = _mobileExportGateway.ExecuteParameterQuery(sqlScript, null);
                if (myRows?.Rows.Count == 0)
                {
                    return "0"; // Default Value
                }
                else
                {
                    return myRows.Rows[0].ItemArray[0].ToSafeString();
                }
            }
            catch (Exception ex)
            {
                LogError(string.Format("QueryDataSetMeta: Error - Dataset: {0} Column: {1}", nemsisDataSet, column) + ex.Message);
                return "0";  // Default Value
            }
        }

        /// <summary>
        /// Caches the settings once per instance under DATASET_SETTINGS whatever dataset is passed;
        /// US is first replaced by serviceState.
        /// </summary>
        public DataTable QueryDatasetSettings(int serviceid, string dataset, string serviceState)
        {
            try
            {
                string tableName = "DATASET_SETTINGS";
                if (dataset.Equals("US"))
                {
                    dataset = serviceState;
                }

                if (!data.Tables.Contains(tableName))
                {
                    DataTable tbl = _mobileExportGateway.ExecuteParameterQuery(telviRo.Framework.Data.MobileExportQueries.GET_DATASET_EXPORT_SETTINGS, Parameter.AddDataSetParameter(dataset).AddServiceIdParameter(serviceid.ToSafeString()).ToDictionary());
                    tbl.TableName = tableName;
                    data.Tables.Add(tbl);
                }

                return data.Tables[tableName];
            }
            catch (Exception ex)
            {
                LogError("QueryDataSetSettings: " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Forwards to the string overload with the prid as text.
        /// </summary>
        public DataTable QueryPRTable(string table, int prid, bool forceDBCheck = false)
        {
            try
            {
                return QueryPRTable(table, prid.ToSafeString(), forceDBCheck);
            }
            catch (Exception err)
            {
                LogError("QueryPRTable: " + table + " " + prid.ToString() + " " + err.Message);
                return null;
            }
        }

        /// <summary>
        /// Returns a chart table from the cache, or loads it; forceDBCheck reloads it from the
        /// database and replaces the cached copy.
        /// </summary>
        public DataTable QueryPRTable(string table, string prid, bool forceDBCheck = false)
        {
            try
            {
                // The old table has to be removed first because the collection will not hold two
                // tables with the same name.
                if (!data.Tables.Contains(table) | forceDBCheck)
                {
                    DataTable tbl = this._mobileExportGateway.QueryPRTable(table, prid);
                    tbl.TableName = table;
                    if (data.Tables.Contains(table))
                    {
                        data.Tables.Remove(table);
                        data.Tables.Add(tbl);
                    }
                    else
                    {
                        data.Tables.Add(tbl);
                    }
                }
                return data.Tables[table];
            }
            catch (Exception err)
            {
                LogError("QueryPRTable: " + table + " " + prid + " " + err.Message);
                return null;
            }
        }

        /// <summary>
        /// Caches the state element list for the chart's dataset and the instance's NEMSIS version
        /// under ESTATE_01; an empty dataset means US. Exceptions go back to the caller.
        /// </summary>
        public DataTable QueryStateElements(string chartsDataSet, string nemsisDataSetName = "NorraTiaSet")
        {
            try
            {
                string tableName = "ESTATE_01";
                if (chartsDataSet.Equals("")) { chartsDataSet = "US"; }
                if (!data.Tables.Contains(tableName))
                {
                    DataTable tbl = this._mobileExportGateway.QueryCodeTable(TableStringDeclarations.V_NEMSIS3_STATE_ELEMENTS, string.Format("DATASET='{0}' and VERSION='{1}'", chartsDataSet, this.NEMSISVersion), "VERSION,DATASET,ELEMENTNUMBER,NEMSIS_DATASETNAME,ELEM_ATTRIBUTES");
                    tbl.TableName = tableName;
                    data.Tables.Add(tbl);
                }

                return data.Tables[tableName];
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Caches the agency settings under DAGENCY; DefaultLocationCode reads this table, so this
        /// must run first.
        /// </summary>
        public DataTable QueryStateSettings(string nemsisDataSet, string prid, int serviceID = 0)
        {
            try
            {
                string tableName = "DAGENCY";
                if (!data.Tables.Contains(tableName))
                {
                    // Empty, US and BILL datasets are replaced by the service's STATE;
                    // ServiceInfo(string) uses the gateway's current service, not the prid.
                    if (string.IsNullOrEmpty(nemsisDataSet) || nemsisDataSet.Equals("US") || nemsisDataSet.Equals("BILL"))
                    {
                        nemsisDataSet = ServiceInfo(prid)["STATE"].ToString();
                    }

                    DataTable tbl = _mobileExportGateway.ExecuteParameterQuery(telviRo.Framework.Data.MobileExportQueries.V_NEMSIS3_STATE_AGENCY, Parameter.AddPridParameter(prid).AddDataSetParameter(nemsisDataSet).ToDictionary());
                    tbl.TableName = tableName;
                    data.Tables.Add(tbl);
                }

                return data.Tables[tableName];
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Fills the unit and tail export codes into values in place; only non-empty codes are
        /// written, so the caller's existing values stay when none are found.
        /// </summary>
        public void QueryUnitAndTailExport(UnitAndTailExport values)
        {
            try
            {
                if (!string.IsNullOrEmpty(values.TailID))
                {
                    var _TailRow = this.QueryCodeTable("TB_UNIT_TAIL_EXPORT", "ID = " + values.TailID + " and STATE = '" + values.NEMSISDataSet + "' ", "*");
                    if (_TailRow != null && _TailRow.Length > 0 && !string.IsNullOrEmpty(_TailRow[0]["NEMSIS_11"].ToString()))
                    {
                        values.Tail_NEMSIS11_eResponse13 = _TailRow[0]["NEMSIS_11"].ToString().Trim();
                    }
                    if (_TailRow != null && _TailRow.Length > 0 && !string.IsNullOrEmpty(_TailRow[0]["NEMSIS_12"].ToString()))
                    {
                        values.Tail_NEMSIS12_eResponse14 = _TailRow[0]["NEMSIS_12"].ToString().Trim();
                    }
                }

                // Unit code 12 is read from the column named NEMSIS, unlike the tail, which reads
                // NEMSIS_12.
                DataRow[] dr = this.QueryCodeTable("units_export", "UNIT_ID = " + values.UnitID + " AND STATE = '" + values.NEMSISDataSet + "' ", "*");
                if (dr.Length > 0 && !string.IsNullOrEmpty(dr[0]["NEMSIS_11"].ToString()))
                {
                    values.Unit_NEMSIS11_eResponse13 = dr[0]["NEMSIS_11"].ToString().Trim();
                }
                if (dr.Length > 0 && !string.IsNullOrEmpty(dr[0]["NEMSIS"].ToString()))
                {
                    values.Unit_NEMSIS12_eResponse14 = dr[0]["NEMSIS"].ToString().Trim();
                }
            }
            catch (Exception err)
            {
                LogError("QueryUnitAndTailExport: " + err.Message);
            }
        }

        /// <summary>
        /// Returns the region of the county of the chart's referring location, or "" when none is
        /// found.
        /// </summary>
        public string ReferringRegion(int prid)
        {
            try
            {
                string result = "";
                string sql = $"SELECT c.region REGION FROM tb_county c, ({telviRo.Framework.Data.MobileExportQueries.V_LOCATION_REF}) as p where p.county = c.id and p.prid = {prid}";
                DataTable dt = _mobileExportGateway.CreateCommand(sql);
                if (dt != null && dt.Rows.Count > 0 && !string.IsNullOrEmpty(dt.Rows[0]["REGION"].ToSafeString()))
                {
                    result = dt.Rows[0]["REGION"].ToSafeString();
                }
                return result;
            }
            catch (Exception ex)
            {
                LogError("ReferringRegion: " + ex.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Writes the XML and the collected errors under NEMSISExport only when the LogExport
        /// setting is "1". Returns 1 on success and 0 when disabled or on failure. attr must
        /// contain DATASET.
        /// </summary>
        public int SaveFile(WEBSERVICEID type, string xmldoc, int[] ids, Dictionary<string, string> attr = null, bool fromBulk = false)
        {
            if (ConfigurationManager.AppSettings["LogExport"].ToSafeString() == "1")
            {
                try
                {
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(xmldoc);

                    Directory.CreateDirectory("NEMSISExport");
                    // File names use unpadded time parts, e.g. 14:05 for dataset NY gives a name
                    // starting "14.5." and ending ".NY.xml"; two exports in the same minute
                    // overwrite each other.
                    doc.Save("NEMSISExport/" + DateTime.Now.TimeOfDay.Hours + "." + DateTime.Now.TimeOfDay.Minutes + "." + DateTime.Now.Day + "." + DateTime.Now.Month + "." + DateTime.Now.Year + "." + attr["DATASET"] + ".xml");

                    string errFile = "NEMSISExport/" + DateTime.Now.TimeOfDay.Hours + "." + DateTime.Now.TimeOfDay.Minutes + "." + DateTime.Now.Day + "." + DateTime.Now.Month + "." + DateTime.Now.Year + "." + attr["DATASET"] + "_errors.log";
                    // Errors are appended, so every error collected by this instance's logger so
                    // far is written again on each save.
                    foreach (string error in dblogger.Errors)
                    {
                        File.AppendAllText(errFile, error + "\r\n");
                    }
                }
                catch (Exception ex)
                {
                    dblogger.Error(ex.Message);
                    return 0;
                }
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// True only when the field was registered and its attributes contain NOTREPORTING; errors
        /// are rethrown.
        /// </summary>
        public bool SendNotReporting(string field)
        {
            try
            {
                return (nemsisDatasetDictionary.ContainsKey(field) && nemsisDatasetDictionary[field].Contains("NOTREPORTING"));
            }
            catch (Exception err)
            {
                LogError("SendNotReporting: " + err.Message);
                throw err;
            }
        }

        /// <summary>
        /// Returns the first service row with a derived trueTimeOffset; no row makes Rows[0] throw,
        /// which is logged and rethrown.
        /// </summary>
        public DataRow ServiceInfo(int serviceID)
        {
            try
            {
                DataTable dt = _mobileExportGateway.ExecuteParameterQuery(telviRo.Framework.Data.MobileExportQueries.GET_SERVICEINFO, Parameter.AddServiceIdParameter(serviceID.ToSafeString()).ToDictionary());
                SetTrueTimeOffset(dt.Rows[0]);
                return dt.Rows[0];
            }
            catch (Exception ex)
            {
                LogError("ServiceInfo: " + ex.Message);
                throw ex;
            }
        }

        void SetTrueTimeOffset(DataRow row)
        {
            try
            {
                TimeSpan _utcOffset = TimeZoneInfo.FindSystemTimeZoneById(row["mstz_id"].ToSafeString()).BaseUtcOffset;
                // Uses the zone's base offset, so daylight saving is not applied, e.g. a zone at
                // UTC-5 gives "-05:00".
                row["trueTimeOffset"] = String.Format("{0:00}:{1:00}", _utcOffset.Hours, _utcOffset.Minutes);
            }
            catch (Exception ex)
            {
                LogError("SetTrueTimeOffset: " + ex.Message);
            }
        }

        /// <summary>
        /// The prid is not used; the service comes from the gateway's GetServiceId. Returns null on
        /// failure instead of throwing.
        /// </summary>
        public DataRow ServiceInfo(string prid)
        {
            try
            {
                DataRow sid = ServiceInfo(_mobileExportGateway.GetServiceId());

                if (sid == null)
                {
                    throw new Exception("No service data found");
                }

                return sid;
            }
            catch (Exception err)
            {
                LogError("ServiceInfo: " + err.Message);
                return null;
            }
        }

        /// <summary>
        /// Loads every table the export reads for one chart into the cache. Because data.Tables.Add
        /// rejects duplicate names, it can run only once per instance.
        /// </summary>
        public void SetChartDataSet(string prid, string nemsisDataSet)
        {
            //All exported data is queried into datasets during initialization

            try
            {
                //Top row information for the chart
                DataTable temp = _mobileExportGateway.ExecuteParameterQuery(telviRo.Framework.Data.MobileExportQueries.GET_PR_MAIN, Parameter.AddPridParameter(prid).ToDictionary());
                temp.TableName = "PR_MAIN";
                data.Tables.Add(temp);
                // PR_MAIN_PARENT starts as a copy of PR_MAIN, so GetValue's parent fallback always
                // finds a table.
                temp = temp.Copy();
                temp.TableName = "PR_MAIN_PARENT";
                data.Tables.Add(temp);

                temp = _mobileExportGateway.ExecuteParameterQuery("select * from PR_HOSPITAL_CAPABILITY where prid =:PRID", Parameter.AddPridParameter(prid).ToDictionary());
                temp.TableName = "PR_HOSPITAL_CAPABILITY";
                data.Tables.Add(temp);

                temp = _mobileExportGateway.ExecuteParameterQuery(telviRo.Framework.Data.MobileExportQueries.GET_PR_TRANSPORTMODE_DESCR, Parameter.AddPridParameter(prid).ToDictionary());
                temp.TableName = "PR_TRANSPORTMODE_DESCR_PARENT";
                data.Tables.Add(temp);

                // A chart without a patient uses PTID -1, so patient-keyed queries run and return
                // no rows.
                string ptid = string.IsNullOrEmpty(data.Tables["PR_MAIN"].Rows[0]["PTID"]?.ToString()) ? "-1" : data.Tables["PR_MAIN"].Rows[0]["PTID"].ToString();
                temp = _mobileExportGateway.ExecuteParameterQuery(telviRo.Framework.Data.MobileExportQueries.GET_PT_MAIN, Parameter.AddPtid(ptid).ToDictionary());
                temp.TableName = "PT_MAIN";
                data.Tables.Add(temp);

                //All other required tables
                DataTable tbl = garneNo.evteZaDBStaticTables.GetBaseTables();
                List<string> nontables = new List<string>();
                // Each base table is loaded separately, and a failure is only recorded, so every
                // missing table is logged before the method gives up.
                foreach (DataRow row in tbl.AsEnumerable())
                {
                    string tbName = row["abbr"].ToString();
                    if (!tbName.ToUpper().Equals("PR_DELETED"))
                    {
                        try
                        {
                            string sql;
                            DataTable tbl2;
                            // Views go through ExecuteViewQuery; the blob view also needs the
                            // dataset, the others only the prid.
                            if (MobileExportGatewayHelper.IsView(tbName))
                            {
                                if (row["abbr"].ToString().ToLower().Equals("v_pr_blob_export"))
                                {
                                    tbl2 = _mobileExportGateway.ExecuteViewQuery(tbName, Parameter.AddDataSetParameter(nemsisDataSet).AddPridParameter(prid).ToDictionary());
                                }
                                else
                                {
                                    tbl2 = _mobileExportGateway.ExecuteViewQuery(tbName, Parameter.AddPridParameter(prid).ToDictionary());
                                }
                            }
                            else
                            {
                                // Tables with EXPORT_TYPE "8" are filtered by PRID and all others
                                // by PTID.
                                if ("8".Equals(row["EXPORT_TYPE"].ToString()))
                                {
                                    sql = $"select * from {row["abbr"].ToString()} where PRID = {prid}"; // using direct SQL statements to avoid unwanted escape of slashes when parameters are used
                                }
                                else
                                {
                                    sql = $"select * from {row["abbr"].ToString()} where PTID = {ptid}"; // using direct SQL statements to avoid unwanted escape of slashes when parameters are used
                                }
                                tbl2 = _mobileExportGateway.CreateCommand(sql);
                            }

                            tbl2.TableName = tbName;

                            data.Tables.Add(tbl2);
                        }
                        catch
                        {
                            LogError("Failed to find table: " + tbName);
                            nontables.Add(tbName);
                        }
                    }
                }
                // Throws after the loop if any table failed, so HASCHART is never set on a partial
                // load.
                if (nontables.Count > 0)
                {
                    throw new Exception("Table import failed");
                }
            }
            catch (Exception err)
            {
                LogError("SetChartDataSet: " + err.Message);
                throw err;
            }

            // Marks the cache as holding a chart.
            data.ExtendedProperties.Add("HASCHART", true);
        }

        /// <summary>
        /// No demographic data is loaded by this class.
        /// </summary>
        public void SetDemographicDataSet(int[] serviceIDs, string nemsisDataset)
        {
        }

        /// <summary>
        /// Same resolution as NEMSISLookup, but the mapped value is returned without the Item
        /// prefix.
        /// </summary>
        public string StandardLookup(string path, string srcColumn = "nemsis3")
        {
            try
            {
                var tableSplitLoc = path.Split('.')[0];
                var columnSplitLoc = path.Split('.')[1];

                string filter = String.Format("TABLE_NAME = '{0}' and COLUMN_NAME = '{1}'", tableSplitLoc, columnSplitLoc);
                string codetable = meta.Tables["FIELDMETA"].Select(filter)[0]["CT"].ToString();
                return StandardLookupByValue(codetable, GetValue(path), srcColumn);
            }
            catch (Exception err)
            {
                LogError("StandardLookup: " + path + " " + srcColumn + " " + err.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Passes through to lookup, which can return null when no row matches.
        /// </summary>
        public string StandardLookupByValue(string codetable, string currentValue, string srcColumn = "nemsis3", string idField = "ID")
        {
            try
            {
                return lookup(codetable, currentValue, srcColumn, idField);
            }
            catch (Exception err)
            {
                LogError("StandardLookupByValue: " + codetable + " " + currentValue + " " + srcColumn + " " + idField + " " + err.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Writes the parsed time in sortable form followed by a fixed -05:00 offset, e.g.
        /// "yyyy-MM-ddTHH:mm:ss-05:00"; text that cannot be parsed gives "".
        /// </summary>
        public string StandardTime(string dt)
        {
            try
            {
                string result = "";
                TimeSpan time = TimeSpan.FromHours(Convert.ToDouble("-5"));
                result = string.Format("{0}:{1}", time.Hours.ToString("00"), time.Minutes.ToString("00"));

                return string.Format("{0:s}", DateTime.Parse(dt)) + result;
            }
            catch (Exception err)
            {
                LogError("StandardTime: " + err.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns the distinct scores for one stroke scale on one event of the chart; eventID goes
        /// into the SQL unquoted.
        /// </summary>
        public string[] StrokeScores(int prid, string eventID, int strokeScaleID, out bool hasScores)
        {
            try
            {
                string sql = $@"select strokescale_score from
                    {telviRo.Framework.Data.MobileExportQueries.V_PR_STROKE_SCALE_SCORE} as v, pr_stroke_scale p, tb_stroke_scale_score sc
                    WHERE
                    (v.eventid = p.eventid   OR(v.eventid is null and p.eventid is null))
                    AND v.prid = p.prid
                    AND p.PRID = {prid}
            AND p.stroke_scale_id = sc.id
                    AND sc.scale_id = {strokeScaleID}
            AND p.eventid = {eventID}
            group by strokescale_score, sc.scale_id";

                hasScores = false;
                DataTable scores = this._mobileExportGateway.CreateCommand(sql);
                if (scores.Rows.Count > 0)
                {
                    hasScores = true;
                    string[] values = new string[scores.Rows.Count];
                    int i = 0;
                    foreach (DataRow row in scores.Rows)
                    {
                        values[i] = row[0].ToString();
                        i++;
                    }
                    return values;
                }
                // With no scores it returns a one-element array holding null and hasScores false;
                // on failure it returns null.
                return new string[1];
            }
            catch (Exception err)
            {
                LogError("StrokeScores: " + err.Message);
                hasScores = false;
                return null;
            }
        }

        /// <summary>
        /// Like the two-key overload, but also matches version and agency; a blank agencyNumber
        /// matches files with no agency.
        /// </summary>
        public DataRow[] GetLastSubmissionDetails(string nemsisDataSet, string nemsisVersion, int serviceID, string agencyNumber)
        {
            string agencyNumberClause = string.IsNullOrWhiteSpace(agencyNumber) ? " f.AGENCY_NUMBER is null " : " f.AGENCY_NUMBER='" + agencyNumber + "'";
            var sql = $@"SELECT * FROM (SELECT f.DT, nvl(f.exported,0) exported, f.request_handle, nvl(f.retrieve_status,0) retrieve_status
                            FROM service_demog_files_v3_svc s, service_demog_files_v3 f 
                            WHERE f.id = s.file_id 
                                AND f.DATASET = :DATASET
                                AND f.NEMSIS_VERSION = :VERSION
                                AND {agencyNumberClause}
                                AND s.SERVICE_ID = :SERVICEID
                            ORDER BY f.DT desc) WHERE ROWNUM = 1";

            return _mobileExportGateway.ExecuteParameterQuery(sql, Parameter.AddDataSetParameter(nemsisDataSet).AddParameter("VERSION", nemsisVersion).AddServiceIdParameter(serviceID.ToString()).ToDictionary()).Select();
        }

        /// <summary>
        /// Returns the service's default command facility ID for the dataset, trimmed; "" when none
        /// is found.
        /// </summary>
        public string GetEMSResourceSystemID(int serviceID, string dataset)
        {
            try
            {
                var resourceSystemId = string.Empty;
                var query = "SELECT default_cmdfac_id FROM services_export WHERE service_id = :SERVICEID and state = :DATASET";
                DataTable DT = _mobileExportGateway.ExecuteParameterQuery(query, Parameter.AddDataSetParameter(dataset).AddServiceIdParameter(serviceID.ToString()).ToDictionary());

                if (DT.Rows.Count > 0)
                {
                    resourceSystemId = DT.Rows[0]["default_cmdfac_id"].ToSafeString().Trim();
                }
                return resourceSystemId;
            }
            catch (Exception ex)
            {
                LogError($"Failed to get the EMS Resource System ID - " + ex.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Parameterised variant that maps US, BILL and CARES (exact matches only) to the service's
        /// state and returns the trimmed STATE_ID, or "".
        /// </summary>
        public string UserStateID(string dataset, string userID, int prid)
        {
            try
            {
                string result = string.Empty;
                if (dataset.Equals("US") || dataset.Equals("BILL") || dataset.Equals("CARES"))
                {
                    int serviceID = _mobileExportGateway.GetServiceId();
                    dataset = ServiceInfo(serviceID)["STATE"].ToString();
                }

                var result2 = _mobileExportGateway.ExecuteParameterQuery("SELECT STATE_ID FROM USERS_EXPORT WHERE state = :DATASET and USER_ID = :USER_ID", Parameter.AddDataSetParameter(dataset).AddParameter("USER_ID", userID).ToDictionary());

                if (result2.Rows.Count > 0)
                {
                    result = result2.Rows[0]["STATE_ID"].ToSafeString().Trim();
                }

                return result;
            }
            catch (Exception err)
            {

                LogError("UserStateID: " + dataset + " " + userID + " " + prid.ToString() + " " + err.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns the user's state level row, or a new detached row with the query's columns (all
        /// DBNull) when none exists, so callers can read columns without a null check; null on
        /// failure.
        /// </summary>
        public DataRow UserStateLevel(string dataset, string userID, int prid)
        {
            try
            {
                DataTable dt = _mobileExportGateway.ExecuteParameterQuery(telviRo.Framework.Data.MobileExportQueries.GET_USER_STATE_LEVEL, Parameter.AddPridParameter(prid.ToString()).AddParameter("USER_ID", userID).AddDataSetParameter(dataset).ToDictionary());

                DataRow row = dt.NewRow();
                if (dt.Rows.Count > 0)
                {
                    row = dt.Rows[0];
                }
                return row;
            }
            catch (Exception err)
            {
                LogError("UserStateLevel: " + dataset + " " + userID + " " + prid.ToString() + " " + err.Message);
                return null;
            }
        }

        /// <summary>
        /// Wraps the bytes as a single named entry in a new zip archive held in memory; returns
        /// null on failure.
        /// </summary>
        public byte[] ZipFromStream(byte[] columnData, string name)
        {
            try
            {
                using (var memStream = new MemoryStream())
                {
                    // leaveOpen is true so memStream survives disposing the archive; the archive
                    // must be disposed before ToArray, because disposing writes the zip's central
                    // directory.
                    using (var archive = new ZipArchive(memStream, ZipArchiveMode.Create, true))
                    {
                        var innerZip = archive.CreateEntry(name);
                        using (var mStream = new MemoryStream(columnData))
                        {
                            using (var streamWriter = innerZip.Open())
                            {
                                mStream.CopyTo(streamWriter);
                            }
                        }
                    }

                    return memStream.ToArray();
                }
            }
            catch (Exception ex)
            {
                LogError("ZipFromStream: " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Parses the text as local DateTime without converting to UTC; failure logs and returns
        /// the current local time.
        /// </summary>
        public DateTime ZuluTime(string dt)
        {
            try
            {
                return DateTime.Parse(dt);
            }
            catch (Exception err)
            {
                LogError("ZuluTime: " + err.Message);
                return DateTime.Now;
            }
        }

        /// <summary>
        /// Joins each web service with its vendor's schema location; a service without a vendor
        /// still appears, with a null location.
        /// </summary>
        public DataTable GetWebServiceInfo(string nemsisDataSet, string agencyNumber, int serviceID, string NEMSIS3VERSION)
        {
            try
            {
                var query = $"select w.*, v.set_schema_location from {TableStringDeclarations.TB_NEMSIS3_WEBSERVICES} w left join {TableStringDeclarations.TB_PCR_VENDORS} v on w.vendor_id = v.id where dataset = :DATASET and service_id = :SERVICEID and agency_number = :AGENCYNO and nemsis_version = :VERSION";
                return this._mobileExportGateway.ExecuteParameterQuery(query, Parameter.AddDataSetParameter(nemsisDataSet).AddServiceIdParameter(serviceID.ToString()).AddParameter("AGENCYNO", agencyNumber).AddParameter("VERSION", NEMSIS3VERSION).ToDictionary());
            }
            catch (Exception err)
            {
                LogError("GetWebServiceInfo: " + err.Message);
                return null;
            }
        }

        /// <summary>
        /// Looks up one web service by ID; WSID goes into the SQL unquoted and must be numeric.
        /// </summary>
        public DataTable GetWebServiceInfo(string WSID)
        {
            try
            {
                var query = $"select * from {TableStringDeclarations.TB_NEMSIS3_WEBSERVICES} where ID = {WSID}";
                return this._mobileExportGateway.CreateCommand(query);
            }
            catch (Exception err)
            {
                LogError("GetWebServiceInfo: " + err.Message);
                return null;
            }
        }

        /// <summary>
        /// Deserializes the JSON text stored at a "TABLE.COLUMN" path; blank text gives default(T),
        /// and invalid JSON throws.
        /// </summary>
        public T GetJsonArray<T>(string path)
        {
            string textValue = GetValue(path);
            if (string.IsNullOrWhiteSpace(textValue))
            {
                return default(T);
            }
            else
            {
                return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(textValue);
            }
        }

        #region IDisposable Support
        /// <summary>
        /// Guards against running Dispose more than once; no resources are released here.
        /// </summary>
        private bool disposedValue = false;

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                disposedValue = true;
            }
        }

        // This code added to correctly implement the disposable pattern.
        public void Dispose()
        {
            // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
        }

        #endregion


        /// <summary>
        /// Keeps numberOfCharsAfterPeriod characters after the last period, e.g. "S72.0012A" with 2
        /// → "S72.00"; a code without a period is returned unchanged.
        /// </summary>
        public string FormatICD10CM(string value, int numberOfCharsAfterPeriod)
        {
            int index = value.LastIndexOf(".");
            if (index < 0)
            {
                return value;
            }
            value = value.Substring(0, Math.Min(value.Length, index + numberOfCharsAfterPeriod + 1));
            return value;
        }

        /// <summary>
        /// ANDs each key = 'value' pair, e.g. {ID:5, STATE:NY} → "ID = '5' AND STATE = 'NY'"; an
        /// empty dictionary passes a null filter.
        /// </summary>
        public DataTable QueryCodeTableP(string table, Dictionary<string, string> dict, string columnList = "*")
        {
            string filter = null;
            foreach (string key in dict.Keys)
            {
                if (filter == null)
                {
                    filter = string.Format("{0} = '{1}'", key, dict[key].ToString());
                }
                else
                {
                    filter += string.Format(" AND {0} = '{1}'", key, dict[key].ToString());
                }
            }

            return _mobileExportGateway.QueryCodeTable(table, filter, columnList);
        }

        public string GetOtherStateName(string e02Code, string dataset)
        {
            return "";
        }

        /// <summary>
        /// Reads data points through the parent chart's command facility. The cache name is shared
        /// with the int overload, so whichever runs first decides the row both return; null when
        /// there is no row.
        /// </summary>
        public DataRow TBDataPoints(string prid)
        {
            string tableName = "DATAPOINTS";
            Dictionary<string, string> param = new Dictionary<string, string>()
            {
                {":PRID", prid}
            };

            if (!data.Tables.Contains(tableName))
            {
                string sql = "select t.* from tb_datapoints t, pr_main p, pr_main parent\r\n" +
                             "\t\t\t\t\twhere parent.cmdfac_id = t.cmdfac_id and parent.prid = p.parent_prid and p.prid = :PRID";

                var tbl = _mobileExportGateway.ExecuteParameterQuery(sql, param);
                tbl.TableName = tableName;
                data.Tables.Add(tbl);
            }

            return (data.Tables[tableName]?.Rows.Count > 0) ? data.Tables[tableName]?.Rows[0] : null;
        }

        /// <summary>
        /// Reads data points for a command facility directly, under the same DATAPOINTS cache as
        /// the prid overload.
        /// </summary>
        public DataRow TBDataPoints(int cmdfacID)
        {
            string tableName = "DATAPOINTS";
            Dictionary<string, string> param = new Dictionary<string, string>()
            {
                {":CMDFAC", cmdfacID.ToString()}
            };

            if (!data.Tables.Contains(tableName))
            {
                string sql = "select t.* from tb_datapoints t where t.cmdfac_id = :CMDFAC";

                var tbl = _mobileExportGateway.ExecuteParameterQuery(sql, param);
                tbl.TableName = tableName;
                data.Tables.Add(tbl);
            }

            return (data.Tables[tableName]?.Rows.Count > 0) ? data.Tables[tableName]?.Rows[0] : null;
        }

        /// <summary>
        /// filter is "TABLE.CONDITION" and is split on dots, so the condition must not contain one,
        /// e.g. "TB_X.ID = 5" → "select nemsis3_et3 from TB_X where ID = 5".
        /// </summary>
        public string ET3Mapping(string filter)
        {
            string table = filter.Split('.')[0];
            string col = filter.Split('.')[1];

            return _mobileExportGateway.ExecuteScalar("select nemsis3_et3 from " + table + " where " + col, new Dictionary<string, string>()).ToSafeString();
        }

        /// <summary>
        /// Requires QueryStateSettings to have filled DAGENCY with at least one row; otherwise this
        /// throws.
        /// </summary>
        public string DefaultLocationCode()
        {
            return data.Tables["DAGENCY"].Rows[0]["DEFAULT_MCD"].ToString();
        }

        /// <summary>
        /// The message goes to the file log only; the run logger receives just the PRID text.
        /// </summary>
        public void LogSystemError(string value, int prid)
        {
            string prid_value = "PRID: " + prid.ToString();

            LogManager.GetLogger(LogType.File).Error(value);
            dblogger.Error(prid_value);
        }

        /// <summary>
        /// Always null with hasScores false.
        /// </summary>
        public string[] StrokeScores(int prid, string eventID, int? strokeScaleID, out bool hasScores)
        {
            hasScores = false;
            return null;
        }

        /// <summary>
        /// Generate a new UUID for the chart and save it on PR_MAIN.
        /// </summary>
        public string GetNEMSISUUID(int prid, string olduuid)
        {
            // A new GUID is always generated and saved, and olduuid is not used; ExecuteScalar
            // runs the update, and the new value is returned.
            string uuid = Guid.NewGuid().ToString();
            _mobileExportGateway.ExecuteScalar("update PR_MAIN set UUID = :UUID where PRID = :PRID", Parameter.AddParameter("UUID", uuid).AddPridParameter(prid.ToString()).ToDictionary());
            return uuid;
        }

        /// <summary>
        /// Always an empty document.
        /// </summary>
        public XDocument CrewLevelOverride(int prid, string dataset, string crewID)
        {
            return new XDocument();
        }

        /// <summary>
        /// Forwards to EMSStateCode with the ID as text.
        /// </summary>
        public string LookupEMSStateID(string dataset, int ems_id)
        {
            return EMSStateCode(ems_id.ToString(), dataset);
        }

        /// <summary>
        /// Forwards to the string overload.
        /// </summary>
        public DataTable GetWebServiceInfo(int WSID)
        {
            return GetWebServiceInfo(WSID.ToString());
        }

        /// <summary>
        /// Returns the SERVICE_NAME text, or an empty string when no service matches.
        /// </summary>
        public string GetServiceNameById(int id)
        {
            return _mobileExportGateway.ExecuteScalar("select SERVICE_NAME from SERVICES where SERVICE_ID = :SERVICEID", Parameter.AddServiceIdParameter(id.ToString()).ToDictionary()).ToSafeString();
        }

        // The mobile database holds charts only: no demographics, web service submissions or queue.
        public DataRowCollection GetDemographicCorrelation(string dataset, string version, string elementNumber)
        {
            return new DataTable().Rows;
        }

        public DataRowCollection GetDemographicGroupCorrelation(string dataset, string version, string elementNumber)
        {
            return new DataTable().Rows;
        }

        public DataRowCollection GetDemographicCustomValues(string dataset, string verison, string elementNumber)
        {
            return new DataTable().Rows;
        }

        public string GetBaseID(int wsID, string dataset, string version, int serviceID)
        {
            return string.Empty;
        }

        /// <summary>
        /// Returns null, not an empty array, so callers must check.
        /// </summary>
        public DataRow[] GetWebServicesEnabledForAutoDEMSubmission(string nemsisDataSet = "", int serviceID = 0)
        {
            return null;
        }

        public string GetHospitalRNBillingID(string hosp_id, int service_id)
        {
            return string.Empty;
        }

        public bool SaveUUIDDemogAgencyGroup(int service_id, string state, bool update = false)
        {
            return false;
        }

        public bool SaveUUIDforMedicationOrProcedureGroup(int service_id, int licensureMasterID, string stateCode, bool isProcedureGroup, bool update = false)
        {
            return false;
        }

        /// <summary>
        /// Always empty; there is no demographic queue here.
        /// </summary>
        public DataRow[] GetDemogQueue()
        {
            return new DataRow[0];
        }

        public void UpdateQueueStatus(int serviceId)
        {
        }

        public string GetRecipientEMailList(int service_id)
        {
            return string.Empty;
        }
    }
}
