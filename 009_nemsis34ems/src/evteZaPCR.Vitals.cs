using System.Collections.Generic;
using System;
using System.Linq;
#if NEMSIS350
// The 3.5.0 assembly links this file too: its schema classes stand in namespace nemsis350ems.
using nemsis34ems = nemsis350ems;
using nemsis350ems;
#else
using nemsis34ems;
#endif
using System.Data;

public partial class evteZaPCR : NorraTiaSetHeaderPatientCareReport
{
	public eVitalsEVitalsVitalGroup[] Vitals(bool patientNotApplicable, bool treatmentNotApplicable, DispositionUtil thisDisposition, Dictionary<string, customEVitalsGroup> vitalTimeHash)
	{
		List<eVitalsEVitalsVitalGroup> eVitalsList = new List<eVitalsEVitalsVitalGroup>();
		eVitalsEVitalsVitalGroup strokeVital = null;
		int strokeCount = 0;
		eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroup glasgowScore = null;
		bool vitalsNotApplicable = false;
		if (patientNotApplicable || treatmentNotApplicable)
			vitalsNotApplicable = true;
		eVitalsEVitalsVitalGroupEVitalsStrokeScaleGroup previousStrokeScale = null;
		
		foreach (DataRow vitalRow in db.GetRows("PR_VITALS", "", "DT ASC"))
		{
			// When only treatment is not applicable, any recorded row resets vitalsNotApplicable,
			// so the null group at the end is built as "applicable". Once that reset happens it is
			// never set back to true, except by the NY rule at the end.
			if (patientNotApplicable == false)
				vitalsNotApplicable = false;

            bool foundNotNull = false;
			string eventId = vitalRow["EVENTID"].ToString();
			string CorrelationID = "vital" + eventId;
			bool usedCorrelation = false;
			eVitalsEVitalsVitalGroup thisVitalGroup = new eVitalsEVitalsVitalGroup();
			bool mapToNemsis3 = true;
			// mapToNemsis3 is passed by ref and may be changed by the search. Its value after the call
			// is not used here.
			DataRow printRow = customElements.Search("eVitals.26", ref mapToNemsis3, eventId);
			List<string> correlationSearch = new List<string>();
			if (printRow != null)
			{
				foreach (DataRow dr in customElements.Values(printRow["ID"].ToString()))
				{
					// The containment check compares against a string list using a DataRow object,
					// which is matched through object equality. CorrelationID ends up as the last
					// distinct id returned.
					if (!correlationSearch.Contains(dr["CORRELATIONID"]))
					{
						correlationSearch.Add(dr["CORRELATIONID"].ToString());
						CorrelationID = dr["CORRELATIONID"].ToString();
						usedCorrelation = true;
					}
				}
			}
			eVitalsEVitalsVitalGroupEVitals01 time = new eVitalsEVitalsVitalGroupEVitals01();
			customEVitalsGroup blah = new customEVitalsGroup();
			bool? isPTA = null;
			if (vitalRow["DT"] != null && !string.IsNullOrWhiteSpace(vitalRow["DT"].ToString()))
			{
				if (IsPseudoPTA(vitalRow["DT"].ToString()))
				{
					time.NV = NOTRECORDED;
					isPTA = true;
				}
				else
				{
					blah.TZString = TZString(vitalRow["DT"].ToString());
					DefaultNullTimeString(time, "eVitals.01", vitalRow["DT"].ToString(), vitalsNotApplicable);
					isPTA = IsPTA(vitalRow["DT"].ToString(), vitalRow["PTA"].ToString());
				}
			}
			else
				time.NV = NOTRECORDED;
			thisVitalGroup.eVitals01 = time;
			eVitalsEVitalsVitalGroupEVitals02 timeType = new eVitalsEVitalsVitalGroupEVitals02();
			if (!isPTA.HasValue)
			{
				timeType.NV = NOTRECORDED;
				blah.PTANull = NOTRECORDED;
			}
			else if (isPTA == true)
			{
#if NEMSIS350
				timeType.Value = YesNoValues.Item9923003;
				blah.IsPTA = YesNoValues.Item9923003;
#else
				timeType.Value = YesNoValues.Yes;
				blah.IsPTA = YesNoValues.Yes;
#endif
			}
			else
			{
#if NEMSIS350
				timeType.Value = YesNoValues.Item9923001;
				blah.IsPTA = YesNoValues.Item9923001;
#else
				timeType.Value = YesNoValues.No;
				blah.IsPTA = YesNoValues.No;
#endif
			}
			thisVitalGroup.eVitals02 = timeType;
			// Dictionary.Add throws if two PR_VITALS rows share an EVENTID, so event ids must be
			// unique per report.
			vitalTimeHash.Add(eventId, blah);

			string cardGroupID = "";
			// rhy_id "0" means no rhythm group. It is sent as an empty id.
			if (vitalRow["rhy_id"] != null && !vitalRow["rhy_id"].ToString().Equals("0"))
				cardGroupID = vitalRow["rhy_id"].ToString();
			thisVitalGroup.eVitalsCardiacRhythmGroup = CardiacGroup(ref foundNotNull, vitalsNotApplicable, eventId, vitalRow["VS_ECGTYPE"].ToString(), cardGroupID, vitalRow["DT"].ToString());
			thisVitalGroup.eVitalsBloodPressureGroup = BloodPressure(ref foundNotNull, vitalsNotApplicable, eventId, vitalRow);
			thisVitalGroup.eVitalsHeartRateGroup = HeartRate(ref foundNotNull, vitalsNotApplicable, eventId, vitalRow);

			eVitalsEVitalsVitalGroupEVitals12 pulseOx = new eVitalsEVitalsVitalGroupEVitals12();
			if (db.GetValues(PERTNEG("eVitals.12", eventId)).Count > 0)
			{
				GetNegative(pulseOx, PERTNEG("eVitals.12", eventId));
				if (!String.IsNullOrEmpty(pulseOx.PN))
					foundNotNull = true;
			}
			else
			{
				if (String.IsNullOrEmpty(vitalRow["VS_SAO2"].ToString()))
					pulseOx.NV = NOTRECORDED;
				else
				{
					decimal po;
					if (Decimal.TryParse(Format("eVitals.12", vitalRow["VS_SAO2"].ToString()), out po))
					{
						
						// Pulse ox is rounded half away from zero, so 97.5 becomes 98. Text that
						// fails to parse leaves Value empty with no NV set.
						pulseOx.Value = Math.Round(po, 0, MidpointRounding.AwayFromZero).ToString();
					}
					if (!String.IsNullOrEmpty(pulseOx.Value))
						foundNotNull = true;
				}
			}
			thisVitalGroup.eVitals12 = pulseOx;

			if (dsContains("eVitals.13") &&
				!String.IsNullOrEmpty(vitalRow["VS_PULSE_RHY"].ToString()) &&
				Convert.ToInt32(vitalRow["VS_PULSE_RHY"]) != 0)
			{
				string nemsisRhythm = db.NEMSISLookupByValue("TB_NHTSA_PULSERHY", vitalRow["VS_PULSE_RHY"].ToString(), "nemsis3");
				if (!String.IsNullOrEmpty(nemsisRhythm))
				{
					thisVitalGroup.eVitals13 = (PulseRhythm)EnumParse(typeof(PulseRhythm), nemsisRhythm, true);
#if NEMSIS350
					if (!thisVitalGroup.eVitals13.Equals(PulseRhythm.Null))
#else
					if (!thisVitalGroup.eVitals13.Equals(PulseRhythm.NotSet))
#endif
						foundNotNull = true;
					thisVitalGroup.eVitals13Specified = true;
				}
			}
			else
				thisVitalGroup.eVitals13Specified = false;

			eVitalsEVitalsVitalGroupEVitals14 breaths = new eVitalsEVitalsVitalGroupEVitals14();
			if (db.GetValues(PERTNEG("eVitals.14", eventId)).Count > 0)
			{
				GetNegative(breaths, PERTNEG("eVitals.14", eventId));
				if (!String.IsNullOrEmpty(breaths.PN))
					foundNotNull = true;
			}
			else
			{
				if (String.IsNullOrEmpty(vitalRow["VS_RESP"].ToString()))
					breaths.NV = NOTRECORDED;
				else
				{
					breaths.Value = Format("eVitals.14", vitalRow["VS_RESP"].ToString());
					if (!String.IsNullOrEmpty(breaths.Value))
						foundNotNull = true;
				}
			}
			thisVitalGroup.eVitals14 = breaths;

			if (dsContains("eVitals.15"))
			{
				if (!String.IsNullOrEmpty(vitalRow["VS_RESP_EFFORT"].ToString()) && !vitalRow["VS_RESP_EFFORT"].ToString().Equals("0"))
				{
					string nemsisEffort = db.StandardLookupByValue("TB_NHTSA_RESPEFFORT", vitalRow["VS_RESP_EFFORT"].ToString(), "nemsis3", "ID");
					if (!String.IsNullOrEmpty(nemsisEffort))
					{
						eVitalsEVitalsVitalGroupEVitals15 effort = new eVitalsEVitalsVitalGroupEVitals15();
						effort.Value = (RespiratoryEffort)EnumParse(typeof(RespiratoryEffort), "Item" + nemsisEffort, true);
						thisVitalGroup.eVitals15 = effort;
#if NEMSIS350
						if (!effort.Value.Equals(RespiratoryEffort.Null))
#else
						if (!effort.Value.Equals(RespiratoryEffort.NotSet))
#endif
							foundNotNull = true;
					}
				}
			}

            thisVitalGroup.eVitals16 = ProcessETCO2(eventId, vitalRow, ref foundNotNull);

			if (dsContains("eVitals.17"))
			{
				eVitalsEVitalsVitalGroupEVitals17 o2 = new eVitalsEVitalsVitalGroupEVitals17();
				// Carbon monoxide is sent as "not reporting" only when the DP_VS_SPCO data point
				// is "0", no SPCO value exists and there is no pertinent negative.
				bool spcoDataPointOff = DataPoints["DP_VS_SPCO"].ToString().Equals("0") ? true : false;
				if (spcoDataPointOff && String.IsNullOrEmpty(vitalRow["VS_SPCO"].ToString()) && db.GetValues(PERTNEG("eVitals.17", eventId)).Count == 0)
				{
					o2.NV = NOTREPORTING;
					if (nemsisDataSet.Equals("NY"))
						o2.NV = NOTRECORDED; //NYs correct dictionary does not have 7701017
				}
				else
				{

					if (db.GetValues(PERTNEG("eVitals.17", eventId)).Count > 0)
					{
						GetNegative(o2, PERTNEG("eVitals.17", eventId));
						if (!String.IsNullOrEmpty(o2.PN))
							foundNotNull = true;
					}
					else
					{
						if (String.IsNullOrEmpty(vitalRow["VS_SPCO"].ToString()))
							o2.NV = NOTRECORDED;
						else
						{
							o2.Value = Format("eVitals.17", vitalRow["VS_SPCO"].ToString());
							if (!String.IsNullOrEmpty(o2.Value))
								foundNotNull = true;
						}
					}
				}
				thisVitalGroup.eVitals17 = o2;
			}

			eVitalsEVitalsVitalGroupEVitals18 glucose = new eVitalsEVitalsVitalGroupEVitals18();

			if (db.GetValues(PERTNEG("eVitals.18", eventId)).Count > 0)
			{
				GetNegative(glucose, PERTNEG("eVitals.18", eventId));
				if (!String.IsNullOrEmpty(glucose.PN))
					foundNotNull = true;
			}
			else
			{
				if (String.IsNullOrEmpty(vitalRow["VS_GLU"].ToString()))
					glucose.NV = NOTRECORDED;
				else
				{
					string bloodGlucoseLevel = vitalRow["VS_GLU"].ToString().Trim();
					// "low" and "high" are title-cased ("Low", "High") to match the CODE column in
					// the code lookup. Any other value keeps only its digits, so "120 mg/dl"
					// becomes "120".
					if (bloodGlucoseLevel.ToLower() == "low" || bloodGlucoseLevel.ToLower() == "high")
					{
						System.Globalization.TextInfo ti = new System.Globalization.CultureInfo("en-US", false).TextInfo;
						bloodGlucoseLevel = db.CodeVersionLookup(NEMSIS3VERSION, "", "NEMSIS_NODE_FILTER='eVitals.18' AND CODE='" + ti.ToTitleCase(bloodGlucoseLevel) + "'");
					}
					else
						bloodGlucoseLevel = new string(bloodGlucoseLevel.Where(c => char.IsDigit(c)).ToArray());
					glucose.Value = Format("eVitals.18", bloodGlucoseLevel);
					if (!String.IsNullOrEmpty(glucose.Value))
						foundNotNull = true;
					else
						glucose.NV = NOTRECORDED;
				}
			}
				
			thisVitalGroup.eVitals18 = glucose;
			thisVitalGroup.eVitalsGlasgowScoreGroup = Glasgow(ref foundNotNull, vitalsNotApplicable, eventId, vitalRow, ref glasgowScore);


			if (dsContains("eVitals.24") || dsContains("eVitals.25"))
				thisVitalGroup.eVitalsTemperatureGroup = Temperature(ref foundNotNull, vitalsNotApplicable, eventId, vitalRow, CorrelationID, ref usedCorrelation);
			eVitalsEVitalsVitalGroupEVitals26 LOC = new eVitalsEVitalsVitalGroupEVitals26();
			if (String.IsNullOrEmpty(vitalRow["VS_LEVELCON"].ToString()))
				LOC.NV = NOTRECORDED;
			else
			{
				LOC.Value = (PatientsHighestLevelResponsiveness)EnumParse(typeof(PatientsHighestLevelResponsiveness), db.NEMSISLookupByValue("TB_PRNEURO_LOC", vitalRow["VS_LEVELCON"].ToString(), "nemsis3"), true);
#if NEMSIS350
				if (!LOC.Value.Equals(PatientsHighestLevelResponsiveness.Null))
#else
				if (!LOC.Value.Equals(PatientsHighestLevelResponsiveness.NotSet))
#endif
					foundNotNull = true;
			}
			thisVitalGroup.eVitals26 = LOC;
			thisVitalGroup.eVitalsPainScaleGroup = PainScale(ref foundNotNull, vitalsNotApplicable, eventId, vitalRow);
			int strokeCountBefore = strokeCount;
			thisVitalGroup.eVitalsStrokeScaleGroup = StrokeScale(ref foundNotNull, vitalsNotApplicable, eventId, vitalRow, ref strokeCount, previousStrokeScale, thisDisposition);
			// This is updated every row, even when the row is dropped for having no values, so a
			// carry-forward can come from a vital that was never exported.
			previousStrokeScale = thisVitalGroup.eVitalsStrokeScaleGroup;
			if (nemsisDataSet.Equals("SC"))
			{
				bool found = false;
				string[] raceResults = db.StrokeScores(prid, eventId, 18, out found);
				if (found)
				{
					customElements.AddAdditionalResult(StateSpecific.RaceStrokeScores(raceResults, CorrelationID));
					usedCorrelation = true;
				}
			}
			if (nemsisDataSet.Equals("MA") && !String.IsNullOrEmpty(vitalRow["vs_strokescale_score"].ToString()))
			{
				// This dereferences both stroke members. StrokeScale always sets eVitals29 and
				// eVitals30, so they are non-null here.
				string negativeResult = thisVitalGroup.eVitalsStrokeScaleGroup.eVitals29.PN;
				string nullResult = thisVitalGroup.eVitalsStrokeScaleGroup.eVitals30.NV;
				customElements.AddAdditionalResult(StateSpecific.StrokeScaleScore(
					vitalRow["vs_strokescale_score"].ToString(), CorrelationID, negativeResult, nullResult)
				);
				usedCorrelation = true;
			}
			eVitalsEVitalsVitalGroupEVitals31 reperfusion = new eVitalsEVitalsVitalGroupEVitals31();
			if (db.GetValues(PERTNEG("eVitals.31", eventId)).Count > 0)
			{
				GetNegative(reperfusion, PERTNEG("eVitals.31", eventId));
				if (!String.IsNullOrEmpty(reperfusion.PN))
					foundNotNull = true;
			}
			else
			{
				if (String.IsNullOrEmpty(vitalRow["VS_THROM"].ToString()))
					reperfusion.NV = NOTRECORDED;
				else
				{
					string nemsisReperfusion = db.StandardLookupByValue("TB_NHTSA_THROMSCREEN", vitalRow["VS_THROM"].ToString(), "nemsis3", "ID");
					if (IsNegative(nemsisReperfusion))
						reperfusion.PN = nemsisReperfusion;
					else if (IsNull(nemsisReperfusion))
						reperfusion.NV = nemsisReperfusion;
					else
					{
						reperfusion.Value = (ReperfusionChecklist)EnumParse(typeof(ReperfusionChecklist), "Item" + nemsisReperfusion, true);
#if NEMSIS350
						if (!reperfusion.Value.Equals(ReperfusionChecklist.Null))
#else
						if (!reperfusion.Value.Equals(ReperfusionChecklist.NotSet))
#endif
							foundNotNull = true;
					}
				}
			}
			thisVitalGroup.eVitals31 = reperfusion;
			if (dsContains("eVitals.32"))
			{
				eVitalsEVitalsVitalGroupEVitals32 apgar = new eVitalsEVitalsVitalGroupEVitals32();
				if (db.GetValues(PERTNEG("eVitals.32", eventId)).Count > 0)
				{
					GetNegative(apgar, PERTNEG("eVitals.32", eventId));
					if (!String.IsNullOrEmpty(apgar.PN))
						foundNotNull = true;
				}
				else
				{
					apgar.Value = vitalRow["APGARTOTAL"].ToString();
					if (!String.IsNullOrEmpty(apgar.Value))
						foundNotNull = true;
				}
				thisVitalGroup.eVitals32 = apgar;
			}
			if (dsContains("eVitals.33"))
			{
				eVitalsEVitalsVitalGroupEVitals33 trauma = new eVitalsEVitalsVitalGroupEVitals33();
				if (db.GetValues(PERTNEG("eVitals.33", eventId)).Count > 0)
				{
					GetNegative(trauma, PERTNEG("eVitals.33", eventId));
					if (!String.IsNullOrEmpty(trauma.PN))
						foundNotNull = true;
				}
				else
				{
					if (!String.IsNullOrEmpty(vitalRow["VS_TRAUMA_SCORE"].ToString()))
					{
						trauma.Value = vitalRow["VS_TRAUMA_SCORE"].ToString();
						if (!String.IsNullOrEmpty(trauma.Value))
							foundNotNull = true;
					}
					else if (!String.IsNullOrEmpty(vitalRow["VS_PEDTRAUMA_SCORE"].ToString()))
					{
						trauma.Value = vitalRow["VS_PEDTRAUMA_SCORE"].ToString();
						if (!String.IsNullOrEmpty(trauma.Value))
							foundNotNull = true;
					}
				}
				// The trauma score is attached only when it has a negative or a value. Otherwise
				// eVitals.33 is left out entirely rather than sent as a null value.
				if (!String.IsNullOrEmpty(trauma.PN) || !String.IsNullOrEmpty(trauma.Value))
					thisVitalGroup.eVitals33 = trauma;

			}

			// strokeVital keeps the most recent row whose own stroke result was counted. The
			// NY rule below adds it again when exactly one stroke entry exists.
			if (strokeCount > strokeCountBefore)
				strokeVital = thisVitalGroup;
			if (usedCorrelation)
				thisVitalGroup.CorrelationID = CorrelationID;
			// Rows with nothing but null values are dropped. A placeholder group is added later
			// only if every row was dropped.
			if (foundNotNull)
			{
				eVitalsList.Add(thisVitalGroup);
			}
		}

		// Pre-arrival NABC vitals are appended after all PR_VITALS rows, and only when the data
		// set's export_nabc_pta_vitals meta is "1".
		if (db.QueryDataSetMeta(nemsisDataSet, "export_nabc_pta_vitals").Equals("1"))
		{
			foreach (DataRow drInitialVitals in db.GetRows("PR_NABC"))
			{
                bool foundNotNull = false;
                eVitalsEVitalsVitalGroup thisVitalGroup = NABCVitals(ref foundNotNull, drInitialVitals, vitalsNotApplicable, ref strokeCount, thisDisposition);
				if (foundNotNull)
				{
					eVitalsList.Add(thisVitalGroup);
				}
			}
		}
		// NY adds the single stroke vital a second time when call time is ten minutes or less.
		// strokeVital may already be in the list, so it can appear twice.
		if (nemsisDataSet.Equals("NY") && strokeCount == 1)
		{
			DataRow[] callTimeDr = db.QueryPRTable("v_pr_call_time", prid).Select();
            // The CALL_TIME_IN_MINUTES value must be integral. A non-numeric value throws in
            // Convert.ToInt64.
            if (strokeVital != null && callTimeDr.Length > 0 && !String.IsNullOrEmpty(callTimeDr[0]["CALL_TIME_IN_MINUTES"].ToString()) && Convert.ToInt64(callTimeDr[0]["CALL_TIME_IN_MINUTES"].ToString()) <= 10)
            {
                {
                    eVitalsList.Add(strokeVital);
                }
            }
		}

		vitalsTaken = true;
		// An empty report still yields one null vital group, and vitalsTaken records whether real
		// vitals existed.
		if (eVitalsList.Count < 1)
		{
			if (nemsisDataSet.Equals("NY"))
				vitalsNotApplicable = true; //ny says to do this if there are no vitals taken
			eVitalsEVitalsVitalGroup nullVitalGroup = NullVitals(vitalsNotApplicable, thisDisposition);
			eVitalsList.Add(nullVitalGroup);
			vitalsTaken = false;
		}
		return eVitalsList.ToArray();
	}

    private eVitalsEVitalsVitalGroupEVitals16 ProcessETCO2(string eventID, DataRow dr, ref bool foundNotNull)
    {
        eVitalsEVitalsVitalGroupEVitals16 e16 = new eVitalsEVitalsVitalGroupEVitals16();
        if (db.GetValues(PERTNEG("eVitals.16", eventID)).Count > 0)
        {
            GetNegative(e16, PERTNEG("eVitals.16", eventID));
            if (!String.IsNullOrEmpty(e16.PN))
                foundNotNull = true;
            return e16;
        }

        if (String.IsNullOrEmpty(dr["VS_ETCO2"].ToString()))
        {
            e16.NV = NOTRECORDED;
            return e16;
        }

        decimal etco2Value;
        // Unparsable ETCO2 text returns a group with neither Value nor NV set.
        if (!Decimal.TryParse(dr["VS_ETCO2"].ToString(), out etco2Value))
            return e16;

        SetupeVitals16ForNemsis34And334(etco2Value, dr["VS_ETCO2_TYPE"].ToString(), e16);

        if (!String.IsNullOrEmpty(e16.Value))
            foundNotNull = true;
        return e16;
    }

    private void SetupeVitals16ForNemsis34And334(decimal etco2Value, string etco2Type, eVitalsEVitalsVitalGroupEVitals16 e16)
    {
        decimal etco2Multiplier = 1;
        string nemsisEtco2Type = string.Empty;
        if (!String.IsNullOrWhiteSpace(etco2Type))
        {
            nemsisEtco2Type = db.StandardLookupByValue("TB_ETCO2_TYPE", etco2Type, "nemsis3", "ID");
            switch (nemsisEtco2Type)
            {
                case "3340003":
                    etco2Multiplier = 713M;
                    etco2Value = (etco2Value / 100);
                    break;
                case "3340005":
                    etco2Multiplier = 0.75M;
                    break;
                default: //should default to 1, there is no need to convert
                    break;
            }
        }
        // Worked example: for type 3340003 the value is divided by 100 and then multiplied by 713,
        // so 5.0 becomes 0.05 * 713 = 35.65, which rounds to 36. For type 3340005 the value is
        // multiplied by 0.75, so 40 becomes 30. Any other type keeps the value unchanged.
        // Math.Round without a mode rounds to even, so 36.5 becomes 36.
        etco2Value = Math.Round(etco2Value * etco2Multiplier);
        e16.Value = Format("eVitals.16", etco2Value.ToString());
    }

    private eVitalsEVitalsVitalGroupEVitalsStrokeScaleGroup StrokeScale(ref bool foundNotNull, bool vitalNotApplicable, string eventID, DataRow vitalRow, ref int strokeCount, eVitalsEVitalsVitalGroupEVitalsStrokeScaleGroup previousStrokeScale, DispositionUtil thisDisposition)
	{
		eVitalsEVitalsVitalGroupEVitalsStrokeScaleGroup retStrokeScale = new eVitalsEVitalsVitalGroupEVitalsStrokeScaleGroup();
		eVitalsEVitalsVitalGroupEVitalsStrokeScaleGroupEVitals29 strokeResult = new eVitalsEVitalsVitalGroupEVitalsStrokeScaleGroupEVitals29();
		eVitalsEVitalsVitalGroupEVitalsStrokeScaleGroupEVitals30 strokeType = new eVitalsEVitalsVitalGroupEVitalsStrokeScaleGroupEVitals30();
		if (vitalNotApplicable)
		{
			strokeResult.NV = NOTAPPLICABLE;
			strokeType.NV = NOTAPPLICABLE;
		}
		else
		{
			if (db.GetValues(PERTNEG("eVitals.29", eventID)).Count > 0)
			{
				GetNegative(strokeResult, PERTNEG("eVitals.29", eventID));
				// A pertinent negative counts as found even if GetNegative leaves PN empty, and it
				// does not increment strokeCount.
				foundNotNull = true;
				strokeType.NV = NOTAPPLICABLE;
			}
			else
			{
				if (vitalRow == null || String.IsNullOrEmpty(vitalRow["VS_STROKESCALE"].ToString()))
				{
					strokeResult.NV = NOTRECORDED;
					strokeType.NV = NOTRECORDED;
				}
				else
				{
					string RESULT_DICTIONARY = "NEMSIS3_EVITALS29";
					string TYPE_DICTIONARY = "NEMSIS3_EVITALS30";
					string result = db.StandardLookupByValue("TB_STROKE_SCALE", vitalRow["VS_STROKESCALE"].ToString(), RESULT_DICTIONARY, "ID");
					if (IsNull(result))
					{
						strokeResult.NV = result;
					}
					else if (IsNegative(result))
					{
						strokeResult.PN = result;
						// Both negative and valued results count toward strokeCount. Null results
						// do not.
						strokeCount++;
					}
					else
					{
						strokeResult.Value = (StrokeScale)EnumParse(typeof(StrokeScale), "Item" + result, true);
						strokeCount++;
						foundNotNull = true;
					}
					string type = db.StandardLookupByValue("TB_STROKE_SCALE", vitalRow["VS_STROKESCALE"].ToString(), TYPE_DICTIONARY, "ID");
					if (IsNull(type))
						strokeType.NV = type;
					else
					{
						strokeType.Value = (TypeOfStrokeScale)EnumParse(typeof(TypeOfStrokeScale), "Item" + type, true);
						foundNotNull = true;
					}
				}
			}
		}
		// For TN and MS, a stroke result that is still a null value on a stroke-applicable
		// transport or transfer is replaced. The replacement is the previous vital's stroke scale,
		// or "unable to complete" if there was none. Event "-1" is excluded from this.
		if ((nemsisDataSet.Equals("TN") || nemsisDataSet.Equals("MS")) && !eventID.Equals("-1") && 
            !String.IsNullOrEmpty(strokeResult.NV) && thisDisposition.StrokeApplicable && 
            (thisDisposition.TransportApplicable || thisDisposition.TransferredCareApplicable))
        {
			// need to create new object, do not use same object through pass (this will result in setting the PN to the object above!!!!!!!!
			// ie: setting Stroke scale result to 2 causes stroke scale type to be 2
			strokeResult = new eVitalsEVitalsVitalGroupEVitalsStrokeScaleGroupEVitals29();
			strokeType = new eVitalsEVitalsVitalGroupEVitalsStrokeScaleGroupEVitals30();
			// previousStrokeScale is the stroke group emitted for the prior row, so the
			// carry-forward follows DT ascending order.
			if (previousStrokeScale == null)
			{
				strokeResult.PN = UNABLE_TO_COMPLETE;
				strokeType.NV = NOTAPPLICABLE;
			}
			else
			{
				if (previousStrokeScale.eVitals29.NV != null)
					strokeResult.NV = previousStrokeScale.eVitals29.NV;
				else if (previousStrokeScale.eVitals29.PN != null)
					strokeResult.PN = previousStrokeScale.eVitals29.PN;
				else
					strokeResult.Value = previousStrokeScale.eVitals29.Value;

				if (previousStrokeScale.eVitals30.NV != null)
					strokeType.NV = previousStrokeScale.eVitals30.NV;
				else
					strokeType.Value = previousStrokeScale.eVitals30.Value;
			}
		}
		retStrokeScale.eVitals29 = strokeResult;
		retStrokeScale.eVitals30 = strokeType;
		return retStrokeScale;
	}

    private eVitalsEVitalsVitalGroupEVitalsPainScaleGroup PainScale(ref bool foundNotNull, bool vitalNotApplicable, string eventID, DataRow vitalRow)
	{
		eVitalsEVitalsVitalGroupEVitalsPainScaleGroup thisPainScale = new eVitalsEVitalsVitalGroupEVitalsPainScaleGroup();
		eVitalsEVitalsVitalGroupEVitalsPainScaleGroupEVitals27 painScore = new eVitalsEVitalsVitalGroupEVitalsPainScaleGroupEVitals27();
		bool usingNHTSAScale = false;
		bool noneFound = false;
		string painScaleType = "";
		if (vitalNotApplicable)
			painScore.NV = NOTAPPLICABLE;
		else
		{
			if (db.GetValues(PERTNEG("eVitals.27", eventID)).Count > 0)
			{
				GetNegative(painScore, PERTNEG("eVitals.27", eventID));
				foundNotNull = true;
			}
			else
			{
				// Count is never below zero, so painScoreFound is always false and the pain-scale
				// query always runs.
				bool painScoreFound = db.GetValues("PR_PAINSCALE.GROUPNUM.PAINSCALE_ID IS NOT NULL AND EVENTID=" + eventID).Count < 0;
				if (painScoreFound && String.IsNullOrEmpty(vitalRow["PAIN"].ToString()))
				{
					painScore.NV = NOTRECORDED;
					noneFound = true;
				}
				else
				{
					int result = 0;
					string scaleType = "0";
					bool scaleFound = false;
					foreach (DataRow paintRow in db.GetRows("PR_PAINSCALE", "PAINSCALE_ID IS NOT NULL AND EVENTID=" + eventID))
					{
						string scaleID = db.StandardLookupByValue("TB_PAINSCALE", paintRow["PAINSCALE_ID"].ToString(), "SCALE_ID", "ID");
						scaleFound = true;
						// The first pain row fixes the scale. Only rows on that same scale are
						// summed, for example 2 + 3 = 5.
						if (scaleType.Equals("0"))
						{
							scaleType = scaleID;
							painScaleType = db.StandardLookupByValue("TB_PAINSCALE", paintRow["PAINSCALE_ID"].ToString(), "NEMSIS3", "ID");
						}
						if (scaleID == scaleType)
							result += Convert.ToInt32(db.StandardLookupByValue("TB_PAINSCALE", paintRow["PAINSCALE_ID"].ToString(), "FIELDNUMERIC", "ID"));
					}
					// When no scale rows sum above zero, the PAIN column is used instead, and even
					// 0 is then sent as a score.
					if (result == 0 && vitalRow != null && !String.IsNullOrEmpty(vitalRow["PAIN"].ToString()))
					{
						result = Convert.ToInt32(vitalRow["PAIN"]);
						usingNHTSAScale = true;
					}
					if (usingNHTSAScale || result > 0 || scaleFound)
					{
						painScore.Value = result.ToString();
						foundNotNull = true;
					}
					else
					{
						painScore.NV = NOTRECORDED;
						noneFound = true;
					}

				}
			}

		}
		thisPainScale.eVitals27 = painScore;
		eVitalsEVitalsVitalGroupEVitalsPainScaleGroupEVitals28 painType = new eVitalsEVitalsVitalGroupEVitalsPainScaleGroupEVitals28();
		// A pain type is not applicable when the score is negative or not applicable. This check
		// must run before the not-reporting and not-recorded checks.
		if ((vitalNotApplicable || !String.IsNullOrEmpty(painScore.PN) || (painScore.NV != null && painScore.NV.Equals(NOTAPPLICABLE))))
			painType.NV = NOTAPPLICABLE;
		else if (db.SendNotReporting("eVitals.28"))
			painType.NV = NOTREPORTING;
		else if (noneFound)
			painType.NV = NOTRECORDED;
		else
		{
			if (usingNHTSAScale)
#if NEMSIS350
				painType.Value = TypeOfPainScale.Item3328005;
#else
				painType.Value = TypeOfPainScale.Pain_Scale_Not_Noted;
#endif
			else if (!String.IsNullOrEmpty(painScaleType))
			{
				painType.Value = (TypeOfPainScale)EnumParse(typeof(TypeOfPainScale), "Item" + painScaleType, true);
				foundNotNull = true;
			}
			else
#if NEMSIS350
				painType.Value = TypeOfPainScale.Item3328005;
#else
				painType.Value = TypeOfPainScale.Other;
#endif
		}
		thisPainScale.eVitals28 = painType;
		return thisPainScale;
	}

    private eVitalsEVitalsVitalGroupEVitalsTemperatureGroup TemperatureNABC(ref bool foundNotNull, DataRow nabcdr)
	{
		eVitalsEVitalsVitalGroupEVitalsTemperatureGroup thisTemperature = new eVitalsEVitalsVitalGroupEVitalsTemperatureGroup();
		if (dsContains("eVitals.24"))
		{
			eVitalsEVitalsVitalGroupEVitalsTemperatureGroupEVitals24 temp = new eVitalsEVitalsVitalGroupEVitalsTemperatureGroupEVitals24();
			if (db.SendNotReporting("eVitals.24"))
				temp.NV = NOTREPORTING;
			else
			{
				if (nabcdr == null || String.IsNullOrEmpty(nabcdr["CV_TEMP"].ToString()))
					temp.NV = NOTRECORDED;
				else
				{
					if (nabcdr["CV_TEMP_DEGREES"].ToString().ToUpper().Equals("C"))
					{
						temp.Value = Format("eVitals.24", nabcdr["CV_TEMP"].ToString());
						double temperature = 0;
						double.TryParse(nabcdr["CV_TEMP"].ToString(), out temperature);
						// Celsius above 90 is only logged and still sent, because it is probably a
						// Fahrenheit value entered as Celsius.
						if (temperature > 90)
							db.LogError("Verify Page 4 PTA Temperature. Current value is " + temperature.ToString() + " CELSIUS!");
					}
					else
					{
						string convertValue = Fahrenheit_to_Celsius(nabcdr["CV_TEMP"].ToString());
						// "-1" from the converter marks a failure. Temp then has neither Value nor
						// NV but still counts as found.
						if (convertValue.Equals("-1"))
							db.LogError("Problem converting Vital Temp to Celcius");
						else
							temp.Value = Format("eVitals.24", convertValue);
					}
					foundNotNull = true;
				}
			}
			thisTemperature.eVitals24 = temp;
		}
		if (dsContains("eVitals.25"))
		{
			if (nabcdr != null && !String.IsNullOrEmpty(nabcdr["CV_TEMP_METHOD"].ToString()) && !String.IsNullOrEmpty(db.StandardLookupByValue("TB_TEMP_METHOD", nabcdr["CV_TEMP_METHOD"].ToString(), "nemsis3", "ID")))
			{
				thisTemperature.eVitals25 = (MethodBodyTemp)EnumParse(typeof(MethodBodyTemp), db.NEMSISLookupByValue("TB_TEMP_METHOD", nabcdr["CV_TEMP_METHOD"].ToString(), "nemsis3"), true);
				thisTemperature.eVitals25Specified = true;
				foundNotNull = true;
			}
			else
			{
				thisTemperature.eVitals25Specified = false;
			}
		}
		return thisTemperature;
	}

    private eVitalsEVitalsVitalGroupEVitalsTemperatureGroup Temperature(ref bool foundNotNull, bool vitalNotAppliable, string eventID, DataRow vitalRow, string correlationID, ref bool correlationIsUsed)
	{
		eVitalsEVitalsVitalGroupEVitalsTemperatureGroup thisTemperature = new eVitalsEVitalsVitalGroupEVitalsTemperatureGroup();
		if (dsContains("eVitals.24"))
		{
			eVitalsEVitalsVitalGroupEVitalsTemperatureGroupEVitals24 temp = new eVitalsEVitalsVitalGroupEVitalsTemperatureGroupEVitals24();
			if (vitalNotAppliable)
				temp.NV = NOTAPPLICABLE;
			else
			{
				if (db.SendNotReporting("eVitals.24"))
					temp.NV = NOTREPORTING;
				else
				{
					if (db.GetValues(PERTNEG("eVitals.24", eventID)).Count > 0)
					{
						GetNegative(temp, PERTNEG("eVitals.24", eventID));
						foundNotNull = true;
					}
					else
					{
						if (vitalRow == null || String.IsNullOrEmpty(vitalRow["VS_TEMP"].ToString()))
							temp.NV = NOTRECORDED;
						else
						{
							if (vitalRow["VS_TEMP_DEGREES"].ToString().ToUpper().Equals("C"))
							{
								temp.Value = Format("eVitals.24", vitalRow["VS_TEMP"].ToString());
								double temperature = 0;
								double.TryParse(vitalRow["VS_TEMP"].ToString(), out temperature);
								if (temperature > 90)
									db.LogError("Verify Vitals Page 8 Temperature. Current value is " + temperature.ToString() + " CELSIUS!");
							}
							else
							{
								string convertValue = Fahrenheit_to_Celsius(vitalRow["VS_TEMP"].ToString());
								if (convertValue.Equals("-1"))
									db.LogError("Problem converting Vital Temp to Celcius");
								else
									temp.Value = Format("eVitals.24", convertValue);
							}
							foundNotNull = true;
						}
					}
				}
			}
			thisTemperature.eVitals24 = temp;
		}
		if (dsContains("eVitals.25"))
		{
			if (vitalRow != null && !String.IsNullOrEmpty(vitalRow["VS_TEMP_METHOD"].ToString()) && !String.IsNullOrEmpty(db.StandardLookupByValue("TB_TEMP_METHOD", vitalRow["VS_TEMP_METHOD"].ToString(), "nemsis3", "ID")))
			{
				thisTemperature.eVitals25 = (MethodBodyTemp)EnumParse(typeof(MethodBodyTemp), db.NEMSISLookupByValue("TB_TEMP_METHOD", vitalRow["VS_TEMP_METHOD"].ToString(), "nemsis3"), true);
				thisTemperature.eVitals25Specified = true;
				foundNotNull = true;

				// Convert.ToInt32 throws if export_national_custom is missing or non-numeric.
				int custom = Convert.ToInt32(db.QueryDataSetMeta(nemsisDataSet, "export_national_custom"));
				// Temp Method(eVitals.25) can only have a value of no touch if the patient has a covid-19 related symptom. If no touch is selected
				// then Patient Symptom Onset(eSituation.40) needs to be recorded as covid-19.
				if (vitalRow["VS_TEMP_METHOD"].ToString().Equals(NOTOUCH_ID.ToString()) && custom > 0)
				{
				    List<eCustomResultsECustomResultsResultsGroup> list = new List<eCustomResultsECustomResultsResultsGroup>();
				    list.Add(StateSpecific.AddCustomResult(new[] {"3325019"}, "eVitals.25", correlationID));
                    correlationIsUsed = true;
                    customElements.AddAdditionalResults(list);
				}
			}
			else
			{	
				thisTemperature.eVitals25Specified = false;
			}
		}
		return thisTemperature;
	}
}
