using System;
using System.Collections.Generic;
#if NEMSIS350
// The 3.5.0 assembly links this file too: its schema classes stand in namespace nemsis350ems.
using nemsis34ems = nemsis350ems;
using nemsis350ems;
#else
using nemsis34ems;
#endif
using System.Data;
using nemsisbase;
using System.Linq;

public partial class evteZaPCR : NorraTiaSetHeaderPatientCareReport
{
    public eHistory History(bool patientNotApplicable)
    {
        eHistory history = new eHistory();

        List<eHistoryEHistory01> listEHistory01 = new List<eHistoryEHistory01>();
        eHistoryEHistory01 eHistory01 = new eHistoryEHistory01();
        if (patientNotApplicable)
        {
            eHistory01.NV = NOTAPPLICABLE;
            listEHistory01.Add(eHistory01);
        }
        else if (db.GetValues("PR_BARRIERS.CODE").Count == 0)
        {
            eHistory01.NV = NOTRECORDED;
            listEHistory01.Add(eHistory01);
        }
        else
        {
            foreach ( string prbarriersCode in db.GetValues("PR_BARRIERS.CODE"))
            {
                string barriersToPatientCare = db.StandardLookupByValue("TB_PRCOMMBAR", prbarriersCode, "nemsis3");
                // When a code version is mapped, the version-specific code overrides the plain
                // lookup above.
                string nemsisVersion = db.StandardLookupByValue("TB_PRCOMMBAR", prbarriersCode, "NEMSIS3_CODE_VERSION");               
                if (!string.IsNullOrEmpty(nemsisVersion))
                    barriersToPatientCare = db.CodeVersionLookup(NEMSIS3VERSION, nemsisVersion,"");
                
                // Mapped values in the standard's null range go to NV; anything else must name a
                // member of the enum, or the parse fails.
                if (IsNull(barriersToPatientCare))
                    eHistory01.NV = barriersToPatientCare;
                else
                    eHistory01.Value = (BarriersToPatientCare)EnumParse(typeof(BarriersToPatientCare), "Item" + barriersToPatientCare, true);

                // The element is added and then replaced, so each barrier is a separate entry in
                // the array.
                listEHistory01.Add(eHistory01);
                eHistory01 = new eHistoryEHistory01();
            }
        }
        history.eHistory01 = listEHistory01.ToArray();

        eHistoryEHistoryPractitionerGroup[] practitionerGroup = PractitionerGroup();
        if (practitionerGroup != null && practitionerGroup.Length != 0)
            history.eHistoryPractitionerGroup = practitionerGroup;

        if (dsContains("eHistory.05"))
        {
            history.eHistory05 = AdvancedDirectives(patientNotApplicable);
        }

        bool nullOrNegDrugAllergies = false;
        if (dsContains("eHistory.06"))
        {
            eHistoryEHistory06[] medAllergiesArr = MedicationAllergies(patientNotApplicable, out nullOrNegDrugAllergies);
            if (medAllergiesArr.Length != 0)
                history.eHistory06 = medAllergiesArr;
        }

        if (dsContains("eHistory.07"))
        {
            List<eHistoryEHistory07> listEHistory07 = new List<eHistoryEHistory07>();

            // At least one coded allergy is required here; with none this element stays empty.
            if (db.GetValues("PT_ALLERGIES.CODED").Count > 0)
            {
                foreach (string enviromentalAllergy in db.GetValues("PT_ALLERGIES.CODED"))
                {
                    eHistoryEHistory07 eHistory07 = new eHistoryEHistory07();
                    string nemsisVal = db.StandardLookupByValue("TB_PL_ALLERGIES", enviromentalAllergy, "NEMSIS3_ENVIRO");
                    eHistory07.Value = Format("eHistory.07", nemsisVal);
                    // List.Contains compares by reference unless the generated type overrides
                    // equality, so this check may not remove repeated codes.
                    if (!listEHistory07.Contains(eHistory07))
                        listEHistory07.Add(eHistory07);
                }
                if (listEHistory07.Count > 0)
                    history.eHistory07 = listEHistory07.ToArray();
            }

            // Environmental allergies get a code only when drug allergies were null or negative,
            // no environmental allergy was listed and the data set meta flag asks for it.
            if (nullOrNegDrugAllergies && 
                (history.eHistory07 == null || history.eHistory07.Length < 1) && 
                db.QueryDataSetMeta(nemsisDataSet, "export_enviro_allergy_pnnv").Equals("1"))
            {
                eHistoryEHistory07 eHistoryEHistory07 = new eHistoryEHistory07();
                eHistoryEHistory07.Value = "716186003";
                listEHistory07.Add(eHistoryEHistory07);
                history.eHistory07 = listEHistory07.ToArray();
            }
        }
        if (dsContains("eHistory.08"))
        {
            history.eHistory08 = MedicalHistory(patientNotApplicable);
        }
        if (dsContains("eHistory.09"))
        {
            List<eHistoryEHistory09> listeHist09 = new List<eHistoryEHistory09>();
            foreach (string obtainedFromId in db.GetValues("PR_PT_PMHX_OBTAINED_FROM.ID"))
            {
                eHistoryEHistory09 eHistory09 = new eHistoryEHistory09();
                string mapped = db.StandardLookupByValue("TB_PMHX_FROM", obtainedFromId , "nemsis3", "ID");

                if (!string.IsNullOrEmpty(mapped))
                {
                    eHistory09.Value = (MedicalHistoryObtainedFrom)EnumParse(typeof(MedicalHistoryObtainedFrom), "Item" + mapped, true);
                    listeHist09.Add(eHistory09);
                }
            }
            if (listeHist09.Count > 0)
                history.eHistory09 = listeHist09.ToArray();
        }
        if (dsContains("eHistory.10") || dsContains("eHistory.11"))
        {
            history.eHistoryImmunizationsGroup = Immunizations();
        }
        if (dsContains("eHistory.12") ||
            dsContains("eHistory.13") ||
            dsContains("eHistory.14") ||
            dsContains("eHistory.15") )
        {
            // Not applicable wins over a recorded pertinent negative, which wins over the listed
            // medications.
            if (patientNotApplicable)
                history.eHistoryCurrentMedsGroup = CurrentMedsNull();
            else if (db.GetValues("PR_NEGATIVE.CODE.ELEMENT='eHistory.12'").Count > 0)
                history.eHistoryCurrentMedsGroup = CurrentMedsNull(PERTNEGFLAG);
            else
                history.eHistoryCurrentMedsGroup = CurrentMedications();
        }
        if (dsContains("eHistory.16"))
        {
            if (db.GetValue("PR_MAIN.EMERG_INFO_FORM").Equals("1"))
            {
#if NEMSIS350
                history.eHistory16 = YesNoValues.Item9923003;
#else
                history.eHistory16 = YesNoValues.Yes;
#endif
                history.eHistory16Specified = true;
            }
            else if (db.GetValue("PR_MAIN.EMERG_INFO_FORM").Equals("0"))
            {
#if NEMSIS350
                history.eHistory16 = YesNoValues.Item9923001;
#else
                history.eHistory16 = YesNoValues.No;
#endif
                history.eHistory16Specified = true;
            }
            else
            {
                history.eHistory16Specified = false;
            }            
        }

        // Alcohol and drug use runs for every data set, without the dsContains check the other
        // elements use.
        ProcessAlcoholDrugUseIndicators(patientNotApplicable, history);
                      
        if (dsContains("eHistory.18") && !patientNotApplicable)
        {
            eHistoryEHistory18 eHistory18 = new eHistoryEHistory18();
            string pregnancyVal = db.StandardLookup("PR_OBGYN.PREGNANT", "nemsis3");
            bool attachPregnancy = false;

            // A recorded pertinent negative takes priority over the pregnancy answer.
            if (db.GetValues("PR_NEGATIVE.CODE.ELEMENT='eHistory.18'").Count > 0)
            {
                GetNegative(eHistory18, "PR_NEGATIVE.CODE.ELEMENT='eHistory.18'");
                attachPregnancy = true;
            }
            else if (!string.IsNullOrEmpty(pregnancyVal))
            {
                int pregnancy = Convert.ToInt32(pregnancyVal);
                // Codes below 7000000 are enum values and codes above 8000000 are pertinent
                // negatives; values from 7000000 to 8000000 set neither.
                if (pregnancy < 7000000)
                {
                    eHistory18.Value = (Pregnancy)EnumParse(typeof(Pregnancy), "Item" + pregnancy.ToString(), true);
                    attachPregnancy = true;
                }
                if (pregnancy > 8000000)
                    eHistory18.PN = pregnancy.ToString();
            }

            // The element is attached only when a negative, a pertinent negative or a value was set.
            if (!string.IsNullOrEmpty(eHistory18.PN) || attachPregnancy)
                history.eHistory18 = eHistory18;
        }

        if (dsContains("eHistory.19"))
        {
            // An empty last oral intake leaves the element unspecified, so it is left out of the
            // output.
            if (!db.GetValue("PR_MAIN.LAST_ORAL_INTAKE").Equals(""))
            {
                history.eHistory19 = TZString(db.GetValue("PR_MAIN.LAST_ORAL_INTAKE"));
                history.eHistory19Specified = true;
            }
            else
                history.eHistory19Specified = false;
        }

        return history;
    }

	public eHistoryEHistoryCurrentMedsGroup[] CurrentMedications()
	{
		List<eHistoryEHistoryCurrentMedsGroup> listEHistoryCurrentMedsGroup = new List<eHistoryEHistoryCurrentMedsGroup>();
		bool eHist12 = dsContains("eHistory.12");
		bool eHist13 = dsContains("eHistory.13");
		bool eHist14 = dsContains("eHistory.14");
		bool eHist15 = dsContains("eHistory.15");

                     
		foreach (DataRow row in db.GetRows("PT_MEDS", "", ""))
		{
			eHistoryEHistoryCurrentMedsGroup eHistoryMedsGroup = new eHistoryEHistoryCurrentMedsGroup();
			bool addMedication = false;
			if (eHist12)
			{
				eHistoryEHistoryCurrentMedsGroupEHistory12 medsEHist12 = new eHistoryEHistoryCurrentMedsGroupEHistory12();
                // The not-reporting and not-recorded checks come first; a null set here blocks the
                // mapped code below, which only applies while NV is empty.
                if (db.SendNotReporting("eHistory.12"))
                    medsEHist12.NV = NOTREPORTING;
				else if (db.GetValues("PT_MEDS.CODED").Count < 1)
					medsEHist12.NV = NOTRECORDED;

                string mappedCode = "";
				string medRxName = row["MED_NAME"].ToString().Trim();
				// A CODED value of "0" marks a free-text medication, so the lookup goes by name
				// instead of code.
				if ( row["CODED"].ToString().Equals("0") && !string.IsNullOrEmpty(medRxName))
				{
					mappedCode = db.StandardLookupByValue("TB_PL_MEDS", medRxName, "NEMSIS3", "NAME");
				}
			    else
					mappedCode = db.StandardLookupByValue("TB_PL_MEDS", row["CODED"].ToString(), "nemsis3");

                // When the code table has no match, the lower-cased name is tried against the
                // RxNorm table, and the first row found is used.
                if (string.IsNullOrEmpty(mappedCode))
                {
                    Dictionary<string, string> p = new Dictionary<string, string>();
                    p.Add(("lower(str)"), medRxName.ToLower());

                    DataTable dt = db.QueryCodeTableP("tb_nemsis3_rxnorm", p , "code");
                    if(dt.Rows.Count > 0)
                        mappedCode = dt.Rows[0]["CODE"].ToString();
                }

                if (!string.IsNullOrEmpty(mappedCode) && !mappedCode.Equals("0") &&
                    string.IsNullOrEmpty(medsEHist12.NV))
                {
                    if (IsNull(mappedCode)) medsEHist12.NV = mappedCode;
                    else if (IsNegative(mappedCode)) medsEHist12.PN = mappedCode;
                    else medsEHist12.Value = Format("eHistory.12", mappedCode);
                    
                    eHistoryMedsGroup.eHistory12 = medsEHist12;
                    addMedication = true;
                }
                else if (string.IsNullOrEmpty(mappedCode) && nemsisDataSet.Equals("NY"))
                {
                    medsEHist12.PN = UNABLE_TO_COMPLETE;
                    eHistoryMedsGroup.eHistory12 = medsEHist12;
                    addMedication = true;
                }
			}

			if (eHist13 && !string.IsNullOrEmpty(row["DOSE"].ToString()) && !row["DOSE"].ToString().Equals("0"))
			{
				eHistoryMedsGroup.eHistory13 = decimal.Parse(Format("eHistory.13",row["DOSE"].ToString()));
                eHistoryMedsGroup.eHistory13Specified = true;
			}
		
			// Convert.ToInt32 throws on a DOSEUNIT that is not a number; only positive unit ids
			// are mapped.
			if (eHist14 && !string.IsNullOrEmpty(row["DOSEUNIT"].ToString()) && Convert.ToInt32(row["DOSEUNIT"])>0)
			{
				string medsDoseUnitNemsisVal = db.StandardLookupByValue("TB_NHTSA_DOSEUNIT", row["DOSEUNIT"].ToString(), "NEMSIS3_EHISTORY");
				string nemsisVersion = db.StandardLookupByValue("TB_NHTSA_DOSEUNIT", row["DOSEUNIT"].ToString(), "NEMSIS3_CODE_VERSION");                
                if (!string.IsNullOrEmpty(nemsisVersion))
                    medsDoseUnitNemsisVal = db.CodeVersionLookup(NEMSIS3VERSION, nemsisVersion,"");
                eHistoryMedsGroup.eHistory14 = (CurrentMedicationDosageUnit)EnumParse(typeof(CurrentMedicationDosageUnit), "Item" + medsDoseUnitNemsisVal, true); 
				eHistoryMedsGroup.eHistory14Specified = true;
			}

			if (eHist15 && !string.IsNullOrEmpty(row["ROUTE"].ToString()) && Convert.ToInt32(row["ROUTE"]) > 0)
			{
                ProcessMedicationRoute(row["ROUTE"].ToString(), eHistoryMedsGroup);
			}
			// A row that has dose, unit or route but no exported medication code is left out
			// completely.
			if (addMedication) listEHistoryCurrentMedsGroup.Add(eHistoryMedsGroup);
		}
		return listEHistoryCurrentMedsGroup.ToArray();
	}

	/// <summary>
	/// Builds a single placeholder medication group carrying only a null or pertinent negative,
	/// with dose, unit and route left unspecified.
	/// </summary>
	public eHistoryEHistoryCurrentMedsGroup[] CurrentMedsNull(string flag="")
	{
		List<eHistoryEHistoryCurrentMedsGroup> listEHistoryCurrentMedsGroup = new List<eHistoryEHistoryCurrentMedsGroup>();

		eHistoryEHistoryCurrentMedsGroup currentMedsGroup = new eHistoryEHistoryCurrentMedsGroup();
		eHistoryEHistoryCurrentMedsGroupEHistory12 medsEHist12 = new eHistoryEHistoryCurrentMedsGroupEHistory12();
		if (dsContains("eHistory.12"))
		{
			if (flag.Equals(PERTNEGFLAG))
			{
				// First() throws if no negative is recorded, so this branch relies on the caller
				// having found at least one.
				string value = db.GetValues("PR_NEGATIVE.CODE.ELEMENT='eHistory.12'").First();
				if (IsNull(value))
					medsEHist12.NV = value;
				else
					medsEHist12.PN = value;
			}
			else
			{
				medsEHist12.NV = NOTAPPLICABLE;
			}
			currentMedsGroup.eHistory12 = medsEHist12;
		}

		if (dsContains("eHistory.13") )
		{
			currentMedsGroup.eHistory13Specified = false;
		}

		if (dsContains("eHistory.14"))
		{
			currentMedsGroup.eHistory14Specified = false;
		}

		if (dsContains("eHistory.15"))
		{
			currentMedsGroup.eHistory15Specified = false;
		}

		listEHistoryCurrentMedsGroup.Add(currentMedsGroup);
		return listEHistoryCurrentMedsGroup.ToArray();
	}

	public eHistoryEHistoryImmunizationsGroup[] Immunizations()
	{
		List<eHistoryEHistoryImmunizationsGroup> listEHistoryImmunizationsGroup = new List<eHistoryEHistoryImmunizationsGroup>();
        bool mapToNemsis3 = true;
        DataRow eHistory10CorrelationRow = customElements.Search("eHistory.10", ref mapToNemsis3); 
		foreach (DataRow row in db.GetRows("PT_IMMUNE", "", ""))
		{
			eHistoryEHistoryImmunizationsGroup group = new eHistoryEHistoryImmunizationsGroup();

			if (dsContains("eHistory.10"))
			{
				if (!string.IsNullOrEmpty(row["ID"].ToString()))
				{
					string nemsisNeg = db.QueryCodeTable("TB_NHTSA_IMMUNE", string.Format("ID='{0}'", row["ID"]), "*", false).First()["NEMSIS3_NEGATIVE"].ToString();
					string nemsis = db.QueryCodeTable("TB_NHTSA_IMMUNE", string.Format("ID='{0}'", row["ID"]), "*", false).First()["NEMSIS3"].ToString();
					// Immunizations with a negative mapping or code 9910053 are skipped
					// completely; continue also leaves out the year for that row.
					if (string.IsNullOrEmpty(nemsisNeg) && nemsis != "9910053")
					{
                        group.eHistory10 = (ImmunizationType)EnumParse(typeof(ImmunizationType), db.NEMSISLookupByValue("TB_NHTSA_IMMUNE", row["ID"].ToString(), "nemsis3"), true);
                        group.eHistory10Specified = true;
					}
					else continue;
					string immunizationType = "eHistory" + row["ID"].ToString();
					bool hasImmunizationType = false;

					if (eHistory10CorrelationRow != null)
					{
                        List<string> listIds = new List<string>();
                        foreach (DataRow correlationRow in  customElements.Values(eHistory10CorrelationRow["ID"].ToString()))
						{
                            // CORRELATIONID is compared as an object against a list of strings, so
                            // this dedupe may not fire; either way the last id read becomes the
                            // group's CorrelationID.
                            if (!listIds.Contains(correlationRow["CORRELATIONID"]))
							{
                                listIds.Add(correlationRow["CORRELATIONID"].ToString());
								immunizationType = correlationRow["CORRELATIONID"].ToString();
								hasImmunizationType = true;
							}
						}
						if (hasImmunizationType) group.CorrelationID = immunizationType;
					}
				}
			}

			if (dsContains("eHistory.11") && !string.IsNullOrEmpty(row["YEAR"].ToString()))
                group.eHistory11 = row["YEAR"].ToString();

			listEHistoryImmunizationsGroup.Add(group);
		}
		return listEHistoryImmunizationsGroup.ToArray();
	}
 
	public eHistoryEHistory08[] MedicalHistory(bool isNotApplicable)
	{
		List<eHistoryEHistory08> listMedHistory = new List<eHistoryEHistory08>();
		eHistoryEHistory08 eHistoryEHistory08 = new eHistoryEHistory08();

		// Not applicable, then recorded negatives, then an empty history decide the single flagged
		// element; with several negatives the last null and the last negative found win.
		if (isNotApplicable)
			eHistoryEHistory08.NV = NOTAPPLICABLE;
		else if (db.GetValues("PR_NEGATIVE.CODE.ELEMENT='eHistory.08'").Count > 0)
		{
			foreach(string value in db.GetValues("PR_NEGATIVE.CODE.ELEMENT='eHistory.08'"))
			{
				if (IsNull(value))
					eHistoryEHistory08.NV = value;
				else
					eHistoryEHistory08.PN = value;
			}

		}
		else if (db.GetValues("V_PT_PMHX_ICD.ICD10").Count < 1)
        {
            // With no recorded history, NJ auto-populate and NY send a pertinent negative instead
            // of not recorded.
            if (NJAutoPopulateEmpty || nemsisDataSet.Equals("NY"))
                eHistoryEHistory08.PN = "8801015";
            else
                eHistoryEHistory08.NV = NOTRECORDED;
        }

        // Only when no null or pertinent negative was chosen above are the individual history
        // codes listed; otherwise the single flagged element is the whole answer.
        if (string.IsNullOrEmpty(eHistoryEHistory08.PN) && string.IsNullOrEmpty(eHistoryEHistory08.NV))
        {
            
            foreach (string medHistIcd in db.GetValues("V_PT_PMHX_ICD.ICD10"))
            {
                // For the IL data set, "R56.9" is sent as "G40" instead; every other code goes
                // through the null, negative and pattern checks below.
                if(nemsisDataSet.Equals("IL") && medHistIcd.Equals("R56.9"))
                {
                    eHistoryEHistory08.Value = Format("eHistory.08", "G40");
                    listMedHistory.Add(eHistoryEHistory08);
                }
               else if(IsNull(medHistIcd))
                {
                    eHistoryEHistory08.NV = medHistIcd;
                    listMedHistory.Add(eHistoryEHistory08);
                }
                else if(IsNegative(medHistIcd))
                {
                    eHistoryEHistory08.PN = medHistIcd;
                    listMedHistory.Add(eHistoryEHistory08);
                }else
                {
                    eHistoryEHistory08.Value = Format("eHistory.08",medHistIcd);
                    string alphaNumeric = "";
                    alphaNumeric = "^([A-QRSTZ][0-9][0-9A-Z])((\\.[0-9A-Z]{1,3})?)|[0-9A-HJ-NP-Z]{3,7}$";
                    System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(alphaNumeric, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    System.Text.RegularExpressions.Match m = r.Match(eHistoryEHistory08.Value);
                    // The match must cover the whole value: the alternation lets the pattern
                    // succeed on a fragment, so codes that only partly fit are dropped rather than
                    // exported.
                    if(m.Success && m.Value.Length ==eHistoryEHistory08.Value.Length)
                        listMedHistory.Add(eHistoryEHistory08);
                }
                // A fresh element per code, because each list entry must be a separate object;
                // reusing one would make every entry show the last code.
                eHistoryEHistory08 = new eHistoryEHistory08();
            }
        }
        else
			listMedHistory.Add(eHistoryEHistory08);

		// With auto-populate on, an empty list still yields one element carrying a pertinent
		// negative, so the element is never left out of the export.
		if ( NJAutoPopulateEmpty && (listMedHistory.Count<1 || listMedHistory[0] == null))
		{
            listMedHistory = listMedHistory = new List<eHistoryEHistory08>();
            eHistoryEHistory08 = new eHistoryEHistory08();
			eHistoryEHistory08.PN = UNABLE_TO_COMPLETE;
			listMedHistory.Add(eHistoryEHistory08);
		}

		return listMedHistory.ToArray();
	}

	/// <summary>
	/// nullOrNegDrugAllergies tells the caller whether drug allergies ended as a null or negative,
	/// which drives the environmental allergy fallback.
	/// </summary>
	public eHistoryEHistory06[] MedicationAllergies(bool isNotApplicable, out bool nullOrNegDrugAllergies)
	{
        List<eHistoryEHistory06> listMedAll = new List<eHistoryEHistory06>();
        eHistoryEHistory06 eHistoryEHistory06 = new eHistoryEHistory06();
        nullOrNegDrugAllergies = false;

		if (isNotApplicable)
			eHistoryEHistory06.NV = NOTAPPLICABLE;
        else if (db.SendNotReporting("eHistory.06"))
            eHistoryEHistory06.NV = NOTREPORTING;
		else if (db.GetValues("PR_NEGATIVE.CODE.ELEMENT='eHistory.06'").Count > 0)
		{
			foreach(string value in db.GetValues("PR_NEGATIVE.CODE.ELEMENT='eHistory.06'"))
			{
                // negRow[0] assumes every recorded negative code has a row in the negatives table;
                // a missing row throws.
                DataRow[] negRow = db.QueryCodeTable("NEMSIS3_NEGATIVES", string.Format("ELEMENT = '{0}' AND CODE = {1}","eHistory.06" ,value), "*", false);
				if(!string.IsNullOrEmpty(negRow[0]["NEMSIS3_CODE_VERSION"].ToString()))
					eHistoryEHistory06.PN = db.CodeVersionLookup(NEMSIS3VERSION, negRow[0]["NEMSIS3_CODE_VERSION"].ToString(),"");
				else if (IsNull(value))
					eHistoryEHistory06.NV = value;
				else
					eHistoryEHistory06.PN = value;
                nullOrNegDrugAllergies = true;
			}
		}
		else if (db.GetValues("PT_ALLERGIES.CODED").Count < 1)
        {
            eHistoryEHistory06.NV = NOTRECORDED;
            nullOrNegDrugAllergies = true;
        }
        

        // Coded allergies are listed only when no flag was set above; an allergy with no drug
        // mapping (such as an environmental one) is skipped.
        if(string.IsNullOrEmpty(eHistoryEHistory06.NV) && string.IsNullOrEmpty(eHistoryEHistory06.PN))
        {
            foreach (string medAllergy in db.GetValues("PT_ALLERGIES.CODED"))
            {
                string allergyVal = db.StandardLookupByValue("TB_PL_ALLERGIES", medAllergy, "NEMSIS3_MED");
                string allergyType = db.StandardLookupByValue("TB_PL_ALLERGIES", medAllergy, "NEMSIS3_MED_TYPE");

                if (!string.IsNullOrEmpty(allergyVal))
                {
                    if (IsNull(allergyVal))
                    {
                        eHistoryEHistory06.NV = allergyVal;
                        nullOrNegDrugAllergies = true;
                    }
                    else if (IsNegative(allergyVal))
                    {
                        eHistoryEHistory06.PN = allergyVal;
                        nullOrNegDrugAllergies = true;
                    }
                    else
                    {
                        eHistoryEHistory06.Value = Format("eHistory.06", allergyVal);
                    }

                    if (!string.IsNullOrEmpty(allergyType))
                    {
                        eHistoryEHistory06.CodeType = (CodeType)EnumParse(typeof(CodeType), "Item" + allergyType, true);
                        eHistoryEHistory06.CodeTypeSpecified = true;
                    }
                    else
                        eHistoryEHistory06.CodeTypeSpecified = false;

                    listMedAll.Add(eHistoryEHistory06);
                    eHistoryEHistory06 = new eHistoryEHistory06();
                }
            }
        }else
        {
            // For NY, a null allergy answer is dropped and the element is left out.
            if(nemsisDataSet.Equals("NY") && !string.IsNullOrEmpty(eHistoryEHistory06.NV))
            {
                listMedAll = new List<eHistoryEHistory06>();
            }
            else
                listMedAll.Add(eHistoryEHistory06);
        }

		return listMedAll.ToArray();
	}

	public eHistoryEHistory05[] AdvancedDirectives(bool isNotApplicable)
	{
		List<eHistoryEHistory05> listAdvDirectives = new List<eHistoryEHistory05>();
		eHistoryEHistory05 directives = new eHistoryEHistory05();

		if (isNotApplicable)
		{
			directives.NV = NOTAPPLICABLE;
			listAdvDirectives.Add(directives);
		}
		else if (db.SendNotReporting("eHistory.05"))
		{
			directives.NV = NOTREPORTING;
			listAdvDirectives.Add(directives);
        }
		else
		{
			foreach (string prdnrId in db.GetValues("PR_DNR.ID"))
			{
				// DNR ids with no mapping are skipped; an unmapped value of "0" falls back to a
				// default directive and is logged.
				if (!db.NEMSISLookupByValue("TB_PRDNR", prdnrId, "nemsis3").Equals(""))
				{
					string directivesString = db.NEMSISLookupByValue("TB_PRDNR", prdnrId, "nemsis3").ToString();

					if (string.IsNullOrEmpty(directivesString) || directivesString.Equals("0"))
					{
						db.LogError("Missing DNR Mapping");
						directivesString = "Item3105007";
					}
					directives.Value = (AdvanceDirectives)EnumParse(typeof(AdvanceDirectives), directivesString, true);
					listAdvDirectives.Add(directives);
					directives = new eHistoryEHistory05();
				}
			}
		}

		// When no directive was mapped, the element says not recorded instead of being empty.
		if(listAdvDirectives.Count < 1)
		{
			directives.NV = NOTRECORDED;
			listAdvDirectives.Add(directives);

		}
		return listAdvDirectives.ToArray();
	}

	public eHistoryEHistoryPractitionerGroup[] PractitionerGroup()
	{
		List<eHistoryEHistoryPractitionerGroup> listPracGroup = new List<eHistoryEHistoryPractitionerGroup>();
		// Every row adds a practitioner group, even one with no name parts filled.
		foreach (DataRow row in db.GetRows("PT_MEDDETAILS", "", ""))
		{
			eHistoryEHistoryPractitionerGroup ePracGroup = new eHistoryEHistoryPractitionerGroup();
			if (!string.IsNullOrEmpty(row["DR_LASTNAME"].ToString()))
				ePracGroup.eHistory02 = Format("eHistory.02",row["DR_LASTNAME"].ToString());
			if (!string.IsNullOrEmpty(row["DR_FIRSTNAME"].ToString()))
				ePracGroup.eHistory03 = Format("eHistory.03",row["DR_FIRSTNAME"].ToString());
			if (!string.IsNullOrEmpty(row["DR_MIDDLENAME"].ToString()))
				ePracGroup.eHistory04 = Format("eHistory.04",row["DR_MIDDLENAME"].ToString());
			listPracGroup.Add(ePracGroup);
		}
		return listPracGroup.ToArray();
	}

    private void ProcessMedicationRoute(string medRoute, eHistoryEHistoryCurrentMedsGroup group)
    {
        string medsRouteNemsisVal = db.StandardLookupByValue("TB_NHTSA_MEDROUTE", medRoute, "nemsis3");

        string code = "ID = " + medRoute;
        medsRouteNemsisVal = GetNemsisCodeBasedOnNemsisCodeVersion(medsRouteNemsisVal, "TB_NHTSA_MEDROUTE", code);

        group.eHistory15 = (CurrentMedicationAdministrationRoute)EnumParse(typeof(CurrentMedicationAdministrationRoute), "Item" + medsRouteNemsisVal, true);
        group.eHistory15Specified = true;
    }

    private void ProcessAlcoholDrugUseIndicators(bool patientNotApplicable, eHistory history)
    {
        List<eHistoryEHistory17> listEHistory17 = new List<eHistoryEHistory17>();
        eHistoryEHistory17 eHistory17 = new eHistoryEHistory17();

        ProcessNegativesForeHist17(patientNotApplicable, eHistory17);
        if (!string.IsNullOrEmpty(eHistory17.PN) || !string.IsNullOrEmpty(eHistory17.NV))
        {
            listEHistory17.Add(eHistory17);
            history.eHistory17 = listEHistory17.ToArray();
        }
        else
            history.eHistory17 = ProcessChosenValuesForeHistory17(patientNotApplicable, eHistory17);
    }

    private void ProcessNegativesForeHist17(bool patientNotApplicable, eHistoryEHistory17 e17)
    {
        bool nyPNAorTrav = false;
        // This data set meta flag makes an empty drug and alcohol answer a pertinent negative
        // instead of not recorded.
        if (db.QueryDataSetMeta(nemsisDataSet, "export_blank_ehistory17_none").Equals("1"))
            nyPNAorTrav = true;

        if (patientNotApplicable)
            e17.NV = NOTAPPLICABLE;
        else if (db.GetValues("PR_NEGATIVE.CODE.ELEMENT='eHistory.17'").Count > 0)
            GetNegative(e17, "PR_NEGATIVE.CODE.ELEMENT='eHistory.17'", "eHistory.17");
        else if (db.GetValues("PR_DRUGALC_INDICATORS.ID").Count < 1)
        {
            string alcohol = db.GetValue("PR_INJURY.ALCOHOL");
            // && binds tighter than ||, so this reads as (the flag is set) or (alcohol is "99");
            // the non-short-circuit & still evaluates both sides.
            if (!patientNotApplicable & nyPNAorTrav || !string.IsNullOrEmpty(alcohol) && alcohol.Equals("99"))
                e17.PN = "8801015";
            else
                e17.NV = NOTRECORDED;
        }
    }

    private eHistoryEHistory17[] ProcessChosenValuesForeHistory17(bool patientNotApplicable, eHistoryEHistory17 e17)
    {
        string nemsisValue = "nemsis3";

        List<eHistoryEHistory17> listEHistory17 = new List<eHistoryEHistory17>();
        foreach (string alchoholDrugUse in db.GetValues("PR_DRUGALC_INDICATORS.ID"))
        {
            int value = 0;
            // Ids whose mapping is not a number are skipped.
            if (!int.TryParse(db.StandardLookupByValue("TB_NHTSA_DRUGUSE", alchoholDrugUse, nemsisValue), out value))
                continue;

            // Values below 7000000 are enum items, 7000000 to 8000000 are nulls (a pertinent
            // negative under NJ auto-populate), and above 8000000 are negatives; exactly 7000000
            // or 8000000 sets nothing yet still adds an entry.
            if (value < 7000000)
                e17.Value = (AlcoholDrugUseIndicators)EnumParse(typeof(AlcoholDrugUseIndicators), "Item" + value.ToString(), true);
            else if (value > 7000000 && value < 8000000)
            {
                if (!patientNotApplicable && NJAutoPopulateEmpty)
                    e17.PN = "8801015";
                else
                    e17.NV = value.ToString();
            }
            else if (value > 8000000)
                e17.PN = value.ToString();

            listEHistory17.Add(e17);
            e17 = new eHistoryEHistory17();
        }
        return listEHistory17.ToArray();
    }
}
