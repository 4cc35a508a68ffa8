/*
 * Builds the list of CARES custom-result groups for one NEMSIS 3.3.4 patient care report (PCR).
 * The constructor keeps the PCR, takes arrays of custom results and custom configuration from the
 * supplied custom elements, and extracts a set of PCR fields. ProcessCARESDataset then runs a
 * fixed sequence. It seeds constant groups and edits the PCR's age, date of birth and gender in
 * place. It checks the end-of-event destination, then appends groups built from PCR elements and
 * from the custom results, which the police CPR and AED steps may rewrite. Last, it checks that
 * each required element is present, logging every miss through the database interface instead of
 * throwing. Every group built here carries one eCustomResults01 value, the CARES field name in
 * eCustomResults02 and an optional eCustomResults03.
 */
using nemsis334ems;
using nemsisbase;
using nemsis3;
using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Implementation of CARES export for NEMSIS 3.3.4. 
/// </summary>
public class Cares
{
    /// <summary>
    /// Used by ProcessAge to turn an age given in hours into whole days; integer division
    /// truncates, so 50 hours becomes 2 days and 20 hours becomes 0.
    /// </summary>
    private const int HOURSINDAY = 24;
    /// <summary>
    /// Used by ProcessAge to turn an age given in minutes into whole days; 3000 minutes becomes
    /// 3000 / 1440 = 2 days.
    /// </summary>
    private const int MINUTESINDAY = 1440;

    /// <summary>
    /// Element values that have a static mapping to a single CARES value.
    /// </summary>
    private List<string[]> _constantValues = new List<string[]>
    {
        new string[] { "ImportVersion", "3.0" },
        new string[] { "FormID", "90003" },
        new string[] { "ImportMethod", "9" },
        new string[] { "ContactLastName", "Doe" },
        new string[] { "ContactFirstName", "Jane" }, 
        new string[] { "ContactPhone", "555-010-0100" },
        new string[] { "ContactEmail", "contact@mail.example" }
    };

    /// <summary>
    /// Mapping used to convert eOutcome_HospitalDisposition values to 
    /// a valid value for 'Outcome'
    /// </summary>
    private Dictionary<HospitalDisposition, string> _hospitalOutcomeMapping =
        new Dictionary<HospitalDisposition, string>
        {
            { HospitalDisposition.DiedinED, "1" },         // Deceased in ED
            { HospitalDisposition.Admitted, "3" },         // Admitted
            { HospitalDisposition.Transferred, "2" }       // Transferred
        };

    /// <summary>
    /// Mapping used to convert eOutcome_EmergencyDeparmentDisposition values to 
    /// a valid value for 'EROutcome'
    /// </summary>
    private Dictionary<EmergencyDepartmentDisposition, string> _emergencyDepartmentDispositionMapping =
        new Dictionary<EmergencyDepartmentDisposition, string>
        {
            { EmergencyDepartmentDisposition.DeceasedinED, "1" },  // Died in ER
            { EmergencyDepartmentDisposition.Admitted, "4" },      // Admitted
            { EmergencyDepartmentDisposition.Treated, "5" }        // Not admitted - Released
        };

    /// <summary>
    /// Outcome.eOutcome_HospitalDisposition values that must have Destination.Destination
    /// referring to a Hospital
    /// </summary>
    private HashSet<string> _endOfEventHospitalRequiredValues = new HashSet<string> { "2", "3" };

    /// <summary>
    /// Encapsulate database access via Interface
    /// </summary>
    private IevteZaDB Database { get; set; }

    /// <summary>
    /// Required by the CARES spec
    /// </summary>
    private RequiredCaresFields RequiredFields { get; set; }

    /// <summary>
    /// Set by the constructor from GetOptionalCaresFields; the type declares no members besides its
    /// constructor.
    /// </summary>
    private OptionalCaresFields OptionalFields { get; set; }

    /// <summary>
    /// Kept as given to the constructor; the other members work from the CustomResults and
    /// CustomConfiguration arrays taken from it.
    /// </summary>
    private CustomElements CustomElements { get; set; }

    /// <summary>
    /// Custom result groups supplied with the report, or null when customElements or its results
    /// group is null, in which case GetCustomResultValue returns empty lists.
    /// RemoveAndReplaceResultValue changes entry values inside these groups.
    /// </summary>
    private eCustomResultsECustomResultsResultsGroup[] CustomResults { get; set; }

    /// <summary>
    /// Custom configuration groups; RemoveAndReplaceResultValue filters the eCustomConfiguration06
    /// entries of groups whose CustomElementID matches.
    /// </summary>
    private eCustomConfigurationECustomConfigurationCustomGroup[] CustomConfiguration { get; set; }

    /// <summary>
    /// Output of ProcessCARESDataset, replaced by a new empty list at the start of each call. The
    /// list overload of AddToGroupList assigns a new concatenated list, so a reference taken
    /// earlier goes stale. GetGroupListValue reads it, so later steps and ValidateCARES see groups
    /// already produced.
    /// </summary>
    private List<eCustomResultsECustomResultsResultsGroup> GroupList { get; set; }

    /// <summary>
    /// PCR Fields that must be extracted for CARES export
    /// </summary>
    public class RequiredCaresFields
    {
        /// <summary>
        /// Agency identifier; AgencyId copies it into the AgencyID group and marks NV instead when
        /// it is null.
        /// </summary>
        public string eResponse01 { get; set; }

        /// <summary>
        /// Consulted by ValidateCARES only when eArrest14 has no value; if neither has one, the
        /// eArrest14 error is logged.
        /// </summary>
        public string eTimes03 { get; set; }

        public eResponseEResponse03 eResponse03 { get; set; }

        /// <summary>
        /// Searched for an entry whose Value is exactly "Other" by MedHistoryOther and
        /// MedicalHistoryOtherStr.
        /// </summary>
        public eHistoryEHistory08[] eHistory08 { get; set; }

        public ePatientEPatientPatientNameGroupEPatient02 ePatient02 { get; set; }

        public ePatientEPatientPatientNameGroupEPatient03 ePatient03 { get; set; }

        public ePatientEPatient13 ePatient13 { get; set; }

        public ePatientEPatient14[] ePatient14 { get; set; }

        public ePatientEPatientAgeGroupEPatient15 ePatient15 { get; set; }

        public ePatientEPatientAgeGroupEPatient16 ePatient16 { get; set; }

        public ePatientEPatient17 ePatient17 { get; set; }

        /// <summary>
        /// When null, LocationType produces no group and reports -1, so no LocationTypeOther group
        /// is produced either.
        /// </summary>
        public eSceneEScene09 eScene09 { get; set; }

        public eSceneEScene15 eScene15 { get; set; }

        public eSceneEScene17 eScene17 { get; set; }

        public eSceneEScene18 eScene18 { get; set; }

        public eSceneEScene19 eScene19 { get; set; }

        public eSceneEScene21 eScene21 { get; set; }

        /// <summary>
        /// ProcessEndOfEvent requires a value here when the EndOfEvent result is "2" or "3".
        /// </summary>
        public eDispositionEDispositionDestinationGroupEDisposition02 eDisposition02 { get; set; }

        /// <summary>
        /// ProcessEndOfEvent accepts only Hospital or Hospital_ED here for those same EndOfEvent
        /// results.
        /// </summary>
        public eDispositionEDisposition21 eDisposition21 { get; set; }
        
        /// <summary>
        /// Mapped to the EROutcome group through _emergencyDepartmentDispositionMapping.
        /// </summary>
        public eOutcomeEOutcome01 eOutcome01 { get; set; }
        
        /// <summary>
        /// Mapped to the HospOutcome group through _hospitalOutcomeMapping.
        /// </summary>
        public eOutcomeEOutcome02 eOutcome02 { get; set; }

        /// <summary>
        /// Enum-typed, so GetRequiredCaresFields substitutes Item0 when the PCR has no eOther
        /// section.
        /// </summary>
        public YesNoValues eOther01 { get; set; }

        /// <summary>
        /// Drives ArrestAfterArrivalOf911Responder: null, NV or No yields no group.
        /// </summary>
        public eArrestEArrest01 eArrest01 { get; set; }

        public eArrestEArrest02 eArrest02 { get; set; }

        /// <summary>
        /// Array of who witnessed the arrest; ArrestWitnessed looks for Item2, Item3 or Item4 among
        /// its entries.
        /// </summary>
        public eArrestEArrest03[] eArrest03 { get; set; }

        public eArrestEArrest04[] eArrest04 { get; set; }

        public eArrestEArrest07 eArrest07 { get; set; }

        /// <summary>
        /// Enum-typed, so Item0 is substituted when the PCR has no eArrest section.
        /// </summary>
        public NeurologicalOutcomeAtDischarge eArrest13 { get; set; }

        /// <summary>
        /// ValidateCARES checks this first and falls back to eTimes03 before logging the eArrest14
        /// error.
        /// </summary>
        public eArrestEArrest14 eArrest14 { get; set; }
        public eCustomResultsECustomResultsResultsGroup[] eCustomResults { get; set; }
    }

    public class OptionalCaresFields
    {
        public OptionalCaresFields()
        {
        }
    }

    /// <summary>
    /// Throws when pcr is null, which also makes the constructor throw. Every other field is read
    /// through a null-conditional chain, so a missing section such as eScene or ePatient leaves its
    /// fields null instead of failing. The two enum-typed fields, eArrest13 and eOther01, cannot
    /// hold null and get Item0 when their section is missing. Any exception raised while building
    /// the object is rethrown to the caller.
    /// </summary>
    public static RequiredCaresFields GetRequiredCaresFields(NorraTiaSetHeaderPatientCareReport pcr)
    {
        if (pcr == null)
        {
            throw new Exception("PCR not found error");
        }

        try
        {
            RequiredCaresFields result = new RequiredCaresFields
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
                eArrest13 = pcr.eArrest == null ? NeurologicalOutcomeAtDischarge.Item0 : pcr.eArrest.eArrest13,
                eArrest14 = pcr.eArrest?.eArrest14,
                eOther01 = pcr.eOther == null ? YesNoValues.Item0 : pcr.eOther.eOther01,
                eCustomResults = pcr.eCustomResults,
                eDisposition02 = pcr.eDisposition?.eDispositionDestinationGroup?.eDisposition02,
                eDisposition21 = pcr.eDisposition?.eDisposition21,
                eOutcome01 = pcr.eOutcome?.eOutcome01,
                eOutcome02 = pcr.eOutcome?.eOutcome02
            };

            return result;
        }
        catch (Exception e)
        {
            throw e;
        }
    }

    /// <summary>
    /// Returns an instance with nothing set; pcr is not read.
    /// </summary>
    public static OptionalCaresFields GetOptionalCaresFields(NorraTiaSetHeaderPatientCareReport pcr)
    {
        return new OptionalCaresFields
        {
            
        };
    }


    /// <summary>
    /// The report being exported. ProcessAge, ProcessDOB and ProcessGender modify it in place, and
    /// GetPCRElement reads it at call time, so validation sees those edits.
    /// </summary>
    private NorraTiaSetHeaderPatientCareReport PCR { get; set; }

    /// <summary>
    /// Required CARES elements and the error logged when they are missing
    /// </summary>
    private static Dictionary<string, string> validationFields = new Dictionary<string, string>
    {
        { "eScene15", StringResources.CARESMissingESCENE15 },
        { "eScene17", StringResources.CARESMissingESCENE17 },
        { "eScene18", StringResources.CARESMissingESCENE18 },
        { "eScene19", StringResources.CARESMissingESCENE19 },
        { "eScene21", StringResources.CARESMissingESCENE21 },
        { "ePatient03", StringResources.CARESMissingEPATIENT03 },
        { "ePatient02", StringResources.CARESMissingEPATIENT02 },
        { "ePatient15", StringResources.CARESMissingEPATIENT15 },
        { "ePatient16", StringResources.CARESMissingEPATIENT16 },
        { "ePatient17", StringResources.CARESMissingEPATIENT17 },
        { "ePatient13", StringResources.CARESMissingEPATIENT13 },
        { "ePatient14", StringResources.CARESMissingEPATIENT14 },
        { "eResponse03", StringResources.CARESMissingERESPONSE03 },
        { "eDisposition02", StringResources.CARESMissingEDISPOSITION02 },
        { "eArrest02", StringResources.CARESMissingEARREST02 },
        { "eArrest07", StringResources.CARESMissingEARREST07 },
        { "eArrest03", StringResources.CARESMissingEARREST03 },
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

    /// <summary>
    /// A null pcr makes GetRequiredCaresFields throw here, so an instance always holds a report; db
    /// is not checked until ProcessCARESDataset.
    /// </summary>
    public Cares(IevteZaDB db, NorraTiaSetHeaderPatientCareReport pcr, CustomElements customElements)
    {
        this.Database = db;
        this.PCR = pcr;
        this.CustomElements = customElements;
        // The null-conditional chain leaves CustomResults null when either customElements or its
        // results group is absent.
        this.CustomResults = customElements?.pcrCustomResultsGroup?.ToArray();
        this.CustomConfiguration = customElements?.pcrCustomConfigurationGroup.ToArray();
        // The PCR fields are extracted here, before any of ProcessCARESDataset's edits to the PCR;
        // GetPCRElement, by contrast, reads the PCR when called.
        this.RequiredFields = GetRequiredCaresFields(pcr);
        this.OptionalFields = GetOptionalCaresFields(pcr);
    }

    /// <summary>
    /// Runs the export steps in a fixed order and returns the groups built, including those with
    /// missing-data errors, which are only logged. Calling it again starts a fresh GroupList but
    /// works on a PCR and custom results already edited by the first call.
    /// </summary>
    public List<eCustomResultsECustomResultsResultsGroup> ProcessCARESDataset()
    {
        if (Database == null)
        {
            throw new Exception("CARES Export database initialization failure");
        }

        if (PCR == null)
        {
            throw new Exception("CARES PCR initialization failure");
        }

        // Reset so groups from an earlier call are not carried over.
        GroupList = new List<eCustomResultsECustomResultsResultsGroup>();

        // Constant groups go first so they lead the returned list.
        InitializeDefaults();
        // The four PCR steps add no groups. Age runs before DOB, so a date of birth that
        // ProcessDOB replaces is not used for the age calculation.
        ProcessAge();
        ProcessDOB();
        ProcessGender();
        // Reads EndOfEvent from the custom results and from the constant groups already in
        // GroupList, and only logs errors.
        ProcessEndOfEvent();
        // The police CPR and AED steps also rewrite the InitiatedCPR and WhoFirstAppliedAED custom
        // results and configuration they read.
        AddToGroupList(ProcessPoliceCPR());
        AddToGroupList(ProcessLocation());
        AddToGroupList(ProcessPoliceAED());
        AddToGroupList(AgencyId());
        AddToGroupList(ArrestWitnessed());
        AddToGroupList(ArrestAfterArrivalOf911Responder());
        AddToGroupList(EROutcome());
        AddToGroupList(HospitalOutcome());

        // Runs after every group is added, so generated names such as AgencyID, LocationType or
        // ArrestWitnessed count as present.
        ValidateCARES(GroupList);

        return GroupList;
    }

    /// <summary>
    /// For each entry of validationFields, an element counts as present when any custom result or
    /// generated group carries that name, or when the live PCR element has a value; otherwise its
    /// message is logged. The generated groups are found through GetAllCustomResultValue, which
    /// reads the GroupList property. Keys with no case in GetPCRElement, such as AgencyID or
    /// EndOfEvent, can only be satisfied by a named group.
    /// </summary>
    private void ValidateCARES(List<eCustomResultsECustomResultsResultsGroup> groupList)
    {
        foreach(var validation in validationFields)
        {
            // A non-empty list passes HasValue through its IList check, so a matching group counts
            // even if its value entries are empty.
            var customValue = GetAllCustomResultValue(validation.Key);
            var pcrValue = GetPCRElement(validation.Key);

            // Example: eScene15 absent from the PCR but a custom result named eScene15 exists, so
            // no error is logged.
            if (!HasValue(customValue) && !HasValue(pcrValue))
            {
                Error(validation.Value);
            }
        }

        // The eArrest14 check is kept out of validationFields because it accepts eTimes03 as an
        // alternative.
        if (!HasValue(RequiredFields?.eArrest14))
        {
            if (!HasValue(RequiredFields?.eTimes03))
            {
                Error(StringResources.CARESMissingEARREST14);
            }
        }
    }

    /// <summary>
    /// Extracts the value of an element from PCR (Patient Care Report)
    /// </summary>
    /// <param name="key"></param>
    /// <returns></returns>
    private object GetPCRElement(string key)
    {
        // Maps a validation key to the matching element of the current PCR, with each section read
        // null-conditionally. It also answers for eOther01, eOutcome02 and eArrest13, which
        // validationFields does not use. The enum-valued elements come back boxed and always pass
        // HasValue.
        switch (key)
        {
            case "eScene15":
                return PCR.eScene?.eScene15;
            case "eScene17":
                return PCR.eScene?.eScene17;
            case "eScene18":
                return PCR.eScene?.eScene18;
            case "eScene19":
                return PCR.eScene?.eScene19;
            case "eScene21":
                return PCR.eScene?.eScene21;
            case "ePatient03":
                return PCR.ePatient?.ePatientPatientNameGroup?.ePatient03;
            case "ePatient02":
                return PCR.ePatient?.ePatientPatientNameGroup?.ePatient02;
            case "ePatient15":
                return PCR.ePatient?.ePatientAgeGroup?.ePatient15;
            case "ePatient16":
                return PCR.ePatient?.ePatientAgeGroup?.ePatient16;
            case "ePatient17":
                return PCR.ePatient?.ePatient17;
            case "ePatient13":
                return PCR.ePatient?.ePatient13;
            case "ePatient14":
                return PCR.ePatient?.ePatient14;
            case "eResponse03":
                return PCR.eResponse?.eResponse03;
            case "eDisposition02":
                return PCR.eDisposition?.eDispositionDestinationGroup?.eDisposition02;
            case "eArrest02":
                return PCR.eArrest?.eArrest02;
            case "eArrest07":
                return PCR.eArrest?.eArrest07;
            // Returns the eArrest03 array; HasValue treats it as present only when it has at least
            // one entry.
            case "eArrest03":
                return PCR.eArrest?.eArrest03;
            case "eOther01":
                return PCR.eOther?.eOther01;
            case "eOutcome02":
                return PCR.eOutcome?.eOutcome02;
            case "eArrest13":
                return PCR.eArrest?.eArrest13;
            default:
                // Unknown keys return null, so their presence depends only on custom results.
                return null;
        }
    }

    /// <summary>
    /// Validates that an object has an associated value. In most cases these objects are
    /// based on automatically generated code from the NEMSIS 3.3.4 XSD's.
    /// 
    /// In the case of strings and DateTime types, the value must *NOT* be null and not an empty string after trimming
    /// In the case of properly typed automated objects, at least one of Value, PN and NV must not be null
    /// </summary>
    /// <param name="o"></param>
    /// <returns></returns>
    private bool HasValue(object o)
    {
        // The checks run in order, and the first matching kind decides the result.
        if(o == null)
        {
            return false;
        }

        // Strings are passed into this method as objects
        // Sometimes
        if(o.GetType() == typeof(string))
        {
            // Whitespace-only text counts as missing: "  " trims to an empty string.
            return !string.IsNullOrEmpty(((string)o).Trim());
        }

        // Any number counts, zero included.
        if(IsNumericType(o))
        {
            return true;
        }

        // Any enum value counts, including Item0 defaults.
        if(o.GetType().IsEnum)
        {
            return true;
        }

        if(o.GetType() == typeof(DateTime) || o.GetType() == typeof(DateTime?))
        {
            // A DateTime equal to the default value (year 1, January 1, midnight) is treated as
            // missing.
            DateTime defaultDateTime = new DateTime();

            return !defaultDateTime.Equals(Convert.ToDateTime(o));
        }

        // If any of these properties exists and is not empty then that is a valid value
        if (   o.GetType().GetProperty("Value")?.GetValue(o) != null
            || o.GetType().GetProperty("NV")?.GetValue(o) != null
            || o.GetType().GetProperty("PN")?.GetValue(o) != null
        )
        {
            // Generated NEMSIS element objects pass when any of their Value, NV or PN properties
            // is set, even though the property types differ.
            return true;
        }

        // NEMSIS API for elements with more than one occurrence are seen as arrays of the encapsulated type
        if(o.GetType().IsArray)
        {
            // A non-empty array counts even if all its entries are null; an empty array counts as
            // missing.
            if(((Array)o).Length > 0)
            {
                return true;
            }
        }
        else if(o is System.Collections.IList)
        {
            // Lists work the same way, which is how groups from GetAllCustomResultValue are
            // judged.
            return ((System.Collections.IList)o).Count > 0;
        }

        // Objects that match none of the checks above count as missing.
        return false;
    }

    /// <summary>
    /// Validate the object parameter is a number type
    /// </summary>
    /// <param name="o"></param>
    /// <returns></returns>
    private bool IsNumericType(object o)
    {
        // Char, Boolean and every non-primitive type code fall to the default and are not numeric.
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

    /// <summary>
    /// Returns zero, one or two groups: LocationType, then LocationTypeOther when the location code
    /// is 14.
    /// </summary>
    private List<eCustomResultsECustomResultsResultsGroup> ProcessLocation()
    {
        List<eCustomResultsECustomResultsResultsGroup> result = new List<eCustomResultsECustomResultsResultsGroup>();

        // These initial values are always overwritten by the out parameters of LocationType.
        int locationTypeInt = 0;
        string locationTypeOtherDescription = null;

        eCustomResultsECustomResultsResultsGroup locationType = LocationType(out locationTypeInt, out locationTypeOtherDescription);
        // Depends on the outputs above: LocationTypeOther returns null unless locationTypeInt is
        // 14.
        eCustomResultsECustomResultsResultsGroup locationTypeOther = LocationTypeOther(locationTypeInt, locationTypeOtherDescription);

        if (locationType != null)
        {
            result.Add(locationType);
        }

        if (locationTypeOther != null)
        {
            result.Add(locationTypeOther);
        }

        return result;
    }

    /// <summary>
    /// Each entry of _constantValues becomes one group.
    /// </summary>
    private void InitializeDefaults()
    {
        foreach(string[] values in _constantValues)
        {
            AddToGroupList(CreateCustomResultsGroup(values));
        }
    }

    /// <summary>
    /// Reads a [name, value] or [name, value, extra] array. The value goes to eCustomResults01, the
    /// name to eCustomResults02 and the extra to eCustomResults03. For example, { "FormID", "90003"
    /// } gives eCustomResults01 "90003" and eCustomResults02 "FormID". Arrays shorter than two
    /// return null, which AddToGroupList skips.
    /// </summary>
    private eCustomResultsECustomResultsResultsGroup CreateCustomResultsGroup(string[] values)
    {
        if(values == null || values.Length < 2)
        {
            return null;
        }

        if(values.Length == 3)
        {
            return CreateCustomResultsGroup(values[1], values[0], values[2]);
        }

        return CreateCustomResultsGroup(values[1], values[0]);
    }

    /// <summary>
    /// Helper method to keep things DRY
    /// </summary>
    /// <param name="result"></param>
    private void AddToGroupList(List<eCustomResultsECustomResultsResultsGroup> result)
    {
        // A null list is ignored; otherwise GroupList is replaced by a new list with the results
        // appended at the end.
        if(result != null)
        {
            GroupList = GroupList.Concat(result).ToList();
        }
    }

    /// <summary>
    /// A null group, as returned by steps that have nothing to report, is ignored.
    /// </summary>
    private void AddToGroupList(eCustomResultsECustomResultsResultsGroup result)
    {
        if(result != null)
        {
            GroupList.Add(result);
        }
    }

    /// <summary>
    /// Always returns an AgencyID group: the agency number when present, else a null value marked
    /// NV.Item99.
    /// </summary>
    private eCustomResultsECustomResultsResultsGroup AgencyId()
    {
        eCustomResultsECustomResultsResultsGroupECustomResults01 e01 = new eCustomResultsECustomResultsResultsGroupECustomResults01();
        
        e01.Value = RequiredFields?.eResponse01;

        if(e01.Value == null)
        {

            e01.NV = NV.Item99;
        }

        return CreateCustomResultsGroup(e01, "AgencyID");
    }

    /// <summary>
    /// When any eHistory08 entry has Value "Other", returns a MedHistoryOther group with value "99"
    /// and eCustomResults03 "eHist"; otherwise returns null.
    /// </summary>
    private eCustomResultsECustomResultsResultsGroup MedHistoryOther()
    {
        var medicalHistoryOther = RequiredFields?.eHistory08?.Where(e => e?.Value == "Other")
            .FirstOrDefault();

        if(medicalHistoryOther != null)
        {
            eCustomResultsECustomResultsResultsGroupECustomResults01 e01 = new eCustomResultsECustomResultsResultsGroupECustomResults01();
        
            e01.Value = "99";

            return CreateCustomResultsGroup(e01, "MedHistoryOther", "eHist");
        }

        return null;
    }

    /// <summary>
    /// Returns a MedicalHistoryOtherStr group tagged "eHist" when an eHistory08 entry equals
    /// "Other". The value written is that entry's Value, which is therefore "Other".
    /// </summary>
    private eCustomResultsECustomResultsResultsGroup MedicalHistoryOtherStr()
    {
        if(RequiredFields?.eHistory08 != null)
        {
            if(RequiredFields.eHistory08.Where(e => e?.Value == "Other").FirstOrDefault() != null)
            {
                eCustomResultsECustomResultsResultsGroupECustomResults01 e01 = new eCustomResultsECustomResultsResultsGroupECustomResults01();
                
                e01.Value = RequiredFields.eHistory08.Where(e => e?.Value == "Other").FirstOrDefault().Value;

                return CreateCustomResultsGroup(e01, "MedicalHistoryOtherStr", "eHist");
            }
        }

        return null;
    }

    /// <summary>
    /// Normalises the PCR age in place along two paths. If an age is given and parses as an
    /// integer, ages in minutes or hours become whole days, and other units are left alone. A
    /// non-numeric age is left unchanged with no error. If no age is given but both a date of birth
    /// and eArrest14 are present, an age is computed from their difference. In every other case a
    /// missing-age error is logged.
    /// </summary>
    private void ProcessAge()
    {
        if(string.IsNullOrEmpty(PCR?.ePatient?.ePatientAgeGroup?.ePatient15?.Value) == false)
        {
            int age;

            if (int.TryParse(PCR?.ePatient?.ePatientAgeGroup?.ePatient15?.Value, out age))
            {
                // Patient Age was entered in hours or Minutes first, CARES needs it in days, so we need to convert it.
                if(PCR?.ePatient?.ePatientAgeGroup?.ePatient16?.Value != null && PCR?.ePatient?.ePatientAgeGroup?.ePatient16?.Value != AgeUnits.Days)
                {
                    switch(PCR.ePatient.ePatientAgeGroup.ePatient16.Value)
                    {
                        case AgeUnits.Minutes:
                            // Example: 2000 minutes / 1440 = 1 day after truncation.
                            PCR.ePatient.ePatientAgeGroup.ePatient15.Value = (age / MINUTESINDAY).ToString();
                            PCR.ePatient.ePatientAgeGroup.ePatient16.Value = AgeUnits.Days;
                            break;
                        case AgeUnits.Hours:
                            // Example: 30 hours / 24 = 1 day; anything under 24 hours becomes 0
                            // days.
                            PCR.ePatient.ePatientAgeGroup.ePatient15.Value = (age / HOURSINDAY).ToString();
                            PCR.ePatient.ePatientAgeGroup.ePatient16.Value = AgeUnits.Days;
                            break;
                    }
                }
            }
        }
        else if(PCR?.ePatient?.ePatient17?.Value != null && PCR?.eArrest?.eArrest14?.Value != null)
        {
            DateTime patientDOB;
            DateTime incidentDate;

            // Both strings must parse as dates; if either fails, the missing-age error is logged.
            if (DateTime.TryParse(PCR.ePatient?.ePatient17.Value, out patientDOB) && DateTime.TryParse(PCR.eArrest.eArrest14.Value, out incidentDate))
            {
                // A date of birth after the incident gives negative days, which falls to the final
                // branch.
                TimeSpan ts = incidentDate - patientDOB;

                // Missing age containers are created so the assignments below have objects to
                // write into.
                if (PCR.ePatient.ePatientAgeGroup == null)
                {
                    PCR.ePatient.ePatientAgeGroup = new ePatientEPatientAgeGroup();
                }

                if (PCR.ePatient.ePatientAgeGroup.ePatient15 == null)
                {
                    PCR.ePatient.ePatientAgeGroup.ePatient15 = new ePatientEPatientAgeGroupEPatient15();
                }

                if (PCR.ePatient.ePatientAgeGroup.ePatient16 == null)
                {
                    PCR.ePatient.ePatientAgeGroup.ePatient16 = new ePatientEPatientAgeGroupEPatient16();
                }

                // Example: 800 days / 365 = 2 Years; 400 days gives 1 Year.
                if(ts.Days > 365)
                {
                    // ePatientAgeGroup and its age elements are created above when they are missing.
                    PCR.ePatient.ePatientAgeGroup.ePatient15.Value = (ts.Days / 365).ToString();
                    PCR.ePatient.ePatientAgeGroup.ePatient16.Value = AgeUnits.Years;
                }
                else if(ts.Days > 30)
                {
                    // Example: 90 days gives 3 Months; exactly 365 days is not over 365, so it
                    // gives 365 / 30 = 12 Months.
                    PCR.ePatient.ePatientAgeGroup.ePatient15.Value = (ts.Days / 30).ToString();
                    PCR.ePatient.ePatientAgeGroup.ePatient16.Value = AgeUnits.Months;
                }
                else
                {
                    // 30 days or fewer are kept as days.
                    PCR.ePatient.ePatientAgeGroup.ePatient15.Value = ts.Days.ToString();
                    PCR.ePatient.ePatientAgeGroup.ePatient16.Value = AgeUnits.Days;
                }
            }
            else
            {
                Error(StringResources.CARESMissingPatientAgeData);
            }

        } else
        {
            Error(StringResources.CARESMissingPatientAgeData);
        }
    }
    
    /// <summary>
    /// CARES chokes on invalid date of birth
    /// </summary>
    private void ProcessDOB()
    {
        // PN here is text, so it is compared with the name of PN.Item11. On a match, PN is cleared
        // and a fixed date of birth is written in its place.
        if(PCR?.ePatient?.ePatient17?.PN == PN.Item11.ToString())
        {
            PCR.ePatient.ePatient17.PN = null;
            PCR.ePatient.ePatient17.Value = "1890-01-01";
        }
    }

    /// <summary>
    /// CARES chokes on "other" gender
    /// </summary>
    private void ProcessGender()
    {
        // Gender Item3 is rewritten to NotApplicable and marked with the text form of NV.Item99.
        if(PCR?.ePatient?.ePatient13?.Value == Gender.Item3)
        {
            PCR.ePatient.ePatient13.Value = Gender.NotApplicable;
            PCR.ePatient.ePatient13.NV = NV.Item99.ToString();
        }
    }

    /// <summary>
    /// Produces the LocationType group and reports its numeric code and the reference id used for
    /// LocationTypeOther. With no eScene09 it reports -1 and a null id and returns null. When
    /// eScene09 is marked NV, the code is 14 and the id stays empty. Otherwise, the location
    /// reference id comes from the database and is looked up under "CARES"; an empty answer falls
    /// back to "14".
    /// </summary>
    private eCustomResultsECustomResultsResultsGroup LocationType(out int locationTypeInt, out string TB_PRREF_COMMON_ID)
    {
        // If the element is missing, we need to return an empty string for LocationTypeOther
        if (RequiredFields?.eScene09 == null)
        {
            locationTypeInt = -1;
            TB_PRREF_COMMON_ID = null;

            return null;
        }

        locationTypeInt = 0;
        TB_PRREF_COMMON_ID = string.Empty;

        eCustomResultsECustomResultsResultsGroupECustomResults01 e01 = new eCustomResultsECustomResultsResultsGroupECustomResults01();

        if (RequiredFields.eScene09?.NV != null)
        {
            locationTypeInt = 14;
            e01.Value = "14";
        }
        else
        {
            // The reference id fetched here is passed out so LocationTypeOther can look up a name
            // for the same location.
            TB_PRREF_COMMON_ID = Database.GetValue($"V_LOCATION_REF.REF_COMMON_ID");
            var v = Database.GetRefCommonState(TB_PRREF_COMMON_ID, "CARES");
            if (!string.IsNullOrEmpty(v))
            {
                e01.Value = v;
            }
            else
            {
                locationTypeInt = 14;
                e01.Value = "14";
            }

            // The out code follows the value actually written; a lookup answer that is not an
            // integer leaves it 0, so no LocationTypeOther is produced.
            _ = int.TryParse(e01.Value, out locationTypeInt);
        }

        return CreateCustomResultsGroup(e01, "LocationType");
    }

    /// <summary>
    /// Only code 14 gets a companion group. Its value is the reference's "NAME" entry from the
    /// database, and an empty name produces no group.
    /// </summary>
    private eCustomResultsECustomResultsResultsGroup LocationTypeOther(int locationType, string TB_PRREF_COMMON_ID)
    {
        if(locationType != 14)
        {
            return null;
        }

        eCustomResultsECustomResultsResultsGroupECustomResults01 e01 = new eCustomResultsECustomResultsResultsGroupECustomResults01();
        var v = Database.GetRefCommonState(TB_PRREF_COMMON_ID, "NAME");
        if (string.IsNullOrEmpty(v))
        {
            return null;
        }

        return CreateCustomResultsGroup(v, "LocationTypeOther");
    }

    /// <summary>
    /// Returns null when eArrest04 is missing. Any entry of Item2, Item3 or Item4 gives "1".
    /// Anything else, including an empty array or only null entries, gives "2".
    /// </summary>
    private eCustomResultsECustomResultsResultsGroup ArrestWitnessed()
    {
        if(RequiredFields?.eArrest04 == null)
        {
            return null;
        }

        eCustomResultsECustomResultsResultsGroupECustomResults01 e01 = new eCustomResultsECustomResultsResultsGroupECustomResults01();

        if (RequiredFields.eArrest04.Where(e => e?.Value == ArrestWitnessedBy.Item2 || e?.Value == ArrestWitnessedBy.Item3 || e?.Value == ArrestWitnessedBy.Item4).Count() > 0)
        {
            e01.Value = "1";
        }
        else
        {
            e01.Value = "2";
        }

        return CreateCustomResultsGroup(e01, "ArrestWitnessed");
    }

    /// <summary>
    /// Returns null when eArrest01 is missing, carries NV, or is No. EMSArrival gives "1", and
    /// every other arrest value gives "2".
    /// </summary>
    private eCustomResultsECustomResultsResultsGroup ArrestAfterArrivalOf911Responder()
    {
        // eArrest_01
        if (RequiredFields?.eArrest01 == null)
        {
            return null;
        }

        if (RequiredFields.eArrest01.NV != null)
        {
            return null;
        }
        else
        {
            if (RequiredFields.eArrest01.Value == CardiacArrest.No)
            {
                return null;
            }
        }

        var e01 = new eCustomResultsECustomResultsResultsGroupECustomResults01();
        
        if(RequiredFields.eArrest01.Value == CardiacArrest.EMSArrival)
        {
            e01.Value = "1";  // ArrestAfterArrivalEMS == true
        }
        else
        {
            e01.Value = "2";  // ArrestAfterArrivalEMS == false
        }

        return CreateCustomResultsGroup(e01, "ArrestAfterArrivalEMS");
    }

    /// <summary>
    /// Only etiology Item6 yields a group; its value is the enum name with "Item" removed, so Item6
    /// becomes "6".
    /// </summary>
    private eCustomResultsECustomResultsResultsGroup PresumedCardiacArrestEtiologyOther()
    {
        // eArrest_02
        if(RequiredFields?.eArrest02?.Value == CardiacArrestEtiology.Item6)
        {
            var e = RequiredFields.eArrest02.Value;

            return CreateCustomResultsGroup(e.ToString().Replace("Item", ""), "CardiacEtiologyOther");
        }

        return null;
    }

    /// <summary>
    /// Checks only the first EndOfEvent group found, taking custom results before generated groups.
    /// If any of its values is "2" or "3", the PCR must name a destination whose type is Hospital
    /// or Hospital_ED. Otherwise the destination error is logged; no group is produced.
    /// </summary>
    private void ProcessEndOfEvent()
    {
        var group = GetAllCustomResultValue("EndOfEvent").FirstOrDefault();

        if(group?.eCustomResults01 != null && group.eCustomResults01.Where(r => _endOfEventHospitalRequiredValues.Contains(r?.Value)).Count() > 0)
        {
            // Example: EndOfEvent "3" with a destination present but typed as something other than
            // a hospital logs the error.
            if(RequiredFields?.eDisposition02?.Value == null || (RequiredFields?.eDisposition21?.Value != TypeOfDestination.Hospital && RequiredFields?.eDisposition21?.Value != TypeOfDestination.Hospital_ED))
            {
                Database.LogError(StringResources.CARESDestinationHospitalMustBeFilledForED);
            }
        }
    }

    /// <summary>
    /// Looks only at the supplied custom results, not GroupList. If any WhoFirstAppliedAED value is
    /// "9", it emits PoliceAED "1" and turns that "9" into "3". Else, if a "3" is present, it emits
    /// PoliceAED "2". Both paths strip the "9" option from the configuration; with neither value,
    /// nothing changes and null is returned.
    /// </summary>
    private eCustomResultsECustomResultsResultsGroup ProcessPoliceAED()
    {
        var policeAED = GetCustomResultValue("WhoFirstAppliedAED");
        
        if(HasValue(policeAED, "9"))
        {
            eCustomResultsECustomResultsResultsGroupECustomResults01 e01 = new eCustomResultsECustomResultsResultsGroupECustomResults01();
            
            e01.Value = "1";
            
            // In each matching group, only the first "9" entry is rewritten.
            RemoveAndReplaceResultValue("WhoFirstAppliedAED", "9", "3");
            
            return CreateCustomResultsGroup(e01, "PoliceAED");
        }
        else
        {
            // Police Officer
            if (HasValue(policeAED, "3"))
            {
                eCustomResultsECustomResultsResultsGroupECustomResults01 e01 = new eCustomResultsECustomResultsResultsGroupECustomResults01();

                e01.Value = "2";
                
                // A null replacement leaves the custom results untouched and only removes "9" from
                // the configuration.
                RemoveAndReplaceResultValue("WhoFirstAppliedAED", "9", null);
                
                return CreateCustomResultsGroup(e01, "PoliceAED");
            }
        }

        return null;
    }

    /// <summary>
    /// True when any group has an eCustomResults01 entry whose Value equals the text exactly; a
    /// null or empty list gives false.
    /// </summary>
    private bool HasValue(List<eCustomResultsECustomResultsResultsGroup> group, string value)
    {
        return group != null
        && group.Count > 0
        && group.Where(e => 
                e.eCustomResults01 != null && 
                e.eCustomResults01.Where(f => 
                            f?.Value == value
                        ).Count() > 0)
            .Count() > 0;
    }

    /// <summary>
    /// Same pattern as ProcessPoliceAED for InitiatedCPR. A "10" emits InitiatedCPRLaw "1" and is
    /// rewritten to "3". Otherwise a "3" emits InitiatedCPRLaw "2". Either way the "10" option is
    /// dropped from the configuration.
    /// </summary>
    private eCustomResultsECustomResultsResultsGroup ProcessPoliceCPR()
    {
        var policeCPR = GetCustomResultValue("InitiatedCPR");
        
        if(HasValue(policeCPR, "10")) {
            eCustomResultsECustomResultsResultsGroupECustomResults01 e01 = new eCustomResultsECustomResultsResultsGroupECustomResults01();
            
            e01.Value = "1";
            
            // In each matching group, only the first "10" entry is rewritten.
            RemoveAndReplaceResultValue("InitiatedCPR", "10", "3");
            
            return CreateCustomResultsGroup(e01, "InitiatedCPRLaw");
        }
        else
        {
            // Police Officer
            if (HasValue(policeCPR, "3"))
            {
                eCustomResultsECustomResultsResultsGroupECustomResults01 e01 = new eCustomResultsECustomResultsResultsGroupECustomResults01();

                e01.Value = "2";
                
                RemoveAndReplaceResultValue("InitiatedCPR", "10", null);
                
                return CreateCustomResultsGroup(e01, "InitiatedCPRLaw");
            }
        }

        return null;
    }

    private eCustomResultsECustomResultsResultsGroup EROutcome()
    {
        var outcome = RequiredFields?.eOutcome01;

        // A group is produced only when the outcome exists, carries no NV and has a mapping; for
        // example, Treated gives "5", and unmapped dispositions give null.
        if(!(outcome == null || (outcome?.NV != null || !_emergencyDepartmentDispositionMapping.ContainsKey(outcome.Value))))
        {
            eCustomResultsECustomResultsResultsGroupECustomResults01 e01 = new eCustomResultsECustomResultsResultsGroupECustomResults01();

            e01.Value = _emergencyDepartmentDispositionMapping[outcome.Value];

            return CreateCustomResultsGroup(e01, "EROutcome");
        }

        return null;
    }

    private eCustomResultsECustomResultsResultsGroup HospitalOutcome()
    {
        eOutcomeEOutcome02 outcome = RequiredFields?.eOutcome02;

        // Same rule as EROutcome: for example, Admitted gives "3", and any NV or unmapped value
        // gives null.
        if(!(outcome == null || outcome?.NV != null || !_hospitalOutcomeMapping.ContainsKey(outcome.Value)))
        {
            eCustomResultsECustomResultsResultsGroupECustomResults01 e01 = new eCustomResultsECustomResultsResultsGroupECustomResults01();
            
            e01.Value = _hospitalOutcomeMapping[outcome.Value];

            return CreateCustomResultsGroup(e01, "HospOutcome");
        }

        return null;
    }

    /// <summary>
    /// Helper method to keep things DRY
    /// </summary>
    /// <param name="msg"></param>
    private void Error(string msg)
    {
        // Logging does not throw, so processing continues after each missing-data message.
        Database.LogError(msg);
    }

    /// <summary>
    /// Wraps a plain string in a new single-entry eCustomResults01 array.
    /// </summary>
    private eCustomResultsECustomResultsResultsGroup CreateCustomResultsGroup(string customResult01, string customResult02, string customResult03 = null)
    {
        eCustomResultsECustomResultsResultsGroup result = new eCustomResultsECustomResultsResultsGroup();
        eCustomResultsECustomResultsResultsGroupECustomResults01 e01 = new eCustomResultsECustomResultsResultsGroupECustomResults01();

        e01.Value = customResult01;

        result.eCustomResults01 = new eCustomResultsECustomResultsResultsGroupECustomResults01[]
        {
            e01
        };

        result.eCustomResults02 = customResult02;

        result.eCustomResults03 = customResult03;

        return result;
    }

    /// <summary>
    /// Uses the given entry as is, so an NV set on it, as in AgencyId, is kept in the group.
    /// </summary>
    private eCustomResultsECustomResultsResultsGroup CreateCustomResultsGroup(eCustomResultsECustomResultsResultsGroupECustomResults01 e01, string customResult02, string customResult03 = null)
    {
        eCustomResultsECustomResultsResultsGroup result = new eCustomResultsECustomResultsResultsGroup();

        result.eCustomResults01 = new eCustomResultsECustomResultsResultsGroupECustomResults01[]
        {
            e01
        };

        result.eCustomResults02 = customResult02;

        result.eCustomResults03 = customResult03;

        return result;
    }

    /// <summary>
    /// Custom Results objects are stored in the eCustomResults element of the PCR
    /// </summary>
    /// <param name="elementName"></param>
    /// <returns></returns>
    private List<eCustomResultsECustomResultsResultsGroup> GetCustomResultValue(string elementName)
    {
        // Collects supplied groups whose eCustomResults02 equals the name exactly
        // (case-sensitive); returns an empty list when there are no custom results.
        if(CustomResults == null)
        {
            return new List<eCustomResultsECustomResultsResultsGroup>();
        }

        var values = new List<eCustomResultsECustomResultsResultsGroup>();

        CustomResults.Where(r => r.eCustomResults02 != null && r.eCustomResults02.Equals(elementName))
            .ToList()
            .ForEach(c => values.Add(c));

        return values;
    }

    /// <summary>
    /// Replace an eCustomResult value if a replacement is given, and remove the value from the custom configuration. Ex: Value = eCustomResults01
    /// </summary>
    /// <param name="elementName">Property name in NEMSIS, Ex: InitiatedCPR</param>
    /// <param name="valueToRemove">NEMSIS Value to search on</param>
    /// <param name="valueToReplace">Value that replaces it in the custom results</param>
    private void RemoveAndReplaceResultValue(string elementName, string valueToRemove, string valueToReplace)
    {
        // When a replacement is given, it goes to each matching group that holds valueToRemove.
        if(valueToReplace != null)
        {
            // For each group with this name, the first entry equal to valueToRemove takes the
            // replacement; later duplicates stay, so ["10","10"] becomes ["3","10"].
            CustomResults
                .Where(r => r.eCustomResults02 != null && r.eCustomResults02.Equals(elementName))
                .ToList()
                .ForEach(c => {
                    var removed = c.eCustomResults01.ToList()
                        .Where(x => x != null && x.Value != null && x.Value.Equals(valueToRemove)).FirstOrDefault();

                    if (removed != null) removed.Value = valueToReplace;
                });
        }

        // Delete from the Configuration only
        foreach(eCustomConfigurationECustomConfigurationCustomGroup customGroup in
                    CustomConfiguration
                        .Where(x => x.CustomElementID.Equals(elementName)))
        {
            // Rebuilds the configuration values without valueToRemove, comparing by their text
            // form; null entries are dropped as well.
            List<eCustomConfigurationECustomConfigurationCustomGroupECustomConfiguration06> keep = new List<eCustomConfigurationECustomConfigurationCustomGroupECustomConfiguration06>();

            customGroup.eCustomConfiguration06.Where(y => y != null && !y.Value.ToString().Equals(valueToRemove))
                .ToList()
                .ForEach(z => {
                    keep.Add(z);
                });

            // The filtered values replace the group's array, so the removed option no longer
            // appears in the configuration.
            customGroup.eCustomConfiguration06 = keep.ToArray();
        }
    }

    private List<eCustomResultsECustomResultsResultsGroup> GetGroupListValue(string elementName)
    {
        // Before ProcessCARESDataset has run, GroupList is null and the lookup yields an empty
        // list.
        if(GroupList == null)
        {
            return new List<eCustomResultsECustomResultsResultsGroup>();
        }

        var values = new List<eCustomResultsECustomResultsResultsGroup>();

        GroupList.Where(r => r.eCustomResults02 != null && r.eCustomResults02.Equals(elementName))
            .ToList()
            .ForEach(c => values.Add(c));

        return values;
    }

    /// <summary>
    /// Supplied custom results come first, then generated groups, so FirstOrDefault callers such as
    /// ProcessEndOfEvent prefer the supplied value.
    /// </summary>
    private List<eCustomResultsECustomResultsResultsGroup> GetAllCustomResultValue(string elementName)
    {
        var element1 = GetCustomResultValue(elementName);
        var element2 = GetGroupListValue(elementName);

        return element1.Concat(element2).ToList();
    }
}
