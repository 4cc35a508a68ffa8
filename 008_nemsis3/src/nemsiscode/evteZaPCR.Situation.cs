/*
 * Builds the NEMSIS eSituation section of a patient care report from the evteZa record read
 * through db, one element at a time. Most elements end as either a coded value or an NV of
 * NOTAPPLICABLE or NOTRECORDED. Situation drives the section and hands single elements to helpers:
 * Complaint for each complaint group, WorkRelated for eSituation.14–.16, and private helpers for
 * onset time, associated symptoms and acuity. A code row's NEMSIS3 or NEMSIS3_FULL column is the
 * base value, and nemsisDataSet can swap it for a state mapping: NH values pass through
 * StateRestriction, CA and CA- datasets through the CEMSIS3 tables, and PA through NEMSIS3_PA.
 * Besides returning the section, Situation writes the isInjury field and may set StrokeApplicable
 * on the DispositionUtil it receives.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

using nemsis334ems;
using nemsisbase;

    public partial class evteZaPCR : nemsis334ems.NorraTiaSetHeaderPatientCareReport
    {
        /// <summary>
        /// Returns a new eSituation filled in element order from 01 to 17. thisDisposition is read
        /// for SituationApplicable and PatientApplicable and is also written: StrokeApplicable
        /// becomes true when a primary or secondary impression matches stroke_codes, and this
        /// method never sets it back to false.
        /// </summary>
        public eSituation Situation(DispositionUtil thisDisposition)
        {
            eSituation srSituation = new eSituation();

            //eSituation.01 - Date/Time of Symptom Onset
            eSituationESituation01 e01 = new eSituationESituation01();
            // Negated once here and passed to the helpers. When it is true, many elements below
            // get NV NOTAPPLICABLE without reading their source data.
            bool situationNotApplicable = !thisDisposition.SituationApplicable;

            // The list stays empty for every dataset except MS and TN. The Contains checks in
            // eSituation.11 and .12 then find nothing, and StrokeApplicable is left as it was.
            List<string> stroke_codes = new List<string>();

            if(nemsisDataSet.Equals("MS")
                || nemsisDataSet.Equals("TN"))
            {
                stroke_codes = new string[] { "I63.9", "R41.82", "H53.9", "R51", "G45.9", "R53.81", "R55", "R53.1", "S06.0X0", "S06.0X9", "R41.0", "T70.20", "S06.5", "S06.6" }.ToList();
            }

            // e01 is created above and filled in place by the helper, which returns the same
            // object.
            srSituation.eSituation01 = ProcessDateTimeSymptomOnset(situationNotApplicable, e01);

            // isInjury is a field shared with the rest of the class. Resetting it here keeps a
            // value from an earlier call from carrying over. It becomes true only when
            // eSituation.02 ends as Yes.
            isInjury = false;
            eSituationESituation02 e02 = new eSituationESituation02();
            // Unlike most elements in this method, eSituation.02 does not consult
            // situationNotApplicable. A blank injury flag becomes No only when the dataset setting
            // nemsis3_blank_injury_as_no is "1". Any other setting value gives NOTRECORDED.
            if (string.IsNullOrEmpty(db.GetValue("PR_INJURY.INJURY")))
            {
                if (db.GetValue("DATASET_SETTINGS.nemsis3_blank_injury_as_no").ToString().Equals("1"))
                {
                    e02.Value = YesNoUnkValues.No;
                }
                else
                {                    
                    e02.NV = NOTRECORDED;
                }
            }
            else
            {
                // The nemsis3 text from the injury lookup is parsed directly as a YesNoUnkValues
                // member name, with no "Item" prefix, unlike eSituation.14.
                e02.Value = (YesNoUnkValues)EnumParse(typeof(nemsis334ems.YesNoUnkValues), db.NEMSISLookup("PR_INJURY.INJURY", "nemsis3").ToString(), true);
            }

            srSituation.eSituation02 = e02;

            if (e02.Value == YesNoUnkValues.Yes)
            {
                isInjury = true;
            }

            //eSituation.03 - Date/Time of Patients Complaint
            //eSituation.04 - Chief Complaint Anatomic Location
            //eSituation.05 - Chief Complaint Duration
            //eSituation.06 - Time Units of Chief Complaint
            if (dsContains("eSituation.04") || dsContains("eSituation.05") || dsContains("eSituation.06"))
            {
                // Groups are added in a fixed order: PR_MAIN.CC as PrimarySymptom, then
                // PR_MAIN.SECC as OtherAssociatedSymptom, then each PR_COMPLAINT row as
                // SecondarySymptom. If none of these is present, an empty array is assigned.
                List<eSituationESituationPatientComplaintGroup> complaintGroupsList = new List<eSituationESituationPatientComplaintGroup>();
                if (!string.IsNullOrEmpty(db.GetValue("PR_MAIN.CC")))
                {
                    // Each array keeps the layout Complaint expects: complaint text, duration,
                    // duration unit.
                    complaintGroupsList.Add(Complaint(new string[] { db.GetValue("PR_MAIN.CC"), db.GetValue("PR_MAIN.CCDURATION"), db.GetValue("PR_MAIN.CCDURUNITS") }, ComplaintType.PrimarySymptom));
                }

                if (!string.IsNullOrEmpty(db.GetValue("PR_MAIN.SECC")))
                {
                    complaintGroupsList.Add(Complaint(new string[] { db.GetValue("PR_MAIN.SECC"), db.GetValue("PR_MAIN.SECDURATION"), db.GetValue("PR_MAIN.SECDURUNITS") }, ComplaintType.OtherAssociatedSymptom));
                }

                foreach (DataRow components in db.GetRows("PR_COMPLAINT", "COMPLAINT is not null", ""))
                {
                    // The row's COMPLAINT, DURATION and DURUNIT columns fill the same three
                    // positions as the PR_MAIN arrays above.
                    string[] componentValues = { components["COMPLAINT"].ToString(), components["DURATION"].ToString(), components["DURUNIT"].ToString() };
                    complaintGroupsList.Add(Complaint(componentValues, ComplaintType.SecondarySymptom));
                }

                srSituation.eSituationPatientComplaintGroup = complaintGroupsList.ToArray();
            }

              //eSituation.07 - Anatomic/Injury Location
              //eSituation.08 - Organ System in Complaint
              //eSituation.09 - Imputed Complaint
              //eSituation.10 - Other Associated Symptoms
              //eSituation.11 - Provider's Impression
              //eSituation.12 - Secondary Impressions
              //eSituation.13 - Initial Acuity
              //eSituation.14 - Work-related Illness/Injury
              //eSituation.17 - Patient's Activity at the Time of Injury/Complaint
              //eSituation.15 - Patient's Industry
              //eSituation.16 - Patient's Occupation


                //eSituation.07 - Anatomic/Injury Location
                eSituationESituation07 e07 = new eSituationESituation07();

                // eSituation.07 exports at most one location, even when several PR_INJURY_LOCATION
                // rows exist.
                if (situationNotApplicable)
                {
                    e07.NV = NOTAPPLICABLE;
                }
                else
                {
                    if (db.GetValues("PR_INJURY_LOCATION.LOCATION_ID").Count < 1)
                    {
                        e07.NV = NOTRECORDED;
                    }
                    else
                    {
                        // Only the first selected location ID is looked up; any others are
                        // ignored.
                        string injurySelected = db.GetValues("PR_INJURY_LOCATION.LOCATION_ID").First();
                        // The nemsis3 column of TB_PRINJ_LOCATION is read by ID. Empty gives
                        // NOTRECORDED. A value accepted by IsNull is copied into NV itself. "0"
                        // falls back to Item9911001 and logs an error. Anything else is parsed as
                        // the member named "Item" plus the value, so "123" names Item123.
                        string injuryValue = db.StandardLookupByValue("TB_PRINJ_LOCATION", injurySelected, "nemsis3", "ID");
                        if (string.IsNullOrEmpty(injuryValue))
                        {
                            e07.NV = NOTRECORDED;
                        }
                        else if (IsNull(injuryValue))
                        {
                            e07.NV = injuryValue;
                        }
                        else if (injuryValue.ToString().Equals("0"))
                        {
                            e07.Value = nemsis334ems.ComplaintAnatomicLocation.Item9911001;
                            db.LogError("Anatomic/Injury Location is not mapped correctly");
                        }
                        else
                        {
                            e07.Value = (nemsis334ems.ComplaintAnatomicLocation)EnumParse(typeof(nemsis334ems.ComplaintAnatomicLocation), "Item" + injuryValue, true);
                        }
                    }
                }

                srSituation.eSituation07 = e07;

                //eSituation.08 - Organ System in Complaint
                eSituationESituation08 e08 = new eSituationESituation08();

                if (situationNotApplicable)
                {
                    e08.NV = NOTAPPLICABLE; //eSituation.08
                }
                else
                {
                    // Every rank-1 system code is looked up in turn, and each pass overwrites e08.
                    // With several codes, the last one processed decides what is exported.
                    if (db.GetValues("PR_INJURY_SYSTEM.CODE.RANK=1 and CODE IS NOT NULL").Count < 1)
                    {
                        e08.NV = NOTRECORDED;
                    }
                    else
                    {
                        foreach (string selectedValue in db.GetValues("PR_INJURY_SYSTEM.CODE.RANK=1 AND CODE IS NOT NULL"))
                        {
                            string value = db.StandardLookupByValue("TB_PRINJ_SYSTEM", selectedValue, "nemsis3", "ID");
                            if (string.IsNullOrEmpty(value))
                            {
                                e08.NV = NOTRECORDED;
                            }
                            else if (IsNull(value))
                            {
                                e08.NV = value;
                            }
                            else if (value.ToString().Equals("0"))
                            {
                                // An unmapped code ("0") falls back to Item9908021 and logs an
                                // error rather than stopping the export.
                                e08.Value = nemsis334ems.ComplaintOrganSystem.Item9908021;
                                db.LogError("Complaint System is not mapped correctly");
                            }
                            else
                            {
                                e08.Value = (nemsis334ems.ComplaintOrganSystem)EnumParse(typeof(nemsis334ems.ComplaintOrganSystem), "Item" + value, true);
                            }
                        }
                    }
                }

        srSituation.eSituation08 = e08;

        //eSituation.09 - Imputed Complaint
        eSituationESituation09 e09 = new eSituationESituation09();
        // Each rank-1 symptom is resolved in turn, and later rows overwrite e09.Value, so the last
        // accepted symptom is the one exported.
        if (situationNotApplicable)
        {
            e09.NV = NOTAPPLICABLE; //eSituation.09
        }
        else
        {
            foreach (string selectedValue in db.GetValues("PR_INJURY_SYMPTOMS.CODE.RANK=1 AND CODE IS NOT NULL"))
            {
                // Assumes the ID matches at least one TB_PRINJ_SYMPTOM row, since row [0] is read
                // without a length check. NEMSIS3_FULL, when not empty, takes the place of
                // NEMSIS3.
                DataRow[] symptomDataRow = db.QueryCodeTable("TB_PRINJ_SYMPTOM", string.Format("ID={0}", selectedValue), "*", false);
                string value = symptomDataRow[0]["NEMSIS3"].ToString();
                string valueFull = symptomDataRow[0]["NEMSIS3_FULL"].ToString();

                if (!string.IsNullOrEmpty(valueFull))
                {
                    value = valueFull;
                }

                // A "0" mapping skips the rest of the loop body with continue, so the state
                // branches and the "-1" check below never see that row.
                if (value.Equals("0")) //if not found
                {
                    if (selectedValue.Equals("111")) //TRANSPORT - transport is acceptable by the state, but is not acceptable as a 'valid' value to NEMSIS
                    {
                        // ID 111 is the only unmapped symptom that sets NV. The fallback after the
                        // loop skips rows whose NV is NOTAPPLICABLE, so this NV stays unless a
                        // later row sets Value.
                        e09.NV = NOTAPPLICABLE;
                        db.LogWarning("System of Transport-Only not accpeted by NEMSIS 3. Setting to Not Applicable. Please do not use if causing problems.");
                    }
                    else
                    {
                        db.LogWarning("Symptom not mapped. Setting to Not Recorded");
                    }
                    continue;
                }

                // NH values are filtered by StateRestriction against pr_ext_nh_values_v3. Its "-1"
                // result is handled after this chain.
                if (nemsisDataSet.Equals("NH"))
                {
                    e09.Value = StateRestriction(value, "pr_ext_nh_values_v3", "eSituation.09");
                }
                else if (nemsisDataSet.Substring(0, Math.Min(nemsisDataSet.Length, 3)).Equals("CA-") || nemsisDataSet.Equals("CA"))
                {
                    // For CA datasets, the CEMSIS3 column holds an ID into
                    // PR_EXT_CEMSIS3_SYMPTOMS, and that row's ICD10 column is exported. An empty
                    // CEMSIS3 column exports R53.1 and logs a warning.
                    if (string.IsNullOrEmpty(symptomDataRow[0]["CEMSIS3"].ToString()))
                    {
                        db.LogWarning("CEMSIS Symptom mapping not found. Exporting symptom value for weakness");
                        e09.Value = "R53.1";
                    }
                    else
                    {
                        DataRow[] symptom = db.QueryCodeTable("PR_EXT_CEMSIS3_SYMPTOMS", "ID = " + symptomDataRow[0]["CEMSIS3"].ToString(), "ICD10", false);
                        e09.Value = symptom[0]["ICD10"].ToString();
                    }
                }
                else
                {
                    e09.Value = value;
                }

                // "-1" marks a value the state rejects. The error is logged and Value is cleared,
                // so unless a later row fills it, the fallback below applies.
                if (!string.IsNullOrEmpty(e09.Value) && e09.Value.Equals("-1"))
                {
                    db.LogError("Symptom value " + value + " not allowed by your state. Please select at least one other value.");
                    e09.Value = null;
                }
                
            }

            // Reached when no row produced a value or Not Applicable. R68.8 is filled in only when
            // the patient part applies and NJAutoPopulateEmpty is on. In every other case the
            // element is Not Recorded.
            if(string.IsNullOrEmpty(e09.Value) && e09.NV != NOTAPPLICABLE)
            {
                if (thisDisposition.PatientApplicable && NJAutoPopulateEmpty)
                {
                    e09.Value = "R68.8";
                }
                else
                {
                    e09.NV = NOTRECORDED;
                }
            }
        }

        srSituation.eSituation09 = e09;

        //eSituation.10 - Other Associated Symptoms
        srSituation.eSituation10 = ProcessOtherAssociatedSymptoms(situationNotApplicable);

        //eSituation.11 - Provider's Primary Impression
        string impression_location = db.GetValue("PR_MAIN.CMDFAC_ID");
        eSituationESituation11 e11 = new eSituationESituation11();
        // impressionEmpty gathers every reason to export Not Recorded or R68.8. Once any row sets
        // it, it stays true, and the block after the loop replaces whatever Value the rows left.
        bool impressionEmpty = false;

        if (situationNotApplicable)
        {
            e11.NV = NOTAPPLICABLE; //eSituation.11
        }
        else
        {
            // With no rank-1 impression codes, the loop is skipped and only the flag decides
            // eSituation.11.
            if (db.GetValues("PR_IMPRESSION.CODE.RANK=1 and CODE is not null").Count < 1)
            {
                impressionEmpty = true;
            }
            else
            {
                foreach (string selectedValue in db.GetValues("PR_IMPRESSION.CODE.RANK=1 and CODE is not null"))
                {
                    DataRow[] impressionDataRow = db.QueryCodeTable("TB_PRIMPRESSION", string.Format("ID={0}", selectedValue), "*", false);
                    string value = impressionDataRow[0]["NEMSIS3"].ToString();
                    string valueFull = impressionDataRow[0]["NEMSIS3_FULL"].ToString();

                    // The Format call only decides whether NEMSIS3_FULL is used. The raw
                    // valueFull, not its formatted form, becomes value.
                    if (!string.IsNullOrEmpty(Format("eSituation.11", valueFull)))
                    {
                        value = valueFull;
                    }

                    // Dataset overrides are applied after that choice. PA uses NEMSIS3_PA when it
                    // is filled. CA datasets replace value through PR_EXT_CEMSIS3_IMPRESSION, or
                    // fall back to R53.1 when CEMSIS3 is empty.
                    if (nemsisDataSet.Equals("PA") && !string.IsNullOrEmpty(impressionDataRow[0]["NEMSIS3_PA"].ToString()))
                    {
                        value = impressionDataRow[0]["NEMSIS3_PA"].ToString();
                    }
                    else if (nemsisDataSet.Substring(0, Math.Min(nemsisDataSet.Length, 3)).Equals("CA-") || nemsisDataSet.Equals("CA"))
                    {
                        if (string.IsNullOrEmpty(impressionDataRow[0]["CEMSIS3"].ToString()))
                        {
                            db.LogWarning("CEMSIS Impression mapping not found. Exporting impression value for weakness");
                            value = "R53.1";
                        }
                        else
                        {
                            DataRow[] impression = db.QueryCodeTable("PR_EXT_CEMSIS3_IMPRESSION", "ID = " + impressionDataRow[0]["CEMSIS3"].ToString(), "ICD10", false);
                            value = impression[0]["ICD10"].ToString();
                        }
                    }


                    if (string.IsNullOrWhiteSpace(value))
                    {
                        impressionEmpty = true;

                        //Not Available should not be an option to select if it is never accepted
                        //If there isn’t a value that maps or the mapping is destructive, it should export ‘Not Recorded’
                    }
                    else if (IsNull(value))
                    {
                        // An IsNull value goes straight into NV and skips the state, format and
                        // stroke handling below.
                        e11.NV = value; //eSituation.11
                    }
                    else if (value.Equals("0"))
                    {
                        // An unmapped impression ("0") becomes NOTAPPLICABLE, not NOTRECORDED.
                        // impressionEmpty is not set here, so the block after the loop leaves this
                        // NV in place.
                        db.LogWarning("Impression not mapped. Setting to Not Applicable");
                        e11.NV = NOTAPPLICABLE; //eSituation.11
                    }
                    else
                    {
                        if (nemsisDataSet.Equals("NH"))
                        {
                            // For NH, the value goes through StateRestriction without the Format
                            // check and without the stroke test.
                            e11.Value = StateRestriction(value, "pr_ext_nh_values_v3", "eSituation.11");
                        }
                        else if (string.IsNullOrWhiteSpace(Format("eSituation.11", value)))
                        {
                            db.LogWarning("Impression is mapped to an invalid code, so Not Recorded will be exported in its place");

                            impressionEmpty = true;
                        }
                        else
                        {
                            // The formatted code is exported, but stroke_codes is matched against
                            // the unformatted value as it comes from the code table.
                            e11.Value = Format("eSituation.11", value);

                            if (stroke_codes.Contains(value))
                            {
                                thisDisposition.StrokeApplicable = true;
                            }
                        }
                        

                        // A "-1" from StateRestriction stays in Value at this point. Setting
                        // impressionEmpty makes the block after the loop overwrite it.
                        if (e11 != null && !string.IsNullOrWhiteSpace(e11.Value) && e11.Value.Equals("-1")) //Attribute is not allowed for NEMSIS version
                        {
                            db.LogError("Impression value " + value + " not allowed by your state. Please select at least one other value.");
                            impressionEmpty = true;
                        }
                    }
                }
            }
        }
        // When situationNotApplicable is true, the flag is still false, so the NOTAPPLICABLE NV is
        // kept. With PatientApplicable and NJAutoPopulateEmpty both true, R68.8 is exported.
        // Otherwise Value is cleared so that only the NOTRECORDED NV remains.
        if (impressionEmpty)
        {
            if (thisDisposition.PatientApplicable && NJAutoPopulateEmpty)
            {
                e11.Value = "R68.8";
            }
            else
            {
                e11.Value = null;
                e11.NV = NOTRECORDED;
            }
        }
        
        srSituation.eSituation11 = e11;
        
        //eSituation.12 - Secondary Impressions
        List<eSituationESituation12> eightHundredTwelve = new List<eSituationESituation12>();
        eSituationESituation12 e12 = new eSituationESituation12();
        // impressionSecondaryEmpty being true means the current e12 will be added. Each skip
        // reason sets it false, and it is reset to true, with a fresh e12, after every row.
        bool impressionSecondaryEmpty = true;

        if (situationNotApplicable)
        {
            e12.NV = NOTAPPLICABLE;
            eightHundredTwelve.Add(e12);
        }
        else
        {

            // RANK<>1 selects every impression that is not ranked first.
            if (db.GetValues("PR_IMPRESSION.CODE.RANK<>1 and code is not null").Count < 1)
            {
                e12.NV = NOTRECORDED; //eSituation.12
                eightHundredTwelve.Add(e12);
            }
            else
            {
                foreach (string selectedValue in db.GetValues("PR_IMPRESSION.CODE.RANK<>1 and CODE is not null"))
                {
                    DataRow[] impressionDataRow = db.QueryCodeTable("TB_PRIMPRESSION", string.Format("ID={0}", selectedValue), "*", false);
                    string value = impressionDataRow[0]["NEMSIS3"].ToString();
                    string valueFull = impressionDataRow[0]["NEMSIS3_FULL"].ToString();

                    if (!string.IsNullOrEmpty(Format("eSituation.12", valueFull)))
                    {
                        value = valueFull;
                    }

                    if (nemsisDataSet.Equals("PA") && !string.IsNullOrEmpty(impressionDataRow[0]["NEMSIS3_PA"].ToString()))
                    {
                        value = impressionDataRow[0]["NEMSIS3_PA"].ToString();
                    }
                    else if (nemsisDataSet.Substring(0, Math.Min(nemsisDataSet.Length, 3)).Equals("CA-") || nemsisDataSet.Equals("CA"))
                    {
                        if (string.IsNullOrEmpty(impressionDataRow[0]["CEMSIS3"].ToString()))
                        {
                            db.LogWarning("CEMSIS Impression mapping not found. Exporting secondary impression value for weakness");
                            value = "R53.1";
                        }
                        else
                        {
                            DataRow[] impression = db.QueryCodeTable("PR_EXT_CEMSIS3_IMPRESSION", "ID = " + impressionDataRow[0]["CEMSIS3"].ToString(), "ICD10", false);
                            value = impression[0]["ICD10"].ToString();
                        }
                    }
                    


                    // Empty or "0" mappings are dropped without a log entry. This differs from
                    // eSituation.11, where "0" becomes NOTAPPLICABLE.
                    if (string.IsNullOrEmpty(value) || value.Equals("0"))
                    {
                        impressionSecondaryEmpty = false;
                    }
                    else if (IsNull(value))
                    {
                        // An IsNull value becomes this entry's NV, and the entry is added like a
                        // value.
                        e12.NV = value;
                    }
                    else
                    {
                        // Unlike eSituation.11, the formatted validValue is what goes to
                        // StateRestriction, to Value and to the stroke test.
                        string validValue = Format("eSituation.12", value);
                        if (string.IsNullOrWhiteSpace(validValue))
                        {
                            db.LogWarning("Secondary Impression is mapped to an invalid code, so we will skip this value and potentially export Not Recorded if no other valid secondary impressions exist.");

                            impressionSecondaryEmpty = false;
                        }
                        else
                        {
                            if (nemsisDataSet.Equals("NH"))
                            {
                                // NH secondary impressions are checked with the eSituation.11 key
                                // of pr_ext_nh_values_v3. A "-1" result drops the row.
                                e12.Value = StateRestriction(validValue, "pr_ext_nh_values_v3", "eSituation.11");

                                if(e12.Value.Equals("-1"))
                                {
                                    impressionSecondaryEmpty = false;
                                }
                            }
                            else
                            {
                                e12.Value = validValue;

                                if (stroke_codes.Contains(validValue))
                                {
                                    thisDisposition.StrokeApplicable = true;
                                }
                            }
                        }
                    }

                    if (impressionSecondaryEmpty)
                    {
                        // PA rows whose PA_EXCLUDE column is "1" are dropped even when their value
                        // is valid. For other datasets, the column is not read.
                        if (!nemsisDataSet.Equals("PA") || !impressionDataRow[0]["PA_EXCLUDE"].ToString().Equals("1"))
                        {
                            eightHundredTwelve.Add(e12);
                        }
                    }

                    // Creating a new object per row keeps entries already in the list from being
                    // changed on the next pass.
                    e12 = new eSituationESituation12();
                    impressionSecondaryEmpty = true;
                }

                // This is reached when every row was skipped. The fresh e12 from the last pass
                // carries NOTRECORDED.
                if (eightHundredTwelve.Count < 1)
                {
                    e12.NV = NOTRECORDED;
                    eightHundredTwelve.Add(e12);
                }
            }
        }
        srSituation.eSituation12 = eightHundredTwelve.ToArray();

        //eSituation.13 - Initial Acuity
        srSituation.eSituation13 = ProcessInitialAcuity(situationNotApplicable);

        //eSituation.14 - Work-related Illness/Injury + eSituation.15 - Patient's Industry + eSituation.16 - Patient's Occupation
        srSituation.eSituationWorkRelatedGroup = WorkRelated(situationNotApplicable);

        //eSituation.17 - Patient's Activity at the Time of Injury/Complaint
        List<eSituationESituation17> situation17List = new List<eSituationESituation17>();
        eSituationESituation17 e17 = new eSituationESituation17();
        if (situationNotApplicable)
        {
            e17.NV = NOTAPPLICABLE; //eSituation.17
            situation17List.Add(e17);
        }
        else
        {
            //eSituation.17 - Patient's Activity at the Time of Injury/Complaint
            if (db.GetValues("PR_PT_ACTIVITY.ID").Count < 1)
            {
                e17.NV = NOTRECORDED;
                situation17List.Add(e17);
            }
            else
            {
                // Each activity ID is looked up in the ICD10 column of TB_PT_ACTIVITY and added as
                // its own entry. A new object is created for the next ID, so entries already in
                // the list are not changed.
                foreach(string activityId in db.GetValues("PR_PT_ACTIVITY.ID"))
                {
                    e17.Value = db.StandardLookupByValue("TB_PT_ACTIVITY", activityId, "ICD10");
                    situation17List.Add(e17);

                    e17 = new eSituationESituation17();

                }
            }
        }
        srSituation.eSituation17 = situation17List.ToArray();

        return srSituation;
        }


        /// <summary>
        /// Builds the group for eSituation.14–.16. Each element is filled only when dsContains
        /// reports it, and members for elements outside the dataset keep their defaults. Only
        /// eSituation.14 consults situationNotApplicable; .15 and .16 are exported from employer
        /// data regardless.
        /// </summary>
        public eSituationESituationWorkRelatedGroup WorkRelated(bool situationNotApplicable)
        {
            eSituationESituationWorkRelatedGroup workRelated = new eSituationESituationWorkRelatedGroup();

            //eSituation.14 - Work-related Illness/Injury

            if (dsContains("eSituation.14"))
            {
                eSituationESituationWorkRelatedGroupESituation14 e14 = new eSituationESituationWorkRelatedGroupESituation14();

                if (situationNotApplicable)
                {
                    e14.NV = NOTAPPLICABLE; //eSituation.14
                }
                else
                {
                    if (string.IsNullOrEmpty(db.GetValue("PR_INJURY.WORKREL")))
                    {
                        e14.NV = NOTRECORDED;
                    }
                    else
                    {
                        // StandardLookup gives the nemsis3 code. An IsNull result goes to NV, and
                        // any other code becomes the YesNoUnkValues member named "Item" plus the
                        // code.
                        string value = db.StandardLookup("PR_INJURY.WORKREL", "nemsis3");

                        if (IsNull(value))
                        {
                            e14.NV = value;
                        }
                        else
                        {
                            e14.Value = (YesNoUnkValues)EnumParse(typeof(nemsis334ems.YesNoUnkValues), "Item" + value, true);
                        }
                    }
                }
                workRelated.eSituation14 = e14;
            }


            //eSituation.15 - Patient's Industry
            if (dsContains("eSituation.15"))
            {
                // Both the raw INDUSTRY value and its nemsis3 lookup must be non-empty. The lookup
                // text is then parsed as an OccupationIndustry member name. The Specified flag
                // records whether eSituation15 carries data, since an enum field always holds some
                // value.
                if (!string.IsNullOrEmpty(db.GetValue("PR_PT_EMPLOYER.INDUSTRY").ToString()) && !string.IsNullOrEmpty(db.NEMSISLookup("PR_PT_EMPLOYER.INDUSTRY", "nemsis3")))
                {
                    workRelated.eSituation15 = (nemsis334ems.OccupationIndustry)EnumParse(typeof(nemsis334ems.OccupationIndustry), db.NEMSISLookup("PR_PT_EMPLOYER.INDUSTRY", "nemsis3"), true);
                    workRelated.eSituation15Specified = true;
                }
                else
                {
                    workRelated.eSituation15Specified = false;
                }
            }

            //eSituation.16 - Patients Occupation
            if (dsContains("eSituation.16"))
            {
                // Same rule as eSituation.15: both the raw OCCUPATION and its nemsis3 lookup must
                // be filled, otherwise eSituation16Specified stays false.
                if (!string.IsNullOrEmpty(db.GetValue("PR_PT_EMPLOYER.OCCUPATION").ToString()) && !string.IsNullOrEmpty(db.NEMSISLookup("PR_PT_EMPLOYER.OCCUPATION", "nemsis3")))
                {
                    workRelated.eSituation16 = (nemsis334ems.PatientsOccupation)EnumParse(typeof(nemsis334ems.PatientsOccupation), db.NEMSISLookup("PR_PT_EMPLOYER.OCCUPATION", "nemsis3"), true);
                    workRelated.eSituation16Specified = true;
                }
                else
                {
                    workRelated.eSituation16Specified = false;
                }
            }

            return workRelated;
        }

        /// <summary>
        /// Converts evteZa PCR complaint data into nemsis 3.3.*/4.*/5.* object.
        /// </summary>
        /// <param name="evteZaValues">Index 0 is the complaint text; index 1 is the duration; index 2 is the duration unit.</param>
        public eSituationESituationPatientComplaintGroup Complaint(string[] evteZaValues, ComplaintType type)
        {
            // Returns an empty group when the complaint text is empty, so callers always get an
            // object back. eSituation.03 takes the caller's ComplaintType. Elements .04–.06 are
            // added only when dsContains reports them, so index 1 or 2 of evteZaValues is read
            // only for elements in the dataset.
            eSituationESituationPatientComplaintGroup newComplaint = new eSituationESituationPatientComplaintGroup();

            //if complaint has data
            if (!string.IsNullOrEmpty(evteZaValues[0]))
            {
                eSituationESituationPatientComplaintGroupESituation03 eSituationESituation03 = new eSituationESituationPatientComplaintGroupESituation03();
                eSituationESituation03.Value = type;
                newComplaint.eSituation03 = eSituationESituation03;

                if(dsContains("eSituation.04"))
                {
                    eSituationESituationPatientComplaintGroupESituation04 eSituationESituation04 = new eSituationESituationPatientComplaintGroupESituation04();
                    // The complaint text is passed through Format for eSituation.04, and the
                    // result is stored as returned.
                    eSituationESituation04.Value = Format("eSituation.04", evteZaValues[0]);
                    newComplaint.eSituation04 = eSituationESituation04;
                }
                
                if(dsContains("eSituation.05"))
                {
                    // Examples: "15" becomes Value "15"; "" becomes NOTRECORDED; "abc", "0" or
                    // "-3" fail the parse-and-positive test and set neither Value nor NV.
                    int value = 0;
                    eSituationESituationPatientComplaintGroupESituation05 eSituationESituation05 = new eSituationESituationPatientComplaintGroupESituation05();

                    if (string.IsNullOrEmpty(evteZaValues[1]))
                    {
                        eSituationESituation05.NV = NOTRECORDED;
                    }
                    else if (int.TryParse(evteZaValues[1], out value) && value > 0)
                    {
                        eSituationESituation05.Value = value.ToString();
                    }

                    newComplaint.eSituation05 = eSituationESituation05;
                }

                if(dsContains("eSituation.06"))
                {
                    eSituationESituationPatientComplaintGroupESituation06 eSituationESituation06 = new eSituationESituationPatientComplaintGroupESituation06();

                    //NV After the kittylitter split, some programs will not have unit Not Recorded in the lookup table anymore.
                    //Because of that, we need to just export not recorded if the id is 0 or the value is empty.
                    //First row in lookup table for this element is named $EMPTY, which is the same value as not reported.
                    //Before the kittylitter split, we never exported not reporting.
                    if (string.IsNullOrEmpty(evteZaValues[2]) || evteZaValues[2].Equals("0"))
                    {
                        eSituationESituation06.NV = NOTRECORDED;
                    }
                    else
                    {
                        // The unit ID is looked up by value in tb_nhtsa_alldurunits, and the
                        // nemsis3 text is parsed as a TimeUnitsOfChiefComplaint member name.
                        eSituationESituation06.Value = (TimeUnitsOfChiefComplaint)EnumParse(typeof(TimeUnitsOfChiefComplaint), db.NEMSISLookupByValue("tb_nhtsa_alldurunits", evteZaValues[2], "nemsis3"), true);
                    }

                    newComplaint.eSituation06 = eSituationESituation06;
                }
            }
            return newComplaint;
        }

        /// <summary>
        /// Converts evteZa associated symptoms from PR_INJURY_SYMPTOMS into nemsis 3.3.*/4.*/5.* objects.
        /// </summary>
        private eSituationESituation10[] ProcessOtherAssociatedSymptoms(bool situationNotApplicable)
        {
            // Always returns at least one entry: a single NOTAPPLICABLE, one value per accepted
            // RANK=99 symptom, or a single NOTRECORDED when none was accepted. sympSelectedOptn is
            // used only in the NV cases; accepted symptoms get their own objects from
            // ProcessAssociatedSymptoms.
            List<eSituationESituation10> sympList = new List<eSituationESituation10>();
            eSituationESituation10 sympSelectedOptn = new eSituationESituation10();

            if (situationNotApplicable)
            {
                sympSelectedOptn.NV = NOTAPPLICABLE; //eSituation.10
                sympList.Add(sympSelectedOptn);
            }
            else
            {
                foreach(string symptomId in db.GetValues("PR_INJURY_SYMPTOMS.CODE.RANK=99 AND CODE IS NOT NULL"))
                {
                    // Each symptom ID either appends one entry to sympList or is dropped. The last
                    // argument is false for every call here.
                    ProcessAssociatedSymptoms(symptomId, sympList, false);
                }
            }

            if(sympList.Count < 1)
            {
                sympSelectedOptn.NV = NOTRECORDED;
                sympList.Add(sympSelectedOptn);
            }

            return sympList.ToArray();
        }

        /// <summary>
        /// Resolves one TB_PRINJ_SYMPTOM ID the same way as eSituation.09: NEMSIS3_FULL over
        /// NEMSIS3, StateRestriction under the eSituation.09 key for NH, and the CEMSIS3 mapping
        /// with an R53.1 fallback for CA. It appends a new entry to sympList only when the value is
        /// accepted.
        /// </summary>
        private void ProcessAssociatedSymptoms(string idOfChosenAssociatedSymptom,
                                                List<eSituationESituation10> sympList,
                                                bool isNotPresentedAs)
        {
            eSituationESituation10 sympSelectedOptn = new eSituationESituation10();

            // Assumes the ID matches at least one row, since row [0] is read without a length
            // check.
            DataRow[] symptomDataRow = db.QueryCodeTable("TB_PRINJ_SYMPTOM", string.Format("ID={0}", idOfChosenAssociatedSymptom), "*", false);
            string value = symptomDataRow[0]["NEMSIS3"].ToString();
            string valueFull = symptomDataRow[0]["NEMSIS3_FULL"].ToString();

            if (!string.IsNullOrEmpty(valueFull))
            {
                value = valueFull;
            }
            
            if (nemsisDataSet.Equals("NH"))
            {
                value = StateRestriction(value, "pr_ext_nh_values_v3", "eSituation.09");
            }
            else if (nemsisDataSet.Substring(0, Math.Min(nemsisDataSet.Length, 3)).Equals("CA-") || nemsisDataSet.Equals("CA"))
            {
                if (string.IsNullOrEmpty(symptomDataRow[0]["CEMSIS3"].ToString()))
                {
                    db.LogWarning("CEMSIS Symptom mapping not found. Exporting secondary symptom value for weakness");
                    value = "R53.1";
                }
                else
                {
                    DataRow[] symptom = db.QueryCodeTable("PR_EXT_CEMSIS3_SYMPTOMS", "ID = " + symptomDataRow[0]["CEMSIS3"].ToString(), "ICD10", false);
                    value = symptom[0]["ICD10"].ToString();
                }
            }

            // Acceptance differs by dataset. Outside NH, the value must be non-empty and not "0".
            // For NH, only "-1" is rejected, with no empty or "0" test.
            if ((!nemsisDataSet.Equals("NH")
                && !string.IsNullOrEmpty(value)
                && !value.Equals("0"))
                || (nemsisDataSet.Equals("NH")
                && !value.Equals("-1")))
            {
                sympSelectedOptn.Value = value;
                sympList.Add(sympSelectedOptn);
            }
        }

        private eSituationESituation13 ProcessInitialAcuity(bool situationNotApplicable)
        {
            // Resolves eSituation.13 in two steps. StandardLookup turns PR_MAIN.INIT_PT_ACUITY
            // into an ESITUATION13 code. GetNemsisCodeBasedOnNemsisCodeVersion then looks it up in
            // tb_nemsis3_init_pt_acuity with the filter "ESITUATION13 = " plus that code.
            eSituationESituation13 e13 = new eSituationESituation13();
            if (situationNotApplicable)
            {
                e13.NV = NOTAPPLICABLE; //eSituation.13
            }
            else
            {
                if (string.IsNullOrEmpty(db.GetValue("PR_MAIN.INIT_PT_ACUITY")))
                {
                    e13.NV = NOTRECORDED;
                }
                else
                {
                    string value = db.StandardLookup("PR_MAIN.INIT_PT_ACUITY", "ESITUATION13");
                    string NemsisValue = "ESITUATION13 = " + value;
                    value = GetNemsisCodeBasedOnNemsisCodeVersion(value, "tb_nemsis3_init_pt_acuity", NemsisValue, "");

                    // An empty result from the version lookup gives NOTRECORDED.
                    if (!string.IsNullOrEmpty(value))
                    {
                        // The code is compared as an integer only when NEMSIS3VERSION is 3.3.4;
                        // the && short-circuit keeps Convert.ToInt32 from running for other
                        // versions. Codes above 2813007 then become NOTAPPLICABLE. Otherwise,
                        // IsNull values go to NV, and the rest become the InitialPatientAcuity
                        // member named "Item" plus the code.
                        if (NEMSIS3VERSION.Equals("3.3.4") && Convert.ToInt32(value) > 2813007)
                        {
                            e13.NV = NOTAPPLICABLE;
                        }
                        else if (IsNull(value))
                        {
                            e13.NV = value;
                        }
                        else
                        {
                            e13.Value = (InitialPatientAcuity)EnumParse(typeof(nemsis334ems.InitialPatientAcuity), "Item" + value, true);
                        }
                    }
                    else
                    {
                        e13.NV = NOTRECORDED;
                    }
                }
            }

            return e13;
        }

        /// <summary>
        /// Fills the caller's e01 in place and returns it. The result is NOTAPPLICABLE when the
        /// situation part does not apply, NOTRECORDED when PR_MAIN_PARENT.DT_INJURY is empty, and
        /// otherwise the TZString form of that date.
        /// </summary>
        private eSituationESituation01 ProcessDateTimeSymptomOnset(bool situationNotApplicable, eSituationESituation01 e01)
        {
            if (situationNotApplicable)
            {
                e01.NV = NOTAPPLICABLE;
            }
            else
            {
                if (string.IsNullOrEmpty(db.GetValue("PR_MAIN_PARENT.DT_INJURY")))
                {
                    e01.NV = NOTRECORDED;
                }
                else
                {
                    e01.Value = TZString(db.GetValue("PR_MAIN_PARENT.DT_INJURY"));
                }
            }
            return e01;
        }
    }
