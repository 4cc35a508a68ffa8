using System;
using System.Collections.Generic;
using System.Linq;
#if NEMSIS350
// The 3.5.0 assembly links this file too: its schema classes stand in namespace nemsis350ems.
using nemsis34ems = nemsis350ems;
using nemsis350ems;
#else
using nemsis34ems;
#endif
using nemsisbase;
using System.Data;

public partial class evteZaPCR : NorraTiaSetHeaderPatientCareReport
{
    /// <summary>
    /// Builds a vital-sign group in which every element is Not Applicable when isNA is true, and
    /// Not Recorded otherwise. Elements 17 and 24/25 are only added when the data set includes
    /// them.
    /// </summary>
    private eVitalsEVitalsVitalGroup NullVitals(bool isNA, DispositionUtil thisDisposition)
    {
        int stroke_score = 0;
        bool correlationIsUsed = false;
        bool first = true;

        eVitalsEVitalsVitalGroup vitalsGroup = new nemsis34ems.eVitalsEVitalsVitalGroup();
        String NV = NOTRECORDED;
        String NAV = NOTAPPLICABLE;

        eVitalsEVitalsVitalGroupEVitals01 vitals01 = new eVitalsEVitalsVitalGroupEVitals01();
        if (isNA)
            vitals01.NV = NAV;
        else
            vitals01.NV = NV;
        vitalsGroup.eVitals01 = vitals01;

        eVitalsEVitalsVitalGroupEVitals02 vitals02 = new eVitalsEVitalsVitalGroupEVitals02();
        if (isNA)
            vitals02.NV = NAV;
        else
            vitals02.NV = NV;
        vitalsGroup.eVitals02 = vitals02;

        // "-1" and null inputs make each group builder take its empty path. The first flag is
        // shared across these calls through ref, so the order of the calls matters.
        vitalsGroup.eVitalsCardiacRhythmGroup = CardiacGroup(ref first, isNA, "-1", "", "", "");
        vitalsGroup.eVitalsBloodPressureGroup = BloodPressure(ref first, isNA, "-1", null);
        vitalsGroup.eVitalsHeartRateGroup = HeartRate(ref first, isNA, "-1", null);

        eVitalsEVitalsVitalGroupEVitals12 vitals12 = new nemsis34ems.eVitalsEVitalsVitalGroupEVitals12();
        if (isNA)
            vitals12.NV = NAV;
        else
            vitals12.NV = NV;
        vitalsGroup.eVitals12 = vitals12;

        vitalsGroup.eVitals13Specified = false;

        vitalsGroup.eVitals13Specified = false;

        eVitalsEVitalsVitalGroupEVitals14 vitals14 = new eVitalsEVitalsVitalGroupEVitals14();
        if (isNA)
            vitals14.NV = NAV;
        else
            vitals14.NV = NV;
        vitalsGroup.eVitals14 = vitals14;

        eVitalsEVitalsVitalGroupEVitals16 vitals16 = new eVitalsEVitalsVitalGroupEVitals16();
        if (isNA)
            vitals16.NV = NAV;
        else
            vitals16.NV = NV;
        vitalsGroup.eVitals16 = vitals16;

        eVitalsEVitalsVitalGroupEVitals17 vitals17;
        if (dsContains("eVitals.17"))
        {
            vitals17 = new eVitalsEVitalsVitalGroupEVitals17();
            if (isNA)
                vitals17.NV = NAV;
            else
                vitals17.NV = NV;
            vitalsGroup.eVitals17 = vitals17;
        }

        eVitalsEVitalsVitalGroupEVitals18 vitals18 = new eVitalsEVitalsVitalGroupEVitals18();
        if (isNA)
            vitals18.NV = NAV;
        else
            vitals18.NV = NV;
        vitalsGroup.eVitals18 = vitals18;

        eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroup glasgowGroup = null;
        vitalsGroup.eVitalsGlasgowScoreGroup = Glasgow(ref first, isNA, "-1", null, ref glasgowGroup);

        if (dsContains("eVitals.24") || dsContains("eVitals.25"))
        {
            vitalsGroup.eVitalsTemperatureGroup = Temperature(ref first, isNA, "-1", null, null, ref correlationIsUsed);
        }

        eVitalsEVitalsVitalGroupEVitals26 vitals26 = new nemsis34ems.eVitalsEVitalsVitalGroupEVitals26();
        if (isNA)
            vitals26.NV = NAV;
        else
            vitals26.NV = NV;
        vitalsGroup.eVitals26 = vitals26;

        vitalsGroup.eVitalsPainScaleGroup = PainScale(ref first, isNA, "-1",null);

        eVitalsEVitalsVitalGroupEVitalsStrokeScaleGroup strokeScaleGroup = null;
        // stroke_score is required by the signature, but its result is not used here.
        vitalsGroup.eVitalsStrokeScaleGroup = StrokeScale(ref first, isNA, "-1",null, ref stroke_score, strokeScaleGroup, thisDisposition);

        eVitalsEVitalsVitalGroupEVitals31 vitals31 = new eVitalsEVitalsVitalGroupEVitals31();

        if (isNA)
            vitals31.NV = NAV;
        else
            vitals31.NV = NV;
        vitalsGroup.eVitals31 = vitals31;

        return vitalsGroup;

    }

    /// <summary>
    /// Uses the pertinent negative first if one exists; an empty score gives Not Recorded, and "0"
    /// gives Unable to Complete and sets notTestable, which later forces the total to the same
    /// value. Any other value is parsed as "Item" followed by the score, so a score that is not in
    /// the enum will throw. The verbal and motor methods below follow the same rules.
    /// </summary>
    private void ProcessGCSEye(ref bool foundNotNull, DataRow dr, ref bool notTestable, eVitalsEVitalsVitalGroup nabc)
    {
        nemsis34ems.eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals19 eVitals19 = new nemsis34ems.eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals19();
        if (db.GetValues(PERTNEG("eVitals.19", "")).Count > 0) {
            GetNegative(eVitals19, PERTNEG("eVitals.19", ""), "");
            foundNotNull = true;
        }
        else if (string.IsNullOrEmpty(dr["GCS_EYE_1"].ToString()))
            eVitals19.NV = NOTRECORDED;
        else if (dr["GCS_EYE_1"].ToString().Equals("0"))
        {
            eVitals19.PN = UNABLE_TO_COMPLETE;
            notTestable = true;
        }
        else
        {
            eVitals19.Value = (GlasgowComaScoreEyes)EnumParse(typeof(GlasgowComaScoreEyes), "Item" + dr["GCS_EYE_1"]?.ToString(), true);
            foundNotNull = true;
        }
        nabc.eVitalsGlasgowScoreGroup.eVitals19 = eVitals19;
    }

    private void ProcessGCSVerbal(ref bool foundNotNull, DataRow dr, ref bool notTestable, eVitalsEVitalsVitalGroup nabc)
    {
        nemsis34ems.eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals20 eVitals20 = new nemsis34ems.eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals20();
        if (db.GetValues(PERTNEG("eVitals.20", "")).Count > 0)
        {
            GetNegative(eVitals20, PERTNEG("eVitals.20", ""), "");
            foundNotNull = true;
        }
        else if (string.IsNullOrEmpty(dr["GCS_VERBAL_1"].ToString()))
            eVitals20.NV = NOTRECORDED;
        else if (dr["GCS_VERBAL_1"].ToString().Equals("0"))
        {
            eVitals20.PN = UNABLE_TO_COMPLETE;
            notTestable = true;
        }
        else
        {
            eVitals20.Value = (GlasgowComaScoreVerbal)EnumParse(typeof(GlasgowComaScoreVerbal), "Item" + dr["GCS_VERBAL_1"]?.ToString(), true);
            foundNotNull = true;
        }
        nabc.eVitalsGlasgowScoreGroup.eVitals20 = eVitals20;
    }

    private void ProcessGCSMotor(ref bool foundNotNull, DataRow dr, ref bool notTestable, eVitalsEVitalsVitalGroup nabc)
    {
        nemsis34ems.eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals21 eVitals21 = new nemsis34ems.eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals21();
        if (db.GetValues(PERTNEG("eVitals.21", "")).Count > 0)
        {
            GetNegative(eVitals21, PERTNEG("eVitals.21", ""), "");
            foundNotNull = true;
        }
        else if (string.IsNullOrEmpty(dr["GCS_MOTOR_1"].ToString()))
            eVitals21.NV = NOTRECORDED;
        else if (dr["GCS_MOTOR_1"].ToString().Equals("0"))
        {
            eVitals21.PN = UNABLE_TO_COMPLETE;
            notTestable = true;
        }
        else
        {
            eVitals21.Value = (GlasgowComaScoreMotor)EnumParse(typeof(GlasgowComaScoreMotor), "Item" + dr["GCS_MOTOR_1"]?.ToString(), true);
            foundNotNull = true;
        }
        nabc.eVitalsGlasgowScoreGroup.eVitals21 = eVitals21;
    }

    private void ProcessGCSQualifier(ref bool foundNotNull, DataRow dr, eVitalsEVitalsVitalGroup nabc)
    {
        List<nemsis34ems.eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals22> Qualifier = new List<nemsis34ems.eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals22>();
        nemsis34ems.eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals22 eVitals22 = new nemsis34ems.eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals22();

        // Qualifiers from the qualifier list table take priority. The single GCS_QUAL column is
        // only used when that list is empty.
        if ((db.GetValues("PR_GCS_QUALIFIER.ID").Count < 1) && ((dr["GCS_QUAL"] == null) || (string.IsNullOrEmpty(dr["GCS_QUAL"].ToString()))))
        {
            eVitals22.NV = NOTRECORDED;
            Qualifier.Add(eVitals22);
        }
        else
        {
            foreach (string gcsQual in db.GetValues("PR_GCS_QUALIFIER.ID"))
            {
                Qualifier.Add(GCSQualifier(ref foundNotNull, gcsQual));
            }

            if ((db.GetValues("PR_GCS_QUALIFIER.ID").Count < 1) && (dr != null))
            {
                Qualifier.Add(GCSQualifier(ref foundNotNull, dr["GCS_QUAL"].ToString()));
            }

            // The list is never exported empty; it gets a single Not Recorded entry when nothing
            // was added.
            if (Qualifier.Count < 1)
            {
                eVitals22.NV = NOTRECORDED;
                Qualifier.Add(eVitals22);
            }
        }
        nabc.eVitalsGlasgowScoreGroup.eVitals22 = Qualifier.ToArray();
    }

    private void ProcessGCSTotal(ref bool foundNotNull, DataRow dr, ref bool notTestable, eVitalsEVitalsVitalGroup nabc)
    {
        if (dsContains("eVitals.23"))
        {
            nemsis34ems.eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals23 eVitals23 = new nemsis34ems.eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals23();
            // Once any single component was "0", the total is Unable to Complete, whatever value
            // is stored.
            if (notTestable)
                eVitals23.PN = UNABLE_TO_COMPLETE;
            else if (db.GetValues(PERTNEG("eVitals.23", "")).Count > 0)
            {
                GetNegative(eVitals23, PERTNEG("eVitals.23", ""), "");
                foundNotNull = true;
            }
            else if (string.IsNullOrEmpty(dr["GCS1"].ToString()))
                eVitals23.NV = NOTRECORDED;
            else
            {
                eVitals23.Value = db.Format("eVitals.23", dr["GCS1"].ToString());
                foundNotNull = true;
            }
            nabc.eVitalsGlasgowScoreGroup.eVitals23 = eVitals23;
        }
    }

    private void ProcessVitalSignsTakenTime(eVitalsEVitalsVitalGroup nabc)
    {
        eVitalsEVitalsVitalGroupEVitals01 eVitals01 = new eVitalsEVitalsVitalGroupEVitals01();
        // The at-patient time is used first, then the arrival time; with neither, the element is
        // Not Applicable.
        String arrivalTime = db.GetValue("PR_MAIN_PARENT.DT_ARRIVE");
        String vitalTime = db.GetValue("PR_MAIN_PARENT.DT_ATPT");

        if (!string.IsNullOrEmpty(vitalTime))
            eVitals01.Value = TZString(vitalTime);
        else if (!string.IsNullOrEmpty(arrivalTime))
            eVitals01.Value = TZString(arrivalTime);
        else
            eVitals01.NV = NOTAPPLICABLE;
        nabc.eVitals01 = eVitals01;
    }

    private void ProcessPriorToUnitsEMSCare(eVitalsEVitalsVitalGroup nabc)
    {
        eVitalsEVitalsVitalGroupEVitals02 eVitals02 = new eVitalsEVitalsVitalGroupEVitals02();

        // Must run after ProcessVitalSignsTakenTime, because it reads the eVitals01 value set
        // there. Having a time gives Item1, and having none gives Item2.
        if (!string.IsNullOrEmpty(nabc.eVitals01.Value))
            eVitals02.Value = YesNoValues.Item1;
        else
            eVitals02.Value = YesNoValues.Item2;
        nabc.eVitals02 = eVitals02;

    }

    /// <summary>
    /// Every delay list below is turned into an array with at least one entry: a single Not
    /// Recorded entry is added when nothing matched. An empty factor adds a fixed "none" code, and
    /// a lookup that returns a null marker is stored as NV.
    /// </summary>
    private eResponseEResponse08[] DispatchDelay()
    {
        List<String> ddr = db.GetValues("PR_FACTORS.FACTOR_ID.TYPE=3");
        List<eResponseEResponse08> anas = new List<eResponseEResponse08>();
        String c0 = "nemsis3";
        foreach (String dd in ddr)
        {

            if (String.IsNullOrEmpty(dd))
            {
                eResponseEResponse08 aeha = new eResponseEResponse08();
#if NEMSIS350
                aeha.Value = EMSDispatchDelayReason.Item2208015;
#else
                aeha.Value = EMSDispatchDelayReason.Item8;
#endif
                anas.Add(aeha);
                continue;
            }

            String aee = db.StandardLookupByValue("TB_NHTSA_DISPDELAY", dd, c0, "ID");
            if (!String.IsNullOrEmpty(aee))
            {
                eResponseEResponse08 b = new eResponseEResponse08();
                if (IsNull(aee))
                    b.NV = aee;
                else
                    b.Value = (EMSDispatchDelayReason)EnumParse(typeof(EMSDispatchDelayReason), "Item" + aee, true);
                anas.Add(b);
            }
        }
        if (anas.Count == 0)
        {
            eResponseEResponse08 anan = new eResponseEResponse08();
            anan.NV = NOTRECORDED;
            anas.Add(anan);
        }
        return anas.ToArray();
    }

    private eResponseEResponse09[] ResponseDelay()
    {

        List<String> ddr = db.GetValues("PR_FACTORS.FACTOR_ID.TYPE=0");
        List<eResponseEResponse09> anas = new List<eResponseEResponse09>();
        foreach (String dd in ddr)
        {
            // There is no continue here, unlike in DispatchDelay, so an empty factor also goes
            // through the lookup below and may add a second entry.
            if (string.IsNullOrEmpty(dd))
            {
                eResponseEResponse09 anan = new eResponseEResponse09();
#if NEMSIS350
                anan.Value = EMSUnitDelayReason.Item2209013;
#else
                anan.Value = EMSUnitDelayReason.Item7;
#endif
                anas.Add(anan);
            }

            if (!String.IsNullOrEmpty(db.StandardLookupByValue("TB_PRCARE_FACTORS", dd, "nemsis3_response", "ID")))
            {
                eResponseEResponse09 b = new eResponseEResponse09();
                String aee = db.StandardLookupByValue("TB_PRCARE_FACTORS", dd, "nemsis3_response", "ID");
                if (IsNull(aee))
                    b.NV = aee;
                else
                    b.Value = (EMSUnitDelayReason)EnumParse(typeof(EMSUnitDelayReason), "Item" + aee, true);
                anas.Add(b);
            }
        }
        if (anas.Count == 0)
        {
            eResponseEResponse09 anan = new eResponseEResponse09();
            anan.NV = NOTRECORDED;
            anas.Add(anan);
        }
        return anas.ToArray();
    }

    private eResponseEResponse10[] SceneDelay()
    {
        List<String> ddr = db.GetValues("PR_FACTORS.FACTOR_ID.TYPE=1");
        List<eResponseEResponse10> anas = new List<eResponseEResponse10>();
        foreach (String dd in ddr)
        {
            if (!String.IsNullOrEmpty(db.StandardLookupByValue("TB_PRCARE_FACTORS", dd, "nemsis3_scene", "ID")))
            {
                eResponseEResponse10 b = new eResponseEResponse10();
                string scene = db.StandardLookupByValue("TB_PRCARE_FACTORS", dd, "nemsis3_scene", "ID");
                if (IsNull(scene))
                    b.NV = scene;
                else
                    b.Value = (EMSSceneUnitDelayReason)EnumParse(typeof(EMSSceneUnitDelayReason), "Item" + scene, true);
                anas.Add(b);
            }

            // The lookup runs before the empty check, so an empty factor that also resolves in the
            // lookup adds two entries. TransportDelay and TurnAroundDelay follow the same order.
            if (string.IsNullOrEmpty(dd))
            {
                eResponseEResponse10 b = new eResponseEResponse10();
#if NEMSIS350
                b.Value = EMSSceneUnitDelayReason.Item2210019;
#else
                b.Value = EMSSceneUnitDelayReason.Item10;
#endif
                anas.Add(b);
            }


        }
        if (anas.Count == 0)
        {
            eResponseEResponse10 anan = new eResponseEResponse10();
            anan.NV = NOTRECORDED;
            anas.Add(anan);
        }
        return anas.ToArray();
    }

    private eResponseEResponse11[] TransportDelay()
    {
        List<String> ddr = db.GetValues("PR_FACTORS.FACTOR_ID.TYPE=2");
        List<eResponseEResponse11> anas = new List<eResponseEResponse11>();
        foreach (String dd in ddr)
        {
            if (!String.IsNullOrEmpty(db.StandardLookupByValue("TB_PRCARE_FACTORS", dd, "nemsis3_transport", "ID")))
            {
                eResponseEResponse11 b = new eResponseEResponse11();
                String aee = db.StandardLookupByValue("TB_PRCARE_FACTORS", dd, "nemsis3_transport", "ID");
                if (IsNull(aee))
                    b.NV = aee;
                else
                    b.Value = (EMSTransportUnitDelayReason)EnumParse(typeof(EMSTransportUnitDelayReason), "Item" + aee, true);
                anas.Add(b);
            }
            if (string.IsNullOrEmpty(dd))
            {
                eResponseEResponse11 b = new eResponseEResponse11();
#if NEMSIS350
                b.Value = EMSTransportUnitDelayReason.Item2211013;
#else
                b.Value = EMSTransportUnitDelayReason.Item7;
#endif
                anas.Add(b);
            }
        }
        if (anas.Count == 0)
        {
            eResponseEResponse11 anan = new eResponseEResponse11();
            anan.NV = NOTRECORDED;
            anas.Add(anan);
        }
        return anas.ToArray();
    }

    private eResponseEResponse12[] TurnAroundDelay()
    {
        List<String> ddr = db.GetValues("PR_FACTORS.FACTOR_ID.TYPE=4");
        List<eResponseEResponse12> anas = new List<eResponseEResponse12>();
        foreach (String dd in ddr)
        {
            if (!String.IsNullOrEmpty(db.StandardLookupByValue("TB_NHTSA_TADELAY", dd, "nemsis3", "ID")))
            {
                eResponseEResponse12 b = new eResponseEResponse12();
                string ta = db.StandardLookupByValue("TB_NHTSA_TADELAY", dd, "nemsis3", "ID");
                if (IsNull(ta))
                    b.NV = ta;
                else
                    b.Value = (EMSTurnaroundUnitDelayReason)EnumParse(typeof(EMSTurnaroundUnitDelayReason), "Item" + ta, true);
                anas.Add(b);
            }
            if (string.IsNullOrEmpty(dd))
            {
                eResponseEResponse12 b = new eResponseEResponse12();
#if NEMSIS350
                b.Value = EMSTurnaroundUnitDelayReason.Item2212017;
#else
                b.Value = EMSTurnaroundUnitDelayReason.Item9;
#endif
                anas.Add(b);
            }
        }
        if (anas.Count < 1)
        {
            eResponseEResponse12 anan = new eResponseEResponse12();
            anan.NV = NOTRECORDED;
            anas.Add(anan);
        }
        return anas.ToArray();
    }

    public eScene Scene(DispositionUtil thisDisposition)
    {
        eScene scene = new eScene();
        eSceneEScene01 first_on_scene = new eSceneEScene01();
        bool sceneIsNA = !thisDisposition.IsSceneApplicable(enrouteTimeString);

        // Scene arrival counts as missing unless an arrival value exists and carries no NV marker;
        // when missing, eScene.06 becomes Not Applicable unless the data set sets
        // export_no_num_patients_as_zero to "1".
        bool arriveIsNull = (arriveTimeString != null && arriveTimeString.NV == null) ? false : true;

        // For the NY, MA, GA and ME data sets scene fields are always treated as applicable,
        // whatever the disposition says about the en-route time.
        if (nemsisDataSet.Equals("NY") || nemsisDataSet.Equals("MA") || nemsisDataSet.Equals("GA") || nemsisDataSet.Equals("ME"))
            sceneIsNA = false;

        String firstOnScene = db.GetValue("PR_MAIN.FIRST_ON_SCENE");
        // "-20" is treated as Not Recorded and "-25" as Not Applicable, the same as the empty
        // cases.
        if (string.IsNullOrEmpty(firstOnScene) || (firstOnScene.Equals("-20")))
            first_on_scene.NV = NOTRECORDED;
        else if (firstOnScene.Equals("-25"))
            first_on_scene.NV = NOTAPPLICABLE;
        else
            first_on_scene.Value = (YesNoValues)EnumParse(typeof(YesNoValues), db.NEMSISLookup("PR_MAIN.FIRST_ON_SCENE", "nemsis3").ToString(), true);
        scene.eScene01 = first_on_scene;

        ResponderGroup(scene);

        if (dsContains("eScene.05") && (!db.GetValue("PR_MAIN_PARENT.DT_FRESP").Equals("")))
        {
            scene.eScene05 = TZString(db.GetValue("PR_MAIN_PARENT.DT_FRESP"));
            scene.eScene05Specified = true;
        }
        else
            scene.eScene05Specified = false;

        eSceneEScene06 persons = new nemsis34ems.eSceneEScene06();
        String number_of_persons_on_scene = db.GetValue("PR_MAIN.NUM_PTS_SCENE");
        int num = 0;
        string no_zero = db.QueryDataSetMeta(nemsisDataSet, "export_no_num_patients_as_zero");
        if (arriveIsNull && !no_zero.Equals("1"))
        {
            persons.NV = NOTAPPLICABLE;
        }
        else if (!string.IsNullOrEmpty(number_of_persons_on_scene) && int.TryParse(number_of_persons_on_scene, out num))
        {
            // The count maps to the enum by meaning, not by order: 0 gives Item2, 1 gives Item3,
            // and any count above 1 gives Item1. A negative count sets neither Value nor NV.
            if (num == 0)
#if NEMSIS350
                persons.Value = NumberOfPatientsAtScene.Item2707003;
#else
                persons.Value = NumberOfPatientsAtScene.Item2;
#endif
            else if (num == 1)
#if NEMSIS350
                persons.Value = NumberOfPatientsAtScene.Item2707005;
#else
                persons.Value = NumberOfPatientsAtScene.Item3;
#endif
            else if (num > 1)
#if NEMSIS350
                persons.Value = NumberOfPatientsAtScene.Item2707001;
#else
                persons.Value = NumberOfPatientsAtScene.Item1;
#endif
        }
        else
            defaultNull(persons, "eScene.06", number_of_persons_on_scene, false);

        // No patients at scene with a cancelled or no-patient disposition: Not Applicable.
        if (
#if NEMSIS350
            persons.Value.Equals(NumberOfPatientsAtScene.Item2707003) &&
            (eDisposition.eDispositionIncidentDispositionGroup.eDisposition27.Equals(UnitDisposition.Item4227003)
            || eDisposition.eDispositionIncidentDispositionGroup.eDisposition27.Equals(UnitDisposition.Item4227005)
            || eDisposition.eDispositionIncidentDispositionGroup.eDisposition27.Equals(UnitDisposition.Item4227009))
#else
            persons.Value.Equals(NumberOfPatientsAtScene.Item2) &&
            (eDisposition.eDisposition12.Equals(IncidentPatientDisposition.Item4)
            || eDisposition.eDisposition12.Equals(IncidentPatientDisposition.Item5)
            || eDisposition.eDisposition12.Equals(IncidentPatientDisposition.Item6))
#endif
            )
        {

            persons = new nemsis34ems.eSceneEScene06();
            persons.NV = NOTAPPLICABLE;
        }
        scene.eScene06 = persons;

        eSceneEScene07 mass_incident = new nemsis34ems.eSceneEScene07();
        if (string.IsNullOrEmpty(db.StandardLookup("PR_MAIN.MASS_CAS", "nemsis3")))
            mass_incident.NV = NOTRECORDED;
        else
        {
            string mci = db.StandardLookup("PR_MAIN.MASS_CAS", "nemsis3")?.ToString();
            if (IsNull(mci))
                mass_incident.NV = mci;
            else
                mass_incident.Value = (YesNoValues)EnumParse(typeof(YesNoValues), "Item" + mci, true);
        }
        scene.eScene07 = mass_incident;

        eSceneEScene08 triage = new eSceneEScene08();
        // Triage is marked Not Applicable when the mass-casualty element holds an NV or its value
        // is Item1, and only otherwise is it read from the triage colour.
        if (!String.IsNullOrEmpty(mass_incident.NV) || mass_incident.Value.Equals(YesNoValues.Item1))
            triage.NV = NOTAPPLICABLE;
        else if (String.IsNullOrEmpty(db.GetValue("PR_MAIN.TRIAGE_COLOR")))
            triage.NV = NOTRECORDED;
        else
        {
            string trg = db.StandardLookup("PR_MAIN.TRIAGE_COLOR", "nemsis3").ToString();
            if (IsNull(trg))
                triage.NV = trg;
            else
                triage.Value = (TriageClassification)EnumParse(typeof(TriageClassification), "Item" + trg, true);
        }
        scene.eScene08 = triage;

        eSceneEScene09 incident_type = new nemsis34ems.eSceneEScene09();
        String LOC_ID = "NEMSIS3_LOC";
        String defaultVal = "Y92.8";
        if (nemsisDataSet.Equals("PA"))
            LOC_ID = "NEMSIS3_LOC_PA";
        else if (nemsisDataSet.Length < 3 ? nemsisDataSet.Equals("CA") : nemsisDataSet.Substring(0, 3).Equals("CA-"))
            LOC_ID = "NEMSIS3_LOC_CA";
        String locationType = db.GetValue("V_LOCATION_REF." + LOC_ID);

        if (sceneIsNA)
            incident_type.NV = NOTAPPLICABLE;
        else if (String.IsNullOrEmpty(locationType))
        {
            // An empty location type gets the default code only when the scene is applicable and
            // NJAutoPopulateEmpty is set; otherwise it is Not Recorded.
            if (thisDisposition.IsSceneApplicable(enrouteTimeString) && NJAutoPopulateEmpty)
                incident_type.Value = defaultVal;
            else
                incident_type.NV = NOTRECORDED;
        }

        else if (nemsisDataSet.Equals("NH"))
        {
            // For NH the location type is checked against the NH code table, and a code that is
            // not listed falls back to the default value. The code is joined straight into the
            // filter text.
            DataRow[] row = db.QueryCodeTable("pr_ext_nh_values_v3", "nemsis_element='eScene.09' and code='" + locationType + "'", "code", false);
            if (row.Length != 0)
            {
                incident_type.Value = row[0]["CODE"].ToString();
            }
            else incident_type.Value = defaultVal;
        }
        else
            incident_type.Value = locationType;
        scene.eScene09 = incident_type;

        if (dsContains("eScene.10"))
        {
            bool healthcareFac = false;
            String state_code = "";
            if (db.GetValue("V_LOCATION_REF.IS_HEALTHCARE_FACILITY") != null && db.GetValue("V_LOCATION_REF.IS_HEALTHCARE_FACILITY").Equals("1"))
            {
                healthcareFac = true;
                state_code = db.IncidentStateCode(db.GetValue("V_LOCATION_REF.STATE_ID"), db.GetValue("V_LOCATION_REF.LOCATION_ID"),
                    db.GetValue("V_LOCATION_REF.REFERRING_TYPE"), nemsisDataSet, serviceID);
            }
            eSceneEScene10 location_state = new nemsis34ems.eSceneEScene10();
            // A state is only reported for a location flagged as a healthcare facility; every
            // other location is Not Applicable.
            if (!healthcareFac || sceneIsNA)
                location_state.NV = NOTAPPLICABLE;
            else if (state_code.Equals(""))
                location_state.NV = NOTRECORDED;
            else
                location_state.Value = state_code;
            scene.eScene10 = location_state;

        }

        if (dsContains("eScene.11"))
            if (!db.GetValue("PR_MAIN.SCENEGPS").Equals(""))
                scene.eScene11 = Format("eScene.11", db.GetValue("PR_MAIN.SCENEGPS").ToString());
        
        if (dsContains("eScene.12"))
            if (!db.GetValue("PR_MAIN.SCENEUSNG").Equals(""))
                scene.eScene12 = Format("eScene.12", db.GetValue("PR_MAIN.SCENEUSNG").ToString());
        
        if (dsContains("eScene.13"))
            if (!db.GetValue("V_LOCATION_REF.NAME").Equals(""))
                scene.eScene13 = Format("eScene.13", db.GetValue("V_LOCATION_REF.NAME").ToString());

        if (dsContains("eScene.14"))
        {
            eSceneEScene14 scene_mile_post = new nemsis34ems.eSceneEScene14();
            defaultNull(scene_mile_post, "eScene.14", db.GetValue("V_LOCATION_REF.mile_post_major_roadway"), sceneIsNA);
            scene.eScene14 = scene_mile_post;
        }
        else
        {
            eSceneEScene14 scene_mile_post = new nemsis34ems.eSceneEScene14();
            // When the data set does not include the element, it is still written as Not
            // Reporting, not left out. eScene.15 and eScene.16 below work the same way.
            scene_mile_post.NV = NOTREPORTING;
            scene.eScene14 = scene_mile_post;
        }

        if (dsContains("eScene.15"))
        {
            eSceneEScene15 location = new nemsis34ems.eSceneEScene15();
            String address1 = db.GetValue("V_LOCATION_REF.ADDR1");
            String address2 = db.GetValue("V_LOCATION_REF.ADDR2");
            if (sceneIsNA)
                location.NV = NOTAPPLICABLE;
            else if (String.IsNullOrWhiteSpace(address1) && String.IsNullOrWhiteSpace(address2))
                location.NV = NOTRECORDED;
            else if (String.IsNullOrWhiteSpace(address1))
                location.Value = Format("eScene.15", address2);
            else
            {
                location.Value = Format("eScene.15", address1);
                if (!String.IsNullOrWhiteSpace(address2))
                    location.StreetAddress2 = Format("eScene.15", address2);
            }
            scene.eScene15 = location;
        }
        else
        {
            eSceneEScene15 location = new nemsis34ems.eSceneEScene15();
            location.NV = NOTREPORTING;
            scene.eScene15 = location;
        }

        if (dsContains("eScene.16"))
        {
            eSceneEScene16 suite = new nemsis34ems.eSceneEScene16();
            if (sceneIsNA)
                suite.NV = NOTAPPLICABLE;
            else if (db.GetValue("V_LOCATION_REF.apt_suite_room").Equals(""))
                suite.NV = NOTRECORDED;
            else
                suite.Value = Format("eScene.16", db.GetValue("V_LOCATION_REF.apt_suite_room"));
            scene.eScene16 = suite;
        }
        else
        {
            eSceneEScene16 suite = new eSceneEScene16();
            suite.NV = NOTREPORTING;
            scene.eScene16 = suite;

        }

        if (dsContains("eScene.17"))
        {
            String city = db.GNISCityLookup("V_LOCATION_REF");
            eSceneEScene17 city_code = new nemsis34ems.eSceneEScene17();
            if (sceneIsNA)
                city_code.NV = NOTAPPLICABLE;
            else if (string.IsNullOrEmpty(city))
                city_code.NV = NOTRECORDED;
            else
                city_code.Value = city;
            scene.eScene17 = city_code;
        }

        eSceneEScene18 state_code2 = new nemsis34ems.eSceneEScene18();
        String state = db.StandardLookup("V_LOCATION_REF.STATE", "FIPS");
        if (!string.IsNullOrEmpty(state))
            state = Convert.ToInt32(state).ToString("00");
        defaultNull(state_code2, "eScene.18", state, sceneIsNA);
        scene.eScene18 = state_code2;

        String country = db.GetValue("V_LOCATION_REF.COUNTRY");
        String default_zip = "99999";
        eSceneEScene19 zip_code = new nemsis34ems.eSceneEScene19();
        if (sceneIsNA)
            zip_code.NV = NOTAPPLICABLE;
        else if (String.IsNullOrEmpty(db.GetValue("V_LOCATION_REF.ZIP")))
        {
            if (nemsisDataSet.Equals("NY") && !country.Equals("1"))
                zip_code.Value = default_zip;
            else
                zip_code.NV = NOTRECORDED;
        }
        else
            zip_code.Value = db.GetValue("V_LOCATION_REF.ZIP");
        scene.eScene19 = zip_code;

        if (dsContains("eScene.20"))
        {
            eSceneEScene20 cross_st = new nemsis34ems.eSceneEScene20();
            if (sceneIsNA)
                cross_st.NV = NOTAPPLICABLE;
            else if (db.GetValue("V_LOCATION_REF.cross_street").Equals(""))
                cross_st.NV = NOTRECORDED;
            else
                cross_st.Value = Format("eScene.20", db.GetValue("V_LOCATION_REF.cross_street"));
            scene.eScene20 = cross_st;
        }
        eSceneEScene21 county2 = new nemsis34ems.eSceneEScene21();
        String county = db.StandardLookup("V_LOCATION_REF.COUNTY", "FIPS_CO");
        // The county code needs the state code built above, because eScene.21 is the state digits
        // followed by the county digits. For NY, a location outside country "1" gets the
        // placeholder "99999" here as well.
        if (string.IsNullOrEmpty(county) || string.IsNullOrEmpty(scene.eScene18.Value))
        {
            if (nemsisDataSet.Equals("NY") && !country.Equals("1"))
                county2.Value = default_zip;
            else
                county2.NV = NOTRECORDED;
        }
        else if (!string.IsNullOrEmpty(county))
        {
            // Example: state "06" and county 37 give "06037".
            county = Convert.ToInt32(county).ToString("000");
            defaultNull(county2, "eScene.21", scene.eScene18.Value + county, sceneIsNA);
        }
        scene.eScene21 = county2;

        if (dsContains("eScene.22"))
        {
            if (!string.IsNullOrEmpty(db.GetValue("V_LOCATION_REF.COUNTRY")))
                scene.eScene22 = db.StandardLookup("V_LOCATION_REF.COUNTRY", "FIPS").ToString();
        }

        if (dsContains("eScene.23"))
        {
            if (!string.IsNullOrEmpty(db.GetValue("V_LOCATION_REF.CENSUS_TRACT")))
                scene.eScene23 = db.FormatCensusTract(db.GetValue("V_LOCATION_REF.CENSUS_TRACT"));
        }

        return scene;
    }
}
