#if NEMSIS350
// The 3.5.0 assembly links this file too: its schema classes stand in namespace nemsis350ems.
using nemsis34ems = nemsis350ems;
using nemsis350ems;
#else
using nemsis34ems;
#endif
using nemsisbase;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.IO;

public partial class evteZaPCR:NorraTiaSetHeaderPatientCareReport {

    public eInjury Injury(DispatchUtil dispatchUtil) {
        eInjury ret = new eInjury();
        bool patientNotInvolvedInIncident = !dispatchUtil.InjuryApplicable();
        List<eInjuryEInjury01> list = new List<eInjuryEInjury01>();
        eInjuryEInjury01 eval = new eInjuryEInjury01();
        // With no recorded cause, eInjury.01 still gets exactly one entry: not-applicable when the
        // patient was not involved, the code T75.8 when isInjury and NJAutoPopulateEmpty are both
        // set, and not-recorded otherwise.
        if (db.GetValues("PR_INJURY_CAUSE.ICD10").Count<1) {
            if (patientNotInvolvedInIncident) {
                eval.NV = NOTAPPLICABLE;
            }
            else {
                if (isInjury && NJAutoPopulateEmpty) eval.Value = "T75.8";
                else eval.NV = NOTRECORDED;
            }
            list.Add(eval);
        }
        else {
            foreach (string valueOld in db.GetValues("PR_INJURY_CAUSE.ICD10")) { //Find filter for valueOld, i.e., ICD10, etc.
                if (nemsisDataSet.Equals("NH")) {
                    DataRow[] neemsisTableResults = db.QueryCodeTable("pr_ext_nh_values_v3",
                        "nemsis_element='eInjury.01' and code='" + valueOld.Replace("'", "''") + "'",
                        "code");
                    if (neemsisTableResults.Length > 0) {
                        eval.Value = neemsisTableResults[0]["CODE"].ToString();
                    }
                }
                else if(nemsisDataSet.Equals("PA")) {
                    string PA_V3 = "PA_V3";
                    DataRow[] neemsisTableResults = db.QueryCodeTable("tb_nemsis3_injury_cause", 
                        "ID='" + valueOld.Replace("'", "''") + "'", PA_V3);
                    // A code absent from tb_nemsis3_injury_cause is skipped.
                    if(neemsisTableResults.Length > 0 && !String.IsNullOrEmpty(neemsisTableResults[0][PA_V3].ToString())) {
                        DataRow[] neemsisActualTableResults = db.QueryCodeTable("tb_nemsis3_injury_cause_ds",
                            "Dataset='PA' and CODE='" + neemsisTableResults[0][PA_V3].ToString().Replace("'", "''") + "'", "CODE");
                        if (neemsisActualTableResults.Length > 0) {
                            eval.Value = neemsisActualTableResults[0]["CODE"].ToString();
                        }
                    }
                }
                else if(nemsisDataSet.Substring(0,Math.Min(nemsisDataSet.Length,3)).Equals("CA-") || nemsisDataSet.Equals("CA")) {
                    DataRow[] neemsisTableResults = db.QueryCodeTable("tb_nemsis3_injury_cause",
                        "ID='" + valueOld.Replace("'", "''") + "'", "CEMSIS3");
                    if(neemsisTableResults.Length > 0 && !string.IsNullOrEmpty(neemsisTableResults[0]["CEMSIS3"].ToString())) {
                        // The CEMSIS3 value is placed in the filter unquoted, so it must be
                        // numeric for the query to parse.
                        DataRow[] neemsisActualTableResults = db.QueryCodeTable("pr_ext_cemsis3_injury", "ID=" + neemsisTableResults[0]["CEMSIS3"].ToString(), "ICD10");
                        if (neemsisActualTableResults.Length > 0) {
                            eval.Value = neemsisActualTableResults[0]["ICD10"].ToString();
                        }
                    }
                }
                else eval.Value = valueOld;
                // The same eval object is reused across iterations and replaced only after it is
                // added, so a value that does not map carries no entry into the list and the next
                // code starts from a fresh object.
                if (!string.IsNullOrEmpty(eval.Value)) {
                    list.Add(eval);
                    eval = new eInjuryEInjury01();
                }
                // This check runs inside the loop, so the error is logged once for each leading
                // code that fails to map, until one code succeeds.
                if (list.Count < 1)
                    db.LogError("Injury Cause(s) not allowed by your state. Please select at least one other value.");
            }
        }
        ret.eInjury01 = list.ToArray();
        if (dsContains("eInjury.02")) {
            List<eInjuryEInjury02> list2 = new List<eInjuryEInjury02>();
            eInjuryEInjury02 eval2 = new eInjuryEInjury02();
            // The marker order matters: not-applicable wins over not-reporting, and not-reporting
            // wins over not-recorded.
            if (patientNotInvolvedInIncident) {
                eval2.NV = NOTAPPLICABLE;
                list2.Add(eval2);
            }
            else if (db.SendNotReporting("eInjury.02")) {
                eval2.NV = NOTREPORTING;
                list2.Add(eval2);
            }
            else if (db.GetValues("PR_INJURY_MECH.CODE").Count < 1) {
                eval2.NV = NOTRECORDED;
                list2.Add(eval2);
            }
            else {
                foreach (string valueOld in db.GetValues("PR_INJURY_MECH.CODE")) {
                    if (!string.IsNullOrEmpty(db.StandardLookupByValue("TB_PRINJ_MECH", valueOld, "nemsis3", "ID"))) {
                        string valueNew = db.StandardLookupByValue("TB_PRINJ_MECH", valueOld, "nemsis3", "ID");
                        if (!string.IsNullOrEmpty(valueNew)) {
                            // The mapped value may itself be a null-value marker; it then goes
                            // into NV instead of being parsed as an enum "Item" name.
                            if (IsNull(valueNew))
                                eval2.NV = valueNew;
                            else eval2.Value = (MechanismOfInjury)EnumParse(typeof(MechanismOfInjury), "Item" + valueNew, true);
                            list2.Add(eval2);
                            eval2 = new eInjuryEInjury02();
                        }
                        else db.LogWarning("Injury Mechansim not mapped. Skipping in export.");
                    }
                }
            }
            if (list2.Count > 0) ret.eInjury02 = list2.ToArray();
        }
        List<eInjuryEInjury03> list3 = new List<eInjuryEInjury03>();
        eInjuryEInjury03 eval3 = new eInjuryEInjury03();
        if (patientNotInvolvedInIncident) {
            eval3.NV = NOTAPPLICABLE;
            list3.Add(eval3);
        }
        else if (db.GetValues("PR_INJURY_TRAUMA_CRITERIA.ID").Count < 1) {
            eval3.NV = NOTRECORDED;
            list3.Add(eval3);
        }
        else {
            foreach (string valueOld in db.GetValues("PR_INJURY_TRAUMA_CRITERIA.ID")) {
                string valueNew = db.StandardLookupByValue("tb_nemsis3_traumacriteria", valueOld, "nemsis3", "ID");
                if (IsNull(valueNew))
                    eval3.NV = valueNew;
                else
#if NEMSIS350
                    eval3.Value = (TraumaTriageCriteriaSteps1and2)EnumParse(typeof(TraumaTriageCriteriaSteps1and2), "Item" + valueNew, true);
#else
                    eval3.Value = (TraumaCenterCriteria)EnumParse(typeof(TraumaCenterCriteria), "Item" + valueNew, true);
#endif
                // customElements.Search takes mapToNemsis3 by ref, so it must be a variable and not a
                // literal.
                bool mapToNemsis3 = true;
                DataRow customElement = customElements.Search("eInjury.03", ref mapToNemsis3, null, null, null);
                if (customElement != null) {
                    List<string> done = new List<string>();
                    foreach (DataRow customRow in customElements.Values(customElement["ID"].ToString(), "")) {
                        // Each CORRELATIONID is used at most once per criterion. When several
                        // override rows match valueOld, the last one matched is the one that
                        // sticks on eval3.
                        if (!done.Contains(customRow["CORRELATIONID"]) && customRow["OVERRIDE_VALUE"].Equals(valueOld)) {
                            done.Add(customRow["CORRELATIONID"].ToString());
                            eval3.CorrelationID = customRow["CORRELATIONID"].ToString();
                        }
                    }
                }
                list3.Add(eval3);
                eval3 = new eInjuryEInjury03();
            }
        }
        ret.eInjury03 = list3.ToArray();

        List<eInjuryEInjury04> list4 = new List<eInjuryEInjury04>();
        eInjuryEInjury04 eval4 = new eInjuryEInjury04();
        if (patientNotInvolvedInIncident) {
            eval4.NV = NOTAPPLICABLE;
            list4.Add(eval4);
        }
        else if (db.GetValues("PR_MVI_IMPACT.ID").Count < 1) {
            eval4.NV = NOTRECORDED;
            list4.Add(eval4);
        }
        else {
            foreach (string valueOld in db.GetValues("PR_MVI_IMPACT.ID")) {
                string valueNew = db.StandardLookupByValue("tb_prmvi_impact", valueOld, "nemsis3", "ID");
                if (!string.IsNullOrEmpty(valueNew) && !IsNull(valueNew)) {
                    // A mapped value of "0" logs an error and the code is skipped.
                    if(valueNew.Equals("0")) { db.LogError("Risk Factor not mapped."); continue; }
                    else {
                        // A valueNew that has no row in tb_nemsis3_riskfact keeps its mapped
                        // value.
                        DataRow safetyRow = db.QueryCodeTable("tb_nemsis3_riskfact",
                            "NEMSIS3 = " + valueNew).FirstOrDefault();
                        // When a code-version column is set, the value is replaced by the
                        // version-specific code for NEMSIS3VERSION before the checks below.
                        if(safetyRow != null && !String.IsNullOrEmpty(safetyRow["NEMSIS3_CODE_VERSION"].ToString()))
                            valueNew = db.CodeVersionLookup(NEMSIS3VERSION,
                                safetyRow["NEMSIS3_CODE_VERSION"].ToString(), "");
                    }
                }
                // A lookup result of "-1" is sent as not-applicable instead of being parsed.
                if(valueNew.Equals("-1")) eval4.NV = NOTAPPLICABLE;
                else if (IsNull(valueNew))
                    eval4.NV = valueNew;
                else
#if NEMSIS350
                    eval4.Value = (TraumaTriageCriteriaSteps3and4)EnumParse(typeof(TraumaTriageCriteriaSteps3and4), "Item" + valueNew, true);
#else
                    eval4.Value = (VehicularInjuryIndicators)EnumParse(typeof(VehicularInjuryIndicators), "Item" + valueNew, true);
#endif

                list4.Add(eval4);
                eval4 = new eInjuryEInjury04();
            }
        }
        if (list4.Count > 0) ret.eInjury04 = list4.ToArray();
        if (dsContains("eInjury.05")) {
            if (!string.IsNullOrEmpty(db.GetValue("PR_MVI.vehicle_impact_site")))
                ret.eInjury05 = db.GetValue("PR_MVI.vehicle_impact_site");
        }
        if (dsContains("eInjury.06")) {
            if (!string.IsNullOrEmpty(db.GetValue("PR_MVI.PT_LOC_IN_VEHICLE"))) {
                ret.eInjury06 = (SeatRowLocation)EnumParse(typeof(SeatRowLocation),
                    db.NEMSISLookup("PR_MVI.PT_LOC_IN_VEHICLE", "nemsis3"), true);
                ret.eInjury06Specified = true;
            }
            else ret.eInjury06Specified = false;
        }
        if (dsContains("eInjury.07")) {
            List<eInjuryEInjury07> list5 = new List<eInjuryEInjury07>();
            eInjuryEInjury07 eval5 = new eInjuryEInjury07();
            if (patientNotInvolvedInIncident) {
                eval5.NV = NOTAPPLICABLE;
                list5.Add(eval5);
            }
            else if (db.GetValues("V_PR_MVI_SAFETY.ID.AIRBAG=0").Count<1) {
                // The AR dataset reports missing safety equipment as the value None instead of a
                // not-recorded marker.
#if NEMSIS350
                if (nemsisDataSet.Equals("AR")) eval5.Value = UseOfOccupantSafetyEquipment.Item2907015;
#else
                if (nemsisDataSet.Equals("AR")) eval5.Value = UseOfOccupantSafetyEquipment.None;
#endif
                else eval5.NV = NOTRECORDED;
                list5.Add(eval5);
            }
            else {

                foreach (string valueOld in db.GetValues("V_PR_MVI_SAFETY.ID.AIRBAG=0")) {
                    string valueNew = db.StandardLookupByValue("TB_PRMVI_SAFETY", valueOld, "nemsis3", "ID");
                    if (IsNull(valueNew))
                        eval5.NV = valueNew;
                    else
                        eval5.Value = (UseOfOccupantSafetyEquipment)EnumParse(typeof(UseOfOccupantSafetyEquipment), "Item" + valueNew, true);
                    list5.Add(eval5);
                    eval5 = new eInjuryEInjury07();
                }
            }
            ret.eInjury07 = list5.ToArray();
        }
        if (dsContains("eInjury.08")) {
            if (db.GetValues("PR_MVI_AIRBAG.ID").Count > 0) {
                bool airbagsNotApplicable = false;
                List<eInjuryEInjury08> list6 = new List<eInjuryEInjury08>();
                foreach (string valueOld in db.GetValues("PR_MVI_AIRBAG.ID")) {
                    string valueNew = db.StandardLookupByValue("tb_prmvi_airbag", valueOld, "nemsis3", "ID");
                    // The check uses the raw local ID -10, not the mapped value, so it detects the
                    // not-applicable choice even when that choice maps to nothing.
                    if (valueOld.Equals("-10"))
                        airbagsNotApplicable = true;
                    if (!string.IsNullOrEmpty(valueNew) && !IsNull(valueNew)) {
                        eInjuryEInjury08 eval6 = new eInjuryEInjury08();
                        eval6.Value = (AirbagDeployment)EnumParse(typeof(AirbagDeployment), "Item" + valueNew, true);
                        list6.Add(eval6);
                    }
                }
                // This relies on ret.eInjury06Specified, which is set only when eInjury.06 is in
                // the dataset. eInjury.06 must therefore be processed before this block.
                if (nemsisDataSet.Equals("NY") && 
                    list6.Count<1 && ret.eInjury06Specified && airbagsNotApplicable) {
                    // NY requires that when airbag NV is selected, eInjury.08 must not be blank
                    eInjuryEInjury08 eval6 = new eInjuryEInjury08();
#if NEMSIS350
                    eval6.Value = AirbagDeployment.Item2908009;
#else
                    eval6.Value = AirbagDeployment.Airbags_not_applicable_to_vehicle;
#endif
                    list6.Add(eval6);
                }
                if (list6.Count > 0) ret.eInjury08 = list6.ToArray();
            }
        }
        if (dsContains("eInjury.09")) {
            string unit = db.GetValue("PR_INJURY.FALL_UNITS");
            // Only feet, or a missing unit, is exported. The height is cut toward zero, so 12.9
            // becomes "12"; a value that does not parse is dropped without any message.
            if ((string.IsNullOrEmpty(unit) || unit.Equals("FT")) && !string.IsNullOrEmpty(db.GetValue("PR_INJURY.FALL_HEIGHT"))) {
                if (decimal.TryParse(db.GetValue("PR_INJURY.FALL_HEIGHT"), out decimal height)) ret.eInjury09 = decimal.ToInt32(height).ToString();
            }
        }
        if (dsContains("eInjury.10")) {
            if (db.GetValues("V_PR_MVI_SAFETY.V3OSHA.NEMSIS3_OSHA>0").Count > 0) {
                List<eInjuryEInjury10> list7 = new List<eInjuryEInjury10>();
                foreach (string valueOld in db.GetValues("V_PR_MVI_SAFETY.V3OSHA.NEMSIS3_OSHA>0")) {
                    eInjuryEInjury10 eval7 = new eInjuryEInjury10();
                    // The source view already holds NEMSIS codes (NEMSIS3_OSHA>0), so no lookup
                    // table is used here.
                    eval7.Value = (EquipmentUsed)EnumParse(typeof(EquipmentUsed), "Item" + valueOld, true);
                    list7.Add(eval7);
                }
                ret.eInjury10 = list7.ToArray();
            }
        }
        ret.eInjuryCollisionGroup = CollisionInformation();
        return ret;
    }

    public eInjuryEInjuryCollisionGroup CollisionInformation() {
        eInjuryEInjuryCollisionGroup ret = new eInjuryEInjuryCollisionGroup();
        if (dsContains("eInjury.11") && !string.IsNullOrEmpty(db.GetValue("PR_MVI.ACN_COMPANY")))
            ret.eInjury11 = Format("eInjury.11", db.GetValue("PR_MVI.ACN_COMPANY"));
        if (dsContains("eInjury.12") && !string.IsNullOrEmpty(db.GetValue("PR_MVI.ACN_INCIDENT_ID")))
            ret.eInjury12 = Format("eInjury.12", db.GetValue("PR_MVI.ACN_INCIDENT_ID"));
        if (dsContains("eInjury.13")) {
            List<eInjuryEInjuryCollisionGroupEInjury13> elist = new List<eInjuryEInjuryCollisionGroupEInjury13>();
            foreach (DataRow row in db.GetRows("PR_MVI_ACN_CALLBACK", "", "")) {
                eInjuryEInjuryCollisionGroupEInjury13 eval13 = new eInjuryEInjuryCollisionGroupEInjury13();
                eval13.Value = row["PHONE_NUMBER"].ToString();
                if (!string.IsNullOrEmpty(row["NEMSIS3"].ToString())) {
                    eval13.PhoneNumberTypeSpecified = true;
                    eval13.PhoneNumberType = (PhoneNumberType)EnumParse(typeof(PhoneNumberType), "Item" + row["NEMSIS3"].ToString(), true);
                }
                else eval13.PhoneNumberTypeSpecified = false;
                elist.Add(eval13);
            }
            ret.eInjury13 = elist.ToArray();
        }
        if (dsContains("eInjury.14") && !string.IsNullOrEmpty(db.GetValue("PR_MVI.ACN_DT_INCIDENT"))) {
            ret.eInjury14 = TZString(db.GetValue("PR_MVI.ACN_DT_INCIDENT"));
            ret.eInjury14Specified = true;
        }
        else ret.eInjury14Specified = false;
        // Both latitude and longitude must be present. They are joined as "lat,long" before
        // formatting, for example "40.1,-75.2".
        if (dsContains("eInjury.15") && !string.IsNullOrEmpty(db.GetValue("PR_MVI.ACN_LATITUDE")) && !db.GetValue("PR_MVI.ACN_LONGITUDE").Equals("")) {
            ret.eInjury15 = Format("eInjury.15", db.GetValue("PR_MVI.ACN_LATITUDE") + "," + db.GetValue("PR_MVI.ACN_LONGITUDE"));
        }
        if (dsContains("eInjury.16") && !string.IsNullOrEmpty(db.GetValue("PR_MVI.ACN_VEHICLE_TYPE_ID")))
            ret.eInjury16 = db.StandardLookup("PR_MVI.ACN_VEHICLE_TYPE_ID", "NAME").ToString();
        if (dsContains("eInjury.17") && !string.IsNullOrEmpty(db.GetValue("PR_MVI.ACN_VEHICLE_MFG")))
            ret.eInjury17 = db.GetValue("PR_MVI.ACN_VEHICLE_MFG").ToString();
        if (dsContains("eInjury.18") && !string.IsNullOrEmpty(db.GetValue("PR_MVI.ACN_VEHICLE_MAKE")))
            ret.eInjury18 = db.GetValue("PR_MVI.ACN_VEHICLE_MAKE").ToString();
        if (dsContains("eInjury.19") && !string.IsNullOrEmpty(db.GetValue("PR_MVI.ACN_VEHICLE_MODEL")))
            ret.eInjury19 = db.GetValue("PR_MVI.ACN_VEHICLE_MODEL").ToString();
        if (dsContains("eInjury.20") && !string.IsNullOrEmpty(db.GetValue("PR_MVI.ACN_VEHICLE_YEAR")))
            ret.eInjury20 = db.GetValue("PR_MVI.ACN_VEHICLE_YEAR").ToString();
        string PR_MVI_ACN_MULTIPLE_IMPACT = db.GetValue("PR_MVI.ACN_MULTIPLE_IMPACT");
        // Only stored values of "1" or "0" are exported; anything else leaves eInjury.21
        // unspecified.
        if (dsContains("eInjury.21") && !string.IsNullOrEmpty(PR_MVI_ACN_MULTIPLE_IMPACT)
            && (PR_MVI_ACN_MULTIPLE_IMPACT.ToString().Equals("1") || PR_MVI_ACN_MULTIPLE_IMPACT.ToString().Equals("0"))) {
            ret.eInjury21 = (YesNoValues)EnumParse(typeof(YesNoValues), db.NEMSISLookup("PR_MVI.ACN_MULTIPLE_IMPACT", "nemsis3"), true);
            ret.eInjury21Specified = true;
        }
        else ret.eInjury21Specified = false;
        if (dsContains("eInjury.22")) {
            List<eInjuryEInjuryCollisionGroupEInjury22> elist = new List<eInjuryEInjuryCollisionGroupEInjury22>();
            foreach (DataRow row in db.GetRows("PR_MVI_ACN_DELTAV", "", "")) {
                eInjuryEInjuryCollisionGroupEInjury22 eval22 = new eInjuryEInjuryCollisionGroupEInjury22();
                eval22.Value = row["FORCE"].ToString();
                if (!string.IsNullOrEmpty(row["UNIT"].ToString())) {
                    eval22.VelocityUnit = (VelocityUnits)EnumParse(typeof(VelocityUnits), "Item" + row["UNIT"].ToString(), true);
                    eval22.VelocityUnitSpecified = true;
                }
                else eval22.VelocityUnitSpecified = false;
                // SEQ becomes the ordinal attribute, which keeps multiple delta-velocity readings
                // in order.
                eval22.DeltaVelocityOrdinal = row["SEQ"].ToString();
                elist.Add(eval22);
            }
            if (elist.Count > 0) ret.eInjury22 = elist.ToArray();
        }
        if (dsContains("eInjury.23") && !string.IsNullOrEmpty(db.GetValue("PR_MVI.ACN_INJURY_PROBABILITY"))) {
            ret.eInjury23 = (YesNoValues)EnumParse(typeof(YesNoValues), db.NEMSISLookup("PR_MVI.ACN_INJURY_PROBABILITY", "nemsis3").ToString(), true);
            ret.eInjury23Specified = true;
        }
        else ret.eInjury23Specified = false;
        if (dsContains("eInjury.24") && !string.IsNullOrEmpty(db.GetValue("PR_MVI.ACN_PRINCIPAL_FORCE"))) {
            ret.eInjury24 = (db.GetValue("PR_MVI.ACN_PRINCIPAL_FORCE")).ToString();
        }
        if (dsContains("eInjury.25") && !string.IsNullOrEmpty(db.GetValue("PR_MVI.ACN_ROLLOVER"))) {
            ret.eInjury25 = (ACNYesNoType)EnumParse(typeof(ACNYesNoType), db.GetValue("PR_MVI.ACN_ROLLOVER").ToString(), true);
            ret.eInjury25Specified = true;
        }
        else ret.eInjury25Specified = false;
        List<eInjuryEInjuryCollisionGroupEInjurySeatGroup> seatList = new List<eInjuryEInjuryCollisionGroupEInjurySeatGroup>();
        // Seat groups are exported whether or not any seat element is in the dataset; SeatGroup
        // checks each element on its own.
        foreach (DataRow sgRow in db.GetRows("PR_MVI_ACN_SEAT_GROUP", "", ""))
            seatList.Add(SeatGroup(sgRow));
        if (seatList.Count > 0) ret.eInjurySeatGroup = seatList.ToArray();
        return ret;
    }

    /// <summary>
    /// Builds one ACN seat group from a single PR_MVI_ACN_SEAT_GROUP row. Each element is included
    /// only when the dataset contains it and the column is not blank.
    /// </summary>
    public eInjuryEInjuryCollisionGroupEInjurySeatGroup SeatGroup(DataRow sgRow) {
        eInjuryEInjuryCollisionGroupEInjurySeatGroup ret = new eInjuryEInjuryCollisionGroupEInjurySeatGroup();
        if (dsContains("eInjury.26")) {
            if (!string.IsNullOrEmpty(sgRow["SEAT_LOCATION"].ToString())) {
                eInjuryEInjuryCollisionGroupEInjurySeatGroupEInjury26 eval26 = new eInjuryEInjuryCollisionGroupEInjurySeatGroupEInjury26();
                eval26.Value = (SeatLocation)EnumParse(typeof(SeatLocation), "Item" + sgRow["SEAT_LOCATION"].ToString(), true);
                ret.eInjury26 = eval26;
            }
        }
        if (dsContains("eInjury.27") && !string.IsNullOrEmpty(sgRow["SEAT_OCCUPIED"].ToString())) {
            ret.eInjury27 = (ACNYesNoType)EnumParse(typeof(ACNYesNoType), sgRow["SEAT_OCCUPIED"].ToString(), true);
            ret.eInjury27Specified = true;
        }
        else ret.eInjury27Specified = false;
        if (dsContains("eInjury.28") && !string.IsNullOrEmpty(sgRow["SEATBELT_USE"].ToString())) {
            ret.eInjury28 = (ACNYesNoType)EnumParse(typeof(ACNYesNoType), sgRow["SEATBELT_USE"].ToString(), true);
            ret.eInjury28Specified = true;
        }
        else ret.eInjury28Specified = false;
        if (dsContains("eInjury.29") && !string.IsNullOrEmpty(sgRow["AIRBAG_DEPLOYED"].ToString())) {
            ret.eInjury29 = (ACNYesNoType)EnumParse(typeof(ACNYesNoType), sgRow["AIRBAG_DEPLOYED"].ToString(), true);
            ret.eInjury29Specified = true;
        }
        else ret.eInjury29Specified = false;
        return ret;
    }

    /// <summary>
    /// Returns one result group for each configured result type whose mapped lab column exists in
    /// labRow and is not blank after trimming.
    /// </summary>
    public List<eLabsELabsLabGroupELabsLabResultGroup> ResultGroup(DataRow labRow) {
        List<eLabsELabsLabGroupELabsLabResultGroup> ret = new List<eLabsELabsLabGroupELabsLabResultGroup>();
        foreach (DataRow resultTypeRow in db.QueryCodeTable("TB_NEMSIS3_LAB_RESULTTYPE").Rows) {
            eLabsELabsLabGroupELabsLabResultGroup resultGroup = new eLabsELabsLabGroupELabsLabResultGroup();
            string resultTypeLabsField = resultTypeRow["LABS_COLUMNNAME"].ToString();
            string resultTypeValueOld = resultTypeRow["NEMSIS3"].ToString();
            string resultTypeID = resultTypeRow["ID"].ToString();
            if (!String.IsNullOrEmpty(resultTypeLabsField) && labRow.Table.Columns.Contains(resultTypeLabsField)
                && !string.IsNullOrEmpty(labRow[resultTypeLabsField].ToString().Trim())) {
                string filter = "ID = " + resultTypeID;
                String valueNew = GetNemsisCodeBasedOnNemsisCodeVersion(resultTypeValueOld,
                    "TB_NEMSIS3_LAB_RESULTTYPE", filter);
                // A result type whose code version maps to "-1" is left out of the export for this
                // version.
                if(valueNew.Equals("-1")) {
                    continue;
                }
                resultGroup.eLabs03 = (LaboratoryResultType)EnumParse(typeof(LaboratoryResultType), "Item" + valueNew, true);
                resultGroup.eLabs03Specified = true;
                resultGroup.eLabs04 = labRow[resultTypeLabsField].ToString();
                ret.Add(resultGroup);
            }
        }
        return ret;
    }

    /// <summary>
    /// Always returns exactly one image group. When IMAGING_ID is empty, that group is sent with
    /// eLabs05 unspecified.
    /// </summary>
    public List<eLabsELabsLabGroupELabsLabImageGroup> ImageGroup(DataRow resultRow, string seq, bool processAttachments) {
        List<eLabsELabsLabGroupELabsLabImageGroup> ret = new List<eLabsELabsLabGroupELabsLabImageGroup>();
        eLabsELabsLabGroupELabsLabImageGroup i = new eLabsELabsLabGroupELabsLabImageGroup();
        if (!string.IsNullOrEmpty(resultRow["IMAGING_ID"].ToString())) {

            i.eLabs05 = (ImagingStudyType)EnumParse(typeof(ImagingStudyType),
                db.NEMSISLookupByValue("TB_NEMSIS3_IMAGING_STUDYTYPE", resultRow["IMAGING_ID"].ToString(), "nemsis3"), true);
            i.eLabs05Specified = true;
            i.eLabs06 = Format("eLabs.06", resultRow["RESULTS"].ToString());

            List<eLabsELabsLabGroupELabsLabImageGroupELabsWaveformGraphicGroup> wlist = new List<eLabsELabsLabGroupELabsLabImageGroupELabsWaveformGraphicGroup>();
            foreach (DataRow wRow in db.GetRows("V_PR_NEMSIS_LAB_WAVEFORMS", "SEQ=" + seq, "")) {
                eLabsELabsLabGroupELabsLabImageGroupELabsWaveformGraphicGroup wgroup = new eLabsELabsLabGroupELabsLabImageGroupELabsWaveformGraphicGroup();
                // The file extension without its dot becomes eLabs07; GetBase64ByteArray receives
                // it by ref and can replace it, for example when zipAttachments is set.
                String eElabs07 = Path.GetExtension(wRow["NAME"].ToString()).Replace(".", "");
                // Waveform contents are encoded only when attachments are enabled; otherwise only
                // the type is exported.
                if (processAttachments && wRow["CONTENTS"] != null && !DBNull.Value.Equals(wRow["CONTENTS"]))
                    wgroup.eLabs08 = db.GetBase64ByteArray(wRow["CONTENTS"], ref eElabs07, wRow["NAME"].ToString(), zipAttachments);
                wgroup.eLabs07 = eElabs07;
                wlist.Add(wgroup);
            }
            if (wlist.Count > 0) i.eLabsWaveformGraphicGroup = wlist.ToArray();
        }
        else i.eLabs05Specified = false;
        ret.Add(i);
        return ret;
    }

    public eLabsELabsLabGroup[] Labs() {
        List<eLabsELabsLabGroup> list = new List<eLabsELabsLabGroup>();
        bool processAttachments = false;
        if(db.GetValue("DATASET_SETTINGS.NEMSIS3_EXPORT_LAB_ATTACHMENTS").Equals("1")) processAttachments = true;

        foreach (DataRow labRow in db.GetRows("V_PR_NEMSIS_LABS", "", "")) {
            eLabsELabsLabGroup eval = new eLabsELabsLabGroup();
            // PTA is added to the filter only when it is present, so labs taken prior to arrival
            // are matched separately from the others that share the same SEQ.
            string where = string.Format("SEQ = {0}", labRow["SEQ"]);
            if (!string.IsNullOrEmpty(labRow["PTA"].ToString())) {
                where += string.Format(" AND PTA = {0}", labRow["PTA"]);
            }
            DataRow[] results = db.GetRows("PR_LABS", where, "");
            if (dsContains("eLabs.01") && !string.IsNullOrEmpty(labRow["DT"].ToString())) {
                eval.eLabs01 = TZString(labRow["DT"].ToString());
                eval.eLabs01Specified = true;
            }
            else eval.eLabs01Specified = false;
            if (dsContains("eLabs.02")) {
                // Only a PTA of 1 counts as Yes; an empty PTA or any other number gives No.
                if (!string.IsNullOrEmpty(labRow["PTA"].ToString()) && Convert.ToInt32(labRow["PTA"]) == 1) {
#if NEMSIS350
                    eval.eLabs02 = YesNoValues.Item9923003;
#else
                    eval.eLabs02 = YesNoValues.Yes;
#endif
                } else {
#if NEMSIS350
                    eval.eLabs02 = YesNoValues.Item9923001;
#else
                    eval.eLabs02 = YesNoValues.No;
#endif
                }
                eval.eLabs02Specified = true;
            }
            else eval.eLabs02Specified = false;
            if (results.Length > 0) {
                // Only the first matching PR_LABS row is read for results.
                List<eLabsELabsLabGroupELabsLabResultGroup> resultList = ResultGroup(results.First());
                if (resultList.Count > 0) eval.eLabsLabResultGroup = resultList.ToArray();
            }
            // Imaging groups are built only when the dataset setting equals "1".
            if (processAttachments) {
                DataRow[] imaging = db.GetRows("PR_IMAGING", where, "");
                if(imaging.Length > 0) {
                    List<eLabsELabsLabGroupELabsLabImageGroup> iList = ImageGroup(imaging.First(), labRow["SEQ"].ToString(), processAttachments);
                    if (iList.Count > 0) eval.eLabsLabImageGroup = iList.ToArray();
                }
            }
            list.Add(eval);
        }
        
        return list.ToArray();
    }

    /// <summary>
    /// Returns a table with the schema of PR_PROCEDURES that holds only the Medication rows. When
    /// there are no procedure rows at all, the table has no columns.
    /// </summary>
    private DataTable LoadPCRMedications() {
        DataTable dt = new DataTable();

        foreach(DataRow pr_row in db.GetRows("PR_PROCEDURES", "", "")) {
            // Clone copies the schema without any rows, so ItemArray below lines up with the same
            // columns.
            dt = pr_row.Table.Clone();
            break;
        }

        foreach (DataRow pr_row in db.GetRows("PR_PROCEDURES", "PROCEDURE='Medication'", "")) {
            dt.Rows.Add(pr_row.ItemArray);
        }
        return dt;
    }
    /// <summary>
    /// Copies the identifying, timing and audit fields from procRow into newMedRow and fills the
    /// medication fields. newMedRow must already have the PR_PROCEDURES columns.
    /// </summary>
    internal DataRow CreatePCRMedicationRow(string medicationName, string dose, string doseUnit, 
        string route, DataRow procRow, DataRow newMedRow) {

        /* Set proper values back into the PCRMedRow */
        newMedRow["EVENTID"] = procRow["EVENTID"];
        newMedRow["PRID"] = procRow["PRID"];
        newMedRow["SEQ"] = procRow["SEQ"];
        newMedRow["ID"] = procRow["ID"];
        newMedRow["S"] = procRow["S"];
        newMedRow["U"] = procRow["U"];
        newMedRow["DT"] = procRow["DT"];
        newMedRow["PTA"] = procRow["PTA"];
        newMedRow["CONSULT_EVENTID"] = procRow["CONSULT_EVENTID"];
        newMedRow["ENTERED_BY"] = procRow["ENTERED_BY"];
        newMedRow["ROLE_PERFORMED"] = procRow["ROLE_PERFORMED"];
        newMedRow["RESPONSE"] = procRow["RESPONSE"];
        newMedRow["INSERT_TS"] = procRow["INSERT_TS"];
        newMedRow["PROCEDURE"] = "Medication";
        newMedRow["FIELD4"] = null;
        newMedRow["FIELD1"] = dose;
        // The dose unit and medication are looked up by name and stored as IDs, and the lookup
        // result is written whatever it returns.
        newMedRow["FIELD6"] = db.StandardLookupByValue("TB_NHTSA_DOSEUNIT", doseUnit, "ID", "NAME");
        newMedRow["FIELD2"] = route;
        newMedRow["FIELD3"] = db.StandardLookupByValue("TB_MEDS", medicationName, "ID", "NAME");

        return newMedRow;
    }
}
