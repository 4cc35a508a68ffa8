public partial class evteZaPCR : nemsis334ems.NorraTiaSetHeaderPatientCareReport {

    /// <summary>
    /// Builds the eInjury group for one patient care report from the current record in db. Elements
    /// .01 to .10 are filled in order, then the collision group comes from CollisionInformation.
    /// The eInjury.08 NY rule reads eInjury06Specified, so the eInjury.06 block has to run before
    /// it. Most list elements reuse one working object per list. It is added to the list and then
    /// replaced with a fresh instance, so stored entries are never overwritten by the next
    /// iteration.
    /// </summary>
    public nemsis334ems.eInjury Injury(DispatchUtil dispatchUtil) {
        nemsis334ems.eInjury eInjuryGroup = new nemsis334ems.eInjury();
        // Computed once and shared by .01, .02, .03, .04 and .07, so a record where dispatchUtil
        // reports injury as not applicable gets NOTAPPLICABLE in each of those elements, whatever
        // values are stored.
        bool injuryNotApplicable = !dispatchUtil.InjuryApplicable();
        // eInjury.01
        System.Collections.Generic.List<nemsis334ems.eInjuryEInjury01> eInjury01List = new System.Collections.Generic.List<nemsis334ems.eInjuryEInjury01>();
        nemsis334ems.eInjuryEInjury01 eInjury01 = new nemsis334ems.eInjuryEInjury01();
        // With no cause codes recorded there are three outcomes. Not applicable wins first. A
        // fixed code is written only when both isInjury and NJAutoPopulateEmpty are true.
        // Otherwise the element is NOTRECORDED. In every case exactly one entry is added.
        if ((db.GetValues("PR_INJURY_CAUSE.ICD10").Count < 1)) {
            if (injuryNotApplicable) {
                eInjury01.NV = NOTAPPLICABLE;
            }
            else if ((isInjury && NJAutoPopulateEmpty)) {
                // The literal is written to Value as it stands. No table lookup or dataset check
                // is done on it.
                eInjury01.Value = "T75.8";
            }
            else {
                eInjury01.NV = NOTRECORDED;
            }
            eInjury01List.Add(eInjury01);
        }
        else {
            // Each recorded ICD-10 cause is translated according to nemsisDataSet. When a
            // translation finds no row, eInjury01.Value stays empty and the cause is dropped by
            // the check below.
            foreach (string injuryCauseICD in db.GetValues("PR_INJURY_CAUSE.ICD10")) {
                // NH keeps the ICD-10 code itself. It is only verified against the NH extension
                // table, and the CODE of the first matching row is written.
                if (nemsisDataSet.Equals("NH")) {
                    System.Data.DataRow[] rows = db.QueryCodeTable("pr_ext_nh_values_v3", ("nemsis_element=\'eInjury.01\' " 
                                    + ("and code=\'" + (EscapeFilterValue(injuryCauseICD) + "\'"))), "code");
                    if ((rows.Length != 0)) {
                        eInjury01.Value = rows[0]["CODE"].ToString();
                    }
                }
                else if (nemsisDataSet.Equals("PA")) {
                    // PA is a two-step mapping. The ICD-10 ID is first mapped to its PA_V3 column
                    // in the cause table. That value must then exist as a CODE for Dataset PA in
                    // the dataset table.
                    string column_name = "PA_V3";
                    System.Data.DataRow[] causeRow = db.QueryCodeTable("tb_nemsis3_injury_cause", ("ID=\'" 
                                    + (EscapeFilterValue(injuryCauseICD) + "\'")), column_name, false);
                    // An ICD-10 code that has no row in tb_nemsis3_injury_cause is skipped.
                    if ((causeRow.Length != 0) && (string.IsNullOrEmpty(causeRow[0][column_name].ToString()) == false)) {
                        System.Data.DataRow[] rows = db.QueryCodeTable("tb_nemsis3_injury_cause_ds", ("Dataset=\'PA\' " 
                                        + ("and CODE=\'" 
                                        + (EscapeFilterValue(causeRow[0][column_name].ToString()) + "\'"))), "CODE");
                        if ((rows.Length != 0)) {
                            eInjury01.Value = rows[0]["CODE"].ToString();
                        }
                    }
                }
                else if ((nemsisDataSet.Substring(0, System.Math.Min(nemsisDataSet.Length, 3)).Equals("CA-") 
                            || nemsisDataSet.Equals("CA"))) {
                    // Substring with Math.Min keeps short names from throwing. "CA-LA" yields
                    // "CA-" and matches the prefix test. "CA" yields "CA" and is caught by the
                    // exact test. "C" yields "C" and matches neither. The CEMSIS3 value is then
                    // used unquoted as a numeric ID into pr_ext_cemsis3_injury, whose ICD10 column
                    // becomes the exported value.
                    System.Data.DataRow[] causeRow = db.QueryCodeTable("tb_nemsis3_injury_cause", ("ID=\'" 
                                    + (EscapeFilterValue(injuryCauseICD) + "\'")), "CEMSIS3");
                    if ((causeRow.Length != 0) && (string.IsNullOrEmpty(causeRow[0]["CEMSIS3"].ToString()) == false)) {
                        System.Data.DataRow[] rows = db.QueryCodeTable("pr_ext_cemsis3_injury", ("ID=" 
                                        + (causeRow[0]["CEMSIS3"].ToString() + "")), "ICD10");
                        if ((rows.Length != 0)) {
                            eInjury01.Value = rows[0]["ICD10"].ToString();
                        }
                    }
                }
                else {
                    // Any other dataset exports the recorded ICD-10 code unchanged.
                    eInjury01.Value = injuryCauseICD;
                }
                // only add if we have a valid value
                if ((string.IsNullOrEmpty(eInjury01.Value) == false)) {
                    // A fresh object is created only after a successful add. A dropped cause
                    // leaves the working object with an empty Value, so the next cause starts from
                    // a clean state.
                    eInjury01List.Add(eInjury01);
                    eInjury01 = new nemsis334ems.eInjuryEInjury01();
                }
                // cannot have empty list
                if ((eInjury01List.Count < 1)) {
                    // This check runs inside the loop, once per cause, for as long as nothing has
                    // been added. If the first two causes both fail to map, the error is logged
                    // twice. Once any cause is added, no further error is logged.
                    db.LogError("Injury Cause(s) not allowed by your state. Please select at least one other value.");
                }
            }
        }
        // When every recorded cause was dropped, the array is empty rather than null.
        eInjuryGroup.eInjury01 = eInjury01List.ToArray();
        // eInjury.02
        // notes: can have multiple values
        if (dsContains("eInjury.02")) {
            System.Collections.Generic.List<nemsis334ems.eInjuryEInjury02> eInjury02List = new System.Collections.Generic.List<nemsis334ems.eInjuryEInjury02>();
            nemsis334ems.eInjuryEInjury02 eInjury02 = new nemsis334ems.eInjuryEInjury02();
            if (injuryNotApplicable) {
                eInjury02.NV = NOTAPPLICABLE;
                eInjury02List.Add(eInjury02);
            }
            else if (db.SendNotReporting("eInjury.02")) {
                eInjury02.NV = NOTREPORTING;
                eInjury02List.Add(eInjury02);
            }
            else if ((db.GetValues("PR_INJURY_MECH.CODE").Count < 1)) {
                eInjury02.NV = NOTRECORDED;
                eInjury02List.Add(eInjury02);
            }
            else {
                foreach (string mechanismID in db.GetValues("PR_INJURY_MECH.CODE")) {
                    // A mechanism whose nemsis3 lookup is empty is skipped silently, so the list
                    // can end up shorter than the recorded values.
                    if ((string.IsNullOrEmpty(db.StandardLookupByValue("TB_PRINJ_MECH", mechanismID, "nemsis3", "ID")) == false)) {
                        string nemsisCode = db.StandardLookupByValue("TB_PRINJ_MECH", mechanismID, "nemsis3", "ID");
                        if ((string.IsNullOrEmpty(nemsisCode) == false)) {
                            // A looked-up code that IsNull accepts is a null-value code. It goes
                            // into NV instead of Value, still as its own list entry.
                            if (IsNull(nemsisCode)) {
                                eInjury02.NV = nemsisCode;
                            }
                            else {
                                // Enum members are named by the code with an "Item" prefix. A
                                // mapped code "1234" is parsed as "Item1234", ignoring case.
                                eInjury02.Value = ((nemsis334ems.MechanismOfInjury)(EnumParse(typeof(nemsis334ems.MechanismOfInjury), ("Item" + nemsisCode), true)));
                            }
                            eInjury02List.Add(eInjury02);
                            eInjury02 = new nemsis334ems.eInjuryEInjury02();
                        }
                        else {
                            db.LogWarning("Injury Mechansim not mapped. Skipping in export.");
                        }
                    }
                }
            }
            // The element is left unset when no mechanism produced an entry. The other eInjury.02
            // branches always add exactly one.
            if ((eInjury02List.Count > 0)) {
                eInjuryGroup.eInjury02 = eInjury02List.ToArray();
            }
        }
        // eInjury.03
        // notes: can have multiple values
        System.Collections.Generic.List<nemsis334ems.eInjuryEInjury03> eInjury03List = new System.Collections.Generic.List<nemsis334ems.eInjuryEInjury03>();
        nemsis334ems.eInjuryEInjury03 eInjury03 = new nemsis334ems.eInjuryEInjury03();
        // Unlike .02, eInjury.03 is not gated by dsContains, so it is always written for every
        // dataset.
        if (injuryNotApplicable) {
            eInjury03.NV = NOTAPPLICABLE;
            eInjury03List.Add(eInjury03);
        }
        else if ((db.GetValues("PR_INJURY_TRAUMA_CRITERIA.ID").Count < 1)) {
            eInjury03.NV = NOTRECORDED;
            eInjury03List.Add(eInjury03);
        }
        else {
            foreach (string traumaCriteriaID in db.GetValues("PR_INJURY_TRAUMA_CRITERIA.ID")) {
                // Each trauma criteria ID is mapped to its nemsis3 code. There is no empty-string
                // check here, so the value goes straight into IsNull or EnumParse.
                string nemsisCode = db.StandardLookupByValue("tb_nemsis3_traumacriteria", traumaCriteriaID, "nemsis3", "ID");
                if (IsNull(nemsisCode)) {
                    eInjury03.NV = nemsisCode;
                }
                else {
                    eInjury03.Value = ((nemsis334ems.TraumaCenterCriteria)(EnumParse(typeof(nemsis334ems.TraumaCenterCriteria), ("Item" + nemsisCode), true)));
                }
                // protcol data
                bool no_response = true;
                // customElements.Search looks up a custom element configured for eInjury.03. A
                // null row means none is configured, and CorrelationID stays unset.
                System.Data.DataRow protocolDataRow = customElements.Search("eInjury.03", ref no_response);
                if ((protocolDataRow != null)) {
                    System.Collections.Generic.List<string> appliedCorrelations = new System.Collections.Generic.List<string>();
                    // Every protocol value whose OVERRIDE_VALUE equals this criteria ID sets
                    // CorrelationID. Correlations already applied for this criterion are skipped.
                    // When several distinct correlations match, the last one wins.
                    // appliedCorrelations is recreated per criterion, so it does not carry over
                    // between entries.
                    foreach (System.Data.DataRow protocolData in customElements.Values(protocolDataRow["ID"].ToString())) {
                        if ((System.Linq.Enumerable.Contains<object>(appliedCorrelations, protocolData["CORRELATIONID"]) == false)) {
                            if ((protocolData["OVERRIDE_VALUE"].Equals(traumaCriteriaID) == true)) {
                                appliedCorrelations.Add(protocolData["CORRELATIONID"].ToString());
                                eInjury03.CorrelationID = protocolData["CORRELATIONID"].ToString();
                            }
                        }
                    }
                }
                // Every recorded criterion produces one entry, whether it went to NV or Value.
                eInjury03List.Add(eInjury03);
                eInjury03 = new nemsis334ems.eInjuryEInjury03();
            }
        }
        eInjuryGroup.eInjury03 = eInjury03List.ToArray();
        // eInjury.04
        // notes: can have multiple values
        System.Collections.Generic.List<nemsis334ems.eInjuryEInjury04> eInjury04List = new System.Collections.Generic.List<nemsis334ems.eInjuryEInjury04>();
        nemsis334ems.eInjuryEInjury04 eInjury04 = new nemsis334ems.eInjuryEInjury04();
        if (injuryNotApplicable) {
            eInjury04.NV = NOTAPPLICABLE;
            eInjury04List.Add(eInjury04);
        }
        else if ((db.GetValues("PR_MVI_IMPACT.ID").Count < 1)) {
            eInjury04.NV = NOTRECORDED;
            eInjury04List.Add(eInjury04);
        }
        else {
            foreach (string mviImpact in db.GetValues("PR_MVI_IMPACT.ID")) {
                // Each impact ID is mapped to a nemsis3 code. That code may then be replaced by a
                // version-specific code before it is classified below.
                string nemsisCode = db.StandardLookupByValue("tb_prmvi_impact", mviImpact, "nemsis3", "ID");
                // The code is remapped only when it is a real, non-null code. "0" is the unmapped
                // marker: it is logged and the code is skipped.
                if (((string.IsNullOrEmpty(nemsisCode) == false) && (IsNull(nemsisCode) == false))) {
                    // The continue skips the add, so an unmapped impact contributes no entry to
                    // the list.
                    if (nemsisCode.Equals("0")) {
                        db.LogError("Risk Factor not mapped.");
                        continue;
                    }
                    else {
                        // A code that has no row in tb_nemsis3_riskfact keeps its mapped value.
                        // nemsisCode is concatenated unquoted, so it has to be numeric.
                        System.Data.DataRow nemsis3CodeRow = System.Linq.Enumerable.FirstOrDefault<System.Data.DataRow>(db.QueryCodeTable("tb_nemsis3_riskfact", ("NEMSIS3 = " + nemsisCode), "*"));
                        // The riskfact row is only used when its NEMSIS3_CODE_VERSION column is
                        // filled. CodeVersionLookup then resolves that version entry against
                        // NEMSIS3VERSION, and the result replaces nemsisCode.
                        if ((nemsis3CodeRow != null) && (string.IsNullOrEmpty(nemsis3CodeRow["NEMSIS3_CODE_VERSION"].ToString()) == false)) {
                            nemsisCode = db.CodeVersionLookup(NEMSIS3VERSION, nemsis3CodeRow["NEMSIS3_CODE_VERSION"].ToString());
                        }
                    }
                }
                // narrative values always come back -1
                if (nemsisCode.Equals("-1")) {
                    // "-1" is tested before IsNull and IsNegative, so a narrative value becomes
                    // NOTAPPLICABLE even if those helpers would also accept it.
                    eInjury04.NV = NOTAPPLICABLE;
                }
                else if (IsNull(nemsisCode)) {
                    eInjury04.NV = nemsisCode;
                }
                else if (IsNegative(nemsisCode)) {
                    // Codes that IsNegative accepts are carried in PN rather than in Value or NV.
                    eInjury04.PN = nemsisCode;
                }
                else {
                    eInjury04.Value = ((nemsis334ems.VehicularInjuryIndicators)(EnumParse(typeof(nemsis334ems.VehicularInjuryIndicators), ("Item" + nemsisCode), true)));
                }
                eInjury04List.Add(eInjury04);
                eInjury04 = new nemsis334ems.eInjuryEInjury04();
            }
        }
        // cannot have empty element
        if ((eInjury04List.Count > 0)) {
            // eInjury.04 stays unset only when every impact was skipped as unmapped.
            eInjuryGroup.eInjury04 = eInjury04List.ToArray();
        }
        // eInjury.05
        // notes: can have multiple values
        if ((dsContains("eInjury.05") && (string.IsNullOrEmpty(db.GetValue("PR_MVI.vehicle_impact_site")) == false))) {
            // The impact site text is copied as stored. No lookup or enum parse is applied.
            eInjuryGroup.eInjury05 = db.GetValue("PR_MVI.vehicle_impact_site");
        }
        // eInjury.06
        if (dsContains("eInjury.06")) {
            if ((string.IsNullOrEmpty(db.GetValue("PR_MVI.PT_LOC_IN_VEHICLE")) == false)) {
                // Here the NEMSISLookup result is parsed as the enum name directly, with no "Item"
                // prefix. The Specified flag set here is read later by the NY airbag rule in
                // eInjury.08.
                eInjuryGroup.eInjury06 = ((nemsis334ems.SeatRowLocation)(EnumParse(typeof(nemsis334ems.SeatRowLocation), db.NEMSISLookup("PR_MVI.PT_LOC_IN_VEHICLE", "nemsis3"), true)));
                eInjuryGroup.eInjury06Specified = true;
            }
            else {
                // When the dataset lacks eInjury.06, neither branch runs and eInjury06Specified
                // keeps its default, so the NY rule below does not fire.
                eInjuryGroup.eInjury06Specified = false;
            }
        }
        // eInjury.07
        if (dsContains("eInjury.07")) {
            System.Collections.Generic.List<nemsis334ems.eInjuryEInjury07> eInjury07List = new System.Collections.Generic.List<nemsis334ems.eInjuryEInjury07>();
            nemsis334ems.eInjuryEInjury07 eInjury07 = new nemsis334ems.eInjuryEInjury07();
            if (injuryNotApplicable) {
                eInjury07.NV = NOTAPPLICABLE;
                eInjury07List.Add(eInjury07);
            }
            else if ((db.GetValues("V_PR_MVI_SAFETY.ID.AIRBAG=0").Count < 1)) {
                // With no safety equipment recorded, AR sends a fixed "unable to determine" value,
                // while every other dataset sends NOTRECORDED.
                if (nemsisDataSet.Equals("AR")) {
                    eInjury07.Value = nemsis334ems.UseOfOccupantSafetyEquipment.OccupantAspectOfInterventionAttemptedButUnableToDetermineIfOccupantSafetyEquipmentWasUsed;
                }
                else {
                    eInjury07.NV = NOTRECORDED;
                }
                eInjury07List.Add(eInjury07);
            }
            else {
                foreach (string seatType in db.GetValues("V_PR_MVI_SAFETY.ID.AIRBAG=0")) {
                    // Each safety equipment ID is mapped through TB_PRMVI_SAFETY. Codes that
                    // IsNull accepts go to NV, the rest are parsed as "Item" plus the code.
                    string nemsisCode = db.StandardLookupByValue("TB_PRMVI_SAFETY", seatType, "nemsis3", "ID");
                    if (IsNull(nemsisCode)) {
                        eInjury07.NV = nemsisCode;
                    }
                    else {
                        eInjury07.Value = ((nemsis334ems.UseOfOccupantSafetyEquipment)(EnumParse(typeof(nemsis334ems.UseOfOccupantSafetyEquipment), ("Item" + nemsisCode), true)));
                    }
                    eInjury07List.Add(eInjury07);
                    eInjury07 = new nemsis334ems.eInjuryEInjury07();
                }
            }
            eInjuryGroup.eInjury07 = eInjury07List.ToArray();
        }
        // eInjury.08
        if ((dsContains("eInjury.08") && (db.GetValues("PR_MVI_AIRBAG.ID").Count > 0))) {
            // None_Found looks at the raw airbag IDs, not the mapped codes. It is set even when
            // "-10" has no nemsis3 mapping.
            bool None_Found = false;
            System.Collections.Generic.List<nemsis334ems.eInjuryEInjury08> eInjury08List = new System.Collections.Generic.List<nemsis334ems.eInjuryEInjury08>();
            foreach (string airbagType in db.GetValues("PR_MVI_AIRBAG.ID")) {
                string nemsisCode = db.StandardLookupByValue("tb_prmvi_airbag", airbagType, "nemsis3", "ID");
                if (airbagType.Equals("-10")) {
                    None_Found = true;
                }
                // eInjury.08
                if (((string.IsNullOrEmpty(nemsisCode) == false) && (IsNull(nemsisCode) == false))) {
                    nemsis334ems.eInjuryEInjury08 eInjury08 = new nemsis334ems.eInjuryEInjury08();
                    eInjury08.Value = ((nemsis334ems.AirbagDeployment)(EnumParse(typeof(nemsis334ems.AirbagDeployment), ("Item" + nemsisCode), true)));
                    eInjury08List.Add(eInjury08);
                }
            }
            // NY
            if ((nemsisDataSet.Equals("NY") && ((eInjury08List.Count < 1) && eInjuryGroup.eInjury06Specified))) {
                // The NY fallback applies only when nothing mapped, eInjury.06 was specified and
                // "-10" was recorded. Example: a NY record with a seat location and the single
                // airbag ID "-10", whose mapping is empty, leaves the list empty, so one
                // DidNotOccur entry is added.
                if (None_Found) {
                    nemsis334ems.eInjuryEInjury08 eInjury08 = new nemsis334ems.eInjuryEInjury08();
                    eInjury08.Value = nemsis334ems.AirbagDeployment.AirbagDeploymentDidNotOccur;
                    eInjury08List.Add(eInjury08);
                }
            }
            // When no entry results, eInjury.08 is left unset instead of being sent as an empty
            // array.
            if ((eInjury08List.Count > 0)) {
                eInjuryGroup.eInjury08 = eInjury08List.ToArray();
            }
        }
        // eInjury.09
        if (dsContains("eInjury.09")) {
            string fallheight_units = db.GetValue("PR_INJURY.FALL_UNITS");
            // Heights are sent only when the unit is empty or "FT". Any other unit value omits
            // eInjury.09.
            if ((string.IsNullOrEmpty(fallheight_units) || fallheight_units.Equals("FT"))) {
                decimal fallHeight;
                // decimal.TryParse uses the current culture. An unparseable height is skipped
                // without logging.
                if ((!string.IsNullOrEmpty(db.GetValue("PR_INJURY.FALL_HEIGHT")) && decimal.TryParse(db.GetValue("PR_INJURY.FALL_HEIGHT"), out fallHeight))) {
                    // decimal.ToInt32 truncates toward zero, so a height of "12.7" is exported as
                    // "12".
                    eInjuryGroup.eInjury09 = decimal.ToInt32(fallHeight).ToString();
                }
            }
        }
        // eInjury.10
        // notes: can have multiple values
        if ((dsContains("eInjury.10") && (db.GetValues("V_PR_MVI_SAFETY.V3OSHA.NEMSIS3_OSHA>0").Count > 0))) {
            System.Collections.Generic.List<nemsis334ems.eInjuryEInjury10> eInjury10List = new System.Collections.Generic.List<nemsis334ems.eInjuryEInjury10>();
            foreach (string ppetype in db.GetValues("V_PR_MVI_SAFETY.V3OSHA.NEMSIS3_OSHA>0")) {
                nemsis334ems.eInjuryEInjury10 eInjury10 = new nemsis334ems.eInjuryEInjury10();
                // The view already returns the code, so it is used directly as the "Item" suffix
                // with no table lookup.
                eInjury10.Value = ((nemsis334ems.EquipmentUsed)(EnumParse(typeof(nemsis334ems.EquipmentUsed), ("Item" + ppetype), true)));
                eInjury10List.Add(eInjury10);
            }
            eInjuryGroup.eInjury10 = eInjury10List.ToArray();
        }
        // The collision group is always built and attached. Its own elements decide individually
        // whether they appear.
        eInjuryGroup.eInjuryCollisionGroup = CollisionInformation();
        return eInjuryGroup;
    }
    
    /// <summary>
    /// Builds the collision group (eInjury.11 to .29) from the current record. Each element is
    /// written only when dsContains accepts it and its source value is non-empty. Enum elements get
    /// a Specified flag, true when the value is set and false otherwise. Seat rows are handed one
    /// at a time to SeatGroup.
    /// </summary>
    public nemsis334ems.eInjuryEInjuryCollisionGroup CollisionInformation() {
        nemsis334ems.eInjuryEInjuryCollisionGroup eInjuryCollisionGroup = new nemsis334ems.eInjuryEInjuryCollisionGroup();
        // eInjury.11
        if ((dsContains("eInjury.11") && (string.IsNullOrEmpty(db.GetValue("PR_MVI.ACN_COMPANY")) == false))) {
            // Format receives the element name together with the value. The same pattern is used
            // for .12 and .15.
            eInjuryCollisionGroup.eInjury11 = Format("eInjury.11", db.GetValue("PR_MVI.ACN_COMPANY"));
        }
        // eInjury.12
        if ((dsContains("eInjury.12") && (string.IsNullOrEmpty(db.GetValue("PR_MVI.ACN_INCIDENT_ID")) == false))) {
            eInjuryCollisionGroup.eInjury12 = Format("eInjury.12", db.GetValue("PR_MVI.ACN_INCIDENT_ID"));
        }
        // eInjury.13
        // notes: can have multiple values
        if (dsContains("eInjury.13")) {
            System.Collections.Generic.List<nemsis334ems.eInjuryEInjuryCollisionGroupEInjury13> eInjury13List = new System.Collections.Generic.List<nemsis334ems.eInjuryEInjuryCollisionGroupEInjury13>();
            // Each callback row becomes one eInjury.13 entry. The array is assigned even when
            // there are no rows, unlike eInjury.22.
            foreach (System.Data.DataRow callBackRow in db.GetRows("PR_MVI_ACN_CALLBACK", "", "")) {
                nemsis334ems.eInjuryEInjuryCollisionGroupEInjury13 eInjury13 = new nemsis334ems.eInjuryEInjuryCollisionGroupEInjury13();
                // required
                eInjury13.Value = callBackRow["PHONE_NUMBER"].ToString();
                // optional
                if ((string.IsNullOrEmpty(callBackRow["NEMSIS3"].ToString()) == false)) {
                    // The phone type is optional. An empty NEMSIS3 column leaves
                    // PhoneNumberTypeSpecified false, so only the number is sent.
                    eInjury13.PhoneNumberTypeSpecified = true;
                    eInjury13.PhoneNumberType = ((nemsis334ems.PhoneNumberType)(EnumParse(typeof(nemsis334ems.PhoneNumberType), ("Item" + callBackRow["NEMSIS3"].ToString()), true)));
                }
                else {
                    eInjury13.PhoneNumberTypeSpecified = false;
                }
                eInjury13List.Add(eInjury13);
            }
            eInjuryCollisionGroup.eInjury13 = eInjury13List.ToArray();
        }
        // eInjury.14
        if ((dsContains("eInjury.14") && (string.IsNullOrEmpty(db.GetValue("PR_MVI.ACN_DT_INCIDENT")) == false))) {
            // TZString converts the stored incident date and time for export.
            eInjuryCollisionGroup.eInjury14 = TZString(db.GetValue("PR_MVI.ACN_DT_INCIDENT"));
            eInjuryCollisionGroup.eInjury14Specified = true;
        }
        else {
            // This else also covers the case where the dataset lacks eInjury.14.
            eInjuryCollisionGroup.eInjury14Specified = false;
        }
        // eInjury.15
        if ((dsContains("eInjury.15") && (string.IsNullOrEmpty(db.GetValue("PR_MVI.ACN_LATITUDE")) == false))) {
            // Both coordinates are needed. Latitude "40.1" and longitude "-75.2" are joined as
            // "40.1,-75.2" before Format.
            if ((db.GetValue("PR_MVI.ACN_LONGITUDE").Equals("") == false)) {
                // required
                eInjuryCollisionGroup.eInjury15 = Format("eInjury.15", (db.GetValue("PR_MVI.ACN_LATITUDE") + ("," + db.GetValue("PR_MVI.ACN_LONGITUDE"))));
            }
        }
        // eInjury.16
        if ((dsContains("eInjury.16") && (string.IsNullOrEmpty(db.GetValue("PR_MVI.ACN_VEHICLE_TYPE_ID")) == false))) {
            // required
            eInjuryCollisionGroup.eInjury16 = db.StandardLookup("PR_MVI.ACN_VEHICLE_TYPE_ID", "NAME").ToString();
        }
        // eInjury.17
        if ((dsContains("eInjury.17") && (string.IsNullOrEmpty(db.GetValue("PR_MVI.ACN_VEHICLE_MFG")) == false))) {
            // required
            eInjuryCollisionGroup.eInjury17 = db.GetValue("PR_MVI.ACN_VEHICLE_MFG").ToString();
        }
        // eInjury.18
        if ((dsContains("eInjury.18") && (string.IsNullOrEmpty(db.GetValue("PR_MVI.ACN_VEHICLE_MAKE")) == false))) {
            // required
            eInjuryCollisionGroup.eInjury18 = db.GetValue("PR_MVI.ACN_VEHICLE_MAKE").ToString();
        }
        // eInjury.19
        if ((dsContains("eInjury.19") && (string.IsNullOrEmpty(db.GetValue("PR_MVI.ACN_VEHICLE_MODEL")) == false))) {
            // required
            eInjuryCollisionGroup.eInjury19 = db.GetValue("PR_MVI.ACN_VEHICLE_MODEL").ToString();
        }
        // eInjury.20
        if ((dsContains("eInjury.20") && (string.IsNullOrEmpty(db.GetValue("PR_MVI.ACN_VEHICLE_YEAR")) == false))) {
            // required
            // Examples of valid eInjury.20 values (unknown, <year>, Not Applicable
            eInjuryCollisionGroup.eInjury20 = db.GetValue("PR_MVI.ACN_VEHICLE_YEAR").ToString();
        }
        // The raw value is read once and used only to validate it. The exported value comes from
        // NEMSISLookup on the same field.
        string mvi_impacts = db.GetValue("PR_MVI.ACN_MULTIPLE_IMPACT");
        if ((dsContains("eInjury.21") && (string.IsNullOrEmpty(mvi_impacts) == false))) {
            // Only stored values "1" and "0" are exported. Anything else leaves eInjury21Specified
            // false.
            if ((mvi_impacts.ToString().Equals("1") || mvi_impacts.ToString().Equals("0"))) {
                // required
                eInjuryCollisionGroup.eInjury21 = ((nemsis334ems.YesNoValues)(EnumParse(typeof(nemsis334ems.YesNoValues), db.NEMSISLookup("PR_MVI.ACN_MULTIPLE_IMPACT", "nemsis3"), true)));
                eInjuryCollisionGroup.eInjury21Specified = true;
            }
            else {
                eInjuryCollisionGroup.eInjury21Specified = false;
            }
        }
        else {
            eInjuryCollisionGroup.eInjury21Specified = false;
        }
        // eInjury.22
        if (dsContains("eInjury.22")) {
            System.Collections.Generic.List<nemsis334ems.eInjuryEInjuryCollisionGroupEInjury22> eInjury22List = new System.Collections.Generic.List<nemsis334ems.eInjuryEInjuryCollisionGroupEInjury22>();
            // Each delta-V row becomes one entry. FORCE is sent as stored, and SEQ becomes the
            // ordinal.
            foreach (System.Data.DataRow velocityImpact in db.GetRows("PR_MVI_ACN_DELTAV", "", "")) {
                nemsis334ems.eInjuryEInjuryCollisionGroupEInjury22 eInjury22 = new nemsis334ems.eInjuryEInjuryCollisionGroupEInjury22();
                // required
                eInjury22.Value = velocityImpact["FORCE"].ToString();
                // optional
                if ((string.IsNullOrEmpty(velocityImpact["UNIT"].ToString()) == false)) {
                    // The velocity unit is parsed as "Item" plus the stored UNIT. An empty UNIT
                    // leaves VelocityUnitSpecified false.
                    eInjury22.VelocityUnit = ((nemsis334ems.VelocityUnits)(EnumParse(typeof(nemsis334ems.VelocityUnits), ("Item" + velocityImpact["UNIT"].ToString()), true)));
                    eInjury22.VelocityUnitSpecified = true;
                }
                else {
                    eInjury22.VelocityUnitSpecified = false;
                }
                eInjury22.DeltaVelocityOrdinal = velocityImpact["SEQ"].ToString();
                eInjury22List.Add(eInjury22);
            }
            // eInjury.22 is left unset when there are no delta-V rows.
            if ((eInjury22List.Count > 0)) {
                eInjuryCollisionGroup.eInjury22 = eInjury22List.ToArray();
            }
        }
        // eInjury.23
        if ((dsContains("eInjury.23") && (string.IsNullOrEmpty(db.GetValue("PR_MVI.ACN_INJURY_PROBABILITY")) == false))) {
            // required
            eInjuryCollisionGroup.eInjury23 = ((nemsis334ems.YesNoValues)(EnumParse(typeof(nemsis334ems.YesNoValues), db.NEMSISLookup("PR_MVI.ACN_INJURY_PROBABILITY", "nemsis3"), true)));
            // The injury-probability value is taken from NEMSISLookup, not from the stored value.
            eInjuryCollisionGroup.eInjury23Specified = true;
        }
        else {
            eInjuryCollisionGroup.eInjury23Specified = false;
        }
        // eInjury.24
        if ((dsContains("eInjury.24") && (string.IsNullOrEmpty(db.GetValue("PR_MVI.ACN_PRINCIPAL_FORCE")) == false))) {
            // required
            eInjuryCollisionGroup.eInjury24 = db.GetValue("PR_MVI.ACN_PRINCIPAL_FORCE").ToString();
        }
        // eInjury.25
        if ((dsContains("eInjury.25") && (string.IsNullOrEmpty(db.GetValue("PR_MVI.ACN_ROLLOVER")) == false))) {
            // required
            eInjuryCollisionGroup.eInjury25 = ((nemsis334ems.ACNYesNoType)(EnumParse(typeof(nemsis334ems.ACNYesNoType), db.GetValue("PR_MVI.ACN_ROLLOVER").ToString(), true)));
            // Rollover is parsed from the stored value directly as the enum name, with no "Item"
            // prefix and no lookup.
            eInjuryCollisionGroup.eInjury25Specified = true;
        }
        else {
            eInjuryCollisionGroup.eInjury25Specified = false;
        }
        // eInjury.26-29
        // eInjurySeatGroup
        System.Collections.Generic.List<nemsis334ems.eInjuryEInjuryCollisionGroupEInjurySeatGroup> seatList = new System.Collections.Generic.List<nemsis334ems.eInjuryEInjuryCollisionGroupEInjurySeatGroup>();
        // Every seat row yields a seat group, even one where dsContains rejects all of .26 to .29,
        // which gives an empty group.
        foreach (System.Data.DataRow seatRow in db.GetRows("PR_MVI_ACN_SEAT_GROUP", "", "")) {
            seatList.Add(SeatGroup(seatRow));
        }
        // eInjurySeatGroup is left unset when there are no seat rows.
        if ((seatList.Count > 0)) {
            eInjuryCollisionGroup.eInjurySeatGroup = seatList.ToArray();
        }
        return eInjuryCollisionGroup;
    }
    
    /// <summary>
    /// Maps one PR_MVI_ACN_SEAT_GROUP row to a seat group. Each of .26 to .29 is set only when
    /// dsContains accepts it and its column is non-empty. The three yes/no columns are parsed
    /// directly as enum names, while the seat location is parsed with an "Item" prefix.
    /// </summary>
    public nemsis334ems.eInjuryEInjuryCollisionGroupEInjurySeatGroup SeatGroup(System.Data.DataRow sgRow) {
        nemsis334ems.eInjuryEInjuryCollisionGroupEInjurySeatGroup eInjurySeatGroup = new nemsis334ems.eInjuryEInjuryCollisionGroupEInjurySeatGroup();
        // eInjury.26
        if ((dsContains("eInjury.26") && (string.IsNullOrEmpty(sgRow["SEAT_LOCATION"].ToString()) == false))) {
            // eInjury.26 is an object, not an enum field, so it has no Specified flag. Leaving it
            // null is what omits it.
            nemsis334ems.eInjuryEInjuryCollisionGroupEInjurySeatGroupEInjury26 seatLocation = new nemsis334ems.eInjuryEInjuryCollisionGroupEInjurySeatGroupEInjury26();
            // required
            seatLocation.Value = ((nemsis334ems.SeatLocation)(EnumParse(typeof(nemsis334ems.SeatLocation), ("Item" + sgRow["SEAT_LOCATION"].ToString()), true)));
            eInjurySeatGroup.eInjury26 = seatLocation;
        }
        // eInjury.27
        if ((dsContains("eInjury.27") && (string.IsNullOrEmpty(sgRow["SEAT_OCCUPIED"].ToString()) == false))) {
            // required
            eInjurySeatGroup.eInjury27 = ((nemsis334ems.ACNYesNoType)(EnumParse(typeof(nemsis334ems.ACNYesNoType), sgRow["SEAT_OCCUPIED"].ToString(), true)));
            eInjurySeatGroup.eInjury27Specified = true;
        }
        else {
            eInjurySeatGroup.eInjury27Specified = false;
        }
        // eInjury.28
        if ((dsContains("eInjury.28") && (string.IsNullOrEmpty(sgRow["SEATBELT_USE"].ToString()) == false))) {
            // required
            eInjurySeatGroup.eInjury28 = ((nemsis334ems.ACNYesNoType)(EnumParse(typeof(nemsis334ems.ACNYesNoType), sgRow["SEATBELT_USE"].ToString(), true)));
            eInjurySeatGroup.eInjury28Specified = true;
        }
        else {
            eInjurySeatGroup.eInjury28Specified = false;
        }
        // eInjury.29
        if ((dsContains("eInjury.29") && (string.IsNullOrEmpty(sgRow["AIRBAG_DEPLOYED"].ToString()) == false))) {
            // required
            eInjurySeatGroup.eInjury29 = ((nemsis334ems.ACNYesNoType)(EnumParse(typeof(nemsis334ems.ACNYesNoType), sgRow["AIRBAG_DEPLOYED"].ToString(), true)));
            eInjurySeatGroup.eInjury29Specified = true;
        }
        else {
            eInjurySeatGroup.eInjury29Specified = false;
        }
        return eInjurySeatGroup;
    }
    
    /// <summary>
    /// Builds the lab result entries for one PR_LABS row. It walks every row of
    /// TB_NEMSIS3_LAB_RESULTTYPE, and each type names the lab column holding its value. A type
    /// yields an entry only when that column exists in the row, holds non-blank text and resolves
    /// to a code other than "-1". Entries follow the code table's row order.
    /// </summary>
    public System.Collections.Generic.List<nemsis334ems.eLabsELabsLabGroupELabsLabResultGroup> ResultGroup(System.Data.DataRow labRow) {
        System.Collections.Generic.List<nemsis334ems.eLabsELabsLabGroupELabsLabResultGroup> resultGroup = new System.Collections.Generic.List<nemsis334ems.eLabsELabsLabGroupELabsLabResultGroup>();
        System.Data.DataTable resultTypes = db.QueryCodeTable("TB_NEMSIS3_LAB_RESULTTYPE");
        foreach (System.Data.DataRow resultTypeRow in resultTypes.Rows) {
            // LabsResultGroup
            nemsis334ems.eLabsELabsLabGroupELabsLabResultGroup labResultGroupField = new nemsis334ems.eLabsELabsLabGroupELabsLabResultGroup();
            string localFieldName = resultTypeRow["LABS_COLUMNNAME"].ToString();
            string NEMSIS3Code = resultTypeRow["NEMSIS3"].ToString();
            string id = resultTypeRow["ID"].ToString();
            if ((string.IsNullOrEmpty(localFieldName) == false)) {
                // The column test comes first, so a result type naming a column absent from
                // PR_LABS is skipped rather than throwing.
                if ((labRow.Table.Columns.Contains(localFieldName) && (string.IsNullOrEmpty(labRow[localFieldName].ToString().Trim()) == false))) {
                    // The ID goes into the criteria unquoted, so the code-version lookup treats it
                    // as a numeric key.
                    string searchCriteria = ("ID = " + id);
                    // check nemsis code version
                    string nemsisCode = GetNemsisCodeBasedOnNemsisCodeVersion(NEMSIS3Code, "TB_NEMSIS3_LAB_RESULTTYPE", searchCriteria);
                    // A resolved code of "-1" drops this result type, even though the lab value is
                    // present.
                    if ((nemsisCode.Equals("-1") == false)) {
                        // eLabs.03
                        labResultGroupField.eLabs03 = ((nemsis334ems.LaboratoryResultType)(EnumParse(typeof(nemsis334ems.LaboratoryResultType), ("Item" + nemsisCode), true)));
                        labResultGroupField.eLabs03Specified = true;
                        // eLabs.04
                        labResultGroupField.eLabs04 = labRow[localFieldName].ToString();
                        resultGroup.Add(labResultGroupField);
                    }
                }
            }
        }
        return resultGroup;
    }
    
    /// <summary>
    /// Builds the image group for one imaging row and returns a list that always holds exactly one
    /// entry. With an IMAGING_ID, the study type, the results and any waveform rows whose SEQ
    /// equals seq are added. Without one, the single entry carries only eLabs05Specified = false.
    /// </summary>
    public System.Collections.Generic.List<nemsis334ems.eLabsELabsLabGroupELabsLabImageGroup> ImageGroup(System.Data.DataRow resultRow, string seq, bool processAttachments) {
        // seq is the key field in V_PR_NEMSIS_LAB_WAVEFORMS
        System.Collections.Generic.List<nemsis334ems.eLabsELabsLabGroupELabsLabImageGroup> imageGroup = new System.Collections.Generic.List<nemsis334ems.eLabsELabsLabGroupELabsLabImageGroup>();
        nemsis334ems.eLabsELabsLabGroupELabsLabImageGroup labImageGroupField = new nemsis334ems.eLabsELabsLabGroupELabsLabImageGroup();
        if ((string.IsNullOrEmpty(resultRow["IMAGING_ID"].ToString()) == false)) {
            //Imaging Study Type
            labImageGroupField.eLabs05 = ((nemsis334ems.ImagingStudyType)(EnumParse(typeof(nemsis334ems.ImagingStudyType), db.NEMSISLookupByValue("TB_NEMSIS3_IMAGING_STUDYTYPE", resultRow["IMAGING_ID"].ToString(), "nemsis3"), true)));
            labImageGroupField.eLabs05Specified = true;
            //Imaging Results
            labImageGroupField.eLabs06 = Format("eLabs.06", resultRow["RESULTS"].ToString());
            // waveform images
            System.Collections.Generic.List<nemsis334ems.eLabsELabsLabGroupELabsLabImageGroupELabsWaveformGraphicGroup> graphicGroupList = new System.Collections.Generic.List<nemsis334ems.eLabsELabsLabGroupELabsLabImageGroupELabsWaveformGraphicGroup>();
            // Waveforms are selected by the lab SEQ passed in, not by any key of resultRow. seq is
            // concatenated unquoted, so it has to be numeric.
            foreach (System.Data.DataRow labWaveformRow in db.GetRows("V_PR_NEMSIS_LAB_WAVEFORMS", ("SEQ=" + seq), "")) {
                nemsis334ems.eLabsELabsLabGroupELabsLabImageGroupELabsWaveformGraphicGroup waveformGraphicGroup = new nemsis334ems.eLabsELabsLabGroupELabsLabImageGroupELabsWaveformGraphicGroup();
                // GetExtension keeps only the last extension, and Replace strips its dot.
                // "trace.png" gives "png", and "a.tar.gz" gives "gz".
                string ext = System.IO.Path.GetExtension(labWaveformRow["NAME"].ToString()).Replace(".", "");
                // either process attachments or don't, ext returned when the attachment content is processed
                if (processAttachments) {
                    if (((labWaveformRow["CONTENTS"] != null) && (System.DBNull.Value.Equals(labWaveformRow["CONTENTS"]) == false))) {
                        // ext is passed by ref, so the attachment handling can change the
                        // extension that eLabs.07 gets. Contents are read only when the cell is
                        // neither null nor DBNull.
                        waveformGraphicGroup.eLabs08 = db.GetBase64ByteArray(labWaveformRow["CONTENTS"], ref ext, labWaveformRow["NAME"].ToString(), zipAttachments);
                    }
                }
                // eLabs.07
                waveformGraphicGroup.eLabs07 = ext;
                // An entry is added for every waveform row, even when no contents were encoded and
                // only eLabs.07 is set.
                graphicGroupList.Add(waveformGraphicGroup);
            }
            if ((graphicGroupList.Count > 0)) {
                labImageGroupField.eLabsWaveformGraphicGroup = graphicGroupList.ToArray();
            }
        }
        else {
            labImageGroupField.eLabs05Specified = false;
        }
        imageGroup.Add(labImageGroupField);
        return imageGroup;
    }
    
    /// <summary>
    /// Builds one lab group per V_PR_NEMSIS_LABS row. Results come from the first matching PR_LABS
    /// row via ResultGroup. Imaging comes from the first matching PR_IMAGING row via ImageGroup,
    /// but only when the dataset setting enables lab attachments.
    /// </summary>
    public nemsis334ems.eLabsELabsLabGroup[] Labs() {
        System.Collections.Generic.List<nemsis334ems.eLabsELabsLabGroup> labs = new System.Collections.Generic.List<nemsis334ems.eLabsELabsLabGroup>();
        bool exprtAttachments = false;
        // Only the exact setting value "1" turns attachments on. Any other value, including empty,
        // leaves imaging out entirely.
        if (db.GetValue("DATASET_SETTINGS.NEMSIS3_EXPORT_LAB_ATTACHMENTS").Equals("1")) {
            exprtAttachments = true;
        }
        foreach (System.Data.DataRow labRow in db.GetRows("V_PR_NEMSIS_LABS", "", "")) {
            // LabsLabGroup
            nemsis334ems.eLabsELabsLabGroup labGroupField = new nemsis334ems.eLabsELabsLabGroup();
            // joins in XML table
            string matchCriteria = string.Format("SEQ = {0}", labRow["SEQ"]);
            // The criteria start as "SEQ = 5". When PTA is filled, they grow to "SEQ = 5 AND PTA =
            // 1". Both values are formatted unquoted into the filter.
            if ((string.IsNullOrEmpty(labRow["PTA"].ToString()) == false)) {
                matchCriteria = (matchCriteria + string.Format(" AND PTA = {0}", labRow["PTA"]));
            }
            // LabsLabGroup (query appropriate labs results")
            System.Data.DataRow[] Labs = db.GetRows("PR_LABS", matchCriteria, "");
            // eLabs.01
            if (dsContains("eLabs.01") && (string.IsNullOrEmpty(labRow["DT"].ToString()) == false)) {
                // eLabs.01 needs both dsContains and a stored DT. Otherwise the else clears the
                // Specified flag.
                labGroupField.eLabs01 = TZString(labRow["DT"].ToString());
                labGroupField.eLabs01Specified = true;
            }
            else {
                labGroupField.eLabs01Specified = false;
            }
            // eLabs.02
            if (dsContains("eLabs.02")) {
                // PTALab
                if (((string.IsNullOrEmpty(labRow["PTA"].ToString()) == false) && (System.Convert.ToInt32(labRow["PTA"]) == 1))) {
                    // eLabs.02 is Yes only when PTA is filled and converts to 1. An empty PTA or
                    // any other number gives No, and a non-numeric PTA would make Convert.ToInt32
                    // throw.
                    labGroupField.eLabs02 = nemsis334ems.YesNoValues.Yes;
                }
                else {
                    labGroupField.eLabs02 = nemsis334ems.YesNoValues.No;
                }
                labGroupField.eLabs02Specified = true;
            }
            else {
                labGroupField.eLabs02Specified = false;
            }
            // select first result if multiple
            if ((Labs.Length != 0)) {
                // LabResult
                System.Collections.Generic.List<nemsis334ems.eLabsELabsLabGroupELabsLabResultGroup> labResultGroupList = ResultGroup(System.Linq.Enumerable.First<System.Data.DataRow>(Labs));
                // Only the first matching PR_LABS row is used, and the result array stays unset
                // when no result type produced an entry.
                if ((labResultGroupList.Count > 0)) {
                    labGroupField.eLabsLabResultGroup = labResultGroupList.ToArray();
                }
            }
            //ACNLabs and NJLabs does not have imaging rows/attachments
            if (exprtAttachments) {
                // LabsLabImageGroup A-173
                System.Data.DataRow[] imings = db.GetRows("PR_IMAGING", matchCriteria, "");
                if ((imings.Length != 0)) {
                    // Only the first imaging row is passed to ImageGroup. exprtAttachments is
                    // always true at this point, so waveform contents are encoded whenever they
                    // are present.
                    System.Collections.Generic.List<nemsis334ems.eLabsELabsLabGroupELabsLabImageGroup> imageGroupList = ImageGroup(System.Linq.Enumerable.First<System.Data.DataRow>(imings), labRow["SEQ"].ToString(), exprtAttachments);
                    // attached waveform is assigned to Any Imaging element (a real FK check can't be made)
                    if ((imageGroupList.Count > 0)) {
                        labGroupField.eLabsLabImageGroup = imageGroupList.ToArray();
                    }
                }
            }
            // Every lab row produces a group, even one with no results or imaging.
            labs.Add(labGroupField);
        }
        return labs.ToArray();
    }

    // notes: USED ONLY WHEN getNotActiveMedications elemment is called
    // notes: USED ONLY WHEN getAdministeredMedications elemment is called
    private System.Data.DataTable LoadPCRMedications() {
        // Builds an in-memory table of medication procedure rows. The loop runs at most once and
        // takes the column layout from the first PR_PROCEDURES row. When there are no procedure
        // rows, the returned table has no columns.
        System.Data.DataTable pcrMedications = new System.Data.DataTable();
        System.Data.DataRow[] medsDataRow = db.GetRows("PR_PROCEDURES", "", "");
        for (int r = 0; (r < medsDataRow.Length); r = (r + 1)) {
            pcrMedications = medsDataRow[r].Table.Clone();
            break;
        }
        foreach (System.Data.DataRow procRow in db.GetRows("PR_PROCEDURES", "PROCEDURE=\'Medication\'", "")) {
            // ItemArray copies each row's values, so the new rows belong to pcrMedications and
            // rely on the cloned column order.
            pcrMedications.Rows.Add(procRow.ItemArray);
        }
        return pcrMedications;
    }
    
    // notes: USED ONLY WHEN getNotActiveMedications elemment is called
    // notes: USED ONLY WHEN getAdministeredMedications elemment is called
    internal System.Data.DataRow CreatePCRMedicationRow(string medicationName, string dose, string doseUnit, string route, System.Data.DataRow procRow, System.Data.DataRow newMedRow) {
        // Fills newMedRow in place from procRow plus the given medication values, then returns the
        // same row. Both rows must carry every column named here. The row is not added to any
        // table by this method.
        newMedRow["EVENTID"] = procRow["EVENTID"];
        newMedRow["PRID"] = procRow["PRID"];
        newMedRow["SEQ"] = procRow["SEQ"];
        newMedRow["ID"] = procRow["ID"];
        newMedRow["S"] = procRow["S"];
        newMedRow["U"] = procRow["U"];
        // Date
        newMedRow["DT"] = procRow["DT"];
        newMedRow["PTA"] = procRow["PTA"];
        newMedRow["CONSULT_EVENTID"] = procRow["CONSULT_EVENTID"];
        newMedRow["ENTERED_BY"] = procRow["ENTERED_BY"];
        newMedRow["ROLE_PERFORMED"] = procRow["ROLE_PERFORMED"];
        newMedRow["RESPONSE"] = procRow["RESPONSE"];
        newMedRow["INSERT_TS"] = procRow["INSERT_TS"];
        // PROCEDURE is fixed to "Medication", the same value LoadPCRMedications filters on.
        newMedRow["PROCEDURE"] = "Medication";
        // eMedications.09
        newMedRow["FIELD4"] = null;
        // eMedications.02
        newMedRow["FIELD1"] = dose;
        // eMedications.03
        newMedRow["FIELD6"] = db.StandardLookupByValue("TB_NHTSA_DOSEUNIT", doseUnit, "ID", "NAME");
        // eMedications.06
        newMedRow["FIELD2"] = route;
        // eMedications.01
        newMedRow["FIELD3"] = db.StandardLookupByValue("TB_MEDS", medicationName, "ID", "NAME");
        return newMedRow;
    }

    // doubles single quotes so a value can sit inside a quoted filter literal
    private static string EscapeFilterValue(string value) {
        // A null value is returned as null, not turned into an empty string.
        if ((value == null)) {
            return value;
        }
        // "O'Brien" becomes "O''Brien", so the quote stays part of the literal in the table
        // filters above.
        return value.Replace("\'", "\'\'");
    }
}
