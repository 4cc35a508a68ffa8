/*
 * Builds the cardiac-arrest (eArrest) and dispatch (eDispatch) sections of a NEMSIS 3 patient care
 * report export from the current record's database values, plus helpers for crew member levels and
 * crew lookups. CardiacArrest settles one arrestNotApplicable flag first and passes it to every
 * later element and helper. Most of those elements write NOTAPPLICABLE when the flag is set and
 * NOTRECORDED when the stored value is blank. They send codes that IsNull accepts into NV, and
 * otherwise parse into generated enums whose members are "Item" plus the code. Dispatch fills
 * eDispatch.01 through ProcessEDispatch01, which also returns the complaint category's
 * injury-detail flag through a ref parameter.
 */
using nemsis350ems;
using nemsisbase;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

public partial class evteZaPCR : NorraTiaSetHeaderPatientCareReport
{
    /// <summary>
    /// Assembles the eArrest section element by element. The order matters: eArrest.01 must be
    /// resolved first, because its outcome decides arrestNotApplicable, which every later element
    /// and helper reads. Repeating elements are built as lists and turned into arrays. Optional
    /// elements are only set when the dataset includes them (checked with dsContains).
    /// </summary>
    public eArrest CardiacArrest(DispatchUtil dispatchUtil)
    {
        eArrest cardiacArrest = new eArrest();

        // A data point of "0" starts the flag as true, so the whole section is exported as not
        // applicable whatever the database holds.
        bool arrestNotApplicable = DataPoints["DP_CARDIACARREST"].ToString().Equals("0");

        eArrestEArrest01 arrestPresent = new eArrestEArrest01();

        DataRow PCRCardiacArrest = db.QueryPRTable("V_PR_CARDIAC_ARREST", prid.ToString(), false).Rows[0];
        string arrestPresentValue = db.GetValue("PR_CARDIAC_ARREST.ARREST_PRESENT");
        // The override is only applied further down, when the export version is 3.4.0 and a stored
        // arrest value exists.
        string emsAutoResponseOverride = db.GetCardiacArrestOverride(nemsisDataSet, prid);

        if (arrestNotApplicable)
        {
            arrestPresent.NV = NOTAPPLICABLE;
            arrestNotApplicable = true;
        }
        else if (string.IsNullOrEmpty(arrestPresentValue))
        {
            // Per-dataset setting: when it is "1", a blank value is exported as code 3001001. The
            // flag is then set just as in the stored-value branch below, so the remaining elements
            // become NOTAPPLICABLE instead of NOTRECORDED.
            if (db.QueryDataSetMeta(nemsisDataSet, "export_blank_cardiac_none").Equals("1"))
            {
                arrestPresent.Value = (CardiacArrest)EnumParse(typeof(CardiacArrest), "Item" + "3001001", true);
                arrestNotApplicable = true;
            }
            else
                arrestPresent.NV = NOTRECORDED;

        }
        else if (Convert.ToInt32(arrestPresentValue) > 7700000)
        {
            arrestPresent.NV = arrestPresentValue;

            if (arrestPresentValue == NOTAPPLICABLE)
                arrestNotApplicable = true;
        }
        else
        {
            arrestPresent.Value = (CardiacArrest)EnumParse(typeof(CardiacArrest), "Item" + arrestPresentValue, true);

            // The override replaces the parsed value, but the not-applicable test on the next line
            // still looks at the stored value, not the override.
            if (NEMSIS3VERSION.Equals("3.4.0") && !string.IsNullOrEmpty(emsAutoResponseOverride))
                arrestPresent.Value = (CardiacArrest)EnumParse(typeof(CardiacArrest), "Item" + emsAutoResponseOverride, true);
            if (arrestPresentValue.Equals("3001001"))
                arrestNotApplicable = true;
        }

        cardiacArrest.eArrest01 = arrestPresent;

        eArrestEArrest02 cardiacArrestEtiology = new eArrestEArrest02();
        // Unlike most elements, the enum text here comes from NEMSISLookup with no "Item" prefix
        // added, so that lookup must return the full member name.
        if (arrestNotApplicable)
            cardiacArrestEtiology.NV = NOTAPPLICABLE;
        else if (string.IsNullOrEmpty(db.GetValue("PR_CARDIAC_ARREST.ETIOLOGY")))
            cardiacArrestEtiology.NV = NOTRECORDED;
        else if(IsNull(db.StandardLookup("PR_CARDIAC_ARREST.ETIOLOGY", "nemsis3")))
            cardiacArrestEtiology.NV = db.StandardLookup("PR_CARDIAC_ARREST.ETIOLOGY", "nemsis3");
        else
         
            cardiacArrestEtiology.Value = (CardiacArrestEtiology)EnumParse(typeof(CardiacArrestEtiology),
                db.NEMSISLookup("PR_CARDIAC_ARREST.ETIOLOGY", "nemsis3").ToString(), true);

        cardiacArrest.eArrest02 = cardiacArrestEtiology;


		List<eArrestEArrest03> listArrest03 = new List<eArrestEArrest03>();
        eArrestEArrest03 resuscitationAttempted = new eArrestEArrest03();

        // The not-applicable entry is still added to the list, so the check after the loop sees a
        // count of 1 and adds nothing more.
        if (arrestNotApplicable)
        {
            resuscitationAttempted.NV = NOTAPPLICABLE;
            listArrest03.Add(resuscitationAttempted);
        }
        else
        {
            // Ids of 0 or less are skipped. If every id is skipped, the list stays empty and the
            // NOTRECORDED fallback below fills it.
            foreach(string resIds in db.GetValues("PR_RESUSCITATION.ID"))
            {
                if (Convert.ToInt32(resIds) > 0)
                {
                    resuscitationAttempted.Value = (ResuscitationAttempted)EnumParse(
                        typeof(ResuscitationAttempted), db.NEMSISLookupByValue(
                            "tb_nhtsa_resuscitation", resIds, "nemsis3"), true);
                    listArrest03.Add(resuscitationAttempted);
                    // A fresh object is created after each Add so every list entry is a distinct
                    // instance. Reusing one object would make all entries show the last value. The
                    // fresh object is also what the fallback below fills.
                    resuscitationAttempted = new eArrestEArrest03();
				}
			}
		}

		// Covers both an empty id list and a list where all ids were 0 or less.
		if (listArrest03.Count < 1)
		{
			resuscitationAttempted.NV = NOTRECORDED;
			listArrest03.Add(resuscitationAttempted);
		}

		cardiacArrest.eArrest03 = listArrest03.ToArray();

		List<eArrestEArrest04> listArrest04 = new List<eArrestEArrest04>();

		eArrestEArrest04 whoWitnessedArrest = new eArrestEArrest04();

        if (arrestNotApplicable)
        {
            whoWitnessedArrest.NV = NOTAPPLICABLE;
            listArrest04.Add(whoWitnessedArrest);
        }
        else if (!(db.GetValues("PR_CARDIAC_WHO_WITNESSED.ID").Count >= 1))
        {
            whoWitnessedArrest.NV = NOTRECORDED;
            listArrest04.Add(whoWitnessedArrest);
        }
        else
        {
            // Witness ids are used as codes directly with the "Item" prefix, with no lookup table
            // in between.
            foreach (string wwid in db.GetValues("PR_CARDIAC_WHO_WITNESSED.ID"))
            {
                whoWitnessedArrest.Value = (ArrestWitnessedBy)EnumParse(typeof(ArrestWitnessedBy), "Item" + wwid, true);
                listArrest04.Add(whoWitnessedArrest);
                whoWitnessedArrest = new eArrestEArrest04();
            }
        }

        cardiacArrest.eArrest04 = listArrest04.ToArray();

        // eArrest.07 AED Use Prior to EMS Arrival
        eArrestEArrest07 usedAED = new eArrestEArrest07();
        if (arrestNotApplicable)
            usedAED.NV = NOTAPPLICABLE;
        else if (db.GetValue("PR_CARDIAC_ARREST.AED_USE_PTA").Equals(""))
            usedAED.NV = NOTRECORDED;
        else
        {
            usedAED.Value = (AEDUse)EnumParse(typeof(AEDUse), "Item" + db.GetValue("PR_CARDIAC_ARREST.AED_USE_PTA"), true);
        }

        cardiacArrest.eArrest07 = usedAED;
        // The helpers get the same flag so their elements agree with the rest of the section.
        cardiacArrest.eArrest09 = ProcessEArrest09(arrestNotApplicable);

        ProcessEArrest10(cardiacArrest, arrestNotApplicable);

        eArrestEArrest11 firstMonitoredRhythm = new eArrestEArrest11();
        if (arrestNotApplicable)
            firstMonitoredRhythm.NV = NOTAPPLICABLE;
        else if (db.GetValue("PR_CARDIAC_ARREST.first_rhythm").Equals(""))
            firstMonitoredRhythm.NV = NOTRECORDED;
        else
        {
            // The standard lookup result is checked three ways: IsNull codes go to NV, code
            // 3011003 is exported as NOTAPPLICABLE instead of as an enum member, and anything else
            // is parsed.
            string DB8 = db.StandardLookup("PR_CARDIAC_ARREST.first_rhythm", "nemsis3");
            if (IsNull(DB8))
                firstMonitoredRhythm.NV = DB8;
            else if (DB8.Equals("3011003"))
                firstMonitoredRhythm.NV = NOTAPPLICABLE;
            else
            {
                firstMonitoredRhythm.Value = (FirstMonitoredRhythm)EnumParse(typeof(FirstMonitoredRhythm), "Item" + DB8, true);
            }

        }

        cardiacArrest.eArrest11 = firstMonitoredRhythm;
        List<eArrestEArrest12> returnOfSpontaneousCirculation = new List<eArrestEArrest12>();
        eArrestEArrest12 ROSCs = new eArrestEArrest12();

        if (arrestNotApplicable)
        {
            ROSCs.NV = NOTAPPLICABLE;
            returnOfSpontaneousCirculation.Add(ROSCs);
        }
        else if (!(db.GetValues("PR_CARDIAC_CIRC_RETURN.ID").Count >= 1))
        {
            ROSCs.NV = NOTRECORDED;
            returnOfSpontaneousCirculation.Add(ROSCs);
        }
        else
        {
            // Each return-of-circulation id is mapped through tb_nemsis3_cardiac_retcirc. A fresh
            // element is created per entry for the same reason as the eArrest.03 loop.
            foreach (string ETIA in db.GetValues("PR_CARDIAC_CIRC_RETURN.ID"))
            {
                ROSCs.Value = (ReturnOfSpontaneousCirculation)EnumParse(typeof(ReturnOfSpontaneousCirculation),
                    db.NEMSISLookupByValue("tb_nemsis3_cardiac_retcirc", ETIA, "nemsis3").ToString(), true);
                returnOfSpontaneousCirculation.Add(ROSCs);
                ROSCs = new eArrestEArrest12();
            }
        }
        cardiacArrest.eArrest12 = returnOfSpontaneousCirculation.ToArray();

        string NEUROLOGICAL_OUTCOME = db.StandardLookup("PR_HOSP_UPDATE.NEURO_OUTCOME", "nemsis3").ToString();
        // eArrest.13 is optional. Its Specified flag must be false whenever there is no usable
        // value, because under the XmlSerializer Specified convention that flag is what keeps the
        // element out of the output.
        if (dsContains("eArrest.13") && !string.IsNullOrEmpty(NEUROLOGICAL_OUTCOME) && !IsNull(NEUROLOGICAL_OUTCOME))
        {
            cardiacArrest.eArrest13 = (NeurologicalOutcomeAtDischarge)EnumParse(typeof(NeurologicalOutcomeAtDischarge),
                "Item" + NEUROLOGICAL_OUTCOME, true);
            cardiacArrest.eArrest13Specified = true;
        }
        else
            cardiacArrest.eArrest13Specified = false;

        // eArrest.14 Date/Time of Cardiac Arrest
        eArrestEArrest14 cardiacArrestDateTime = new eArrestEArrest14();
        if (arrestNotApplicable) cardiacArrestDateTime.NV = NOTAPPLICABLE;
        else if (db.GetValue("PR_CARDIAC_ARREST.DT_WITNESSED").Equals("")) cardiacArrestDateTime.NV = NOTRECORDED;
        else cardiacArrestDateTime.Value = TZString(db.GetValue("PR_CARDIAC_ARREST.DT_WITNESSED"));
        cardiacArrest.eArrest14 = cardiacArrestDateTime;


        // eArrest.15 is only created when the dataset includes it. DefaultNullTimeString receives
        // the flag and decides what to fill from the discontinue time.
        if (dsContains("eArrest.15"))
        {
            eArrestEArrest15 arrestSituationUpdatedInfoDateTime = new eArrestEArrest15();

            DefaultNullTimeString(arrestSituationUpdatedInfoDateTime, "eArrest.15", db.GetValue("PR_CARDIAC_ARREST.DT_DISC"), arrestNotApplicable);

            cardiacArrest.eArrest15 = arrestSituationUpdatedInfoDateTime;
        }

        // eArrest.16	Reason CPR Discontinued
        eArrestEArrest16 cardiacArrestDiscontinuedReason = new eArrestEArrest16();
        // This chain runs StandardLookup up to three times. A blank raw value and a blank lookup
        // both give NOTRECORDED, lookups above 7701000 go to NV, and the rest are parsed from
        // NEMSISLookup without an "Item" prefix.
        if (arrestNotApplicable) cardiacArrestDiscontinuedReason.NV = NOTAPPLICABLE;
        else if (db.GetValue("PR_CARDIAC_ARREST.DISCREASON").Equals("")) cardiacArrestDiscontinuedReason.NV = NOTRECORDED;
        else if (string.IsNullOrEmpty(db.StandardLookup("PR_CARDIAC_ARREST.DISCREASON", "nemsis3"))) cardiacArrestDiscontinuedReason.NV = NOTRECORDED;
        else if (Convert.ToInt32(db.StandardLookup("PR_CARDIAC_ARREST.DISCREASON", "nemsis3")) > 7701000)
            cardiacArrestDiscontinuedReason.NV = db.StandardLookup("PR_CARDIAC_ARREST.DISCREASON", "nemsis3");
        else
            cardiacArrestDiscontinuedReason.Value = (ReasonCPRDiscontinued)EnumParse(typeof(ReasonCPRDiscontinued),
                db.NEMSISLookup("PR_CARDIAC_ARREST.DISCREASON", "nemsis3").ToString(), true);
        cardiacArrest.eArrest16 = cardiacArrestDiscontinuedReason;

        cardiacArrest.eArrest17 = ProcessEArresst17(arrestNotApplicable);

        // eArrest.18	Cardiac Arrest Outcome
        eArrestEArrest18 cardiacArrestOutcome = new eArrestEArrest18();
        if (arrestNotApplicable) cardiacArrestOutcome.NV = NOTAPPLICABLE;
        else if (db.GetValue("PR_CARDIAC_ARREST.END_EVENT").Equals("")) cardiacArrestOutcome.NV = NOTRECORDED;
        else cardiacArrestOutcome.Value = (CardiacArrestOutcome)EnumParse(typeof(CardiacArrestOutcome),
            "Item" + db.GetValue("PR_CARDIAC_ARREST.END_EVENT").ToString(), true);
        cardiacArrest.eArrest18 = cardiacArrestOutcome;

        // eArrest.19	Date/Time of Initial CPR
        eArrestEArrest19 pcrDateTime = new eArrestEArrest19();
        // eArrest.19 has no NV fallback. It is only assigned when a CPR time is stored.
        if (!string.IsNullOrEmpty(db.GetValue("PR_CARDIAC_ARREST.DT_CPR")))
        {
            pcrDateTime.Value = TZString(db.GetValue("PR_CARDIAC_ARREST.DT_CPR"));
            cardiacArrest.eArrest19 = pcrDateTime;
        }
        ProcesseArrest_20_21_22(cardiacArrest, arrestNotApplicable);

        return cardiacArrest;
    }

    /// <summary>
    /// Returns the CPR-type entries for eArrest.09. It returns early with a single NOTAPPLICABLE or
    /// NOTRECORDED entry, so the result always holds at least one entry. Codes come from the
    /// "nemsis35" column of tb_nemsis3_cprtype.
    /// </summary>
    private eArrestEArrest09[] ProcessEArrest09(bool arrestNotApplicable)
    {
        List<eArrestEArrest09> listArrest09 = new List<eArrestEArrest09>();
        eArrestEArrest09 cprType = new eArrestEArrest09();

        if (arrestNotApplicable)
        {
            cprType.NV = NOTAPPLICABLE;
            listArrest09.Add(cprType);
            return listArrest09.ToArray();
        }

        // The same query runs again for the loop below. This check only guards against an empty
        // list.
        if (db.GetValues("pr_cardiac_cprtype.ID").Count < 1)
        {
            cprType.NV = NOTRECORDED;
            listArrest09.Add(cprType);
            return listArrest09.ToArray();
        }

        foreach (string cprTypeVals in db.GetValues("pr_cardiac_cprtype.ID"))
        {
            cprType.Value = (CPRType)EnumParse(typeof(CPRType), db.NEMSISLookupByValue("tb_nemsis3_cprtype", cprTypeVals, "nemsis35"), true);
            listArrest09.Add(cprType);
            cprType = new eArrestEArrest09();
        }

        return listArrest09.ToArray();
    }

    /// <summary>
    /// Writes the therapeutic-hypothermia element only when the dataset includes eArrest.10.
    /// </summary>
    private void ProcessEArrest10(eArrest arrest, bool arrestNotApplicable)
    {
        if (dsContains("eArrest.10"))
        {
            // The enum starts at its default value 0 and is assigned either way, so
            // eArrest10Specified is what keeps that default out of the output when no usable value
            // exists.
            YesNoValues yesNoValues = 0;
            string therapeuticHypothermia = db.StandardLookup("PR_CARDIAC_ARREST.therapeutic_hypothermia", "nemsis3");
            if (!string.IsNullOrEmpty(therapeuticHypothermia) && !IsNull(therapeuticHypothermia))
            {
                yesNoValues = (YesNoValues)EnumParse(typeof(YesNoValues), "Item" + therapeuticHypothermia, true);
                arrest.eArrest10Specified = true;
            }
            arrest.eArrest10 = yesNoValues;
        }
    }
    /// <summary>
    /// Builds one eArrest.17 entry per stored rhythm id, using the early-return pattern of
    /// ProcessEArrest09. An id whose lookup comes back empty still produces a NOTRECORDED entry
    /// rather than being skipped, so the entry count matches the id count.
    /// </summary>
    private eArrestEArrest17[] ProcessEArresst17(bool arrestNotApplicable)
    {
        List<eArrestEArrest17> listeArrest17 = new List<eArrestEArrest17>();
        eArrestEArrest17 cardiacRhythm = new eArrestEArrest17();

        if (arrestNotApplicable)
        {
            cardiacRhythm.NV = NOTAPPLICABLE;
            listeArrest17.Add(cardiacRhythm);
            return listeArrest17.ToArray();
        }

        if (db.GetValues("PR_CARDIAC_RHYTHM.ID").Count < 1)
        {
            cardiacRhythm.NV = NOTRECORDED;
            listeArrest17.Add(cardiacRhythm);
            return listeArrest17.ToArray();
        }

        foreach (string CardiacRhythmId in db.GetValues("PR_CARDIAC_RHYTHM.ID"))
        {
            string cardiacRhythmValue = db.StandardLookupByValue("TB_NHTSA_CARDRHY", CardiacRhythmId, "nemsis35", "ID");

            if (string.IsNullOrEmpty(cardiacRhythmValue))
                cardiacRhythm.NV = NOTRECORDED;
            else if (IsNull(cardiacRhythmValue))
                cardiacRhythm.NV = cardiacRhythmValue;
            else
                cardiacRhythm.Value = (CardiacRhythm)EnumParse(typeof(CardiacRhythm), "Item" + cardiacRhythmValue, true);

            listeArrest17.Add(cardiacRhythm);
            cardiacRhythm = new eArrestEArrest17();
        }

        return listeArrest17.ToArray();
    }
    /// <summary>
    /// Fills eArrest.20, 21 and 22 in place on the given eArrest. It uses the "nemsis35" lookup
    /// column rather than the "nemsis3" column used by most of CardiacArrest.
    /// </summary>
    private void ProcesseArrest_20_21_22(eArrest arrest, bool arrestNotApplicable)
    {
        eArrestEArrest20 cardiacArrestCPR1st = new eArrestEArrest20();
        eArrestEArrest21 cardiacArrestAEDFirst = new eArrestEArrest21();
        eArrestEArrest22 cardiacArrestDefibFirst = new eArrestEArrest22();

        if (arrestNotApplicable)
        {
            // The chained assignment gives all three elements the same NOTAPPLICABLE value in one
            // statement.
            cardiacArrestCPR1st.NV = cardiacArrestAEDFirst.NV = cardiacArrestDefibFirst.NV = NOTAPPLICABLE;
            arrest.eArrest20 = cardiacArrestCPR1st;
            arrest.eArrest21 = cardiacArrestAEDFirst;
            arrest.eArrest22 = cardiacArrestDefibFirst;
        }
        else
        {
            // A stored value whose standard lookup is blank is exported as NOTAPPLICABLE, not
            // NOTRECORDED, so an unmapped entry counts as not applicable.
            if (string.IsNullOrEmpty(db.GetValue("PR_CARDIAC_ARREST.WHO_FIRST_CPR"))) cardiacArrestCPR1st.NV = NOTRECORDED;
            else if (string.IsNullOrEmpty(db.StandardLookup("PR_CARDIAC_ARREST.WHO_FIRST_CPR", "nemsis35"))) cardiacArrestCPR1st.NV = NOTAPPLICABLE;
            else if (IsNull(db.StandardLookup("PR_CARDIAC_ARREST.WHO_FIRST_CPR", "nemsis35")))
                cardiacArrestCPR1st.NV = db.StandardLookup("PR_CARDIAC_ARREST.WHO_FIRST_CPR", "nemsis35");
            else
                cardiacArrestCPR1st.Value = (WhoFirstInitiatedCPR)EnumParse(typeof(WhoFirstInitiatedCPR),
                    db.NEMSISLookup("PR_CARDIAC_ARREST.WHO_FIRST_CPR", "nemsis35").ToString(), true);
            arrest.eArrest20 = cardiacArrestCPR1st;

            if (string.IsNullOrEmpty(db.GetValue("PR_CARDIAC_ARREST.WHO_FIRST_AED"))) cardiacArrestAEDFirst.NV = NOTRECORDED;
            else if (IsNull(db.StandardLookup("PR_CARDIAC_ARREST.WHO_FIRST_AED", "nemsis35")))
                cardiacArrestAEDFirst.NV = db.StandardLookup("PR_CARDIAC_ARREST.WHO_FIRST_AED", "nemsis35");
            else
                cardiacArrestAEDFirst.Value = (WhoFirstAppliedAED)EnumParse(typeof(WhoFirstAppliedAED),
                    db.NEMSISLookup("PR_CARDIAC_ARREST.WHO_FIRST_AED", "nemsis35").ToString(), true);
            arrest.eArrest21 = cardiacArrestAEDFirst;

            if (string.IsNullOrEmpty(db.GetValue("PR_CARDIAC_ARREST.WHO_DEFIB"))) cardiacArrestDefibFirst.NV = NOTRECORDED;
            else if (string.IsNullOrEmpty(db.StandardLookup("PR_CARDIAC_ARREST.WHO_DEFIB", "nemsis35"))) cardiacArrestDefibFirst.NV = NOTAPPLICABLE;
            else if (IsNull(db.StandardLookup("PR_CARDIAC_ARREST.WHO_DEFIB", "nemsis35")))
                cardiacArrestDefibFirst.NV = db.StandardLookup("PR_CARDIAC_ARREST.WHO_DEFIB", "nemsis35");
            else
                cardiacArrestDefibFirst.Value = (WhoFirstDefibrillated)EnumParse(typeof(WhoFirstDefibrillated),
                    db.NEMSISLookup("PR_CARDIAC_ARREST.WHO_DEFIB", "nemsis35").ToString(), true);
            arrest.eArrest22 = cardiacArrestDefibFirst;


        }


    }
    /// <summary>
    /// Resolves one crew member's level for eCrew.02. The processCrew ref flag is only ever set to
    /// false here, on the NY rejection path, which tells the caller to drop that crew member.
    /// </summary>
    private eCrewsECrewCrewGroupECrew02 Process_eCrew02(ref bool processCrew, string nemsisCodeToExtract)
    {
        eCrewsECrewCrewGroupECrew02 memberLevel = new eCrewsECrewCrewGroupECrew02();

        // The element is not reported when the dataset lacks it or when SendNotReporting says so
        // for this element.
        if (!dsContains("eCrew.02") || db.SendNotReporting("eCrew.02"))
        {
          memberLevel.NV = NOTREPORTING;
        }
        else
        {
            if (string.IsNullOrEmpty(nemsisCodeToExtract)) memberLevel.NV = NOTRECORDED;
            else
            {
                // The code is converted to an int before the IsNull check, so the string must be
                // numeric at this point.
                if (IsNull(Convert.ToInt32(nemsisCodeToExtract))) memberLevel.NV = nemsisCodeToExtract.ToString();
                else
                {
                    // Get the correct NEMSIS code corresponding to the version used
                    nemsisCodeToExtract = GetNemsisCodeBasedOnNemsisCodeVersion(nemsisCodeToExtract, "TB_NEMSIS3_LICENSURE_MASTER", "LICENSURE_LEVEL = '" + nemsisCodeToExtract + "'", "NEMSIS_NODE_FILTER = 'dPersonnel.24'");

                    // The code has already been remapped to the export version's value from
                    // TB_NEMSIS3_LICENSURE_MASTER, filtered to dPersonnel.24 rows, before it gets
                    // the "Item" prefix.
                    memberLevel.Value = (MemberLevel)EnumParse(typeof(MemberLevel), "Item" + nemsisCodeToExtract, true);
                }
            }
        }
        // For NY, only levels Item1, Item3, Item4, Item5 and Item10, or an NV of NOTAPPLICABLE,
        // are kept. Anything else is replaced by a fresh NOTRECORDED element, and the caller is
        // told not to process this crew member.
        if (nemsisDataSet.Equals("NY") && (memberLevel.Value != MemberLevel.Item1 && memberLevel.Value != MemberLevel.Item3 
            && memberLevel.Value != MemberLevel.Item4 && memberLevel.Value != MemberLevel.Item5 && memberLevel.Value != MemberLevel.Item10
            && memberLevel.NV != NOTAPPLICABLE))
        {
            memberLevel = new eCrewsECrewCrewGroupECrew02();
            memberLevel.NV = NOTRECORDED;
            processCrew = false;
        }
        // For VA, any NV level is logged as an error, but the element is still returned and
        // exported.
        if (nemsisDataSet.Equals("VA") && !string.IsNullOrEmpty(memberLevel.NV))
        {
            db.LogError("Virginia does not permit null crew member levels. Please ensure crew on Page 1 has a VA state level entered.");
        }
        return memberLevel;
    }


    /// <summary>
    /// Loads the record's crew rows into table PRIMARYCREW using the full dataset name. When the
    /// name contains '-', a second table, SECONDARYCREW, is loaded using its first two characters.
    /// For example, a name like "NY-ABC" also queries "NY".
    /// </summary>
    private DataSet GetCrewStateInfo()
    {
        DataSet crewInfo = new DataSet("CREWINFO");
        crewInfo.Tables.Add(db.QueryCrewMembers(nemsisDataSet, prid.ToString()));
        crewInfo.Tables[0].TableName = "PRIMARYCREW";
       
        if (nemsisDataSet.Contains('-'))
        {
            crewInfo.Tables.Add(db.QueryCrewMembers(nemsisDataSet.Substring(0,2), prid.ToString()));
            crewInfo.Tables[1].TableName = "SECONDARYCREW";
        }
       
        return crewInfo;
    }

    /// <summary>
    /// Searches PRIMARYCREW first and only falls back to SECONDARYCREW when primary has no match.
    /// With no match at all it returns an empty row created by NewRow, which belongs to no table,
    /// so callers get a row with no values instead of null.
    /// </summary>
    private DataRow FindCrewStateRow(string filter, DataSet crewInfo)
    {
        DataRow match = crewInfo.Tables["PRIMARYCREW"].NewRow();

        if (crewInfo.Tables["PRIMARYCREW"].Select(filter).Length != 0)
            match = crewInfo.Tables["PRIMARYCREW"].Select(filter)[0];
        else if (crewInfo.Tables.Contains("SECONDARYCREW"))
            if (crewInfo.Tables["SECONDARYCREW"].Select(filter).Length != 0)
                match = crewInfo.Tables["SECONDARYCREW"].Select(filter)[0];
        return match;
    }

    /// <summary>
    /// Builds the eDispatch section. showInjDetails is filled by ProcessEDispatch01 from the
    /// complaint category and handed back to the caller through the ref parameter.
    /// </summary>
    public eDispatch Dispatch(ref int showInjDetails)
    {
        eDispatch dispatch = new eDispatch();

        ProcessEDispatch01(dispatch, ref showInjDetails);

        eDispatchEDispatch02 emdPerformed = new eDispatchEDispatch02();
        if (db.SendNotReporting("eDispatch.02")) emdPerformed.NV = NOTREPORTING;
        else if (string.IsNullOrEmpty(db.GetValue("PR_MAIN.EMD")) || db.GetValue("PR_MAIN.EMD").Equals("-20")) emdPerformed.NV = NOTRECORDED;
        else
        {
            string DB8 = db.StandardLookup("PR_MAIN.EMD", "nemsis3");
            if (IsNull(DB8))
                emdPerformed.NV = DB8;
            else
                emdPerformed.Value = (EMDPerformed)EnumParse(typeof(EMDPerformed), "Item" + DB8, true);
        }
        dispatch.eDispatch02 = emdPerformed;

        if (dsContains("eDispatch.03"))
        {
            // For NJ, a missing card number is exported as "0". Other datasets simply omit the
            // element.
            if (nemsisDataSet.Equals("NJ") && string.IsNullOrEmpty(db.GetValue("PR_MAIN.EMD_CARD")))
            {
                dispatch.eDispatch03 = "0";
            }
            else if (!string.IsNullOrEmpty(db.GetValue("PR_MAIN.EMD_CARD")))
            {
                dispatch.eDispatch03 = Format("eDispatch.03", db.GetValue("PR_MAIN.EMD_CARD"));
            }
        }

        if (dsContains("eDispatch.04"))
        {
            string dispatchType = db.GetValue("DISPATCH_MAIN.NAME");

            // When NJAutoPopulateEmpty is set and no dispatch center name is stored, the service's
            // county name is used instead.
            if (string.IsNullOrEmpty(dispatchType) && NJAutoPopulateEmpty)
                dispatch.eDispatch04 = ServiceInfo["countyname"].ToString();
            else if (!string.IsNullOrEmpty(dispatchType))
                dispatch.eDispatch04 = Format("eDispatch.04", db.GetValue("DISPATCH_MAIN.NAME"));
        }

        if (dsContains("eDispatch.05") && !string.IsNullOrEmpty(db.GetValue("PR_MAIN.RESPONSE_CODE")))
        {
            // Specified is set true up front and switched back to false when the priority index is
            // blank or "0", so the element is only written when a priority code was found.
            dispatch.eDispatch05Specified = true;
            string dispatchPriorityIndex = db.StandardLookup("PR_MAIN.RESPONSE_CODE","DISPATCH_PRIORITY");
            if (!string.IsNullOrEmpty(dispatchPriorityIndex) && !dispatchPriorityIndex.Equals("0"))
            {
                // The priority code is the NEMSIS3 column of the first TB_NEMSIS3_DISPPRIORITY row
                // whose ID matches the index.
                string dispatchPriorityCode = db.QueryCodeTable("TB_NEMSIS3_DISPPRIORITY", "ID=" + dispatchPriorityIndex, "*", false)[0]["NEMSIS3"].ToString();
                dispatch.eDispatch05Specified = true;
                dispatch.eDispatch05 = (DispatchPriority)EnumParse(typeof(DispatchPriority), "Item" + dispatchPriorityCode, true);
            }
            else
                dispatch.eDispatch05Specified = false;
        }
        else
            dispatch.eDispatch05Specified = false;


        // eDispatch.06 is only written when the CAD lookup returns a secondary record id.
        string cadNumber = db.CADInfo(prid, "SECONDARY_RECORD_ID");

        if (!string.IsNullOrEmpty(cadNumber))
            dispatch.eDispatch06 = Format("eDispatch.06", cadNumber);

        return dispatch;
    }
    /// <summary>
    /// Sets eDispatch.01, preferring the dispatch complaint over the category. The category is only
    /// tried when the complaint is blank or "0". A complaint that maps to an empty code falls
    /// straight through to the default below, without trying the category.
    /// </summary>
    private void ProcessEDispatch01(eDispatch disp, ref int showInjDetails)
    {
        string dispcomp = db.StandardLookup("PR_MAIN.DISPCOMP", "NEMSIS_COMPLAINT_ID");
        string category = db.StandardLookup("PR_MAIN.CATEGORY", "NEMSIS_COMPLAINT_ID");
        string dispatchChiefComplaint = "";

        if (!string.IsNullOrEmpty(dispcomp) && !dispcomp.Equals("0"))
        {
            string dispReason = db.QueryCodeTable("TB_NEMSIS3_COMPLAINT", "ID = " + dispcomp, "NEMSIS3", false)[0]["NEMSIS3"].ToString();

            if (!string.IsNullOrEmpty(dispReason) && !dispReason.Equals("0"))
            {
                // Get the correct NEMSIS code corresponding to the version used
                dispReason = GetNemsisCodeBasedOnNemsisCodeVersion(dispReason, "TB_NEMSIS3_COMPLAINT", "ID = " + dispcomp, "");
                disp.eDispatch01 = DispatchReasonHelper(dispReason);
                dispatchChiefComplaint = db.GetValue("PR_MAIN.DISPCOMP");
            }
        }
        //determined by category
        else if( !string.IsNullOrEmpty(category) && !category.Equals("0"))
        {
            string dispReason = db.QueryCodeTable("TB_NEMSIS3_COMPLAINT", "ID = " + category, "NEMSIS3", false)[0]["NEMSIS3"].ToString();

            if (!string.IsNullOrEmpty(dispReason) && !dispReason.Equals("0"))
            {
                // Get the correct NEMSIS code corresponding to the version used
                dispReason = GetNemsisCodeBasedOnNemsisCodeVersion(dispReason, "TB_NEMSIS3_COMPLAINT", "ID = " + category, "");

                disp.eDispatch01 = DispatchReasonHelper(dispReason);
                dispatchChiefComplaint = db.GetValue("PR_MAIN.CATEGORY");
            }
        }

        // dispatchChiefComplaint stays empty whenever neither source produced a code. In that case
        // a fixed default of 2301051 is exported and an error is logged.
        if (string.IsNullOrEmpty(dispatchChiefComplaint))
        {
            disp.eDispatch01 = DispatchReasonHelper("2301051");
            db.GetLogger().Error("Dispatch Complaint is required. Ensure mapping is complete via code tables.");
        }
        else
            int.TryParse(db.QueryCodeTable("tb_prcategory", "ID = " + dispatchChiefComplaint, "show_injdetails", false)[0]["SHOW_INJDETAILS"].ToString(), out showInjDetails);

    }

    /// <summary>
    /// Turns a dispatch reason code into its DispatchReason member by adding the "Item" prefix.
    /// </summary>
    private dynamic DispatchReasonHelper(string enumValue)
    {
        return (DispatchReason)EnumParse(typeof(DispatchReason), "Item" + enumValue, true);
    }
}
