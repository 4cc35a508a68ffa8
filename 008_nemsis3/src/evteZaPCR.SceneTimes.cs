/*
 * Builds the placeholder vitals group, the eResponse delay-reason arrays, the eScene section and
 * the eTimes section of a NEMSIS 3 patient care report from values read through db. Each builder
 * reads raw fields or code-table lookups and maps a code to a generated enum by parsing "Item"
 * plus the code. Where a field is empty or does not apply, the element gets an NV code instead:
 * NOTRECORDED or NOTAPPLICABLE. The DispositionUtil argument decides applicability, and Times also
 * writes back to it by setting TransportApplicable, so callers that read that flag must run after
 * Times. Scene reads base.eDisposition.eDisposition12, so the disposition section must be
 * populated before Scene runs, and Scene and Times both rely on the enrouteTimeString and
 * arriveTimeString fields.
 */
using nemsisbase;
using nemsis334ems;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

public partial class evteZaPCR : NorraTiaSetHeaderPatientCareReport
{

    /// <summary>
    /// Returns a vital group where every reported element carries only an NV code: NOTAPPLICABLE
    /// when isNA is true, otherwise NOTRECORDED. The grouped elements are delegated to the
    /// CardiacGroup, BloodPressure, HeartRate, Glasgow, Temperature, PainScale and StrokeScale
    /// helpers, which receive the same isNA flag so the whole group stays consistent.
    /// </summary>
    private eVitalsEVitalsVitalGroup NullVitals(Boolean isNA, DispositionUtil thisDisposition)
    {

        // Passed by ref to StrokeScale only. Its resulting value is not read afterwards in this
        // method.
        var strokeCount = 0;

        /// Pointers to avoid using function output variables
        var correlationIsUsed = false;
        // Shared by ref with every helper call below, so each helper can update the same flag.
        // This method does not read its final value.
        var foundNotNull = true;

        /// Initialize NEMSIS Object
        var VGroup = new eVitalsEVitalsVitalGroup();

        /// Re-usable value strings
        string NR = NOTRECORDED;
        // Cached once so every element below uses the same NR or NA strings.
        string NA = NOTAPPLICABLE;

        /// Vital 01 Pulse OXIMETRY Element Start
        var vitals01 = new eVitalsEVitalsVitalGroupEVitals01();

        // This isNA choice between NA and NR repeats for every single element in the group.
        if (isNA)
        {
            vitals01.NV = NA;
        }
        else
        {
            vitals01.NV = NR;
        }
        VGroup.eVitals01 = vitals01;
        /// Vital 01 Pulse OXIMETRY Element End

        /// Vital 02 TYPE OF PULSE OXIMETRY MEASURE
        var vitals02 = new eVitalsEVitalsVitalGroupEVitals02();
        if (isNA)
        {
            vitals02.NV = NA;
        }
        else
        {
            vitals02.NV = NR;
        }
        VGroup.eVitals02 = vitals02;

        /// Vital 11 Cardiac Rhythm SET
        VGroup.eVitalsCardiacRhythmGroup = CardiacGroup(ref foundNotNull, isNA, "-1", "", "", "");

        /// Vital 07 BP-SET

        VGroup.eVitalsBloodPressureGroup = BloodPressure(ref foundNotNull, isNA, "-1", null);


        /// Vital 09 HR-SET

        VGroup.eVitalsHeartRateGroup = HeartRate(ref foundNotNull, isNA, "-1", null);


        /// Vital 12 END TIDAL CARBON DIOXIDE
        var vitals12 = new eVitalsEVitalsVitalGroupEVitals12();
        if (isNA)
        {
            vitals12.NV = NA;
        }
        else
        {
            vitals12.NV = NR;
        }
        VGroup.eVitals12 = vitals12;

        /// Vital 13 END TIDAL CARBON DIOXIDE PERFORME
        VGroup.eVitals13Specified = false;



        /// Vital 13 END TIDAL CARBON DIOXIDE PERFORME
        VGroup.eVitals13Specified = false;


        /// Vital 14 BLOOD GLUCOSE
        var vitals14 = new eVitalsEVitalsVitalGroupEVitals14();
        if (isNA)
        {
            vitals14.NV = NA;
        }
        else
        {
            vitals14.NV = NR;
        }
        VGroup.eVitals14 = vitals14;

        /// Vital 16 GLASGOW/15 Depricated Advanced_Stroke
        var vitals16 = new eVitalsEVitalsVitalGroupEVitals16();
        if (isNA)
        {
            vitals16.NV = NA;
        }
        else
        {
            vitals16.NV = NR;
        }
        VGroup.eVitals16 = vitals16;

        /// Vital 17 GLASGOW/15 Depricated Advanced_Stroke-Performed By
        if (dsContains("eVitals.17"))
        {
            // Built only when the active data set includes eVitals.17. Otherwise eVitals17 stays
            // unset and is left out of the group.
            var vitals17 = new eVitalsEVitalsVitalGroupEVitals17();
            if (isNA)
            {
                vitals17.NV = NA;
            }
            else
            {
                vitals17.NV = NR;
            }
            VGroup.eVitals17 = vitals17;
        }


        /// Vital 18 GCS SCORE
        var vitals18 = new eVitalsEVitalsVitalGroupEVitals18();
        if (isNA)
        {
            vitals18.NV = NA;
        }
        else
        {
            vitals18.NV = NR;
        }
        VGroup.eVitals18 = vitals18;

        eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroup GSub;
        // Passed by ref so Glasgow can hand back its subgroup. That returned subgroup is not used
        // after the call.
        GSub = null;
        VGroup.eVitalsGlasgowScoreGroup = Glasgow(ref foundNotNull, isNA, "-1", null, ref GSub);

        /// Vital 24 TEMPERATURE SET | 25 TEMPERATURE
        if (dsContains("eVitals.24") || dsContains("eVitals.25"))
        {
            // Built only when the data set includes eVitals.24 or eVitals.25. Otherwise the
            // temperature group stays unset.
            VGroup.eVitalsTemperatureGroup = Temperature(ref foundNotNull, isNA, "-1", null, null, ref correlationIsUsed);
        }

        /// Vital 26 TRAUMA TRIAGE SCALE
        var vitals26 = new eVitalsEVitalsVitalGroupEVitals26();
        if (isNA)
        {
            vitals26.NV = NA;
        }
        else
        {
            vitals26.NV = NR;
        }
        VGroup.eVitals26 = vitals26;


        /// Vital 27 PAIN SCALE
        VGroup.eVitalsPainScaleGroup = PainScale(ref foundNotNull, isNA, "-1", null);


        /// Vital 28 STROKE SCALE
        eVitalsEVitalsVitalGroupEVitalsStrokeScaleGroup StrokeSub;
        StrokeSub = null;
        // StrokeSub is passed by value as null, unlike GSub above, so StrokeScale cannot replace
        // this local. The disposition is passed through unchanged.
        VGroup.eVitalsStrokeScaleGroup = StrokeScale(ref foundNotNull, isNA, "-1", null, ref strokeCount, StrokeSub, thisDisposition);


        /// Vital 31
        var vitals31 = new eVitalsEVitalsVitalGroupEVitals31();
        if (isNA)
        {
            vitals31.NV = NA;
        }
        else
        {
            vitals31.NV = NR;
        }
        VGroup.eVitals31 = vitals31;

        return VGroup;
    }




    /// <summary>
    /// Collects dispatch delay reasons from the factor rows of type 3. Each factor ID is mapped
    /// through TB_NHTSA_DISPDELAY to a NEMSIS ID, then parsed as "Item" plus that ID. For example,
    /// ID "3" parses to EMSDispatchDelayReason.Item3.
    /// </summary>
    private eResponseEResponse08[] DispatchDelay()
    {
        // Each entry is a factor ID string. Empty entries are handled separately below.
        System.Collections.Generic.List<string> fTypes = db.GetValues("PR_FACTORS.FACTOR_ID.TYPE=3");
        System.Collections.Generic.List<eResponseEResponse08> outputVal = new System.Collections.Generic.List<eResponseEResponse08>();
        string sys = "nemsis3";

        foreach (string fType in fTypes)
        {
            string val;
            // An empty factor ID adds a fixed Item8 entry and skips the table lookup.
            if (string.IsNullOrEmpty(fType))
            {
                eResponseEResponse08 NVVal = new eResponseEResponse08();

                NVVal.Value = EMSDispatchDelayReason.Item8;

                outputVal.Add(NVVal);
            }
            else
            {
                val = db.StandardLookupByValue("TB_NHTSA_DISPDELAY", fType, sys, "ID");
                // Factor IDs with no mapping in the table return empty and are dropped.
                if (!string.IsNullOrEmpty(val))
                {
                    eResponseEResponse08 fval = new eResponseEResponse08();
                    // When IsNull accepts the mapped value, it is stored as the NV code itself
                    // rather than parsed into the enum.
                    if (IsNull(val))
                    {
                        fval.NV = val;
                    }
                    else
                    {
                        fval.Value = (EMSDispatchDelayReason)EnumParse(typeof(EMSDispatchDelayReason), "Item" + val, true);
                    }
                    outputVal.Add(fval);
                }
            }
        }
        // Guarantees the array is never empty: with no usable factors, the result is a single
        // NOTRECORDED entry.
        if (outputVal.Count == 0)
        {

            eResponseEResponse08 NVVal = new eResponseEResponse08();
            NVVal.NV = NOTRECORDED;
            outputVal.Add(NVVal);
        }
        return outputVal.ToArray();
    }
    /// <summary>
    /// Same pattern as DispatchDelay for factor type 0, using the nemsis3_response column of
    /// TB_PRCARE_FACTORS. Unlike DispatchDelay, an empty ID does not skip the lookup. It adds Item7
    /// and then still runs the lookup, so one ID can add two entries.
    /// </summary>
    private eResponseEResponse09[] ResponseDelay()
    {
        System.Collections.Generic.List<string> fTypes = db.GetValues("PR_FACTORS.FACTOR_ID.TYPE=0");
        System.Collections.Generic.List<eResponseEResponse09> outputVal = new System.Collections.Generic.List<eResponseEResponse09>();

        foreach (string fType in fTypes)
        {
            if (string.IsNullOrEmpty(fType))
            {
                eResponseEResponse09 NVVal = new eResponseEResponse09();
                NVVal.Value = EMSUnitDelayReason.Item7;
                outputVal.Add(NVVal);
            }
            // The same lookup runs twice: once as a filter and once to fetch the value.
            if (!string.IsNullOrEmpty(db.StandardLookupByValue("TB_PRCARE_FACTORS", fType, "nemsis3_response", "ID")))
            {
                eResponseEResponse09 fval = new eResponseEResponse09();
                string val = db.StandardLookupByValue("TB_PRCARE_FACTORS", fType, "nemsis3_response", "ID");
                if (IsNull(val))
                {
                    fval.NV = val;
                }
                else
                {
                    fval.Value = (EMSUnitDelayReason)EnumParse(typeof(EMSUnitDelayReason), "Item" + val, true);
                }
                outputVal.Add(fval);
            }
        }
        // A single NOTRECORDED entry keeps the array from ever being empty.
        if (outputVal.Count == 0)
        {
            eResponseEResponse09 NVVal = new eResponseEResponse09();
            NVVal.NV = NOTRECORDED;
            outputVal.Add(NVVal);
        }
        return outputVal.ToArray();
    }
    /// <summary>
    /// Factor type 1, using the nemsis3_scene column. Here the lookup runs before the empty-ID
    /// check, and an empty ID adds Item10 after any looked-up entry.
    /// </summary>
    private eResponseEResponse10[] SceneDelay()
    {
        System.Collections.Generic.List<string> fTypes = db.GetValues("PR_FACTORS.FACTOR_ID.TYPE=1");
        System.Collections.Generic.List<eResponseEResponse10> outputVal = new System.Collections.Generic.List<eResponseEResponse10>();

        foreach (string fType in fTypes)
        {
            if (!string.IsNullOrEmpty(db.StandardLookupByValue("TB_PRCARE_FACTORS", fType, "nemsis3_scene", "ID")))
            {
                eResponseEResponse10 fval = new eResponseEResponse10();
                string val = db.StandardLookupByValue("TB_PRCARE_FACTORS", fType, "nemsis3_scene", "ID");

                if (IsNull(val))
                {
                    fval.NV = val;
                }
                else
                {
                    fval.Value = (EMSSceneUnitDelayReason)EnumParse(typeof(EMSSceneUnitDelayReason), "Item" + val, true);
                }

                outputVal.Add(fval);
            }
            // Runs independently of the lookup above, so an empty ID can contribute both entries.
            if (string.IsNullOrEmpty(fType))
            {
                eResponseEResponse10 NVVal = new eResponseEResponse10();
                NVVal.Value = EMSSceneUnitDelayReason.Item10;
                outputVal.Add(NVVal);
            }
        }
        if (outputVal.Count == 0)
        {
            eResponseEResponse10 NVVal = new eResponseEResponse10();
            NVVal.NV = NOTRECORDED;
            outputVal.Add(NVVal);
        }
        return outputVal.ToArray();
    }
    /// <summary>
    /// Factor type 2, using the nemsis3_transport column. An empty ID appends Item7 after any entry
    /// found by the lookup.
    /// </summary>
    private eResponseEResponse11[] TransportDelay()
    {
        System.Collections.Generic.List<string> fTypes = db.GetValues("PR_FACTORS.FACTOR_ID.TYPE=2");
        System.Collections.Generic.List<eResponseEResponse11> outputVal = new System.Collections.Generic.List<eResponseEResponse11>();

        foreach (string fType in fTypes)
        {
            if (!string.IsNullOrEmpty(db.StandardLookupByValue("TB_PRCARE_FACTORS", fType, "nemsis3_transport", "ID")))
            {
                eResponseEResponse11 fval = new eResponseEResponse11();
                string val = db.StandardLookupByValue("TB_PRCARE_FACTORS", fType, "nemsis3_transport", "ID");
                if (IsNull(val))
                {
                    fval.NV = val;
                }
                else
                {
                    fval.Value = (EMSTransportUnitDelayReason)EnumParse(typeof(EMSTransportUnitDelayReason), "Item" + val, true);
                }
                outputVal.Add(fval);
            }

            if (string.IsNullOrEmpty(fType))
            {
                eResponseEResponse11 NVVal = new eResponseEResponse11();
                NVVal.Value = EMSTransportUnitDelayReason.Item7;
                outputVal.Add(NVVal);
            }
        }
        if (outputVal.Count == 0)
        {
            eResponseEResponse11 NVVal = new eResponseEResponse11();
            NVVal.NV = NOTRECORDED;
            outputVal.Add(NVVal);
        }

        return outputVal.ToArray();
    }
    /// <summary>
    /// Factor type 4, mapped through TB_NHTSA_TADELAY with the nemsis3 system. An empty ID appends
    /// Item9.
    /// </summary>
    private eResponseEResponse12[] TurnAroundDelay()
    {
        System.Collections.Generic.List<string> fTypes = db.GetValues("PR_FACTORS.FACTOR_ID.TYPE=4");
        System.Collections.Generic.List<eResponseEResponse12> outputVal = new System.Collections.Generic.List<eResponseEResponse12>();

        foreach (string fType in fTypes)
        {
            if (!string.IsNullOrEmpty(db.StandardLookupByValue("TB_NHTSA_TADELAY", fType, "nemsis3", "ID")))
            {
                eResponseEResponse12 fval = new eResponseEResponse12();
                string val = db.StandardLookupByValue("TB_NHTSA_TADELAY", fType, "nemsis3", "ID");
                if (IsNull(val))
                {
                    fval.NV = val;
                }
                else
                {
                    fval.Value = (EMSTurnaroundUnitDelayReason)EnumParse(typeof(EMSTurnaroundUnitDelayReason), "Item" + val, true);
                }
                outputVal.Add(fval);

            }

            if (string.IsNullOrEmpty(fType))
            {
                eResponseEResponse12 NVVal = new eResponseEResponse12();
                NVVal.Value = EMSTurnaroundUnitDelayReason.Item9;
                outputVal.Add(NVVal);
            }
        }
        // Count < 1 behaves the same as the == 0 checks in the sibling methods.
        if (outputVal.Count < 1)
        {
            eResponseEResponse12 NVVal = new eResponseEResponse12();
            NVVal.NV = NOTRECORDED;
            outputVal.Add(NVVal);
        }


        return outputVal.ToArray();
    }


    /// <summary>
    /// Assembles the eScene section. It reads the scene location from V_LOCATION_REF and applies
    /// data-set-specific rules (NY, MA, GA, ME, PA, CA, NH) to decide which code column to use,
    /// which defaults apply and when scene elements are not applicable.
    /// </summary>
    public eScene Scene(DispositionUtil thisDisposition)
    {
        eScene sc = new eScene();

        eSceneEScene01 sceneValScene01 = new eSceneEScene01();
        // Scene applicability is judged from the en-route time, while Times judges eTimes.09 from
        // the arrival time.
        bool isSceneNA = !thisDisposition.IsSceneApplicable(enrouteTimeString);


        var appPatient = true;

        // A missing arrival time, or one that carries an NV code, means no patient contact for
        // eScene.06.
        if (arriveTimeString == null || arriveTimeString.NV != null)
        {
            appPatient = false;
        }

        // These data sets always report scene elements, overriding the disposition's
        // not-applicable verdict.
        if (nemsisDataSet.Equals("NY") || nemsisDataSet.Equals("MA") || nemsisDataSet.Equals("GA") || nemsisDataSet.Equals("ME"))
        {
            isSceneNA = false;
        }
        // Did EMS first arrive at the scene of this unit? (First unit of multiple units that arrive on scene simultaneously is first unit.)
        string fend = db.GetValue("PR_MAIN.FIRST_ON_SCENE");
        // The stored codes "-20" and an empty value both map to NOTRECORDED, and "-25" maps to
        // NOTAPPLICABLE. Any other value goes through the NEMSIS lookup.
        if (string.IsNullOrEmpty(fend) || fend.Equals("-20"))
        {
            sceneValScene01.NV = NOTRECORDED;
        }
        else if (fend.Equals("-25"))
        {
            sceneValScene01.NV = NOTAPPLICABLE;
        }
        else
        {
            // Unlike most sites, the lookup result is parsed directly as the enum name, with no
            // "Item" prefix added.
            sceneValScene01.Value = (YesNoValues)EnumParse(typeof(YesNoValues), db.NEMSISLookup("PR_MAIN.FIRST_ON_SCENE", "nemsis3").ToString(), true);
        }
        sc.eScene01 = sceneValScene01;

        // Fills sc.eSceneResponderGroup from the other-EMS rows before the remaining scene
        // elements are added.
        ResponderGroup(sc);

        // The Specified flag must track the value so the optional time is only emitted when
        // present.
        if (dsContains("eScene.05") && !db.GetValue("PR_MAIN_PARENT.DT_FRESP").Equals(""))
        {
            sc.eScene05 = TZString(db.GetValue("PR_MAIN_PARENT.DT_FRESP"));
            sc.eScene05Specified = true;
        }
        else
        { sc.eScene05Specified = false; }

        // How Many Patients did this Unit's Crew Treat on Scene? (Not Total Patients Encountered at Scene)

        var sceneValScene06 = new eSceneEScene06();
        string str = db.GetValue("PR_MAIN.NUM_PTS_SCENE");
        int numPatients = 0;
        // A data-set setting of "1" forces the patient count to be exported even when there was no
        // patient contact.
        var exportNoNumPatientsAsZero = db.QueryDataSetMeta(nemsisDataSet, "export_no_num_patients_as_zero");
        if (appPatient == false && !exportNoNumPatientsAsZero.Equals("1"))
        {
            sceneValScene06.NV = NOTAPPLICABLE;
        }
        else if (!string.IsNullOrEmpty(str) && int.TryParse(str, out numPatients))
        {
            // Maps the count to the enum: 0 becomes Item2, 1 becomes Item3, and anything over 1
            // becomes Item1. For example, "3" gives Item1. A negative count matches no branch and
            // leaves Value unset.
            if (numPatients == 0)
                sceneValScene06.Value = NumberOfPatientsAtScene.Item2;
            else if (numPatients == 1)
                sceneValScene06.Value = NumberOfPatientsAtScene.Item3;
            else if (numPatients > 1)
                sceneValScene06.Value = NumberOfPatientsAtScene.Item1;
        }
        else
        {
            // Reached for an empty or non-numeric count, so defaultNull decides the NV code.
            defaultNull(sceneValScene06, "eScene.06", str);
        }

        if (sceneValScene06.Value.Equals(NumberOfPatientsAtScene.Item2))
        {
            // A zero-patient count is turned into NOTAPPLICABLE when eDisposition.12 is Item4,
            // Item5 or Item6.
            if (base.eDisposition.eDisposition12.Equals(IncidentPatientDisposition.Item4) ||
                base.eDisposition.eDisposition12.Equals(IncidentPatientDisposition.Item5) ||
                base.eDisposition.eDisposition12.Equals(IncidentPatientDisposition.Item6)
                )
            {
                // A fresh object is used so the earlier Item2 value does not linger alongside the
                // NV code.
                sceneValScene06 = new eSceneEScene06();
                sceneValScene06.NV = NOTAPPLICABLE;
            }
        }

        sc.eScene06 = sceneValScene06;


        // As was the case at this incident, was there a possibility that there were multiple patient(s) or multiple additional resources?
        var sceneValScene07 = new eSceneEScene07();
        // An empty mass-casualty lookup gives NOTRECORDED. Otherwise the result is either an NV
        // code or "Item" plus the code.
        if (string.IsNullOrEmpty(db.StandardLookup("PR_MAIN.MASS_CAS", "nemsis3")))
        {
            sceneValScene07.NV = NOTRECORDED;
        }
        else
        {
            string result = db.StandardLookup("PR_MAIN.MASS_CAS", "nemsis3").ToString();
            if (IsNull(result))
            {
                sceneValScene07.NV = result;
            }
            else
            {
                sceneValScene07.Value = (YesNoValues)EnumParse(typeof(YesNoValues), "Item" + result, true);
            }
        }
        sc.eScene07 = sceneValScene07;

        var sceneValScene08 = new eSceneEScene08();
        // eScene.08 depends on eScene.07 being set first. It becomes NOTAPPLICABLE when eScene.07
        // carries an NV code or has the value Item1.
        if (!string.IsNullOrEmpty(sceneValScene07.NV) || sceneValScene07.Value.Equals(YesNoValues.Item1))
        {
            sceneValScene08.NV = NOTAPPLICABLE;
        }
        else if (string.IsNullOrEmpty(db.GetValue("PR_MAIN.TRIAGE_COLOR")))
        {
            sceneValScene08.NV = NOTRECORDED;
        }
        else
        {
            // The triage color is fetched raw for the emptiness check, then through the nemsis3
            // lookup for the value.
            string result = db.StandardLookup("PR_MAIN.TRIAGE_COLOR", "nemsis3").ToString();
            if (IsNull(result))
            {
                sceneValScene08.NV = result;
            }
            else
            {
                sceneValScene08.Value = (TriageClassification)EnumParse(typeof(TriageClassification), "Item" + result, true);
            }
        }
        sc.eScene08 = sceneValScene08;


        eSceneEScene09 sceneValScene09 = new eSceneEScene09();
        // The location code column defaults to NEMSIS3_LOC and is switched by state below.
        string nemsis_loc = "NEMSIS3_LOC";
        // Code used when a required scene location is missing but must still be filled.
        string sceneDispositionDefaultCode = "Y92.8";
        //States with State Context
        if (nemsisDataSet.Equals("PA"))
            nemsis_loc = "NEMSIS3_LOC_PA";
        else if (nemsisDataSet.Substring(0, Math.Min(nemsisDataSet.Length, 3)).Equals("CA-") || nemsisDataSet.Equals("CA"))
            nemsis_loc = "NEMSIS3_LOC_CA";
        // Reads the location code from whichever column was chosen for the state.
        string sceneDisposition = db.GetValue("V_LOCATION_REF." + nemsis_loc);


        // Data sets forced applicable at the top never take this branch.
        if (isSceneNA)
        {
            sceneValScene09.NV = NOTAPPLICABLE;
        }
        else if (string.IsNullOrEmpty(sceneDisposition))
        {
            // Auto-fills the default code only when the disposition itself says the scene applies
            // and NJAutoPopulateEmpty is on. A scene forced applicable by state still gets
            // NOTRECORDED here.
            if (thisDisposition.IsSceneApplicable(enrouteTimeString) && NJAutoPopulateEmpty)
            {
                sceneValScene09.Value = sceneDispositionDefaultCode;
            }
            else
            {
                sceneValScene09.NV = NOTRECORDED;
            }
        }
        else if (nemsisDataSet.Equals("NH"))
        {
            // NH codes are checked against that state's value table, with single quotes doubled so
            // the code stays inside the SQL string literal. A code not found there is replaced by
            // the default code.
            var tmp = db.QueryCodeTable("pr_ext_nh_values_v3", "nemsis_element='eScene.09' and code='" + sceneDisposition.Replace("'", "''") + "'", "code", false);
            if (tmp.Length > 0)
            {
                sceneValScene09.Value = tmp[0]["CODE"].ToString();
            }
            else
            {
                sceneValScene09.Value = sceneDispositionDefaultCode;
            }
        }
        else
        {
            sceneValScene09.Value = sceneDisposition;
        }

        sc.eScene09 = sceneValScene09;

        // eScene.10 is filled only for healthcare-facility locations, whose state comes from
        // IncidentStateCode. Any other location is NOTAPPLICABLE.
        if (dsContains("eScene.10"))
        {
            bool isHealth = false;
            string state = "";
            if (!string.IsNullOrEmpty(db.GetValue("V_LOCATION_REF.IS_HEALTHCARE_FACILITY")) && db.GetValue("V_LOCATION_REF.IS_HEALTHCARE_FACILITY").Equals("1"))
            {
                isHealth = true;
                state = db.IncidentStateCode(db.GetValue("V_LOCATION_REF.STATE_ID"), db.GetValue("V_LOCATION_REF.LOCATION_ID"), db.GetValue("V_LOCATION_REF.REFERRING_TYPE"), nemsisDataSet, serviceID);
            }

            eSceneEScene10 sceneValScene10 = new eSceneEScene10();

            // The non-short-circuit | evaluates both flags. The result matches || here because
            // both operands are plain booleans.
            if (!isHealth | isSceneNA)
            {
                sceneValScene10.NV = NOTAPPLICABLE;
            }
            else if (state.Equals(""))
            {
                sceneValScene10.NV = NOTRECORDED;
            }
            else
            {
                sceneValScene10.Value = state;
            }

            sc.eScene10 = sceneValScene10;
        }

        // eScene.11 to eScene.13 are optional: an empty source leaves the element unset instead of
        // giving it an NV code.
        if (dsContains("eScene.11") && !db.GetValue("PR_MAIN.SCENEGPS").Equals(""))
        { sc.eScene11 = Format("eScene.11", db.GetValue("PR_MAIN.SCENEGPS").ToString()); }



        if (dsContains("eScene.12") && !db.GetValue("PR_MAIN.SCENEUSNG").Equals(""))
        { sc.eScene12 = Format("eScene.12", db.GetValue("PR_MAIN.SCENEUSNG").ToString()); }




        if (dsContains("eScene.13") && !db.GetValue("V_LOCATION_REF.NAME").Equals(""))
        { sc.eScene13 = Format("eScene.13", db.GetValue("V_LOCATION_REF.NAME").ToString()); }


        if (dsContains("eScene.14"))
        {
            eSceneEScene14 sceneValScene14 = new eSceneEScene14();
            // defaultNull receives isSceneNA so it can choose between NOTAPPLICABLE and
            // NOTRECORDED when the milepost is empty.
            defaultNull(sceneValScene14, "eScene.14", db.GetValue("V_LOCATION_REF.mile_post_major_roadway"), isSceneNA);

            sc.eScene14 = sceneValScene14;
        }

        // When only ADDR2 is present, it is promoted into the main value. StreetAddress2 is set
        // only when both lines exist. Whitespace-only lines count as empty.
        if (dsContains("eScene.15"))
        {
            eSceneEScene15 sceneValScene15 = new eSceneEScene15();
            var sceneValScene15ADDR1 = db.GetValue("V_LOCATION_REF.ADDR1");
            var sceneValScene15ADDR2 = db.GetValue("V_LOCATION_REF.ADDR2");
            if (isSceneNA)
            {
                sceneValScene15.NV = NOTAPPLICABLE;
            }
            else if (string.IsNullOrWhiteSpace(sceneValScene15ADDR1) && string.IsNullOrWhiteSpace(sceneValScene15ADDR2))
            {
                sceneValScene15.NV = NOTRECORDED;
            }
            else if (string.IsNullOrWhiteSpace(sceneValScene15ADDR1))
            {
                sceneValScene15.Value = Format("eScene.15", sceneValScene15ADDR2);
            }
            else
            {
                sceneValScene15.Value = Format("eScene.15", sceneValScene15ADDR1);
                if (!string.IsNullOrWhiteSpace(sceneValScene15ADDR2))
                {
                    sceneValScene15.StreetAddress2 = Format("eScene.15", sceneValScene15ADDR2);
                }
            }
            sc.eScene15 = sceneValScene15;

        }

        if (dsContains("eScene.16"))
        {
            eSceneEScene16 sceneValScene16 = new eSceneEScene16();
            if (isSceneNA)
            {
                sceneValScene16.NV = NOTAPPLICABLE;
            }
            else if (db.GetValue("V_LOCATION_REF.apt_suite_room").Equals(""))
            {
                sceneValScene16.NV = NOTRECORDED;
            }
            else
            {
                sceneValScene16.Value = Format("eScene.16", db.GetValue("V_LOCATION_REF.apt_suite_room"));
            }
            sc.eScene16 = sceneValScene16;
        }

        if (dsContains("eScene.17"))
        {

            // The city comes from the GNIS lookup on the location rather than a raw column.
            string val = db.GNISCityLookup("V_LOCATION_REF");
            var sceneValScene17 = new eSceneEScene17();
            if (isSceneNA)
            {
                sceneValScene17.NV = NOTAPPLICABLE;
            }
            else if (string.IsNullOrEmpty(val))
            {
                sceneValScene17.NV = NOTRECORDED;
            }
            else
            {
                sceneValScene17.Value = val;
            }
            sc.eScene17 = sceneValScene17;
        }

        var sceneValScene18 = new eSceneEScene18();
        string stateFips = db.StandardLookup("V_LOCATION_REF.STATE", "FIPS");
        if (!string.IsNullOrEmpty(stateFips))
        {
            // Pads the state FIPS code to two digits, so "6" becomes "06". A non-numeric value
            // makes Convert.ToInt32 throw.
            stateFips = Convert.ToInt32(stateFips).ToString("00");
        }

        defaultNull(sceneValScene18, "eScene.18", stateFips, isSceneNA);

        sc.eScene18 = sceneValScene18;

        string country = db.GetValue("V_LOCATION_REF.COUNTRY");
        // For NY scenes whose country code is not "1", an empty ZIP and an empty county are both
        // filled with this value instead of NOTRECORDED.
        string defaultZip = "99999";
        eSceneEScene19 sceneValScene19 = new eSceneEScene19();
        if (isSceneNA)
            sceneValScene19.NV = NOTAPPLICABLE;
        else if (string.IsNullOrEmpty(db.GetValue("V_LOCATION_REF.ZIP")))
        {
            if (nemsisDataSet.Equals("NY") && !country.Equals("1"))
                sceneValScene19.Value = defaultZip;
            else
                sceneValScene19.NV = NOTRECORDED;
        }
        else
            sceneValScene19.Value = db.GetValue("V_LOCATION_REF.ZIP");

        sc.eScene19 = sceneValScene19;

        if (dsContains("eScene.20"))
        {
            eSceneEScene20 sceneValScene20 = new eSceneEScene20();
            if (isSceneNA)
            {
                sceneValScene20.NV = NOTAPPLICABLE;
            }
            else if (db.GetValue("V_LOCATION_REF.cross_street").Equals(""))
            {
                sceneValScene20.NV = NOTRECORDED;
            }
            else
            {
                sceneValScene20.Value = Format("eScene.20", db.GetValue("V_LOCATION_REF.cross_street"));
            }
            sc.eScene20 = sceneValScene20;
        }

        var sceneValScene21 = new eSceneEScene21();
        // The county FIPS code is padded to three digits and appended to eScene.18's value. For
        // example, state "06" and county "37" give "06037". This is why eScene.18 must be assigned
        // before this point.
        string county = db.StandardLookup("V_LOCATION_REF.COUNTY", "FIPS_CO");
        // An empty county or state value skips defaultNull, so this path never yields
        // NOTAPPLICABLE even when the scene is not applicable.
        if (string.IsNullOrEmpty(county) || string.IsNullOrEmpty(sc.eScene18.Value))
        {
            if (nemsisDataSet.Equals("NY") && !country.Equals("1"))
                sceneValScene21.Value = defaultZip;
            else
                sceneValScene21.NV = NOTRECORDED;
        }
        else if (!string.IsNullOrEmpty(county))
        {
            county = Convert.ToInt32(county).ToString("000");
            defaultNull(sceneValScene21, "eScene.21", sc.eScene18.Value + county, isSceneNA);
        }
        sc.eScene21 = sceneValScene21;

        if (dsContains("eScene.22") && !string.IsNullOrEmpty(db.GetValue("V_LOCATION_REF.COUNTRY")))
        {
            // eScene.22 uses the FIPS lookup of the country, not the raw country code tested
            // above.
            sc.eScene22 = db.StandardLookup("V_LOCATION_REF.COUNTRY", "FIPS").ToString();
        }

        if (dsContains("eScene.23") && !string.IsNullOrEmpty(db.GetValue("V_LOCATION_REF.CENSUS_TRACT")))
        {
            sc.eScene23 = db.FormatCensusTract(db.GetValue("V_LOCATION_REF.CENSUS_TRACT"));
        }

        return sc;
    }

    /// <summary>
    /// Turns each V_OTHER_EMS row into a responder group entry. A row is kept only if at least one
    /// of eScene.02, 03 or 04 received data. The group array is assigned only when there is at
    /// least one entry, so otherwise the scene's existing value is left untouched.
    /// </summary>
    private void ResponderGroup(eScene scene)
    {
        System.Collections.Generic.List<eSceneESceneResponderGroup> sceneResponders = new System.Collections.Generic.List<eSceneESceneResponderGroup>();
        System.Data.DataRow[] respondersTable = db.GetRows("V_OTHER_EMS", "", "");

        foreach (System.Data.DataRow row in respondersTable)
        {
            bool instanceHasData = false;
            eSceneESceneResponderGroup sceneResponder = new eSceneESceneResponderGroup();

            if (dsContains("eScene.02") && !string.IsNullOrEmpty(row["NAME"].ToString()))
            {
                sceneResponder.eScene02 = Format("eScene.02", row["NAME"].ToString());
                instanceHasData = true;
            }

            if (dsContains("eScene.03"))
            {
                var responderId = row["AGENCY_NUMBER"].ToString();
                if (!string.IsNullOrEmpty(responderId))
                {
                    sceneResponder.eScene03 = Format("eScene.03", responderId);
                    instanceHasData = true;
                }
            }

            if (dsContains("eScene.04"))
            {
                // A service type of "0" is treated the same as empty: eScene.04 is omitted for
                // that row.
                if (!string.IsNullOrEmpty(row["TYPE_OF_SERVICE"].ToString()) && !row["TYPE_OF_SERVICE"].ToString().Equals("0"))
                {
                    sceneResponder.eScene04 = (OtherServicesAtScene)EnumParse(typeof(OtherServicesAtScene), "Item" + row["TYPE_OF_SERVICE"].ToString(), true);
                    sceneResponder.eScene04Specified = true;
                    instanceHasData = true;
                }
                else
                {
                    sceneResponder.eScene04Specified = false;
                }
            }

            if (instanceHasData)
            {
                sceneResponders.Add(sceneResponder);
            }
        }


        if (sceneResponders.Count > 0)
        {
            scene.eSceneResponderGroup = sceneResponders.ToArray();
        }
    }

    /// <summary>
    /// Assembles the eTimes section. Applicability flags from the disposition choose when a time
    /// becomes NOTAPPLICABLE. This method also updates the CLOSESTPATIENTDATE field and
    /// thisDisposition.TransportApplicable as side effects.
    /// </summary>
    public eTimes Times(DispositionUtil thisDisposition)
    {

        eTimes time = new eTimes();

        eTimesETimesString ETimes01 = new eTimesETimesString();

        // DefaultNullTimeString fills either a formatted time or an NV code into ETimes01.
        DefaultNullTimeString(ETimes01, "eTimes.01", db.GetValue("PR_MAIN_PARENT.DT_REC"));
        time.eTimes01 = ETimes01;

        if (dsContains("eTimes.02") && !string.IsNullOrEmpty(db.GetValue("PR_MAIN_PARENT.DT_NOTIFY")))
        {
            time.eTimes02 = TZString(db.GetValue("PR_MAIN_PARENT.DT_NOTIFY"));
            time.eTimes02Specified = true;

        }
        else
            time.eTimes02Specified = false;

        // eTimes.03 is always formatted, with no emptiness check.
        time.eTimes03 = TZString(db.GetValue("PR_MAIN_PARENT.DT_DISP"));

        if (dsContains("eTimes.04") && !string.IsNullOrEmpty(db.GetValue("PR_MAIN_PARENT.DT_ACKNOWLEDGED")))
        {
            time.eTimes04 = TZString(db.GetValue("PR_MAIN_PARENT.DT_ACKNOWLEDGED"));
            time.eTimes04Specified = true;
        }
        else
            time.eTimes04Specified = false;

        // Reuses the en-route and arrival times that were already built on this object, the same
        // values Scene uses.
        time.eTimes05 = enrouteTimeString;
        time.eTimes06 = arriveTimeString;

        if (!string.IsNullOrEmpty(time.eTimes06.Value))
        {
            // CLOSESTPATIENTDATE starts as the arrival time and is overwritten below by the
            // at-patient time when that exists.
            CLOSESTPATIENTDATE = db.GetValue("PR_MAIN_PARENT.DT_ARRIVE");
        }

        eTimesETimesString ETimes07 = new eTimesETimesString();
        // The last argument is true when the disposition says patient contact does not apply.
        DefaultNullTimeString(ETimes07, "eTimes.07", db.GetValue("PR_MAIN_PARENT.DT_ATPT"), !thisDisposition.PatientApplicable);
        time.eTimes07 = ETimes07;




        if (!string.IsNullOrEmpty(ETimes07.Value))
        {

            CLOSESTPATIENTDATE = db.GetValue("PR_MAIN_PARENT.DT_ATPT");
        }


        if (dsContains("eTimes.08"))
        {
            eTimesETimesString ETimes08 = new eTimesETimesString();
            DefaultNullTimeString(ETimes08, "eTimes.08", db.GetValue("PR_MAIN_PARENT.DT_TXCARE"), !thisDisposition.TransferredCareApplicable);
            time.eTimes08 = ETimes08;

        }

        eTimesETimesString ETimes09 = new eTimesETimesString();



        // Judged with the arrival time, whereas Scene judges applicability with the en-route time.
        DefaultNullTimeString(ETimes09, "eTimes.09", db.GetValue("PR_MAIN_PARENT.DT_LVREF"), !thisDisposition.IsSceneApplicable(arriveTimeString));
        time.eTimes09 = ETimes09;



        if (dsContains("eTimes.10") && !string.IsNullOrEmpty(db.GetValue("PR_MAIN_PARENT.DT_AT_LANDING")))
        {
            time.eTimes10 = TZString(db.GetValue("PR_MAIN_PARENT.DT_AT_LANDING"));
            time.eTimes10Specified = true;
        }
        else
            time.eTimes10Specified = false;



        eTimesETimesString ETimes11 = new eTimesETimesString();
        // When transferred-care applies, arrival at the destination is always NOTAPPLICABLE.
        if (thisDisposition.TransferredCareApplicable)
        {
            ETimes11.NV = NOTAPPLICABLE;
        }
        else
        {
            //to generate NOTAPPLICABLE if required.
            DefaultNullTimeString(ETimes11, "eTimes.11", db.GetValue("PR_MAIN_PARENT.DT_ARVREC"), !thisDisposition.DestinationApplicable);
        }

        time.eTimes11 = ETimes11;
        // A recorded destination arrival marks transport applicable on the shared disposition, and
        // later readers of that flag see the change.
        if (!string.IsNullOrEmpty(ETimes11.Value))
            thisDisposition.TransportApplicable = true;
        eTimesETimesString ETimes12 = new eTimesETimesString();

        if (thisDisposition.TransferredCareApplicable)
        {
            // For NY with a parseable dispatch time, the fixed change point decides the last
            // argument. Incidents before it pass false, and those on or after it pass true. The
            // value comes from DT_AVAILABLE.
            if (nemsisDataSet.Equals("NY") && DateTime.TryParse(time.eTimes03, out DateTime incidentTime))
            {
                DateTime changePoint = DateTime.Parse("2021-06-01T00:00:00-05:00");
                bool childElementCanBeReported = true;
                if (incidentTime < changePoint)
                    childElementCanBeReported = false;
                DefaultNullTimeString(ETimes12, "eTimes.12", db.GetValue("PR_MAIN_PARENT.DT_AVAILABLE"), childElementCanBeReported);
            }
            else
                ETimes12.NV = NOTAPPLICABLE;
        }
        else
        {

            // Without transferred care, eTimes.12 comes from DT_TXCARE and is NOTAPPLICABLE when
            // no destination applies.
            if (!thisDisposition.DestinationApplicable)
            {
                ETimes12.NV = NOTAPPLICABLE;
            }
            else
            {
                DefaultNullTimeString(ETimes12, "eTimes.12", db.GetValue("PR_MAIN_PARENT.DT_TXCARE"));
            }
        }

        time.eTimes12 = ETimes12;

        // eTimes.13 is always filled. A missing DT_AVAILABLE logs an error and formats a fixed
        // literal time instead.
        if (string.IsNullOrEmpty(db.GetValue("PR_MAIN_PARENT.DT_AVAILABLE")))
        {
            db.GetLogger().Error("Date Available is missing");
            time.eTimes13 = TZString("1/1/1970 1:00:00 am");
        }
        else
        {
            time.eTimes13 = TZString(db.GetValue("PR_MAIN_PARENT.DT_AVAILABLE"));
        }


        // eTimes.14 to eTimes.16 follow the same optional pattern: set the value and Specified
        // together, or leave Specified false.
        if (dsContains("eTimes.14") && !string.IsNullOrEmpty(db.GetValue("PR_MAIN_PARENT.DT_CANCEL")))
        {
            time.eTimes14 = TZString(db.GetValue("PR_MAIN_PARENT.DT_CANCEL"));
            time.eTimes14Specified = true;
        }
        else
            time.eTimes14Specified = false;



        if (dsContains("eTimes.15") && !string.IsNullOrEmpty(db.GetValue("PR_MAIN_PARENT.DT_INQTRS")))
        {
            time.eTimes15 = TZString(db.GetValue("PR_MAIN_PARENT.DT_INQTRS"));
            time.eTimes15Specified = true;
        }
        else
            time.eTimes15Specified = false;



        if (dsContains("eTimes.16") && !string.IsNullOrEmpty(db.GetValue("PR_MAIN_PARENT.DT_CALL_COMPLETED")))
        {
            time.eTimes16 = TZString(db.GetValue("PR_MAIN_PARENT.DT_CALL_COMPLETED"));
            time.eTimes16Specified = true;
        }
        else
            time.eTimes16Specified = false;



        return time;
    }

    /// <summary>
    /// Returns true when fieldValue begins with the NULLDATE text. The length check keeps Substring
    /// in range for shorter strings, which simply return false. A null fieldValue throws on the
    /// Length access.
    /// </summary>
    public bool IsPseudoPTA(string fieldValue)
    {
        if (fieldValue.Length >= NULLDATE.Length && fieldValue.Substring(0, NULLDATE.Length).Equals(NULLDATE))
            return true;
        return false;
    }
}
