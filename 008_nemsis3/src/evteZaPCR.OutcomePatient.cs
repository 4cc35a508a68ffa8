/*
 * Builds the eOutcome and ePatient sections of a NEMSIS v3 patient care report from whatever
 * record the inherited db object holds, and returns plain serializable objects. HospitalOutcome
 * sets the ED and hospital dispositions itself, then passes the same eOutcome instance to a chain
 * of Process helpers, each of which sets its own elements. Patient does the same for ePatient
 * through name, address, SSN, gender, race and phone helpers. Most optional elements are written
 * only when dsContains includes them in the active dataset, while required ones fall back to NV
 * codes such as NOTAPPLICABLE or NOTRECORDED. The dataset names NY, TX and TELEH in nemsisDataSet
 * change a few of those fallbacks, and every method reads the shared inherited db, nemsisDataSet,
 * PATIENTTABLE and prid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Odbc;
using System.Xml.Serialization;
using nemsis334ems;
using nemsisbase;

public partial class evteZaPCR : NorraTiaSetHeaderPatientCareReport
{
    /// <summary>
    /// Returns the values for the eOutcome section of a ePCR that was past to dispositions
    /// </summary>
    public eOutcome HospitalOutcome(DispositionUtil thisDisposition)
    {
        // eOutcome.01 and .02 always end up with either a value or an NV code, and the external
        // report group is always assigned, possibly as an empty array. The remaining elements are
        // left to the helpers called at the end.
        eOutcome eoutcome = new eOutcome();

        eOutcomeEOutcome01 eOutcome01 = new eOutcomeEOutcome01();
        // Both flags come from the disposition passed in, not from db, so the caller decides
        // whether the ED and hospital parts apply.
        bool edNotApplicable = thisDisposition.EDApplicable == false;
        bool patientTransportedToHospital = thisDisposition.HospitalApplicable;
        
        // The branch order sets precedence. For NY the ED disposition is always Not Recorded, even
        // when the ED is not applicable or a value is stored. For other datasets, Not Applicable
        // wins over any stored value.
        if (nemsisDataSet.Equals("NY"))
        {
            eOutcome01.NV = NOTRECORDED;
        }
        else if (edNotApplicable)
        {
            eOutcome01.NV = NOTAPPLICABLE;
        }
        else if (String.IsNullOrEmpty(db.StandardLookup("PR_HOSP_UPDATE.EMERDISPO", "nemsis3")))
        {
            eOutcome01.NV = NOTRECORDED;
        }
        else if (Convert.ToInt32(db.GetValue("PR_HOSP_UPDATE.EMERDISPO")) < 0 &&
            IsNull(db.StandardLookup("PR_HOSP_UPDATE.EMERDISPO", "nemsis3")))
        {
            eOutcome01.NV = db.StandardLookup("PR_HOSP_UPDATE.EMERDISPO", "nemsis3");
        }
        else
        {
            // The enum name comes from NEMSISLookup, not from the StandardLookup result tested in
            // the branches above.
            eOutcome01.Value =
                (EmergencyDepartmentDisposition)EnumParse(
                    typeof(EmergencyDepartmentDisposition), db.NEMSISLookup("PR_HOSP_UPDATE.EMERDISPO", "nemsis3"), true);
        }
        eoutcome.eOutcome01 = eOutcome01;


        eOutcomeEOutcome02 eOutcome02 = new eOutcomeEOutcome02();
        // Unlike eOutcome.01, not-transported-to-hospital wins over the NY rule here, so an NY
        // patient not taken to a hospital gets Not Applicable.
        if (!patientTransportedToHospital)
        {
            eOutcome02.NV = NOTAPPLICABLE;
        }
        else if (nemsisDataSet.Equals("NY"))
        {
            eOutcome02.NV = NOTRECORDED;
        }
        else if (String.IsNullOrEmpty(db.StandardLookup("PR_HOSP_UPDATE.HOSPDISPO", "nemsis3")))
        {
            eOutcome02.NV = NOTRECORDED;
        }
        else if (Convert.ToInt32(db.GetValue("PR_HOSP_UPDATE.HOSPDISPO")) < 0 && 
            IsNull(db.StandardLookup("PR_HOSP_UPDATE.HOSPDISPO", "nemsis3")))
        {
            eOutcome02.NV = db.StandardLookup("PR_HOSP_UPDATE.HOSPDISPO", "nemsis3");
        }
        else
        {
            eOutcome02.Value =
                (HospitalDisposition)EnumParse(
                    typeof(HospitalDisposition), db.NEMSISLookup("PR_HOSP_UPDATE.HOSPDISPO", "nemsis3"), true);
        }
        eoutcome.eOutcome02 = eOutcome02;

        // One group is built per row of PR_HOSP_UPDATE_REPORTS. With no rows, an empty array is
        // still assigned rather than null.
        List<eOutcomeEOutcomeExternalDataGroup> reportsgroup = new List<eOutcomeEOutcomeExternalDataGroup>();
        foreach (DataRow dr in db.GetRows("PR_HOSP_UPDATE_REPORTS", "", ""))
        {
            eOutcomeEOutcomeExternalDataGroup report = new eOutcomeEOutcomeExternalDataGroup();

            // The report type is mapped through TB_NEMSIS3_REPORTTYPE to get an enum name.
            // eOutcome03Specified is then set so that XmlSerializer writes the element.
            report.eOutcome03 = (ExternalReportIDType)EnumParse(
                typeof(ExternalReportIDType),
                db.NEMSISLookupByValue("TB_NEMSIS3_REPORTTYPE", dr["REPORT_TYPE"].ToString(), "nemsis3"), true);
            report.eOutcome03Specified = true;

            report.eOutcome04 = dr["REPORT_NUMBER"].ToString();

            // eOutcome05 is set only when OTHER_REGISTRY is non-blank; otherwise it keeps its
            // default.
            if (!String.IsNullOrEmpty(dr["OTHER_REGISTRY"].ToString()))
            {
                report.eOutcome05 = dr["OTHER_REGISTRY"].ToString();
            }

            reportsgroup.Add(report);
        }

        eoutcome.eOutcomeExternalDataGroup = reportsgroup.ToArray();

        // Each helper below writes different eOutcome members. The admission and discharge
        // timestamps are read here and passed in, not fetched inside the helpers.
        ProcessNEMSIS334AndNEMSIS34SpecificFields(eoutcome);
        ProcessEmergencyDepartmentProceduresGroup(eoutcome);
        ProcessEmergencyDepartmentDiagnosis(eoutcome);
        ProcessDataTimeOfHospitalAdmission(
            eoutcome, db.GetValue("PR_HOSP_UPDATE.DT_ADMISSION"));
        ProcessHospitalProceduresGroup(eoutcome);
        ProcessHospitalDiagnosis(eoutcome);
        ProcessDateTimeOfHospitalDischarge(
            eoutcome, db.GetValue("PR_HOSP_UPDATE.DT_DISCHARGE"));
        return eoutcome;
    }

    /// <summary>
    /// Collects ED procedures from rows with TYPE 'E'. Each row's ID is mapped to its PCS_CODE in
    /// tb_nemsis3_icd10_pcs, and duplicates are dropped by comparing the mapped codes.
    /// </summary>
    private void ProcessEmergencyDepartmentProceduresGroup(eOutcome outcome)
    {
        List<eOutcomeEOutcome09> procedures = new List<eOutcomeEOutcome09>();

        foreach (string proc in db.GetValues("PR_HOSP_UPDATE_PROCEDURES.ID.TYPE='E'"))
        {
            eOutcomeEOutcome09 procedure = new eOutcomeEOutcome09();

            procedure.Value = db.StandardLookupByValue("tb_nemsis3_icd10_pcs", proc, "PCS_CODE", "ID");

            // The linear Find keeps the first occurrence of each mapped code. Two IDs that map to
            // the same PCS code therefore give one entry, not two.
            if (procedures.Find((i) => { return i.Value == procedure.Value; }) == null)
            {
                procedures.Add(procedure);
            }
        }
        // With no procedures, the array stays null rather than empty, so XmlSerializer leaves the
        // element out altogether.
        if (procedures.Count > 0)
        {
            outcome.eOutcome09 = procedures.ToArray();
        }
    }

    /// <summary>
    /// Works like the ED version, but for rows with TYPE 'H', and fills eOutcome12.
    /// </summary>
    private void ProcessHospitalProceduresGroup(eOutcome outcome)
    {
        List<eOutcomeEOutcome12> procedures = new List<eOutcomeEOutcome12>();

        foreach (string proc in db.GetValues("PR_HOSP_UPDATE_PROCEDURES.ID.TYPE='H'"))
        {
            eOutcomeEOutcome12 procedure = new eOutcomeEOutcome12();

            procedure.Value = db.StandardLookupByValue("tb_nemsis3_icd10_pcs", proc, "PCS_CODE", "ID");

            if (procedures.Find((i) => { return i.Value == procedure.Value; }) == null)
            {
                procedures.Add(procedure);
            }
        }
        if (procedures.Count > 0)
        {
            outcome.eOutcome12 = procedures.ToArray();
        }
    }

    /// <summary>
    /// ED diagnoses with TYPE 'E' go through db.Format for eOutcome.10 before the duplicate check.
    /// Two raw values that format to the same text therefore collapse into one entry, and the array
    /// stays null when none exist.
    /// </summary>
    private void ProcessEmergencyDepartmentDiagnosis(eOutcome outcome)
    {
        List<eOutcomeEOutcome10> diagnoses = new List<eOutcomeEOutcome10>();

        eOutcomeEOutcome10 eOut10;

        foreach (string diag in db.GetValues("PR_HOSP_UPDATE_DIAGNOSIS.ID.TYPE='E'"))
        {
            eOut10 = new eOutcomeEOutcome10();
            eOut10.Value = db.Format("eOutcome.10", diag);

            if (diagnoses.Find((i) => { return i.Value == eOut10.Value; }) == null)
            {
                diagnoses.Add(eOut10);
            }
        }

        if (diagnoses.Count > 0)
        {
            outcome.eOutcome10 = diagnoses.ToArray();
        }
    }

    /// <summary>
    /// Hospital counterpart of the ED diagnosis method: it reads TYPE 'H' rows into eOutcome13 and
    /// also formats before removing duplicates.
    /// </summary>
    private void ProcessHospitalDiagnosis(eOutcome outcome)
    {
        List<eOutcomeEOutcome13> diagnoses = new List<eOutcomeEOutcome13>();

        eOutcomeEOutcome13 eOut13;

        foreach (string diag in db.GetValues("PR_HOSP_UPDATE_DIAGNOSIS.ID.TYPE='H'"))
        {
            eOut13 = new eOutcomeEOutcome13();
            eOut13.Value = db.Format("eOutcome.13", diag);

            if (diagnoses.Find((i) => { return i.Value == eOut13.Value; }) == null)
            {
                diagnoses.Add(eOut13);
            }
        }

        if (diagnoses.Count > 0)
        {
            outcome.eOutcome13 = diagnoses.ToArray();
        }
    }

    /// <summary>
    /// The Specified flag is reset first, so the element is omitted unless a timestamp exists and
    /// the dataset includes eOutcome.11. TZString converts the stored text before it is assigned.
    /// </summary>
    private void ProcessDataTimeOfHospitalAdmission(eOutcome outcome, String hospAdmissionTimestamp)
    {
        String nemsis334element = "eOutcome.11";

        outcome.eOutcome11Specified = false;
        if (!String.IsNullOrEmpty(hospAdmissionTimestamp) && dsContains(nemsis334element))
        {
            outcome.eOutcome11 = TZString(hospAdmissionTimestamp);
            outcome.eOutcome11Specified = true;
        }
    }

    /// <summary>
    /// Mirrors the admission handling for eOutcome.16, using the same reset-then-set Specified
    /// flag.
    /// </summary>
    private void ProcessDateTimeOfHospitalDischarge(eOutcome outcome, String hospDischargeTimestamp)
    {
        String nemsis334element = "eOutcome.16";
            
        outcome.eOutcome16Specified = false;
        if (!String.IsNullOrEmpty(hospDischargeTimestamp) && dsContains(nemsis334element))
        {
            outcome.eOutcome16 = TZString(hospDischargeTimestamp);
            outcome.eOutcome16Specified = true;
        }
    }

    /// <summary>
    /// Each optional eOutcome element here is written only when the active dataset contains it and
    /// a value is stored.
    /// </summary>
    private void ProcessNEMSIS334AndNEMSIS34SpecificFields(eOutcome outcome)
    {
        // Only an exactly empty string counts as missing here, so a whitespace-only value is still
        // passed to Format.
        if (dsContains("eOutcome.06") && !db.GetValue("PR_HOSP_UPDATE.ED_CHIEF_COMPLAINT").Equals(""))
        {
            outcome.eOutcome06 = Format("eOutcome.06", db.GetValue("PR_HOSP_UPDATE.ED_CHIEF_COMPLAINT"));
        }

        if (dsContains("eOutcome.07") && !db.GetValue("PR_HOSP_UPDATE.FIRST_SYS_BP").Equals(""))
        {
            outcome.eOutcome07 = Format("eOutcome.07", db.GetValue("PR_HOSP_UPDATE.FIRST_SYS_BP"));
        }

        // Only the first matching row's CAUSE_ICD10 is exported; any further injury rows are
        // ignored.
        DataRow[] inj = db.GetRows("PR_HOSP_UPDATE_ED_INJURY", "PRID = " + prid, "");
        
        if (dsContains("eOutcome.08") && inj.Count() > 0)
        {
            outcome.eOutcome08 = Format("eOutcome.08", inj[0]["CAUSE_ICD10"].ToString());
        }

        // ICU and ventilator counts are exported only when positive, so a stored 0 is left out
        // rather than sent as zero.
        String stayIcu = db.GetValue("PR_HOSP_UPDATE.TOTAL_ICU_STAY");
        if (dsContains("eOutcome.14") && !String.IsNullOrEmpty(stayIcu) && Convert.ToInt32(stayIcu) > 0)
        {
            outcome.eOutcome14 = Format("eOutcome.14", stayIcu);
        }

        String ventDays = db.GetValue("PR_HOSP_UPDATE.TOTAL_VENT_DAYS");
        if (dsContains("eOutcome.15") && !String.IsNullOrEmpty(ventDays) && Convert.ToInt32(ventDays) > 0)
        {
            outcome.eOutcome15 = Format("eOutcome.15", ventDays);
        }

        // Uses the same reset-then-set Specified pattern as the timestamps. eOutcome17 is written
        // only when the dataset has it and the HOSP_OUTCOME lookup is non-empty.
        outcome.eOutcome17Specified = false;
        if (dsContains("eOutcome.17") &&
            !String.IsNullOrEmpty(db.StandardLookup("PR_HOSP_UPDATE.HOSP_OUTCOME", "nemsis3")))
        {
            outcome.eOutcome17 =
                (OutcomeAtHospitalDischarge)
                    EnumParse(typeof (OutcomeAtHospitalDischarge), db.NEMSISLookup("PR_HOSP_UPDATE.HOSP_OUTCOME", "nemsis3"), true);
            outcome.eOutcome17Specified = true;
        }
    }

    public ePatient Patient(bool patientApplicable)
    {
        DataTable patientPatientAgeViewDatatable;
        ePatient Patient = new ePatient();

        // patientID is read once here and later used to pick the patient's own rows out of
        // PR_PT_PHONE.
        string patientID = db.GetValue(PATIENTTABLE + ".PTID");

        if (dsContains("ePatient.01"))
        {
            // this code is a little bit hard to follow, but there are two scenarios where we want to use the PTID for
            // patient 01 which is why you see a rather complex condition
            // 1. For TELEH if there's an actual patient ID being used
            // 2. The value in DATASET_SETTINGS.NEMSIS3_EXPORT_EPATIENT_01 field is a "1" which in this case we choose to
            //    use PTID
            if (nemsisDataSet.Equals("TELEH") || db.GetValue("DATASET_SETTINGS.NEMSIS3_EXPORT_EPATIENT_01").Equals("1"))
            {
                Patient.ePatient01 = Format("ePatient.01", db.GetValue(PATIENTTABLE + ".PTID"));
            }
            else if (!string.IsNullOrWhiteSpace(db.GetValue(PATIENTTABLE + ".SERVICE_PTID")))
            {
                // Otherwise the SERVICE_PTID value is used when it has non-whitespace content.
                // With neither source, ePatient01 is left unset.
                Patient.ePatient01 = Format("ePatient.01", db.GetValue(PATIENTTABLE + ".SERVICE_PTID"));
            }
        }

        // The name and address helpers take the inverted flag, meaning "not applicable". SSN,
        // gender and the age group take patientApplicable as it is.
        patientName(Patient, !patientApplicable);
        patientAddress(Patient, !patientApplicable);

        // The census tract goes through db.FormatCensusTract before the generic Format for
        // ePatient.11.
        if (dsContains("ePatient.11") && !String.IsNullOrEmpty(db.GetValue(PATIENTTABLE + ".CENSUS_TRACT")))
        {
            Patient.ePatient11 = Format("ePatient.11", db.FormatCensusTract(db.GetValue(PATIENTTABLE + ".CENSUS_TRACT")));
        }

        if (dsContains("ePatient.12"))
        {
            ProcessSSN(Patient, patientApplicable);
        }

        // Gender, race and the age group are set without any dsContains check, so they appear in
        // every export.
        Patient.ePatient13 = ProcessPatientGender(patientApplicable);

        Patient.ePatient14 = ProcessPatientRace();

        #region ePatient.15/ePatient.16 serialization logic

        // When the age view has no row for prid, both age and units are Not Applicable. Otherwise
        // the age and its unit come from PTAGE and AGE_TYPE when PTAGE is filled, or are split out
        // of AGE_AND_TYPE_CALC.
        ePatientEPatientAgeGroup ePatientEPatientAgeGroup = new ePatientEPatientAgeGroup();
        
        ePatientEPatientAgeGroupEPatient15 age = new ePatientEPatientAgeGroupEPatient15();
        ePatientEPatientAgeGroupEPatient16 ageUnits = new ePatientEPatientAgeGroupEPatient16();

        // These stay empty when both age columns are blank. For an applicable patient that leads
        // to Not Recorded for the age, and also for the unit unless ePatient.16 is set to Not
        // Reporting.
        string Age = "";
        string AGE_TYPE = "";

        string dateOfBirth = db.GetValue(PATIENTTABLE + ".DOB");
        patientPatientAgeViewDatatable = db.QueryPRTable(PATIENTAGEVIEW, prid.ToString(), false);
        // Only the first row of the age view is read.
        DataRow[] patientPatientAgeView = patientPatientAgeViewDatatable.Select();

        if (patientPatientAgeView.Length < 1)
        {
            age.NV = NOTAPPLICABLE;
            ageUnits.NV = NOTAPPLICABLE;
        }
        else
        {
            if (!String.IsNullOrEmpty(patientPatientAgeView[0]["PTAGE"].ToString()))
            {
                Age = patientPatientAgeView[0]["PTAGE"].ToString();
                AGE_TYPE = patientPatientAgeView[0]["AGE_TYPE"].ToString();
            }
            else if (!String.IsNullOrEmpty(patientPatientAgeView[0]["AGE_AND_TYPE_CALC"].ToString()))
            {
                // AGE_AND_TYPE_CALC is treated as a number followed by one unit character. The
                // last character becomes AGE_TYPE and the rest becomes Age, so "120X" gives Age
                // "120" and AGE_TYPE "X".
                Age =     patientPatientAgeView[0]["AGE_AND_TYPE_CALC"].ToString().Substring(
                        0, patientPatientAgeView[0]["AGE_AND_TYPE_CALC"].ToString().Length - 1);
                AGE_TYPE = patientPatientAgeView[0]["AGE_AND_TYPE_CALC"].ToString().Substring(
                        patientPatientAgeView[0]["AGE_AND_TYPE_CALC"].ToString().Length - 1,1);
            }

            // An age is accepted only from 1 to 120. Zero, 121 and above, and an empty Age all
            // become Not Recorded for an applicable patient.
            if (patientApplicable == false)
            {
                age.NV = NOTAPPLICABLE;
            }
            else if (!String.IsNullOrEmpty(Age) && Convert.ToInt32(Age) > 0 && Convert.ToInt32(Age) < 121)
            {
                defaultNull(age, "ePatient.15", Age, false);
            }
            else
            {
                age.NV = NOTRECORDED;
            }

            // Unit precedence differs from age. A Not Reporting setting for ePatient.16 wins
            // first, then Not Applicable, then the AGE_TYPE mapped through TB_UTIL_AGE_TYPE, and
            // Not Recorded last.
            if (db.SendNotReporting("ePatient.16"))
            {
                ageUnits.NV = NOTREPORTING;
            }
            else if (patientApplicable == false)
            {
                ageUnits.NV = NOTAPPLICABLE;
            }
            else if (!String.IsNullOrEmpty(AGE_TYPE))
            {
                ageUnits.Value =
                    (AgeUnits)
                        EnumParse(typeof(AgeUnits),
                            db.NEMSISLookupByValue("TB_UTIL_AGE_TYPE", AGE_TYPE, "nemsis3"), true);
            }
            else
            {
                ageUnits.NV = NOTRECORDED;
            }
        }
        
        ePatientEPatientAgeGroup.ePatient15 = age;
        ePatientEPatientAgeGroup.ePatient16 = ageUnits;
        Patient.ePatientAgeGroup = ePatientEPatientAgeGroup;
        #endregion
       
        // ePatient.17 precedence is: Not Reporting, then a recorded pertinent negative, then Not
        // Applicable, then the stored date, then Not Recorded.
        if (dsContains("ePatient.17"))
        {
            ePatientEPatient17 dob = new ePatientEPatient17();
            if (db.SendNotReporting("ePatient.17"))
            {
                dob.NV = NOTREPORTING;
            }
            else if (db.GetValues(PERTNEG("ePatient.17", "")).Count > 0)
            {
                GetNegative(dob, PERTNEG("ePatient.17", ""), "");
            }
            else if (patientApplicable == false)
            {
                dob.NV = NOTAPPLICABLE;
            }
            else if (!String.IsNullOrEmpty(dateOfBirth))
            {
                // The date is rebuilt from its parts, with the year padded to four digits and the
                // month and day to two, so single-digit months and days get a leading zero. Any
                // time part of the stored value is dropped.
                DateTime dat = Convert.ToDateTime(dateOfBirth);
                dob.Value = dat.Year.ToString().PadLeft(4, '0') + '-' + dat.Month.ToString().PadLeft(2, '0') + '-' + dat.Day.ToString().PadLeft(2, '0');
            }
            else
            {
                dob.NV = NOTRECORDED;
            }
            Patient.ePatient17 = dob;
        }

        if (dsContains("ePatient.18"))
        {
            ProcessPhoneNumbers(Patient, patientID);
        }

        if (dsContains("ePatient.19"))
        {
            // Rows with an empty EMAIL are skipped, and a blank EMAIL_TYPE leaves the type out
            // through its Specified flag. The array is assigned even when it ends up empty.
            List<ePatientEPatient19> paEmails = new List<ePatientEPatient19>();
            foreach (DataRow dr in db.GetRows("PR_PT_EMAIL", "", ""))
            {
                ePatientEPatient19 pe = new ePatientEPatient19();
                if (!String.IsNullOrEmpty(dr["EMAIL"].ToString()))
                {
                    pe.Value = Format("ePatient.19", dr["EMAIL"].ToString());

                    if (!String.IsNullOrEmpty(dr["EMAIL_TYPE"].ToString()))
                    {
                        pe.EmailAddressType =
                            (EmailAddressType)EnumParse(typeof (EmailAddressType), db.NEMSISLookupByValue("tb_email_type", dr["EMAIL_TYPE"].ToString(), "nemsis3"), true);
                        pe.EmailAddressTypeSpecified = true;
                    }
                    else
                    {
                        pe.EmailAddressTypeSpecified = false;
                    }
                    paEmails.Add(pe);
                }
            }
            Patient.ePatient19 = paEmails.ToArray();
        }

        if (dsContains("ePatient.20") && !db.GetValue(PATIENTTABLE + ".DL_STATE").Equals(""))
        {
            // DL_STATE is mapped to its FIPS code in tb_state and padded to two digits, so "6"
            // becomes "06". An empty lookup leaves ePatient20 unset.
            String fips = db.StandardLookupByValue("tb_state", db.GetValue(PATIENTTABLE + ".DL_STATE").ToString(), "FIPS", "ID");

            if (!String.IsNullOrEmpty(fips))
            {
                Patient.ePatient20 = Convert.ToInt32(fips).ToString("00");
            }
        }

        if (dsContains("ePatient.21") && !db.GetValue(PATIENTTABLE + ".DL").Equals(""))
        {
            Patient.ePatient21 = Format("ePatient.21", db.GetValue(PATIENTTABLE + ".DL"));
        }

        return Patient;
    }

    private void patientName(ePatient _patient, bool patientNotApplicable)
    {
        ePatientEPatientPatientNameGroup PatientEPatientPatientNameGroup = new ePatientEPatientPatientNameGroup();
        bool addPatientEPatientPatientNameGroup = false;

        String ANON = db.GetValue(PATIENTTABLE + ".ANON");
        String LNAME = db.GetValue(PATIENTTABLE + ".LNAME");
        String FNAME = db.GetValue(PATIENTTABLE + ".FNAME");
        bool b_ANON = false;

        // The patient counts as anonymous only when ANON parses to exactly 1.
        if (!String.IsNullOrEmpty(ANON) && Convert.ToInt32(ANON) == 1)
            b_ANON = true;

        if (dsContains("ePatient.02"))
        {
            ePatientEPatientPatientNameGroupEPatient02 LastName = new ePatientEPatientPatientNameGroupEPatient02();

            // Last-name precedence is: a recorded pertinent negative, then UNABLE_TO_COMPLETE for
            // an anonymous patient, then the stored name through defaultNull.
            if (db.GetValues(PERTNEG("ePatient.02", "")).Count > 0)
            {
                GetNegative(LastName, PERTNEG("ePatient.02", ""), "");
            }
            else if (b_ANON == true)
            {
                LastName.PN = UNABLE_TO_COMPLETE;
            }
            else
            {
                defaultNull(LastName, "ePatient.02", LNAME, false);
            }
            // for Texas
            if (nemsisDataSet.Equals("TX"))
            {
                // For TX this runs after the choice above and replaces it. A missing name, or one
                // reading "unknown" in any case or padding, becomes the literal Unknown, but only
                // for anonymous or not-applicable patients.
                if (string.IsNullOrEmpty(LNAME) || LNAME.Trim().ToLower() == "unknown")
                {
                    if (b_ANON || patientNotApplicable)
                    {
                        LastName = new ePatientEPatientPatientNameGroupEPatient02();
                        LastName.Value = "Unknown";
                    }
                }
            }

            PatientEPatientPatientNameGroup.ePatient02 = LastName;
            addPatientEPatientPatientNameGroup = true;
        }

        if (dsContains("ePatient.03"))
        {
            ePatientEPatientPatientNameGroupEPatient03 FirstName = new ePatientEPatientPatientNameGroupEPatient03();
            if (db.GetValues(PERTNEG("ePatient.03","")).Count > 0)
            {
                GetNegative(FirstName, PERTNEG("ePatient.03", ""), "");
            }
            else if (b_ANON == true)
            {
                FirstName.PN = UNABLE_TO_COMPLETE;
            }
            else
            {
                defaultNull(FirstName, "ePatient.03", FNAME, false);
            }
            // for Texas
            if (nemsisDataSet.Equals("TX"))
            {
                // This is the same TX override applied to the first name, and it likewise discards
                // any pertinent negative or PN set just before.
                if (string.IsNullOrEmpty(FNAME) || FNAME.Trim().ToLower() == "unknown")
                {
                    if (b_ANON || patientNotApplicable)
                    {
                        FirstName = new ePatientEPatientPatientNameGroupEPatient03();
                        FirstName.Value = "Unknown";
                    }
                }
            }
            PatientEPatientPatientNameGroup.ePatient03 = FirstName;
            addPatientEPatientPatientNameGroup = true;
        }

        if (dsContains("ePatient.04") && !db.GetValue(PATIENTTABLE + ".MNAME").Equals(""))
        {
            PatientEPatientPatientNameGroup.ePatient04 = Format("ePatient.04", db.GetValue(PATIENTTABLE + ".MNAME").ToString());
            addPatientEPatientPatientNameGroup = true;
        }

        // The group is attached only when at least one of ePatient.02, .03 or .04 was written. A
        // dataset with none of them gets no name group at all.
        if (addPatientEPatientPatientNameGroup)
        {
            _patient.ePatientPatientNameGroup = PatientEPatientPatientNameGroup;
        }
    }

    private void patientAddress(ePatient _patient, bool patientNotApplicable)
    {
        ProcessPatientHomeAddress(_patient);
        ProcessPatientHomeCity(_patient);

        // The state FIPS code is padded to two digits and reused below for ePatient.08.
        // ePatient.08 therefore gets the padded form, or the empty lookup result when no state is
        // stored.
        String state = db.StandardLookup(PATIENTTABLE + ".STATE", "FIPS");

        ePatientEPatient07 statecounty = new ePatientEPatient07();
        if (!String.IsNullOrEmpty(state))
        {
            state = Convert.ToInt32(state).ToString("00");
            String county = db.StandardLookup(PATIENTTABLE + ".COUNTY", "FIPS_CO");
            if (db.SendNotReporting("ePatient.07"))
            {
                statecounty.NV = NOTREPORTING;
            }
            else if (patientNotApplicable)
            {
                statecounty.NV = NOTAPPLICABLE;
            }
            else if (!String.IsNullOrEmpty(county))
            {
                // State and county FIPS codes are joined as two plus three digits, so state 6 and
                // county 5 give "06005".
                statecounty.Value = state + (Convert.ToInt32(county).ToString("000"));
            }
            else
            {
                statecounty.NV = NOTRECORDED;
            }
        }
        else if (nemsisDataSet.Equals("NY"))
            statecounty.NV = NOTRECORDED;
        else
            statecounty.NV = NOTAPPLICABLE;

        _patient.ePatient07 = statecounty;
        ePatientEPatient08 countystatename = new ePatientEPatient08();
        defaultNull(countystatename, "ePatient.08", state, false);
        _patient.ePatient08 = countystatename;

        ePatientEPatient09 zip = new ePatientEPatient09();
        String zipcode = db.GetValue(PATIENTTABLE + ".ZIP");

        // A nine-character ZIP is split into ZIP+4 form, so "123456789" becomes "12345-6789".
        // Other lengths pass through unchanged.
        if (zipcode.Length == 9)
            zipcode = zipcode.Substring(0, 5) + "-" + zipcode.Substring(5, 4);

        defaultNull(zip, "ePatient.09", zipcode, false);

        _patient.ePatient09 = zip;

        if (dsContains("ePatient.10") && !db.GetValue(PATIENTTABLE + ".COUNTRY").Equals(""))
        {
            // ePatient10 is the FIPS lookup of COUNTRY, written without going through Format.
            _patient.ePatient10 = db.StandardLookup(PATIENTTABLE + ".COUNTRY", "FIPS");
        }
    }

    private void ProcessSSN(ePatient _patient, bool patientApplicable)
    {
        String missingSSNValue = db.QueryDataSetMeta(nemsisDataSet, "EXPORT_MISSING_SSN_AS");
        String ssnToReport = String.Empty;
        String ssnFromPatientLookup = db.GetValue(PATIENTTABLE + ".SSN");

        // Dashes are removed from a stored SSN, so "111-22-3333" becomes "111223333". Without a
        // stored SSN, the dataset's EXPORT_MISSING_SSN_AS setting is used only for an applicable
        // patient; otherwise ePatient12 is an empty string.
        if (!String.IsNullOrEmpty(ssnFromPatientLookup))
        {
            ssnToReport= ssnFromPatientLookup.Replace("-", "");
        }
        else if (!String.IsNullOrEmpty(missingSSNValue) & patientApplicable)
        {
            ssnToReport = missingSSNValue;
        }

        _patient.ePatient12 = ssnToReport;

    }

    private void ProcessPhoneNumbers(ePatient _patient, String ptid)
    {
        List<ePatientEPatient18> phoneNumbers = new List<ePatientEPatient18>();

        foreach (DataRow drPhone in db.GetRows("PR_PT_PHONE", "", ""))
        {
            //add phone number to list if it pertains to the patient (as opposed to next of kin, etc)
            if (drPhone["PTID"].ToString().Equals(ptid))
            {
                // A formatted result of "--" is treated the same as an empty number and skipped.
                String phone = db.FormatPhone(drPhone["PHONE_NUMBER"].ToString(), false);

                //if phone number exists add to list
                if (!String.IsNullOrEmpty(phone) && !phone.Equals("--"))
                {
                    ePatientEPatient18 phoneNumber = new ePatientEPatient18();

                    phoneNumber.Value = phone;

                    phoneNumber.PhoneNumberTypeSpecified = false;

                    if (!String.IsNullOrEmpty(drPhone["NEMSIS3"].ToString()))
                    {
                        // The NEMSIS3 column holds a bare code, so "Item" is prefixed to match the
                        // enum member names. Gender and race use the same prefix.
                        phoneNumber.PhoneNumberType = (PhoneNumberType)EnumParse(typeof(PhoneNumberType), "Item" + drPhone["NEMSIS3"].ToString(), true);
                        phoneNumber.PhoneNumberTypeSpecified = true;
                    }

                    phoneNumbers.Add(phoneNumber);
                }
            }
            
        }
        // The array is assigned even when no phone row matches the patient, which gives an empty
        // list.
        _patient.ePatient18 = phoneNumbers.ToArray();
    }

    private void ProcessAltHomeResidence(ePatient _patient, bool patientApplicable)
    {
    }
    
    private void ProcessPatientHomeAddress(ePatient patient)
    {
        // ePatient05 is always replaced with a new object, even when the dataset lacks ePatient.05
        // or no address is stored. When only ADDR2 has text it becomes the main line; otherwise
        // ADDR2 goes into StreetAddress2.
        patient.ePatient05 = new ePatientEPatient05();

        if (!dsContains("ePatient.05"))
        {
            return;
        }

        String patientAddress = db.GetValue(PATIENTTABLE + ".ADDR1");
        String patientAddress2 = db.GetValue(PATIENTTABLE + ".ADDR2");

        if ((String.IsNullOrWhiteSpace(patientAddress) && String.IsNullOrWhiteSpace(patientAddress2)))
        {
            return;
        }

        if (String.IsNullOrWhiteSpace(patientAddress))
        {
            patient.ePatient05.Value = Format("ePatient.05", patientAddress2);

            return;
        }

        patient.ePatient05.Value = Format("ePatient.05", patientAddress);

        if (!String.IsNullOrWhiteSpace(patientAddress2))
        {
            patient.ePatient05.StreetAddress2 = Format("ePatient.05", patientAddress2);
        }
    }

    private void ProcessPatientHomeCity(ePatient patient)
    {
        if (!dsContains("ePatient.06"))
        {
            return;
        }

        // The city is written only when CITY has a value. The exported text comes from
        // db.GNISCityLookup for the patient table, not from CITY itself.
        if (String.IsNullOrEmpty(db.GetValue(PATIENTTABLE + ".CITY")))
        {
            return;
        }
        
        String city = db.GNISCityLookup(PATIENTTABLE);

        patient.ePatient06 = CoalesceAndFormat("ePatient.06", new[] { city });
    }

    private ePatientEPatient13 ProcessPatientGender(bool patientApplicable)
    {
        ePatientEPatient13 patientEPatient13 = new ePatientEPatient13();
            
        // Precedence is: Not Reporting, then Not Applicable, then Not Recorded for an empty
        // nemsis3 lookup. A lookup result that IsNull accepts is sent as the NV code itself.
        if (db.SendNotReporting("ePatient.13"))
        {
            patientEPatient13.NV = NOTREPORTING;
        }
        else if (!patientApplicable)
        {
            patientEPatient13.NV = NOTAPPLICABLE;
        }
        else if (String.IsNullOrEmpty(db.StandardLookup(PATIENTTABLE + ".SEX", "nemsis3")))
        {
            patientEPatient13.NV = NOTRECORDED;
        }
        else
        {
            String patientGender = db.StandardLookup(PATIENTTABLE + ".SEX", "nemsis3");

            if (IsNull(patientGender))
            {
                patientEPatient13.NV = patientGender;
            }
            else
            {
                // Single quotes in the stored SEX ID are doubled before it goes into the filter
                // text, and a null value becomes an empty ID. The result of
                // GetNemsisCodeBasedOnNemsisCodeVersion against tb_util_gender then replaces the
                // code before the enum parse.
                string wherecondition = "ID = '" + (db.GetValue(PATIENTTABLE + ".SEX") ?? "").Replace("'", "''") + "'";
                patientGender = GetNemsisCodeBasedOnNemsisCodeVersion(patientGender, "tb_util_gender", wherecondition, "");
                patientEPatient13.Value =
                       (Gender)
                           EnumParse(typeof(Gender),
                               "Item" + patientGender,
                               true);
            }
        }

        return patientEPatient13;
    }
    
    private ePatientEPatient14[] ProcessPatientRace()
    {
        List<ePatientEPatient14> raceGroup = new List<ePatientEPatient14>();


        // With no PR_PTRACE rows, the result is a single Not Recorded entry.
        if (db.GetValues("PR_PTRACE.RACE_ID").Count < 1)
        {
            ePatientEPatient14 singleRace = new ePatientEPatient14();
            singleRace.NV = NOTRECORDED;
            raceGroup.Add(singleRace);
            return raceGroup.ToArray();
        }

        // The helper can add NV entries straight into raceGroup as a side effect. Those entries
        // therefore come before any coded races added in the loop below.
        List<String> nemsisCodesForSelectedRace = GetUniqueNEMSISCodesForSelectedRaces(raceGroup);

        foreach (String raceCode in nemsisCodesForSelectedRace)
        {
            ePatientEPatient14 patientRace = new ePatientEPatient14();
            patientRace.Value = (Race)EnumParse(typeof(Race), "Item" + raceCode, true);

            raceGroup.Add(patientRace);
        }

        // This is reached when neither the helper nor the loop added anything, for example when
        // two stored races both map to null codes.
        if (raceGroup.Count < 1)
        {
            ePatientEPatient14 patientRace = new ePatientEPatient14();
            patientRace.NV = NOTRECORDED;

            raceGroup.Add(patientRace);
        }

        return raceGroup.ToArray();
    }

    private List<String> GetUniqueNEMSISCodesForSelectedRaces(List<ePatientEPatient14> e14)
    {
        // Maps each PR_PTRACE.RACE_ID through TB_PRRACE_NEMSIS3 and returns the distinct NEMSIS3
        // codes. A code that IsNull accepts becomes an NV entry in e14 only when exactly one race
        // is stored; otherwise it is dropped.
        List<String> nemsisRaceCodeGroup = new List<string>();

        List<String> pr_gcs_ids = db.GetValues("PR_PTRACE.RACE_ID");

        foreach (String pr_gcs_id in pr_gcs_ids)
        {
            //I can't think of a better way to do this right now, and this method will be called
            //at most 10 times in this dataset
            foreach (DataRow dr in db.QueryCodeTable("TB_PRRACE_NEMSIS3", "ID = " + Convert.ToInt32(pr_gcs_id), "*", false))
            {
                String nemsisRace = dr["NEMSIS3"].ToString();
                if (IsNull(nemsisRace))
                {
                    if (pr_gcs_ids.Count == 1)
                    {
                        ePatientEPatient14 singleRace = new ePatientEPatient14();
                        singleRace.NV = nemsisRace;
                        e14.Add(singleRace);
                    }
                }
                else
                {
                    nemsisRaceCodeGroup.Add(nemsisRace);
                }
            }
            // ID 7 is still looked up above like any other ID; this branch only adds the logged
            // warning.
            if (Convert.ToInt32(pr_gcs_id) == 7)
            {
                db.LogWarning("Other race is not permitted by NEMSIS v3. Will export as Not Recorded.");
            }
        }

        return nemsisRaceCodeGroup.Distinct().ToList();
    }

}
