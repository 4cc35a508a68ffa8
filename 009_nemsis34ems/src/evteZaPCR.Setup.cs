using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using nemsisbase;
#if NEMSIS350
// The 3.5.0 assembly links this file too: its schema classes stand in namespace nemsis350ems.
using nemsis34ems = nemsis350ems;
using nemsis350ems;
#else
using nemsis34ems;
#endif
using System.Configuration;
using AwsHelper;

public partial class evteZaPCR : NorraTiaSetHeaderPatientCareReport
{

    private static string PERTNEGFLAG = "PertNeg";

    private static string PATIENTTABLE = "PR_PTMAIN";

    private static string PATIENTAGEVIEW = "V_PRPT_AGE";

    private static string EMPLOYERTABLE = "PT_EMPLOYER";

    private static int PARTIAL = 461;

    public static string NOTRECORDED = "7701003";
    public static string NOTAPPLICABLE = "7701001";
    public static string NOTREPORTING = "7701005";
    public static string UNABLE_TO_COMPLETE = "8801023";
    public static string REFUSED = "8801019";
    public static string APPROXIMATE = "8801029";
    public static string SYMPTOM_NOT_PRESENT = "8801031";

    public static string INVASIVEAIRWAYLIST = "'182692007','7443007','232664002'";

    public static string FULL_INVASIVELIST = "'241689008', '232674004', '397874007', '424979004', '232664002', '232679009', '232673005', '232689008', '232692007', '232690004', '397892004', '418613003', '7443007','182692007'";

    public static string[] PAIN_PROCEDURES = new string[] { "225399009", "423184003", "423401003" };

    public static string GLUCOSE_PROCEDURE = "33747003";

    private DataTable ralberenTypes = new DataTable("EVENTTYPES");

    private DataTable physioTypes = new DataTable("EVENTTYPES");

    private DataTable corsiumTypes = new DataTable("EVENTTYPES");

    private bool certificateGroupFound = false;

    private bool insuranceGroupFound = false;

    private bool closestRelativeGroupFound = false;

    private bool employerGroupFound = false;

    private bool supplyItemGroupFound = false;

#if NEMSIS350
    private string SpecialtyCareTransportLevel = CMSServiceLevel.Item2650015.ToString();
#else
    private string SpecialtyCareTransportLevel = CMSServiceLevel.SpecialtyCare.ToString();
#endif

    bool iseSituation19Expected = false;

    private Version NEMSISVERSION_334 = new System.Version("3.3.4");

    private Version NEMSISVERSION_340 = new System.Version("3.4.0");

    private Version NEMSISVERSION_350 = new System.Version("3.5.0");

    internal bool zipAttachments = true;

    internal bool exportUUIDAsStateID = false;

    string CLOSESTPATIENTDATE = "";

    // Appendix F
    // NOTE: Page 60 of the Precentations actually lists NOT REPORTING as 7701003 when in fact it tells us
    // programatically that Not Reporting is 7701005.  We always use what is defined in Attachment-F-Data-Element-Response-Lists.pdf
    // downloaded from https://nemsis.org/wp-content/uploads/2017/06/Attachment-F-Data-Element-Response-Lists.pdf (Version 3.5.0 6/28/2017)

    public evteZaPCR(NorraTiaSetHeaderPatientCareReport pcr, int _prid, string _dataset, string _exportVersion, IevteZaDB _db, string DLLVersion, string _agencyNumber, int _schemaVersion = 61)
    {
        prid = _prid;

        db = _db;

        nemsisDataSet = _dataset;

        NEMSIS3VERSION = _exportVersion;

        NEMSIS3VERSION_TARGET = new Version(NEMSIS3VERSION);

        schemaVersion = _schemaVersion;

        agencyNumber = _agencyNumber;

        bool ignoreCustomNulls = true;

        // PR_MAIN should be loaded prior to running this method so that narrativeBuilder functions as expected
        db.SetPRMAIN(prid);

        if (db.QueryDataSetMeta(nemsisDataSet, "skip_custom_config_if_null").Equals("0"))
        {
            ignoreCustomNulls = false;
        }

        if (ConfigurationManager.AppSettings["NJAutoPopulateEmpty"] != null && ConfigurationManager.AppSettings["NJAutoPopulateEmpty"].Equals("1") && nemsisDataSet.Equals("NJ"))
        {
            NJAutoPopulateEmpty = true;
        }

        ServiceInfo = db.ServiceInfo(prid.ToString());

        DataPoints = db.TBDataPoints(prid.ToString());

        serviceID = Convert.ToInt32(ServiceInfo["SERVICE_ID"]);

        db.QueryDatasetSettings(serviceID, nemsisDataSet, ServiceInfo["STATE"].ToString());

        // NEED TO LOAD WEB SERVICE INFO BECAUSE PCRs GENERATED VIA THE WEB UI DO NOT HAVE BLOBS RECORDED AT THE TIME OF PCR GENERATION
        WebServiceInfo webServiceInfo = new WebServiceInfo(nemsisDataSet, agencyNumber, serviceID, NEMSIS3VERSION, _db, true);

        if (webServiceInfo.InfoFound)
        {
            zipAttachments = webServiceInfo.ZipAttachments;

            exportUUIDAsStateID = webServiceInfo.ExportUUIDAsStateID;
        }
        else {
            zipAttachments = false;
        }

        // Query the Best BLOB from any state for the agency
        // USER_STATE is not populated when you first log in.  You have to wait for the AJAX call to synch it.
        // STATE uses the service address so it'll be a safe indicator of the state to use
        string stateToUseForBlobLookup = nemsisDataSet;

        // Only apply this lookup logic in the event the US State is not already specific to one state
        if (nemsisDataSet.Substring(0, 2).Equals("US"))
        {
            stateToUseForBlobLookup = ServiceInfo["STATE"].ToString();
        }

        db.QueryBlobExportByDataset(prid.ToString(), stateToUseForBlobLookup);

        db.SetNemsisEDeviceTypesByPrid(prid.ToString());

        db.DispatchInfo(prid);

        // the export database array needs to be empty to allow the custom custom configuration modules to be properly initialized
        // prid query must reference evteZa PCR ID and not database key
        db.SetChartDataSet(prid.ToString(), nemsisDataSet);

        customElements = new CustomElements();

        customElements.ServiceInfo = ServiceInfo;

        customElements.NemsisDataSet = nemsisDataSet;

        customElements.Database = db;

        // This export_national_custom logic and supporting arguments is a bridge space designed to inject NEMSIS XSD Enumeration definitions
        // to a combined export where we're merging extended or custom values from multiple states into the same XML file that NEMSISe only supports
        // for documented enumerations that must match the schema.  Necessary for WA where ePatient18 requires the 630xxxxx
        int exportNationalCustom = Convert.ToInt32(db.QueryDataSetMeta(nemsisDataSet, "export_national_custom")); 

        customElements.LoadCustomConfig(db.QueryCustomConfig(prid.ToString(),nemsisDataSet,NEMSIS3VERSION, ignoreCustomNulls, exportNationalCustom));

        customElements.LoadResults(db.QueryCustomResults(prid.ToString(), nemsisDataSet, NEMSIS3VERSION, exportNationalCustom));

        if (nemsisDataSet.Equals("BILL"))
            customElements.LoadCustomCodeTables(db.QueryCodeTableT("v_pr_outcomes_nemsis3", "CMDFAC_ID = " + db.GetValue("PR_MAIN.CMDFAC_ID"), "name,nemsis3,nemsis3_dispo_name", false));

        bool PatientAlwaysApplicable = false;

        bool PatientTreatmentNotApplicable = false;

        eRecord eRecord = new eRecord();

        narrativeBuilder = new NarrativeBuilder("");

        #region eRecord
        eRecord.eRecord01 = prid.ToString().PadLeft(3, '0');

        eRecord.eRecordSoftwareApplicationGroup = GetSoftwareInfo(DLLVersion);

        pcr.eRecord = eRecord;
        #endregion

        // eResponse Ambulance Response Information
        #region eResponse
        pcr.eResponse = Response();
        #endregion

        // eDisposition
        #region eDisposition
        string recType = db.GetValue("PR_MAIN.REC_TYPE").ToString();
        string allowSceneForNotApplicable = db.QueryDataSetMeta(nemsisDataSet, "allow_scene_for_not_applicable");
        DispositionUtil dUtil = new DispositionUtil(nemsisDataSet, recType, allowSceneForNotApplicable);
        // Disposition depends on eResponse07, so Response() must run before Disposition().
        int disposition = (int)pcr.eResponse.eResponse07;

        pcr.eDisposition = eDisposition = Disposition(ref dUtil, disposition);
        #endregion

        #region eTimes
        enrouteTimeString = new eTimesETimesString();

        DefaultNullTimeString(enrouteTimeString, "eTimes.05", db.GetValue("PR_MAIN_PARENT.DT_ENROUTE"), false);

        arriveTimeString = new eTimesETimesString();

        // Arrival time is marked not applicable when the scene is not applicable, judged from the
        // enroute time just built, so the enroute time must be set first.
        DefaultNullTimeString(arriveTimeString, "eTimes.06", db.GetValue("PR_MAIN_PARENT.DT_ARRIVE"), !dUtil.IsSceneApplicable(enrouteTimeString));
        #endregion

        #region eDispatch
        int DispatchPriority = 0;

        // DispatchPriority is filled by Dispatch() through ref and then passed to DispatchUtil for
        // eInjury and eArrest.
        pcr.eDispatch = Dispatch(ref DispatchPriority);

        // Used downstream by eInjury and eArrest
        DispatchUtil util = new DispatchUtil(pcr.eDispatch, DispatchPriority);
        #endregion

        #region eCrew
        pcr.eCrew = Crew();
        #endregion

        #region eTimes
        pcr.eTimes = Times(dUtil);
        #endregion

        #region ePatient
        pcr.ePatient = Patient(dUtil.PatientApplicable);
        #endregion

        #region ePayment
        pcr.ePayment = Payment(dUtil);
        #endregion

        #region eScene
        pcr.eScene = Scene(dUtil);
        #endregion

        #region eSituation
        pcr.eSituation = Situation(dUtil);
        #endregion

        #region eInjury
        pcr.eInjury = Injury(util);
        #endregion

        #region eArrest
        pcr.eArrest = CardiacArrest(util);
        #endregion

        #region eHistory
        // PatientAlwaysApplicable becomes true only when none of last name, first name,
        // ePatient08, ePatient09 or ePatient13 holds a value, that is, when the patient is
        // effectively unidentified.
        if (!(pcr.ePatient.ePatientPatientNameGroup != null
                && pcr.ePatient.ePatientPatientNameGroup.ePatient02 != null && !String.IsNullOrEmpty(pcr.ePatient.ePatientPatientNameGroup.ePatient02.Value)
                || pcr.ePatient.ePatientPatientNameGroup != null
                && pcr.ePatient.ePatientPatientNameGroup.ePatient03 != null && !String.IsNullOrEmpty(pcr.ePatient.ePatientPatientNameGroup.ePatient03.Value)
                || pcr.ePatient.ePatient08 != null && !String.IsNullOrEmpty(pcr.ePatient.ePatient08.Value)
                || pcr.ePatient.ePatient09 != null && !String.IsNullOrEmpty(pcr.ePatient.ePatient09.Value)
                || pcr.ePatient.ePatient13 != null && !String.Equals(pcr.ePatient.ePatient13.Value.ToString(), "Null", StringComparison.OrdinalIgnoreCase)))
        {
            PatientAlwaysApplicable = true;
        }

        string patient_always_applicable = db.QueryDataSetMeta(nemsisDataSet, "patient_always_applicable");

        // A dataset setting of "1" forces the flag back to false regardless of the demographics
        // found above.
        if (patient_always_applicable.Equals("1")) PatientAlwaysApplicable = false;

        if (dUtil.TreatmentApplicable == false) PatientTreatmentNotApplicable = true;

        pcr.eHistory = History(PatientAlwaysApplicable);
        #endregion

        #region eVitals
        Dictionary<string, customEVitalsGroup> vitalLookup = new Dictionary<string, customEVitalsGroup>();

        // vitalLookup is filled while vitals are built and read later by Procedures, so Vitals
        // must run first.
        pcr.eVitals = Vitals(PatientAlwaysApplicable, PatientTreatmentNotApplicable, dUtil, vitalLookup);
        #endregion

        #region eExam
        pcr.eExam = Exam(PatientAlwaysApplicable, dUtil);
        #endregion

        #region eNarrative
        pcr.eNarrative = Narrative(dUtil);
        #endregion

        #region eLabs
        pcr.eLabs = Labs();
        #endregion

        #region eProtocols
        pcr.eProtocols = Protocols(PatientAlwaysApplicable);
        #endregion

        #region eOutcome
        pcr.eOutcome = HospitalOutcome(dUtil);
        #endregion

        #region eMedications
        // Medications are loaded once and shared, because Procedures reads them before Medications
        // builds its section.
        DataTable pcrMedications = LoadPCRMedications();
        #endregion
       
        #region eProcedures

        pcr.eProcedures = Procedures(PatientAlwaysApplicable, PatientTreatmentNotApplicable, vitalLookup, pcrMedications);
        #endregion

        #region eMedications

        pcr.eMedications = Medications(PatientAlwaysApplicable, PatientTreatmentNotApplicable, pcrMedications);
        #endregion

        #region eAirway
        pcr.eAirway = Airway(PatientAlwaysApplicable, PatientTreatmentNotApplicable);
        #endregion

        #region eDevice
        // Devices needs eTimes and eScene05, so it must come after Times and Scene.
        pcr.eDevice = Devices(pcr.eTimes, pcr.eScene.eScene05);
        #endregion

        #region eOther
        pcr.eOther = NEMSISOther();
        #endregion

        // Custom configuration and results are gathered only after every section is built, so
        // values added by the section builders are included.
        customElements.CustomConfigurationGroup(nemsisDataSet);

        eCustomConfiguration = customElements.pcrCustomConfigurationGroup.ToArray();

        // Add the dataset specific custom results
        List<eCustomResultsECustomResultsResultsGroup> MedsAndProceduresItems = CustomDataSetObjects(_dataset, customElements, pcr);
        // Dataset-specific results are appended to the results already collected; only then is the
        // array assigned to the report.
        customElements.AddAdditionalResults(MedsAndProceduresItems);
        pcr.eCustomResults = customElements.pcrCustomResultsGroup.ToArray();
    }

    // evteZa uses Custom Configuration and Results as more of a creativity space allowing us to combine NEMSIS Enumerated Values Medications, Procedures,
    // PCR Element Values from multiple datasets or for Billing page content.  This method is the holding space that loads that custom functionality and injects it
    // with a dataset definition.
    public List<eCustomResultsECustomResultsResultsGroup> CustomDataSetObjects(string dataset, CustomElements customElements, NorraTiaSetHeaderPatientCareReport pcr = null)
    {
        List<eCustomResultsECustomResultsResultsGroup> eCustomResults = new List<eCustomResultsECustomResultsResultsGroup>();

        Dictionary<string, string> ncpics = new Dictionary<string, string>();

        switch (dataset)
        {
            // Added custom result for Michigan as to not break anyone else's custom results as well as MI having default value for location
            case "MI":
                bool hasMCAResult = false;
               
                // Only the presence of an MCA result matters; the loop keeps scanning after a
                // match without changing the outcome.
                foreach (eCustomResultsECustomResultsResultsGroup group in customElements.pcrCustomResultsGroup)
                {
                    if (group.eCustomResults02.Equals(StateSpecific.MICHIGAN_MCA))
                        hasMCAResult = true;
                }

                // eDisposition16
                string mca = db.DefaultLocationCode();
                // When no default MCA code exists the error is logged and no result is added; an
                // existing per-chart MCA result also suppresses the default.
                if (String.IsNullOrWhiteSpace(mca))
                    db.LogError("Michigan requires a default MCD/MCA code via configuration or a value entered per chart on the Page 9 State Custom fields.");
                else if (!hasMCAResult)
                   eCustomResults.Add(StateSpecific.MichiganMCA(db.DefaultLocationCode()));

                break;

            // Custom eCustomResults for NC
            case "NC":
                // From the NC SOP: For NC Specialized Care Transports Only.
                // This is displayed on the Custom tab on the Patient Care Report (PCR) but for SCT only.

                ncpics.Add("isNewPCR", db.IsNewChart(prid, dataset));

                // medsGiven, procsDone and vitalsTaken are read here, so the NC case relies on the
                // section builders having set them earlier.
                ncpics.Add("medsGiven", medsGiven.ToString());

                ncpics.Add("procsDone", procsDone.ToString());

                ncpics.Add("vitalsTaken", vitalsTaken.ToString());

                eCustomResults = StateSpecific.EMSPICBooleanValues(ncpics);

                break;
            // A simple match to the standard export since all we are doing is relating the standard outcome values
            case "BILL":
                eCustomResultsECustomResultsResultsGroup customGroup = new eCustomResultsECustomResultsResultsGroup();
                eCustomResultsECustomResultsResultsGroupECustomResults01 customValue01 = new eCustomResultsECustomResultsResultsGroupECustomResults01();
                customValue01.Value = db.StandardLookup("PR_MAIN.OUTCOME", "NAME");
                customGroup.eCustomResults01 = new eCustomResultsECustomResultsResultsGroupECustomResults01[1] { customValue01 };
                customGroup.eCustomResults02 = "evteZaOutcome";
                eCustomResults.Add(customGroup);

                break;
            case "CARES":
                Cares cares = new Cares(db, pcr, customElements);
                // For CARES the whole result list is replaced by the CARES output rather than
                // appended to.
                eCustomResults = cares.ProcessCARESDataset();
                break;
        }

        return eCustomResults;
    }

    private eRecordERecordSoftwareApplicationGroup GetSoftwareInfo(string DLLVersion)
    {
        eRecordERecordSoftwareApplicationGroup eRecordERecordSoftwareApplicationGroup = new eRecordERecordSoftwareApplicationGroup();
        // Needed to use a cleaned up DLL version from the AssemblyInfo for eRecordSoftwareCreator
        eRecordERecordSoftwareApplicationGroup.eRecord02 = "evteZa";
        eRecordERecordSoftwareApplicationGroup.eRecord03 = "evteZa";
        eRecordERecordSoftwareApplicationGroup.eRecord04 = DLLVersion;

        return eRecordERecordSoftwareApplicationGroup;
    }

    private bool dsContains(string field)
    {
        bool bContains = false;

        if (db.NEMSISDataSetContains(field, true)) bContains = true;

        return bContains;
    }

    /// <summary>
    /// Converts the value in the fieldValue to lower and upper case depending on the case setting for the fieldName
    /// </summary>
    /// <param name="fieldName">The name of the evteZa Required or Optional Tag</param>
    /// <param name="fieldValue">The value of the evteZa Required or Optional Tag</param>
    /// <returns></returns>
    private string Format(string fieldName, string fieldValue)
    {
        return db.Format(fieldName, fieldValue);
    }
    //evteZa reference to format a na tag
    private void FormatIfNotNull(string fieldName, ref string formatField, string fieldValue)
    {

        string tempField = db.Format(fieldName, fieldValue);

        if (!String.IsNullOrEmpty(tempField))
            formatField = tempField;
    }

    internal string CoalesceAndFormat(string fieldName, params string[] strings)
    {
        // The first non-empty argument wins; if all are empty or none are given, null is passed to
        // Format.
        string eleValue = strings.FirstOrDefault(s => !String.IsNullOrEmpty(s));

        return Format(fieldName, eleValue);
    }

    internal static bool IsNull(int value)
    {
        // Null codes are the 7701xxx block; both bounds are exclusive, so 7701003 (NOTRECORDED),
        // 7701001 and 7701005 count as null, while 7701000 and 7702000 do not.
        if ((value > 7701000) && (value < 7702000))
        {
            // Not Valid
            return true;
        }
        else
        {
            return false;
        }
    }

    internal static bool IsNull(string value)
    {
        int nullValue;

        // A non-numeric string is treated as not null rather than throwing, so free text such as a
        // name passes through as a real value.
        if (int.TryParse(value, out nullValue) == false) return false;

        if ((Convert.ToInt32(value) > 7701000) && (Convert.ToInt32(value) < 7702000))
        {
            // Not Valid
            return true;
        }
        else
        {
            return false;
        }
    }

    internal static bool IsNegative(int value)
    {
        // Pertinent negatives are the 8801xxx block with exclusive bounds, so 8801019 (REFUSED)
        // and 8801031 count, while 8801000 does not.
        if ((value > 8801000) && (value < 8802000))
        {
            // Is a negative retuen true
            return true;
        }
        else
        {
            return false;
        }
    }

    internal static bool IsNegative(string value)
    {
        int nullValue;

        // Non-numeric input returns false, so only parseable codes can be classed as pertinent
        // negatives.
        if (int.TryParse(value, out nullValue) == false) return false;

        if ((Convert.ToInt32(value) > 8801000) && (Convert.ToInt32(value) < 8802000))
        {
            // Is a negative
            return true;
        }
        else
        {
            return false;
        }
    }

    internal string GetNemsisCodeBasedOnNemsisCodeVersion(string nemCode, string codeTable, string filter, string overrideFilter = "")
    {
        // The code table is queried twice; when no row matches, or the row has no code version,
        // the nemCode passed in is returned unchanged.
        if (db.QueryCodeTable(codeTable, filter, "*", false).Count() > 0)
        {
            DataRow CodeRecord = db.QueryCodeTable(codeTable, filter, "*", false).First();

            if (!String.IsNullOrEmpty(CodeRecord["NEMSIS3_CODE_VERSION"].ToString()))

                nemCode = db.CodeVersionLookup(NEMSIS3VERSION, CodeRecord["NEMSIS3_CODE_VERSION"].ToString(), overrideFilter);
        }

        return nemCode;
    }

    public void GetNegatives(object fld, string path)
    {

    }

    private YesNoUnkValues YesNoUnkConvert(string val)
    {
        object convertVal = "";

        switch (val)
        {
            case "0":
#if NEMSIS350
                convertVal = YesNoUnkValues.Item9922001;
#else
                convertVal = YesNoUnkValues.No;
#endif
                break;
            case "1":
#if NEMSIS350
                convertVal = YesNoUnkValues.Item9922005;
#else
                convertVal = YesNoUnkValues.Yes;
#endif
                break;
            default:
#if NEMSIS350
                convertVal = YesNoUnkValues.Item9922003;
#else
                convertVal = YesNoUnkValues.Unknown;
#endif
                break;
        }

        // Only "0" and "1" are mapped; anything else, including null or "Y", becomes Unknown.
        return (YesNoUnkValues)convertVal;
    }

    private void defaultNull(dynamic tmp, string fieldName, string fieldValue, bool isNotApplicable = false)
    {

        // Precedence is Not Reporting, then Not Applicable, then the formatted value, then Not
        // Recorded; a dataset setting to send Not Reporting overrides even a recorded value.
        if (db.SendNotReporting(fieldName))
        {

            tmp.NV = NOTREPORTING;

        }
        else if (isNotApplicable)
        {

            tmp.NV = NOTAPPLICABLE;

        }
        else if (!String.IsNullOrEmpty(fieldValue))
        {

            // A value that formats to empty, for example one the field's code table cannot map, is
            // exported as Not Recorded rather than as an empty element.
            string value = Format(fieldName, fieldValue.Trim());

            if (!String.IsNullOrEmpty(value))
            {

                tmp.Value = value;

            }
            else
            {

                tmp.NV = NOTRECORDED;
            }

        }
        else if (String.IsNullOrEmpty(fieldValue))
        {

            tmp.NV = NOTRECORDED;

        }

        // This is a very important initialization value of emsList objects such as eProcedure08 and eMedication11
        if (schemaVersion == PARTIAL)
        {

            tmp.NV = null;

        }

    }

    private void GetNegative(dynamic fld, string path, string elementName = "")
    {
        // Only the first value at the path is used; further negatives recorded for the same
        // element are ignored here.
        string code = db.GetValues(path).First();
        if(!String.IsNullOrEmpty(elementName))
        {
            // The code is concatenated unquoted, so it must be numeric for the filter to parse;
            // the element name has its single quotes doubled to keep the literal intact.
            DataRow[] negativeTable = db.QueryCodeTable("NEMSIS3_NEGATIVES", "CODE = " + code + " AND ELEMENT = '"  + elementName.Replace("'", "''") + "'", "*", false);

            // The negative is remapped to the target export version's code only when the table row
            // carries a code version; otherwise the stored code is used as is.
            if (negativeTable.Count() >= 1 && !string.IsNullOrEmpty(negativeTable[0]["NEMSIS3_CODE_VERSION"].ToString()))
            {
                code = db.CodeVersionLookup(NEMSIS3VERSION, negativeTable[0]["NEMSIS3_CODE_VERSION"].ToString(), "");
            }
        }

        // A code in the 7701xxx range is written to NV and one in the 8801xxx range to PN; any
        // other code sets neither and is only logged, which leaves the field without a value.
        if (IsNull(code))
        {
            fld.NV = code;

        }
        else if (IsNegative(code))
        {
            fld.PN = code;

        }
        else
        {
            db.GetLogger().Error("Problem with Negatives: " + path);

        }

    }

    private string PERTNEG(String fieldname, string eventID = "")
    {
        if (eventID.Equals(""))
            return String.Format("PR_NEGATIVE.CODE.ELEMENT='{0}'", fieldname);
        else
            return String.Format("PR_NEGATIVE.CODE.ELEMENT='{0}' AND EVENTID={1}", fieldname, eventID);
    }

    private string CorrelationCheck(string fieldName, string eventID, string fieldValue = "")
    {
        bool Found = false;
        List<string> correlationIDList = new List<string>();

        DataRow row = customElements.Search(fieldName, ref Found, eventID);

        if (row != null) {

            foreach (DataRow dr in customElements.Values(row["ID"].ToString(), fieldValue))
            {
                // Contains compares the raw field object against strings, so it may not find an ID
                // already added and duplicates can reach the joined list.
                if (!correlationIDList.Contains(dr["CORRELATIONID"]))
                {
                    correlationIDList.Add(dr["CORRELATIONID"].ToString());
                }
            }

        }


        // The result is comma-joined IDs, for example "3,7", or an empty string when the element
        // has no custom row or no values.
        if (correlationIDList.Count > 0)
            return String.Join(",", correlationIDList.ToArray());
        else
            return "";
    }

    private string Fahrenheit_to_Celsius(string fahr)
    {
        try
        {
            double fahrenheit = Convert.ToDouble(fahr);
            // Example: 98.6 F gives (98.6 - 32) * 5 / 9 = 37.0 C, formatted with one decimal
            // place.
            double celsius = (fahrenheit - 32.0) * 5.0 / 9.0;
            return celsius.ToString("F01");
        }
        catch (Exception)
        {
            return "-1";
        }
    }

    public static string EnumError(object enumType, object elementType, string value)
    {
        return value + " is not a valid value for " + enumType.GetType()?.ToString();
    }

    public object EnumParse(System.Type enumType, string value, bool ignoreCase = true)
    {
        try
        {
            return Enum.Parse(enumType, value, ignoreCase);
        }
        catch (Exception)
        {
            // An invalid value is logged and 0 is returned, so callers get the enum member with
            // value 0, if one exists, instead of an exception.
            db.LogError(value + " is not a valid value for " + enumType.Name);

            return 0;
        }
    }
}
