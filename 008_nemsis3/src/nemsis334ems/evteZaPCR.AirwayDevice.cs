/*
 * Builds the NEMSIS eAirway and eDevice sections of a patient care report export from procedure
 * and device-event rows fetched through the db object. Airway builds one airway group. Its
 * indications come from procedure data, custom elements or a not-value. Its confirmation groups
 * come from ConfirmationGroup, which hands each intubation row (and, for the NY dataset, each
 * invasive airway row) to ProcessConfirmationGroup. Devices walks the device events for the
 * current prid, drops events whose time falls outside the chart's call times, and fills each
 * device group through a fixed chain of helpers, in which ProcessMedicalDeviceEventType must run
 * first because it fills the event ID list the waveform, ECG and shock helpers read. Elements are
 * written only when dsContains reports them as part of the target dataset, except the ECG lead and
 * interpretation elements.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using nemsisbase;
using System.Data;
using System.IO;
using nemsis334ems;

    public partial class evteZaPCR : NorraTiaSetHeaderPatientCareReport
    {
        /// <summary>
        /// Per-vendor lookup tables for device event codes, loaded by ProcessMedicalDeviceEventType
        /// whenever it finds the table empty and reused for later events.
        /// </summary>
        private DataTable ralberenTypes;
        private DataTable physioTypes;
        private DataTable corsiumTypes;
        private const string GENERALIZED = "-99";
        private bool certificateGroupFound = false;
        private bool insuranceGroupFound = false;
        private bool closestRelativeGroupFound = false;
        private bool employerGroupFound = false;
        private bool supplyItemGroupFound = false;
        private string SpecialtyCareTransportLevel = "";
        private bool iseSituation19Expected = false;
        private const int NOTOUCH_ID = 3251;
        public const string NULLDATE = "1/1/1900";

        #region Member variables

        /// <summary>
        /// Patient care report key passed to the device and waveform queries and to UserStateID.
        /// </summary>
        private int prid = 0;
        private int schemaVersion = 0;
        private DataRow ServiceInfo = null;
        private DataRow DataPoints = null;
        /// <summary>
        /// Data access object behind every lookup, row query, not-reporting decision and warning in
        /// this file.
        /// </summary>
        private IevteZaDB db;
        private NarrativeBuilder narrativeBuilder = null;
        /// <summary>
        /// Source of eAirway.01 values when no procedure indicator IDs exist.
        /// </summary>
        private CustomElements customElements = null;
        /// <summary>
        /// State dataset code; "NY" adds invasive airway confirmation groups and changes the
        /// eAirway.07 fallback.
        /// </summary>
        private string nemsisDataSet = "";
        private string agencyNumber = "";
        private int serviceID = 0;
        public eCustomConfigurationECustomConfigurationCustomGroup[] eCustomConfiguration;

        #endregion
        #region Export Options
        private string CLOSESTPATIENTDATE = "1/1/1900";
        private string NEMSIS3VERSION = "";
        private Version NEMSIS3VERSION_TARGET = new Version();
        private Version NEMSISVERSION_334 = new Version("3.3.4");
        private Version NEMSISVERSION_340 = new Version("3.4.0");
        private Version NEMSISVERSION_350 = new Version("3.5.0");
        #endregion
        #region Parsed Time Strings from DB
        eTimesETimesString arriveTimeString = null;
        eTimesETimesString enrouteTimeString = null;
        #endregion

        // General Settings From User.
        #region Agency Settings
        internal bool vitalsTaken;
        internal bool procsDone;
        internal bool medsGiven;
        internal bool isInjury;
        /// <summary>
        /// Passed to GetBase64ByteArray when waveform contents are embedded for eDevice.05.
        /// </summary>
        internal bool zipAttachments;
        internal bool NJAutoPopulateEmpty;
        /// <summary>
        /// Passed to UserStateID when building eAirway.07.
        /// </summary>
        internal bool exportUUIDAsStateID;
        #endregion

        #region eAirway - Airway

        /// <summary>
        /// Either flag being true makes empty elements below report Not Applicable instead of Not
        /// Recorded. Returns a single airway group; eAirway.10 and .11 take the first non-null
        /// decision time for decision IDs 1 and 2, converted by TZString, and are flagged
        /// unspecified when no such time exists.
        /// </summary>
        public eAirways Airway(Boolean patientNotApplicable, Boolean treatmentNotApplicable)
        {
            eAirways airways = new eAirways();
            eAirwaysEAirwayAirwayGroup airwayGroup = new eAirwaysEAirwayAirwayGroup();
            bool isNotApplicable = false;

            if (patientNotApplicable || treatmentNotApplicable)
                isNotApplicable = true;

            // Sources are tried in order: procedure indicator IDs, then custom element values,
            // then a configured not-reporting value, then a not-value. Only the first source that
            // applies is used. If the custom element exists but every RESULT_TEXT is empty,
            // eAirway01 ends up an empty array rather than a not-value.
            if (dsContains("eAirway.01"))
            {
                List<eAirwaysEAirwayAirwayGroupEAirway01> ind = new List<eAirwaysEAirwayAirwayGroupEAirway01>();
                bool noValue = true;
                DataRow field = customElements.Search("eAirway.01", ref noValue, null, null, null);
                if (db.GetValues("PR_PROC_AIRWAY_INDICATOR.ID").Count > 0)
                {
                    foreach (string val in db.GetValues("PR_PROC_AIRWAY_INDICATOR.ID"))
                    {
                        eAirwaysEAirwayAirwayGroupEAirway01 indications = new eAirwaysEAirwayAirwayGroupEAirway01();
                        // Each indicator ID is mapped through TB_NEMSIS3_AIRWAY_INDICATOR to its
                        // nemsis3 code before being parsed into AirwayIndications.
                        indications.Value = (AirwayIndications)EnumParse(typeof(AirwayIndications), db.NEMSISLookupByValue("TB_NEMSIS3_AIRWAY_INDICATOR", val, "nemsis3"), true);
                        ind.Add(indications);
                    }
                }
                else if (field != null)
                {
                    foreach (DataRow val in customElements.Values(field["ID"].ToString(), ""))
                    {
                        if (!string.IsNullOrEmpty(val["RESULT_TEXT"].ToString()))
                        {
                            eAirwaysEAirwayAirwayGroupEAirway01 ai = new eAirwaysEAirwayAirwayGroupEAirway01();

                            // Custom element results are trimmed and prefixed with "Item" to form
                            // the enum name, e.g. a RESULT_TEXT of " 4 " is parsed as "Item4".
                            ai.Value = (AirwayIndications)EnumParse(typeof(AirwayIndications), "Item" + val["RESULT_TEXT"].ToString().Trim(), true);
                            ind.Add(ai);
                        }
                    }
                }
                else if (db.SendNotReporting("eAirway.01"))
                {
                    eAirwaysEAirwayAirwayGroupEAirway01 indications = new eAirwaysEAirwayAirwayGroupEAirway01();
                    indications.NV = NOTREPORTING;
                    ind.Add(indications);
                }
                else
                {
                    eAirwaysEAirwayAirwayGroupEAirway01 indications = new eAirwaysEAirwayAirwayGroupEAirway01();
                    if (isNotApplicable)
                        indications.NV = NOTAPPLICABLE;
                    else
                        indications.NV = NOTRECORDED;
                    ind.Add(indications);
                }
                airwayGroup.eAirway01 = ind.ToArray();
            }

            // Confirmation groups are attached only when at least one was built, so the element
            // stays absent for charts with no qualifying procedures.
            eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroup[] confirmationGroups = ConfirmationGroup(isNotApplicable);
            if (confirmationGroups.Length > 0)
                airwayGroup.eAirwayConfirmationGroup = confirmationGroups.ToArray();

            if (dsContains("eAirway.10") && db.GetValues("PR_PROC_DECISION.DECISION_DT.ID=1 AND DECISION_DT IS NOT NULL").Count > 0)
            {
                airwayGroup.eAirway10 = TZString(db.GetValues("PR_PROC_DECISION.DECISION_DT.ID=1 AND DECISION_DT IS NOT NULL").First());
                airwayGroup.eAirway10Specified = true;
            }
            else
                airwayGroup.eAirway10Specified = false;

            if (dsContains("eAirway.11") && db.GetValues("PR_PROC_DECISION.DECISION_DT.ID=2 AND DECISION_DT IS NOT NULL").Count > 0)
            {
                airwayGroup.eAirway11 = TZString(db.GetValues("PR_PROC_DECISION.DECISION_DT.ID=2 AND DECISION_DT IS NOT NULL").First());
                airwayGroup.eAirway11Specified = true;
            }
            else
                airwayGroup.eAirway11Specified = false;

            airways.eAirwayAirwayGroup = airwayGroup;

            return airways;
        }

        /// <summary>
        /// Intubation rows are processed with isIntubation true. For NY, the invasive airway rows
        /// are added afterward with isIntubation false, so intubations always come first in the
        /// returned array.
        /// </summary>
        private eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroup[] ConfirmationGroup(Boolean isNotApplicable)
        {
            List<eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroup> confGroups = new List<eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroup>();
            // Only NY is listed as a dataset that also reports invasive airway confirmation
            // groups.
            List<string> dissAtrStates = new List<string>() {"NY"};

            DataRow[] tubeRows = db.GetRows("PR_PROCEDURES", "PROCEDURE='Intubation' and S=1", ""); //Interactively adds rows, so must be an array copy
            foreach (DataRow tubeRow in tubeRows)
            {
                confGroups.Add(ProcessConfirmationGroup(isNotApplicable, tubeRow, true));
            }

            if (dissAtrStates.Contains(nemsisDataSet))
            {
                // INVASIVEAIRWAYLIST is placed inside an IN clause, so it must already be a
                // comma-separated list that the row filter accepts.
                string filterExpression = string.Format("PROCEDURE = 'Airway' and S=1 and nemsis3 in ({0})", INVASIVEAIRWAYLIST);
                DataRow[] invasiveRows = db.GetRows("PR_PROCEDURES", filterExpression, "");
                foreach (DataRow invasiveRow in invasiveRows)
                {
                    confGroups.Add(ProcessConfirmationGroup(isNotApplicable, invasiveRow, false));
                }
            }
            return confGroups.ToArray();
        }

        /// <summary>
        /// Builds one confirmation group from a procedure row, writing eAirway.02 through .09 when
        /// each is in the dataset. For non-intubation rows, the elements that would read FIELD3,
        /// FIELD4 or FIELD7 (.03, .04, .06) fall back to not-values.
        /// </summary>
        public eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroup ProcessConfirmationGroup(Boolean isNotApplicable, DataRow tubeRow, bool isIntubation)
        {
            eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroup confGroup = new eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroup();

            // Non-intubation rows get the placeholder "0", which is never empty, so their
            // eAirway.02 always goes to the TZString(DT) branch. For an intubation row, a
            // not-value is used only when both FIELD4 and DT are empty.
            string intubationResult = isIntubation ? tubeRow["FIELD4"].ToString() : "0";
            string airwayEventID = tubeRow["EVENTID"].ToString();

            // eAirway.02
            if (dsContains("eAirway.02"))
            {
                eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway02 time = new eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway02();
                // Not-reporting takes precedence over the row data here and in .03 and .04.
                if (db.SendNotReporting("eAirway.02"))
                {
                    time.NV = NOTREPORTING;
                }
                else if (string.IsNullOrEmpty(intubationResult) && string.IsNullOrEmpty(tubeRow["DT"].ToString()))
                {
                    if (isNotApplicable)
                        time.NV = NOTAPPLICABLE;
                    else
                        time.NV = NOTRECORDED;
                }
                else
                {
                    time.Value = TZString(tubeRow["DT"].ToString());
                }
                confGroup.eAirway02 = time;
            }

            // eAirway.03
            if (dsContains("eAirway.03"))
            {
                // Non-intubation rows are Not Applicable regardless of flags. An intubation row
                // whose FIELD3 is empty, or has no nemsis3 mapping in TB_PRPROCEDURE_ACTION,
                // becomes Not Applicable or Not Recorded according to isNotApplicable. The lookup
                // is repeated in the final branch to get the code that is parsed.
                eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway03 action = new eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway03();
                if (db.SendNotReporting("eAirway.03"))
                {
                    action.NV = NOTREPORTING;
                }
                else if (!isIntubation)
                {
                    action.NV = NOTAPPLICABLE;
                }
                else if (string.IsNullOrEmpty(tubeRow["FIELD3"].ToString()) || string.IsNullOrEmpty(db.NEMSISLookupByValue("TB_PRPROCEDURE_ACTION", tubeRow["FIELD3"].ToString(), "nemsis3")))
                {
                    if (isNotApplicable)
                        action.NV = NOTAPPLICABLE;
                    else
                        action.NV = NOTRECORDED;
                }
                else
                {
                    action.Value = (DeviceBeingConfirmed)EnumParse(typeof(DeviceBeingConfirmed), db.NEMSISLookupByValue("TB_PRPROCEDURE_ACTION", tubeRow["FIELD3"].ToString(), "nemsis3"), true);
                }
                confGroup.eAirway03 = action;
            }

            // eAirway.04
            if (dsContains("eAirway.04"))
            {
                // This call also sets ProcedureGroupCorrelationID, so the correlation ID is
                // present only when eAirway.04 is in the dataset.
                ProcessDevicePlacement(tubeRow, isNotApplicable, isIntubation, confGroup);
            }

            // eAirway.05
            if (dsContains("eAirway.05") && !string.IsNullOrEmpty(tubeRow["FIELD2"].ToString()))
            {
                // Skipped entirely when FIELD2 is empty, so no not-value is ever written for tube
                // depth.
                ProcessTubeDepth(tubeRow["FIELD2"].ToString(), isIntubation, confGroup);
            }

            // eAirway.06
            if (dsContains("eAirway.06"))
            {
                // Here and in .07, isNotApplicable is checked before not-reporting, the reverse of
                // .02 to .04. A not-applicable chart therefore reports Not Applicable even where
                // the dataset is configured as not-reporting.
                eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway06 individual = new eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway06();
                if (isNotApplicable)
                {
                    individual.NV = NOTAPPLICABLE;
                }
                else if (db.SendNotReporting("eAirway.06"))
                {
                    individual.NV = NOTREPORTING;
                }
                else if (!isIntubation || string.IsNullOrEmpty(tubeRow["FIELD7"].ToString()))
                {
                    individual.NV = NOTRECORDED;
                }
                else
                {
                    individual.Value = (IndividualDetails)EnumParse(typeof(IndividualDetails), db.NEMSISLookupByValue("TB_NEMSIS3_AIRWAY_PERSONNEL", tubeRow["FIELD7"].ToString(), "nemsis3"), true);
                }
                confGroup.eAirway06 = individual;
            }

            // eAirway.07
            if (dsContains("eAirway.07"))
            {
                eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway07 procGroupID = new eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway07();
                if (isNotApplicable)
                {
                    procGroupID.NV = NOTAPPLICABLE;
                }
                else if (db.SendNotReporting("eAirway.07"))
                {
                    procGroupID.NV = NOTREPORTING;
                }
                else if (string.IsNullOrEmpty(tubeRow["ID"].ToString()))
                {
                    procGroupID.NV = NOTRECORDED;
                }
                else
                {
                    // The procedure row ID is turned into a state ID by UserStateID. Outside NY,
                    // an empty result leaves both Value and NV unset on the attached element.
                    string sID = db.UserStateID(nemsisDataSet, tubeRow["ID"].ToString(), prid, exportUUIDAsStateID);
                    if (!String.IsNullOrEmpty(sID))
                    {
                        procGroupID.Value = Format("eAirway.07", sID);
                    }
                    else if (nemsisDataSet.Equals("NY"))
                    {
                        procGroupID.Value = NOTRECORDED; //-2290, failed validation due to regex if not set.
                    }
                }

                confGroup.eAirway07 = procGroupID;
            }

            // eAirway.08
            if (dsContains("eAirway.08"))
            {
                AirwayComplication complication = new AirwayComplication();
                // Complications are gathered by AddAirwayComplication using this row's EVENTID and
                // the not-applicable flag.
                complication.AddAirwayComplication(isNotApplicable, airwayEventID, db);
                confGroup.eAirway08 = complication.E08List.ToArray();
            }

            // eAirway.09
            if (dsContains("eAirway.09") && db.GetValues("PR_PROC_AIRWAY_FAIL.ID").Count > 0)
            {
                // The failure IDs come from a query that does not use tubeRow, so every
                // confirmation group built in one export receives the same eAirway.09 list. The
                // element is omitted when that query returns nothing.
                FailedAirways fail = new FailedAirways();

                foreach (string val in db.GetValues("PR_PROC_AIRWAY_FAIL.ID"))
                {
                    fail.AddFailedAirway(val, db);
                }
                confGroup.eAirway09 = fail.E09List.ToArray();
            }

            return confGroup;
        }

        /// <summary>
        /// Produces one eAirway.04 entry per confirmation method, or a single not-value entry.
        /// FIELD4 holds comma-separated IDs from tb_pret_verify_v3. Each ID is mapped to its
        /// nemsis3 code, passed through GetNemsisCodeBasedOnNemsisCodeVersion with the same table
        /// and an ID filter, and parsed as an "Item"-prefixed enum name.
        /// </summary>
        private void ProcessDevicePlacement(DataRow tubeRow, bool isNotApplicable, bool isIntubation, eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroup group)
        {
            List<eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway04> devPlacement = new List<eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway04>();
            
            eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway04 dev = new eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway04();
            if (db.SendNotReporting("eAirway.04"))
            {
                dev.NV = NOTREPORTING;
                devPlacement.Add(dev);
            }
            else if (!isIntubation)
            {
                dev.NV = NOTAPPLICABLE;
                devPlacement.Add(dev);
            }
            else if (string.IsNullOrEmpty(tubeRow["FIELD4"].ToString()))
            {
                if (isNotApplicable)
                    dev.NV = NOTAPPLICABLE;
                else
                    dev.NV = NOTRECORDED;
                devPlacement.Add(dev);
            }
            else
            {
                // Empty pieces are skipped, so "3,,7" yields two entries and "," yields an empty
                // array.
                string[] valueCommaArray = tubeRow["FIELD4"].ToString().Split(',');
                foreach (string value in valueCommaArray)
                {
                    if (!string.IsNullOrEmpty(value))
                    {
                        string nemsisCode = db.StandardLookupByValue("tb_pret_verify_v3", value, "nemsis3", "ID");
                        string whereCondition = "ID = " + value;
                        nemsisCode = GetNemsisCodeBasedOnNemsisCodeVersion(nemsisCode, "tb_pret_verify_v3", whereCondition, "");
                        dev.Value = (DeviceConfirmedMethods)EnumParse(typeof(DeviceConfirmedMethods), "Item" + nemsisCode, true);
                        devPlacement.Add(dev);
                        // A fresh object is needed after each Add because the list holds
                        // references; reusing dev would leave every entry showing the last method.
                        dev = new eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway04();
                    }
                }
            }
            group.eAirway04 = devPlacement.ToArray();
            // Links this confirmation group to its procedure by EVENTID, e.g. EVENTID 57 gives
            // "refid_57".
            group.ProcedureGroupCorrelationID = "refid_" + tubeRow["EVENTID"].ToString();
        }

        /// <summary>
        /// tubeRow here is the FIELD2 text, not a row. Depth is written only for intubations and
        /// only when it parses as an integer from 8 to 32 inclusive. For example, "22" is written
        /// as "22", "40" logs a warning and is dropped, and "abc" or a non-intubation row is
        /// dropped silently.
        /// </summary>
        private void ProcessTubeDepth(string tubeRow, bool isIntubation, eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroup group)
        {
            int result = 0;
            int minDepth = 8;
            if (isIntubation && int.TryParse(tubeRow, out result))
            {
                if (result >= minDepth && result <= 32)
                {
                    group.eAirway05 = result.ToString();
                }
                else
                {
                    db.LogWarning("Tube Depth must be between " + minDepth + " and 32, inclusive. Skipping entry. Currently " + result);
                }
            }
        }
        #endregion
        #region eDevices - Devices
        /// <summary>
        /// Returns an empty array when the device view has no rows for prid. Events whose DT_DEVICE
        /// cannot be parsed after TZString are kept, since the sync check runs only on a parsed
        /// time.
        /// </summary>
        public eDevicesEDeviceDeviceGroup[] Devices(eTimes chartTimes, string eScene05)
        {
            List<eDevicesEDeviceDeviceGroup> eDeviceGroupList = new List<eDevicesEDeviceDeviceGroup>();
            DataTable ekgEvents = db.QueryPRTable("V_NEMSIS_EDEVICE", prid, false);

            if(ekgEvents == null || ekgEvents.Rows.Count == 0)
            {
                return eDeviceGroupList.ToArray();
            }

            foreach (DataRow ekgEvent in ekgEvents.Rows)
            {
                // The parsed time serves only the sync check; eDevice.02 is built separately from
                // DT_DEVICE by its own helper.
                bool cleaned = DateTime.TryParse(TZString(ekgEvent["DT_DEVICE"].ToString()), out DateTime eDev02);

                if (cleaned && !IsDeviceTimeInSync(chartTimes, eScene05, eDev02))
                { continue; }

                eDevicesEDeviceDeviceGroup eDeviceGroup = new eDevicesEDeviceDeviceGroup();
                // eventIDs is filled by ProcessMedicalDeviceEventType and read by the three
                // helpers after it, so the call order must stay as is. When eDevice.03 is outside
                // the dataset, the list stays empty and no waveform, lead or shock data is found.
                List<int> eventIDs = new List<int>();
                ProcessMedicalDeviceSerialNumber(ekgEvent, eDeviceGroup);
                ProcessDateTimeOfMedicalDeviceEvent(ekgEvent, eDeviceGroup);
                ProcessMedicalDeviceEventType(ekgEvent, eDeviceGroup, eventIDs);
                ProcessWaveformGroup(eDeviceGroup, eventIDs);
                ProcessMedicalDeviceECG(eDeviceGroup, eventIDs);
                ProcessShockGroup(eDeviceGroup, eventIDs);
                eDeviceGroupList.Add(eDeviceGroup);
            }
            return eDeviceGroupList.ToArray();
        }

        /// <summary>
        /// Rejects a device time earlier than scene arrival, PSAP call, unit notification or
        /// eTimes07, or later than eTimes08, eTimes12, eTimes13 or eTimes15. A chart time that
        /// fails to parse is ignored. For example, a device time of 10:05 with scene arrival at
        /// 10:10 is out of sync.
        /// </summary>
        private bool IsDeviceTimeInSync(eTimes chartTimes, string eScene05, DateTime eDev02)
        {
            //Compare against all elements that may hold a date for sync
            if (
                (DateTime.TryParse(eScene05, out DateTime time) && eDev02 < time) || //Arrive Scene
                (DateTime.TryParse(chartTimes.eTimes03, out time) && eDev02 < time) || //PSAP
                (DateTime.TryParse(chartTimes.eTimes04, out time) && eDev02 < time) || //Unit Notified
                (DateTime.TryParse(chartTimes.eTimes07.Value, out time) && eDev02 < time) //Response
                )
            { return false; }

            //Compare against those that could actually have an EKG present
            if (
                (DateTime.TryParse(chartTimes.eTimes08.Value, out time) && eDev02 > time) || //Arrive Destination
                (DateTime.TryParse(chartTimes.eTimes12.Value, out time) && eDev02 > time) || //Disposition
                (DateTime.TryParse(chartTimes.eTimes13, out time) && eDev02 > time) || //PHone Notified
                (DateTime.TryParse(chartTimes.eTimes15, out time) && eDev02 > time) //Clear
                )
            { return false; }
            // Reached when no parsed chart time contradicts the device time, including when none
            // of them parse.
            return true;
        }

        /// <summary>
        /// The serial is passed through Format for eDevice.01 and omitted when blank.
        /// </summary>
        private void ProcessMedicalDeviceSerialNumber(DataRow ekgEvent, eDevicesEDeviceDeviceGroup eDeviceGroup)
        {
            if (dsContains("eDevice.01") && !string.IsNullOrEmpty(ekgEvent["MONITOR_SERIAL"].ToString()))
            {
                eDeviceGroup.eDevice01 = Format("eDevice.01", ekgEvent["MONITOR_SERIAL"].ToString());
            }
        }

        /// <summary>
        /// The Specified flag must track the value so that XML serialization omits eDevice02 when
        /// there is no device time.
        /// </summary>
        private void ProcessDateTimeOfMedicalDeviceEvent(DataRow ekgEvent, eDevicesEDeviceDeviceGroup eDeviceGroup)
        {
            if (dsContains("eDevice.02") && !string.IsNullOrEmpty(ekgEvent["DT_DEVICE"].ToString()))
            {
                eDeviceGroup.eDevice02Specified = true;
                eDeviceGroup.eDevice02 = TZString(ekgEvent["DT_DEVICE"].ToString());
            }
            else
            {
                eDeviceGroup.eDevice02Specified = false;
            }
        }

        /// <summary>
        /// Reads the event type rows that share this event's TIMEKEY, records each row's EVENTID
        /// for the later helpers, and maps EVENT_TYPE to a NEMSIS code through the vendor's lookup
        /// table. EVENTID is recorded even when EVENT_TYPE is empty or the vendor is unknown.
        /// int.Parse throws if EVENTID is not an integer.
        /// </summary>
        private void ProcessMedicalDeviceEventType(DataRow ekgEvent, eDevicesEDeviceDeviceGroup eDeviceGroup, List<int> eventIDs)
        {
            if (dsContains("eDevice.03"))
            {
                List<eDevicesEDeviceDeviceGroupEDevice03> eventTypes = new List<eDevicesEDeviceDeviceGroupEDevice03>();
                DataRow[] eDeviceEventTypes = db.GetRows("V_NEMSIS_EDEVICE_TYPE", $"TIMEKEY = '{ekgEvent["TIMEKEY"].ToString()}'", "");
                if (eDeviceEventTypes.Length > 0)
                {
                    foreach (DataRow eventType in eDeviceEventTypes)
                    {
                        string nemsisCode = "";
                        eDevicesEDeviceDeviceGroupEDevice03 medicalDeviceEventType = new eDevicesEDeviceDeviceGroupEDevice03();
                        DataRow[] rows;
                        string type = eventType["EVENT_TYPE"].ToString();
                        eventIDs.Add(int.Parse(eventType["EVENTID"].ToString()));
                        if (!String.IsNullOrEmpty(type))
                        {

                            // VENDOR selects the table and key column: "1" matches on ID, while
                            // "2" and "5" match on EVENT_ID. Each cached table is reloaded only
                            // while it has no rows, so the fields must already hold a DataTable
                            // before the first call.
                            switch (ekgEvent["VENDOR"].ToString())
                            {
                                case "1":
                                    if (this.physioTypes.Rows.Count == 0)
                                        this.physioTypes = db.QueryCodeTable("tb_mdc_ekgimport_events");
                                    rows = this.physioTypes.Select($"ID = {type}");
                                    if (rows.Length > 0)
                                        nemsisCode = ProcessEKGTypeMatch(rows[0]);
                                    break;
                                case "2":
                                    if (this.ralberenTypes.Rows.Count == 0)
                                        this.ralberenTypes = db.QueryCodeTable("tb_mdc_ekgimport_events_ralberen");
                                    rows = this.ralberenTypes.Select($"EVENT_ID = {type}");
                                    if (rows.Length > 0)
                                        nemsisCode = ProcessEKGTypeMatch(rows[0]);
                                    break;
                                case "5":
                                    if (this.corsiumTypes.Rows.Count == 0)
                                        this.corsiumTypes = db.QueryCodeTableT("tb_ekg_events", "vendor_id = 5", "*", false);
                                    rows = this.corsiumTypes.Select($"EVENT_ID = {type}");
                                    if (rows.Length > 0)
                                        nemsisCode = ProcessEKGTypeMatch(rows[0]);
                                    break;
                                default:
                                    // Any other vendor logs this warning once per event type row
                                    // and leaves nemsisCode empty, so no eDevice.03 entry is added
                                    // for it.
                                    db.LogWarning("Non-Implemented EKG Vendor, Skipping NEMSIS eDevice information for this vendror.");
                                    break;
                            }
                        }
                        if (!string.IsNullOrWhiteSpace(nemsisCode))
                        {
                            medicalDeviceEventType.Value =
                                (MedicalDeviceEventType)EnumParse(typeof(MedicalDeviceEventType), nemsisCode, true);

                            // A code already in the list is not added again, so two rows mapping
                            // to the same code give a single entry.
                            if (eventTypes.Find((i) => i.Value == medicalDeviceEventType.Value) == null)
                                eventTypes.Add(medicalDeviceEventType);
                        }
                    }
                }
                // eDevice03 is left null when no row mapped, rather than set to an empty array.
                if (eventTypes.Count > 0)
                    eDeviceGroup.eDevice03 = eventTypes.ToArray();
            }
        }

        /// <summary>
        /// Uses only the first event ID that has waveform rows and then stops, so a device group
        /// carries at most one waveform. The group object is attached even when none of eDevice.04
        /// to .06 is in the dataset, with eDevice06Specified false.
        /// </summary>
        private void ProcessWaveformGroup(eDevicesEDeviceDeviceGroup eDeviceGroup, List<int> eventIDs)
        {
            eDevicesEDeviceDeviceGroupEDeviceWaveformGroup waveformGroup = new eDevicesEDeviceDeviceGroupEDeviceWaveformGroup();
            waveformGroup.eDevice06Specified = false;
            if (dsContains("eDevice.04") || dsContains("eDevice.05") || dsContains("eDevice.06"))
            {
                foreach (int eventID in eventIDs)
                {
                    // Waveforms are matched on both the event ID and prid.
                    DataRow[] waves = db.QueryCodeTableT("v_nemsis_eDevice_waveform", $"PROCEDURE_EVENT_ID={eventID} and PRID={prid}", "*", false).Select();
                    if (waves.Length > 0)
                    {
                        // The graphic helper runs first because the extension it returns, which
                        // GetBase64ByteArray may replace, becomes eDevice.04.
                        string waveformType = ProcessMedicalDeviceWaveformGraphic(waveformGroup, waves);
                        ProcessMedicalDeviceWaveformGraphicType(waveformGroup, waveformType);
                        ProcessMedicalDeviceMode(waveformGroup, eventID);
                        break;
                    }
                }
            }
            eDeviceGroup.eDeviceWaveformGroup = waveformGroup;
        }

        private void ProcessMedicalDeviceWaveformGraphicType(eDevicesEDeviceDeviceGroupEDeviceWaveformGroup waveformGroup, string extension)
        {
            if (dsContains("eDevice.04"))
            {
                waveformGroup.eDevice04 = extension;
            }
        }

        /// <summary>
        /// Takes the first waveform row and formats its NAME extension without the dot for
        /// eDevice.04, e.g. "strip.png" gives "png". Contents are encoded only when present and not
        /// DBNull. The extension is passed by ref, so that call may change it.
        /// </summary>
        private string ProcessMedicalDeviceWaveformGraphic(eDevicesEDeviceDeviceGroupEDeviceWaveformGroup waveformGroup, DataRow[] waveForms)
        {
            DataRow wave = waveForms.First();
            string extension = Format("eDevice.04", Path.GetExtension(wave["NAME"].ToString()).Replace(".", ""));

            if (dsContains("eDevice.05") && wave["CONTENTS"] != null && !DBNull.Value.Equals(wave["CONTENTS"]))
                waveformGroup.eDevice05 = db.GetBase64ByteArray(wave["CONTENTS"], ref extension, wave["NAME"].ToString(), zipAttachments);
            return extension;
        }

        /// <summary>
        /// Reads the procedure row for the event and uses the first rule that matches, in the order
        /// written. Comparisons use object.Equals on the column values, so they match only when the
        /// column holds strings equal to these literals. The chosen enum member is converted to its
        /// name and parsed back.
        /// </summary>
        private void ProcessMedicalDeviceMode(eDevicesEDeviceDeviceGroupEDeviceWaveformGroup waveformGroup, int eventID)
        {
            if (dsContains("eDevice.06"))
            {
                String value = "";
                DataRow[] procRows = db.GetRows("PR_PROCEDURES", "EVENTID=" + eventID, "");
                if (procRows.Length > 0)
                {
                    DataRow procRow = procRows.First();
                    if (procRow != null)
                    {
                        // External Defibrilation
                        if (procRow["FIELD3"].Equals("Defibrillation") && procRow["FIELD4"].Equals("1"))
                        {
                            value = AEDPacingOrCO2Mode.External_Defibrillation.ToString();
                        }
                        // Automatic Defibrillation
                        else if (procRow["FIELD3"].Equals("Defibrillation") && procRow["FIELD4"].Equals("2"))
                        {
                            value = AEDPacingOrCO2Mode.Automatic_Defibrillation.ToString();
                        }
                        // Manual Defibrillation
                        else if (procRow["FIELD3"].Equals("External Pacing") && procRow["FIELD6"].Equals("5225"))
                        {
                            value = AEDPacingOrCO2Mode.Manual_Defibrillation.ToString();
                        }
                        // Synchronous Defibrillation 
                        else if (procRow["FIELD3"].Equals("Defibrillation") && procRow["FIELD4"].Equals("3"))
                        {
                            value = AEDPacingOrCO2Mode.Synchronous_Defibrillation.ToString();
                        }
                        // External
                        else if (procRow["PROCEDURE"].Equals("Intubation") && procRow["FIELD4"].Equals("4") && procRow["FIELD7"].Equals("1"))
                        {
                            value = AEDPacingOrCO2Mode.External.ToString();
                        }
                        // Synchronous Cardioversion
                        else if (procRow["FIELD3"].Equals("External Pacing") && procRow["FIELD6"].Equals("5230"))
                        {
                            value = AEDPacingOrCO2Mode.Synchronous_Cardioversion.ToString();
                        }
                        // Fixed Rate
                        else if (procRow["PROCEDURE"].Equals("Intubation") && procRow["FIELD4"].Equals("4") && procRow["FIELD7"].Equals("2"))
                        {
                            value = AEDPacingOrCO2Mode.Fixed_Rate.ToString();
                        }
                        // An empty value means no rule matched, so eDevice06 stays unspecified.
                        if (!value.Equals(""))
                        {
                            waveformGroup.eDevice06 = (AEDPacingOrCO2Mode)EnumParse(typeof(AEDPacingOrCO2Mode), value, true);
                            waveformGroup.eDevice06Specified = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This function creates the ECG lead list as well as the ECG interpretation
        /// </summary>
        /// <param name="eDeviceGroup"></param>
        /// <param name="eventIDs"></param>
        private void ProcessMedicalDeviceECG(eDevicesEDeviceDeviceGroup eDeviceGroup, List<int> eventIDs)
        {
            // Collects distinct ECG leads and appends COMMENTS from every 12-lead EKG row across
            // all event IDs, in row order. Unlike the other device elements, these are not gated
            // by dsContains.
            List<eDevicesEDeviceDeviceGroupEDevice07> eDevice07List = new List<eDevicesEDeviceDeviceGroupEDevice07>();
            string ECGInterpretation = "";
            foreach (int eventID in eventIDs)
            {
                DataRow[] ekgLeads = db.QueryCodeTableWithLongDataType("PR_PROCEDURES", "EVENTID=" + eventID + " AND PROCEDURE='Cardiac' AND FIELD3='12-Lead EKG'", "*", false).Select();
                if (ekgLeads.Length > 0)
                {
                    foreach (DataRow procRow in ekgLeads)
                    {
                        string[] ids = procRow["FIELD5"].ToString().Split(',');    //12Lead IDs, sounds like it only stores one ever per element, but previous code looped

                        foreach (string id in ids)
                        {
                            if (!String.IsNullOrEmpty(id))
                            {
                                eDevicesEDeviceDeviceGroupEDevice07 medicalDeviceECGLead = new eDevicesEDeviceDeviceGroupEDevice07();
                                medicalDeviceECGLead.Value = (ECGLead)EnumParse(typeof(ECGLead), db.NEMSISLookupByValue("TB_NHTSA_ECGLEAD", id, "nemsis3"), true);

                                // Leads are deduplicated by value across all events in this device
                                // group.
                                if (eDevice07List.Find((i) => i.Value == medicalDeviceECGLead.Value) == null)
                                    eDevice07List.Add(medicalDeviceECGLead);
                            }
                        }
                        ECGInterpretation += procRow["COMMENTS"]?.ToString();
                    }
                }
            }
            // eDevice07 stays null when no lead ID was found.
            if (eDevice07List.Count > 0)
                eDeviceGroup.eDevice07 = eDevice07List.ToArray();

            ProcessMedicalDeviceECGInterpretation(eDeviceGroup, ECGInterpretation);
        }

        /// <summary>
        /// eDevice.08 is written only for non-empty text, after Format is applied for that element.
        /// </summary>
        private void ProcessMedicalDeviceECGInterpretation(eDevicesEDeviceDeviceGroup eDeviceGroup, string ECGInterpretation)
        {
            if (!string.IsNullOrEmpty(ECGInterpretation))
            {
                eDeviceGroup.eDevice08 = Format("eDevice.08", ECGInterpretation);
            }
        }

        /// <summary>
        /// Built only when at least one of eDevice.09 to .12 is in the dataset. Shock type, energy
        /// and count come from the first event ID that has a defibrillation row. ProcessPacingRate
        /// runs afterward with all event IDs, whether or not such a row was found.
        /// </summary>
        private void ProcessShockGroup(eDevicesEDeviceDeviceGroup eDeviceGroup, List<int> eventIDs)
        {
            if (dsContains("eDevice.09") || dsContains("eDevice.10") || dsContains("eDevice.11") || dsContains("eDevice.12"))
            {
                eDevicesEDeviceDeviceGroupEDeviceShockGroup shockGroup = new eDevicesEDeviceDeviceGroupEDeviceShockGroup();
                // Both flags start false so serialization omits shock type and energy unless a
                // helper sets them.
                shockGroup.eDevice09Specified = false;
                shockGroup.eDevice10Specified = false;
                foreach (int eventID in eventIDs)
                {
                    DataRow[] procRows = db.GetRows("PR_PROCEDURES", "PROCEDURE='Cardiac' AND FIELD3='Defibrillation' AND EVENTID = " + eventID, "");
                    if (procRows.Length > 0)
                    {
                        DataRow procRow = procRows.First();
                        ProcessTypeOfShock(shockGroup, procRow);
                        ProcessShockOrPacingEnergy(shockGroup, procRow);
                        ProcessTotalNumberOfShocksDelivered(shockGroup, procRow);
                        break;
                    }
                }
                ProcessPacingRate(eventIDs, shockGroup);
                eDeviceGroup.eDeviceShockGroup = shockGroup;
            }
        }

        /// <summary>
        /// A FIELD6 value of "5310" maps to Manual and "5315" maps to Synchronous; any other value
        /// leaves eDevice09 unspecified.
        /// </summary>
        private void ProcessTypeOfShock(eDevicesEDeviceDeviceGroupEDeviceShockGroup shockGroup, DataRow procRow)
        {
            if (dsContains("eDevice.09"))
            {
                if (procRow != null && !String.IsNullOrEmpty(procRow["FIELD6"].ToString()))
                {
                    if (procRow["FIELD6"].Equals("5310"))
                    {
                        shockGroup.eDevice09 = TypeOfShock.Manual;
                        shockGroup.eDevice09Specified = true;
                    }
                    else if (procRow["FIELD6"].Equals("5315"))
                    {
                        shockGroup.eDevice09 = TypeOfShock.Synchronous;
                        shockGroup.eDevice09Specified = true;
                    }
                }
            }
        }

        /// <summary>
        /// FIELD5 must parse as a decimal; e.g. "200" gives 200 and marks eDevice10 as specified,
        /// while unparseable text leaves it unspecified.
        /// </summary>
        private void ProcessShockOrPacingEnergy(eDevicesEDeviceDeviceGroupEDeviceShockGroup shockGroup, DataRow procRow)
        {
            if (dsContains("eDevice.10"))
            {
                if (procRow != null && !String.IsNullOrEmpty(procRow["FIELD5"].ToString()))
                {
                    if (decimal.TryParse(procRow["FIELD5"].ToString(), out decimal decValue))
                    {
                        shockGroup.eDevice10 = decValue;
                        shockGroup.eDevice10Specified = true;
                    }
                }
            }
        }
        #endregion


    }
