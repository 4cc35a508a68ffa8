/*
 * Declares the data-access contract that the exporter interfaces work against:
 * EMSInterface.NorraTiaSetCustom accepts an IevteZaDB, and GetLogger hands back the same
 * GenerationLogger type the exporters return. The interface combines connection control, logging,
 * NEMSIS and standard code lookups, value formatting, code-table and per-chart queries,
 * web-service configuration, file saving and queue handling. Charts are identified by a prid given
 * as either a string or an int. Two enums with explicitly fixed integer values follow it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net.Mail;
using System.Xml.Linq;
using System.Security.Cryptography;
using System.Net.Mime;
using Oracle.ManagedDataAccess.Client;
using System.IO.Compression;


namespace nemsisbase
{
    /// <summary>
    /// Because it extends IDisposable, an instance can sit in a using block, which calls Dispose on
    /// leaving the block even after an exception; opening and closing the connection are also
    /// exposed separately as ConnectionOpen and CloseConnection.
    /// </summary>
    public interface IevteZaDB : IDisposable
    {
        void ConnectionOpen();
        void ServiceParams(Dictionary<string, string> serviceParams);
        GenerationLogger GetLogger();
        void LogError(string value);
        /// <summary>
        /// Unlike LogError and LogWarning, this takes a prid, so system errors can be tied to a
        /// specific chart.
        /// </summary>
        void LogSystemError(string value, int prid);
        void LogWarning(string value);
        void CloseConnection();
        void AddElementToDataDictionary(string field, string field_attributes);
        /// <summary>
        /// Default values on interface parameters are compiled into each call site, so a call
        /// through this interface gets throwErrorOnNotFound = true regardless of any default an
        /// implementation declares, and changing it here affects only recompiled callers.
        /// </summary>
        bool NEMSISDataSetContains(string field, bool throwErrorOnNotFound = true);
        bool SendNotReporting(string field);
        void LoadMetaData();
        string GetNEMSISUUID(int prid, string olduuid);
        string GetValue(string path);
        /// <summary>
        /// T is chosen by the caller and has no constraint, so the result comes back already typed
        /// as whatever T the caller names.
        /// </summary>
        T GetJsonArray<T>(string path);
        List<string> GetValues(DataTable table, string columnName);
        /// <summary>
        /// This overload reads values by path, while the one above reads a named column from a
        /// DataTable the caller supplies; the overload is chosen by the argument types.
        /// </summary>
        List<string> GetValues(string path);
        DataRow[] GetRows(string tablename, string filter = "", string orderby = "");
        string IsNewChart(int prid, string dataset);
        XDocument CrewLevelOverride(int prid, string dataset, string crewID);
        /// <summary>
        /// The hasScores out argument must be assigned by the implementation before the method
        /// returns normally, so callers can read it without initialising it first.
        /// </summary>
        string[] StrokeScores(int prid, string eventID, int? strokeScaleID, out bool hasScores);
        string ET3Mapping(string filter);
        string CodeVersionLookup(string version, string codeVersionID, string overrideFilter = "");
        /// <summary>
        /// The lookup methods here share the srcColumn default "nemsis3"; StandardLookupByValue
        /// also defaults idField to "ID".
        /// </summary>
        string NEMSISLookup(string path, string srcColumn = "nemsis3");
        string NEMSISLookupByValue(string codetable, string currentValue, string srcColumn = "nemsis3");
        string StandardLookup(string path, string srcColumn = "nemsis3");
        string StandardLookupByValue(string codetable, string currentValue, string srcColumn = "nemsis3", string idField = "ID");
        DataRowCollection LookupDestinationTeamAlerts(string prid);
        string LoadProcCertLevels(string statedataset, int serviceID);
        string LoadMedCertLevels(string statedataset, int serviceID);
        string IncidentStateCode(string defaultStateID, string referringID, string referringType, string dataset, int serviceID);
        string HospitalStateCode(string hospID, string dataset, int serviceID);
        string EMSStateCode(string emsID, string dataset);
        string GetRefCommonState(string ID, string column);
        string ReferringRegion(int prid);
        string UserStateID(string dataset, string userID, int prid, bool exportUUIDAsStateID);
        string CrewCompletingReport(int prid, string dataset);
        DataRow UserStateLevel(string dataset, string userID, int prid);
        string GNISCityLookup(string sourceTable);
        string GNISCityLookup(string city, string state, string county);
        string GetCustomDestinationOverride(string dataset, int prid, bool useGenericDispositionName, string columnName);
        string GetCardiacArrestOverride(string dataset, int prid);
        string LookupEMSStateID(string dataset, int ems_id);
        string CommonAddressStateCode(string commonID, string nemsisDataSet, int serviceID);
        string Format(string fieldName, string fieldValue);
        string FormatICD10CM(string value, int numberOfCharsAfterPeriod);
        string FormatPhone(string value, bool formatePayment59 = false);
        string FormatUUID(string value);
        string FormatCensusTract(string value);
        string FormatLatitude(string value);
        string FormatLongitude(string value);
        string LookupUnitStateID(string dataset, int unit_id);
        int[] GetDemographicUpdates(string dataset);
        DataRowCollection GetDemographicCorrelation(string dataset, string version, string elementNumber);
        DataRowCollection GetDemographicGroupCorrelation(string dataset, string version, string elementNumber);
        DataRowCollection GetDemographicCustomValues(string dataset, string verison, string elementNumber);
        void SetDemographicDataSet(int[] serviceIDs, string nemsisDataset);
        void SetPRMAIN(int prid);
        void SetChartDataSet(string prid, string nemsisDataSet);
        /// <summary>
        /// nemsisDataSetName defaults to the literal "NorraTiaSet" when omitted.
        /// </summary>
        DataTable QueryStateElements(string chartsDataSet, string nemsisDataSetName = "NorraTiaSet");
        DataTable QueryPRTable(string table, string prid, bool forceDBCheck = false);
        /// <summary>
        /// Same query as the string overload with prid as an int; forceDBCheck defaults to false in
        /// both.
        /// </summary>
        DataTable QueryPRTable(string table, int prid, bool forceDBCheck = false);
        DataTable QueryBlobExportByDataset(string prid, string dataset);
        DataTable SetNemsisEDeviceTypesByPrid(string prid);
        DataTable QueryDatasetSettings(int serviceid, string dataset, string serviceState);
        void QueryUnitAndTailExport(UnitAndTailExport values);
        /// <summary>
        /// A call such as QueryCodeTable("x") matches both this overload and the one-parameter
        /// overload further down. C# prefers the candidate that needs no default arguments filled
        /// in, so that call returns a DataTable, not DataRow[]. The default filter is the
        /// always-true condition 1=1.
        /// </summary>
        DataRow[] QueryCodeTable(string table, string filter = "1=1", string columnList = "*", bool isDistinct = false);
        DataTable QueryCodeTableT(string table, string filter = "1=1", string columnList = "*", bool isDistinct = false);
        DataTable QueryCodeTableWithLongDataType(string table, string filter = "1=1", string columnList = "*", bool isDistinct = false);
        /// <summary>
        /// This variant takes its filter as a dictionary rather than a filter string, and it has no
        /// isDistinct option.
        /// </summary>
        DataTable QueryCodeTableP(string table, Dictionary<string, string> dict, string columnList = "*");
        string GetHospitalStateName(string e02, string hospID, string dataset);
        string GetEMSStateName(string emsID, string dataset);
        string GetOtherStateName(string e02Code, string dataset);
        DataSet QueryCustomConfig(string prid, string dataset, string exportVersion, bool skipCustomConfigIfNull = true, int exportNationalCustom = 0);
        DataSet QueryCustomResults(string prid, string dataset, string exportVersion, int exportNationalCustom);
        DataTable QueryCodeTable(string table);
        string DefaultLocationCode();
        string QueryDataSetMeta(string nemsisDataSet, string column);
        DataTable QueryCrewMembers(string nemsisDataSet, string prid);
        DataTable QueryStateSettings(string nemsisDataSet, string prid, int serviceID = 0);
        DataRow ServiceInfo(string prid);
        DataRow ServiceInfo(int serviceID);
        /// <summary>
        /// TBDataPoints(int) names its parameter cmdfacID, while this overload names it prid, so
        /// passing a prid held as an int binds to the other overload.
        /// </summary>
        DataRow TBDataPoints(string prid);
        DataRow TBDataPoints(int cmdfacID);
        string CADInfo(int prid,string columnName);
        void DispatchInfo(int sid);
        /// <summary>
        /// The file kind is given as a WEBSERVICEID, and attr and fromBulk default to null and
        /// false.
        /// </summary>
        int SaveFile(WEBSERVICEID type, string xmldoc, int[] ids, Dictionary<string, string> attr = null, bool fromBulk = false);
        DataTable GetWebServiceInfo(string nemsisDataSet, string agencyNumber, int serviceID, string NEMSIS3VERSION);
        DataTable GetWebServiceInfo(int WSID);
        string GetBaseID(int wsID, string dataset, string version, int serviceID);
        DataRow[] GetWebServicesEnabledForAutoDEMSubmission(string nemsisDataSet = "", int serviceID = 0);
        Dictionary<string, string> GetWebServiceOptionalConfig(int WSID);
        DataRow[] GetLastSubmissionDetails(string nemsisDataSet, string nemsisVersion, int serviceID, string agencyNumber);
        byte[] ZipFromStream(byte[] columnData, string name);
        /// <summary>
        /// extension is passed by ref, so the caller's variable must be assigned before the call
        /// and may hold a different value afterwards.
        /// </summary>
        byte[] GetBase64ByteArray(object columnData, ref string extension, string name, bool zipme = true);
        string StandardTime(string dt);
        /// <summary>
        /// Returns a DateTime, whereas StandardTime above returns a string.
        /// </summary>
        DateTime ZuluTime(string dt);
        Guid GetGuidByPRIDDS(int prid, string dataset);
        string GetBillingExportFacilityIDOption(int service_id);
        string GetHospitalRNBillingID(string hosp_id, int service_id);
        bool SaveUUIDDemogAgencyGroup(int service_id, string state, bool update = false);
        bool SaveUUIDforMedicationOrProcedureGroup(int service_id, int licensureMasterID, string stateCode, bool isProcedureGroup, bool update = false);
        DataRow[] GetDemogQueue();
        void UpdateQueueStatus(int serviceId);
        string GetRecipientEMailList(int service_id);
        string GetServiceNameById(int id);
        string GetEMSResourceSystemID(int serviceID, string dataset);
    }
    /// <summary>
    /// The values are fixed explicitly as 12 to 16, so reordering the names does not change them;
    /// casting any other int to this type still compiles and gives an unnamed value.
    /// </summary>
    public enum WEBSERVICEID { EMS = 12, DEMOG = 13, DEVICE = 14, TRANSFER = 15, SCHEMATRON = 16 };
    /// <summary>
    /// Both members carry explicit values, so code that casts a stored number to this type matches
    /// only 9924003 or 9924005 to a name.
    /// </summary>
    public enum MEDICATION_CODETYPE { RXNORM = 9924003, SNOMED = 9924005}
}
