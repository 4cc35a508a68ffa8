/*
 * Builds the NEMSIS eArrest, eCrew and eDispatch sections of a patient care report from the
 * chart's stored values, as members of the evteZaPCR partial class. CardiacArrest settles one
 * arrestNotApplicable flag while choosing eArrest.01, then passes it to every later element and
 * helper that checks it. Most elements follow one pattern: a not-applicable NV, a not-recorded NV
 * for blank data, a pass-through NV for codes that IsNull accepts, and otherwise an enum parsed
 * from a mapped code, usually prefixed with "Item". Crew loads primary and, for hyphenated dataset
 * names, secondary crew tables, then builds one group per primary crew row, using Process_eCrew02
 * for the level. Dispatch fills eDispatch.01 through ProcessEDispatch01, which also hands back the
 * injury-details setting through a ref parameter.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Collections.Generic;
using nemsisbase;

public partial class evteZaPCR : nemsis334ems.NorraTiaSetHeaderPatientCareReport
{
    /// <summary>
    /// Fills the eArrest elements in order. The flag can only become true while eArrest.01 is
    /// chosen, and every later element that checks it then gets the not-applicable NV. eArrest.06,
    /// .08 and .13 never read it.
    /// </summary>
    public nemsis334ems.eArrest CardiacArrest(DispatchUtil dispatchUtil)
    {
        nemsis334ems.eArrest ca = new nemsis334ems.eArrest();
        // The flag is true only when the data point's text is exactly "0". Any other text,
        // including blank, lets the stored arrest value decide.
        bool arrestNotApplicable = DataPoints["DP_CARDIACARREST"].ToString().Equals("0");//Not a cardiac arrest
        nemsis334ems.eArrestEArrest01 arrest01 = new nemsis334ems.eArrestEArrest01();

        // Only the first row is used, and only for the eArrest.05 columns further down.
        // DataRowCollection's indexer throws when the query returns no rows.
        DataRow cardiacArrestRow = db.QueryPRTable("V_PR_CARDIAC_ARREST", prid.ToString(), false).Rows[0];
        string CardiacValue = db.GetValue("PR_CARDIAC_ARREST.ARREST_PRESENT");
        // The override is applied only on the value branch below, and only when NEMSIS3VERSION is
        // exactly "3.4.0".
        string override_value = db.GetCardiacArrestOverride(nemsisDataSet, prid);
        if (arrestNotApplicable)
        {
            arrest01.NV = NOTAPPLICABLE;
        }
        else if (string.IsNullOrEmpty(CardiacValue))
        {
            // if the dataset exports a blank cardiac arrest as none, set NONE
            if (db.QueryDataSetMeta(nemsisDataSet, "export_blank_cardiac_none").Equals("1"))
            {
                // A blank value becomes code 3001001 only when the dataset meta flag is "1". The
                // flag is also set true, so the remaining elements are reported as not applicable.
                arrest01.Value = (nemsis334ems.CardiacArrest)EnumParse(typeof(nemsis334ems.CardiacArrest), "Item3001001", true);
                arrestNotApplicable = true;
            }
            else arrest01.NV = NOTRECORDED;
        }
        // if arrest present holds a NOT value, send it as NV
        else if (System.Convert.ToInt32(CardiacValue) > 7700000)
        {
            // Numbers above 7700000 are sent unchanged as NV. For example, "7701003" becomes NV,
            // while "3001005" falls through and is parsed as Item3001005. Convert.ToInt32 throws
            // on text that is not an integer. The flag is raised here only when the code equals
            // NOTAPPLICABLE.
            arrest01.NV = CardiacValue;
            if (CardiacValue == NOTAPPLICABLE) arrestNotApplicable = true;
        }
        else
        {
            // The recorded code is turned into an enum name by prefixing "Item". For example,
            // "3001003" gives Item3001003.
            arrest01.Value = (nemsis334ems.CardiacArrest)EnumParse(typeof(nemsis334ems.CardiacArrest), "Item" + CardiacValue, true);

            // an override value replaces the recorded cardiac arrest value
            if (NEMSIS3VERSION.Equals("3.4.0") && !string.IsNullOrEmpty(override_value)) 
                arrest01.Value = (nemsis334ems.CardiacArrest)EnumParse(typeof(nemsis334ems.CardiacArrest), "Item" + override_value, true);

            // This check reads the recorded CardiacValue and not the override, so an override
            // changes the exported value but not the flag.
            if (CardiacValue.Equals("3001001")) arrestNotApplicable = true;// NOT A CARDIAC ARREST
        }
        ca.eArrest01 = arrest01;

        // Unlike most elements, the NEMSIS lookup result is parsed as returned, with no "Item"
        // prefix added. The standard lookup is run once for the IsNull test and again for the NV.
        nemsis334ems.eArrestEArrest02 arrest02 = new nemsis334ems.eArrestEArrest02();
        if (arrestNotApplicable)
        {
            arrest02.NV = NOTAPPLICABLE;
        }
        else if (string.IsNullOrEmpty(db.GetValue("PR_CARDIAC_ARREST.ETIOLOGY")))
        {
            arrest02.NV = NOTRECORDED;
        }
        else if (IsNull(db.StandardLookup("PR_CARDIAC_ARREST.ETIOLOGY", "nemsis3")))
        {
            arrest02.NV = db.StandardLookup("PR_CARDIAC_ARREST.ETIOLOGY", "nemsis3");
        }
        else
        {
            arrest02.Value = (nemsis334ems.CardiacArrestEtiology)EnumParse(typeof(nemsis334ems.CardiacArrestEtiology), db.NEMSISLookup("PR_CARDIAC_ARREST.ETIOLOGY", "nemsis3").ToString(), true);
        }
        ca.eArrest02 = arrest02;

        // One item instance is filled and added at a time, and a fresh one replaces it after each
        // add, so the entries never share an object.
        List<nemsis334ems.eArrestEArrest03> arrestList = new List<nemsis334ems.eArrestEArrest03>();
        nemsis334ems.eArrestEArrest03 item = new nemsis334ems.eArrestEArrest03();
        if (arrestNotApplicable)
        {
            item.NV = NOTAPPLICABLE;
            arrestList.Add(item);
        }
        else
        {
            foreach (string id in db.GetValues("PR_RESUSCITATION.ID"))
            {                
                // Resuscitation IDs of zero or below are skipped. For example, IDs "0" and "4"
                // yield a single entry, for 4.
                if (Convert.ToInt32(id) > 0)
                {
                    item.Value = (nemsis334ems.ResucitationAttempted)EnumParse(typeof(nemsis334ems.ResucitationAttempted), db.NEMSISLookupByValue("tb_nhtsa_resuscitation", id, "nemsis3"), true);
                    arrestList.Add(item);
                    item = new nemsis334ems.eArrestEArrest03();
                }
            }
        }        

        // don't show any build errors if the list is empty, either NA or no items selected showing
        if (arrestList.Count < 1)
        {
            // The not-applicable branch always adds an entry, so this runs only when no ID above
            // zero was found. The item used here is the fresh instance that was never added.
            item.NV = NOTRECORDED;
            arrestList.Add(item);
        }
        ca.eArrest03 = arrestList.ToArray();

        // who witnessed the arrest
        List<nemsis334ems.eArrestEArrest04> witnessList = new List<nemsis334ems.eArrestEArrest04>();
        // Each witness ID is used as the code itself. For example, ID 3004003 becomes Item3004003,
        // with no code-table lookup.
        nemsis334ems.eArrestEArrest04 witness = new nemsis334ems.eArrestEArrest04();
        if (arrestNotApplicable)
        {
            witness.NV = NOTAPPLICABLE;
            witnessList.Add(witness);
        }
        else if (db.GetValues("PR_CARDIAC_WHO_WITNESSED.ID").Count < 1)
        {
            witness.NV = NOTRECORDED;
            witnessList.Add(witness);
        }
        else
        {
            foreach (string id in db.GetValues("PR_CARDIAC_WHO_WITNESSED.ID"))
            {
                witness.Value = (nemsis334ems.ArrestWitnessedBy)EnumParse(typeof(nemsis334ems.ArrestWitnessedBy), "Item" + id, true);
                witnessList.Add(witness);
                witness = new nemsis334ems.eArrestEArrest04();
            }
        }
        ca.eArrest04 = witnessList.ToArray();

        // CPR initiated prior to EMS arrival
        nemsis334ems.eArrestEArrest05 arrest05 = new nemsis334ems.eArrestEArrest05();
        if (arrestNotApplicable)
        {
            arrest05.NV = NOTAPPLICABLE;
        }
        else if (!string.IsNullOrEmpty(cardiacArrestRow["cpr_prior_ems_arrival"].ToString()))
        {
            // "0" and "1" map to the two YesNoValues members shown, "-25" maps to not applicable,
            // and any other non-empty text maps to not recorded.
            switch (cardiacArrestRow["cpr_prior_ems_arrival"].ToString())
            {
                case "0":
                    arrest05.Value = nemsis334ems.YesNoValues.Item9923001;
                    break;
                case "1":
                    arrest05.Value = nemsis334ems.YesNoValues.Item9923003;
                    break;
                case "-25":
                    arrest05.NV = NOTAPPLICABLE;
                    break;
                default:
                    arrest05.NV = NOTRECORDED;
                    break;
            }
        }
        else if (!string.IsNullOrEmpty(cardiacArrestRow["NEMSIS3_CPR_NV"].ToString()))
        {
            // When the CPR column is empty, a separately stored NV in NEMSIS3_CPR_NV is sent
            // instead. If that is also empty, the element falls to not recorded.
            arrest05.NV = cardiacArrestRow["NEMSIS3_CPR_NV"].ToString();
        }
        else
        {
            arrest05.NV = NOTRECORDED;
        }
        ca.eArrest05 = arrest05;

        // who provided CPR prior to EMS arrival
        if (dsContains("eArrest.06"))
        {
            // Built only when the dataset includes eArrest.06, and not gated by the flag. With no
            // rows, eArrest06 is never assigned.
            List<nemsis334ems.eArrestEArrest06> cprProviders = new List<nemsis334ems.eArrestEArrest06>();
            foreach (string id in db.GetValues("pr_cardiac_cpr_by.ID"))
            {
                nemsis334ems.eArrestEArrest06 provider = new nemsis334ems.eArrestEArrest06();
                provider.Value = (nemsis334ems.WhoProvided)EnumParse(typeof(nemsis334ems.WhoProvided), db.NEMSISLookupByValue("TB_NEMSIS3_CPR_BY", id, "nemsis3"), true);
                cprProviders.Add(provider);
            }
            if (cprProviders.Count > 0)
            {
                ca.eArrest06 = cprProviders.ToArray();
            }
        }

        // AED use prior to EMS arrival
        nemsis334ems.eArrestEArrest07 arrest07 = new nemsis334ems.eArrestEArrest07();
        if (arrestNotApplicable)
        {
            arrest07.NV = NOTAPPLICABLE;
        }
        else if (db.GetValue("PR_CARDIAC_ARREST.AED_USE_PTA").Equals(""))
        {
            arrest07.NV = NOTRECORDED;
        }
        else
        {
            // The stored AED value is used as the code with the "Item" prefix, with no lookup.
            arrest07.Value = (nemsis334ems.AEDUse)EnumParse(typeof(nemsis334ems.AEDUse), "Item" + db.GetValue("PR_CARDIAC_ARREST.AED_USE_PTA"), true);
        }
        ca.eArrest07 = arrest07;

        // who used the AED prior to EMS arrival
        if (dsContains("eArrest.08"))
        {
            // Same shape as eArrest.06, except that each stored ID is used directly as the code.
            List<nemsis334ems.eArrestEArrest08> aedUsers = new List<nemsis334ems.eArrestEArrest08>();
            foreach (string id in db.GetValues("pr_cardiac_aeduse_who.ID"))
            {
                nemsis334ems.eArrestEArrest08 aedUser = new nemsis334ems.eArrestEArrest08();
                aedUser.Value = (nemsis334ems.WhoUsedAED)EnumParse(typeof(nemsis334ems.WhoUsedAED), "Item" + id, true);
                aedUsers.Add(aedUser);
            }
            if (aedUsers.Count > 0)
            {
                ca.eArrest08 = aedUsers.ToArray();
            }
        }

        // eArrest.09 is returned, while eArrest.10 is written into ca by the helper. Both take the
        // same flag.
        ca.eArrest09 = ProcessEArrest09(arrestNotApplicable);

        ProcessEArrest10(ca, arrestNotApplicable);

        // first monitored rhythm
        nemsis334ems.eArrestEArrest11 arrest11 = new nemsis334ems.eArrestEArrest11();
        if (arrestNotApplicable)
        {
            arrest11.NV = NOTAPPLICABLE;
        }
        else if (db.GetValue("PR_CARDIAC_ARREST.first_rhythm").Equals(""))
        {
            arrest11.NV = NOTRECORDED;
        }
        else
        {
            // After the blank check, only IsNull decides between NV and value. An empty lookup
            // result would reach EnumParse as "Item" alone.
            string nemsisCode = db.StandardLookup("PR_CARDIAC_ARREST.first_rhythm", "nemsis3");
            if (IsNull(nemsisCode))
            {
                arrest11.NV = nemsisCode;
            }
            else
            {
                arrest11.Value = (nemsis334ems.FirstMonitoredRhythm)EnumParse(typeof(nemsis334ems.FirstMonitoredRhythm), "Item" + nemsisCode, true);
            }
        }
        ca.eArrest11 = arrest11;

        // return of spontaneous circulation
        List<nemsis334ems.eArrestEArrest12> circList = new List<nemsis334ems.eArrestEArrest12>();
        nemsis334ems.eArrestEArrest12 circ = new nemsis334ems.eArrestEArrest12();
        if (arrestNotApplicable)
        {
            circ.NV = NOTAPPLICABLE;
            circList.Add(circ);
        }
        else if (db.GetValues("PR_CARDIAC_CIRC_RETURN.ID").Count < 1)
        {
            circ.NV = NOTRECORDED;
            circList.Add(circ);
        }
        else
        {
            foreach (string id in db.GetValues("PR_CARDIAC_CIRC_RETURN.ID"))
            {
                // Each return-of-circulation ID is mapped through its code table. The result is
                // parsed without an added "Item" prefix.
                circ.Value = (nemsis334ems.ReturnOfSpontaneousCirculation)EnumParse(typeof(nemsis334ems.ReturnOfSpontaneousCirculation), db.NEMSISLookupByValue("tb_nemsis3_cardiac_retcirc", id, "nemsis3").ToString(), true);
                circList.Add(circ);
                circ = new nemsis334ems.eArrestEArrest12();
            }
        }
        ca.eArrest12 = circList.ToArray();

        // neurological outcome at hospital discharge
        string neuroOutcome = db.StandardLookup("PR_HOSP_UPDATE.NEURO_OUTCOME", "nemsis3").ToString();
        // Emitted only when the dataset contains the element and the code is non-empty and not an
        // IsNull code. Otherwise eArrest13Specified is false, which tells XmlSerializer to leave
        // the element out.
        if (dsContains("eArrest.13") && !string.IsNullOrEmpty(neuroOutcome) && !IsNull(neuroOutcome))
        {
            ca.eArrest13 = (nemsis334ems.NeurologicalOutcomeAtDischarge)EnumParse(typeof(nemsis334ems.NeurologicalOutcomeAtDischarge), "Item" + neuroOutcome, true);
            ca.eArrest13Specified = true;
        }
        else
        {
            ca.eArrest13Specified = false;
        }

        // date/time of cardiac arrest
        nemsis334ems.eArrestEArrest14 arrest14 = new nemsis334ems.eArrestEArrest14();
        if (arrestNotApplicable)
        {
            arrest14.NV = NOTAPPLICABLE;
        }
        else if (db.GetValue("PR_CARDIAC_ARREST.DT_WITNESSED").Equals(""))
        {
            arrest14.NV = NOTRECORDED;
        }
        else
        {
            // The stored date-time is formatted by TZString before export.
            arrest14.Value = TZString(db.GetValue("PR_CARDIAC_ARREST.DT_WITNESSED"));
        }
        ca.eArrest14 = arrest14;

        if (dsContains("eArrest.15"))
        {
            nemsis334ems.eArrestEArrest15 arrest15 = new nemsis334ems.eArrestEArrest15();
            // Blank handling and the not-applicable case are left to DefaultNullTimeString, which
            // is given the flag.
            DefaultNullTimeString(arrest15, "eArrest.15", db.GetValue("PR_CARDIAC_ARREST.DT_DISC"), arrestNotApplicable);
            ca.eArrest15 = arrest15;
        }

        nemsis334ems.eArrestEArrest16 arrest16 = new nemsis334ems.eArrestEArrest16();
        if (arrestNotApplicable)
        {
            arrest16.NV = NOTAPPLICABLE;
        }
        else if (db.GetValue("PR_CARDIAC_ARREST.DISCREASON").Equals(""))
        {
            arrest16.NV = NOTRECORDED;
        }
        else if (string.IsNullOrEmpty(db.StandardLookup("PR_CARDIAC_ARREST.DISCREASON", "nemsis3")))
        {
            // A stored discontinue reason that has no standard mapping is treated the same as a
            // blank one.
            arrest16.NV = NOTRECORDED;
        }
        else if (Convert.ToInt32(db.StandardLookup("PR_CARDIAC_ARREST.DISCREASON", "nemsis3")) > 7701000)
        {
            arrest16.NV = db.StandardLookup("PR_CARDIAC_ARREST.DISCREASON", "nemsis3");
        }
        else
        {
            arrest16.Value = (nemsis334ems.ReasonCPRDiscontinued)EnumParse(
                typeof(nemsis334ems.ReasonCPRDiscontinued), db.NEMSISLookup("PR_CARDIAC_ARREST.DISCREASON", "nemsis3").ToString(), true);
        }
        ca.eArrest16 = arrest16;

        ca.eArrest17 = ProcessEArresst17(arrestNotApplicable);

        nemsis334ems.eArrestEArrest18 arrest18 = new nemsis334ems.eArrestEArrest18();
        if (arrestNotApplicable)
        {
            arrest18.NV = NOTAPPLICABLE;
        }
        else if (db.GetValue("PR_CARDIAC_ARREST.END_EVENT").Equals(""))
        {
            arrest18.NV = NOTRECORDED;
        }
        else
        {
            // The stored end event is used as the code with the "Item" prefix.
            arrest18.Value = (nemsis334ems.CardiacArrestOutcome)EnumParse(typeof(nemsis334ems.CardiacArrestOutcome), "Item" + db.GetValue("PR_CARDIAC_ARREST.END_EVENT").ToString(), true);
        }
        ca.eArrest18 = arrest18;

        ProcesseArrest_20_21_22(ca, arrestNotApplicable);

        return ca;
    }
    

    /// <summary>
    /// Always returns at least one entry. A single not-applicable or not-recorded entry is returned
    /// when there is nothing to list; otherwise there is one entry per CPR type ID, mapped through
    /// tb_nemsis3_cprtype and parsed as returned.
    /// </summary>
    private nemsis334ems.eArrestEArrest09[] ProcessEArrest09(bool arrestNotApplicable)
    {
        List<nemsis334ems.eArrestEArrest09> citems = new List<nemsis334ems.eArrestEArrest09>();
        nemsis334ems.eArrestEArrest09 item = new nemsis334ems.eArrestEArrest09();
        if (arrestNotApplicable)
        {
            item.NV = NOTAPPLICABLE;
            citems.Add(item);
            return citems.ToArray();
        }
        if (db.GetValues("pr_cardiac_cprtype.ID").Count < 1)
        {
            item.NV = NOTRECORDED;
            citems.Add(item);
            return citems.ToArray();
        }

        foreach (string id in db.GetValues("pr_cardiac_cprtype.ID"))
        {
            item.Value = (nemsis334ems.CPRType)EnumParse(typeof(nemsis334ems.CPRType), db.NEMSISLookupByValue("tb_nemsis3_cprtype", id, "nemsis3"), true);
            citems.Add(item);
            item = new nemsis334ems.eArrestEArrest09();
        }

        return citems.ToArray();
    }

    // therapeutic hypothermia initiated
    private void ProcessEArrest10(nemsis334ems.eArrest arrest, bool arrestNotApplicable)
    {
        // Writes straight into the passed eArrest rather than returning. Each path assigns
        // arrest.eArrest10 before it exits.
        nemsis334ems.eArrestEArrest10 arrest10 = new nemsis334ems.eArrestEArrest10();
        if (arrestNotApplicable)
        {
            arrest10.NV = NOTAPPLICABLE;
            arrest.eArrest10 = arrest10;
            return;
        }
        if (db.GetValue("PR_CARDIAC_ARREST.therapeutic_hypothermia").Equals(""))
        {
            arrest10.NV = NOTRECORDED;
            arrest.eArrest10 = arrest10;
            return;
        }

        string nemsisCode = db.StandardLookup("PR_CARDIAC_ARREST.therapeutic_hypothermia", "nemsis3");
        // A stored value that maps to nothing is reported as not recorded, just like a blank
        // stored value.
        if (string.IsNullOrEmpty(nemsisCode))
        {
            arrest10.NV = NOTRECORDED;
        }
        else if (IsNull(nemsisCode))
        {
            arrest10.NV = nemsisCode;
        }
        else
        {
            arrest10.Value = (nemsis334ems.YesNoValues)EnumParse(typeof(nemsis334ems.YesNoValues), "Item" + nemsisCode, true);
        }
        arrest.eArrest10 = arrest10;
    }

    // cardiac rhythm on arrival at destination
    private nemsis334ems.eArrestEArrest17[] ProcessEArresst17(bool arrestNotApplicable)
    {
        // Always returns at least one entry. Each rhythm is judged on its own, so the array can
        // mix NV entries, for unmapped or null codes, with value entries.
        List<nemsis334ems.eArrestEArrest17> citems = new List<nemsis334ems.eArrestEArrest17>();
        nemsis334ems.eArrestEArrest17 item = new nemsis334ems.eArrestEArrest17();
        if (arrestNotApplicable)
        {
            item.NV = NOTAPPLICABLE;
            citems.Add(item);
            return citems.ToArray();
        }
        if (db.GetValues("PR_CARDIAC_RHYTHM.ID").Count < 1)
        {
            item.NV = NOTRECORDED;
            citems.Add(item);
            return citems.ToArray();
        }

        foreach (string id in db.GetValues("PR_CARDIAC_RHYTHM.ID"))
        {
            // Rhythm IDs are matched on the table's ID column and mapped to the nemsis3 code.
            string nemsisCode = db.StandardLookupByValue("TB_NHTSA_CARDRHY", id, "nemsis3", "ID");
            if (string.IsNullOrEmpty(nemsisCode))
            {
                item.NV = NOTRECORDED;
            }
            else if (IsNull(nemsisCode))
            {
                item.NV = nemsisCode;
            }
            else
            {
                item.Value = (nemsis334ems.CardiacRhythm)EnumParse(typeof(nemsis334ems.CardiacRhythm), "Item" + nemsisCode, true);
            }
            citems.Add(item);
            item = new nemsis334ems.eArrestEArrest17();
        }

        return citems.ToArray();
    }

    private void ProcesseArrest_20_21_22(nemsis334ems.eArrest arrest, bool arrestNotApplicable)
    {
    }

    // processes and returns the crew member if the selected crew member level from Sys Consts list is a valid member of the dataset
    private nemsis334ems.eCrewsECrewCrewGroupECrew02 Process_eCrew02(ref bool processCrew, string nemsisCodeToExtract)
    {
        // The checks run in order: not reporting, when the dataset lacks eCrew.02 or the database
        // asks for it; then not recorded for an empty level; then IsNull codes as NV; then a
        // licensure mapping.
        nemsis334ems.eCrewsECrewCrewGroupECrew02 eCrewCrew02 = new nemsis334ems.eCrewsECrewCrewGroupECrew02();

        if (!dsContains("eCrew.02") || db.SendNotReporting("eCrew.02"))
        {
            eCrewCrew02.NV = NOTREPORTING;
        }
        else if (string.IsNullOrEmpty(nemsisCodeToExtract))
        {
            eCrewCrew02.NV = NOTRECORDED; // not recorded
        }
        else if (IsNull(Convert.ToInt32(nemsisCodeToExtract)))
        {
            eCrewCrew02.NV = nemsisCodeToExtract.ToString(); // not other
        }
        else
        {
            // The level is remapped through the licensure master rows for dPersonnel.24 by
            // GetNemsisCodeBasedOnNemsisCodeVersion before the "Item" prefix is added.
            nemsisCodeToExtract = GetNemsisCodeBasedOnNemsisCodeVersion(nemsisCodeToExtract, "TB_NEMSIS3_LICENSURE_MASTER", "LICENSURE_LEVEL = '" + nemsisCodeToExtract + "'", "NEMSIS_NODE_FILTER = 'dPersonnel.24'");
            eCrewCrew02.Value = (nemsis334ems.MemberLevel)EnumParse(typeof(nemsis334ems.MemberLevel), "Item" + nemsisCodeToExtract, true);
        }

        // NY Business Rule for Cert Codes
        if (nemsisDataSet.Equals("NY") && eCrewCrew02.Value != nemsis334ems.MemberLevel.EMS5 && eCrewCrew02.Value != nemsis334ems.MemberLevel.EMS6 &&
            eCrewCrew02.Value != nemsis334ems.MemberLevel.EMS7 && eCrewCrew02.Value != nemsis334ems.MemberLevel.EMS8 && eCrewCrew02.Value != nemsis334ems.MemberLevel.EMS9 &&
            eCrewCrew02.NV != NOTAPPLICABLE)
        {
            // For NY, the element is rebuilt as not recorded and the caller's processCrew is set
            // false. This happens unless the value is EMS5 through EMS9 or the NV is not
            // applicable.
            eCrewCrew02 = new nemsis334ems.eCrewsECrewCrewGroupECrew02();
            eCrewCrew02.NV = NOTRECORDED;
            processCrew = false;
        }
        // For NEMSIS Dataset VA, does not permit null crew member level
        if (nemsisDataSet.Equals("VA") && !string.IsNullOrEmpty(eCrewCrew02.NV))
            db.LogError("Virginia does not permit null crew member levels. Please ensure crew on Page 1 has a VA state level entered.");
        // For VA, any NV is logged as an error, but the element is still returned unchanged.
        return eCrewCrew02;
    }

    // one crew group a crew member of the chart, in crew order: state ID and level from the member's state row, role from the crew row
    public nemsis334ems.eCrewsECrewCrewGroup[] Crew()
    {
        List<nemsis334ems.eCrewsECrewCrewGroup> groups = new List<nemsis334ems.eCrewsECrewCrewGroup>();
        DataSet crewInfo = GetCrewStateInfo();
        // Only primary crew rows drive the loop. The secondary table is consulted only while
        // looking up each member's state row.
        foreach (DataRow member in crewInfo.Tables["PRIMARYCREW"].Rows)
        {
            bool processCrew = true;
            // When neither table has a matching row with a state ID, a blank row comes back. Its
            // empty fields then give not recorded for eCrew.01 and eCrew.02.
            DataRow stateRow = FindCrewStateRow("USER_ID = " + member["USER_ID"] + " AND STATE_ID IS NOT NULL", crewInfo);
            nemsis334ems.eCrewsECrewCrewGroup group = new nemsis334ems.eCrewsECrewCrewGroup();

            nemsis334ems.eCrewsECrewCrewGroupECrew01 crew01 = new nemsis334ems.eCrewsECrewCrewGroupECrew01();
            if (string.IsNullOrEmpty(stateRow["STATE_ID"].ToString()))
                crew01.NV = NOTRECORDED;
            else
                crew01.Value = db.Format("eCrew.01", stateRow["STATE_ID"].ToString());
            group.eCrew01 = crew01;

            // processCrew is passed by ref, so the NY rule in Process_eCrew02 can set it false.
            group.eCrew02 = Process_eCrew02(ref processCrew, stateRow["STATE_LEVEL"].ToString());

            nemsis334ems.eCrewsECrewCrewGroupECrew03 crew03 = new nemsis334ems.eCrewsECrewCrewGroupECrew03();
            // The crew role is mapped through TB_CREW_ROLE. It is wrapped in a one-entry array,
            // since eCrew.03 is an array element.
            string roleCode = db.StandardLookupByValue("TB_CREW_ROLE", member["ROLE"].ToString());
            if (string.IsNullOrEmpty(roleCode))
                crew03.NV = NOTRECORDED;
            else if (IsNull(roleCode))
                crew03.NV = roleCode;
            else
                crew03.Value = (nemsis334ems.CrewMemberRoles)EnumParse(typeof(nemsis334ems.CrewMemberRoles), "Item" + roleCode, true);
            group.eCrew03 = new nemsis334ems.eCrewsECrewCrewGroupECrew03[] { crew03 };

            groups.Add(group);
        }
        return groups.ToArray();
    }

    // for states that have different crew formats than national, gets secondary crew details from secondary crew dataset
    private DataSet GetCrewStateInfo()
    {
        DataSet crewInfo = new DataSet("CREWINFO");
        // The primary table is the crew query for the full dataset name. It is renamed so later
        // lookups can find it by name.
        crewInfo.Tables.Add(db.QueryCrewMembers(nemsisDataSet, prid.ToString()));
        crewInfo.Tables[0].TableName = "PRIMARYCREW";
        if (nemsisDataSet.Contains('-'))
        {
            // A hyphenated dataset name adds a second query for its first two characters. For
            // example, "AB-1" also loads crew for "AB", stored as SECONDARYCREW.
            crewInfo.Tables.Add(db.QueryCrewMembers(nemsisDataSet.Substring(0, 2), prid.ToString()));
            crewInfo.Tables[1].TableName = "SECONDARYCREW";
        }
        return crewInfo;
    }

    //	Tries to find the crew member in the given table and the secondary table if the crew state exists
    private DataRow FindCrewStateRow(string filter, DataSet crewInfo)
    {
        // Starts from a detached new row with the primary schema, so the caller always gets a row.
        // Its unset columns read as DBNull, which ToString renders as "".
        DataRow crew = crewInfo.Tables["PRIMARYCREW"].NewRow(); // create new datarow

        if (crewInfo.Tables["PRIMARYCREW"].Select(filter).Length != 0)
        {
            // The first primary match wins, and the secondary table is searched only when the
            // primary has none.
            crew = crewInfo.Tables["PRIMARYCREW"].Select(filter)[0];
        }
        else if (crewInfo.Tables.Contains("SECONDARYCREW") && crewInfo.Tables["SECONDARYCREW"].Select(filter).Length != 0)
        {
            crew = crewInfo.Tables["SECONDARYCREW"].Select(filter)[0];
        }
        return crew;
    }

    public nemsis334ems.eDispatch Dispatch(ref int showInjDetails)
    {
        // Builds eDispatch.01 through .05 in order. eDispatch.03 and .04 are assigned only under
        // the conditions below; otherwise they are left unassigned.
        nemsis334ems.eDispatch Dispatch = new nemsis334ems.eDispatch();
        ProcessEDispatch01(Dispatch, ref showInjDetails);

        nemsis334ems.eDispatchEDispatch02 eDispatch02 = new nemsis334ems.eDispatchEDispatch02();
        if (db.SendNotReporting("eDispatch.02"))
        {
            eDispatch02.NV = NOTREPORTING;
        }
        else if (string.IsNullOrEmpty(db.GetValue("PR_MAIN.EMD")) || db.GetValue("PR_MAIN.EMD").Equals("-20"))
        {
            eDispatch02.NV = NOTRECORDED;
        }
        else
        {
            string nemsisCode = db.StandardLookup("PR_MAIN.EMD", "nemsis3");

            if (IsNull(nemsisCode))
            {
                eDispatch02.NV = nemsisCode;
            }
            else
            {
                eDispatch02.Value = (nemsis334ems.EMDPerformed)EnumParse(typeof(nemsis334ems.EMDPerformed), "Item" + nemsisCode, true);
            }
        }

        Dispatch.eDispatch02 = eDispatch02;
        if (dsContains("eDispatch.03"))
        {
            // For NJ, an empty EMD card is exported as "0". Elsewhere an empty card leaves
            // eDispatch.03 unassigned.
            if (nemsisDataSet.Equals("NJ") && string.IsNullOrEmpty(db.GetValue("PR_MAIN.EMD_CARD")))
                Dispatch.eDispatch03 = "0";// CAD INTERFACE:  - Set National Element to = 0
            else if (!string.IsNullOrEmpty(db.GetValue("PR_MAIN.EMD_CARD")))
                Dispatch.eDispatch03 = Format("eDispatch.03", db.GetValue("PR_MAIN.EMD_CARD"));
        }

        if (dsContains("eDispatch.04") )
        {
            var dispatch_county = db.GetValue("DISPATCH_MAIN.NAME");
            // An empty dispatch county falls back to the service's county name only when
            // NJAutoPopulateEmpty is set.
            if (string.IsNullOrEmpty(dispatch_county) && NJAutoPopulateEmpty )
                Dispatch.eDispatch04 = ServiceInfo["countyname"].ToString();
            else if (!string.IsNullOrEmpty(dispatch_county))
                Dispatch.eDispatch04 = Format("eDispatch.04", db.GetValue("DISPATCH_MAIN.NAME"));
        }

        if (dsContains("eDispatch.05") && !string.IsNullOrEmpty(db.GetValue("PR_MAIN.RESPONSE_CODE")))
        {
            Dispatch.eDispatch05Specified = true;
            // The response code is mapped to a priority ID. That ID then selects a row in
            // TB_NEMSIS3_DISPPRIORITY, whose NEMSIS3 column gives the enum code.
            string priorityId = db.StandardLookup("PR_MAIN.RESPONSE_CODE", "DISPATCH_PRIORITY");
            if (!string.IsNullOrEmpty(priorityId) && !priorityId.Equals("0"))
            {
                string tempcode = db.QueryCodeTable("TB_NEMSIS3_DISPPRIORITY", "ID=" + priorityId, "*", false)[0]["NEMSIS3"].ToString();
                Dispatch.eDispatch05Specified = true;
                Dispatch.eDispatch05 = (nemsis334ems.DispatchPriority)EnumParse(typeof(nemsis334ems.DispatchPriority), "Item" + tempcode, true);
            }
            else
            {
                // An unmapped response code, or one mapped to "0", clears the Specified flag that
                // was set above, so the element is omitted.
                Dispatch.eDispatch05Specified = false;
            }
        }
        else
        {
            Dispatch.eDispatch05Specified = false;
        }
        return Dispatch;
    }

    private void ProcessEDispatch01(nemsis334ems.eDispatch disp, ref int showInjDetails)
    {
        // find out if the dispcomp or category has been mapped, use that.  Idea being you can dispatch something 
        // with a complaint and it should probably be treated as that, for example, a MCI dispatched under motor vehicle
        string DP_DISPCOMP = db.StandardLookup("PR_MAIN.DISPCOMP", "NEMSIS_COMPLAINT_ID");
        // Both mappings are looked up up front, but the category is consulted only when the
        // dispatch complaint has no mapping at all, meaning it is empty or "0".
        string DP_CATEGORY = db.StandardLookup("PR_MAIN.CATEGORY", "NEMSIS_COMPLAINT_ID");
        string showInjDetailsVal = "";
        // check first if dispcomp exists and is mapped, if not, move to the category
        if (!string.IsNullOrEmpty(DP_DISPCOMP) && !DP_DISPCOMP.Equals("0"))
        {
            // The mapped complaint ID selects a row in TB_NEMSIS3_COMPLAINT, and the first row's
            // NEMSIS3 column must be non-empty and not "0" to be used.
            string nemsisCode = db.QueryCodeTable("TB_NEMSIS3_COMPLAINT", "ID = " + DP_DISPCOMP, "NEMSIS3", false)[0]["NEMSIS3"].ToString();
            if (!string.IsNullOrEmpty(nemsisCode) && !nemsisCode.Equals("0"))
            {
                nemsisCode = GetNemsisCodeBasedOnNemsisCodeVersion(nemsisCode, "TB_NEMSIS3_COMPLAINT", "ID = " + DP_DISPCOMP, "");
                disp.eDispatch01 = DispatchReasonHelper(nemsisCode);
                // The raw PR_MAIN value, not the mapped complaint ID, is kept for the
                // tb_prcategory injury-details lookup at the end.
                showInjDetailsVal = db.GetValue("PR_MAIN.DISPCOMP");
            }
        }
        else if (!string.IsNullOrEmpty(DP_CATEGORY) && !DP_CATEGORY.Equals("0"))
        {
            string nemsisCode = db.QueryCodeTable("TB_NEMSIS3_COMPLAINT", "ID = " + DP_CATEGORY, "NEMSIS3", false)[0]["NEMSIS3"].ToString();
            if (!string.IsNullOrEmpty(nemsisCode) && !nemsisCode.Equals("0"))
            {
                nemsisCode = GetNemsisCodeBasedOnNemsisCodeVersion(nemsisCode, "TB_NEMSIS3_COMPLAINT", "ID = " + DP_CATEGORY, "");
                disp.eDispatch01 = DispatchReasonHelper(nemsisCode);
                showInjDetailsVal = db.GetValue("PR_MAIN.CATEGORY");
            }
        }        

        // Say a none or dispatch complaint (2301051) should report if nothing is mapped in the dispcomp or category
        if (string.IsNullOrEmpty(showInjDetailsVal))
        {
            // When nothing was mapped, the default complaint is exported and an error is logged.
            // The early return leaves showInjDetails at the caller's value.
            disp.eDispatch01 = DispatchReasonHelper("2301051");
            db.GetLogger().Error("Dispatch Complaint is required. Ensure mapping is complete via code tables.");
            return;
        }

        // See if the mapped value is an MVA
        Int32.TryParse(db.QueryCodeTable("tb_prcategory", "ID = " + showInjDetailsVal, "show_injdetails", false)[0]["SHOW_INJDETAILS"].ToString(), out showInjDetails);
    }

    private dynamic DispatchReasonHelper(string enumValue)
    {
        // Prefixes "Item" to the code before parsing. For example, "2301051" becomes Item2301051.
        return (nemsis334ems.ComplaintReportedByDispatch)EnumParse(typeof(nemsis334ems.ComplaintReportedByDispatch), "Item" + enumValue, true);
    }

}
