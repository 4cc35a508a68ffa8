/*
 * Builds the disposition section of a patient care report from the current record's database
 * values, turning stored codes into schema enum members or into not-applicable and not-recorded
 * markers. Disposition first reads the outcome's mapping rows and sets applicability flags on the
 * shared DispositionUtil. Those flags then decide, element by element, whether a value is looked
 * up or NOTAPPLICABLE is written, and the flags are also handed to the helpers for the destination
 * group, moved-from, acuity, destination type and hospital capability. Many branches test the
 * nemsisDataSet string to apply dataset-specific defaults. The finished object is stored on
 * dispositionUtil before it is returned, so anything reading dispositionUtil.Disposition depends
 * on this method having run.
 */
using nemsis334ems;
using System;
using nemsisbase;
using System.Data;
using Amazon.Util;
using System.Collections.Generic;
using System.Linq;

public partial class evteZaPCR : nemsis334ems.NorraTiaSetHeaderPatientCareReport
{
	/// <summary>
	/// Mutates dispositionUtil (applicability flags and the finished Disposition) as well as
	/// returning the result; eResponse07 is consulted only when building eDisposition.18 under the
	/// emergent-as-lights setting.
	/// </summary>
	public eDisposition Disposition(ref DispositionUtil dispositionUtil, int eResponse07)
	{
		eDisposition Disposition = new eDisposition();
		// Read once here and reused for the eDisposition.22 blank-unit decision.
		string rectype = db.GetValue("PR_MAIN.REC_TYPE").ToString();
		// The outcome's nemsis3 mapping as text; it both gates the mapped path below and becomes
		// the eDisposition.12 enum suffix.
		string standardDispoOutcome = db.StandardLookup("PR_MAIN.OUTCOME", "nemsis3").ToString();
		DataRow dispositionRow;
		DataRow promainrow = null;
		// The && keeps an empty mapping from reaching Convert.ToInt32, but a non-numeric mapping
		// would throw there. Only codes above 4212000 take the mapped path: "4212031" becomes
		// 4212031 and passes, while "0" or an empty mapping falls to the else branch.
		if (!string.IsNullOrEmpty(standardDispoOutcome) && Convert.ToInt32(standardDispoOutcome) > 4212000)
		{
			// Both queries take row [0], so the outcome ID and its NEMSIS3 code must each have a
			// row in their tables for this path to succeed.
			promainrow = db.QueryCodeTable("TB_PROUTCOME", "ID = " + db.GetValue("PR_MAIN.OUTCOME"), "*", false)[0];
			dispositionRow = db.QueryCodeTable("TB_NEMSIS3_DISPO", "NEMSIS3=" + standardDispoOutcome, "*", false)[0];
			// Flags are stored as integer text and pass through Convert.ToInt32 then
			// Convert.ToBoolean, so "0" gives false and any nonzero value gives true.
			dispositionUtil.DestinationApplicable = Convert.ToBoolean(Convert.ToInt32(dispositionRow["DESTINATION_APPLICABLE"].ToString()));
			dispositionUtil.TransportApplicable = Convert.ToBoolean(Convert.ToInt32(dispositionRow["TRANSPORT_APPLICABLE"].ToString()));
			// This override must come after the DESTINATION_APPLICABLE read above, or that read
			// would overwrite it; for dataset "IL" with outcome 4212031 the destination elements
			// become not applicable.
			if (nemsisDataSet.Equals("IL") && Convert.ToInt32(standardDispoOutcome) == 4212031)
			{
				dispositionUtil.DestinationApplicable = false;
			}
			dispositionUtil.PatientApplicable = Convert.ToBoolean(Convert.ToInt32(dispositionRow["PATIENT_APPLICABLE"].ToString()));
			dispositionUtil.TreatmentApplicable = Convert.ToBoolean(Convert.ToInt32(dispositionRow["TREATMENT_APPLICABLE"].ToString()));
			// The payment flag comes from the outcome row in TB_PROUTCOME, not from the
			// disposition mapping row used for the other flags.
			dispositionUtil.PaymentApplicable = Convert.ToBoolean(Convert.ToInt32(promainrow["NEMSIS3_PAYMENT_APPLICABLE"].ToString()));
			// The enum member name is built by prefixing "Item", so code 4212031 is parsed as
			// "Item4212031".
			Disposition.eDisposition12 = (nemsis334ems.IncidentPatientDisposition)EnumParse(typeof(nemsis334ems.IncidentPatientDisposition), "Item" + standardDispoOutcome, true);

		}
		else
		{
			// With no usable mapping the element gets the fixed Item9922005 and the
			// DispositionUtil flags keep whatever values they held on entry.
			Disposition.eDisposition12 = nemsis334ems.IncidentPatientDisposition.Item9922005;
			db.GetLogger().Error(@"Outcome not mapped to NEMSIS3 Value or NEMSIS3 value invalid.");
		}
		// The ET3 dataset adds custom elements alongside the standard ones rather than replacing
		// them.
		if (nemsisDataSet.Equals("ET3"))
		{
			string et3CConly = "";

			// Mapping keyed by the outcome ID; an empty result means no custom eDisposition.12
			// value is added.
			string CSTValue = db.ET3Mapping("TB_PROUTCOME.ID=" + db.GetValue("PR_MAIN.OUTCOME"));
			
			if(!string.IsNullOrEmpty(CSTValue))
			{
				et3CConly = "eDisposition12-ET3";
				customElements.AddAdditionalResult(StateSpecific.ETCustomValue(CSTValue, "eDisposition.12", et3CConly));
			}
			
			// The second custom value, for eDisposition.21, is added only when REC_TYPE is "0" and
			// a REC_ID is present to key the TB_PRREF_COMMON lookup.
			if (db.GetValue("PR_MAIN.REC_TYPE").ToString().Equals("0") && !string.IsNullOrEmpty(db.GetValue("PR_MAIN.REC_ID")))
			{
				string CSTValue2 = db.ET3Mapping("TB_PRREF_COMMON.ID=" + db.GetValue("PR_MAIN.REC_ID").ToString());
				
				if (!string.IsNullOrEmpty(CSTValue2))
				{
					et3CConly = "eDisposition21-ET3";
					customElements.AddAdditionalResult(StateSpecific.ETCustomValue(CSTValue2, "eDisposition.21", et3CConly));
				}
			} 
		}
		
		// true means the element is not applicable.
		bool destinationNotApplicable = !dispositionUtil.DestinationApplicable;
		// Inverted so that true means not applicable, like destinationNotApplicable above.
		bool transportNotApplicable = !dispositionUtil.TransportApplicable;
		// Scene applicability is judged from arriveTimeString and only feeds the eDisposition.18
		// branch.
		bool sceneNotApplicable = !dispositionUtil.IsSceneApplicable(arriveTimeString);
		// The destination group is built first; DestinationGroup receives the destination flag and
		// writes its own markers from it.
		Disposition.eDispositionDestinationGroup = DestinationGroup(destinationNotApplicable);
		// Elements wrapped in dsContains are emitted only when the current dataset includes them;
		// when excluded they are left unset.
		if (dsContains("eDisposition.11"))
		{
			eDispositionEDisposition11 eDisposition11 = new eDispositionEDisposition11();
			// Precedence is destination flag, then a blank count (not recorded), then "0" (not
			// applicable); any other count such as "2" is written as the raw text.
			if (destinationNotApplicable)
			{
				eDisposition11.NV = NOTAPPLICABLE;
			}
			else if (string.IsNullOrEmpty(db.GetValue("V_PRMAIN_CONFIG.NUM_PATIENTS")))
			{
				eDisposition11.NV = NOTRECORDED;
			}
			else if (db.GetValue("V_PRMAIN_CONFIG.NUM_PATIENTS").Equals("0"))
			{
				eDisposition11.NV = NOTAPPLICABLE;
			}
			else
			{
				eDisposition11.Value = db.GetValue("V_PRMAIN_CONFIG.NUM_PATIENTS");
			}
			Disposition.eDisposition11 = eDisposition11;
		}
		if (dsContains("eDisposition.13"))
		{
			List<eDispositionEDisposition13> movelist = new List<eDispositionEDisposition13>();
			
			// Empty or non-positive IDs are skipped. The lookup result is parsed as the member
			// name directly, without the "Item" prefix used elsewhere.
			foreach (string MovedVia in db.GetValues("PR_PTMOVED_VIA.ID"))
			{
				
				if (!string.IsNullOrEmpty(MovedVia) && (Convert.ToInt32(MovedVia) > 0))
				{
					eDispositionEDisposition13 eDisposition13 = new eDispositionEDisposition13();
					eDisposition13.Value = (nemsis334ems.HowPatientWasMovedToFromAmbulance)EnumParse(typeof(nemsis334ems.HowPatientWasMovedToFromAmbulance), db.NEMSISLookupByValue("TB_NHTSA_MOVEDVIA", MovedVia, "nemsis3"), true);
					movelist.Add(eDisposition13);
				}
			}
			// When no positive ID was found the element stays unset instead of becoming an empty
			// array.
			if (movelist.Count > 0)
			{
				Disposition.eDisposition13 = movelist.ToArray();
			}
		}
		if (dsContains("eDisposition.14"))
		{
			List<eDispositionEDisposition14> patmovelist = new List<eDispositionEDisposition14>();
			
			// Same skip-and-map pattern as eDisposition.13, using the patient position table.
			foreach (string eDisp14String in db.GetValues("PR_PT_POSITION.ID") )
			{
				
				if (!string.IsNullOrEmpty(eDisp14String) && Convert.ToInt32(eDisp14String) > 0)
				{
					eDispositionEDisposition14 eDisposition14 = new eDispositionEDisposition14();
					eDisposition14.Value = (nemsis334ems.PositionOfPatientDuringTransport)EnumParse(typeof(nemsis334ems.PositionOfPatientDuringTransport), db.NEMSISLookupByValue("TB_NHTSA_PTPOSITION", eDisp14String, "nemsis3"), true);
					patmovelist.Add(eDisposition14);
				}
			}
			if (patmovelist.Count > 0)
			{
				Disposition.eDisposition14 = patmovelist.ToArray();
			}
		}
		if (dsContains("eDisposition.15"))
		{
			// eDisposition.15 is single-valued, so the helper keeps only the first usable source.
			ProcessEDisposition15(Disposition);
		}
		eDispositionEDisposition16 eDisposition16 = new eDispositionEDisposition16();
		// The unit ID keys the transport method lookup in the UNITS table.
		string unitid = db.GetValue("PR_MAIN.UNIT_ID");
		// The "NY" test comes first, so for that dataset a non-transport call is written as not
		// recorded rather than not applicable.
		if (transportNotApplicable && nemsisDataSet.Equals("NY"))
		{
			eDisposition16.NV = NOTRECORDED;
		}
		else if (transportNotApplicable)
		{
			eDisposition16.NV = NOTAPPLICABLE;
		}
		else
		{
			// The unit's configured transport method; a blank or "0" setting yields not recorded,
			// otherwise, for example, "4216005" is parsed as "Item4216005".
			string standardTransportMethod = db.StandardLookupByValue("UNITS", unitid, "NEMSIS3_TRANSPORT_METHOD", "ID");
			if (string.IsNullOrEmpty(standardTransportMethod) || Convert.ToInt32(standardTransportMethod) == 0)
			{
				eDisposition16.NV = NOTRECORDED;
			}
			else
			{
				eDisposition16.Value = (nemsis334ems.EMSTransportMethod)EnumParse(typeof(nemsis334ems.EMSTransportMethod), "Item" + standardTransportMethod, true);
			}
		}
		Disposition.eDisposition16 = eDisposition16;

		eDispositionEDisposition17 eDisposition17 = new eDispositionEDisposition17();
		// REC_MODE is reused below as the key into TB_PRMODES_MERGED for eDisposition.18.
		string recmode = db.GetValue("PR_MAIN.REC_MODE");
		if (destinationNotApplicable)
		{
			// Prehospital - destination not applicable
			eDisposition17.NV = NOTAPPLICABLE;
		}
		else if (string.IsNullOrEmpty(recmode))
		{
			// Not Recorded
			eDisposition17.NV = NOTRECORDED;
		}
		else
		{
			// Modes are filtered by both the service and the mode ID; an empty result leaves
			// transportmode blank and so gives not recorded.
			DataRow[] modes = db.QueryCodeTable("v_prmodes_services_ct", "service_id = " + ServiceInfo["SERVICE_ID"].ToString() + " and id = " + recmode, "*", false);
			string transportmode = "";
			if (modes.Length != 0)
			{
				transportmode = modes[0]["NEMSIS3"].ToString();
			}
			// An unmatched mode is Not Recorded. When IsNull accepts the mapped code, it is written
			// as the NV instead of being parsed as a value.
			if (string.IsNullOrEmpty(transportmode))
			{
				eDisposition17.NV = NOTRECORDED;
			}
			else if (IsNull(transportmode))
			{
				eDisposition17.NV = transportmode;
			}
			else
			{
				eDisposition17.Value = (nemsis334ems.TransportModeFromScene)EnumParse(typeof(nemsis334ems.TransportModeFromScene), "Item" + transportmode, true);
			}
		}
		Disposition.eDisposition17 = eDisposition17;

		// Every branch below adds at least one entry, so eDisposition.18 is always written as a
		// non-empty array.
		eDispositionEDisposition18 eDisposition18 = new eDispositionEDisposition18();
		List<eDispositionEDisposition18> addTrans = new List<eDispositionEDisposition18>();
		// For dataset "NY" this element is always not recorded, ahead of the scene and
		// stored-value checks.
		if (nemsisDataSet.Equals("NY"))
		{
			eDisposition18.NV = NOTRECORDED;
			addTrans.Add(eDisposition18);
		}
		else if (sceneNotApplicable)
		{
			eDisposition18.NV = NOTAPPLICABLE;
			addTrans.Add(eDisposition18);
		}
		else if (db.GetValues("PR_TRANSPORTMODE_DESCR_PARENT.ID").Count < 1)
		{
			bool gotTransMode = false;
			// The derived value is used only when the dataset setting is "1", a mode was recorded
			// and the destination applies; if any of these fails, gotTransMode stays false and the
			// entry becomes not recorded.
			if (db.GetValue("DATASET_SETTINGS.nemsis3_emergent_as_lights").ToString().Equals("1") && !string.IsNullOrEmpty(recmode) && dispositionUtil.DestinationApplicable)
			{
				DataRow[] transmodes = db.QueryCodeTable("TB_PRMODES_MERGED", "ID=" + recmode, "*", false);
				if (transmodes.Length != 0)
				{
					// Response codes 2207011 and 2207013 force Item7800 regardless of the mode
					// row's TRANSPORTMODE_DESCR.
					if (eResponse07.Equals(2207011) || eResponse07.Equals(2207013))
					{
						eDisposition18.Value = nemsis334ems.AdditionalTransportModeDescriptors.Item7800;
					}
					else
					{
						eDisposition18.Value = (nemsis334ems.AdditionalTransportModeDescriptors)EnumParse(typeof(nemsis334ems.AdditionalTransportModeDescriptors), "Item" + transmodes[0]["TRANSPORTMODE_DESCR"].ToString(), true);
					}
					gotTransMode = true;
				}
			}
			if (!gotTransMode)
			{
				eDisposition18.NV = NOTRECORDED;
			}
			addTrans.Add(eDisposition18);
		}
		else
		{
			// One entry per stored descriptor; a code accepted by IsNull is written as its NV
			// instead of being parsed.
			foreach (string DispoDescr in db.GetValues("PR_TRANSPORTMODE_DESCR_PARENT.ID") )
			{
				
				if (IsNull(DispoDescr))
				{
					eDisposition18.NV = DispoDescr;
				}
				else
				{
					eDisposition18.Value = (nemsis334ems.AdditionalTransportModeDescriptors)EnumParse(typeof(nemsis334ems.AdditionalTransportModeDescriptors), "Item" + DispoDescr, true);
				}
				addTrans.Add(eDisposition18);
				// A fresh instance after each add keeps the array entries from sharing one object.
				eDisposition18 = new eDispositionEDisposition18();
			}
		}
		Disposition.eDisposition18 = addTrans.ToArray();

		// The acuity helper gets the same shared flags and the destination flag computed above.
		ProcessEDisposition19FinalAcuity(Disposition, dispositionUtil, destinationNotApplicable);

		List<eDispositionEDisposition20> destinationBasisProvidersLastReceivedDestination = new List<eDispositionEDisposition20>();
		eDispositionEDisposition20 eDisposition20 = new eDispositionEDisposition20();

		// See if this is refusal or not. For refusal returns should use the Parent PrID. For not add child Destination Basis.
		List<string> ds;
		if (db.GetValue("PR_MAIN.PRID").Equals(db.GetValue("PR_MAIN.PARENT_PRID"))) {
			//This isn't refusal, so add Destingation Basis 
			ds = db.GetValues("PR_DESTINATION_BASIS.ID");
		} else
        {
			//This is a refusal. Pull Desintation Basis from the parent prid and cumulative together.
			DataTable dssecond = db.QueryPRTable("PR_DESTINATION_BASIS", db.GetValue("PR_MAIN.PARENT_PRID"),true);
			// The parent's destination-basis rows are loaded as a table, and their ID column gives
			// the same list of strings as the own-record branch.
			ds = db.GetValues(dssecond, "ID");
		}

		if (destinationNotApplicable)
		{
			eDisposition20.NV = NOTAPPLICABLE;
			destinationBasisProvidersLastReceivedDestination.Add(eDisposition20);
		}
		else if (ds.Count < 1)
		{
			// With no basis recorded, dataset "IN" writes Item7 instead of not recorded.
			if (nemsisDataSet.Equals("IN"))
			{
				eDisposition20.Value = nemsis334ems.ReasonForChoosingDestination.Item7;
			}
			else
			{
				eDisposition20.NV = NOTRECORDED;
			}
			destinationBasisProvidersLastReceivedDestination.Add(eDisposition20);
		}
		else
		{
			foreach (string s in ds) {
				
				// Each stored basis ID adds exactly one entry: blank mapping gives not recorded,
				// an IsNull-accepted code its NV, otherwise the "Item"-prefixed enum.
				string destbasisvalue = db.StandardLookupByValue("TB_PRDESTBASIS", s, "nemsis3", "ID");
				if (string.IsNullOrEmpty(destbasisvalue))
				{
					eDisposition20.NV = NOTRECORDED;
				}
				else if (IsNull(destbasisvalue))
				{
					eDisposition20.NV = destbasisvalue;
				}
				else
				{
					eDisposition20.Value = (nemsis334ems.ReasonForChoosingDestination)EnumParse(typeof(nemsis334ems.ReasonForChoosingDestination), "Item" + destbasisvalue, true);
				}
				destinationBasisProvidersLastReceivedDestination.Add(eDisposition20);
				// Reset after each add so each entry is its own object.
				eDisposition20 = new eDispositionEDisposition20();
			}
		}
		Disposition.eDisposition20 = destinationBasisProvidersLastReceivedDestination.ToArray();

		// The helper returns not applicable directly when the destination does not apply, before
		// reading the location.
		Disposition.eDisposition21 = ProcessEDisposition21(destinationNotApplicable);

		eDispositionEDisposition22 eDisposition22 = new eDispositionEDisposition22();
		if (destinationNotApplicable)
		{
			eDisposition22.NV = NOTAPPLICABLE;
		}
		else if (string.IsNullOrEmpty(db.StandardLookup("PR_MAIN.REC_UNIT", "nemsis3")))
		{
			if (rectype.Equals("2"))
			{
				eDisposition22.NV = NOTRECORDED;
			}
			else
			{
				eDisposition22.NV = NOTAPPLICABLE;
			}
		}
		else
		{
			string hospitalUnitDept = db.StandardLookup("PR_MAIN.REC_UNIT", "nemsis3").ToString();
			// When the unit carries a code version, CodeVersionLookup against NEMSIS3VERSION
			// replaces the directly mapped code before the IsNull and enum checks.
			string hospitalUnitDeptCodeVersion = db.StandardLookup("PR_MAIN.REC_UNIT", "NEMSIS3_CODE_VERSION");
			if (!string.IsNullOrEmpty(hospitalUnitDeptCodeVersion))
			{
				hospitalUnitDept = db.CodeVersionLookup(NEMSIS3VERSION, hospitalUnitDeptCodeVersion, "");
			}
			if (IsNull(hospitalUnitDept))
			{
				eDisposition22.NV = hospitalUnitDept;
			}
			else
			{
				eDisposition22.Value = (nemsis334ems.HospitalInPatientDestination)EnumParse(typeof(nemsis334ems.HospitalInPatientDestination), "Item" + hospitalUnitDept, true);
			}
		}
		Disposition.eDisposition22 = eDisposition22;

		// Hospital capability is filled by its helper using the shared flags and destination flag.
		ProcessHospitalCapability(Disposition, dispositionUtil, destinationNotApplicable);

		// Pre arrival destination teams activated
		List<eDispositionEDispositionHospitalTeamActivationGroup> destinationTeamsActivatedGroup = new List<eDispositionEDispositionHospitalTeamActivationGroup>();
		eDispositionEDispositionHospitalTeamActivationGroup eDispositionEDispositionHospitalTeamActivationGroup = new eDispositionEDispositionHospitalTeamActivationGroup();
		nemsis334ems.eDispositionEDispositionHospitalTeamActivationGroupEDisposition24 eDisposition24 = new eDispositionEDispositionHospitalTeamActivationGroupEDisposition24();
		nemsis334ems.eDispositionEDispositionHospitalTeamActivationGroupEDisposition25 eDisposition25 = new eDispositionEDispositionHospitalTeamActivationGroupEDisposition25();
		// Team alerts for this record; the checks below allow the result to be null or empty.
		DataRowCollection destinationteams = db.LookupDestinationTeamAlerts(prid.ToString());
		bool BlankActivation = false;
		// Three cases: destination not applicable with no alerts, any alerts (written even if the
		// destination is not applicable), and no alerts with an applicable destination, which
		// falls to the blank activation default.
		if ((destinationNotApplicable) && ((destinationteams == null) || (destinationteams.Count < 1)))
		{
			// Dataset "MS" uses the blank activation default instead of not-applicable markers.
			if (nemsisDataSet.Equals("MS"))
			{
				BlankActivation = true;
				// bottom of method
			}
			else
			{
				eDisposition24.NV = NOTAPPLICABLE;
				eDisposition25.NV = NOTAPPLICABLE;
				eDispositionEDispositionHospitalTeamActivationGroup.eDisposition24 = eDisposition24;
				eDispositionEDispositionHospitalTeamActivationGroup.eDisposition25 = eDisposition25;
				destinationTeamsActivatedGroup.Add(eDispositionEDispositionHospitalTeamActivationGroup);
			}
		}
		else if (destinationteams != null && destinationteams.Count >= 1)
		{
			foreach (DataRow alert in destinationteams)
			{
				// An alert with no NEMSIS3 code is still written, with eDisposition.24 not
				// recorded and its time handled as usual.
				if (!string.IsNullOrEmpty(alert["NEMSIS3"].ToString()))
				{
					string correlationid = "";
					eDisposition24.Value = (DestinationPrearrivalActivation)EnumParse(typeof(DestinationPrearrivalActivation), "Item" + alert["NEMSIS3"].ToString(), true);
					// Only dataset "FL" attaches a correlation ID, and only when CorrelationCheck
					// returns a non-empty one.
					if (nemsisDataSet.Equals("FL"))
					{
						correlationid = CorrelationCheck("eDisposition.24", alert["EVENTID"].ToString(), alert["ID"].ToString());
						if (!string.IsNullOrEmpty(correlationid))
						{
							eDispositionEDispositionHospitalTeamActivationGroup.CorrelationID = correlationid;
						}
					}
				}
				else
				{
					eDisposition24.NV = NOTRECORDED;
				}
				// A pseudo PTA time gives not applicable for eDisposition.25; otherwise the alert
				// time is formatted by TZString.
				if (IsPseudoPTA(alert["DT"].ToString()))
				{
					eDisposition25.NV = NOTAPPLICABLE;
				}
				else
				{
					eDisposition25.Value = TZString(alert["DT"].ToString());
				}
				eDispositionEDispositionHospitalTeamActivationGroup.eDisposition24 = eDisposition24;
				eDispositionEDispositionHospitalTeamActivationGroup.eDisposition25 = eDisposition25;
				destinationTeamsActivatedGroup.Add(eDispositionEDispositionHospitalTeamActivationGroup);
				// New objects per alert so each group in the array holds its own pair of elements.
				eDisposition24 = new eDispositionEDispositionHospitalTeamActivationGroupEDisposition24();
				eDisposition25 = new eDispositionEDispositionHospitalTeamActivationGroupEDisposition25();
				eDispositionEDispositionHospitalTeamActivationGroup = new eDispositionEDispositionHospitalTeamActivationGroup();
			}
		}
		else
		{
			BlankActivation = true;
		}
		if (BlankActivation)
		{
			// The dataset setting export_blank_activation_as decides the default: an
			// IsNull-accepted code becomes the NV, a code matching an enum member becomes the
			// value, and anything else gives not recorded.
			string CPSBlankActivation =  db.QueryDataSetMeta(nemsisDataSet,"export_blank_activation_as");
			if (IsNull(CPSBlankActivation))
			{
				eDisposition24.NV = CPSBlankActivation;
			}
			else
			{
				if (Enum.TryParse("Item" + CPSBlankActivation, out DestinationPrearrivalActivation result))
				{
					eDisposition24.Value = result; 
				}
				else
				{
					eDisposition24.NV = NOTRECORDED;
				}
			}
			// In the blank case the activation time is always not recorded and exactly one group
			// is added.
			eDisposition25.NV = NOTRECORDED;
			eDispositionEDispositionHospitalTeamActivationGroup.eDisposition24 = eDisposition24;
			eDispositionEDispositionHospitalTeamActivationGroup.eDisposition25 = eDisposition25;
			destinationTeamsActivatedGroup.Add(eDispositionEDispositionHospitalTeamActivationGroup);
		}
			Disposition.eDispositionHospitalTeamActivationGroup = destinationTeamsActivatedGroup.ToArray();
			// Each instruction row adds one entry; a row without an ID gets Item9910002 and its
			// DESCR text is appended to the narrative instead of being mapped.
			if (dsContains("eDisposition.26"))
			{
				List<eDispositionEDisposition26> instructions = new List<eDispositionEDisposition26>();
				foreach (DataRow prdispo in db.GetRows("PR_DISPO_INSTRUCTIONS", "", ""))
				{
					eDispositionEDisposition26 eDisposition26 = new eDispositionEDisposition26();
					if (string.IsNullOrEmpty(prdispo["ID"].ToString()))
					{
						eDisposition26.Value = DispositionInstruction.Item9910002;
					}
					else
					{
						// The mapped instruction code is parsed as the member name directly,
						// without an "Item" prefix.
						eDisposition26.Value = (DispositionInstruction)EnumParse(typeof(DispositionInstruction), db.NEMSISLookupByValue("TB_NEMSIS3_DISPINSTRUCT", prdispo["ID"].ToString(), "nemsis3"), true);
					}
					if (string.IsNullOrEmpty(prdispo["ID"].ToString()))
					{
						narrativeBuilder.AppendNarrative("Disposition Instructions Provided: " + prdispo["DESCR"].ToString());
					}
					instructions.Add(eDisposition26);
					if (instructions.Count > 0)
					{
						Disposition.eDisposition26 = instructions.ToArray();
					}
				}
			}
		// Stored on the shared util so later steps can read the completed disposition.
		dispositionUtil.Disposition = Disposition;
		return Disposition;
	}
	/// <summary>
	/// Clears the Specified flag first, so eDisposition.15 is omitted unless a source below yields
	/// a value; the PR_MAIN field is preferred, then the first positive ID in PR_PTMOVED_FROM, and
	/// each path returns after its first value.
	/// </summary>
	private void ProcessEDisposition15(eDisposition dispo)
	{
		dispo.eDisposition15Specified = false;
		// The PR_MAIN field is used only when it is present and its nemsis3 mapping is not a code
		// accepted by IsNull.
		if (!string.IsNullOrEmpty(db.GetValue("PR_MAIN.PT_MOVED_FROM")) && !IsNull(db.StandardLookup("PR_MAIN.PT_MOVED_FROM", "nemsis3")))
		{
			dispo.eDisposition15 = (nemsis334ems.HowPatientWasMovedToFromAmbulance)EnumParse(typeof(nemsis334ems.HowPatientWasMovedToFromAmbulance), db.NEMSISLookup("PR_MAIN.PT_MOVED_FROM", "nemsis3").ToString(), true);
			dispo.eDisposition15Specified = true;
			return;
		}
		else
		{
			
			foreach (string MovedFrom in db.GetValues("PR_PTMOVED_FROM.ID"))
			{
				
				// Empty and non-positive IDs are skipped; the first positive one ends the search,
				// so later IDs are ignored.
				if (!string.IsNullOrEmpty(MovedFrom) && (Convert.ToInt32(MovedFrom) > 0))
				{
					dispo.eDisposition15 = (nemsis334ems.HowPatientWasMovedToFromAmbulance)EnumParse(typeof(nemsis334ems.HowPatientWasMovedToFromAmbulance), db.NEMSISLookupByValue("TB_NHTSA_MOVEDFROM", MovedFrom, "nemsis3"), true);
					dispo.eDisposition15Specified = true;
					return;
				}
			}
		}
	}
	/// <summary>
	/// Returns one eDisposition.21 from the receiving location's NEMSIS3_DEST code, with not
	/// applicable when the destination does not apply.
	/// </summary>
	private eDispositionEDisposition21 ProcessEDisposition21(bool destinationNotApplicable)
	{
		string typeOfDestination;
		eDispositionEDisposition21 eDisposition21 = new eDispositionEDisposition21();
		if (destinationNotApplicable)
		{
			eDisposition21.NV = NOTAPPLICABLE;
			return eDisposition21;
		}
		typeOfDestination = db.GetValue("V_LOCATION_REC.NEMSIS3_DEST");
		if (string.IsNullOrEmpty(typeOfDestination))
		{
			// With no destination type, dataset "IN" writes PsychiatricTreatmentFacility instead
			// of not recorded.
			if (nemsisDataSet.Equals("IN"))
			{
				eDisposition21.Value = nemsis334ems.TypeOfDestination.PsychiatricTreatmentFacility;
			}
			else
			{
				eDisposition21.NV = NOTRECORDED;
			}
			return eDisposition21;
		}
		if (IsNull(typeOfDestination))
		{
			eDisposition21.NV = typeOfDestination;
		}
		else
		{
			eDisposition21.Value = (TypeOfDestination)EnumParse(typeof(TypeOfDestination), "Item" + typeOfDestination, true);
		}
		return eDisposition21;
	}

	/// <summary>
	/// Fills the receiving-facility elements from the V_LOCATION_REC view; most elements pass
	/// through defaultNull, which receives the destination flag alongside each value.
	/// </summary>
	public eDispositionEDispositionDestinationGroup DestinationGroup(bool destinationNotApplicable)
	{
		
		string sourceString;
		string rectype = db.GetValue("PR_MAIN.REC_TYPE").ToString();
		string state = db.GetValue("V_LOCATION_REC.STATE");
		string id = db.GetValue("V_LOCATION_REC.LOCATION_ID");
		// Starts true and is passed by ref to ReceivingLocationID while building eDisposition.02;
		// the result then gates the state-name substitution for eDisposition.01, so .02 must be
		// built before .01.
		bool shouldBeOutofState = true;
		eDispositionEDispositionDestinationGroup eDispositionEDispositionDestinationGroup = new eDispositionEDispositionDestinationGroup();
		// eDisposition.01 - Name of Receiving Facility (Ref: dAgency.10)
		nemsis334ems.eDispositionEDispositionDestinationGroupEDisposition01 eDispositionEDispositionDestinationGroupEDisposition01 = new eDispositionEDispositionDestinationGroupEDisposition01();
		// 02 Receiving Facility's ID
		if (dsContains("eDisposition.02"))
		{
			bool destination02NotApplicable = destinationNotApplicable;
			eDispositionEDispositionDestinationGroupEDisposition02 eDispositionEDispositionDestinationGroupEDisposition02 = new eDispositionEDispositionDestinationGroupEDisposition02();
			// For dataset "IL" with record type "0" only eDisposition.02 is forced not applicable;
			// the other destination elements keep the passed flag.
			if (rectype.Equals("0") && nemsisDataSet.Equals("IL"))
			{
				destination02NotApplicable = true;
			}
			defaultNull(eDispositionEDispositionDestinationGroupEDisposition02, "eDisposition.02", ReceivingLocationID(ref shouldBeOutofState, state), destination02NotApplicable);
			eDispositionEDispositionDestinationGroup.eDisposition02 = eDispositionEDispositionDestinationGroupEDisposition02;
		}
		// 01 Receiving Facility's Name
		if (dsContains("eDisposition.01"))
		{
			string receivingLocation = db.GetValue("V_LOCATION_REC.NAME");
			// alg_codes_meta->state_name_as_disposition01 This data set level setting uses staged States on blank locations & hospital locations == id
			string tableBasedLookups = db.QueryDataSetMeta(nemsisDataSet, "state_name_as_disposition01").ToString();
			// Setting "1" or "2" enables substitution: record type "2" uses the hospital state
			// name, "1" the EMS state name, and "0" only with setting "2" and a value in
			// eDisposition.02.
			if ((tableBasedLookups.Equals("1") || tableBasedLookups.Equals("2")) & shouldBeOutofState)
			{
				if (rectype.Equals("2") && !string.IsNullOrEmpty(id))
				{
					receivingLocation = db.GetHospitalStateName(eDispositionEDispositionDestinationGroup.eDisposition02?.Value, id, nemsisDataSet);
				}
				else if (rectype.Equals("1") && !string.IsNullOrEmpty(id))
				{
					receivingLocation = db.GetEMSStateName(id, nemsisDataSet);
				}
				else if (tableBasedLookups.Equals("2") && rectype.Equals("0") && !string.IsNullOrEmpty(eDispositionEDispositionDestinationGroup.eDisposition02?.Value))
				{
					receivingLocation = db.GetOtherStateName(eDispositionEDispositionDestinationGroup.eDisposition02.Value, nemsisDataSet);
				}
			}
			// Dataset "UT" replaces any out-of-state facility name with a fixed label, overriding
			// the substitution above.
			if ((nemsisDataSet.Equals("UT")) && (!state.Equals("UT")))
			{
				receivingLocation = "Out-of-State (not listed)";
			}
			
			// NY Hospital Name overrides
			if (nemsisDataSet.Substring(0, 2).Equals("NY")) {
				// Cleared before the override lookup, after its use in the state-name test above;
				// a non-blank override replaces the name.
				shouldBeOutofState = false;
				string custom_dest = db.GetCustomDestinationOverride(nemsisDataSet, prid, shouldBeOutofState, "NAME"); 
				if (!string.IsNullOrWhiteSpace(custom_dest) ) {
					receivingLocation = custom_dest;
				}
			}
			defaultNull(eDispositionEDispositionDestinationGroupEDisposition01, "eDisposition.01", receivingLocation, destinationNotApplicable);
		}
		else
		{
			// Unlike other gated elements, eDisposition.01 is never left unset: a dataset without
			// it gets NOTREPORTING.
			eDispositionEDispositionDestinationGroupEDisposition01.NV = NOTREPORTING;
		}
		eDispositionEDispositionDestinationGroup.eDisposition01 = eDispositionEDispositionDestinationGroupEDisposition01;
		// eDisposition.03 - Receiving Facility's Address (Ref: dAgency.11)
		if (dsContains("eDisposition.03"))
		{
			string receivingAddr1 = db.GetValue("V_LOCATION_REC.ADDR1");
			string receivingAddr2 = db.GetValue("V_LOCATION_REC.ADDR2");
			// The address is written only if at least one line exists; when only the second line
			// exists it becomes the main value.
			if (!string.IsNullOrEmpty(receivingAddr1) || !string.IsNullOrEmpty(receivingAddr2))
			{
				eDispositionEDispositionDestinationGroupEDisposition03 eDispositionEDispositionDestinationGroupEDisposition03 = new eDispositionEDispositionDestinationGroupEDisposition03();
				if (string.IsNullOrEmpty(receivingAddr1))
				{
					eDispositionEDispositionDestinationGroupEDisposition03.Value = Format("eDisposition.03", receivingAddr2);
				}
				else
				{
					eDispositionEDispositionDestinationGroupEDisposition03.Value = Format("eDisposition.03", receivingAddr1);
					if (!string.IsNullOrEmpty(receivingAddr2))
					{
						eDispositionEDispositionDestinationGroupEDisposition03.StreetAddress2 = Format("eDisposition.03", receivingAddr2);
					}
				}
				eDispositionEDispositionDestinationGroup.eDisposition03 = eDispositionEDispositionDestinationGroupEDisposition03;
			}
		}
		// 04 Receiving Facility GNIS City Code .. requires a lookup.
		if (dsContains("eDisposition.04") && !db.GetValue("V_LOCATION_REC.CITY").Equals(""))
		{
			// The city must be non-empty before the GNIS lookup is attempted.
			eDispositionEDispositionDestinationGroup.eDisposition04 = (Format("eDisposition.04", db.GNISCityLookup("V_LOCATION_REC")));
		}
		// eDisposition.05 - Receiving Facility State (Ref: dAgency.12)
		nemsis334ems.eDispositionEDispositionDestinationGroupEDisposition05 eDispositionEDispositionDestinationGroupEDisposition05 = new nemsis334ems.eDispositionEDispositionDestinationGroupEDisposition05();
		sourceString = db.StandardLookup("V_LOCATION_REC.STATE", "FIPS");
		if (!string.IsNullOrEmpty(sourceString))
		{
			// The state FIPS code is zero-padded to two digits, so "6" becomes "06".
			sourceString = Convert.ToInt32(sourceString).ToString("00");
		}
		defaultNull(eDispositionEDispositionDestinationGroupEDisposition05, "eDisposition.05", sourceString, destinationNotApplicable);
		eDispositionEDispositionDestinationGroup.eDisposition05 = eDispositionEDispositionDestinationGroupEDisposition05;
		// eDisposition.06 - Receiving Facility County (Ref: dAgency.13)
		nemsis334ems.eDispositionEDispositionDestinationGroupEDisposition06 eDispositionEDispositionDestinationGroupEDisposition06 = new nemsis334ems.eDispositionEDispositionDestinationGroupEDisposition06();
		sourceString = db.StandardLookup("V_LOCATION_REC.COUNTY", "FIPS_CO");
		// The county needs both its own code and a state value; if either is missing the county is
		// not recorded.
		if (string.IsNullOrEmpty(sourceString) || string.IsNullOrEmpty(eDispositionEDispositionDestinationGroup.eDisposition05.Value))
		{
			eDispositionEDispositionDestinationGroupEDisposition06.NV = NOTRECORDED;
		}
		else if (!string.IsNullOrEmpty(sourceString))
		{
			// The county code is padded to three digits and prefixed with the state code: state
			// "06" and county "37" give "06037".
			sourceString = Convert.ToInt32(sourceString).ToString("000");
			defaultNull(eDispositionEDispositionDestinationGroupEDisposition06, "eDisposition.06", eDispositionEDispositionDestinationGroup.eDisposition05.Value + sourceString, destinationNotApplicable);
		}
		eDispositionEDispositionDestinationGroup.eDisposition06 = eDispositionEDispositionDestinationGroupEDisposition06;
		// eDisposition.07 - Postal Code (Ref: dAgency.14)
		nemsis334ems.eDispositionEDispositionDestinationGroupEDisposition07 eDispositionEDispositionDestinationGroupEDisposition07 = new nemsis334ems.eDispositionEDispositionDestinationGroupEDisposition07();
		// The postal code is passed through unchanged, with defaultNull deciding the marker when
		// it is blank or the destination does not apply.
		defaultNull(eDispositionEDispositionDestinationGroupEDisposition07, "eDisposition.07", db.GetValue("V_LOCATION_REC.ZIP"), destinationNotApplicable);
		eDispositionEDispositionDestinationGroup.eDisposition07 = eDispositionEDispositionDestinationGroupEDisposition07;
		// eDisposition.08 - Country (Ref: dAgency.15)
		if (dsContains("eDisposition.08") && !db.GetValue("V_LOCATION_REC.COUNTRY").Equals(""))
		{
			// The country is mapped to its FIPS code through TB_COUNTRY when present and enabled.
			eDispositionEDispositionDestinationGroup.eDisposition08 = (db.StandardLookupByValue("TB_COUNTRY", db.GetValue("V_LOCATION_REC.COUNTRY"), "FIPS", "ID"));
		}
		// For dataset "NY" a non-US country replaces eDisposition.05 with not recorded;
		// eDisposition.06 has already been built from the earlier state value.
		if (!string.IsNullOrEmpty(eDispositionEDispositionDestinationGroup.eDisposition08) && !eDispositionEDispositionDestinationGroup.eDisposition08.Equals("US") && nemsisDataSet.Equals("NY"))
		{
			nemsis334ems.eDispositionEDispositionDestinationGroupEDisposition05 ed5 = new nemsis334ems.eDispositionEDispositionDestinationGroupEDisposition05();
			ed5.NV = NOTRECORDED;
			eDispositionEDispositionDestinationGroup.eDisposition05 = ed5;
		}
		// eDisposition.09 - Receiving Location - GPS Coordinates (Ref: dAgency.16)
		if (dsContains("eDisposition.09"))
		{
			// The destination GPS text is passed through Format for this element.
			eDispositionEDispositionDestinationGroup.eDisposition09 = Format("eDisposition.09", db.GetValue("PR_MAIN.DESTGPS"));
		}
		//eDisposition.10 - Receiving Location - USNG Coordinates (Ref: dAgency.17)
		if (dsContains("eDisposition.10"))
		{
			// The USNG text is passed through Format in the same way.
			eDispositionEDispositionDestinationGroup.eDisposition10 = Format("eDisposition.10", db.GetValue("PR_MAIN.DESTUSNG"));
		}
		return eDispositionEDispositionDestinationGroup;
	}
}
