/*
 * Builds the procedures, protocols and response parts of a NEMSIS 3 patient care report export
 * from the current record's database rows. Each builder reads values through the shared db helper
 * and maps stored IDs to NEMSIS codes through lookup tables, using a code-version lookup where a
 * row carries one. It then turns a code such as "5" into the generated enum member Item5. Missing
 * or unmapped data becomes an NV value (not recorded, not applicable or not reporting) instead of
 * being dropped. The dataset code in nemsisDataSet, dsContains and per-dataset metadata from
 * QueryDataSetMeta switch branches on and off, so one record can export differently per state.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using nemsis334ems;
using System.Text.RegularExpressions;
using nemsisbase;

public partial class evteZaPCR : NorraTiaSetHeaderPatientCareReport {

    /// <summary>
    /// Returns the eProcedures.07 entries for one procedure event. If the event has no complication
    /// rows with a null MEDFIELD, the result is exactly one placeholder entry. Otherwise it holds
    /// one entry per row. The same filter is queried twice, once to count and once to iterate.
    /// </summary>
    public eProceduresEProceduresProcedureGroupEProcedures07[] Complications(DataRow dr, String eventID) {
        List<eProceduresEProceduresProcedureGroupEProcedures07> arr = new List<eProceduresEProceduresProcedureGroupEProcedures07>();
        eProceduresEProceduresProcedureGroupEProcedures07 complication = new eProceduresEProceduresProcedureGroupEProcedures07();
        if (db.GetRows("PR_PROC_COMPLICATIONS", "MEDFIELD is null AND EVENTID = " + eventID, "").Length < 1) {
            // An empty EXPORT_BLANK_COMPLICATION_NONE setting means that "Medical Consult" and
            // "Hosp. Notify" get not applicable and any other procedure gets not recorded.
            if (String.IsNullOrEmpty(db.QueryDataSetMeta(nemsisDataSet, "EXPORT_BLANK_COMPLICATION_NONE"))) {
                if (dr["PROCEDURE"].Equals("Medical Consult") || dr["PROCEDURE"].Equals("Hosp. Notify")) {
                    complication.NV = NOTAPPLICABLE;
                } else {
                    complication.NV = NOTRECORDED;
                }
            } else if (db.QueryDataSetMeta(nemsisDataSet, "EXPORT_BLANK_COMPLICATION_NONE").Equals("1")) { //Group Dialog
                if (dr["PROCEDURE"].Equals("Labs") || dr["PROCEDURE"].Equals("Medical Consult") || dr["PROCEDURE"].Equals("Hosp. Notify")) {
                    complication.Value = ProcedureComplication.Item17;
                } else {
                    complication.NV = NOTRECORDED;
                }
            } else if (db.QueryDataSetMeta(nemsisDataSet, "EXPORT_BLANK_COMPLICATION_NONE").Equals("2")) { //Not in Group Dialog
                complication.Value = ProcedureComplication.Item17;
            } else {
                complication.NV = NOTRECORDED;
            }
            // The foreach below finds no rows in this case, so this placeholder is the only entry
            // returned.
            arr.Add(complication);
        }
        foreach (DataRow compRow in db.GetRows("PR_PROC_COMPLICATIONS", "MEDFIELD is null AND EVENTID=" + eventID, "")) {
            string comp = db.StandardLookupByValue("TB_NHTSA_COMPLICATIONS", compRow["COMPLICATION"].ToString(), "nemsis3", "ID");
            // A non-empty code version makes CodeVersionLookup replace the plain nemsis3 code with
            // the code for NEMSIS3VERSION. If that lookup comes back empty, the entry becomes not
            // recorded.
            string version = db.StandardLookupByValue("TB_NHTSA_COMPLICATIONS", compRow["COMPLICATION"].ToString(), "NEMSIS3_CODE_VERSION", "ID");

            if (!string.IsNullOrEmpty(version)) {
                comp = db.CodeVersionLookup(NEMSIS3VERSION, version);
            }

            if (!string.IsNullOrEmpty(comp)) {
                // For example, a looked-up code of "3" is parsed as ProcedureComplication.Item3.
                complication.Value = (ProcedureComplication)EnumParse(typeof(ProcedureComplication), "Item" + comp);
            } else {
                complication.NV = NOTRECORDED;
            }

            arr.Add(complication);
            // The list holds references, so a fresh object is needed here or the next row would
            // overwrite the entry just added.
            complication = new eProceduresEProceduresProcedureGroupEProcedures07();
        }

        return arr.ToArray();
    }

    /// <summary>
    /// Picks the eProcedures.04 size text from a column that depends on the procedure. The name is
    /// compared exactly, so the caller must pass the upper-case form. Branches are tried in order,
    /// and a branch whose column is empty falls through to the last one. For example, INITIATE IV
    /// with an empty FIELD2 but a FIELD7 of "20" returns "20", because "INITIATE IV" contains none
    /// of the v1fields. INTUBATION with an empty FIELD1 returns an empty size, because INTUBATION
    /// is in v1fields.
    /// </summary>
    private string ProcedureSize(string procedureName, DataRow dr) {
        // Matched with Contains, so any name holding one of these as a substring, such as one
        // ending in "MEDICATION", skips the FIELD7 fallback.
        List<string> v1fields = new List<String> { "MEDICAL CONSULT", "HOSP. NOTIFY", "OPERATIONS", "INTUBATION", "MEDICATION", "WASTED MEDICATION", "ASSESSMENTS" };
        string proceduresize = "";
        if (procedureName.Equals("DRAIN") || procedureName.Equals("DRAINS")) { //Drain Field 1
            if (!string.IsNullOrEmpty(dr["FIELD1"].ToString())) {
                proceduresize = dr["FIELD1"].ToString();
            }
        } else if (procedureName.Equals("INTUBATION") && !string.IsNullOrEmpty(dr["FIELD1"].ToString())) {
            proceduresize = dr["FIELD1"].ToString();
        } else if (procedureName.Equals("INITIATE IV") && !string.IsNullOrEmpty(dr["FIELD2"].ToString())) {
            proceduresize = dr["FIELD2"].ToString();
        } else if (procedureName.Equals("AIRWAY") && !string.IsNullOrEmpty(dr["FIELD3"].ToString())
            && dr["FIELD3"].ToString().ToUpper().Equals("OXYGEN") && !string.IsNullOrEmpty(dr["FIELD7"].ToString())) {
            // FIELD7 holds a tb_pro2_delivery ID for oxygen. The delivery NAME becomes the size,
            // and it stays empty if no row or name is found.
            DataRow[] rows = db.QueryCodeTable("tb_pro2_delivery", string.Format("id = {0}", dr["FIELD7"].ToString()), "*", false);
            if (rows.Length > 0 && !string.IsNullOrEmpty(rows[0]["NAME"].ToString())) {
                proceduresize = Format("eProcedures.04", rows[0]["NAME"].ToString());
            }
        }
        else if (!v1fields.Any(s => procedureName.Contains(s)) && !string.IsNullOrEmpty(dr["FIELD7"].ToString())) {
            proceduresize = dr["FIELD7"].ToString();
        }
        // Every path returns through Format, and the oxygen branch's value passes through it a
        // second time here.
        return Format("eProcedures.04", proceduresize);
    }

    /// <summary>
    /// Builds eProcedures.13 (vascular access location) for one procedure. For a prior procedure,
    /// VASCULAR_ACCESS already holds a TB_PRIV_SITE ID. For an IV, FIELD1 holds a site CODE that
    /// must first be turned into that ID. Critical care sites come from their own table and return
    /// early. Every other procedure is not applicable.
    /// </summary>
    private eProceduresEProceduresProcedureGroupEProcedures13 ProcesseProc13(
        bool isPriorProcedure,
        eProceduresEProceduresProcedureGroupEProcedures03 e03,
        DataRow procRow,
        string procedureName) {
        string vascularAccess = string.Empty;
        string nullValue = string.Empty;
        string code = string.Empty;
        eProceduresEProceduresProcedureGroupEProcedures13 proc = new eProceduresEProceduresProcedureGroupEProcedures13();

        // A dataset that lacks the element, or is set to send not reporting for it, gets
        // NOTREPORTING before any row data is read.
        if (!dsContains("eProcedures.13") || db.SendNotReporting("eProcedures.13")) {
            proc.NV = NOTREPORTING;
            return proc;
        }

        if (isPriorProcedure) {
            vascularAccess = procRow["VASCULAR_ACCESS"].ToString();
            if (String.IsNullOrEmpty(vascularAccess)) {
                proc.NV = NOTAPPLICABLE;
            }
        } else {
            if (procedureName.Equals("CRITICAL CARE")) {
                // FIELD1 empty or equal to "-1" counts as no site chosen.
                if (String.IsNullOrEmpty(procRow["FIELD1"].ToString()) || procRow["FIELD1"].Equals("-1")) {
                    proc.NV = NOTRECORDED;
                    return proc;
                }
                string standardLookup = db.StandardLookupByValue("TB_CRIT_CARE_SITE", procRow["FIELD1"].ToString(), "nemsis3", "ID");
                if (String.IsNullOrEmpty(standardLookup)) {
                    proc.NV = NOTRECORDED;
                    return proc;
                } else {
                    // The TB_CRIT_CARE_SITE nemsis3 value is parsed directly, with no code-version
                    // lookup and no IsNull check.
                    proc.Value = (VascularAccessLocation)EnumParse(typeof(VascularAccessLocation), "Item" + standardLookup);
                    return proc;
                }
            }

            if (!procedureName.Equals("INITIATE IV")) {
                proc.NV = NOTAPPLICABLE;
                return proc;
            } else {
                if (String.IsNullOrEmpty(procRow["FIELD1"].ToString()) || procRow["FIELD1"].Equals("-1")) {
                    proc.NV = NOTRECORDED;
                    return proc;
                }
                // Single quotes in the site code are doubled, because the value is placed inside a
                // quoted SQL literal.
                DataRow[] rows = db.QueryCodeTable("TB_PRIV_SITE", "CODE = '" + procRow["FIELD1"].ToString().Replace("'", "''") + "'");
                if (rows.Length > 0) {
                    // The matched row's ID feeds the shared TB_PRIV_SITE code lookup below, the
                    // same path a prior procedure takes.
                    vascularAccess = rows[0]["ID"].ToString();
                } else {
                    proc.NV = NOTRECORDED;
                    return proc;
                }
            }

        }
        // If vascularAccess is still empty here, nothing further is set. A prior procedure has
        // already been marked not applicable, and an IV whose code matched no row has already been
        // marked not recorded.
        if (!string.IsNullOrEmpty(vascularAccess)) {
            code = db.StandardLookupByValue("TB_PRIV_SITE", vascularAccess, "nemsis3", "ID");
            // The plain nemsis3 code is the default, and a version-specific code for that site ID
            // replaces it when one exists.
            code = GetNemsisCodeBasedOnNemsisCodeVersion(code, "TB_PRIV_SITE", "ID = " + vascularAccess);

            // A code that IsNull recognises is itself an NV value, so it is stored unchanged in NV
            // instead of being parsed.
            if (IsNull(code)) {
                proc.NV = code;
            } else {
                proc.Value = (VascularAccessLocation)EnumParse(typeof(VascularAccessLocation), "Item" + code);
            }
        }

        return proc;
    }

    /// <summary>
    /// Builds eProcedures.10 from a TB_NEMSIS3_PERFORMED_BY ID. The ID is passed both as the
    /// default code and in the ID filter of the version lookup.
    /// </summary>
    private eProceduresEProceduresProcedureGroupEProcedures10 ProcessProcedurePerformedBy(string performedBy) {
        eProceduresEProceduresProcedureGroupEProcedures10 proc = new eProceduresEProceduresProcedureGroupEProcedures10();
        string code = string.Empty;

        // Not reporting sets NV here and returns before the performer is read.
        if (db.SendNotReporting("eProcedures.10")) {
            proc.NV = NOTREPORTING;
            return proc;
        }

        if (!string.IsNullOrEmpty(performedBy)) {
            code = GetNemsisCodeBasedOnNemsisCodeVersion(performedBy, "TB_NEMSIS3_PERFORMED_BY", "ID=" + performedBy);
            // A null-type code goes to NV as it stands, and any other code is parsed as
            // EMSCaregiverLevel Item + code.
            if (IsNull(code)) {
                proc.NV = code;
            } else {
                proc.Value = (EMSCaregiverLevel)EnumParse(typeof(EMSCaregiverLevel), "Item" + code);
            }
        } else {
            // No performer recorded gives not recorded.
            proc.NV = NOTRECORDED;
        }
        return proc;
    }

    /// <summary>
    /// Builds a procedure group that stands for no performed procedure. Each element gets NV from a
    /// shared choice: isNA true uses nr, which holds NOTAPPLICABLE, and false uses na, which holds
    /// NOTRECORDED. A pertinent-negative row or vitals group, when given, supplies real values for
    /// eProcedures.01 to .03. Elements .04, .11 and .12 are not set here.
    /// </summary>
    private eProceduresEProceduresProcedureGroup NullProcedures(
        bool isNA,
        DataRow pertNegRow = null,
        customEVitalsGroup pertNegProc = null
        ) {
        eProceduresEProceduresProcedureGroup proceduresGroup = new eProceduresEProceduresProcedureGroup();
        string na = NOTRECORDED;
        string nr = NOTAPPLICABLE;

        eProceduresEProceduresProcedureGroupEProcedures01 e01 = new eProceduresEProceduresProcedureGroupEProcedures01();
        // The pertinent-negative time string wins over any NV choice when it is present.
        if (pertNegProc != null && !String.IsNullOrEmpty(pertNegProc.TZString)) {
            e01.Value = pertNegProc.TZString;
        } else if (isNA) {
            e01.NV = nr;
        } else {
            e01.NV = na;
        }
        proceduresGroup.eProcedures01 = e01;

        var e02 = new eProceduresEProceduresProcedureGroupEProcedures02();
        if (pertNegProc != null) {
            // YesNoValues.Null marks an unset prior-to-arrival flag. Its NV then comes from
            // PTANull, or is not recorded when PTANull is null.
            if (pertNegProc.IsPTA != YesNoValues.Null) {
                e02.Value = pertNegProc.IsPTA;
            } else {
                e02.NV = pertNegProc.PTANull == null ? na : pertNegProc.PTANull;
            }
        } else if (isNA) {
            e02.NV = nr;
        } else {
            e02.NV = na;
        }
        proceduresGroup.eProcedures02 = e02;

        var e03 = new eProceduresEProceduresProcedureGroupEProcedures03();
        // A pertinent-negative row with a PROC_ID maps its CODE and ELEMENT to a version-specific
        // code. A null code becomes NV. A negative code sets PN together with the procedure ID as
        // the value. A code that is neither leaves e03 with nothing set.
        if (pertNegRow != null && !String.IsNullOrEmpty(pertNegRow["PROC_ID"].ToString())) {
            string code = GetPNNVCodeToExtract(pertNegRow);
            if (!String.IsNullOrEmpty(code)) {
                if (IsNull(code)) {
                    e03.NV = code;
                } else if (IsNegative(code)) {
                    e03.PN = code;
                    e03.Value = pertNegRow["PROC_ID"].ToString();
                }
            } else {
                e03.NV = na;
            }
        } else if (isNA && !nemsisDataSet.Substring(0,2).Equals("PA")) {
            e03.NV = nr;
        } else {
            e03.NV = na;
        }
        proceduresGroup.eProcedures03 = e03;

        var e05 = new eProceduresEProceduresProcedureGroupEProcedures05();
        if (isNA) {
            e05.NV = nr;
        } else {
            e05.NV = na;
        }
        proceduresGroup.eProcedures05 = e05;

        var e06 = new eProceduresEProceduresProcedureGroupEProcedures06();
        if (isNA) {
            e06.NV = nr;
        } else {
            e06.NV = na;
        }
        proceduresGroup.eProcedures06 = e06;

        // eProcedures.07 is an array, and here it always has exactly one entry.
        var e07s = Enumerable.Range(0, 1).Select(_ => new eProceduresEProceduresProcedureGroupEProcedures07()).ToArray();
        if (isNA) {
            e07s[0].NV = nr;
        } else {
            e07s[0].NV = na;
        }
        proceduresGroup.eProcedures07 = e07s;

        var e08 = new eProceduresEProceduresProcedureGroupEProcedures08();
        if (isNA) {
            e08.NV = nr;
        } else {
            e08.NV = na;
        }
        proceduresGroup.eProcedures08 = e08;

        // When the dataset lacks eProcedures.09, the element is left unassigned instead of getting
        // an NV.
        if (dsContains("eProcedures.09")) {
            var e09 = new eProceduresEProceduresProcedureGroupEProcedures09();
            if (isNA) {
                e09.NV = nr;
            } else {
                e09.NV = na;
            }
            proceduresGroup.eProcedures09 = e09;
        }

        var e10 = new eProceduresEProceduresProcedureGroupEProcedures10();
        if (isNA) {
            e10.NV = nr;
        } else {
            e10.NV = na;
        }
        proceduresGroup.eProcedures10 = e10;
        // With the XmlSerializer Specified pattern, false keeps eProcedures.11 out of the output.
        proceduresGroup.eProcedures11Specified = false;

        var e13 = new eProceduresEProceduresProcedureGroupEProcedures13();
        // A dataset without eProcedures.13 gets NOTREPORTING whatever isNA is.
        if (dsContains("eProcedures.13")) {
            if (isNA) {
                e13.NV = nr;
            } else {
                e13.NV = na;
            }
        } else {
            e13.NV = NOTREPORTING;
        }
        proceduresGroup.eProcedures13 = e13;
        return proceduresGroup;
    }
    /// <summary>
    /// Maps a pertinent-negative row to the NEMSIS3_NEGATIVES code for its CODE and ELEMENT,
    /// falling back to the stored CODE. ELEMENT is quote-escaped, and CODE goes into the filter
    /// unquoted.
    /// </summary>
    private string GetPNNVCodeToExtract(DataRow pertNegRow) {
        string code = pertNegRow["CODE"].ToString();
        string element = pertNegRow["ELEMENT"].ToString();
        string where = "CODE = " + code + " and ELEMENT = '" + element.Replace("'", "''") + "'";
        code = GetNemsisCodeBasedOnNemsisCodeVersion(code, "NEMSIS3_NEGATIVES", where);
        return code;
    }

    /// <summary>
    /// Always returns at least one protocol group. It is one not-applicable group when the patient
    /// part is not applicable, one not-recorded group when no usable protocol rows exist, and
    /// otherwise one group per row from ProcessProtocols.
    /// </summary>
    public eProtocolsEProtocolsProtocolGroup[] Protocols(bool patientNotApplicable) {
        List<eProtocolsEProtocolsProtocolGroup> protocolGroupList = new List<eProtocolsEProtocolsProtocolGroup>();
        eProtocolsEProtocolsProtocolGroup e = new eProtocolsEProtocolsProtocolGroup();
        var e01 = new eProtocolsEProtocolsProtocolGroupEProtocols01();
        var e02 = new eProtocolsEProtocolsProtocolGroupEProtocols02();
        if (patientNotApplicable) {
            e01.NV = NOTAPPLICABLE;
            e02.NV = NOTAPPLICABLE;
            e.eProtocols01 = e01;
            e.eProtocols02 = e02;
            protocolGroupList.Add(e);
        } else {
            protocolGroupList = ProcessProtocols();
            if (protocolGroupList.Count < 1) {
                e01.NV = NOTRECORDED;
                e.eProtocols01 = e01;
                e02.NV = NOTRECORDED;
                e.eProtocols02 = e02;
                protocolGroupList.Add(e);
            }
        }

        return protocolGroupList.ToArray();
    }

    /// <summary>
    /// Makes one group per V_PR_VITALS_PROTOCOL row that has a NEMSIS3 value. Rows without one are
    /// skipped and produce no group.
    /// </summary>
    private List<eProtocolsEProtocolsProtocolGroup> ProcessProtocols() {
        List<eProtocolsEProtocolsProtocolGroup> protocolGroupList = new List<eProtocolsEProtocolsProtocolGroup>();
        eProtocolsEProtocolsProtocolGroup protocolGroup = new eProtocolsEProtocolsProtocolGroup();

        foreach (DataRow protRow in db.GetRows("V_PR_VITALS_PROTOCOL")) {
            string correlationId = "";

            if (!String.IsNullOrEmpty(protRow["NEMSIS3"].ToString())) {
                var e01 = new eProtocolsEProtocolsProtocolGroupEProtocols01();
                ProtocolsUsed protocolUsed = 0;
                bool parseSuccessful = false;

                string code = "";
                // A row's code version takes priority. CodeVersionLookup turns it into the code
                // for NEMSIS3VERSION, and otherwise the plain NEMSIS3 value is used.
                if (!string.IsNullOrEmpty(protRow["NEMSIS3_CODE_VERSION"].ToString())) {
                    code = db.CodeVersionLookup(NEMSIS3VERSION, protRow["NEMSIS3_CODE_VERSION"].ToString());
                } else {
                    code = protRow["NEMSIS3"].ToString();
                }

                // The parse ignores case, and a failed parse leaves protocolUsed at its default.
                parseSuccessful = Enum.TryParse("Item" + code, true, out protocolUsed);

                // Null codes go to NV before the enum result is checked.
                if (IsNull(code)) {
                    e01.NV = code;
                } else if (parseSuccessful) {
                    e01.Value = protocolUsed;
                    // Only the SC and WV datasets get a CorrelationID, and only for codes that
                    // parsed.
                    if ((new List<String> { "SC", "WV" }).Contains(nemsisDataSet)) {
                        correlationId = CorrelationCheck("eProtocols.01", protRow["EVENTID"].ToString(), protRow["ID"].ToString());
                    }
                } else {
                    // A code that is neither null-type nor a known ProtocolsUsed member becomes
                    // not applicable.
                    e01.NV = NOTAPPLICABLE;
                }
                var e02 = ProcessProtocolAgeCategory(protRow["AGE_CATEGORY"].ToString());

                protocolGroup.eProtocols01 = e01;
                protocolGroup.eProtocols02 = e02;

                if (!String.IsNullOrEmpty(correlationId)) {
                    protocolGroup.CorrelationID = correlationId;
                }

                protocolGroupList.Add(protocolGroup);

                // Each row needs a fresh object, because the list keeps a reference to the one
                // just added.
                protocolGroup = new eProtocolsEProtocolsProtocolGroup();
            }
        }
        return protocolGroupList;
    }

    /// <summary>
    /// Builds eProtocols.02 from a TB_NEMSIS3_PROTOCOL_AGE ID. Empty or 0 means none was chosen.
    /// Convert.ToInt32 requires any other value to be an integer string.
    /// </summary>
    private eProtocolsEProtocolsProtocolGroupEProtocols02 ProcessProtocolAgeCategory(string ageCategory) {
        var e02 = new eProtocolsEProtocolsProtocolGroupEProtocols02();

        if (String.IsNullOrEmpty(ageCategory) || Convert.ToInt32(ageCategory) == 0) {
            e02.NV = NOTRECORDED;
            return e02;
        } else {
            string where = "ID = " + ageCategory;
            // The ID is the default code, and a version-specific code for that ID replaces it when
            // one exists.
            ageCategory = GetNemsisCodeBasedOnNemsisCodeVersion(ageCategory, "TB_NEMSIS3_PROTOCOL_AGE", where);

            if (IsNull(ageCategory)) {
                e02.NV = ageCategory;
            } else {
                e02.Value = (ProtocolAgeCategory)EnumParse(typeof(ProtocolAgeCategory), "Item" + ageCategory);
            }
        }
        return e02;
    }

    public bool IseSituation19Expected {
        get { return iseSituation19Expected; }
        set { iseSituation19Expected = value; }
    }

    /// <summary>
    /// Assembles the eResponse section from PR_MAIN fields and lookup tables. Several mandatory
    /// elements fall back to fixed codes, with a logged message, when the record lacks a value.
    /// </summary>
    private eResponse Response() {
        eResponse resp = new eResponse();
        var agency = new eResponseEResponseAgencyGroup();
        var service = new eResponseEResponseServiceGroup();
        var e04 = new eResponseEResponse04();

        var unitID = db.GetValue("PR_MAIN.UNIT_ID");

        agency.eResponse01 = agencyNumber;

        var e02 = new eResponseEResponseAgencyGroupEResponse02();
        if (dsContains("eResponse.02")) {
            // defaultNull fills e02 from the service name, and datasets without the element get
            // NOTREPORTING.
            defaultNull(e02, "eResponse.02", ServiceInfo["SERVICE_NAME"].ToString(), false);
        } else {
            e02.NV = NOTREPORTING;
        }
        agency.eResponse02 = e02;
        resp.eResponseAgencyGroup = agency;

        var e03 = new eResponseEResponse03();
        string dispatchid = db.GetValue("PR_MAIN.DISPID");

        // The NJAutoPopulateEmpty check comes first, so with no dispatch ID it wins over the
        // export_blank_incident_as_prid setting.
        if (String.IsNullOrEmpty(dispatchid) && NJAutoPopulateEmpty) {
            e03.Value = "NO DISPATCH RECORD ENTERED";
        } else if (String.IsNullOrEmpty(dispatchid) && db.QueryDataSetMeta(nemsisDataSet, "export_blank_incident_as_prid").Equals("1")) {
            e03.Value = prid.ToString();
        } else {
            defaultNull(e03, "eResponse.03", dispatchid, false);
        }

        resp.eResponse03 = e03;
        // A LOCALID of two characters or fewer counts as missing. For example, "AB" falls through
        // to the report ID (when export_blank_responsenum_as_prid is "1") or to not applicable.
        if (db.GetValue("PR_MAIN.LOCALID").Length > 2) {
            defaultNull(e04, "eResponse.04", db.GetValue("PR_MAIN.LOCALID"), false);
            resp.eResponse04 = e04;
        } else if (db.QueryDataSetMeta(nemsisDataSet, "export_blank_responsenum_as_prid").Equals("1")) {
            var e041 = new eResponseEResponse04();
            e041.Value = prid.ToString();
            resp.eResponse04 = e041;
        } else {
            var e042 = new eResponseEResponse04();
            e042.NV = NOTAPPLICABLE;
            resp.eResponse04 = e042;
        }

        //service group
        string typeOfServiceColumn = "nemsis3";
        string typeOfService = db.StandardLookup("PR_MAIN.IH", typeOfServiceColumn);
        // Type of service is mandatory in the output. A missing mapping logs an error and exports
        // Item6.
        if (string.IsNullOrEmpty(typeOfService)) {
            db.LogError("eResponse.05 - Type of Service is a required field. Verify and re-save.");
            service.eResponse05 = EMSServiceCat.Item6;
        } else {
            service.eResponse05 = (EMSServiceCat)EnumParse(typeof(EMSServiceCat), "Item" + typeOfService);
        }
        if (dsContains("eResponse.06") && !string.IsNullOrEmpty(db.GetValue("PR_MAIN.STANDBY_PURPOSE"))) {
            // The lookup result is parsed as it stands, with no "Item" prefix added, so that
            // column must hold full enum member names.
            service.eResponse06 = (EMSStandByReason)EnumParse(typeof(EMSStandByReason), db.NEMSISLookup("PR_MAIN.STANDBY_PURPOSE", "nemsis3"));
            service.eResponse06Specified = true;
        } else {
            service.eResponse06Specified = false;
        }
        resp.eResponseServiceGroup = service;

        // The unit's UNIT_TYPE from UNITS is mapped through TB_UNIT_TYPE, and like eResponse06 the
        // result is parsed without adding "Item".
        var TypeofUnit = db.StandardLookupByValue("UNITS", unitID, "UNIT_TYPE", "ID");
        resp.eResponse07 = (PrimaryRoleOfUnit)EnumParse(typeof(PrimaryRoleOfUnit), db.NEMSISLookupByValue("TB_UNIT_TYPE", TypeofUnit, "nemsis3"));
        resp.eResponse08 = DispatchDelay();
        resp.eResponse09 = ResponseDelay();
        resp.eResponse10 = SceneDelay();
        resp.eResponse11 = TransportDelay();
        resp.eResponse12 = TurnAroundDelay();

        //Special handling for Element 13 and 14
        var tailNumTextBox = db.GetValue("PR_MAIN.TAIL_NUMBER");
        var localIdTextboxValue = db.StandardLookupByValue("UNITS", unitID, "UNIT_LOCAL_ID", "ID");

        var tailID = "";
        if (!string.IsNullOrEmpty(tailNumTextBox)) {
            // The typed tail number is matched by NAME within this service. tailID stays empty
            // when nothing matches.
            DataRow[] rows = db.QueryCodeTable("TB_UNIT_TAIL", String.Format("NAME='{0}' AND SERVICE_ID = {1}", tailNumTextBox.Replace("'", "''"), ServiceInfo["SERVICE_ID"].ToString()));
            if (rows.Length > 0) {
                tailID = rows[0]["ID"].ToString();
            }
        }

        var exportUnitNemsisDataSet = nemsisDataSet;
        // The national datasets US and US-35 use the service's state for the unit and tail export
        // lookup.
        if (nemsisDataSet.Equals("US") || nemsisDataSet.Equals("US-35")) {
            exportUnitNemsisDataSet = ServiceInfo["STATE"].ToString();
        }

        UnitAndTailExport obj = new UnitAndTailExport(tailNumTextBox, unitID, tailID, exportUnitNemsisDataSet);
        // obj carries the tail, unit and dataset in, and its NEMSIS11 and NEMSIS12 values are read
        // next.
        db.QueryUnitAndTailExport(obj);

        // The candidate order differs: eResponse13 lists tail values before unit values, while
        // eResponse14 lists the unit value before the tail value.
        resp.eResponse13 = CoalesceAndFormat("eResponse.13", new string[] { obj.Tail_NEMSIS11_eResponse13, obj.Unit_NEMSIS11_eResponse13, tailNumTextBox, localIdTextboxValue });
        resp.eResponse14 = CoalesceAndFormat("eResponse.14", new string[] { obj.Unit_NEMSIS12_eResponse14, obj.Tail_NEMSIS12_eResponse14, localIdTextboxValue });

        ProcessLevelOfCareOfUnit(resp);

        if (dsContains("eResponse.16")) {
            // Candidates are the vehicle location text, then the name of the record's base.
            resp.eResponse16 = CoalesceAndFormat("eResponse.16", new string[] { db.GetValue("PR_MAIN.VEHCLOC"), db.StandardLookup("PR_MAIN.BASE_ID", "NAME") });
        }

        if (dsContains("eResponse.17")) {
            resp.eResponse17 = CoalesceAndFormat("eResponse.17", new string[] { db.GetValue("PR_MAIN.VEHCGPS") });
        }

        if (dsContains("eResponse.18")) {
            resp.eResponse18 = CoalesceAndFormat("eResponse.18", new string[] { db.GetValue("PR_MAIN.VEHCUSNG") });
        }

        int brokenLpmOdom = 2; //Values will be 0 = okay, 1 = broken, 2 = unset
        // int.TryParse sets its output to 0 on failure, so the reset is needed to keep unparsable
        // text as unset (2) and not okay (0).
        if (!int.TryParse(db.GetValue("PR_MAIN.LPM_ODOM"), out brokenLpmOdom)) {
            brokenLpmOdom = 2;
        }

        int brokenLpmLpm = 2; //Values will be 0 = okay, 1 = broken, 2 = unset
        if (!int.TryParse(db.GetValue("PR_MAIN.LPM_LPM"), out brokenLpmLpm)) {
            brokenLpmLpm = 2;
        }

        if (dsContains("eResponse.19")) {
            // When an odometer state is set (0 or 1), the other flag is unset and LPM_TOT exists,
            // eResponse19 is exported as zero and LPM_TOT goes to eResponse22. For example,
            // LPM_ODOM "1", LPM_LPM empty and LPM_TOT "12" give eResponse19 = 0 and eResponse22 =
            // 12.
            if (brokenLpmOdom < 2 && brokenLpmLpm == 2 && !string.IsNullOrEmpty(db.GetValue("PR_MAIN.LPM_TOT"))) {
                resp.eResponse19 = Decimal.Zero;
                resp.eResponse19Specified = true;
            } else if (!string.IsNullOrEmpty(db.GetValue("PR_MAIN.LPM_START"))) {
                // The formatted value must convert to a decimal, or Convert.ToDecimal throws.
                resp.eResponse19 = System.Convert.ToDecimal(Format("eResponse.19", db.GetValue("PR_MAIN.LPM_START")));
                resp.eResponse19Specified = true;
            } else {
                resp.eResponse19Specified = false;
            }
        } else {
            resp.eResponse19Specified = false;
        }

        if (dsContains("eResponse.20")) {
            // This shares its condition with eResponse21: odometer okay (0) and LPM_LPM set to 1
            // or more, with LPM_PT present. eResponse20 then becomes zero and LPM_PT goes to
            // eResponse21.
            if (brokenLpmOdom == 0 && brokenLpmLpm >= 1 && !string.IsNullOrEmpty(db.GetValue("PR_MAIN.LPM_PT"))) {
                resp.eResponse20 = Decimal.Zero;
                resp.eResponse20Specified = true;
            } else if (!string.IsNullOrEmpty(db.GetValue("PR_MAIN.LPM_ATREF"))) {
                resp.eResponse20 = System.Convert.ToDecimal(Format("eResponse.20", db.GetValue("PR_MAIN.LPM_ATREF")));
                resp.eResponse20Specified = true;
            } else {
                resp.eResponse20Specified = false;
            }
        } else {
            resp.eResponse20Specified = false;
        }

        if (dsContains("eResponse.21")) {
            if (brokenLpmOdom == 0 && brokenLpmLpm >= 1 && !string.IsNullOrEmpty(db.GetValue("PR_MAIN.LPM_PT"))) {
                resp.eResponse21 = System.Convert.ToDecimal(Format("eResponse.21", (db.GetValue("PR_MAIN.LPM_PT"))));
                resp.eResponse21Specified = true;
            } else if (!string.IsNullOrEmpty(db.GetValue("PR_MAIN.LPM_ATREC"))) {
                resp.eResponse21 = System.Convert.ToDecimal(Format("eResponse.21", (db.GetValue("PR_MAIN.LPM_ATREC"))));
                resp.eResponse21Specified = true;
            } else {
                resp.eResponse21Specified = false;
            }
        } else {
            resp.eResponse21Specified = false;
        }

        if (dsContains("eResponse.22")) {
            // This uses the same condition as eResponse19, so under it eResponse22 receives
            // LPM_TOT instead of LPM_END.
            if (brokenLpmOdom < 2 && brokenLpmLpm == 2 && !string.IsNullOrEmpty(db.GetValue("PR_MAIN.LPM_TOT"))) {
                resp.eResponse22 = System.Convert.ToDecimal(Format("eResponse.22", (db.GetValue("PR_MAIN.LPM_TOT"))));
                resp.eResponse22Specified = true;
            } else if (!string.IsNullOrEmpty(db.GetValue("PR_MAIN.LPM_END"))) {
                resp.eResponse22 = System.Convert.ToDecimal(Format("eResponse.22", (db.GetValue("PR_MAIN.LPM_END"))));
                resp.eResponse22Specified = true;
            } else {
                resp.eResponse22Specified = false;
            }
        } else {
            resp.eResponse22Specified = false;
        }

        string responseModeCode = "";
        if (!String.IsNullOrEmpty(db.GetValue("PR_MAIN.REF_MODE"))) {
            // REF_MODE is an ID into the service's response-mode view, and that row's
            // NEMSIS3_RESPONSEMODE is the code.
            DataRow[] rows = db.QueryCodeTable("v_prmodes_services_ct", "service_id = " + ServiceInfo["SERVICE_ID"].ToString() + " and id = " + db.GetValue("PR_MAIN.REF_MODE"));
            if (rows.Length > 0) {
                responseModeCode = rows[0]["NEMSIS3_RESPONSEMODE"].ToString();
            }
        }

        // Response mode is mandatory, so an unmapped or null-type code logs a warning and exports
        // Item1.
        if (string.IsNullOrEmpty(responseModeCode) || IsNull(responseModeCode)) {
            db.LogWarning("Response Mode to Scene is mandatory, cannot be null. Exporting as Emergent.");
            resp.eResponse23 = EMSResponseMode.Item1;
        } else {
            resp.eResponse23 = (EMSResponseMode)EnumParse(typeof(EMSResponseMode), "Item" + responseModeCode);
        }

        //Response 24
        List<string> responseModes = db.GetValues("PR_RESPONSEMODE_DESCR.ID");
        List<eResponseEResponse24> itemList = new List<eResponseEResponse24>();
        // The NY dataset always gets a single not-recorded entry, whatever modes are selected.
        if (responseModes.Count == 0 || nemsisDataSet.Equals("NY")) {
            eResponseEResponse24 e24to_add = new eResponseEResponse24();
            e24to_add.NV = NOTRECORDED;
            itemList.Add(e24to_add);
        } else {
            foreach (string responseMode in responseModes) {
                // Empty mode IDs are skipped, so a list made only of empty IDs leaves itemList
                // empty.
                if (!String.IsNullOrEmpty(responseMode)) {
                    var e24 = new eResponseEResponse24();
                    if (IsNull(responseMode)) {
                        e24.NV = responseMode;
                    } else {
                        e24.Value = (EMSAdditionalResponseMode)EnumParse(typeof(EMSAdditionalResponseMode), "Item" + responseMode);
                    }
                    itemList.Add(e24);
                }
            }
        }

        //Add in Response Mode to Scene as a Response Mode if there are no selected additional responses
        string responseModeQuery = db.NEMSISLookup("PR_MAIN.SCHED", "response_mode_default_v3");

        //We are only going to add Response Mode to Scene as an Additional Response if itemList has at most 1 value and no selected mode
        if (itemList.Count <= 1 && itemList.All(i => i.NV != null) && !String.IsNullOrEmpty(responseModeQuery) && db.QueryDataSetMeta(nemsisDataSet, "export_blank_respmode_as_sched").Equals("1")) {
            var rmd_to_add = new eResponseEResponse24();
            // The default is parsed as stored, with no "Item" prefix added.
            rmd_to_add.Value = (EMSAdditionalResponseMode)EnumParse(typeof(EMSAdditionalResponseMode), responseModeQuery);
            itemList = new List<eResponseEResponse24>();
            itemList.Add(rmd_to_add);
        }

        resp.eResponse24 = itemList.ToArray();
        return resp;
    }

    /// <summary>
    /// Sets eResponse15 from the unit staffing level. A missing level, "0", or a level with no
    /// nemsis3 mapping exports Item2 and logs a warning.
    /// </summary>
    private void ProcessLevelOfCareOfUnit(eResponse resp) {
        var levelOfCare = db.GetValue("PR_MAIN.UNIT_STAFF");
        if (String.IsNullOrEmpty(levelOfCare) || levelOfCare.Equals("0") || String.IsNullOrEmpty(db.NEMSISLookup("PR_MAIN.UNIT_STAFF", "nemsis3"))) {
            resp.eResponse15 = UnitLevelOfCare.Item2;
            db.GetLogger().Warn("Incorrect Unit Staffing Level set. Defaulting to BLS-Basic");
            return;
        }

        string code = "nemsis3";
        // The VA dataset reads its code from the VA_V3 column, and that result is not checked for
        // empty before parsing.
        if (nemsisDataSet.Equals("VA")) {
            code = "VA_V3";
        }

        resp.eResponse15 = (UnitLevelOfCare)EnumParse(typeof(UnitLevelOfCare), 
            db.NEMSISLookup("PR_MAIN.UNIT_STAFF", code));
    }

    /// <summary>
    /// Returns the stored code when restrictedTable has a row for this element and value, and "-1"
    /// otherwise. Null arguments are treated as empty strings, and quotes are doubled before they
    /// go into the filter.
    /// </summary>
    public string StateRestriction(string value, string restrictedTable, string fieldName) {
        //This is used for finding the state-specific field. (eVital.13, etc.)
        DataRow[] rows = db.QueryCodeTable(restrictedTable, "nemsis_element='" + (fieldName ?? "").Replace("'", "''") + "' and code='" + (value ?? "").Replace("'", "''") + "'", "code");
        if (rows.Length > 0) {
            return rows[0]["CODE"].ToString();
        }
        return "-1";
    }
}
