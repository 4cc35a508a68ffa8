/*
 * Builds the dConfiguration section of a NEMSIS 3.4 demographic export, producing one
 * configuration group for each per-state export setup of a service. DemographicsConfiguration
 * walks the matching SERVICES_EXPORT rows, resolves each state's FIPS code, then fills each
 * element from a private helper that queries the database through db. Most helpers read stored
 * codes, turn them into generated enum members by prefixing "Item" and parsing, and fall back to
 * an NV value or a fixed enum member, with an error logged, when nothing matches. The helpers
 * share db, nemsisDataSet, exportVersion and the NV constants of the partial class. Within each
 * row, the FIPS and stateDS lookup runs before the licensure levels, and dConfiguration.13 is
 * built before EMDNames, which reads it.
 */
#pragma warning disable 1591

using System;
using nemsisbase;
using System.Collections.Generic;
using System.Linq;
using System.Data;

public partial class Nemsis3Demog : DEMInterface
{
    /// <summary>
    /// Returns one group per qualifying export row. When no rows qualify, it logs an error and
    /// returns an empty array. When a row's SERVICES_DEMOG setup is missing, it returns only the
    /// groups finished before that row.
    /// </summary>
    public nemsis34demog.dConfigurationDConfigurationConfigurationGroup[] DemographicsConfiguration(int serviceID, string serviceState)
    {
        List<nemsis34demog.dConfigurationDConfigurationConfigurationGroup> configurationGroupList =
            new List<nemsis34demog.dConfigurationDConfigurationConfigurationGroup>();

        // If it's the CARES, US, or BILL dataset we need 
        // to get all the CMDFACs, otherwise it will be a specific DS 
        string dsFilter = (new[] { "CARES", "US", "BILL" }.Contains(nemsisDataSet)) ? " is not null " : string.Format("='{0}'", nemsisDataSet);
        // The NOT IN list keeps the aggregate rows themselves out of the loop, so each row handled
        // here is one concrete state setup flagged with nemsis3_demog_export_config = 1.
        foreach (DataRow exportRow in db.GetRows("SERVICES_EXPORT", string.Format("nemsis3_demog_export_config = 1 AND STATE not in ('US','US-35','BILL','CARES') AND SERVICE_ID={0} AND STATE {1}", serviceID.ToString(), dsFilter), ""))
        {
            string localState = exportRow["STATE"].ToString();
            string stateDS = "";
            string fips = "";
            // This is a two-step lookup. TB_STATE_EXPORT maps the export row's STATE code to
            // stateDS, and TB_STATE then supplies the FIPS code for that stateDS. When the first
            // lookup finds nothing, a warning is logged and the group is still built with an empty
            // FIPS.
            DataRow[] stateCodeTableRows = db.QueryCodeTable("TB_STATE_EXPORT", "CODE='" + localState + "'", "*");
            if (stateCodeTableRows != null && stateCodeTableRows.Length > 0)
            {
                stateDS = stateCodeTableRows[0]["STATE"].ToString();
                // Only the first TB_STATE row for stateDS is used.
                fips = db.QueryCodeTable("TB_STATE", "STATE='" + stateDS + "'")[0]["FIPS"].ToString();
            }
            else
            {
                db.LogWarning("No state configuration found for " + localState);
            }
            // Normalises FIPS to two digits: "6" becomes 6 and then "06", while "36" stays "36". A
            // non-numeric value makes Convert.ToInt32 throw.
            if (!string.IsNullOrEmpty(fips)) fips = Convert.ToInt32(fips).ToString("00");

            // StateProcedures and StateMedications receive alwaysNull = true, so each yields a
            // single NOT RECORDED entry. dConfiguration12Specified starts false so that element is
            // left out unless the billing block below sets it.
            nemsis34demog.dConfigurationDConfigurationConfigurationGroup config = new nemsis34demog.dConfigurationDConfigurationConfigurationGroup
            {
                dConfiguration01 = fips,
                dConfiguration02 = StateLicensureLevels(serviceID, stateDS),
                dConfiguration03 = StateProcedures(localState, true),
                dConfiguration04 = StateMedications(localState, true),
                dConfiguration05 = StateProtocols(),
                dConfigurationProcedureGroup = ProceduresByCertification(localState, serviceID),
                dConfigurationMedicationGroup = MedicationsByCertification(localState, serviceID),
                dConfiguration10 = ServiceProtocols(serviceID, localState, nemsisDataSet),
                dConfiguration11 = ServiceCapability(serviceID, localState),
                dConfiguration12Specified = false
            };

            // The service's general demographic setup is checked once per export row. Its absence
            // ends the whole method early.
            DataRow[] svcData = db.GetRows("SERVICES_DEMOG", "SERVICE_ID = " + serviceID.ToString(), "");
            if (svcData.Length < 1)
            {
                db.LogError("Required Demographic General Setup missing.");
                return configurationGroupList.ToArray();
            }
            DataRow row = svcData.First();

            // Element 12 is filled only when the dataset includes it and ROUTINELY_BILL has a
            // value. "0" maps to Item0 and "1" maps to Item1. Any other non-empty value still sets
            // Specified to true without assigning a member.
            if (dsContains("dConfiguration.12") && !string.IsNullOrEmpty(exportRow["ROUTINELY_BILL"].ToString()))
            {
                if (exportRow["ROUTINELY_BILL"].ToString().Equals("0"))
                    config.dConfiguration12 = nemsis34demog.YesNoValues.Item0;
                else if (exportRow["ROUTINELY_BILL"].ToString().Equals("1"))
                    config.dConfiguration12 = nemsis34demog.YesNoValues.Item1;
                config.dConfiguration12Specified = true;
            }

            // EMD_PROVIDED is parsed case-insensitively as "Item" plus its stored value, so a
            // value with no matching member makes Enum.Parse throw. An empty value sets the
            // underlying value 0.
            var d13 = new nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfiguration13();
            if (!string.IsNullOrEmpty(exportRow["EMD_PROVIDED"].ToString()))
                d13.Value = (nemsis34demog.EMDtoAgencyServiceArea)Enum.Parse(typeof(nemsis34demog.EMDtoAgencyServiceArea), "Item" + exportRow["EMD_PROVIDED"].ToString(), true);
            else
                d13.Value = 0;
            config.dConfiguration13 = d13;

            // EMDNames takes d13 so it can choose NOT APPLICABLE, and takes localState as its
            // dataset filter.
            if (dsContains("dConfiguration.14"))
                config.dConfiguration14 = EMDNames(serviceID, d13, localState);
            config.dConfiguration15 = ServiceMonitoring(serviceID, localState);
            List<nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfiguration16> unitList =
                new List<nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfiguration16>();
            List<string> units = new List<string>();
            // Reads the local IDs of the service's units that are not hidden.
            foreach (var unitID in db.GetValues("UNITS.UNIT_LOCAL_ID.HIDDEN = 0 AND SERVICE_ID=" + serviceID.ToString()))
            {
                var svcRow = new nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfiguration16();
                // IDs are cut to 50 characters before the duplicate check. Two IDs that share
                // their first 50 characters therefore produce a single entry.
                svcRow.Value = unitID.Substring(0, Math.Min(unitID.Length, 50));

                // units records the values already emitted, so each truncated ID appears once and
                // the first occurrence keeps its position.
                if (!units.Contains(svcRow.Value))
                {
                    unitList.Add(svcRow);
                    units.Add(svcRow.Value);
                }

            }

            // A placeholder unit keeps the element non-empty when no units exist, and the error is
            // logged.
            if (unitList.Count < 1)
            {
                db.LogError("No unit local IDs defined.");
                var unknown = new nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfiguration16
                {
                    Value = "No units defined"
                };
                unitList.Add(unknown);
                units.Add(unknown.Value);
            }
            config.dConfiguration16 = unitList.ToArray();

            // Base stations are emitted only when the dataset includes element 17.
            if (dsContains("dConfiguration.17"))
            {
                List<nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfiguration17> baseStationList =
                    new List<nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfiguration17>();
                List<string> baseStations = new List<string>();
                // Center names are filtered by the export row's state and the service.
                foreach (var hospitalID in db.GetValues("v_disp_services_main.CENTER_NAME.STATE = '" + localState + "' AND SERVICE_ID=" + serviceID.ToString()))
                {
                    var svcRow = new nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfiguration17();
                    // Names are truncated to 100 characters. Only the first copy of each truncated
                    // name is added to the list.
                    svcRow.Value = hospitalID.Substring(0, Math.Min(hospitalID.Length, 100));

                    if (!baseStations.Contains(svcRow.Value))
                        baseStationList.Add(svcRow);

                    baseStations.Add(svcRow.Value);
                }
                config.dConfiguration17 = baseStationList.ToArray();
            }
            // One group is added per processed export row.
            configurationGroupList.Add(config);
        }

        // An empty result can mean no qualifying export rows, or a missing SERVICES_DEMOG row on
        // the first row.
        if (configurationGroupList.Count < 1)
        {
            db.LogError("Configuration section missing due to improper general service configuration state or missing per-state demographic export setting (services export) or other generic error in the Demographic Configuration section.");
        }

        return configurationGroupList.ToArray();
    }

    /// <summary>
    /// The checks run in a fixed order: the dataset's not-reporting setting wins first, then EMD
    /// marked Item0 gives NOT APPLICABLE, then no stored vendor names gives NOT RECORDED. Otherwise
    /// it returns one element per vendor name, each truncated to 100 characters. For example,
    /// vendors "A" and "B" yield two elements.
    /// </summary>
    private nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfiguration14[] EMDNames(int serviceID, nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfiguration13 d13, string dataset)
    {
        List<nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfiguration14> emdList =
            new List<nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfiguration14>();
        var emd = new nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfiguration14();
        if (db.SendNotReporting("dConfiguration.14"))
        {
            emd.NV = NOTREPORTING;
            emdList.Add(emd);
        }
        else if (d13.Value.Equals(nemsis34demog.EMDtoAgencyServiceArea.Item0))
        {
            emd.NV = NOTAPPLICABLE;
            emdList.Add(emd);
        }
        else if (db.GetValues("SERVICES_DEMOG_EMD_VENDORS.NAME.DATASET = '" + dataset + "' AND SERVICE_ID=" + serviceID.ToString()).Count < 1)
        {
            emd.NV = NOTRECORDED;
            emdList.Add(emd);
        }
        else
        {
            // The vendor query runs again here, after the count check above.
            foreach (var nameID in db.GetValues("SERVICES_DEMOG_EMD_VENDORS.NAME.DATASET = '" + dataset + "' AND SERVICE_ID=" + serviceID.ToString()))
            {
                emd.Value = nameID.Substring(0, Math.Min(nameID.Length, 100));

                emdList.Add(emd);
                // A fresh element is created for the next name, so later names are not written
                // into an element already in the list.
                emd = new nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfiguration14();
            }
        }

        return emdList.ToArray();
    }

    // dConfiguration.11

    private nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfiguration11[] ServiceCapability(int serviceID, string dataset)
    {
        // Capabilities are gathered by ProcessServiceCapability. When none are found, the result
        // is a single Item9 element.
        List<nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfiguration11> serviceCapabilityList =
            new List<nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfiguration11>();
        var svcCapability = new nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfiguration11();

        // The list was just created, so this condition holds and the lookup runs once.
        if (serviceCapabilityList.Count < 1)
            ProcessServiceCapability(serviceCapabilityList, dataset, serviceID);

        if (serviceCapabilityList.Count < 1)
        {
            svcCapability.Value = nemsis34demog.AgencySpecialtyServiceCapability.Item9;
            serviceCapabilityList.Add(svcCapability);
        }

        return serviceCapabilityList.ToArray();
    }

    /// <summary>
    /// Capabilities tied to the given dataset win. Those with a null dataset are used only when the
    /// dataset-specific query adds nothing, so the two sets are never mixed.
    /// </summary>
    private void ProcessServiceCapability(List<nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfiguration11> serviceCapabilityList, string dataset, int serviceID)
    {
        // Look for capabilities associated with the dataset
        foreach (string item in db.GetValues("SERVICES_DEMOG_CAPABILITY.ID.DATASET = '" + dataset + "' AND SERVICE_ID=" + serviceID.ToString()))
        {
            ProcessServiceCapability(serviceCapabilityList, item);
        }

        // if no capabilities are found for the dataset, check the ones that have null dataset
        if (serviceCapabilityList.Count < 1)
        {
            foreach (var item in db.GetValues("SERVICES_DEMOG_CAPABILITY.ID.DATASET is null AND SERVICE_ID=" + serviceID.ToString()))
            {
                ProcessServiceCapability(serviceCapabilityList, item);
            }
        }
    }

    /// <summary>
    /// Converts one capability ID into an enum element. GetNemsisCodeBasedOnNemsisCodeVersion finds
    /// the row whose ID equals item in TB_NEMSIS3_AGENCY_CAPABILITY and returns its code, which is
    /// parsed case-insensitively as "Item" plus that code.
    /// </summary>
    private void ProcessServiceCapability(List<nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfiguration11> serviceCapabilityList, string item)
    {
        var svcCapability = new nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfiguration11();
        // The ID is concatenated without quotes, so it is compared as a numeric literal.
        var whereClause = "ID = " + item;
        // Get nemsis 3 code version.
        var nemsisValue = GetNemsisCodeBasedOnNemsisCodeVersion(item, "TB_NEMSIS3_AGENCY_CAPABILITY", whereClause);
        // Enum.Parse throws when the code has no matching member.
        svcCapability.Value =  (nemsis34demog.AgencySpecialtyServiceCapability)Enum.Parse (typeof(nemsis34demog.AgencySpecialtyServiceCapability), "Item" + nemsisValue, true);

        serviceCapabilityList.Add(svcCapability);
    }

    /// <summary>
    /// Follows the same pattern as the capabilities: rows for the given dataset first, null-dataset
    /// rows only if that finds nothing, and a single Item9 element as the last fallback.
    /// </summary>
    private nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfiguration15[] ServiceMonitoring(int serviceID, string dataset)
    {
        List<nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfiguration15> monitorList =
            new List<nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfiguration15>();
        var svcMonitor = new nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfiguration15();

        foreach (string item in db.GetValues("SERVICES_DEMOG_MONITORING.ID.DATASET = '" + dataset + "' AND SERVICE_ID=" + serviceID.ToString()))
        {
            ProcessPatientMonitoring(item, monitorList);
        }

        // if there is no monitoring for the specific dataset, get monitorings for null dataset
        if (monitorList.Count < 1)
        {
            foreach (string item in db.GetValues("SERVICES_DEMOG_MONITORING.ID.DATASET is null AND SERVICE_ID=" + serviceID.ToString()))
            {
                ProcessPatientMonitoring(item, monitorList);
            }
        }

        if (monitorList.Count < 1)
        {
            svcMonitor.Value = nemsis34demog.PatientMonitoringCapability.Item9;
            monitorList.Add(svcMonitor);
        }

        return monitorList.ToArray();
    }

    private void ProcessPatientMonitoring(string item, List<nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfiguration15> monitorList)
    {
        // Maps one monitoring ID through TB_NEMSIS3_PATIENT_MONITORING to its code, then to an
        // enum member named "Item" plus that code.
        var svcMonitor = new nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfiguration15();
        var whereClause = "ID = " + item;
        // Get nemsis 3 code version.
        var nemsisValue = GetNemsisCodeBasedOnNemsisCodeVersion(item, "TB_NEMSIS3_PATIENT_MONITORING", whereClause);
        svcMonitor.Value = (nemsis34demog.PatientMonitoringCapability)Enum.Parse(typeof(nemsis34demog.PatientMonitoringCapability), "Item" + nemsisValue, true);

        monitorList.Add(svcMonitor);
    }

    // dConfiguration.10

    private nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfiguration10[] ServiceProtocols(int serviceID, string dataset, string nemsisDataset)
    {
        // Only the service's first command facility ID is used, and it feeds the filter of the
        // non-US branch.
        var cmdfacID = db.GetValues("SERVICES.CMDFAC_ID.SERVICE_ID=" + serviceID.ToString()).FirstOrDefault();
        List<nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfiguration10> serviceProtocolsList =
            new List<nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfiguration10>();
        // found records whether any row produced a valid enum member, and so decides whether the
        // fallback below runs.
        bool found = false;

        string tbName = "V_PRPROTOCOL";
        string fieldName = "NEMSIS3CODE";
        bool ascending = true;
        string whereClause = "CMDFAC_ID=" + cmdfacID;
        // For the US dataset, protocols come from the state protocol view, filtered by the export
        // row's state and exportVersion and sorted descending. Otherwise they come from the
        // command facility's protocol view, sorted ascending on NEMSIS3CODE.
        if (nemsisDataset.Equals("US"))
        {
            tbName = "V_STATE_NEMSIS3_PROTOCOLS";
            fieldName = "NEMSIS3";
            ascending = false;
            whereClause = "DATASET ='" + dataset + "' AND VERSION = '" + exportVersion + "'";
        }
        foreach (DataRow row in db.QueryCodeTable(tbName, whereClause, fieldName, ascending))
        {
            string protocol = row[fieldName].ToString();
            if (!string.IsNullOrEmpty(protocol))
            {
                var protocolUsed = new nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfiguration10();
                nemsis34demog.ProtocolsUsed protocolsUsed;
                // TryParse skips codes that have no "Item" member, so unmapped protocols are
                // dropped silently. Duplicate codes are kept.
                bool found2 = Enum.TryParse("Item" + protocol, true, out protocolsUsed);
                if (found2)
                {
                    protocolUsed.Value = (nemsis34demog.ProtocolsUsed)Enum.Parse(typeof(nemsis34demog.ProtocolsUsed), "Item" + protocol, true);
                    serviceProtocolsList.Add(protocolUsed);
                    found = true;
                }
            }
        }

        // When no protocol maps, the error is logged and a single Item1 entry keeps the element
        // populated.
        if (!found)
        {
            db.LogError("Protocols - dConfiguration.10 - are not mapped");
            var unknown = new nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfiguration10
            {
                Value = nemsis34demog.ProtocolsUsed.Item1
            };
            serviceProtocolsList.Add(unknown);
        }

        return serviceProtocolsList.ToArray();
    }

    // dConfiguration.08/09

    private nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfigurationMedicationGroup[] MedicationsByCertification(string stateDS, int serviceID)
    {
        // stateDS here receives the export row's local state code. Per-service certification rows
        // are read first. If there are none, LoadMedCertLevels is asked to create them. A
        // non-empty return from it is an error message, which is logged, and the table is read
        // again only when the load returned nothing.
        bool found = false;
        var stateMedsList = new List<nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfigurationMedicationGroup>();
        DataRow[] stateMeds = db.GetRows("TB_STATE_NEMSIS3_MEDCERTLEVEL", "SERVICE_ID = " + serviceID.ToString(), "");
        if (stateMeds.Length < 1)
        {
            var neededSetup = db.LoadMedCertLevels(stateDS, serviceID);
            if (!string.IsNullOrEmpty(neededSetup))
                db.GetLogger().Error(neededSetup);
            else
                stateMeds = db.GetRows("TB_STATE_NEMSIS3_MEDCERTLEVEL", "SERVICE_ID = " + serviceID.ToString(), "");
        }

        // The early return matters because CopyToDataTable throws InvalidOperationException on an
        // empty sequence.
        if (stateMeds.Length == 0)
        {
            db.GetLogger().Error("Required configuration missing: EMS Certification Levels Permitted per Medication (dConfiguration.08/09) for " + stateDS);
            return stateMedsList.ToArray();
        }
        // The rows are copied into a DataTable so that DataTable.Select can filter them in memory
        // once for each licensure level.
        DataTable dtStateMeds = stateMeds.CopyToDataTable();

        DataTable dtStateMedications = db.QueryCodeTableT("TB_STATE_NEMSIS3_MEDICATIONS", "DATASET='" + stateDS + "'",
            "MEDICATIONCODE, ID, SNOMED");
        // Walks every master licensure row. Its STATE_CERT is the local certification level, and
        // GetCertificationLevelCode translates it, for node dConfiguration.08, into the code used
        // for the enum. Unlike the other parses in this class, this TryParse is case-sensitive.
        foreach (DataRow row in db.QueryCodeTable("tb_nemsis3_licensure_master").Rows)
        {
            var nemsis2Value = row["STATE_CERT"].ToString();
            nemsis34demog.StateCertificationLicensureLevels licensureLevel;
            var nemsisValue = GetCertificationLevelCode("dConfiguration.08", row["STATE_CERT"].ToString());
            bool found2 = Enum.TryParse("Item" +nemsisValue, out licensureLevel);
            // The single & evaluates both operands. Levels with a blank STATE_CERT, or with a code
            // that has no matching member, are skipped.
            if (!string.IsNullOrEmpty(nemsis2Value) & found2)
            {
                var stateMedList = new List<nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfigurationMedicationGroupDConfiguration09>();

                // CERT_LEVEL is compared unquoted, as a number. Each matching row is joined to the
                // state medication list through STATE_MED_ID, and only the first medication row
                // with that ID is used.
                foreach (DataRow stateMedRow in dtStateMeds.Select("CERT_LEVEL=" + nemsis2Value))
                {
                    var tRows = dtStateMedications.Select("ID = " + stateMedRow["STATE_MED_ID"].ToString());
                    if (tRows.Length > 0)
                    {
                        var stateMedCode = tRows[0]["MEDICATIONCODE"].ToString();
                        var snomed = tRows[0]["SNOMED"].ToString();

                        var altMedCode = "";
                        var svcMed = new nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfigurationMedicationGroupDConfiguration09();
                        if (!string.IsNullOrWhiteSpace(stateMedCode))
                        {
                            svcMed.Value = stateMedCode;
                            altMedCode = "9924003"; // EMS 
                        }
                        // Medications with a blank MEDICATIONCODE are left out of the list.
                        if (!string.IsNullOrWhiteSpace(svcMed.Value))
                        {
                            stateMedList.Add(svcMed);
                            found = true;
                        }
                    }
                }
                // A level gets a group only when at least one of its medications was emitted, so
                // levels without any are absent from the output.
                if (stateMedList.Count > 0)
                {
                    var svcMedCert = new nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfigurationMedicationGroup
                    {
                        dConfiguration08 = licensureLevel,
                        dConfiguration09 = stateMedList.ToArray()
                    };
                    stateMedsList.Add(svcMedCert);
                }
            }
        }

        // found stays false when no level yielded a medication, even if certification rows exist.
        if (!found)
        {
            db.GetLogger().Error("Required configuration missing: EMS Certification Levels Permitted per Medication (dConfiguration.08/09) for " + stateDS);
        }
        return stateMedsList.ToArray();
    }

    // dConfiguration.06/07

    private nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfigurationProcedureGroup[] ProceduresByCertification(string stateDS, int serviceID)
    {
        // Same flow as MedicationsByCertification, but for procedures. It joins STATE_PROC_ID to
        // the state procedure list and emits each SNOMED code. Here a blank SNOMED is still added,
        // and element 06 is wrapped in its own object rather than assigned directly.
        bool found = false;
        var stateProcsList = new List<nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfigurationProcedureGroup>();
        DataRow[] stateProcs = db.GetRows("TB_STATE_NEMSIS3_PROCCERTLEVEL", "SERVICE_ID = " + serviceID.ToString(), "");
        if (stateProcs.Length < 1)
        {
            var neededSetup = db.LoadProcCertLevels(stateDS, serviceID);
            if (!string.IsNullOrEmpty(neededSetup))
                db.GetLogger().Error(neededSetup);
            else
                stateProcs = db.GetRows("TB_STATE_NEMSIS3_PROCCERTLEVEL", "SERVICE_ID = " + serviceID.ToString(), "");
        }

        if (stateProcs.Length == 0)
        {
            db.GetLogger().Error("Required configuration missing: EMS Certification Levels Permitted per Procedure (dConfiguration.06/07) for " + stateDS);
            return stateProcsList.ToArray();
        }
        DataTable dtStateProcs = stateProcs.CopyToDataTable();

        DataTable dtStateProcedures = db.QueryCodeTableT("TB_STATE_NEMSIS3_PROCEDURES", "DATASET='" + stateDS + "'",
            "SNOMED, ID");
        foreach (DataRow row in db.QueryCodeTable("tb_nemsis3_licensure_master").Rows)
        {
            var nemsis2Value = row["STATE_CERT"].ToString();
            nemsis34demog.StateCertificationLicensureLevels licensureLevel;
            // Uses the dConfiguration.06 node filter, so procedures and medications can map the
            // same local level to different codes.
            var nemsisValue = GetCertificationLevelCode("dConfiguration.06", row["STATE_CERT"].ToString());
            bool found2 = Enum.TryParse("Item" + nemsisValue, out licensureLevel);
            if (!string.IsNullOrEmpty(nemsis2Value) & found2)
            {
                var stateProcList = new List<nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfigurationProcedureGroupDConfiguration07>();
                var svcProc = new nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfigurationProcedureGroupDConfiguration07();
                foreach (DataRow stateProcRow in dtStateProcs.Select("CERT_LEVEL=" + nemsis2Value))
                {
                    var tRows = dtStateProcedures.Select("ID = " + stateProcRow["STATE_PROC_ID"].ToString());
                    if (tRows.Length > 0)
                    {
                        var snomed = tRows[0]["SNOMED"].ToString();
                        svcProc.Value = snomed;
                        stateProcList.Add(svcProc);
                        // A fresh element is created after each add, so the next SNOMED code is
                        // not written into an element already in the list.
                        svcProc = new nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfigurationProcedureGroupDConfiguration07();
                        found = true;
                    }
                }
                if (stateProcList.Count > 0)
                {
                    var svcProcCert = new nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfigurationProcedureGroup();
                    var svc06 = new nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfigurationProcedureGroupDConfiguration06 
                    { 
                        Value = licensureLevel 
                    };
                    svcProcCert.dConfiguration06 = svc06;
                    svcProcCert.dConfiguration07 = stateProcList.ToArray();
                    stateProcsList.Add(svcProcCert);
                }
            }
        }

        if (!found)
        {
            db.GetLogger().Error("Required configuration missing: EMS Certification Levels Permitted per Procedure (dConfiguration.06/07) for " + stateDS);
        }
        return stateProcsList.ToArray();
    }

    /// <summary>
    /// A blank level is returned unchanged. Otherwise the level is resolved through
    /// TB_NEMSIS3_LICENSURE_MASTER by STATE_CERT, narrowed to rows whose NEMSIS_NODE_FILTER equals
    /// nodeName.
    /// </summary>
    private string GetCertificationLevelCode(string nodeName, string certLevel)
    {
        if (!string.IsNullOrWhiteSpace(certLevel))
        {
            var whereClause = "STATE_CERT = " + certLevel;
            var filter = $" NEMSIS_NODE_FILTER='{nodeName}'";
            return GetNemsisCodeBasedOnNemsisCodeVersion(certLevel, "TB_NEMSIS3_LICENSURE_MASTER", whereClause, filter);
        }
        return certLevel;
    }
    // dConfiguration.05

    private nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfiguration05[] StateProtocols()
    {
        // Runs no query and returns a single NOT RECORDED element.
        List<nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfiguration05> stateProtocolsList =
            new List<nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfiguration05>();
        var stateProtocols = new nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfiguration05
        {
            NV = NOTRECORDED
        };
        stateProtocolsList.Add(stateProtocols);
        return stateProtocolsList.ToArray();
    }

    // dConfiguration.04

    private nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfiguration04[] StateMedications(string stateDS, bool alwaysNull)
    {
        // When alwaysNull is true, the || short-circuits and the table is not queried. Otherwise
        // it returns one element per medication code for stateDS, or NOT RECORDED when there are
        // none.
        List<nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfiguration04> stateMedsList =
            new List<nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfiguration04>();
        if (alwaysNull || db.GetValues("TB_STATE_NEMSIS3_MEDICATIONS.MEDICATIONCODE.DATASET='" + stateDS + "'").Count < 1)
        {
            var stateMeds = new nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfiguration04
            {
                NV = NOTRECORDED
            };
            stateMedsList.Add(stateMeds);
        }
        else
        {
            // The medication query runs a second time for the actual values.
            foreach (var medID in db.GetValues("TB_STATE_NEMSIS3_MEDICATIONS.MEDICATIONCODE.DATASET='" + stateDS + "'"))
            {
                var stateMeds = new nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfiguration04
                {
                    Value = medID
                };
                stateMedsList.Add(stateMeds);
            }
        }

        return stateMedsList.ToArray();
    }

    // dConfiguration.03

    private nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfiguration03[] StateProcedures(string stateDS, bool alwaysNull)
    {
        // Mirrors StateMedications but uses the SNOMED codes of the state procedure list. The same
        // alwaysNull short-circuit and NOT RECORDED fallback apply.
        List<nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfiguration03> stateProceduresList =
            new List<nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfiguration03>();

        if (alwaysNull || db.GetValues("TB_STATE_NEMSIS3_PROCEDURES.SNOMED.DATASET='" + stateDS + "'").Count < 1)
        {
            var stateProcedures = new nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfiguration03
            {
                NV = NOTRECORDED
            };
            stateProceduresList.Add(stateProcedures);
        }
        else
        {
            foreach (var snomed in db.GetValues("TB_STATE_NEMSIS3_PROCEDURES.SNOMED.DATASET='" + stateDS + "'"))
            {
                var stateProcedures = new nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfiguration03
                {
                    Value = snomed
                };
                stateProceduresList.Add(stateProcedures);
            }
        }

        return stateProceduresList.ToArray();
    }

    // dConfiguration.02

    private nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfiguration02[] StateLicensureLevels(int serviceID, string state)
    {
        // Each non-empty dConfiguration02 value in the state's licensure view becomes "Item" plus
        // that value, parsed case-insensitively. A value with no matching member throws.
        List<nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfiguration02> stateLicsList =
            new List<nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfiguration02>();
        DataRow[] stateLics = db.QueryCodeTable("v_nemsis3_state_lic_level", "STATE='" + state + "'");
        foreach (DataRow stateLic in stateLics)
        {
            if (!string.IsNullOrEmpty(stateLic["dConfiguration02"].ToString()))
            {
                var stateLics2 = new nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfiguration02();
                stateLics2.Value = (nemsis34demog.LicensureLevels)Enum.Parse(typeof(nemsis34demog.LicensureLevels), "Item" + stateLic["dConfiguration02"].ToString(), true);
                stateLicsList.Add(stateLics2);
            }
        }

        // When no level is found, the error is logged and a single Item8 entry keeps the element
        // populated.
        if (stateLicsList.Count < 1)
        {
            db.LogError("No state licensure levels defined for " + state);
            var unknown = new nemsis34demog.dConfigurationDConfigurationConfigurationGroupDConfiguration02
            {
                Value = nemsis34demog.LicensureLevels.Item8
            };
            stateLicsList.Add(unknown);
        }

        return stateLicsList.ToArray();
    }
}
