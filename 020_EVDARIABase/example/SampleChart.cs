using System;
using System.Data;

namespace EVDARIA.Base.Example
{
    /// <summary>
    /// Fills a DataSet the way the host application loads one chart from its database, times in
    /// this machine's local time: PCR 1001 of patient 501 for service 12, for a client whose UTC
    /// offset the DataSet carries as UTCDifference.
    /// </summary>
    public static class SampleChart
    {
        public const decimal PRID = 1001m, PTID = 501m, SERVICE_ID = 12m;

        /// <summary>
        /// Adds one row to table, creating the table and its columns as needed: each name/value
        /// pair sets a column of the value's type (null leaves it empty), and blankColumns names
        /// further columns left empty.
        /// </summary>
        public static DataRow Add(DataSet ds, string table, string blankColumns, params object[] pairs)
        {
            // The table is created on first use, and later rows reuse it.
            DataTable t = ds.Tables[table] ?? ds.Tables.Add(table);
            foreach (string name in blankColumns.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // Blank columns are typed string and added only if absent, so repeating one across
                // rows is harmless.
                if (!t.Columns.Contains(name)) t.Columns.Add(name, typeof(string));
            }
            // pairs alternate name and value, so an odd count throws when the last name has no
            // value.
            for (int i = 0; i < pairs.Length; i += 2)
            {
                string name = (string)pairs[i];
                // A column's type comes from the first value given for it, with null meaning
                // string. Later rows must supply values convertible to that type.
                if (!t.Columns.Contains(name)) t.Columns.Add(name, pairs[i + 1]?.GetType() ?? typeof(string));
            }
            DataRow row = t.NewRow();
            for (int i = 0; i < pairs.Length; i += 2)
            {
                // A null value is stored as DBNull.
                row[(string)pairs[i]] = pairs[i + 1] ?? DBNull.Value;
            }
            t.Rows.Add(row);
            return row;
        }

        /// <summary>
        /// idNames alternate ID and NAME. The IDs are text, so the lookups match on strings such as
        /// "3".
        /// </summary>
        private static void Lookup(DataSet ds, string list, params string[] idNames)
        {
            for (int i = 0; i < idNames.Length; i += 2)
            {
                Add(ds, "Lookup", "", "LIST", list, "ID", idNames[i], "NAME", idNames[i + 1]);
            }
        }

        public static DataSet Fill(TimeSpan utcDifference)
        {
            var ds = new DataSet("Chart");
            // The offset is stored as ticks. One hour is 36,000,000,000.
            ds.ExtendedProperties["UTCDifference"] = utcDifference.Ticks;
            DateTime day = new DateTime(2024, 3, 5);

            Add(ds, "Services", "PR_LOCAL_ID_LABEL DISCLAIMER", "SERVICE_ID", SERVICE_ID, "SERVICE_NAME", "Lakeside Air Medical",
                "SERVICE_PHONE1", "555-0100", "PR_DISPATCH_ID", 1m, "PR_DISPATCH_ID_LABEL", "Run #", "PR_LOCAL_ID", 1m,
                "PR_DT_REC", 1m, "PR_DT_STANDBY", 1m, "PR_PRINT_RECSTATEID", 1m);
            // This row starts with no columns. Each column added below gives the existing row
            // DBNull until the value is set.
            DataRow points = Add(ds, "TbDataPoints", "");
            foreach (string dp in ("SHOWDEFAULTS MODES REFMD RECMD MD_SIGNATURE MDREC_SIGNATURE PUPIL_PICKLIST PUPIL_COMMENTS MOTOR_PICKLIST "
                + "MOTOR_COMMENTS SENSORY_PICKLIST SENSORY_COMMENTS BREATH_PICKLIST BREATH_COMMENTS VENT MENTAL_ASSESS NEURO_ASSESS MVI INJURY "
                + "PREGNANT HEAD_ASSESS TRACHEA CHEST_ASSESS AB_ASSESS BOWEL PELVIS_ASSESS BACK_ASSESS EXTREMITY_ASSESS SKIN_ASSESS HEART_ASSESS "
                + "TEMP EDEMA PULSE_DORS ARTLINE SWAN IABP").Split(' '))
            {
                points.Table.Columns.Add("DP_" + dp, typeof(decimal));
                // Every data point is 1 except HEART_ASSESS, which is 0.
                points["DP_" + dp] = dp == "HEART_ASSESS" ? 0m : 1m;
            }
            Add(ds, "CmdFac", "", "PR_DT_INJURY", 1m, "PR_DT_ATPT", 1m, "PR_DT_LVPT", 1m, "PR_DT_TXCARE", 1m, "PR_DT_FRESP", 2m);

            // PARENT_PRID equals PRID, so both PRMain overloads find this row. LPM_TOT 33 is 1063
            // − 1030, and LPM_PT 19 is 1061 − 1042. DT_INJURY, at 13.25 hours, is 13:15.
            Add(ds, "PRMain", "DESTBASIS DEST_BASIS_COMMENT belongings VS_OPT2_LABEL CREW3 CREW4 CREW_OTHER LOCATION RECUNIT REF_MD REF_RN REF_ZIP RFT_COMMENT DT_STANDBY DT_FRESP",
                "PRID", PRID, "PARENT_PRID", PRID, "CATEGORY", "3", "CC", "Crushing chest pain radiating to the left arm",
                "HPI", "Onset 40 minutes before the call while shovelling snow; took one aspirin.", "OUTCOME", "1",
                "TEAM_ID", 4m, "TEAM_ONLY", 0m, "VS_OPT1_LABEL", "Glucose", "LPM_ODOM", 2m, "LPM_LPM", 2m,
                "BASE_ID", "1", "UNIT_ID", 2m, "UNIT_STAFF", "1", "IH", "1", "SCHED", "1", "RESPONSE_CODE", "1", "REF_MODE", "2", "REC_MODE", "1",
                "DISPID", "D-24-0777", "LOCALID", "L-55", "REF_TYPE", 0m, "REF_ID", "5", "MD_LOOKUP", 1m,
                "REC_TYPE", 2m, "REC_ID", "3", "REC_UNIT", "2", "REC_MD", "4", "REC_RN", "K. Olsen", "IFR", "V",
                "CREW1", "7", "CREW2", "8", "CREW_ALS", "7", "MAXALT", 2500m,
                "LPM_START", 1030m, "LPM_ATREF", 1042m, "LPM_PT", 19m, "LPM_ATREC", 1061m, "LPM_END", 1063m, "LPM_TOT", 33m,
                "SCENE_DESCRIPTION", "Driveway of a private home, patient seated on the steps.",
                "DT_INJURY", day.AddHours(13.25), "DT_DISP", day.AddHours(14).AddMinutes(2), "DT_ENROUTE", day.AddHours(14).AddMinutes(6),
                "DT_ARRIVE", day.AddHours(14).AddMinutes(21), "DT_ATPT", day.AddHours(14).AddMinutes(23), "DT_LVPT", day.AddHours(14).AddMinutes(40),
                "DT_LVREF", day.AddHours(14).AddMinutes(44), "DT_ARVREC", day.AddHours(15).AddMinutes(3), "DT_TXCARE", day.AddHours(15).AddMinutes(9),
                "DT_AVAILABLE", day.AddHours(15).AddMinutes(30));
            Add(ds, "PRAddress", "ADDR2", "PRID", PRID, "MODE", 1m, "NAME", "Residence", "ADDR1", "12 Birch Lane",
                "CITY", "Lakeside", "STATE", "MN", "ZIP", "55401", "PHONE", "555-0142");

            // DOB is the only DateTime that Program excludes from the time shift.
            Add(ds, "PtMain", "SSN COMM_BAR COMMBAR", "PTID", PTID, "ANON", 0m, "PHONE", "555-0142", "DOB", new DateTime(1961, 7, 14),
                "AGE", 62m, "AGE_TYPE", "Y", "SEX", "M", "WEIGHT", 84m, "DNR", "1");
            Add(ds, "PtName", "", "PTID", PTID, "LNAME", "Doe", "FNAME", "John", "MNAME", "Q");
            Add(ds, "PtAddress", "ADDR2", "PTID", PTID, "ADDR1", "12 Birch Lane", "CITY", "Lakeside", "STATE", "MN", "ZIP", "55401");
            // The first row declares PMHX_NAME as a string, so the second row's text value fits
            // that column.
            Add(ds, "PtPMHX", "PMHX_NAME", "PRID", PRID, "PTID", PTID, "CODED", 2m);
            Add(ds, "PtPMHX", "", "PRID", PRID, "PTID", PTID, "CODED", 0m, "PMHX_NAME", "Appendectomy 1998");
            Add(ds, "PtMeds", "", "PRID", PRID, "PTID", PTID, "CODED", 0m, "MED_NAME", "Lisinopril 10 mg");
            Add(ds, "PtAllergies", "ALLERGY_NAME", "PRID", PRID, "PTID", PTID, "CODED", 1m);

            Add(ds, "PRNABC", "AIR_ETT_LIPS AIR_COMMENTS CHEM_PARALYZED HEAD_SENSORY CV_BREATH_COMMENTS CV_SWAN PULSE_DORS_L PULSE_DORS_R PULSE_FEM_L PULSE_FEM_R",
                "PRID", PRID, "HEAD_CONCIOUSNESS", "1", "HEAD_LOSS_CONS", "0", "HEAD_ORIENTATION", "4",
                "PUPIL_SIZE_L", "3", "PUPIL_SIZE_R", "3", "PUPIL_RX_L", "1", "PUPIL_RX_R", "1", "HEAD_REACTIVE", "Brisk",
                "MOTOR_LA", "1", "MOTOR_RA", "1", "MOTOR_LL", "1", "MOTOR_RL", "1", "SENSORY_LA", "1", "SENSORY_RA", "1", "SENSORY_LL", "1", "SENSORY_RL", "1",
                "HEAD_FINDINGS", "No focal deficit", "MOTOR_COMMENTS", "Moves all extremities", "CV_TEMP", "98.4",
                "GCS_EYE_1", "4", "GCS_MOTOR_1", "6", "GCS_VERBAL_1", "5", "GCS1", "15",
                "AIR_STATUS", "1", "AIR_TYPE", "", "AIR_ETT_SIZE", "", "CV_RESP_EFFORT", "1", "CV_BREATH_SOUNDS_L", "1", "CV_BREATH_SOUNDS_R", "1",
                "CV_O2", "4", "CV_VIA", "1", "RESP_COMMENTS", "Mildly short of breath",
                "CV_JVD", "0", "CV_CAP_REFILL", "1", "CV_EDEMA", "0", "CV_ART", "1,3", "CV_COMMENTS", "Diaphoretic",
                "PULSE_CAROTID", "2", "PULSE_CAROTID_R", "2", "PULSE_RAD_L", "2", "PULSE_RAD_R", "2");
            // PTA is a bool column, which the PTA = True/False filters require.
            Add(ds, "PRVent", "", "PRID", PRID, "PTA", true, "EVENTID", 1m, "VENT_MODE", "1", "RATE", "12", "FIO2", "40", "TV", "500", "PEEP", "5", "PIP", "22", "MV", "6.0");
            Add(ds, "PRMvi", "", "PRID", PRID, "POSITION", "1", "INVOLVED", "2");
            Add(ds, "PRAssess", "NECK_COMMENTS BACK_COMMENTS EX_RESTRAINTS IMM_CID IMM_LBB IMM_KED IMM_MAST AP_BOWEL_SOUNDS",
                "PRID", PRID, "HEAD_COMMENTS", "Atraumatic", "IMM_COLLAR", "No", "TRACHEA", "1", "CHEST_COMMENTS", "Equal rise and fall",
                "AP_APPEARANCE", "Flat", "AP_PALPATION", "Soft, non-tender", "AP_FINDINGS", "", "PELVIS_COMMENTS", "Stable",
                "EX_COMMENTS", "No deformity", "EX_SKIN_FINDINGS", "Pale, cool, diaphoretic");
            Add(ds, "PRLabs", "HGB HCT PLTS CL CO2 BUN CR MG PT PTT CPK_MB NH4 PCO2 HCO3 PH PO2 BE SAT OTHER",
                "PRID", PRID, "PTA", true, "DT", day.AddHours(13).AddMinutes(50), "WBC", "9.1", "NA", "139", "K", "4.2", "GLU", "131", "TROPONIN", "0.41");
            Add(ds, "PRFluids", "FL_IN_BEFORE_COLL FL_IN_DURING_COLL FL_IN_BEFORE_OTHER FL_IN_DURING_OTHER FL_OUT_BEFORE_EBL FL_OUT_DURING_EBL FL_OUT_BEFORE_OTHER FL_OUT_DURING_OTHER",
                "PRID", PRID, "FL_IN_BEFORE_CRYS", "100", "FL_IN_DURING_CRYS", "250", "FL_OUT_BEFORE_UO", "0", "FL_OUT_DURING_UO", "150");
            Add(ds, "PRPriorIVs", "", "PRID", PRID, "SEQ", "1", "GAUGE", "18", "SITE", "L AC", "SOLUTION", "NS", "RATE", "KVO");
            Add(ds, "PRPriorMeds", "", "PRID", PRID, "DT", day.AddHours(14).AddMinutes(30), "ROUTE_CODED", 1m, "ROUTE", "1",
                "MEDICATION", "Nitroglycerin", "CONC", "0.4 mg", "DOSE", "0.4 mg SL");
            // Each row holds EVENTID, hour, minute, HR, systolic, diastolic, SaO2, respirations,
            // rhythm ID, OPT1, comment and the assessing user's ID.
            foreach (object[] v in new[] {
                new object[] { 1m, 14, 25, "92", "152", "94", "93", "18", "1", "", "Aspirin 324 mg PO", "7" },
                new object[] { 2m, 14, 35, "88", "138", "88", "96", "16", "1", "118", "12-lead: ST elevation II, III, aVF", "8" },
                new object[] { 3m, 15, 0, "84", "130", "82", "97", "16", "2", "", "Pain 3/10", "7" } })
            {
                Add(ds, "PRVitals", "VS_ETCO2 VS_RHY OPT2 PAIN PROTOCOL",
                    "PRID", PRID, "EVENTID", v[0], "DT", day.AddHours((int)v[1]).AddMinutes((int)v[2]), "VS_HR", v[3], "VS_BPS", v[4], "VS_BPD", v[5],
                    "VS_SAO2", v[6], "VS_RESP", v[7], "RHY_ID", v[8], "RHY_CODED", "1", "OPT1", v[9], "GCS_E", "4", "GCS_M", "6", "GCS_V", "5",
                    "VS_ACTION", "", "VS_COMMENT", v[10], "ASSESSED_BY", v[11]);
            }
            // EVENTID 2 ties this procedure to the vitals taken at 14:35.
            Add(ds, "PRProcedures", "", "PRID", PRID, "EVENTID", 2m, "PROCEDURE_CE", "12L", "COMMENTS", " Transmitted to receiving");

            Lookup(ds, "Bases", "1", "North Base");
            Lookup(ds, "Units", "2", "Air 2");
            Lookup(ds, "ReferringIH", "1", "Scene");
            Lookup(ds, "RefTypeSchedule", "1", "Emergent");
            Lookup(ds, "TbPRResponseCodes", "1", "Code 3");
            Lookup(ds, "LRespnseModes", "1", "Lights and siren", "2", "Rotor");
            Lookup(ds, "TbPRRefCommon", "5", "Lakeside Fire Dept.");
            Lookup(ds, "Hospital", "3", "St. Mary's Regional");
            Lookup(ds, "HospitalStateID", "3", "MN-H-0042");
            Lookup(ds, "TbHospUnit", "2", "Cath Lab");
            Lookup(ds, "TbCommandMDs", "4", "Dr. A. Patel");
            Lookup(ds, "TbPROutcome", "1", "Transported");
            Lookup(ds, "TbPRTeams", "4", "Flight Team B");
            Lookup(ds, "Users", "7", "Smith, Anna", "8", "Jones, Mark");
            // ID is the crew member and NAME is the service ID. "12" matches SERVICE_ID 12m, so
            // users 7 and 8 both sign.
            Lookup(ds, "SignChart", "7", "12", "8", "12");
            Lookup(ds, "TbDNR", "1", "Full code");
            Lookup(ds, "TbPRCategory", "3", "Cardiac");
            Lookup(ds, "TbPlPMHX", "2", "Hypertension");
            Lookup(ds, "TbPlAllergies", "1", "Penicillin");
            Lookup(ds, "TbPRNeuroLoc", "1", "Alert");
            Lookup(ds, "LYesNoUknown", "0", "No");
            Lookup(ds, "TbPRNeuroOrientation", "4", "Person, place, time, event");
            Lookup(ds, "TbPRPupilSize", "3", "3 mm");
            Lookup(ds, "TbPRPupilRx", "1", "Reactive");
            Lookup(ds, "TbPRNeuroMotor", "1", "Normal");
            Lookup(ds, "TbPRNeuroSensory", "1", "Intact");
            Lookup(ds, "TbPRAirwayStatus", "1", "Patent");
            Lookup(ds, "TbPRRespVentMode", "1", "SIMV");
            Lookup(ds, "TbPRRespEffort", "1", "Normal");
            Lookup(ds, "TbPRBreathSounds", "1", "Clear");
            Lookup(ds, "TbPRO2Delivery", "1", "Nasal cannula");
            Lookup(ds, "LMVIPtPosition", "1", "Driver");
            // 1001m.ToString() gives "1001", the same key that PRMviImpactList and PRMviSafetyList
            // search for.
            Lookup(ds, "MviImpact", PRID.ToString(), "Rollover");
            Lookup(ds, "MviSafety", PRID.ToString(), "Seat belt", PRID.ToString(), "Airbag deployed");
            Lookup(ds, "TbPRCvJVD", "0", "None");
            Lookup(ds, "TbPRCvCapRefill", "1", "< 2 sec");
            Lookup(ds, "TbPRCvEdema", "0", "None");
            Lookup(ds, "TbPRArtLine", "1", "L radial", "2", "R radial", "3", "L femoral");
            Lookup(ds, "TbPRCvPulses", "2", "Strong");
            Lookup(ds, "LTrachea", "1", "Midline");
            Lookup(ds, "TbPRRhythm", "1", "Sinus tachycardia", "2", "Sinus rhythm");
            // The LIST is "Assess1001", and the IDs "chest" and "skin" are the assessment types
            // asked for.
            Lookup(ds, "Assess" + PRID, "chest", "Chest pain on palpation: no", "skin", "Diaphoretic");

            // As read from the database: nothing pending.
            ds.AcceptChanges();
            return ds;
        }
    }
}
