/*
 * Builds the NEMSIS 3 ePayment certificate provider type and the eProcedures procedure groups of a
 * patient care report from rows returned by db. ProcessHealthCareProviderType fills ePayment.05
 * from a fixed code list or through a lookup table, and sets certificateGroupFound when it
 * succeeds. Procedures adds groups in a fixed order: an optional placeholder group when nothing
 * qualifying was recorded, then prior procedures, then glucose vitals exported as procedures, then
 * recorded procedures, then pertinent negatives. Many steps branch on nemsisDataSet, a state code,
 * to apply per-state rules. While reading AIRWAY rows it also appends oxygen rows to the caller's
 * PCRMedications table, and MedicalConsult maps a consult reference to a TxAuthorization.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Serialization;
using System.Xml.Schema;
using nemsis334ems;
using nemsisbase;

public partial class evteZaPCR : NorraTiaSetHeaderPatientCareReport
{
	#region ePayment
    /// <summary>
    /// Sets ePayment.05 only when the dataset includes the element and a signer ID is stored. A
    /// listed code is used as is; any other ID is translated through TB_PCS_PROVIDER_TYPE. On
    /// success it sets certificateGroupFound and returns at once, so the caller can tell whether
    /// the certificate group received data.
    /// </summary>
    private void ProcessHealthCareProviderType(ePaymentEPaymentCertificateGroup cg)
    {
        string signedByID = db.GetValue("PR_PAYMENT.PHYSICIAN_CERT_SIGNED_BY");
        if (dsContains("ePayment.05") && !string.IsNullOrEmpty(signedByID))
        {
            // These IDs are already element codes; the "Item" prefix builds the enum member name,
            // e.g. "2605003" parses to Item2605003.
            List<string> paymentCertificates = new List<string> { "2605001", "2605003", "2605005", "2605007",
                                                                  "2605009", "2605011"};
            if (paymentCertificates.Contains(signedByID))
            {
                cg.ePayment05 = (HealthcareProviderType)EnumParse(typeof(HealthcareProviderType), "Item" + signedByID);
                cg.ePayment05Specified = true;
                certificateGroupFound = true;
                return;
            }
            else
            {
                // Any other value is treated as a row ID and becomes the filter for the provider
                // type lookup.
                string where = "ID = " + signedByID;
                string lookupCodeSet = db.StandardLookup("PR_PAYMENT.PHYSICIAN_CERT_SIGNED_BY", "nemsis3");
                string nemsisCode = GetNemsisCodeBasedOnNemsisCodeVersion(lookupCodeSet, "TB_PCS_PROVIDER_TYPE", where, "");
                // "-1" is the no-match result; then nothing is assigned, ePayment05Specified keeps
                // its current value and certificateGroupFound is not touched.
                if (!nemsisCode.Equals("-1"))
                {
                    cg.ePayment05 = (HealthcareProviderType)EnumParse(typeof(HealthcareProviderType), "Item" + nemsisCode);
                    cg.ePayment05Specified = true;
                    certificateGroupFound = true;
                    return;
                }
            }
        }
        else {
            // Clearing Specified keeps ePayment.05 out of the serialized XML when the element is
            // absent from the dataset or no signer is stored.
            cg.ePayment05Specified = false;
        }
    }
    #endregion

	#region eProcedures
    /// <summary>
    /// Returns every procedure group for the report as one array. Either not-applicable flag sets
    /// noProcs, which is passed to NullProcedures only for the placeholder group. vitalTimeHash
    /// supplies vitals data keyed by EVENTID for the pertinent negatives, and PCRMedications is
    /// modified as a side effect when oxygen is recorded under AIRWAY.
    /// </summary>
    public eProceduresEProceduresProcedureGroup[] Procedures(bool patientNotApplicable, bool treatmentNotApplicable,
                                                             Dictionary<string, customEVitalsGroup> vitalTimeHash, DataTable PCRMedications)
    {
		List<eProceduresEProceduresProcedureGroup> procsGroup = new List<eProceduresEProceduresProcedureGroup>();
		bool noProcs = false;
		DataRow[] drNL = null;
		// noProcs affects only the placeholder group built below; the procedure rows themselves
		// are still read and exported.
		if (patientNotApplicable | treatmentNotApplicable) { noProcs = true; }
		// procsDone starts true and is cleared only when the placeholder group is added, so it
		// tells the caller whether a placeholder is all that was exported.
		procsDone = true;

		//Read out all PR_PROCEDURES and PR_PRIOR_PROCS
        string procQString = "PROCEDURE<>'Medication' and PROCEDURE<>'Wasted Medication' and PROCEDURE<>'Titrate' and NEMSIS3 <> -1";
		// The base filter drops Medication, Wasted Medication and Titrate rows and rows with
		// NEMSIS3 -1; WV and NH also drop Hosp. Notify. The same filter drives both the emptiness
		// test and the main loop, so the two always agree.
		if (nemsisDataSet.Equals("WV") || nemsisDataSet.Equals("NH")) { procQString += " and PROCEDURE<>'Hosp. Notify' ";}
		// NY also drops any code in FULL_INVASIVELIST unless the row has S=1.
		if (nemsisDataSet.Equals("NY")) { procQString += string.Format(" and (nemsis3  not in ({0}) or S=1) ", FULL_INVASIVELIST); }
		// For these states an empty response on certain procedure types exports Item9916003
		// instead of NOTRECORDED.
		List<string> noNullExportStates = new List<string> { "AL", "IL" };
		// These states never export prior procedures, and their prior rows do not prevent the
		// placeholder group.
		List<string> noDupIfPriorStates = new List<string> { "NY", "TN" };
		
		// NY never reads pertinent negatives, so drNL stays null and both the negative check and
		// the trailing negatives loop are skipped.
		if (!new List<string> { "NY" }.Contains(nemsisDataSet))
		{
			drNL = db.GetRows("PR_NEGATIVE", "ELEMENT='eProcedures.03'");
		}

		// The placeholder is added only when no row passes the filter, there are no pertinent
		// negatives, and there are either no prior procedures or the state skips them. Example: TN
		// with prior rows but no qualifying procedures still gets the placeholder.
		if (db.GetRows("PR_PROCEDURES", procQString).Length < 1)
		{
			if (drNL == null || drNL.Length < 1)
			{
				if (db.GetRows("PR_PRIOR_PROCS").Length < 1 || noDupIfPriorStates.Contains(nemsisDataSet))
				{
					eProceduresEProceduresProcedureGroup pg = NullProcedures(noProcs, null, null);
					procsGroup.Add(pg);
					procsDone = false;
				}
			}
		}

        if (!noDupIfPriorStates.Contains(nemsisDataSet)) //procs and prior procs may have duplicates (recorded in both lists)
        {
            foreach (DataRow dr in db.GetRows("PR_PRIOR_PROCS"))
            {
                eProceduresEProceduresProcedureGroup pg = new eProceduresEProceduresProcedureGroup();

                eProceduresEProceduresProcedureGroupEProcedures01 pg01 = new eProceduresEProceduresProcedureGroupEProcedures01();
                // Optional columns are tested with Columns.Contains, so a prior-procedures table
                // without DT, PROCSIZE, ATTEMPTS, SUCCESS, AUTHORIZATION or AUTHORIZED_PHYSICIAN
                // still exports and falls back to the defaults below.
                if (dr.Table.Columns.Contains("DT") && !string.IsNullOrEmpty(dr["DT"].ToString()))
                {
                    pg01.Value = TZString(dr["DT"].ToString());
                }
                else { pg01.NV = NOTAPPLICABLE; }
                pg.eProcedures01 = pg01;

                eProceduresEProceduresProcedureGroupEProcedures02 pg02 = new eProceduresEProceduresProcedureGroupEProcedures02();
                // Prior procedures always carry Item2, the same value the main loop uses when
                // IsPTA reports true.
                pg02.Value = YesNoValues.Item2;
                pg.eProcedures02 = pg02;

                eProceduresEProceduresProcedureGroupEProcedures03 pg03 = new eProceduresEProceduresProcedureGroupEProcedures03();
                // For NH the code is kept only if pr_ext_nh_values_v3 lists it for eProcedure.03;
                // otherwise the element is NOTRECORDED.
                if (nemsisDataSet.Equals("NH"))
                {
                    DataRow[] nhCodes = db.QueryCodeTable("pr_ext_nh_values_v3", String.Format("nemsis_element='eProcedure.03' and code='{0}'", dr["NEMSIS3"].ToString()), "code");
                    if (nhCodes.Length != 0)
                    {
                        pg03.Value = nhCodes[0]["CODE"].ToString();
                    }
                    else
                    {
                        pg03.NV = NOTRECORDED;
                    }
                }
                else
                {
                    pg03.Value = dr["NEMSIS3"].ToString();
                }
                //for PA, we need to use the snomed value (in column snomed_pa) instead of the value from PR_PROCEDURES.NEMSIS3
                if (nemsisDataSet.Equals("PA") && !string.IsNullOrWhiteSpace(pg03.Value))
                {
                    // For PA the code is replaced with SNOMED_PA from
                    // TB_NEMSIS3_PROCEDURES_CURRENT. With no match or an empty SNOMED_PA, a
                    // warning is logged and the element becomes NOTRECORDED, but the group itself
                    // is still added.
                    DataRow[] tbnemsisrows = db.QueryCodeTable("TB_NEMSIS3_PROCEDURES_CURRENT", String.Format("snomed={0}", pg03.Value));
                    if (tbnemsisrows.Length != 0 && !string.IsNullOrEmpty(tbnemsisrows[0]["SNOMED_PA"].ToString()))
                    {
                        pg03.Value = tbnemsisrows[0]["SNOMED_PA"].ToString();
                    }
                    else
                    {
                        // A fresh object is created so the unmatched code in Value does not travel
                        // alongside the NV value.
                        pg03 = new eProceduresEProceduresProcedureGroupEProcedures03();
                        string procedureName = "";
                        if (tbnemsisrows.Length != 0)
                        {
                            procedureName = tbnemsisrows[0]["EMS_DESCRIPTOR"].ToString();
                        }
                        db.LogWarning(string.Format("Skipping exporting Prior Procedure {0} due to no PA match ",procedureName));
                        pg03.NV = NOTRECORDED;
                    }
                }
                pg.eProcedures03 = pg03;

                if (dr.Table.Columns.Contains("PROCSIZE") && !string.IsNullOrEmpty(dr["PROCSIZE"].ToString()))
                {
                    // eProcedures.04 is left null, and therefore omitted, when no size is stored.
                    pg.eProcedures04 = Format("eProcedures.04", dr["PROCSIZE"].ToString());
                }

                eProceduresEProceduresProcedureGroupEProcedures05 pg05 = new eProceduresEProceduresProcedureGroupEProcedures05();
                if (dr.Table.Columns.Contains("ATTEMPTS") && !string.IsNullOrEmpty(dr["ATTEMPTS"].ToString()))
                {
                    pg05.Value = Format("eProcedures.05", dr["ATTEMPTS"].ToString());
                }
                else
                {
                    // A missing attempt count defaults to one attempt.
                    pg05.Value = "1";
                }
                pg.eProcedures05 = pg05;

                eProceduresEProceduresProcedureGroupEProcedures06 pg06 = new eProceduresEProceduresProcedureGroupEProcedures06();
                if (dr.Table.Columns.Contains("SUCCESS") && !string.IsNullOrEmpty(dr["SUCCESS"].ToString()))
                {
                    // SUCCESS "1" maps to Item2 and "0" to Item1; an empty value or any other
                    // value exports NOTRECORDED.
                    if (dr["SUCCESS"].ToString().Equals("1"))
                    { pg06.Value = YesNoValues.Item2; }
                    else if (dr["SUCCESS"].ToString().Equals("0"))
                    { pg06.Value = YesNoValues.Item1; }
                    else
                    { pg06.NV = NOTRECORDED; }
                }
                else
                { pg06.NV = NOTRECORDED; }
                pg.eProcedures06 = pg06;

                eProceduresEProceduresProcedureGroupEProcedures07 pg07 = new eProceduresEProceduresProcedureGroupEProcedures07();
                List<eProceduresEProceduresProcedureGroupEProcedures07> pg07list = new List<eProceduresEProceduresProcedureGroupEProcedures07>();
                pg07.NV = NOTRECORDED;  // one full procedure but we do not have data to fill it out with, so we will just set to nv.
                pg07list.Add(pg07);
                pg.eProcedures07 = pg07list.ToArray();

                eProceduresEProceduresProcedureGroupEProcedures08 pg08 = new eProceduresEProceduresProcedureGroupEProcedures08();
                // OUTCOME rules: empty gives NOTRECORDED, 25 gives NOTAPPLICABLE, values below 1
                // give NOTRECORDED, and anything else is mapped through tb_nhtsa_aidoutcome to a
                // Response name. Example: 0 becomes NOTRECORDED, while 3 is looked up.
                if (string.IsNullOrEmpty(dr["OUTCOME"].ToString()))
                {
                    pg08.NV = NOTRECORDED;
                }
                else if (Convert.ToInt32(dr["OUTCOME"]) == 25)
                {
                    pg08.NV = NOTAPPLICABLE;
                }
                else if (Convert.ToInt32(dr["OUTCOME"]) < 1)
                {
                    pg08.NV = NOTRECORDED;
                }
                else
                {
                    pg08.Value = (Response)EnumParse(typeof(Response), db.NEMSISLookupByValue("tb_nhtsa_aidoutcome", dr["OUTCOME"].ToString(), "nemsis3"));
                }
                pg.eProcedures08 = pg08;

                eProceduresEProceduresProcedureGroupEProcedures09 pg09 = new eProceduresEProceduresProcedureGroupEProcedures09();
                // Precedence: the not-reporting setting wins, then USER_ID mapped through
                // UserStateID, then the stored PERFORMED_BY_STATE_ID, and finally NOTAPPLICABLE.
                if (db.SendNotReporting("eProcedures.09"))
                {
                    pg09.NV = NOTREPORTING;
                }
                else if (!string.IsNullOrEmpty(dr["USER_ID"].ToString()))
                {
                    pg09.Value = Format("eProcedures.09", db.UserStateID(nemsisDataSet, dr["USER_ID"].ToString(), prid, exportUUIDAsStateID));
                }
                else if (!string.IsNullOrEmpty(dr["PERFORMED_BY_STATE_ID"].ToString()))
                {
                    pg09.Value = Format("eProcedures.09", dr["PERFORMED_BY_STATE_ID"].ToString());
                }
                else { pg09.NV = NOTAPPLICABLE; }
                pg.eProcedures09 = pg09;

                // Prior rows pass their stored role straight through, whereas the main loop first
                // derives the level from several sources.
                pg.eProcedures10 = ProcessProcedurePerformedBy(dr["ROLE_PERFORMED_BY"].ToString());

                // Codes 4480, 4485, 4490 and 4495 map to Item1 through Item4. Any other non-empty
                // code sets Specified back to false, so eProcedures.11 is omitted; an empty column
                // leaves Specified at its default.
                if (dr.Table.Columns.Contains("AUTHORIZATION") && !string.IsNullOrEmpty(dr["AUTHORIZATION"].ToString()))
                {
                    pg.eProcedures11Specified = true;
                    if (dr["AUTHORIZATION"].ToString().Equals("4480"))
                    {
                        pg.eProcedures11 = TxAuthorization.Item1;
                    }
                    else if (dr["AUTHORIZATION"].ToString().Equals("4485"))
                    {
                        pg.eProcedures11 = TxAuthorization.Item2;
                    }
                    else if (dr["AUTHORIZATION"].ToString().Equals("4490"))
                    {
                        pg.eProcedures11 = TxAuthorization.Item3;
                    }
                    else if (dr["AUTHORIZATION"].ToString().Equals("4495"))
                    {
                        pg.eProcedures11 = TxAuthorization.Item4;
                    }
                    else {  //state list values that we don't have anywhere else in the system
                        pg.eProcedures11 = TxAuthorization.Item0;
                        pg.eProcedures11Specified = false;
                    }
                }

                if (dr.Table.Columns.Contains("AUTHORIZED_PHYSICIAN") && !string.IsNullOrEmpty(dr["AUTHORIZED_PHYSICIAN"].ToString()))
                {
                    pg.eProcedures12 = dr["AUTHORIZED_PHYSICIAN"].ToString();
                }

                // Prior rows call ProcesseProc13 with true and an empty name; the main loop passes
                // false and the uppercase procedure name.
                pg.eProcedures13 = ProcesseProc13(true, pg03, dr, string.Empty);

                procsGroup.Add(pg);
            }
        }


        //glucose check vitals
        if (db.QueryDataSetMeta(nemsisDataSet, "export_vital_glu_as_proc").Equals("1"))
        {
            // Runs only when the dataset metadata export_vital_glu_as_proc is "1". Each vitals row
            // with a glucose value becomes a GLUCOSE_PROCEDURE group, unless a Labs procedure with
            // that code already exists at the same DT, which keeps the same test from being
            // exported twice.
            foreach (DataRow dr in db.GetRows("PR_VITALS", "", "DT ASC"))
            {
                if (!String.IsNullOrEmpty(dr["VS_GLU"].ToString()) && db.GetRows("pr_procedures", "procedure='Labs' and nemsis3=" + GLUCOSE_PROCEDURE + " and dt='" + dr["DT"].ToString()+"'").Length==0)
                {
                    eProceduresEProceduresProcedureGroup pg = new eProceduresEProceduresProcedureGroup();

                    eProceduresEProceduresProcedureGroupEProcedures01 pg01 = new eProceduresEProceduresProcedureGroupEProcedures01();
                    pg01.Value = TZString(dr["DT"].ToString());
                    pg.eProcedures01 = pg01;

                    eProceduresEProceduresProcedureGroupEProcedures02 pg02 = new eProceduresEProceduresProcedureGroupEProcedures02();
                    // Item1 here is the value the main loop uses when IsPTA reports false, the
                    // opposite of prior procedures.
                    pg02.Value = YesNoValues.Item1;
                    pg.eProcedures02 = pg02;

                    eProceduresEProceduresProcedureGroupEProcedures03 pg03 = new eProceduresEProceduresProcedureGroupEProcedures03();
                    pg03.Value = GLUCOSE_PROCEDURE;
                    pg.eProcedures03 = pg03;

                    eProceduresEProceduresProcedureGroupEProcedures05 pg05 = new eProceduresEProceduresProcedureGroupEProcedures05();
                    // Glucose groups always report one attempt, Item2 for success and the fixed
                    // response Item9916003.
                    pg05.Value = "1";
                    pg.eProcedures05 = pg05;

                    eProceduresEProceduresProcedureGroupEProcedures06 pg06 = new eProceduresEProceduresProcedureGroupEProcedures06();
                    pg06.Value = YesNoValues.Item2;
                    pg.eProcedures06 = pg06;

                    List<eProceduresEProceduresProcedureGroupEProcedures07> pg07list = new List<eProceduresEProceduresProcedureGroupEProcedures07>();
                    eProceduresEProceduresProcedureGroupEProcedures07 pg07 = new eProceduresEProceduresProcedureGroupEProcedures07();
                    pg07.NV = NOTRECORDED;
                    pg07list.Add(pg07);
                    pg.eProcedures07 = pg07list.ToArray();

                    eProceduresEProceduresProcedureGroupEProcedures08 pg08 = new eProceduresEProceduresProcedureGroupEProcedures08();
                    pg08.Value= (Response)EnumParse(typeof(Response), "Item9916003");
                    pg.eProcedures08 = pg08;

                    eProceduresEProceduresProcedureGroupEProcedures09 pg09 = new eProceduresEProceduresProcedureGroupEProcedures09();
                    // An empty ASSESSED_BY exports NOTRECORDED for eProcedures.09 but
                    // NOTAPPLICABLE for eProcedures.10; an assessor with no state ID gives
                    // NOTAPPLICABLE.
                    if (string.IsNullOrEmpty(dr["ASSESSED_BY"].ToString()))
                    {
                        pg09.NV = NOTRECORDED;
                    }
                    else
                    {                       
                        string statID = db.UserStateID(nemsisDataSet,dr["ASSESSED_BY"].ToString(),prid,exportUUIDAsStateID);
                        if (!string.IsNullOrEmpty(statID))
                        {
                            pg09.Value = Format("eProcedures.09", statID);
                        }
                        else 
                        {
                            pg09.NV = NOTAPPLICABLE;
                        }
                    }
                    pg.eProcedures09 = pg09;

                    eProceduresEProceduresProcedureGroupEProcedures10 pg10 = new eProceduresEProceduresProcedureGroupEProcedures10();
                    if (string.IsNullOrEmpty(dr["ASSESSED_BY"].ToString()))
                    {
                        pg10.NV = NOTAPPLICABLE;
                    }
                    else
                    {
                        // The level lookup runs before the "-1" test; an assessor of "-1" is
                        // exported as Item10 whatever level comes back, and an empty level gives
                        // NOTRECORDED.
                        string level = db.UserStateLevel(nemsisDataSet, dr["ASSESSED_BY"].ToString(), prid)["PERFORMED_BY"].ToString();
                        if (dr["ASSESSED_BY"].Equals("-1")){
                            pg10.Value = EMSCaregiverLevel.Item10;
                        }
                        else if (string.IsNullOrEmpty(level))
                        {
                            pg10.NV = NOTRECORDED;
                        }
                        else
                        {
                            pg10.Value = (EMSCaregiverLevel)EnumParse(typeof(EMSCaregiverLevel),"Item"+level);
                        }
                    }
                    pg.eProcedures10 = pg10;

                    eProceduresEProceduresProcedureGroupEProcedures13 pg13 = new eProceduresEProceduresProcedureGroupEProcedures13();
                    // eProcedures.04, 11 and 12 are left unset on glucose groups, so they are
                    // omitted.
                    pg13.NV = NOTAPPLICABLE;
                    pg.eProcedures13 = pg13;

                    procsGroup.Add(pg);
                }

            }
        }

        //read out all PR_PROCEDURES
        foreach (DataRow dr in db.GetRows("PR_PROCEDURES", procQString,"DT ASC"))
        {
            // Each PR_PROCEDURES row that passes procQString becomes one group, in DT order.
            eProceduresEProceduresProcedureGroup pg = new eProceduresEProceduresProcedureGroup();

            eProceduresEProceduresProcedureGroupEProcedures01 pg01 = new eProceduresEProceduresProcedureGroupEProcedures01();
            // eventID ties the row to its complications and consult data in the helper calls
            // below.
            string eventID = dr["EVENTID"].ToString();
            string dataElement = dr["NEMSIS3"].ToString();
            string fname = dr["PROCEDURE"].ToString().ToUpper();
            // isPTA stays null when DT is blank, which makes eProcedures.02 NOTRECORDED.
            bool? isPTA=null;
            if (dr["DT"] != null && !String.IsNullOrWhiteSpace(dr["DT"].ToString()))
            {
                // A pseudo prior-to-arrival time is not exported as a time (NOTRECORDED), yet the
                // row is still flagged as done prior, Item2.
                if (IsPseudoPTA(dr["DT"].ToString()))
                {
                    pg01.NV = NOTRECORDED;
                    isPTA = true;
                }
                else
                {
                    pg01.Value = TZString(dr["DT"].ToString());
                    isPTA = IsPTA(dr["DT"].ToString(), dr["PTA"].ToString());
                }
            }
            else
            {
                pg01.NV = NOTRECORDED;
            }
            pg.eProcedures01 = pg01;

            if (fname.Equals("INTUBATION")) { 
                // Intubation groups get CorrelationID "refid_" plus EVENTID, e.g. EVENTID 57 gives
                // "refid_57", so other elements can refer to this group.
                pg.CorrelationID="refid_"+dr["EVENTID"].ToString();
            }

            eProceduresEProceduresProcedureGroupEProcedures02 pg02 = new eProceduresEProceduresProcedureGroupEProcedures02();
            if (!isPTA.HasValue) { 
                pg02.NV=NOTRECORDED;
            }
            else
            {
                bool? isDone = isPTA;
                if (isDone == true) 
                {
                    pg02.Value = YesNoValues.Item2;
                }
                else 
                {
                    pg02.Value = YesNoValues.Item1;
                }
            }

            pg.eProcedures02 = pg02;

            eProceduresEProceduresProcedureGroupEProcedures03 pg03 = new eProceduresEProceduresProcedureGroupEProcedures03();
            // A Ventilator row with no code exports a fixed code; any other row with no code
            // exports NOTRECORDED.
            if (String.IsNullOrEmpty(dataElement) && dr["PROCEDURE"].Equals("Ventilator"))
            {
                pg03.Value = "385857005";
            }
            else if (String.IsNullOrEmpty(dataElement))
            {
                pg03.NV = NOTRECORDED;
            }
            else
            {
                long procval;
                // A failed parse leaves procval at 0, so non-numeric codes still pass this test. A
                // value above 1,000,000,000, e.g. 1000000001, is not exported and gets
                // NOTAPPLICABLE, unless the NH lookup below assigns a result.
                Int64.TryParse(dataElement, out procval);
                bool exportProcedure = true;
                if (procval>1000000000) {
                    exportProcedure = false;
                    pg03.NV=NOTAPPLICABLE;
                }

                // Same NH rule as for prior procedures: the code must appear in
                // pr_ext_nh_values_v3.
                if (nemsisDataSet.Equals("NH"))
                {
                    DataRow[] nhCodes = db.QueryCodeTable("pr_ext_nh_values_v3", String.Format("nemsis_element='eProcedure.03' and code='{0}'", dr["NEMSIS3"].ToString()), "code");
                    if (nhCodes.Length != 0)
                    {
                        pg03.Value = nhCodes[0]["CODE"].ToString();
                    }
                    else
                    {
                        pg03.NV = NOTRECORDED;
                    }
                }
                else if(exportProcedure)
                {
                    pg03.Value = Format("eProcedures.03", dataElement);
                }
            }

            //for PA, we need to use the snomed value (in column snomed_pa) instead of the value from PR_PROCEDURES.NEMSIS3
            if (nemsisDataSet.Equals("PA") && pg03.Value != null)
            {
                // pr_procedures contains invalid procedures that no longer exist in TB_NEMSIS3_PROCEDURES_CURRENT
                DataRow[] tbnemsisrows = db.QueryCodeTable("TB_NEMSIS3_PROCEDURES_CURRENT", String.Format("snomed={0}", pg03.Value));
                // Same PA mapping as for prior procedures; the warning here includes the uppercase
                // procedure name and its exported time.
                if (tbnemsisrows.Length != 0 && !string.IsNullOrEmpty(tbnemsisrows[0]["SNOMED_PA"].ToString()))
                {
                    pg03.Value = tbnemsisrows[0]["SNOMED_PA"].ToString();
                }
                else
                {
                    pg03 = new eProceduresEProceduresProcedureGroupEProcedures03();
                    db.LogWarning(string.Format("Skipping exporting {0} at {1} due to no PA match ", fname, pg01.Value));
                    pg03.NV = NOTRECORDED;
                }
            }

            pg.eProcedures03 = pg03;

            // ProcedureSize derives the size from the procedure name and row; an empty result
            // leaves eProcedures.04 omitted.
            if (dsContains("eProcedures.04") )
            {
                string ps = ProcedureSize(fname, dr);
                if (!string.IsNullOrEmpty(ps))
                {
                    pg.eProcedures04 = ps;
                }
            }

            
            eProceduresEProceduresProcedureGroupEProcedures05 pg05 = new eProceduresEProceduresProcedureGroupEProcedures05();
            // Attempt precedence: pain procedures always report 1; U empty with S present uses S;
            // U "-1" reports 1; U empty with S empty gives NOTRECORDED; otherwise U is used.
            // Example: U "3" exports "3".
            if (PAIN_PROCEDURES.Contains(dataElement)) 
            {
                pg05.Value = "1";
            }
            else if (string.IsNullOrEmpty(dr["U"].ToString()) && !string.IsNullOrEmpty(dr["S"].ToString()))
            {
				pg05.Value = Format("eProcedures.05", dr["S"].ToString());
			}
			else if (dr["U"].Equals("-1")){pg05.Value = "1";}
			else if(string.IsNullOrEmpty(dr["U"].ToString()))
			{
				pg05.NV=NOTRECORDED;
			}
			else
			{
				pg05.Value = Format("eProcedures.05", dr["U"].ToString());
			}
			pg.eProcedures05 = pg05;


            eProceduresEProceduresProcedureGroupEProcedures06 pg06 = new eProceduresEProceduresProcedureGroupEProcedures06();


            // Pain procedures are always reported as successful; S empty or "-1" gives
            // NOTRECORDED, "1" gives Item2 and "0" gives Item1.
            if (PAIN_PROCEDURES.Contains(dataElement)) 
            {
                pg06.Value=YesNoValues.Item2;
            }
            else if(string.IsNullOrEmpty(dr["S"].ToString()) || dr["S"].Equals("-1"))
			{
				pg06.NV=NOTRECORDED;
			}
			else if(dr["S"].Equals("1"))
			{
				pg06.Value = YesNoValues.Item2;
			}
			else if(dr["S"].Equals("0"))
			{
				pg06.Value = YesNoValues.Item1;
			}
			pg.eProcedures06=pg06;
            // Complications builds the eProcedures.07 array from the row and its event ID.
            pg.eProcedures07 = Complications(dr, eventID);

            eProceduresEProceduresProcedureGroupEProcedures08 pg08 = new eProceduresEProceduresProcedureGroupEProcedures08();
			// For AL and IL, an empty response on Operations, Hosp. Notify, Medical Consult or
			// Labs exports Item9916003. Otherwise an empty value gives NOTRECORDED, -25 gives
			// NOTAPPLICABLE, values below 1 give NOTRECORDED, and the rest are mapped through
			// TB_NHTSA_RESPONSETO.
			if(string.IsNullOrEmpty(dr["RESPONSE"].ToString()) && noNullExportStates.Contains(nemsisDataSet)
			    && (dr["PROCEDURE"].Equals("Operations") || dr["PROCEDURE"].Equals("Hosp. Notify")
				    ||dr["PROCEDURE"].Equals("Medical Consult") || dr["PROCEDURE"].Equals("Labs")))
			{
				pg08.Value=(Response)EnumParse(typeof(Response), "Item9916003");
			}
            else if (string.IsNullOrEmpty(dr["RESPONSE"].ToString()))
            {
                pg08.NV = NOTRECORDED;
            }
			else if(Convert.ToInt32(dr["RESPONSE"])== -25) { pg08.NV=NOTAPPLICABLE;}
            else if (Convert.ToInt32(dr["RESPONSE"]) < 1)
            {
                pg08.NV = NOTRECORDED;
            }
            else 
			{ 
				pg08.Value = (Response)EnumParse(typeof(Response), db.NEMSISLookupByValue("TB_NHTSA_RESPONSETO", dr["RESPONSE"].ToString(), "nemsis3"));
			}
            pg.eProcedures08 = pg08;

            // When the dataset lacks eProcedures.09 the element is left unset, not given a null
            // value.
            if (dsContains("eProcedures.09"))
            {
                eProceduresEProceduresProcedureGroupEProcedures09 pg09 = new eProceduresEProceduresProcedureGroupEProcedures09();
                if (db.SendNotReporting("eProcedures.09"))
                {
                    pg09.NV = NOTREPORTING;

                }
                else if (string.IsNullOrEmpty(dr["ID"].ToString()))
                {
                    pg09.NV = NOTRECORDED;
                }
                else
                {
                    string statID = db.UserStateID(nemsisDataSet, dr["ID"].ToString(),prid,exportUUIDAsStateID);
                    if (!string.IsNullOrEmpty(statID))
                    {
                        pg09.Value = Format("eProcedures.09", statID);
                    }
                    else
                    {		//just for NY and MS
                        // An ID of "-1" with no state ID exports the literal "-00001" for these
                        // two states only; every other case gets NOTAPPLICABLE.
                        if(dr["ID"].ToString().Equals("-1") && (nemsisDataSet.Equals("NY") || nemsisDataSet.Equals("MS"))){       
                            pg09.Value="-00001";
                        }
                        else {pg09.NV=NOTAPPLICABLE;}
                    }
                }
                pg.eProcedures09 = pg09;
            }

            // Level precedence: the stored ROLE_PERFORMED, then the code 9905019 for an ID of
            // "-1", then PERFORMED_BY from UserStateLevel.
            string level;
            if (!string.IsNullOrEmpty(dr["ROLE_PERFORMED"].ToString()))
            {
                level = dr["ROLE_PERFORMED"].ToString();
            }
            else if (dr["ID"].Equals("-1"))
            {
                level = "9905019";
            }
            else
            {
                level = db.UserStateLevel(nemsisDataSet, dr["ID"].ToString(), prid)["PERFORMED_BY"].ToString();
            }
            pg.eProcedures10 = ProcessProcedurePerformedBy(level); 

            

            // A CONSULT_EVENTID other than "-25" is mapped by MedicalConsult. Without one, IL and
            // NY report Item3 for Operations, Hosp. Notify, Medical Consult and Blood
            // Administration; every other case leaves eProcedures.11 omitted.
            if (dsContains("eProcedures.11") && !String.IsNullOrEmpty(dr["CONSULT_EVENTID"].ToString()) && !dr["CONSULT_EVENTID"].ToString().Equals("-25"))
            {
                pg.eProcedures11 = MedicalConsult(dr, eventID);
                pg.eProcedures11Specified = true;     
            }
            else
            {
                if (nemsisDataSet.Equals("IL")  || nemsisDataSet.Equals("NY"))
                {
                    if (dr["PROCEDURE"].Equals("Operations") || dr["PROCEDURE"].Equals("Hosp. Notify")
                        || dr["PROCEDURE"].Equals("Medical Consult") || dr["PROCEDURE"].Equals("Blood Administration"))
                    {
                        pg.eProcedures11 = TxAuthorization.Item3;
                        pg.eProcedures11Specified = true;
                    }
                    else { pg.eProcedures11Specified = false; }
                }
                else { pg.eProcedures11Specified = false; }
            }

            // Only a positive CONSULT_EVENTID refers to another PR_PROCEDURES row, whose FIELD1
            // becomes eProcedures.12; the negative codes that MedicalConsult handles skip this
            // step.
            if (dsContains("eProcedures.12") && !string.IsNullOrEmpty(dr["CONSULT_EVENTID"].ToString()) && Convert.ToInt32(dr["CONSULT_EVENTID"])>0)
            {
                List<string> consultEventIDs = db.GetValues("PR_PROCEDURES.FIELD1.EVENTID=" + dr["CONSULT_EVENTID"].ToString());
                if (consultEventIDs.Count > 0)
                {
                    pg.eProcedures12 = consultEventIDs.First();
                }
            }

            pg.eProcedures13 = ProcesseProc13(false, pg03, dr, fname);
                       
            // The group is added before the oxygen step, so the oxygen rows never change the
            // procedure list.
            procsGroup.Add(pg);

			//add Procs oxygen to PCR Meds
			int oval;
            // An AIRWAY row with a flow rate and a numeric oxygen type adds an "Oxygen" row in LPM
            // to the caller's PCRMedications table, with the route found by the type ID in
            // tb_pro2_delivery.
            if (fname.Equals("AIRWAY") && !string.IsNullOrWhiteSpace(dr["FIELD1"].ToString()) && int.TryParse(dr["FIELD7"].ToString(),out oval) )
			{
				//FIELD1 is oxygen flow rate (LPM)
				//FIELD7 is the Oxygen dropdown type
                string route = db.StandardLookupByValue("tb_pro2_delivery", oval.ToString(), "MED_ROUTE_ID","ID");
				PCRMedications.Rows.Add(CreatePCRMedicationRow("Oxygen", dr["FIELD1"].ToString(), "LPM", route, dr, PCRMedications.NewRow()));
			}
		}

        //remaining prenegatives
        if (drNL != null)
        {
            // Each pertinent negative becomes a null group. Vitals data is reused when its EVENTID
            // is in vitalTimeHash; otherwise an empty customEVitalsGroup is passed.
            foreach (DataRow dr in drNL)
            {
                customEVitalsGroup vg = new customEVitalsGroup();
                if (!string.IsNullOrEmpty(dr["EVENTID"].ToString()) && vitalTimeHash.ContainsKey(dr["EVENTID"].ToString()))
                {
                	vg = vitalTimeHash[dr["EVENTID"].ToString()];
                }
                vg.TZString=null;	//don't send a procedure timezone offset on Null Props
                eProceduresEProceduresProcedureGroup pg=NullProcedures(true, dr, vg);
                procsGroup.Add(pg);
            } 
        }

		// The order of the array follows the order in which the sections above run.
		return procsGroup.ToArray();
    }

	/// <summary>
	/// Codes -26 to -29 map to fixed authorizations. Any other value is read as the event ID of a
	/// consult row: its FIELD3 text is looked up by NAME in TB_MEDCONSULT, and the NEMSIS3 value
	/// found there becomes the enum name "Item" plus that value. A name with no match returns
	/// Item0, and a missing consult row returns the enum default.
	/// </summary>
	public TxAuthorization MedicalConsult(DataRow dr, string eventID)
	{
		TxAuthorization t;
		if (Convert.ToInt32(dr["CONSULT_EVENTID"]) == -26) { t = TxAuthorization.Item3; } //Protocol
		else if (Convert.ToInt32(dr["CONSULT_EVENTID"]) == -27) { t = TxAuthorization.Item2; } //Medical Director
		else if (Convert.ToInt32(dr["CONSULT_EVENTID"]) == -28) { t = TxAuthorization.Item4; } //Other Certified Provider
		else if (Convert.ToInt32(dr["CONSULT_EVENTID"]) == -29) { t = TxAuthorization.Item1; } //Transfer of Care
		else
		{
			List<string> consultText= db.GetValues("PR_PROCEDURES.FIELD3.EVENTID=" + dr["CONSULT_EVENTID"].ToString());
			if(consultText.Count>0) 
			{
				string val=consultText.First();
				// Single quotes are doubled so a name containing an apostrophe still forms a valid
				// filter, and a null value is searched as an empty name.
				DataRow[] standardLookup = db.QueryCodeTable("TB_MEDCONSULT", string.Format("NAME='{0}'", (val ?? string.Empty).Replace("'", "''")));
				if(standardLookup.Length != 0)
				{
					t = (TxAuthorization) EnumParse(typeof(TxAuthorization), "Item"+standardLookup[0]["NEMSIS3"].ToString());
				} else {t = TxAuthorization.Item0;}
			}
			else {t= new TxAuthorization();}
		}
		return t;
	}
	#endregion
}
