using System;
using System.Collections.Generic;
using System.Data;
using System.Configuration;
using System.Linq;
using nemsis334ems;
using nemsisbase;

public partial class evteZaPCR : NorraTiaSetHeaderPatientCareReport
{
    #region Conversion/formatting functions

    #region Default Functions

    // This function sets the value of a time field, or defaults it to not reporting, a pertinent
    // negative, not applicable or not recorded when there is no value to export.
    public void DefaultNullTime(dynamic tmp, string fieldName, string fieldValue, bool isNotApplicable)
    {
        // The order of precedence is: a not-reporting setting, then a pertinent negative, then not
        // applicable, then not recorded for an empty value. Only when all of these fail is a real
        // time written, so a recorded time is dropped whenever an earlier rule applies.
        if (this.db.SendNotReporting(fieldName))
        {
            tmp.NV = NOTREPORTING;
        }
        else
        {
            // Negative prefix overrides Null setting
            if (this.db.GetValues(PERTNEG(fieldName, "")).Count > 0)
            {
                // The first stored pertinent negative for the field is used. Any others are
                // ignored.
                tmp.PN = this.db.GetValues(PERTNEG(fieldName, "")).First().ToString();
            }
            else if (isNotApplicable)
            {
                tmp.NV = NOTAPPLICABLE;
            }
            else
            {
                // This is an empty-string check only, so a null fieldValue is not treated as empty
                // here.
                if (fieldValue.Equals(""))
                {
                    tmp.NV = NOTRECORDED;
                }
                else
                {
                    tmp.Value = TZ(fieldValue);
                }
            }
        }
    }

    /// <summary>
    /// Default a null to the configured state for the editing session
    /// 
    /// This function will perform the necessary handling for a date field that
    /// has no value, so that when exported it is one of the null values.
    /// </summary>
    public void DefaultNullTimeString(dynamic tmp, string fieldName, string fieldValue, bool isNotApplicable = false)
    {
        //If schema Version is Partial then don't default the nulls (others may have pending changes to be merged)
        if (this.schemaVersion == PARTIAL)
        {
            // In a partial export, the fields are left untouched so that no null value overwrites
            // data that other sessions may still merge.
            return;
        }

        if (this.db.SendNotReporting(fieldName))
        {
            tmp.NV = NOTREPORTING;
        }
        else
        {
            // Negative prefix overrides Null setting
            if (this.db.GetValues(PERTNEG(fieldName, "")).Count > 0)
            {
                tmp.PN = this.db.GetValues(PERTNEG(fieldName, "")).First().ToString();
            }
            else if (isNotApplicable)
            {
                tmp.NV = NOTAPPLICABLE;
            }
            else
            {
                if (String.IsNullOrEmpty(fieldValue))
                {
                    tmp.NV = NOTRECORDED;
                }
                else
                {
                    // A value that begins with the NULLDATE marker is exported as not recorded
                    // rather than as a date.
                    if (fieldValue.Substring(0, NULLDATE.Length).Equals(NULLDATE))
                        tmp.NV = NOTRECORDED;
                    else if (!String.IsNullOrEmpty(fieldValue))
                        tmp.Value = TZString(fieldValue);
                }
            }
        }
    }
    /// <summary>
    /// I take the time passed in and convert it from the service time zone to the GMT.
    /// 
    /// Note:  The NEMSIS standard requires the incoming datestamp to be in the local time. However, the exported times have to be GMT.  Therefore, we
    /// need to get the offset for the service time zone.  We gather this information from the database when we query the service table to get the system service information.
    /// </summary>
    /// <param name="time"></param>
    /// <returns>DateTime</returns>
    private DateTime TZ(string time)
    {
        System.DateTime dt = System.DateTime.ParseExact(time, "M/d/yyyy h:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture);

        // This is the same GMT switch as in TZString. When it is on, ParseExact's result is
        // treated as the service's local time and converted to UTC. When it is off, the parsed
        // time is returned as is. The input must match "M/d/yyyy h:mm:ss tt" exactly or ParseExact
        // throws.
        if (this.db.QueryDataSetMeta(nemsisDataSet, "V3_USE_GMT").Equals("1"))
            return TimeZoneInfo.ConvertTimeToUtc(dt, TimeZoneInfo.FindSystemTimeZoneById(this.ServiceInfo["MSTZ_ID"].ToString()));
        else
            return dt;
    }

    /// <summary>  
    /// I take the time passed in and convert it into NEMSIS-Capable XML Date Time.
    /// 
    /// Note:  The NEMSIS standard requires the incoming datestamp to be in the local time. However, the exported times have to be GMT.  Therefore, we
    /// need to get the offset for the service time zone.  We gather this information from the database when we query the service table to get the system service information.
    /// </summary>
    /// <param name="time"></param>
    /// <returns>String</returns>
    private String TZString(string time)
    {
        // The value is first normalized through DateTime.Parse so that inputs in other parseable
        // layouts reach the strict ParseExact below in the one accepted form; the zero-padded hour
        // "hh" still matches the "h" pattern.
        time = DateTime.Parse(time).ToString("M/d/yyyy hh:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture);
        System.DateTime dt = System.DateTime.ParseExact(time, "M/d/yyyy h:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture);
        bool suppress_seconds = true; // removes seconds on export if setting (defaulted to 0)
        // The seconds are zeroed only when the "suppress_seconds" setting is "1". For example,
        // 14:05:37 exports as 14:05:00. Any other value, or no setting, keeps the seconds.
        if (this.db.QueryDataSetMeta(nemsisDataSet, "suppress_seconds").Equals("1"))
            suppress_seconds = false;
        // With "V3_USE_GMT" set to "1", the local time is converted to UTC using the service's
        // time zone id and the text is suffixed with "-00:00". Otherwise the local time is sent
        // unchanged with the service's own offset text appended. For example,
        // "2024-03-01T14:05:00" plus the offset.
        if (this.db.QueryDataSetMeta(nemsisDataSet, "V3_USE_GMT").Equals("1"))
        {
            DateTime convertedTime = TimeZoneInfo.ConvertTimeToUtc(dt, TimeZoneInfo.FindSystemTimeZoneById(this.ServiceInfo["MSTZ_ID"].ToString()));
            if (!suppress_seconds) convertedTime = convertedTime.AddSeconds(-convertedTime.Second);
            // The "{0:s}" pattern gives a sortable "yyyy-MM-ddTHH:mm:ss" with no zone, so the zone
            // text has to be appended by hand.
            return string.Format("{0:s}", convertedTime) + "-00:00";
        }
        else
        {
            if (!suppress_seconds) dt = dt.AddSeconds(-dt.Second);
            return string.Format("{0:s}", dt) + this.ServiceInfo["trueTimeOffset"].ToString();
        }
    }

    private Boolean? IsPTA(string eventDate, string PTAColumnValue)
    {
        // An explicit PTA column value wins over any date comparison. "1" means true, "0" means
        // false, and any other non-empty text means unknown (null).
        if (!string.IsNullOrEmpty(PTAColumnValue))
        {
            if (PTAColumnValue.Equals("1"))
            {
                return true;
            }
            else if (PTAColumnValue.Equals("0"))
            {
                return false;
            }
            else
            {
                return null;
            }
        }
        else
        {
            // Without both dates the result is unknown (null), unless the column value decided it
            // above.
            if ((string.IsNullOrEmpty(this.CLOSESTPATIENTDATE)) || (string.IsNullOrEmpty(eventDate)))
            {
                return null;
            }
            else
            {
                // The literal text "PTA" in the event date, in any case, counts as prior to
                // arrival.
                if (eventDate.ToUpper().Equals("PTA"))
                {
                    return true;
                }
                else
                {
                    eventDate = DateTime.Parse(eventDate).ToString("M/d/yyyy hh:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture);
                    // This rewrites the shared field in normalized form. Later calls reparse the
                    // same value without change.
                    this.CLOSESTPATIENTDATE = DateTime.Parse(this.CLOSESTPATIENTDATE).ToString("M/d/yyyy hh:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture);
                    System.DateTime eventDateTime = System.DateTime.ParseExact(eventDate, "M/d/yyyy h:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture);
                    System.DateTime closestPatientDateTime = System.DateTime.ParseExact(this.CLOSESTPATIENTDATE, "M/d/yyyy h:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture);
                    TimeSpan ts = eventDateTime - closestPatientDateTime;
                    // An event at or after the closest patient date gives false. For example, an
                    // event 10 minutes earlier has Minutes = -10, which gives true.
                    if ((ts.Seconds >= 0) && (ts.Minutes >= 0) && (ts.Hours >= 0) && (ts.Days >= 0))
                        return false;
                    else
                        return true;
                }
            }
        }

    }

    /// <summary>
    /// This function ensures that the timezone is in a valid NEMSIS format.
    /// </summary>
    /// <param name="offset"></param>
    /// <returns></returns>
    private String FormatTimezone(string offset)
    {
        // The offset is given in hours as a number. "-5" gives "-05:00" and "5.5" gives "05:30".
        // The sign appears only for negative offsets.
        TimeSpan offsetTime = TimeSpan.FromHours(Convert.ToDouble(offset));
        return string.Format("{0}:{1}", offsetTime.Hours.ToString("00"), offsetTime.Minutes.ToString("00"));
    }

    /// <summary>
    /// Passed as a parameter to the constructor to build our custom dataset object.  This constructor requires the prid to be passed in so that the
    /// PCR can be built for that particular prid.  
    /// </summary>
    /// <param name="_prid">Primary Request Id in the database</param>
    /// <param name="_dataset">Needs to be an acceptable state value</param>
    /// <param name="_exportVersion">NEMSIS3 export version</param>
    /// <param name="_db">Database layer object</param>
    /// <param name="DLLVersion">Software version</param>
    /// <param name="_agencyNumber">NEMSIS assigned agency number</param>
    /// <param name="_schemaVersion">What is the minimum NEMSIS schema version for the record export</param>
    public evteZaPCR(NorraTiaSetHeaderPatientCareReport pcr, int _prid, string _dataset, string _exportVersion, IevteZaDB _db, string DLLVersion, string _agencyNumber, int _schemaVersion = 61)
    {
        // Set the specialty care type via the enum in order to produce the transport string
        this.SpecialtyCareTransportLevel = CMSServiceLevel.CCT.ToString();

        // Set the values for future comparison to determine the versions of NEMSIS being used.
        this.NEMSISVERSION_334 = new Version("3.3.4");
        // These versions serve as reference points for comparisons with NEMSIS3VERSION_TARGET
        // elsewhere in the class.
        this.NEMSISVERSION_340 = new Version("3.4.0");
        this.NEMSISVERSION_350 = new Version("3.5.0");

        // Assign the values passed into the constructor to the variables in the dataset class
        this.prid = _prid;
        this.db = _db;
        this.nemsisDataSet = _dataset;

        // Set the export version
        this.NEMSIS3VERSION = _exportVersion;
        // The export version string must parse as a System.Version, or the constructor throws
        // here.
        this.NEMSIS3VERSION_TARGET = new Version(NEMSIS3VERSION);
        this.schemaVersion = _schemaVersion;

        // Set the agency number in the dataset
        this.agencyNumber = _agencyNumber;

        // Working memory to capture custom configuration 
        bool skip_custom_config_null = true;

        // Set the database prid
        this.db.SetPRMAIN(this.prid);

        // See if custom configurations should be skipped
        if (this.db.QueryDataSetMeta(this.nemsisDataSet, "skip_custom_config_if_null").Equals("0"))
            skip_custom_config_null = false;       // do not skip null custom configuration

        // Nemsis flag that will automatically populate missing fields 
        if (ConfigurationManager.AppSettings["NJAutoPopulateEmpty"] != null && ConfigurationManager.AppSettings["NJAutoPopulateEmpty"].Equals("1") && this.nemsisDataSet.Equals("NJ"))
            NJAutoPopulateEmpty = true;

        // Start bringing over the PR
        // Get the service and data points from the database - shared amongst the datasets.
        this.ServiceInfo = this.db.ServiceInfo(prid.ToString());
        // ServiceInfo must be loaded before any time conversion, because TZ and TZString read
        // "MSTZ_ID" and "trueTimeOffset" from it.
        this.DataPoints = this.db.TBDataPoints(prid.ToString());
        this.serviceID = Convert.ToInt32(this.ServiceInfo["SERVICE_ID"]);
        // This relies on SetPRMAIN having been called above, so that database lookups refer to
        // this prid.
        this.db.QueryDatasetSettings(serviceID, this.nemsisDataSet, this.ServiceInfo["STATE"].ToString());

        // Using this object to determine what to run and what not to run in the database.
        WebServiceInfo info = new WebServiceInfo(this.nemsisDataSet, this.agencyNumber, serviceID, this.NEMSIS3VERSION, this.db, true);
        // ExportUUIDAsStateID is set only when the web service info is found. Otherwise it keeps
        // its existing value.
        if (info.InfoFound == true)
        {
            this.zipAttachments = info.ZipAttachments;
            this.exportUUIDAsStateID = info.ExportUUIDAsStateID;
        }
        else
        {
            this.zipAttachments = false;
        }

        string ds = this.nemsisDataSet;

        // Special case for US datasets required by NEMSIS stting Countrysubdivision to NY for instance to use 36 to 
        // get datasettings information returned from the database.
        if (this.nemsisDataSet.Substring(0, 2).Equals("US"))
        {
            ds = this.ServiceInfo["STATE"].ToString();
        }

        // Blobs are used for the narrative and the state overrides section.
        this.db.QueryBlobExportByDataset(this.prid.ToString(), ds);

        // Get the e Device types from the database for updating to NEMSIS for the eDevice section.
        this.db.SetNemsisEDeviceTypesByPrid(this.prid.ToString());

        // Put dispatch on new subspecs - just populate the dispatch information for use down the road
        this.db.DispatchInfo(this.prid);

        // Set the object containing a reference to the chardata
        this.db.SetChartDataSet(this.prid.ToString(), this.nemsisDataSet);

        // Setup custom elements
        // Custom records are used by customers to get what is normally a NOTAPPLICABLE to populate for traditional pieces of NEMSIS that are not standard in the agency functionality.
        this.customElements = new CustomElements();
        this.customElements.ServiceInfo = this.ServiceInfo;
        this.customElements.NemsisDataSet = this.nemsisDataSet;
        this.customElements.Database = this.db;
        // The setting must be numeric, or Convert.ToInt32 throws. An absent setting depends on
        // what QueryDataSetMeta returns.
        int export_national_custom = Convert.ToInt32(this.db.QueryDataSetMeta(this.nemsisDataSet, "export_national_custom"));
        this.customElements.LoadCustomConfig(this.db.QueryCustomConfig(prid.ToString(), this.nemsisDataSet, this.NEMSIS3VERSION, skip_custom_config_null, export_national_custom));
        this.customElements.LoadResults(this.db.QueryCustomResults(prid.ToString(), this.nemsisDataSet, this.NEMSIS3VERSION, export_national_custom));

        // Load filtered system codes specific to BILL NEMSIS dataset
        if (this.nemsisDataSet.Equals("BILL"))
        {
            // The filter is built from the chart's CMDFAC_ID, so it limits the outcome codes to
            // that facility.
            this.customElements.LoadCustomCodeTables(this.db.QueryCodeTableT("v_pr_outcomes_nemsis3", "CMDFAC_ID = " + this.db.GetValue("PR_MAIN.CMDFAC_ID"), "name,nemsis3,nemsis3_dispo_name", false));
        }

        #endregion

        // Setup intermediate booleans for use in preparing the bulk for settings or other environment circumstances.
        bool noPatientTab = false;
        bool noTreatmentTab = false;

        eRecord eRecord = new eRecord();

        // Instantiate the narrative builder 
        this.narrativeBuilder = new NarrativeBuilder("");

        // Setup the header part of the eRecord (two pieces)
        eRecord.eRecord01 = this.prid.ToString().PadLeft(3, '0');
        eRecord.eRecordSoftwareApplicationGroup = GetSoftwareInfo(DLLVersion);
        pcr.eRecord = eRecord;

        // Exports the Response Section (one piece)
        pcr.eResponse = this.Response();

        // Exports the disposition section
        string recType = this.db.GetValue("PR_MAIN.REC_TYPE").ToString();
        string allow_scene_while_reporting_party = this.db.QueryDataSetMeta(this.nemsisDataSet, "allow_scene_for_not_applicable");
        DispositionUtil disposition = new DispositionUtil(nemsisDataSet, recType, allow_scene_while_reporting_party);
        // The response section has to exist first, because eResponse07 is read from it here.
        pcr.eDisposition = base.eDisposition = this.Disposition(ref disposition, (int)pcr.eResponse.eResponse07);

        #region Setup time defaul
        // Set default values for the time strings 
        this.enrouteTimeString = new eTimesETimesString();
        this.DefaultNullTimeString(this.enrouteTimeString, "eTimes.05", this.db.GetValue("PR_MAIN_PARENT.DT_ENROUTE"), false);
        this.arriveTimeString = new eTimesETimesString();
        // The arrival time is marked not applicable when the disposition finds the scene not
        // applicable, based on the en-route time that was just defaulted. The en-route time must
        // therefore be set first.
        this.DefaultNullTimeString(this.arriveTimeString, "eTimes.06", this.db.GetValue("PR_MAIN_PARENT.DT_ARRIVE"), !disposition.IsSceneApplicable(this.enrouteTimeString));
        #endregion
        #region Setup disposition, crew, and times
        // Provider of EMS service
        int numberAttentingClinicians = 0;

        // These sections must be setup before the times are set as it uses the data gathered to generate
        // an NV value if the timestamp is invalid.
        pcr.eDispatch = this.Dispatch(ref numberAttentingClinicians);
        // DispatchUtil is built from the finished dispatch section and the clinician count that
        // Dispatch filled by ref. Injury and CardiacArrest rely on it.
        DispatchUtil dispatch = new DispatchUtil(pcr.eDispatch, numberAttentingClinicians);
        pcr.eCrew = this.Crew();

        // The times function must be derived from the disposition
        pcr.eTimes = this.Times(disposition);
        #endregion
        #region Setup everything else
        // These sections must be setup in this order as they rely on the data put in the struture by the functions
        // before they are called (notes the disposition goes before the patient and medications):
        pcr.ePatient = this.Patient(disposition.PatientApplicable);
        pcr.ePayment = this.Payment(disposition);
        pcr.eScene = this.Scene(disposition);
        pcr.eSituation = this.Situation(disposition);    // this sets patient refused care and other not noted items
        pcr.eInjury = this.Injury(dispatch);

        // Map the cardiac arrest
        pcr.eArrest = this.CardiacArrest(dispatch);

        #endregion

        # region Subtables setup
        // Determine if the patient needs to be marked as N/A while keeping data for the rest of the record

        if ((pcr.ePatient.ePatientPatientNameGroup != null) && (pcr.ePatient.ePatientPatientNameGroup.ePatient02 != null) && !String.IsNullOrEmpty(pcr.ePatient.ePatientPatientNameGroup.ePatient02.Value))
        {
        }
        else if ((pcr.ePatient.ePatientPatientNameGroup != null) && (pcr.ePatient.ePatientPatientNameGroup.ePatient03 != null) && !String.IsNullOrEmpty(pcr.ePatient.ePatientPatientNameGroup.ePatient03.Value))
        { }
        else if ((pcr.ePatient.ePatient08 != null) && !String.IsNullOrEmpty(pcr.ePatient.ePatient08.Value))
        { }
        else if ((pcr.ePatient.ePatient09 != null) && !String.IsNullOrEmpty(pcr.ePatient.ePatient09.Value))
        { }
        else if ((pcr.ePatient.ePatient13 != null) && !String.Equals(pcr.ePatient.ePatient13.Value.ToString(), "Null", StringComparison.OrdinalIgnoreCase))
        { }
        else { noPatientTab = true; }
        // This setting forces the patient sections to stay applicable even with no identifying
        // data.
        if (db.QueryDataSetMeta(nemsisDataSet, "patient_always_applicable").Equals("1"))   // reset no patient tab to false if configuration is set
            noPatientTab = false;

        if (!disposition.TreatmentApplicable) { noTreatmentTab = true; }

        pcr.eHistory = this.History(noPatientTab);

        // Map the vitals NEMSIS element and update the Dictionary of summary measurements
        Dictionary<String, customEVitalsGroup> eVitalsSummary = new Dictionary<string, customEVitalsGroup>();
        pcr.eVitals = this.Vitals(noPatientTab, noTreatmentTab, disposition, eVitalsSummary);

        pcr.eExam = this.Exam(noPatientTab, disposition);

        pcr.eNarrative = this.Narrative(disposition);

        pcr.eLabs = this.Labs();

        pcr.eProtocols = this.Protocols(noPatientTab);

        pcr.eOutcome = this.HospitalOutcome(disposition);

        // Perform on the fly querying of the medications table while setncing data from the new custom tables  
        DataTable pr_meds = this.LoadPCRMedications();
        pcr.eProcedures = this.Procedures(noPatientTab, noTreatmentTab, eVitalsSummary, pr_meds);
        pcr.eMedications = this.Medications(noPatientTab, noTreatmentTab, pr_meds);
        pcr.eAirway = this.Airway(noPatientTab, noTreatmentTab);
        // This reads eScene05, so Scene must have run before this point.
        pcr.eDevice = this.Devices(pcr.eTimes, pcr.eScene.eScene05);

        // National/other fields that are useful for population and reporting
        pcr.eOther = this.NEMSISOther();

        #endregion

        # region Custom Element Setup
        // The custom configuration is finalized only after every section has been built, because
        // the custom results may use the finished PCR.
        this.customElements.CustomConfigurationGroup(this.nemsisDataSet);
        this.eCustomConfiguration = this.customElements.pcrCustomConfigurationGroup.ToArray();
        List<eCustomResultsECustomResultsResultsGroup> customResultsAggregate = this.CustomDataSetObjects(_dataset, this.customElements, pcr);
        // State-specific results are appended to the results already loaded from the database
        // before the array is taken.
        this.customElements.AddAdditionalResults(customResultsAggregate);
        pcr.eCustomResults = this.customElements.pcrCustomResultsGroup.ToArray();
        #endregion

    }

    public List<eCustomResultsECustomResultsResultsGroup> CustomDataSetObjects(string dataset, CustomElements customElements, NorraTiaSetHeaderPatientCareReport pcr = null)
    {
        List<eCustomResultsECustomResultsResultsGroup> customResultsGroups = new List<eCustomResultsECustomResultsResultsGroup>();
        Dictionary<string, string> retVal = new Dictionary<string, string>();
        switch(dataset)
        {
            case "MI":
                bool hasMIMCACode = false;
                foreach (eCustomResultsECustomResultsResultsGroup resultGroup in customElements.pcrCustomResultsGroup)
                {
                    // The Michigan MCA code is added only if no loaded result already carries it,
                    // which avoids a duplicate entry.
                    if (resultGroup.eCustomResults02.Equals(StateSpecific.MICHIGAN_MCA))
                    {
                        hasMIMCACode = true;
                    }
                }

                // When there is no default location code, the error is logged and no MCA result is
                // added. The export continues without it.
                if (string.IsNullOrWhiteSpace(db.DefaultLocationCode()))
                {
                    db.LogError("Michigan requires a default MCD/MCA code via configuration or a value entered per chart on the Page 9 State Custom fields.");
                    break;
                }

                if (!hasMIMCACode)
                {
                    customResultsGroups.Add(StateSpecific.MichiganMCA(db.DefaultLocationCode()));
                }

                break;
            case "NC":
                // The North Carolina booleans come from counters that must already have been
                // filled by the section builders, which are called before this in the constructor.
                retVal.Add("isNewPCR", db.IsNewChart(prid, dataset));
                retVal.Add("medsGiven", medsGiven.ToString());
                retVal.Add("procsDone", procsDone.ToString());
                retVal.Add("vitalsTaken", vitalsTaken.ToString());

                customResultsGroups = StateSpecific.EMSPICBooleanValues(retVal);
                break;
            case "BILL":
                eCustomResultsECustomResultsResultsGroup x = new eCustomResultsECustomResultsResultsGroup();
                eCustomResultsECustomResultsResultsGroupECustomResults01 y = new eCustomResultsECustomResultsResultsGroupECustomResults01();
                y.Value = this.db.StandardLookup("PR_MAIN.OUTCOME", "NAME" /* examples: ED or ER */);
                x.eCustomResults01 = new eCustomResultsECustomResultsResultsGroupECustomResults01[] { y };
                // The BILL export carries the outcome name under the result id "evteZaOutcome".
                x.eCustomResults02 = "evteZaOutcome";
                customResultsGroups.Add(x);
                break;
            case "CARES":
            // CARES and any unlisted dataset add no extra results and return an empty list.
            default:
                break;
        }

        return customResultsGroups;
    }

    #endregion

    #region Local Functions

    private eRecordERecordSoftwareApplicationGroup GetSoftwareInfo(string DLLVersion)
    {
        eRecordERecordSoftwareApplicationGroup era = new eRecordERecordSoftwareApplicationGroup();
        era.eRecord02 = "evteZa";
        era.eRecord03 = "evteZa";
        era.eRecord04 = DLLVersion;
        return era;
    }

    /// <summary>
    /// Since the dataset does not have column names this function allows us to query
    /// the metadata table and determine if the field name passed in as a parameter
    /// has an xpath in the dataset or not.
    /// </summary>
    /// <param name="field">The name of the field/column in the database</param>
    private bool dsContains(string field)
    {
        bool exists = false;
        if (this.db.NEMSISDataSetContains(field, true))
        {
            exists = true;
        }
        return exists;
    }

    /// <summary>
    /// This function handles the formatting of values in EvteZa to allow the us to 
    /// display one set of values (typical values configured for the agency) and export
    /// another set of values (typical null settings or modified based on state rules).
    /// This function consults the database to retrieve a formatted value based on 
    /// the database field's name.
    /// </summary>
    /// <param name="fieldName">The database column name</param>
    /// <param name="fieldValue">The current value in the column</param>
    private string Format(string fieldName, string fieldValue)
    {
        return this.db.Format(fieldName, fieldValue);
    }

    /// <summary>
    /// Format the field value for exporting.
    /// 
    /// This function will check to see if the formatted value is an empty string and if not replace
    /// the value of the ref parameter passed into the function.
    /// </summary>
    /// <param name="fieldName">The database column name</param>
    /// <param name="formatField">Ref parameter that receives the formatted value if the formatted 
    /// value is not an empty string.</param>
    /// <param name="fieldValue">The current field value.</param>
    private void FormatIfNotNull(string fieldName, ref string formatField, string fieldValue)
    {
        string tempField = this.db.Format(fieldName, fieldValue);
        if (!string.IsNullOrEmpty(tempField))
        {
            formatField = tempField;
        }
    }

    /// <summary>
    /// This function leverages the previously defined Format function but is used
    /// when passing an array of string values (usually NEMSIS v2/v3).
    /// 
    /// The first non-empty value is formatted for exporting.  
    /// 
    /// </summary>
    /// <param name="fieldName"></param>
    /// <param name="strings">Candidate values of the field</param>
    internal string CoalesceAndFormat(string fieldName, params string[] strings)
    {
        // The first non-null, non-empty candidate is formatted. If all candidates are empty, null
        // is passed to Format.
        var formatted = strings.FirstOrDefault(s => !string.IsNullOrEmpty(s));
        return Format(fieldName, formatted);
    }

    internal static bool IsNull(int value)
    {
        // Both bounds are exclusive, so 7701000 and 7702000 themselves are not treated as null
        // values.
        if ((value > 7701000)
            && (value < 7702000))
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    internal static bool IsNull(string value)
    {
        int intValue = 0;
        // Non-numeric text, including an empty or null string, is never treated as a null value.
        if (!Int32.TryParse(value, out intValue))
        {
            return false;
        }

        if ((Convert.ToInt32(value) > 7701000) && (Convert.ToInt32(value) < 7702000))
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    internal static bool IsNegative(int value)
    {
        // Both bounds are exclusive, as in IsNull.
        if ((value > 8801000)
            && (value < 8802000))
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    internal static bool IsNegative(string value)
    {
        int intValue = 0;
        // Non-numeric text is never treated as a negative.
        if (!Int32.TryParse(value, out intValue))
        {
            return false;
        }

        if ((Convert.ToInt32(value) > 8801000) && (Convert.ToInt32(value) < 8802000))
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Takes a standard code table and version and looks up what the preferred version
    /// of the code emits based on the export version passed into this dataset creator.
    /// The most common use case for this function will be the cardiac arrest data point. 
    /// </summary>
    internal string GetNemsisCodeBasedOnNemsisCodeVersion(string nemCode, string codeTable, string filter, string overrideFilter = "")
    {
        // Only the first matching row is used. Without a match, or without a code version, the
        // code passed in is returned unchanged.
        if (this.db.QueryCodeTable(codeTable, filter, "*", false).Count() > 0)
        {
            var table = this.db.QueryCodeTable(codeTable, filter, "*", false).First();
            if (!string.IsNullOrEmpty(table["NEMSIS3_CODE_VERSION"].ToString()))
            {
                nemCode = this.db.CodeVersionLookup(this.NEMSIS3VERSION, table["NEMSIS3_CODE_VERSION"].ToString(), overrideFilter);
            }
        }

        return nemCode;
    }

    public void GetNegatives(dynamic fld, string path)
    {
    }

    private YesNoUnkValues YesNoUnkConvert(string val)
    {
        // Only "0" and "1" map to No and Yes. Any other value, including null, maps to Unknown.
        return val == "0" ? YesNoUnkValues.No : (val == "1" ? YesNoUnkValues.Yes : YesNoUnkValues.Unknown);
    }

    #endregion
}
