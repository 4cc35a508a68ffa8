/*
 * Builds the NEMSIS 3 eHistory section of a patient care report from record values read through
 * db. History is the entry point: it always fills eHistory.01 and then fills each later element
 * only when dsContains reports it for the active data set, handing grouped or multi-valued
 * elements to the helper methods below. Most helpers resolve an element in the same order: patient
 * not applicable first, then not-reporting or recorded pertinent-negative codes, then a
 * not-recorded null, and only after that the mapped record values. Lookups turn local table IDs
 * into NEMSIS codes, which a code-version lookup can replace, and EnumParse turns those codes into
 * generated enum members, mostly by adding an "Item" prefix. MedicationAllergies hands History a
 * flag that decides whether a fallback eHistory.07 entry is written.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using nemsisbase;

public partial class evteZaPCR : nemsis334ems.NorraTiaSetHeaderPatientCareReport
{
    /// <summary>
    /// Returns the populated eHistory object. patientNotApplicable is passed to most helpers so
    /// that each element can return its not-applicable form instead of reading record values.
    /// </summary>
    public nemsis334ems.eHistory History(bool patientNotApplicable)
    {
        nemsis334ems.eHistory resultData = new nemsis334ems.eHistory();
        var eHistory01List = new List<nemsis334ems.eHistoryEHistory01>();
        // This object is reused as the current entry. A fresh instance is created after each add
        // so the list never holds the same object twice.
        var eHistory01 = new nemsis334ems.eHistoryEHistory01();

        // eHistory.01 is written for every report. When there is nothing to list it gets a single
        // null-value entry, so its array is never empty.
        if (patientNotApplicable)
        {
            eHistory01.NV = NOTAPPLICABLE;
            eHistory01List.Add(eHistory01);
        }
        else
        {
            if (db.GetValues("PR_BARRIERS.CODE").Count == 0)
            {
                eHistory01.NV = NOTRECORDED;
                eHistory01List.Add(eHistory01);
            }
            else
            {
                foreach (var c in db.GetValues("PR_BARRIERS.CODE"))
                {
                    // Each barrier code is mapped through TB_PRCOMMBAR. When the row has a
                    // NEMSIS3_CODE_VERSION, the code-version lookup for NEMSIS3VERSION replaces
                    // the plain nemsis3 column.
                    string nemsis3 = db.StandardLookupByValue("TB_PRCOMMBAR", c, "nemsis3", "ID");
                    string nemsisCodeVersion = db.StandardLookupByValue("TB_PRCOMMBAR", c, "NEMSIS3_CODE_VERSION", "ID");

                    if (!string.IsNullOrEmpty(nemsisCodeVersion))
                    {
                        nemsis3 = db.CodeVersionLookup(NEMSIS3VERSION, nemsisCodeVersion);
                    }

                    // A mapped code that IsNull treats as a null value goes into NV. Any other
                    // code becomes the BarriersToPatientCare member named "Item" plus the code.
                    if (IsNull(nemsis3))
                    {
                        eHistory01.NV = nemsis3;
                    }
                    else
                    {
                        eHistory01.Value = (nemsis334ems.BarriersToPatientCare)EnumParse(typeof(nemsis334ems.BarriersToPatientCare), "Item" + nemsis3);
                    }
                    eHistory01List.Add(eHistory01);
                    eHistory01 = new nemsis334ems.eHistoryEHistory01();
                }
            }
        }
        resultData.eHistory01 = eHistory01List.ToArray();

        // The practitioner group is attached only when at least one PT_MEDDETAILS row produced an
        // entry. Otherwise the element stays absent.
        var eHistoryPGr = PractitionerGroup();
        if (eHistoryPGr != null && eHistoryPGr.Length > 0)
        {
            resultData.eHistoryPractitionerGroup = eHistoryPGr;
        }

        if (dsContains("eHistory.05"))
        {
            // AdvancedDirectives always returns at least one entry, so eHistory.05 is assigned
            // without a length check.
            resultData.eHistory05 = AdvancedDirectives(patientNotApplicable);
        }

        // This flag stays false unless eHistory.06 is in the data set and MedicationAllergies
        // reports a null or negated drug allergy. The eHistory.07 fallback below therefore depends
        // on eHistory.06 being exported.
        bool nullOrNegDrugAllergies = false;
        if (dsContains("eHistory.06"))
        {
            var e6 = MedicationAllergies(patientNotApplicable, out nullOrNegDrugAllergies);
            // MedicationAllergies can return an empty array, as in the "NY" null case. eHistory.06
            // is then left out instead of being written empty.
            if (e6.Length > 0)
            {
                resultData.eHistory06 = e6;
            }
        }

        if (dsContains("eHistory.07"))
        {
            List<nemsis334ems.eHistoryEHistory07> alle = new List<nemsis334ems.eHistoryEHistory07>();
            // With no coded allergies nothing is attached here, and eHistory07 stays null for the
            // fallback check below.
            int allergyCount = db.GetValues("PT_ALLERGIES.CODED").Count;
            if (allergyCount > 0)
            {
                foreach (string str in db.GetValues("PT_ALLERGIES.CODED"))
                {
                    nemsis334ems.eHistoryEHistory07 newElement = new nemsis334ems.eHistoryEHistory07();
                    // The same PT_ALLERGIES codes used for eHistory.06 are mapped here through the
                    // NEMSIS3_ENVIRO column, so one record allergy can feed both elements.
                    string nemsisCode = db.StandardLookupByValue("TB_PL_ALLERGIES", str, "NEMSIS3_ENVIRO", "ID");
                    newElement.Value = (Format("eHistory.07", nemsisCode));
                    if (!alle.Contains(newElement))
                    {
                        alle.Add(newElement);
                    }
                }
                if (alle.Count > 0)
                {
                    resultData.eHistory07 = alle.ToArray();
                }
            }
            // This applies when drug allergies came back null or negated and no environmental
            // allergy was mapped. A single fixed code is then written, but only if the data set
            // meta option export_enviro_allergy_pnnv is "1".
            if (nullOrNegDrugAllergies)
            {
                if (resultData.eHistory07 == null || resultData.eHistory07.Length < 1)
                {
                    if (db.QueryDataSetMeta(nemsisDataSet, "export_enviro_allergy_pnnv").Equals("1"))
                    {
                        nemsis334ems.eHistoryEHistory07 newElement = new nemsis334ems.eHistoryEHistory07();
                        newElement.Value = ("716186003");
                        alle.Add(newElement);
                        resultData.eHistory07 = alle.ToArray();
                    }
                }
            }
        }

        if (dsContains("eHistory.08"))
        {
            // MedicalHistory can return an empty array, which is assigned unchanged.
            resultData.eHistory08 = MedicalHistory(patientNotApplicable);
        }

        if (dsContains("eHistory.09"))
        {
            var eHistory09List = new List<nemsis334ems.eHistoryEHistory09>();


            List<string> obtainedFrom;
            // Obtained-from IDs with no nemsis3 mapping are skipped. The element is attached only
            // if at least one ID mapped.
            obtainedFrom = db.GetValues("PR_PT_PMHX_OBTAINED_FROM.ID");
            foreach (string key in obtainedFrom)
            {
                nemsis334ems.eHistoryEHistory09 eHistory09 = new nemsis334ems.eHistoryEHistory09();
                string nemsisCode = db.StandardLookupByValue("TB_PMHX_FROM", key, "nemsis3", "ID");
                if (!String.IsNullOrEmpty(nemsisCode))
                {
                    eHistory09.Value = (nemsis334ems.MedicalHistoryObtainedFrom)EnumParse(typeof(nemsis334ems.MedicalHistoryObtainedFrom), "Item" + nemsisCode);
                    eHistory09List.Add(eHistory09);
                }

            }

            if (eHistory09List.Count > 0)
            {
                resultData.eHistory09 = eHistory09List.ToArray();
            }
        }

        // Immunizations builds eHistory.10 and eHistory.11 together, one group per record row, so
        // either element being in the data set triggers it.
        if (dsContains("eHistory.10") || dsContains("eHistory.11"))
        {
            resultData.eHistoryImmunizationsGroup = Immunizations();
        }

        // The three branches below run in a fixed priority. A not-applicable patient wins over a
        // recorded eHistory.12 pertinent negative, which in turn wins over reading the actual
        // medication list.
        if (dsContains("eHistory.12") || dsContains("eHistory.13") || dsContains("eHistory.14") || dsContains("eHistory.15"))
        {
            // Added the null/negative check per NEMSIS recommendation
            // http://nemsis.org/media/Version3/docs/bestPractices/tips-on-completing-pcrs.pdf
            if (patientNotApplicable)
            {
                resultData.eHistoryCurrentMedsGroup = CurrentMedsNull();
            }
            else if (db.GetValues("PR_NEGATIVE.CODE.ELEMENT='eHistory.12'").Count > 0)
            {
                resultData.eHistoryCurrentMedsGroup = CurrentMedsNull(PERTNEGFLAG);
            }
            else
            {
                resultData.eHistoryCurrentMedsGroup = CurrentMedications();
            }
        }

        /** Beginning eHistory16 processing ********************/
        if (dsContains("eHistory.16"))
        {
            // PR_MAIN.EMERG_INFO_FORM values "1" and "0" map to the two YesNoValues members. Any
            // other value, including empty, clears eHistory16Specified so the element is marked as
            // not specified.
            if (db.GetValue("PR_MAIN.EMERG_INFO_FORM").Equals("1"))
            {
                resultData.eHistory16 = nemsis334ems.YesNoValues.Item2880001;
                resultData.eHistory16Specified = true;
            }
            else if (db.GetValue("PR_MAIN.EMERG_INFO_FORM").Equals("0"))
            {
                resultData.eHistory16 = nemsis334ems.YesNoValues.Item2804001;
                resultData.eHistory16Specified = true;
            }
            else
                resultData.eHistory16Specified = false;
        }
        /** End eHistory16 processing ********************/

        /** Beginning eHistory17 processing ********************/
        ProcessAlcoholDrugUseIndicators(patientNotApplicable, resultData);
        /** End eHistory17 processing  ********************/


        /** Beginning eHistory18 processing ********************/
        if (dsContains("eHistory.18") && !patientNotApplicable)
        {
            // eHistory.18 is skipped entirely for a not-applicable patient. A recorded pertinent
            // negative is copied in by GetNegative and forces attachment. Otherwise the
            // PR_OBGYN.PREGNANT mapping decides the result.
            var e18 = new nemsis334ems.eHistoryEHistory18();
            var h = db.StandardLookup("PR_OBGYN.PREGNANT", "nemsis3");
            bool attach = db.GetValues("PR_NEGATIVE.CODE.ELEMENT='eHistory.18'").Count > 0;
            if (attach) GetNegative(e18, "PR_NEGATIVE.CODE.ELEMENT='eHistory.18'");
            else
            {
                if (!string.IsNullOrEmpty(h))
                {
                    // Convert.ToInt32 expects a numeric mapping. Codes below 7000000 become
                    // Pregnancy values and set attach, and codes above 8000000 go to PN. A code
                    // from 7000000 to 8000000 inclusive sets nothing, so a mapping of 7500000
                    // leaves eHistory.18 unattached.
                    int hi = Convert.ToInt32(h);
                    if (hi < 7000000)
                    {
                        e18.Value = (nemsis334ems.Pregnancy)EnumParse(typeof(nemsis334ems.Pregnancy), "Item" + hi.ToString());
                        attach = true;
                    }
                    if (hi > 8000000)
                    {
                        e18.PN = hi.ToString();
                    }
                }
            }
            // The element is attached only when a negative was recorded, an enum value was set, or
            // PN was filled.
            if ( !string.IsNullOrEmpty(e18.PN) || attach)
                 resultData.eHistory18 = e18;
        }
        /** End eHistory18 processing  ********************/

        /** Beginning eHistory19 processing ********************/
        if (dsContains("eHistory.19"))
        {
            // A non-empty last-oral-intake value is converted by TZString. An empty value marks
            // eHistory19 as not specified.
            if (!db.GetValue("PR_MAIN.LAST_ORAL_INTAKE").Equals(""))
            {
                resultData.eHistory19 = TZString(db.GetValue("PR_MAIN.LAST_ORAL_INTAKE"));
                resultData.eHistory19Specified = true;
            }
            else
                resultData.eHistory19Specified = false;
        }
        /** End eHistory19 processing  ********************/

        return resultData;
    }


    //##########################################################################################
    //###### CurrentMeds
    //##########################################################################################
    public nemsis334ems.eHistoryEHistoryCurrentMedsGroup[] CurrentMedications()
    {
        // Builds one current-medication group per PT_MEDS row. A row is emitted only when its
        // eHistory.12 entry is attached; dose, unit and route alone never produce a group.
        var eMeds = new List<nemsis334ems.eHistoryEHistoryCurrentMedsGroup>();

        // Data set membership is checked once here instead of once per row.
        bool hasE12 = dsContains("eHistory.12");
        bool hasE13 = dsContains("eHistory.13");
        bool hasE14 = dsContains("eHistory.14");
        bool hasE15 = dsContains("eHistory.15");

        foreach (DataRow r in db.GetRows("PT_MEDS", "", ""))
        {
            var med = new nemsis334ems.eHistoryEHistoryCurrentMedsGroup();

            bool haveMedication = false;

            if (hasE12)
            {
                var e12 = new nemsis334ems.eHistoryEHistoryCurrentMedsGroupEHistory12();

                // NV is set per row, but the not-recorded test counts PT_MEDS.CODED across all
                // rows. Once NV is set, the code branch below is skipped, so that row is dropped
                // unless the "NY" unmapped branch applies.
                if (db.SendNotReporting("eHistory.12"))
                {
                    e12.NV = NOTREPORTING;
                }
                else if (db.GetValues("PT_MEDS.CODED").Count < 1)
                {
                    e12.NV = NOTRECORDED;
                }

                string nemsisCode = "";
                // When CODED is "0" and a name is present, the trimmed name is looked up in the
                // NAME column of TB_PL_MEDS. Otherwise CODED is used as the table ID.
                string medName = r["MED_NAME"].ToString().Trim();
                if (r["CODED"].ToString().Equals("0") && !string.IsNullOrEmpty(medName))
                {
                    nemsisCode = db.StandardLookupByValue("TB_PL_MEDS", medName, "NEMSIS3", "NAME");
                }
                else
                {
                    nemsisCode = db.StandardLookupByValue("TB_PL_MEDS", (r["CODED"].ToString()), "nemsis3", "ID");
                }

                // If neither table lookup mapped, the lowercased name is matched against
                // lower(str) in tb_nemsis3_rxnorm and the first matching row's CODE is taken. For
                // example, MED_NAME " Aspirin " is searched as "aspirin".
                if (string.IsNullOrEmpty(nemsisCode))
                {
                    Dictionary<string, string> dictionaryWhere = new Dictionary<string, string>();
                    dictionaryWhere.Add("lower(str)", medName.ToLower());
                    DataTable dt = db.QueryCodeTableP("tb_nemsis3_rxnorm", dictionaryWhere, "code");
                    if (dt.Rows.Count > 0)
                    {
                        nemsisCode = dt.Rows[0]["CODE"].ToString();
                    }
                }

                // A mapped code other than "0" is sorted by IsNull and IsNegative into NV, PN or a
                // formatted Value, and marks the row for output.
                if (!string.IsNullOrEmpty(nemsisCode) && !nemsisCode.Equals("0") && string.IsNullOrEmpty(e12.NV))
                {
                    if (IsNull(nemsisCode))
                    {
                        e12.NV = (nemsisCode);
                    }
                    else if (IsNegative(nemsisCode))
                    {
                        e12.PN = (nemsisCode);
                    }
                    else
                    {
                        e12.Value = (Format("eHistory.12", nemsisCode));
                    }
                    med.eHistory12 = e12;
                    haveMedication = true;
                }
                else if (string.IsNullOrEmpty(nemsisCode) && nemsisDataSet.Equals("NY"))
                {
                    e12.PN = (UNABLE_TO_COMPLETE);
                    med.eHistory12 = e12;
                    haveMedication = true;
                }
            }

            // A DOSE that is empty or "0" is left out. Any other formatted dose must parse as a
            // decimal, or decimal.Parse throws.
            if (hasE13 && !string.IsNullOrEmpty(r["DOSE"].ToString()) && !r["DOSE"].ToString().Equals("0"))
            {
                med.eHistory13 = decimal.Parse(Format("eHistory.13", r["DOSE"].ToString()));
                med.eHistory13Specified = true;
            }

            // DOSEUNIT must convert to a positive integer. Its TB_NHTSA_DOSEUNIT mapping gets the
            // same code-version override as eHistory.01 before becoming a
            // CurrentMedicationDosageUnit member.
            if (hasE14 && !string.IsNullOrEmpty(r["DOSEUNIT"].ToString()) && (Convert.ToInt32(r["DOSEUNIT"])) > 0)
            {
                string nemsisCode = db.StandardLookupByValue("TB_NHTSA_DOSEUNIT", r["DOSEUNIT"].ToString(), "NEMSIS3_EHISTORY", "ID");
                string nemsisCodeVersion = db.StandardLookupByValue("TB_NHTSA_DOSEUNIT", r["DOSEUNIT"].ToString(), "NEMSIS3_CODE_VERSION", "ID");
                if (!string.IsNullOrEmpty(nemsisCodeVersion))
                {
                    nemsisCode = db.CodeVersionLookup(NEMSIS3VERSION, nemsisCodeVersion);
                }
                med.eHistory14 = (nemsis334ems.CurrentMedicationDosageUnit)EnumParse(typeof(nemsis334ems.CurrentMedicationDosageUnit), "Item" + nemsisCode);
                med.eHistory14Specified = true;
            }

            // The route is processed only for a positive numeric ROUTE, which matches the numeric
            // ID filter that ProcessMedicationRoute builds.
            if (hasE15 && !string.IsNullOrEmpty(r["ROUTE"].ToString()) && (Convert.ToInt32(r["ROUTE"])) > 0)
            {
                ProcessMedicationRoute(r["ROUTE"].ToString(), med);
            }

            if (haveMedication)
            {
                eMeds.Add(med);
            }
        }

        return eMeds.ToArray();
    }


    //##########################################################################################
    //###### CurrentMeds Not Available
    //##########################################################################################
    public nemsis334ems.eHistoryEHistoryCurrentMedsGroup[] CurrentMedsNull(string flag = "")
    {
        /**
         * http://www.nemsis.org/media/Version3/docs/bestPractices/TipsOn_Missing_Null_Negative_Attributes_V3_HMH.pdf
         * When eHistory.12 is “8801003- Response Not Applicable”, “8801005- Response Abstracted from Medical Record”,
         *  or “After Arrival Transfer”, and all other elements in this grouping would be not applicable, the element
         *  eHistory.12 should be used as a placeholder.
         *  
         * When eHistory.12 is “7701001- Not Recorded”, “7701003- Not Reporting”, “7701007- Not Known”,
         *  “7701009- Refused”, “7701011- Unable To Complete”, “7701013- Not Values at This Time”,
         *  or ”7701037 Not Recognized at this Time”, and all other fields would be not applicable,
         *  the element  eHistory.12 should be used as a placeholder.
         *  
         * When eHistory.12 is “8801001- None Indicated”, “8801007- None Known”,
         *  “8801009– No Known Drug Allergies”, “8801011-None Recorded”,
         *  “8801013- No Known Drug Allergies”, “8801015- Patient Prefers Not To Respond”,
         *  or a valid drug code, and the incidence for that drug is not-negated then that value should be used,
         *  question “Are these medications all prescribed or over the counter (OTC)?”.
         *  
         *  
         *  And then.....should the PRF include a drug dose and dose unit, route
         *  REMEMBER - IF THEY DON'T EXIST THEN THERE ARE NO MEDS
         */
        var eCMeds = new List<nemsis334ems.eHistoryEHistoryCurrentMedsGroup>();
        // This method always returns exactly one placeholder group. Only eHistory.12 can carry a
        // value in it, as the comment above describes.
        var eCMed = new nemsis334ems.eHistoryEHistoryCurrentMedsGroup();
        var e12 = new nemsis334ems.eHistoryEHistoryCurrentMedsGroupEHistory12();
        if (dsContains("eHistory.12"))
        {
            // With PERTNEGFLAG, the first recorded eHistory.12 negative is used. First() relies on
            // History having already checked that at least one exists. Any other flag, including
            // the default empty string, gives NOTAPPLICABLE.
            if (flag.Equals(PERTNEGFLAG))
            {
                string nemsisCode = db.GetValues("PR_NEGATIVE.CODE.ELEMENT='eHistory.12'").First();
                if (IsNull(nemsisCode))
                {
                    e12.NV = (nemsisCode);
                }
                else
                {
                    e12.PN = (nemsisCode);
                }
            }
            else
                e12.NV = NOTAPPLICABLE;
            eCMed.eHistory12 = e12;
        }

        // Dose, unit and route are explicitly marked not specified, so the placeholder carries no
        // values for them.
        if (dsContains("eHistory.13"))
            eCMed.eHistory13Specified = false;
        if (dsContains("eHistory.14"))
            eCMed.eHistory14Specified = false;
        if (dsContains("eHistory.15"))
            eCMed.eHistory15Specified = false;

        eCMeds.Add(eCMed);
        return eCMeds.ToArray();
    }


    //##########################################################################################
    //###### Immunizations
    //##########################################################################################
    /**
     * http://www.nemsis.org/media/Version3/docs/bestPractices/TipsOn_Missing_Null_Negative_Attributes_V3_HMH.pdf
     * 10052 – Could Not Be Determined
     * 9910047 – Information Not Provided by Patient
     * 9910053 – Patient Refused Immunization History Questions
     * 9910057 – Unknown
     * 9910059 – No Immunizations Documented
     */
    //  eHistory.11 "when the eHistory.10 Immunizations = 9910059 - None Documented, eHistory.11 is no longer required."
    //  eHistory.11 "For element Immunizations (eHistory.10), the response "No Immunizations Documented" has been deprecated."
    public nemsis334ems.eHistoryEHistoryImmunizationsGroup[] Immunizations()
    {
        var eImmunes = new List<nemsis334ems.eHistoryEHistoryImmunizationsGroup>();
        bool createCorrelationId = true;
        // The eHistory.10 custom element definition is searched for once, before the loop.
        // createCorrelationId is passed by reference so Search can read or change it.
        DataRow cd_immune = customElements.Search("eHistory.10", ref createCorrelationId);
        // One group is made per PT_IMMUNE row. The only skip is the continue below, so rows with
        // no ID, or with eHistory.10 absent from the data set, still produce a group, possibly an
        // empty one.
        foreach (DataRow r in db.GetRows("PT_IMMUNE", "", ""))
        {
            var immune = new nemsis334ems.eHistoryEHistoryImmunizationsGroup();
            if (dsContains("eHistory.10") && !string.IsNullOrEmpty(r["ID"].ToString()))
            {
                // Single quotes are doubled before the ID is embedded in the quoted
                // TB_NHTSA_IMMUNE filter string, so the literal stays intact.
                string immuneId = r["ID"].ToString().Replace("'", "''");
                string NEMSIS3_Negative = db.QueryCodeTable("TB_NHTSA_IMMUNE", string.Format("ID='{0}'", immuneId)).First()["NEMSIS3_NEGATIVE"].ToString();
                string NEMSIS3 = db.QueryCodeTable("TB_NHTSA_IMMUNE", string.Format("ID='{0}'", immuneId)).First()["NEMSIS3"].ToString();
                // A row is dropped entirely, including its eHistory.11 year, when its code has a
                // NEMSIS3_NEGATIVE mapping or its NEMSIS3 code is 9910053 from the list above.
                if (!String.IsNullOrEmpty(NEMSIS3_Negative) || NEMSIS3 == "9910053")
                    continue;
                // Unlike most elements here, the looked-up nemsis3 value goes to EnumParse with no
                // "Item" prefix, so the table must hold the enum member name itself.
                immune.eHistory10 = (nemsis334ems.ImmunizationType)EnumParse(typeof(nemsis334ems.ImmunizationType), db.NEMSISLookupByValue("TB_NHTSA_IMMUNE", r["ID"].ToString(), "nemsis3"));
                immune.eHistory10Specified = true;
                //Support for new custom elements
                string correlationId = "eHistory" + r["ID"];
                if (cd_immune != null)
                {
                    List<string> corrIds = new List<string>();
                    bool corrIdNeedsUpdating = false;
                    // Custom-element values are walked in order, and the last distinct
                    // CORRELATIONID seen becomes the group's CorrelationID. For example, values A,
                    // A, B give B. With no values, CorrelationID stays unset.
                    foreach (DataRow c in customElements.Values(cd_immune["ID"].ToString()))
                    {
                        if (!corrIds.Contains(c["CORRELATIONID"].ToString()))
                        {
                            corrIds.Add(c["CORRELATIONID"].ToString());
                            correlationId = c["CORRELATIONID"].ToString();
                            corrIdNeedsUpdating = true;
                        }
                    }
                    if (corrIdNeedsUpdating)
                        immune.CorrelationID = correlationId;
                }
            }
            // The year is copied as text when present, whether or not eHistory.10 was filled.
            if (dsContains("eHistory.11"))
            {
                if (!String.IsNullOrEmpty(r["YEAR"].ToString()))
                {
                    immune.eHistory11 = r["YEAR"].ToString();
                }
            }
            eImmunes.Add(immune);
        }
        return eImmunes.ToArray();
    }


    //##########################################################################################
    //###### MedicalHistory
    //##########################################################################################
    public nemsis334ems.eHistoryEHistory08[] MedicalHistory(bool isNotApplicable)
    {
        // Builds the eHistory.08 list. The order is: not applicable, then recorded pertinent
        // negatives, then a fixed PN or NOTRECORDED when there are no ICD-10 values. The ICD-10
        // codes themselves are exported only if none of these set PN or NV.
        var eHistory08List = new List<nemsis334ems.eHistoryEHistory08>();
        var eHistory08 = new nemsis334ems.eHistoryEHistory08();

        if (isNotApplicable)
        {
            eHistory08.NV = (NOTAPPLICABLE);
        }
        else if (db.GetValues("PR_NEGATIVE.CODE.ELEMENT='eHistory.08'").Count > 0)
        {
            // Each recorded negative overwrites NV or PN on the same entry. With several negatives
            // the last one decides each field, and both fields can end up set.
            foreach (string str in db.GetValues("PR_NEGATIVE.CODE.ELEMENT='eHistory.08'"))
            {
                if (IsNull(str))
                {
                    eHistory08.NV = (str);
                }
                else
                {
                    eHistory08.PN = (str);
                }
            }
        }
        else if (db.GetValues("V_PT_PMHX_ICD.ICD10").Count < 1)
        {
            // With NJAutoPopulateEmpty or the "NY" data set, a missing history is exported as the
            // fixed pertinent negative 8801015 instead of the NOTRECORDED null.
            if (NJAutoPopulateEmpty || nemsisDataSet.Equals("NY"))
            {
                eHistory08.PN = ("8801015");
            }
            else
            {
                eHistory08.NV = (NOTRECORDED);
            }
        }

        if (string.IsNullOrEmpty(eHistory08.PN) && string.IsNullOrEmpty(eHistory08.NV))
        {
            foreach (string str in db.GetValues("V_PT_PMHX_ICD.ICD10"))
            {
                // For the "IL" data set, R56.9 is replaced by G40 before formatting and is added
                // without the pattern check below.
                if (nemsisDataSet.Equals("IL") && str.Equals("R56.9"))
                {
                    eHistory08.Value = Format("eHistory.08", "G40");
                    eHistory08List.Add(eHistory08);
                }
                else
                {
                    if (IsNull(str))
                    {
                        eHistory08.NV = str;
                        eHistory08List.Add(eHistory08);
                    }
                    else if (IsNegative(str))
                    {
                        eHistory08.PN = str;
                        eHistory08List.Add(eHistory08);
                    }
                    else
                    {
                        eHistory08.Value = Format("eHistory.08", str);
                        // A formatted code must match, case-insensitively, a letter from A to Q,
                        // S, T or Z, then two digits, then an optional dot with one to three
                        // letters or digits. For example, "E11.9" and "I10" pass, while "R56.9"
                        // outside "IL" and "E1" are silently dropped.
                        Regex r = new Regex(@"^([A-QSTZ][0-9]{2})((\.[0-9A-Z]{1,3})?)$", RegexOptions.IgnoreCase);
                        Match m = r.Match(eHistory08.Value);
                        if (m.Success && m.Value.Length == eHistory08.Value.Length)
                        {
                            eHistory08List.Add(eHistory08);
                        }
                    }
                }
                // A fresh entry after every value keeps list items distinct, and a rejected code's
                // Value does not carry over to the next code.
                eHistory08 = new nemsis334ems.eHistoryEHistory08();
            }
        }
        else
        {
            // This is reached when PN or NV was set above, so the list holds that single entry.
            eHistory08List.Add(eHistory08);
        }

        // If every ICD-10 code was rejected, NJAutoPopulateEmpty replaces the empty list with a
        // single UNABLE_TO_COMPLETE pertinent negative. Without that setting the method can return
        // an empty array.
        if (NJAutoPopulateEmpty)
        {
            if (eHistory08List.Count < 1 || eHistory08List[0] == null)
            {
                eHistory08List = new List<nemsis334ems.eHistoryEHistory08>();
                eHistory08 = new nemsis334ems.eHistoryEHistory08();
                eHistory08.PN = UNABLE_TO_COMPLETE;
                eHistory08List.Add(eHistory08);
            }
        }

        return eHistory08List.ToArray();
    }


    //##########################################################################################
    //###### MedicationAllergies
    //##########################################################################################
    public nemsis334ems.eHistoryEHistory06[] MedicationAllergies(bool isNotApplicable, out bool nullOrNegDrugAllergies)
    {
        // Returns the eHistory.06 entries. nullOrNegDrugAllergies reports whether drug allergies
        // ended up null or negated, and History uses it for the eHistory.07 fallback.
        var eHistory06List = new List<nemsis334ems.eHistoryEHistory06>();
        var eHistory06 = new nemsis334ems.eHistoryEHistory06();
        nullOrNegDrugAllergies = false;
        /**
         * If the PRF documents NO KNOWN ALLERGIES then the element Medication Allergies (eHistory 06)
         * should be null with "7701001– Not Recorded"; if Medication Allergies is not applicable then
         * "8801003 – Response Not Applicable" should be used. Enviornmental Allergies (eHistory.07) can
         * still be utilized for Aspirin, etc.
         */
        if (isNotApplicable)
        {
            eHistory06.NV = NOTAPPLICABLE;
        }
        else if (db.SendNotReporting("eHistory.06"))
        {
            eHistory06.NV = NOTREPORTING;
        }
        else if (db.GetValues("PR_NEGATIVE.CODE.ELEMENT='eHistory.06'").Count > 0)
        {
            foreach (string str in db.GetValues("PR_NEGATIVE.CODE.ELEMENT='eHistory.06'"))
            {
                // Each recorded negative is looked up in NEMSIS3_NEGATIVES. When that row has a
                // NEMSIS3_CODE_VERSION, the versioned code goes to PN whatever IsNull says.
                // Several negatives overwrite one entry, and the last one wins.
                DataRow[] rows = db.QueryCodeTable("NEMSIS3_NEGATIVES", String.Format("ELEMENT = '{0}' AND CODE = {1}", "eHistory.06", str));
                if (!string.IsNullOrEmpty(rows[0]["NEMSIS3_CODE_VERSION"].ToString()))
                {
                    eHistory06.PN = (db.CodeVersionLookup(NEMSIS3VERSION, rows[0]["NEMSIS3_CODE_VERSION"].ToString()));
                }

                else if (IsNull(str))
                {
                    eHistory06.NV = (str);
                }
                else
                {
                    eHistory06.PN = (str);
                }
                nullOrNegDrugAllergies = true;
            }
        }
        else if (db.GetValues("PT_ALLERGIES.CODED").Count < 1)
        {
            // Having no coded allergies at all counts as a null drug-allergy answer for the
            // eHistory.07 fallback.
            eHistory06.NV = (NOTRECORDED);
            nullOrNegDrugAllergies = true;
        }
        if (string.IsNullOrEmpty(eHistory06.NV) && string.IsNullOrEmpty(eHistory06.PN))
        {
            // Allergies without a NEMSIS3_MED mapping are skipped. A record holding only
            // environmental allergies can therefore return an empty array with the flag still
            // false.
            foreach (string str in db.GetValues("PT_ALLERGIES.CODED"))
            {
                string nemsisCode = db.StandardLookupByValue("TB_PL_ALLERGIES", str, "NEMSIS3_MED", "ID");
                string nemsisCodeType = db.StandardLookupByValue("TB_PL_ALLERGIES", str, "NEMSIS3_MED_TYPE", "ID");

                if (!string.IsNullOrEmpty(nemsisCode))
                {
                    if (IsNull(nemsisCode))
                    {
                        eHistory06.NV = (nemsisCode);
                        nullOrNegDrugAllergies = true;
                    }
                    else if (IsNegative(nemsisCode))
                    {
                        eHistory06.PN = (nemsisCode);
                        nullOrNegDrugAllergies = true;
                    }
                    else
                    {
                        eHistory06.Value = (Format("eHistory.06", nemsisCode));
                    }

                    // CodeType is set to "Item" plus NEMSIS3_MED_TYPE when a type is mapped.
                    // Without one, CodeTypeSpecified is cleared so no code type goes with the
                    // value.
                    if (!string.IsNullOrEmpty(nemsisCodeType))
                    {
                        eHistory06.CodeType = (nemsis334ems.CodeType)EnumParse(typeof(nemsis334ems.CodeType), "Item" + nemsisCodeType);
                        eHistory06.CodeTypeSpecified = true;
                    }
                    else
                    {
                        eHistory06.CodeTypeSpecified = false;
                    }
                    eHistory06List.Add(eHistory06);
                    eHistory06 = new nemsis334ems.eHistoryEHistory06();
                }
            }
        }
        else if (nemsisDataSet.Equals("NY") && !string.IsNullOrEmpty(eHistory06.NV))
        {
            // For the "NY" data set, any NV result is not exported: the empty list makes History
            // leave out eHistory.06, while nullOrNegDrugAllergies can still be true.
            eHistory06List = new List<nemsis334ems.eHistoryEHistory06>();
        }
        else eHistory06List.Add(eHistory06);

        return eHistory06List.ToArray();
    }

    //##########################################################################################
    //###### Advanced Directives - eHistory.05
    //##########################################################################################
    public nemsis334ems.eHistoryEHistory05[] AdvancedDirectives(bool isNotApplicable)
    {
        /*
         * http://www.nemsis.org/media/Version3/docs/bestPractices/TipsOn_Missing_Null_Negative_Attributes_V3_HMH.pdf
         *  3105003 – Information Not Provided by Patient
         *  3105005 – Unknown
         *  3105007 – None Documented/N.A.
         *  3105009 – Patient Refused to Answer Questions
         */
        var eHistory05List = new List<nemsis334ems.eHistoryEHistory05>();
        // Builds eHistory.05 with one entry per mapped PR_DNR ID. Not applicable and not reporting
        // each give a single null entry.
        var eHistory05 = new nemsis334ems.eHistoryEHistory05();

        if (isNotApplicable)
        {
            /**
             * If the response is not applicable AND conditions not associated with the element value exist, 
             * then the element DNR should be used as a place holder with 8801003 - Response Not Applicable.
             * 
             * If the response is not applicable AND conditions exist to complete the element, 
             *  then the element value 3105007 – None Documented/N.A should be used.
             */
            eHistory05.NV = (NOTAPPLICABLE);
            eHistory05List.Add(eHistory05);
        }
        else if (db.SendNotReporting("eHistory.05"))
        {
            eHistory05.NV = (NOTREPORTING);
            eHistory05List.Add(eHistory05);
        }
        else
        {
            foreach (string str in db.GetValues("PR_DNR.ID"))
            {
                // IDs whose TB_PRDNR nemsis3 lookup is empty are skipped. The lookup result goes
                // to EnumParse as the member name itself, with no "Item" prefix added.
                if (!db.NEMSISLookupByValue("TB_PRDNR", str, "nemsis3").Equals(""))
                {
                    string AdvanceDirective = db.NEMSISLookupByValue("TB_PRDNR", str, "nemsis3");
                    // A mapping of "0" is logged as a missing DNR mapping and replaced by
                    // Item3105007 from the list above, so the entry is still exported.
                    if (string.IsNullOrEmpty(AdvanceDirective) || AdvanceDirective.Equals("0"))
                    {
                        db.LogError("Missing DNR Mapping");
                        AdvanceDirective = "Item3105007";
                    }

                    eHistory05.Value = (nemsis334ems.AdvanceDirectives)EnumParse(typeof(nemsis334ems.AdvanceDirectives), AdvanceDirective);
                    eHistory05List.Add(eHistory05);
                    eHistory05 = new nemsis334ems.eHistoryEHistory05();
                }
            }
        }
        // This covers both having no PR_DNR IDs and having IDs that all lacked a mapping, so the
        // returned array always holds at least one entry.
        if (eHistory05List.Count < 1)
        {
            eHistory05.NV = (NOTRECORDED);
            eHistory05List.Add(eHistory05);
        }
        return eHistory05List.ToArray();
    }

    //##########################################################################################
    //###### PractitionerGroup
    //##########################################################################################
    /**
    * http://www.nemsis.org/media/Version3/docs/bestPractices/TipsOn_Missing_Null_Negative_Attributes_V3_HMH.pdf
    * Physician info is should be sent null. No negative value exists for this element.
    */
    public nemsis334ems.eHistoryEHistoryPractitionerGroup[] PractitionerGroup()
    {
        // Makes one group per PT_MEDDETAILS row, formatting each name part only when present. A
        // row with no names still adds an empty group, and History attaches it because it checks
        // only the array length.
        var eHistoryPractitionerGroup = new List<nemsis334ems.eHistoryEHistoryPractitionerGroup>();

        foreach (DataRow r in db.GetRows("PT_MEDDETAILS", "", ""))
        {
            nemsis334ems.eHistoryEHistoryPractitionerGroup element = new nemsis334ems.eHistoryEHistoryPractitionerGroup();
            if (!string.IsNullOrEmpty(r["DR_LASTNAME"].ToString()))
            {
                element.eHistory02 = Format("eHistory.02", r["DR_LASTNAME"].ToString());
            }

            if (!string.IsNullOrEmpty(r["DR_FIRSTNAME"].ToString()))
            {
                element.eHistory03 = Format("eHistory.03", r["DR_FIRSTNAME"].ToString());
            }

            if (!string.IsNullOrEmpty(r["DR_MIDDLENAME"].ToString()))
            {
                element.eHistory04 = Format("eHistory.04", r["DR_MIDDLENAME"].ToString());
            }
            eHistoryPractitionerGroup.Add(element);
        }
        return eHistoryPractitionerGroup.ToArray();
    }

    private void ProcessMedicationRoute(string medRoute, nemsis334ems.eHistoryEHistoryCurrentMedsGroup group)
    {
        // Maps the route ID through TB_NHTSA_MEDROUTE, then lets
        // GetNemsisCodeBasedOnNemsisCodeVersion adjust the code. The filter embeds the route
        // unquoted, so it expects the numeric ID that CurrentMedications checks for. "Item" plus
        // the code is then parsed into a route enum.
        string nemsisCode = db.StandardLookupByValue("TB_NHTSA_MEDROUTE", medRoute, "nemsis3", "ID");
        String where = "ID = " + medRoute;
        nemsisCode = GetNemsisCodeBasedOnNemsisCodeVersion(nemsisCode, "TB_NHTSA_MEDROUTE", where);
        group.eHistory15 = (nemsis334ems.CurrentMedicationAdministrationRoute)EnumParse(typeof (nemsis334ems.CurrentMedicationAdministrationRoute), "Item" + nemsisCode);
        group.eHistory15Specified = true;
    }

    /// <summary>
    /// eHistory.17 runs for every report, with no dsContains check. The negatives pass decides
    /// first. Only when it leaves PN and NV both empty are the recorded indicators mapped, and the
    /// same e17 object becomes their first entry.
    /// </summary>
    private void ProcessAlcoholDrugUseIndicators(bool patientNotApplicable, nemsis334ems.eHistory history)
    {
        var eHistory17List = new List<nemsis334ems.eHistoryEHistory17>();
        var eHistory17 = new nemsis334ems.eHistoryEHistory17();

        ProcessNegativesForeHist17(patientNotApplicable, eHistory17);

        if (!string.IsNullOrEmpty(eHistory17.PN) || !string.IsNullOrEmpty(eHistory17.NV))
        {
            eHistory17List.Add(eHistory17);
            history.eHistory17 = eHistory17List.ToArray();
        }
        else
            history.eHistory17 = ProcessChosenValuesForeHistory17(patientNotApplicable, eHistory17);

    }

    private void ProcessNegativesForeHist17(bool patientNotApplicable, nemsis334ems.eHistoryEHistory17 e17)
    {
        // The meta option is read before the not-applicable return, but it only affects the
        // no-indicators branch below.
        bool useDriftedDefault = false;
        if (db.QueryDataSetMeta(nemsisDataSet, "export_blank_ehistory17_none").Equals("1"))
        {
            useDriftedDefault = true;
        }

        if (patientNotApplicable)
        {
            e17.NV = NOTAPPLICABLE;
            return;
        }

        // Recorded pertinent negatives for eHistory.17 are copied in by GetNegative, and
        // processing ends there.
        if (db.GetValues("PR_NEGATIVE.CODE.ELEMENT='eHistory.17'").Count > 0)
        {
            GetNegative(e17, "PR_NEGATIVE.CODE.ELEMENT='eHistory.17'", "eHistory.17");
            return;
        }

        var timesUseEndsReported = db.GetValues("PR_DRUGALC_INDICATORS.ID").Count;

        // With no indicators, PN gets PERTNEGFLAG when export_blank_ehistory17_none is "1" or
        // PR_INJURY.ALCOHOL is "99"; otherwise NV gets NOTRECORDED. patientNotApplicable is
        // already false here. When indicators exist nothing is set, which sends the caller to
        // ProcessChosenValuesForeHistory17.
        if (timesUseEndsReported < 1)
        {
            var alcoholUse =  db.GetValue("PR_INJURY.ALCOHOL");

            if ((!patientNotApplicable && useDriftedDefault) || (!string.IsNullOrEmpty(alcoholUse) && alcoholUse.Equals("99")))
            {
                e17.PN = PERTNEGFLAG;
                return;
            }
            else
            {
                e17.NV = NOTRECORDED;
            }
        }

    }

    /// <summary>
    /// Maps each PR_DRUGALC_INDICATORS ID through TB_NHTSA_DRUGUSE. IDs whose mapping does not
    /// parse as an integer are skipped without adding an entry.
    /// </summary>
    private nemsis334ems.eHistoryEHistory17[] ProcessChosenValuesForeHistory17(bool patientNotApplicable, nemsis334ems.eHistoryEHistory17 e17)
    {
        string fieldName = "nemsis3";
        var eHistory17List = new List<nemsis334ems.eHistoryEHistory17>();

        foreach (var c in db.GetValues("PR_DRUGALC_INDICATORS.ID"))
        {
            int nemsisCode = 0;
            if (Int32.TryParse(db.StandardLookupByValue("TB_NHTSA_DRUGUSE", c, fieldName, "ID"), out nemsisCode))
            {

                // Codes below 7000000 become AlcoholDrugUseIndicators values. Codes strictly
                // between 7000000 and 8000000 go to NV, or to PN as PERTNEGFLAG. Codes above
                // 8000000 go to PN. A code of exactly 7000000 or 8000000 sets nothing, but the
                // empty entry is still added.
                if (nemsisCode < 7000000)
                {
                    e17.Value = (nemsis334ems.AlcoholDrugUseIndicators)EnumParse(typeof(nemsis334ems.AlcoholDrugUseIndicators), "Item" + nemsisCode);
                }
                else if (nemsisCode > 7000000 && nemsisCode < 8000000)
                {
                    // The caller reaches this method only for an applicable patient, so this test
                    // effectively turns on NJAutoPopulateEmpty alone.
                    if (!patientNotApplicable && NJAutoPopulateEmpty) // This is drifted NJ functionality
                    {
                        e17.PN = PERTNEGFLAG;
                    }
                    else
                    {
                        e17.NV = nemsisCode.ToString();

                    }

                }
                else if (nemsisCode > 8000000)
                {
                    e17.PN = nemsisCode.ToString();
                }

                eHistory17List.Add(e17);
                // A new instance after each add keeps the entries distinct.
                e17 = new nemsis334ems.eHistoryEHistory17();
            }
        }

        return eHistory17List.ToArray();
    }
}
