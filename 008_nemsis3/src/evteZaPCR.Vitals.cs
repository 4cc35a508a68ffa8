/*
 * Builds the array of eVitals groups for a patient care report, one candidate group per PR_VITALS
 * row read in DT order, followed by NABC rows when the data set enables them. Most fields use the
 * same precedence: a pertinent-negative record for the element and event wins, then an empty
 * source column gives NOTRECORDED, and only then is the column formatted or looked up. Each
 * sub-builder receives the row's foundNotNull by ref, and a group is kept only if some element set
 * it. Several values persist across rows and steer later rows and the post-loop steps:
 * strokeCount, previousStrokeScale, lastGlasgowScoreGroup and firstStrokeScaleGroup. The caller's
 * vitalTimeHash gets one time/PTA entry per row, and vitalsTaken is set for later consciousness
 * handling.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using nemsisbase;
using System.Data;
using System.Linq;
using nemsis334ems;

public partial class evteZaPCR : NorraTiaSetHeaderPatientCareReport
{
    /// <summary>
    /// Always returns at least one group. vitalTimeHash is filled in place with one entry per
    /// PR_VITALS row, keyed by EVENTID, and this includes rows whose group is later dropped.
    /// </summary>
    public eVitalsEVitalsVitalGroup[] Vitals(bool patientNotApplicable, bool treatmentNotApplicable, DispositionUtil thisDisposition, Dictionary<string, customEVitalsGroup> vitalTimeHash)
    {
        List<eVitalsEVitalsVitalGroup> eVitalsCollection = new List<eVitalsEVitalsVitalGroup>();
        // Holds the first group built after strokeCount became positive, for the NY duplicate step
        // after the loop.
        eVitalsEVitalsVitalGroup firstStrokeScaleGroup = null;
        // Passed by ref into StrokeScale and NABCVitals, which raise it only when eVitals.29 gets
        // a value or a pertinent negative. The NY step tests for exactly 1.
        int strokeCount = 0;//Count of StrokeScaleGroup's processed
        // Passed by ref to Glasgow on every row, so one row's Glasgow result is visible while the
        // next row is built.
        eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroup lastGlasgowScoreGroup = null;
        bool treatmentCrewDidNotPerformThisAssessment = false;
        //Check section applicablity; Section 18 lets qualifier apply to all sub-fields
        if (patientNotApplicable || treatmentNotApplicable) { treatmentCrewDidNotPerformThisAssessment = true; }
        // Holds the stroke group of the chronologically previous row, whether or not that row was
        // kept. TN/MS carry-forward in StrokeScale reads it.
        eVitalsEVitalsVitalGroupEVitalsStrokeScaleGroup previousStrokeScale = null;

        // The ascending DT order is what makes previousStrokeScale, lastGlasgowScoreGroup and
        // firstStrokeScaleGroup mean "earlier in time".
        foreach (DataRow dr in db.GetRows("PR_VITALS", "", "DT ASC"))
        {
            // Only patientNotApplicable keeps the flag true for every row. With only
            // treatmentNotApplicable set, each row is built as applicable, and after the loop the
            // flag is false if any row existed.
            if (!patientNotApplicable) { treatmentCrewDidNotPerformThisAssessment = false; }
            bool foundNotNull = false;
            string eventID = dr["EVENTID"].ToString();
            // Default grouping id, for example "vital42" for EVENTID 42. It is only written to the
            // group when useCorrelationID becomes true.
            string correlationID = "vital" + eventID;
            bool useCorrelationID = false;
            eVitalsEVitalsVitalGroup eVitals = new eVitalsEVitalsVitalGroup();

            /*
             * If Vital's EventID has an CorrelationID, use the CorrelationID for grouping instead of EventID
             * Allows for multiple vitals to repesent a single vitals event (such as Neonatal)
             * */
            bool correlationNotNull = true;
            // When Search returns a row, its ID selects the value rows whose CORRELATIONID may
            // replace the default id.
            DataRow correlation = customElements.Search("eVitals.26", ref correlationNotNull, eventID);
            if (correlation != null)
            {
                List<string> correlationIDs = new List<string>();
                foreach (DataRow cR in customElements.Values(correlation["ID"].ToString()))
                {
                    // The cast lets Contains compare the raw cell object. Each new distinct id
                    // overwrites correlationID, so values "A", "B", "A" leave the group using "B".
                    if (!((IEnumerable<object>)correlationIDs).Contains(cR["CORRELATIONID"]))
                    {
                        correlationIDs.Add(cR["CORRELATIONID"].ToString());
                        correlationID = cR["CORRELATIONID"].ToString();
                        useCorrelationID = true;
                    }
                }
            }

            //
            //eVitals_01
            eVitalsEVitalsVitalGroupEVitals01 time01 = new eVitalsEVitalsVitalGroupEVitals01();
            customEVitalsGroup vitalTimes = new customEVitalsGroup();
            bool? isPTA = null;
            // A null or blank DT gives NOTRECORDED and leaves isPTA null, which makes eVitals.02
            // NOTRECORDED as well.
            if ((dr["DT"] != null) && (!String.IsNullOrWhiteSpace(dr["DT"].ToString())))
            {
                // For a pseudo-PTA time the time itself is NOTRECORDED, but the row still counts
                // as prior to arrival.
                if (IsPseudoPTA(dr["DT"].ToString()))
                {
                    time01.NV = NOTRECORDED;
                    isPTA = true;
                }
                else
                {
                    // The time-zone string is stored only for the caller, through vitalTimeHash.
                    vitalTimes.TZString = TZString(dr["DT"].ToString());
                    DefaultNullTimeString(time01, "eVitals.01", dr["DT"].ToString(), treatmentCrewDidNotPerformThisAssessment);
                    isPTA = IsPTA(dr["DT"].ToString(), dr["PTA"].ToString());
                }
            }
            else
            {
                time01.NV = NOTRECORDED;
            }
            eVitals.eVitals01 = time01;

            //
            //eVitals_02
            eVitalsEVitalsVitalGroupEVitals02 eVitals02 = new eVitalsEVitalsVitalGroupEVitals02();
            // Maps the three states of isPTA. Null gives NOTRECORDED in both eVitals02 and
            // PTANull, true gives Item2, and false gives Item1; the chosen value is mirrored into
            // vitalTimes.IsPTA.
            if (isPTA == null)
            {
                eVitals02.NV = NOTRECORDED;
                vitalTimes.PTANull = NOTRECORDED;
            }
            else if (isPTA == true)
            {
                eVitals02.Value = YesNoValues.Item2;
                vitalTimes.IsPTA = eVitals02.Value;
            }
            else
            {
                eVitals02.Value = YesNoValues.Item1;
                vitalTimes.IsPTA = eVitals02.Value;
            }
            eVitals.eVitals02 = eVitals02;
            // Dictionary.Add throws ArgumentException when EVENTID repeats or the caller's
            // dictionary already holds that key.
            vitalTimeHash.Add(eventID, vitalTimes);

            //
            //CardiacRhythm
            string rhythmID = "";
            // An rhy_id of "0" is treated as "no rhythm", so an empty id is passed on.
            if (dr["rhy_id"] != null && !dr["rhy_id"].ToString().Equals("0")) { rhythmID = dr["rhy_id"].ToString(); }
            eVitals.eVitalsCardiacRhythmGroup = CardiacGroup(ref foundNotNull, treatmentCrewDidNotPerformThisAssessment, eventID, dr["VS_ECGTYPE"].ToString(), rhythmID, dr["DT"].ToString());

            //
            //BloodPressure
            eVitals.eVitalsBloodPressureGroup = BloodPressure(ref foundNotNull, treatmentCrewDidNotPerformThisAssessment, eventID, dr);

            //
            //HeartRate
            eVitals.eVitalsHeartRateGroup = HeartRate(ref foundNotNull, treatmentCrewDidNotPerformThisAssessment, eventID, dr);

            //
            //SPO2 Read and Transcutaneous
            eVitalsEVitalsVitalGroupEVitals12 eVitals12 = new eVitalsEVitalsVitalGroupEVitals12();
            // The pertinent-negative lookup is checked first, so it wins even when VS_SAO2 holds a
            // reading.
            if (db.GetValues(PERTNEG("eVitals.12", eventID)).Count > 0)
            {
                GetNegative(eVitals12, PERTNEG("eVitals.12", eventID));
                if (!string.IsNullOrEmpty(eVitals12.PN)) { foundNotNull = true; }
            }
            else if (string.IsNullOrEmpty(dr["VS_SAO2"].ToString()))
            {
                eVitals12.NV = NOTRECORDED;
            }
            else
            {
                decimal convIn;
                convIn = 0;
                // The formatted reading is rounded half away from zero, so "97.5" becomes "98". A
                // parse failure leaves both Value and NV unset and foundNotNull unchanged.
                if (decimal.TryParse(Format("eVitals.12", dr["VS_SAO2"].ToString()), out convIn))
                    eVitals12.Value = Math.Round(convIn, 0, MidpointRounding.AwayFromZero).ToString();
                if (!string.IsNullOrEmpty(eVitals12.Value)) { foundNotNull = true; }
            }
            eVitals.eVitals12 = eVitals12;

            //
            //PulseRythm
            //VS_PULSE_RHY
            //TB_NHTSA_PULSERHY
            if ((dsContains("eVitals.13")) && !String.IsNullOrEmpty(dr["VS_PULSE_RHY"].ToString()) && Convert.ToInt32(dr["VS_PULSE_RHY"]) != 0)
            {
                string rhyID = db.NEMSISLookupByValue("TB_NHTSA_PULSERHY", dr["VS_PULSE_RHY"].ToString(), "nemsis3");
                if (!String.IsNullOrEmpty(rhyID))
                {
                    // foundNotNull is set only when the parsed rhythm differs from the enum
                    // default.
                    eVitals.eVitals13 = (PulseRhythm)EnumParse(typeof(PulseRhythm), rhyID, true);
                    if (!eVitals.eVitals13.Equals(default(PulseRhythm))) { foundNotNull = true; }
                    eVitals.eVitals13Specified = true;
                }
            }
            else
                eVitals.eVitals13Specified = false;

            //
            //Respiratory Rate
            eVitalsEVitalsVitalGroupEVitals14 eVitals14 = new eVitalsEVitalsVitalGroupEVitals14();
            if (db.GetValues(PERTNEG("eVitals.14", eventID)).Count > 0)
            {
                GetNegative(eVitals14, PERTNEG("eVitals.14", eventID));
                if (!string.IsNullOrEmpty(eVitals14.PN)) { foundNotNull = true; }
            }
            else if (string.IsNullOrEmpty(dr["VS_RESP"].ToString()))
            {
                eVitals14.NV = NOTRECORDED;
            }
            else
            {
                // Unlike eVitals.12, the respiratory rate is passed through Format without numeric
                // parsing or rounding.
                eVitals14.Value = Format("eVitals.14", dr["VS_RESP"].ToString());
                if (!string.IsNullOrEmpty(eVitals14.Value)) { foundNotNull = true; }
            }
            eVitals.eVitals14 = eVitals14;

            //
            //RespiratoryEffort
            //VS_RESP_EFFORT
            //TB_NHTSA_RESPEFFORT
            if ((dsContains("eVitals.15")) && !(string.IsNullOrEmpty(dr["VS_RESP_EFFORT"].ToString()) || dr["VS_RESP_EFFORT"].ToString().Equals("0")))
            {
                string effortID = db.StandardLookupByValue("TB_NHTSA_RESPEFFORT", dr["VS_RESP_EFFORT"].ToString(), "nemsis3", "ID");
                if (!String.IsNullOrEmpty(effortID))
                {
                    eVitalsEVitalsVitalGroupEVitals15 effort = new eVitalsEVitalsVitalGroupEVitals15();
                    // The lookup returns a bare code, so "Item" is prefixed to match the enum
                    // member names.
                    effort.Value = (RespiratoryEffort)EnumParse(typeof(RespiratoryEffort), "Item" + effortID, true);
                    eVitals.eVitals15 = effort;
                    if (!effort.Value.Equals(default(RespiratoryEffort))) { foundNotNull = true; }
                }

            }

            //
            // EtC02
            eVitals.eVitals16 = ProcessETCO2(eventID, dr, ref foundNotNull);

            //
            // CO
            if (dsContains("eVitals.17"))
            {
                eVitalsEVitalsVitalGroupEVitals17 eVitals17 = new eVitalsEVitalsVitalGroupEVitals17();
                // With data point DP_VS_SPCO at "0" and no reading, the element becomes the
                // pertinent negative if one exists, otherwise NOTRECORDED.
                if ((DataPoints["DP_VS_SPCO"].ToString().Equals("0") && string.IsNullOrEmpty(dr["VS_SPCO"].ToString()))
                    )
                {
                    if (db.GetValues(PERTNEG("eVitals.17", eventID)).Count > 0)
                    {
                        GetNegative(eVitals17, PERTNEG("eVitals.17", eventID));
                        if (!string.IsNullOrEmpty(eVitals17.PN)) { foundNotNull = true; }
                    }
                    else
                    {
                        eVitals17.NV = NOTRECORDED;
                        if (nemsisDataSet.Equals("NY"))
                        {
                            eVitals17.NV = NOTRECORDED;
                        }
                    }
                }
                else if (db.GetValues(PERTNEG("eVitals.17", eventID)).Count > 0)
                {
                    GetNegative(eVitals17, PERTNEG("eVitals.17", eventID));
                    if (!string.IsNullOrEmpty(eVitals17.PN)) { foundNotNull = true; }
                }
                else if (string.IsNullOrEmpty(dr["VS_SPCO"].ToString()))
                {
                    eVitals17.NV = NOTRECORDED;
                }
                else
                {
                    eVitals17.Value = Format("eVitals.17", dr["VS_SPCO"].ToString());
                    if (!string.IsNullOrEmpty(eVitals17.Value)) { foundNotNull = true; }
                }
                // eVitals17 is attached only when the data set contains eVitals.17.
                eVitals.eVitals17 = eVitals17;
            }

            //
            //Blood Glucose
            eVitalsEVitalsVitalGroupEVitals18 eVitals18 = new eVitalsEVitalsVitalGroupEVitals18();
            if (db.GetValues(PERTNEG("eVitals.18", eventID)).Count > 0)
            {
                GetNegative(eVitals18, PERTNEG("eVitals.18", eventID));
                if (!string.IsNullOrEmpty(eVitals18.PN)) { foundNotNull = true; }
            }
            else if (string.IsNullOrEmpty(dr["VS_GLU"].ToString()))
            {
                eVitals18.NV = NOTRECORDED;
            }
            else
            {
                // "low" or "high" in any case is title-cased and resolved through the code table
                // filtered to eVitals.18. Any other text keeps only its digits, so "120 mg/dL"
                // becomes "120" and "5.6" becomes "56".
                string glu = dr["VS_GLU"].ToString().Trim();
                if (glu.ToLower() == "low" || glu.ToLower() == "high") {
                    TextInfo myTI = new CultureInfo("en-US", false).TextInfo;
                    glu = db.CodeVersionLookup(NEMSIS3VERSION, "", "NEMSIS_NODE_FILTER='eVitals.18' AND CODE='" + myTI.ToTitleCase(glu) + "'");
                }
                else
                    glu = new string(glu.Where(c => char.IsDigit(c)).ToArray());

                // If Format or the code lookup yields nothing, the element falls back to
                // NOTRECORDED instead of holding an empty value.
                eVitals18.Value = Format("eVitals.18", glu);
                if (!string.IsNullOrEmpty(eVitals18.Value)) { foundNotNull = true; }
                else { eVitals18.NV = NOTRECORDED; }
            }
            eVitals.eVitals18 = eVitals18;

            //
            eVitals.eVitalsGlasgowScoreGroup = Glasgow(ref foundNotNull, treatmentCrewDidNotPerformThisAssessment, eventID, dr, ref lastGlasgowScoreGroup);

            //
            //Temperature
            if ((dsContains("eVitals.24")) || (dsContains("eVitals.25")))
            {
                // Temperature gets the row's correlationID and can switch useCorrelationID on by
                // ref, for example when it emits results keyed by that id.
                eVitals.eVitalsTemperatureGroup = Temperature(ref foundNotNull, treatmentCrewDidNotPerformThisAssessment, eventID, dr, correlationID, ref useCorrelationID);
            }

            //
            //LevelOfConsciousness
            eVitalsEVitalsVitalGroupEVitals26 eVitals26 = new eVitalsEVitalsVitalGroupEVitals26();
            // Level of consciousness has no pertinent-negative check; an empty column goes
            // straight to NOTRECORDED.
            if (string.IsNullOrEmpty(dr["VS_LEVELCON"].ToString()))
            {
                eVitals26.NV = NOTRECORDED;
            }
            else
            {
                eVitals26.Value = (PatientsHighestLevelResponsiveness)EnumParse(typeof(PatientsHighestLevelResponsiveness), db.NEMSISLookupByValue("TB_PRNEURO_LOC", dr["VS_LEVELCON"].ToString(), "nemsis3"), true);
                if (!eVitals26.Value.Equals(default(PatientsHighestLevelResponsiveness))) { foundNotNull = true; }
            }
            eVitals.eVitals26 = eVitals26;

            //
            //Pain Scale Group
            eVitals.eVitalsPainScaleGroup = PainScale(ref foundNotNull, treatmentCrewDidNotPerformThisAssessment, eventID, dr);

            //
            //Stroke Scale Group
            eVitals.eVitalsStrokeScaleGroup = StrokeScale(ref foundNotNull, treatmentCrewDidNotPerformThisAssessment, eventID, dr, ref strokeCount, previousStrokeScale, thisDisposition);
            previousStrokeScale = eVitals.eVitalsStrokeScaleGroup;
            if (nemsisDataSet.Equals("SC")) //STATE SPECIFIC
            {
                bool foundScores = false;
                //STATE SPECIFIC
                string[] scores = db.StrokeScores(prid, eventID, 18, out foundScores);
                if (foundScores)
                {
                    customElements.AddAdditionalResult(StateSpecific.RaceStrokeScores(scores, correlationID));
                    useCorrelationID = true;
                }
            }
            if (nemsisDataSet.Equals("MA") && !string.IsNullOrEmpty(dr["vs_strokescale_score"].ToString()))
            {
                // StrokeScale always assigns both eVitals29 and eVitals30, so these reads never
                // hit null. The raw score goes out with this row's eVitals29 PN and eVitals30 NV.
                string scaleTypePN = eVitals.eVitalsStrokeScaleGroup.eVitals29.PN;
                string scaleTypeNV = eVitals.eVitalsStrokeScaleGroup.eVitals30.NV;
                customElements.AddAdditionalResult(
                    StateSpecific.StrokeScaleScore (dr["vs_strokescale_score"].ToString(), correlationID, scaleTypePN, scaleTypeNV)
                    );
                    useCorrelationID = true;
            }

            //
            //Reperfusion Checklist
            eVitalsEVitalsVitalGroupEVitals31 eVitals31 = new eVitalsEVitalsVitalGroupEVitals31();
            if (db.GetValues(PERTNEG("eVitals.31", eventID)).Count > 0)
            {
                GetNegative(eVitals31, PERTNEG("eVitals.31", eventID));
                if (!string.IsNullOrEmpty(eVitals31.PN)) { foundNotNull = true; }
            }
            else if (string.IsNullOrEmpty(dr["VS_THROM"].ToString()))
            {
                eVitals31.NV = NOTRECORDED;
            }
            else
            {
                // The checklist lookup can itself return a pertinent-negative or null code.
                // IsNegative is tested before IsNull, and only other codes become an enum value.
                string checklistID = db.StandardLookupByValue("TB_NHTSA_THROMSCREEN", dr["VS_THROM"].ToString(), "nemsis3", "ID");
                if (IsNegative(checklistID))
                {
                    eVitals31.PN = checklistID;
                }
                else if (IsNull(checklistID))
                {
                    eVitals31.NV = checklistID;
                }
                else
                {
                    eVitals31.Value = (ReperfusionChecklist)EnumParse(typeof(ReperfusionChecklist), "Item" + checklistID, true);
                    if (!eVitals31.Value.Equals(default(ReperfusionChecklist))) { foundNotNull = true; }
                }
            }
            eVitals.eVitals31 = eVitals31;

            //
            // APGAR
            if (dsContains("eVitals.32"))
            {
                eVitalsEVitalsVitalGroupEVitals32 eVitals32 = new eVitalsEVitalsVitalGroupEVitals32();
                if (db.GetValues(PERTNEG("eVitals.32", eventID)).Count > 0)
                {
                    GetNegative(eVitals32, PERTNEG("eVitals.32", eventID));
                    if (!string.IsNullOrEmpty(eVitals32.PN)) { foundNotNull = true; }
                }
                else
                {
                    // APGAR has no NOTRECORDED fallback. An empty APGARTOTAL leaves Value empty
                    // and does not set foundNotNull.
                    eVitals32.Value = dr["APGARTOTAL"].ToString();
                    if (!string.IsNullOrEmpty(eVitals32.Value)) { foundNotNull = true; }
                }
                eVitals.eVitals32 = eVitals32;
            }
            // TRAUMA SCORE
            if (dsContains("eVitals.33"))
            {
                // VS_TRAUMA_SCORE is preferred over VS_PEDTRAUMA_SCORE. eVitals33 is attached only
                // when it ends up with a PN or a value.
                eVitalsEVitalsVitalGroupEVitals33 eVitals33 = new eVitalsEVitalsVitalGroupEVitals33();
                if (db.GetValues(PERTNEG("eVitals.33", eventID)).Count > 0)
                {
                    GetNegative(eVitals33, PERTNEG("eVitals.33", eventID));
                    if (!string.IsNullOrEmpty(eVitals33.PN)) { foundNotNull = true; }
                }
                else if (!string.IsNullOrEmpty(dr["VS_TRAUMA_SCORE"].ToString()))
                {
                    eVitals33.Value = dr["VS_TRAUMA_SCORE"].ToString();
                    if (!string.IsNullOrEmpty(eVitals33.Value)) { foundNotNull = true; }
                }
                else if (!string.IsNullOrEmpty(dr["VS_PEDTRAUMA_SCORE"].ToString()))
                {
                    eVitals33.Value = dr["VS_PEDTRAUMA_SCORE"].ToString();
                    if (!string.IsNullOrEmpty(eVitals33.Value)) { foundNotNull = true; }
                }

                if (!string.IsNullOrEmpty(eVitals33.PN) || !string.IsNullOrEmpty(eVitals33.Value))
                    eVitals.eVitals33 = eVitals33;
            }
            // strokeCount is cumulative, so this keeps the first group counted once any stroke
            // score has been seen.
            if (strokeCount > 0 && firstStrokeScaleGroup == null)
            {
                firstStrokeScaleGroup = eVitals;
            }
            // The id is applied when any of four steps set useCorrelationID: custom eVitals.26
            // values, Temperature, the SC scores or the MA score.
            if (useCorrelationID) { eVitals.CorrelationID = correlationID; }
            // Rows with nothing found are dropped. Their vitalTimeHash entry, strokeCount
            // increments and previousStrokeScale update still stand.
            if (foundNotNull) { eVitalsCollection.Add(eVitals); }
        }
        //
        //
        //
        if (db.QueryDataSetMeta(nemsisDataSet, "export_nabc_pta_vitals").Equals("1"))
        {
            // NABC rows are appended after all PR_VITALS rows. Each gets its own foundNotNull but
            // shares strokeCount, and each receives the flag value left after the loop.
            foreach (DataRow nABC in db.GetRows("PR_NABC", "", ""))
            {
                bool foundNotNull = false;
                eVitalsEVitalsVitalGroup eVitals = NABCVitals(ref foundNotNull, nABC, treatmentCrewDidNotPerformThisAssessment, ref strokeCount, thisDisposition);
                if (foundNotNull) { eVitalsCollection.Add(eVitals); }
            }
        }
        //
        //NYS - 3-19940 Duplicate eVital Rows when provider is Unable to Complete that section AND call time is <= 10 minutes.
        if (nemsisDataSet.Equals("NY") && strokeCount == 1)
        {
            DataRow[] calltime_rows = db.QueryPRTable ("v_pr_call_time", prid, false)
                .Select();
            // Only the first call-time row is read. With CALL_TIME_IN_MINUTES of 8, the same group
            // object is added a second time. With 11, or an empty value, nothing is added.
            if (firstStrokeScaleGroup != null && calltime_rows.Length > 0 && !string.IsNullOrEmpty(calltime_rows[0]["CALL_TIME_IN_MINUTES"].ToString()) && Convert.ToInt64(calltime_rows[0]["CALL_TIME_IN_MINUTES"].ToString()) <= 10)
            {
                eVitalsCollection.Add(firstStrokeScaleGroup);
            }
        }

        //
        //
        //
        vitalsTaken = true;//Used for consciousness field
        // With no kept group, NullVitals supplies a single placeholder and vitalsTaken is reset to
        // false. For NY the placeholder is forced to the not-applicable form.
        if (eVitalsCollection.Count < 1)
        {
            if (nemsisDataSet.Equals("NY")) { treatmentCrewDidNotPerformThisAssessment = true; } //NOTAPPLICABLE requirement
            eVitalsEVitalsVitalGroup defaultValues = NullVitals(treatmentCrewDidNotPerformThisAssessment, thisDisposition);
            eVitalsCollection.Add(defaultValues);
            vitalsTaken = false;
        }

        return eVitalsCollection.ToArray();
    }
    /// <summary>
    /// Checks in order: a pertinent negative returns early, an empty column returns NOTRECORDED,
    /// and unparseable text returns an element with neither Value nor NV. Only a parsed reading is
    /// converted.
    /// </summary>
    private eVitalsEVitalsVitalGroupEVitals16 ProcessETCO2(string eventID, DataRow dr, ref bool foundNotNull)
    {
        eVitalsEVitalsVitalGroupEVitals16 rval = new eVitalsEVitalsVitalGroupEVitals16();
            if (db.GetValues(PERTNEG("eVitals.16", eventID)).Count > 0)
            {
                GetNegative(rval, PERTNEG("eVitals.16", eventID));
                if (!string.IsNullOrEmpty(rval.PN)) { foundNotNull = true; }
                return rval;

            }
            if (string.IsNullOrEmpty(dr["VS_ETCO2"].ToString()))
            {
                rval.NV = NOTRECORDED;
                return rval;
            }

            //
            //convert and adjust ETCO2 value
            decimal etco2Value;
            if (!decimal.TryParse(dr["VS_ETCO2"].ToString(), out etco2Value)) { return rval; }

            SetupeVitals16ForNemsis34And334(etco2Value, dr["VS_ETCO2_TYPE"].ToString(), rval);
            if (!string.IsNullOrEmpty(rval.Value)) { foundNotNull = true; }

            return rval;
        }

        /// <summary>
        /// The type code looked up from etco2Type picks a scale. A blank or unrecognized type keeps
        /// the multiplier at 1, so the reading is only rounded.
        /// </summary>
        private void SetupeVitals16ForNemsis34And334(decimal etco2Value, string etco2Type, eVitalsEVitalsVitalGroupEVitals16 e16)
        {
            decimal etco2Multiplier = 1;
            string etco2TypeNemsis = string.Empty;
            //Default value is etco2Value unchanged when etco2Type is not specified and/or not recognized as a valid NEMSIS value
            if (!string.IsNullOrWhiteSpace(etco2Type))
            {
                etco2TypeNemsis = db.StandardLookupByValue("TB_ETCO2_TYPE", etco2Type, "nemsis3", "ID");
                switch (etco2TypeNemsis)
                {
                    //mmHg / % (Divide by 100)
                    case "3340003":
                        etco2Multiplier = 713;
                        // For example, a reading of 5 becomes 0.05 × 713 = 35.65, which rounds to
                        // 36.
                        etco2Value = etco2Value / 100;
                        break;
                    //mmHg / kPa (Mutiply 7.5)
                    case "3340005":
                        // For example, 4.5 × 7.5 = 33.75, which rounds to 34.
                        etco2Multiplier = 7.5M;
                        break;
                    default:
                        break;
                }
            }
            // decimal.Round with no mode rounds halves to even, so 31.5 gives 32 and 32.5 gives
            // 32.
            etco2Value = decimal.Round((etco2Value * etco2Multiplier));
            e16.Value = Format("eVitals.16", etco2Value.ToString());
        }
        /// <summary>
        /// Fills eVitals.29 and eVitals.30 in this precedence: not applicable, then pertinent
        /// negative, then missing row or column as NOTRECORDED, then lookup. TN and MS may then
        /// overwrite both from the previous row's group.
        /// </summary>
        private eVitalsEVitalsVitalGroupEVitalsStrokeScaleGroup StrokeScale(ref bool foundNotNull, bool vitalNotApplicable, string eventID, DataRow vitalRow, ref int strokeCount, eVitalsEVitalsVitalGroupEVitalsStrokeScaleGroup previousStrokeScale, DispositionUtil thisDisposition)
        {
            eVitalsEVitalsVitalGroupEVitalsStrokeScaleGroup reval = new eVitalsEVitalsVitalGroupEVitalsStrokeScaleGroup();
            //Stroke Scale Score
            eVitalsEVitalsVitalGroupEVitalsStrokeScaleGroupEVitals29 eVitals29 = new eVitalsEVitalsVitalGroupEVitalsStrokeScaleGroupEVitals29();
            eVitalsEVitalsVitalGroupEVitalsStrokeScaleGroupEVitals30 eVitals30 = new eVitalsEVitalsVitalGroupEVitalsStrokeScaleGroupEVitals30();
            if (vitalNotApplicable)
            {
                eVitals29.NV = NOTAPPLICABLE;
                eVitals30.NV = NOTAPPLICABLE;
            }
            else if (db.GetValues(PERTNEG("eVitals.29", eventID)).Count > 0)
            {
                GetNegative(eVitals29, PERTNEG("eVitals.29", eventID));
                foundNotNull = true;
                // A pertinent negative on the score makes the type not applicable and always sets
                // foundNotNull.
                eVitals30.NV = NOTAPPLICABLE;
            }
            else if (vitalRow == null || string.IsNullOrEmpty(vitalRow["VS_STROKESCALE"].ToString()))
            {
                eVitals29.NV = NOTRECORDED;
                eVitals30.NV = NOTRECORDED;
            }
            else
            {
                string nPath = "NEMSIS3_EVITALS29";
                string nPath2 = "NEMSIS3_EVITALS30";
                // The same TB_STROKE_SCALE row supplies both the score code and the type code,
                // through different column paths.
                string strokeScale = db.StandardLookupByValue("TB_STROKE_SCALE", vitalRow["VS_STROKESCALE"].ToString(), nPath, "ID");
                if (IsNull(strokeScale))
                {
                    eVitals29.NV = strokeScale;
                }
                else if (IsNegative(strokeScale))
                {
                    eVitals29.PN = strokeScale;
                    // strokeCount rises for a pertinent negative or a value, never for a null
                    // code.
                    strokeCount++;
                }
                else
                {
                    eVitals29.Value = (StrokeScale)EnumParse(typeof(StrokeScale), "Item" + strokeScale, true);
                    strokeCount++;
                    foundNotNull = true;
                }
                string strokeType = db.StandardLookupByValue("TB_STROKE_SCALE", vitalRow["VS_STROKESCALE"].ToString(), nPath2, "ID");
                if (IsNull(strokeType))
                {
                    eVitals30.NV = strokeType;
                }
                else
                {
                    // The type code is not checked with IsNegative; any code that is not null is
                    // parsed as an enum member.
                    eVitals30.Value = (TypeOfStrokeScale)EnumParse(typeof(TypeOfStrokeScale), "Item" + strokeType, true);
                    foundNotNull = true;
                }
            }
            if (nemsisDataSet.Equals("TN") || nemsisDataSet.Equals("MS")) { //STATE SPECIFIC
                // The carry-forward runs only for a real event (not "-1") whose score ended up
                // with an NV, when the disposition makes stroke applicable and the patient was
                // transported or care was transferred.
                if (!eventID.Equals("-1")
                    && !(string.IsNullOrEmpty(eVitals29.NV))
                    && thisDisposition.StrokeApplicable)
                {
                    if(thisDisposition.TransportApplicable || thisDisposition.TransferredCareApplicable)
                    {
                        eVitals29 = new eVitalsEVitalsVitalGroupEVitalsStrokeScaleGroupEVitals29();
                        eVitals30 = new eVitalsEVitalsVitalGroupEVitalsStrokeScaleGroupEVitals30();

                        // With no earlier row, the score becomes UNABLE_TO_COMPLETE and the type
                        // becomes NOTAPPLICABLE. Otherwise NV, then PN, then Value is copied from
                        // the previous group, which may itself have been carried, so a score can
                        // pass through several NV rows.
                        if (previousStrokeScale == null)
                        {
                            eVitals29.PN = UNABLE_TO_COMPLETE;
                            eVitals30.NV = NOTAPPLICABLE;
                        } else
                        {
                            if (previousStrokeScale.eVitals29.NV != null)
                            {
                                eVitals29.NV = previousStrokeScale.eVitals29.NV;
                            }
                            else if (previousStrokeScale.eVitals29.PN != null)
                            {
                                eVitals29.PN = previousStrokeScale.eVitals29.PN;
                            }
                            else
                            {
                                eVitals29.Value = previousStrokeScale.eVitals29.Value;
                            }

                            if (previousStrokeScale.eVitals30.NV != null)
                            {
                                eVitals30.NV = previousStrokeScale.eVitals30.NV;
                            }
                            else
                            {
                                eVitals30.Value = previousStrokeScale.eVitals30.Value;
                            }
                        }
                            
                        }
                    }
                }
            reval.eVitals29 = eVitals29;
            reval.eVitals30 = eVitals30;
            return reval;
        }
        /// <summary>
        /// Builds eVitals.27 and eVitals.28 from PR_PAINSCALE rows, with the PAIN column as a
        /// fallback. The score branch records whether the score was numeric or not recorded, and
        /// the type element reads those flags.
        /// </summary>
        private eVitalsEVitalsVitalGroupEVitalsPainScaleGroup PainScale(ref bool foundNotNull, bool vitalNotApplicable, string eventID, DataRow vitalRow)
        {
            eVitalsEVitalsVitalGroupEVitalsPainScaleGroup eReval = new eVitalsEVitalsVitalGroupEVitalsPainScaleGroup();
            //Pain Scale
            eVitalsEVitalsVitalGroupEVitalsPainScaleGroupEVitals27 eVitals27 = new eVitalsEVitalsVitalGroupEVitalsPainScaleGroupEVitals27();
            bool isNumericPainScale = false;
            bool painScoreNotRecorded = false;
            string nemsisFieldValue = "";

            /* 
                 * Accounts for combining multiple PainScales into one.
                 **/
            if (vitalNotApplicable)
            {
                eVitals27.NV = NOTAPPLICABLE;
            }
            else if (db.GetValues(PERTNEG("eVitals.27", eventID)).Count > 0)
            {
                GetNegative(eVitals27, PERTNEG("eVitals.27", eventID));
                foundNotNull = true;
            }
            else if ((db.GetValues("PR_PAINSCALE.GROUPNUM.PAINSCALE_ID IS NOT NULL AND EVENTID=" + eventID).Count < 0) && string.IsNullOrEmpty(vitalRow["PAIN"].ToString()))
            {
                eVitals27.NV = NOTRECORDED;
                painScoreNotRecorded = true;
            }
            else
            {
                int pScore = 0;
                string pID = "0";
                // Only rows whose SCALE_ID matches the first row's scale are summed. Rows worth 2
                // and 3 on scale A give 5, and a following scale-B row is ignored.
                foreach (DataRow pRow in db.GetRows("PR_PAINSCALE", "PAINSCALE_ID IS NOT NULL AND EVENTID=" + eventID)) //manually choosen not empty
                {
                    string std = db.StandardLookupByValue("TB_PAINSCALE", pRow["PAINSCALE_ID"].ToString(), "SCALE_ID", "ID");
                    if (pID.Equals("0"))
                    {
                        pID = std;
                        // The first row's NEMSIS3 code is later used for the eVitals.28 scale
                        // type.
                        nemsisFieldValue = db.StandardLookupByValue("TB_PAINSCALE", pRow["PAINSCALE_ID"].ToString(), "NEMSIS3", "ID");
                    }
                    if (std == pID)
                    {
                        pScore += Convert.ToInt32(db.StandardLookupByValue("TB_PAINSCALE", pRow["PAINSCALE_ID"].ToString(), "FIELDNUMERIC", "ID"));
                    }
                }
                if (pScore == 0 && vitalRow != null && !string.IsNullOrEmpty(vitalRow["PAIN"].ToString()))
                {
                    // Because of the PAIN column, an explicit score of 0 is still reported, as
                    // "0". A summed score of 0 from scale rows is reported too.
                    pScore = Convert.ToInt32(vitalRow["PAIN"]);
                    isNumericPainScale = true;
                }

                // A score of 0 is still reported when it came from PAIN or when a scale row was
                // found.
                if (isNumericPainScale || pScore > 0 || !pID.Equals("0"))
                {
                    eVitals27.Value = pScore.ToString();
                    foundNotNull = true;
                }
                else
                {
                    eVitals27.NV = NOTRECORDED;
                    painScoreNotRecorded = true;
                }
            }
            eReval.eVitals27 = eVitals27;
            eVitalsEVitalsVitalGroupEVitalsPainScaleGroupEVitals28 eVitals28 = new eVitalsEVitalsVitalGroupEVitalsPainScaleGroupEVitals28();
            // The type element takes NOTAPPLICABLE whenever the score is not applicable or a
            // pertinent negative. Next come the not-reporting setting and a not-recorded score,
            // and only then a scale type.
            if (vitalNotApplicable || !string.IsNullOrEmpty(eVitals27.PN) || (eVitals27.NV != null && eVitals27.NV.Equals(NOTAPPLICABLE)))
            {
                eVitals28.NV = NOTAPPLICABLE;
            }
            else if (db.SendNotReporting("eVitals.28"))
            {
                eVitals28.NV = NOTREPORTING;
            }
            else if (painScoreNotRecorded)
            {
                eVitals28.NV = NOTRECORDED;
            }
            else if (isNumericPainScale)
            {
                // A score taken from the PAIN column always maps to Item02. A scale row with a
                // NEMSIS3 code uses that code, and anything else maps to Item03.
                eVitals28.Value = TypeOfPainScale.Item02;
            }
            else if (!string.IsNullOrEmpty(nemsisFieldValue))
            {
                eVitals28.Value = (TypeOfPainScale)EnumParse(typeof(TypeOfPainScale), "Item" + nemsisFieldValue, true);
                foundNotNull = true;
            }
            else
            {
                eVitals28.Value = TypeOfPainScale.Item03;
            }
            eReval.eVitals28 = eVitals28;
            return eReval;
        }

    /// <summary>
    /// Builds the temperature group from an NABC row. The value is converted to Celsius unless the
    /// row is marked "C", and the method is included only when its code resolves in the lookup
    /// table.
    /// </summary>
    private eVitalsEVitalsVitalGroupEVitalsTemperatureGroup TemperatureNABC(ref bool foundNotNull, DataRow nabcdr)
    {
        eVitalsEVitalsVitalGroupEVitalsTemperatureGroup eReval = new eVitalsEVitalsVitalGroupEVitalsTemperatureGroup();
        if (dsContains("eVitals.24"))
        {
            eVitalsEVitalsVitalGroupEVitalsTemperatureGroupEVitals24 eVitals24 = new eVitalsEVitalsVitalGroupEVitalsTemperatureGroupEVitals24();
            if (db.SendNotReporting("eVitals.24"))
            {
                eVitals24.NV = NOTREPORTING;
            }
            else if (nabcdr == null || string.IsNullOrEmpty(nabcdr["CV_TEMP"].ToString()))
            {
                eVitals24.NV = NOTRECORDED;
            }
            else
            {
                // The unit check ignores case. Anything other than "C", including an empty unit,
                // is treated as Fahrenheit.
                if (nabcdr["CV_TEMP_DEGREES"].ToString().ToUpper().Equals("C"))
                {
                    eVitals24.Value = Format("eVitals.24", nabcdr["CV_TEMP"].ToString());
                    double k = 0;
                    double.TryParse(nabcdr["CV_TEMP"].ToString(), out k);
                    // Readings above 90 marked Celsius are logged but still exported as given.
                    if (k > 90) { db.LogError("Verify Page 4 PTA Temperature. Current value is " + k.ToString() + " CELSIUS!"); }
                }
                else
                {
                    string celsius;
                    celsius = Fahrenheit_to_Celsius(nabcdr["CV_TEMP"].ToString());
                    // Fahrenheit_to_Celsius returns "-1" to signal failure. eVitals24 then has
                    // neither Value nor NV, yet foundNotNull is still set below.
                    if (celsius.Equals("-1"))
                        db.LogError("Problem converting Vital Temp to Celcius");
                    else
                        eVitals24.Value = Format("eVitals.24", celsius);
                }
                foundNotNull = true;
            }
            eReval.eVitals24 = eVitals24;
        }

        // The method is exported only when the standard lookup resolves it. The enum value itself
        // comes from NEMSISLookupByValue on the same table.
        if (dsContains("eVitals.25") && (nabcdr != null) && (!String.IsNullOrEmpty(nabcdr["CV_TEMP_METHOD"].ToString())) && (!String.IsNullOrEmpty(db.StandardLookupByValue("TB_TEMP_METHOD", nabcdr["CV_TEMP_METHOD"].ToString(), "nemsis3", "ID"))))
        {
            eReval.eVitals25 = (MethodBodyTemp)EnumParse(typeof(MethodBodyTemp), db.NEMSISLookupByValue("TB_TEMP_METHOD", nabcdr["CV_TEMP_METHOD"].ToString(), "nemsis3"), true);
            eReval.eVitals25Specified = true;
            foundNotNull = true;
        }
        else eReval.eVitals25Specified = false;

        return eReval;
    }
    }
