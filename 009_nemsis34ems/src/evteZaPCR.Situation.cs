/*
 * Builds the eSituation section of a NEMSIS 3 patient care report from the record data reached
 * through db. Situation is the entry point and fills the elements in order. Helpers in the same
 * class build symptom onset, the complaint groups, associated symptoms, initial acuity, the
 * work-related group and last known well. One flag, taken from the disposition, decides whether
 * each element reports Not Applicable. Along the way the code sets the shared isInjury field and
 * may set thisDisposition.StrokeApplicable, so callers should read those only after Situation
 * returns. Many branches depend on nemsisDataSet, with separate handling for NH, PA, CA, MS and
 * TN.
 */
using nemsisbase;
using nemsis34ems;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;

public partial class evteZaPCR : NorraTiaSetHeaderPatientCareReport
{
    #region "Situation"
    /// <summary>
    /// Each element is set to a real Value or to an NV code, and the element's object is stored on
    /// eSituation once its branch is done. The disposition is read for SituationApplicable and
    /// PatientApplicable and may be changed through StrokeApplicable.
    /// </summary>
    public eSituation Situation(DispositionUtil thisDisposition)
    {
        eSituation eSituation = new eSituation();
        eSituationESituation01 e01 = new eSituationESituation01();
        // Inverted once here and passed to every helper, so a true value makes most elements
        // report NOTAPPLICABLE instead of reading data.
        bool situationNotApplicable = !thisDisposition.SituationApplicable;
        List<string> stroke_impressions = new List<string>();

        // Stroke Impression List
        if (nemsisDataSet.Equals("MS") || nemsisDataSet.Equals("TN"))
        {
            // Only MS and TN fill this list. For every other dataset it stays empty, so the
            // Contains checks for eSituation.11 and .12 never set StrokeApplicable.
            string[] array = { "I63.9", "R41.82", "H53.9", "R51", "G45.9", "R53.81", "R55", "R53.1", "S06.0X0", "S06.0X9", "R41.0", "T70.20", "S06.5", "S06.6" };
            stroke_impressions = array.ToList();
        }

        // e01 is created by the caller and filled in place by the helper, which also returns it.
        eSituation.eSituation01 = ProcessDateTimeSymptomOnset(situationNotApplicable, e01);
        // Reset on every call so a value from an earlier report cannot carry over. Only the
        // eSituation.02 result below can set it back to true.
        isInjury = false;

        eSituationESituation02 e02 = new eSituationESituation02();
        // eSituation.02 is not gated by situationNotApplicable. A blank injury field becomes No
        // only when the dataset setting is exactly "1"; otherwise it is Not Recorded.
        if (string.IsNullOrEmpty(db.GetValue("PR_INJURY.INJURY")))
        {
            if (db.GetValue("DATASET_SETTINGS.nemsis3_blank_injury_as_no").ToString().Equals("1"))
                e02.Value = YesNoUnkValues.No;
            else
                e02.NV = NOTRECORDED;
        }
        else
            e02.Value = (YesNoUnkValues)EnumParse(typeof(YesNoUnkValues), db.NEMSISLookup("PR_INJURY.INJURY", "nemsis3").ToString(), true);

        eSituation.eSituation02 = e02;

        // isInjury is true only for an explicit Yes. No, Unknown and the NV cases all leave it
        // false.
        if (e02.Value == YesNoUnkValues.Yes) 
            isInjury = true;

        // eSituation03, eSituation04, eSituation05, eSituation06
        if (dsContains("eSituation.04") || dsContains("eSituation.05") || dsContains("eSituation.06"))
        {

            // Complaints are appended in a fixed order: chief complaint, then the secondary
            // complaint from PR_MAIN.SECC as the initial complaint, then every PR_COMPLAINT row as
            // a general complaint. The whole group is built only when the dataset includes at
            // least one of eSituation.04, .05 or .06.
            List<eSituationESituationPatientComplaintGroup> complaints = new List<eSituationESituationPatientComplaintGroup>();

            // A eSituation.03 Occurs - 0..1 - Chief Complaint
            // B eSituation.03 Occurs - 0..1 - Initial Complaint

            // C eSituation.03 Occurs - 0..* - General Complaints
            if (!string.IsNullOrEmpty(db.GetValue("PR_MAIN.CC")))
            {
                // Complaint reads this array by position: [0] text, [1] duration, [2] duration
                // unit. Each caller must supply all three entries in that order.
                string[] cc_values =
                {
                    db.GetValue("PR_MAIN.CC"),
                    db.GetValue("PR_MAIN.CCDURATION"),
                    db.GetValue("PR_MAIN.CCDURUNITS")
                };
                complaints.Add(Complaint(cc_values, ComplaintType.ChiefComplaint));
            }

            if (!string.IsNullOrEmpty(db.GetValue("PR_MAIN.SECC")))
            {
                string[] seccValues =
                {
                    db.GetValue("PR_MAIN.SECC"),
                    db.GetValue("PR_MAIN.SECDURATION"),
                    db.GetValue("PR_MAIN.SECDURUNITS")
                };
                complaints.Add(Complaint(seccValues, ComplaintType.InitialComplaint));
            }

            // Only rows with a non-null COMPLAINT are returned. A row whose COMPLAINT is an empty
            // string still reaches Complaint, which then returns a group with no elements set.
            DataRow[] interviewedComplaints = db.GetRows("PR_COMPLAINT", "COMPLAINT is not null", "");

            foreach (DataRow row in interviewedComplaints)
            {
                string[] complaint_details =
                {
                    row["COMPLAINT"].ToString(),
                    row["DURATION"].ToString(),
                    row["DURUNIT"].ToString()
                };
                complaints.Add(Complaint(complaint_details, ComplaintType.GeneralComplaint));
            }

            eSituation.eSituationPatientComplaintGroup = complaints.ToArray();
        }

        // eSituation07: Complaint Anatomic Location
        eSituationESituation07 e07 = new eSituationESituation07();
        if (situationNotApplicable)
            e07.NV = NOTAPPLICABLE;
        else if (db.GetValues("PR_INJURY_LOCATION.LOCATION_ID").Count < 1)
            e07.NV = NOTRECORDED;
        else
        {
            // Only the first location is exported, even when several are recorded.
            string id = db.GetValues("PR_INJURY_LOCATION.LOCATION_ID").First();
            // The mapped code decides the result. An empty code gives Not Recorded. A code that
            // IsNull accepts is exported as the NV value itself. "0" means unmapped and is forced
            // to Item14 with an error log. Any other code is parsed as "Item" plus the code, so
            // "3" becomes Item3.
            string nemsisCode = db.StandardLookupByValue("TB_PRINJ_LOCATION", id, "nemsis3", "ID");
            if (string.IsNullOrEmpty(nemsisCode))
                e07.NV = NOTRECORDED;
            else if (IsNull(nemsisCode))
                e07.NV = nemsisCode;
            else if (nemsisCode.ToString().Equals("0"))
            {
                e07.Value = ComplaintAnatomicLocation.Item14;
                db.LogError("Anatomic/Injury Location is not mapped correctly");
            }
            else
                e07.Value = (ComplaintAnatomicLocation)EnumParse(typeof(ComplaintAnatomicLocation), "Item" + nemsisCode, true);
        }
        eSituation.eSituation07 = e07;

        // eSituation08: Complaint Organ System
        eSituationESituation08 e08 = new eSituationESituation08();
        if (situationNotApplicable)
            e08.NV = NOTAPPLICABLE;
        else if (db.GetValues("PR_INJURY_SYSTEM.CODE.RANK=1 and CODE IS NOT NULL").Count < 1)
            e08.NV = NOTRECORDED;
        else
        {
            // Every rank-1 row writes into the same e08, so when several rows exist the last one
            // processed determines what remains. The mapping rules are the same as for
            // eSituation.07, with "0" forced to Item24.
            foreach (string id in db.GetValues("PR_INJURY_SYSTEM.CODE.RANK=1 AND CODE IS NOT NULL"))
            {
                string nemsisCode = db.StandardLookupByValue("TB_PRINJ_SYSTEM", id, "nemsis3", "ID"); // eSituation.08
                if (string.IsNullOrEmpty(nemsisCode))
                    e08.NV = NOTRECORDED;
                else if (IsNull(nemsisCode))
                    e08.NV = nemsisCode;
                else if (nemsisCode.ToString().Equals("0"))
                {
                    e08.Value = ComplaintOrganSystem.Item24;
                    db.LogError("Complaint System is not mapped correctly");
                }
                else
                    e08.Value = (ComplaintOrganSystem)EnumParse(typeof(ComplaintOrganSystem), "Item" + nemsisCode, true);
            }
        }
        eSituation.eSituation08 = e08;

        // eSituation09: Primary Symptom
        eSituationESituation09 e09 = new eSituationESituation09();
        // Declared outside the loop so the "-1" error message below can quote the code that was
        // rejected.
        string symptoms = null;
        if (situationNotApplicable)
            e09.NV = NOTAPPLICABLE;
        else
        {
            foreach (string id in db.GetValues("PR_INJURY_SYMPTOMS.CODE.RANK=1 AND CODE IS NOT NULL"))
            {
                // This code and the later code-table lookups read row [0] without checking the
                // count, so each ID must match at least one code-table row.
                DataRow[] symptomCodes = db.QueryCodeTable("TB_PRINJ_SYMPTOM", string.Format("ID={0}", id), "*", false);
                // NEMSIS3 is the default code. NEMSIS3_FULL replaces it whenever that column is
                // non-empty.
                symptoms = symptomCodes[0]["NEMSIS3"].ToString();

                string symptomFull = symptomCodes[0]["NEMSIS3_FULL"].ToString();
                if (!string.IsNullOrEmpty(symptomFull))
                    symptoms = symptomFull;

                // Not accepted by NEMSIS so we set it to Not Applicable
                if (symptoms.Equals("0") && id.Equals("111"))
                {
                    e09.NV = NOTAPPLICABLE;
                    db.LogWarning("System of Transport-Only not accpeted by NEMSIS 3. Setting to Not Applicable. Please do not use if causing problems.");
                }
                else if (symptoms.Equals("0"))
                    db.LogWarning("Symptom not mapped. Setting to Not Recorded");
                else if (nemsisDataSet.Equals("NH"))
                {
                    // The NH result can be "-1", which the check below rejects.
                    e09.Value = StateRestriction(symptoms, "pr_ext_nh_values_v3", "eSituation.09");
                }
                else if (nemsisDataSet.Substring(0, Math.Min(nemsisDataSet.Length, 3)).Equals("CA-") || nemsisDataSet.Equals("CA"))
                {
                    // The Math.Min bound keeps Substring in range for names shorter than three
                    // characters: "NH" gives "NH", while "CA-LA" gives "CA-". California datasets
                    // replace the code with the ICD10 value from the CEMSIS table that the CEMSIS3
                    // column points to, or with the fixed R53.1 when no CEMSIS link exists.
                    if (String.IsNullOrEmpty(symptomCodes[0]["CEMSIS3"].ToString()))
                    {
                        db.LogWarning("CEMSIS Symptom mapping not found. Exporting symptom value for weakness");
                        e09.Value = "R53.1";
                    }
                    else
                    {
                        DataRow[] cemsisSymptomCodes = db.QueryCodeTable("PR_EXT_CEMSIS3_SYMPTOMS", "ID = " + symptomCodes[0]["CEMSIS3"].ToString(), "ICD10", false);
                        e09.Value = cemsisSymptomCodes[0]["ICD10"].ToString();
                    }
                }
                else
                    e09.Value = symptoms;

                // A "-1" result is logged with the original code, and Value is cleared so the
                // fallback below applies.
                if (!String.IsNullOrEmpty(e09.Value) && e09.Value.Equals("-1"))
                {
                    db.LogError("Symptom value " + symptoms + " not allowed by your state. Please select at least one other value.");
                    e09.Value = null;
                }

            }
            // This fallback also covers the case where no rank-1 symptom rows exist and the loop
            // never runs. Patient care reports with NJAutoPopulateEmpty set get R68.8; all others
            // get Not Recorded. A NOTAPPLICABLE set for ID 111 is kept.
            if (string.IsNullOrEmpty(e09.Value) && e09.NV != NOTAPPLICABLE)
            {
                if (thisDisposition.PatientApplicable && NJAutoPopulateEmpty) // Application is a Patient Care Report
                    e09.Value = "R68.8";
                else
                    e09.NV = NOTRECORDED;
            }
        }
        eSituation.eSituation09 = e09;

        eSituation.eSituation10 = ProcessOtherAssociatedSymptoms(situationNotApplicable);

        // eSituation11
        string cmdfac_code = db.GetValue("PR_MAIN.CMDFAC_ID");
        eSituationESituation11 e11 = new eSituationESituation11();
        // Every failure path sets this flag instead of writing NV directly. A single block after
        // the loop then chooses between R68.8 and Not Recorded, in the same way as eSituation.09.
        bool eSituation11WasSetToBlank = false;
        if (situationNotApplicable)
            e11.NV = NOTAPPLICABLE;
        else if (db.GetValues("PR_IMPRESSION.CODE.RANK=1 and CODE is not null").Count < 1)
            eSituation11WasSetToBlank = true;
        else
        {
            // As with eSituation.08, each rank-1 row writes into the same e11, so with several
            // rows the last one decides the result.
            foreach (string id in db.GetValues("PR_IMPRESSION.CODE.RANK=1 and CODE is not null"))
            {
                DataRow[] impressionCodes = db.QueryCodeTable("TB_PRIMPRESSION", string.Format("ID={0}", id), "*", false);
                string nemsisCode = impressionCodes[0]["NEMSIS3"].ToString(); // eSituation.11

                string nemsis3Full = impressionCodes[0]["NEMSIS3_FULL"].ToString();

                // Unlike eSituation.09, NEMSIS3_FULL replaces the base code only when Format
                // returns a non-empty result for it.
                if (!string.IsNullOrEmpty(Format("eSituation.11", nemsis3Full)))
                    nemsisCode = nemsis3Full;

                // The PA override and the CEMSIS mapping are exclusive: a PA dataset never reaches
                // the California branch.
                if (nemsisDataSet.Equals("PA") && !string.IsNullOrEmpty(impressionCodes[0]["NEMSIS3_PA"].ToString()))
                {
                    nemsisCode = impressionCodes[0]["NEMSIS3_PA"].ToString();
                }
                else if (nemsisDataSet.Substring(0, Math.Min(nemsisDataSet.Length, 3)).Equals("CA-") || nemsisDataSet.Equals("CA"))
                {
                    if (String.IsNullOrEmpty(impressionCodes[0]["CEMSIS3"].ToString()))
                    {
                        db.LogWarning("CEMSIS Impression mapping not found. Exporting impression value for weakness");
                        nemsisCode = "R53.1";
                    }
                    else
                    {
                        DataRow[] cemsisImpressionCodes = db.QueryCodeTable("PR_EXT_CEMSIS3_IMPRESSION", "ID = " + impressionCodes[0]["CEMSIS3"].ToString(), "ICD10", false);
                        nemsisCode = cemsisImpressionCodes[0]["ICD10"].ToString();
                    }
                }

                // The checks run in order: blank sets the flag, a code that IsNull accepts becomes
                // NV, "0" becomes NOTAPPLICABLE with a warning, and everything else is exported
                // after the state-specific step.
                if (string.IsNullOrWhiteSpace(nemsisCode))
                {
                    eSituation11WasSetToBlank = true;
                }
                else if (IsNull(nemsisCode))
                    e11.NV = nemsisCode;
                else if (nemsisCode.Equals("0"))
                {
                    db.LogWarning("Impression not mapped. Setting to Not Applicable");
                    e11.NV = NOTAPPLICABLE;
                }
                else
                {
                    // NH values go through StateRestriction without Format. All other datasets use
                    // the Format result and treat a blank result as invalid.
                    if (nemsisDataSet.Equals("NH"))
                        e11.Value = StateRestriction(nemsisCode, "pr_ext_nh_values_v3", "eSituation.11");
                    else
                    {
                        if (string.IsNullOrWhiteSpace(Format("eSituation.11", nemsisCode)))
                        {
                            db.LogWarning("Impression is mapped to an invalid code, so Not Recorded will be exported in its place");
                            eSituation11WasSetToBlank = true;
                        }
                        else
                        {
                            e11.Value = Format("eSituation.11", nemsisCode);
                            // The stroke check compares the code before formatting, so a list
                            // entry must match the mapped code exactly.
                            if (stroke_impressions.Contains(nemsisCode))
                                thisDisposition.StrokeApplicable = true;
                        }
                    }

                    // A "-1" value is not cleared here. Setting the flag makes the block below
                    // replace it with R68.8, or clear it and set Not Recorded.
                    if (e11 != null && !String.IsNullOrWhiteSpace(e11.Value) && e11.Value.Equals("-1"))
                    {
                        db.LogError("Impression value " + nemsisCode + " not allowed by your state. Please select at least one other value.");
                        eSituation11WasSetToBlank = true;
                    }
                }
            }
        }

        // This block is also reached when no rank-1 impressions exist at all.
        if (eSituation11WasSetToBlank)
        {
            if (thisDisposition.PatientApplicable && NJAutoPopulateEmpty) // Application is a Patient Care Report
                e11.Value = "R68.8";
            else
            {
                e11.Value = null;
                e11.NV = NOTRECORDED;
            }
        }


        eSituation.eSituation11 = e11;

        //Impression-eSituation12   
        List<eSituationESituation12> secondaryImpressionsForSituationGroup = new List<eSituationESituation12>();
        eSituationESituation12 secondaryImpression = new eSituationESituation12();
        bool sirOK = true;

        if (situationNotApplicable)
        {
            secondaryImpression.NV = NOTAPPLICABLE;
            secondaryImpressionsForSituationGroup.Add(secondaryImpression);
        }

        else if (db.GetValues("PR_IMPRESSION.CODE.RANK<>1 and code is not null").Count < 1)
        {
            secondaryImpression.NV = NOTRECORDED;
            secondaryImpressionsForSituationGroup.Add(secondaryImpression);
        }
        else
        {
            foreach (string id in db.GetValues("PR_IMPRESSION.CODE.RANK<>1 and CODE is not null"))
            {
                // Reset for each row so that a skipped row does not stop later rows from being
                // added.
                sirOK = true;
                DataRow[] impressionCodes = db.QueryCodeTable("TB_PRIMPRESSION", string.Format("ID={0}", id), "*", false);
                string nemsisCode = impressionCodes[0]["NEMSIS3"].ToString();

                string nemsis3_full = impressionCodes[0]["NEMSIS3_FULL"].ToString();

                if (!string.IsNullOrEmpty(Format("eSituation.12", nemsis3_full)))
                    nemsisCode = nemsis3_full;

                if (nemsisDataSet.Equals("PA") && !string.IsNullOrEmpty(impressionCodes[0]["NEMSIS3_PA"].ToString()))
                {
                    nemsisCode = impressionCodes[0]["NEMSIS3_PA"].ToString();
                }
                else if (nemsisDataSet.Substring(0, Math.Min(nemsisDataSet.Length, 3)).Equals("CA-") || nemsisDataSet.Equals("CA"))
                {
                    if (String.IsNullOrEmpty(impressionCodes[0]["CEMSIS3"].ToString()))
                    {
                        db.LogWarning("CEMSIS Impression mapping not found. Exporting secondary impression value for weakness");
                        nemsisCode = "R53.1";
                    }
                    else
                    {
                        DataRow[] cemsisImpressionCodes = db.QueryCodeTable("PR_EXT_CEMSIS3_IMPRESSION", "ID = " + impressionCodes[0]["CEMSIS3"].ToString(), "ICD10", false);
                        nemsisCode = cemsisImpressionCodes[0]["ICD10"].ToString();
                    }
                }

                // Blank and "0" rows are skipped silently. A code that IsNull accepts is still
                // added as an NV entry.
                if (string.IsNullOrEmpty(nemsisCode) || nemsisCode.Equals("0"))
                    sirOK = false;
                else if (IsNull(nemsisCode))
                    secondaryImpression.NV = nemsisCode;
                else
                {
                    string tempCode = Format("eSituation.12", nemsisCode);
                    if (string.IsNullOrWhiteSpace(tempCode))
                    {
                        db.LogWarning("Secondary Impression is mapped to an invalid code, so we will skip this value and potentially export Not Recorded if no other valid secondary impressions exist.");
                        sirOK = false;
                    }
                    else if (nemsisDataSet.Equals("NH"))
                    {
                        // The NH result is read without a null check, and a "-1" result drops the
                        // row.
                        secondaryImpression.Value = StateRestriction(tempCode, "pr_ext_nh_values_v3", "eSituation.11");
                        if (secondaryImpression.Value.Equals("-1"))
                            sirOK = false;
                    }
                    else
                    {
                        secondaryImpression.Value = tempCode;
                        // Here the stroke check uses the formatted code, while eSituation.11
                        // checks the unformatted code.
                        if (stroke_impressions.Contains(tempCode))
                            thisDisposition.StrokeApplicable = true;
                    }
                }

                // For PA datasets, rows flagged PA_EXCLUDE = "1" are dropped even when their code
                // is valid. All other datasets ignore that column.
                if (sirOK && (!nemsisDataSet.Equals("PA") || !impressionCodes[0]["PA_EXCLUDE"].ToString().Equals("1")))
                    secondaryImpressionsForSituationGroup.Add(secondaryImpression);

                // A fresh object for each row keeps the entries already added from being
                // overwritten by the next iteration.
                secondaryImpression = new eSituationESituation12();
            }

            // Reuses the fresh object from the last iteration, so when every row was skipped the
            // array still carries one Not Recorded entry.
            if (secondaryImpressionsForSituationGroup.Count < 1)
            {
                secondaryImpression.NV = NOTRECORDED;
                secondaryImpressionsForSituationGroup.Add(secondaryImpression);
            }
        }
        eSituation.eSituation12 = secondaryImpressionsForSituationGroup.ToArray();

        eSituation.eSituation13 = ProcessInitialAcuity(situationNotApplicable);

        eSituation.eSituationWorkRelatedGroup = WorkRelated(situationNotApplicable);

        List<eSituationESituation17> procedures = new List<eSituationESituation17>();
        eSituationESituation17 procedure = new eSituationESituation17();
        if (situationNotApplicable)
        {
            procedure.NV = NOTAPPLICABLE;
            procedures.Add(procedure);
        }
        else if (db.GetValues("PR_PT_ACTIVITY.ID").Count < 1)
        {
            procedure.NV = NOTRECORDED;
            procedures.Add(procedure);
        }
        else
        {
            // Each activity ID is mapped through the ICD10 column of TB_PT_ACTIVITY and added as
            // returned, with no NV mapping. A new object is created after each add so the entries
            // stay distinct.
            foreach (string id in db.GetValues("PR_PT_ACTIVITY.ID"))
            {
                procedure.Value = db.StandardLookupByValue("TB_PT_ACTIVITY", id, "ICD10");
                procedures.Add(procedure);
                procedure = new eSituationESituation17();
            }
        }
        eSituation.eSituation17 = procedures.ToArray();

        eSituation.eSituation18 = ProcessDateTimeLastKnownWell_34(situationNotApplicable);

        return eSituation;
    }
    #endregion

    #region "Work Related"
    /// <summary>
    /// Each of eSituation.14, .15 and .16 is set only when the dataset includes it. Any element
    /// that is skipped keeps its default, including a false Specified flag.
    /// </summary>
    public eSituationESituationWorkRelatedGroup WorkRelated(bool situationNotApplicable)
    {
        eSituationESituationWorkRelatedGroup eSituationESituationWorkRelatedGroup = new eSituationESituationWorkRelatedGroup();

        if (dsContains("eSituation.14"))
        {
            eSituationESituationWorkRelatedGroupESituation14 e14 = new eSituationESituationWorkRelatedGroupESituation14();
            if (situationNotApplicable)
                e14.NV = NOTAPPLICABLE;
            else if (string.IsNullOrEmpty(db.GetValue("PR_INJURY.WORKREL")))
                e14.NV = NOTRECORDED;
            else
            {
                // Unlike eSituation.02, which parses the lookup result directly, this lookup
                // result is prefixed with "Item" before parsing.
                string injuryResult = db.StandardLookup("PR_INJURY.WORKREL", "nemsis3");
                if (IsNull(injuryResult)) { e14.NV = injuryResult; }
                else { e14.Value = (YesNoUnkValues)EnumParse(typeof(YesNoUnkValues), "Item" + injuryResult, true); }
            }

            eSituationESituationWorkRelatedGroup.eSituation14 = e14;
        }

        if (dsContains("eSituation.15"))
        {
            // Both OccupationIndustry and eSituation.16 should export NV Not Applicable if not optional in all datasets
            // This is because .15 and .16 exist for all Datasets
            // and I do not want to develop a dataset-dependent feature at this time

            if (!string.IsNullOrEmpty(db.GetValue("PR_PT_EMPLOYER.INDUSTRY").ToString()) && !string.IsNullOrEmpty(db.NEMSISLookup("PR_PT_EMPLOYER.INDUSTRY", "nemsis3")))
            {
                // Both the raw field and its NEMSIS lookup must be non-empty before the enum is
                // parsed. The Specified flag tells the XML serializer whether to write the element
                // at all, so it is turned off when either value is missing.
                eSituationESituationWorkRelatedGroup.eSituation15 = (OccupationIndustry)EnumParse(typeof(OccupationIndustry), db.NEMSISLookup("PR_PT_EMPLOYER.INDUSTRY", "nemsis3"), true);
                eSituationESituationWorkRelatedGroup.eSituation15Specified = true;
            }
            else // We don't have to log a field blank warning here because NV is not an option
                eSituationESituationWorkRelatedGroup.eSituation15Specified = false;
        }

        if (dsContains("eSituation.16"))
        {
            if (!string.IsNullOrEmpty(db.GetValue("PR_PT_EMPLOYER.OCCUPATION").ToString()) && !string.IsNullOrEmpty(db.NEMSISLookup("PR_PT_EMPLOYER.OCCUPATION", "nemsis3")))
            {
                eSituationESituationWorkRelatedGroup.eSituation16 = (PatientsOccupation)EnumParse(typeof(PatientsOccupation), db.NEMSISLookup("PR_PT_EMPLOYER.OCCUPATION", "nemsis3"), true);
                eSituationESituationWorkRelatedGroup.eSituation16Specified = true;
            }
            else
                eSituationESituationWorkRelatedGroup.eSituation16Specified = false;
        }

        return eSituationESituationWorkRelatedGroup;
    }
    #endregion

    #region "Patient Complaint"
    /// <summary>
    /// Expects evteZaValues to hold at least three entries, laid out as at the call sites. When the
    /// complaint text is empty it returns a group with no elements set, so eSituation.03 through
    /// .06 all stay unset.
    /// </summary>
    public eSituationESituationPatientComplaintGroup Complaint(string[] evteZaValues, ComplaintType type)
    {
        eSituationESituationPatientComplaintGroup thisComplaint = new eSituationESituationPatientComplaintGroup();

        if (!string.IsNullOrEmpty(evteZaValues[0]))
        {
            eSituationESituationPatientComplaintGroupESituation03 e03 = new eSituationESituationPatientComplaintGroupESituation03();
            e03.Value = type;
            thisComplaint.eSituation03 = e03;


            if (dsContains("eSituation.04"))
            {
                eSituationESituationPatientComplaintGroupESituation04 e04 = new eSituationESituationPatientComplaintGroupESituation04();
                e04.Value = Format("eSituation.04", evteZaValues[0]);
                thisComplaint.eSituation04 = e04;
            }

            if (dsContains("eSituation.05"))
            {
                // An empty duration gives Not Recorded. A duration that parses to a positive
                // integer is exported, so "15" gives "15". Anything else, such as "0", "-2" or
                // "abc", sets neither Value nor NV.
                int tempDuration = 0;
                eSituationESituationPatientComplaintGroupESituation05 e05 = new eSituationESituationPatientComplaintGroupESituation05();
                if (String.IsNullOrEmpty(evteZaValues[1]))
                    e05.NV = NOTRECORDED;
                else if (Int32.TryParse(evteZaValues[1], out tempDuration) && tempDuration > 0)
                    e05.Value = tempDuration.ToString();
                thisComplaint.eSituation05 = e05;
            }

            if (dsContains("eSituation.06"))
            {
                eSituationESituationPatientComplaintGroupESituation06 e06 = new eSituationESituationPatientComplaintGroupESituation06();
                // A unit of "0" counts as missing. Any other unit is mapped through
                // tb_nhtsa_alldurunits before the enum is parsed.
                if (String.IsNullOrEmpty(evteZaValues[2]) || evteZaValues[2].Equals("0"))
                    e06.NV = NOTRECORDED;
                else
                {
                    e06.Value = (TimeUnitsOfChiefComplaint)EnumParse(typeof(TimeUnitsOfChiefComplaint), db.NEMSISLookupByValue("tb_nhtsa_alldurunits", evteZaValues[2], "nemsis3"), true);
                }

                thisComplaint.eSituation06 = e06;

            }
        }
        return thisComplaint;
    }
    #endregion

    #region "Other Associated Symptoms"
    private eSituationESituation10[] ProcessOtherAssociatedSymptoms(bool situationNotApplicable)
    {
        // e10 is the single placeholder for NOTAPPLICABLE or Not Recorded. Adding it in the
        // not-applicable branch makes the count at least one, which keeps the Not Recorded
        // fallback from adding a second entry.
        List<eSituationESituation10> eSituation10List = new List<eSituationESituation10>();
        eSituationESituation10 e10 = new eSituationESituation10();
        if (situationNotApplicable)
        {
            e10.NV = NOTAPPLICABLE;
            eSituation10List.Add(e10);
        }
        else
        {
            // Rank 99 marks associated symptoms, as opposed to the rank-1 primary symptom used for
            // eSituation.09. Each accepted code is appended to the shared list by the helper.
            foreach (string idOfChosenAssociatedSymptom in db.GetValues("PR_INJURY_SYMPTOMS.CODE.RANK=99 AND CODE IS NOT NULL"))
            {
                ProcessAssociatedSymptoms(idOfChosenAssociatedSymptom, eSituation10List, false);
            }
        }
        if (eSituation10List.Count < 1)
        {
            e10.NV = NOTRECORDED;
            eSituation10List.Add(e10);
        }
        return eSituation10List.ToArray();
    }

    /// <summary>
    /// Appends at most one entry to sympList. It uses the same code-table and CEMSIS mapping as
    /// eSituation.09, but has no special case for ID 111 and no Not Recorded fallback of its own.
    /// </summary>
    private void ProcessAssociatedSymptoms(string idOfChosenAssociatedSymptom, List<eSituationESituation10> sympList, bool isNotPresentedAs)
    {
        eSituationESituation10 e10 = new eSituationESituation10();
        DataRow[] symptomCodes = db.QueryCodeTable("TB_PRINJ_SYMPTOM", string.Format("ID={0}", idOfChosenAssociatedSymptom), "*", false);
        string nemsisCode = symptomCodes[0]["NEMSIS3"].ToString();

        string nemsis3_full = symptomCodes[0]["NEMSIS3_FULL"].ToString();

        if (!String.IsNullOrEmpty(nemsis3_full))
            nemsisCode = nemsis3_full;

        if (nemsisDataSet.Equals("NH"))
        {
            nemsisCode = StateRestriction(nemsisCode, "pr_ext_nh_values_v3", "eSituation.09");
        }
        else if (nemsisDataSet.Substring(0, Math.Min(nemsisDataSet.Length, 3)).Equals("CA-") || nemsisDataSet.Equals("CA"))
        {
            if (String.IsNullOrEmpty(symptomCodes[0]["CEMSIS3"].ToString()))
            {
                db.LogWarning("CEMSIS Symptom mapping not found. Exporting secondary symptom value for weakness");
                nemsisCode = "R53.1";
            }
            else
            {
                DataRow[] cemsisSymptomCodes = db.QueryCodeTable("PR_EXT_CEMSIS3_SYMPTOMS", "ID = " + symptomCodes[0]["CEMSIS3"].ToString(), "ICD10", false);
                nemsisCode = cemsisSymptomCodes[0]["ICD10"].ToString();
            }
        }

        // For all states except NH
        if (!nemsisDataSet.Equals("NH") && !String.IsNullOrEmpty(nemsisCode) && !nemsisCode.Equals("0"))
        {
            e10.Value = nemsisCode;
            sympList.Add(e10);
        }
        // For NH Datasets - We only want to export the symptom if it is NOT -1 as we get the -1 error if it is
        else if (nemsisDataSet.Equals("NH") && !nemsisCode.Equals("-1"))
        {
            e10.Value = nemsisCode;
            sympList.Add(e10);
        }
    }
    #endregion

    #region "eSituation.13"
    private eSituationESituation13 ProcessInitialAcuity(bool situationNotApplicable)
    {
        eSituationESituation13 eSituation13 = new eSituationESituation13();

        if (situationNotApplicable)
        {
            eSituation13.NV = NOTAPPLICABLE;
            return eSituation13;
        }
        else if (string.IsNullOrEmpty(db.GetValue("PR_MAIN.INIT_PT_ACUITY")))
        {
            eSituation13.NV = NOTRECORDED;
            return eSituation13;
        }
        else
        {
            // The local code is passed to GetNemsisCodeBasedOnNemsisCodeVersion together with a
            // filter on the tb_nemsis3_init_pt_acuity table, and the code that comes back replaces
            // it. An empty result means Not Recorded.
            string nemsisCode = db.StandardLookup("PR_MAIN.INIT_PT_ACUITY", "ESITUATION13");
            string extensionWhere = "ESITUATION13 = " + nemsisCode;
            nemsisCode = GetNemsisCodeBasedOnNemsisCodeVersion(nemsisCode, "tb_nemsis3_init_pt_acuity", extensionWhere, "");

            if (!string.IsNullOrEmpty(nemsisCode))
            {
                // Under 3.3.4, codes above 2813007 are exported as NOTAPPLICABLE. This test runs
                // before IsNull, so for that version the code must convert to an integer.
                if (NEMSIS3VERSION.Equals("3.3.4") && Convert.ToInt32(nemsisCode) > 2813007)
                    eSituation13.NV = NOTAPPLICABLE;
                else if (IsNull(nemsisCode))
                    eSituation13.NV = nemsisCode;
                else
                    eSituation13.Value = (InitialPatientAcuity)EnumParse(typeof(InitialPatientAcuity), "Item" + nemsisCode, true);
            }
            else
                eSituation13.NV = NOTRECORDED;
            return eSituation13;
        }
    }
    #endregion

    #region "eSituation.01"
    /// <summary>
    /// The injury time comes from the PR_MAIN_PARENT table and is converted by TZString before
    /// export.
    /// </summary>
    private eSituationESituation01 ProcessDateTimeSymptomOnset(bool situationNotApplicable, eSituationESituation01 e01)
    {
        if (situationNotApplicable)
        {
            e01.NV = NOTAPPLICABLE;
        }
        else if (string.IsNullOrEmpty(db.GetValue("PR_MAIN_PARENT.DT_INJURY")))
        {
            e01.NV = NOTRECORDED;
        }
        else e01.Value = TZString(db.GetValue("PR_MAIN_PARENT.DT_INJURY"));
        return e01;
    }
    #endregion

    #region "eSituation.18"
    /// <summary>
    /// This element never carries an NV value. When the dataset lacks eSituation.18 or no baseline
    /// time is recorded, the empty object is returned unchanged, and situationNotApplicable is not
    /// consulted.
    /// </summary>
    private eSituationESituation18 ProcessDateTimeLastKnownWell_34(bool situationNotApplicable)
    {
        eSituationESituation18 e18 = new eSituationESituation18();
        if (dsContains("eSituation.18"))
        {
            if (!String.IsNullOrEmpty(db.GetValue("PR_NABC.DT_BASELINE_SEEN")))
            {
                e18.Value = TZString(db.GetValue("PR_NABC.DT_BASELINE_SEEN"));
            }
        }
        return e18;
    }
    #endregion
}
