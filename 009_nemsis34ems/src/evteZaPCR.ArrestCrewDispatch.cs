/*
 * Builds the NEMSIS eArrest, eCrew and eDispatch sections of a patient care report from the
 * chart's rows, reading everything through the shared db accessor keyed by prid and the current
 * nemsisDataSet. CardiacArrest first settles eArrest.01 and, from it, a not-applicable flag that
 * is passed to most later arrest elements and helpers. Coded elements repeat one pattern: a mapped
 * code is parsed into the generated enum, usually by prefixing "Item", or the element gets an NV
 * of NOTAPPLICABLE, NOTRECORDED or a null code passed through. Crew looks up each member's state
 * ID and level across a primary and an optional secondary crew table. Dispatch fills the dispatch
 * reason first and reports through a ref parameter whether the chosen category shows injury
 * details.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using nemsisbase;//IevteZaDB, dispatchutil,SqlServerChartsDB
using nemsis34ems;
using Microsoft.CSharp.RuntimeBinder;

public partial class evteZaPCR : NorraTiaSetHeaderPatientCareReport
{
    /// <summary>
    /// The arrest flag is decided once, while eArrest.01 is filled, and then gates eArrest.02 to
    /// .18 and the helpers; eArrest.06, .08, .13 and .19 ignore it. Repeating elements are built as
    /// lists and stored as arrays, and when they are not applicable or have no rows they still get
    /// one element carrying only an NV.
    /// </summary>
    public eArrest CardiacArrest(DispatchUtil dispatchUtil)//creates eArrest eleemt
    {
        eArrest eArrestParent = new eArrest();
        // A data point of "0" marks the whole arrest section as not applicable, and this check
        // runs before the arrest-present code is consulted.
        bool arrestNotApplicable = ((DataPoints["DP_CARDIACARREST"].ToString().Equals("0")) ? true : false);

        eArrestEArrest01 eArrest_01 = new eArrestEArrest01();
        // Indexing Rows[0] assumes the view returns at least one row for this prid; an empty
        // result throws. This row feeds only eArrest.05.
        DataTable arrestDataTable = db.QueryPRTable("V_PR_CARDIAC_ARREST", prid.ToString(), false);
        DataRow arrestRow = arrestDataTable.Rows[0];
        string arrestPresent = db.GetValue("PR_CARDIAC_ARREST.ARREST_PRESENT");//Code table nemsis code for arrest present
        string cardiacArrestOverride = db.GetCardiacArrestOverride(this.nemsisDataSet, this.prid);//Code table nemsis code for override if there is one.
        // The branches run in order: data point off, then blank code, then null-value code above
        // 7700000, then a real arrest-present code.
        if (arrestNotApplicable)
        {
            eArrest_01.NV = NOTAPPLICABLE;
            arrestNotApplicable = true;
        }
        else if (string.IsNullOrEmpty(arrestPresent))
        {
            //if export_blank_cardiac_none is enabled for the dataset which is all by default we 
            //output none.  E99_15 of NEMSIS is NT if dataset doesn't include bad-data/extended.
            if (db.QueryDataSetMeta(this.nemsisDataSet, "export_blank_cardiac_none").Equals("1"))
            {
                // A blank arrest-present code is exported as the Item3001001 value only when the
                // dataset meta flag is "1", and the flag is then set so the rest of the section is
                // exported as not applicable.
                eArrest_01.Value = (nemsis34ems.CardiacArrest)EnumParse(typeof(nemsis34ems.CardiacArrest), "Item3001001", true);//no would be E09_01 none i.e no cardiac arrest.
                arrestNotApplicable = true;
            }
            else
                eArrest_01.NV = NOTRECORDED;
        }
        else if (Convert.ToInt32(arrestPresent) > 7700000)
        {
            // Convert.ToInt32 throws on non-numeric text. Any code above 7700000 is taken as a
            // null-value code and written to NV unchanged, and only a code equal to NOTAPPLICABLE
            // sets the flag.
            eArrest_01.NV = arrestPresent;
            if (arrestPresent == NOTAPPLICABLE)
                arrestNotApplicable = true;
        }
        else
        {
            // Example: an arrest-present code of "3001001" is parsed as enum member Item3001001,
            // ignoring case.
            eArrest_01.Value = (nemsis34ems.CardiacArrest)EnumParse(typeof(nemsis34ems.CardiacArrest), "Item" + arrestPresent, true);

            // The override replaces the parsed value only when NEMSIS3VERSION is exactly "3.4.0"
            // and the override is not empty.
            if (this.NEMSIS3VERSION.Equals("3.4.0") && !string.IsNullOrEmpty(cardiacArrestOverride))//Temp until dataset supports
                eArrest_01.Value = (nemsis34ems.CardiacArrest)EnumParse(typeof(nemsis34ems.CardiacArrest), "Item" + cardiacArrestOverride, true);
            if (arrestPresent.Equals("3001001"))
                arrestNotApplicable = true;
        }
        eArrestParent.eArrest01 = eArrest_01;

        eArrestEArrest02 eArrest_02 = new eArrestEArrest02();
        // Order matters: the section flag wins, then a blank etiology, then a lookup that IsNull
        // accepts, which is written to NV unchanged.
        if (arrestNotApplicable)
            eArrest_02.NV = NOTAPPLICABLE;
        else if (string.IsNullOrEmpty(db.GetValue("PR_CARDIAC_ARREST.ETIOLOGY")))
            eArrest_02.NV = NOTRECORDED;
        else if (IsNull(db.StandardLookup("PR_CARDIAC_ARREST.ETIOLOGY", "nemsis3")))
            eArrest_02.NV = db.StandardLookup("PR_CARDIAC_ARREST.ETIOLOGY", "nemsis3");
        else
        {
            // The NEMSISLookup result is used as the enum member name directly, with no "Item"
            // prefix added.
            eArrest_02.Value = (CardiacArrestEtiology)EnumParse(typeof(CardiacArrestEtiology), db.NEMSISLookup("PR_CARDIAC_ARREST.ETIOLOGY", "nemsis3").ToString(), true);
        }
        eArrestParent.eArrest02 = eArrest_02;

        List<eArrestEArrest03> countOfResuscitationAttempts = new List<eArrestEArrest03>();
        eArrestEArrest03 eArrest_03 = new eArrestEArrest03();
        if (arrestNotApplicable)
        {
            eArrest_03.NV = NOTAPPLICABLE;
            countOfResuscitationAttempts.Add(eArrest_03);
        }
        else
        {
            // Convert.ToInt32 throws on a non-numeric ID; IDs of zero or below are skipped without
            // adding an element.
            foreach (string resusID in db.GetValues("PR_RESUSCITATION.ID"))
            {
                if (Convert.ToInt32(resusID) > 0)
                {
                    eArrest_03.Value = (ResuscitationAttempted)EnumParse(typeof(ResuscitationAttempted), db.NEMSISLookupByValue("tb_nhtsa_resuscitation", resusID, "nemsis3"), true);
                    countOfResuscitationAttempts.Add(eArrest_03);
                    // A new instance is created after each Add so that every list entry is a
                    // separate object and the next assignment does not overwrite one already
                    // stored.
                    eArrest_03 = new eArrestEArrest03();
                }
            }
        }
        // The list is still empty when there were no resuscitation rows or every ID was zero or
        // below, so one NOTRECORDED element is added; the not-applicable path never reaches here
        // empty.
        if (countOfResuscitationAttempts.Count < 1)
        {
            eArrest_03.NV = NOTRECORDED;
            countOfResuscitationAttempts.Add(eArrest_03);
        }

        eArrestParent.eArrest03 = countOfResuscitationAttempts.ToArray();

        List<eArrestEArrest04> witness = new List<eArrestEArrest04>();
        eArrestEArrest04 eArrest_04 = new eArrestEArrest04();
        if (arrestNotApplicable)
        {
            eArrest_04.NV = NOTAPPLICABLE;
            witness.Add(eArrest_04);
        }
        //Ignore the not reporting and validate it against nemsis ourselves.
        else if (db.GetValues("PR_CARDIAC_WHO_WITNESSED.ID").Count < 1)
        {
            eArrest_04.NV = NOTRECORDED;
            witness.Add(eArrest_04);
        }
        else
        {

            foreach (string witnessedBy in db.GetValues("PR_CARDIAC_WHO_WITNESSED.ID"))
            {
                // Each witness ID is parsed with an "Item" prefix and no code table lookup, so the
                // stored ID must already be the enum's code.
                eArrest_04.Value = (ArrestWitnessedBy)EnumParse(typeof(ArrestWitnessedBy), "Item" + witnessedBy, true);
                witness.Add(eArrest_04);
                eArrest_04 = new eArrestEArrest04();
            }
        }
        eArrestParent.eArrest04 = witness.ToArray();

        //Check cpr before ems arrival
        eArrestEArrest05 eArrest_05 = new eArrestEArrest05();
        if (arrestNotApplicable)
            eArrest_05.NV = NOTAPPLICABLE;
        else if (!string.IsNullOrEmpty(arrestRow["cpr_prior_ems_arrival"].ToString()))
        {
            // Example: a stored "0" gives Y, "1" gives N, "-25" gives NOTAPPLICABLE, and any other
            // non-empty text gives NOTRECORDED.
            switch (arrestRow["cpr_prior_ems_arrival"].ToString())
            {
                case "0":
                    eArrest_05.Value = YesNoValues.Y;
                    break;
                case "1":
                    eArrest_05.Value = YesNoValues.N;
                    break;
                case "-25":
                    eArrest_05.NV = NOTAPPLICABLE;
                    break;
                default:
                    eArrest_05.NV = NOTRECORDED;
                    break;
            }
        }
        else if (!string.IsNullOrEmpty(arrestRow["NEMSIS3_CPR_NV"].ToString()))
            eArrest_05.NV = arrestRow["NEMSIS3_CPR_NV"].ToString();
        else
            eArrest_05.NV = NOTRECORDED;

        eArrestParent.eArrest05 = eArrest_05;

        // eArrest.06 is built only when the dataset contains the element, and it ignores the
        // arrest flag.
        if (dsContains("eArrest.06"))
        {
            List<eArrestEArrest06> whoPerformed = new List<eArrestEArrest06>();
            foreach (string cpr_by in db.GetValues("pr_cardiac_cpr_by.ID"))
            {
                eArrestEArrest06 cpr_By = new eArrestEArrest06();
                cpr_By.Value = (WhoProvided)EnumParse(typeof(WhoProvided), db.NEMSISLookupByValue("TB_NEMSIS3_CPR_BY", cpr_by, "nemsis3"), true);
                whoPerformed.Add(cpr_By);
            }

            // With no CPR-by rows the element stays unset instead of receiving a null value.
            if (whoPerformed.Count > 0)
                eArrestParent.eArrest06 = whoPerformed.ToArray();
        }

        eArrestEArrest07 eArrest_07 = new eArrestEArrest07();
        // An empty AED-use value gives NOTRECORDED; otherwise the stored code is parsed with an
        // "Item" prefix.
        if (arrestNotApplicable)
            eArrest_07.NV = NOTAPPLICABLE;
        else if (db.GetValue("PR_CARDIAC_ARREST.AED_USE_PTA").Equals(""))
            eArrest_07.NV = NOTRECORDED;
        else
        {
            eArrest_07.Value = (AEDUse)EnumParse(typeof(AEDUse), "Item" + db.GetValue("PR_CARDIAC_ARREST.AED_USE_PTA"), true);// 2601029 = No
        }
        eArrestParent.eArrest07 = eArrest_07;

        // eArrest.08 follows the same rules as eArrest.06: only for datasets that contain it, no
        // flag check, and left unset when there are no rows.
        if (dsContains("eArrest.08"))
        {
            List<eArrestEArrest08> whoUsedAEDs = new List<eArrestEArrest08>();
            foreach (string whoUsedAed in db.GetValues("pr_cardiac_aeduse_who.ID"))
            {
                eArrestEArrest08 eArrest_08 = new eArrestEArrest08();
                eArrest_08.Value = (WhoUsedAED)EnumParse(typeof(WhoUsedAED), "Item" + whoUsedAed, true);
                whoUsedAEDs.Add(eArrest_08);
            }
            if (whoUsedAEDs.Count > 0)
                eArrestParent.eArrest08 = whoUsedAEDs.ToArray();
        }
        // The helpers return or fill their elements using the same flag, so they must run after
        // eArrest.01 has settled it.
        eArrestParent.eArrest09 = ProcessEArrest09(arrestNotApplicable);

        ProcessEArrest10(eArrestParent, arrestNotApplicable);

        eArrestEArrest11 eArrest_11 = new eArrestEArrest11();
        if (arrestNotApplicable)
            eArrest_11.NV = NOTAPPLICABLE;
        else if (db.GetValue("PR_CARDIAC_ARREST.first_rhythm").Equals(""))
            eArrest_11.NV = NOTRECORDED;
        else
        {
            // The first rhythm is mapped once, and the result is either passed through as a null
            // value, turned into NOTAPPLICABLE for code 3011003, or parsed with an "Item" prefix.
            string firstRhythm = db.StandardLookup("PR_CARDIAC_ARREST.first_rhythm", "nemsis3");
            if (IsNull(firstRhythm))
                eArrest_11.NV = firstRhythm;
            else if (firstRhythm.Equals("3011003"))//Item3011001  Shockable rhythm     Item3011003 Non-shockable rhythm
                eArrest_11.NV = NOTAPPLICABLE;
            else
            {
                eArrest_11.Value = (FirstMonitoredRhythm)EnumParse(typeof(FirstMonitoredRhythm), "Item" + firstRhythm, true);
            }
        }
        eArrestParent.eArrest11 = eArrest_11;

        List<eArrestEArrest12> circReturn = new List<eArrestEArrest12>();
        eArrestEArrest12 eArrest_12 = new eArrestEArrest12();
        if (arrestNotApplicable)
        {
            eArrest_12.NV = NOTAPPLICABLE;
            circReturn.Add(eArrest_12);
        }
        else if (db.GetValues("PR_CARDIAC_CIRC_RETURN.ID").Count < 1)
        {
            eArrest_12.NV = NOTRECORDED;
            circReturn.Add(eArrest_12);
        }
        else
        {
            // Each circulation-return ID goes through the tb_nemsis3_cardiac_retcirc lookup, and
            // the result is used as the enum name with no "Item" prefix.
            foreach (string crid in db.GetValues("PR_CARDIAC_CIRC_RETURN.ID"))
            {
                eArrest_12.Value = (ReturnOfSpontaneousCirculation)EnumParse(typeof(ReturnOfSpontaneousCirculation), db.NEMSISLookupByValue("tb_nemsis3_cardiac_retcirc", crid, "nemsis3").ToString(), true);
                circReturn.Add(eArrest_12);
                // A fresh instance is created after each Add for the same reason as eArrest.03.
                eArrest_12 = new eArrestEArrest12();
            }
        }

        eArrestParent.eArrest12 = circReturn.ToArray();

        // The neurological outcome comes from the hospital update row and is read even when the
        // arrest section is not applicable.
        string outcome = db.StandardLookup("PR_HOSP_UPDATE.NEURO_OUTCOME", "nemsis3").ToString();
        // eArrest13 is a plain enum field, so the Specified flag alone marks whether it is
        // present. It is set only when the dataset contains the element and the mapped outcome is
        // non-empty and not a value IsNull accepts.
        if (dsContains("eArrest.13") && !string.IsNullOrEmpty(outcome) && !IsNull(outcome))
        {
            eArrestParent.eArrest13 = (NeurologicalOutcomeAtDischarge)EnumParse(typeof(NeurologicalOutcomeAtDischarge), "Item" + outcome, true);
            eArrestParent.eArrest13Specified = true;
        }
        else
            eArrestParent.eArrest13Specified = false;

        eArrestEArrest14 eArrest_14 = new eArrestEArrest14();
        if (arrestNotApplicable)
            eArrest_14.NV = NOTAPPLICABLE;
        else if (db.GetValue("PR_CARDIAC_ARREST.DT_WITNESSED").Equals(""))
            eArrest_14.NV = NOTRECORDED;
        else
            eArrest_14.Value = TZString(db.GetValue("PR_CARDIAC_ARREST.DT_WITNESSED"));

        eArrestParent.eArrest14 = eArrest_14;

        if (dsContains("eArrest.15"))
        {
            eArrestEArrest15 eArrest_15 = new eArrestEArrest15();
            // DefaultNullTimeString receives the arrest flag and the raw discontinue time and
            // fills eArrest_15 itself; the element exists only for datasets that contain it.
            this.DefaultNullTimeString(eArrest_15, "eArrest.15", db.GetValue("PR_CARDIAC_ARREST.DT_DISC"), arrestNotApplicable);
            eArrestParent.eArrest15 = eArrest_15;
        }
        eArrestEArrest16 eArrest_16 = new eArrestEArrest16();
        if (arrestNotApplicable)
            eArrest_16.NV = NOTAPPLICABLE;
        else if (db.GetValue("PR_CARDIAC_ARREST.DISCREASON").Equals(""))
            eArrest_16.NV = NOTRECORDED;
        else if (string.IsNullOrEmpty(db.StandardLookup("PR_CARDIAC_ARREST.DISCREASON", "nemsis3")))
            eArrest_16.NV = NOTRECORDED;
        else if (Convert.ToInt32(db.StandardLookup("PR_CARDIAC_ARREST.DISCREASON", "nemsis3")) > 7701000)
            eArrest_16.NV = db.StandardLookup("PR_CARDIAC_ARREST.DISCREASON", "nemsis3");
        else
            eArrest_16.Value = (ReasonCPRDiscontinued)EnumParse(typeof(ReasonCPRDiscontinued), db.NEMSISLookup("PR_CARDIAC_ARREST.DISCREASON", "nemsis3").ToString(), true);

        eArrestParent.eArrest16 = eArrest_16;

        eArrestParent.eArrest17 = ProcessEArresst17(arrestNotApplicable);

        eArrestEArrest18 eArrest_18 = new eArrestEArrest18();
        if (arrestNotApplicable)
            eArrest_18.NV = NOTAPPLICABLE;
        else if (db.GetValue("PR_CARDIAC_ARREST.END_EVENT").Equals(""))
            eArrest_18.NV = NOTRECORDED;
        else
            eArrest_18.Value = (CardiacArrestOutcome)EnumParse(typeof(CardiacArrestOutcome), "Item" + db.GetValue("PR_CARDIAC_ARREST.END_EVENT").ToString(), true);

        eArrestParent.eArrest18 = eArrest_18;

        eArrestEArrest19 eArrest_19 = new eArrestEArrest19();
        // eArrest19 is assigned only when a CPR start time exists, and it is otherwise left null
        // whatever the arrest flag is.
        if (!string.IsNullOrEmpty(db.GetValue("PR_CARDIAC_ARREST.DT_CPR")))
        {
            eArrest_19.Value = TZString(db.GetValue("PR_CARDIAC_ARREST.DT_CPR"));
            eArrestParent.eArrest19 = eArrest_19;
        }
        ProcesseArrest_20_21_22(eArrestParent, arrestNotApplicable);

        return eArrestParent;
    }
    /// <summary>
    /// Returns a single NOTAPPLICABLE or NOTRECORDED element, or one element per CPR-type row
    /// mapped through tb_nemsis3_cprtype.
    /// </summary>
    private eArrestEArrest09[] ProcessEArrest09(bool arrestNotApplicable)
    {

        List<eArrestEArrest09> eArrest_09 = new List<eArrestEArrest09>();
        eArrestEArrest09 type = new eArrestEArrest09();
        if (arrestNotApplicable)
        {
            type.NV = NOTAPPLICABLE;
            eArrest_09.Add(type);
            return eArrest_09.ToArray();
        }
        else if (db.GetValues("pr_cardiac_cprtype.ID").Count < 1)
        {
            type.NV = NOTRECORDED;
            eArrest_09.Add(type);
            return eArrest_09.ToArray();
        }
        else
        {
            foreach (string cprtype in db.GetValues("pr_cardiac_cprtype.ID"))
            {
                // The mapped CPR type is used as the enum name without an "Item" prefix, and a
                // fresh instance follows each Add.
                type.Value = (CPRType)EnumParse(typeof(CPRType), db.NEMSISLookupByValue("tb_nemsis3_cprtype", cprtype, "nemsis3"), true);
                eArrest_09.Add(type);
                type = new eArrestEArrest09();
            }
            return eArrest_09.ToArray();
        }
    }
    private void ProcessEArrest10(eArrest arrest, bool arrestNotApplicable)
    {

    }
    /// <summary>
    /// Like ProcessEArrest09, except that each rhythm row always adds one element, so the array
    /// length equals the row count even when a row's mapping is empty.
    /// </summary>
    private eArrestEArrest17[] ProcessEArresst17(bool arrestNotApplicable)
    {

        List<eArrestEArrest17> cardiacRhythm = new List<eArrestEArrest17>();
        eArrestEArrest17 rhythm = new eArrestEArrest17();
        if (arrestNotApplicable)
        {
            rhythm.NV = NOTAPPLICABLE;
            cardiacRhythm.Add(rhythm);
            return cardiacRhythm.ToArray();
        }
        else if (db.GetValues("PR_CARDIAC_RHYTHM.ID").Count < 1)
        {
            rhythm.NV = NOTRECORDED;
            cardiacRhythm.Add(rhythm);
            return cardiacRhythm.ToArray();
        }
        else
        {
            foreach (string cardRhythm in db.GetValues("PR_CARDIAC_RHYTHM.ID"))
            {
                // The rhythm ID is mapped through TB_NHTSA_CARDRHY, matched on its ID column; an
                // empty result gives NOTRECORDED, and a result IsNull accepts is passed through as
                // NV.
                string nemsisCode = db.StandardLookupByValue("TB_NHTSA_CARDRHY", cardRhythm, "nemsis3", "ID");

                if (string.IsNullOrEmpty(nemsisCode))
                    rhythm.NV = NOTRECORDED;
                else if (IsNull(nemsisCode))
                    rhythm.NV = nemsisCode;
                //Since we're providing multiple possible rhythms we just attempt to parse the rhines as a rhythm type
                else
                    rhythm.Value = (CardiacRhythm)EnumParse(typeof(CardiacRhythm), "Item" + nemsisCode, true);

                cardiacRhythm.Add(rhythm);
                rhythm = new eArrestEArrest17();
            }
            return cardiacRhythm.ToArray();
        }
    }

    private void ProcesseArrest_20_21_22(eArrest arrest, bool arrestNotApplicable)
    {

        //New York State Requirements not Nemsis

        /*<Element_eArrest.20>
            <NOTE>Required for all cardiac arrest incidents in NY State if the value of eArrest.01 /
            eArrest.02 is not “No”. See DEM.176 and DEM.177 instructions below</NOTE>
        </Element_eArrest.20>
        <Element_eArrest.21>
            <NOTE>Optional, Not Current. See Element eArrest.25</NOTE>
        </Element_eArrest.21>
        <Element_eArrest.22>
            <NOTE>Required for all cardiac arrest incidents in NY State if the value of eArrest.01 /
            eArrest.02 is not “No”. See DEM.178 instructions below</NOTE>
        </Element_eArrest.22>*/
    }

    /// <summary>
    /// The level code is mapped and parsed, and then dataset-specific rules may replace or log the
    /// result. processCrew is a ref flag that this method clears when it replaces the group for NY.
    /// </summary>
    private eCrewsECrewCrewGroupECrew02 Process_eCrew02(ref bool processCrew, string nemsisCodeToExtract)
    {
        eCrewsECrewCrewGroupECrew02 eCrewCrewGroupECrew = new eCrewsECrewCrewGroupECrew02();

        // If the dataset lacks eCrew.02 or is set to send not-reporting, the group gets
        // NOTREPORTING and the level code is not examined.
        if (!this.dsContains("eCrew.02") || db.SendNotReporting("eCrew.02"))
        {
            eCrewCrewGroupECrew.NV = NOTREPORTING;
        }
        else
        {
            if (string.IsNullOrEmpty(nemsisCodeToExtract))
            {
                eCrewCrewGroupECrew.NV = NOTRECORDED;
            }
            else
            {
                // Convert.ToInt32 throws on a non-numeric level. Levels that IsNull accepts are
                // kept as their own NV code.
                if (IsNull(Convert.ToInt32(nemsisCodeToExtract)))
                {
                    eCrewCrewGroupECrew.NV = nemsisCodeToExtract.ToString();
                }
                else
                {
                    // Mapping the NEMSIS Code based on the Agency's NEMSIS Code versions

                    nemsisCodeToExtract = GetNemsisCodeBasedOnNemsisCodeVersion(nemsisCodeToExtract, "TB_NEMSIS3_LICENSURE_MASTER", "LICENSURE_LEVEL = '" + nemsisCodeToExtract + "'", "NEMSIS_NODE_FILTER = 'dPersonnel.24'");
                    // The code has already been remapped to the agency's NEMSIS code version
                    // through the licensure master filtered to dPersonnel.24, and is then parsed
                    // with an "Item" prefix.
                    eCrewCrewGroupECrew.Value = (MemberLevel)EnumParse(typeof(MemberLevel), "Item" + nemsisCodeToExtract, true);
                }
            }
        }
        // For NY, a group whose value is not one of the five listed levels and whose NV is not
        // NOTAPPLICABLE is replaced by a new NOTRECORDED group, and processCrew is cleared for the
        // caller.
        if (this.nemsisDataSet.Equals("NY") && (eCrewCrewGroupECrew.Value != MemberLevel.Item02 && eCrewCrewGroupECrew.Value != MemberLevel.Item03 && eCrewCrewGroupECrew.Value != MemberLevel.Item04 && eCrewCrewGroupECrew.Value != MemberLevel.Item17 && eCrewCrewGroupECrew.Value != MemberLevel.Item13 && eCrewCrewGroupECrew.NV != NOTAPPLICABLE))
        {
            eCrewCrewGroupECrew = new eCrewsECrewCrewGroupECrew02();
            eCrewCrewGroupECrew.NV = NOTRECORDED;
            processCrew = false;
        }

        // If a crew has a state level that maps to "Not Recorded (1701003)" in Virginia then we need to log.
        if (this.nemsisDataSet.Equals("VA") && !string.IsNullOrEmpty(eCrewCrewGroupECrew.NV))
        {
            this.db.LogError("Virginia does not permit null crew member levels. Please ensure crew on Page 1 has a VA state level entered.");
        }

        return eCrewCrewGroupECrew;
    }
    /// <summary>
    /// eCrew: one group a crew member of the chart, in crew order. The state ID and level come
    /// from the member's state row (see FindCrewStateRow), the role from the crew row.
    /// </summary>
    public eCrewsECrewCrewGroup[] Crew()
    {
        // Groups are added in the order of the PRIMARYCREW rows, one for each member.
        List<eCrewsECrewCrewGroup> crewGroups = new List<eCrewsECrewCrewGroup>();
        DataSet crewInfo = GetCrewStateInfo();
        foreach (DataRow member in crewInfo.Tables["PRIMARYCREW"].Rows)
        {
            bool processCrew = true;
            // The member's USER_ID is spliced into the DataTable filter text; only rows that have
            // a STATE_ID can match.
            DataRow stateRow = FindCrewStateRow("USER_ID = " + member["USER_ID"] + " AND STATE_ID IS NOT NULL", crewInfo);
            eCrewsECrewCrewGroup group = new eCrewsECrewCrewGroup();

            eCrewsECrewCrewGroupECrew01 memberID = new eCrewsECrewCrewGroupECrew01();
            // When no state row matched, FindCrewStateRow returns a blank row, so STATE_ID is
            // empty and the member ID becomes NOTRECORDED.
            if (string.IsNullOrEmpty(stateRow["STATE_ID"].ToString()))
                memberID.NV = NOTRECORDED;
            else
                memberID.Value = db.Format("eCrew.01", stateRow["STATE_ID"].ToString());
            group.eCrew01 = memberID;

            // The level comes from the same state row, so an unmatched member reaches
            // Process_eCrew02 with an empty level and gets NOTRECORDED, unless eCrew.02 is not
            // reported.
            group.eCrew02 = Process_eCrew02(ref processCrew, stateRow["STATE_LEVEL"].ToString());

            eCrewsECrewCrewGroupECrew03 role = new eCrewsECrewCrewGroupECrew03();
            // The role is mapped from the crew row itself, not the state row; it uses the same
            // empty, IsNull and "Item" rules as the other coded elements.
            string roleCode = db.StandardLookupByValue("TB_CREW_ROLE", member["ROLE"].ToString());
            if (string.IsNullOrEmpty(roleCode))
                role.NV = NOTRECORDED;
            else if (IsNull(roleCode))
                role.NV = roleCode;
            else
                role.Value = (CrewMemberRoles)EnumParse(typeof(CrewMemberRoles), "Item" + roleCode, true);
            // eCrew.03 always holds exactly one role per member.
            group.eCrew03 = new eCrewsECrewCrewGroupECrew03[] { role };

            crewGroups.Add(group);
        }
        return crewGroups.ToArray();
    }

    //Ordering of eCrew groups must be done to comply with NEMSIS Schema
    private DataSet GetCrewStateInfo()
    {
        // The PRIMARYCREW and SECONDARYCREW table names are what FindCrewStateRow looks up, so
        // renaming them breaks the state row search.
        DataSet crewInfo = new DataSet("CREWINFO");
        crewInfo.Tables.Add(db.QueryCrewMembers(this.nemsisDataSet, prid.ToString()));
        crewInfo.Tables[0].TableName = "PRIMARYCREW";

        // A dataset name containing '-' also loads crew for its first two characters; for example
        // "XX-YY" loads a secondary table for "XX".
        if (this.nemsisDataSet.Contains('-'))
        {
            crewInfo.Tables.Add(db.QueryCrewMembers(this.nemsisDataSet.Substring(0, 2), prid.ToString()));
            crewInfo.Tables[1].TableName = "SECONDARYCREW";
        }
        return crewInfo;
    }
    private DataRow FindCrewStateRow(string filter, DataSet crewInfo)
    {
        // The default is a new, detached row of the primary table, so callers can read its columns
        // safely and receive empty values when nothing matches.
        DataRow row = crewInfo.Tables["PRIMARYCREW"].NewRow();

        // The primary table is searched first, and the secondary table only when the primary has
        // no match; the first match is taken. Select runs twice on a hit.
        if (crewInfo.Tables["PRIMARYCREW"].Select(filter).Length != 0)
            row = crewInfo.Tables["PRIMARYCREW"].Select(filter)[0];
        else if (crewInfo.Tables.Contains("SECONDARYCREW") && crewInfo.Tables["SECONDARYCREW"].Select(filter).Length != 0)
            row = crewInfo.Tables["SECONDARYCREW"].Select(filter)[0];
        return row;
    }
    public eDispatch Dispatch(ref int showInjDetails)
    {
        eDispatch eDispatch = new eDispatch();
        // eDispatch.01 is filled first, and it also sets showInjDetails for the caller.
        ProcessEDispatch01(eDispatch, ref showInjDetails);


        eDispatchEDispatch02 eDispatch_02 = new eDispatchEDispatch02();
        // A stored EMD of "-20" is treated like an empty value and gives NOTRECORDED.
        if (db.SendNotReporting("eDispatch.02"))
            eDispatch_02.NV = NOTREPORTING;
        else if (string.IsNullOrEmpty(db.GetValue("PR_MAIN.EMD")) || db.GetValue("PR_MAIN.EMD").Equals("-20"))
            eDispatch_02.NV = NOTRECORDED;
        else
        {
            // The EMD code is mapped once; a value IsNull accepts becomes NV, and anything else is
            // parsed with an "Item" prefix.
            string EMD = db.StandardLookup("PR_MAIN.EMD", "nemsis3");
            if (IsNull(EMD))
                eDispatch_02.NV = EMD;
            else
                eDispatch_02.Value = (EMDPerformed)EnumParse(typeof(EMDPerformed), "Item" + EMD, true);
        }

        eDispatch.eDispatch02 = eDispatch_02;

        //EMD CARD
        if (this.dsContains("eDispatch.03"))
        {
            //NJ EMS doesn't always have emds, need to skip when this happens with no error.
            if (this.nemsisDataSet.Equals("NJ") && string.IsNullOrEmpty(db.GetValue("PR_MAIN.EMD_CARD")))
            {
                // For NJ with no EMD card, the literal "0" is exported so the element is still
                // present; for other datasets an empty card leaves it unset.
                eDispatch.eDispatch03 = "0";
            }
            else if (!string.IsNullOrEmpty(db.GetValue("PR_MAIN.EMD_CARD")))
            {
                eDispatch.eDispatch03 = this.Format("eDispatch.03", db.GetValue("PR_MAIN.EMD_CARD"));
            }
        }

        //eDispatch.04 dispatch center id
        if (this.dsContains("eDispatch.04"))
        {
            string dispId = db.GetValue("DISPATCH_MAIN.NAME");
            // When the dispatch center name is empty and NJAutoPopulateEmpty is on, the service's
            // county name is used instead.
            if (string.IsNullOrEmpty(dispId) && NJAutoPopulateEmpty)
                eDispatch.eDispatch04 = ServiceInfo["countyname"].ToString();
            else if (!string.IsNullOrEmpty(dispId))
                eDispatch.eDispatch04 = this.Format("eDispatch.04", db.GetValue("DISPATCH_MAIN.NAME"));
        }

        //eDispatch.05 - Priority for response
        if (this.dsContains("eDispatch.05") && !string.IsNullOrEmpty(db.GetValue("PR_MAIN.RESPONSE_CODE")))//06_09 	Priority for Unit Response To Scene
        {
            eDispatch.eDispatch05Specified = true;
            // The response code is first mapped to a DISPATCH_PRIORITY ID and then to a NEMSIS3
            // code. A mapped ID of empty or "0" leaves eDispatch05Specified false so the element
            // is omitted.
            string responsePriority = db.StandardLookup("PR_MAIN.RESPONSE_CODE", "DISPATCH_PRIORITY");

            if (!string.IsNullOrEmpty(responsePriority) && !responsePriority.Equals("0"))
            {
                // Indexing [0] assumes TB_NEMSIS3_DISPPRIORITY has a row for the ID; a missing row
                // throws.
                string responsePriorityEnum = db.QueryCodeTable("TB_NEMSIS3_DISPPRIORITY", "ID=" + responsePriority, "*", false)[0]["NEMSIS3"].ToString();
                eDispatch.eDispatch05Specified = true;
                eDispatch.eDispatch05 = (DispatchPriority)EnumParse(typeof(DispatchPriority), "Item" + responsePriorityEnum, true);
            }
            else
                eDispatch.eDispatch05Specified = false;
        }
        else
            eDispatch.eDispatch05Specified = false;

        // eDispatch.06 is taken from the CAD record's secondary ID and is set only when that ID is
        // non-empty, with no dataset check.
        string secondaryDispatchID = db.CADInfo(prid, "SECONDARY_RECORD_ID");
        if (!string.IsNullOrEmpty(secondaryDispatchID))
            eDispatch.eDispatch06 = this.Format("eDispatch.06", secondaryDispatchID);
        return eDispatch;
    }
    private void ProcessEDispatch01(eDispatch disp, ref int showInjDetails)
    {
        //Dispatch reasons are lists now so switch on towns, and their complaint type, then trauma priority
        string dispatchComplaint = db.StandardLookup("PR_MAIN.DISPCOMP", "NEMSIS_COMPLAINT_ID");
        // The dispatch complaint takes precedence, and the category is used only when the
        // complaint is empty or "0". Both are mapped to IDs in the NEMSIS complaint table.
        string dispatchCategory = db.StandardLookup("PR_MAIN.CATEGORY", "NEMSIS_COMPLAINT_ID");
        string injuryCategoryId = "";
        //dispatchComplaint
        /*  ["Id"]=>string(7) "2301215" 2301215=TRAUMA - MAJOR
             ["Id"]=>string(6) "101001" 101001 = Fire related
             ["Id"]=>string(7) "2301051" 2301051 = Not Called For Service (Sick Call)*/
        if (!string.IsNullOrEmpty(dispatchComplaint) && !dispatchComplaint.Equals("0"))
        {
            // Indexing [0] assumes a TB_NEMSIS3_COMPLAINT row for the ID; a missing row throws.
            string dispatchReason = db.QueryCodeTable("TB_NEMSIS3_COMPLAINT", "ID = " + dispatchComplaint, "NEMSIS3", false)[0]["NEMSIS3"].ToString();
            if (!string.IsNullOrEmpty(dispatchReason) && !dispatchReason.Equals("0"))
            {
                dispatchReason = this.GetNemsisCodeBasedOnNemsisCodeVersion(dispatchReason, "TB_NEMSIS3_COMPLAINT", "ID = " + dispatchComplaint, "");
                disp.eDispatch01 = DispatchReasonHelper(dispatchReason);
                // The raw PR_MAIN.DISPCOMP value, not the mapped code, becomes the key for the
                // tb_prcategory lookup, and it is set only when the mapping succeeds.
                injuryCategoryId = db.GetValue("PR_MAIN.DISPCOMP");
            }
        }
        else if (!string.IsNullOrEmpty(dispatchCategory) && !dispatchCategory.Equals("0"))
        {
            string dispatchReason = db.QueryCodeTable("TB_NEMSIS3_COMPLAINT", "ID = " + dispatchCategory, "NEMSIS3", false)[0]["NEMSIS3"].ToString();
            if (!string.IsNullOrEmpty(dispatchReason) && !dispatchReason.Equals("0"))
            {
                dispatchReason = this.GetNemsisCodeBasedOnNemsisCodeVersion(dispatchReason, "TB_NEMSIS3_COMPLAINT", "ID = " + dispatchCategory, "");
                disp.eDispatch01 = DispatchReasonHelper(dispatchReason);
                // If the complaint ID is present but maps to an empty or "0" code, the category is
                // not tried, because this branch is an else-if.
                injuryCategoryId = db.GetValue("PR_MAIN.CATEGORY");
            }
        }
        // Without a mapped reason, the Item2301051 fallback is exported and an error is logged,
        // and showInjDetails keeps the caller's value. Otherwise TryParse sets it to 0 when
        // SHOW_INJDETAILS is not an integer.
        if (string.IsNullOrEmpty(injuryCategoryId))
        {
            disp.eDispatch01 = DispatchReasonHelper("2301051"); //sick emergent seems to be the best fit.
            db.GetLogger().Error("Dispatch Complaint is required. Ensure mapping is complete via code tables.");
        }
        else
            Int32.TryParse(db.QueryCodeTable("tb_prcategory", "ID = " + injuryCategoryId, "show_injdetails", false)[0]["SHOW_INJDETAILS"].ToString(), out showInjDetails);
    }
    private dynamic DispatchReasonHelper(string enumValue)
    {
        // The code is parsed case-insensitively with an "Item" prefix; a code with no matching
        // member makes EnumParse fail according to its own rules.
        return (ComplaintReportedByDispatch)EnumParse(typeof(ComplaintReportedByDispatch), "Item" + enumValue, true);

    }
}//End of Class
