/*
 * Builds the NEMSIS 3 demographic configuration groups for one service, one group per
 * SERVICES_EXPORT row that passes the state filter, by reading rows through db and filling each
 * dConfiguration element in turn. DemographicsConfiguration drives the work and calls one private
 * helper per element. Several helpers fall back to a single placeholder entry (a not-recorded NV
 * or a fixed enum item) instead of returning an empty array, so those elements always carry a
 * value. dsContains checks gate the optional elements 12, 14 and 17. nemsisDataSet and
 * exportVersion decide which state rows and which protocol view are read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using nemsis334demog;
using nemsisbase;

public partial class Nemsis3Demog : DEMInterface {

    /// <summary>
    /// Returns one configuration group per export row for serviceID. An empty array means no export
    /// rows matched, or the demographic setup was missing before the first row was handled. The
    /// serviceState parameter is not read; the state comes from each export row.
    /// </summary>
    public dConfigurationDConfigurationConfigurationGroup[] DemographicsConfiguration(int serviceID, string serviceState)
    {
        List<dConfigurationDConfigurationConfigurationGroup> configurationList =
            new List<dConfigurationDConfigurationConfigurationGroup>();

        // The STATE clause depends on a substring test against "CARES,US,BILL". For nemsisDataSet
        // "US" it becomes "STATE is not null", so every non-excluded state row is exported. For a
        // value not found in that string, only rows whose STATE equals it are kept. Rows whose
        // STATE is US, US-35, BILL or CARES are always excluded.
        DataRow[] rows = db.GetRows("SERVICES_EXPORT", "nemsis3_demog_export_config = 1 " +
            "AND STATE not in ('US','US-35','BILL','CARES') AND SERVICE_ID=" + serviceID.ToString() + " " +
            "AND STATE " + ("CARES,US,BILL".Contains(nemsisDataSet) ? " is not null " : string.Format("='{0}'", EscapeSql(nemsisDataSet))) + "");

        foreach (DataRow sRow in rows)
        {
            // This export-table state code is what the per-state helpers below receive as their
            // state or dataset argument.
            string state = sRow["STATE"].ToString();

            string stateFIPS = "";
            string stateAbbreviation = "";


            // get the state information
            DataRow[] states = db.QueryCodeTable("TB_STATE_EXPORT", "CODE='" + EscapeSql(state) + "'");

            // A missing TB_STATE_EXPORT row is only logged as a warning. The group is still built,
            // with an empty state code and an empty abbreviation passed to StateLicensureLevels.
            if (states != null && states.Length > 0)
            {
                // The abbreviation from TB_STATE_EXPORT is the key used to read the FIPS value
                // from TB_STATE.
                stateAbbreviation = states[0]["STATE"].ToString();
                // Only the first matching TB_STATE row is used.
                stateFIPS = db.QueryCodeTable("TB_STATE", "STATE='" + EscapeSql(stateAbbreviation) + "'")[0]["FIPS"].ToString();
            }
            else
            {
                db.LogWarning("No state configuration found for " + state);
            }

            string stateCode;
            if (!string.IsNullOrEmpty(stateFIPS))
            {
                // FIPS is normalised to two digits: "7" becomes "07" and "35" stays "35". A FIPS
                // value that is not an integer makes Convert.ToInt32 throw.
                stateCode = Convert.ToInt32(stateFIPS).ToString("00");
            }
            else
            { stateCode = stateFIPS; } // if stateFIPS is null, leave it as is (empty)



            dConfigurationDConfigurationConfigurationGroup configuration =
                new dConfigurationDConfigurationConfigurationGroup();

            // dConfiguration01 receives the two-digit state FIPS code worked out above.
            configuration.dConfiguration01 = stateCode;
            // The licensure lookup uses the state abbreviation, while the other helpers use the
            // export-table state code.
            configuration.dConfiguration02 = StateLicensureLevels(serviceID, stateAbbreviation);
            // Passing true forces StateProcedures and StateMedications down their not-recorded
            // branch, so their dataset queries never run from here.
            configuration.dConfiguration03 = StateProcedures(state, true);
            configuration.dConfiguration04 = StateMedications(state, true);
            configuration.dConfiguration05 = StateProtocols();
            // The procedure and medication groups may come back empty when no certification-level
            // rows exist; only an error is logged then.
            configuration.dConfigurationProcedureGroup = ProceduresByCertification(state, serviceID);
            configuration.dConfigurationMedicationGroup = MedicationsByCertification(state, serviceID);
            // nemsisDataSet picks the protocol source inside ServiceProtocols: "US" reads state
            // protocol rows, and anything else reads the service's command-facility protocols.
            configuration.dConfiguration10 = ServiceProtocols(serviceID, state, nemsisDataSet);
            configuration.dConfiguration11 = ServiceCapability(serviceID, state);
            // Starts dConfiguration12 as unspecified; only the ROUTINELY_BILL branch below turns
            // the flag on.
            configuration.dConfiguration12Specified = false;

            // This lookup depends only on serviceID, so every export row gets the same result.
            DataRow[] demogs = db.GetRows("SERVICES_DEMOG", "SERVICE_ID = " + serviceID.ToString());

            // Returns only the groups collected so far; the current export row and any later ones
            // are not processed.
            if (demogs.Length < 1)
            {
                db.LogError("Required Demographic General Setup missing.");
                return configurationList.ToArray();  //<<<<<<<<<<<< this opens up the possibility of a 0 entry one in document. We only want to halt the export if any entry has configuration failure.
            }

            DataRow demog = demogs.First();

            // dConfiguration12 is set only when the dataset includes it and ROUTINELY_BILL is
            // non-empty. A value other than "0" or "1" still sets the Specified flag but leaves
            // dConfiguration12 at its default.
            if (dsContains("dConfiguration.12") && !string.IsNullOrEmpty(sRow["ROUTINELY_BILL"].ToString()))
            {
                if (sRow["ROUTINELY_BILL"].ToString().Equals("0"))
                    configuration.dConfiguration12 = nemsis334demog.YesNoValues.No;
                else if (sRow["ROUTINELY_BILL"].ToString().Equals("1"))
                    configuration.dConfiguration12 = nemsis334demog.YesNoValues.Yes;
                configuration.dConfiguration12Specified = true;
            }
            // No check against dataset for 13.
            nemsis334demog.dConfigurationDConfigurationConfigurationGroupDConfiguration13 d13 = new nemsis334demog.dConfigurationDConfigurationConfigurationGroupDConfiguration13();
            // EMD_PROVIDED is turned into an enum member name, so "3" parses as Item3, ignoring
            // case. A value with no matching member makes Enum.Parse throw. An empty value
            // defaults to Item1.
            if (!string.IsNullOrEmpty(sRow["EMD_PROVIDED"].ToString()))
                d13.Value = (nemsis334demog.EMDtoAgencyServiceArea)Enum.Parse(typeof(nemsis334demog.EMDtoAgencyServiceArea), "Item" + sRow["EMD_PROVIDED"].ToString(), true);
            else
                d13.Value = EMDtoAgencyServiceArea.Item1;
            // d13 is also handed to EMDNames, which reads its value to decide whether vendor names
            // apply.
            configuration.dConfiguration13 = d13;

            // When the dataset omits dConfiguration.14, the element stays unset. The state code is
            // passed as EMDNames' dataset argument.
            if(dsContains("dConfiguration.14"))
                configuration.dConfiguration14 = EMDNames(serviceID, d13, state);

            // Patient monitoring is looked up with the state code as the dataset, falling back to
            // service-wide rows.
            configuration.dConfiguration15 = ServiceMonitoring(serviceID, state);
            
            // Unlike most of the code, this doesn't work off of the configuration table - it simply retrieves all local unit numbers and throws them in here.
            List<dConfigurationDConfigurationConfigurationGroupDConfiguration16> dConfiguration16s = new List<dConfigurationDConfigurationConfigurationGroupDConfiguration16>();
            // unitIds records each value already added, so unit IDs that are equal after
            // truncation produce only one entry.
            List<string> unitIds = new List<string>();

            // Only units whose HIDDEN flag is 0 are read.
            foreach (string unitId in db.GetValues("UNITS.UNIT_LOCAL_ID.HIDDEN = 0 AND SERVICE_ID="+ serviceID.ToString()))
            {
                // tb_unit has a 50 character limit on UnitNumber, need to cut these down.
                dConfigurationDConfigurationConfigurationGroupDConfiguration16 dconfig16 = new dConfigurationDConfigurationConfigurationGroupDConfiguration16();
                // Truncation comes before the duplicate check. Two IDs that share their first 50
                // characters collapse into one entry.
                dconfig16.Value = unitId.Substring(0, Math.Min(unitId.Length, 50));
                if (!unitIds.Contains(dconfig16.Value))
                {
                    dConfiguration16s.Add(dconfig16);
                    unitIds.Add(dconfig16.Value);
                }
            }

            // The element is never left empty. With no units, an error is logged and a single
            // placeholder text entry is exported instead.
            if (dConfiguration16s.Count < 1)
            {
                db.LogError("No unit local IDs defined.");
                dConfigurationDConfigurationConfigurationGroupDConfiguration16 dconfig16 = new dConfigurationDConfigurationConfigurationGroupDConfiguration16();

                dconfig16.Value = "No units defined";
                dConfiguration16s.Add(dconfig16);
                unitIds.Add(dconfig16.Value);
            }

            // By this point the unit list holds at least one entry, either real or the
            // placeholder.
            configuration.dConfiguration16 = dConfiguration16s.ToArray();

            // Same comment as 16 - does not use configuration table, no hidden filter, isn't a requirement.
            if (dsContains("dConfiguration.17"))
            {
                // stationNames tracks values seen so far, so station names that match after
                // truncation appear once.
                List<dConfigurationDConfigurationConfigurationGroupDConfiguration17> dConfiguration17s = new List<dConfigurationDConfigurationConfigurationGroupDConfiguration17>();
                List<string> stationNames = new List<string>();

                // EU & US will have a state, CARES will have a null state and a dataset.
                // v_disp_services_main was chosen because it has the right column names.
                foreach (string station in db.GetValues("v_disp_services_main.CENTER_NAME.STATE = '" + EscapeSql(state) + "' AND SERVICE_ID=" + serviceID.ToString()))
                {
                    // tb_center_station has a 100 character limit on StationName, need to cut these down.
                    dConfigurationDConfigurationConfigurationGroupDConfiguration17 dConfiguration17 = new dConfigurationDConfigurationConfigurationGroupDConfiguration17();
                    // Truncation to 100 characters comes before the duplicate check. A name longer
                    // than 100 characters keeps only its first 100.
                    dConfiguration17.Value = station.Substring(0, Math.Min(station.Length, 100));
                    if (!stationNames.Contains(dConfiguration17.Value))
                    {
                        dConfiguration17s.Add(dConfiguration17);
                    }

                    // The name is recorded whether or not it was new. Only the Contains check
                    // above decides whether it is exported.
                    stationNames.Add(dConfiguration17.Value);
                }

                // dConfiguration17 may be an empty array when no station rows match the state and
                // service.
                configuration.dConfiguration17 = dConfiguration17s.ToArray();
            }


            // A group reaches the list only after every element above is filled.
            configurationList.Add(configuration);
        }
        // An empty result is only logged here; the caller still receives the empty array.
        if (configurationList.Count < 1)
        {
            db.LogError("Configuration section missing due to improper general service configuration state or missing per-state demographic export setting (services export) or other generic error in the Demographic Configuration section.");
        }

        return configurationList.ToArray();
    }

    /// <summary>
    /// Builds dConfiguration14 from the first rule that applies, in order: a not-reporting setting,
    /// EMD set to Item1 (not applicable), no vendor rows (not recorded), and otherwise one entry
    /// per vendor name for the dataset and service.
    /// </summary>
    private dConfigurationDConfigurationConfigurationGroupDConfiguration14[] EMDNames(int serviceID, dConfigurationDConfigurationConfigurationGroupDConfiguration13 d13, string dataset)
    {

        List<dConfigurationDConfigurationConfigurationGroupDConfiguration14> emdNames = new List<dConfigurationDConfigurationConfigurationGroupDConfiguration14>();
        dConfigurationDConfigurationConfigurationGroupDConfiguration14 emdName = new dConfigurationDConfigurationConfigurationGroupDConfiguration14();

        // The not-reporting setting overrides everything else, even when d13 says EMD is provided.
        if (db.SendNotReporting("dConfiguration.14"))
        {
            emdName.NV = NOTREPORTING;
            emdNames.Add(emdName);
        }
        else if (d13.Value.Equals(nemsis334demog.EMDtoAgencyServiceArea.Item1))
        {
            emdName.NV = NOTAPPLICABLE;
            emdNames.Add(emdName);
        }
        else if (db.GetValues("SERVICES_DEMOG_EMD_VENDORS.NAME.DATASET = '" + EscapeSql(dataset) + "' AND SERVICE_ID=" + serviceID.ToString()).Count < 1)
        {
            emdName.NV = NOTRECORDED;
            emdNames.Add(emdName);
        }
        else
        {
            // tb_state_disposition_export_editable has a 100 character limit on Description, need to cut these down.
            foreach(string aName in db.GetValues("SERVICES_DEMOG_EMD_VENDORS.NAME.DATASET = '" + EscapeSql(dataset) + "' AND SERVICE_ID=" + serviceID.ToString()))
            {
                // Vendor names longer than 100 characters keep only their first 100. Duplicates
                // are not removed.
                emdName.Value = aName.Substring(0, Math.Min(aName.Length, 100));
                emdNames.Add(emdName);
                // A fresh object is created after each add, so every list entry is a separate
                // element instead of the same reference repeated.
                emdName = new dConfigurationDConfigurationConfigurationGroupDConfiguration14();
            }
        }

        return emdNames.ToArray();
    }

    /// <summary>
    /// Returns dConfiguration11 entries for the service. Rows for the given dataset are preferred,
    /// then rows with no dataset, and Item10 is the final fallback when both are empty.
    /// </summary>
    private dConfigurationDConfigurationConfigurationGroupDConfiguration11[] ServiceCapability(int serviceID, string dataset)
    {
        List<dConfigurationDConfigurationConfigurationGroupDConfiguration11> serviceCapabilityList =
            new List<dConfigurationDConfigurationConfigurationGroupDConfiguration11>();

        dConfigurationDConfigurationConfigurationGroupDConfiguration11 config11 = new dConfigurationDConfigurationConfigurationGroupDConfiguration11();

        // Check for service specific dataset
        if (serviceCapabilityList.Count < 1)
            ProcessServiceCapability(serviceCapabilityList, dataset, serviceID);
        
        // When neither lookup yields a row, a single Item10 entry is returned instead of an empty
        // array.
        if (serviceCapabilityList.Count < 1)
        {
            config11.Value = AgencySpecialtyServiceCapability.Item10;
            serviceCapabilityList.Add(config11);
        }

        return serviceCapabilityList.ToArray();
    }

    /// <summary>
    /// Fills the list from capability rows whose DATASET matches, and uses rows with a null DATASET
    /// only when the matching query adds nothing.
    /// </summary>
    private void ProcessServiceCapability(List<dConfigurationDConfigurationConfigurationGroupDConfiguration11> serviceCapabilityList, string dataset, int serviceID)
    {
        foreach (string aID in db.GetValues("SERVICES_DEMOG_CAPABILITY.ID.DATASET = '" + EscapeSql(dataset) + "' AND SERVICE_ID=" + serviceID.ToString()))
        {
            ProcessServiceCapability(serviceCapabilityList, aID);
        }

        // Rows with no dataset act as the service's default capabilities and are never mixed with
        // dataset-specific rows.
        if(serviceCapabilityList.Count < 1)
        {
            foreach (string aID in db.GetValues("SERVICES_DEMOG_CAPABILITY.ID.DATASET is null AND SERVICE_ID=" + serviceID.ToString()))
            {
                ProcessServiceCapability(serviceCapabilityList, aID);
            }
        }

    }

    /// <summary>
    /// Turns one capability row ID into a dConfiguration11 entry by looking up its code in
    /// TB_NEMSIS3_AGENCY_CAPABILITY and parsing it as an enum member.
    /// </summary>
    private void ProcessServiceCapability(List<dConfigurationDConfigurationConfigurationGroupDConfiguration11> serviceCapabilityList, string item)
    {
        dConfigurationDConfigurationConfigurationGroupDConfiguration11 config11 = new dConfigurationDConfigurationConfigurationGroupDConfiguration11();

        // The ID is inserted unquoted, so it is expected to be numeric text.
        string filterQuery = "ID = " + item;

        string serviceCapability = GetNemsisCodeBasedOnNemsisCodeVersion(item, "TB_NEMSIS3_AGENCY_CAPABILITY", filterQuery, "");
        // A code of "5" parses as Item5, ignoring case. A code with no matching member makes
        // Enum.Parse throw, which stops the whole export call.
        config11.Value = (AgencySpecialtyServiceCapability)Enum.Parse(typeof(AgencySpecialtyServiceCapability), "Item" + serviceCapability, true);
        serviceCapabilityList.Add(config11);
    }


    /// <summary>
    /// Returns dConfiguration15 entries. It uses the same order as service capability:
    /// dataset-specific rows first, then rows with a null dataset, then a single Item10 entry.
    /// </summary>
    private dConfigurationDConfigurationConfigurationGroupDConfiguration15[] ServiceMonitoring(int serviceID, string dataset)
    {
        List<dConfigurationDConfigurationConfigurationGroupDConfiguration15> serviceMonitoringList =
            new List<dConfigurationDConfigurationConfigurationGroupDConfiguration15>();

        dConfigurationDConfigurationConfigurationGroupDConfiguration15 config15 = new dConfigurationDConfigurationConfigurationGroupDConfiguration15();

        // Check for service specific dataset
        foreach (string item in db.GetValues("SERVICES_DEMOG_MONITORING.ID.DATASET = '" + EscapeSql(dataset) + "' AND SERVICE_ID=" + serviceID.ToString()))
        {
            ProcessPatientMonitoring(item, serviceMonitoringList);
        }

        // The null-dataset rows are read only when no row matched the given dataset.
        if (serviceMonitoringList.Count < 1)
        {
            foreach (string item in db.GetValues("SERVICES_DEMOG_MONITORING.ID.DATASET is null AND SERVICE_ID=" + serviceID.ToString()))
            {
                ProcessPatientMonitoring(item, serviceMonitoringList);
            }
        }

        // Guarantees at least one element in the result.
        if (serviceMonitoringList.Count < 1)
        {
            config15.Value = PatientMonitoringCapability.Item10;
            serviceMonitoringList.Add(config15);
        }
        
      
        return serviceMonitoringList.ToArray();
    }

    /// <summary>
    /// Turns one monitoring row ID into a dConfiguration15 entry via TB_NEMSIS3_PATIENT_MONITORING
    /// and appends it to monitorList.
    /// </summary>
    private void ProcessPatientMonitoring(string item, List<dConfigurationDConfigurationConfigurationGroupDConfiguration15> monitorList)
    {
        dConfigurationDConfigurationConfigurationGroupDConfiguration15 config15 = new dConfigurationDConfigurationConfigurationGroupDConfiguration15();
        string filterQuery = "ID = " + item;

        string patientMonitoring = GetNemsisCodeBasedOnNemsisCodeVersion(item, "TB_NEMSIS3_PATIENT_MONITORING", filterQuery, "");
        // An unrecognised code makes Enum.Parse throw; it is not skipped.
        config15.Value = (PatientMonitoringCapability)Enum.Parse(typeof(PatientMonitoringCapability), "Item" + patientMonitoring, true);
        monitorList.Add(config15);
    }

    /// <summary>
    /// Returns dConfiguration10 entries. Protocol codes are read either from the service's
    /// command-facility protocols or, for the "US" dataset, from state protocol rows for the
    /// dataset and exportVersion. Codes without a matching enum member are skipped.
    /// </summary>
    private dConfigurationDConfigurationConfigurationGroupDConfiguration10[] ServiceProtocols(int serviceID, string dataset, string nemsisDataset)
    {
        // The command facility ID is the first CMDFAC_ID value found for the service and is used
        // only in the default filter.
        string cmdFacID = db.GetValues("SERVICES.CMDFAC_ID.SERVICE_ID=" + serviceID.ToString()).FirstOrDefault();

        List<dConfigurationDConfigurationConfigurationGroupDConfiguration10> protocolList =
            new List<dConfigurationDConfigurationConfigurationGroupDConfiguration10>();

        // protocolMapped stays false until at least one code parses, which triggers the fallback
        // entry below.
        bool protocolMapped = false;

        // Default to EU
        string querySource = "V_PRPROTOCOL";
        string nemsisColumnName = "NEMSIS3CODE";
        bool isNemsisVersionBased = true;  // if false, no version filtering
        string filter = "CMDFAC_ID=" + cmdFacID;

        // Only the exact value "US" switches sources. Any other dataset value keeps the
        // command-facility query.
        if (nemsisDataset.Equals("US"))
        {
            querySource = "V_STATE_NEMSIS3_PROTOCOLS";
            nemsisColumnName = "NEMSIS3";
            isNemsisVersionBased = false;
            // The state protocol view is filtered by dataset and export version in the filter text
            // itself, which is why version-based filtering is turned off for it.
            filter = "DATASET ='" + EscapeSql(dataset) + "' AND VERSION = '" + EscapeSql(exportVersion) + "'";
        }

        foreach (DataRow row in db.QueryCodeTable(querySource, filter, nemsisColumnName, isNemsisVersionBased))
        {
            // The column name follows the chosen source: NEMSIS3CODE for the default view and
            // NEMSIS3 for the state view.
            string protocol = row[nemsisColumnName].ToString();

            if (!string.IsNullOrEmpty(protocol))
            {
                dConfigurationDConfigurationConfigurationGroupDConfiguration10 config = new dConfigurationDConfigurationConfigurationGroupDConfiguration10();
                ProtocolsUsed item;
                // TryParse screens out codes with no enum member, so unknown or stray codes are
                // dropped silently instead of throwing. The Parse call that follows repeats the
                // same conversion.
                if (Enum.TryParse<nemsis334demog.ProtocolsUsed>("Item" + protocol, true, out item))
                {
                    config.Value = (ProtocolsUsed)Enum.Parse(typeof(ProtocolsUsed), "Item" + protocol, true);
                    protocolList.Add(config);
                    protocolMapped = true;
                }
            }
        }

        // When nothing was mapped, an error is logged and a single Item1 entry is returned so the
        // element is not empty.
        if (!protocolMapped)
        {
            db.LogError("Protocols - dConfiguration.10 - are not mapped");
            dConfigurationDConfigurationConfigurationGroupDConfiguration10 notMapped = new dConfigurationDConfigurationConfigurationGroupDConfiguration10();
            notMapped.Value = ProtocolsUsed.Item1;
            protocolList.Add(notMapped);
        }

        return protocolList.ToArray();
    }

    /// <summary>
    /// Builds dConfiguration08/09 groups, one per licensure level that has at least one permitted
    /// medication. It reads the service's certification-to-medication rows, loading them for the
    /// state when none exist, and matches them against the state medication list.
    /// </summary>
    private dConfigurationDConfigurationConfigurationGroupDConfigurationMedicationGroup[] MedicationsByCertification(string stateDS, int serviceID)
    {
        bool hasMeds = false;

        List<dConfigurationDConfigurationConfigurationGroupDConfigurationMedicationGroup> config8and9 =
            new List<dConfigurationDConfigurationConfigurationGroupDConfigurationMedicationGroup>();

        DataRow[] certMedRows = db.GetRows("TB_STATE_NEMSIS3_MEDCERTLEVEL", "SERVICE_ID = " + serviceID.ToString());

        // With no rows for the service, LoadMedCertLevels is asked to create them. A non-empty
        // string return is treated as an error message, and only an empty or null return triggers
        // the re-read.
        if (certMedRows.Length < 1)
        {
            string loadError = db.LoadMedCertLevels(stateDS,serviceID);

            if(!string.IsNullOrEmpty(loadError)) // I don't know why, this guy returns null when on success, not empty.
            {
                db.GetLogger().Error(loadError);
            }
            else
            {
                // Same fetch as above.
                certMedRows = db.GetRows("TB_STATE_NEMSIS3_MEDCERTLEVEL", "SERVICE_ID = " + serviceID.ToString());
            }
        }

        // If rows are still missing, the group array is returned empty; no placeholder entry is
        // added for these elements.
        if (certMedRows.Length == 0)
        {
            db.GetLogger().Error("Required configuration missing: EMS Certification Levels Permitted per Medication (dConfiguration.08/09) for " + stateDS);
            return config8and9.ToArray();
        }

        // The rows are copied into a DataTable so DataTable.Select can filter them by CERT_LEVEL
        // for each licensure level.
        DataTable certLevelTable = certMedRows.CopyToDataTable(); 
        // Only medications for this state dataset are loaded, so certification rows pointing at
        // other datasets find no match and are skipped.
        DataTable medTable = db.QueryCodeTableT("TB_STATE_NEMSIS3_MEDICATIONS", "DATASET='" + EscapeSql(stateDS) + "'", "MEDICATIONCODE, ID, SNOMED", true);

        // cycle through our state specific licensure value table - this is how each state level defines their dConfig8 values - through licensure bitmasking. This might change in future.
        foreach (DataRow lic in db.QueryCodeTable("tb_nemsis3_licensure_master").Rows)
        {
            string state_cert = lic["STATE_CERT"].ToString();

            // get the dConfig8 version of the code - it's the same as ours in 330 except for in 333+ (ambulance transport). 
            nemsis334demog.StateCertificationLicensureLevels type;
            // The licensure value is mapped to the code used for dConfiguration.08. A blank value
            // is returned unchanged by GetCertificationLevelCode.
            string d8_version = this.GetCertificationLevelCode("dConfiguration.08", lic["STATE_CERT"].ToString());
            // The non-short-circuit & evaluates both sides. TryParse here does not ignore case,
            // and a level whose code has no enum member is skipped entirely.
            if (!string.IsNullOrEmpty(state_cert) & Enum.TryParse<nemsis334demog.StateCertificationLicensureLevels>("Item" + d8_version, out type))
            {
                List<nemsis334demog.dConfigurationDConfigurationConfigurationGroupDConfigurationMedicationGroupDConfiguration09> config9 =
                    new List<nemsis334demog.dConfigurationDConfigurationConfigurationGroupDConfigurationMedicationGroupDConfiguration09>();
                // CERT_LEVEL is compared unquoted, so state_cert is expected to be numeric text.
                foreach (DataRow medCertRow in certLevelTable.Select("CERT_LEVEL=" + state_cert))
                {
                    // state table will have an entry for all the different meds. Loop through each med in our master table.
                    DataRow[] medRows = medTable.Select("ID = " + medCertRow["STATE_MED_ID"].ToString());
                    if (medRows.Length != 0)
                    {
                        string medCode = medRows[0]["MEDICATIONCODE"].ToString();

                        dConfigurationDConfigurationConfigurationGroupDConfigurationMedicationGroupDConfiguration09 config = new dConfigurationDConfigurationConfigurationGroupDConfigurationMedicationGroupDConfiguration09();

                        // Blank medication codes leave config.Value unset, and the check below
                        // keeps them out of the group.
                        if (!string.IsNullOrWhiteSpace(medCode))
                        {
                            config.Value = medCode;
                        }

                        // Add if not empty
                        if (!string.IsNullOrWhiteSpace(config.Value))
                        {
                            config9.Add(config);
                            // hasMeds covers every level, so the closing error fires only when no
                            // level produced any medication.
                            hasMeds = true;
                        }
                    }
                }
                
                // Logic changes a bit - all meds associate with a certification level get added togethere, so we don't build up a mass of legacy data.
                // if no medications are on this list, we skip it.

                if (config9.Count > 0)
                {
                    // The enum value goes straight into dConfiguration08, while the procedure
                    // group wraps its level in a dConfiguration06 object.
                    nemsis334demog.dConfigurationDConfigurationConfigurationGroupDConfigurationMedicationGroup config8 = new nemsis334demog.dConfigurationDConfigurationConfigurationGroupDConfigurationMedicationGroup();
                    config8.dConfiguration08 = type;
                    config8.dConfiguration09 = config9.ToArray();
                    config8and9.Add(config8);
                }

            }
        }
        // This logs the same message as the earlier early return, here when rows existed but none
        // yielded a medication code.
        if (!hasMeds)
            db.GetLogger().Error("Required configuration missing: EMS Certification Levels Permitted per Medication (dConfiguration.08/09) for " + stateDS);

        return config8and9.ToArray();
    }

    /// <summary>
    /// Builds dConfiguration06/07 groups, one per licensure level with at least one permitted
    /// procedure. It follows the same load-then-match steps as the medication groups, using
    /// procedure certification rows and state procedure SNOMED codes.
    /// </summary>
    private dConfigurationDConfigurationConfigurationGroupDConfigurationProcedureGroup[] ProceduresByCertification(string stateDS, int serviceID)
    {
        bool hasProcs = false;

        List<dConfigurationDConfigurationConfigurationGroupDConfigurationProcedureGroup> config6and7 =
            new List<dConfigurationDConfigurationConfigurationGroupDConfigurationProcedureGroup>();

        DataRow[] certProcRows = db.GetRows("TB_STATE_NEMSIS3_PROCCERTLEVEL", "SERVICE_ID = " + serviceID.ToString());

        // With no rows for the service, LoadProcCertLevels is called. A non-empty string return is
        // logged as an error, and only an empty or null return leads to the re-read.
        if (certProcRows.Length < 1)
        {
            string loadError = db.LoadProcCertLevels(stateDS,serviceID);

            if (!string.IsNullOrEmpty(loadError)) // I don't know why, this guy returns null when on success, not empty.
            {
                db.GetLogger().Error(loadError);
            }
            else
            {
                // Same fetch as above.
                certProcRows = db.GetRows("TB_STATE_NEMSIS3_PROCCERTLEVEL", "SERVICE_ID = " + serviceID.ToString());
            }
        }

        // With still no rows, an empty array is returned after logging; no placeholder is added.
        if (certProcRows.Length == 0)
        {
            db.GetLogger().Error("Required configuration missing: EMS Certification Levels Permitted per Procedure (dConfiguration.06/07) for " + stateDS);
            return config6and7.ToArray();
        }

        DataTable certLevelTable = certProcRows.CopyToDataTable();
        // Only this state dataset's procedures are loaded, keyed by ID for the Select below.
        DataTable procTable = db.QueryCodeTableT("TB_STATE_NEMSIS3_PROCEDURES", "DATASET='" + EscapeSql(stateDS) + "'", "SNOMED, ID", true);

        // cycle through our state specific licensure value table - this is how each state level defines their dConfig6 values - through licensure bitmasking. This might change in future.
        foreach (DataRow lic in db.QueryCodeTable("tb_nemsis3_licensure_master").Rows)
        {
            string state_cert = lic["STATE_CERT"].ToString();

            // get the dConfig6 version of the code - it's the same as ours in 330 except for in 333+ (ambulance transport). 
            nemsis334demog.StateCertificationLicensureLevels type;
            // The licensure value is mapped to its dConfiguration.06 code, and that code becomes
            // the enum member name.
            string d8_version = this.GetCertificationLevelCode("dConfiguration.06", lic["STATE_CERT"].ToString());
            // Both operands are evaluated. Levels with a blank STATE_CERT, or with a code that is
            // not a case-sensitive match for an enum member, produce no group.
            if (!string.IsNullOrEmpty(state_cert) & Enum.TryParse<nemsis334demog.StateCertificationLicensureLevels>("Item"+d8_version, out type ))
            {
                List<nemsis334demog.dConfigurationDConfigurationConfigurationGroupDConfigurationProcedureGroupDConfiguration07> config7 =
                    new List<nemsis334demog.dConfigurationDConfigurationConfigurationGroupDConfigurationProcedureGroupDConfiguration07>();
                nemsis334demog.dConfigurationDConfigurationConfigurationGroupDConfigurationProcedureGroupDConfiguration07 config =
                    new nemsis334demog.dConfigurationDConfigurationConfigurationGroupDConfigurationProcedureGroupDConfiguration07();
                // CERT_LEVEL is matched unquoted against state_cert, which is expected to be
                // numeric.
                foreach (DataRow procCertRow in certLevelTable.Select("CERT_LEVEL=" + state_cert))
                {
                    // state table will have an entry for all the different procs. Loop through each proc in our master table.
                    DataRow[] procRows = procTable.Select("ID = " + procCertRow["STATE_PROC_ID"].ToString());
                    if (procRows.Length != 0)
                    {
                        // Get SNOMED code from row
                        string snomed = procRows[0]["SNOMED"].ToString();
                        config.Value = snomed;
                        config7.Add(config);
                        // A new config object is created after each add so list entries do not
                        // share one instance.
                        config =
                            new nemsis334demog.dConfigurationDConfigurationConfigurationGroupDConfigurationProcedureGroupDConfiguration07();

                        hasProcs = true;
                    }
                }

                // Logic changes a bit - all procs associate with a certification level get added togethere, so we don't build up a mass of legacy data.
                // if no procs are on this list, we skip it.

                if (config7.Count > 0)
                {
                    // A group is created only for levels that collected at least one procedure.
                    nemsis334demog.dConfigurationDConfigurationConfigurationGroupDConfigurationProcedureGroup procedureGroup = new nemsis334demog.dConfigurationDConfigurationConfigurationGroupDConfigurationProcedureGroup();
                    nemsis334demog.dConfigurationDConfigurationConfigurationGroupDConfigurationProcedureGroupDConfiguration06 config06 = new dConfigurationDConfigurationConfigurationGroupDConfigurationProcedureGroupDConfiguration06();
                    config06.Value = type;
                    procedureGroup.dConfiguration06 = config06;
                    procedureGroup.dConfiguration07 = config7.ToArray();
                    config6and7.Add(procedureGroup);
                }
                    
            }
        }
        // hasProcs spans all levels, so this error appears only when every level came up empty.
        if (!hasProcs)
            db.GetLogger().Error("Required configuration missing: EMS Certification Levels Permitted per Procedure (dConfiguration.06/07) for " + stateDS);

        return config6and7.ToArray();
    }

    /// <summary>
    /// Maps a state certification level to the code stored for nodeName in
    /// TB_NEMSIS3_LICENSURE_MASTER. A blank or whitespace level is returned as given without a
    /// lookup.
    /// </summary>
    private string GetCertificationLevelCode(string nodeName, string certLevel)
    {
        if (!string.IsNullOrWhiteSpace(certLevel))
        {
            // The level is inserted unquoted into the filter, so it is expected to be numeric
            // text.
            string filterQuery = "STATE_CERT = " + certLevel;
            string nodeNameFilter = " NEMSIS_NODE_FILTER='" + EscapeSql(nodeName) + "'";

            return GetNemsisCodeBasedOnNemsisCodeVersion(certLevel, "TB_NEMSIS3_LICENSURE_MASTER", filterQuery, nodeNameFilter);
        }
        else
        {
            return certLevel;
        }
    }

    /// <summary>
    /// Always returns exactly one not-recorded entry for dConfiguration05; no data is read.
    /// </summary>
    private dConfigurationDConfigurationConfigurationGroupDConfiguration05[] StateProtocols()
    {
        List<dConfigurationDConfigurationConfigurationGroupDConfiguration05> dConfiguration05s = new List<dConfigurationDConfigurationConfigurationGroupDConfiguration05>();
        // Required element - not clear what this needs to be.
        dConfigurationDConfigurationConfigurationGroupDConfiguration05 notRecorded = new dConfigurationDConfigurationConfigurationGroupDConfiguration05();
        notRecorded.NV = NOTRECORDED;
        dConfiguration05s.Add(notRecorded);

        return dConfiguration05s.ToArray();
    }

    /// <summary>
    /// With alwaysNull true, or when the state has no medication codes, this returns a single
    /// not-recorded entry. Otherwise it returns one entry per medication code in the state dataset.
    /// </summary>
    private dConfigurationDConfigurationConfigurationGroupDConfiguration04[] StateMedications(string stateDS, bool alwaysNull)
    {
        List<dConfigurationDConfigurationConfigurationGroupDConfiguration04> dConfiguration04s = new List<dConfigurationDConfigurationConfigurationGroupDConfiguration04>();

        // The short-circuit || means the dataset query is skipped when alwaysNull is true, which
        // is how DemographicsConfiguration calls it.
        if (alwaysNull || (db.GetValues("TB_STATE_NEMSIS3_MEDICATIONS.MEDICATIONCODE.DATASET='" + EscapeSql(stateDS) + "'").Count < 1))
        {
            dConfigurationDConfigurationConfigurationGroupDConfiguration04 config4 = new dConfigurationDConfigurationConfigurationGroupDConfiguration04();
            config4.NV = NOTRECORDED;
            dConfiguration04s.Add(config4);
        }
        else
        {
            // The same query runs again here to read the values counted above.
            foreach (string item in db.GetValues("TB_STATE_NEMSIS3_MEDICATIONS.MEDICATIONCODE.DATASET='" + EscapeSql(stateDS) + "'"))
            {
                dConfigurationDConfigurationConfigurationGroupDConfiguration04 config4 = new dConfigurationDConfigurationConfigurationGroupDConfiguration04();
                config4.Value = item;
                dConfiguration04s.Add(config4);
            }
        }

        return dConfiguration04s.ToArray();
    }

    /// <summary>
    /// Works like StateMedications but for procedure SNOMED codes: either a single not-recorded
    /// entry or one entry per code in the state dataset.
    /// </summary>
    private dConfigurationDConfigurationConfigurationGroupDConfiguration03[] StateProcedures(string stateDS, bool alwaysNull)
    {
        List<dConfigurationDConfigurationConfigurationGroupDConfiguration03> dConfiguration03s = new List<dConfigurationDConfigurationConfigurationGroupDConfiguration03>();

        // When alwaysNull is true, the SNOMED query never runs.
        if (alwaysNull || (db.GetValues("TB_STATE_NEMSIS3_PROCEDURES.SNOMED.DATASET='" + EscapeSql(stateDS) + "'").Count < 1))
        {
            dConfigurationDConfigurationConfigurationGroupDConfiguration03 config3 = new dConfigurationDConfigurationConfigurationGroupDConfiguration03();
            config3.NV = NOTRECORDED;
            dConfiguration03s.Add(config3);
        }
        else
        {
            foreach (string item in db.GetValues("TB_STATE_NEMSIS3_PROCEDURES.SNOMED.DATASET='" + EscapeSql(stateDS) + "'"))
            {
                dConfigurationDConfigurationConfigurationGroupDConfiguration03 config3 = new dConfigurationDConfigurationConfigurationGroupDConfiguration03();
                config3.Value = item;
                dConfiguration03s.Add(config3);
            }
        }

        return dConfiguration03s.ToArray();
    }

    /// <summary>
    /// Returns the state's licensure levels from v_nemsis3_state_lic_level as enum values, skipping
    /// blank codes. A single Item10 entry is used when none are found. The serviceID parameter is
    /// not read.
    /// </summary>
    private dConfigurationDConfigurationConfigurationGroupDConfiguration02[] StateLicensureLevels(int serviceID, string state) // service ID will be needed to get state cert level data
    {
        List<nemsis334demog.dConfigurationDConfigurationConfigurationGroupDConfiguration02> dConfiguration02s = new List<dConfigurationDConfigurationConfigurationGroupDConfiguration02>();

        foreach (DataRow dr in db.QueryCodeTable("v_nemsis3_state_lic_level", "STATE='" + EscapeSql(state) + "'"))
        {
            // Rows with an empty dConfiguration02 value are ignored instead of failing the parse.
            if (!string.IsNullOrEmpty(dr["dConfiguration02"].ToString()))
            {
                dConfigurationDConfigurationConfigurationGroupDConfiguration02 config2 = new dConfigurationDConfigurationConfigurationGroupDConfiguration02();
                // A code of "4" parses as Item4, ignoring case. An unknown code makes Enum.Parse
                // throw.
                config2.Value = (LicensureLevels)Enum.Parse(typeof(LicensureLevels), "Item" + dr["dConfiguration02"].ToString(), true);
                dConfiguration02s.Add(config2);
            }
        }

        // An empty state abbreviation, as when no state row was found, normally lands here and
        // yields the Item10 fallback.
        if (dConfiguration02s.Count < 1)
        {
            db.LogError("No state licensure levels defined for " + state);
            dConfigurationDConfigurationConfigurationGroupDConfiguration02 notValid = new dConfigurationDConfigurationConfigurationGroupDConfiguration02();
            notValid.Value = LicensureLevels.Item10;
            dConfiguration02s.Add(notValid);
        }

        return dConfiguration02s.ToArray();
    }

    // Doubles single quotes so a value can sit safely inside a quoted filter literal.
    private static string EscapeSql(string value)
    {
        // For example a'b becomes a''b. A null input is returned as null.
        return value == null ? null : value.Replace("'", "''");
    }
}
