/*
 * Holds shared helpers for building a NEMSIS patient care report. One part sits inside evteZaPCR
 * and fills null, pertinent-negative and correlation values from the database. The rest is a set
 * of small standalone classes. Two of them collect airway complication and airway failure rows and
 * copy them into schema objects. Others remap exam codes, and DispositionUtil decides which report
 * sections apply from the disposition outcome code. NarrativeBuilder accumulates narrative text.
 */
using System;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using nemsis334ems;
using AwsHelper;
using System.Security.Cryptography;


public partial class evteZaPCR : NorraTiaSetHeaderPatientCareReport
{
    private static string PERTNEGFLAG = "PertNeg";
    private static string PATIENTTABLE = "PR_PTMAIN";
    private static string PATIENTAGEVIEW = "V_PRPT_AGE";
    private static string EMPLOYERTABLE = "PT_EMPLOYER";
    private static int PARTIAL = 461;

    public static string NOTRECORDED = "7701003"; // Not Recorded
    public static string NOTAPPLICABLE = "7701001"; // Not Applicable
    public static string NOTREPORTING = "7701005"; // Not Reporting

    public static string UNABLE_TO_COMPLETE = "8801023"; // Unable to Complete
    public static string REFUSED = "8801019"; // Refused
    public static string APPROXIMATE = "8801029"; // Approximate
    public static string SYMPTOM_NOT_PRESENT = "8801031"; // Symptom Not Present

    public static string INVASIVEAIRWAYLIST = @"'182692007','7443007','232664002'";
    public static string FULL_INVASIVELIST = @"'241689008', '232674004', '397874007', '424979004', '232664002', '232679009', '232673005', '232689008', '232692007', '232690004', '397892004', '418613003', '7443007','182692007'";
    public static string[] PAIN_PROCEDURES = { "225399009", "423184003", "423401003" };

    public static string GLUCOSE_PROCEDURE = "33747003";
    
    /// <summary>
    /// Fills either NV or Value on tmp, checked in this order: Not Reporting when the DB says so
    /// for fieldName, then Not Applicable, then the trimmed and formatted value, and otherwise Not
    /// Recorded. If Format returns empty, for example for "  abc " trimmed to "abc", NV is set to
    /// Not Recorded instead. For the PARTIAL schema version NV is cleared afterwards, but any Value
    /// already set stays.
    /// </summary>
    private void defaultNull(dynamic tmp, string fieldName, string fieldValue, bool isNotApplicable = false)
    {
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
            string formatValue = Format(fieldName, fieldValue.Trim());
            if (!String.IsNullOrEmpty(formatValue))
            {
                tmp.Value = formatValue;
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
        if (schemaVersion == PARTIAL)
        {
            tmp.NV = null;
        }
    }


    /// <summary>
    /// Get Negative nulls and used to be parsed for validation.
    /// </summary>
    /// <param name="fld"></param>
    /// <param name="path"></param>
    /// <param name="elementName">If NULLS differ per element (optional) - first look for elementName + value in negatives, else build "better" code from new code based on codeversion stored in negatives for matching code and elementname</param>
    private void GetNegative(dynamic fld, string path, string elementName = "")
    {
        // Enumerable.First throws if the path yields no values, so callers need a path with at
        // least one row.
        string value = db.GetValues(path).First<string>();
        long codeNumber;

        // when specified, extra processing for version variablilty on NULLS (i.e. NAC vs NV for Negative)
        if (!string.IsNullOrEmpty(elementName) && long.TryParse(value, out codeNumber))
        {
            // Single quotes in elementName are doubled so the name stays inside the SQL string
            // literal.
            DataRow [] nullrow = db.QueryCodeTable("NEMSIS3_NEGATIVES", "CODE = " + codeNumber + " AND ELEMENT = '" + elementName.Replace("'", "''") + "'", "*", false);
            
            if (nullrow.Count() >= 1)
            {
                // A blank NEMSIS3_CODE_VERSION leaves the raw code as it is. A non-blank one is
                // converted into the code for the current NEMSIS3VERSION.
                if(!string.IsNullOrEmpty(nullrow[0]["NEMSIS3_CODE_VERSION"].ToString()))
                {
                    value = db.CodeVersionLookup(NEMSIS3VERSION, nullrow[0]["NEMSIS3_CODE_VERSION"].ToString(),"");
                }
            }
        }
        
        // A value that is neither a null code nor a negative code leaves fld untouched and is only
        // logged.
        if (IsNull(value))
        {
            fld.NV = value;
            return;
        }
        else if (IsNegative(value))
        {
            fld.PN = value;
            return;
        }

        db.GetLogger().Error("Problem with Negatives: " + path);
        return;
    }
    /// <summary>
    /// Builds a GetValues path for the negatives table, narrowed to one event when eventID is
    /// given. For example, ("X", "42") gives PR_NEGATIVE.CODE.ELEMENT='X' AND EVENTID=42.
    /// </summary>
    private string PERTNEG(string fieldname, string eventID = "")
    {
        if (eventID.Equals(""))
        {
            return String.Format("PR_NEGATIVE.CODE.ELEMENT='{0}'", fieldname);
        }
        else
        {
            return String.Format("PR_NEGATIVE.CODE.ELEMENT='{0}' AND EVENTID={1}", fieldname, eventID);
        }
    }
    /// <summary>
    /// Returns the distinct CORRELATIONID values for the configured custom element as a
    /// comma-joined string. It returns "" when the field has no config item or the config item has
    /// no matching values.
    /// </summary>
    private string CorrelationCheck(string fieldName, string eventID, string fieldValue = "")
    {
        bool HasCorrelationGroup = false;
        List<string> CorrelationList = new List<string>();
        DataRow configItem = customElements.Search(fieldName, ref HasCorrelationGroup, eventID);

        if (configItem != null)
        {
            DataRow[] rows = customElements.Values(configItem["ID"].ToString(), fieldValue);
            foreach (DataRow row in rows)
                if (!CorrelationList.Contains(row["CORRELATIONID"]))
                    CorrelationList.Add(row["CORRELATIONID"].ToString());
        }

        if (CorrelationList.Count > 0)
            return string.Join(",", CorrelationList.ToArray());

        return "";
    }


    #region Conversions


    private string Fahrenheit_to_Celsius(string fahr)
    {
        try
        {
            double cels = (Convert.ToDouble(fahr) - 32) * 5 / 9;
            return cels.ToString("F01");
        }
        catch (Exception)
        {
            // "-1" signals text that cannot be converted, so callers must treat it as an error and
            // not as a temperature.
            return "-1";
        }
    }
    /// <summary>
    /// Names the type from the runtime type of the value passed in. FailedAirways passes the enum
    /// variable itself, so the message names the enum.
    /// </summary>
    public static string EnumError(Object enumType, Object elementType, string value)
    {
        return value + " is not a valid value for " + enumType.GetType()?.ToString();
    }
    public object EnumParse(System.Type enumType, string value, bool ignoreCase = true)
    {
        try
        {
            return System.Enum.Parse(enumType, value, ignoreCase);
        }
        catch (Exception)
        {
            db.LogError(value + " is not a valid value for " + enumType.Name);
            // On failure the result is a boxed int 0, not a member of enumType. Callers that cast
            // must expect this.
            return 0;
        }
    }
    #endregion
}
/// <summary>
/// Holds one complication entry: NV is set for null codes, and Value is set otherwise.
/// </summary>
public class E08Struct
{
    public string NV { get; set; }
    public ComplicationsEncountered Value { get; set; }
}

public class AirwayComplication
{
    /// <summary>
    /// Reused as the entry under construction. It is replaced with a new instance after each add,
    /// so entries in the list are never shared.
    /// </summary>
    private E08Struct e08;
    private List<E08Struct> e08List;

    public AirwayComplication()
    {
        e08List = new List<E08Struct>();
    }

    public object EnumParse(System.Type enumType, string value, nemsisbase.IevteZaDB db)
    {
        try
        {
            return System.Enum.Parse(enumType, value);
        }
        catch (Exception)
        {
            db.LogError(value + " is not a valid value for " + enumType.Name);
            // Returns null on failure, unlike the instance EnumParse in evteZaPCR, which returns
            // 0.
            return null;
        }
    }

    /// <summary>
    /// Appends exactly one entry when AirwayNotApplicable is set or the event has no complication
    /// rows. Otherwise it appends one entry per row. Repeated calls keep adding to the same list.
    /// </summary>
    public void AddAirwayComplication(bool AirwayNotApplicable, String eventID, nemsisbase.IevteZaDB db)
    {
        e08 = new E08Struct();

        if (AirwayNotApplicable)
        {
            e08.NV = evteZaPCR.NOTAPPLICABLE;
            e08List.Add(e08);
            return;
        }

        List<string> airwayComplicationList = db.GetValues("PR_PROC_COMPLICATIONS_AIRWAY.ID.EVENTID=" + eventID);
        if (airwayComplicationList.Count < 1)
        {
            e08.NV = evteZaPCR.NOTRECORDED;
            e08List.Add(e08);
            return;
        }
        foreach (string airwayComplication in airwayComplicationList)
        {
            // Each row ID is mapped to its code through TB_NEMSIS3_AIRWAY_COMP. Null codes go to
            // NV, and other codes are parsed as the enum member named "Item" plus the code.
            string value = db.StandardLookupByValue("TB_NEMSIS3_AIRWAY_COMP", airwayComplication, "nemsis3", "ID");
            if (evteZaPCR.IsNull(value))
            {
                e08.NV = value;
            }
            else
            {
                // If the enum parse fails, EnumParse logs and returns null, and the value is left unset.
                object parsed = EnumParse(typeof(ComplicationsEncountered), "Item" + value, db);
                if (parsed != null) e08.Value = (ComplicationsEncountered)parsed;
            }
            e08List.Add(e08);
            e08 = new E08Struct();
        }
    }

    /// <summary>
    /// Builds a new schema list on every read, copying NV and Value from each stored entry in
    /// order.
    /// </summary>
    public List<eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway08> E08List
    {
        get
        {
            List<eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway08> e08ReturnList = new List<eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway08>();
            foreach (E08Struct e08 in e08List)
            {
                eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway08 tmp = new eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway08();
                tmp.NV = e08.NV;
                tmp.Value = e08.Value;
                e08ReturnList.Add(tmp);
            }
            return e08ReturnList;
        }
    }
}
public class E09Struct
{
    public string NV { get; set; }
    public ReasonsForFailure Value { get; set; }
}

public class FailedAirways
{
    private E09Struct e09;
    private List<E09Struct> e09List;

    public FailedAirways()
    {
        e09List = new List<E09Struct>();
    }

    /// <summary>
    /// Adds one entry per call, even when the lookup result is not a valid ReasonsForFailure name.
    /// In that case the error is logged and Value keeps the enum default.
    /// </summary>
    public void AddFailedAirway(string item, nemsisbase.IevteZaDB db)
    {
        e09 = new E09Struct();
        ReasonsForFailure output = default;
        string outString = db.NEMSISLookupByValue("TB_NEMSIS3_AIRWAY_FAIL", item, "nemsis3");
        // Parsing ignores case and uses the lookup result directly as the member name, with no
        // "Item" prefix.
        if (Enum.TryParse(outString, true, out output))
        {
            e09.Value = output;
        }
        else
        {
            db.LogError(evteZaPCR.EnumError(output, e09, outString));
        }
        e09List.Add(e09);
    }

    /// <summary>
    /// Builds a new list on every read and copies only Value into each schema object.
    /// </summary>
    public List<eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway09> E09List
    {
        get
        {
            List<eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway09> e09ReturnList = new List<eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway09>();
            foreach (E09Struct e09 in e09List)
            {
                eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway09 tmp = new eAirwaysEAirwayAirwayGroupEAirwayConfirmationGroupEAirway09();
                tmp.Value = e09.Value;
                e09ReturnList.Add(tmp);
            }
            return e09ReturnList;
        }
    }
}

/// <summary>
/// Groups values under exam codes. For version "3.3.4", keys strictly between 3510011 and 3510099
/// are folded into 3510001.
/// </summary>
public class ExamDictionary : Dictionary<string, List<string>>
{
    string NEMSISVersion;
    public ExamDictionary(string version = "3.3.4")
    {
        NEMSISVersion = version;
    }

    new public void Add(string key, string value)
    {
        // For "3.3.4", Int32.Parse throws on a non-numeric, non-empty key. An empty key skips the
        // remap and is stored as is.
        if (NEMSISVersion.Equals("3.3.4") && !string.IsNullOrEmpty(key) && Int32.Parse(key) > 3510011 && Int32.Parse(key) < 3510099)
        {
            // For example, Add("3510050", v) stores v under "3510001", while "3510011" and
            // "3510099" keep their own keys.
            key = "3510001";
        }

        // The first value for a key creates its list, and later values append to it, so duplicates
        // are kept.
        if (!ContainsKey(key))
        {
            base.Add(key, new List<string>());
        }

        this[key].Add(value);
    }
}

public class DispatchUtil
{
    private ComplaintReportedByDispatch complaint;
    private bool injuryApplicable = true;

    /// <summary>
    /// A positive showInjDetails marks injury details as applicable, and zero or a negative value
    /// marks them as not applicable.
    /// </summary>
    public DispatchUtil(eDispatch dispatch, int showInjDetails)
    {
        complaint = dispatch.eDispatch01;

        if (showInjDetails > 0)
        {
            injuryApplicable = true;
        }
        else
        {
            injuryApplicable = false;
        }
    }
    public bool InjuryApplicable()
    {
        return injuryApplicable;
    }


}
/// <summary>
/// Works out which report sections apply from the destination type, the disposition outcome code
/// and the constructor flags. Disposition should be set before the outcome-based getters are read;
/// until then patientOutcomeNumerical is 0 and none of the outcome checks match.
/// </summary>
public class DispositionUtil
{
    private TypeOfDestination typeOfDestination;
    private int patientOutcomeNumerical;
    private string destinationStateID;
    private string datasetName;
    private bool patientApplicable = true;
    private bool narrativeApplicable = true;
    private bool situationApplicable = true;
    private bool sceneApplicable = true;
    private bool treatmentApplicable = true;
    private bool destinationApplicable = true;
    private bool edApplicable = true;
    private bool transferredCareApplicable = false;
    private bool transportApplicable = true;
    private bool hospitalApplicable = false;
    private bool allowSceneForNotApplicable = false;
    private string receivingType = "";
    private bool paymentApplicable = false;
    private bool strokeApplicable = false;

    /// <summary>
    /// A recType of "2" turns on HospitalApplicable, and an allow flag of "1" forces the scene
    /// section on in IsSceneApplicable.
    /// </summary>
    public DispositionUtil(string dataset, string recType, string allow_scene_for_not_applicable)
    {
        datasetName = dataset;
        receivingType = recType;
        if (recType.Equals("2"))
        {
            hospitalApplicable = true;
        }

        if (allow_scene_for_not_applicable.Equals("1"))
        {
            allowSceneForNotApplicable = true;
        }
    }

    public eDisposition Disposition
    {
        set
        {
            typeOfDestination = value.eDisposition21.Value;
            IncidentPatientDisposition output = value.eDisposition12;
            // The enum member name minus its "Item" prefix is taken as the numeric outcome code,
            // so a member named Item4212031 gives 4212031.
            patientOutcomeNumerical = Convert.ToInt32(output.ToString().Replace("Item", ""));
            // destinationStateID becomes "" when the destination group has no eDisposition02.
            if (value.eDispositionDestinationGroup.eDisposition02 == null)
            {
                destinationStateID = "";
            }
            else
            {
                destinationStateID = value.eDispositionDestinationGroup.eDisposition02.Value;
            }
        }
    }
    /// <summary>
    /// Returns the same flag that TreatmentApplicable sets, so the two always agree.
    /// </summary>
    public bool ExamApplicable
    {
        get { return treatmentApplicable; }
    }
    public bool EDApplicable
    {
        get { return edApplicable; }
    }
    public bool HospitalApplicable
    {
        get { return hospitalApplicable; }
    }
    public bool SituationApplicable
    {
        get
        {
            // The range is inclusive, from 4212007 to 4212011. Once cleared here or by 4212043,
            // the flag stays false for the life of the object, even if Disposition changes later.
            if (patientOutcomeNumerical >= 4212007 && patientOutcomeNumerical <= 4212011)
            {
                situationApplicable = false;
            }
            if (patientOutcomeNumerical == 4212043)
            {
                situationApplicable = false;
            }

            return situationApplicable;
        }
    }


    public bool DestinationApplicable
    {
        get { return destinationApplicable; }
        set { destinationApplicable = value; }
    }
    public bool StrokeApplicable
    {
        get { return strokeApplicable; }
        set { strokeApplicable = value; }
    }
    public bool TransportApplicable
    {
        get { return transportApplicable; }
        set { transportApplicable = value; }
    }
    public bool PaymentApplicable
    {
        get { return paymentApplicable; }
        set { paymentApplicable = value; }
    }
    /// <summary>
    /// When scene is not forced on, outcome 4212007 with an empty en route time turns the flag off.
    /// After that it stays off, and any other input returns the last result.
    /// </summary>
    public bool IsSceneApplicable(eTimesETimesString enroute)
    {
        if (allowSceneForNotApplicable)
        {
            sceneApplicable = true;
        }
        else if (patientOutcomeNumerical == 4212007 && string.IsNullOrEmpty(enroute.Value))
        {
            sceneApplicable = false;
        }
        return sceneApplicable;
    }

    public bool NarrativeApplicable
    {
        get
        {
            // Like the situation flag, this one stays false once it has been cleared.
            if (patientOutcomeNumerical == 4212007)
            {
                narrativeApplicable = false;
            }
            return narrativeApplicable;
        }
    }
    public bool PatientApplicable
    {
        get
        {
            return patientApplicable;
        }
        set
        {
            patientApplicable = value;
        }
    }
    public bool TreatmentApplicable
    {
        get { return treatmentApplicable; }
        set { treatmentApplicable = value; }
    }
    public bool TransferredCareApplicable
    {
        // This flag is recomputed on every read, so unlike the situation and narrative flags it
        // follows a later change to Disposition.
        get
        {
            if (patientOutcomeNumerical == 4212031)
            {
                transferredCareApplicable = true;
            }
            else
            {
                transferredCareApplicable = false;
            }
            return transferredCareApplicable;
        }
    }


}
/// <summary>
/// Collects narrative text: AppendNarrative adds each piece directly after the current text with no
/// separator, and GetNarrative returns the text built so far.
/// </summary>
public class NarrativeBuilder
{
    private string _narrative = "";

    public NarrativeBuilder(string narrative)
    {
        _narrative = narrative;
    }

    public void AppendNarrative(string narrative)
    {
        _narrative += narrative;
    }

    public string GetNarrative()
    {
        return _narrative;
    }
}
