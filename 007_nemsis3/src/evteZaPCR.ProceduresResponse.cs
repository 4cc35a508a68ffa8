/*
 * Builds the procedure, protocol and response sections of an exported patient care report. It
 * reads the current record through db and turns stored IDs or codes into schema enum members by
 * parsing "Item" plus the code. Each element ends up with a Value or an NV (and, for pertinent
 * negatives, a PN). Which one is chosen depends on the dataset configuration (dsContains,
 * SendNotReporting, QueryDataSetMeta flags), on empty source fields, or on codes that IsNull
 * accepts. Code values pass through GetNemsisCodeBasedOnNemsisCodeVersion before parsing. Response
 * also sets iseSituation19Expected, which is exposed through the IseSituation19Expected property.
 */
using nemsisbase;
using nemsis350ems;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

public partial class evteZaPCR : NorraTiaSetHeaderPatientCareReport
{
    /// <summary>
    /// Picks a site ID from one of three sources, depending on whether this is a prior procedure
    /// and which procedure it is, then maps that ID to a VascularAccessLocation in one shared tail
    /// step. The critical-care branch uses its own table and returns early, so it never reaches
    /// that tail. When siteID is left empty, the returned element carries only the NV set by
    /// whichever branch ran.
    /// </summary>
    private eProceduresEProceduresProcedureGroupEProcedures13 ProcesseProc13(bool isPriorProcedure, eProceduresEProceduresProcedureGroupEProcedures03 e03, DataRow procRow, string procedureName)
    {
        string siteID = string.Empty;
        string nemsiCode = string.Empty;
        // CRIT_CARE SITE
        string pnSite = string.Empty;

        eProceduresEProceduresProcedureGroupEProcedures13 vaLocation = new eProceduresEProceduresProcedureGroupEProcedures13();
        // The element is marked not reporting, and nothing else is read, when the dataset lacks
        // eProcedures.13 or is configured to send not-reporting for it.
        if (!dsContains("eProcedures.13") || db.SendNotReporting("eProcedures.13"))
        {
            vaLocation.NV = NOTREPORTING;
            return vaLocation;
        }


        // For prior procedures, VASCULAR_ACCESS already holds a site ID; an empty value becomes
        // not applicable and skips the tail lookup.
        if (isPriorProcedure)
        {
            siteID = procRow["VASCULAR_ACCESS"].ToString();
            if (String.IsNullOrEmpty(siteID))
                vaLocation.NV = NOTAPPLICABLE;
        }

        else
        {
            // SC: CRIT_CARE SITE
            if (procedureName.Equals("CRITICAL CARE"))
            {

                // An empty FIELD1 or the value "-1" both mean no site was chosen.
                if (String.IsNullOrEmpty(procRow["FIELD1"].ToString()) || procRow["FIELD1"].Equals("-1"))
                {
                    vaLocation.NV = NOTRECORDED;
                }
                else
                {
                    //lookup local id
                    pnSite = db.StandardLookupByValue("TB_CRIT_CARE_SITE", procRow["FIELD1"].ToString(), "nemsis3", "ID");
                    // A critical-care site with no nemsis3 mapping is exported as not recorded
                    // rather than parsed; otherwise "Item" plus the mapped code is parsed
                    // directly, without the version lookup used in the tail.
                    if (String.IsNullOrEmpty(pnSite))
                        vaLocation.NV = NOTRECORDED;
                    else
                        vaLocation.Value = (VascularAccessLocation)EnumParse(typeof(VascularAccessLocation), "Item" + pnSite, true);
                }
                // Returning here keeps the critical-care result from being overwritten by the
                // TB_PRIV_SITE mapping below.
                return vaLocation;
            }
            else if (!procedureName.Equals("INITIATE IV"))
                vaLocation.NV = NOTAPPLICABLE;
            else
            {

                if (String.IsNullOrEmpty(procRow["FIELD1"].ToString()) || procRow["FIELD1"].Equals("-1"))
                {
                    vaLocation.NV = NOTRECORDED;
                }
                else
                {
                    // FIELD1 holds a site CODE here, not an ID; single quotes are doubled so the
                    // value stays inside the quoted filter. The first matching row's ID becomes
                    // siteID for the shared tail.
                    DataRow[] rows = db.QueryCodeTable("TB_PRIV_SITE", "CODE = '" + procRow["FIELD1"].ToString().Replace("'", "''") + "'", "*");
                    if (rows.Length > 0)
                        siteID = rows[0]["ID"].ToString(); //since it's already nemsis values we use it directly 
                    else
                        vaLocation.NV = NOTRECORDED;
                }
            }
        }

        // Reached by prior procedures with a site and by INITIATE IV with a matched code. The
        // nemsis3 lookup result is passed to the version-based lookup using the criterion "ID = "
        // plus siteID. Its output goes into NV when IsNull accepts it, and otherwise is parsed as
        // "Item" plus the code.
        if (!string.IsNullOrEmpty(siteID))
        {
            nemsiCode = db.StandardLookupByValue("TB_PRIV_SITE", siteID, "nemsis3", "ID");
            nemsiCode = GetNemsisCodeBasedOnNemsisCodeVersion(nemsiCode, "TB_PRIV_SITE", "ID = " + siteID);
            if (IsNull(nemsiCode))
                vaLocation.NV = nemsiCode;
            else
                vaLocation.Value = (VascularAccessLocation)EnumParse(typeof(VascularAccessLocation), "Item" + nemsiCode, true);
        }


        return vaLocation;
    }

    /// <summary>
    /// performedBy is an ID from the performer table. It serves both as the starting code and in
    /// the "ID=" criterion, so "7" looks up the row with ID=7 and parses "Item" plus the resulting
    /// code.
    /// </summary>
    private eProceduresEProceduresProcedureGroupEProcedures10 ProcessProcedurePerformedBy(string performedBy)
    {
        eProceduresEProceduresProcedureGroupEProcedures10 performedByResponse = new eProceduresEProceduresProcedureGroupEProcedures10();
        string nemsiCode = string.Empty;
        // Not reporting sets NV here and returns before the performer is read.
        if (db.SendNotReporting("eProcedures.10"))
        {
            performedByResponse.NV = NOTREPORTING;
            return performedByResponse;
        }

        // An empty performer is exported as not recorded; a code that IsNull accepts becomes the
        // NV instead of a caregiver level.
        if (!string.IsNullOrEmpty(performedBy))
        {
            nemsiCode = GetNemsisCodeBasedOnNemsisCodeVersion(performedBy, "TB_NEMSIS3_PERFORMED_BY", "ID=" + performedBy);
            if (IsNull(nemsiCode))
                performedByResponse.NV = nemsiCode;
            else
                performedByResponse.Value = (EMSCaregiverLevel)EnumParse(typeof(EMSCaregiverLevel), "Item" + nemsiCode, true);
        }
        else
            performedByResponse.NV = NOTRECORDED;
        return performedByResponse;
    }


    /// <summary>
    /// Builds a procedure group that holds no actual procedure. Every element is given NV not
    /// applicable when isNA is true, and not recorded otherwise. The exceptions are 01–03, which
    /// can carry a pertinent-negative time, prior-to-arrival flag and code; 09, which is added only
    /// when the dataset contains it; 11, which is omitted; and 13, which is not reporting when
    /// absent from the dataset.
    /// </summary>
    private eProceduresEProceduresProcedureGroup NullProcedures(bool isNA, DataRow pertNegRow = null, customEVitalsGroup pertNegProc = null)
    {
        eProceduresEProceduresProcedureGroup g = new eProceduresEProceduresProcedureGroup();

        string NVDisable = NOTRECORDED;
        string NVNotApplicable = NOTAPPLICABLE;

        eProceduresEProceduresProcedureGroupEProcedures01 eProcedures01 = new eProceduresEProceduresProcedureGroupEProcedures01();
        // A non-empty TZString from pertNegProc takes priority over the isNA choice, so the time
        // is kept even for a not-applicable group.
        if (pertNegProc != null && !string.IsNullOrEmpty(pertNegProc.TZString))
            eProcedures01.Value = pertNegProc.TZString;
        else if (isNA)
            eProcedures01.NV = NVNotApplicable;
        else
            eProcedures01.NV = NVDisable;
        g.eProcedures01 = eProcedures01;

        eProceduresEProceduresProcedureGroupEProcedures02 eProcedures02 = new eProceduresEProceduresProcedureGroupEProcedures02();
        if (pertNegProc != null)
        {
            // A set IsPTA means the value was recorded, so it is exported.
            if (pertNegProc.IsPTA != YesNoValues.Null)
                eProcedures02.Value = pertNegProc.IsPTA;
            else
                eProcedures02.NV = pertNegProc.PTANull == null ? NVDisable : pertNegProc.PTANull;      //just in case.
        }
        else if (isNA)
            eProcedures02.NV = NVNotApplicable;
        else
            eProcedures02.NV = NVDisable;
        g.eProcedures02 = eProcedures02;

        eProceduresEProceduresProcedureGroupEProcedures03 eProcedures03 = new eProceduresEProceduresProcedureGroupEProcedures03();
        // A row with a PROC_ID turns eProcedures.03 into a pertinent negative or a null value. The
        // code from GetPNNVCodeToExtract decides which: IsNull gives an NV, and IsNegative gives a
        // PN with the procedure ID as Value. A non-empty code that is neither leaves the element
        // with nothing set.
        if (pertNegRow != null && !string.IsNullOrEmpty(pertNegRow["PROC_ID"].ToString()))     //handling for PA exports
        {
            string updatedCode = GetPNNVCodeToExtract(pertNegRow);
            if (!string.IsNullOrEmpty(updatedCode))
            {
                if (IsNull(updatedCode))
                    eProcedures03.NV = updatedCode;
                else if (IsNegative(updatedCode))
                {
                    eProcedures03.PN = updatedCode;
                    eProcedures03.Value = pertNegRow["PROC_ID"].ToString();
                }
            }
            else
            {
                eProcedures03.NV = NVDisable;
            }
        }
        else if (isNA && !nemsisDataSet.Substring(0, 2).Equals("PA"))          //handling for PA exports
            eProcedures03.NV = NVNotApplicable;
        else
            eProcedures03.NV = NVDisable;
        g.eProcedures03 = eProcedures03;


        eProceduresEProceduresProcedureGroupEProcedures05 eProcedures05 = new eProceduresEProceduresProcedureGroupEProcedures05();
        if (isNA)
            eProcedures05.NV = NVNotApplicable;
        else
            eProcedures05.NV = NVDisable;
        g.eProcedures05 = eProcedures05;

        eProceduresEProceduresProcedureGroupEProcedures06 eProcedures06 = new eProceduresEProceduresProcedureGroupEProcedures06();
        if (isNA)
            eProcedures06.NV = NVNotApplicable;
        else
            eProcedures06.NV = NVDisable;
        g.eProcedures06 = eProcedures06;

        // eProcedures07 is an array in the schema; this creates exactly one element so index 0 can
        // be given its NV.
        eProceduresEProceduresProcedureGroupEProcedures07[] eProcedures07 = Enumerable.Range(0, 1).Select(_ => new eProceduresEProceduresProcedureGroupEProcedures07()).ToArray();
        if (isNA)
            eProcedures07[0].NV = NVNotApplicable;
        else
            eProcedures07[0].NV = NVDisable;
        g.eProcedures07 = eProcedures07;

        eProceduresEProceduresProcedureGroupEProcedures08 eProcedures08 = new eProceduresEProceduresProcedureGroupEProcedures08();
        if (isNA)
            eProcedures08.NV = NVNotApplicable;
        else
            eProcedures08.NV = NVDisable;
        g.eProcedures08 = eProcedures08;

        if (dsContains("eProcedures.09"))
        {
            eProceduresEProceduresProcedureGroupEProcedures09 eProcedures09 = new eProceduresEProceduresProcedureGroupEProcedures09();
            if (isNA)
                eProcedures09.NV = NVNotApplicable;
            else
                eProcedures09.NV = NVDisable;
            g.eProcedures09 = eProcedures09;
        }

        eProceduresEProceduresProcedureGroupEProcedures10 eProcedures10 = new eProceduresEProceduresProcedureGroupEProcedures10();
        if (isNA)
            eProcedures10.NV = NVNotApplicable;
        else
            eProcedures10.NV = NVDisable;
        g.eProcedures10 = eProcedures10;

        // Setting the Specified flag to false leaves eProcedures.11 out of the group entirely.
        g.eProcedures11Specified = false;

        eProceduresEProceduresProcedureGroupEProcedures13 eProcedures13 = new eProceduresEProceduresProcedureGroupEProcedures13();
        // Absent from the dataset, eProcedures.13 is not reporting whatever isNA is, matching the
        // check in ProcesseProc13.
        if (dsContains("eProcedures.13"))
        {
            if (isNA)
                eProcedures13.NV = NVNotApplicable;
            else
                eProcedures13.NV = NVDisable;
        }
        else
        {
            eProcedures13.NV = NOTREPORTING;
        }

        g.eProcedures13 = eProcedures13;

        return g;
    }



    /// <summary>
    /// Combines the row's CODE and ELEMENT into a criterion for NEMSIS3_NEGATIVES and returns the
    /// version-based code. For CODE 8801019 and ELEMENT eProcedures.03, the criterion is "CODE =
    /// 8801019 and ELEMENT = 'eProcedures.03'". CODE is inserted unquoted, so it must be numeric
    /// for the filter to hold.
    /// </summary>
    private string GetPNNVCodeToExtract(DataRow pertNegRow)
    {
        string nemsisCode = pertNegRow["CODE"].ToString();
        string element = pertNegRow["ELEMENT"].ToString();
        string crit = "CODE = " + nemsisCode + " and ELEMENT = '" + element.Replace("'", "''") + "'";
        nemsisCode = GetNemsisCodeBasedOnNemsisCodeVersion(nemsisCode, "NEMSIS3_NEGATIVES", crit);
        return nemsisCode;
    }


    /// <summary>
    /// Always returns at least one group. A not-applicable patient gets a single group with both
    /// elements not applicable. Otherwise, if no protocol rows qualify, a single group is returned
    /// whose eProtocols.01 is not recorded and whose eProtocols.02 has neither Value nor NV set.
    /// </summary>
    public eProtocolsEProtocolsProtocolGroup[] Protocols(bool patientNotApplicable)
    {
        List<eProtocolsEProtocolsProtocolGroup> protocolResponse = new List<eProtocolsEProtocolsProtocolGroup>();
        eProtocolsEProtocolsProtocolGroup grp = new eProtocolsEProtocolsProtocolGroup();
        eProtocolsEProtocolsProtocolGroupEProtocols01 eProtocols01 = new eProtocolsEProtocolsProtocolGroupEProtocols01();

        eProtocolsEProtocolsProtocolGroupEProtocols02 eProtocols02 = new eProtocolsEProtocolsProtocolGroupEProtocols02();

        if (patientNotApplicable)
        {
            eProtocols01.NV = NOTAPPLICABLE;
            eProtocols02.NV = NOTAPPLICABLE;
            grp.eProtocols01 = eProtocols01;
            grp.eProtocols02 = eProtocols02;
            protocolResponse.Add(grp);
        }
        else
        {
            // The list from ProcessProtocols replaces the empty one created above, so the fallback
            // group is added to that returned list.
            protocolResponse = ProcessProtocols();
            if (protocolResponse.Count < 1)
            {
                eProtocols01.NV = NOTRECORDED;
                grp.eProtocols01 = eProtocols01;
                grp.eProtocols02 = eProtocols02;
                protocolResponse.Add(grp);
            }
        }

        return protocolResponse.ToArray();
    }

    /// <summary>
    /// Makes one group per protocol row whose NEMSIS3 column is non-empty; other rows are skipped.
    /// </summary>
    private List<eProtocolsEProtocolsProtocolGroup> ProcessProtocols()
    {
        List<eProtocolsEProtocolsProtocolGroup> protocolList = new List<eProtocolsEProtocolsProtocolGroup>();
        eProtocolsEProtocolsProtocolGroup grp = new eProtocolsEProtocolsProtocolGroup();

        DataRow[] rows = db.GetRows("V_PR_VITALS_PROTOCOL", "", "");
        foreach (DataRow row in rows)
        {
            string corrId = "";
            if (!String.IsNullOrEmpty(row["NEMSIS3"].ToString()))
            {
                eProtocolsEProtocolsProtocolGroupEProtocols01 eProtocols01 = new eProtocolsEProtocolsProtocolGroupEProtocols01();

                ProtocolsUsed tempProtocol = (ProtocolsUsed)0;
                bool isProtoValid = false;
                string nemsisCode = "";
                // When NEMSIS3_CODE_VERSION is filled, the code comes from CodeVersionLookup for
                // the current NEMSIS version instead of the NEMSIS3 column.
                if (!string.IsNullOrEmpty(row["NEMSIS3_CODE_VERSION"].ToString()))
                {
                    nemsisCode = db.CodeVersionLookup(NEMSIS3VERSION, row["NEMSIS3_CODE_VERSION"].ToString(), "");
                }
                else
                {
                    nemsisCode = row["NEMSIS3"].ToString();
                }
                // TryParse is used instead of EnumParse, so a code that names no ProtocolsUsed
                // member becomes not applicable and does not stop the export.
                isProtoValid = Enum.TryParse("Item" + nemsisCode, true, out tempProtocol);
                // IsNull is checked before isProtoValid so that a null-value code from the table
                // goes into NV rather than being read as a protocol.
                if (IsNull(nemsisCode))
                    eProtocols01.NV = nemsisCode;
                else if (isProtoValid)
                {
                    eProtocols01.Value = tempProtocol;
                    // Only the SC and WV datasets attach a correlation ID. It is built from the
                    // row's EVENTID and ID, and an empty result leaves CorrelationID unset.
                    List<string> list = new List<string> { "SC", "WV" };
                    if (list.Contains(nemsisDataSet))
                        corrId = CorrelationCheck("eProtocols.01", row["EVENTID"].ToString(), row["ID"].ToString());//optional
                }
                else
                    eProtocols01.NV = NOTAPPLICABLE;

                eProtocolsEProtocolsProtocolGroupEProtocols02 eProtocols02 = ProcessProtocolAgeCategory(row["AGE_CATEGORY"].ToString());

                grp.eProtocols01 = eProtocols01;
                grp.eProtocols02 = eProtocols02;
                if (!String.IsNullOrEmpty(corrId))
                    grp.CorrelationID = corrId;
                protocolList.Add(grp);
                // A fresh group is created after each Add. Without it, every list entry would be
                // the same object, holding the last row's values.
                grp = new eProtocolsEProtocolsProtocolGroup(); //added extra
            }
        }
        return protocolList;
    }

    /// <summary>
    /// An empty or "0" age category returns an element with neither Value nor NV set. Any other
    /// value must be numeric, because Convert.ToInt32 throws on text. For "3", the criterion is "ID
    /// = 3", and the version-based code is parsed as "Item" plus the code.
    /// </summary>
    private eProtocolsEProtocolsProtocolGroupEProtocols02 ProcessProtocolAgeCategory(string ageCategory)
    {
        eProtocolsEProtocolsProtocolGroupEProtocols02 eProtocols02 = new eProtocolsEProtocolsProtocolGroupEProtocols02();
        if (String.IsNullOrEmpty(ageCategory) || Convert.ToInt32(ageCategory) == 0)
        {
        }
        else
        {
            string crit = "ID = " + ageCategory;
            ageCategory = GetNemsisCodeBasedOnNemsisCodeVersion(ageCategory, "TB_NEMSIS3_PROTOCOL_AGE", crit);
            if (IsNull(ageCategory))
                eProtocols02.NV = ageCategory;
            else
                eProtocols02.Value = (ProtocolAgeCategory)EnumParse(typeof(ProtocolAgeCategory), "Item" + ageCategory, true);
        }
        return eProtocols02;
    }

    /// <summary>
    /// Exposes the flag that Response sets when the type of service is one of three specific
    /// EMSServiceCat members.
    /// </summary>
    public bool IseSituation19Expected { get => iseSituation19Expected; set => iseSituation19Expected = value; }

    /// <summary>
    /// Fills the eResponse section in element order from PR_MAIN values, service info and code
    /// tables. Delays, unit capability and unit/tail numbers are delegated to helpers. An empty
    /// type of service and an empty response mode are logged, and fixed enum members are exported
    /// in their place.
    /// </summary>
    private eResponse Response()
    {
        eResponse response = new eResponse();

        // 01,02
        eResponseEResponseAgencyGroup grpAgency = new eResponseEResponseAgencyGroup();
        string unitId = db.GetValue("PR_MAIN.UNIT_ID");

        grpAgency.eResponse01 = agencyNumber;   //new schema just requires entry to be under enterprise mapped to the false agency. stop pulling live run agency.

        eResponseEResponseAgencyGroupEResponse02 eResponse02 = new eResponseEResponseAgencyGroupEResponse02();
        if (dsContains("eResponse.02"))
            defaultNull(eResponse02, "eResponse.02", ServiceInfo["SERVICE_NAME"].ToString(), false);
        else
            eResponse02.NV = NOTREPORTING;

        grpAgency.eResponse02 = eResponse02;

        response.eResponseAgencyGroup = grpAgency;

        // 03
        eResponseEResponse03 eResponse03 = new eResponseEResponse03();
        string DispID = db.GetValue("PR_MAIN.DISPID");
        // An empty dispatch ID first becomes the fixed text when NJAutoPopulateEmpty is on.
        // Failing that, it becomes prid when the dataset flag export_blank_incident_as_prid is
        // "1". Otherwise it is passed empty to defaultNull.
        if (String.IsNullOrEmpty(DispID) && NJAutoPopulateEmpty)
            eResponse03.Value = "NO DISPATCH RECORD ENTERED";
        else if (String.IsNullOrEmpty(DispID) && db.QueryDataSetMeta(nemsisDataSet, "export_blank_incident_as_prid").Equals("1"))
            eResponse03.Value = prid.ToString();
        else
            defaultNull(eResponse03, "eResponse.03", DispID, false);
        response.eResponse03 = eResponse03;

        eResponseEResponse04 eResponse04 = new eResponseEResponse04();

        // A LOCALID of three or more characters is exported. "AB" or an empty value falls through
        // to prid when export_blank_responsenum_as_prid is "1", and otherwise to not applicable.
        if (db.GetValue("PR_MAIN.LOCALID").Length > 2)
        {
            defaultNull(eResponse04, "eResponse.04", db.GetValue("PR_MAIN.LOCALID"), false);
            response.eResponse04 = eResponse04;
        }
        else if (db.QueryDataSetMeta(nemsisDataSet, "export_blank_responsenum_as_prid").Equals("1"))
        {
            eResponseEResponse04 eResponse04Replace = new eResponseEResponse04();
            eResponse04Replace.Value = prid.ToString();
            response.eResponse04 = eResponse04Replace;
        }
        else
        {
            eResponseEResponse04 eResponse04NV = new eResponseEResponse04();
            eResponse04NV.NV = NOTAPPLICABLE;
            response.eResponse04 = eResponse04NV;
        }

        // 05, 06
        eResponseEResponseServiceGroup grpService = new eResponseEResponseServiceGroup();
        string nemsis3 = "nemsis3";
        nemsis3 = "nemsis35";

        // The nemsis35 mapping column is used for the type of service; the "nemsis3" value
        // assigned just above is overwritten before use.
        string ih = db.StandardLookup("PR_MAIN.IH", nemsis3);
        // An empty type of service is logged as an error but still exported, using a fixed
        // EMSServiceCat member.
        if (String.IsNullOrEmpty(ih))
        {
            db.LogError("eResponse.05 - Type of Service is a required field. Verify and re-save.");
            grpService.eResponse05 = EMSServiceCat.Item9924009;
        }
        else
        {
            string calsValueStr = "Item" + ih;
            grpService.eResponse05 = (EMSServiceCat)EnumParse(typeof(EMSServiceCat), calsValueStr, true);
            // The parsed text is compared with the three members' names. Any match sets
            // iseSituation19Expected, which IseSituation19Expected exposes.
            if (calsValueStr == EMSServiceCat.Item2221005.ToString() || calsValueStr == EMSServiceCat.Item2215013.ToString() || calsValueStr == EMSServiceCat.Item2701007.ToString())
            {
                iseSituation19Expected = true;
            }
        }
        if (dsContains("eResponse.06") && !string.IsNullOrEmpty(db.GetValue("PR_MAIN.STANDBY_PURPOSE")))
        {
            // The NEMSISLookup result is parsed as is, with no "Item" prefix added, so it must
            // already be a full member name.
            grpService.eResponse06 = (EMSStandByReason)EnumParse(typeof(EMSStandByReason), db.NEMSISLookup("PR_MAIN.STANDBY_PURPOSE", "nemsis3"), true);
            grpService.eResponse06Specified = true;
        }
        else
            grpService.eResponse06Specified = false;
        response.eResponseServiceGroup = grpService;

        // lookup unit type for use in 07 since it's a complex mapping
        string unitTypeId = db.StandardLookupByValue("UNITS", unitId, "UNIT_TYPE", "ID");

        // 07
        ProcessUnitCapabilityForNEMSIS35(response, unitTypeId);

        // 08 - 12
        response.eResponse08 = DispatchDelay();
        // The five delay elements are each built by their own helper and assigned in element
        // order.
        response.eResponse09 = ResponseDelay();
        response.eResponse10 = SceneDelay();
        response.eResponse11 = TransportDelay();
        response.eResponse12 = TurnAroundDelay();

        // 13, 14
        string unitNumber = db.GetValue("PR_MAIN.TAIL_NUMBER");
        // get local code
        string localCode = db.StandardLookupByValue("UNITS", unitId, "UNIT_LOCAL_ID", "ID");
        // get unit and tail id to pull  the code. if not present just use name
        string unitTailID = "";

        if (!String.IsNullOrEmpty(unitNumber))
        {
            // The tail is matched by NAME and by this service's SERVICE_ID, with quotes in the
            // tail number doubled. unitTailID stays empty when the tail number is empty or
            // unmatched.
            DataRow[] rows = db.QueryCodeTable("TB_UNIT_TAIL", string.Format("NAME='{0}' AND SERVICE_ID = {1}", unitNumber.Replace("'", "''"), ServiceInfo["SERVICE_ID"].ToString()), "*");
            if (rows.Length > 0)
            {
                unitTailID = rows[0]["ID"].ToString();
            }
        }

        // For the US and US-35 datasets, the service's STATE is passed instead of the dataset name
        // when querying unit and tail exports.
        string UnitTailState = nemsisDataSet;
        if (nemsisDataSet.Equals("US") || nemsisDataSet.Equals("US-35"))
            UnitTailState = ServiceInfo["STATE"].ToString();
        UnitAndTailExport unitAndTail = new UnitAndTailExport(unitNumber, unitId, unitTailID, UnitTailState);
        db.QueryUnitAndTailExport(unitAndTail);


        // Candidates for eResponse.13 are passed tail mapping first, then unit mapping, typed tail
        // number and local code. eResponse.14 reverses the first two, with unit mapping before
        // tail mapping.
        response.eResponse13 = CoalesceAndFormat("eResponse.13", new string[] { unitAndTail.Tail_NEMSIS11_eResponse13, unitAndTail.Unit_NEMSIS11_eResponse13, unitNumber, localCode });
        response.eResponse14 = CoalesceAndFormat("eResponse.14", new string[] { unitAndTail.Unit_NEMSIS12_eResponse14, unitAndTail.Tail_NEMSIS12_eResponse14, localCode });

        if (dsContains("eResponse.16"))
            response.eResponse16 = CoalesceAndFormat("eResponse.16", new string[] { db.GetValue("PR_MAIN.VEHCLOC"), db.StandardLookup("PR_MAIN.BASE_ID", "NAME") });
        if (dsContains("eResponse.17"))
            response.eResponse17 = CoalesceAndFormat("eResponse.17", new string[] { db.GetValue("PR_MAIN.VEHCGPS") });
        if (dsContains("eResponse.18"))
            response.eResponse18 = CoalesceAndFormat("eResponse.18", new string[] { db.GetValue("PR_MAIN.VEHCUSNG") });

        // 19, 20, 21, 22
        int iOdom = 2;
        // int.TryParse always writes its out value, so an empty or non-numeric odometer field
        // gives 0, not the initial 2. The same applies to lpmIndicator.
        int.TryParse(db.GetValue("PR_MAIN.LPM_ODOM"), out iOdom);
        int lpmIndicator = 2;
        int.TryParse(db.GetValue("PR_MAIN.LPM_LPM"), out lpmIndicator);

        // 19
        if (dsContains("eResponse.19"))
        {
            // With iOdom below 2 and lpmIndicator 2, only a total distance is kept. The beginning
            // odometer is then exported as 0, and eResponse.22 below takes LPM_TOT as the ending
            // reading. For example, an empty LPM_ODOM (0), LPM_LPM "2" and LPM_TOT "15" give 19 =
            // 0 and 22 = 15. Otherwise LPM_START is used, or the element is omitted.
            if (iOdom < 2 && lpmIndicator == 2 && !String.IsNullOrEmpty(db.GetValue("PR_MAIN.LPM_TOT")))
            {
                response.eResponse19 = 0;
                response.eResponse19Specified = true;
            }
            else if (!String.IsNullOrEmpty(db.GetValue("PR_MAIN.LPM_START")))
            {
                response.eResponse19 = Convert.ToDecimal(Format("eResponse.19", db.GetValue("PR_MAIN.LPM_START")));
                response.eResponse19Specified = true;
            }
            else
            {
                response.eResponse19Specified = false;
            }
        }
        else
        {
            response.eResponse19Specified = false;
        }
        // 20
        if (dsContains("eResponse.20"))
        {
            // With iOdom 0 and lpmIndicator 1 or more, a distance to patient in LPM_PT is exported
            // as 20 = 0 and 21 = LPM_PT. Otherwise the at-reference and at-receiving readings are
            // used.
            if (iOdom == 0 && lpmIndicator >= 1 && !String.IsNullOrEmpty(db.GetValue("PR_MAIN.LPM_PT")))
            {
                response.eResponse20 = 0;
                response.eResponse20Specified = true;
            }
            else if (!String.IsNullOrEmpty(db.GetValue("PR_MAIN.LPM_ATREF")))
            {
                response.eResponse20 = Convert.ToDecimal(Format("eResponse.20", db.GetValue("PR_MAIN.LPM_ATREF")));
                response.eResponse20Specified = true;
            }
            else
            {
                response.eResponse20Specified = false;
            }
        }
        else
        {
            response.eResponse20Specified = false;
        }
        // 21
        if (dsContains("eResponse.21"))
        {
            if (iOdom == 0 && lpmIndicator >= 1 && !String.IsNullOrEmpty(db.GetValue("PR_MAIN.LPM_PT")))
            {
                response.eResponse21 = Convert.ToDecimal(Format("eResponse.21", db.GetValue("PR_MAIN.LPM_PT")));
                response.eResponse21Specified = true;
            }
            else if (!String.IsNullOrEmpty(db.GetValue("PR_MAIN.LPM_ATREC")))
            {
                response.eResponse21 = Convert.ToDecimal(Format("eResponse.21", db.GetValue("PR_MAIN.LPM_ATREC")));
                response.eResponse21Specified = true;
            }
            else
            {
                response.eResponse21Specified = false;
            }
        }
        else
        {
            response.eResponse21Specified = false;
        }
        // 22
        if (dsContains("eResponse.22"))
        {
            if (iOdom < 2 && lpmIndicator == 2 && !String.IsNullOrEmpty(db.GetValue("PR_MAIN.LPM_TOT")))
            {
                response.eResponse22 = Convert.ToDecimal(Format("eResponse.22", db.GetValue("PR_MAIN.LPM_TOT")));
                response.eResponse22Specified = true;
            }
            else if (!String.IsNullOrEmpty(db.GetValue("PR_MAIN.LPM_END")))
            {
                response.eResponse22 = Convert.ToDecimal(Format("eResponse.22", db.GetValue("PR_MAIN.LPM_END")));
                response.eResponse22Specified = true;
            }
            else
            {
                response.eResponse22Specified = false;
            }
        }
        else
        {
            response.eResponse22Specified = false;
        }

        // 23, 24
        string respMode = "";
        if (!String.IsNullOrEmpty(db.GetValue("PR_MAIN.REF_MODE")))
        {
            // The response mode ID is looked up in the service's mode table, and its
            // NEMSIS3_RESPONSEMODE column supplies the code.
            DataRow[] rows = db.QueryCodeTable("v_prmodes_services_ct", "service_id = " + ServiceInfo["SERVICE_ID"].ToString() + " and id = " + db.GetValue("PR_MAIN.REF_MODE"), "*");
            if (rows.Length > 0) respMode = rows[0]["NEMSIS3_RESPONSEMODE"].ToString();
        }
        // An empty or IsNull response mode is logged as a warning. A fixed EMSResponseMode member,
        // which the warning text calls Emergent, is exported instead of a null value.
        if (String.IsNullOrEmpty(respMode) || IsNull(respMode))
        {
            db.LogWarning("Response Mode to Scene is mandatory, cannot be null. Exporting as Emergent.");
            response.eResponse23 = EMSResponseMode.Item9904001;
        }
        else
        {
            response.eResponse23 = (EMSResponseMode)EnumParse(typeof(EMSResponseMode), "Item" + respMode, true);
        }

        //PR_RESPONSEMODE_DESCR lookup
        List<string> modeList = db.GetValues("PR_RESPONSEMODE_DESCR.ID");

        List<eResponseEResponse24> lightMode = new List<eResponseEResponse24>();
        // With no modes selected, or for the NY dataset, the list holds one not-recorded entry.
        // Otherwise each non-empty ID becomes an entry, with IsNull values going to NV.
        if (modeList.Count == 0 || nemsisDataSet.Equals("NY"))
        {
            eResponseEResponse24 item1 = new eResponseEResponse24();
            item1.NV = NOTRECORDED;
            lightMode.Add(item1);
        }
        else
        {
            foreach (string val in modeList)
            {
                if (!String.IsNullOrEmpty(val))
                {
                    eResponseEResponse24 item1 = new eResponseEResponse24();
                    if (IsNull(val))
                        item1.NV = val;
                    else
                        item1.Value = (EMSAdditionalResponseMode)EnumParse(typeof(EMSAdditionalResponseMode), "Item" + val, true);
                    lightMode.Add(item1);
                }
            }
        }

        string responseModeDefaultValue = db.NEMSISLookup("PR_MAIN.SCHED", "response_mode_default_v3");
        // With at most one entry and no selected mode, when the dataset flag is on and a schedule
        // default exists, the list is replaced by the default.
        if (lightMode.Count <= 1 && lightMode.All(m => m.NV != null) && !String.IsNullOrEmpty(responseModeDefaultValue) &&
            db.QueryDataSetMeta(nemsisDataSet, "export_blank_respmode_as_sched").Equals("1"))
        {
            eResponseEResponse24 item1 = new eResponseEResponse24();
            // The schedule default is parsed as is, with no "Item" prefix added. This fallback can
            // also apply when every selected mode was an empty string, because All is true on an
            // empty list.
            item1.Value = (EMSAdditionalResponseMode)EnumParse(typeof(EMSAdditionalResponseMode), responseModeDefaultValue, true);
            lightMode = new List<eResponseEResponse24>();
            lightMode.Add(item1);
        }

        response.eResponse24 = lightMode.ToArray();
        return response;
    }

    /// <summary>
    /// Maps the unit type and staffing level pair to a UnitTransportEquipmentCapability through
    /// TB_NEMSIS3_ERESPONSE07_LOOKUP, using the first matching row. When no row matches, an error
    /// is logged and eResponse07 is left unset.
    /// </summary>
    private void ProcessUnitCapabilityForNEMSIS35(eResponse response, string unitTypeId)
    {
        string staffingLevel = db.GetValue("PR_MAIN.UNIT_STAFF");
        string nemsis35codes = string.Empty;
        if (string.IsNullOrEmpty(staffingLevel) || staffingLevel.Equals("0"))
        {
            // Indexing [0] requires TB_UNIT_STAFFING to have a row whose NEMSIS3 is 2215003. That
            // row's ID replaces a missing or "0" staffing level before the mapping query.
            staffingLevel = db.QueryCodeTable("TB_UNIT_STAFFING", "NEMSIS3 = 2215003", "ID")[0]["ID"].ToString();
            db.LogWarning("Incorrect Unit Staffing Level set. Defaulting to BLS-Basic");
        }

        // lookup mapped table.
        DataRow[] transportCapabiltyMapping = db.QueryCodeTable("TB_NEMSIS3_ERESPONSE07_LOOKUP", "UNIT_TYPE_ID = " + unitTypeId + " AND STAFFING_LEVEL_ID = " + staffingLevel, "eResponse07_35");

        if (transportCapabiltyMapping == null || transportCapabiltyMapping.Length == 0)
        {
            db.LogError(string.Format("eResponse.07 - No NEMSIS Code for Unit Type {0} and Staffing Level {1} combination.", unitTypeId, staffingLevel));
            return;
        }

        nemsis35codes = transportCapabiltyMapping[0]["eResponse07_35"].ToString();
        response.eResponse07 = (UnitTransportEquipmentCapability)EnumParse(typeof(UnitTransportEquipmentCapability), "Item" + nemsis35codes, true);
    }

    /// <summary>
    /// Returns the stored code when restrictedTable has a row matching this nemsis_element and
    /// code, with quotes doubled. Otherwise it returns "-1", the same marker that ProcesseProc13
    /// treats as no value for FIELD1.
    /// </summary>
    public string StateRestriction(string value, string restrictedTable, string fieldName)
    {
        DataRow[] rows = db.QueryCodeTable(restrictedTable, "nemsis_element='" + fieldName.Replace("'", "''") + "' and code='" + value.Replace("'", "''") + "'", "code");
        if (rows.Length > 0)
        {
            return rows[0]["CODE"].ToString();
        }
        else return "-1";
    }
}
