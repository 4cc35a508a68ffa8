/*
 * Turns a PCR's medication rows, stored pertinent negatives and narrative data into NEMSIS v3
 * eMedications, eNarrative and eOther objects. Medications first emits one group per report-level
 * pertinent negative, then one group per row of the given table, dropping entries whose drug code
 * can't be mapped. If nothing was added, it falls back to a single null-valued group and records
 * that in the medsGiven field. Each element is filled by a helper that looks codes up through db
 * and parses them into generated enums, with NV carrying null values. Narrative prefers a stored
 * narrative and otherwise builds one from PR_MAIN.HPI and the run comments through the shared
 * narrativeBuilder, while NEMSISOther gathers QA flags, registry candidates, crew, disasters, the
 * completing user's ID, attachments and signatures.
 */
using nemsis334ems;
using MedicationDosageGroup2024 = nemsis334ems.eMedicationsEMedicationsMedicationGroupEMedicationsDosageGroup;
using MedicationDosage2024 = nemsis334ems.eMedicationsEMedicationsMedicationGroupEMedicationsDosageGroupEMedications05;
using MedicationDosageUnits2024 = nemsis334ems.eMedicationsEMedicationsMedicationGroupEMedicationsDosageGroupEMedications06;
using eMedications01 = nemsis334ems.eMedicationsEMedicationsMedicationGroupEMedications01;
using eMedications02 = nemsis334ems.eMedicationsEMedicationsMedicationGroupEMedications02;
using eMedications03 = nemsis334ems.eMedicationsEMedicationsMedicationGroupEMedications03;
using eMedications07 = nemsis334ems.eMedicationsEMedicationsMedicationGroupEMedications07;
using eMedications08 = nemsis334ems.eMedicationsEMedicationsMedicationGroupEMedications08;
using eMedications09 = nemsis334ems.eMedicationsEMedicationsMedicationGroupEMedications09;
using eMedications10 = nemsis334ems.eMedicationsEMedicationsMedicationGroupEMedications10;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using nemsisbase;

public partial class evteZaPCR : NorraTiaSetHeaderPatientCareReport {
    #region "eMedications MedicationGroup"

    /// <summary>
    /// Builds the eMedications medication groups
    /// </summary>
    /// <param name="PCRMedications">Data table with medications given during PCR</param>
    public eMedicationsEMedicationsMedicationGroup[] Medications(bool patientNotApplicable, bool treatmentNotApplicable, DataTable PCRMedications)
    {
        
        List<eMedicationsEMedicationsMedicationGroup> listMedications = new List<eMedicationsEMedicationsMedicationGroup>(); //Initialize Medication Group List
        // hasNA is used only at the end, to choose not-applicable rather than not-recorded values
        // for the fallback null group; it does not change how negatives or medication rows are
        // exported.
        bool hasNA = false; //is PCR not-applicable
        //If patient is NotApplicable or treatmentNotApplicable, set hasNA
        if (patientNotApplicable || treatmentNotApplicable)
        {
            hasNA = true;
        }
        
        //Negative checks for Medications in Pertinent Negatives Table
        //retrieve pertinent negatives
        foreach (DataRow negativeMethod in db.GetRows("PR_NEGATIVE", "ELEMENT='eMedications.03' AND EVENTID is null",""))
        {
            // Pertinent negatives with a null EVENTID are not tied to any administration event, so
            // each becomes its own group: time and telephone order are not recorded, and elements
            // 07 through 10 are fixed to not applicable.
            eMedicationsEMedicationsMedicationGroup medsGroup = new eMedicationsEMedicationsMedicationGroup();
            
            var eMedications01 = new eMedications01();
            
            var eMedications03 = new eMedications03();
            var skipTheMedication = false;
            
            eMedications01.NV = NOTRECORDED;
            medsGroup.eMedications01 = eMedications01;

            var eMedications02 = new eMedications02();
            eMedications02.NV = NOTRECORDED;
            medsGroup.eMedications02 = eMedications02;
            
            //process MedicationAdministered data for negative medications
            ProcessMedicationAdministeredForPNMeds(eMedications03, negativeMethod, ref skipTheMedication);
            //check if we're supposed to skip this medication
            if (!skipTheMedication)
            {
                // Only negatives whose MED_ID mapped to a code reach here, because
                // ProcessMedicationAdministeredForPNMeds sets skipTheMedication for the NY data
                // set and for unmapped IDs, and those rows leave no group at all.
                medsGroup.eMedications03 = eMedications03;

                medsGroup.eMedications04Specified = false;

                // A route is attempted only when MED_ROUTE is non-empty, and a parsed enum value
                // of 0 is treated as no route, so eMedications04Specified stays false and the
                // element is omitted.
                if (!string.IsNullOrEmpty(negativeMethod["MED_ROUTE"].ToString()))
                {
                    medsGroup.eMedications04 = ProcessMedicationAdministeredRoute(negativeMethod["MED_ROUTE"].ToString());
                    if (medsGroup.eMedications04 != 0) { medsGroup.eMedications04Specified = true; }
                }

                // The negative's dose and unit go through the same unit mapping and scaling as
                // administered medications.
                medsGroup.eMedicationsDosageGroup = ProcesseMedication05And06(negativeMethod["MED_DOSE"].ToString(), negativeMethod["MED_DOSEUNIT"].ToString());

                var eMedication07 = new eMedications07();
                eMedication07.NV = NOTAPPLICABLE;
                medsGroup.eMedications07 = eMedication07;

                // eMedications08 is an array element, so a single not-applicable entry is wrapped
                // in a one-item array.
                List<eMedications08> eMedication08 = new List<eMedications08>();
                eMedications08 item = new eMedications08();
                item.NV = NOTAPPLICABLE;
                eMedication08.Add(item);
                medsGroup.eMedications08 = eMedication08.ToArray();

                var eMedication09 = new eMedications09();
                eMedication09.NV = NOTAPPLICABLE;
                medsGroup.eMedications09 = eMedication09;

                var eMedication10 = new eMedications10();
                eMedication10.NV = NOTAPPLICABLE;
                medsGroup.eMedications10 = eMedication10;

                medsGroup.eMedications11Specified = false;

                listMedications.Add(medsGroup);
            }

        }

        //retrieve PCR medications
        foreach (DataRow medRow in PCRMedications.Rows)
        {
            // ProcessMedicationAdministered sets this when the drug in FIELD3 can't be mapped; the
            // group is still fully built but is left out of the list at the end.
            var skipTheMedication = false; //Indicates whether a medication should be skipped because the element doesn't apply
            
            
            eMedicationsEMedicationsMedicationGroup medGroup = new eMedicationsEMedicationsMedicationGroup();
            var eMedications01 = new eMedications01();
            string medEventID = medRow["EVENTID"].ToString();
            // Three states: null when DT is blank, true for a pseudo-PTA time or when IsPTA
            // accepts the DT/PTA pair, false otherwise; it later becomes eMedications02.
            bool? isValidMedTimeForTA=null;


            if (medRow["DT"] != null && !string.IsNullOrWhiteSpace(medRow["DT"].ToString()))
            {
                // A pseudo-PTA time is not exported as a time at all, yet it still counts as prior
                // to arrival for eMedications02.
                if (IsPseudoPTA(medRow["DT"].ToString()))
                {
                    // We will fail validation because this time slightly technically doesn't exist, but is an C_PTA specifically for 25 minutes and 1 second after 12 AM.
                    eMedications01.NV = NOTRECORDED;
                    isValidMedTimeForTA = true;
                }
                else
                {
                    eMedications01.Value = TZString(medRow["DT"].ToString());
                    isValidMedTimeForTA = IsPTA(medRow["DT"].ToString(),medRow["PTA"].ToString());
                }
                
                
            }
            else
            {
                eMedications01.NV = NOTRECORDED;
            }

            medGroup.eMedications01 = eMedications01;

            //process Ordering Telephone Physician
            var eMedications02 = new eMedications02();
            
            // Trace: blank DT leaves the flag null and gives not recorded; a DT that IsPTA accepts
            // gives Yes; a DT it rejects gives No.
            if (!isValidMedTimeForTA.HasValue)
            {
                eMedications02.NV = NOTRECORDED;
            }
            else
            {
                if (isValidMedTimeForTA == true)
                {
                    eMedications02.Value = YesNoValues.Yes;
                }
                else
                {
                    eMedications02.Value = YesNoValues.No;
                }
            }

            medGroup.eMedications02 = eMedications02;
            
            //process Medication Administered
            medGroup.eMedications03 = ProcessMedicationAdministered(medRow, medEventID, ref skipTheMedication);

            // Off by default so the route is omitted unless the data set reports it and FIELD2
            // maps to a valid code.
            medGroup.eMedications04Specified = false;

            if (dsContains("eMedications.04"))
            {
                // FIELD2 is used only when TB_MEDS_ROUTES holds a nemsis3 ID for it, and a parse
                // result of 0 still keeps the element omitted.
                if (!string.IsNullOrEmpty(medRow["FIELD2"].ToString()) && !string.IsNullOrEmpty(db.StandardLookupByValue("TB_MEDS_ROUTES", medRow["FIELD2"].ToString(), "nemsis3", "ID"))) {
                    medGroup.eMedications04 = ProcessMedicationAdministeredRoute(medRow["FIELD2"].ToString());
                    if (medGroup.eMedications04 != 0) { medGroup.eMedications04Specified = true; }
                }
                
            }

            // FIELD1 holds the dose amount and FIELD6 the ID of the chosen dose unit; unit lookup
            // and scaling happen together in one helper.
            medGroup.eMedicationsDosageGroup = ProcesseMedication05And06(medRow["FIELD1"].ToString(), medRow["FIELD6"].ToString());

            var eMedications07 = new eMedications07();
            // The checks run in order: empty gives not recorded, 25 gives not applicable before
            // the below-one test, 0 or a negative number gives not recorded, and any other value
            // is looked up in TB_NHTSA_RESPONSETO and parsed into Response ignoring case.
            if (string.IsNullOrEmpty(medRow["RESPONSE"].ToString())) {
                eMedications07.NV = NOTRECORDED;
            } else if (Convert.ToInt32(medRow["RESPONSE"]) == 25) {
                eMedications07.NV = NOTAPPLICABLE;
            } else if (Convert.ToInt32(medRow["RESPONSE"]) < 1) {
                eMedications07.NV = NOTRECORDED;
            } else {
                eMedications07.Value = (Response)EnumParse(typeof(Response), db.NEMSISLookupByValue("TB_NHTSA_RESPONSETO", medRow["RESPONSE"].ToString(), "nemsis3"), true);
            }
            medGroup.eMedications07 = eMedications07;

            // FIELD4 is passed on to narrow the complications to one MEDFIELD of this event.
            medGroup.eMedications08 = MedComplications(medRow, medEventID, medRow["FIELD4"]);

            if (dsContains("eMedications.09"))
            {
                eMedications09 eMedications09 = new eMedications09();
                // Precedence for eMedications09: not-reporting setting, then a blank user ID gives
                // not recorded, then a stored state ID, then the fallbacks for user ID "-1" and
                // others.
                if (db.SendNotReporting("eMedications.09")) {
                    eMedications09.NV = NOTREPORTING;
                } else if (string.IsNullOrEmpty(medRow["ID"].ToString())) {
                    eMedications09.NV = NOTRECORDED;
                } else {
                    //check to see if a state uuid has already been assigned
                    string userStateID = db.UserStateID(nemsisDataSet, medRow["ID"].ToString(), prid, exportUUIDAsStateID); //grabs state uuid if it exists
                    // A state ID already assigned to the user wins and is run through Format for
                    // this element.
                    if (!string.IsNullOrEmpty(userStateID)) {
                        eMedications09.Value = Format("eMedications.09", userStateID);
                    } else {
                        // For user ID "-1" only the NY and MS data sets get the literal "-00001";
                        // every other data set, and any other user without a state ID, gets not
                        // applicable.
                        if (medRow["ID"].ToString().Equals("-1")) {
                            if (nemsisDataSet.Equals("NY") || nemsisDataSet.Equals("MS"))
                            {
                                eMedications09.Value = "-00001";
                            } else
                            {
                                eMedications09.NV = NOTAPPLICABLE;
                            }
                        } else
                        {
                            eMedications09.NV = NOTAPPLICABLE;
                        }
                        
                    }
                }

                medGroup.eMedications09 = eMedications09;
            }

            // Precedence for eMedications10: the row's explicit ROLE_PERFORMED, then a fixed code
            // for user ID "-1", then the PERFORMED_BY column of the user's state level record.
            string performedBy = "";
            if (!string.IsNullOrEmpty(medRow["ROLE_PERFORMED"].ToString()))
            {
                performedBy = medRow["ROLE_PERFORMED"].ToString();
            } else if (medRow["ID"].ToString().Equals("-1"))
            {
                // The fixed code is passed through ProcessMedicationPerformedBy like any stored
                // role.
                performedBy = "9905019";
            } else
            {
                // The user's state level record supplies the role when the row itself holds none.
                performedBy = db.UserStateLevel(nemsisDataSet, medRow["ID"].ToString(), prid)["PERFORMED_BY"].ToString();
            }

            // The resulting code is version-mapped and parsed into EMSCaregiverLevel inside
            // ProcessMedicationPerformedBy.
            medGroup.eMedications10 = ProcessMedicationPerformedBy(performedBy);

            //Medication Authorization
            if (dsContains("eMedications.11"))
            {
                // A blank consult event or the value "-25" leaves eMedications11 omitted, as does
                // a MedicalConsult result of 0.
                if (!string.IsNullOrEmpty(medRow["CONSULT_EVENTID"].ToString()) && !medRow["CONSULT_EVENTID"].ToString().Equals("-25"))
                {
                    TxAuthorization medicationTreatmentAuthorization = this.MedicalConsult(medRow, medEventID);
                    if (medicationTreatmentAuthorization != 0)
                    {
                        medGroup.eMedications11 = medicationTreatmentAuthorization;
                        medGroup.eMedications11Specified = true;
                    } else
                    {
                        medGroup.eMedications11Specified = false;
                    }
                    
                } else
                {
                    medGroup.eMedications11Specified = false;
                }
            } else
            {
                medGroup.eMedications11Specified = false;
            }

            // Only a positive consult event ID is looked up; the first PR_PROCEDURES.FIELD1 value
            // for that event becomes eMedications12, while a missing procedure logs an error and
            // leaves eMedications12 unset without dropping the medication.
            if (dsContains("eProcedures.12") && !string.IsNullOrEmpty(medRow["CONSULT_EVENTID"].ToString()) && (Convert.ToInt32(medRow["CONSULT_EVENTID"]) > 0))
            {
                if (db.GetValues("PR_PROCEDURES.FIELD1.EVENTID="+ medRow["CONSULT_EVENTID"]?.ToString()).Count < 1)
                {
                    db.LogError("Medication Authorization has been removed and re-added, however medications were not corrected. Please verify/re-save all medication authorizations.");
                }
                else
                {
                    medGroup.eMedications12 = db.GetValues("PR_PROCEDURES.FIELD1.EVENTID=" + medRow["CONSULT_EVENTID"]?.ToString()).First<string>();
                }
            }

            // A skipped medication has already run all its lookups and possible log entries; it is
            // simply not added.
            if (!skipTheMedication) //Don't add the Medication Administered to the Medications List if skipTheMedication is true
            listMedications.Add(medGroup);
        }
        //Check to see if any medication values were given
        medsGiven = true;
        // medsGiven is set true before this check and false only when the fallback null group is
        // the sole entry.
        if (listMedications.Count < 1)
        {
            var medGroup = NullMedications(hasNA);
            listMedications.Add(medGroup);
            medsGiven = false; //indicates that no medication has been given (none aside from the Null Medication have been added)
        }
        return listMedications.ToArray();
    }

    /// <summary>
    /// Processes eMedications.03 for negative medications
    /// </summary>
    /// <param name="negativeRow">Negative data row</param>
    private void ProcessMedicationAdministeredForPNMeds(eMedications03 e03, DataRow negativeRow, ref bool skipThisMedication)
    {
        // Negatives always use the plain NEMSIS3 column, with no PA-specific column as
        // ProcessMedicationAdministered has.
        string nemsisVersion = "NEMSIS3";
        
        string id = db.StandardLookupByValue("TB_PL_MEDS", negativeRow["MED_ID"].ToString(), nemsisVersion, "ID");
        // Under version 3.5.0 an ID missing from the NEMSIS3 column is retried in the
        // NEMSIS35_SNOMED column.
        if ((NEMSIS3VERSION == "3.5.0") && (string.IsNullOrEmpty(id))) {
            id = db.StandardLookupByValue("TB_PL_MEDS", negativeRow["MED_ID"].ToString(), "NEMSIS35_SNOMED", "ID");
        }
        if (nemsisDataSet.Equals("NY") || string.IsNullOrEmpty(id)) { //NY-tx-241, no pertinent negative for enteral nutrition, TB_PL_MEDS no longer used for medications in 2024.
            e03.NV = NOTRECORDED;
            skipThisMedication = true;
        } else if (nemsisDataSet.Equals("NH")) //NHSIC
            {
            // For NH the mapped code must also exist in pr_ext_nh_values_v3 for this element;
            // single quotes are doubled for the filter, and a missing code gives not recorded
            // without skipping the negative.
            DataRow[] row = db.QueryCodeTable("pr_ext_nh_values_v3", "nemsis_element='eMedication.03' and code='" + id.Replace("'", "''") + "'", "code", false);
            if (row.Length > 0) {
                e03.PN = negativeRow["CODE"].ToString();
                e03.Value = row[0]["CODE"].ToString();
            } else {
                e03.NV = NOTRECORDED;
            }
        } else {//default
            // GetNegative fills e03 from the PR_NEGATIVE code for this MED_ID, and the mapped drug
            // ID is added as the value only when IsNegative accepts the row's CODE.
            GetNegative(e03, "PR_NEGATIVE.CODE.ELEMENT = 'eMedications.03' AND MED_ID = '" + negativeRow["MED_ID"].ToString() + "'", "eMedications.03");
            if (IsNegative(negativeRow["CODE"].ToString())) {
                e03.Value = id;
            }
        }
    }

    /// <summary>
    /// Processes eMedications.03
    /// </summary>
    /// <param name="medRow">Medication record</param>
    /// <returns>eMedications.03</returns>
    private eMedications03 ProcessMedicationAdministered(DataRow medRow, string eventID, ref bool skipThisMedication)
    {
        // Precedence: a pertinent negative linked to the event, then a blank FIELD3, then the drug
        // lookup.
        eMedications03 e03 = new eMedications03();
        // A pertinent negative recorded for this event replaces the drug code entirely, even when
        // FIELD3 holds a drug.
        if (db.GetValues(PERTNEG("eMedications.03", eventID)).Count > 0) 
        {
            GetNegative(e03, PERTNEG("eMedications.03", eventID), "");
        } 
        else if (string.IsNullOrEmpty(medRow["FIELD3"].ToString())) 
        {
            // A blank FIELD3 gives not recorded but leaves skipThisMedication false, so the group
            // is still exported; only a FIELD3 that fails to map is dropped.
            e03.NV = NOTRECORDED;
            
        } 
        else 
        {
            string nemsisVersion = "NEMSIS3";
            // The PA data set reads its drug codes from its own lookup column.
            if (nemsisDataSet.Equals("PA")) {
                nemsisVersion = "NEMSIS3_PA";
            }

            string id = db.StandardLookupByValue("TB_MEDS", medRow["FIELD3"].ToString(), nemsisVersion, "ID");
            //Checks to see if export should be using 3.5
            if ((NEMSIS3VERSION == "3.5.0") && (string.IsNullOrEmpty(id))) {
                id = db.StandardLookupByValue("TB_MEDS", medRow["FIELD3"].ToString(), "NEMSIS35_SNOMED", "ID");
            }
            
            // No mapping in either column means the medication is marked to be skipped by the
            // caller.
            if (string.IsNullOrEmpty(id))
            {
                e03.NV = NOTRECORDED;
                skipThisMedication = true;
            }
            else 
            {
                // NH administered drugs use the same pr_ext_nh_values_v3 check as NH negatives,
                // but set no PN.
                if (nemsisDataSet.Equals("NH")) {
                    DataRow[] row = db.QueryCodeTable("pr_ext_nh_values_v3", "nemsis_element='eMedication.03' and code='" + id.Replace("'", "''") + "'", "code", false);
                    if (row.Length > 0) {
                        e03.Value = row[0]["CODE"].ToString();
                    } else {
                        e03.NV = NOTRECORDED;
                    }
                } else {
                e03.Value = id;
                }    
            }
        }
            
        //Ketamine remap error workaround for PA pending discussion
        if (nemsisDataSet.Equals("PA") && e03.Value != null && e03.Value.Equals("125464"))
        {
            e03.Value = "373902";
        }

        return e03;
    }

    /// <summary>
    /// Processes eMedications.08
    /// </summary>
    /// <param name="dr">Medication data row</param>
    private eMedications08[] MedComplications(DataRow dr, string eventID, object MedFieldObj)
    {
        // Builds eMedications08 entries from PR_PROC_COMPLICATIONS for one event, optionally
        // narrowed by MEDFIELD, and from eMedications.08 custom elements when present.
        List<eMedications08> listOfProcedureComplications = new List<eMedications08>();
        var medComp = new eMedications08();

        string medFldWhereClause = "";
        // Single quotes are stripped, not doubled, before MEDFIELD is placed in the filter; a
        // blank value adds no MEDFIELD filter.
        if (MedFieldObj != null && !string.IsNullOrWhiteSpace(MedFieldObj.ToString())) {
            medFldWhereClause = " AND MEDFIELD='" + MedFieldObj.ToString().Replace("'","") + "'";
        }

        // With no complication rows the result is one not-recorded entry, and the loop below then
        // adds nothing.
        if (db.GetRows("PR_PROC_COMPLICATIONS", "EVENTID = " + eventID + medFldWhereClause, "").Length < 1) {
            medComp.NV = NOTRECORDED;
            listOfProcedureComplications.Add(medComp);
        }
        
        //get Complications from PR complications table
        List<string> checkForDup = new List<string>();
        // The rows are queried a second time with the same filter; eventID is placed in the filter
        // unquoted.
        foreach (DataRow row in db.GetRows("PR_PROC_COMPLICATIONS", "EVENTID=" + eventID + medFldWhereClause, ""))
        {
            string enumString;
            enumString = db.NEMSISLookupByValue("TB_NHTSA_COMPLICATIONS", row["COMPLICATION"].ToString(), "nemsis3");
            bool isNull = true;
            // The custom element search uses only the event and the MEDFIELD filter, not the
            // current row, so every pass finds the same custom element.
            DataRow row35 = customElements.Search("eMedications.08", ref isNull, eventID, null, medFldWhereClause);
            if (row35 != null && !isNull) {
                foreach (DataRow record in customElements.Values(row35["ID"].ToString(), "")) {
                    // Correlation IDs are deduplicated across passes, and medComp is replaced
                    // after each add so every entry is a separate object.
                    if (!checkForDup.Contains(record["CORRELATIONID"].ToString())) {
                        checkForDup.Add(record["CORRELATIONID"].ToString());
                        medComp.CorrelationID = record["CORRELATIONID"].ToString();
                        medComp.NV = NOTRECORDED;
                        listOfProcedureComplications.Add(medComp);
                        medComp = new eMedications08();
                    }
                }
            }

            // Rows with no custom element found go through the enum path; rows whose custom
            // element was found add no entry of their own.
            if (isNull) {
                MedicationComplication parseEnum;
                // The nemsis3 lookup result is tried directly as a MedicationComplication name
                // before the fallback.
                if (Enum.TryParse(enumString, out parseEnum)) {
                    medComp.Value = parseEnum;
                } else {
                    // The fallback finds the complication's NAME, then the code table row with
                    // that NAME and code 'm', and parses "Item" plus its NEMSIS3 column.
                    string key = db.StandardLookupByValue("TB_NHTSA_COMPLICATIONS", row["COMPLICATION"].ToString(), "NAME", "ID");
                    DataRow[] rows = db.QueryCodeTable("TB_NHTSA_COMPLICATIONS", "NAME='" + (key ?? "").Replace("'", "''") + "' and code='m'", "*", false);
                    if (rows != null && rows.Length > 0) {
                        medComp.Value = (MedicationComplication)EnumParse(typeof(MedicationComplication), "Item" + rows[0]["NEMSIS3"].ToString(), true);
                    } else {
                        // No matching code table row logs a warning and still adds a not-recorded
                        // entry.
                        db.LogWarning("No matching medication complication for " + key);
                        medComp.NV = NOTRECORDED;
                    }
                } 
                listOfProcedureComplications.Add(medComp);
                medComp = new eMedications08();
            }

        }
        return listOfProcedureComplications.ToArray();
    }

    /// <summary>
    /// Processes eMedications.04
    /// </summary>
    /// <param name="routeID">The eMedications.04 id.</param>
    /// <returns>eMedications.04</returns>
    private CurrentMedicationAdministrationRoute ProcessMedicationAdministeredRoute(string routeID)
    {
        // The local route ID maps to a nemsis3 ID, which GetNemsisCodeBasedOnNemsisCodeVersion may
        // replace for the active code version before parsing "Item" plus the code.
        string nemsisId = db.StandardLookupByValue("TB_MEDS_ROUTES", routeID, "nemsis3", "ID");
        nemsisId = GetNemsisCodeBasedOnNemsisCodeVersion(nemsisId, "TB_MEDS_ROUTES", "ID = " + routeID, "");
        return (CurrentMedicationAdministrationRoute)EnumParse(typeof(CurrentMedicationAdministrationRoute), "Item" + nemsisId, true);
    }

    /// <summary>
    /// Processes eMedications.05 and eMedications.06
    /// </summary>
    /// <returns>DosageGroup</returns>
    private MedicationDosageGroup2024 ProcesseMedication05And06(string dosage, string idOfSelectedDosageUnit)
    {
        // isConversionRequiredForMGPerHR starts true and can be turned off only by the unit
        // helper; multiplyFactor applies only when its lookup parsed.
        bool isConversionRequiredForMGPerHR = true;
        decimal multiplyFactor = 1;
        bool isConversionFactor = false;

        var dosageGroup = new MedicationDosageGroup2024();
        var dosageAmount = new MedicationDosage2024();

        // A factor that fails to parse leaves isConversionFactor false, so the dose is never
        // scaled by the zero that TryParse stores.
        isConversionFactor = decimal.TryParse(db.StandardLookupByValue("TB_NHTSA_DOSEUNIT", idOfSelectedDosageUnit, "NEMSIS_MULTIPLY_FACTOR", "ID"), out multiplyFactor);

        // The unit is resolved before the dose because it may turn off scaling for the dose.
        MedicationDosageUnits2024 dosageUnit = ProcesseMedication06(idOfSelectedDosageUnit, ref isConversionRequiredForMGPerHR);
        if (string.IsNullOrEmpty(dosage)) {
            dosageAmount.NV = NOTRECORDED;
        } else {
            decimal t;
            // Worked example: dose "2.5" with a factor of 1000 becomes "2500.000"; dose "0.5"
            // without scaling becomes ".500", since "#" drops a zero integer part.
            if (decimal.TryParse(dosage,out t)) {
                if (isConversionFactor && isConversionRequiredForMGPerHR) {
                    t = t * multiplyFactor;
                }
                dosageAmount.Value = t.ToString("#.000");
            } else {
                // A dose that is not a number gives not applicable, while an empty dose gives not
                // recorded.
                dosageAmount.NV = NOTAPPLICABLE;
            }
            
        }

        dosageGroup.eMedications05 = dosageAmount;
        dosageGroup.eMedications06 = dosageUnit;

        return dosageGroup;
    }

    /// <summary>
    /// Processes eMedications.06
    /// </summary>
    /// <returns>MedicationDosageUnits</returns>
    private MedicationDosageUnits2024 ProcesseMedication06(string idOfSelectedDosageUnit, ref bool isConversionRequiredForMGPerHR)
    {
        // A blank unit ID, or one with no NEMSIS3_EMEDS code, gives not recorded; otherwise the
        // code is checked for a null value, version-mapped and parsed into MedicationDosageUnits.
        var dosageUnit = new MedicationDosageUnits2024();
        if (string.IsNullOrEmpty(idOfSelectedDosageUnit) || string.IsNullOrEmpty(db.StandardLookupByValue("TB_NHTSA_DOSEUNIT", idOfSelectedDosageUnit, "NEMSIS3_EMEDS", "ID"))) {
            dosageUnit.NV = NOTRECORDED;
        } else {
            string nemsisCode = db.StandardLookupByValue("TB_NHTSA_DOSEUNIT", idOfSelectedDosageUnit, "NEMSIS3_EMEDS", "ID");
            // If the mapped code is itself a null value, it is copied into NV instead of being
            // parsed as a unit.
            if (IsNull(nemsisCode)) {
                dosageUnit.NV = nemsisCode;
            } else {
                // A NEMSIS3_CODE_VERSION_MEDS entry replaces the code with the one
                // CodeVersionLookup returns for the active version.
                string nemsisCodeVer = db.StandardLookupByValue("TB_NHTSA_DOSEUNIT", idOfSelectedDosageUnit, "NEMSIS3_CODE_VERSION_MEDS", "ID");
                if (!string.IsNullOrEmpty(nemsisCodeVer)) {
                    nemsisCode = db.CodeVersionLookup(NEMSIS3VERSION, nemsisCodeVer, "");
                }
                dosageUnit.Value = (MedicationDosageUnits)EnumParse(typeof(MedicationDosageUnits), "Item" + nemsisCode, true);
                // For this one unit code under version 3.5.0 the dose is sent unscaled.
                if (nemsisCode.Equals("3706055") && NEMSIS3VERSION.Equals("3.5.0")) {
                    isConversionRequiredForMGPerHR = false;
                }
            }

        }

        return dosageUnit;
    }

    /// <summary>
    /// Processes eMedications.10
    /// </summary>
    /// <returns>PerformedBy</returns>

    private eMedications10 ProcessMedicationPerformedBy(string performedBy)
    {
        // Order: the not-reporting setting, then a code mapped through TB_NEMSIS3_PERFORMED_BY for
        // the active version, then not recorded for a blank input.
        var ePerformedBy = new eMedications10();
        string nemsisId = string.Empty;

        if (db.SendNotReporting("eMedications.10")) {
             ePerformedBy.NV = NOTAPPLICABLE;//7701003
        } else if (!string.IsNullOrEmpty(performedBy)) {
            nemsisId = GetNemsisCodeBasedOnNemsisCodeVersion(performedBy, "TB_NEMSIS3_PERFORMED_BY", "ID=" + performedBy, "");
            // A mapped code that is itself a null value goes into NV instead of being parsed into
            // EMSCaregiverLevel.
            if (IsNull(nemsisId)) {
                ePerformedBy.NV = nemsisId;
            }
            else {
                ePerformedBy.Value = (EMSCaregiverLevel)EnumParse(typeof(EMSCaregiverLevel), "Item" + nemsisId, true);
            }
            
        } else {
            ePerformedBy.NV = NOTRECORDED;
            }

        return ePerformedBy;
    }

    /// <summary>
    /// Send Null Medications if there are no Medication given during PCR
    /// </summary>
    /// <returns>Null Medications</returns>
    public eMedicationsEMedicationsMedicationGroup NullMedications(bool isNA)
    {
        // Builds the single placeholder group used when no medication or negative was exported;
        // each element gets not applicable when isNA is true and not recorded otherwise.
        var medicationGroup = new eMedicationsEMedicationsMedicationGroup();

        var eMedications01 = new eMedications01();
        string nv = NOTRECORDED;
        string na = NOTAPPLICABLE; 
        if (isNA) {
            eMedications01.NV = na;
        } else {
            eMedications01.NV = nv;
        }
        
        medicationGroup.eMedications01 = eMedications01;

        var eMedications02 = new eMedications02();
        if (isNA) {
            eMedications02.NV = na;
        } else {
            eMedications02.NV = nv;
        }
        medicationGroup.eMedications02 = eMedications02;

        var eMedications03 = new eMedications03();
        if (isNA && !nemsisDataSet.Substring(0, 2).Equals("PA"))
        {
            eMedications03.NV = na;
        }
        else
        { //PA didn't accept N/A answer
            eMedications03.NV = nv;
        }
        medicationGroup.eMedications03 = eMedications03;
        
        // Route and authorization are left out entirely rather than given null values.
        medicationGroup.eMedications04Specified = false;

        var eMedications05And06 = new MedicationDosageGroup2024();
        var eMedications05 = new MedicationDosage2024();
        var eMedications06 = new MedicationDosageUnits2024();
        if (isNA) {
            eMedications05.NV = na;
            eMedications06.NV = na;
        } else {
            eMedications05.NV = nv;
            eMedications06.NV = nv;
        }
        eMedications05And06.eMedications05 = eMedications05;
        eMedications05And06.eMedications06 = eMedications06;
        medicationGroup.eMedicationsDosageGroup = eMedications05And06;

        var eMedications07 = new eMedications07();
        if (isNA) {
            eMedications07.NV = na;
        } else {
            eMedications07.NV = nv;
        }
        medicationGroup.eMedications07 = eMedications07;

        // eMedications08 is an array, so the placeholder is a one-item array.
        var eMedications08 = Enumerable.Range(0, 1).Select(_ => new eMedications08()).ToArray();
        if (isNA) {
            eMedications08[0].NV = na;
        } else {
            eMedications08[0].NV = nv;
        }
        medicationGroup.eMedications08 = eMedications08;

        if (dsContains("eProcedures.09")) {
            var eProcedure09 = new eMedications09();
            if (isNA) {
                eProcedure09.NV = na;
            } else {
                eProcedure09.NV = nv;
            }
            medicationGroup.eMedications09 = eProcedure09;
        }

        var eMedications10 = new eMedications10();
        if (isNA) {
            eMedications10.NV = na;
        } else {
            eMedications10.NV = nv;
        }
        medicationGroup.eMedications10 = eMedications10;

        // eMedications11 is left out; its Specified flag controls whether it is written.
        medicationGroup.eMedications11Specified = false;

        return medicationGroup;
    }

    #endregion
    #region eNarrative Section

    /// <summary>
    /// Wrapper function for populating Narrative Group element..
    /// </summary>
    public eNarrative Narrative(DispositionUtil disposition)
    {
        // Builds eNarrative.01, preferring the stored narrative and otherwise composing one from
        // run data.
        eNarrative n = new eNarrative();
        eNarrativeENarrative01 n01 = new eNarrativeENarrative01();

        if (dsContains("eNarrative.01"))
        {
            // check if Narrative data exists
            if (!TryGetNarrative(ref n01) || nemsisDataSet.StartsWith("NY"))
            {
                // The NY data set always rebuilds from run data, even when a stored narrative was
                // read; both paths feed the shared narrativeBuilder, so the rebuild starts after
                // the stored text was already passed to it.
                GetRunNarrative(disposition, ref n01);
            }

            // Content clears any NV set on an earlier path, such as a stored NV followed by the NY
            // rebuild.
            if (!string.IsNullOrWhiteSpace(n01.NarrativeContent))
            {
                n01.NV = null;
            }
        } else
        {
            n01.NV = NOTREPORTING; //narrative must have a value for 2024 appendix 1.2
        }

        
        n.eNarrative01 = n01;

        return n;
    }

    /// <summary>
    /// Attempts to get Narrative data.
    /// </summary>
    private bool TryGetNarrative(ref eNarrativeENarrative01 e01)
    {
        // A PR_PG_NARRATIVE setting that contains the character "0" disables the stored narrative,
        // forcing the rebuilt one.
        if (ServiceInfo["PR_PG_NARRATIVE"].ToString().Contains("0"))
        {
            return false;
        }

        // Only the first PR_NARRATIVE row for this report is used.
        DataTable dt = db.QueryPRTable("PR_NARRATIVE", prid.ToString(), false);

        if (dt?.Rows?.Count > 0)
        {
            string nv = dt.Rows[0]["NV"].ToString();
            string narrative = dt.Rows[0]["NARRATIVE"].ToString();

            // A stored NV wins over stored text; a row with neither gives not recorded, and any
            // present row counts as success.
            if (!string.IsNullOrWhiteSpace(nv))
            {
                e01.NV = nv;
            } else if (!string.IsNullOrWhiteSpace(narrative))
            {
                narrativeBuilder.AppendNarrative(narrative.ToString());
                e01.NarrativeContent = narrativeBuilder.GetNarrative();
            } else
            {
                e01.NV = NOTRECORDED;
            }
        }
        else
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Attempts to build a narrative out of all the run narrative data and notes.
    /// </summary>
    private void GetRunNarrative(DispositionUtil disposition, ref eNarrativeENarrative01 e01)
    {
        // The result depends on whether the disposition makes a narrative applicable, whether any
        // text was built, and the NJAutoPopulateEmpty setting.
        bool narrativeNotApplicable = !disposition.NarrativeApplicable;

        // append chief complaint and dispatch narrative
        narrativeBuilder.AppendNarrative(BuildDefaultNarrative());
        // The builder's whole content is used, trimmed, so anything appended earlier in the export
        // is included.
        string narrative = narrativeBuilder.GetNarrative().Trim();
        // The fallback text is the outcome name and the category name joined by one space.
        string secondaryImpression = db.StandardLookup("PR_MAIN.OUTCOME", "NAME") + " " + db.StandardLookup("PR_MAIN.CATEGORY", "NAME");
        // With no text, NJAutoPopulateEmpty puts the fallback text in place of not applicable or
        // not recorded.
        if (narrativeNotApplicable && string.IsNullOrEmpty(narrative))
        {
            if (NJAutoPopulateEmpty)
            {
                e01.NarrativeContent = secondaryImpression;
            }
            else
            {
                e01.NV = NOTAPPLICABLE;
            }
        }
        else if (string.IsNullOrEmpty(narrative))
        {
            if (NJAutoPopulateEmpty)
            {
                e01.NarrativeContent = secondaryImpression;
            }
            else
            {
                e01.NV = NOTRECORDED;
            }
        }
        else
        {
            e01.NarrativeContent = narrative.Trim();
        }
        //NY appears to require a 25 minimum character count both for the base eNarrative.01 and State.
        if (string.IsNullOrEmpty(e01.NarrativeContent) && nemsisDataSet.Equals("NY"))
        {
            // A fresh object drops any NV, and padding brings the text up to 25 characters; for
            // example a 10-character fallback gets 15 dots, while text of 25 or more stays
            // unchanged.
            e01 = new eNarrativeENarrative01();
            e01.NarrativeContent = secondaryImpression.PadRight(25, '.'); //NY enters in periods to meet the min character count.
        }
    }

    /// <summary>
    /// Returns a string containing the chief complaint, dispatch comments, and all run narrative comments.
    /// </summary>
    private String BuildDefaultNarrative()
    {
        // Builds PR_MAIN.HPI followed by each V_RUN_NARRATIVE comment, each joined by a single
        // space.
        string narrative = db.GetValue("PR_MAIN.HPI");

        foreach (DataRow row in db.QueryPRTable("V_RUN_NARRATIVE", prid.ToString(), false).Rows)
        {
            narrative += ' ' + (row["COMMENTS"]?.ToString());
        }
        // The result is cut to its first 10000 characters.
        return narrative.Substring(0, Math.Min(10000, narrative.Length));
    }
    #endregion

    /// <summary>
    /// Builds eOther from QA flags, registry candidates, crew members, disasters, the completing
    /// user, attachments and signatures.
    /// </summary>
    public eOther NEMSISOther()
    {
        eOther eOther = new eOther();

        if (dsContains("eOther.01"))
        {
            // Review is flagged Yes when any QA flag on the report has a type whose
            // QAFLAG_TYPE_CODE is 'N'; the loop keeps going after the first match.
            List<string> flags = db.GetValues("PR_QAFLAG.FLAG_TYPE");
            bool reviewRequired = false;
            foreach (string flag in flags) {
                if (db.QueryCodeTable("v_tb_prqa_flag_type", "ID = '" + (flag ?? "").Replace("'", "''") + "' AND QAFLAG_TYPE_CODE='N'", "*", false).Length != 0) {
                    reviewRequired = true;
                }
            }
            if (reviewRequired) {
                eOther.eOther01 = YesNoValues.Yes;
            } else {
                eOther.eOther01 = YesNoValues.No;
            }
            eOther.eOther01Specified = true;
        } else
        {
            eOther.eOther01Specified = false;
        }

        //child element 2 is seperate
        if (dsContains("eOther.02") && db.GetValues("PR_REGISTRY_CANDIDATE.ID").Count > 0)
        {
            // Each registry candidate ID is mapped through TB_NHTSA_REGCAND and parsed into
            // PotentialRegistryCandidate.
            List<eOtherEOther02> listOfPotentialRegistryCandidate = new List<eOtherEOther02>();
            foreach (string record in db.GetValues("PR_REGISTRY_CANDIDATE.ID")) {
                eOtherEOther02 regCand = new eOtherEOther02();
                regCand.Value = (PotentialRegistryCandidate)EnumParse(typeof(PotentialRegistryCandidate), db.NEMSISLookupByValue("TB_NHTSA_REGCAND", record, "nemsis3"), true);
                listOfPotentialRegistryCandidate.Add(regCand);
            }
            eOther.eOther02 = listOfPotentialRegistryCandidate.ToArray();
        }
        

        // Crew members and disasters are filled by their own helpers, without a data set check
        // here.
        eOther.eOtherEMSCrewMemberGroup = EMSCrewMember();

        ProcessDisasters_eOther07(eOther);          
        

        if (dsContains("eOther.08"))
        {
            eOtherEOther08 eUser08 = new eOtherEOther08();
            // Both the completing crew role and the creator's state ID are fetched before the
            // checks below.
            string crewCompletingReportRole = db.CrewCompletingReport(prid, nemsisDataSet);
            string userFinalState = db.UserStateID(nemsisDataSet, db.GetValue("PR_MAIN.CREATED_BY"), prid, exportUUIDAsStateID);

            if (db.SendNotReporting("eOther.08")) {
                eUser08.NV = NOTREPORTING;
            } else if (string.IsNullOrEmpty(crewCompletingReportRole) && string.IsNullOrEmpty(userFinalState))
            {
                eUser08.NV = NOTRECORDED;
            }
            else
            {
                // With exportUUIDAsStateID on, the creator's state ID is used even when a
                // completing crew role exists; otherwise the role comes first and the state ID is
                // the fallback.
                if (exportUUIDAsStateID)
                {
                    eUser08.Value = Format("eOther.08", userFinalState);
                }
                else if (!string.IsNullOrEmpty(crewCompletingReportRole))
                {
                    eUser08.Value = Format("eOther.08", crewCompletingReportRole);
                }
                else
                {
                    eUser08.Value = Format("eOther.08", userFinalState);
                }
            }
            eOther.eOther08 = eUser08;
        }

        // Attachments and signatures are built by their own helpers and always assigned.
        eOther.eOtherFileGroup = Attachments();

        eOther.eOtherSignatureGroup = Signatures();

        return eOther;
    }
}
