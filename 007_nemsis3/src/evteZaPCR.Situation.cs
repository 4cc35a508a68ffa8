/*
 * Builds the eSituation section of a patient care report export from the record's database values,
 * turning local codes into export codes or into Not Applicable / Not Recorded null values one
 * element at a time. Situation fills the whole section in a fixed order and hands complaints,
 * work-related fields, associated symptoms, acuity, onset and last-known-well times, and the
 * transfer fields to the helper methods below. A flag taken from the passed disposition decides
 * whether most elements are exported as Not Applicable. Besides returning the group, Situation
 * writes shared state: it sets the isInjury field and may set StrokeApplicable on the disposition,
 * so code that reads either must run after it. Mapping rules differ by nemsisDataSet, with
 * separate branches for NH, PA, CA-style and MS/TN datasets.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using nemsis350ems;


public partial class evteZaPCR : NorraTiaSetHeaderPatientCareReport
{
	/// <summary>
	/// Fills every eSituation element in element order and returns the group. The disposition is
	/// both input (SituationApplicable, PatientApplicable) and output, because matching impressions
	/// set its StrokeApplicable flag.
	/// </summary>
	public eSituation Situation(DispositionUtil thisDisposition)
	{
        eSituation group = new eSituation();
		eSituationESituation01 eSituation01 = new eSituationESituation01();			// eSituation.01	Date/Time of Symptom Onset
		// Most elements export Not Applicable when this is true, but the injury, complaint,
		// eSituation.15/.16 and transfer-justification elements do not consult it.
		bool situationNotApplicable = !thisDisposition.SituationApplicable;
        // Stays empty unless the dataset is MS or TN. For every other dataset the stroke checks on
        // primary and secondary impressions never match and never set StrokeApplicable. It must be
        // filled before the impression loops below.
        List<string> strokeTypes = new List<string>();
        #region creating a list of types of strokes to be checked
        if (nemsisDataSet.Equals("MS") ||
            nemsisDataSet.Equals("TN"))
        {
            // Matching uses List.Contains, which is an exact, case-sensitive string match, so a
            // code matches only if it appears here in exactly the form the impression code has at
            // the comparison point.
            string[] arr = new string[] { "I63.9", "R41.82", "H53.9", "R51", "G45.9", "R53.81", "R55", "R53.1", "S06.0X0", "S06.0X9", "R41.0", "T70.20", "S06.5", "S06.6" };
            strokeTypes = arr.ToList();
        }
        #endregion
        // The new eSituation01 object is passed in, filled by the helper and handed back.
        group.eSituation01 = ProcessDateTimeSymptomOnset(situationNotApplicable, eSituation01);
        
        #region eSituation.02	Injury
        // Reset first so a value from an earlier call on the same instance cannot carry over; only
        // a mapped Item3 below sets it again.
        isInjury = false;
        eSituationESituation02 eSituation02 = new eSituationESituation02();			// eSituation.02	Injury
        // A blank injury answer is governed by a dataset setting: when
        // DATASET_SETTINGS.nemsis3_blank_injury_as_no is "1" it is exported as Item1, otherwise as
        // Not Recorded.
        if (string.IsNullOrEmpty(db.GetValue("PR_INJURY.INJURY")))
        {
            if (db.GetValue("DATASET_SETTINGS.nemsis3_blank_injury_as_no").ToString().Equals("1"))
                eSituation02.Value = YesNoUnkValues.Item1;
            else
                eSituation02.NV = NOTRECORDED;
        }
        else
            eSituation02.Value = (YesNoUnkValues)EnumParse(typeof(YesNoUnkValues), db.NEMSISLookup("PR_INJURY.INJURY", "nemsis3").ToString(), true);
        
        group.eSituation02 = eSituation02;

        if (eSituation02.Value == YesNoUnkValues.Item3)
            isInjury = true;
        #endregion

        #region eSituation.04	Chief	Complaint (Anatomic)
        // By De Morgan the test reduces to: the dataset contains eSituation.04, eSituation.05 or
        // eSituation.06. When none of them is present, no complaint group is exported at all.
        if (!(!dsContains("eSituation.04") && !dsContains("eSituation.05")) || dsContains("eSituation.06"))
        {

            List<eSituationESituationPatientComplaintGroup> eSituationESituationPatientComplaintGroup = new List<eSituationESituationPatientComplaintGroup>();

            if (!string.IsNullOrEmpty(db.GetValue("PR_MAIN.CC")))
            {
                // Each array is ordered text, duration, duration unit, matching the indexes 0, 1
                // and 2 that Complaint reads.
                string[] values = new string[] { db.GetValue("PR_MAIN.CC"), db.GetValue("PR_MAIN.CCDURATION"), db.GetValue("PR_MAIN.CCDURUNITS") };
                // The main complaint is typed Item1, the secondary Item3, and each extra
                // PR_COMPLAINT row Item2.
                eSituationESituationPatientComplaintGroup.Add(Complaint(values, ComplaintType.Item1));
            }
            //Secondary CC
            if (!string.IsNullOrEmpty(db.GetValue("PR_MAIN.SECC")))
            {
                string[] values = new string[] { db.GetValue("PR_MAIN.SECC"), db.GetValue("PR_MAIN.SECDURATION"), db.GetValue("PR_MAIN.SECDURUNITS") };
                eSituationESituationPatientComplaintGroup.Add(Complaint(values, ComplaintType.Item3));
            }
            // The query filters out rows without complaint text; Complaint would also return an
            // empty group for them.
            foreach (DataRow row in db.GetRows("PR_COMPLAINT", "COMPLAINT is not null", ""))
            {
                string[] values = new string[] { row["COMPLAINT"].ToString(), row["DURATION"].ToString(), row["DURUNIT"].ToString() };
                eSituationESituationPatientComplaintGroup.Add(Complaint(values, ComplaintType.Item2));
            }
            group.eSituationPatientComplaintGroup = eSituationESituationPatientComplaintGroup.ToArray();
        }
        #endregion
        #region eSituation.07	Anatomic/Injury Location
        eSituationESituation07 eSituation07 = new eSituationESituation07();			// eSituation.07	Anatomic/Injury Location
        if (situationNotApplicable)
            eSituation07.NV = NOTAPPLICABLE;
        else
            if (db.GetValues("PR_INJURY_LOCATION.LOCATION_ID").Count < 1)
            eSituation07.NV = NOTRECORDED;
        else
        {
            // Only the first stored location is exported, even when several exist.
            String thisCode = db.GetValues("PR_INJURY_LOCATION.LOCATION_ID").First();
            // The standard value decides the outcome. Empty gives Not Recorded. A null-value code
            // reported by IsNull is copied into NV as is. "0" exports Item1 and logs a mapping
            // error. Any other number n is parsed as "Item" + n, so "5" becomes Item5.
            String thisStandardValue = db.StandardLookupByValue("TB_PRINJ_LOCATION", thisCode, "nemsis3", "ID");
            if (String.IsNullOrEmpty(thisStandardValue)) eSituation07.NV = NOTRECORDED;
            else if (IsNull(thisStandardValue)) eSituation07.NV = thisStandardValue;
            else if (thisStandardValue.ToString().Equals("0"))
            {
                eSituation07.Value = ComplaintAnatomicLocation.Item1;
                db.LogError("Anatomic/Injury Location is not mapped correctly");
            }
            else eSituation07.Value = (ComplaintAnatomicLocation)EnumParse(typeof(ComplaintAnatomicLocation), "Item" + thisStandardValue, true);
        }
        group.eSituation07 = eSituation07;

        #endregion

        #region eSituation.08	Organ System Affected by Complaint
        eSituationESituation08 eSituation08 = new eSituationESituation08();			// eSituation.08	Organ System Affected by Complaint
        if (situationNotApplicable)
            eSituation08.NV = NOTAPPLICABLE;
        else
            if (db.GetValues("PR_INJURY_SYSTEM.CODE.RANK=1 and CODE IS NOT NULL").Count < 1)
            eSituation08.NV = NOTRECORDED;
        else
            foreach (String s in db.GetValues("PR_INJURY_SYSTEM.CODE.RANK=1 AND CODE IS NOT NULL"))
            {
                String thisStandardValue = db.StandardLookupByValue("TB_PRINJ_SYSTEM", s, "nemsis3", "ID");
                if (String.IsNullOrEmpty(thisStandardValue)) eSituation08.NV = NOTRECORDED;
                else if (IsNull(thisStandardValue)) eSituation08.NV = thisStandardValue;
                else if (thisStandardValue.ToString().Equals("0"))
                {
                    eSituation08.Value = ComplaintOrganSystem.Item1;
                    db.LogError("Complaint System is not mapped correctly");
                }
                else eSituation08.Value = (ComplaintOrganSystem)EnumParse(typeof(ComplaintOrganSystem), "Item" + thisStandardValue, true);
            }
        group.eSituation08 = eSituation08;

        #endregion
        #region eSituation.09	Symptom	(Presenting)

        eSituationESituation09 eSituation09 = new eSituationESituation09();			// eSituation.09	Symptom	(Presenting)
        if (situationNotApplicable) eSituation09.NV = NOTAPPLICABLE;
        else
        {
            // Only rank-1 symptoms feed eSituation.09, while rank 99 symptoms go to eSituation.10.
            // As with the organ system, each pass overwrites the single value, so the last symptom
            // processed wins.
            foreach (String s in db.GetValues("PR_INJURY_SYMPTOMS.CODE.RANK=1 AND CODE IS NOT NULL"))
            {
                // Expects the code table to hold a row for the ID; an empty result would make
                // symptoms[0] throw.
                DataRow[] symptoms = db.QueryCodeTable("TB_PRINJ_SYMPTOM", String.Format("ID={0}", s), "*", false);
                string theSymptom = symptoms[0]["NEMSIS3"].ToString();
                string theSymptomFull = symptoms[0]["NEMSIS3_FULL"].ToString();
                // A non-empty NEMSIS3_FULL column takes precedence over the shorter NEMSIS3 code,
                // with no format check.
                if (!string.IsNullOrEmpty(theSymptomFull))
                    theSymptom = theSymptomFull;
                // A "0" mapping means there is no export code. Only symptom ID 111 is turned into
                // Not Applicable. Any other unmapped symptom sets nothing here and is left to the
                // empty-value handling after the loop.
                if (theSymptom.Equals("0"))
                {
                    if (s.Equals("111"))
                    {
                        eSituation09.NV = NOTAPPLICABLE;
                        db.LogWarning("System of Transport-Only not accpeted by NEMSIS 3. Setting to Not Applicable. Please do not use if causing problems.");
                    }
                    else
                        db.LogWarning("Symptom not mapped. Setting to Not Recorded");
                }
                else if (nemsisDataSet.Equals("NH"))
                {
                    eSituation09.Value = StateRestriction(theSymptom, "pr_ext_nh_values_v3", "eSituation.09");
                }
                else if (nemsisDataSet.Substring(0, Math.Min(nemsisDataSet.Length, 3)).Equals("CA-") ||
                    nemsisDataSet.Equals("CA"))
                {
                    // With no CEMSIS3 link, the fixed code R53.1 named in the warning is exported.
                    // Otherwise the linked row in PR_EXT_CEMSIS3_SYMPTOMS supplies the ICD10 code.
                    if (string.IsNullOrEmpty(symptoms[0]["CEMSIS3"].ToString()))
                    {
                        db.LogWarning("CEMSIS Symptom mapping not found. Exporting symptom value for weakness");
                        eSituation09.Value = "R53.1";
                    }                 
                    else
                    {
                        DataRow[] cSymptoms = db.QueryCodeTable("PR_EXT_CEMSIS3_SYMPTOMS", "ID = " + symptoms[0]["CEMSIS3"].ToString(), "ICD10", false);
                        eSituation09.Value = cSymptoms[0]["ICD10"].ToString();                        
                    }
                }
                else
                {
                    eSituation09.Value = theSymptom;
                }                
                // As the logged message shows, "-1" marks a value the state does not allow. The
                // value is cleared so the fallback below can apply.
                if (!String.IsNullOrEmpty(eSituation09.Value) && eSituation09.Value.Equals("-1"))
                {
                    db.LogError("Symptom value " + theSymptom + " not allowed by your state. Please select at least one other value.");
                    eSituation09.Value = null;
                }
            }
            // NJ auto populate eSituation.09 with "R68.8" if it is empty
            if (string.IsNullOrEmpty(eSituation09.Value) && !NOTAPPLICABLE.Equals(eSituation09.NV))
            {
                if (thisDisposition.PatientApplicable && NJAutoPopulateEmpty)
                    eSituation09.Value = "R68.8";
                else
                    eSituation09.NV = NOTRECORDED;
            }
        }        
        group.eSituation09 = eSituation09;
        #endregion
        #region eSituation.10	Other Associated Symptoms
        group.eSituation10 = ProcessOtherAssociatedSymptoms(situationNotApplicable);
        #endregion
        #region eSituation11	Primary Impression of Patient or Event
        // Records every way the primary impression can end up without a usable code. The block
        // after the loop turns it into either the auto-populated code or Not Recorded.
        Boolean MissingImpression = false;

        #region Primary Impression
        string cmdFacId = db.GetValue("PR_MAIN.CMDFAC_ID");
        eSituationESituation11 eSituation11 = new eSituationESituation11();			// eSituation.11	Primary Impression of Patient or Event
        if (situationNotApplicable) eSituation11.NV = NOTAPPLICABLE;
        else
            if (db.GetValues("PR_IMPRESSION.CODE.RANK=1 and CODE is not null").Count < 1)
            MissingImpression = true;
        else
        {
            // As with symptoms, each rank-1 impression overwrites eSituation11, so only the last
            // one processed remains.
            foreach (String tempImpression in db.GetValues("PR_IMPRESSION.CODE.RANK=1 and CODE is not null"))
            {
                //primary impression
                DataRow[] table = db.QueryCodeTable("TB_PRIMPRESSION", String.Format("ID={0}", tempImpression), "*", false);
                String strNEMSIS3Code = table[0]["NEMSIS3"].ToString();
                String nemsis3Full = table[0]["NEMSIS3_FULL"].ToString();
                // Unlike symptoms, the full code is used only when Format accepts it for
                // eSituation.11; otherwise the short NEMSIS3 code is kept.
                if (!string.IsNullOrEmpty(Format("eSituation.11", nemsis3Full)))
                    strNEMSIS3Code = nemsis3Full;
                // For PA, a non-empty NEMSIS3_PA column overrides both codes. The CA branch is an
                // else-if, so a PA dataset with that column filled never reaches it.
                if (nemsisDataSet.Equals("PA") &&
                    !String.IsNullOrEmpty(table[0]["NEMSIS3_PA"].ToString()))
                    strNEMSIS3Code = table[0]["NEMSIS3_PA"].ToString();
                else if (nemsisDataSet.Substring(0, Math.Min(nemsisDataSet.Length, 3)).Equals("CA-") ||
                    nemsisDataSet.Equals("CA"))
                {
                    if (string.IsNullOrEmpty(table[0]["CEMSIS3"].ToString()))
                    {
                        db.LogWarning("CEMSIS Impression mapping not found. Exporting impression value for weakness");
                        strNEMSIS3Code = "R53.1";
                    }
                    else
                    {
                        DataRow[] cImpressions = db.QueryCodeTable("PR_EXT_CEMSIS3_IMPRESSION", "ID = " + table[0]["CEMSIS3"].ToString(), "ICD10", false);
                        strNEMSIS3Code = cImpressions[0]["ICD10"].ToString();
                    }
                }
                // Outcome order: blank marks the impression missing, a null-value code goes to NV,
                // "0" becomes Not Applicable with a warning, and only the remaining codes are
                // formatted or state-restricted.
                if (String.IsNullOrWhiteSpace(strNEMSIS3Code))
                {
                    MissingImpression = true;                    
                }
                else if (IsNull(strNEMSIS3Code)) eSituation11.NV = strNEMSIS3Code;
                else if (strNEMSIS3Code.Equals("0"))
                {
                    db.LogWarning("Impression not mapped. Setting to Not Applicable");
                    eSituation11.NV = NOTAPPLICABLE;
                }
                else
                {
                    // NH values go through StateRestriction without Format. Every other dataset
                    // exports the formatted code and counts a code Format rejects as missing.
                    if (nemsisDataSet.Equals("NH"))
                        eSituation11.Value = StateRestriction(strNEMSIS3Code, "pr_ext_nh_values_v3", "eSituation.11");
                    else if (String.IsNullOrWhiteSpace(Format("eSituation.11", strNEMSIS3Code)))
                    {
                        db.LogWarning("Impression is mapped to an invalid code, so Not Recorded will be exported in its place");
                        MissingImpression = true;
                    }
                    else
                    {
                        eSituation11.Value = Format("eSituation.11", strNEMSIS3Code);
                        // The stroke list is compared with the unformatted code, and only in this
                        // non-NH branch.
                        if (strokeTypes.Contains(strNEMSIS3Code))
                            thisDisposition.StrokeApplicable = true;
                    }
                    // When the state rejects the code, "-1" stays in Value for now. The
                    // MissingImpression block then either replaces it with the auto-populated code
                    // or clears it and sets Not Recorded.
                    if (eSituation11 != null && !String.IsNullOrWhiteSpace(eSituation11.Value) && eSituation11.Value.Equals("-1"))
                    {
                        db.LogError("Impression value " + strNEMSIS3Code + " not allowed by your state. Please select at least one other value.");
                        MissingImpression = true;
                    }
                }
            }
        }
        // Example: the only primary impression maps to a code Format rejects. With
        // PatientApplicable and NJAutoPopulateEmpty both true the export is R68.8; otherwise Value
        // is cleared and NV is Not Recorded.
        if (MissingImpression)
        {
            // NJ auto populate eSituation.11 with "R68.8" if it is empty
            if (thisDisposition.PatientApplicable && NJAutoPopulateEmpty)
                eSituation11.Value = "R68.8";
            else
            {
                eSituation11.Value = null;
                eSituation11.NV = NOTRECORDED;
            }
        }
        group.eSituation11 = eSituation11;
        #endregion
        #region Secondary Impressions
        // Secondary Impressions get saved in the eSituation.12

        List<eSituationESituation12> eSituation12Array = new List<eSituationESituation12>();
        eSituationESituation12 eSituation12 = new eSituationESituation12();			// eSituation.12	Secondary Impression of Patient or Event
        // When false, the current secondary impression is dropped instead of being added to the
        // array.
        bool impressionisnotempty = true;

        if (situationNotApplicable)
        {
            eSituation12.NV = NOTAPPLICABLE;
            eSituation12Array.Add(eSituation12);
        }
        else
        {
            if (db.GetValues("PR_IMPRESSION.CODE.RANK<>1 and code is not null").Count < 1)
            {
                eSituation12.NV = NOTRECORDED;
                eSituation12Array.Add(eSituation12);
            }
            else
                foreach (String tempImpression in db.GetValues("PR_IMPRESSION.CODE.RANK<>1 and CODE is not null"))
                {
                    // Must be reset on each pass; otherwise one skipped impression would cause
                    // every later one to be skipped too.
                    impressionisnotempty = true;
                    //secondary impression
                    DataRow[] table = db.QueryCodeTable("TB_PRIMPRESSION", String.Format("ID={0}", tempImpression), "*", false);
                    String strNEMSIS3Code = table[0]["NEMSIS3"].ToString();
                    String nemsis3Full = table[0]["NEMSIS3_FULL"].ToString();
                    // Same code selection as the primary impression (full code if Format accepts
                    // it, then the PA override, then the CA mapping), but formatting is checked
                    // for eSituation.12.
                    if (!string.IsNullOrEmpty(Format("eSituation.12", nemsis3Full)))
                        strNEMSIS3Code = nemsis3Full;
                    if (nemsisDataSet.Equals("PA") &&
                        !String.IsNullOrEmpty(table[0]["NEMSIS3_PA"].ToString()))
                        strNEMSIS3Code = table[0]["NEMSIS3_PA"].ToString();
                    else if (nemsisDataSet.Substring(0, Math.Min(nemsisDataSet.Length, 3)).Equals("CA-") ||
                        nemsisDataSet.Equals("CA"))
                    {
                        if (string.IsNullOrEmpty(table[0]["CEMSIS3"].ToString()))
                        {
                            db.LogWarning("CEMSIS Impression mapping not found. Exporting secondary impression value for weakness");
                            strNEMSIS3Code = "R53.1";
                        }                            
                        else
                        {
                            DataRow[] cImpressions = db.QueryCodeTable("PR_EXT_CEMSIS3_IMPRESSION", "ID = " + table[0]["CEMSIS3"].ToString(), "ICD10", false);
                            strNEMSIS3Code = cImpressions[0]["ICD10"].ToString();
                        }
                    }
                    // Unlike the primary impression, a blank or "0" mapping does not produce Not
                    // Applicable; the entry is simply skipped.
                    if (String.IsNullOrEmpty(strNEMSIS3Code) || strNEMSIS3Code.Equals("0"))
                    {
                        impressionisnotempty = false;
                    }
                    else if (IsNull(strNEMSIS3Code)) eSituation12.NV = strNEMSIS3Code;
                    else
                    {
                        // Secondary codes are formatted before the NH restriction, and the stroke
                        // list is compared with the formatted code. The primary impression does
                        // the reverse.
                        String formattedSecondaryImpression = Format("eSituation.12", strNEMSIS3Code);
                        if (String.IsNullOrWhiteSpace(formattedSecondaryImpression))
                        {
                            db.LogWarning("Secondary Impression is mapped to an invalid code, so we will skip this value and potentially export Not Recorded if no other valid secondary impressions exist.");
                            impressionisnotempty = false;
                        }
                        else if (nemsisDataSet.Equals("NH"))
                        {
                            eSituation12.Value = StateRestriction(formattedSecondaryImpression, "pr_ext_nh_values_v3", "eSituation.11");
                            if (eSituation12.Value.Equals("-1"))
                                impressionisnotempty = false;
                        }
                        else
                        {   
                            eSituation12.Value = formattedSecondaryImpression;
                            if (strokeTypes.Contains(formattedSecondaryImpression))
                                thisDisposition.StrokeApplicable = true;
                        }
                    }
                    // An entry is added only when it passed the checks and, for PA, its code row
                    // is not flagged PA_EXCLUDE "1". A null-value entry from IsNull is added like
                    // a normal one.
                    if (impressionisnotempty && !(nemsisDataSet.Equals("PA") &&
                        table[0]["PA_EXCLUDE"].ToString().Equals("1")))
                        eSituation12Array.Add(eSituation12);

                    // A new object on each pass keeps list entries from sharing one instance.
                    // After the loop, eSituation12 is therefore a fresh, empty object.
                    eSituation12 = new eSituationESituation12();
                }
            // If every secondary impression was skipped, that fresh object carries Not Recorded as
            // the only entry, so the array is never empty.
            if (eSituation12Array.Count < 1)
            {
                eSituation12.NV = NOTRECORDED;
                eSituation12Array.Add(eSituation12);
            }
        }
        group.eSituation12 = eSituation12Array.ToArray();
        #endregion
        #endregion
        #region eSituation.13	Initial Patient Acuity
        group.eSituation13 = ProcessInitialAcuity(situationNotApplicable);
        #endregion
        #region eSituation.14 - Work-Related
        //eSituation.14	Work-Related
        //eSituation.15	Patient's Occupational Industry
		//eSituation.16	Patient's Occupation

        group.eSituationWorkRelatedGroup = WorkRelated(situationNotApplicable);
        
        #endregion eSituation.14 - Work-Related


        #region eSituation.17 - Patient's Recent Activity Level

        List<eSituationESituation17> eSituation17Array = new List<eSituationESituation17>();
        eSituationESituation17 eSituation17 = new eSituationESituation17();
        if (situationNotApplicable)
        {
            eSituation17.NV = NOTAPPLICABLE;
            eSituation17Array.Add(eSituation17);
        }
        else
        {
            if (db.GetValues("PR_PT_ACTIVITY.ID").Count < 1)
            {
                 eSituation17.NV = NOTRECORDED;
                 eSituation17Array.Add(eSituation17);
            }
            else
            {
                // Produces one entry per activity ID, each a new object, so the array holds as
                // many elements as there are stored IDs.
                foreach (String id in db.GetValues("PR_PT_ACTIVITY.ID"))
                {
                    // .ICD10 holds the NEMSIS 3.5 value
                    eSituation17.Value = db.StandardLookupByValue("TB_PT_ACTIVITY", id, "ICD10");
                    eSituation17Array.Add(eSituation17);
                    eSituation17 = new eSituationESituation17();
                }                
            }
        }
        group.eSituation17 = eSituation17Array.ToArray();
        #endregion

        #region eSituation.18   Date/Time Last Known Well
        group.eSituation18 = ProcessDateTimeLastKnownWell_35(situationNotApplicable);
        #endregion

        #region eSituation.19   Justification for Transfer
        group.eSituation19 = ProcessJustificationForTransfer(situationNotApplicable);
        #endregion

        #region eSituation.20 
        group.eSituation20 = ProcessReasonforInterfacilityTransfer(situationNotApplicable);
        #endregion

        return group;
	}

    /// <summary>
    /// Builds the work-related group. Each of eSituation.14 to .16 is filled only when the dataset
    /// contains it, and only eSituation.14 honours the not-applicable flag.
    /// </summary>
    public eSituationESituationWorkRelatedGroup WorkRelated(Boolean situationNotApplicable)
    {
        eSituationESituationWorkRelatedGroup workRelatedGroup = new eSituationESituationWorkRelatedGroup();
        if (dsContains("eSituation.14"))
        {
            eSituationESituationWorkRelatedGroupESituation14 eSituation14 = new eSituationESituationWorkRelatedGroupESituation14();
            if (situationNotApplicable)
                eSituation14.NV = NOTAPPLICABLE;
            else
                if (String.IsNullOrEmpty(db.GetValue("PR_INJURY.WORKREL")))
                eSituation14.NV = NOTRECORDED;
            else
            {
                // A null-value code is copied to NV; any other code n is parsed as "Item" + n.
                String thisStandardValue = db.StandardLookup("PR_INJURY.WORKREL", "nemsis3");
                if (IsNull(thisStandardValue)) eSituation14.NV = thisStandardValue;
                else eSituation14.Value = (YesNoUnkValues)EnumParse(typeof(YesNoUnkValues), "Item" + thisStandardValue, true);
            }
            workRelatedGroup.eSituation14 = eSituation14;
        }
        if (dsContains("eSituation.15"))
        {
            // Both the stored industry and its export mapping must be non-empty.
            // eSituation15Specified records whether the enum value is meant for export and is set
            // false when either is missing.
            if (!String.IsNullOrEmpty(db.GetValue("PR_PT_EMPLOYER.INDUSTRY").ToString()) &&
                !String.IsNullOrEmpty(db.NEMSISLookup("PR_PT_EMPLOYER.INDUSTRY", "nemsis3")))
            {
                workRelatedGroup.eSituation15 = (OccupationIndustry)EnumParse(typeof(OccupationIndustry), db.NEMSISLookup("PR_PT_EMPLOYER.INDUSTRY", "nemsis3"), true);
                workRelatedGroup.eSituation15Specified = true;
            }
            else
                workRelatedGroup.eSituation15Specified = false;
        }
        if (dsContains("eSituation.16"))
        {
            // Same rule for occupation. When the dataset omits eSituation.16, the flag is never
            // touched.
            if (!String.IsNullOrEmpty(db.GetValue("PR_PT_EMPLOYER.OCCUPATION").ToString()) &&
                !String.IsNullOrEmpty(db.NEMSISLookup("PR_PT_EMPLOYER.OCCUPATION", "nemsis3")))
            {
                workRelatedGroup.eSituation16 = (PatientsOccupation)EnumParse(typeof(PatientsOccupation), db.NEMSISLookup("PR_PT_EMPLOYER.OCCUPATION", "nemsis3"), true);
                workRelatedGroup.eSituation16Specified = true;
            }
            else
                workRelatedGroup.eSituation16Specified = false;
        }

        return workRelatedGroup;
    }

    /// <summary>
    /// Turns one [text, duration, unit] array into a complaint group. With empty text it returns a
    /// group with no elements set, and the caller still adds it to the list.
    /// </summary>
    public eSituationESituationPatientComplaintGroup Complaint(String[] evteZaValues, ComplaintType type)
    {
        eSituationESituationPatientComplaintGroup complaintGroup = new eSituationESituationPatientComplaintGroup();
        if (!String.IsNullOrEmpty(evteZaValues[0]))
        {
            eSituationESituationPatientComplaintGroupESituation03 eSituation03 = new eSituationESituationPatientComplaintGroupESituation03();			// eSituation.03	Complaint Type
            eSituation03.Value = type;
            complaintGroup.eSituation03 = eSituation03;

            if (dsContains("eSituation.04"))
            {
                eSituationESituationPatientComplaintGroupESituation04 eSituation04 = new eSituationESituationPatientComplaintGroupESituation04();
                eSituation04.Value = Format("eSituation.04", evteZaValues[0]);
                complaintGroup.eSituation04 = eSituation04;
            }
            if (dsContains("eSituation.05"))
            {
                // Example: "15" exports 15 and an empty string gives Not Recorded. "abc", "0" or
                // "-3" fail the check, so the element is attached with neither Value nor NV.
                int value = 0;
                eSituationESituationPatientComplaintGroupESituation05 eSituation05 = new eSituationESituationPatientComplaintGroupESituation05();			// eSituation.05	Duration of Chief Complaint
                if (String.IsNullOrEmpty(evteZaValues[1]))
                    eSituation05.NV = NOTRECORDED;
                else if (int.TryParse(evteZaValues[1], out value) && value > 0) //if it fails tryparse, don't export it.
                    eSituation05.Value = value.ToString();
                complaintGroup.eSituation05 = eSituation05;
            }
            if (dsContains("eSituation.06"))
            {
                eSituationESituationPatientComplaintGroupESituation06 eSituation06 = new eSituationESituationPatientComplaintGroupESituation06();			// eSituation.06	Time Units of Chief	Complaint Duration
                // A unit of "0" counts as blank. Any other unit is looked up by value in
                // tb_nhtsa_alldurunits, and the result is parsed directly as the enum name.
                if (String.IsNullOrEmpty(evteZaValues[2]) || evteZaValues[2].Equals("0"))
                    eSituation06.NV = NOTRECORDED;
                else
                {
                    eSituation06.Value = (TimeUnitsOfChiefComplaint)EnumParse(typeof(TimeUnitsOfChiefComplaint), db.NEMSISLookupByValue("tb_nhtsa_alldurunits", evteZaValues[2], "nemsis3"), true);
                }
                complaintGroup.eSituation06 = eSituation06;
            }
        }
        return complaintGroup;
    }
    #region  eSituation.10 - Other Associated Symptoms
    /// <summary>
    /// Combines symptoms stored at rank 99 with pertinent-negative entries for eSituation.10, one
    /// element each, and always returns at least one element.
    /// </summary>
    private eSituationESituation10[] ProcessOtherAssociatedSymptoms(Boolean situationNotApplicable)
    {
        List<eSituationESituation10> AssociatedSymptomArray = new List<eSituationESituation10>();
        eSituationESituation10 eSituation10 = new eSituationESituation10();			// eSituation.10	Other Associated Symptoms
        if (situationNotApplicable)
        {
            eSituation10.NV = NOTAPPLICABLE;
            AssociatedSymptomArray.Add(eSituation10);
        }
        else
        {            
            foreach (String id in db.GetValues("PR_INJURY_SYMPTOMS.CODE.RANK=99 AND CODE IS NOT NULL"))
            {
                ProcessAssociatedSymptoms(id, AssociatedSymptomArray, false);
            }
            // IDs stored as pertinent negatives for eSituation.10 are mapped the same way but
            // flagged as not present.
            foreach (string id in db.GetValues("PR_NEGATIVE.ELEMENT_VALUE.ELEMENT = 'eSituation.10'"))
            {
                ProcessAssociatedSymptoms(id, AssociatedSymptomArray, true);
            }
        }
        // The not-applicable branch has already added one element, so this fallback fires only
        // when neither query produced a kept symptom.
        if (AssociatedSymptomArray.Count < 1)
        {
            eSituation10.NV = NOTRECORDED;
            AssociatedSymptomArray.Add(eSituation10);
        }
        return AssociatedSymptomArray.ToArray();
    }

    /// <summary>
    /// Maps one symptom ID by the same code-table rules as eSituation.09 and appends it only when
    /// the result is usable; otherwise nothing is added.
    /// </summary>
    private void ProcessAssociatedSymptoms(string idOfChosenAssociatedSymptom, List<eSituationESituation10> sympList, bool isNotPresentedAs)
    {
        eSituationESituation10 eSituation10 = new eSituationESituation10();			// eSituation.10	Other Associated Symptoms
        DataRow[] eSituation10Symptoms;
        eSituation10Symptoms = db.QueryCodeTable("TB_PRINJ_SYMPTOM", String.Format("ID={0}", idOfChosenAssociatedSymptom), "*", false);
        String strNEMSIS3Code = eSituation10Symptoms[0]["NEMSIS3"].ToString();
        String nemsis3Full = eSituation10Symptoms[0]["NEMSIS3_FULL"].ToString();
        if (!string.IsNullOrEmpty(nemsis3Full))
            strNEMSIS3Code = nemsis3Full;
        if (nemsisDataSet.Equals("NH"))
        {
            strNEMSIS3Code = StateRestriction(strNEMSIS3Code, "pr_ext_nh_values_v3", "eSituation.09");
        }
        else if (nemsisDataSet.Substring(0, Math.Min(nemsisDataSet.Length, 3)).Equals("CA-") ||
                nemsisDataSet.Equals("CA"))
        {
            if (string.IsNullOrEmpty(eSituation10Symptoms[0]["CEMSIS3"].ToString()))
            {
                db.LogWarning("CEMSIS Symptom mapping not found. Exporting secondary symptom value for weakness");
                strNEMSIS3Code = "R53.1";
            }                
            else
            {
                DataRow[] cSymptoms = db.QueryCodeTable("PR_EXT_CEMSIS3_SYMPTOMS", "ID = " + eSituation10Symptoms[0]["CEMSIS3"].ToString(), "ICD10", false);
                strNEMSIS3Code = cSymptoms[0]["ICD10"].ToString();
            }
        }

        // Non-NH datasets need a non-empty code other than "0"; NH needs only that
        // StateRestriction did not return "-1". Example: a non-NH symptom mapped to "0" is
        // dropped, while a CA symptom with no CEMSIS3 link is kept as R53.1.
        if ((nemsisDataSet.Equals("NH") == false &&
		        string.IsNullOrEmpty(strNEMSIS3Code) == false &&
                strNEMSIS3Code.Equals("0") == false) ||
            ((nemsisDataSet.Equals("NH") == true) &&
                (strNEMSIS3Code.Equals("-1") == false)))
        {
            eSituation10.Value = strNEMSIS3Code;
            // Negatives keep the same code but carry SYMPTOM_NOT_PRESENT in PN.
            if( isNotPresentedAs )
                eSituation10.PN = SYMPTOM_NOT_PRESENT;
            sympList.Add(eSituation10);
        }            
    }
    #endregion

    /// <summary>
    /// Maps initial acuity through two lookups: first the ESITUATION13 standard value, then a
    /// version-dependent code from tb_nemsis3_init_pt_acuity.
    /// </summary>
    private eSituationESituation13 ProcessInitialAcuity(Boolean situationNotApplicable)
    {
        eSituationESituation13 eSituation13 = new eSituationESituation13();        // eSituation.13	Initial Patient Acuity
        if (situationNotApplicable)
        {
            eSituation13.NV = NOTAPPLICABLE;
            return eSituation13;
        }
        else
            if (string.IsNullOrEmpty(db.GetValue("PR_MAIN.INIT_PT_ACUITY")))
                eSituation13.NV = NOTRECORDED;
        else
        {
            string patientStability = db.StandardLookup("PR_MAIN.INIT_PT_ACUITY", "ESITUATION13");
            string whereClause = "ESITUATION13 = " + patientStability;
            // The version helper receives the first lookup result together with a where clause
            // built from it, so a standard value v queries "ESITUATION13 = v".
            patientStability = GetNemsisCodeBasedOnNemsisCodeVersion(patientStability, "tb_nemsis3_init_pt_acuity", whereClause, "");
            if (!string.IsNullOrEmpty(patientStability))
            {
                // When the target version is 3.3.4, codes numerically above 2813007 are exported
                // as Not Applicable instead of being parsed.
                if (NEMSIS3VERSION.Equals("3.3.4") && Convert.ToInt32(patientStability) > 2813007)
                    eSituation13.NV = NOTAPPLICABLE;
                else if (IsNull(patientStability)) eSituation13.NV = patientStability;
                else eSituation13.Value = (InitialPatientAcuity)EnumParse(typeof(InitialPatientAcuity), "Item" + patientStability, true);
            }
            else
                eSituation13.NV = NOTRECORDED;
        }
        return eSituation13;
    }    

    /// <summary>
    /// Decides only from dataset membership and IseSituation19Expected; the situationNotApplicable
    /// argument is not read.
    /// </summary>
    private eSituationESituation19 ProcessJustificationForTransfer(Boolean situationNotApplicable)
    {
        eSituationESituation19 eSituation19 = new eSituationESituation19();        
        // When the dataset lacks eSituation.19, an empty element with neither Value nor NV is
        // returned.
        if (!dsContains("eSituation.19"))
            return (eSituation19);
        
        string value = db.GetValue("PR_MAIN.JUSTIFICATION");
        if (!string.IsNullOrEmpty(value))
        {
            eSituation19.Value = Format("eSituation.19", value);
            return (eSituation19);
        }
        else
        {
            // With no justification text, the element is Not Recorded when it is expected and Not
            // Applicable otherwise.
            if (IseSituation19Expected)
                eSituation19.NV = NOTRECORDED;
            else
                eSituation19.NV = NOTAPPLICABLE;
        }
        return (eSituation19);
    }

    /// <summary>
    /// Maps the transfer reason to a NEMSIS standard value, adjusts it by version through
    /// TB_NEMSIS3_REASON_IFT, then parses it as "Item" + code.
    /// </summary>
    private eSituationESituation20 ProcessReasonforInterfacilityTransfer(Boolean situationNotApplicable)
    {
        eSituationESituation20 eSituation20 = new eSituationESituation20();
        if (situationNotApplicable)
        {
            eSituation20.NV = NOTAPPLICABLE;
            return eSituation20;
        }
        else
            if (string.IsNullOrEmpty(db.GetValue("PR_MAIN.REASONIFT")))
            eSituation20.NV = NOTRECORDED;
        else
        {
            string nemsisExportValue = db.StandardLookup("PR_MAIN.REASONIFT", "NEMSIS");

            if (!string.IsNullOrEmpty(nemsisExportValue))
            {
                // A null-value code skips the version lookup and goes straight to NV.
                if (IsNull(nemsisExportValue))
                {
                    eSituation20.NV = nemsisExportValue;
                }
                else
                {
                    string whereClause = "NEMSIS = " + nemsisExportValue;
                    nemsisExportValue = GetNemsisCodeBasedOnNemsisCodeVersion(nemsisExportValue, "TB_NEMSIS3_REASON_IFT", whereClause, "");
                        eSituation20.Value = (ReasonforInterfacilityTransfer)EnumParse(typeof(ReasonforInterfacilityTransfer), "Item" + nemsisExportValue, true);
                }
            }
            else
                eSituation20.NV = NOTRECORDED;
        }
        return eSituation20;
    }

    /// <summary>
    /// Fills and returns the passed object. Pertinent negatives recorded for eSituation.01 take
    /// priority over the injury time.
    /// </summary>
    private eSituationESituation01 ProcessDateTimeSymptomOnset(Boolean situationNotApplicable, eSituationESituation01 e01)
    {
        //eSituation.01	Date/Time of Symptom Onset
        if (situationNotApplicable){
            e01.NV = NOTAPPLICABLE;
        }else if(db.GetValues(PERTNEG("eSituation.01", "")).Count > 0){
            //approx time or not recorded
            GetNegative(e01, PERTNEG("eSituation.01", ""), "");
            // An approximate negative still needs a time, so the PR_MAIN_PARENT injury date/time
            // is exported along with the approximate flag. If no injury time exists, the flag is
            // cleared and Not Recorded is used, so the element never carries the flag without a
            // value.
            if (APPROXIMATE.Equals(e01.PN))
            {
                //If time is approx, send the time of injury
                if (string.IsNullOrEmpty(db.GetValue("PR_MAIN_PARENT.DT_INJURY")))
                {
                    e01.NV = NOTRECORDED;
                    e01.PN = null;
                }
                else
                    e01.Value = TZString(db.GetValue("PR_MAIN_PARENT.DT_INJURY"));
            }
        }else if (string.IsNullOrEmpty(db.GetValue("PR_MAIN_PARENT.DT_INJURY"))){
            // With no negatives, the same injury time becomes the onset value after TZString
            // formatting.
            e01.NV = NOTRECORDED;
        }else{
            e01.Value = TZString(db.GetValue("PR_MAIN_PARENT.DT_INJURY"));
        }
        return e01;
    }


    /// <summary>
    /// Last-known-well follows the onset pattern in order: the not-applicable flag, then any
    /// pertinent negative for eSituation.18, then PR_NABC.DT_BASELINE_SEEN, with Not Recorded when
    /// that is blank. Unlike onset, there is no approximate-time fallback.
    /// </summary>
    private eSituationESituation18 ProcessDateTimeLastKnownWell_35(Boolean situationNotApplicable)
    {
        eSituationESituation18 eSituation18 = new eSituationESituation18();
        if (situationNotApplicable)
        {
            eSituation18.NV = NOTAPPLICABLE;
        }
        else if (db.GetValues(PERTNEG("eSituation.18", "")).Count > 0)
        {
            //approx time or not recorded
            GetNegative(eSituation18, PERTNEG("eSituation.18", ""), "");
        }
        else if (string.IsNullOrEmpty(db.GetValue("PR_NABC.DT_BASELINE_SEEN")))
        {
            eSituation18.NV = NOTRECORDED;
        }
        else
        {
            eSituation18.Value = TZString(db.GetValue("PR_NABC.DT_BASELINE_SEEN"));
        }
        return eSituation18;
    }
}
