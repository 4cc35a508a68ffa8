/*
 * Builds the hospital-outcome (eOutcome) and patient (ePatient) sections of a NEMSIS 3 patient
 * care report from the current record's rows in `db`. HospitalOutcome sets the ED and hospital
 * dispositions, then calls helpers that each fill one group of outcome elements. Patient works the
 * same way for demographics, passing an applicability flag to helpers that pick between a recorded
 * value and a null-value code (Not Applicable, Not Recorded, Not Reporting, or a pertinent
 * negative). Most optional elements are filled only when `dsContains` reports the element in the
 * active dataset (`nemsisDataSet`), and the NY and TX datasets get special handling.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using nemsis34ems;
using nemsisbase;
using System.Text.RegularExpressions;
using System.Globalization;

public partial class evteZaPCR : nemsis34ems.NorraTiaSetHeaderPatientCareReport
{
    /// <summary>
    /// Returns a populated eOutcome for the current record; `thisDisposition` decides whether the
    /// ED and hospital elements may carry values at all.
    /// </summary>
    public eOutcome HospitalOutcome(DispositionUtil thisDisposition)
    {
        eOutcome outcome = new eOutcome();
        eOutcomeEOutcome01 outcome01 = new eOutcomeEOutcome01();
        bool edNotApplicable = !thisDisposition.EDApplicable;
        bool hospitalNotApplicable = !thisDisposition.HospitalApplicable;

        // For eOutcome.01 the NY dataset check comes first, so NY always reports Not Recorded even
        // when the ED is not applicable. Otherwise the disposition code from the nemsis3 lookup
        // becomes the enum value.
        if (nemsisDataSet.Equals("NY"))
            outcome01.NV = NOTRECORDED;
        else if (edNotApplicable)
            outcome01.NV = NOTAPPLICABLE;
        else if (string.IsNullOrEmpty(db.StandardLookup("PR_HOSP_UPDATE.EMERDISPO", "nemsis3")))
            outcome01.NV = NOTRECORDED;
        else if (Convert.ToInt32(db.GetValue("PR_HOSP_UPDATE.EMERDISPO")) < 0 && IsNull(db.StandardLookup("PR_HOSP_UPDATE.EMERDISPO", "nemsis3")))
            outcome01.NV = db.StandardLookup("PR_HOSP_UPDATE.EMERDISPO", "nemsis3");
        else
            outcome01.Value = (EmergencyDepartmentDisposition)EnumParse(typeof(EmergencyDepartmentDisposition), db.NEMSISLookup("PR_HOSP_UPDATE.EMERDISPO", "nemsis3"), true); outcome.eOutcome01 = outcome01;
        eOutcomeEOutcome02 outcome02 = new eOutcomeEOutcome02();
        // The order is reversed from eOutcome.01: here not-applicable wins over the NY rule, so NY
        // records without hospital care report Not Applicable.
        if (hospitalNotApplicable)
            outcome02.NV = NOTAPPLICABLE;
        else if (nemsisDataSet.Equals("NY"))
            outcome02.NV = NOTRECORDED;
        else if (string.IsNullOrEmpty(db.StandardLookup("PR_HOSP_UPDATE.HOSPDISPO", "nemsis3")))
            outcome02.NV = NOTRECORDED;
        else if (Convert.ToInt32(db.GetValue("PR_HOSP_UPDATE.HOSPDISPO")) < 0 && IsNull(db.StandardLookup("PR_HOSP_UPDATE.HOSPDISPO", "nemsis3")))
            outcome02.NV = db.StandardLookup("PR_HOSP_UPDATE.HOSPDISPO", "nemsis3");
        else
            outcome02.Value = (HospitalDisposition)EnumParse(typeof(HospitalDisposition), db.NEMSISLookup("PR_HOSP_UPDATE.HOSPDISPO", "nemsis3"), true); outcome.eOutcome02 = outcome02;

        List<eOutcomeEOutcomeExternalDataGroup> reportCollect = new List<eOutcomeEOutcomeExternalDataGroup>();
        // Each report row becomes one external data group. The report type is looked up by value
        // in the NEMSIS report-type table and parsed to the enum name, so eOutcome.03 is always
        // flagged as specified.
        foreach (DataRow reportRow in db.GetRows("PR_HOSP_UPDATE_REPORTS"))
        {
            eOutcomeEOutcomeExternalDataGroup reportData = new eOutcomeEOutcomeExternalDataGroup();
            reportData.eOutcome03 = (ExternalReportIDType)EnumParse(typeof(ExternalReportIDType), db.NEMSISLookupByValue("TB_NEMSIS3_REPORTTYPE", reportRow["REPORT_TYPE"].ToString(), "nemsis3"), true);
            reportData.eOutcome03Specified = true;
            reportData.eOutcome04 = reportRow["REPORT_NUMBER"].ToString();
            // eOutcome.05 is set only when the registry column is not null or empty.
            if (!String.IsNullOrEmpty(reportRow["OTHER_REGISTRY"].ToString()))
                reportData.eOutcome05 = reportRow["OTHER_REGISTRY"].ToString();
            reportCollect.Add(reportData);
        }
        // With no report rows this stores an empty array, not null.
        outcome.eOutcomeExternalDataGroup = reportCollect.ToArray();

        // The helpers below write separate properties of the same outcome object and do not read
        // one another's results.
        ProcessNEMSIS334AndNEMSIS34SpecificFields(outcome);

        // Procedures Group
        ProcessEmergencyDepartmentProceduresGroup(outcome);

        // Diagnosis Group
        ProcessEmergencyDepartmentDiagnosis(outcome);

        // Date Time of Hospital Admission
        ProcessDataTimeOfHospitalAdmission(outcome, db.GetValue("PR_HOSP_UPDATE.DT_ADMISSION"));

        // Procedures Group
        ProcessHospitalProceduresGroup(outcome);

        // Diagnosis Group
        ProcessHospitalDiagnosis(outcome);

        // Date Time of Hospital Discharge
        ProcessDateTimeOfHospitalDischarge(outcome, db.GetValue("PR_HOSP_UPDATE.DT_DISCHARGE"));
        // return the outcome
        return outcome;
    }

    /// <summary>
    /// Collects ICD-10-PCS codes for the ED procedure rows (type 'E') into eOutcome.09.
    /// </summary>
    void ProcessEmergencyDepartmentProceduresGroup(eOutcome outcome)
    {
        List<eOutcomeEOutcome09> collect = new List<eOutcomeEOutcome09>();
        List<string> ids = db.GetValues("PR_HOSP_UPDATE_PROCEDURES.ID.TYPE='E'");
        foreach (string id in ids)
        {
            eOutcomeEOutcome09 thisCode = new eOutcomeEOutcome09();
            // Each stored ID is turned into its PCS code through the code table's ID column.
            thisCode.Value = db.StandardLookupByValue("tb_nemsis3_icd10_pcs", id, "PCS_CODE", "ID");
            // Duplicates are dropped by comparing the resulting code, and the first occurrence
            // keeps its position. For example, IDs 4, 9 and 4 give two entries.
            if (collect.Find(i => i.Value == thisCode.Value) == null)
                collect.Add(thisCode);
        }
        // When nothing was collected the element stays unset rather than becoming an empty array.
        if (collect.Count > 0)
            outcome.eOutcome09 = collect.ToArray();
    }

    /// <summary>
    /// Same as the ED procedures helper, but for type 'H' rows, written to eOutcome.12.
    /// </summary>
    void ProcessHospitalProceduresGroup(eOutcome outcome)
    {
        List<eOutcomeEOutcome12> collect = new List<eOutcomeEOutcome12>();
        List<string> ids = db.GetValues("PR_HOSP_UPDATE_PROCEDURES.ID.TYPE='H'");
        foreach (string id in ids)
        {
            eOutcomeEOutcome12 thisCode = new eOutcomeEOutcome12();
            thisCode.Value = db.StandardLookupByValue("tb_nemsis3_icd10_pcs", id, "PCS_CODE", "ID");
            if (collect.Find(i => i.Value == thisCode.Value) == null)
                collect.Add(thisCode);
        }
        if (collect.Count > 0)
            outcome.eOutcome12 = collect.ToArray();
    }

    /// <summary>
    /// Builds eOutcome.10 from the ED diagnosis rows (type 'E'), formatting each ID through
    /// `db.Format` and skipping repeated formatted values.
    /// </summary>
    void ProcessEmergencyDepartmentDiagnosis(eOutcome outcome)
    {
        List<eOutcomeEOutcome10> collect = new List<eOutcomeEOutcome10>();
        eOutcomeEOutcome10 icd = new eOutcomeEOutcome10();
        List<string> ids = db.GetValues("PR_HOSP_UPDATE_DIAGNOSIS.ID.TYPE='E'");
        foreach (string id in ids)
        {
            eOutcomeEOutcome10 thisCode = new eOutcomeEOutcome10();
            thisCode.Value = db.Format("eOutcome.10", id);
            if (collect.Find(i => i.Value == thisCode.Value) == null)
                collect.Add(thisCode);
        }
        if (collect.Count > 0)
            outcome.eOutcome10 = collect.ToArray();
    }

    /// <summary>
    /// Hospital counterpart of the ED diagnosis helper: type 'H' rows go to eOutcome.13,
    /// de-duplicated the same way.
    /// </summary>
    void ProcessHospitalDiagnosis(eOutcome outcome)
    {
        List<eOutcomeEOutcome13> collect = new List<eOutcomeEOutcome13>();
        eOutcomeEOutcome13 icd = new eOutcomeEOutcome13();
        List<string> ids = db.GetValues("PR_HOSP_UPDATE_DIAGNOSIS.ID.TYPE='H'");
        foreach (string id in ids)
        {
            eOutcomeEOutcome13 thisCode = new eOutcomeEOutcome13();
            thisCode.Value = db.Format("eOutcome.13", id);
            if (collect.Find(i => i.Value == thisCode.Value) == null)
                collect.Add(thisCode);
        }
        if (collect.Count > 0)
            outcome.eOutcome13 = collect.ToArray();
    }

    /// <summary>
    /// Writes the admission timestamp, converted by TZString, to eOutcome.11.
    /// </summary>
    void ProcessDataTimeOfHospitalAdmission(eOutcome outcome, string hospAdmissionTimestamp)
    {
        string element = "eOutcome.11";
        // The Specified flag is cleared first, so under XmlSerializer's Specified pattern the
        // element is left out unless the dataset includes it and a timestamp exists.
        outcome.eOutcome11Specified = false;
        if(dsContains(element) && !string.IsNullOrEmpty(hospAdmissionTimestamp))
        {
            outcome.eOutcome11 = TZString(hospAdmissionTimestamp);
            outcome.eOutcome11Specified = true;
        }
        
    }
    
    /// <summary>
    /// Same pattern as the admission helper, for the discharge timestamp in eOutcome.16.
    /// </summary>
    void ProcessDateTimeOfHospitalDischarge(eOutcome outcome, string hospDischargeTimestamp)
    {
        string element = "eOutcome.16";
        outcome.eOutcome16Specified = false;
        if (dsContains(element) && !string.IsNullOrEmpty(hospDischargeTimestamp))
        {
            outcome.eOutcome16 = TZString(hospDischargeTimestamp);
            outcome.eOutcome16Specified = true;
        }

    }

    /// <summary>
    /// Fills the optional outcome elements 06, 07, 08, 14, 15 and 17. Each one is gated on
    /// `dsContains` and on having source data.
    /// </summary>
    void ProcessNEMSIS334AndNEMSIS34SpecificFields(eOutcome outcome)
    {

        if (dsContains("eOutcome.06") && !db.GetValue("PR_HOSP_UPDATE.ED_CHIEF_COMPLAINT").Equals(""))
            outcome.eOutcome06 = Format("eOutcome.06", db.GetValue("PR_HOSP_UPDATE.ED_CHIEF_COMPLAINT"));
        /* FirstEDVitalSigns */
        if (dsContains("eOutcome.07") && !db.GetValue("PR_HOSP_UPDATE.FIRST_SYS_BP").Equals(""))
            outcome.eOutcome07 = Format("eOutcome.07", db.GetValue("PR_HOSP_UPDATE.FIRST_SYS_BP"));

        // Injury rows are selected by the current `prid`. The query runs even when eOutcome.08 is
        // excluded, but its rows are used only when it is included.
        string sql = "PRID = " + prid.ToString();
        DataRow[] rs = db.GetRows("PR_HOSP_UPDATE_ED_INJURY", sql, "");
        if (dsContains("eOutcome.08") && rs.Length > 0)
        {
            List<string> injuryCollect = new List<string>();
            foreach (DataRow r in rs)//loop through injuries
            {
                // Every injury row contributes one formatted ICD-10 cause. Unlike the procedure
                // lists, these are not de-duplicated.
                string theCause = Format("eOutcome.08", r["CAUSE_ICD10"].ToString());
                injuryCollect.Add(theCause);
            }
            outcome.eOutcome08 = injuryCollect.ToArray();
        }

        string totalDays = db.GetValue("PR_HOSP_UPDATE.TOTAL_ICU_STAY");
        // Convert.ToInt32 runs only after the empty check. A stored value of 0 or below is treated
        // as absent, so "0" days leaves eOutcome.14 unset.
        if (dsContains("eOutcome.14") && !string.IsNullOrEmpty(totalDays) && Convert.ToInt32(totalDays) > 0)
            outcome.eOutcome14 = Format("eOutcome.14", totalDays);


        // Total Ventilator Days
        string ventilatorDays = db.GetValue("PR_HOSP_UPDATE.TOTAL_VENT_DAYS");
        // Same rule as ICU days: only a positive whole number of ventilator days is exported.
        if (dsContains("eOutcome.15") && !string.IsNullOrEmpty(ventilatorDays) && Convert.ToInt32(ventilatorDays) > 0)
            outcome.eOutcome15 = Format("eOutcome.15", ventilatorDays);
        
        // Outcome of Care at Transfer of Emergency or Hospital Care
        outcome.eOutcome17Specified = false;
        // The presence test uses StandardLookup, but the value comes from NEMSISLookup parsed into
        // OutcomeAtHospitalDischarge, and only then is Specified set.
        if (dsContains("eOutcome.17") && !string.IsNullOrEmpty(db.StandardLookup("PR_HOSP_UPDATE.HOSP_OUTCOME","nemsis3")))
        {
            outcome.eOutcome17 =(OutcomeAtHospitalDischarge) EnumParse(typeof(OutcomeAtHospitalDischarge), db.NEMSISLookup("PR_HOSP_UPDATE.HOSP_OUTCOME", "nemsis3"), true);
            outcome.eOutcome17Specified = true;
        }
            
    }
    /// <summary>
    /// Builds ePatient for the current record. `patientApplicable` false turns most elements into
    /// Not Applicable instead of values.
    /// </summary>
    public ePatient Patient(bool patientApplicable)
    {
        ePatient patient = new ePatient();
        string patientID = db.GetValue(PATIENTTABLE + ".PTID");
        if (dsContains("ePatient.01"))
        {
            // The TELEH dataset, or the dataset setting equal to "1", exports the internal PTID.
            // Otherwise SERVICE_PTID is used if it is not blank, and ePatient.01 stays unset if it
            // is.
            if (nemsisDataSet.Equals("TELEH") || db.GetValue("DATASET_SETTINGS.NEMSIS3_EXPORT_EPATIENT_01").Equals("1"))
                patient.ePatient01 = Format("ePatient.01", db.GetValue(PATIENTTABLE + ".PTID"));
            else if (!string.IsNullOrWhiteSpace(db.GetValue(PATIENTTABLE + ".SERVICE_PTID")))
                patient.ePatient01 = Format("ePatient.01", db.GetValue(PATIENTTABLE + ".SERVICE_PTID")); 
        }

        // The name and address helpers take the inverted flag, meaning "not applicable".
        patientName(patient, !patientApplicable);
        patientAddress(patient, !patientApplicable);

        if (dsContains("ePatient.11") && !string.IsNullOrEmpty(db.GetValue(PATIENTTABLE + ".CENSUS_TRACT")))
            patient.ePatient11 = Format("ePatient.11", db.FormatCensusTract(db.GetValue(PATIENTTABLE + ".CENSUS_TRACT")));

        if (dsContains("ePatient.12"))
        {
            ProcessSSN(patient, patientApplicable);
        }

        // Gender and race are always assigned; neither is gated on `dsContains`.
        patient.ePatient13 = ProcessPatientGender(patientApplicable);

        patient.ePatient14 = ProcessPatientRace();

        ePatientEPatientAgeGroup patientAge = new ePatientEPatientAgeGroup();
        ePatientEPatientAgeGroupEPatient15 epatient15 = new ePatientEPatientAgeGroupEPatient15();
        ePatientEPatientAgeGroupEPatient16 epatient16 = new ePatientEPatientAgeGroupEPatient16();

        string age = "";
        string ageType = "";
        /* patient birthday */
        string date = db.GetValue(PATIENTTABLE + ".DOB");

        // Only the first row of the age view is used. With no row at all, both age and age units
        // become Not Applicable, whatever `patientApplicable` is.
        DataRow[] rs = db.QueryPRTable(PATIENTAGEVIEW, prid.ToString(), false).Select();
        if (rs.Length < 1)
        {
            epatient15.NV = NOTAPPLICABLE;
            epatient16.NV = NOTAPPLICABLE;
        }
        else
        {
            // A stored PTAGE with its AGE_TYPE wins over the calculated combined value.
            if (!string.IsNullOrEmpty(rs[0]["PTAGE"].ToString()) )
            {
                 age = rs[0]["PTAGE"].ToString();
                 ageType = rs[0]["AGE_TYPE"].ToString();
            }
                
            else if(!string.IsNullOrEmpty(rs[0]["AGE_AND_TYPE_CALC"].ToString()))
            {
                // AGE_AND_TYPE_CALC holds the number followed by a one-character unit. For
                // example, "45X" splits into age "45" and unit "X".
                age = rs[0]["AGE_AND_TYPE_CALC"].ToString().Substring(0,rs[0]["AGE_AND_TYPE_CALC"].ToString().Length-1);
                ageType = rs[0]["AGE_AND_TYPE_CALC"].ToString().Substring(rs[0]["AGE_AND_TYPE_CALC"].ToString().Length - 1,1);
            }
            if (!patientApplicable)
                epatient15.NV = NOTAPPLICABLE;
            else if (!string.IsNullOrEmpty(age) && Convert.ToInt32(age) > 0 && Convert.ToInt32(age) < 121)
                defaultNull(epatient15, "ePatient.15", age);
            else
                epatient15.NV = NOTRECORDED;
            // For ePatient.16 a Not Reporting setting outranks non-applicability. The unit code is
            // mapped through TB_UTIL_AGE_TYPE to an AgeUnits name.
            if (db.SendNotReporting("ePatient.16"))
                epatient16.NV = NOTREPORTING;
            else if (!patientApplicable)
                epatient16.NV = NOTAPPLICABLE;
            else if (!string.IsNullOrEmpty(ageType))
                epatient16.Value = (AgeUnits)EnumParse(typeof(AgeUnits), db.NEMSISLookupByValue("TB_UTIL_AGE_TYPE", ageType, "nemsis3"), true);
            else
                epatient16.NV = NOTRECORDED;
            
        }
        patientAge.ePatient15 = epatient15;
        patientAge.ePatient16 = epatient16;
        patient.ePatientAgeGroup = patientAge;
        if (dsContains("ePatient.17"))
        {
            ePatientEPatient17 dob = new ePatientEPatient17();
            // The order of precedence for date of birth is: Not Reporting, then any pertinent
            // negative, then Not Applicable, then the recorded date, then Not Recorded.
            if (db.SendNotReporting("ePatient.17"))
                dob.NV = NOTREPORTING;
            else if (db.GetValues(PERTNEG("ePatient.17")).Count > 0)
                GetNegative(dob, PERTNEG("ePatient.17"));
            else if (!patientApplicable)
                dob.NV = NOTAPPLICABLE;
            else if (!string.IsNullOrEmpty(date))
            {
                // The stored DOB is parsed with the current culture and written out in invariant
                // M/d/yyyy form. ParseExact with a single "h" also accepts the two-digit hour this
                // produces. Only the date part is kept, so 5 March 1980 becomes "1980-03-05".
                date = DateTime.Parse(date).ToString("M/d/yyyy hh:mm:ss tt", CultureInfo.InvariantCulture);
                DateTime resultTime = DateTime.ParseExact(date, "M/d/yyyy h:mm:ss tt", CultureInfo.InvariantCulture);
                dob.Value = resultTime.ToString("yyyy-MM-dd");
            }
            else if (string.IsNullOrEmpty(date))
                dob.NV = NOTRECORDED;
            patient.ePatient17 = dob;
        }


        if (dsContains("ePatient.18"))
        {
            ProcessPhoneNumbers(patient, patientID);
        }

        if (dsContains("ePatient.19"))
        {
            List<ePatientEPatient19> emailAddressCollection = new List<ePatientEPatient19>();
            // Rows with an empty EMAIL are skipped. The email type is mapped through tb_email_type
            // and flagged as specified only when present.
            foreach (DataRow r in db.GetRows("PR_PT_EMAIL"))
            {
                ePatientEPatient19 emailAddress = new ePatientEPatient19();
                if (!string.IsNullOrEmpty(r["EMAIL"].ToString()))
                {
                    emailAddress.Value = Format("ePatient.19", r["EMAIL"].ToString());
                    if (!string.IsNullOrEmpty(r["EMAIL_TYPE"].ToString()))
                    {
                        emailAddress.EmailAddressType = (EmailAddressType)EnumParse(typeof(EmailAddressType), db.NEMSISLookupByValue("tb_email_type", r["EMAIL_TYPE"].ToString(), "nemsis3"), true);
                        emailAddress.EmailAddressTypeSpecified = true;
                    }
                    else
                        emailAddress.EmailAddressTypeSpecified = false;
                    emailAddressCollection.Add(emailAddress);
                }
            }
            patient.ePatient19 = emailAddressCollection.ToArray();
        }

        if (dsContains("ePatient.20") && !db.GetValue(PATIENTTABLE + ".DL_STATE").Equals(""))
        {
            // The driver's-licence state ID is mapped to its FIPS code, which is zero-padded to
            // two digits ("6" becomes "06"). If there is no FIPS value, ePatient.20 stays unset.
            string state_fips = db.StandardLookupByValue("tb_state", db.GetValue(PATIENTTABLE + ".DL_STATE").ToString(), "FIPS", "ID");
            if (!string.IsNullOrEmpty(state_fips))
                patient.ePatient20 = Convert.ToInt32(state_fips).ToString("00");
        }

        if (dsContains("ePatient.21") && !db.GetValue(PATIENTTABLE + ".DL").Equals(""))
        {
            patient.ePatient21 = Format("ePatient.21", db.GetValue(PATIENTTABLE + ".DL"));
        }
        return patient;
    }


    /// <summary>
    /// Fills the name group. The group is attached to the patient only when at least one name
    /// element is included by the dataset (`nameSet`).
    /// </summary>
    void patientName(ePatient _patient, bool patientNotApplicable)
    {
        ePatientEPatientPatientNameGroup patientName = new ePatientEPatientPatientNameGroup();
        bool nameSet = false;

        string anon = db.GetValue(PATIENTTABLE + ".ANON");
        string lname = db.GetValue(PATIENTTABLE + ".LNAME");
        string fname = db.GetValue(PATIENTTABLE + ".FNAME");
        bool isUnknownPatient = false;
        // ANON equal to 1 marks an unknown patient, which leads to Unable To Complete for first
        // and last name unless a pertinent negative exists.
        if (!string.IsNullOrEmpty(anon) && Convert.ToInt32(anon) == 1)
            isUnknownPatient = true;

        if (dsContains("ePatient.02"))
        {
            ePatientEPatientPatientNameGroupEPatient02 lastName = new ePatientEPatientPatientNameGroupEPatient02();

            if ((db.GetValues(PERTNEG("ePatient.02"))).Count > 0)
            {
                GetNegative(lastName, PERTNEG("ePatient.02"));
            }
            else if(isUnknownPatient)
                lastName.PN = UNABLE_TO_COMPLETE;
            else
            {
                // In the normal case, defaultNull decides between the value and a null-value code
                // for `lname`.
                defaultNull(lastName, "ePatient.02", lname);
            }
            // For TX only, a blank or "unknown" last name on an anonymous or not-applicable
            // patient replaces whatever was set above with a fresh element whose value is
            // "Unknown".
            if((string.IsNullOrEmpty(lname) || lname.Trim().ToLower() == "unknown") && (isUnknownPatient || patientNotApplicable) && nemsisDataSet.Equals("TX"))
            {
                lastName = new ePatientEPatientPatientNameGroupEPatient02();
                lastName.Value = "Unknown";
            }
            patientName.ePatient02 = lastName;
            nameSet = true;
        }

        if (dsContains("ePatient.03"))
        {
            ePatientEPatientPatientNameGroupEPatient03 firstName = new ePatientEPatientPatientNameGroupEPatient03();

            if (  (db.GetValues(PERTNEG("ePatient.03"))).Count > 0 )
                GetNegative(firstName, PERTNEG("ePatient.03"));
            else if(isUnknownPatient)
                firstName.PN = UNABLE_TO_COMPLETE;
            else
                defaultNull(firstName, "ePatient.03", fname);

            // The same TX override as for the last name, applied to the first name.
            if ((string.IsNullOrEmpty(fname) || fname.Trim().ToLower() == "unknown") && (isUnknownPatient || patientNotApplicable) && nemsisDataSet.Equals("TX"))
            {
                firstName = new ePatientEPatientPatientNameGroupEPatient03();
                firstName.Value = "Unknown";
            }
            patientName.ePatient03 = firstName;
            nameSet = true;
        }

        // The middle name is exported only when it is not empty. It has no null-value handling.
        if (dsContains("ePatient.04") && !db.GetValue(PATIENTTABLE + ".MNAME").Equals(""))
        {
            patientName.ePatient04 = Format("ePatient.04", db.GetValue(PATIENTTABLE + ".MNAME"));
            nameSet = true;
        }
            
        if (nameSet)
            _patient.ePatientPatientNameGroup = patientName;
    }

    /// <summary>
    /// Fills the street, city, county, state, ZIP and country elements. The county and state both
    /// depend on the state FIPS lookup.
    /// </summary>
    void patientAddress(ePatient _patient, bool patientNotApplicable)
    {
        ProcessPatientHomeAddress(_patient);
        ProcessPatientHomeCity(_patient);
        string state_fips = db.StandardLookup(PATIENTTABLE + ".STATE", "FIPS");

        ePatientEPatient07 county = new ePatientEPatient07();
        if (!string.IsNullOrEmpty(state_fips))
        {
            // The state FIPS is padded to two digits here, and that padded value is reused for
            // ePatient.08 below.
            state_fips = Convert.ToInt32(state_fips).ToString("00");
            string county_fips = db.StandardLookup(PATIENTTABLE + ".COUNTY", "FIPS_CO");
             // The county code is the 2-digit state code plus the 3-digit county code. For
             // example, state "6" and county "7" give "06007".
             if (db.SendNotReporting("ePatient.07"))
                county.NV = NOTREPORTING;
            else if (patientNotApplicable)
                county.NV = NOTAPPLICABLE;
            else if (!string.IsNullOrEmpty(county_fips))
                county.Value = state_fips + Convert.ToInt32(county_fips).ToString("000");
            else
                county.NV = NOTRECORDED;
        }
        else if (nemsisDataSet.Equals("NY"))
            county.NV = NOTRECORDED;
        else
        {
            county.NV = NOTAPPLICABLE;
        }
        _patient.ePatient07 = county;

        ePatientEPatient08 state = new ePatientEPatient08();
        // When the state lookup was empty, defaultNull receives an empty string here.
        defaultNull(state, "ePatient.08", state_fips);
        _patient.ePatient08 = state;

        ePatientEPatient09 zip = new ePatientEPatient09();
        string zipString = db.GetValue(PATIENTTABLE + ".ZIP");
        // A 9-digit ZIP gets a hyphen after the fifth digit: "123456789" becomes "12345-6789".
        // Other lengths pass through unchanged.
        if (zipString.Length == 9)
            zipString = zipString.Substring(0, 5) + "-" + zipString.Substring(5, 4);
        defaultNull(zip, "ePatient.09", zipString);
        _patient.ePatient09 = zip;
        if (dsContains("ePatient.10") && !db.GetValue(PATIENTTABLE + ".COUNTRY").Equals(""))
            _patient.ePatient10 = db.StandardLookup(PATIENTTABLE + ".COUNTRY", "FIPS"); ;
    }

    /// <summary>
    /// Sets ePatient.12 from the stored SSN with dashes removed ("123-45-6789" becomes
    /// "123456789"). When the SSN is missing, the dataset's EXPORT_MISSING_SSN_AS value is used for
    /// applicable patients, and otherwise an empty string is assigned.
    /// </summary>
    void ProcessSSN(ePatient _patient, bool patientApplicable)
    {
        string exportedValue = db.QueryDataSetMeta(nemsisDataSet, "EXPORT_MISSING_SSN_AS");
        string finalValue = string.Empty;

        string ssn = db.GetValue(PATIENTTABLE + ".SSN");
        if (!string.IsNullOrEmpty(ssn))
        {
            finalValue = ssn.Replace("-", "");
        }
        else if (!string.IsNullOrEmpty(exportedValue) & patientApplicable)
        {
            finalValue = exportedValue;
        }
        _patient.ePatient12 = finalValue;
    }

    void ProcessPhoneNumbers(ePatient _patient, string ptid)
    {
        List<ePatientEPatient18> phoneNumberCollection = new List<ePatientEPatient18>();
        // Only rows whose PTID equals the patient's ID are exported.
        foreach (DataRow patientPhone in db.GetRows("PR_PT_PHONE"))
        {
            if (!patientPhone["PTID"].ToString().Equals(ptid))
                continue;
            string phone_number = db.FormatPhone(patientPhone["PHONE_NUMBER"].ToString(), false);
            // Numbers that format to empty or to just "--" are skipped.
            if (string.IsNullOrEmpty(phone_number) || phone_number.Equals("--"))
                continue;
            ePatientEPatient18 phone = new ePatientEPatient18();
            phone.Value = phone_number;
            phone.PhoneNumberTypeSpecified = false;
            
            if (!string.IsNullOrEmpty(patientPhone["NEMSIS3"].ToString()))
            {
                // Enum member names are the NEMSIS code prefixed with "Item". The type is flagged
                // as specified only when a code exists.
                phone.PhoneNumberType = (PhoneNumberType)EnumParse(typeof(PhoneNumberType), "Item" + patientPhone["NEMSIS3"].ToString(), true);
                phone.PhoneNumberTypeSpecified = true;
            }    
            phoneNumberCollection.Add(phone);
        }
        _patient.ePatient18 = phoneNumberCollection.ToArray();
    }

    void ProcessAltHomeResidence(ePatient _patient, bool patientApplicable)
    {
    }

    /// <summary>
    /// ePatient.05 is always replaced with a new empty element, even when the dataset excludes it
    /// or no address exists.
    /// </summary>
    void ProcessPatientHomeAddress(ePatient patient)
    {
        patient.ePatient05 = new ePatientEPatient05();
        if (!dsContains("ePatient.05"))
            return;      
        string addr1 = db.GetValue(PATIENTTABLE + ".ADDR1");
        string addr2 = db.GetValue(PATIENTTABLE + ".ADDR2");

        if (string.IsNullOrWhiteSpace(addr1) && string.IsNullOrWhiteSpace(addr2))
            return;

        // When only ADDR2 has text it becomes the main street line. When both have text, ADDR2
        // goes to StreetAddress2.
        if (string.IsNullOrWhiteSpace(addr1))
            patient.ePatient05.Value = Format("ePatient.05", addr2);
        else
        {
            patient.ePatient05.Value = Format("ePatient.05", addr1);
            if (!string.IsNullOrWhiteSpace(addr2))
                patient.ePatient05.StreetAddress2 = Format("ePatient.05", addr2);
        }
    }
    

    void ProcessPatientHomeCity(ePatient patient)
    {
        if (!dsContains("ePatient.06"))
            return;        
        if (string.IsNullOrEmpty(db.GetValue(PATIENTTABLE + ".CITY")))
            return;
        // The city is exported through the GNIS lookup for the patient table, and only when the
        // stored CITY is not empty.
        patient.ePatient06 = CoalesceAndFormat("ePatient.06",
          db.GNISCityLookup(PATIENTTABLE));
    }
    

    /// <summary>
    /// The precedence for gender is Not Reporting, then Not Applicable, then Not Recorded when the
    /// lookup is empty, then a null-value code from the lookup, and finally the version-specific
    /// gender code.
    /// </summary>
    ePatientEPatient13 ProcessPatientGender(bool patientApplicable)
    {
        ePatientEPatient13 ePatient = new ePatientEPatient13();
        if (db.SendNotReporting("ePatient.13"))
            ePatient.NV = NOTREPORTING;
        else if (!patientApplicable)
            ePatient.NV = NOTAPPLICABLE;
        else
        {
            if (string.IsNullOrEmpty(db.StandardLookup(PATIENTTABLE + ".SEX", "nemsis3")))
            {
                ePatient.NV = NOTRECORDED;
                return ePatient;
            }
            string code = db.StandardLookup(PATIENTTABLE + ".SEX", "nemsis3");
            if (IsNull(code))
            {
                ePatient.NV = code;
            }
            else
            {
                // Single quotes in the stored SEX ID are doubled so that the value stays a valid
                // quoted filter literal.
                string sqlFilter = "ID = '" + (db.GetValue(PATIENTTABLE + ".SEX") ?? "").Replace("'", "''") + "'";
                code = GetNemsisCodeBasedOnNemsisCodeVersion(code, "tb_util_gender", sqlFilter);
                ePatient.Value = (Gender)EnumParse(typeof(Gender), "Item" + code, true);
            }
        }
        return ePatient;
    }

    /// <summary>
    /// Returns at least one ePatient.14 entry. If no race is selected, or no code could be
    /// produced, the result is a single Not Recorded entry.
    /// </summary>
    ePatientEPatient14[] ProcessPatientRace()
    {
        List<ePatientEPatient14> ePatient14Collection = new List<ePatientEPatient14>();
        if (db.GetValues("PR_PTRACE.RACE_ID").Count < 1)
        {
            ePatientEPatient14 ePatient = new ePatientEPatient14();
            ePatient.NV = NOTRECORDED;
            ePatient14Collection.Add(ePatient);
        }
        else
        {
            // The helper may add a null-value entry straight into the collection before the race
            // codes are appended.
            List<string> raceCollection = GetUniqueNEMSISCodesForSelectedRaces(ePatient14Collection);

            foreach (string code in raceCollection)
            {
                ePatientEPatient14 ePatient = new ePatientEPatient14();
                ePatient.Value = (Race)EnumParse(typeof(Race), "Item" + code, true);
                ePatient14Collection.Add(ePatient);
            }
            if (ePatient14Collection.Count < 1)
            {
                ePatientEPatient14 ePatient = new ePatientEPatient14();
                ePatient.NV = NOTRECORDED;
                ePatient14Collection.Add(ePatient);
            }
        }
        return ePatient14Collection.ToArray();
    }

    /// <summary>
    /// Maps every selected race ID to its NEMSIS 3 codes through TB_PRRACE_NEMSIS3. A null-value
    /// code is added to `e14` only when exactly one race is selected, and in other cases it is
    /// ignored.
    /// </summary>
    private List<string> GetUniqueNEMSISCodesForSelectedRaces(List<ePatientEPatient14> e14)
    {
        List<string> raceCollection = new List<string>();
        List<string> selectedRaces = db.GetValues("PR_PTRACE.RACE_ID");
        foreach (string id in selectedRaces)
        {
            foreach (DataRow r in db.QueryCodeTable("TB_PRRACE_NEMSIS3", "ID = " + id, "*"))
            {
                string raceCode = r["NEMSIS3"].ToString();
                if (IsNull(raceCode))
                {
                    if (selectedRaces.Count == 1)
                    {
                        ePatientEPatient14 e141 = new ePatientEPatient14();
                        e141.NV = raceCode;
                        e14.Add(e141);
                    }
                }
                else
                    raceCollection.Add(raceCode);
            }
            // Selecting race ID 7 also logs the warning shown; what gets exported still comes from
            // the code table rows.
            if (Convert.ToInt32(id) == 7)
            {
                db.LogWarning("Other race is not permitted by NEMSIS v3. Will export as Not Recorded.");
            }
        }
        // Distinct removes repeated codes when several selected races map to the same NEMSIS code,
        // keeping the first-seen order.
        return raceCollection.Distinct().ToList();
    }
}
