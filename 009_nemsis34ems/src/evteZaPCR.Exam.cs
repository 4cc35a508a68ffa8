using nemsisbase;
#if NEMSIS350
// The 3.5.0 assembly links this file too: its schema classes stand in namespace nemsis350ems.
using nemsis34ems = nemsis350ems;
using nemsis350ems;
#else
using nemsis34ems;
#endif

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Xml.Serialization;
using System.Reflection;

public partial class evteZaPCR : NorraTiaSetHeaderPatientCareReport
{
    private void ProcessPacingRate(List<int> eventIDs, eDevicesEDeviceDeviceGroupEDeviceShockGroup shockGroup)
    {
        foreach (int eventID in eventIDs)
        {
            // Looks for Cardiac procedures whose FIELD3 mentions Pacing, one event at a time.
            var data = db.GetRows("PR_PROCEDURES", "PROCEDURE='Cardiac' AND FIELD3 like '%Pacing%' AND EVENTID = "+eventID.ToString());

            if (data.Length > 0)
            {
                if (dsContains("eDevice.12"))
                {
                    var firstItem = data.First();

                    if (firstItem != null)
                    {
                        if (!string.IsNullOrEmpty(firstItem["FIELD4"].ToString()))
                            shockGroup.eDevice12 = Format("eDevice.12",firstItem["FIELD4"].ToString());
                    }
                }
                // The loop stops at the first event that has any matching pacing row, even when
                // eDevice.12 ends up unset because FIELD4 is blank or the element is not in the
                // data set.
                break;
            }
        }
    }
    public string ProcessEKGTypeMatch(DataRow ekgEventType)
    {
        string R = ekgEventType["NEMSIS3"].ToString();
        //handle mapping based on code version
        if (ekgEventType.Table.Columns.Contains("NEMSIS3_CODE_VERSION") && (!String.IsNullOrWhiteSpace(ekgEventType["NEMSIS3_CODE_VERSION"].ToString())))
        {
            R = db.CodeVersionLookup(this.NEMSIS3VERSION, ekgEventType["NEMSIS3_CODE_VERSION"].ToString(), "");
        }
        return R;
    }

    public eExam Exam(bool patientNotApplicable, DispositionUtil disposition)
    {
        eExam exam = new eExam();

        var NA = false;
        var examIsNotApplicable = !disposition.ExamApplicable;

        if (patientNotApplicable) NA = true;

#region eExam.01
        //eExam.01 -- Weight
        if (dsContains("eExam.01"))
        {
            eExamEExam01 e01 = new eExamEExam01();

            // The checks run in a fixed order of precedence: not applicable, then not reporting,
            // then a configured negative, then not recorded, then the value.
            if (NA)
                e01.NV = NOTAPPLICABLE;
            else if (db.SendNotReporting("eExam.01"))
                e01.NV = NOTREPORTING;
            else if (db.GetValues("PR_NEGATIVE.CODE.ELEMENT='eExam.01'").Count > 0)
                GetNegative(e01, "PR_NEGATIVE.CODE.ELEMENT='eExam.01'");
            else if (db.GetValue(PATIENTTABLE + ".WEIGHT").Equals(""))
                e01.NV = NOTRECORDED;
            else
            {
                double weight = Convert.ToDouble(db.GetValue(PATIENTTABLE + ".WEIGHT"));
                string weightType = db.GetValue(PATIENTTABLE + ".WEIGHT_TYPE").ToString();
                // The weight is turned into kilograms to one decimal place. "k" is kept as is, "g"
                // is divided by 1000, and "l" is divided by 2.20462; for example, 150 lb gives
                // 68.0. Any other unit leaves Value unset.
                switch (weightType)
                {
                    case "k":
                        e01.Value = (Convert.ToDecimal(Math.Round(weight,1)).ToString());
                        break;
                    case "g":
                        e01.Value = (Convert.ToDecimal(Math.Round(weight / 1000,1)).ToString());
                        break;
                    case "l":
                        e01.Value = (Convert.ToDecimal(Math.Round(weight / 2.20462,1)).ToString());
                        break;
                }


            }

            exam.eExam01 = e01;
        }
#endregion

#region eExam.02
        //eExam.02 -- Broselow Tape 
        if (dsContains("eExam.02"))
        {
            eExamEExam02 eE = new eExamEExam02();


            if (NA)
                eE.NV = NOTAPPLICABLE;
            else if (db.SendNotReporting("eExam.02"))
                eE.NV = NOTREPORTING;
            else if (db.GetValues("PR_NEGATIVE.CODE.ELEMENT='eExam.02'").Count > 0)
                GetNegative(eE, "PR_NEGATIVE.CODE.ELEMENT='eExam.02'");
            else if (string.IsNullOrEmpty(db.GetValue("PR_NABC.BROSELOW").Trim()))
                eE.NV = NOTRECORDED;
            else
            {
                string broselow = db.StandardLookup("PR_NABC.BROSELOW", "nemsis3");
                if (IsNegative(broselow))
                    eE.PN = broselow;
                else if (IsNull(broselow))
                    eE.NV = broselow;
                else
                    eE.Value = (BroselowLutenColor)EnumParse(typeof(BroselowLutenColor), "Item" + broselow, true);
            }

            exam.eExam02 = eE;
        }
#endregion

#region eExam.03 - eExam.25
        var examAssessmentGroups = new List<eExamEExamAssessmentGroup>();
        var date_PtAssessDt_List = new List<string>();
        string examFilter = "";
        // For NY, rows with a PN are left out both when groups are listed and when their findings
        // are loaded.
        if (nemsisDataSet.Equals("NY"))
            examFilter = "PN is null";

        foreach (DataRow dr in db.GetRows("V_PR_NEMSIS_EXAM_DT", examFilter))
        {
            String ptAssessDt = dr["PTASSESS_DT"].ToString();
            String assessDt = dr["ASSESS_DT"].ToString();
            String seq = dr["SEQ"].ToString();
            if (!string.IsNullOrEmpty(assessDt))
            {
                // Groups are keyed by SEQ, so repeated rows for the same SEQ make just one group.
                // A blank SEQ is its own key and is filtered as "SEQ is null".
                if (!date_PtAssessDt_List.Contains(seq))
                {
                    String assessFilter = string.IsNullOrWhiteSpace(seq) ? " SEQ is null " : " SEQ = " + seq;
                    if (!string.IsNullOrEmpty(examFilter))
                        assessFilter = assessFilter + " AND " + examFilter;
                    eExamEExamAssessmentGroup eAssessment = Assessment(ptAssessDt, assessDt, assessFilter);
                   

                    if (CheckIfAssessmentSelected(eAssessment))
                    {
                        examAssessmentGroups.Add(eAssessment);
                    }
                    // The SEQ is marked as handled even when its group turns out empty and is not
                    // added.
                    date_PtAssessDt_List.Add(seq);
                    // Only need 1 group for these data sets or else it will be a schematron error/warning.
                    if (nemsisDataSet.Equals("AL") || nemsisDataSet.Equals("TN") || nemsisDataSet.Equals("MA") || nemsisDataSet.Equals("MO"))
                    {
                        break;
                    }
                }
            }
        }

        exam.eExamAssessmentGroup = examAssessmentGroups.ToArray();
#endregion

#region eExam.21
        eExamEExam21 e21 = new eExamEExam21();
        if (dsContains("eExam.21"))
        {
            // The argument here is a literal string, not a column value, so this check never
            // passes; a blank lookup below is what actually gives NOTRECORDED.
            if (string.IsNullOrEmpty("PR_NABC.STROKE_CVA_SYMPTOMS_RESOLVED"))
            {
                e21.NV = NOTRECORDED;
            }
            else
            {
                var strokeResolveState = db.StandardLookup("PR_NABC.STROKE_CVA_SYMPTOMS_RESOLVED");
                if (string.IsNullOrEmpty(strokeResolveState))
                    e21.NV = NOTRECORDED;
                else if (IsNull(strokeResolveState))
                    e21.NV = strokeResolveState;
                else if (IsNegative(strokeResolveState))
                    e21.PN = strokeResolveState;
                else
                    e21.Value = (StrokeCVASymptomsResolved)EnumParse(typeof(StrokeCVASymptomsResolved), "Item" + strokeResolveState, true);
            }
        }
        else
        {
            // Unlike eExam.01 and .02, eExam.21 is always attached. When the data set does not
            // include it, it is sent as NOTREPORTING.
            e21.NV = NOTREPORTING;
        }
        exam.eExam21 = e21;
        #endregion

        return exam;
    }

    public eExamEExamAssessmentGroup Assessment(string dt, string groupdt, string examFilter)
    {
        eExamEExamAssessmentGroup assessmentGroup = new eExamEExamAssessmentGroup();

        //3
        if (dsContains("eExam.03"))
        {
            eExamEExamAssessmentGroupEExam03 time = new eExamEExamAssessmentGroupEExam03();
            string eventDateTime = "";
            // The assessment time takes priority over the patient assessment time.
            if (!string.IsNullOrEmpty(groupdt))
                eventDateTime = groupdt;
            else if (!string.IsNullOrEmpty(dt))
            {
                eventDateTime = dt;
               
            }

            // When NJAutoPopulateEmpty is set, a missing time is filled with CLOSESTPATIENTDATE,
            // and so is a time for which IsPTA does not return false. Otherwise eExam.03 is only
            // set when a time exists.
            if ((NJAutoPopulateEmpty && !string.IsNullOrEmpty(eventDateTime) && IsPTA(eventDateTime, null) != false) || (NJAutoPopulateEmpty && string.IsNullOrEmpty(eventDateTime)))
            {
                time.Value = TZString(CLOSESTPATIENTDATE);
                assessmentGroup.eExam03 = time;
            }
            else if (!string.IsNullOrEmpty(eventDateTime))
            {
                time.Value = TZString(eventDateTime);
                assessmentGroup.eExam03 = time;
            } 
        }

        //4
        var skins = new List<eExamEExamAssessmentGroupEExam04>();
        //5
        var heads = new List<eExamEExamAssessmentGroupEExam05>();
        //6
        var faces = new List<eExamEExamAssessmentGroupEExam06>();
        //7
        var necks = new List<eExamEExamAssessmentGroupEExam07>();
#if !NEMSIS350
        //8
        var chestLungs = new List<eExamEExamAssessmentGroupEExam08>();
#endif
        // The lung, chest, back, extremity and eye dictionaries are fixed to version 3.3.4, while
        // the abdomen dictionary follows the current version.
        ExamDictionary lungDict = new ExamDictionary("3.3.4");
        ExamDictionary chestDict = new ExamDictionary("3.3.4"); //for value 23 and 25
        //9
        var hearts = new List<eExamEExamAssessmentGroupEExam09>();
        //11
        ExamDictionary abdomenDict = new ExamDictionary(NEMSIS3VERSION);
        //12
        var gus = new List<eExamEExamAssessmentGroupEExam12>();
        //14
        ExamDictionary backDict = new ExamDictionary("3.3.4");
        //16
        ExamDictionary extremityDict = new ExamDictionary("3.3.4");
        //18
        ExamDictionary eyeDict = new ExamDictionary("3.3.4");
        //19
        var mentalStatus = new List<eExamEExamAssessmentGroupEExam19>();
        //20
        var neuro = new List<eExamEExamAssessmentGroupEExam20>();

        DataRow[] dt_elements;
        // These data sets emit only one assessment group, so that group takes every exam row
        // unfiltered rather than only the rows for its SEQ.
        if (nemsisDataSet.Equals("AL") || nemsisDataSet.Equals("TN") || nemsisDataSet.Equals("MA") || nemsisDataSet.Equals("MO"))
            dt_elements = db.GetRows("V_PR_NEMSIS_EXAM", "", ""); //Do not filter assessments if only one per assessment group.					
        else
            dt_elements = db.GetRows("V_PR_NEMSIS_EXAM", examFilter, "");

        string correlation = "";
        foreach (DataRow dr in dt_elements)
        {
            //3
            String pn = dr["PN"].ToString();

            //if element is not Not Recorded, but element is not mapped then gloss over it
            if (!pn.Equals("1") && string.IsNullOrEmpty(dr["NEMSIS3"].ToString()))
            {
                continue;
            }

            string examValueNemsis3 = dr["NEMSIS3"].ToString();
            string examValueId = dr["EXAM_VALUE_ID"].ToString();
            string whereExamValues = "ID = " + examValueId;
            string examValueCode = GetNemsisCodeBasedOnNemsisCodeVersion(examValueNemsis3, "TB_NEMSIS3_EXAM_VALUES", whereExamValues);
            // A code lookup that returns "-1" means the value has no code for this version, so the
            // row is skipped.
            if (examValueCode.Equals("-1"))
            {
                continue;
            }

            switch (dr["NEMSIS3_ELEMENT"].ToString())
            {
                //4
                case "4":
                    eExamEExamAssessmentGroupEExam04 skin = new eExamEExamAssessmentGroupEExam04();
                    if (pn.Equals("1")) skin.PN = "8801005";
                    skin.Value = (SkinAssessment)EnumParse(typeof(SkinAssessment), "Item" + examValueCode, true);
                    skins.Add(skin);
                    break;

                //5
                case "5":
                    eExamEExamAssessmentGroupEExam05 head = new eExamEExamAssessmentGroupEExam05();
                    if (pn.Equals("1")) head.PN = "8801005";
                    head.Value = (HeadAssessment)EnumParse(typeof(HeadAssessment), "Item" + examValueCode, true);
                    heads.Add(head);
                    break;

                //6
                case "6":
                    eExamEExamAssessmentGroupEExam06 face = new eExamEExamAssessmentGroupEExam06();
                    if (pn.Equals("1")) face.PN = "8801005";
                    face.Value = (FaceAssessment)EnumParse(typeof(FaceAssessment), "Item" + examValueCode, true);
                    faces.Add(face);
                    break;

                //7
                case "7":
                    eExamEExamAssessmentGroupEExam07 neck = new eExamEExamAssessmentGroupEExam07();
                    if (pn.Equals("1")) neck.PN = "8801005";
                    neck.Value = (NeckAssessment)EnumParse(typeof(NeckAssessment), "Item" + examValueCode, true);
                    necks.Add(neck);
                    break;

#if !NEMSIS350
                //8
                case "8":
                    eExamEExamAssessmentGroupEExam08 chestLung = new eExamEExamAssessmentGroupEExam08();
                    if (pn.Equals("1")) chestLung.PN = "8801005";
                    chestLung.Value = (ChestLungsAssessment)EnumParse(typeof(ChestLungsAssessment), "Item" + examValueCode, true);
                    chestLungs.Add(chestLung);
                    break;

#endif
                //9
                case "9":
                    eExamEExamAssessmentGroupEExam09 heart = new eExamEExamAssessmentGroupEExam09();
                    if (pn.Equals("1")) heart.PN = "8801005";
                    heart.Value = (HeartAssessment)EnumParse(typeof(HeartAssessment), "Item" + examValueCode, true);
                    hearts.Add(heart);
                    break;

                //11
                case "11":
                    AddToExamDictionary(abdomenDict, dr, examValueCode);
                    break;

                //12
                case "12":
                    eExamEExamAssessmentGroupEExam12 gu = new eExamEExamAssessmentGroupEExam12();
                    if (pn.Equals("1")) gu.PN = "8801005";
                    gu.Value = (GUAssessment)EnumParse(typeof(GUAssessment), "Item" + examValueCode, true);
                    gus.Add(gu);
                    break;

                //14
                case "14":
                    AddToExamDictionary(backDict, dr, examValueCode);
                    break;

                //16
                case "16":
                    AddToExamDictionary(extremityDict, dr, examValueCode);
                    break;

                //18
                case "18":
                    AddToExamDictionary(eyeDict, dr, examValueCode);
                    break;

                //19
                case "19":
                    eExamEExamAssessmentGroupEExam19 mental = new eExamEExamAssessmentGroupEExam19();
                    if (pn.Equals("1")) mental.PN = "8801005";
                    mental.Value = (MentalStatusAssessment)EnumParse(typeof(MentalStatusAssessment), "Item" + examValueCode, true);
                    mentalStatus.Add(mental);
                    break;

                //20
                case "20":
                    eExamEExamAssessmentGroupEExam20 n = new eExamEExamAssessmentGroupEExam20();
                    if (pn.Equals("1")) n.PN = "8801005";
                    n.Value = (NeurologicalAssessment)EnumParse(typeof(NeurologicalAssessment), "Item" + examValueCode, true);
                    // For SC only, the correlation id comes from the eExam.20 row. When there are
                    // several, the last non-blank result is the one that lands on the group.
                    if(nemsisDataSet.Equals("SC"))
                        correlation = CorrelationCheck("eExam.20", null, dr["ORIGINAL_VALUE"].ToString());

                    neuro.Add(n);
                    break;

                //23 
                case "23":
                    AddToExamDictionary(lungDict, dr, examValueCode);
                    break;

                //25 
                case "25":
                    AddToExamDictionary(chestDict, dr, examValueCode);
                    break;
            }
        }

        assessmentGroup.eExam04 = skins.ToArray();
        assessmentGroup.eExam05 = heads.ToArray();
        assessmentGroup.eExam06 = faces.ToArray();
        assessmentGroup.eExam07 = necks.ToArray();

#if !NEMSIS350
        // Direct eExam.08 rows take priority. The values from elements 23 and 25 are only used
        // when no eExam.08 row came through, and in that case lung values come before chest
        // values.
        if (chestLungs.Count > 0)
            assessmentGroup.eExam08 = chestLungs.ToArray();
        else
        {
            if (lungDict.Count > 0)
                chestLungs.AddRange(GetEExam08FromEExamLungOrChestGroupDictionary(lungDict));
            if (chestDict.Count > 0)
                chestLungs.AddRange(GetEExam08FromEExamLungOrChestGroupDictionary(chestDict));
            assessmentGroup.eExam08 = chestLungs.ToArray();
        }
#endif
        assessmentGroup.eExam09 = hearts.ToArray();
        assessmentGroup.eExamAbdomenGroup = ConvertDictionaryToAbdomenArray(abdomenDict);
        assessmentGroup.eExam12 = gus.ToArray();
        assessmentGroup.eExamSpineGroup = ConvertDictionaryToSpineArray(backDict);
        assessmentGroup.eExamExtremityGroup = ConvertDictionaryToExtremityArray(extremityDict);
        assessmentGroup.eExamEyeGroup = ConvertDictionaryToEyeArray(eyeDict);
#if NEMSIS350
        // 3.5.0 has no eExam.08: lung findings (element 23) and chest findings (element 25) go to
        // their own groups, by location like the eye group.
        assessmentGroup.eExamLungGroup = ConvertDictionaryToLungArray(lungDict);
        assessmentGroup.eExamChestGroup = ConvertDictionaryToChestArray(chestDict);
#endif
        assessmentGroup.eExam19 = mentalStatus.ToArray();
        assessmentGroup.eExam20 = neuro.ToArray();
        if (!string.IsNullOrEmpty(correlation))
            assessmentGroup.CorrelationID = correlation;

        return assessmentGroup;
    }

    public void AddToExamDictionary(ExamDictionary dict, DataRow dr, String examValue)
    {
        string nemsis3Specific = dr["NEMSIS3_SPECIFIC"].ToString();
        string locationId = dr["LOCATION_ID"].ToString();
        string whereClauseLocation = "ID = " + locationId;
        string locationCode = GetNemsisCodeBasedOnNemsisCodeVersion(nemsis3Specific, "TB_NEMSIS3_EXAM_LOCATION", whereClauseLocation);
        // An empty location code becomes GENERALIZED. The converters then send that group without
        // a location element.
        if (string.IsNullOrEmpty(locationCode))
            locationCode = GENERALIZED;

        var values = examValue.Split(new char[] { ',' });
        foreach (string value in values)
        {
            // Each comma-separated code becomes its own entry under the same location, and a "!"
            // prefix is added when the row's PN is "1". For example, "3, 7" with PN 1 gives "!3"
            // and "!7".
            if (dr["PN"].ToString().Equals("1"))
                dict.Add(locationCode, "!" + value.Trim());
            else
                dict.Add(locationCode, value.Trim());
        }
    }


    public eExamEExamAssessmentGroupEExamEyeGroup[] ConvertDictionaryToEyeArray(ExamDictionary dict)
    {
        var eyeElements = new List<eExamEExamAssessmentGroupEExamEyeGroup>();

        foreach (string locationKey in dict.Keys)
        {
            eExamEExamAssessmentGroupEExamEyeGroup eyeGroup = new eExamEExamAssessmentGroupEExamEyeGroup();

            // Eye groups under GENERALIZED have no eExam.17, but their findings are still emitted.
            if (!locationKey.Equals(GENERALIZED))
            {
                eyeGroup.eExam17 = (EyesAssessmentLocation)EnumParse(typeof(EyesAssessmentLocation), "Item" + locationKey, true);

                eyeGroup.eExam17Specified = true;
            }
            else
                eyeGroup.eExam17Specified = false;

            var values = new List<eExamEExamAssessmentGroupEExamEyeGroupEExam18>();
            foreach (var value in dict[locationKey])
            {
                eExamEExamAssessmentGroupEExamEyeGroupEExam18 ass = new eExamEExamAssessmentGroupEExamEyeGroupEExam18();
                // A leading "!" is the marker AddToExamDictionary puts on findings whose PN is 1.
                // It is stripped before parsing and turned into the 8801005 pertinent negative.
                if (value.Substring(0, 1).Equals("!"))
                {
                    ass.PN = "8801005";
                    ass.Value = (EyesAssessment)EnumParse(typeof(EyesAssessment), "Item" + value.Substring(1), true);
                }
                else
                    ass.Value = (EyesAssessment)EnumParse(typeof(EyesAssessment), "Item" + value, true);
                values.Add(ass);
            }

            eyeGroup.eExam18 = values.ToArray();

            eyeElements.Add(eyeGroup);
        }

        return eyeElements.ToArray();
    }

    public eExamEExamAssessmentGroupEExamExtremityGroup[] ConvertDictionaryToExtremityArray(ExamDictionary dict)
    {
        var extElements = new List<eExamEExamAssessmentGroupEExamExtremityGroup>();

        foreach (string locationKey in dict.Keys)
        {
            eExamEExamAssessmentGroupEExamExtremityGroup extGroup = new eExamEExamAssessmentGroupEExamExtremityGroup();

            if (locationKey.Equals(GENERALIZED))
            {
                extGroup.eExam15Specified = false;
            }
            else if (!string.IsNullOrEmpty(locationKey))
            {
                // A location code of "-1" leaves out the whole extremity group, findings included.
                if (locationKey.Equals("-1"))
                {
                    continue;
                }

                ExtremityAssessmentLocation assessmentLocation = (ExtremityAssessmentLocation)EnumParse(typeof(ExtremityAssessmentLocation), "Item" + locationKey, true);
                // A parse that returns 0 is taken to be a code the enum does not know. A warning
                // is logged and the location is left unspecified.
                if(assessmentLocation != 0)
                {
                    extGroup.eExam15 = assessmentLocation;
                    extGroup.eExam15Specified = true;
                }
                else
                {//value could be a NEMSIS3.5 value and NEMSIS3.3.4 ChartsDB is not loaded with correct values causing invalid parsing
                    db.LogWarning("Item" + locationKey + " is not a valid value for " + typeof(ExtremityAssessmentLocation).Name + " because it is a NEMSIS 3.5 value ");
                    extGroup.eExam15Specified = false;
                }
            }
            else
            {
                extGroup.eExam15Specified = false;
            }

            // Findings are only attached when the location parsed or the group is generalized. An
            // empty key or an unparsed location still adds a group, but with no eExam.16 values.
            if (extGroup.eExam15Specified || locationKey.Equals(GENERALIZED))
            {
                var values = new List<eExamEExamAssessmentGroupEExamExtremityGroupEExam16>();
                foreach (var value in dict[locationKey])
                {
                    eExamEExamAssessmentGroupEExamExtremityGroupEExam16 ass = new eExamEExamAssessmentGroupEExamExtremityGroupEExam16();
                    if (value.Substring(0, 1).Equals("!"))
                    {
                        ass.PN = "8801005";
                        ass.Value = (ExtremitiesAssessment)EnumParse(typeof(ExtremitiesAssessment), "Item" + value.Substring(1), true);
                    }
                    else
                        ass.Value = (ExtremitiesAssessment)EnumParse(typeof(ExtremitiesAssessment), "Item" + value, true);
                    values.Add(ass);
                }

                extGroup.eExam16 = values.ToArray();
            }

            extElements.Add(extGroup);
        }

        return extElements.ToArray();
    }

    public eExamEExamAssessmentGroupEExamSpineGroup[] ConvertDictionaryToSpineArray(ExamDictionary dict)
    {
        var spineElements = new List<eExamEExamAssessmentGroupEExamSpineGroup>();

        foreach (string locationKey in dict.Keys)
        {
            eExamEExamAssessmentGroupEExamSpineGroup spineGroup = new eExamEExamAssessmentGroupEExamSpineGroup();

            // Spine groups under GENERALIZED have no eExam.13, but their findings are still emitted.
            if (!locationKey.Equals(GENERALIZED))
            {
                spineGroup.eExam13 = (BackAndSpineAssessmentLocation)EnumParse(typeof(BackAndSpineAssessmentLocation), "Item" + locationKey, true);
                spineGroup.eExam13Specified = true;
            }

            var values = new List<eExamEExamAssessmentGroupEExamSpineGroupEExam14>();
            foreach (var value in dict[locationKey])
            {
                eExamEExamAssessmentGroupEExamSpineGroupEExam14 ass = new eExamEExamAssessmentGroupEExamSpineGroupEExam14();
                if (value.Substring(0, 1).Equals("!"))
                {
                    ass.PN = "8801005";
                    ass.Value = (BackAndSpineAssessment)EnumParse(typeof(BackAndSpineAssessment), "Item" + value.Substring(1), true);
                }
                else
                    ass.Value = (BackAndSpineAssessment)EnumParse(typeof(BackAndSpineAssessment), "Item" + value, true);
                values.Add(ass);
            }

            spineGroup.eExam14 = values.ToArray();

            spineElements.Add(spineGroup);
        }

        return spineElements.ToArray();
    }

    public eExamEExamAssessmentGroupEExamAbdomenGroup[] ConvertDictionaryToAbdomenArray(ExamDictionary dict)
    {
        var abdomenElements = new List<eExamEExamAssessmentGroupEExamAbdomenGroup>();

        foreach (string locationKey in dict.Keys)
        {
            eExamEExamAssessmentGroupEExamAbdomenGroup abdomenGroup = new eExamEExamAssessmentGroupEExamAbdomenGroup();

            // Abdomen groups under GENERALIZED have no eExam.10, but their findings are still emitted.
            if (!locationKey.Equals(GENERALIZED))
            {
                abdomenGroup.eExam10 = (AbdominalExamFindingLocation)EnumParse(typeof(AbdominalExamFindingLocation), "Item" + locationKey, true);
                abdomenGroup.eExam10Specified = true;
            }

            var values = new List<eExamEExamAssessmentGroupEExamAbdomenGroupEExam11>();
            foreach (var value in dict[locationKey])
            {
                eExamEExamAssessmentGroupEExamAbdomenGroupEExam11 ass = new eExamEExamAssessmentGroupEExamAbdomenGroupEExam11();
                if (value.Substring(0, 1).Equals("!"))
                {
                    ass.PN = "8801005";
                    ass.Value = (AbdomenAssessment)EnumParse(typeof(AbdomenAssessment), "Item" + value.Substring(1), true);
                }
                else
                    ass.Value = (AbdomenAssessment)EnumParse(typeof(AbdomenAssessment), "Item" + value, true);
                values.Add(ass);
            }

            abdomenGroup.eExam11 = values.ToArray();

            abdomenElements.Add(abdomenGroup);
        }

        return abdomenElements.ToArray();
    }


#if NEMSIS350
    public eExamEExamAssessmentGroupEExamLungGroup[] ConvertDictionaryToLungArray(ExamDictionary dict)
#else
    public eExamEExamAssessmentGroupEExam08[] GetEExam08FromEExamLungOrChestGroupDictionary(ExamDictionary dict)
#endif
    {
#if NEMSIS350
        var lungElements = new List<eExamEExamAssessmentGroupEExamLungGroup>();
#else
        var eE08s = new List<eExamEExamAssessmentGroupEExam08>();
#endif

        foreach (string locationKey in dict.Keys)
        {
#if NEMSIS350
            eExamEExamAssessmentGroupEExamLungGroup lungGroup = new eExamEExamAssessmentGroupEExamLungGroup();

            if (!locationKey.Equals(GENERALIZED))
            {
                lungGroup.eExam22 = (LungAssessmentLocation)EnumParse(typeof(LungAssessmentLocation), "Item" + locationKey, true);
                lungGroup.eExam22Specified = true;
            }

            var values = new List<eExamEExamAssessmentGroupEExamLungGroupEExam23>();
#endif
            foreach (var value in dict[locationKey])
            {
#if NEMSIS350
                eExamEExamAssessmentGroupEExamLungGroupEExam23 ass = new eExamEExamAssessmentGroupEExamLungGroupEExam23();
#else
                eExamEExamAssessmentGroupEExam08 e08 = new eExamEExamAssessmentGroupEExam08();
#endif
                if (value.Substring(0, 1).Equals("!"))
                {
#if NEMSIS350
                    ass.PN = "8801005";
                    ass.Value = (LungAssessment)EnumParse(typeof(LungAssessment), "Item" + value.Substring(1), true);
#else
                    e08.PN = "8801005";
                    e08.Value = (ChestLungsAssessment)EnumParse(typeof(ChestLungsAssessment), "Item" + value.Substring(1), true);
#endif
                }
                else
#if NEMSIS350
                    ass.Value = (LungAssessment)EnumParse(typeof(LungAssessment), "Item" + value, true);
                values.Add(ass);
#else
                    e08.Value = (ChestLungsAssessment)EnumParse(typeof(ChestLungsAssessment), "Item" + value, true);

                // Lung and chest dictionaries can both hold the same finding, possibly under
                // several locations. The location is dropped here, so only a distinct Value and PN
                // pair is added once.
                if (eE08s.Find(item => item.Value == e08.Value && item.PN == e08.PN) == null)
                    eE08s.Add(e08);
            }
#endif
        }

#if NEMSIS350
            lungGroup.eExam23 = values.ToArray();
            lungElements.Add(lungGroup);
        }

        return lungElements.ToArray();
    }

    public eExamEExamAssessmentGroupEExamChestGroup[] ConvertDictionaryToChestArray(ExamDictionary dict)
    {
        var chestElements = new List<eExamEExamAssessmentGroupEExamChestGroup>();

        foreach (string locationKey in dict.Keys)
        {
            eExamEExamAssessmentGroupEExamChestGroup chestGroup = new eExamEExamAssessmentGroupEExamChestGroup();

            if (!locationKey.Equals(GENERALIZED))
            {
                chestGroup.eExam24 = (ChestAssessmentLocation)EnumParse(typeof(ChestAssessmentLocation), "Item" + locationKey, true);
                chestGroup.eExam24Specified = true;
            }

            var values = new List<eExamEExamAssessmentGroupEExamChestGroupEExam25>();
            foreach (var value in dict[locationKey])
            {
                eExamEExamAssessmentGroupEExamChestGroupEExam25 ass = new eExamEExamAssessmentGroupEExamChestGroupEExam25();
                if (value.Substring(0, 1).Equals("!"))
                {
                    ass.PN = "8801005";
                    ass.Value = (ChestAssessment)EnumParse(typeof(ChestAssessment), "Item" + value.Substring(1), true);
                }
                else
                    ass.Value = (ChestAssessment)EnumParse(typeof(ChestAssessment), "Item" + value, true);
                values.Add(ass);
            }

            chestGroup.eExam25 = values.ToArray();
            chestElements.Add(chestGroup);
        }

        return chestElements.ToArray();
#else
        return eE08s.ToArray();
#endif
    }

    private bool CheckIfAssessmentSelected(eExamEExamAssessmentGroup assessGrp)
    {
        /*
         * Most eExamAssessmentGroup properties are arrays that may have a
         * length of 0, so we check the length of each property. If a single
         * property has a length greater than zero, then true is returned,
         * otherwise false will be returned.
         */

        PropertyInfo[] props = assessGrp.GetType()
                                    .GetProperties(
                                        BindingFlags.Instance |
                                        BindingFlags.NonPublic |
                                        BindingFlags.Public
                                    );

        foreach (PropertyInfo prop in props)
        {
            // Skips string properties and the exam time, so a group that carries only eExam.03
            // counts as empty and is dropped by the caller.
            if (prop.PropertyType == typeof(string) || prop.Name.Equals("eExam03", StringComparison.OrdinalIgnoreCase))
            {
                continue;
            }

            string propName = prop.Name;
            object propValue = prop.GetValue(assessGrp);

            // Reads the property's value without a null check, so every non-string property other
            // than eExam03 has to be set before this runs; Assessment always assigns the arrays it
            // builds.
            List<PropertyInfo> childProps = new List<PropertyInfo>(propValue.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public));

            // Only array-valued properties have a Length; any other type is ignored, so only at
            // least one non-empty array makes the group count as selected.
            if (childProps.Exists(childProp => childProp.Name == "Length"))
            {
                PropertyInfo child = childProps.Single(childProp => childProp.Name == "Length");

                int length;
                if (int.TryParse(child.GetValue(propValue).ToString(), out length))
                    if (length > 0) return true;
            }
        }

        return false;
    }
}
