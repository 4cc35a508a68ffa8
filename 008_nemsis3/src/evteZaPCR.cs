/*
 * Builds the NEMSIS 3 eExam section of a patient care report from database rows, and adds small
 * helpers that fill the device shock and pacing-rate fields and resolve an EKG code through its
 * code version. Exam fills weight and Broselow color. It then walks the exam date-time rows and
 * calls Assessment once per distinct SEQ. Assessment reads the matching exam rows and sorts each
 * coded finding by its element number. Some findings go straight into per-element lists. Others go
 * into location-keyed ExamDictionary objects, whose values carry a leading "!" when negated. The
 * Convert and GetEExam08 helpers turn those dictionaries into location groups.
 * CheckIfAssessmentSelected then drops groups that have nothing in them.
 */
using nemsis334ems;
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using nemsisbase;
using System.Reflection;

/// <summary>
/// Summary description for evteZaPCR
/// </summary>
public partial class evteZaPCR : NorraTiaSetHeaderPatientCareReport
{
    /// <summary>
    /// Copies FIELD7 of the given procedure row into eDevice11 through Format. It does this only
    /// when the dataset includes eDevice.11 and the row is present with a non-empty FIELD7;
    /// otherwise shockGroup is left untouched.
    /// </summary>
    private void ProcessTotalNumberOfShocksDelivered(eDevicesEDeviceDeviceGroupEDeviceShockGroup shockGroup, DataRow procRow)
    {
        if(dsContains("eDevice.11"))
        {
            if(procRow != null && !string.IsNullOrEmpty(procRow["FIELD7"].ToString()))
                shockGroup.eDevice11 = Format("eDevice.11", procRow["FIELD7"].ToString());
        }
    }

    /// <summary>
    /// Walks eventIDs in order and looks for Cardiac procedures whose FIELD3 contains "Pacing". The
    /// first event with any such row decides the outcome: FIELD4 of its first row becomes
    /// eDevice12. Example: with IDs [5, 9], where 5 has no match and 9 has two matching rows, only
    /// the first row of event 9 is read.
    /// </summary>
    private void ProcessPacingRate(List<int> eventIDs, eDevicesEDeviceDeviceGroupEDeviceShockGroup shockGroup)
    {
        foreach(int eventID in eventIDs)
        {
            var procRows = db.GetRows("PR_PROCEDURES", "PROCEDURE='Cardiac' AND FIELD3 like '%Pacing%' AND EVENTID = " + eventID.ToString(), "");
            if(procRows.Length > 0)
            {
                if(dsContains("eDevice.12"))
                {
                    DataRow dr = procRows.First();
                    if(dr != null && !string.IsNullOrEmpty(dr["FIELD4"].ToString()))
                        shockGroup.eDevice12 = Format("eDevice.12", dr["FIELD4"].ToString());
                }
                // Returns as soon as one event matches, even when eDevice.12 is not in the dataset
                // or FIELD4 is empty, so later events are never consulted.
                return;
            }
        }
    }
    /// <summary>
    /// Returns the row's NEMSIS3 code. If the row's table has a NEMSIS3_CODE_VERSION column with a
    /// non-blank value, that code is replaced by the lookup for this report's NEMSIS3VERSION. The
    /// column check lets rows from tables without that column pass through unchanged.
    /// </summary>
    public string ProcessEKGTypeMatch(DataRow ekgEventType)
    {
        var ekgtype = ekgEventType["NEMSIS3"].ToString();
        
            if(ekgEventType.Table.Columns.Contains("NEMSIS3_CODE_VERSION") && !string.IsNullOrWhiteSpace(ekgEventType["NEMSIS3_CODE_VERSION"].ToString()))
                ekgtype = db.CodeVersionLookup(this.NEMSIS3VERSION, ekgEventType["NEMSIS3_CODE_VERSION"].ToString());
        
        return ekgtype;
    }

    public eExam Exam(bool patientNotApplicable, DispositionUtil disposition)
    {
        eExam exam = new eExam();
        bool isNotApplicable = false;
        var b = disposition.ExamApplicable;
        // Only eExam.01 and eExam.02 honour the not-applicable flag; the assessment groups below
        // are still built.
        if(patientNotApplicable)
            isNotApplicable = true;

        //01 WEIGHT
        if (dsContains("eExam.01"))
        {
            eExamEExam01 e01 = new eExamEExam01();
            // The branch order sets precedence: not applicable, then not reporting, then a
            // pertinent negative from PR_NEGATIVE, then not recorded, and only then a real value.
            if (isNotApplicable)
            {
                e01.NV = NOTAPPLICABLE;
            }
            else if (db.SendNotReporting("eExam.01"))
            {
                e01.NV = NOTREPORTING;
            }
            else if (db.GetValues("PR_NEGATIVE.CODE.ELEMENT='eExam.01'").Count > 0)
            {
                this.GetNegative(e01, "PR_NEGATIVE.CODE.ELEMENT='eExam.01'");
            }
            else if (db.GetValue(PATIENTTABLE + ".WEIGHT").Equals(""))
            {
                e01.NV = NOTRECORDED;
            }
            else
            {
                double weight = Convert.ToDouble(db.GetValue(PATIENTTABLE + ".WEIGHT"));
                // The stored weight is normalised to kilograms with one decimal. Example: 154 with
                // type "l" gives 154 / 2.20462 = 69.85, reported as 69.9. 2500 with type "g" gives
                // 2.5. Any other WEIGHT_TYPE leaves Value unset, but e01 is still attached.
                switch (db.GetValue(PATIENTTABLE + ".WEIGHT_TYPE").ToString())
                {
                    case "k": //kgs
                        e01.Value = Convert.ToDecimal(Math.Round(weight, 1)).ToString();
                        break;
                    case "g": //grams
                        e01.Value = Convert.ToDecimal(Math.Round(weight / 1000, 1)).ToString();
                        break;
                    case "l": //lbs
                        e01.Value = Convert.ToDecimal(Math.Round(weight / 2.20462, 1)).ToString();
                        break;
                }
            }
            exam.eExam01 = e01;
        }
        //02 BROSELOW
        if (dsContains("eExam.02"))
        {
            eExamEExam02 e02 = new eExamEExam02();
            if (isNotApplicable)
            {
                e02.NV = NOTAPPLICABLE;
            }
            else if (db.SendNotReporting("eExam.02"))
            {
                e02.NV = NOTREPORTING;
            }
            else if (db.GetValues("PR_NEGATIVE.CODE.ELEMENT='eExam.02'").Count > 0)
            {
                this.GetNegative(e02, "PR_NEGATIVE.CODE.ELEMENT='eExam.02'");
            }
            else if (string.IsNullOrEmpty(db.GetValue("PR_NABC.BROSELOW").Trim()))
            {
                e02.NV = NOTRECORDED;
            }
            else
            {
                // The translated code is routed by kind: a pertinent-negative code goes to PN, a
                // null-value code goes to NV, and anything else is parsed into the color enum as
                // "Item" plus the code.
                var broselowValue = db.StandardLookup("PR_NABC.BROSELOW", "nemsis3");
                if (IsNegative(broselowValue))
                {
                    e02.PN = broselowValue;
                }
                else if (IsNull(broselowValue))
                {
                    e02.NV = broselowValue;
                }
                else
                {
                    e02.Value = (BroselowLutenColor)this.EnumParse(typeof(BroselowLutenColor), "Item" + broselowValue, true);
                }
            }
            exam.eExam02 = e02;
        }
        
        List<eExamEExamAssessmentGroup> assessGrpList = new List<eExamEExamAssessmentGroup>();
        // SEQ values already handled; a blank SEQ is tracked as "", so at most one null-SEQ group
        // is built.
        List<string> groupsUsed = new List<string>(); //to track if the group has been recorded. If so then skip.
        
        string filterParam = "";
        // For NY, both the group rows and, through examFilter, the exam rows are limited to rows
        // whose PN is null.
        if (nemsisDataSet.Equals("NY")){
                filterParam = "PN is null";
        }
        DataRow[] groupRows = db.GetRows("V_PR_NEMSIS_EXAM_DT", filterParam, "");
        foreach (DataRow groupRow in groupRows)
        {
            string dt = groupRow["PTASSESS_DT"].ToString();
            string groupdt = groupRow["ASSESS_DT"].ToString();
            string seq = groupRow["SEQ"].ToString();
            // Rows without ASSESS_DT are skipped and not marked as used, so a later row with the
            // same SEQ and a date can still start that group.
            if (!string.IsNullOrEmpty(groupdt) && !groupsUsed.Contains(seq))//not get the not selected 
            {
                // A blank SEQ becomes an "is null" test, because "SEQ = " with nothing after it
                // would not be a valid filter.
                string examFilter = string.IsNullOrWhiteSpace(seq) ? " SEQ is null " : " SEQ = " + seq ;
                if(!string.IsNullOrEmpty(filterParam)){
                    examFilter = examFilter + " AND " + filterParam;
                
                }
                eExamEExamAssessmentGroup assesGrp = this.Assessment(dt, groupdt, examFilter);
                // The SEQ is marked used whether or not the group is kept, so an empty group for a
                // SEQ is not retried on a later row.
                if (CheckIfAssessmentSelected(assesGrp))
                {
                    assessGrpList.Add(assesGrp);
                }
                groupsUsed.Add(seq);
                // The break also happens when the first group was dropped as empty, so these
                // datasets can end up with no assessment group at all.
                if (nemsisDataSet.Equals("AL") || nemsisDataSet.Equals("TN") || nemsisDataSet.Equals("MA") || nemsisDataSet.Equals("MO"))
                    break;//only one group per EVTEZA batch
            }
        }


        exam.eExamAssessmentGroup = assessGrpList.ToArray();
        return exam;
    }

    public eExamEExamAssessmentGroup Assessment( string dt, string groupdt, string examFilter)
    {
        eExamEExamAssessmentGroup assesGrp = new eExamEExamAssessmentGroup();
        //03 MARK
        if (dsContains("eExam.03"))
        {
            eExamEExamAssessmentGroupEExam03 e03 = new eExamEExamAssessmentGroupEExam03();
            // The group date wins over the patient-assessment date. Exam only calls this with a
            // non-empty groupdt, so the dt fallback matters only for other callers.
            string usedDate = "";
            if (!string.IsNullOrEmpty(groupdt))
            {
                usedDate = groupdt;
            }
            else if (!string.IsNullOrEmpty(dt))
            {
                usedDate = dt;
            }
            // With NJAutoPopulateEmpty, eExam03 is always filled. CLOSESTPATIENTDATE is used when
            // there is no date or IsPTA returns anything but false; otherwise the group's own date
            // is used. Without the flag, eExam03 stays null when no date is known.
            if (NJAutoPopulateEmpty)
            {
                if (!string.IsNullOrEmpty(usedDate))
                {
                    if (IsPTA(usedDate, null) != false)//only aduto propgate if there is nothing indexed
                    {
                        e03.Value = TZString(CLOSESTPATIENTDATE);
                        assesGrp.eExam03 = e03; 
                    }
                    else
                    {
                        e03.Value = TZString(usedDate);
                        assesGrp.eExam03 = e03;
                    }
                }
                else
                {
                    e03.Value = TZString(CLOSESTPATIENTDATE);
                    assesGrp.eExam03 = e03;
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(usedDate))
                { 
                    e03.Value = TZString(usedDate);
                    assesGrp.eExam03 = e03;
                }
            }
        }
        
        //04 SKIN
        List<eExamEExamAssessmentGroupEExam04> exam04list = new List<eExamEExamAssessmentGroupEExam04>();
        //05 HEAD
        List<eExamEExamAssessmentGroupEExam05> exam05list = new List<eExamEExamAssessmentGroupEExam05>();
        //06 FACE
        List<eExamEExamAssessmentGroupEExam06> exam06list = new List<eExamEExamAssessmentGroupEExam06>();
        //07 NECK
        List<eExamEExamAssessmentGroupEExam07> exam07list = new List<eExamEExamAssessmentGroupEExam07>();
        //08 CHEST
        List<eExamEExamAssessmentGroupEExam08> exam08list = new List<eExamEExamAssessmentGroupEExam08>();
        // The chest, lung, spine, extremity and eye dictionaries are built with the fixed version
        // "3.3.4". The abdomen dictionary follows the report's NEMSIS3VERSION.
        ExamDictionary chestDict = new ExamDictionary("3.3.4");
        ExamDictionary lungDict = new ExamDictionary("3.3.4");
        //09 HEART
        List<eExamEExamAssessmentGroupEExam09> exam09list = new List<eExamEExamAssessmentGroupEExam09>();
        //10 ABDOMEN
        //11 ABDOMEN-LOCATION
        ExamDictionary abdomenDict = new ExamDictionary(NEMSIS3VERSION);
        //12 GU:VAGINAL
        List<eExamEExamAssessmentGroupEExam12> exam12list = new List<eExamEExamAssessmentGroupEExam12>();
        //13 BACK AND SPINE
        //14 BACK AND SPINE LOCATION
        ExamDictionary spineDict = new ExamDictionary("3.3.4");
        //15 EXTREMITIES:UPPER LEFT
        //15 EXTREMITIES:UPPER RIGHT
        //15 EXTREMITIES:LOWER LEFT
        //15 EXTREMITIES:LOWER RIGHT
        //16 EXTREMITIES
        ExamDictionary extremityDict = new ExamDictionary("3.3.4");
        //18 EYES
        ExamDictionary eyeDict = new ExamDictionary("3.3.4");
        //19 MENTAL
        List<eExamEExamAssessmentGroupEExam19> exam19List = new List<eExamEExamAssessmentGroupEExam19>();
        //20 NEURO
        List<eExamEExamAssessmentGroupEExam20> exam20List = new List<eExamEExamAssessmentGroupEExam20>();
        // The single-group datasets read every exam row and ignore examFilter, which matches Exam
        // taking only one group for them.
        DataRow[] procRows = null;
        if (nemsisDataSet.Equals("AL") || nemsisDataSet.Equals("TN") || nemsisDataSet.Equals("MA") || nemsisDataSet.Equals("MO")) {
                procRows = db.GetRows("V_PR_NEMSIS_EXAM", "", "");
        }else{
                procRows = db.GetRows("V_PR_NEMSIS_EXAM", examFilter, "");
                
        }
        // Only the last SC neurological row's correlation result survives, because each such row
        // overwrites this value.
        string correlationID = "";
        foreach (DataRow procRow in procRows)
        {

            string negation = procRow["PN"].ToString();
            // A row is used if it is negated (PN "1") or carries a NEMSIS3 code. A negated row
            // without a code still goes through the code lookup below.
            if (negation.Equals("1") || !string.IsNullOrEmpty(procRow["NEMSIS3"].ToString()))
            {
                var nemsisVal = procRow["NEMSIS3"].ToString();
                string examValueId = procRow["EXAM_VALUE_ID"].ToString();
                string codeID = "ID = " + examValueId;
                string tableName = "TB_NEMSIS3_EXAM_VALUES";
                // The code is resolved against TB_NEMSIS3_EXAM_VALUES by EXAM_VALUE_ID for the
                // active code version. A result of "-1" means the row has no usable code and is
                // skipped.
                string nemsisCode = GetNemsisCodeBasedOnNemsisCodeVersion(nemsisVal, tableName, codeID);
                if (!nemsisCode.Equals("-1"))
                {
                    // Elements that stand alone are parsed into their own objects here. Elements
                    // paired with a body location (11, 14, 16, 18, 23, 25) are gathered into
                    // dictionaries and grouped after the loop. Element numbers not listed are
                    // ignored.
                    switch (procRow["NEMSIS3_ELEMENT"].ToString())
                    {
                        case "4":
                            var exam04 = new eExamEExamAssessmentGroupEExam04();
                            if (negation.Equals("1"))
                            {
                                exam04.PN = "8801005"; //NOT Present
                            }
                            // Each finding is parsed as "Item" plus its code, the same naming
                            // every enum in this file follows; the negation flag only adds PN and
                            // does not change Value.
                            exam04.Value = (SkinAssessment)this.EnumParse(typeof(SkinAssessment), "Item" + nemsisCode, true);
                            exam04list.Add(exam04);
                            break;
                        case "5":
                            var exam05 = new eExamEExamAssessmentGroupEExam05();
                            if (negation.Equals("1"))
                            {
                                exam05.PN = "8801005"; //NOT Present
                            }
                            exam05.Value = (HeadAssessment)this.EnumParse(typeof(HeadAssessment), "Item" + nemsisCode, true);
                            exam05list.Add(exam05);
                            break;
                        case "6":
                            var exam06 = new eExamEExamAssessmentGroupEExam06();
                            if (negation.Equals("1"))
                            {
                                exam06.PN = "8801005"; //NOT Present
                            }
                            exam06.Value = (FaceAssessment)this.EnumParse(typeof(FaceAssessment), "Item" + nemsisCode, true);
                            exam06list.Add(exam06);
                            break;
                        case "7":
                            var exam07 = new eExamEExamAssessmentGroupEExam07();
                            if (negation.Equals("1"))
                            {
                                exam07.PN = "8801005"; //NOT Present
                            }
                            exam07.Value = (NeckAssessment)this.EnumParse(typeof(NeckAssessment), "Item" + nemsisCode, true);
                            exam07list.Add(exam07);
                            break;
                        case "8":
                            var exam08 = new eExamEExamAssessmentGroupEExam08();
                            if (negation.Equals("1"))
                            {
                                exam08.PN = "8801005"; //NOT Present
                            }
                            exam08.Value = (ChestLungsAssessment)this.EnumParse(typeof(ChestLungsAssessment), "Item" + nemsisCode, true);
                            exam08list.Add(exam08);
                            break;
                        case "9":
                            var exam09 = new eExamEExamAssessmentGroupEExam09();
                            if (negation.Equals("1"))
                            {
                                exam09.PN = "8801005"; //NOT Present
                            }
                            exam09.Value = (HeartAssessment)this.EnumParse(typeof(HeartAssessment), "Item" + nemsisCode, true);
                            exam09list.Add(exam09);
                            break;
                        //f10 already doesn't exist. No need to replace it
                        case "11":
                            //array input
                            AddToExamDictionary(abdomenDict, procRow, nemsisCode);
                            break;
                        case "12":
                            var exam12 = new eExamEExamAssessmentGroupEExam12();
                            if (negation.Equals("1"))
                            {
                                exam12.PN = "8801005"; //NOT Present
                            }
                            exam12.Value = (GUAssessment)this.EnumParse(typeof(GUAssessment), "Item" + nemsisCode, true);
                            exam12list.Add(exam12);
                            break;
                        //f13 already doesn't exist. No need to replace it
                        case "14":
                            AddToExamDictionary(spineDict, procRow, nemsisCode);
                            break;
                        //f15 already doesn't exist. No need to replace it
                        case "16":
                            AddToExamDictionary(extremityDict, procRow, nemsisCode);
                            break;
                        case "18":
                            AddToExamDictionary(eyeDict, procRow, nemsisCode);
                            break;
                        case "19":
                            var exam19 = new eExamEExamAssessmentGroupEExam19();
                            if (negation.Equals("1"))
                            {
                                exam19.PN = "8801005"; //NOT Present
                            }
                            exam19.Value = (MentalStatusAssessment)this.EnumParse(typeof(MentalStatusAssessment), "Item" + nemsisCode, true);
                            exam19List.Add(exam19);
                            break;
                        case "20":
                            var exam20 = new eExamEExamAssessmentGroupEExam20();
                            if (negation.Equals("1"))
                            {
                                exam20.PN = "8801005"; //NOT Present
                            }
                            exam20.Value = (NeurologicalAssessment)this.EnumParse(typeof(NeurologicalAssessment), "Item" + nemsisCode, true);
                            // Only the SC dataset runs a correlation check on neurological
                            // findings, keyed by the row's ORIGINAL_VALUE.
                            if (nemsisDataSet.Equals("SC"))
                            {
                                correlationID = this.CorrelationCheck("eExam.20", null, procRow["ORIGINAL_VALUE"].ToString());
                            }
                            exam20List.Add(exam20);
                            break;
                        case "23":
                            // Chest (23) and lung (25) findings are held apart here and flattened
                            // into eExam08 only when no direct element-8 rows exist.
                            AddToExamDictionary(chestDict, procRow, nemsisCode);
                            break;
                        case "25":
                            AddToExamDictionary(lungDict, procRow, nemsisCode);
                            break;
                    }
                }
            }

        }
        assesGrp.eExam04 = exam04list.ToArray();
        assesGrp.eExam05 = exam05list.ToArray();
        assesGrp.eExam06 = exam06list.ToArray();
        assesGrp.eExam07 = exam07list.ToArray();
        // Direct element-8 rows take priority. Otherwise chest findings are added first, then lung
        // findings; duplicates are removed only within each dictionary, so the same finding can
        // appear once from chest and once from lung.
        if (exam08list.Count > 0)
        {
            assesGrp.eExam08 = exam08list.ToArray();
        }
        else
        {
            if (chestDict.Count > 0)
            {
                exam08list.AddRange(GetEExam08FromEExamLungOrChestGroupDictionary(chestDict));
            }
            if (lungDict.Count > 0)
            {
                exam08list.AddRange(GetEExam08FromEExamLungOrChestGroupDictionary(lungDict));
            }
            assesGrp.eExam08 = exam08list.ToArray();
        }
        assesGrp.eExam09 = exam09list.ToArray();
        assesGrp.eExamAbdomenGroup = this.ConvertDictionaryToAbdomenArray(abdomenDict);
        assesGrp.eExam12 = exam12list.ToArray();
        assesGrp.eExamSpineGroup = this.ConvertDictionaryToSpineArray(spineDict);
        assesGrp.eExamExtremityGroup = this.ConvertDictionaryToExtremityArray(extremityDict);
        assesGrp.eExamEyeGroup = this.ConvertDictionaryToEyeArray(eyeDict);
        assesGrp.eExam19 = exam19List.ToArray();
        assesGrp.eExam20 = exam20List.ToArray();
        // CorrelationID is left unset unless the SC check produced a value.
        if (!string.IsNullOrEmpty(correlationID))
        {
            assesGrp.CorrelationID = correlationID;
        }
        return assesGrp;
    }

    /// <summary>
    /// Files one exam row under its body location. LOCATION_ID is resolved through
    /// TB_NEMSIS3_EXAM_LOCATION, and an empty result falls back to the GENERALIZED key. The finding
    /// code may hold several comma-separated codes, and each is stored trimmed under that key.
    /// Example: codes "A, B" on a row with PN "1" are stored as "!A" and "!B".
    /// </summary>
    public void AddToExamDictionary(ExamDictionary dict, DataRow dr, string examValue)
    {
        string nemsisVal = dr["NEMSIS3_SPECIFIC"].ToString();
        string locationID = dr["LOCATION_ID"].ToString();
        string codeID = "ID = " + locationID;
        string tableName = "TB_NEMSIS3_EXAM_LOCATION";
        string nemsisCode = GetNemsisCodeBasedOnNemsisCodeVersion(nemsisVal, tableName, codeID);
        if (string.IsNullOrEmpty(nemsisCode))
        {
            nemsisCode = GENERALIZED;
        }

        string[] vals = examValue.Split(',');
        foreach (string str in vals)
        {
            if (dr["PN"].ToString().Equals("1"))
            {
                dict.Add(nemsisCode, "!" + str.Trim());
            }
            else
            {
                dict.Add(nemsisCode, str.Trim());
            }
        }
    }

    /// <summary>
    /// Each location key becomes one eye group. Under GENERALIZED the location flag stays false, so
    /// the group carries findings with no location. Each value's leading "!" is stripped into PN
    /// before the enum parse.
    /// </summary>
    public eExamEExamAssessmentGroupEExamEyeGroup[] ConvertDictionaryToEyeArray(ExamDictionary dict)
    {
        List<eExamEExamAssessmentGroupEExamEyeGroup> eyeList = new List<eExamEExamAssessmentGroupEExamEyeGroup>();
        foreach (string key in dict.Keys)
        {
            eExamEExamAssessmentGroupEExamEyeGroup group = new eExamEExamAssessmentGroupEExamEyeGroup();
            if (!key.Equals(GENERALIZED))
            {
                group.eExam17 = (EyesAssessmentLocation)this.EnumParse(typeof(EyesAssessmentLocation), "Item" + key, true);
                group.eExam17Specified = true;
            }
            else
            {
                group.eExam17Specified = false;
            }
            List<eExamEExamAssessmentGroupEExamEyeGroupEExam18> exam18List = new List<eExamEExamAssessmentGroupEExamEyeGroupEExam18>();
            foreach (string str in dict[key])
            {
                var exam18 = new eExamEExamAssessmentGroupEExamEyeGroupEExam18();
                if (str.Substring(0, 1).Equals("!"))
                {
                    exam18.PN = "8801005"; //NOT
                    exam18.Value = (EyesAssessment)this.EnumParse(typeof(EyesAssessment), "Item" + str.Substring(1), true);
                }
                else
                {
                    exam18.Value = (EyesAssessment)this.EnumParse(typeof(EyesAssessment), "Item" + str, true);
                }
                exam18List.Add(exam18);
            }
            group.eExam18 = exam18List.ToArray();
            eyeList.Add(group);
        }
        return eyeList.ToArray();
    }
    /// <summary>
    /// Each location key becomes one extremity group. The key "-1" drops the whole location,
    /// findings included. A parsed location equal to the enum's zero value is logged and leaves the
    /// group without a location. Findings are attached only for a valid location or GENERALIZED; a
    /// group without either is still added, but empty.
    /// </summary>
    public eExamEExamAssessmentGroupEExamExtremityGroup[] ConvertDictionaryToExtremityArray(ExamDictionary dict)
    {
        List<eExamEExamAssessmentGroupEExamExtremityGroup> extremList = new List<eExamEExamAssessmentGroupEExamExtremityGroup>();
        foreach (string key in dict.Keys)
        {
            eExamEExamAssessmentGroupEExamExtremityGroup group = new eExamEExamAssessmentGroupEExamExtremityGroup();
            if(key.Equals(GENERALIZED))
            {
                group.eExam15Specified = false;
            }
            else if (!string.IsNullOrEmpty(key))
            {
                if(key.Equals("-1")) //skip -1. EXAM_LOCATION_ID is 0, which maps to -1 in nemsis
                {
                    continue; 
                } 
                else
                {
                    
                    ExtremityAssessmentLocation location = (ExtremityAssessmentLocation)this.EnumParse(typeof(ExtremityAssessmentLocation), "Item" + key, true);
                    
                    if (location != 0)
                    {
                        group.eExam15 = location;
                        group.eExam15Specified=true;
                    }
                    else
                    {
                        this.db.LogWarning("Item" + key + " is not a valid value for " + typeof(ExtremityAssessmentLocation).Name + " because it is a NEMSIS 3.5 value ");
                        group.eExam15Specified = false;
                    }
                }
            }
            else
            {
                group.eExam15Specified = false;
            }

            // This gate is why a location that failed to parse yields a group with no eExam16
            // instead of findings under a wrong location.
            if (group.eExam15Specified || key.Equals(GENERALIZED))
            {
                List<eExamEExamAssessmentGroupEExamExtremityGroupEExam16> exam16List = new List<eExamEExamAssessmentGroupEExamExtremityGroupEExam16>();
                foreach (string str in dict[key])
                {
                    var exam16 = new eExamEExamAssessmentGroupEExamExtremityGroupEExam16();
                    if (str.Substring(0, 1).Equals("!"))
                    {
                        exam16.PN = "8801005"; //NOT
                        exam16.Value = (ExtremitiesAssessment)this.EnumParse(typeof(ExtremitiesAssessment), "Item" + str.Substring(1), true);
                    }
                    else
                    {
                        exam16.Value = (ExtremitiesAssessment)this.EnumParse(typeof(ExtremitiesAssessment), "Item" + str, true);
                    }
                    exam16List.Add(exam16);
                }
                group.eExam16 = exam16List.ToArray();
            }
            
            extremList.Add(group);
        }
        return extremList.ToArray();
    }
    /// <summary>
    /// Same grouping as the eye helper, for back and spine. Each key gives one group; GENERALIZED
    /// leaves eExam13 unspecified, and "!" values become PN.
    /// </summary>
    public eExamEExamAssessmentGroupEExamSpineGroup[] ConvertDictionaryToSpineArray(ExamDictionary dict)
    {
        List<eExamEExamAssessmentGroupEExamSpineGroup> spineList = new List<eExamEExamAssessmentGroupEExamSpineGroup>();
        foreach (string key in dict.Keys)
        {
            eExamEExamAssessmentGroupEExamSpineGroup group = new eExamEExamAssessmentGroupEExamSpineGroup();
            if (!key.Equals(GENERALIZED))
            {
                group.eExam13 = (BackAndSpineAssessmentLocation)this.EnumParse(typeof(BackAndSpineAssessmentLocation), "Item" + key, true);
                group.eExam13Specified = true;
            }
            else
            {
                group.eExam13Specified = false;
            }
            List<eExamEExamAssessmentGroupEExamSpineGroupEExam14> exam14List = new List<eExamEExamAssessmentGroupEExamSpineGroupEExam14>();
            foreach (string str in dict[key])
            {
                var exam14 = new eExamEExamAssessmentGroupEExamSpineGroupEExam14();
                if (str.Substring(0, 1).Equals("!"))
                {
                    exam14.PN = "8801005";//NOT
                    exam14.Value = (BackAndSpineAssessment)this.EnumParse(typeof(BackAndSpineAssessment), "Item" + str.Substring(1), true);
                }
                else
                {
                    exam14.Value = (BackAndSpineAssessment)this.EnumParse(typeof(BackAndSpineAssessment), "Item" + str, true);
                }
                exam14List.Add(exam14);
            }
            group.eExam14 = exam14List.ToArray();
            spineList.Add(group);
        }
        return spineList.ToArray();
    }
    /// <summary>
    /// Same grouping for the abdomen. Each key gives one group; GENERALIZED leaves eExam10
    /// unspecified, and "!" values become PN.
    /// </summary>
    public eExamEExamAssessmentGroupEExamAbdomenGroup[] ConvertDictionaryToAbdomenArray(ExamDictionary dict)
    {
        List<eExamEExamAssessmentGroupEExamAbdomenGroup> abdomenList = new List<eExamEExamAssessmentGroupEExamAbdomenGroup>();
        foreach (string key in dict.Keys)
        {
            eExamEExamAssessmentGroupEExamAbdomenGroup group = new eExamEExamAssessmentGroupEExamAbdomenGroup();
            if (!key.Equals(GENERALIZED))
            {
                group.eExam10 = (AbdominalExamFindingLocation)this.EnumParse(typeof(AbdominalExamFindingLocation), "Item" + key, true);
                group.eExam10Specified = true;
            }
            else
            {
                group.eExam10Specified = false;
            }
            List<eExamEExamAssessmentGroupEExamAbdomenGroupEExam11> exam11List = new List<eExamEExamAssessmentGroupEExamAbdomenGroupEExam11>();
            foreach (string str in dict[key])
            {
                var exam11 = new eExamEExamAssessmentGroupEExamAbdomenGroupEExam11();
                if (str.Substring(0, 1).Equals("!"))
                {
                    exam11.PN = "8801005"; //NOT
                    exam11.Value = (AbdomenAssessment)this.EnumParse(typeof(AbdomenAssessment), "Item" + str.Substring(1), true);
                }
                else
                {
                    exam11.Value = (AbdomenAssessment)this.EnumParse(typeof(AbdomenAssessment), "Item" + str, true);
                }
                exam11List.Add(exam11);
            }
            group.eExam11 = exam11List.ToArray();
            abdomenList.Add(group);
        }
        return abdomenList.ToArray();
    }
    /// <summary>
    /// Flattens a chest or lung dictionary into plain eExam08 entries, discarding locations because
    /// eExam08 has none. Entries with the same Value and PN are kept once, in the order first seen.
    /// Example: {L1: ["X", "!X"], L2: ["X"]} gives X and negated X; the second X is dropped.
    /// </summary>
    public eExamEExamAssessmentGroupEExam08[] GetEExam08FromEExamLungOrChestGroupDictionary(ExamDictionary dict)
    {
        List<eExamEExamAssessmentGroupEExam08> exam08List = new List<eExamEExamAssessmentGroupEExam08>();
        foreach (string key in dict.Keys)
        {
            foreach (string str in dict[key])
            {
                var exam08 = new eExamEExamAssessmentGroupEExam08();
                if (str.Substring(0, 1).Equals("!"))
                {
                    exam08.PN = "8801005"; //NOT
                    exam08.Value = (ChestLungsAssessment)this.EnumParse(typeof(ChestLungsAssessment), "Item" + str.Substring(1), true);
                }
                else
                {
                    exam08.Value = (ChestLungsAssessment)this.EnumParse(typeof(ChestLungsAssessment), "Item" + str, true);
                }
                if (exam08List.Find(item =>
                {
                    return item.Value == exam08.Value && item.PN == exam08.PN;
                }) == null)
                {
                    exam08List.Add(exam08);
                }
            }
        }
        return exam08List.ToArray();
    }

    /// <summary>
    /// Decides whether a group has any content. It reflects over all instance properties, skipping
    /// strings and the date eExam03. The group counts as selected as soon as any property value
    /// exposes a Length above zero, which in practice means a non-empty array. Properties without a
    /// Length are ignored.
    /// </summary>
    private bool CheckIfAssessmentSelected(eExamEExamAssessmentGroup assessGrp)
    {

        foreach (PropertyInfo prop in typeof(eExamEExamAssessmentGroup).GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
        {
            if (prop.PropertyType == typeof(string) || prop.Name.Equals("eExam03", StringComparison.OrdinalIgnoreCase)) { continue; }
            var property = prop.GetValue(assessGrp);
            List<PropertyInfo> lengthContains = new List<PropertyInfo>(property.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public));
            if (lengthContains.Exists(lengthProp => lengthProp.Name == "Length"))
            {
                int propNum;
                // Length is read through reflection, so it is turned into text and parsed back to
                // an int before the comparison.
                if (int.TryParse(lengthContains.Single(lengthProp => lengthProp.Name == "Length").GetValue(property).ToString(), out propNum) && propNum > 0)
                {
                    return true;
                }
            }
        }

        return false;
        
    }
}
