using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
#if NEMSIS350
// The 3.5.0 assembly links this file too: its schema classes stand in namespace nemsis350ems.
using nemsis34ems = nemsis350ems;
using nemsis350ems;
#else
using nemsis34ems;
#endif
using nemsisbase;

public partial class evteZaPCR : NorraTiaSetHeaderPatientCareReport {

	public eMedicationsEMedicationsMedicationGroup[] Medications(bool patientNotApplicable, bool treatmentNotApplicable, DataTable PCRMedications) {
		List<eMedicationsEMedicationsMedicationGroup> list = new List<eMedicationsEMedicationsMedicationGroup>();
		bool treatmentIsNA = false;
		if (patientNotApplicable || treatmentNotApplicable) {
			treatmentIsNA = true;
		}
		// Pertinent negative medications are the rows with no event. Each one becomes its own
		// medication group, with time and prior-to-arrival set to not recorded and the remaining
		// elements set to not applicable.
		foreach (DataRow negativeRow in db.GetRows("PR_NEGATIVE", "ELEMENT='eMedications.03' AND EVENTID is null", "")) {
			// Set default values for not recorded
			eMedicationsEMedicationsMedicationGroup medicationsGroup = new eMedicationsEMedicationsMedicationGroup();
			eMedicationsEMedicationsMedicationGroupEMedications01 eMedications01 = new eMedicationsEMedicationsMedicationGroupEMedications01();
			eMedicationsEMedicationsMedicationGroupEMedications03 eMedications03 = new eMedicationsEMedicationsMedicationGroupEMedications03();
			bool skipThisMedication = false;
			eMedications01.NV = NOTRECORDED;
			medicationsGroup.eMedications01 = eMedications01;
			eMedicationsEMedicationsMedicationGroupEMedications02 eMedications02 = new eMedicationsEMedicationsMedicationGroupEMedications02{
				NV = NOTRECORDED
			};
			medicationsGroup.eMedications02 = eMedications02;
			ProcessMedicationAdministeredForPNMeds(eMedications03, negativeRow, ref skipThisMedication);
			// The medication code is resolved first, because when no code is found the whole
			// negative row is dropped rather than sent with an empty code.
			if (!skipThisMedication) {
				medicationsGroup.eMedications03 = eMedications03;
				medicationsGroup.eMedications04Specified = false;
				if (!String.IsNullOrEmpty(negativeRow["MED_ROUTE"].ToString())) {
					medicationsGroup.eMedications04 = ProcessMedicationAdministeredRoute(negativeRow["MED_ROUTE"].ToString());
#if NEMSIS350
					if (medicationsGroup.eMedications04 != CurrentMedicationAdministrationRoute.Null) {
#else
					if (medicationsGroup.eMedications04 != CurrentMedicationAdministrationRoute.Item7701001) {
#endif
						medicationsGroup.eMedications04Specified = true;
					}
				}
				medicationsGroup.eMedicationsDosageGroup = ProcesseMedication05And06(negativeRow["MED_DOSE"].ToString(), negativeRow["MED_DOSEUNIT"].ToString());
				eMedicationsEMedicationsMedicationGroupEMedications07 eMedications07 = new eMedicationsEMedicationsMedicationGroupEMedications07();
				eMedications07.NV = NOTAPPLICABLE;
				medicationsGroup.eMedications07 = eMedications07;
				List<eMedicationsEMedicationsMedicationGroupEMedications08> eMedications08List = new List<eMedicationsEMedicationsMedicationGroupEMedications08>();
				eMedicationsEMedicationsMedicationGroupEMedications08 eMedications08 = new eMedicationsEMedicationsMedicationGroupEMedications08 {
					NV = NOTAPPLICABLE
				};
				eMedications08List.Add(eMedications08);
				medicationsGroup.eMedications08 = eMedications08List.ToArray();
				eMedicationsEMedicationsMedicationGroupEMedications09 eMedications09 = new eMedicationsEMedicationsMedicationGroupEMedications09 {
					NV = NOTAPPLICABLE
				};
				medicationsGroup.eMedications09 = eMedications09;
				eMedicationsEMedicationsMedicationGroupEMedications10 eMedications10 = new eMedicationsEMedicationsMedicationGroupEMedications10 {
					NV = NOTAPPLICABLE
				};
				medicationsGroup.eMedications10 = eMedications10;
				medicationsGroup.eMedications11Specified = false;
				list.Add(medicationsGroup);
			}
		}
		// Each charted medication is mapped on its own. It is added only if its medication code
		// was resolved (see skipThisMedication below).
		foreach (DataRow medRow in PCRMedications.Rows) {
			bool skipThisMedication = false;
			eMedicationsEMedicationsMedicationGroup medsObj = new eMedicationsEMedicationsMedicationGroup();
			eMedicationsEMedicationsMedicationGroupEMedications01 eMedications01 = new eMedicationsEMedicationsMedicationGroupEMedications01();
			string eventID = medRow["EVENTID"].ToString();
			string SEQ = medRow["SEQ"].ToString();
			bool? PTA = null;
			if (medRow["DT"] != null && !String.IsNullOrWhiteSpace(medRow["DT"].ToString())) {
				// A pseudo prior-to-arrival time has no real timestamp. The time is sent as not
				// recorded, but prior-to-arrival is still marked yes.
				if (IsPseudoPTA(medRow["DT"].ToString())) {
					eMedications01.NV = NOTRECORDED;
					PTA = true;
				} else {
					eMedications01.Value = TZString(medRow["DT"].ToString());
					PTA = IsPTA(medRow["DT"].ToString(), medRow["PTA"].ToString());
				}
			} else {
				eMedications01.NV = NOTRECORDED;
			}
			medsObj.eMedications01 = eMedications01;
			eMedicationsEMedicationsMedicationGroupEMedications02 eMedications02 = new eMedicationsEMedicationsMedicationGroupEMedications02();
			// If no time was charted, PTA stays null and prior-to-arrival is sent as not recorded.
			if (!PTA.HasValue) eMedications02.NV = NOTRECORDED;
#if NEMSIS350
			else if (PTA.Value == true) eMedications02.Value = YesNoValues.Item9923003;
			else eMedications02.Value = YesNoValues.Item9923001;
#else
			else if (PTA.Value == true) eMedications02.Value = YesNoValues.Item9922005;
			else eMedications02.Value = YesNoValues.Item7701007;
#endif
			medsObj.eMedications02 = eMedications02;
			medsObj.eMedications03 = ProcessMedicationAdministered(medRow, eventID, ref skipThisMedication);
			medsObj.eMedications04Specified = false;
			// A route is sent only when the element is in the dataset and the route ID has a
			// NEMSIS mapping. If the mapped value is Item7701001, the element is left unspecified.
			if (dsContains("eMedications.04") && !String.IsNullOrEmpty(medRow["FIELD2"].ToString()) && !String.IsNullOrEmpty(db.StandardLookupByValue("TB_MEDS_ROUTES", medRow["FIELD2"].ToString(), "nemsis3", "ID"))) {
				medsObj.eMedications04 = ProcessMedicationAdministeredRoute(medRow["FIELD2"].ToString());
#if NEMSIS350
				if (medsObj.eMedications04 != CurrentMedicationAdministrationRoute.Null) {
#else
				if (medsObj.eMedications04 != CurrentMedicationAdministrationRoute.Item7701001) {
#endif
					medsObj.eMedications04Specified = true;
				}
			}
			medsObj.eMedicationsDosageGroup = ProcesseMedication05And06(medRow["FIELD1"].ToString(), medRow["FIELD6"].ToString());
			eMedicationsEMedicationsMedicationGroupEMedications07 eMedications07 = new eMedicationsEMedicationsMedicationGroupEMedications07();
			// A response code of 25 means not applicable. A blank code, or one below 1, means not
			// recorded. Any other code is looked up in the response table.
			if (String.IsNullOrEmpty(medRow["RESPONSE"].ToString())) eMedications07.NV = NOTRECORDED;
			else if (Convert.ToInt32(medRow["RESPONSE"]) == 25) eMedications07.NV = NOTAPPLICABLE;
			else if (Convert.ToInt32(medRow["RESPONSE"]) < 1) eMedications07.NV = NOTRECORDED;
			else eMedications07.Value = (Response)EnumParse(typeof(Response), db.NEMSISLookupByValue("TB_NHTSA_RESPONSETO", medRow["RESPONSE"].ToString(), "nemsis3"), true);
			medsObj.eMedications07 = eMedications07;
			medsObj.eMedications08 = MedComplications(medRow, eventID, medRow["FIELD4"]);
			if (dsContains("eMedications.09")) {
				eMedicationsEMedicationsMedicationGroupEMedications09 eMedications09 = new eMedicationsEMedicationsMedicationGroupEMedications09();
				if (db.SendNotReporting("eMedications.09")) eMedications09.NV = NOTREPORTING;
				else if (String.IsNullOrEmpty(medRow["ID"].ToString())) eMedications09.NV = NOTRECORDED;
				else {
					string medPerformerStateID = db.UserStateID(nemsisDataSet, medRow["ID"].ToString(), prid, exportUUIDAsStateID);
					if (!String.IsNullOrEmpty(medPerformerStateID)) eMedications09.Value = Format("eMedications.09", medPerformerStateID);
					else {
						// For NY and MS only, a performer ID of -1 with no state ID is sent as the
						// literal "-00001" instead of not applicable.
						if ((medRow["ID"].ToString().Equals("-1")) && (nemsisDataSet.Equals("NY") || (nemsisDataSet.Equals("MS")))) {
							eMedications09.Value = "-00001";
						}
						else eMedications09.NV = NOTAPPLICABLE;
					}
				}
				medsObj.eMedications09 = eMedications09;
			}
			// An explicit role on the row comes first. Next, an ID of -1 gets a fixed level code.
			// Otherwise the level is read from the user's state record.
			string performedBy;
			if (!String.IsNullOrEmpty(medRow["ROLE_PERFORMED"].ToString())) performedBy = medRow["ROLE_PERFORMED"].ToString();
			else if (medRow["ID"].Equals("-1")) performedBy = "9905019";
			else performedBy = db.UserStateLevel(nemsisDataSet, medRow["ID"].ToString(), prid)["PERFORMED_BY"].ToString();
			medsObj.eMedications10 = ProcessMedicationPerformedBy(performedBy);
			// A consult event of -25 is treated like no consult. An authorization that resolves to
#if NEMSIS350
			// Null is left unspecified.
#else
			// Item7701001 is left unspecified.
#endif
			if (dsContains("eMedications.11") && !String.IsNullOrEmpty(medRow["CONSULT_EVENTID"].ToString()) && !medRow["CONSULT_EVENTID"].ToString().Equals("-25")) {
				TxAuthorization medicalConsult = MedicalConsult(medRow, eventID);
#if NEMSIS350
				if (medicalConsult != TxAuthorization.Null) {
#else
				if (medicalConsult != TxAuthorization.Item7701001) {
#endif
					medsObj.eMedications11 = medicalConsult;
					medsObj.eMedications11Specified = true;
				} else medsObj.eMedications11Specified = false;
			} else medsObj.eMedications11Specified = false;
			// The consult event must still have a procedure row. If it is gone, an error is
			// logged, and the authorizing physician stays empty for this medication.
			if (dsContains("eProcedures.12") && !String.IsNullOrEmpty(medRow["CONSULT_EVENTID"].ToString()) && Convert.ToInt32(medRow["CONSULT_EVENTID"]) > 0) {
				if (db.GetValues("PR_PROCEDURES.FIELD1.EVENTID=" + medRow["CONSULT_EVENTID"]?.ToString()).Count < 1)
					db.LogError("Medication Authorization has been removed and re-added, however medications were not corrected. Please verify/re-save all medication authorizations.");
				else medsObj.eMedications12 = db.GetValues("PR_PROCEDURES.FIELD1.EVENTID=" + medRow["CONSULT_EVENTID"]?.ToString()).First();
			}
			if (!skipThisMedication)
				list.Add(medsObj);
		}
		// medsGiven is reset on every call. It ends up false only when a single placeholder group
		// is returned.
		medsGiven = true;
		// The output must never be empty. With no rows, one placeholder group is sent, marked not
		// applicable when the patient or treatment is not applicable, and not recorded otherwise.
		if (list.Count < 1) {
			eMedicationsEMedicationsMedicationGroup medicationGroup = NullMedications(treatmentIsNA);
			list.Add(medicationGroup);
			medsGiven = false;
		}
		return list.ToArray();
	}

	private void ProcessMedicationAdministeredForPNMeds(
		eMedicationsEMedicationsMedicationGroupEMedications03 e03,
		DataRow negativeRow,
		ref bool skipThisMedication
	) {
		string nemsisVariation = "NEMSIS3";
		string defaultLookup = db.StandardLookupByValue("TB_PL_MEDS", negativeRow["MED_ID"].ToString(), nemsisVariation, "ID");
		// Under 3.5.0, if the standard code lookup finds nothing, the SNOMED column is tried next.
		if (NEMSIS3VERSION == "3.5.0" && string.IsNullOrEmpty(defaultLookup)) {
			defaultLookup = db.StandardLookupByValue("TB_PL_MEDS", negativeRow["MED_ID"].ToString(), "NEMSIS35_SNOMED", "ID");
		}
		// NY never exports pertinent negative medications, and a negative with no code mapping is
		// skipped too.
		if (nemsisDataSet.Equals("NY") || string.IsNullOrEmpty(defaultLookup)) {
			e03.NV = NOTRECORDED;
			skipThisMedication = true;
		} else if (nemsisDataSet.Equals("NH")) {
			DataRow[] validNHMedCode = db.QueryCodeTable("pr_ext_nh_values_v3", "nemsis_element='eMedication.03' and code='" + defaultLookup.Replace("'", "''") + "'", "code", false);
			if (validNHMedCode.Length > 0) {
				e03.PN = negativeRow["CODE"].ToString();
				e03.Value = validNHMedCode[0]["CODE"].ToString();
			} else {
				e03.NV = NOTRECORDED;
			}
		} else {
			GetNegative(e03, "PR_NEGATIVE.CODE.ELEMENT = 'eMedications.03' AND MED_ID = '" + negativeRow["MED_ID"].ToString() + "'", "eMedications.03");
			// The code value is set only when the negative code is a recognised negative.
			// Otherwise, only what GetNegative wrote is used.
			if (IsNegative(negativeRow["CODE"].ToString()))
				e03.Value = defaultLookup;
		}
	}

	private eMedicationsEMedicationsMedicationGroupEMedications03 ProcessMedicationAdministered(
		DataRow medRow,
		string eventID,
		ref bool skipThisMedication
	) {
		eMedicationsEMedicationsMedicationGroupEMedications03 eMedications03 = new eMedicationsEMedicationsMedicationGroupEMedications03();
		// A pertinent negative recorded on the event takes precedence over the charted medication.
		if (db.GetValues(PERTNEG("eMedications.03", eventID)).Count > 0)
			GetNegative(eMedications03, PERTNEG("eMedications.03", eventID), "");
		else if (String.IsNullOrEmpty(medRow["FIELD3"].ToString())) eMedications03.NV = NOTRECORDED;
		else {
			string nemsisVariation = "NEMSIS3";
			if (nemsisDataSet.Equals("PA"))
				nemsisVariation = "NEMSIS3_PA";
			string defaultLookup = db.StandardLookupByValue("TB_MEDS", medRow["FIELD3"].ToString(), nemsisVariation, "ID");
			if (NEMSIS3VERSION == "3.5.0" && string.IsNullOrEmpty(defaultLookup)) {
				defaultLookup = db.StandardLookupByValue("TB_MEDS", medRow["FIELD3"].ToString(), "NEMSIS35_SNOMED", "ID");
			}
			// An unmapped medication is marked to be skipped by the caller, so it never appears in
			// the export.
			if (string.IsNullOrEmpty(defaultLookup)) {
				eMedications03.NV = NOTRECORDED;
				skipThisMedication = true;
			}
			else if (nemsisDataSet.Equals("NH")) {
				DataRow[] validNHMedCode = db.QueryCodeTable("pr_ext_nh_values_v3", "nemsis_element='eMedication.03' and code='" + defaultLookup.Replace("'", "''") + "'", "code", false);
				if (validNHMedCode.Length > 0) {
					eMedications03.Value = validNHMedCode[0]["CODE"].ToString();
				} else {
					eMedications03.NV = NOTRECORDED;
				}
			}
			else eMedications03.Value = defaultLookup;
		}
		// PA substitutes one medication code for another after the lookup. This runs after the NH
		// and negative branches, but it only affects PA.
		if (nemsisDataSet.Equals("PA") && eMedications03.Value != null) {
			if (eMedications03.Value.Equals("125464")) eMedications03.Value = "373902";
		}
		return eMedications03;
	}

	private eMedicationsEMedicationsMedicationGroupEMedications08[] MedComplications(DataRow dr, string eventID, object MedFieldObj) {
		List<eMedicationsEMedicationsMedicationGroupEMedications08> complicationsList = new List<eMedicationsEMedicationsMedicationGroupEMedications08>();
		eMedicationsEMedicationsMedicationGroupEMedications08 eMedications08 = new eMedicationsEMedicationsMedicationGroupEMedications08();
		string filter = "";
		if (MedFieldObj != null && !String.IsNullOrWhiteSpace(MedFieldObj.ToString()))
			filter = " AND MEDFIELD='" + MedFieldObj.ToString().Replace("'", "") + "'";
		// When the medication has no complication rows, a single not-recorded entry is the only
		// output, and the loop below adds nothing.
		if (db.GetRows("PR_PROC_COMPLICATIONS", "EVENTID = " + eventID + filter, "").Length < 1) {
			// no complications
			eMedications08.NV = NOTRECORDED;
			complicationsList.Add(eMedications08);
		}
		List<string> usedCorrelationIDs = new List<string>();
		// complications for this medication
		foreach (DataRow complication in db.GetRows("PR_PROC_COMPLICATIONS", "EVENTID=" + eventID + filter, "")) {
			string nemsisComp = db.NEMSISLookupByValue("TB_NHTSA_COMPLICATIONS", complication["COMPLICATION"].ToString(), "nemsis3");
			bool hasCustomValues = true;
			// A custom element with no custom values produces one not-recorded entry for each
			// correlation ID. Each ID is used once across all complications.
			DataRow customElement = customElements.Search("eMedications.08", ref hasCustomValues, eventID, null, filter);
			if (customElement != null) {
				if (!hasCustomValues) {
					foreach (DataRow compCustomElements in customElements.Values(customElement["ID"].ToString(), "")) {
						if (!usedCorrelationIDs.Contains<object>(compCustomElements["CORRELATIONID"])) {
							usedCorrelationIDs.Add(compCustomElements["CORRELATIONID"].ToString());
							eMedications08.CorrelationID = compCustomElements["CORRELATIONID"].ToString();
							eMedications08.NV = NOTRECORDED;
							complicationsList.Add(eMedications08);
							// A new instance is created after each add, because the list holds
							// references and reusing the object would overwrite entries already
							// added.
							eMedications08 = new eMedicationsEMedicationsMedicationGroupEMedications08();
						}
					}
				}
			}
			if (hasCustomValues) {
				if (Enum.TryParse(nemsisComp, out MedicationComplication medComplication))
					eMedications08.Value = medComplication;
				else {
					string name_nemsis = db.StandardLookupByValue("TB_NHTSA_COMPLICATIONS", complication["COMPLICATION"].ToString(), "NAME", "ID");
					DataRow[] medComplicationMatches = db.QueryCodeTable("TB_NHTSA_COMPLICATIONS", "NAME='" + name_nemsis?.Replace("'", "''") + "' and code='m'", "*", false);
					if (medComplicationMatches != null && medComplicationMatches.Length > 0) {
						eMedications08.Value = (MedicationComplication)EnumParse(typeof(MedicationComplication), "Item" + medComplicationMatches[0]["NEMSIS3"].ToString(), true);
					} else {
						db.LogWarning("No matching medication complication for " + name_nemsis);
						eMedications08.NV = NOTRECORDED;
					}
				}
				complicationsList.Add(eMedications08);
				eMedications08 = new eMedicationsEMedicationsMedicationGroupEMedications08();
			}
		}
		return complicationsList.ToArray();
	}

	private CurrentMedicationAdministrationRoute ProcessMedicationAdministeredRoute(string routeID) {
		string defaultLookup = db.StandardLookupByValue("TB_MEDS_ROUTES", routeID, "nemsis3", "ID");
		// The code is adjusted for the NEMSIS code version before parsing. An unmapped route makes
		// the enum parse fail.
		defaultLookup = GetNemsisCodeBasedOnNemsisCodeVersion(defaultLookup, "TB_MEDS_ROUTES", $"ID = {routeID}", "");
		return (CurrentMedicationAdministrationRoute)EnumParse(typeof(CurrentMedicationAdministrationRoute), "Item" + defaultLookup, true);
	}

	private eMedicationsEMedicationsMedicationGroupEMedicationsDosageGroup ProcesseMedication05And06(string dosage, string idOfSelectedDosageUnit) {
		bool isConversionRequiredForMGPerHR = true;
		decimal multiplyFactor = 1.0m;
		bool isfactorAvailable = false;
		eMedicationsEMedicationsMedicationGroupEMedicationsDosageGroup eMedicationsDosageGroup = new eMedicationsEMedicationsMedicationGroupEMedicationsDosageGroup();
		eMedicationsEMedicationsMedicationGroupEMedicationsDosageGroupEMedications05 eMedications05 = new eMedicationsEMedicationsMedicationGroupEMedicationsDosageGroupEMedications05();
		// If the factor lookup is empty or not a number, TryParse fails and no scaling happens.
		// The dose is then sent as entered.
		isfactorAvailable = decimal.TryParse(db.StandardLookupByValue("TB_NHTSA_DOSEUNIT", idOfSelectedDosageUnit, "NEMSIS_MULTIPLY_FACTOR", "ID"), out multiplyFactor);
		// This must run before the dose is built, because it can clear the conversion flag that
		// the scaling step reads.
		eMedicationsEMedicationsMedicationGroupEMedicationsDosageGroupEMedications06 eMedications06 = ProcesseMedication06(idOfSelectedDosageUnit, ref isConversionRequiredForMGPerHR);
		if (String.IsNullOrEmpty(dosage)) eMedications05.NV = NOTRECORDED;
		else {
			bool isConverted = decimal.TryParse(dosage, out decimal dosageValue);
			if (isConverted) {
				// The unit's multiply factor is applied only when the lookup parses as a decimal
				// and the unit did not clear the conversion flag. For example, a dose of 2 with a
				// factor of 1000 is sent as "2000.000".
				if (isfactorAvailable && isConversionRequiredForMGPerHR) {
					dosageValue = isConverted ? dosageValue * multiplyFactor : dosageValue;
				}
				// The dose is always written with three decimals, so 2.5 becomes "2.500". Because
				// of the "#" pattern, a dose below one loses its leading zero, so 0.25 becomes
				// ".250".
				eMedications05.Value = dosageValue.ToString("#.000");
			}
			else eMedications05.NV = NOTAPPLICABLE;
		}
		eMedicationsDosageGroup.eMedications05 = eMedications05;
		eMedicationsDosageGroup.eMedications06 = eMedications06;
		return eMedicationsDosageGroup;
	}
	/// <summary>
	/// ProcesseMedication06 methos extracts value for eMedications.06 element by checking the nemsis value of 'NEMSIS3_CODE_VERSION_MEDS' column in TB_NHTSA_DOSEUNIT
	/// </summary>
	/// <param name="idOfSelectedDosageUnit">This value specifies the ID of TB_NHTSA_DOSEUNIT</param>
	/// <param name="isConversionRequiredForMGPerHR">This is a ref parameter. This boolean specifies whether MG Per Hour conversion required or not</param>
	private eMedicationsEMedicationsMedicationGroupEMedicationsDosageGroupEMedications06 ProcesseMedication06(string idOfSelectedDosageUnit, ref bool isConversionRequiredForMGPerHR) {
		string eMedsDosageunit = string.Empty;
		eMedicationsEMedicationsMedicationGroupEMedicationsDosageGroupEMedications06 eMedications06 = new eMedicationsEMedicationsMedicationGroupEMedicationsDosageGroupEMedications06();
		if (String.IsNullOrEmpty(idOfSelectedDosageUnit) || String.IsNullOrEmpty(db.StandardLookupByValue("TB_NHTSA_DOSEUNIT", idOfSelectedDosageUnit, "NEMSIS3_EMEDS", "ID"))) eMedications06.NV = NOTRECORDED;
		else { 
			eMedsDosageunit = db.StandardLookupByValue("TB_NHTSA_DOSEUNIT", idOfSelectedDosageUnit, "NEMSIS3_EMEDS", "ID");
			// A lookup that already holds a not-value code is passed through as the NV instead of
			// being parsed as a unit.
			if(IsNull(eMedsDosageunit))
			{
				eMedications06.NV = eMedsDosageunit;
				return eMedications06;
			}
			string NEMSIS3_CODE_VERSION_MEDS = db.StandardLookupByValue("TB_NHTSA_DOSEUNIT", idOfSelectedDosageUnit, "NEMSIS3_CODE_VERSION_MEDS", "ID");
			// A versioned code, when one exists, replaces the base unit code for the current
			// NEMSIS version.
			if (!String.IsNullOrEmpty(NEMSIS3_CODE_VERSION_MEDS))
				eMedsDosageunit = db.CodeVersionLookup(NEMSIS3VERSION, NEMSIS3_CODE_VERSION_MEDS, "");
			eMedications06.Value = (MedicationDosageUnits)EnumParse(typeof(MedicationDosageUnits), "Item" + eMedsDosageunit, true);
			// When 3.5.0 maps the unit to 3706055, the dose is sent as entered, and the multiply
			// factor is not applied.
			if (eMedsDosageunit.Equals("3706055") && NEMSIS3VERSION.Equals("3.5.0")) isConversionRequiredForMGPerHR = false;
		}
		return eMedications06;
	}

	private eMedicationsEMedicationsMedicationGroupEMedications10 ProcessMedicationPerformedBy(string performedBy) {
		eMedicationsEMedicationsMedicationGroupEMedications10 eMedications10 = new eMedicationsEMedicationsMedicationGroupEMedications10();
		string GUIDLookup = string.Empty;
		// When not-reporting is configured for this element, it is sent as not applicable, not as
		// not reporting.
		if (db.SendNotReporting("eMedications.10")) eMedications10.NV = NOTAPPLICABLE;
		else if (!string.IsNullOrEmpty(performedBy)) {
			GUIDLookup = GetNemsisCodeBasedOnNemsisCodeVersion(performedBy, "TB_NEMSIS3_PERFORMED_BY", $"ID={performedBy}", "");
			if (IsNull(GUIDLookup))
				eMedications10.NV = GUIDLookup;
			else
				eMedications10.Value = (EMSCaregiverLevel)EnumParse(typeof(EMSCaregiverLevel), "Item" + GUIDLookup, true);
		} else
			eMedications10.NV = NOTRECORDED;
		return eMedications10;
	}

	public eMedicationsEMedicationsMedicationGroup NullMedications(bool isNA) {
		eMedicationsEMedicationsMedicationGroup blankMedicationGroup = new eMedicationsEMedicationsMedicationGroup();
		eMedicationsEMedicationsMedicationGroupEMedications01 eMedications01 = new eMedicationsEMedicationsMedicationGroupEMedications01();
		if (isNA) eMedications01.NV = NOTAPPLICABLE;
		else eMedications01.NV = NOTRECORDED;
		blankMedicationGroup.eMedications01 = eMedications01;
		eMedicationsEMedicationsMedicationGroupEMedications02 eMedications02 = new eMedicationsEMedicationsMedicationGroupEMedications02();
		if (isNA) eMedications02.NV = NOTAPPLICABLE;
		else eMedications02.NV = NOTRECORDED;
		blankMedicationGroup.eMedications02 = eMedications02;
		eMedicationsEMedicationsMedicationGroupEMedications03 eMedications03 = new eMedicationsEMedicationsMedicationGroupEMedications03();
		// PA sends not recorded for the medication code even when treatment is not applicable.
		if ((isNA) && (!nemsisDataSet.Substring(0, 2).Equals("PA"))) eMedications03.NV = NOTAPPLICABLE;
		else eMedications03.NV = NOTRECORDED;
		blankMedicationGroup.eMedications03 = eMedications03;
		blankMedicationGroup.eMedications04Specified = false;
		eMedicationsEMedicationsMedicationGroupEMedicationsDosageGroup eMedicationsDosageGroup = new eMedicationsEMedicationsMedicationGroupEMedicationsDosageGroup();
		eMedicationsEMedicationsMedicationGroupEMedicationsDosageGroupEMedications05 eMedications05 = new eMedicationsEMedicationsMedicationGroupEMedicationsDosageGroupEMedications05();
		eMedicationsEMedicationsMedicationGroupEMedicationsDosageGroupEMedications06 eMedications06 = new eMedicationsEMedicationsMedicationGroupEMedicationsDosageGroupEMedications06();
		if (isNA) {
			eMedications05.NV = NOTAPPLICABLE;
			eMedications06.NV = NOTAPPLICABLE;
		} else {
			eMedications05.NV = NOTRECORDED;
			eMedications06.NV = NOTRECORDED;
		}
		eMedicationsDosageGroup.eMedications05 = eMedications05;
		eMedicationsDosageGroup.eMedications06 = eMedications06;
		blankMedicationGroup.eMedicationsDosageGroup = eMedicationsDosageGroup;
		eMedicationsEMedicationsMedicationGroupEMedications07 eMedications07 = new eMedicationsEMedicationsMedicationGroupEMedications07();
		if (isNA) eMedications07.NV = NOTAPPLICABLE;
		else eMedications07.NV = NOTRECORDED;
		blankMedicationGroup.eMedications07 = eMedications07;
		// The placeholder always has exactly one complication entry.
		eMedicationsEMedicationsMedicationGroupEMedications08[] eMedications08 = Enumerable.Range(0, 1).Select(_ => new eMedicationsEMedicationsMedicationGroupEMedications08()).ToArray();
		if (isNA) eMedications08[0].NV = NOTAPPLICABLE;
		else eMedications08[0].NV = NOTRECORDED;
		blankMedicationGroup.eMedications08 = eMedications08;
		if (dsContains("eProcedures.09")) {
			eMedicationsEMedicationsMedicationGroupEMedications09 eMedications09 = new eMedicationsEMedicationsMedicationGroupEMedications09();
			if (isNA) eMedications09.NV = NOTAPPLICABLE;
			else eMedications09.NV = NOTRECORDED;
			blankMedicationGroup.eMedications09 = eMedications09;
		}
		eMedicationsEMedicationsMedicationGroupEMedications10 eMedications10 = new eMedicationsEMedicationsMedicationGroupEMedications10();
		if (isNA) eMedications10.NV = NOTAPPLICABLE;
		else eMedications10.NV = NOTRECORDED;
		blankMedicationGroup.eMedications10 = eMedications10;
		blankMedicationGroup.eMedications11Specified = false;
		return blankMedicationGroup;
	}

	public eNarrative Narrative(DispositionUtil disposition) {
		eNarrative eNarrative = new eNarrative();
		eNarrativeENarrative01 eNarrative01 = new eNarrativeENarrative01();
		if (dsContains("eNarrative.01")) {
			// The stored narrative is used when it exists, but NY always rebuilds it from the HPI
			// and comments.
			if (!TryGetNarrative(ref eNarrative01) || nemsisDataSet.StartsWith("NY")) {
				GetRunNarrative(disposition, ref eNarrative01);
			}
			// Content takes precedence over any NV that was set earlier, so only one of the two is
			// sent.
			if (!string.IsNullOrWhiteSpace(eNarrative01.NarrativeContent))
				eNarrative01.NV = null;
		} else
			eNarrative01.NV = NOTREPORTING;
		eNarrative.eNarrative01 = eNarrative01;
		return eNarrative;
	}

	private bool TryGetNarrative(ref eNarrativeENarrative01 e01) {
		// Any "0" in the service setting turns off the stored narrative page.
		if (ServiceInfo["PR_PG_NARRATIVE"].ToString().Contains("0")) return false;
		DataTable dt = db.QueryPRTable("PR_NARRATIVE", prid.ToString(), false);
		if (dt?.Rows?.Count > 0) {
			string nv = dt.Rows[0]["NV"].ToString();
			string nar = dt.Rows[0]["NARRATIVE"].ToString();
			if (!String.IsNullOrWhiteSpace(nv))
			{ e01.NV = nv; }
			else if (!String.IsNullOrWhiteSpace(nar))
			{
				narrativeBuilder.AppendNarrative(nar);
				e01.NarrativeContent = narrativeBuilder.GetNarrative();
			}
			else
			{ e01.NV = NOTRECORDED; }
		} else {
			return false;
		}
		return true;
	}

	private void GetRunNarrative(DispositionUtil disposition, ref eNarrativeENarrative01 e01) {
		bool NAOutcome = !disposition.NarrativeApplicable;
		narrativeBuilder.AppendNarrative(BuildDefaultNarrative());
		string run_narrative = narrativeBuilder.GetNarrative().Trim();
		string misc = (db.StandardLookup("PR_MAIN.OUTCOME", "NAME") + " " + db.StandardLookup("PR_MAIN.CATEGORY", "NAME"));
		// If no narrative text exists, the outcome and category names are used when auto-populate
		// is on. Otherwise the narrative is not applicable when the disposition says so, and not
		// recorded when it does not.
		if (NAOutcome && string.IsNullOrEmpty(run_narrative)) {
			if (NJAutoPopulateEmpty) e01.NarrativeContent = misc;
			else e01.NV = NOTAPPLICABLE;
		} else if (string.IsNullOrEmpty(run_narrative)) {
			if (NJAutoPopulateEmpty) e01.NarrativeContent = misc;
			else e01.NV = NOTRECORDED;
		} else e01.NarrativeContent = run_narrative.Trim();
		// NY needs content even when none was found. The outcome and category names are padded
		// with dots to at least 25 characters, so "A B" becomes "A B......................".
		if (string.IsNullOrEmpty(e01.NarrativeContent) && nemsisDataSet.Equals("NY")) {
			e01 = new eNarrativeENarrative01();
			e01.NarrativeContent = misc.PadRight(25, '.');
		}
	}


	private string BuildDefaultNarrative() {
		string defaultNar = db.GetValue("PR_MAIN.HPI");
		DataTable cmt = db.QueryPRTable("V_RUN_NARRATIVE", prid.ToString(), false);
		foreach (DataRow dr in cmt.Rows) {
			defaultNar += " " + dr["COMMENTS"]?.ToString();
		}
		// The HPI plus all comments is cut to at most 10000 characters.
		return defaultNar.Substring(0, Math.Min(10000, defaultNar.Length));
	}

	public eOther NEMSISOther() {
		eOther eOther = new eOther();
		if (dsContains("eOther.01")) {
			List<string> list = db.GetValues("PR_QAFLAG.FLAG_TYPE");
			bool flag = false;
			foreach (string item in list) {
				// eOther.01 is yes if any QA flag on the report is of type 'N'. Otherwise it is
				// no.
				DataRow[] rows = db.QueryCodeTable("v_tb_prqa_flag_type", "ID = '" + item?.Replace("'", "''") + "' AND QAFLAG_TYPE_CODE='N'", "*", false);
				if (rows.Length != 0)
					flag = true;
			}
			if (flag)
#if NEMSIS350
				eOther.eOther01 = YesNoValues.Item9923003;
#else
				eOther.eOther01 = YesNoValues.Item9922005;
#endif
			else
#if NEMSIS350
				eOther.eOther01 = YesNoValues.Item9923001;
#else
				eOther.eOther01 = YesNoValues.Item7701007;
#endif
			eOther.eOther01Specified = true;
		} else
			eOther.eOther01Specified = false;
		// Registry candidates are sent only when at least one exists, so the element is left out
		// rather than sent empty.
		if (dsContains("eOther.02") && db.GetValues("PR_REGISTRY_CANDIDATE.ID").Count > 0) {
			List<eOtherEOther02> eOther02List = new List<eOtherEOther02>();
			foreach (string potential in db.GetValues("PR_REGISTRY_CANDIDATE.ID")) {
				eOtherEOther02 eOther02 = new eOtherEOther02();
				eOther02.Value = (PotentialRegistryCandidate)EnumParse(typeof(PotentialRegistryCandidate), db.NEMSISLookupByValue("TB_NHTSA_REGCAND", potential, "nemsis3"), true);
				eOther02List.Add(eOther02);
			}
			eOther.eOther02 = eOther02List.ToArray();
		}
		eOther.eOtherEMSCrewMemberGroup = EMSCrewMember();
		ProcessDisasters_eOther07(eOther);
		if (dsContains("eOther.08")) {
			eOtherEOther08 eOther08 = new eOtherEOther08();
			string crewLead = db.CrewCompletingReport(prid, nemsisDataSet);
			string stateID = db.UserStateID(nemsisDataSet, db.GetValue("PR_MAIN.CREATED_BY"), prid, exportUUIDAsStateID);

			if (db.SendNotReporting("eOther.08")) eOther08.NV = NOTREPORTING;
			else if (String.IsNullOrEmpty(crewLead) && String.IsNullOrEmpty(stateID)) eOther08.NV = NOTRECORDED;
			else {
				// When UUIDs are exported as state IDs, the creator's state ID is always used,
				// even if a crew lead exists.
				if (exportUUIDAsStateID) {
					eOther08.Value = Format("eOther.08", stateID);
				}
				else {
					if (!String.IsNullOrEmpty(crewLead)) eOther08.Value = Format("eOther.08", crewLead);
					else eOther08.Value = Format("eOther.08", stateID);
				}
				// eOther.08 is attached only when a value or not recorded was set. The
				// not-reporting case leaves it unattached.
				eOther.eOther08 = eOther08;
			}
		}
		eOther.eOtherFileGroup = Attachments();
		eOther.eOtherSignatureGroup = Signatures();
		return eOther;
	}
	private void ProcessDisasters_eOther07(eOther other) {
		if (dsContains("eOther.07")) {
			List<eOtherEOther07> eOther07List = new List<eOtherEOther07>();
			foreach (string disaster in db.GetValues("PR_DISASTER.ID")) {
				string eOther7 = db.StandardLookupByValue("TB_NHTSA_DISASTER", disaster, "nemsis3", "ID");
				eOther7 = GetNemsisCodeBasedOnNemsisCodeVersion(eOther7, "TB_NHTSA_DISASTER", $"ID = {disaster}", "");
				eOtherEOther07 e07 = new eOtherEOther07();
				e07.Value = (SuspectedIntentionalOrUnintentionalDisaster)EnumParse(typeof(SuspectedIntentionalOrUnintentionalDisaster), "Item" + eOther7, true);
				// Disasters that map to the same code are sent once. The element is left out when
				// there are none.
				if (eOther07List.Find(item => item.Value == e07.Value) == null)
					eOther07List.Add(e07);
			}
			if (eOther07List.Count > 0)
				other.eOther07 = eOther07List.ToArray();
		}
	}
}
