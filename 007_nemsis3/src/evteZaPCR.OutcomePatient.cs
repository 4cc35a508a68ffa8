/*
 * Builds two sections of a NEMSIS 3 patient care report from the current record's database rows:
 * the hospital outcome (eOutcome) and the patient (ePatient). HospitalOutcome fills the ED and
 * hospital dispositions and the external report groups, then calls helpers that write procedure
 * groups, diagnoses and timestamps into the same eOutcome object. Patient reads the patient table,
 * an age view and the phone and email tables, and hands names, address, SSN, phones and alternate
 * residence to helpers that write straight into the ePatient it passes them. Most elements get
 * either a Value, a null-value code (NV) or a pertinent-negative code (PN), chosen by a fixed
 * order of checks, and many are only emitted when dsContains lists them for the active dataset.
 * All lookups go through the shared db accessor, and the nemsisDataSet values NY, TX and TELEH
 * switch individual rules.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using nemsisbase;
using nemsis350ems;

public partial class evteZaPCR : NorraTiaSetHeaderPatientCareReport
{
    public eOutcome HospitalOutcome(DispositionUtil thisDisposition)
    {
        eOutcome pcrOutcome = new eOutcome();

        eOutcomeEOutcome01 outcome01 = new eOutcomeEOutcome01();
        // Both flags come from the caller's disposition and are read once; they gate eOutcome.01
        // and eOutcome.02 separately, so one can be Not Applicable while the other carries a
        // value.
        bool EDIsNotApplicable = !thisDisposition.EDApplicable;
        bool HospitalIsNotApplicable = !thisDisposition.HospitalApplicable;

        // The checks run in order and the first match wins. NY always sends Not Recorded here,
        // even when the ED does not apply. An empty standard lookup also gives Not Recorded. A
        // negative raw code whose lookup passes IsNull sends the lookup text itself as the NV.
        // Anything else is parsed as an EmergencyDepartmentDisposition enum. Convert.ToInt32
        // throws on a non-numeric raw value.
        if (nemsisDataSet.Equals("NY"))
            outcome01.NV = NOTRECORDED;
        else if (EDIsNotApplicable)
            outcome01.NV = NOTAPPLICABLE;
        else if (string.IsNullOrEmpty(db.StandardLookup("PR_HOSP_UPDATE.EMERDISPO", "nemsis3")))
            outcome01.NV = NOTRECORDED;
        else if (Convert.ToInt32(db.GetValue("PR_HOSP_UPDATE.EMERDISPO")) < 0 && IsNull(db.StandardLookup("PR_HOSP_UPDATE.EMERDISPO", "nemsis3")))
            outcome01.NV = db.StandardLookup("PR_HOSP_UPDATE.EMERDISPO", "nemsis3");
        else
            outcome01.Value = (EmergencyDepartmentDisposition)EnumParse(typeof(EmergencyDepartmentDisposition), db.NEMSISLookup("PR_HOSP_UPDATE.EMERDISPO", "nemsis3"), true);

        pcrOutcome.eOutcome01 = outcome01;

        eOutcomeEOutcome02 outcome02 = new eOutcomeEOutcome02();
        // Unlike eOutcome.01, Not Applicable wins over the NY rule here, so NY sends Not
        // Applicable for eOutcome.02 when the hospital does not apply.
        if (HospitalIsNotApplicable)
            outcome02.NV = NOTAPPLICABLE;
        else if (nemsisDataSet.Equals("NY"))
            outcome02.NV = NOTRECORDED;
        else if (string.IsNullOrEmpty(db.StandardLookup("PR_HOSP_UPDATE.HOSPDISPO", "nemsis3")))
            outcome02.NV = NOTRECORDED;
        else if (Convert.ToInt32(db.GetValue("PR_HOSP_UPDATE.HOSPDISPO")) < 0 && IsNull(db.StandardLookup("PR_HOSP_UPDATE.HOSPDISPO", "nemsis3")))
            outcome02.NV = db.StandardLookup("PR_HOSP_UPDATE.HOSPDISPO", "nemsis3");
        else
            outcome02.Value = (HospitalDisposition)EnumParse(typeof(HospitalDisposition), db.NEMSISLookup("PR_HOSP_UPDATE.HOSPDISPO", "nemsis3"), true);

        pcrOutcome.eOutcome02 = outcome02;

        // Each PR_HOSP_UPDATE_REPORTS row becomes one external data group, so no rows yields an
        // empty array rather than an NV placeholder.
        List<eOutcomeEOutcomeExternalDataGroup> outcomeExternalDataGroupList = new List<eOutcomeEOutcomeExternalDataGroup>();
        foreach (DataRow dataRow in db.GetRows("PR_HOSP_UPDATE_REPORTS", "", ""))
        {
            eOutcomeEOutcomeExternalDataGroup outcomeExternalDataGroup = new eOutcomeEOutcomeExternalDataGroup();
            // The report type code is translated through TB_NEMSIS3_REPORTTYPE before enum
            // parsing, and eOutcome03Specified is set for every row so the serializer emits it.
            outcomeExternalDataGroup.eOutcome03 = (ExternalReportIDType)EnumParse(typeof(ExternalReportIDType), db.NEMSISLookupByValue("TB_NEMSIS3_REPORTTYPE", dataRow["REPORT_TYPE"].ToString(), "nemsis3"), true);
            outcomeExternalDataGroup.eOutcome03Specified = true;
            outcomeExternalDataGroup.eOutcome04 = dataRow["REPORT_NUMBER"].ToString();

            // eOutcome.05 is left unset when OTHER_REGISTRY is null or empty.
            if (!String.IsNullOrEmpty(dataRow["OTHER_REGISTRY"].ToString())) { outcomeExternalDataGroup.eOutcome05 = dataRow["OTHER_REGISTRY"].ToString(); }

            outcomeExternalDataGroupList.Add(outcomeExternalDataGroup);
        }

        pcrOutcome.eOutcomeExternalDataGroup = outcomeExternalDataGroupList.ToArray();

        // Each helper writes a different property of pcrOutcome, so their order does not change
        // the result. The three timestamps are read from PR_HOSP_UPDATE here and passed in as raw
        // strings.
        ProcessEmergencyDepartmentProceduresGroup(pcrOutcome);
        ProcessEmergencyDepartmentDiagnosis(pcrOutcome);
        ProcessDataTimeOfHospitalAdmission(pcrOutcome, db.GetValue("PR_HOSP_UPDATE.DT_ADMISSION"));
        ProcessHospitalProceduresGroup(pcrOutcome);
        ProcessHospitalDiagnosis(pcrOutcome);
        ProcessDateTimeOfHospitalDischarge(pcrOutcome, db.GetValue("PR_HOSP_UPDATE.DT_DISCHARGE"));
        ProcessDateTimeOfEmgDeptAdmission(pcrOutcome, db.GetValue("PR_HOSP_UPDATE.DT_ED_ADMISSION"));

        return pcrOutcome;
    }

    /// <summary>
    /// Builds one group per ED procedure row (TYPE='E'). Both child elements are created before the
    /// per-field helpers run, because those helpers only set Value or NV on them.
    /// </summary>
    private void ProcessEmergencyDepartmentProceduresGroup(eOutcome outcome)
    {
        List<eOutcomeEOutcomeEmergencyDepartmentProceduresGroup> emergencyDepartmentProceduresGroupList = new List<eOutcomeEOutcomeEmergencyDepartmentProceduresGroup>();

        foreach (DataRow dataRow in db.GetRows("PR_HOSP_UPDATE_PROCEDURES", "TYPE='E'", ""))
        {
            eOutcomeEOutcomeEmergencyDepartmentProceduresGroup emergencyDepartmentProceduresGroup = new eOutcomeEOutcomeEmergencyDepartmentProceduresGroup();
            emergencyDepartmentProceduresGroup.eOutcome09 = new eOutcomeEOutcomeEmergencyDepartmentProceduresGroupEOutcome09();
            emergencyDepartmentProceduresGroup.eOutcome19 = new eOutcomeEOutcomeEmergencyDepartmentProceduresGroupEOutcome19();

            ProcessEmergencyDepartmentProcedure(dataRow, emergencyDepartmentProceduresGroup);
            ProcessEmergencyDepartmentProcedurePerformed(dataRow, emergencyDepartmentProceduresGroup);

            emergencyDepartmentProceduresGroupList.Add(emergencyDepartmentProceduresGroup);
        }

        // With no ED procedure rows, a single placeholder group carrying NVs is emitted instead of
        // an empty array.
        if (emergencyDepartmentProceduresGroupList.Count > 0)
            outcome.eOutcomeEmergencyDepartmentProceduresGroup = emergencyDepartmentProceduresGroupList.ToArray();
        else
            ProcessEmergencyDepartmentProceduresGroupNVs(outcome, emergencyDepartmentProceduresGroupList);
    }

    /// <summary>
    /// Hospital counterpart of the ED procedure builder: rows with TYPE='H' fill eOutcome.12 and
    /// eOutcome.20, and with no rows a single NV placeholder group is emitted.
    /// </summary>
    private void ProcessHospitalProceduresGroup(eOutcome outcome)
    {
        List<eOutcomeEOutcomeHospitalProceduresGroup> hospitalProceduresGroupList = new List<eOutcomeEOutcomeHospitalProceduresGroup>();

        foreach (DataRow dataRow in db.GetRows("PR_HOSP_UPDATE_PROCEDURES", "TYPE='H'", ""))
        {
            eOutcomeEOutcomeHospitalProceduresGroup hospitalProceduresGroup = new eOutcomeEOutcomeHospitalProceduresGroup();
            hospitalProceduresGroup.eOutcome12 = new eOutcomeEOutcomeHospitalProceduresGroupEOutcome12();
            hospitalProceduresGroup.eOutcome20 = new eOutcomeEOutcomeHospitalProceduresGroupEOutcome20();

            ProcessHospitalProcedure(dataRow, hospitalProceduresGroup);
            ProcessHospitalProcedurePerformed(dataRow, hospitalProceduresGroup);

            hospitalProceduresGroupList.Add(hospitalProceduresGroup);
        }

        if (hospitalProceduresGroupList.Count > 0)
            outcome.eOutcomeHospitalProceduresGroup = hospitalProceduresGroupList.ToArray();
        else
            ProcessHospitalProceduresGroupNVs(outcome, hospitalProceduresGroupList);
    }

    private void ProcessEmergencyDepartmentProcedure(DataRow item, eOutcomeEOutcomeEmergencyDepartmentProceduresGroup edProcedureGroup)
    {
        if (!string.IsNullOrEmpty(item["ID"].ToString()))
        {
            // The stored procedure ID is turned into its ICD-10-PCS code by matching ID in
            // tb_nemsis3_icd10_pcs and returning PCS_CODE.
            edProcedureGroup.eOutcome09.Value = db.StandardLookupByValue("tb_nemsis3_icd10_pcs", item["ID"].ToString(), "PCS_CODE", "ID");
        }
        else
        {
            // A blank procedure ID falls back to a pertinent negative stored in PR_NEGATIVE for
            // this record, element and SEQ. Only the first match is used. As in the date-time
            // helpers, an empty SEQ is replaced with 0 here.
            var seq = string.IsNullOrEmpty(item["SEQ"].ToString()) ? "0" : item["SEQ"].ToString();
            DataRow[] dataRows = db.GetRows("PR_NEGATIVE", "PRID=" + item["PRID"].ToString() + " and ELEMENT='eOutcome.09' and SEQ=" + seq, "");
            edProcedureGroup.eOutcome09.NV = dataRows.Length != 0 ? dataRows[0]["CODE"].ToString() : NOTRECORDED;
        }
    }

    private void ProcessEmergencyDepartmentProcedurePerformed(DataRow item, eOutcomeEOutcomeEmergencyDepartmentProceduresGroup emergencyDepartmentProceduresGroup)
    {
        // A filled DT_EMR_DEPT_PROC is converted with TZString. A blank one falls back to the
        // PR_NEGATIVE row for eOutcome.19 with the same PRID and SEQ, and to Not Recorded when
        // none matches.
        if (!string.IsNullOrEmpty(item["DT_EMR_DEPT_PROC"].ToString()))
        {
            emergencyDepartmentProceduresGroup.eOutcome19.Value = TZString(item["DT_EMR_DEPT_PROC"].ToString());
        }
        else
        {
            var seq = string.IsNullOrEmpty(item["SEQ"].ToString()) ? "0" : item["SEQ"].ToString();
            DataRow[] dataRows = db.GetRows("PR_NEGATIVE", "PRID=" + item["PRID"].ToString() + " and ELEMENT='eOutcome.19' and SEQ=" + seq, "");
            emergencyDepartmentProceduresGroup.eOutcome19.NV = dataRows.Length != 0 ? dataRows[0]["CODE"].ToString() : NOTRECORDED;
        }
    }

    /// <summary>
    /// Called only when no ED procedure rows exist. It appends one group to the list it receives,
    /// which is empty at that point, and publishes that single-element array.
    /// </summary>
    private void ProcessEmergencyDepartmentProceduresGroupNVs(eOutcome outcome, List<eOutcomeEOutcomeEmergencyDepartmentProceduresGroup> emergencyDepartmentProceduresGroupList)
    {
        eOutcomeEOutcomeEmergencyDepartmentProceduresGroup proceduresGroup = new eOutcomeEOutcomeEmergencyDepartmentProceduresGroup();
        proceduresGroup.eOutcome09 = new eOutcomeEOutcomeEmergencyDepartmentProceduresGroupEOutcome09();
        proceduresGroup.eOutcome19 = new eOutcomeEOutcomeEmergencyDepartmentProceduresGroupEOutcome19();
        // Uses the same NV rule as the diagnosis helpers. Any PR_NEGATIVE value for the element
        // gives Not Applicable; none gives Not Recorded. If GetValues returns null, `?.Count > 0`
        // evaluates to false, which also gives Not Recorded.
        proceduresGroup.eOutcome09.NV = db.GetValues("PR_NEGATIVE.CODE.ELEMENT='eOutcome.09'")?.Count > 0 ? NOTAPPLICABLE : NOTRECORDED;
        proceduresGroup.eOutcome19.NV = db.GetValues("PR_NEGATIVE.CODE.ELEMENT='eOutcome.19'")?.Count > 0 ? NOTAPPLICABLE : NOTRECORDED;
        emergencyDepartmentProceduresGroupList.Add(proceduresGroup);
        outcome.eOutcomeEmergencyDepartmentProceduresGroup = emergencyDepartmentProceduresGroupList.ToArray();
    }

    private void ProcessHospitalProcedure(DataRow item, eOutcomeEOutcomeHospitalProceduresGroup edProcedureGroup)
    {
        // Same lookup as the ED procedure, but the blank-ID fallback searches PR_NEGATIVE for
        // eOutcome.12.
        if (!string.IsNullOrEmpty(item["ID"].ToString()))
        {
            edProcedureGroup.eOutcome12.Value = db.StandardLookupByValue("tb_nemsis3_icd10_pcs", item["ID"].ToString(), "PCS_CODE", "ID");
        }
        else
        {
            var seq = string.IsNullOrEmpty(item["SEQ"].ToString()) ? "0" : item["SEQ"].ToString();
            DataRow[] dataRows = db.GetRows("PR_NEGATIVE", "PRID=" + item["PRID"].ToString() + " and ELEMENT='eOutcome.12' and SEQ=" + seq, "");
            edProcedureGroup.eOutcome12.NV = dataRows.Length != 0 ? dataRows[0]["CODE"].ToString() : NOTRECORDED;
        }
    }

    private void ProcessHospitalProcedurePerformed(DataRow item, eOutcomeEOutcomeHospitalProceduresGroup edProcedureGroup)
    {
        // The hospital procedure time for eOutcome.20 is taken from the row's DT_EMR_DEPT_PROC
        // column. A blank value uses the eOutcome.20 pertinent negative for the row's PRID and
        // SEQ, or Not Recorded.
        if (!string.IsNullOrEmpty(item["DT_EMR_DEPT_PROC"].ToString()))
        {
            edProcedureGroup.eOutcome20.Value = TZString(item["DT_EMR_DEPT_PROC"].ToString());
        }
        else
        {
            var seq = string.IsNullOrEmpty(item["SEQ"].ToString()) ? "0" : item["SEQ"].ToString();
            DataRow[] dataRows = db.GetRows("PR_NEGATIVE", "PRID=" + item["PRID"].ToString() + " and ELEMENT='eOutcome.20' and SEQ=" + seq, "");
            edProcedureGroup.eOutcome20.NV = dataRows.Length != 0 ? dataRows[0]["CODE"].ToString() : NOTRECORDED;
        }
    }

    /// <summary>
    /// Only reached when no hospital procedure rows exist; it fills the single placeholder group
    /// from the eOutcome.12 and eOutcome.20 negatives.
    /// </summary>
    private void ProcessHospitalProceduresGroupNVs(eOutcome outcome, List<eOutcomeEOutcomeHospitalProceduresGroup> hospitalProceduresGroupList)
    {
        eOutcomeEOutcomeHospitalProceduresGroup proceduresGroup = new eOutcomeEOutcomeHospitalProceduresGroup();
        proceduresGroup.eOutcome12 = new eOutcomeEOutcomeHospitalProceduresGroupEOutcome12();
        proceduresGroup.eOutcome20 = new eOutcomeEOutcomeHospitalProceduresGroupEOutcome20();
        proceduresGroup.eOutcome12.NV = db.GetValues("PR_NEGATIVE.CODE.ELEMENT='eOutcome.12'")?.Count > 0 ? NOTAPPLICABLE : NOTRECORDED;
        proceduresGroup.eOutcome20.NV = db.GetValues("PR_NEGATIVE.CODE.ELEMENT='eOutcome.20'")?.Count > 0 ? NOTAPPLICABLE : NOTRECORDED;
        hospitalProceduresGroupList.Add(proceduresGroup);
        outcome.eOutcomeHospitalProceduresGroup = hospitalProceduresGroupList.ToArray();
    }

    private void ProcessEmergencyDepartmentDiagnosis(eOutcome outcome)
    {
        List<eOutcomeEOutcome10> diagnosisResults = new List<eOutcomeEOutcome10>();
        eOutcomeEOutcome10 results = new eOutcomeEOutcome10();

        // Each ED diagnosis ID is formatted through db.Format for eOutcome.10 before being
        // compared, so duplicates are judged on the formatted text.
        foreach (string id in db.GetValues("PR_HOSP_UPDATE_DIAGNOSIS.ID.TYPE='E'"))
        {
            eOutcomeEOutcome10 nextResult = new eOutcomeEOutcome10();
            nextResult.Value = db.Format("eOutcome.10", id);

            // Only the first occurrence of each formatted value is kept. For example, IDs
            // formatting to A, B, A produce two entries, A and B, in that order.
            if (diagnosisResults.Find(i => i.Value == nextResult.Value) == null)
                diagnosisResults.Add(nextResult);
        }

        // An empty list is replaced by a single element carrying an NV, so eOutcome10 is never
        // left null.
        if (diagnosisResults.Count > 0)
        {
            outcome.eOutcome10 = diagnosisResults.ToArray();
        }
        else
        {
            results.NV = db.GetValues("PR_NEGATIVE.CODE.ELEMENT='eOutcome.10'")?.Count > 0 ? NOTAPPLICABLE : NOTRECORDED;
            outcome.eOutcome10 = new[] { results };
        }
    }

    /// <summary>
    /// Hospital diagnosis counterpart (TYPE='H' into eOutcome.13), with the same de-duplication and
    /// the same NV fallback.
    /// </summary>
    private void ProcessHospitalDiagnosis(eOutcome outcome)
    {
        List<eOutcomeEOutcome13> diagnosisResults = new List<eOutcomeEOutcome13>();
        eOutcomeEOutcome13 results = new eOutcomeEOutcome13();

        foreach (string id in db.GetValues("PR_HOSP_UPDATE_DIAGNOSIS.ID.TYPE='H'"))
        {
            eOutcomeEOutcome13 nextResult = new eOutcomeEOutcome13();
            nextResult.Value = db.Format("eOutcome.13", id);

            if (diagnosisResults.Find(i => i.Value == nextResult.Value) == null)
                diagnosisResults.Add(nextResult);
        }

        if (diagnosisResults.Count > 0)
        {
            outcome.eOutcome13 = diagnosisResults.ToArray();
        }
        else
        {
            results.NV = db.GetValues("PR_NEGATIVE.CODE.ELEMENT='eOutcome.13'")?.Count > 0 ? NOTAPPLICABLE : NOTRECORDED;
            outcome.eOutcome13 = new[] { results };
        }
    }

    /// <summary>
    /// The three date-time helpers share one order: a pertinent negative for the element wins, then
    /// a blank timestamp gives Not Recorded, otherwise TZString converts the raw value.
    /// </summary>
    private void ProcessDataTimeOfHospitalAdmission(eOutcome outcome, string hospAdmissionTimestamp)
    {
        string field = "eOutcome.11";
        eOutcomeEOutcome11 results = new eOutcomeEOutcome11();

        if (db.GetValues(PERTNEG(field)).Count > 0)
            GetNegative(results, PERTNEG(field));
        else if (string.IsNullOrEmpty(hospAdmissionTimestamp))
            results.NV = NOTRECORDED;
        else
            results.Value = TZString(hospAdmissionTimestamp);

        outcome.eOutcome11 = results;
    }

    private void ProcessDateTimeOfHospitalDischarge(eOutcome outcome, string hospDischargeTimestamp)
    {
        string field = "eOutcome.16";
        eOutcomeEOutcome16 results = new eOutcomeEOutcome16();

        if (db.GetValues(PERTNEG(field)).Count > 0)
            GetNegative(results, PERTNEG(field));
        else if (string.IsNullOrEmpty(hospDischargeTimestamp))
            results.NV = NOTRECORDED;
        else
            results.Value = TZString(hospDischargeTimestamp);

        outcome.eOutcome16 = results;
    }

    private void ProcessDateTimeOfEmgDeptAdmission(eOutcome outcome, string emgDeptAdmissionTimestamp)
    {
        string field = "eOutcome.18";
        eOutcomeEOutcome18 results = new eOutcomeEOutcome18();

        if (db.GetValues(PERTNEG(field)).Count > 0)
            GetNegative(results, PERTNEG(field));
        else if (string.IsNullOrEmpty(emgDeptAdmissionTimestamp))
            results.NV = NOTRECORDED;
        else
            results.Value = TZString(emgDeptAdmissionTimestamp);

        outcome.eOutcome18 = results;
    }

    /// <summary>
    /// Gathers all of the patient related data
    /// </summary>
    /// <returns>ePatient</returns>
    public ePatient Patient(bool patientApplicable)
    {
        ePatient _patient = new ePatient();
        // ptid is captured once so ProcessPhoneNumbers can keep only phone rows that belong to
        // this patient.
        string ptid = db.GetValue(PATIENTTABLE + ".PTID");

        if (dsContains("ePatient.01"))
        {
            // ePatient.01 uses PTID for the TELEH dataset or when the NEMSIS3_EXPORT_EPATIENT_01
            // setting is "1". Otherwise it uses SERVICE_PTID when that is not blank. Otherwise it
            // is left unset.
            if (nemsisDataSet.Equals("TELEH") || db.GetValue("DATASET_SETTINGS.NEMSIS3_EXPORT_EPATIENT_01").Equals("1"))
                _patient.ePatient01 = Format("ePatient.01", db.GetValue(PATIENTTABLE + ".PTID"));
            else if (!string.IsNullOrWhiteSpace(db.GetValue(PATIENTTABLE + ".SERVICE_PTID")))
                _patient.ePatient01 = Format("ePatient.01", db.GetValue(PATIENTTABLE + ".SERVICE_PTID"));
        }

        //******* names
        patientName(_patient, !patientApplicable);

        patientAddress(_patient, !patientApplicable);

        // The census tract is normalised by db.FormatCensusTract before the element formatter
        // runs, and the element is omitted when the raw tract is empty.
        if (dsContains("ePatient.11") && !String.IsNullOrEmpty(db.GetValue(PATIENTTABLE + ".CENSUS_TRACT")))
            _patient.ePatient11 = Format("ePatient.11", db.FormatCensusTract(db.GetValue(PATIENTTABLE + ".CENSUS_TRACT")));

        if (dsContains("ePatient.12"))
        {
            ProcessSSN(_patient, patientApplicable);
        }

        // Gender and race are assigned without a dsContains check, unlike most other ePatient
        // elements.
        _patient.ePatient13 = ProcessPatientGender(patientApplicable);

        _patient.ePatient14 = ProcessPatientRace();

        ePatientEPatientAgeGroup age_group = new ePatientEPatientAgeGroup();
        ePatientEPatientAgeGroupEPatient15 age = new ePatientEPatientAgeGroupEPatient15();
        ePatientEPatientAgeGroupEPatient16 age_t = new ePatientEPatientAgeGroupEPatient16();
        String patientAge = "";
        String patientAgeType = "";
        String dob = db.GetValue(PATIENTTABLE + ".DOB");
        // The age view row for this prid supplies both age and unit. When no row comes back,
        // ePatient.15 and ePatient.16 are Not Applicable whatever patientApplicable says.
        DataRow[] ageRow = db.QueryPRTable(PATIENTAGEVIEW, prid.ToString(), false).Select();

        if (ageRow.Length < 1)
        {
            age.NV = NOTAPPLICABLE;
            age_t.NV = NOTAPPLICABLE;
        }
        else
        {
            // PTAGE and AGE_TYPE are preferred. AGE_AND_TYPE_CALC is only used when PTAGE is
            // empty, and if both are empty the age and type stay blank.
            if (!String.IsNullOrEmpty(ageRow[0]["PTAGE"].ToString()))
            {
                patientAge = ageRow[0]["PTAGE"].ToString();
                patientAgeType = ageRow[0]["AGE_TYPE"].ToString();
            }
            else if (!String.IsNullOrEmpty(ageRow[0]["AGE_AND_TYPE_CALC"].ToString()))
            {
                // The calculated column holds the number followed by a one-character unit: "45Y"
                // splits into age "45" and type "Y".
                patientAge = ageRow[0]["AGE_AND_TYPE_CALC"].ToString().Substring(0, ageRow[0]["AGE_AND_TYPE_CALC"].ToString().Length - 1);
                patientAgeType = ageRow[0]["AGE_AND_TYPE_CALC"].ToString().Substring(ageRow[0]["AGE_AND_TYPE_CALC"].ToString().Length - 1, 1);
            }

            if (!patientApplicable)
                age.NV = NOTAPPLICABLE;
            else if (!String.IsNullOrEmpty(patientAge) && Convert.ToInt32(patientAge) > 0 && Convert.ToInt32(patientAge) < 121)
                defaultNull(age, "ePatient.15", patientAge, false);
            else
                age.NV = NOTRECORDED;

            // ePatient.16 checks the not-reporting setting first, which ePatient.15 does not. The
            // unit code is mapped through TB_UTIL_AGE_TYPE before the AgeUnits enum parse.
            if (db.SendNotReporting("ePatient.16"))
                age_t.NV = NOTREPORTING;
            else if (!patientApplicable)
                age_t.NV = NOTAPPLICABLE;
            else if (!String.IsNullOrEmpty(patientAgeType))
                age_t.Value = (AgeUnits)EnumParse(typeof(AgeUnits), db.NEMSISLookupByValue("TB_UTIL_AGE_TYPE", patientAgeType, "nemsis3"), true);
            else
                age_t.NV = NOTRECORDED;

        }

        age_group.ePatient15 = age;
        age_group.ePatient16 = age_t;
        _patient.ePatientAgeGroup = age_group;

        if (dsContains("ePatient.17"))
        {
            ePatientEPatient17 dob_ = new ePatientEPatient17();
            // Order for date of birth: not reporting, then a pertinent negative, then not
            // applicable, then the value, then Not Recorded when blank.
            if (db.SendNotReporting("ePatient.17"))
                dob_.NV = NOTREPORTING;
            else if (db.GetValues(PERTNEG("ePatient.17")).Count > 0)
                GetNegative(dob_, PERTNEG("ePatient.17"));
            else if (!patientApplicable)
                dob_.NV = NOTAPPLICABLE;
            else if (!String.IsNullOrEmpty(dob))
            {
                // The stored DOB is parsed with the current culture, re-printed in a fixed
                // invariant pattern, parsed back and written as a date only. For example,
                // "1980-03-07" becomes "3/7/1980 12:00:00 AM" and then "1980-03-07".
                dob = System.DateTime.Parse(dob).ToString("M/d/yyyy hh:mm:ss tt", CultureInfo.InvariantCulture);
                System.DateTime date = System.DateTime.ParseExact(dob, "M/d/yyyy h:mm:ss tt", CultureInfo.InvariantCulture); dob_.Value = date.ToString("yyyy-MM-dd");
            }
            else if (String.IsNullOrEmpty(dob))
                dob_.NV = NOTRECORDED;
            _patient.ePatient17 = dob_;
        }

        if (dsContains("ePatient.18"))
        {
            ProcessPhoneNumbers(_patient, ptid);
        }

        if (dsContains("ePatient.19"))
        {
            //----- email
            List<ePatientEPatient19> email_list = new List<ePatientEPatient19>();

            // Rows with a blank EMAIL are skipped. A row with an email but no EMAIL_TYPE is still
            // sent, with the type marked unspecified.
            foreach (DataRow email_item in db.GetRows("PR_PT_EMAIL", "", ""))
            {
                ePatientEPatient19 email = new ePatientEPatient19();
                if (!String.IsNullOrEmpty(email_item["EMAIL"].ToString()))
                {
                    email.Value = Format("ePatient.19", email_item["EMAIL"].ToString());
                    if (!String.IsNullOrEmpty(email_item["EMAIL_TYPE"].ToString()))
                    {
                        email.EmailAddressType = (EmailAddressType)EnumParse(typeof(EmailAddressType), db.NEMSISLookupByValue("tb_email_type", email_item["EMAIL_TYPE"].ToString(), "nemsis3"), true);
                        email.EmailAddressTypeSpecified = true;
                    }
                    else
                        email.EmailAddressTypeSpecified = false;
                    email_list.Add(email);
                }
            }
            _patient.ePatient19 = email_list.ToArray();
        }

        // The driver's licence state ID is mapped to its FIPS code through tb_state and padded to
        // two digits, so "6" is sent as "06". A non-numeric FIPS value makes Convert.ToInt32
        // throw.
        if (dsContains("ePatient.20") && !db.GetValue(PATIENTTABLE + ".DL_STATE").Equals(""))
        {
            String state = db.StandardLookupByValue("tb_state", db.GetValue(PATIENTTABLE + ".DL_STATE").ToString(), "FIPS", "ID");
            if (!String.IsNullOrEmpty(state))
            {
                int tempInt = Convert.ToInt32(state);
                _patient.ePatient20 = tempInt.ToString("00");
            }
        }

        if (dsContains("ePatient.21") && !db.GetValue(PATIENTTABLE + ".DL").Equals(""))
        {
            _patient.ePatient21 = Format("ePatient.21", db.GetValue(PATIENTTABLE + ".DL"));
        }

        // Alternate home residence is handled last. When the dataset omits ePatient.22, the helper
        // still assigns an empty element.
        ProcessAltHomeResidence(_patient, patientApplicable);

        return _patient;
    }

    /// <summary>
    /// Adds name elements to ePatient
    /// </summary>
    /// <param name="_patient">ePatient</param>
    private void patientName(ePatient _patient, bool patientNotApplicable)
    {
        // addGroup stays false unless at least one of ePatient.02, .03 or .04 is in the dataset,
        // so the name group is attached only when it has content.
        ePatientEPatientPatientNameGroup _PatientNameGroup = new ePatientEPatientPatientNameGroup();
        Boolean addGroup = false;
        String anon = db.GetValue(PATIENTTABLE + ".ANON");
        String lname = db.GetValue(PATIENTTABLE + ".LNAME");
        String fname = db.GetValue(PATIENTTABLE + ".FNAME");
        Boolean anonPatient = false;

        if (!string.IsNullOrEmpty(anon))
        {
            // The patient is anonymous only when ANON converts to 1. An empty ANON means not
            // anonymous, and a non-numeric one makes Convert.ToInt32 throw.
            if (Convert.ToInt32(anon) == 1)
                anonPatient = true;
        }

        if (dsContains("ePatient.02"))
        {
            ePatientEPatientPatientNameGroupEPatient02 lastName = new ePatientEPatientPatientNameGroupEPatient02();

            // A pertinent negative takes priority over the anonymous flag, which gives Unable to
            // Complete. Only then is the stored last name passed to defaultNull.
            if (db.GetValues(PERTNEG("ePatient.02")).Count > 0)
            {
                GetNegative(lastName, PERTNEG("ePatient.02"));
            }
            else if (anonPatient)
                lastName.PN = UNABLE_TO_COMPLETE;
            else
            {
                defaultNull(lastName, "ePatient.02", lname, false);
            }
            // For TX, a blank or "unknown" last name on an anonymous or not-applicable patient
            // replaces the whole element with the literal "Unknown". This discards any PN or NV
            // set above.
            if (nemsisDataSet.Equals("TX") && (String.IsNullOrEmpty(lname) || lname.Trim().ToLower() == "unknown") && (anonPatient || patientNotApplicable))
            {
                lastName = new ePatientEPatientPatientNameGroupEPatient02();
                lastName.Value = "Unknown";
            }

            _PatientNameGroup.ePatient02 = lastName;
            addGroup = true;
        }

        if (dsContains("ePatient.03"))
        {
            ePatientEPatientPatientNameGroupEPatient03 firstName = new ePatientEPatientPatientNameGroupEPatient03();

            if (db.GetValues(PERTNEG("ePatient.03")).Count > 0)
                GetNegative(firstName, PERTNEG("ePatient.03"));
            else if (anonPatient)
                firstName.PN = UNABLE_TO_COMPLETE;
            else
                defaultNull(firstName, "ePatient.03", fname, false);

            // The same TX "Unknown" override applies to the first name, with the same conditions
            // as the last name.
            if (nemsisDataSet.Equals("TX") && (String.IsNullOrEmpty(fname) || fname.Trim().ToLower() == "unknown") && (anonPatient || patientNotApplicable))
            {
                firstName = new ePatientEPatientPatientNameGroupEPatient03();
                firstName.Value = "Unknown";
            }

            _PatientNameGroup.ePatient03 = firstName;
            addGroup = true;
        }

        // The middle name is added only when the dataset includes ePatient.04 and MNAME is not
        // empty. There is no NV or PN path for it.
        if (dsContains("ePatient.04") && !db.GetValue(PATIENTTABLE + ".MNAME").Equals(""))
        {
            _PatientNameGroup.ePatient04 = Format("ePatient.04", db.GetValue(PATIENTTABLE + ".MNAME"));
            addGroup = true;
        }


        if (addGroup)
            _patient.ePatientPatientNameGroup = _PatientNameGroup;
    }

    private void patientAddress(ePatient _patient, bool patientNotApplicable)
    {
        // Street address and city are handled by their own helpers. The state FIPS code looked up
        // next feeds both ePatient.07 and ePatient.08.
        ProcessPatientHomeAddress(_patient);

        ProcessPatientHomeCity(_patient);

        String fipsState = db.StandardLookup(PATIENTTABLE + ".STATE", "FIPS");

        //------- home state and county
        ePatientEPatient07 state_county = new ePatientEPatient07();
        if (!String.IsNullOrEmpty(fipsState))
        {
            // The state FIPS code is padded to two digits and the county to three, then joined:
            // state "6" with county "37" becomes "06037". The padded state is also what
            // ePatient.08 receives.
            fipsState = Convert.ToInt32(fipsState).ToString("00");
            String countyFips = db.StandardLookup(PATIENTTABLE + ".COUNTY", "FIPS_CO");
            if (db.SendNotReporting("ePatient.07"))
                state_county.NV = NOTREPORTING;
            else if (patientNotApplicable)
                state_county.NV = NOTAPPLICABLE;
            else if (!String.IsNullOrEmpty(countyFips))
                state_county.Value = fipsState + Convert.ToInt32(countyFips).ToString("000");
            else
                state_county.NV = NOTRECORDED;
        }
        else if (nemsisDataSet.Equals("NY"))
            state_county.NV = NOTRECORDED;
        else
            state_county.NV = NOTAPPLICABLE;
        _patient.ePatient07 = state_county;

        //------- home state
        ePatientEPatient08 state = new ePatientEPatient08();
        defaultNull(state, "ePatient.08", fipsState, false);
        _patient.ePatient08 = state;

        //------- home zip code
        ePatientEPatient09 zipCode = new ePatientEPatient09();
        String zip = db.GetValue(PATIENTTABLE + ".ZIP");
        // Only a nine-character ZIP is hyphenated, for example "123456789" becomes "12345-6789".
        // Any other length passes through unchanged.
        if (zip.Length == 9)
            zip = zip.Substring(0, 5) + "-" + zip.Substring(5, 4);

        defaultNull(zipCode, "ePatient.09", zip, false);
        _patient.ePatient09 = zipCode;

        //-------- home country
        if (dsContains("ePatient.10") && !db.GetValue(PATIENTTABLE + ".COUNTRY").Equals(""))
            _patient.ePatient10 = db.StandardLookup(PATIENTTABLE + ".COUNTRY", "FIPS");
    }

    private void ProcessSSN(ePatient _patient, bool patientApplicable)
    {
        _patient.ePatient12 = new ePatientEPatient12();
        if (db.GetValues(PERTNEG("ePatient.12")).Count > 0)
        {
            // When pertinent negatives exist for ePatient.12, only the first is used as the PN.
            _patient.ePatient12.PN = db.GetValues(PERTNEG("ePatient.12")).First();
        }
        else
        {
            //Get the value for export if the SSN is Blank
            string exportValue = db.QueryDataSetMeta(nemsisDataSet, "EXPORT_MISSING_SSN_AS");
            string ssn = string.Empty;

            string ptSSN = db.GetValue(PATIENTTABLE + ".SSN");

            // A stored SSN has its dashes removed, so "123-45-6789" becomes "123456789". The
            // dataset's EXPORT_MISSING_SSN_AS value is used only when the SSN is blank and the
            // patient applies. Otherwise Value is an empty string.
            if (!string.IsNullOrEmpty(ptSSN))
            {
                ssn = ptSSN.Replace("-", "");

            }
            else if (!string.IsNullOrEmpty(exportValue) & patientApplicable)
            {
                ssn = exportValue;
            }

            _patient.ePatient12.Value = ssn;
        }
    }

    private void ProcessPhoneNumbers(ePatient _patient, String ptid)
    {
        // A pertinent negative replaces the whole phone list with a single element carrying only
        // the PN.
        if (db.GetValues(PERTNEG("ePatient.18")).Count > 0)
        {
            ePatientEPatient18 phone = new ePatientEPatient18();
            phone.PN = db.GetValues(PERTNEG("ePatient.18")).First();
            _patient.ePatient18 = new ePatientEPatient18[] { phone };
        }
        else
        {
            List<ePatientEPatient18> phone_list = new List<ePatientEPatient18>();

            foreach (DataRow phone_item in db.GetRows("PR_PT_PHONE", "", ""))
            {
                // PR_PT_PHONE rows whose PTID differs from this patient's are skipped.
                if (!phone_item["PTID"].ToString().Equals(ptid)) continue;
                String thisPhoneNumber = db.FormatPhone(phone_item["PHONE_NUMBER"].ToString(), false);
                // Numbers that format to empty or to the literal "--" are dropped, so an empty
                // array is sent when nothing usable remains.
                if (string.IsNullOrEmpty(thisPhoneNumber) || thisPhoneNumber.Equals("--")) continue;

                ePatientEPatient18 phone = new ePatientEPatient18();
                phone.Value = thisPhoneNumber;
                phone.PhoneNumberTypeSpecified = false;

                if (!string.IsNullOrEmpty(phone_item["NEMSIS3"].ToString()))
                {
                    // The enum member name is "Item" plus the stored NEMSIS3 code, so code X is
                    // parsed as ItemX.
                    phone.PhoneNumberType = (PhoneNumberType)EnumParse(typeof(PhoneNumberType), "Item" + phone_item["NEMSIS3"].ToString(), true);
                    phone.PhoneNumberTypeSpecified = true;
                }

                phone_list.Add(phone);
            }
            _patient.ePatient18 = phone_list.ToArray();
        }
    }

    private void ProcessAltHomeResidence(ePatient _patient, bool patientApplicable)
    {
        if (!dsContains("ePatient.22"))
        {
            _patient.ePatient22 = new ePatientEPatient22();
            return;
        }

        ePatientEPatient22 alt_home = new ePatientEPatient22();
        String nemsisValue = db.StandardLookup(PATIENTTABLE + ".ALT_HOME_RESIDENCE", "NEMSIS35");
        // An empty raw ALT_HOME_RESIDENCE gives Not Recorded. A standard lookup that passes IsNull
        // is sent as the NV. Otherwise the NEMSIS lookup is parsed into the AlternateHomeResidence
        // enum.
        if (string.IsNullOrEmpty(db.GetValue(PATIENTTABLE + ".ALT_HOME_RESIDENCE")))
        {
            alt_home.NV = NOTRECORDED;
        }
        else if (IsNull(nemsisValue))
        {
            alt_home.NV = nemsisValue;
        }
        else
        {
            nemsisValue = db.NEMSISLookup(PATIENTTABLE + ".ALT_HOME_RESIDENCE", "NEMSIS35");
            alt_home.Value = (AlternateHomeResidence)EnumParse(typeof(AlternateHomeResidence), nemsisValue, true);
        }
        _patient.ePatient22 = alt_home;
    }
}
