/*
 * Builds the demographic configuration section of the export: one configuration group for each
 * SERVICES_EXPORT state row of the given service. DemographicsConfiguration runs the loop and, for
 * each state code, calls helpers that read per-service tables and turn stored codes into generated
 * enum values by prefixing "Item" to the code. Procedure and medication groups are built per
 * certification level from the licensure master table, and each gets a UUID stored per service,
 * level and state. Several helpers put a not-reporting or not-recorded NV marker in place of
 * values when the element is withheld or no rows are found. The shared db, nemsisDataSet and
 * exportVersion members drive all queries.
 */
using nemsis350demog;
using nemsisbase;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

public partial class Nemsis3Demog : DEMInterface
{
    /// <summary>
    /// This export contains information about an agency's demographic configuration, which consists of the survey elements that define the structure and characteristics of a state EMS information system.
    /// </summary>
    /// <returns>dConfigurationDConfigurationConfigurationGroup[]</returns>
    public dConfigurationDConfigurationConfigurationGroup[] DemographicsConfiguration(int serviceID, string serviceState)
    {
        // Collects one group per qualifying export row; an empty array is still returned when none
        // qualify.
        List<dConfigurationDConfigurationConfigurationGroup> configurationList = new List<dConfigurationDConfigurationConfigurationGroup>();

        // String.Contains tests for a substring of the literal list, so a dataset such as "US"
        // yields the " is not null " form and every state row of the service qualifies; any other
        // dataset keeps only the row whose STATE equals it.
        string excludeFromCares = "CARES,US,BILL".Contains(nemsisDataSet) ? " is not null " : string.Format("='{0}'", nemsisDataSet);

        // Only rows flagged for demographic configuration export are read, and the aggregate codes
        // US, US-35, BILL and CARES are never treated as states.
        foreach (DataRow dr in db.GetRows("SERVICES_EXPORT", string.Format("nemsis3_demog_export_config = 1 AND STATE not in ('US','US-35','BILL','CARES') AND SERVICE_ID={0} AND STATE {1}", serviceID.ToString(), excludeFromCares), ""))
        {
            string stcode = dr["STATE"].ToString();
            string state = "";
            string fips = "";
            // Two-step lookup: export code to state, then state to FIPS code. With no export
            // mapping a warning is logged and fips stays empty, so dConfiguration01 is written
            // empty.
            DataRow[] stateExportRow = db.QueryCodeTable("TB_STATE_EXPORT", "CODE='" + stcode + "'", "*", false);
            if (stateExportRow != null && stateExportRow.Length != 0)
            {
                state = stateExportRow[0]["STATE"].ToString();
                fips = db.QueryCodeTable("TB_STATE", "STATE='" + state + "'", "*", false)[0]["FIPS"].ToString();
            }
            else
                db.LogWarning("No state configuration found for " + stcode);

            // Pads the FIPS code to two digits, e.g. "6" becomes "06"; Convert.ToInt32 throws on a
            // non-numeric value.
            if (!string.IsNullOrEmpty(fips))
                fips = Convert.ToInt32(fips).ToString("00");

            string stateString = fips;
            var state_config = new dConfigurationDConfigurationConfigurationGroup();

            state_config.dConfiguration01 = stateString;

            state_config.UUID = db.FormatUUID(dr["UUID"].ToString());

            // Each helper below receives the state export code, which they use as the DATASET
            // filter for per-state rows.
            state_config.dConfigurationProcedureGroup = ProceduresByCertification(stcode,serviceID);
            state_config.dConfigurationMedicationGroup = MedicationsByCertification(stcode,serviceID);
            // nemsisDataSet decides which protocol table ServiceProtocols reads.
            state_config.dConfiguration10 =  ServiceProtocols(serviceID, stcode, nemsisDataSet);
            state_config.dConfiguration11 = ServiceCapability(serviceID, stcode);
            // Starts unspecified so dConfiguration12 is left out of the output unless the export
            // row gives a billing flag below.
            state_config.dConfiguration12Specified = false;
            DataRow[] services_demog = db.GetRows("SERVICES_DEMOG", "SERVICE_ID = "+serviceID.ToString(), "");
            // The check runs inside the loop, so a missing general setup abandons the current
            // state and returns only the groups already built for earlier states.
            if (services_demog.Length < 1) { db.LogError("Required Demographic General Setup missing."); return configurationList.ToArray(); }
            DataRow row = services_demog.First();
            // Reads ROUTINELY_BILL from the export row, not from SERVICES_DEMOG. Any other
            // non-empty value still marks the element specified, with dConfiguration12 at its
            // default enum value.
            if (dsContains("dConfiguration.12") && !string.IsNullOrEmpty(dr["ROUTINELY_BILL"].ToString()))
            {
                if (dr["ROUTINELY_BILL"].ToString().Equals("0"))
                    state_config.dConfiguration12 = YesNoValues.Item0;
                else if (dr["ROUTINELY_BILL"].ToString().Equals("1"))
                    state_config.dConfiguration12 = YesNoValues.Item1;
                state_config.dConfiguration12Specified = true;
            }
            dConfigurationDConfigurationConfigurationGroupDConfiguration13 d13 = new dConfigurationDConfigurationConfigurationGroupDConfiguration13();

            // A stored "2" becomes "Item2", parsed case-insensitively; a value with no matching
            // member makes Enum.Parse throw. An empty value falls back to Item0.
            if (!string.IsNullOrEmpty(dr["EMD_PROVIDED"].ToString()))
                d13.Value = (EMDtoAgencyServiceArea)Enum.Parse(typeof(EMDtoAgencyServiceArea), "Item" + dr["EMD_PROVIDED"].ToString(), true);
            else
                d13.Value = EMDtoAgencyServiceArea.Item0;

            state_config.dConfiguration13 = d13;

            if (dsContains("dConfiguration.14"))
                state_config.dConfiguration14 = EMDNames(serviceID, d13,stcode);
            state_config.dConfiguration15 = ServiceMonitoring(serviceID, stcode);

            List<dConfigurationDConfigurationConfigurationGroupDConfiguration16> unitLocalIDs = new List<dConfigurationDConfigurationConfigurationGroupDConfiguration16>();
            List<string> uniqUnitLocalIDs = new List<string>();

            // Unit IDs are cut to 50 characters before the duplicate check, so two IDs that share
            // their first 50 characters produce one entry.
            foreach (string item in db.GetValues("UNITS.UNIT_LOCAL_ID.HIDDEN = 0 AND SERVICE_ID=" + serviceID.ToString()))
            {
                var group16 = new dConfigurationDConfigurationConfigurationGroupDConfiguration16();
                group16.Value = item.Substring(0, Math.Min(item.Length, 50));
                if (!uniqUnitLocalIDs.Contains(group16.Value))
                {
                    unitLocalIDs.Add(group16);
                    uniqUnitLocalIDs.Add(group16.Value);
                }
            }

            // A placeholder unit is added with an error log so dConfiguration16 is never empty.
            if (unitLocalIDs.Count < 1)
            {
                db.LogError("No unit local IDs defined.");

                var group16 = new dConfigurationDConfigurationConfigurationGroupDConfiguration16();
                group16.Value = "No units defined";
                unitLocalIDs.Add(group16);
                uniqUnitLocalIDs.Add(group16.Value);
            }
            state_config.dConfiguration16 = unitLocalIDs.ToArray();

            if (dsContains("dConfiguration.17"))
            {
                List<dConfigurationDConfigurationConfigurationGroupDConfiguration17> centers = new List<dConfigurationDConfigurationConfigurationGroupDConfiguration17>();
                List<string> uniqCenters = new List<string>();

                // Dispatch center names are limited to this state and service, cut to 100
                // characters, and deduplicated after cutting.
                foreach (string item in db.GetValues("v_disp_services_main.CENTER_NAME.STATE = '" + stcode + "' AND SERVICE_ID=" + serviceID.ToString()))
                {
                    var group = new dConfigurationDConfigurationConfigurationGroupDConfiguration17();
                    group.Value = item.Substring(0, Math.Min(item.Length, 100));
                    if (!uniqCenters.Contains(group.Value))
                        centers.Add(group);
                    uniqCenters.Add(group.Value);
                }
                state_config.dConfiguration17 = centers.ToArray();
            }

            configurationList.Add(state_config);
        }

        // Reached with no groups when no export row qualified or the general setup was missing on
        // the first state.
        if (configurationList.Count < 1)
        {
            db.LogError("Configuration section missing due to improper general service configuration state or missing per-state demographic export setting (services export) or other generic error in the Demographic Configuration section.");
        }
        return configurationList.ToArray();
    }

    /// <summary>
    /// Decides dConfiguration.14 in priority order: not reporting for the whole element, then not
    /// applicable when d13 is Item0, then not recorded when the service has no vendor names for
    /// this dataset; otherwise one entry per vendor name.
    /// </summary>
    private dConfigurationDConfigurationConfigurationGroupDConfiguration14[] EMDNames(int serviceID, dConfigurationDConfigurationConfigurationGroupDConfiguration13 d13, string dataset)
    {
        List<dConfigurationDConfigurationConfigurationGroupDConfiguration14> configList = new List<dConfigurationDConfigurationConfigurationGroupDConfiguration14>();

        var group = new dConfigurationDConfigurationConfigurationGroupDConfiguration14();

        // Each NV branch returns a single element holding only the marker.
        if (db.SendNotReporting("dConfiguration.14"))
        {
            group.NV = NOTREPORTING;
            configList.Add(group);
        }
        else if (d13.Value.Equals(EMDtoAgencyServiceArea.Item0))//Not Applicable
        {

            group.NV = NOTAPPLICABLE;
            configList.Add(group);
        }
        else if (db.GetValues("SERVICES_DEMOG_EMD_VENDORS.NAME.DATASET = '" + dataset + "' AND SERVICE_ID=" + serviceID.ToString()).Count < 1)
        {
            group.NV = NOTRECORDED;
            configList.Add(group);
        }
        else
        {
            // The same vendor query is run again here; each name is cut to 100 characters, and a
            // new group object is made after every add so the array holds distinct elements.
            foreach (string item in db.GetValues("SERVICES_DEMOG_EMD_VENDORS.NAME.DATASET = '" + dataset + "' AND SERVICE_ID=" + serviceID.ToString()))
            {
                group.Value = item.Substring(0, Math.Min(item.Length, 100));
                configList.Add(group);
                group = new dConfigurationDConfigurationConfigurationGroupDConfiguration14();
            }
        }

        return configList.ToArray();
    }

    /// <summary>
    /// Returns a single NOTREPORTING element when the element is withheld; otherwise the
    /// capabilities found by ProcessServiceCapability, or a single NOTRECORDED element when none
    /// are found.
    /// </summary>
    private dConfigurationDConfigurationConfigurationGroupDConfiguration11[] ServiceCapability(int serviceID, string dataset)
    {
        var serviceCapabilityList = new List<dConfigurationDConfigurationConfigurationGroupDConfiguration11>();

        var serviceCapability = new dConfigurationDConfigurationConfigurationGroupDConfiguration11();

        if (db.SendNotReporting("dConfiguration.11"))
        {
            serviceCapability.NV = NOTREPORTING;
            serviceCapabilityList.Add(serviceCapability);
            return serviceCapabilityList.ToArray();
        }
        else
        {
            // The list is always empty at this point, so ProcessServiceCapability is called on
            // every non-withheld path.
            if (serviceCapabilityList.Count < 1)
                ProcessServiceCapability(serviceCapabilityList, dataset, serviceID);

            if (serviceCapabilityList.Count < 1)
            {
                serviceCapability.NV = NOTRECORDED;
                serviceCapabilityList.Add(serviceCapability);
            }
        }
        return serviceCapabilityList.ToArray();
    }

    /// <summary>
    /// Dataset-specific capability rows win; only when none produce entries are the service's rows
    /// with a null DATASET used as defaults.
    /// </summary>
    void ProcessServiceCapability(List<dConfigurationDConfigurationConfigurationGroupDConfiguration11> serviceCapabilityList, string dataset, int serviceID)
    {
        foreach (string item in db.GetValues("SERVICES_DEMOG_CAPABILITY.ID.DATASET = '" + dataset + "' AND SERVICE_ID=" + serviceID.ToString()))
        {
            ProcessServiceCapability(serviceCapabilityList, item);
        }

        if (serviceCapabilityList.Count < 1)
        {
            foreach (string item in db.GetValues("SERVICES_DEMOG_CAPABILITY.ID.DATASET is null AND SERVICE_ID=" + serviceID.ToString()))
            {
                ProcessServiceCapability(serviceCapabilityList, item);
            }
        }

    }
    // This is a refactor to allow reuse of this function when ID is from the internal demographics table.
    void ProcessServiceCapability(List<dConfigurationDConfigurationConfigurationGroupDConfiguration11> serviceCapabilityList, string item)
    {
        // Looks up the code for this capability ID in TB_NEMSIS3_AGENCY_CAPABILITY; a code that
        // IsNotValue accepts goes into NV, any other is parsed as "Item" plus the code and throws
        // if no member matches.
        var serviceCapability = new dConfigurationDConfigurationConfigurationGroupDConfiguration11();
        string filter = "ID = " + item;
        string nemsisCodeValue = GetNemsisCodeBasedOnNemsisCodeVersion(item, "TB_NEMSIS3_AGENCY_CAPABILITY", filter, "");
        if (IsNotValue(nemsisCodeValue))
            serviceCapability.NV = nemsisCodeValue;
        else
            serviceCapability.Value = (AgencySpecialtyServiceCapability)Enum.Parse(typeof(AgencySpecialtyServiceCapability), "Item" + nemsisCodeValue, true);

        serviceCapabilityList.Add(serviceCapability);
    }

    /// <summary>
    /// Follows the same pattern as ServiceCapability for patient monitoring capability: withheld
    /// gives NOTREPORTING, dataset rows are used first, then rows with a null DATASET, then
    /// NOTRECORDED.
    /// </summary>
    private dConfigurationDConfigurationConfigurationGroupDConfiguration15[] ServiceMonitoring(int serviceID, string dataset)
    {
        var monitorList = new List<dConfigurationDConfigurationConfigurationGroupDConfiguration15>();

        var monitoringCapability = new dConfigurationDConfigurationConfigurationGroupDConfiguration15();

        if (db.SendNotReporting("dConfiguration.15"))
        {
            monitoringCapability.NV = NOTREPORTING;
            monitorList.Add(monitoringCapability);
            return monitorList.ToArray();
        }
        else
        {
            foreach (string item in db.GetValues("SERVICES_DEMOG_MONITORING.ID.DATASET = '" + dataset + "' AND SERVICE_ID=" + serviceID.ToString()))
            {
                ProcessPatientMonitoring(item, monitorList);
            }

            if (monitorList.Count < 1)
            {
                foreach (string item in db.GetValues("SERVICES_DEMOG_MONITORING.ID.DATASET is null AND SERVICE_ID=" + serviceID.ToString()))
                {
                    ProcessPatientMonitoring(item, monitorList);
                }
            }


            if (monitorList.Count < 1)
            {
                monitoringCapability.NV = NOTRECORDED;
                monitorList.Add(monitoringCapability);
            }

            return monitorList.ToArray();
        }
    }

    /// <summary>
    /// Maps one monitoring ID through TB_NEMSIS3_PATIENT_MONITORING; an NV code is stored as NV and
    /// any other is parsed as a PatientMonitoringCapability member.
    /// </summary>
    void ProcessPatientMonitoring(string item, List<dConfigurationDConfigurationConfigurationGroupDConfiguration15> monitorList)
    {
        var monitoringCapability = new dConfigurationDConfigurationConfigurationGroupDConfiguration15();
        string filter = "ID = " + item;
        string nemsisCodeValue = GetNemsisCodeBasedOnNemsisCodeVersion(item, "TB_NEMSIS3_PATIENT_MONITORING", filter, "");
        if (IsNotValue(nemsisCodeValue))
            monitoringCapability.NV = nemsisCodeValue;
        else
            monitoringCapability.Value = (PatientMonitoringCapability)Enum.Parse(typeof(PatientMonitoringCapability), "Item" + nemsisCodeValue, true);

        monitorList.Add(monitoringCapability);
    }

    /// <summary>
    /// Protocols normally come from V_PRPROTOCOL rows for the service's CMDFAC_ID with trimmed
    /// NEMSIS3CODE values. For the "US" dataset they come from the state protocol mapping for this
    /// dataset and exportVersion, untrimmed.
    /// </summary>
    private dConfigurationDConfigurationConfigurationGroupDConfiguration10[] ServiceProtocols(int serviceID, string dataset, string nemsisDataset)
    {

        string cmdFacId = db.GetValues("SERVICES.CMDFAC_ID.SERVICE_ID=" + serviceID.ToString()).FirstOrDefault();
        List<dConfigurationDConfigurationConfigurationGroupDConfiguration10> configList = new List<dConfigurationDConfigurationConfigurationGroupDConfiguration10>();
        bool dataFound = false;
        string _tableName = "V_PRPROTOCOL";
        string _codeFieldName = "NEMSIS3CODE";
        bool _trim = true;
        string _whereClause = "CMDFAC_ID=" + cmdFacId;
        if (nemsisDataset.Equals("US"))
        {
            _tableName = "V_STATE_NEMSIS3_PROTOCOLS";
            _codeFieldName = "NEMSIS3";
            _trim = false;
            _whereClause = "DATASET ='" + dataset  + "' AND VERSION = '" + exportVersion + "'";
        }

        foreach (DataRow dr in db.QueryCodeTable(_tableName, _whereClause, _codeFieldName, _trim))
        {
            // Empty codes and codes that TryParse cannot match to a ProtocolsUsed member are
            // skipped silently; only parsed codes count as data found.
            string nemsisCode = dr[_codeFieldName].ToString();
            if (!string.IsNullOrEmpty(nemsisCode))
            {
                var group = new dConfigurationDConfigurationConfigurationGroupDConfiguration10();
                ProtocolsUsed result;
                bool proctolResult = Enum.TryParse<ProtocolsUsed>("Item" + nemsisCode, true, out result);
                if (proctolResult)
                {
                    // Parses the same text TryParse already accepted, so it yields the same value
                    // as result.
                    group.Value = (ProtocolsUsed)Enum.Parse(typeof(ProtocolsUsed), "Item" + nemsisCode, true);
                    configList.Add(group);
                    dataFound = true;
                }
            }
        }
        // When nothing maps, an error is logged and a single Item0 protocol is emitted so the
        // element is not empty.
        if (!dataFound)
        {
            db.LogError("Protocols - dConfiguration.10 - are not mapped");
            var group = new dConfigurationDConfigurationConfigurationGroupDConfiguration10();
            group.Value = ProtocolsUsed.Item0;
            configList.Add(group);
        }

        return configList.ToArray();
    }

    /// <summary>
    /// Builds dConfiguration.08/09: one group per certification level that has at least one
    /// permitted medication, each carrying that level's medication codes and a stored UUID.
    /// </summary>
    private dConfigurationDConfigurationConfigurationGroupDConfigurationMedicationGroup[] MedicationsByCertification(string stateDS, int serviceID)
    {
        bool dataFound = false;
        List<dConfigurationDConfigurationConfigurationGroupDConfigurationMedicationGroup> configList = new List<dConfigurationDConfigurationConfigurationGroupDConfigurationMedicationGroup>();

        DataRow[] dr0 = db.GetRows("TB_STATE_NEMSIS3_MEDCERTLEVEL", "SERVICE_ID = " + serviceID.ToString(), "");

        // When the service has no cert-level rows, LoadMedCertLevels is asked to create them; a
        // non-empty return is taken as an error message, otherwise the rows are read again.
        if (dr0.Length < 1)
        {
            string status = db.LoadMedCertLevels(stateDS, serviceID);
            if (!string.IsNullOrEmpty(status))
                db.GetLogger().Error(status);
            else
                dr0 = db.GetRows("TB_STATE_NEMSIS3_MEDCERTLEVEL", "SERVICE_ID = " + serviceID.ToString(), "");
        }

        if (dr0.Length == 0)
        {
            db.GetLogger().Error("Required configuration missing: EMS Certification Levels Permitted per Medication (dConfiguration.08/09) for " + stateDS);
            return configList.ToArray();
        }
        else
        {
            // Copied into a DataTable so rows can be filtered by CERT_LEVEL with Select.
            DataTable dt0 = dr0.CopyToDataTable();
            DataTable dt1 = db.QueryCodeTableT("TB_STATE_NEMSIS3_MEDICATIONS", "DATASET='" + stateDS + "'", "MEDICATIONCODE, ID, SNOMED", true);


            // Each licensure master STATE_CERT is mapped to a dConfiguration.08 code; levels that
            // are empty or whose code is not a StateCertificationLicensureLevels member are
            // skipped.
            foreach (DataRow dr1 in db.QueryCodeTable("tb_nemsis3_licensure_master").Rows)
            {

                string certLevel = dr1["STATE_CERT"].ToString();
                StateCertificationLicensureLevels med08;
                string stateCertCode =GetCertificationLevelCode("dConfiguration.08", dr1["STATE_CERT"].ToString());
                bool med08Result = Enum.TryParse<StateCertificationLicensureLevels>("Item" + stateCertCode, out med08);
                if (!string.IsNullOrEmpty(certLevel) & med08Result)
                {
                    List<dConfigurationDConfigurationConfigurationGroupDConfigurationMedicationGroupDConfiguration09> d09list = new List<dConfigurationDConfigurationConfigurationGroupDConfigurationMedicationGroupDConfiguration09>();

                    foreach (DataRow dr in dt0.Select("CERT_LEVEL=" + certLevel))
                    {
                        // Joins the permitted medication to the state medication list by
                        // STATE_MED_ID = ID; unmatched IDs are ignored.
                        DataRow[] jurisRow = dt1.Select("ID = " + dr["STATE_MED_ID"].ToString());
                        if (jurisRow.Length != 0)
                        {
                            string med = jurisRow[0]["MEDICATIONCODE"].ToString();
                            string snomed = jurisRow[0]["SNOMED"].ToString();
                            string cd = "";
                            var d09 = new dConfigurationDConfigurationConfigurationGroupDConfigurationMedicationGroupDConfiguration09();

                            if (!string.IsNullOrWhiteSpace(med))
                            {
                                d09.Value = med;
                                cd = "9924003";
                            }
                            // SNOMED takes precedence: with medication code "X" and SNOMED "123"
                            // the value is "123" and CodeType is 9924005. Rows with neither value
                            // are dropped below.
                            if (!string.IsNullOrWhiteSpace(snomed))
                            {
                                d09.Value = snomed;
                                cd = "9924005";
                            }
                            d09.CodeType = cd;

                            if (!string.IsNullOrWhiteSpace(d09.Value))
                            {
                                d09list.Add(d09);
                                dataFound = true;
                            }
                        }
                    }

                    // Levels with no usable medications produce no group.
                    if (d09list.Count > 0)
                    {
                        var group = new dConfigurationDConfigurationConfigurationGroupDConfigurationMedicationGroup();
                        group.dConfiguration08 = med08;
                        // The UUID is keyed by the master row column named by EVTEZA_INTERNAL_ID,
                        // the service and the state; false selects the medication UUID column.
                        group.UUID = GetUUIDforProcedureOrMedicationGroup(serviceID, dr1[EVTEZA_INTERNAL_ID].ToString(),stateDS,false);
                        group.dConfiguration09 = d09list.ToArray();
                        configList.Add(group);
                    }
                }
            }


            // Logged after the loop when no medication was found for any level; the returned array
            // is then empty.
            if (!dataFound)
            {
                db.GetLogger().Error("Required configuration missing: EMS Certification Levels Permitted per Medication (dConfiguration.08/09) for " + stateDS);
            }

            return configList.ToArray();
        }
    }

    /// <summary>
    /// Mirrors MedicationsByCertification for procedures (dConfiguration.06/07), using SNOMED codes
    /// only and the procedure cert-level and procedure tables.
    /// </summary>
    private dConfigurationDConfigurationConfigurationGroupDConfigurationProcedureGroup[] ProceduresByCertification(string stateDS, int serviceID)
    {
        bool dataFound = false;
        List<dConfigurationDConfigurationConfigurationGroupDConfigurationProcedureGroup> configList = new List<dConfigurationDConfigurationConfigurationGroupDConfigurationProcedureGroup>();

        DataRow[] dr0 = db.GetRows("TB_STATE_NEMSIS3_PROCCERTLEVEL", "SERVICE_ID = " + serviceID.ToString(), "");

        if (dr0.Length < 1)
        {
            string status = db.LoadProcCertLevels(stateDS, serviceID);
            if (!string.IsNullOrEmpty(status))
                db.GetLogger().Error(status);
            else
                dr0 = db.GetRows("TB_STATE_NEMSIS3_PROCCERTLEVEL", "SERVICE_ID = " + serviceID.ToString(), "");
        }

        if (dr0.Length == 0)
        {
            db.GetLogger().Error("Required configuration missing: EMS Certification Levels Permitted per Procedure (dConfiguration.06/07) for " + stateDS);
            return configList.ToArray();
        }
        else
        {
            DataTable dt0 = dr0.CopyToDataTable();
            DataTable dt1 = db.QueryCodeTableT("TB_STATE_NEMSIS3_PROCEDURES", "DATASET='" + stateDS + "'", "SNOMED, ID", true);

            foreach (DataRow dr1 in db.QueryCodeTable("tb_nemsis3_licensure_master").Rows)
            {

                string certLevel = dr1["STATE_CERT"].ToString();
                StateCertificationLicensureLevels proc06;
                string stateCertCode = GetCertificationLevelCode("dConfiguration.06", dr1["STATE_CERT"].ToString());
                bool proc06Result = Enum.TryParse<StateCertificationLicensureLevels>("Item" + stateCertCode, out proc06);
                if (!string.IsNullOrEmpty(certLevel) & proc06Result)
                {
                    List<dConfigurationDConfigurationConfigurationGroupDConfigurationProcedureGroupDConfiguration07> d07list = new List<dConfigurationDConfigurationConfigurationGroupDConfigurationProcedureGroupDConfiguration07>();
                    // A new element is created after each add so every entry in d07list is a
                    // separate object.
                    var proc07 = new dConfigurationDConfigurationConfigurationGroupDConfigurationProcedureGroupDConfiguration07();
                    foreach (DataRow dr in dt0.Select("CERT_LEVEL=" + certLevel))
                    {
                        DataRow[] jurisRow = dt1.Select("ID = " + dr["STATE_PROC_ID"].ToString());
                        if (jurisRow.Length != 0)
                        {
                            // The SNOMED value is added even when empty, unlike medications, where
                            // empty values are dropped.
                            string snomed = jurisRow[0]["SNOMED"].ToString();                            
                            proc07.Value = snomed;
                            d07list.Add(proc07);
                            proc07 = new dConfigurationDConfigurationConfigurationGroupDConfigurationProcedureGroupDConfiguration07();
                            dataFound = true;

                        }

                    }

                    if (d07list.Count > 0)
                    {
                        var group = new dConfigurationDConfigurationConfigurationGroupDConfigurationProcedureGroup();
                        // dConfiguration06 wraps the level in its own element object, while
                        // dConfiguration08 takes the enum directly.
                        var value06 = new dConfigurationDConfigurationConfigurationGroupDConfigurationProcedureGroupDConfiguration06();
                        value06.Value = proc06;
                        group.dConfiguration06 = value06;
                        // true selects the procedure UUID column of the service state licensure
                        // row.
                        group.UUID = GetUUIDforProcedureOrMedicationGroup(serviceID, dr1[EVTEZA_INTERNAL_ID].ToString(), stateDS,true);
                        group.dConfiguration07 = d07list.ToArray();
                        configList.Add(group);
                    }
                }
            }

            if (!dataFound)
            {
                db.GetLogger().Error("Required configuration missing: EMS Certification Levels Permitted per Procedure (dConfiguration.06/07) for " + stateDS);
            }

            return configList.ToArray();
        }
    }

    /// <summary>
    /// Maps a state certification level to its NEMSIS code for one element. The NEMSIS_NODE_FILTER
    /// condition lets the same level map differently for dConfiguration.06 and .08.
    /// </summary>
    private string GetCertificationLevelCode(string nodeName, string certLevel)
    {
        string returnValue;
        if(!string.IsNullOrWhiteSpace(certLevel))
        {
            string filter = "STATE_CERT = " + certLevel;
            string nemsisNodeFilter = " NEMSIS_NODE_FILTER='" + nodeName + "'";
            returnValue = GetNemsisCodeBasedOnNemsisCodeVersion(certLevel, "TB_NEMSIS3_LICENSURE_MASTER", filter, nemsisNodeFilter);
        }
        else
        {
            // A blank level is returned unchanged, so the caller's "Item" parse fails and the
            // level is skipped.
            returnValue = certLevel;
        }

        return returnValue;
    }

    /// <summary>
    /// Returns the stored group UUID for a service, licensure master ID and state, asking db to
    /// save one when the row or its column value is missing and then reading it back.
    /// </summary>
    private string GetUUIDforProcedureOrMedicationGroup(int serviceID, string licensureMasterID, string stateCode, bool isProcedure)
    {
        string result = null;
        int licMastID = 0;
        string tableName = "TB_SERVICE_STATE_LICENSURES";
        string nemsisFieldName = isProcedure ? "UUID_PROCS" : "UUID_MEDS";
        
        // A non-numeric licensure ID skips all lookups and formats a null result.
        if (Int32.TryParse(licensureMasterID, out licMastID))
        {
            DataRow[] rows = db.QueryCodeTable(tableName,
                "SERVICE_ID = " + serviceID.ToString() + " AND LICENSURE_MASTER_ID = " + licMastID.ToString() + " AND STATE = '" + stateCode + "'",
                "*", false);
            
            if ( rows == null || (rows != null && rows?.Length == 0) )
            {
                // No licensure row exists for this key, so the save is called with false.
                db.SaveUUIDforMedicationOrProcedureGroup(serviceID, licMastID, stateCode, isProcedure, false);
            }
            else if (rows.Length >= 0)
            {
                // A DBNull column counts as missing, and the save is called with true for the
                // existing row.
                result = rows[0][nemsisFieldName] == DBNull.Value ? null : rows[0][nemsisFieldName]?.ToString();
                if (result == null)
                    db.SaveUUIDforMedicationOrProcedureGroup(serviceID, licMastID, stateCode, isProcedure, true);
            }
            

            // Reads the row again after a save so the newly stored UUID is returned.
            if (result == null)
                result = db.QueryCodeTable(tableName,
                "SERVICE_ID = " + serviceID.ToString() + " AND LICENSURE_MASTER_ID = " + licMastID.ToString() + " AND STATE = '" + stateCode + "'",
                "*", false)?[0][nemsisFieldName]?.ToString();
        }
        return (db.FormatUUID(result));
    }
}
