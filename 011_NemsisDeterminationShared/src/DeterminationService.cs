/*
 * Works out which export dataset codes apply to one chart, identified by PRID. SetExportedDataSets
 * resets all per-chart state. loadBaseQueries then pulls named tables for that PRID through the
 * library into DetermineDS, and createExportDataset reads those tables, plus the fields loading
 * filled, to build ExportDataSetList, which GetExportedDataSets joins with commas. The working
 * DataSet lives on the library, so service and library share it. Loading must finish before
 * determination, which looks tables up by name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using log4net;
using NemsisDetermination.Contracts;
namespace NemsisDetermination.Shared
{

    public class DeterminationService : INemsisDeterminationService
    {
        /// <summary>
        /// In the shown code this only logs a missing library in the constructor.
        /// </summary>
        private static readonly ILog _logger = LogManager.GetLogger(typeof(DeterminationService));
        /// <summary>
        /// Serves every query, non-query and special-case call, and owns DetermineDS, so tables the
        /// service adds live on the library's DataSet.
        /// </summary>
        private readonly INemsisDeterminationLib _lib = null;
        private IChartInfo _ChartInfo = null;

        /// <summary>
        /// The determination type, read from the first SERVICES_NEMSIS row. createExportDataset
        /// switches on it; while it is null or empty the switch is skipped and the fallback
        /// applies.
        /// </summary>
        private string _determinationValue { get; set; }


        /// <summary>
        /// Read from SUMMARY_METHOD; the values "10" and "11" make createExportDataset check SBO
        /// for a BILL dataset.
        /// </summary>
        private string _generateMethod { get; set; }
        public DataSet DetermineDS
        {
            get
            {
                // Null only without a library; otherwise it is whatever DataSet was last assigned
                // to the library, which every SetExportedDataSets call replaces.
                return _lib?.DetermineDS;
            }
        }

        public IChartInfo ChartInfo
        {
            get
            {
                return _ChartInfo;
            }
            set
            {
                _ChartInfo = value;
            }
        }

        /// <summary>
        /// Holds the non-empty STATE values from SERVICES_EXPORT. Referring and receiving states,
        /// and the IN/INIT pairing, are accepted only when present here.
        /// </summary>
        private List<string> _configuredDatasetList { get; set; } = new List<string>();

        /// <summary>
        /// The result list, rebuilt for each PRID; ohioExclude swaps in a new list rather than
        /// editing this one, so a reference held across a determination can go stale.
        /// </summary>
        public List<string> ExportDataSetList { get; set; } = new List<string>();

        private int _getQueryNo = 0;

        /// <summary>
        /// Blocks parameterless construction, so a service cannot exist without a library.
        /// </summary>
        private DeterminationService() { }

        public DeterminationService(INemsisDeterminationLib library)
        {
            _lib = library;

            if (library == null)
            {
                _logger.Error("Service library object library is required.");
                throw new ArgumentException("Service library object is required.", nameof(library));
            }

            _lib.DetermineDS = new DataSet();
        }

        /// <summary>
        /// Resets the chart, both lists, the determination value and the working DataSet so each PRID starts from an empty result, then loads
        /// data before deciding.
        /// </summary>
        public void SetExportedDataSets(ulong prid)
        {
            ChartInfo = new ChartInfo();
            ChartInfo.PRID = prid;
            ExportDataSetList = new List<string>();
            _configuredDatasetList = new List<string>();
            _determinationValue = null;
            _lib.DetermineDS = new DataSet();

            // Must run before createExportDataset, which reads the tables, _determinationValue and
            // _generateMethod that loading fills.
            loadBaseQueries();
            createExportDataset();
        }

        public string GetExportedDataSets()
        {
            // Example: ["PA-MO", "PA"] gives "PA-MO,PA"; an empty list gives an empty string.
            return string.Join(",", ExportDataSetList);
        }

        public void Dispose()
        {
            _lib?.Dispose();
        }

        #region Private Methods

        private void SetupConfiguredDataSets()
        {
            // Requires SERVICES_EXPORT to be loaded. Empty STATE values are skipped but duplicates
            // are kept, e.g. rows "PA", "", "PA" give ["PA", "PA"].
            foreach (DataRow row in DetermineDS.Tables["SERVICES_EXPORT"].Rows)
            {
                if (!string.IsNullOrEmpty(row["STATE"].ToString()))
                    _configuredDatasetList.Add(row["STATE"].ToString());
            }
        }

        /// <summary>
        /// Each query call stores its table under the given name and never replaces a name already
        /// present, which is why SetExportedDataSets starts from a new DataSet.
        /// SetupConfiguredDataSets must follow the SERVICES_EXPORT query. The location lookups add
        /// REF_LOCATIONS and REC_LOCATIONS, which excludeDataSet reads later.
        /// </summary>
        private void loadBaseQueries()
        {
            /// Get the ServiceID for this PRID
            query(DataQuery.SERVICES_NEMSIS, "SERVICES_NEMSIS");

            /// Accumulate some things that you can think of as providing additional
            /// context for doing the work at hand (ie: work about finding the right
            /// export code for a given NEMSIS file.)
            if (DetermineDS.Tables["SERVICES_NEMSIS"].Rows.Count > 0)
            {
                // Only the first row counts; with no row, ServiceID stays 0 and the default state
                // and determination value stay null.
                _ChartInfo.ServiceID = Convert.ToInt32(DetermineDS.Tables["SERVICES_NEMSIS"].Rows[0]["SERVICE_ID"]);
                _determinationValue = DetermineDS.Tables["SERVICES_NEMSIS"].Rows[0]["dataset_determinate"].ToString();
                _ChartInfo.ServiceNEMSISDefaultState = DetermineDS.Tables["SERVICES_NEMSIS"].Rows[0]["state"].ToString();
            }

            // Runs for this PRID before the export queries; the affected row count is not used.
            execute(DataQuery.RECOVER_DELETED_EXLUDES);

            /// Accumulate all the possible exports
            /// for the service chart identified by our PRID
            query(DataQuery.SERVICES_EXPORT, "SERVICES_EXPORT");

            query(DataQuery.BASE_EXPORT, "BASE_EXPORT");
            query(DataQuery.UNIT_EXPORT, "UNIT_EXPORT");
            query(DataQuery.BASE_REGION, "BASE_REGION");
            query(DataQuery.CUSTOM_DATA_SETS, "CUSTOM_DS");

            /// Service Billing Options (SBO) info that may or may not be used.
            query(DataQuery.SBO, "SBO", true);

            /// Service Configuration: accumulate only the export data sets
            /// configured (available) for the service.
            SetupConfiguredDataSets();

            /// Now we need to accumulate any info related to the other
            /// entities involved in the encounter.
            setReferringLocation();
            setReceivingLocation();

            // Loads the REFERRING query again, this time under the table name "REFERRING",
            // separate from the REF_LOCATIONS copy.
            query(DataQuery.REFERRING, "REFERRING");

            /// Setup information about how the agency generates its summaries
            query(DataQuery.SUMMARY_METHOD, "SUMMARY_METHOD");
            _generateMethod = DetermineDS.Tables["SUMMARY_METHOD"].Rows[0]["GENERATE_METHOD"].ToString();
        }

        /// <summary>
        /// Puts only the first referring row on ChartInfo.Referring and adds a copy of the whole
        /// table to DetermineDS. With no rows, Referring stays null after the reset and no
        /// REF_LOCATIONS table is added.
        /// </summary>
        private void setReferringLocation()
        {
            if (ChartInfo == null)
            {
                throw new InvalidOperationException("Invalid Operation. ChartInfo cannot be NULL.");
            }

            try
            {

                DataTable dataTable = _lib.GetDataTable(_ChartInfo.PRID,
                                                        DataQuery.REFERRING,
                                                        "REF_LOCATIONS",
                                                        true);

                if (dataTable != null && dataTable.Rows.Count > 0)
                {
                    DataRow drRow = dataTable.Rows[0];
                    ChartInfo.Referring = drRow;
                    // A copy is added so the table the library returned is not itself attached to
                    // DetermineDS.
                    this.DetermineDS.Tables.Add(dataTable.Copy());
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a library exception, is rethrown with the method name and
                // the original as the inner exception.
                var exception = new Exception("Determination Service Error - SetReferringLocation", ex);
                throw exception;
            }
        }

        /// <summary>
        /// Mirrors setReferringLocation for the receiving side: the first row goes to
        /// ChartInfo.Receiving and a table copy is added as REC_LOCATIONS.
        /// </summary>
        private void setReceivingLocation()
        {
            if (ChartInfo == null)
            {
                throw new InvalidOperationException("Invalid Operation. ChartInfo cannot be NULL.");
            }
            try
            {
                DataTable dataTable = _lib.GetDataTable(_ChartInfo.PRID,
                                                       DataQuery.RECEIVING,
                                                       "REC_LOCATIONS",
                                                       true);
                if (dataTable != null && dataTable.Rows.Count > 0)
                {
                    DataRow drRow = dataTable.Rows[0];
                    ChartInfo.Receiving = drRow;
                    this.DetermineDS.Tables.Add(dataTable.Copy());
                }
            }
            catch (Exception ex)
            {
                var exception = new Exception("Determination Service Error - SetReceivingLocation", ex);
                throw exception;
            }
        }

        /// <summary>
        /// Builds ExportDataSetList in fixed stages: the determination-type choice, a fallback,
        /// pairing rules, BILL, custom datasets, state-specific library calls, CARES, then
        /// per-dataset exclusion. Each stage sees the results of the earlier ones, so reordering
        /// them changes the outcome.
        /// </summary>
        private void createExportDataset()
        {
            /// Determine the export data sets by the service's determination type
            if (!string.IsNullOrEmpty(_determinationValue))
            {
                // A value outside "1" to "7" adds nothing, leaving the fallback below to supply
                // the service state.
                switch (_determinationValue)
                {
                    case "1": // NEMSIS DEFAULT
                        if (!ExportDataSetList.Contains(_ChartInfo.ServiceNEMSISDefaultState))
                            ExportDataSetList.Add(_ChartInfo.ServiceNEMSISDefaultState);
                        break;

                    case "2": // BASE STATE - SBO
                        ExportDataSetList.Add(DetermineDS.Tables["BASE_EXPORT"].Rows[0]["DATASET"].ToString());
                        break;

                    case "3": // UNIT NUMBER - CAD
                        ExportDataSetList.Add(DetermineDS.Tables["UNIT_EXPORT"].Rows[0]["DEFAULT_EXPORT_CODE"].ToString());
                        break;

                    case "4": // REFERRING STATE
                        // Adds the referring state only if the service has it configured, e.g.
                        // "PA" with configured ["PA", "NJ"] adds "PA", while "DE" adds nothing.
                        if (_ChartInfo.Referring?["STATE"] != null && _configuredDatasetList.Contains(_ChartInfo.Referring["STATE"]))
                            ExportDataSetList.Add(_ChartInfo.Referring["STATE"].ToString());
                        break;

                    case "5": // RECEIVING STATE
                        if (_ChartInfo.Receiving?["STATE"] != null && _configuredDatasetList.Contains(_ChartInfo.Receiving["STATE"]))
                            ExportDataSetList.Add(_ChartInfo.Receiving["STATE"].ToString());
                        break;

                    case "6": // REFERRING & RECEIVING STATE
                        if (_ChartInfo.Referring?["STATE"] != null && _configuredDatasetList.Contains(_ChartInfo.Referring["STATE"]))
                            ExportDataSetList.Add(_ChartInfo.Referring["STATE"].ToString());

                        // The receiving state is added only if it is configured and differs from
                        // the referring state. For example, referring "NJ" and receiving "PA",
                        // both configured, give ["NJ", "PA"]; both "NJ" give ["NJ"].
                        if (_ChartInfo.Receiving?["STATE"] != null && (_ChartInfo.Referring == null || !_ChartInfo.Referring["STATE"].Equals(_ChartInfo.Receiving["STATE"])) && _configuredDatasetList.Contains(_ChartInfo.Receiving?["STATE"].ToString()))
                            ExportDataSetList.Add(_ChartInfo.Receiving["STATE"].ToString());
                        break;

                    case "7": // BASE UNION
                        ExportDataSetList.Add(DetermineDS.Tables["BASE_REGION"].Rows[0]["DATASET"].ToString());
                        break;
                }
            }

            /// If nothing was determined, fall back to the state from the service record.
            if (ExportDataSetList.Count == 0 && DetermineDS.Tables["SERVICES_NEMSIS"].Rows.Count > 0)
            {
                // Example: type "4" with an unconfigured referring state leaves the list empty, so
                // the SERVICES_NEMSIS STATE is used; with no SERVICES_NEMSIS row the list stays
                // empty.
                ExportDataSetList.Add(DetermineDS.Tables["SERVICES_NEMSIS"].Rows[0]["STATE"].ToString());
            }

            /// Then, we take care of special processing, because
            /// special cases overwrite well established rules and dispositions
            if (ExportDataSetList.Contains("NY-ML") && !ExportDataSetList.Contains("NY")) ExportDataSetList.Add("NY");
            // As with NY-ML above, PA-MO brings in PA when it is missing.
            if (ExportDataSetList.Contains("PA-MO") && !ExportDataSetList.Contains("PA")) ExportDataSetList.Add("PA");
            // IN and INIT pull each other in, but only when the partner is configured, e.g. ["IN"]
            // with "INIT" configured becomes ["IN", "INIT"].
            if (ExportDataSetList.Contains("INIT") && !ExportDataSetList.Contains("IN") && _configuredDatasetList.Contains("IN"))
                ExportDataSetList.Add("IN");

            if (ExportDataSetList.Contains("IN") && !ExportDataSetList.Contains("INIT") && _configuredDatasetList.Contains("INIT"))
                ExportDataSetList.Add("INIT");

            /// Determination if we need a "BILL" state computation
            if ((_generateMethod.Equals("10") || _generateMethod.Equals("11")) && !ExportDataSetList.Contains("BILL"))
            {
                // BILL is added when the generate method is "10" or "11" and CREATE_BILL in the
                // first SBO row equals "1" or "-1".
                if (DetermineDS.Tables["SBO"].Rows[0]["CREATE_BILL"].Equals("1") ||
                    DetermineDS.Tables["SBO"].Rows[0]["CREATE_BILL"].Equals("-1"))
                    ExportDataSetList.Add("BILL");
            }

            /// Determination if we have any special client preference datasets to include
            /// besides anything and every thing determined so far.
            if (DetermineDS.Tables["CUSTOM_DS"].Rows.Count > 0)
            {
                // Each custom dataset row is appended unless already listed, so duplicate
                // CUSTOM_DS rows collapse to one entry.
                foreach (DataRow dataRow in DetermineDS.Tables["CUSTOM_DS"].Rows)
                {
                    /// Don't think about adding it if it's already there.
                    if (!ExportDataSetList.Contains(dataRow["DATASET"].ToString()))
                        ExportDataSetList.Add(dataRow["DATASET"].ToString());
                }
            }

            if (_ChartInfo.ServiceID == 453 && !ExportDataSetList.Contains("IL-IT"))
                ExportDataSetList.Add("IL-IT");

            // The library call takes only the PRID and returns nothing, so it does not change
            // ExportDataSetList here.
            if (ExportDataSetList.Contains("IL")) customIllinoisSystem();

            /// Ohio Determinations
            if (ExportDataSetList.Contains("OH") && !string.IsNullOrEmpty(_ChartInfo.Referring?["STATE"].ToString()) && !_ChartInfo.Referring["STATE"].Equals("OH"))
                ohioExclude("OH_REFERRING");
            // Runs after the referring check, which may have replaced the list, so OH is tested
            // again against that result.
            if (ExportDataSetList.Contains("OH") && ExportDataSetList.Count > 0) ohioExclude("OH_NON_OTHER_STATES");

            // Appends CARES when the library reports resuscitation, with no duplicate check.
            cardiacArrestRegistry();

            /// After all is computed, determine the (last minute) exclusions.
            foreach (String iDataset in ExportDataSetList.ToList())
            {
                // Iterates over a snapshot because excludeDataSet adds to ExportDataSetList, and
                // changing a List while enumerating it throws; datasets added here are not checked
                // themselves.
                excludeDataSet(iDataset);
            }

        }

        #region Exceptions

        /// <summary>
        /// Copies the fetched table and adds it only when addToDataSet is set, the name is
        /// non-empty and no table of that name exists; the copy is returned either way.
        /// </summary>
        private DataTable query(DataQuery query, string tablename, bool addToDataSet = true)
        {
            try
            {
                DataTable dataTable = _lib.GetDataTable(_ChartInfo.PRID, query, tablename, true).Copy();
                if (!DetermineDS.Tables.Contains(tablename) && dataTable != null && addToDataSet && !string.IsNullOrEmpty(tablename))
                {
                    DetermineDS.Tables.Add(dataTable);
                    DetermineDS.AcceptChanges();
                }

                return dataTable;
            }
            catch (Exception ex)
            {
                var exception = new Exception("Determination Service Error - query", ex);
                throw exception;
            }
        }

        private void execute(DataQuery query)
        {
            try
            {
                int i = _lib.ExecuteNonQuery(_ChartInfo.PRID, query);
            }
            catch (Exception ex)
            {
                var exception = new Exception("Determination Service Error - execute", ex);
                throw exception;
            }
        }


        private void cardiacArrestRegistry()
        {
            try
            {
                var prid = _ChartInfo.PRID;
                bool resuscitation = _lib.CardiacArrestRegistry(prid);
                if (resuscitation)
                {
                    ExportDataSetList.Add("CARES");
                }

            }
            catch (Exception ex)
            {
                var exception = new Exception("Determination Service Error - cardiacArrestRegistry", ex);
                throw exception;
            }
        }

        private void customIllinoisSystem()
        {
            try
            {
                _lib.CustomIllinoisSystem(_ChartInfo.PRID);
            }
            catch (Exception ex)
            {
                var exception = new Exception("Determination Service Error - customIllinoisSystem", ex);
                throw exception;
            }
        }

        private void ohioExclude(string reasonCode)
        {
            try
            {
                // The library's list replaces ExportDataSetList outright, so anything it omits
                // drops out of the result.
                List<string> newDataSetList = _lib.OhioExclude(ExportDataSetList, _ChartInfo.PRID,
                                                               reasonCode);
                ExportDataSetList = newDataSetList;
            }
            catch (Exception ex)
            {
                var exception = new Exception("Determination Service Error - ohioExclude", ex);
                throw exception;
            }
        }

        private void logExcludeReason(string dataset, string reasonCode)
        {
            try
            {
                var tempDataSet = DetermineDS;
                _lib.LogExcludeReason(_ChartInfo.PRID, dataset, reasonCode);
                DetermineDS.Merge(tempDataSet);
            }
            catch (Exception ex)
            {
                throw new Exception("Determination Service Error - logExcludeReason", ex);
            }

        }

        private void excludeDataSet(string dataset)
        {
            try
            {
                // Country comes from the first row of each location table; when that table was
                // never added, the null-conditional yields null.
                string referringCountry = DetermineDS.Tables["REF_LOCATIONS"]?.Rows[0]["COUNTRY"].ToString();
                string receivingCountry = DetermineDS.Tables["REC_LOCATIONS"]?.Rows[0]["COUNTRY"].ToString();

                List<string> exportData = _lib.ExcludeDataSet(ExportDataSetList, _ChartInfo.PRID, dataset,
                                                              referringCountry, receivingCountry);
                // New datasets from the library are appended once each; a null result adds
                // nothing, and nothing is removed here.
                if (exportData != null)
                {
                    foreach (var d in exportData)
                    {
                        if (!ExportDataSetList.Contains(d)) ExportDataSetList.Add(d);
                    }
                }
            }
            catch (Exception ex)
            {
                var exception = new Exception("Determination Service Error - excludeDataSet", ex);
                throw exception;
            }
        }

        #endregion

        #endregion
    }
}
