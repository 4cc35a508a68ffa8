using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
#if NEMSIS350
// The 3.5.0 assembly links this file too: its schema classes stand in namespace nemsis350ems.
using nemsis34ems = nemsis350ems;
#endif

public partial class evteZaPCR : nemsis34ems.NorraTiaSetHeaderPatientCareReport
{
#if !NEMSIS350
    private void ProcessHealthCareProviderType(nemsis34ems.ePaymentEPaymentCertificateGroup cg)
    {
        string rowValue = db.GetValue("PR_PAYMENT.PHYSICIAN_CERT_SIGNED_BY");
        if (dsContains("ePayment.05") && !string.IsNullOrEmpty(rowValue))
        {
            // These provider-type codes are already NEMSIS values and map straight to the enum.
            // Other stored IDs go through TB_PCS_PROVIDER_TYPE, where -1 means no mapping, and
            // then ePayment05 is left unspecified without raising certificateGroupFound.
            List<String> hardCoded = new List<String> { "2605001", "2605003", "2605005", "2605007", "2605009", "2605011" };
            if (hardCoded.Contains(rowValue))
            {
                cg.ePayment05 = (nemsis34ems.HealthcareProviderType)EnumParse(typeof(nemsis34ems.HealthcareProviderType), "Item" + rowValue, true);
                cg.ePayment05Specified = true;
                certificateGroupFound = true;
            }
            else
            {

                string where = "ID = " + rowValue;
                string NEMSISValue = db.StandardLookup("PR_PAYMENT.PHYSICIAN_CERT_SIGNED_BY", "nemsis3");
                string NEMSIS3_Value = GetNemsisCodeBasedOnNemsisCodeVersion(NEMSISValue, "TB_PCS_PROVIDER_TYPE", where, "");

                if (!NEMSIS3_Value.Equals("-1"))
                {
                    cg.ePayment05 = (nemsis34ems.HealthcareProviderType)EnumParse(typeof(nemsis34ems.HealthcareProviderType), "Item" + NEMSIS3_Value, true);
                    cg.ePayment05Specified = true;
                    certificateGroupFound = true;
                }
            }

        }
        else cg.ePayment05Specified = false;
    }
#endif

    public nemsis34ems.eProceduresEProceduresProcedureGroup[] Procedures(bool patientNotApplicable, bool treatmentNotApplicable, Dictionary<string, customEVitalsGroup> vitalTimeHash, DataTable PCRMedications)
    {

        List<nemsis34ems.eProceduresEProceduresProcedureGroup> proceduresVar = new List<nemsis34ems.eProceduresEProceduresProcedureGroup>();
        bool NANR = false;
        DataRow[] negatives = null;

        if (patientNotApplicable | treatmentNotApplicable)
        {
            NANR = true;
        }

        procsDone = true;

        // Medications, wasted medications and titrations are excluded, as are rows whose NEMSIS3
        // code is -1. The same filter drives both the emptiness check and the export loop below,
        // so the two always agree.
        string proceduresFilter = "PROCEDURE<>'Medication' and PROCEDURE<>'Wasted Medication' and PROCEDURE<>'Titrate' and NEMSIS3 <> -1";
        if (nemsisDataSet.Equals("WV") || nemsisDataSet.Equals("NH"))
        {
            proceduresFilter += " and PROCEDURE<>'Hosp. Notify' ";
        }

        if (nemsisDataSet.Equals("NY"))
        {
            // For NY, a code in FULL_INVASIVELIST is kept only when S=1. For example, an invasive
            // procedure with S=0 is dropped entirely rather than exported as unsuccessful.
            proceduresFilter += String.Format(" and (nemsis3  not in ({0}) or S=1) ", FULL_INVASIVELIST);
        }
        List<String> noPrior = new List<String> { "AL", "IL" };
        List<String> duplicatePrior = new List<String> { "NY", "TN" };
        List<String> cannotNegativeKeypath = new List<String> { "NY" };
        // NY never reads PR_NEGATIVE, so negatives stays null there and the negative loop at the
        // end is skipped.
        if (!cannotNegativeKeypath.Contains(nemsisDataSet))
        {
            negatives = db.GetRows("PR_NEGATIVE", "ELEMENT='eProcedures.03'", "");
        }
        // The "None" placeholder is added only when there are no exportable procedures, no
        // eProcedures.03 negatives, and either no prior procedures or a NY/TN dataset, where prior
        // procedures are never exported. procsDone is then cleared so callers know no real
        // procedures were produced.
        if ((db.GetRows("PR_PROCEDURES", proceduresFilter, "").Length < 1) && (negatives == null || negatives.Length < 1) && (db.GetRows("PR_PRIOR_PROCS", "", "").Length < 1 || duplicatePrior.Contains(nemsisDataSet)))
        {
            var proc = NullProcedures(NANR, null, null);
            proceduresVar.Add(proc);
            procsDone = false;
        }
        // NY and TN skip PR_PRIOR_PROCS entirely, which is why the placeholder check above counts
        // them as having no prior procedures.
        if (!duplicatePrior.Contains(nemsisDataSet))
        {
            foreach (DataRow prior in db.GetRows("PR_PRIOR_PROCS", "", ""))
            {


                nemsis34ems.eProceduresEProceduresProcedureGroup proc = new nemsis34ems.eProceduresEProceduresProcedureGroup();
                // eprocedures 01
                nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures01 e01 = new nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures01();

                if (prior.Table.Columns.Contains("DT") && !String.IsNullOrEmpty(prior["DT"].ToString()))
                    e01.Value = TZString(prior["DT"].ToString());
                else
                    e01.NV = NOTAPPLICABLE;

                proc.eProcedures01 = e01;
                // eprocedures02

                nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures02 e02 = new nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures02();
                // Prior procedures are always flagged as performed before this unit's care
                // (eProcedures.02 = Item2003).
#if NEMSIS350
                e02.Value = nemsis350ems.YesNoValues.Item9923003;
#else
                e02.Value = nemsis34ems.YesNoValues.Item2003;
#endif
                proc.eProcedures02 = e02;

                //eprocedures 03
                nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures03 procedureType = new nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures03();

                if (nemsisDataSet.Equals("NH"))
                {
                    DataRow[] rowData = db.QueryCodeTable("pr_ext_nh_values_v3", "nemsis_element='eProcedure.03' and code='" + prior["NEMSIS3"].ToString().Replace("'", "''") + "'", "code", false);
                    if (rowData.Length != 0)
                    {
                        procedureType.Value = rowData[0]["CODE"].ToString();
                    }
                    else procedureType.NV = NOTRECORDED;
                }
                else
                {
                    procedureType.Value = prior["NEMSIS3"].ToString();
                }

                // PA needs its own SNOMED code. When no SNOMED_PA mapping exists, the element is
                // rebuilt empty so that only NV = Not Recorded is set, and a warning names the
                // skipped procedure.
                if (nemsisDataSet.Equals("PA") && !String.IsNullOrWhiteSpace(procedureType.Value))
                {
                    DataRow[] rowData = db.QueryCodeTable("TB_NEMSIS3_PROCEDURES_CURRENT", string.Format("snomed={0}", procedureType.Value), "*", false);
                    if (rowData.Length != 0 && !String.IsNullOrEmpty(rowData[0]["SNOMED_PA"].ToString()))
                        procedureType.Value = rowData[0]["SNOMED_PA"].ToString();
                    else
                    {
                        procedureType = new nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures03();

                        string proc_name = "";
                        if (rowData.Length != 0)
                            proc_name = rowData[0]["EMS_DESCRIPTOR"].ToString();

                        db.LogWarning(String.Format("Skipping exporting Prior Procedure {0} due to no PA match ", proc_name));
                        procedureType.NV = NOTRECORDED;
                    }
                }
                proc.eProcedures03 = procedureType;

                if (prior.Table.Columns.Contains("PROCSIZE") && !String.IsNullOrEmpty(prior["PROCSIZE"].ToString()))
                    proc.eProcedures04 = Format("eProcedures.04", prior["PROCSIZE"].ToString());


                //eprocedures05
                nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures05 procAttempts = new nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures05();
                if (prior.Table.Columns.Contains("ATTEMPTS") && !String.IsNullOrEmpty(prior["ATTEMPTS"].ToString()))
                    procAttempts.Value = Format("eProcedures.05", prior["ATTEMPTS"].ToString());
                else
                    procAttempts.Value = "1";
                proc.eProcedures05 = procAttempts;

                //procedures06
                nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures06 proc06 = new nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures06();
                if (prior.Table.Columns.Contains("SUCCESS") && !String.IsNullOrEmpty(prior["SUCCESS"].ToString()))
                {
                    if (prior["SUCCESS"].ToString().Equals("1"))
#if NEMSIS350
                        proc06.Value = nemsis350ems.YesNoValues.Item9923003;
#else
                        proc06.Value = nemsis34ems.YesNoValues.Item2003;
#endif
                    else if (prior["SUCCESS"].ToString().Equals("0"))
#if NEMSIS350
                        proc06.Value = nemsis350ems.YesNoValues.Item9923001;
#else
                        proc06.Value = nemsis34ems.YesNoValues.Item2002;
#endif
                    else
                        proc06.NV = NOTRECORDED;
                }
                else
                    proc06.NV = NOTRECORDED;
                proc.eProcedures06 = proc06;

                //eprocedures 07
                nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures07 e07Type = new nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures07();
                List<nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures07> e07TypeList = new List<nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures07>();

                e07Type.NV = NOTRECORDED;

                e07TypeList.Add(e07Type);
                proc.eProcedures07 = e07TypeList.ToArray();

                //eprocedures08
                nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures08 AIDOutcome = new nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures08();
                // An OUTCOME of 25 maps to Not Applicable, and values below 1 map to Not Recorded.
                // Any other value is looked up in tb_nhtsa_aidoutcome. A non-numeric OUTCOME makes
                // Convert.ToInt32 throw.
                if (String.IsNullOrEmpty(prior["OUTCOME"].ToString()))
                    AIDOutcome.NV = NOTRECORDED;
                else if (Convert.ToInt32(prior["OUTCOME"]) == 25)
                    AIDOutcome.NV = NOTAPPLICABLE;
                else if (Convert.ToInt32(prior["OUTCOME"]) < 1)
                    AIDOutcome.NV = NOTRECORDED;
                else
                    AIDOutcome.Value = (nemsis34ems.Response)EnumParse(typeof(nemsis34ems.Response), db.NEMSISLookupByValue("tb_nhtsa_aidoutcome", prior["OUTCOME"].ToString(), "nemsis3"), true);
                proc.eProcedures08 = AIDOutcome;

                nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures09 e09 = new nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures09();
                // When the dataset asks for Not Reporting, that overrides any recorded performer.
                // Otherwise the user's state ID is preferred, then the stored state ID.
                if (db.SendNotReporting("eProcedures.09"))
                    e09.NV = NOTREPORTING;
                else if (!String.IsNullOrEmpty(prior["USER_ID"].ToString()))
                    e09.Value = Format("eProcedures.09", db.UserStateID(nemsisDataSet, prior["USER_ID"].ToString(), prid, exportUUIDAsStateID));
                else if (!String.IsNullOrEmpty(prior["PERFORMED_BY_STATE_ID"].ToString()))
                    e09.Value = Format("eProcedures.09", prior["PERFORMED_BY_STATE_ID"].ToString());
                else e09.NV = NOTAPPLICABLE;
                proc.eProcedures09 = e09;


                proc.eProcedures10 = ProcessProcedurePerformedBy(prior["ROLE_PERFORMED_BY"].ToString());

                // Only the four codes 4480, 4485, 4490 and 4495 map to an authorization. Any other
                // code leaves eProcedures11Specified false, so the element is not serialized.
                if (prior.Table.Columns.Contains("AUTHORIZATION") && !String.IsNullOrEmpty(prior["AUTHORIZATION"].ToString()))
                {
                    proc.eProcedures11Specified = true;
                    if (prior["AUTHORIZATION"].ToString().Equals("4480"))
#if NEMSIS350
                        proc.eProcedures11 = nemsis350ems.TxAuthorization.Item9918001;
#else
                        proc.eProcedures11 = nemsis34ems.TxAuthorization.Item1;
#endif
                    else if (prior["AUTHORIZATION"].ToString().Equals("4485"))
#if NEMSIS350
                        proc.eProcedures11 = nemsis350ems.TxAuthorization.Item9918003;
#else
                        proc.eProcedures11 = nemsis34ems.TxAuthorization.Item2;
#endif
                    else if (prior["AUTHORIZATION"].ToString().Equals("4490"))
#if NEMSIS350
                        proc.eProcedures11 = nemsis350ems.TxAuthorization.Item9918005;
#else
                        proc.eProcedures11 = nemsis34ems.TxAuthorization.Item3;
#endif
                    else if (prior["AUTHORIZATION"].ToString().Equals("4495"))
#if NEMSIS350
                        proc.eProcedures11 = nemsis350ems.TxAuthorization.Item9918007;
#else
                        proc.eProcedures11 = nemsis34ems.TxAuthorization.Item4;
#endif
                    else
                    {
#if NEMSIS350
                        proc.eProcedures11 = nemsis350ems.TxAuthorization.Null;
#else
                        proc.eProcedures11 = nemsis34ems.TxAuthorization.Item0;
#endif
                        proc.eProcedures11Specified = false;
                    }
                }

                if (prior.Table.Columns.Contains("AUTHORIZED_PHYSICIAN") && !String.IsNullOrEmpty(prior["AUTHORIZED_PHYSICIAN"].ToString()))
                    proc.eProcedures12 = prior["AUTHORIZED_PHYSICIAN"].ToString();

                proc.eProcedures13 = ProcesseProc13(true, procedureType, prior, String.Empty);

                proceduresVar.Add(proc);
            }
        }

        // A glucose value from vitals is exported as a synthetic procedure unless a Labs procedure
        // with the same glucose code and the exact same DT already exists. The exact match
        // prevents the same check from being reported twice.
        if (db.QueryDataSetMeta(nemsisDataSet, "export_vital_glu_as_proc").Equals("1"))
        {
            foreach (DataRow row in db.GetRows("PR_VITALS", "", "DT ASC"))
            {
                if (!string.IsNullOrEmpty(row["VS_GLU"].ToString()))
                {
                    if (db.GetRows("pr_procedures", "procedure='Labs' and nemsis3=" + GLUCOSE_PROCEDURE + " and dt='" + row["DT"].ToString().Replace("'", "''") + "'", "").Length != 0)
                    {
                        continue;
                    }

                    nemsis34ems.eProceduresEProceduresProcedureGroup procedure_glucose_Labs_dt = new nemsis34ems.eProceduresEProceduresProcedureGroup();

                    nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures01 eProc01 = new nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures01();

                    eProc01.Value = TZString(row["DT"].ToString());
                    procedure_glucose_Labs_dt.eProcedures01 = eProc01;

                    nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures02 eProc02 = new nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures02();
                    // Glucose checks taken from vitals are always marked as not prior to care, one
                    // attempt, and successful.
#if NEMSIS350
                    eProc02.Value = nemsis350ems.YesNoValues.Item9923001;
#else
                    eProc02.Value = nemsis34ems.YesNoValues.Item2002;
#endif
                    procedure_glucose_Labs_dt.eProcedures02 = eProc02;

                    nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures03 proc03 = new nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures03();
                    proc03.Value = GLUCOSE_PROCEDURE;
                    procedure_glucose_Labs_dt.eProcedures03 = proc03;

                    nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures05 proc05 = new nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures05();
                    proc05.Value = "1";
                    procedure_glucose_Labs_dt.eProcedures05 = proc05;

                    nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures06 proc06 = new nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures06();
#if NEMSIS350
                    proc06.Value = nemsis350ems.YesNoValues.Item9923003;
#else
                    proc06.Value = nemsis34ems.YesNoValues.Item2003;
#endif
                    procedure_glucose_Labs_dt.eProcedures06 = proc06;

                    nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures07 e07Type = new nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures07();
                    List<nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures07> e07TypeList = new List<nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures07>();
                    e07Type.NV = NOTRECORDED;

                    e07TypeList.Add(e07Type);
                    procedure_glucose_Labs_dt.eProcedures07 = e07TypeList.ToArray();

                    nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures08 proc08 = new nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures08();
                    proc08.Value = (nemsis34ems.Response)EnumParse(typeof(nemsis34ems.Response), "Item" + "9916003", true);
                    procedure_glucose_Labs_dt.eProcedures08 = proc08;

                    nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures09 e09 = new nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures09();
                    if (string.IsNullOrEmpty(row["ASSESSED_BY"].ToString()))
                        e09.NV = NOTRECORDED;
                    else
                    {
                        string value = db.UserStateID(nemsisDataSet, row["ASSESSED_BY"].ToString(), prid, exportUUIDAsStateID);
                        if (!String.IsNullOrEmpty(value))
                            e09.Value = Format("eProcedures.09", value);
                        else
                            e09.NV = NOTAPPLICABLE;
                    }
                    procedure_glucose_Labs_dt.eProcedures09 = e09;

                    //eprocedures 10
                    nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures10 e10 = new nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures10();
                    if (string.IsNullOrEmpty(row["ASSESSED_BY"].ToString()))
                        e10.NV = NOTAPPLICABLE;
                    else
                    {
                        string role = db.UserStateLevel(nemsisDataSet, row["ASSESSED_BY"].ToString(), prid)["PERFORMED_BY"].ToString();
                        // ASSESSED_BY of -1 is tested before the role lookup result.
                        // UserStateLevel is still called for it and must return a row, otherwise
                        // indexing PERFORMED_BY fails.
                        if (row["ASSESSED_BY"].Equals("-1"))
#if NEMSIS350
                            e10.Value = nemsis350ems.EMSCaregiverLevel.Item9905019;
#else
                            e10.Value = nemsis34ems.EMSCaregiverLevel.Item9906019;
#endif
                        else if (string.IsNullOrEmpty(role))
                            e10.NV = NOTRECORDED;
                        else e10.Value = (nemsis34ems.EMSCaregiverLevel)EnumParse(typeof(nemsis34ems.EMSCaregiverLevel), "Item" + role, true);
                    }
                    procedure_glucose_Labs_dt.eProcedures10 = e10;

                    //eprocedures 13
                    nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures13 e13 = new nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures13();
                    e13.NV = NOTAPPLICABLE;
                    procedure_glucose_Labs_dt.eProcedures13 = e13;

                    proceduresVar.Add(procedure_glucose_Labs_dt);
                }
            }
        }




        foreach (DataRow dr in db.GetRows("PR_PROCEDURES", proceduresFilter, "DT ASC"))
        {
            nemsis34ems.eProceduresEProceduresProcedureGroup proc = new nemsis34ems.eProceduresEProceduresProcedureGroup();
            nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures01 e01 = new nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures01();

            string eventID = dr["EVENTID"].ToString();
            string nemsis = dr["NEMSIS3"].ToString();
            string type = dr["PROCEDURE"].ToString().ToUpper();

            bool? ptaNotPatient = null;

            if (dr["DT"] != null && !string.IsNullOrWhiteSpace(dr["DT"].ToString()))
            {
                // A pseudo-PTA time carries no real timestamp. The time is reported as Not
                // Recorded, but the procedure is still marked as prior to arrival.
                if (IsPseudoPTA(dr["DT"].ToString()))
                {
                    e01.NV = NOTRECORDED;
                    ptaNotPatient = true;

                }
                else
                {
                    e01.Value = TZString(dr["DT"].ToString());
                    ptaNotPatient = IsPTA(dr["DT"].ToString(), dr["PTA"].ToString());
                }


            }
            else
            {
                e01.NV = NOTRECORDED;
            }
            proc.eProcedures01 = e01;

            // The intubation CorrelationID "refid_" + EVENTID lets other sections reference this
            // procedure group.
            if (type.Equals("INTUBATION"))
                proc.CorrelationID = "refid_" + dr["EVENTID"].ToString();

            nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures02 e23 = new nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures02();

            // ptaNotPatient stays null only when DT is blank, and then eProcedures.02 is Not
            // Recorded.
            if (ptaNotPatient == null)
                e23.NV = NOTRECORDED;
            else
                if (ptaNotPatient == true)
#if NEMSIS350
                e23.Value = nemsis350ems.YesNoValues.Item9923003;
#else
                e23.Value = nemsis34ems.YesNoValues.Item2003;
#endif
            else
#if NEMSIS350
                e23.Value = nemsis350ems.YesNoValues.Item9923001;
#else
                e23.Value = nemsis34ems.YesNoValues.Item2002;
#endif

            proc.eProcedures02 = e23;

            nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures03 procedureType = new nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures03();

            // A Ventilator row with no NEMSIS3 code falls back to a fixed SNOMED code instead of
            // Not Recorded.
            if (string.IsNullOrEmpty(nemsis) && dr["PROCEDURE"].Equals("Ventilator"))
                procedureType.Value = "385857005";
            else if (string.IsNullOrEmpty(nemsis))
                procedureType.NV = NOTRECORDED;
            else
            {
                bool valid = true;

                if (nemsisDataSet.Equals("NH"))
                {
                    DataRow[] rowData = db.QueryCodeTable("pr_ext_nh_values_v3", "nemsis_element='eProcedure.03' and code='" + dr["NEMSIS3"].ToString().Replace("'", "''") + "'", "code", false);
                    if (rowData.Length != 0)
                    {
                        procedureType.Value = rowData[0]["CODE"].ToString();
                    }
                    else procedureType.NV = NOTRECORDED;
                }
                else if (valid) procedureType.Value = Format("eProcedures.03", nemsis);

            }

            // The PA remap runs after the NH lookup. Because it rebuilds the element when no
            // mapping is found, the eProcedures13 call sees the Not Recorded element.
            if (nemsisDataSet.Equals("PA") && procedureType.Value != null)
            {
                DataRow[] rowData = db.QueryCodeTable("TB_NEMSIS3_PROCEDURES_CURRENT", string.Format("snomed={0}", procedureType.Value), "*", false);
                if (rowData.Length != 0 && !String.IsNullOrEmpty(rowData[0]["SNOMED_PA"].ToString()))
                    procedureType.Value = rowData[0]["SNOMED_PA"].ToString();
                else
                {
                    procedureType = new nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures03();

                    db.LogWarning(String.Format("Skipping exporting {0} at {1} due to no PA match ", type, e01.Value));
                    procedureType.NV = NOTRECORDED;
                }
            }
            proc.eProcedures03 = procedureType;

            if (dsContains("eProcedures.04"))
            {
                string procSize = ProcedureSize(type, dr);
                if (!String.IsNullOrEmpty(procSize))
                    proc.eProcedures04 = procSize;
            }

            nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures05 e26 = new nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures05();

            // Codes in PAIN_PROCEDURES are always exported as one successful attempt, whatever U
            // and S hold. A blank U with S set uses S as the attempt count, and U of -1 means one
            // attempt.
            if (PAIN_PROCEDURES.Contains(nemsis))
                e26.Value = "1";
            else if (string.IsNullOrEmpty(dr["U"].ToString()) && !String.IsNullOrEmpty(dr["S"].ToString()))
                e26.Value = Format("eProcedures.05", dr["S"].ToString());
            else if (dr["U"].Equals("-1"))
                e26.Value = "1";
            else if (string.IsNullOrEmpty(dr["U"].ToString()))
                e26.NV = NOTRECORDED;
            else
                e26.Value = Format("eProcedures.05", dr["U"].ToString());

            proc.eProcedures05 = e26;

            nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures06 e27 = new nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures06();
            // S is also the success flag: 1 is yes, 0 is no, and blank or -1 is Not Recorded. Any
            // other value leaves e27 with neither a value nor NV.
            if (PAIN_PROCEDURES.Contains(nemsis))
#if NEMSIS350
                e27.Value = nemsis350ems.YesNoValues.Item9923003;
#else
                e27.Value = nemsis34ems.YesNoValues.Item2003;
#endif
            else if (string.IsNullOrEmpty(dr["S"].ToString()) || dr["S"].Equals("-1"))
                e27.NV = NOTRECORDED;
            else if (dr["S"].Equals("1"))
#if NEMSIS350
                e27.Value = nemsis350ems.YesNoValues.Item9923003;
#else
                e27.Value = nemsis34ems.YesNoValues.Item2003;
#endif
            else if (dr["S"].Equals("0"))
#if NEMSIS350
                e27.Value = nemsis350ems.YesNoValues.Item9923001;
#else
                e27.Value = nemsis34ems.YesNoValues.Item2002;
#endif

            proc.eProcedures06 = e27;

            proc.eProcedures07 = Complications(dr, eventID);

            nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures08 e28 = new nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures08();
            // For AL and IL, a blank response on Operations, Hosp. Notify, Medical Consult or Labs
            // defaults to Item9916003 rather than Not Recorded. Note that -25, not 25 as for prior
            // procedures, means Not Applicable here.
            if (string.IsNullOrEmpty(dr["RESPONSE"].ToString()) && noPrior.Contains(nemsisDataSet) && (dr["PROCEDURE"].Equals("Operations") || dr["PROCEDURE"].Equals("Hosp. Notify") || dr["PROCEDURE"].Equals("Medical Consult") || dr["PROCEDURE"].Equals("Labs")))
                e28.Value = (nemsis34ems.Response)EnumParse(typeof(nemsis34ems.Response), "Item9916003", true);
            else if (string.IsNullOrEmpty(dr["RESPONSE"].ToString()))
                e28.NV = NOTRECORDED; //Not Recorded
            else if (Convert.ToInt32(dr["RESPONSE"]) == -25)
                e28.NV = NOTAPPLICABLE; //Not Applicable
            else if (Convert.ToInt32(dr["RESPONSE"]) < 1)
                e28.NV = NOTRECORDED; //Not Recorded
            else
                e28.Value = (nemsis34ems.Response)EnumParse(typeof(nemsis34ems.Response), db.NEMSISLookupByValue("TB_NHTSA_RESPONSETO", dr["RESPONSE"].ToString(), "nemsis3"), true);

            proc.eProcedures08 = e28;

            if (dsContains("eProcedures.09"))
            {
                nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures09 e29 = new nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures09();
                if (db.SendNotReporting("eProcedures.09"))
                    e29.NV = NOTREPORTING;
                else if (string.IsNullOrEmpty(dr["ID"].ToString()))
                    e29.NV = NOTRECORDED; //Not Recorded
                else
                {
                    string value = db.UserStateID(nemsisDataSet, dr["ID"].ToString(), prid, exportUUIDAsStateID);
                    if (!String.IsNullOrEmpty(value))
                        e29.Value = Format("eProcedures.09", value);
                    else
                    {
                        // For NY and MS only, performer ID -1 with no state ID is exported as the
                        // literal "-00001".
                        if (dr["ID"].ToString().Equals("-1") && (nemsisDataSet.Equals("NY") || nemsisDataSet.Equals("MS")))
                        {
                            e29.Value = "-00001";
                        }
                        else
                            e29.NV = NOTAPPLICABLE;
                    }
                }
                proc.eProcedures09 = e29;
            }

            string rolePerformed;
            // The explicit ROLE_PERFORMED wins. Performer -1 falls back to the fixed level
            // 9905019. Otherwise the user's state level is used, and that lookup must return a
            // row.
            if (!String.IsNullOrEmpty(dr["ROLE_PERFORMED"].ToString()))
                rolePerformed = dr["ROLE_PERFORMED"].ToString();
            else if (dr["ID"].Equals("-1"))
                rolePerformed = "9905019";
            else
                rolePerformed = db.UserStateLevel(nemsisDataSet, dr["ID"].ToString(), prid)["PERFORMED_BY"].ToString();

            proc.eProcedures10 = ProcessProcedurePerformedBy(rolePerformed);

            // A consult event ID of -25 is treated as absent. For IL and NY, the consult-like
#if NEMSIS350
            // procedure types default to TxAuthorization.Item9918005 when no consult is linked.
#else
            // procedure types default to TxAuthorization.Item3 when no consult is linked.
#endif
            if (dsContains("eProcedures.11") && !String.IsNullOrEmpty(dr["CONSULT_EVENTID"].ToString()) && !dr["CONSULT_EVENTID"].ToString().Equals("-25"))
            {
                proc.eProcedures11 = MedicalConsult(dr, eventID);
                proc.eProcedures11Specified = true;
            }
            else if ((nemsisDataSet.Equals("IL") || (nemsisDataSet.Equals("NY"))) && (dr["PROCEDURE"].Equals("Operations") || dr["PROCEDURE"].Equals("Hosp. Notify") || dr["PROCEDURE"].Equals("Medical Consult") || dr["PROCEDURE"].Equals("Blood Administration")))
            {
#if NEMSIS350
                proc.eProcedures11 = nemsis350ems.TxAuthorization.Item9918005;
#else
                proc.eProcedures11 = nemsis34ems.TxAuthorization.Item3;
#endif
                proc.eProcedures11Specified = true;
            }
            else
                proc.eProcedures11Specified = false;

            // Only positive consult event IDs point at a real consult row, whose FIELD1 supplies
            // the physician name. Negative codes are handled in MedicalConsult instead.
            if (dsContains("eProcedures.12") && !String.IsNullOrEmpty(dr["CONSULT_EVENTID"].ToString()) && Convert.ToInt32(dr["CONSULT_EVENTID"]) > 0)
            {
                List<String> rows = db.GetValues("PR_PROCEDURES.FIELD1.EVENTID=" + dr["CONSULT_EVENTID"]?.ToString());
                if (rows.Count > 0)
                    proc.eProcedures12 = rows.First();
            }

            proc.eProcedures13 = ProcesseProc13(false, procedureType, dr, type);

            proceduresVar.Add(proc);

            // Airway rows with a flow rate in FIELD1 also add an Oxygen medication row in LPM to
            // PCRMedications. This happens only when FIELD7 parses as a delivery ID, and the route
            // comes from tb_pro2_delivery.
            if (type.Equals("AIRWAY") && !string.IsNullOrWhiteSpace(dr["FIELD1"].ToString()))
            {
                int asInt;
                if (int.TryParse(dr["FIELD7"].ToString(), out asInt))
                {
                    string text = db.StandardLookupByValue("tb_pro2_delivery", asInt.ToString(), "MED_ROUTE_ID", "ID");
                    PCRMedications.Rows.Add(CreatePCRMedicationRow("Oxygen", dr["FIELD1"].ToString(), "LPM", text, dr, PCRMedications.NewRow()));
                }
            }

        }
        // Each eProcedures.03 negative becomes its own NullProcedures group with the
        // not-applicable flag set. Its time comes from the vitals group sharing its EVENTID, or
        // from an empty group when there is none.
        if (negatives != null)
        {

            foreach (DataRow negative in negatives)
            {
                customEVitalsGroup timeGroup = new customEVitalsGroup();
                if (!string.IsNullOrEmpty(negative["EVENTID"].ToString()) && vitalTimeHash.ContainsKey(negative["EVENTID"].ToString()))
                {
                    timeGroup = vitalTimeHash[negative["EVENTID"].ToString()];
                }
                // TZString is cleared on the chosen group, which may be the instance held in
                // vitalTimeHash, so this also changes that shared entry.
                timeGroup.TZString = null;

                nemsis34ems.eProceduresEProceduresProcedureGroup negativeProcedure = NullProcedures(true, negative, timeGroup);
                proceduresVar.Add(negativeProcedure);
            }
        }
        return proceduresVar.ToArray();
    }


    /// <summary>
    /// Consult event IDs -26 to -29 are fixed authorization codes. Any other ID is looked up
    /// through that consult procedure's FIELD3 name in TB_MEDCONSULT, and Item0 is returned when
    /// nothing matches.
    /// </summary>
    public nemsis34ems.TxAuthorization MedicalConsult(DataRow dr, string eventID)
    {
        nemsis34ems.TxAuthorization RET;
        if (Convert.ToInt32(dr["CONSULT_EVENTID"]) == -26)
#if NEMSIS350
            RET = nemsis350ems.TxAuthorization.Item9918005;
#else
            RET = nemsis34ems.TxAuthorization.Item3;
#endif
        else if (Convert.ToInt32(dr["CONSULT_EVENTID"]) == -27)
#if NEMSIS350
            RET = nemsis350ems.TxAuthorization.Item9918003;
#else
            RET = nemsis34ems.TxAuthorization.Item2;
#endif
        else if (Convert.ToInt32(dr["CONSULT_EVENTID"]) == -28)
#if NEMSIS350
            RET = nemsis350ems.TxAuthorization.Item9918007;
#else
            RET = nemsis34ems.TxAuthorization.Item4;
#endif
        else if (Convert.ToInt32(dr["CONSULT_EVENTID"]) == -29)
#if NEMSIS350
            RET = nemsis350ems.TxAuthorization.Item9918001;
#else
            RET = nemsis34ems.TxAuthorization.Item1;
#endif
        else
        {
            List<String> rows = db.GetValues("PR_PROCEDURES.FIELD3.EVENTID=" + dr["CONSULT_EVENTID"].ToString());
            if (rows.Count > 0)
            {
                string consultName = rows.First();
                DataRow[] rowData = db.QueryCodeTable("TB_MEDCONSULT", "NAME='" + consultName?.Replace("'", "''") + "'", "*", false);
                if (rowData.Length != 0)
                    RET = (nemsis34ems.TxAuthorization)EnumParse(typeof(nemsis34ems.TxAuthorization), "Item" + rowData[0]["NEMSIS3"].ToString(), true);
                else
#if NEMSIS350
                    RET = nemsis350ems.TxAuthorization.Null;
#else
                    RET = nemsis34ems.TxAuthorization.Item0;
#endif
            }
            else
#if NEMSIS350
                RET = nemsis350ems.TxAuthorization.Null;
#else
                RET = nemsis34ems.TxAuthorization.Item0;
#endif
        }
        return RET;
    }
    /// <summary>
    /// This always returns at least one entry. With no complications, the
    /// EXPORT_BLANK_COMPLICATION_NONE setting decides between Not Applicable, None (Item9922015) or
    /// Not Recorded. Otherwise there is one entry per complication row.
    /// </summary>
    public nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures07[] Complications(DataRow dr, string eventID)
    {
        List<nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures07> proceduresTypeList = new List<nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures07>();
        nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures07 proceduresType = new nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures07();

        if (db.GetRows("PR_PROC_COMPLICATIONS", "MEDFIELD is null AND EVENTID = " + eventID, "").Length < 1)
        {//NOT APPLICABLE
            // An empty setting gives Not Applicable only for consults and hospital notifications.
            // A setting of 1 gives None for Labs and consults, and 2 gives None for every
            // procedure.
            if (string.IsNullOrEmpty(db.QueryDataSetMeta(nemsisDataSet, "EXPORT_BLANK_COMPLICATION_NONE")) && (dr["PROCEDURE"].Equals("Medical Consult") || dr["PROCEDURE"].Equals("Hosp. Notify")))
            {
                proceduresType.NV = NOTAPPLICABLE;
            }
            else if (db.QueryDataSetMeta(nemsisDataSet, "EXPORT_BLANK_COMPLICATION_NONE").Equals("1") && (dr["PROCEDURE"].Equals("Labs") || dr["PROCEDURE"].Equals("Medical Consult") || dr["PROCEDURE"].Equals("Hosp. Notify")))
            {
#if NEMSIS350
                proceduresType.Value = nemsis350ems.ProcedureComplication.Item3907035;
#else
                proceduresType.Value = nemsis34ems.ProcedureComplication.Item9922015;
#endif
            }
            else if (db.QueryDataSetMeta(nemsisDataSet, "EXPORT_BLANK_COMPLICATION_NONE").Equals("2"))
            {
#if NEMSIS350
                proceduresType.Value = nemsis350ems.ProcedureComplication.Item3907035;
#else
                proceduresType.Value = nemsis34ems.ProcedureComplication.Item9922015;
#endif
            }//NOT RECORDED
            else
            {
                proceduresType.NV = NOTRECORDED;
            }
            proceduresTypeList.Add(proceduresType);

        }

        foreach (DataRow dr2 in db.GetRows("PR_PROC_COMPLICATIONS", "MEDFIELD is null AND EVENTID=" + eventID, ""))
        {
            string value = db.StandardLookupByValue("TB_NHTSA_COMPLICATIONS", dr2["COMPLICATION"].ToString(), "nemsis3", "ID");
            string codeVersion = db.StandardLookupByValue("TB_NHTSA_COMPLICATIONS", dr2["COMPLICATION"].ToString(), "NEMSIS3_CODE_VERSION", "ID");
            // When a code version is set, the versioned lookup replaces the base nemsis3 value. An
            // empty result becomes Not Recorded.
            if (!String.IsNullOrEmpty(codeVersion))
                value = db.CodeVersionLookup(NEMSIS3VERSION, codeVersion, "");


            if (!String.IsNullOrEmpty(value))
                proceduresType.Value = (nemsis34ems.ProcedureComplication)EnumParse(typeof(nemsis34ems.ProcedureComplication), "Item" + value, true);
            else
                proceduresType.NV = NOTRECORDED;

            proceduresTypeList.Add(proceduresType);

            // A fresh element is created after each add, so list entries never share an instance.
            proceduresType = new nemsis34ems.eProceduresEProceduresProcedureGroupEProcedures07();
        }

        return proceduresTypeList.ToArray();
    }
}
