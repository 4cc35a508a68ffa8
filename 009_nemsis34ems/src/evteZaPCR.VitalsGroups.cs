using System;
using System.Collections.Generic;
using System.Data;
#if NEMSIS350
// The 3.5.0 assembly links this file too: its schema classes stand in namespace nemsis350ems.
using nemsis34ems = nemsis350ems;
using nemsis350ems;
#else
using nemsis34ems;
#endif

public partial class evteZaPCR : NorraTiaSetHeaderPatientCareReport
{
    private eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals22 GCSQualifier(ref Boolean foundNotNull, string value)
    {
        eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals22 e_GCSVitalQualifier = new eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals22();
        //GET THE QUALIFIER
        String gcsQualifier = db.StandardLookupByValue("TB_NHTSA_GCSQUAL", value, "nemsis3", "ID");
        // A lookup result that is itself a not-value code passes through as NV. An empty result
        // means unmapped and is sent as not recorded.
        if (IsNull(gcsQualifier)) e_GCSVitalQualifier.NV = gcsQualifier;
        else if (String.IsNullOrEmpty(gcsQualifier))
        {
            e_GCSVitalQualifier.NV = NOTRECORDED;
        }
        else
        {
            // Enum member names are the standard codes prefixed with "Item". Only a successful
            // parse sets foundNotNull.
            e_GCSVitalQualifier.Value = (nemsis34ems.GCSScoreQualifier)EnumParse(typeof(nemsis34ems.GCSScoreQualifier), "Item" + gcsQualifier, true);
            foundNotNull = true;
        }
        return e_GCSVitalQualifier;
    }

    private eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroup Glasgow(ref Boolean foundNotNull, Boolean vitalNotApplicable, string eventID, DataRow vitalRow, ref eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroup priorGCSGroup)
    {
        eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroup e_GCSVitalGroup = new eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroup();
        eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals19 e_GCSVitalE = new eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals19();
        // Starts at -1 so that -1 means "no component scored"; each scored component adds its
        // value, so the reported total is gcsTotal + 1. Example: E=4, V=5, M=6 gives -1+4+5+6 =
        // 14, reported as 15.
        int gcsTotal = -1;
        Boolean unableToComplete = false;
        if (vitalNotApplicable) e_GCSVitalE.NV = NOTAPPLICABLE;
        else if (db.GetValues(PERTNEG("eVitals.19", eventID)).Count > 0)
        {
            GetNegative(e_GCSVitalE, PERTNEG("eVitals.19", eventID), "");
            foundNotNull = true;
        }
        else if (vitalRow == null || String.IsNullOrEmpty(vitalRow["GCS_E"].ToString())) e_GCSVitalE.NV = NOTRECORDED;
        else if (vitalRow["GCS_E"].ToString().Equals("0"))
        {
            e_GCSVitalE.PN = UNABLE_TO_COMPLETE;
            unableToComplete = true;
        }
        else
        {
            e_GCSVitalE.Value = (nemsis34ems.GlasgowComaScoreEyes)EnumParse(typeof(nemsis34ems.GlasgowComaScoreEyes), "Item" + vitalRow["GCS_E"]?.ToString(), true);
            gcsTotal += Convert.ToInt32(vitalRow["GCS_E"].ToString());
            foundNotNull = true;
        }
        e_GCSVitalGroup.eVitals19 = e_GCSVitalE;
        eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals20 e_GCSVitalV = new eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals20();
        if (vitalNotApplicable) e_GCSVitalV.NV = NOTAPPLICABLE;
        else if (db.GetValues(PERTNEG("eVitals.20", eventID)).Count > 0)
        {
            GetNegative(e_GCSVitalV, PERTNEG("eVitals.20", eventID), "");
            foundNotNull = true;
        }
        else if (vitalRow == null || String.IsNullOrEmpty(vitalRow["GCS_V"].ToString())) e_GCSVitalV.NV = NOTRECORDED;
        else if (vitalRow["GCS_V"].ToString().Equals("0"))
        {
            e_GCSVitalV.PN = UNABLE_TO_COMPLETE;
            unableToComplete = true;
        }
        else
        {
            e_GCSVitalV.Value = (nemsis34ems.GlasgowComaScoreVerbal)EnumParse(typeof(nemsis34ems.GlasgowComaScoreVerbal), "Item" + vitalRow["GCS_V"]?.ToString(), true);
            gcsTotal += Convert.ToInt32(vitalRow["GCS_V"].ToString());
            foundNotNull = true;
        }
        e_GCSVitalGroup.eVitals20 = e_GCSVitalV;
        eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals21 e_GCSVitalM = new eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals21();
        if (vitalNotApplicable) e_GCSVitalM.NV = NOTAPPLICABLE;
        else if (db.GetValues(PERTNEG("eVitals.21", eventID)).Count > 0)
        {
            GetNegative(e_GCSVitalM, PERTNEG("eVitals.21", eventID), "");
            foundNotNull = true;
        }
        else if (vitalRow == null || String.IsNullOrEmpty(vitalRow["GCS_M"].ToString())) e_GCSVitalM.NV = NOTRECORDED;
        else if (vitalRow["GCS_M"].ToString().Equals("0"))
        {
            e_GCSVitalM.PN = UNABLE_TO_COMPLETE;
            unableToComplete = true;
        }
        else
        {
            e_GCSVitalM.Value = (nemsis34ems.GlasgowComaScoreMotor)EnumParse(typeof(nemsis34ems.GlasgowComaScoreMotor), "Item" + vitalRow["GCS_M"]?.ToString(), true);
            gcsTotal += Convert.ToInt32(vitalRow["GCS_M"].ToString());
            foundNotNull = true;
        }
        e_GCSVitalGroup.eVitals21 = e_GCSVitalM;
        List<eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals22> GCSQualifiers = new List<eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals22>();
        eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals22 e_GCSVitalQualifier = new eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals22();
        if (vitalNotApplicable)
        {
            e_GCSVitalQualifier.NV = NOTAPPLICABLE;
            GCSQualifiers.Add(e_GCSVitalQualifier);
        }
        else if (db.GetValues("PR_GCS_QUALIFIER.ID.EVENTID=" + eventID).Count < 1 && ((!(vitalRow != null && vitalRow["GCSQUAL"] != null)) || string.IsNullOrEmpty(vitalRow["GCSQUAL"].ToString())))
        {
            e_GCSVitalQualifier.NV = NOTRECORDED;
            GCSQualifiers.Add(e_GCSVitalQualifier);
        }
        else
        {
            foreach (string GCSQualValue in db.GetValues("PR_GCS_QUALIFIER.ID.EVENTID=" + eventID))
            {
                GCSQualifiers.Add(GCSQualifier(ref foundNotNull, GCSQualValue));
            }
            //+Vitals.GCSQUAL
            if (db.GetValues("PR_GCS_QUALIFIER.ID.EVENTID=" + eventID).Count < 1 && vitalRow != null)
            {
                GCSQualifiers.Add(GCSQualifier(ref foundNotNull, vitalRow["GCSQUAL"].ToString()));
            }
            // Guarantees eVitals22 always holds at least one element.
            if (GCSQualifiers.Count < 1)
            {
                e_GCSVitalQualifier.NV = NOTRECORDED;
                GCSQualifiers.Add(e_GCSVitalQualifier);
            }
        }
        e_GCSVitalGroup.eVitals22 = GCSQualifiers.ToArray();
        if (dsContains("eVitals.23"))
        {
            eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals23 e_GCSVitalTotal = new eVitalsEVitalsVitalGroupEVitalsGlasgowScoreGroupEVitals23();
            if (vitalNotApplicable) e_GCSVitalTotal.NV = NOTAPPLICABLE;
            else if (unableToComplete) e_GCSVitalTotal.PN = UNABLE_TO_COMPLETE;
            else if (db.GetValues(PERTNEG("eVitals.23", eventID)).Count > 0)
            {
                GetNegative(e_GCSVitalTotal, PERTNEG("eVitals.23", eventID), "");
                foundNotNull = true;
            }
            else if (gcsTotal == -1) e_GCSVitalTotal.NV = NOTRECORDED;
            else
            {
                // A total outside 3..15, or one built from fewer than all three components, is
                // exported as not reporting. Example: only E=4 scored leaves gcsTotal at 3, so the
                // sum is 4, but the empty V and M columns send it to the warning branch. vitalRow
                // cannot be null here, since gcsTotal only moves off -1 when a row was read.
                if (gcsTotal + 1 >= 3 && gcsTotal + 1 <= 15 && !String.IsNullOrEmpty(vitalRow["GCS_E"].ToString()) && !String.IsNullOrEmpty(vitalRow["GCS_V"].ToString()) && !String.IsNullOrEmpty(vitalRow["GCS_M"].ToString()))
                {
                    e_GCSVitalTotal.Value = String.Format("{0}", gcsTotal + 1);
                    foundNotNull = true;
                }
                else
                {
                    db.LogWarning("Incorrect GCS Total. Exporting as Not Reporting");
                    e_GCSVitalTotal.NV = NOTREPORTING;
                }
            }
            e_GCSVitalGroup.eVitals23 = e_GCSVitalTotal;
            // For the NY data set, a not-recorded total takes the whole previous GCS group,
            // including its components and qualifiers, in place of this one. The assignment below
            // then saves that reused group as the prior group again.
            if (nemsisDataSet.Equals("NY") && e_GCSVitalTotal.NV == NOTRECORDED && priorGCSGroup != null && priorGCSGroup.eVitals22 != null)
            {
                //get the prior vitals and use them instead
                e_GCSVitalGroup = priorGCSGroup;
            }
        }
        // The caller's priorGCSGroup is updated on every call, also when eVitals.23 is not in the
        // data set, so the next row's NY fallback sees this row's group.
        priorGCSGroup = e_GCSVitalGroup; //save prior row
        return e_GCSVitalGroup;
    }

    private eVitalsEVitalsVitalGroupEVitalsHeartRateGroup HeartRate(ref Boolean foundNotNull, Boolean vitalNotApplicable, string eventID, DataRow vitalRow)
    {
        eVitalsEVitalsVitalGroupEVitalsHeartRateGroup e_VitalHR = new eVitalsEVitalsVitalGroupEVitalsHeartRateGroup();
        eVitalsEVitalsVitalGroupEVitalsHeartRateGroupEVitals10 e_HR = new eVitalsEVitalsVitalGroupEVitalsHeartRateGroupEVitals10();
        if (vitalNotApplicable) e_HR.NV = NOTAPPLICABLE;
        else if (db.GetValues(PERTNEG("eVitals.10", eventID)).Count > 0)
        {
            GetNegative(e_HR, PERTNEG("eVitals.10", eventID), "");
            foundNotNull = true;
        }
        else if (vitalRow == null || String.IsNullOrEmpty(vitalRow["VS_HR"].ToString())) e_HR.NV = NOTRECORDED;
        else
        {
            e_HR.Value = Format("eVitals.10", vitalRow["VS_HR"].ToString());
            foundNotNull = true;
        }
        e_VitalHR.eVitals10 = e_HR;
        if (vitalRow != null)
        {
            // An explicit method greater than 0 wins. Otherwise an EKG-imported row that has a
            // heart rate value gets method Item03. With neither, eVitals11 is left unspecified and
            // is omitted, not coded as not recorded.
            if (!String.IsNullOrEmpty(vitalRow["HR_METHOD"].ToString()) && Convert.ToInt32(vitalRow["HR_METHOD"]) > 0)
            {
                e_VitalHR.eVitals11 = (nemsis34ems.MethodMeasureHeartRate)EnumParse(typeof(nemsis34ems.MethodMeasureHeartRate), db.NEMSISLookupByValue("TB_NEMSIS3_HRMETHOD", vitalRow["HR_METHOD"].ToString(), "nemsis3"), true);
                e_VitalHR.eVitals11Specified = true;
                foundNotNull = true;
            }
            else if (!String.IsNullOrEmpty(vitalRow["ISEKGIMPORT"].ToString()) && Convert.ToInt32(vitalRow["ISEKGIMPORT"]) == 1 && !String.IsNullOrEmpty(e_VitalHR.eVitals10.Value))
            {
#if NEMSIS350
                e_VitalHR.eVitals11 = nemsis350ems.MethodMeasureHeartRate.Item3311005;
#else
                e_VitalHR.eVitals11 = nemsis34ems.MethodMeasureHeartRate.Item03;
#endif
                e_VitalHR.eVitals11Specified = true;
                foundNotNull = true;
            }
            else e_VitalHR.eVitals11Specified = false;
        }
        else e_VitalHR.eVitals11Specified = false;
        return e_VitalHR;
    }

    private eVitalsEVitalsVitalGroupEVitalsBloodPressureGroup BloodPressure(ref Boolean foundNotNull, Boolean vitalNotApplicable, string eventID, DataRow vitalRow)
    {
        eVitalsEVitalsVitalGroupEVitalsBloodPressureGroup e_VitalBPGroup = new eVitalsEVitalsVitalGroupEVitalsBloodPressureGroup();
        eVitalsEVitalsVitalGroupEVitalsBloodPressureGroupEVitals06 e_BPS = new eVitalsEVitalsVitalGroupEVitalsBloodPressureGroupEVitals06();
        if (vitalNotApplicable) e_BPS.NV = NOTAPPLICABLE;
        else if (db.GetValues(PERTNEG("eVitals.06", eventID)).Count > 0)
        {
            GetNegative(e_BPS, PERTNEG("eVitals.06", eventID), "");
            foundNotNull = true;
        }
        else if (vitalRow == null || String.IsNullOrEmpty(vitalRow["VS_BPS"].ToString())) e_BPS.NV = NOTRECORDED;
        else
        {
            string tmp = Format("eVitals.06", vitalRow["VS_BPS"].ToString());
            // Round trip through Int32 normalises the formatted systolic text, for example
            // dropping leading zeros. It throws if Format returns a non-integer.
            e_BPS.Value = Convert.ToInt32(tmp).ToString();
            foundNotNull = true;
        }
        e_VitalBPGroup.eVitals06 = e_BPS;

        eVitalsEVitalsVitalGroupEVitalsBloodPressureGroupEVitals07 e_BPD = new eVitalsEVitalsVitalGroupEVitalsBloodPressureGroupEVitals07();
        if (vitalNotApplicable) e_BPD.NV = NOTAPPLICABLE;
        else if (db.GetValues(PERTNEG("eVitals.07", eventID)).Count > 0)
        {
            GetNegative(e_BPD, PERTNEG("eVitals.07", eventID), "");
            foundNotNull = true;
        }
        else if (vitalRow == null || String.IsNullOrEmpty(vitalRow["VS_BPD"].ToString())) e_BPD.NV = NOTRECORDED;
        else
        {
            string bpd = vitalRow["VS_BPD"].ToString().Trim();
            int bpdValue = 0;
            Boolean bpdIsInt = Int32.TryParse(bpd, out bpdValue);
            // Integer diastolic values outside 10..500 get a pertinent negative code instead of a
            // value, and 0 or negative integers fall through to Format. A "P" entry is passed
            // through as the literal value.
            if (bpdIsInt && bpdValue > 0 && (bpdValue < 10 || bpdValue > 500))
            {
                e_BPD.PN = UNABLE_TO_COMPLETE;
            }
            else if (bpd.ToUpper().Equals("P")) e_BPD.Value = "P";
            //Ennn = Integer value (where nnn = assesed BP) ex: “80”
            else if (bpdIsInt) e_BPD.Value = Format("eVitals.07", bpdValue.ToString());
            else db.LogError("BPD is invalid: " + bpd);
            // foundNotNull is set even when the diastolic value was logged as invalid and left
            // empty.
            foundNotNull = true;
        }
        e_VitalBPGroup.eVitals07 = e_BPD;

        eVitalsEVitalsVitalGroupEVitalsBloodPressureGroupEVitals08 e_BPMethod = new eVitalsEVitalsVitalGroupEVitalsBloodPressureGroupEVitals08();
        e_VitalBPGroup.eVitals08 = ProcessBPMethod(e_BPMethod, ref foundNotNull, vitalNotApplicable, vitalRow);//get BP Method
        if (dsContains("eVitals.09") && vitalRow != null && !String.IsNullOrEmpty(vitalRow["MAP"].ToString()))
        {
            e_VitalBPGroup.eVitals09 = Format("eVitals.09", vitalRow["MAP"].ToString());
            foundNotNull = true;
        }
        return e_VitalBPGroup;
    }

    private eVitalsEVitalsVitalGroupEVitalsBloodPressureGroupEVitals08 ProcessBPMethod_35(eVitalsEVitalsVitalGroupEVitalsBloodPressureGroupEVitals08 e08, ref Boolean foundNotNull, Boolean vitalNotApplicable, DataRow vitalRow)
    {
        Boolean hasDP = !DataPoints["DP_BP_METHOD"].ToString().Equals("0");
        // Not reporting applies when the data set asks for it, or when the BP method data point is
        // switched off and the row has no method that maps. With the data point on, an unmapped
        // method becomes not recorded in ProcessBPMethod instead.
        if (db.SendNotReporting("eVitals.08") ||
            (!hasDP && ((vitalRow == null || String.IsNullOrEmpty(vitalRow["BP_METHOD"].ToString()) || Convert.ToInt32(vitalRow["BP_METHOD"]) == 0) || String.IsNullOrEmpty(db.StandardLookupByValue("TB_NHTSA_BPMETHOD", vitalRow["BP_METHOD"].ToString(), "nemsis3", "ID")))))
        {
            e08.NV = NOTREPORTING;
            return e08;
        }
        ProcessBPMethod(e08, ref foundNotNull, vitalNotApplicable, vitalRow);
        return e08;
    }

    private eVitalsEVitalsVitalGroupEVitalsBloodPressureGroupEVitals08 ProcessBPMethod(eVitalsEVitalsVitalGroupEVitalsBloodPressureGroupEVitals08 e08, ref Boolean foundNotNull, Boolean vitalNotApplicable, DataRow vitalRow)
    {
        if (vitalNotApplicable) e08.NV = NOTAPPLICABLE;
        else if ((vitalRow == null || String.IsNullOrEmpty(vitalRow["BP_METHOD"].ToString()) || Convert.ToInt32(vitalRow["BP_METHOD"]) == 0) || String.IsNullOrEmpty(db.StandardLookupByValue("TB_NHTSA_BPMETHOD", vitalRow["BP_METHOD"].ToString(), "nemsis3", "ID")))
        {
            e08.NV = NOTRECORDED;
        }
        else
        {
            string bpMethod = db.StandardLookupByValue("TB_NHTSA_BPMETHOD", vitalRow["BP_METHOD"].ToString(), "nemsis3", "ID");
            if (IsNull(bpMethod)) e08.NV = bpMethod;
            else
            {
                e08.Value = (nemsis34ems.BloodPressureMethod)EnumParse(typeof(nemsis34ems.BloodPressureMethod), "Item" + bpMethod, true);
                foundNotNull = true;
            }
        }
        return e08;
    }

    private eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroup CardiacGroup(ref Boolean foundNotNull, Boolean vitalNotApplicable, string eventID, String ecgtype, String vitalRhythm, string vitalDT = "")
    {
        Boolean cardiacRequired = false;
        nemsis34ems.ECGType eVitals04Default = 0;
        //NJ is special
        if (nemsisDataSet.Equals("NJ"))
        {
            SetupDefaultsForNJ(eventID, ref cardiacRequired, ref eVitals04Default);
        }

        eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroup e_VitalCardiacRhythmGroup = new eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroup();

        List<eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroupEVitals03> rhythmXML = ProcesseVitals03_CardiacRhythm(vitalNotApplicable, ref foundNotNull, eventID, vitalRhythm, cardiacRequired, vitalDT);
        // "Not available" means exactly one rhythm entry carrying NV 7701001. It then drives
        // eVitals04 and eVitals05 to not applicable, unless a cardiac procedure makes the ECG type
        // required.
        Boolean isCardiacGroupNotAvailable = rhythmXML.Count == 1 && (!String.IsNullOrEmpty(rhythmXML[0].NV) && rhythmXML[0].NV.Equals(NOTAPPLICABLE));
        e_VitalCardiacRhythmGroup.eVitals03 = rhythmXML.ToArray();
        e_VitalCardiacRhythmGroup.eVitals04 = ProcesseVitals04_EKGType(vitalNotApplicable, isCardiacGroupNotAvailable, cardiacRequired, eVitals04Default, vitalDT, ecgtype);

        List<eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroupEVitals05> eVitals05s = new List<eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroupEVitals05>();
        eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroupEVitals05 eVitals05 = new eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroupEVitals05();
        if (vitalNotApplicable || isCardiacGroupNotAvailable)
        {
            eVitals05.NV = NOTAPPLICABLE;
            eVitals05s.Add(eVitals05);
            if (cardiacRequired) db.LogError(String.Format("Vitals ECG Method is required due to the Cardiac procedure action provided at {0}", vitalDT));
        }
        else
        {
            if (db.GetValues("PR_VITALS_ECGMETHOD.ID.EVENTID=" + eventID).Count < 1)
            {
                eVitals05.NV = NOTRECORDED;
                eVitals05s.Add(eVitals05);
                if (cardiacRequired) db.LogError(String.Format("Vitals ECG Method is required due to the Cardiac procedure action provided at {0}", vitalDT));
            }
            else
            {
                foreach (string rhythm in db.GetValues("PR_VITALS_ECGMETHOD.ID.EVENTID=" + eventID))
                {
                    eVitals05.Value = (nemsis34ems.ECGMethod)EnumParse(
                        typeof(nemsis34ems.ECGMethod),
                        db.NEMSISLookupByValue("TB_NEMSIS3_ECGMETHOD", rhythm, "nemsis3"),
                        true);
                    eVitals05s.Add(eVitals05);
                    // A fresh element for each method, so list entries are not the same object
                    // overwritten by later iterations.
                    eVitals05 = new eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroupEVitals05();
                    foundNotNull = true;
                }
            }
        }
        e_VitalCardiacRhythmGroup.eVitals05 = eVitals05s.ToArray();
        return e_VitalCardiacRhythmGroup;
    }

    private void SetupDefaultsForNJ(string eventID, ref Boolean cardiacRequired, ref ECGType eVitals04Default)
    {
        // When several matching procedures exist, the last one processed sets the default ECG
        // type.
        foreach (DataRow dr in db.GetRows("PR_PROCEDURES", "PROCEDURE='Cardiac' AND EVENTID = " + eventID))
        {
            if (!String.IsNullOrEmpty(dr["NEMSIS3"].ToString()))
            {
                switch (dr["NEMSIS3"].ToString())
                {
                    case "268400002":
                        cardiacRequired = true;
#if NEMSIS350
                        eVitals04Default = nemsis350ems.ECGType.Item3304007; break;
#else
                        eVitals04Default = nemsis34ems.ECGType.Item04; break;
#endif
                    case "429163003":
#if NEMSIS350
                        eVitals04Default = nemsis350ems.ECGType.Item3304011;
#else
                        eVitals04Default = nemsis34ems.ECGType.Item06;
#endif
                        cardiacRequired = true; break;
                    case "425808002":
#if NEMSIS350
                        eVitals04Default = nemsis350ems.ECGType.Item3304013;
#else
                        eVitals04Default = nemsis34ems.ECGType.Item07;
#endif
                        cardiacRequired = true; break;
                }
            }
        }
    }

    private List<eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroupEVitals03> ProcesseVitals03_CardiacRhythm(Boolean vitalNotApplicable, ref Boolean foundNotNull, string eventID, String vitalRhythm, Boolean cardiacRequired, string vitalDT)
    {
        List<eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroupEVitals03> rhythms = new List<eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroupEVitals03>();
        eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroupEVitals03 e_CardiacRhythm = new eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroupEVitals03();
        if (vitalNotApplicable)
        {
            e_CardiacRhythm.NV = NOTAPPLICABLE;
            rhythms.Add(e_CardiacRhythm);
        }
        else if (db.GetValues(PERTNEG("eVitals.03", eventID)).Count > 0)
        {
            GetNegative(e_CardiacRhythm, PERTNEG("eVitals.03", eventID), "");
            rhythms.Add(e_CardiacRhythm);
            foundNotNull = true;
        }
        else if (db.GetValues("PR_VITALS_RHYTHM.RHY_ID.EVENTID=" + eventID).Count < 1 && String.IsNullOrEmpty(vitalRhythm))
        {
            e_CardiacRhythm.NV = NOTRECORDED;
            rhythms.Add(e_CardiacRhythm);
            if (cardiacRequired) db.LogError(String.Format("Vitals Rhythm is required due to the Cardiac procedure action provided at {0}", vitalDT));
        }
        else
        {
            Boolean rhythmFoundNotNull = false;
            foreach (string sRhythm in db.GetValues("PR_VITALS_RHYTHM.RHY_ID.EVENTID=" + eventID))
            {
                // Blank or "0" rhythm IDs still add an element coded as not recorded.
                if (sRhythm.Equals("") || sRhythm.Equals("0")) e_CardiacRhythm.NV = NOTRECORDED;
                else
                {
                    string rhythm = db.StandardLookupByValue("TB_PRRHYTHM", sRhythm, "nemsis3", "ID");
                    String rhythmConstraint = "ID = " + sRhythm;
                    rhythm = GetNemsisCodeBasedOnNemsisCodeVersion(rhythm, "TB_PRRHYTHM", rhythmConstraint);
                    if (String.IsNullOrEmpty(rhythm) || rhythm.Equals("0"))
                    {
                        string prRhythm = db.StandardLookupByValue("TB_PRRHYTHM", sRhythm, "name", "ID");
                        db.LogWarning("Cardiac Rhythm not mapped: " + prRhythm);
                        e_CardiacRhythm.NV = NOTRECORDED;
                    }
                    else if (IsNull(rhythm)) e_CardiacRhythm.NV = rhythm;
                    else e_CardiacRhythm.Value = (nemsis34ems.CardiacRhythm)EnumParse(typeof(nemsis34ems.CardiacRhythm), "Item" + rhythm, true);
                    foundNotNull = true;
                }
                rhythms.Add(e_CardiacRhythm);
                rhythmFoundNotNull = true;
                e_CardiacRhythm = new eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroupEVitals03();
            }
            // The vital row's own rhythm is used only when the event has no rhythm records.
            if (!rhythmFoundNotNull)
            {
                string rhythm = db.StandardLookupByValue("TB_PRRHYTHM", vitalRhythm, "nemsis3", "ID");
                String rhythmConstraint = "ID = " + vitalRhythm;
                rhythm = GetNemsisCodeBasedOnNemsisCodeVersion(rhythm, "TB_PRRHYTHM", rhythmConstraint);
                // When this fallback fails, a not-recorded element is added to the list.
                if (String.IsNullOrEmpty(vitalRhythm) || String.IsNullOrEmpty(rhythm))
                {
                    e_CardiacRhythm.NV = NOTRECORDED;
                    rhythms.Add(e_CardiacRhythm);
                    if (cardiacRequired) db.LogError(String.Format("Vitals Rhythm is required due to the Cardiac procedure action provided at {0}", vitalDT));
                }
                else
                {
                    e_CardiacRhythm.Value = (nemsis34ems.CardiacRhythm)EnumParse(typeof(nemsis34ems.CardiacRhythm), "Item" + rhythm, true);
                    rhythms.Add(e_CardiacRhythm);
                    foundNotNull = true;
                }
            }
        }
        return rhythms;
    }

    private eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroupEVitals04 ProcesseVitals04_EKGType(Boolean vitalNotApplicable, Boolean isCardiacGroupNotAvailable, Boolean cardiacRequired, nemsis34ems.ECGType eVitals04Default, string vitalDT, string ecgtype)
    {
        eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroupEVitals04 e_CardiacType = new eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroupEVitals04();
        if (vitalNotApplicable || isCardiacGroupNotAvailable)
        {
            if (cardiacRequired)
                eVitals04Required(e_CardiacType, eVitals04Default, vitalDT);
            else
                e_CardiacType.NV = NOTAPPLICABLE;
        }
        else if (String.IsNullOrEmpty(ecgtype) || ecgtype.Equals("0"))
        {
            if (cardiacRequired)
                eVitals04Required(e_CardiacType, eVitals04Default, vitalDT);
            else
                e_CardiacType.NV = NOTRECORDED;
        }
        else
        {
            string ecgtype_nemsis3 = db.StandardLookupByValue("TB_NEMSIS3_ECGTYPE", ecgtype, "nemsis3", "ID");
            string ecgtypeConstraint = "ID = " + ecgtype;
            ecgtype_nemsis3 = GetNemsisCodeBasedOnNemsisCodeVersion(ecgtype_nemsis3, "TB_NEMSIS3_ECGTYPE", ecgtypeConstraint);
            // The version-adjusted code is parsed as an enum name with the "Item" prefix.
            ecgtype_nemsis3 = "Item" + ecgtype_nemsis3;
            e_CardiacType.Value = (nemsis34ems.ECGType)EnumParse(typeof(nemsis34ems.ECGType), ecgtype_nemsis3, true);
        }
        return e_CardiacType;
    }

    private void eVitals04Required(eVitalsEVitalsVitalGroupEVitalsCardiacRhythmGroupEVitals04 e04, nemsis34ems.ECGType eVitals04Default, string vitalDT)
    {
        // Item00, the zero value, means no NJ default was set. A required type then has nothing to
        // fall back on and is logged as an error.
#if NEMSIS350
        if (eVitals04Default.Equals(nemsis350ems.ECGType.Null))
#else
        if (eVitals04Default.Equals(nemsis34ems.ECGType.Item00))
#endif
        {
            db.LogError(String.Format("Vitals ECG Type is required due to the Cardiac procedure action provided at {0}", vitalDT));
            e04.NV = NOTRECORDED;
        }
        else e04.Value = eVitals04Default;
    }

    private eVitalsEVitalsVitalGroup NABCVitals(ref bool foundNotNull, DataRow dr, Boolean isNA, ref int strokeCount, DispositionUtil thisDisposition)
    {
        eVitalsEVitalsVitalGroup e_VitalGroup = NullVitals(isNA, thisDisposition);
        // eVitals02 is always set to Item2, whatever the row holds.
        eVitalsEVitalsVitalGroupEVitals02 e02 = new eVitalsEVitalsVitalGroupEVitals02();
        e02.Value = nemsis34ems.YesNoValues.Item2;
        e_VitalGroup.eVitals02 = e02;
        eVitalsEVitalsVitalGroupEVitalsStrokeScaleGroupEVitals29 e_StrokeScaleResult = new eVitalsEVitalsVitalGroupEVitalsStrokeScaleGroupEVitals29();
        eVitalsEVitalsVitalGroupEVitalsStrokeScaleGroupEVitals30 e_StrokeScaleType = new eVitalsEVitalsVitalGroupEVitalsStrokeScaleGroupEVitals30();

        // With no row, the group from NullVitals is returned without stroke, temperature, time or
        // GCS details.
        if (dr == null) return e_VitalGroup;
        if (!String.IsNullOrEmpty(dr["STROKE_SCALE"].ToString()))
        {
            // The eVitals29 and eVitals30 codes are different columns of the same TB_STROKE_SCALE
            // row.
            string file = "NEMSIS3_EVITALS29";
            string file30 = "NEMSIS3_EVITALS30";
            String strokeScale = db.StandardLookupByValue("TB_STROKE_SCALE", dr["STROKE_SCALE"].ToString(), file, "ID");
            if (IsNull(strokeScale)) e_StrokeScaleResult.NV = strokeScale;
            else if (IsNegative(strokeScale)) e_StrokeScaleResult.PN = strokeScale;
            else
            {
                e_StrokeScaleResult.Value = (nemsis34ems.StrokeScale)EnumParse(typeof(nemsis34ems.StrokeScale), "Item" + strokeScale, true);
                // strokeCount counts only stroke scale results that were sent as values, not NV or
                // PN results.
                strokeCount++;
                foundNotNull = true;
            }

            String strokeScaleTypeTranslated = db.StandardLookupByValue("TB_STROKE_SCALE", dr["STROKE_SCALE"].ToString(), file30, "ID");
            if (IsNull(strokeScaleTypeTranslated)) e_StrokeScaleType.NV = strokeScaleTypeTranslated;
            else
            {
                e_StrokeScaleType.Value = (nemsis34ems.TypeOfStrokeScale)EnumParse(typeof(nemsis34ems.TypeOfStrokeScale), "Item" + strokeScaleTypeTranslated, true);
                foundNotNull = true;
            }
            e_VitalGroup.eVitalsStrokeScaleGroup.eVitals29 = e_StrokeScaleResult;
            e_VitalGroup.eVitalsStrokeScaleGroup.eVitals30 = e_StrokeScaleType;
        }

        e_VitalGroup.eVitalsTemperatureGroup = TemperatureNABC(ref foundNotNull, dr);

        // gcsAdded is threaded through eye, verbal and motor into the total, so the total step can
        // see whether any component was added.
        Boolean gcsAdded = false;
        ProcessVitalSignsTakenTime(e_VitalGroup);
        ProcessPriorToUnitsEMSCare(e_VitalGroup);
        ProcessGCSEye(ref foundNotNull, dr, ref gcsAdded, e_VitalGroup);
        ProcessGCSVerbal(ref foundNotNull, dr, ref gcsAdded, e_VitalGroup);
        ProcessGCSMotor(ref foundNotNull, dr, ref gcsAdded, e_VitalGroup);
        ProcessGCSQualifier(ref foundNotNull, dr, e_VitalGroup);
        ProcessGCSTotal(ref foundNotNull, dr, ref gcsAdded, e_VitalGroup);

        return e_VitalGroup;
    }
}
