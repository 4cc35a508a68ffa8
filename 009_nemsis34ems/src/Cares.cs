#if NEMSIS350
// The 3.5.0 assembly links this file too: its schema classes stand in namespace nemsis350ems.
using nemsis34ems = nemsis350ems;
using nemsis350ems;
#else
using nemsis34ems;
#endif
using nemsis3;
using nemsisbase;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Imaging;
using System.Linq;
using System.Reflection;

public class Cares
{
    private const int HOURSINDAY = 24;
    private const int MINUTESINDAY = 60 * HOURSINDAY;
    private List<String[]> _constantValues = new List<string[]>(){ new string[] { "ImportVersion", "3.0" },
                new string[] { "FormID", "90003" },
                new string[] { "ImportMethod", "9" },
                new string[] { "ContactLastName", "Sample" },
                new string[] { "ContactFirstName", "Alex" },
                new string[] { "ContactPhone", "000-000-0000" },
                new string[] { "ContactEmail", "contact@vendor.example" }
                };
    private Dictionary<HospitalDisposition, string> _hospitalOutcomeMapping = new Dictionary<HospitalDisposition, string>{
#if NEMSIS350
        {HospitalDisposition.Item20,"1"},
                { HospitalDisposition.Item02, "2"},
                { HospitalDisposition.Item01, "3"},
#else
        {HospitalDisposition.AlivewithROSC,"1"},
                { HospitalDisposition.NotAttempted, "2"},
                { HospitalDisposition.Unsuccessful, "3"},
#endif
    };
    private Dictionary<EmergencyDepartmentDisposition, String> _emergencyDepartmentDispositionMapping = new Dictionary<EmergencyDepartmentDisposition, string>{
#if NEMSIS350
        { EmergencyDepartmentDisposition.Item20, "1"},
        { EmergencyDepartmentDisposition.Item09, "4"},
        { EmergencyDepartmentDisposition.Item01, "5"},
#else
        { EmergencyDepartmentDisposition.AlivewithROSC, "1"},
        { EmergencyDepartmentDisposition.NotAttempted, "4"},
        { EmergencyDepartmentDisposition.Unsuccessful, "5"},
#endif
    };

    private HashSet<string> _endOfEventHospitalRequiredValues = new HashSet<string>(){ "2","3"};
    public Cares(IevteZaDB db, NorraTiaSetHeaderPatientCareReport pcr, CustomElements customElements)
    {
        Database = db;
        PCR = pcr;
        CustomElements = customElements;
        CustomResults = customElements?.pcrCustomResultsGroup?.ToArray();
        CustomConfiguration = customElements?.pcrCustomConfigurationGroup.ToArray();
        RequiredFields = GetRequiredCaresFields(pcr);
        OptionalFields = GetOptionalCaresFields(pcr);
    }
    public List<eCustomResultsECustomResultsResultsGroup> ProcessCARESDataset()
    {
        if (Database == null) throw new Exception("CARES Export database initialization failure");
        if (PCR == null) throw new Exception("CARES PCR initialization failure");
        GroupList = new List<eCustomResultsECustomResultsResultsGroup>();
        InitializeDefaults();
        ProcessAge();
        ProcessDOB();
        ProcessGender();
        ProcessEndOfEvent();
        AddToGroupList(ProcessPoliceCPR());
        AddToGroupList(ProcessLocation());
        AddToGroupList(ProcessPoliceAED());
        AddToGroupList(AgencyId());
        AddToGroupList(ArrestWitnessed());
        AddToGroupList(ArrestAfterArrivalOf911Responder());
        AddToGroupList(EROutcome());
        AddToGroupList(HospitalOutcome());
        ValidateCARES(GroupList);
        return GroupList;
    }

    private static Dictionary<string, string> validationFields = new Dictionary<string, string>
{
    { nameof(NorraTiaSetHeaderPatientCareReport.eScene.eScene15), StringResources.CARESMissingESCENE15 },
    { nameof(NorraTiaSetHeaderPatientCareReport.eScene.eScene17), StringResources.CARESMissingESCENE17 },
    { nameof(NorraTiaSetHeaderPatientCareReport.eScene.eScene18), StringResources.CARESMissingESCENE18 },
    { nameof(NorraTiaSetHeaderPatientCareReport.eScene.eScene19), StringResources.CARESMissingESCENE19 },
    { nameof(NorraTiaSetHeaderPatientCareReport.eScene.eScene21), StringResources.CARESMissingESCENE21 },
    { nameof(NorraTiaSetHeaderPatientCareReport.ePatient.ePatientPatientNameGroup.ePatient03), StringResources.CARESMissingEPATIENT03 },
    { nameof(NorraTiaSetHeaderPatientCareReport.ePatient.ePatientPatientNameGroup.ePatient02), StringResources.CARESMissingEPATIENT02 },
    { nameof(NorraTiaSetHeaderPatientCareReport.ePatient.ePatientAgeGroup.ePatient15), StringResources.CARESMissingEPATIENT15 },
    { nameof(NorraTiaSetHeaderPatientCareReport.ePatient.ePatientAgeGroup.ePatient16), StringResources.CARESMissingEPATIENT16 },
    { nameof(NorraTiaSetHeaderPatientCareReport.ePatient.ePatient17), StringResources.CARESMissingEPATIENT17 },
    { nameof(NorraTiaSetHeaderPatientCareReport.ePatient.ePatient13), StringResources.CARESMissingEPATIENT13 },
    { nameof(NorraTiaSetHeaderPatientCareReport.ePatient.ePatient14), StringResources.CARESMissingEPATIENT14 },
    { nameof(NorraTiaSetHeaderPatientCareReport.eResponse.eResponse03), StringResources.CARESMissingERESPONSE03 },
    { nameof(NorraTiaSetHeaderPatientCareReport.eDisposition.eDispositionDestinationGroup.eDisposition02), StringResources.CARESMissingEDISPOSITION02 },
    { nameof(NorraTiaSetHeaderPatientCareReport.eArrest.eArrest02), StringResources.CARESMissingEARREST02 },
    { nameof(NorraTiaSetHeaderPatientCareReport.eArrest.eArrest07), StringResources.CARESMissingEARREST07 },
    { nameof(NorraTiaSetHeaderPatientCareReport.eArrest.eArrest03), StringResources.CARESMissingEARREST03 },
    { "AgencyID", StringResources.CARESMissingAgencyID },
    { "FirstResponder", StringResources.CARESMissingFirstResponder },
    { "LocationType", StringResources.CARESMissingLocationType },
    { "ArrestWitnessed", StringResources.CARESMissingArrestWitnessed },
    { "ArrestAfterArrivalEMS", StringResources.CARESMissingArrestAfterArrivalEMS },
    { "ResusAttemptEMS", StringResources.CARESMissingResusAttemptEMS },
    { "InitiatedCPR", StringResources.CARESMissingInitiatedCPR },
    { "WhoFirstAppliedAED", StringResources.CARESMissingWhoFirstAppliedAED },
    { "FirstDefibPatient", StringResources.CARESMissingFirstDefibPatient },
    { "SustainedROSC", StringResources.CARESMissingSustainedROSC },
    { "EndOfEvent", StringResources.CARESMissingEndOfEvent }
};
    private void ValidateCARES(List<eCustomResultsECustomResultsResultsGroup> groupList)
    {
        // Validate all fields in the dictionary
        foreach (var field in validationFields)
        {
            // Check if the field is missing (null or should trigger validation error)
            if (!HasValue(GetAllCustomResultValue(field.Key)) && !HasValue(GetPCRElement(field.Key)))
            {
                Error(field.Value);
            }
        }

        // Special validation for eArrest14 and eTimes03
        if (!HasValue(RequiredFields?.eArrest14) && !HasValue(RequiredFields?.eTimes03))
        {
            Error(StringResources.CARESMissingEARREST14);
        }
    }

    /// <summary>
    /// Retrieves the value of a specified element from the PCR (Patient Care Report) based on the element key.
    /// This method is used in the CARES (Cardiac Arrest Registry to Enhance Survival) data validation process.
    /// </summary>
    /// <param name="key">The key identifying the specific PCR element to retrieve</param>
    /// <returns>The value of the specified PCR element, or null if the element doesn't exist or is unrecognized</returns>
    private object GetPCRElement(string key)
    {
        switch (key)
        {
            // eScene elements
            case nameof(NorraTiaSetHeaderPatientCareReport.eScene.eScene15):
                return PCR.eScene?.eScene15;

            case nameof(NorraTiaSetHeaderPatientCareReport.eScene.eScene17):
                return PCR.eScene?.eScene17;

            case nameof(NorraTiaSetHeaderPatientCareReport.eScene.eScene18):
                return PCR.eScene?.eScene18;

            case nameof(NorraTiaSetHeaderPatientCareReport.eScene.eScene19):
                return PCR.eScene?.eScene19;

            case nameof(NorraTiaSetHeaderPatientCareReport.eScene.eScene21):
                return PCR.eScene?.eScene21;

            // ePatient elements
            case nameof(NorraTiaSetHeaderPatientCareReport.ePatient.ePatientPatientNameGroup.ePatient03):
                return PCR.ePatient?.ePatientPatientNameGroup?.ePatient03;

            case nameof(NorraTiaSetHeaderPatientCareReport.ePatient.ePatientPatientNameGroup.ePatient02):
                return PCR.ePatient?.ePatientPatientNameGroup?.ePatient02;

            case nameof(NorraTiaSetHeaderPatientCareReport.ePatient.ePatientAgeGroup.ePatient15):
                return PCR.ePatient?.ePatientAgeGroup?.ePatient15;

            case nameof(NorraTiaSetHeaderPatientCareReport.ePatient.ePatientAgeGroup.ePatient16):
                return PCR.ePatient?.ePatientAgeGroup?.ePatient16;

            case nameof(NorraTiaSetHeaderPatientCareReport.ePatient.ePatient17):
                return PCR.ePatient?.ePatient17;

            case nameof(NorraTiaSetHeaderPatientCareReport.ePatient.ePatient13):
                return PCR.ePatient?.ePatient13;

            case nameof(NorraTiaSetHeaderPatientCareReport.ePatient.ePatient14):
                return PCR.ePatient?.ePatient14;

            // eResponse elements
            case nameof(NorraTiaSetHeaderPatientCareReport.eResponse.eResponse03):
                return PCR.eResponse?.eResponse03;

            // eDisposition elements
            case nameof(NorraTiaSetHeaderPatientCareReport.eDisposition.eDispositionDestinationGroup.eDisposition02):
                return PCR.eDisposition?.eDispositionDestinationGroup?.eDisposition02;

            // eArrest elements
            case nameof(NorraTiaSetHeaderPatientCareReport.eArrest.eArrest02):
                return PCR.eArrest?.eArrest02;

            case nameof(NorraTiaSetHeaderPatientCareReport.eArrest.eArrest07):
                return PCR.eArrest?.eArrest07;

            case nameof(NorraTiaSetHeaderPatientCareReport.eArrest.eArrest03):
                return PCR.eArrest?.eArrest03;

            case nameof(NorraTiaSetHeaderPatientCareReport.eArrest.eArrest13):
                return PCR.eArrest?.eArrest13;

            // eOther elements
            case nameof(NorraTiaSetHeaderPatientCareReport.eOther.eOther01):
                return PCR.eOther?.eOther01;

            // eOutcome elements
            case nameof(NorraTiaSetHeaderPatientCareReport.eOutcome.eOutcome02):
                return PCR.eOutcome?.eOutcome02;
            default: return null;
        }
    }
    #region Helper Functions

    private bool HasValue(object o)
    {
        if (o == null) return false;

        Type t = o.GetType();

        if (t == typeof(string)) return !string.IsNullOrEmpty(((string)o).Trim());

        if (IsNumericType(o)) return true; // check all numeric values

        if (t.IsEnum) return true; // check for all enum types

        if (t == typeof(DateTime) || t == typeof(DateTime?))
        {
            DateTime minDate = DateTime.MinValue;
            return !minDate.Equals(Convert.ToDateTime(o));
        }

        // check cardelement values
        if (o.GetType().GetProperty("Value")?.GetValue(o) != null ||
            o.GetType().GetProperty("NV")?.GetValue(o) != null ||
            o.GetType().GetProperty("PN")?.GetValue(o) != null) return true;

        //check for list or arrays
        if (t.IsArray)
        {
            if (((Array)o).Length > 0) return true;
        }
        else if (o is System.Collections.IList)
        {
            return ((System.Collections.IList)o).Count > 0;
        }

        return false;
    }
    bool IsNumericType(object o)
    {
        switch (Type.GetTypeCode(o.GetType()))
        {
            case TypeCode.Byte:
            case TypeCode.SByte:
            case TypeCode.UInt16:
            case TypeCode.UInt32:
            case TypeCode.UInt64:
            case TypeCode.Int16:
            case TypeCode.Int32:
            case TypeCode.Int64:
            case TypeCode.Decimal:
            case TypeCode.Double:
            case TypeCode.Single:
                return true;
            default:
                return false;
        }
    }



    #endregion

    private List<eCustomResultsECustomResultsResultsGroup> ProcessLocation()
    {
        int locationTypeInt;
        string TB_PRREF_COMMON_ID;

        List<eCustomResultsECustomResultsResultsGroup> result = new List<eCustomResultsECustomResultsResultsGroup>();

        var LocationType = LocationTypeDef(out locationTypeInt, out TB_PRREF_COMMON_ID);
        var LocationTypeOther = LocationTypeOtherDef(locationTypeInt, TB_PRREF_COMMON_ID);

        if (LocationType != null) result.Add(LocationType);
        if (LocationTypeOther != null) result.Add(LocationTypeOther);

        return result;
    }

    private void InitializeDefaults()
    {
        foreach (string[] values in _constantValues)
        {
            AddToGroupList(CreateCustomResultsGroup(values));
        }

    }

    private eCustomResultsECustomResultsResultsGroup CreateCustomResultsGroup(string[] values)
    {
        if (values == null || values.Length < 2) return null;
        if (values.Length == 3) return CreateCustomResultsGroup(values[1], values[0], values[2]);
        return CreateCustomResultsGroup(values[1], values[0]);
    }

    private void AddToGroupList(List<eCustomResultsECustomResultsResultsGroup> result)
    {
        if (result != null) GroupList = GroupList.Concat(result).ToList();
    }
    private void AddToGroupList(eCustomResultsECustomResultsResultsGroup result)
    {
        if (result != null) GroupList.Add(result);
    }

    /// <summary>
    /// Gets the agency id from eResponse01
    /// </summary>
    private eCustomResultsECustomResultsResultsGroup AgencyId()
    {

        eCustomResultsECustomResultsResultsGroupECustomResults01 custResult01 = new eCustomResultsECustomResultsResultsGroupECustomResults01() { Value = RequiredFields?.eResponse01 };
#if NEMSIS350
        if (custResult01.Value == null) custResult01.NV = NV.Item7701003;
#else
        if (custResult01.Value == null) custResult01.NV = NV.NotRecorded;
#endif

        return CreateCustomResultsGroup(custResult01, "AgencyID");

    }

    private eCustomResultsECustomResultsResultsGroup MedHistoryOther()
    {
        if (RequiredFields?.eHistory08?.Where(e => e?.Value == "Other")?.FirstOrDefault() != null)
        {
            eCustomResultsECustomResultsResultsGroupECustomResults01 custResult01 = new eCustomResultsECustomResultsResultsGroupECustomResults01
            {
                Value = "99"
            };
            return CreateCustomResultsGroup(custResult01, "MedHistoryOther", "eHist");
        }
        return null;
    }

    private eCustomResultsECustomResultsResultsGroup MedicalHistoryOtherStr()
    {
        if (RequiredFields?.eHistory08?.Where(e => e?.Value == "Other")?.FirstOrDefault() != null)
        {
            eCustomResultsECustomResultsResultsGroupECustomResults01 custResult01 = new eCustomResultsECustomResultsResultsGroupECustomResults01
            {
                Value = RequiredFields?.eHistory08?.Where(e => e?.Value == "Other")?.FirstOrDefault()?.Value,
            };
            return CreateCustomResultsGroup(custResult01, "MedicalHistoryOtherStr", "eHist");
        }
        return null;
    }



    private void ProcessAge()
    {
        int ePatient15AsInt;

        if (!String.IsNullOrEmpty(PCR?.ePatient?.ePatientAgeGroup?.ePatient15?.Value) &&
            Int32.TryParse(PCR?.ePatient?.ePatientAgeGroup?.ePatient15?.Value, out ePatient15AsInt) &&
            PCR?.ePatient?.ePatientAgeGroup?.ePatient16?.Value != null &&
#if NEMSIS350
            PCR?.ePatient?.ePatientAgeGroup?.ePatient16?.Value != AgeUnits.Null)
#else
            PCR?.ePatient?.ePatientAgeGroup?.ePatient16?.Value != AgeUnits.None)
#endif
        {
            AgeUnits units = PCR.ePatient.ePatientAgeGroup.ePatient16.Value;

#if NEMSIS350
            if (units == AgeUnits.Item2516003)
#else
            if (units == AgeUnits.Hours)
#endif
            {
                PCR.ePatient.ePatientAgeGroup.ePatient15.Value = (ePatient15AsInt / HOURSINDAY).ToString();
#if NEMSIS350
                PCR.ePatient.ePatientAgeGroup.ePatient16.Value = AgeUnits.Item2516001;
#else
                PCR.ePatient.ePatientAgeGroup.ePatient16.Value = AgeUnits.Days;
#endif
            }
#if NEMSIS350
            else if (units == AgeUnits.Item2516005)
#else
            else if (units == AgeUnits.Minutes)
#endif
            {
                PCR.ePatient.ePatientAgeGroup.ePatient15.Value = (ePatient15AsInt / MINUTESINDAY).ToString();
#if NEMSIS350
                PCR.ePatient.ePatientAgeGroup.ePatient16.Value = AgeUnits.Item2516001;
#else
                PCR.ePatient.ePatientAgeGroup.ePatient16.Value = AgeUnits.Days;
#endif
            }
        }
        else if (PCR?.ePatient?.ePatient17?.Value != null && PCR?.eArrest?.eArrest14?.Value != null)
        {
            DateTime DOB, EventTime;
            if (!DateTime.TryParse(PCR.ePatient?.ePatient17.Value, out DOB) ||
                !DateTime.TryParse(PCR.eArrest.eArrest14.Value, out EventTime))
            {
                Error(StringResources.CARESMissingPatientAgeData);
            }
            else
            {
                TimeSpan ts = EventTime - DOB;
                if (PCR.ePatient.ePatientAgeGroup == null) PCR.ePatient.ePatientAgeGroup = new ePatientEPatientAgeGroup();
                if (PCR.ePatient.ePatientAgeGroup.ePatient15 == null) PCR.ePatient.ePatientAgeGroup.ePatient15 = new ePatientEPatientAgeGroupEPatient15();
                if (PCR.ePatient.ePatientAgeGroup.ePatient16 == null) PCR.ePatient.ePatientAgeGroup.ePatient16 = new ePatientEPatientAgeGroupEPatient16();
                if (ts.Days > 365)
                {
                    PCR.ePatient.ePatientAgeGroup.ePatient15.Value = (ts.Days / 365).ToString();
#if NEMSIS350
                    PCR.ePatient.ePatientAgeGroup.ePatient16.Value = AgeUnits.Item2516009;
#else
                    PCR.ePatient.ePatientAgeGroup.ePatient16.Value = AgeUnits.Years;
#endif
                }
                else if (ts.Days > 30)
                {
                    PCR.ePatient.ePatientAgeGroup.ePatient15.Value = (ts.Days / 30).ToString();
#if NEMSIS350
                    PCR.ePatient.ePatientAgeGroup.ePatient16.Value = AgeUnits.Item2516007;
#else
                    PCR.ePatient.ePatientAgeGroup.ePatient16.Value = AgeUnits.Months;
#endif
                }
                else
                {
                    PCR.ePatient.ePatientAgeGroup.ePatient15.Value = ts.Days.ToString();
#if NEMSIS350
                    PCR.ePatient.ePatientAgeGroup.ePatient16.Value = AgeUnits.Item2516001;
#else
                    PCR.ePatient.ePatientAgeGroup.ePatient16.Value = AgeUnits.Days;
#endif
                }
            }
        }
        else
        {
            Error(StringResources.CARESMissingPatientAgeData);
        }
    }

    private void ProcessDOB()
    {
        if (PCR?.ePatient?.ePatient17?.PN == PN.Item11.ToString())
        {
            PCR.ePatient.ePatient17.PN = null;
            PCR.ePatient.ePatient17.Value = "1890-01-01";
        }
    }

    private void ProcessGender()
    {
#if NEMSIS350
        if (PCR?.ePatient?.ePatient13?.Value == Gender.Null)
#else
        if (PCR?.ePatient?.ePatient13?.Value == Gender.None)
#endif
        {
#if NEMSIS350
            PCR.ePatient.ePatient13.Value = Gender.Item9906003;
            PCR.ePatient.ePatient13.NV = NV.Item7701003.ToString();
#else
            PCR.ePatient.ePatient13.Value = Gender.Male;
            PCR.ePatient.ePatient13.NV = NV.NotRecorded.ToString();
#endif
        }
    }

    /// <summary>
    /// Pass the locationTypeInt and TB_PRREF_COMMON_ID from the result into the LocationTypeOtherDef function
    /// </summary>
    private eCustomResultsECustomResultsResultsGroup LocationTypeDef(out int locationTypeInt, out string TB_PRREF_COMMON_ID)
    {
        if (RequiredFields?.eScene09 == null)
        {
            locationTypeInt = -1;
            TB_PRREF_COMMON_ID = null;
            return null;
        }

        locationTypeInt = 0;
        TB_PRREF_COMMON_ID = string.Empty;
        var tmpScene09 = RequiredFields.eScene09;
        eCustomResultsECustomResultsResultsGroupECustomResults01 custResult01 = new eCustomResultsECustomResultsResultsGroupECustomResults01();
        if (tmpScene09?.NV != null)
        {
            locationTypeInt = 14;
            custResult01.Value = "14";
        }
        else
        {
            TB_PRREF_COMMON_ID = Database.GetValue("V_LOCATION_REF.REF_COMMON_ID");
            var reportValue = Database.GetRefCommonState(TB_PRREF_COMMON_ID, "CARES");
            if (!string.IsNullOrEmpty(reportValue))
            {
                custResult01.Value = reportValue;
            }
            else
            {
                locationTypeInt = 14;
                custResult01.Value = "14";
            }

            Int32.TryParse(custResult01.Value, out locationTypeInt);
        }


        return CreateCustomResultsGroup(custResult01, "LocationType");
    }
    private eCustomResultsECustomResultsResultsGroup LocationTypeOtherDef(int locationType, string TB_PRREF_COMMON_ID)
    {
        if (locationType != 14) return null;

        eCustomResultsECustomResultsResultsGroupECustomResults01 custResult01 = new eCustomResultsECustomResultsResultsGroupECustomResults01
        {

            Value = Database.GetRefCommonState(TB_PRREF_COMMON_ID, "NAME")
        };

        if (string.IsNullOrEmpty(custResult01.Value)) return null;

        return CreateCustomResultsGroup(custResult01.Value, "LocationTypeOther");
    }

    private eCustomResultsECustomResultsResultsGroup ArrestWitnessed()
    {
        var witnessed = RequiredFields?.eArrest04;
        if (witnessed == null) return null;
        eCustomResultsECustomResultsResultsGroupECustomResults01 custResult01 = new eCustomResultsECustomResultsResultsGroupECustomResults01();

#if NEMSIS350
        int cprValue = witnessed.Where(e => e?.Value == ArrestWitnessedBy.Item3004007 ||
        e?.Value == ArrestWitnessedBy.Item3004003 ||
        e?.Value == ArrestWitnessedBy.Item3004005).Count();
#else
        int cprValue = witnessed.Where(e => e?.Value == ArrestWitnessedBy.ByALayBystander ||
        e?.Value == ArrestWitnessedBy.ByFirstResponder ||
        e?.Value == ArrestWitnessedBy.ByEMS).Count();
#endif
        if (cprValue > 0) custResult01.Value = "1";
        else custResult01.Value = "2";

        return CreateCustomResultsGroup(custResult01, "ArrestWitnessed");
    }

    private eCustomResultsECustomResultsResultsGroup ArrestAfterArrivalOf911Responder()
    {
        var arrest01 = RequiredFields?.eArrest01;

#if NEMSIS350
        if (arrest01 == null || arrest01?.NV != null || arrest01.Value == CardiacArrest.Item3001001) return null;
#else
        if (arrest01 == null || arrest01?.NV != null || arrest01.Value == CardiacArrest.No) return null;
#endif

        eCustomResultsECustomResultsResultsGroupECustomResults01 custResult01 = new eCustomResultsECustomResultsResultsGroupECustomResults01();
#if NEMSIS350
        if (arrest01.Value == CardiacArrest.Item3001003) custResult01.Value = "1";
#else
        if (arrest01.Value == CardiacArrest.YesArrestPriorToEMSArrival) custResult01.Value = "1";
#endif
        else custResult01.Value = "2";

        return CreateCustomResultsGroup(custResult01, "ArrestAfterArrivalEMS");
    }

    private eCustomResultsECustomResultsResultsGroup PresumedCardiacArrestEtiologyOther()
    {
#if NEMSIS350
        if (RequiredFields?.eArrest02?.Value == CardiacArrestEtiology.Item3002011)
#else
        if (RequiredFields?.eArrest02?.Value == CardiacArrestEtiology.O)
#endif
        {
            var custResult01 = RequiredFields.eArrest02.Value;
            return CreateCustomResultsGroup(custResult01.ToString().Replace("Item", ""), "CardiacEtiologyOther");
        }
        return null;
    }



    /// <summary>
    /// Validates the EndOfEvent and Destination Hospital
    /// </summary>
    private void ProcessEndOfEvent()
    {

        var eventOutcomeList = GetAllCustomResultValue("EndOfEvent")?.FirstOrDefault();
        bool isOutcomeInRecieveAtHospitalEvent = eventOutcomeList?.eCustomResults01?.Count(r => _endOfEventHospitalRequiredValues.Contains(r?.Value)) > 0;

        //Validation "If the ENDOFEVENT value is 2 or 3, a facility must be defined"
        if (isOutcomeInRecieveAtHospitalEvent && (RequiredFields?.eDisposition02?.Value == null ||
#if NEMSIS350
            (RequiredFields?.eDisposition21?.Value != TypeOfDestination.Item4221005 &&
                RequiredFields?.eDisposition21?.Value != TypeOfDestination.Item4221003)))
#else
            (RequiredFields?.eDisposition21?.Value != TypeOfDestination.AllOtherDestinations &&
                RequiredFields?.eDisposition21?.Value != TypeOfDestination.EmergencyDepartmentWithASpecialtyService)))
#endif
        {
            Database.LogError(StringResources.CARESDestinationHospitalMustBeFilledForED);
        }
    }



    private eCustomResultsECustomResultsResultsGroup ProcessPoliceAED()
    {
        var result = GetCustomResultValue("WhoFirstAppliedAED");
        if (HasValue(result, "9"))
        {
            eCustomResultsECustomResultsResultsGroupECustomResults01 results = new eCustomResultsECustomResultsResultsGroupECustomResults01();
            results.Value = "1";
            RemoveAndReplaceResultValue("WhoFirstAppliedAED", "9", "3");
            return CreateCustomResultsGroup(results, "PoliceAED");
        }
        else if (HasValue(result, "3"))
        {
            eCustomResultsECustomResultsResultsGroupECustomResults01 results = new eCustomResultsECustomResultsResultsGroupECustomResults01();
            results.Value = "2";
            RemoveAndReplaceResultValue("WhoFirstAppliedAED", "9", null);
            return CreateCustomResultsGroup(results, "PoliceAED");
        }
        return null;
    }
    private bool HasValue(List<eCustomResultsECustomResultsResultsGroup> group, String value)
    {
        return group != null && group.Count > 0 && group.Where(e => e.eCustomResults01?.Where(f => f?.Value == value)?.Count() > 0)?.Count() > 0;
    }

    private eCustomResultsECustomResultsResultsGroup ProcessPoliceCPR()
    {
        var result = GetCustomResultValue("InitiatedCPR");

        if (HasValue(result, "10"))
        {
            eCustomResultsECustomResultsResultsGroupECustomResults01 results = new eCustomResultsECustomResultsResultsGroupECustomResults01()
            {
                Value = "1"
            };
            RemoveAndReplaceResultValue("InitiatedCPR", "10", "3");
            return CreateCustomResultsGroup(results, "InitiatedCPRLaw");
        }
        else if (HasValue(result, "3"))
        {
            eCustomResultsECustomResultsResultsGroupECustomResults01 results = new eCustomResultsECustomResultsResultsGroupECustomResults01()
            {
                Value = "2"
            };
            RemoveAndReplaceResultValue("InitiatedCPR", "10", null);
            return CreateCustomResultsGroup(results, "InitiatedCPRLaw");
        }
        return null;
    }

    private eCustomResultsECustomResultsResultsGroup EROutcome()
    {
        var eOutcome01 = RequiredFields?.eOutcome01;
        if (eOutcome01 == null || eOutcome01?.NV != null ||
            !_emergencyDepartmentDispositionMapping.ContainsKey(eOutcome01.Value))
            return null;

        eCustomResultsECustomResultsResultsGroupECustomResults01 results = new eCustomResultsECustomResultsResultsGroupECustomResults01()
        {
            Value = _emergencyDepartmentDispositionMapping[eOutcome01.Value]
        };
        return CreateCustomResultsGroup(results, "EROutcome");
    }

    private eCustomResultsECustomResultsResultsGroup HospitalOutcome()
    {
        var eOutcome02 = RequiredFields?.eOutcome02;
        if (eOutcome02 == null || eOutcome02?.NV != null ||
            !_hospitalOutcomeMapping.ContainsKey(eOutcome02.Value))
            return null;

        eCustomResultsECustomResultsResultsGroupECustomResults01 results = new eCustomResultsECustomResultsResultsGroupECustomResults01()
        {
            Value = _hospitalOutcomeMapping[eOutcome02.Value]
        };
        return CreateCustomResultsGroup(results, "HospOutcome");
    }

    private void Error(string msg)
    {
        Database.LogError(msg);
    }

    #region helper functions
    public class OptionalCaresFields
    {
        public OptionalCaresFields()
        {
        }
    }
    public class RequiredCaresFields
    {
        public string eResponse01 { get; set; }
        public string eTimes03 { get; set; }
        public eResponseEResponse03 eResponse03 { get; set; }
        public eHistoryEHistory08[] eHistory08 { get; set; }
        public ePatientEPatientPatientNameGroupEPatient02 ePatient02 { get; set; }
        public ePatientEPatientPatientNameGroupEPatient03 ePatient03 { get; set; }
        public ePatientEPatient13 ePatient13 { get; set; }
        public ePatientEPatient14[] ePatient14 { get; set; }
        public ePatientEPatientAgeGroupEPatient15 ePatient15 { get; set; }
        public ePatientEPatientAgeGroupEPatient16 ePatient16 { get; set; }
        public ePatientEPatient17 ePatient17 { get; set; }
        public eSceneEScene09 eScene09 { get; set; }
        public eSceneEScene15 eScene15 { get; set; }
        public eSceneEScene17 eScene17 { get; set; }
        public eSceneEScene18 eScene18 { get; set; }
        public eSceneEScene19 eScene19 { get; set; }
        public eSceneEScene21 eScene21 { get; set; }
        public eDispositionEDispositionDestinationGroupEDisposition02 eDisposition02 { get; set; }
        public eDispositionEDisposition21 eDisposition21 { get; set; }
        public eOutcomeEOutcome01 eOutcome01 { get; set; }
        public eOutcomeEOutcome02 eOutcome02 { get; set; }
        public YesNoValues eOther01 { get; set; }
        public eArrestEArrest01 eArrest01 { get; set; }
        public eArrestEArrest02 eArrest02 { get; set; }
        public eArrestEArrest03[] eArrest03 { get; set; }
        public eArrestEArrest04[] eArrest04 { get; set; }
        public eArrestEArrest07 eArrest07 { get; set; }
        public NeurologicalOutcomeAtDischarge eArrest13 { get; set; }
        public eArrestEArrest14 eArrest14 { get; set; }
        public eCustomResultsECustomResultsResultsGroup[] eCustomResults { get; set; }
    }
    #endregion

    private eCustomResultsECustomResultsResultsGroup CreateCustomResultsGroup(string customResult01, string customResult02, string customResult03 = null)
    {
        var result = new eCustomResultsECustomResultsResultsGroup();
        var cr01 = new eCustomResultsECustomResultsResultsGroupECustomResults01();
        cr01.Value = customResult01;
        result.eCustomResults01 = new eCustomResultsECustomResultsResultsGroupECustomResults01[] { cr01 };
        result.eCustomResults02 = customResult02;
        result.eCustomResults03 = customResult03;

        return result;
    }

    private eCustomResultsECustomResultsResultsGroup CreateCustomResultsGroup(eCustomResultsECustomResultsResultsGroupECustomResults01 e01, string customResult02, string customResult03 = null)
    {
        var result = new eCustomResultsECustomResultsResultsGroup();
        result.eCustomResults01 = new eCustomResultsECustomResultsResultsGroupECustomResults01[] { e01 };
        result.eCustomResults02 = customResult02;
        result.eCustomResults03 = customResult03;

        return result;
    }

    private List<eCustomResultsECustomResultsResultsGroup> GetCustomResultValue(string elementName)
    {
        if (CustomResults == null) return new List<eCustomResultsECustomResultsResultsGroup>();
        var values = new List<eCustomResultsECustomResultsResultsGroup>();


        CustomResults.Where(r => r.eCustomResults02 != null && r.eCustomResults02.Equals(elementName)).ToList().ForEach(c => values.Add(c));
        return values;
    }

    private void RemoveAndReplaceResultValue(string elementName, string valueToRemove, string valueToReplace)
    {
        if (valueToReplace != null) CustomResults.Where(r => r.eCustomResults02 != null && r.eCustomResults02.Equals(elementName)).ToList().ForEach(c => { var match = c.eCustomResults01.ToList().Where(x => x != null && x.Value != null && x.Value.Equals(valueToRemove)).FirstOrDefault(); if (match != null) match.Value = valueToReplace; });
        foreach (eCustomConfigurationECustomConfigurationCustomGroup config in CustomConfiguration.Where(x => x.CustomElementID.Equals(elementName)))
        {
            var keep = new List<eCustomConfigurationECustomConfigurationCustomGroupECustomConfiguration06>();
            config.eCustomConfiguration06.Where(y => y != null && !y.Value.ToString().Equals(valueToRemove)).ToList().ForEach(z => keep.Add(z));
            config.eCustomConfiguration06 = keep.ToArray();
        }
    }

    private List<eCustomResultsECustomResultsResultsGroup> GetGroupListValue(string elementName)
    {
        if (GroupList == null) return new List<eCustomResultsECustomResultsResultsGroup>();

        var values = new List<eCustomResultsECustomResultsResultsGroup>();


        GroupList.Where(r => r.eCustomResults02 != null && r.eCustomResults02.Equals(elementName)).ToList().ForEach(c => values.Add(c));
        return values;
    }

    private List<eCustomResultsECustomResultsResultsGroup> GetAllCustomResultValue(string elementName)
    {
        var cr01 = GetCustomResultValue(elementName);
        var e01 = GetGroupListValue(elementName);
        return cr01.Concat(e01).ToList();
    }

    private IevteZaDB Database { get; set; }

    private RequiredCaresFields RequiredFields { get; set; }

    private OptionalCaresFields OptionalFields { get; set; }

    private CustomElements CustomElements { get; set; }

    private eCustomResultsECustomResultsResultsGroup[] CustomResults { get; set; }

    private eCustomConfigurationECustomConfigurationCustomGroup[] CustomConfiguration { get; set; }

    private List<eCustomResultsECustomResultsResultsGroup> GroupList { get; set; }


    public static RequiredCaresFields GetRequiredCaresFields(NorraTiaSetHeaderPatientCareReport pcr)
    {
        if (pcr == null) throw new Exception("PCR not found error");

        try
        {
            var requiredFields = new RequiredCaresFields
            {
                eResponse01 = pcr.eResponse?.eResponseAgencyGroup?.eResponse01,
                eResponse03 = pcr.eResponse?.eResponse03,
                eHistory08 = pcr.eHistory?.eHistory08,
                ePatient02 = pcr.ePatient?.ePatientPatientNameGroup?.ePatient02,
                ePatient03 = pcr.ePatient?.ePatientPatientNameGroup?.ePatient03,
                ePatient13 = pcr.ePatient?.ePatient13,
                ePatient14 = pcr.ePatient?.ePatient14,
                ePatient15 = pcr.ePatient?.ePatientAgeGroup?.ePatient15,
                ePatient16 = pcr.ePatient?.ePatientAgeGroup?.ePatient16,
                ePatient17 = pcr.ePatient?.ePatient17,
                eScene09 = pcr.eScene?.eScene09,
                eTimes03 = pcr.eTimes?.eTimes03,
                eScene15 = pcr.eScene?.eScene15,
                eScene17 = pcr.eScene?.eScene17,
                eScene18 = pcr.eScene?.eScene18,
                eScene19 = pcr.eScene?.eScene19,
                eScene21 = pcr.eScene?.eScene21,
                eArrest01 = pcr.eArrest?.eArrest01,
                eArrest02 = pcr.eArrest?.eArrest02,
                eArrest03 = pcr.eArrest?.eArrest03,
                eArrest04 = pcr.eArrest?.eArrest04,
                eArrest07 = pcr.eArrest?.eArrest07,
#if NEMSIS350
                eArrest13 = pcr.eArrest == null ? NeurologicalOutcomeAtDischarge.Null : pcr.eArrest.eArrest13,
#else
                eArrest13 = pcr.eArrest == null ? NeurologicalOutcomeAtDischarge.Item0 : pcr.eArrest.eArrest13,
#endif
                eArrest14 = pcr.eArrest?.eArrest14,
                eOther01 = pcr.eOther == null ? default(YesNoValues) : pcr.eOther.eOther01,
                eCustomResults = pcr.eCustomResults,
                eDisposition02 = pcr.eDisposition?.eDispositionDestinationGroup?.eDisposition02,
                eDisposition21 = pcr.eDisposition?.eDisposition21,
                eOutcome01 = pcr.eOutcome?.eOutcome01,
                eOutcome02 = pcr.eOutcome?.eOutcome02
            };

            return requiredFields;
        }
        catch (Exception e)
        {
            throw e;
        }
    }

    public static OptionalCaresFields GetOptionalCaresFields(NorraTiaSetHeaderPatientCareReport pcr)
    {
        return new OptionalCaresFields();
    }

    private NorraTiaSetHeaderPatientCareReport PCR { get; set; }


}
