using nemsisbase;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
#if NEMSIS350
// The 3.5.0 assembly links this file too: its schema classes stand in namespace nemsis350ems.
using nemsis34ems = nemsis350ems;
#endif

#region Class evteZaPCR

public partial class
    evteZaPCR :
        nemsis34ems.NorraTiaSetHeaderPatientCareReport
{
    public nemsis34ems.eCustomConfigurationECustomConfigurationCustomGroup[] eCustomConfiguration;
    private const string GENERALIZED = "-99";
    private const int NOTOUCH_ID = 3251;
    private string NEMSIS3VERSION = "unset";
    private Version NEMSIS3VERSION_TARGET;
    private nemsis34ems.eTimesETimesString arriveTimeString;
    private nemsis34ems.eTimesETimesString enrouteTimeString;
    internal bool vitalsTaken = false;
    internal bool procsDone = false;
    internal bool medsGiven = false;
    internal bool isInjury;
    internal bool NJAutoPopulateEmpty;
    private int prid;
    public const string NULLDATE = "1/1/1900";
    private int schemaVersion;
    private DataRow ServiceInfo;
    private DataRow DataPoints;
    private IevteZaDB db;
    private NarrativeBuilder narrativeBuilder;
    private CustomElements customElements;
    private string nemsisDataSet;
    private string agencyNumber;
    private int serviceID;

    public nemsis34ems.eAirways Airway(bool patientNotApplicable, bool treatmentNotApplicable)
    {
        nemsis34ems.eAirways airways = new nemsis34ems.eAirways();
        nemsis34ems.eAirwaysEAirwayAirwayGroup airwayGroup = new nemsis34ems.eAirwaysEAirwayAirwayGroup();
        bool isNotApplicable = false;
        // Either flag makes every empty field below report as not applicable instead of not
        // recorded.
        if (patientNotApplicable | treatmentNotApplicable)
        {
            isNotApplicable = true;
        }

        if (dsContains("eAirway.01"))
        {
            List<nemsis34ems.eAirwaysEAirwayAirwayGroupEAirway01> indications = new List<nemsis34ems.eAirwaysEAirwayAirwayGroupEAirway01>();
            bool found = true;
            DataRow customElement = customElements.Search("eAirway.01", ref found);
            // Source order for indications: structured procedure rows first, then the custom
            // element, then the not-reporting setting, then a single NV placeholder; only the
            // first available source is used.
            if (db.GetValues("PR_PROC_AIRWAY_INDICATOR.ID").Count > 0)
            {
                foreach (string indicatorID in db.GetValues("PR_PROC_AIRWAY_INDICATOR.ID"))
                {
                    nemsis34ems.eAirwaysEAirwayAirwayGroupEAirway01 indication = new nemsis34ems.eAirwaysEAirwayAirwayGroupEAirway01();
                    indication.Value = (nemsis34ems.AirwayIndications)EnumParse(typeof(nemsis34ems.AirwayIndications), db.NEMSISLookupByValue("TB_NEMSIS3_AIRWAY_INDICATOR", indicatorID, "nemsis3"), true);
                    indications.Add(indication);
                }
            }
            else if (customElement != null)
            {
                foreach (DataRow valueRow in customElements.Values(customElement["ID"].ToString(), ""))
                {
                    if (!string.IsNullOrEmpty(valueRow["RESULT_TEXT"].ToString()))
                    {
                        nemsis34ems.eAirwaysEAirwayAirwayGroupEAirway01 indication = new nemsis34ems.eAirwaysEAirwayAirwayGroupEAirway01();
                        // Custom values are stored as bare codes, so "Item" is prefixed to match
                        // the enum member names.
                        indication.Value = (nemsis34ems.AirwayIndications)EnumParse(typeof(nemsis34ems.AirwayIndications), "Item" + valueRow["RESULT_TEXT"].ToString().Trim(), true);
                        indications.Add(indication);
                    }
                }
            }
            else if (db.SendNotReporting("eAirway.01"))
            {
                nemsis34ems.eAirwaysEAirwayAirwayGroupEAirway01 indication = new nemsis34ems.eAirwaysEAirwayAirwayGroupEAirway01();
                indication.NV = NOTREPORTING;
                indications.Add(indication);
            }
            else
            {
                nemsis34ems.eAirwaysEAirwayAirwayGroupEAirway01 indication = new nemsis34ems.eAirwaysEAirwayAirwayGroupEAirway01();
                if (isNotApplicable)
                {
                    indication.NV = NOTAPPLICABLE;
                }
                else
                {
                    indication.NV = NOTRECORDED;
                }

                indications.Add(indication);
            }

            airwayGroup.eAirway01 = indications.ToArray();
        }

        // An empty confirmation array leaves the group unset rather than writing an empty element.
        nemsis34ems.eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroup[] confirmationGroups = ConfirmationGroup(isNotApplicable);
        if (confirmationGroups.Length > 0)
        {
            airwayGroup.eAirwayConfirmationGroup = confirmationGroups.ToArray();
        }

        if (dsContains("eAirway.08"))
        {
            AirwayComplication complications = new AirwayComplication();
            // Every intubation row is passed, including those not marked S=1, unlike the
            // confirmation groups.
            foreach (DataRow intubationRow in db.GetRows("PR_PROCEDURES", "PROCEDURE='Intubation'", ""))
            {
                complications.AddAirwayComplication(isNotApplicable, intubationRow["EVENTID"].ToString(), db);
            }

            airwayGroup.eAirway08 = complications.E08List.ToArray();
        }

        if (dsContains("eAirway.09") && db.GetValues("PR_PROC_AIRWAY_FAIL.ID").Count > 0)
        {
            FailedAirways failedAirways = new FailedAirways();
            foreach (string failID in db.GetValues("PR_PROC_AIRWAY_FAIL.ID"))
            {
                failedAirways.AddFailedAirway(failID, db);
            }

            airwayGroup.eAirway09 = failedAirways.E09List.ToArray();
        }

        // Only the first non-null decision time of type 1 is exported; eAirway10 is marked
        // unspecified when absent or when the element is not in the data set.
        if (dsContains("eAirway.10") && db.GetValues("PR_PROC_DECISION.DECISION_DT.ID=1 AND DECISION_DT IS NOT NULL").Count > 0)
        {
            airwayGroup.eAirway10 = TZString(db.GetValues("PR_PROC_DECISION.DECISION_DT.ID=1 AND DECISION_DT IS NOT NULL").First());
            airwayGroup.eAirway10Specified = true;
        }
        else
        {
            airwayGroup.eAirway10Specified = false;
        }

        if (dsContains("eAirway.11") && db.GetValues("PR_PROC_DECISION.DECISION_DT.ID=2 AND DECISION_DT IS NOT NULL").Count > 0)
        {
            airwayGroup.eAirway11 = TZString(db.GetValues("PR_PROC_DECISION.DECISION_DT.ID=2 AND DECISION_DT IS NOT NULL").First());
            airwayGroup.eAirway11Specified = true;
        }
        else
        {
            airwayGroup.eAirway11Specified = false;
        }

        airways.eAirwayAirwayGroup = airwayGroup;
        return airways;
    }

    private nemsis34ems.eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroup[] ConfirmationGroup(bool isNotApplicable)
    {
        List<nemsis34ems.eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroup> groups = new List<nemsis34ems.eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroup>();
        // Non-intubation invasive airway rows only get confirmation groups for the data sets in
        // this list.
        List<string> airwayDataSets = new List<string>() { "NY" };
        foreach (DataRow intubationRow in db.GetRows("PR_PROCEDURES", "PROCEDURE='Intubation' and S=1", ""))
        {
            groups.Add(ProcessConfirmationGroup(isNotApplicable, intubationRow, true));
        }

        if (airwayDataSets.Contains(nemsisDataSet))
        {
            string airwayFilter = string.Format("PROCEDURE = 'Airway' and S=1 and nemsis3 in ({0})", INVASIVEAIRWAYLIST);
            foreach (DataRow airwayRow in db.GetRows("PR_PROCEDURES", airwayFilter, ""))
            {
                groups.Add(ProcessConfirmationGroup(isNotApplicable, airwayRow, false));
            }
        }

        return groups.ToArray();
    }

    public nemsis34ems.eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroup ProcessConfirmationGroup(bool isNotApplicable, DataRow tubeRow, bool isIntubation)
    {
        nemsis34ems.eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroup group = new nemsis34ems.eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroup();
        // Non-intubation rows use "0" as placement, so eAirway02 is never NV for them and always
        // takes the row time.
        string placement = isIntubation ? tubeRow["FIELD4"].ToString() : "0";
        if (dsContains("eAirway.02"))
        {
            nemsis34ems.eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway02 confirmationDate = new nemsis34ems.eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway02();
            if (db.SendNotReporting("eAirway.02"))
                confirmationDate.NV = NOTREPORTING;
            else if (string.IsNullOrEmpty(placement) && string.IsNullOrEmpty(tubeRow["DT"].ToString()))
            {
                if (isNotApplicable)
                {
                    confirmationDate.NV = NOTAPPLICABLE;
                }
                else
                {
                    confirmationDate.NV = NOTRECORDED;
                }
            }
            else
                confirmationDate.Value = TZString(tubeRow["DT"].ToString());
            group.eAirway02 = confirmationDate;
        }

        if (dsContains("eAirway.03"))
        {
            nemsis34ems.eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway03 deviceConfirmed = new nemsis34ems.eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway03();
            if (db.SendNotReporting("eAirway.03"))
                deviceConfirmed.NV = NOTREPORTING;
            else if (!isIntubation)
            {
                deviceConfirmed.NV = NOTAPPLICABLE;
            }
            else if (string.IsNullOrEmpty(tubeRow["FIELD3"].ToString()) || string.IsNullOrEmpty(db.NEMSISLookupByValue("TB_PRPROCEDURE_ACTION", tubeRow["FIELD3"].ToString(), "nemsis3")))
            {
                if (isNotApplicable)
                {
                    deviceConfirmed.NV = NOTAPPLICABLE;
                }
                else
                {
                    deviceConfirmed.NV = NOTRECORDED;
                }
            }
            else
                deviceConfirmed.Value = (nemsis34ems.DeviceBeingConfirmed)EnumParse(typeof(nemsis34ems.DeviceBeingConfirmed), db.NEMSISLookupByValue("TB_PRPROCEDURE_ACTION", tubeRow["FIELD3"].ToString(), "nemsis3"), true);
            group.eAirway03 = deviceConfirmed;
        }

        if (dsContains("eAirway.04"))
        {
            ProcessDevicePlacement(tubeRow, isNotApplicable, isIntubation, group);
        }

        if (dsContains("eAirway.05") && !string.IsNullOrEmpty(tubeRow["FIELD2"].ToString()))
        {
            // Depth is only written for intubations with a whole number from 8 to 32 inclusive; a
            // value like 7 or 33 is logged and skipped, and a non-integer is skipped silently.
            ProcessTubeDepth(tubeRow["FIELD2"].ToString(), isIntubation, group);
        }

        if (dsContains("eAirway.06"))
        {
            nemsis34ems.eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway06 personnel = new nemsis34ems.eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway06();
            // Unlike eAirway02 through 04, not applicable is checked before not reporting here and
            // in eAirway07.
            if (isNotApplicable)
                personnel.NV = NOTAPPLICABLE;
            else if (db.SendNotReporting("eAirway.06"))
                personnel.NV = NOTREPORTING;
            else if (!isIntubation || string.IsNullOrEmpty(tubeRow["FIELD7"].ToString()))
                personnel.NV = NOTRECORDED;
            else
            {
                personnel.Value = (nemsis34ems.IndividualDetails)EnumParse(typeof(nemsis34ems.IndividualDetails), db.NEMSISLookupByValue("TB_NEMSIS3_AIRWAY_PERSONNEL", tubeRow["FIELD7"].ToString(), "nemsis3"), true);
            }

            group.eAirway06 = personnel;
        }

        if (dsContains("eAirway.07"))
        {
            nemsis34ems.eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway07 crewMember = new nemsis34ems.eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway07();
            if (isNotApplicable)
                crewMember.NV = NOTAPPLICABLE;
            else if (db.SendNotReporting("eAirway.07"))
                crewMember.NV = NOTREPORTING;
            else if (string.IsNullOrEmpty(tubeRow["ID"].ToString()))
                crewMember.NV = NOTRECORDED;
            else
            {
                string stateID = db.UserStateID(nemsisDataSet, tubeRow["ID"].ToString(), prid, exportUUIDAsStateID);
                // When no state ID is found, only the NY data set writes a value; other data sets
                // leave eAirway07 with neither value nor NV.
                if (!string.IsNullOrEmpty(stateID))
                    crewMember.Value = Format("eAirway.07", stateID);
                else if (nemsisDataSet.Equals("NY"))
                {
                    crewMember.Value = NOTRECORDED;
                }
            }

            group.eAirway07 = crewMember;
        }

        return group;
    }

    private void ProcessDevicePlacement(DataRow tubeRow, bool isNotApplicable, bool isIntubation, nemsis34ems.eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroup group)
    {
        List<nemsis34ems.eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway04> placements = new List<nemsis34ems.eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway04>();
        nemsis34ems.eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway04 placement = new nemsis34ems.eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway04();
        if (db.SendNotReporting("eAirway.04"))
        {
            placement.NV = NOTREPORTING;
            placements.Add(placement);
        }
        else if (!isIntubation)
        {
            placement.NV = NOTAPPLICABLE;
            placements.Add(placement);
        }
        else if (string.IsNullOrEmpty(tubeRow["FIELD4"].ToString()))
        {
            if (isNotApplicable)
            {
                placement.NV = NOTAPPLICABLE;
            }
            else
            {
                placement.NV = NOTRECORDED;
            }

            placements.Add(placement);
        }
        else
        {
            // The field holds comma-separated method IDs; empty parts from "3,,5" or a trailing
            // comma are skipped, and each kept ID becomes its own eAirway04 entry.
            string[] methodIDs = tubeRow["FIELD4"].ToString().Split(',');
            foreach (string methodID in methodIDs)
            {
                if (!string.IsNullOrEmpty(methodID))
                {
                    string nemsisCode = db.StandardLookupByValue("tb_pret_verify_v3", methodID, "nemsis3", "ID");
                    // The method ID goes unquoted into the filter, so it must be numeric.
                    string filter = "ID = " + methodID;
                    nemsisCode = GetNemsisCodeBasedOnNemsisCodeVersion(nemsisCode, "tb_pret_verify_v3", filter);
                    placement.Value = (nemsis34ems.DeviceConfirmedMethods)EnumParse(typeof(nemsis34ems.DeviceConfirmedMethods), "Item" + nemsisCode, true);
                    placements.Add(placement);
                    // A fresh object is needed per entry, otherwise every list element would share
                    // the last value.
                    placement = new nemsis34ems.eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway04();
                }
            }
        }

        group.eAirway04 = placements.ToArray();
        // The correlation ID ties this confirmation group to the procedure row; it is only set
        // when eAirway.04 is in the data set.
        group.ProcedureGroupCorrelationID = "refid_" + tubeRow["EVENTID"].ToString();
    }

    private void ProcessTubeDepth(string tubeRow, bool isIntubation, nemsis34ems.eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroup group)
    {
        int depth = 0;
        int minimumDepth = 8;
        if (isIntubation && int.TryParse(tubeRow, out depth))
        {
            if (depth >= minimumDepth && depth <= 32)
                group.eAirway05 = depth.ToString();
            else
                db.LogWarning("Tube Depth must be between " + minimumDepth + " and 32, inclusive. Skipping entry. Currently " + depth);
        }
    }

    public nemsis34ems.eDevicesEDeviceDeviceGroup[] Devices(nemsis34ems.eTimes chartTimes, string eScene05)
    {
        List<nemsis34ems.eDevicesEDeviceDeviceGroup> deviceGroups = new List<nemsis34ems.eDevicesEDeviceDeviceGroup>();
        DataTable deviceEvents = db.QueryPRTable("V_NEMSIS_EDEVICE", prid);
        // A missing or empty view returns an empty array, never null.
        if (deviceEvents == null || deviceEvents.Rows.Count == 0)
            return deviceGroups.ToArray();

        foreach (DataRow deviceEvent in deviceEvents.Rows)
        {

            // A device time that cannot be parsed skips the window check, so the event is kept
            // rather than dropped.
            if (DateTime.TryParse(TZString(deviceEvent["DT_DEVICE"].ToString()),out var deviceTime))
            {
                if (!IsDeviceTimeInSync(chartTimes, eScene05, deviceTime))
                {
                    continue;
                }
            }

            nemsis34ems.eDevicesEDeviceDeviceGroup deviceGroup = new nemsis34ems.eDevicesEDeviceDeviceGroup();
            // Collects the EVENTID of every type row under this device event's TIMEKEY, shared
            // with the later steps.
            List<int> eventIDs = new List<int>();

            ProcessMedicalDeviceSerialNumber(deviceEvent, deviceGroup);
            ProcessDateTimeOfMedicalDeviceEvent(deviceEvent, deviceGroup);
            // Must run before the waveform, ECG and shock steps, since it fills eventIDs and those
            // steps read only that list; without eDevice.03 in the data set the list stays empty
            // and those steps find nothing.
            ProcessMedicalDeviceEventType(deviceEvent, deviceGroup, eventIDs);
            ProcessWaveformGroup(deviceGroup, eventIDs);
            ProcessMedicalDeviceECG(deviceGroup, eventIDs);
            ProcessShockGroup(deviceGroup, eventIDs);
            deviceGroups.Add(deviceGroup);
        }

        return deviceGroups.ToArray();
    }

    /// <summary>
    /// Returns false when the device time is earlier than any parsed start time (scene arrival,
    /// eTimes03, eTimes04, eTimes07) or later than any parsed end time (eTimes08, eTimes12,
    /// eTimes13, eTimes15). A bound that fails to parse is ignored, so with no parseable times
    /// every event counts as in sync.
    /// </summary>
    private bool IsDeviceTimeInSync(nemsis34ems.eTimes chartTimes, string eScene05, DateTime eDev02)
    {

        // The && binds tighter than ||, so each clause reads as "parses and is earlier"; the out
        // variables are only meaningful inside their own clause.
        if (DateTime.TryParse(eScene05, out var sceneTime) && eDev02 < sceneTime
        ||  DateTime.TryParse(chartTimes.eTimes03, out var eTimes03) && eDev02 < eTimes03
        ||  DateTime.TryParse(chartTimes.eTimes04, out var eDisp02) && eDev02 < eDisp02
        ||  DateTime.TryParse(chartTimes.eTimes07.Value, out var eTransport02) && eDev02 < eTransport02
        )
        {
            return false;
        }

        // Boundary times are inclusive: an event exactly at a start or end time is kept, because
        // only strict < and > reject it.
        if(  DateTime.TryParse(chartTimes.eTimes08.Value, out var eEHosp03) && eDev02 > eEHosp03
        ||  DateTime.TryParse(chartTimes.eTimes12.Value, out var eDispFacility02) && eDev02 > eDispFacility02
        ||  DateTime.TryParse(chartTimes.eTimes13, out var eTransFacility02) && eDev02 > eTransFacility02
        ||  DateTime.TryParse(chartTimes.eTimes15, out var eIntervFacility02) && eDev02 > eIntervFacility02
        )
        {
            return false;
        }
        return true;
    }

    private void ProcessMedicalDeviceSerialNumber(DataRow ekgEvent, nemsis34ems.eDevicesEDeviceDeviceGroup eDeviceGroup)
    {
        if (dsContains("eDevice.01") && !string.IsNullOrEmpty(ekgEvent["MONITOR_SERIAL"].ToString()))
            eDeviceGroup.eDevice01 = Format("eDevice.01", ekgEvent["MONITOR_SERIAL"].ToString());
    }

    private void ProcessDateTimeOfMedicalDeviceEvent(DataRow ekgEvent, nemsis34ems.eDevicesEDeviceDeviceGroup eDeviceGroup)
    {
        if (dsContains("eDevice.02") && !string.IsNullOrEmpty(ekgEvent["DT_DEVICE"].ToString()))
        {
            eDeviceGroup.eDevice02Specified = true;
            eDeviceGroup.eDevice02 = TZString(ekgEvent["DT_DEVICE"].ToString());
        }
        else
            eDeviceGroup.eDevice02Specified = false;
    }

    private void ProcessMedicalDeviceEventType(DataRow ekgEvent, nemsis34ems.eDevicesEDeviceDeviceGroup eDeviceGroup, List<int> eventIDs)
    {
        if (dsContains("eDevice.03"))
        {
            List<nemsis34ems.eDevicesEDeviceDeviceGroupEDevice03> eventTypes = new List<nemsis34ems.eDevicesEDeviceDeviceGroupEDevice03>();
            DataRow[] typeRows = db.GetRows("V_NEMSIS_EDEVICE_TYPE", "TIMEKEY = '" + ekgEvent["TIMEKEY"].ToString() + "'", "");
            if (typeRows.Length > 0)
            {
                foreach (DataRow typeRow in typeRows)
                {
                    string nemsisCode = "";
                    nemsis34ems.eDevicesEDeviceDeviceGroupEDevice03 eventType = new nemsis34ems.eDevicesEDeviceDeviceGroupEDevice03();
                    DataRow[] matches;
                    string vendorEventType = typeRow["EVENT_TYPE"].ToString();
                    // The EVENTID is recorded even when the vendor type is empty or unmatched, so
                    // waveforms, ECG leads and shocks can still attach to it; int.Parse throws on
                    // a blank or non-numeric EVENTID.
                    eventIDs.Add(int.Parse(typeRow["EVENTID"].ToString()));

                    if (!string.IsNullOrEmpty(vendorEventType))
                    {
                        switch (ekgEvent["VENDOR"].ToString())
                        {
                            case "1":
                                // physio
                                if (physioTypes.Rows.Count == 0)
                                    physioTypes = db.QueryCodeTable("tb_mdc_ekgimport_events");
                                // The vendor event type is placed unquoted into the Select filter,
                                // so it must be numeric for the expression to evaluate.
                                matches = physioTypes.Select("ID = " + vendorEventType);
                                if (matches.Length > 0)
                                    nemsisCode = ProcessEKGTypeMatch(matches[0]);
                                break;

                            case "2":
                                // ralberen
                                if (ralberenTypes.Rows.Count == 0)
                                    ralberenTypes = db.QueryCodeTable("tb_mdc_ekgimport_events_ralberen");
                                matches = ralberenTypes.Select("EVENT_ID = " + vendorEventType);
                                if (matches.Length > 0)
                                    nemsisCode = ProcessEKGTypeMatch(matches[0]);
                                break;

                            case "5":
                                //corsium

                                if (corsiumTypes.Rows.Count == 0)
                                    corsiumTypes = db.QueryCodeTableT("tb_ekg_events", "vendor_id = 5");
                                matches = corsiumTypes.Select("EVENT_ID = " + vendorEventType);
                                if (matches.Length > 0)
                                    nemsisCode = ProcessEKGTypeMatch(matches[0]);
                                break;

                            default:
                                db.LogWarning("Non-Implemented EKG Vendor, Skipping NEMSIS eDevice information for this vendror.");
                                break;
                        }
                    }

                    if (!string.IsNullOrWhiteSpace(nemsisCode))
                    {
                        eventType.Value = (nemsis34ems.MedicalDeviceEventType)EnumParse(typeof(nemsis34ems.MedicalDeviceEventType), nemsisCode, true);
                        // Duplicate event types are dropped, so two type rows mapping to the same
                        // code yield one eDevice03 entry.
                        if (eventTypes.Find((nemsis34ems.eDevicesEDeviceDeviceGroupEDevice03 x) => x.Value == eventType.Value) == null) eventTypes.Add(eventType);

                    }
                }
            }

            // eDevice03 is left unset rather than set to an empty array when no code was found.
            if (eventTypes.Count > 0) eDeviceGroup.eDevice03 = eventTypes.ToArray();
        }
    }

    private void ProcessWaveformGroup(nemsis34ems.eDevicesEDeviceDeviceGroup eDeviceGroup, List<int> eventIDs)
    {
        nemsis34ems.eDevicesEDeviceDeviceGroupEDeviceWaveformGroup waveformGroup = new nemsis34ems.eDevicesEDeviceDeviceGroupEDeviceWaveformGroup();

        // Set up front so the mode stays unspecified unless ProcessMedicalDeviceMode finds a
        // match.
        waveformGroup.eDevice06Specified = false;
        if (dsContains("eDevice.04") || dsContains("eDevice.05") || dsContains("eDevice.06"))
        {
            // Only the first event ID that has any waveform row is used; the break stops after it,
            // so at most one waveform group is produced per device event.
            foreach (int eventID in eventIDs)
            {
                DataRow[] waveForms =db.QueryCodeTableT("v_nemsis_eDevice_waveform", "PROCEDURE_EVENT_ID=" + eventID.ToString() + " and PRID=" + prid).Select();
                if (waveForms.Length > 0)
                {
                    string extension = ProcessMedicalDeviceWaveformGraphic(waveformGroup, waveForms);
                    ProcessMedicalDeviceWaveformGraphicType(waveformGroup, extension);
                    ProcessMedicalDeviceMode(waveformGroup, eventID);
                    break;
                }
            }
        }

        eDeviceGroup.eDeviceWaveformGroup = waveformGroup;
    }

    private void ProcessMedicalDeviceWaveformGraphicType(nemsis34ems.eDevicesEDeviceDeviceGroupEDeviceWaveformGroup waveformGroup, string extension)
    {
        if (dsContains("eDevice.04")) waveformGroup.eDevice04 =  extension;
    }

    /// <summary>
    /// Returns the extension even when eDevice.04 is off, because the mode step needs none of it
    /// but GetBase64ByteArray may change it by reference, for example when zipAttachments is set.
    /// </summary>
    private string ProcessMedicalDeviceWaveformGraphic(nemsis34ems.eDevicesEDeviceDeviceGroupEDeviceWaveformGroup waveformGroup, DataRow[] waveForms)
    {
        DataRow waveForm = waveForms.First();

        // The dot is stripped, so "strip.pdf" yields "pdf".
        string extension = Format("eDevice.04", Path.GetExtension(waveForm["NAME"].ToString()).Replace(".", ""));
        if (dsContains("eDevice.05") && waveForm["CONTENTS"] != null && !DBNull.Value.Equals(waveForm["CONTENTS"]))
            waveformGroup.eDevice05 = db.GetBase64ByteArray(waveForm["CONTENTS"], ref extension, waveForm["NAME"].ToString(), zipAttachments);
        return (extension);
    }

    private void ProcessMedicalDeviceMode(nemsis34ems.eDevicesEDeviceDeviceGroupEDeviceWaveformGroup waveformGroup, int eventID)
    {
        if (dsContains("eDevice.06"))
        {
            string mode = "";
            DataRow[] procRows = db.GetRows("PR_PROCEDURES", "EVENTID=" + eventID.ToString(), "");
            if (procRows.Length > 0)
            {
                DataRow procRow = procRows.First();
                if (procRow != null)
                {
                    // Each branch compares the boxed column value with a string, so it only
                    // matches when the column holds a string; the first matching branch wins.
                    if (procRow["FIELD3"].Equals("Defibrillation") && procRow["FIELD4"].Equals("1"))
#if NEMSIS350
                        mode = nemsis350ems.AEDPacingOrCO2Mode.Item4106001.ToString();
#else
                        mode = nemsis34ems.AEDPacingOrCO2Mode.Item1.ToString();
#endif
                    else if (procRow["FIELD3"].Equals("Defibrillation") && procRow["FIELD4"].Equals("2"))
#if NEMSIS350
                        mode = nemsis350ems.AEDPacingOrCO2Mode.Item4106003.ToString();
#else
                        mode = nemsis34ems.AEDPacingOrCO2Mode.Item2.ToString();
#endif
                    else if (procRow["FIELD3"].Equals("External Pacing") && procRow["FIELD6"].Equals("5225"))
#if NEMSIS350
                        mode = nemsis350ems.AEDPacingOrCO2Mode.Item4106005.ToString();
#else
                        mode = nemsis34ems.AEDPacingOrCO2Mode.Item3.ToString();
#endif
                    else if (procRow["FIELD3"].Equals("Defibrillation") && procRow["FIELD4"].Equals("3"))
#if NEMSIS350
                        mode = nemsis350ems.AEDPacingOrCO2Mode.Item4106007.ToString();
#else
                        mode = nemsis34ems.AEDPacingOrCO2Mode.Item4.ToString();
#endif
                    else if (procRow["PROCEDURE"].Equals("Intubation") && procRow["FIELD4"].Equals("4") && procRow["FIELD7"].Equals("1"))
#if NEMSIS350
                        mode = nemsis350ems.AEDPacingOrCO2Mode.Item4106009.ToString();
#else
                        mode = nemsis34ems.AEDPacingOrCO2Mode.Item5.ToString();
#endif
                    else if (procRow["FIELD3"].Equals("External Pacing") && procRow["FIELD6"].Equals("5230"))
#if NEMSIS350
                        mode = nemsis350ems.AEDPacingOrCO2Mode.Item4106011.ToString();
#else
                        mode = nemsis34ems.AEDPacingOrCO2Mode.Item6.ToString();
#endif
                    else if (procRow["PROCEDURE"].Equals("Intubation") && procRow["FIELD4"].Equals("4") && procRow["FIELD7"].Equals("2"))
#if NEMSIS350
                        mode = nemsis350ems.AEDPacingOrCO2Mode.Item4106013.ToString();
#else
                        mode = nemsis34ems.AEDPacingOrCO2Mode.Item7.ToString();
#endif

                    if (!mode.Equals(""))
                    {
                        waveformGroup.eDevice06 = (nemsis34ems.AEDPacingOrCO2Mode)EnumParse(typeof(nemsis34ems.AEDPacingOrCO2Mode), mode, true);
                        waveformGroup.eDevice06Specified = true;
                    }
                }
            }
        }
    }

    /// <summary>
    /// The interpretation text is the COMMENTS of every matching 12-lead row joined with no
    /// separator, in query order.
    /// </summary>
    private void ProcessMedicalDeviceECG(nemsis34ems.eDevicesEDeviceDeviceGroup eDeviceGroup, List<int> eventIDs)
    {
        List<nemsis34ems.eDevicesEDeviceDeviceGroupEDevice07> leads = new List<nemsis34ems.eDevicesEDeviceDeviceGroupEDevice07>();
        string interpretation = "";

        foreach (int eventID in eventIDs)
        {
            DataRow[] procRows = db.QueryCodeTableWithLongDataType("PR_PROCEDURES", "EVENTID=" + eventID.ToString() + " AND PROCEDURE='Cardiac' AND FIELD3='12-Lead EKG'", "*", false).Select();
            if (procRows.Length > 0)
            {
                foreach (DataRow procRow in procRows)
                {
                    string[] leadIDs = procRow["FIELD5"].ToString().Split(',');
                    foreach (string leadID in leadIDs)
                    {
                        if (!string.IsNullOrEmpty(leadID))
                        {
                            nemsis34ems.eDevicesEDeviceDeviceGroupEDevice07 eDevice07 = new nemsis34ems.eDevicesEDeviceDeviceGroupEDevice07();
                            eDevice07.Value = (nemsis34ems.ECGLead)EnumParse(typeof(nemsis34ems.ECGLead), db.NEMSISLookupByValue("TB_NHTSA_ECGLEAD", leadID, "nemsis3"), true);
                            // A lead is added once even if it appears in several rows or twice in
                            // one comma list.
                            if (leads.Find((nemsis34ems.eDevicesEDeviceDeviceGroupEDevice07 x) => x.Value == eDevice07.Value) == null) leads.Add(eDevice07);
                        }
                    }

                    interpretation += procRow["COMMENTS"]?.ToString();
                }
            }
        }

        if (leads.Count > 0) eDeviceGroup.eDevice07 = leads.ToArray();
        ProcessMedicalDeviceECGInterpretation(eDeviceGroup, interpretation);
    }

    private void ProcessMedicalDeviceECGInterpretation(nemsis34ems.eDevicesEDeviceDeviceGroup eDeviceGroup, string ECGInterpretation)
    {
        if(!string.IsNullOrEmpty(ECGInterpretation))  eDeviceGroup.eDevice08 = Format("eDevice.08", ECGInterpretation);
    }

    private void ProcessShockGroup(nemsis34ems.eDevicesEDeviceDeviceGroup eDeviceGroup, List<int> eventIDs)
    {
        if (dsContains("eDevice.09") || dsContains("eDevice.10") || dsContains("eDevice.11") || dsContains("eDevice.12"))
        {
            nemsis34ems.eDevicesEDeviceDeviceGroupEDeviceShockGroup shockGroup = new nemsis34ems.eDevicesEDeviceDeviceGroupEDeviceShockGroup();

            // Starts unspecified so the shock type and energy are left out when no row or code
            // matches.
            shockGroup.eDevice09Specified = false;
            shockGroup.eDevice10Specified = false;
            // Only the first event with a defibrillation row supplies type, energy and shock
            // count; later ones are ignored.
            foreach (int eventID in eventIDs)
            {
                DataRow[] procRows = db.GetRows("PR_PROCEDURES", "PROCEDURE='Cardiac' AND FIELD3='Defibrillation' AND EVENTID = " + eventID.ToString(), "");
                if (procRows.Length > 0)
                {
                    DataRow procRow = procRows.First();
                    ProcessTypeOfShock(shockGroup, procRow);
                    ProcessShockOrPacingEnergy(shockGroup, procRow);
                    ProcessTotalNumberOfShocksDelivered(shockGroup, procRow);
                    break;
                }
            }

            // Runs even when no defibrillation row was found, since pacing rate is looked up from
            // the event IDs on their own.
            ProcessPacingRate(eventIDs, shockGroup);
            eDeviceGroup.eDeviceShockGroup = shockGroup;
        }
    }

    private void ProcessTypeOfShock(nemsis34ems.eDevicesEDeviceDeviceGroupEDeviceShockGroup shockGroup, DataRow procRow)
    {
        if (dsContains("eDevice.09"))
        {
            if (procRow != null && !string.IsNullOrEmpty(procRow["FIELD6"].ToString()))
            {
                // Only codes 5310 and 5315 map to a shock type; any other value leaves eDevice09
                // unspecified.
                if (procRow["FIELD6"].Equals("5310"))
                {
#if NEMSIS350
                    shockGroup.eDevice09 = nemsis350ems.TypeOfShock.Item4109001;
#else
                    shockGroup.eDevice09 = nemsis34ems.TypeOfShock.AED;
#endif
                    shockGroup.eDevice09Specified = true;
                }
                else if (procRow["FIELD6"].Equals("5315"))
                {
#if NEMSIS350
                    shockGroup.eDevice09 = nemsis350ems.TypeOfShock.Item4109003;
#else
                    shockGroup.eDevice09 = nemsis34ems.TypeOfShock.Manual;
#endif
                    shockGroup.eDevice09Specified = true;
                }
            }
        }
    }

    private void ProcessShockOrPacingEnergy(nemsis34ems.eDevicesEDeviceDeviceGroupEDeviceShockGroup shockGroup, DataRow procRow)
    {
        if (dsContains("eDevice.10"))
        {
            if (procRow != null && !string.IsNullOrEmpty(procRow["FIELD5"].ToString()))
            {
                // A non-numeric energy is dropped without a warning.
                if (decimal.TryParse(procRow["FIELD5"].ToString(), out decimal energy))
                {
                    shockGroup.eDevice10 =  energy;
                    shockGroup.eDevice10Specified = true;
                }
            }
        }
    }

    private void ProcessTotalNumberOfShocksDelivered(nemsis34ems.eDevicesEDeviceDeviceGroupEDeviceShockGroup shockGroup, DataRow procRow)
    {
        if (dsContains("eDevice.11"))
        {
            if (procRow != null && !string.IsNullOrEmpty(procRow["FIELD7"].ToString()))
            {
                shockGroup.eDevice11 =  Format("eDevice.11", procRow["FIELD7"].ToString());
            }
        }
    }
}

#endregion
