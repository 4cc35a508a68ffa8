using nemsis3;
#if NEMSIS34
// The 3.4 assembly links this file too: its schema classes stand in namespace nemsis34ems.
using nemsis334ems = nemsis34ems;
using nemsis34ems;
#elif NEMSIS350
// The 3.5.0 assembly links this file too: its schema classes stand in namespace nemsis350ems.
using nemsis334ems = nemsis350ems;
using nemsis350ems;
#else
using nemsis334ems;
#endif
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Xml.Linq;

static class StateSpecific
{
    /// <summary>
    /// Returns a single outcome group whose allowed values come from "v_pr_outcomes_nemsis3", one
    /// entry per row in row order. An empty table yields an empty value list. If the DataSet lacks
    /// that table, Tables[...] returns null and the loop throws.
    /// </summary>
    public static nemsis334ems.eCustomConfigurationECustomConfigurationCustomGroup[] BILLCUSTOM(DataSet customCodeTables)
    {
        List<eCustomConfigurationECustomConfigurationCustomGroup> codeTableElements = new List<eCustomConfigurationECustomConfigurationCustomGroup>();

        //Outcome
        var outcomeElement = new eCustomConfigurationECustomConfigurationCustomGroup();
        outcomeElement.CustomElementID = "evteZaOutcome";
        outcomeElement.eCustomConfiguration01 = new eCustomConfigurationECustomConfigurationCustomGroupECustomConfiguration01 { Value = "evteZa Outcome / Disposition Name" };
        outcomeElement.eCustomConfiguration02 = "As named by evteZa or the evteZa Customer";
        outcomeElement.eCustomConfiguration03 = CustomDataType.Item5;
        outcomeElement.eCustomConfiguration04 = YesNoValues.Item1;
        outcomeElement.eCustomConfiguration05 = ElementUsage.Item3;
        List<eCustomConfigurationECustomConfigurationCustomGroupECustomConfiguration06> nenArrestAttributes = new List<eCustomConfigurationECustomConfigurationCustomGroupECustomConfiguration06>();
        foreach (DataRow dr in customCodeTables.Tables["v_pr_outcomes_nemsis3"].Rows) {
            var newAttributes = new eCustomConfigurationECustomConfigurationCustomGroupECustomConfiguration06();
            // The table needs the columns nemsis3_dispo_name, name and nemsis3; DBNull cells
            // become empty strings through ToString.
            newAttributes.customValueDescription = dr["nemsis3_dispo_name"].ToString();
            newAttributes.Value = dr["name"].ToString();
            newAttributes.nemsisCode = dr["nemsis3"].ToString();
            nenArrestAttributes.Add(newAttributes);
        }
        outcomeElement.eCustomConfiguration06 = nenArrestAttributes.ToArray();
        codeTableElements.Add(outcomeElement);

        return codeTableElements.ToArray();
    }

    /// <summary>
    /// Emits a result only for entries whose value parses as a boolean. "DATASET" and unparseable
    /// values are dropped without error, and no correlation ID is set.
    /// </summary>
    public static List<eCustomResultsECustomResultsResultsGroup> EMSPICBooleanValues(Dictionary<string, string> dict)
    {
        List<eCustomResultsECustomResultsResultsGroup> returnSet = new List<eCustomResultsECustomResultsResultsGroup>();
        foreach (string key in dict.Keys)
        {
            eCustomResultsECustomResultsResultsGroup ECustomResultsECustomResultsResultsGroup = new eCustomResultsECustomResultsResultsGroup();
            eCustomResultsECustomResultsResultsGroupECustomResults01 eCustomResult01 = new eCustomResultsECustomResultsResultsGroupECustomResults01();

            bool theBool;
            // bool.TryParse ignores case and surrounding whitespace, so " TRUE " counts but "1" or
            // "yes" does not.
            if (!key.Equals("DATASET") && bool.TryParse(dict[key], out theBool))
            {
                if (theBool)
                {
                    eCustomResult01.Value = "9923003";//Set Yes
                }
                else
                {
                    // These are the same No and Yes codes that EMSPIC lists for its yes/no
                    // questions.
                    eCustomResult01.Value = "9923001";
                }                
                ECustomResultsECustomResultsResultsGroup.eCustomResults01 = new eCustomResultsECustomResultsResultsGroupECustomResults01[] { eCustomResult01 };
                // The dictionary key is written unchanged as the element ID.
                ECustomResultsECustomResultsResultsGroup.eCustomResults02 = key;
                returnSet.Add(ECustomResultsECustomResultsResultsGroup);
            }
        }

        return returnSet;
    }

    /// <summary>
    /// Wraps exactly one value under the given element and correlation IDs; nothing is checked.
    /// </summary>
    public static eCustomResultsECustomResultsResultsGroup ETCustomValue(string value, string results02, string correlationID)
    {
        var seizuresGroup = new eCustomResultsECustomResultsResultsGroup();
        var seizuresResults = new List<eCustomResultsECustomResultsResultsGroupECustomResults01>();

        //Add Is Seizure Value
        var seizureIsItem = new eCustomResultsECustomResultsResultsGroupECustomResults01();
        seizureIsItem.Value = value;
        seizuresResults.Add(seizureIsItem);
        seizuresGroup.eCustomResults01 = seizuresResults.ToArray();
        seizuresGroup.eCustomResults02 = results02;
        seizuresGroup.eCustomResults03 = correlationID;

        return seizuresGroup;
    }


    /// <summary>
    /// Exactly one of the three inputs is written. A pertinent negative takes precedence over a
    /// null value, which takes precedence over the score, so the score is ignored whenever either
    /// of the other two is non-blank.
    /// </summary>
    public static eCustomResultsECustomResultsResultsGroup StrokeScaleScore(string score, string correlationID, string pertNeg, string nullValue)
    {
        var strokeScores = new eCustomResultsECustomResultsResultsGroup();
        var strokeScoreResults = new List<eCustomResultsECustomResultsResultsGroupECustomResults01>();

        //Add IT Stroke Scale Score
        var strokeScoreItem = new eCustomResultsECustomResultsResultsGroupECustomResults01();
        if (!String.IsNullOrWhiteSpace(pertNeg))
        {
            // Enum.Parse ignores case but throws ArgumentException for a name that is not an enum
            // member. It does not limit input to the values StrokeScaleIT055 declares.
            strokeScoreItem.PN = (PN)Enum.Parse(typeof(PN), pertNeg, true);
            // XmlSerializer writes an optional value-type member only when its Specified flag is
            // true.
            strokeScoreItem.PNSpecified = true;
        }
        else if (!String.IsNullOrWhiteSpace(nullValue))
        {
            strokeScoreItem.NV = (NV)Enum.Parse(typeof(NV), nullValue, true);
            strokeScoreItem.NVSpecified = true;
        }
        else
        {
            strokeScoreItem.Value = score;
        }
        strokeScoreResults.Add(strokeScoreItem);
        strokeScores.eCustomResults01 = strokeScoreResults.ToArray();
        // This element ID has to match the one StrokeScaleIT055 configures.
        strokeScores.eCustomResults02 = "itVitals.055";
        strokeScores.eCustomResults03 = correlationID;

        return strokeScores;
    }

    /// <summary>
    /// Writes one entry per score, in array order, under the itVitals.055 element. An empty array
    /// gives an empty entry list, and a null array throws.
    /// </summary>
    public static eCustomResultsECustomResultsResultsGroup RaceStrokeScores(string[] scores, string correlationID)
    {
        var raceScores = new eCustomResultsECustomResultsResultsGroup();
        var results = new List<eCustomResultsECustomResultsResultsGroupECustomResults01>();

        foreach (var score in scores) {   
            var scoreItem = new eCustomResultsECustomResultsResultsGroupECustomResults01();
            scoreItem.Value = score;
            results.Add(scoreItem);
        }
        raceScores.eCustomResults01 = results.ToArray();
        raceScores.eCustomResults02 = "itVitals.055";
        raceScores.eCustomResults03 = correlationID;

        return raceScores;
    }

    /// <summary>
    /// Same shape as RaceStrokeScores, but with a caller-chosen element ID.
    /// </summary>
    public static eCustomResultsECustomResultsResultsGroup AddCustomResult(string[] values, string customElementName, string correlationID)
    {
        var aGroup = new eCustomResultsECustomResultsResultsGroup();
        var results = new List<eCustomResultsECustomResultsResultsGroupECustomResults01>();

        foreach (var value in values)
        {
            var scoreItem = new eCustomResultsECustomResultsResultsGroupECustomResults01();
            scoreItem.Value = value;
            results.Add(scoreItem);
        }
        aGroup.eCustomResults01 = results.ToArray();
        aGroup.eCustomResults02 = customElementName;
        aGroup.eCustomResults03 = correlationID;

        return aGroup;
    }

    /// <summary>
    /// Reads five fields from the row by local name, so namespaces do not matter, and takes the
    /// first match in document order. All five must exist, even when returning early, because
    /// .Value on a missing element throws NullReferenceException.
    /// </summary>
    public static eCustomResultsECustomResultsResultsGroup CrewLevelOverride(XDocument crewLevelRow, int prid, string crewID, out string correlationID) {
        var customID = crewLevelRow.Descendants().Where(p => p.Name.LocalName == "CUSTOMID").FirstOrDefault().Value;
        var customElementName = crewLevelRow.Descendants().Where(p => p.Name.LocalName == "CUSTOMELEMENT").FirstOrDefault().Value;
        var customValueText = crewLevelRow.Descendants().Where(p => p.Name.LocalName == "CUSTOMVALUETEXT").FirstOrDefault().Value;
        var customResultText = crewLevelRow.Descendants().Where(p => p.Name.LocalName == "CUSTOMRESULTTEXT").FirstOrDefault().Value;
        var returnCorrelationID = crewLevelRow.Descendants().Where(p => p.Name.LocalName == "CORRELATIONID").FirstOrDefault().Value;

        //Preexisting answer
        if (!String.IsNullOrWhiteSpace(returnCorrelationID))
        {
            // When CORRELATIONID is non-blank, the method returns null and only hands back that
            // ID, so callers must not add the returned group.
            correlationID = returnCorrelationID;
            return null;
        }

        var aGroup = new eCustomResultsECustomResultsResultsGroup();
        var results = new List<eCustomResultsECustomResultsResultsGroupECustomResults01>();

        var result = new eCustomResultsECustomResultsResultsGroupECustomResults01();
        // Result text wins over value text when it is non-blank.
        if (!String.IsNullOrWhiteSpace(customResultText))
        {
            result.Value = customResultText;
        }
        else
        {
            result.Value = customValueText;
        }
        results.Add(result);
        aGroup.eCustomResults01 = results.ToArray();
        aGroup.eCustomResults02 = customElementName;
        // For prid 42, CUSTOMID "7" and crewID "C1", this gives "ref_42_7_C1".
        correlationID = String.Format("ref_{0}_{1}_{2}", prid, customID, crewID);
        aGroup.eCustomResults03 = correlationID;

        return aGroup;
    }

    /// <summary>
    /// No correlation ID is set. The element ID is read from MICHIGAN_MCA at call time, and that is
    /// a writable static field.
    /// </summary>
    public static eCustomResultsECustomResultsResultsGroup MichiganMCA(string locationCode)
    {
        var aGroup = new eCustomResultsECustomResultsResultsGroup();
        var results = new List<eCustomResultsECustomResultsResultsGroupECustomResults01>();

        var aResult = new eCustomResultsECustomResultsResultsGroupECustomResults01();
        aResult.Value = locationCode;
        results.Add(aResult);
        aGroup.eCustomResults01 = results.ToArray();
        aGroup.eCustomResults02 = MICHIGAN_MCA;

        return aGroup;
    }

    /// <summary>
    /// Declares the element that StrokeScaleScore and RaceStrokeScores write to, with the NV and PN
    /// values it lists.
    /// </summary>
    public static nemsis334ems.eCustomConfigurationECustomConfigurationCustomGroup StrokeScaleIT055(string dataset)
    {
        var aGroup = new eCustomConfigurationECustomConfigurationCustomGroup();
        aGroup.CustomElementID = "itVitals.055";        
        aGroup.eCustomConfiguration01 = new eCustomConfigurationECustomConfigurationCustomGroupECustomConfiguration01 { Value = "Stroke Scale Score Value" };
        aGroup.eCustomConfiguration02 = "The total numeric score for a stroke scale assessment";
        aGroup.eCustomConfiguration03 = CustomDataType.Item3;
        aGroup.eCustomConfiguration04 = YesNoValues.Item2;
        aGroup.eCustomConfiguration05 = ElementUsage.Item4;
        aGroup.eCustomConfiguration07 = new NV[] { nemsis334ems.NV.Item1, nemsis334ems.NV.Item2 };
        aGroup.eCustomConfiguration08 = new PN[] { nemsis334ems.PN.Item9, nemsis334ems.PN.Item11 };

        return aGroup;
    }

    /// <summary>
    /// Configures four yes/no questions, always in the same order, and adds scRACEstroke only for
    /// dataset "SC".
    /// </summary>
    public static nemsis334ems.eCustomConfigurationECustomConfigurationCustomGroup[] EMSPIC(string dataset)
    {
        List<eCustomConfigurationECustomConfigurationCustomGroup> customConfigGroupList = new List<eCustomConfigurationECustomConfigurationCustomGroup>();

        var newPCR = new eCustomConfigurationECustomConfigurationCustomGroup();
        newPCR.CustomElementID = "isNewPCR";
        newPCR.eCustomConfiguration01 = new eCustomConfigurationECustomConfigurationCustomGroupECustomConfiguration01 { Value = "Is this a new PCR" };
        newPCR.eCustomConfiguration02 = "Associated with the Patient Care Report";
        newPCR.eCustomConfiguration03 = CustomDataType.Item5;
        newPCR.eCustomConfiguration04 = YesNoValues.Item1;
        newPCR.eCustomConfiguration05 = ElementUsage.Item1;

        List<eCustomConfigurationECustomConfigurationCustomGroupECustomConfiguration06> newPCR06List = new List<eCustomConfigurationECustomConfigurationCustomGroupECustomConfiguration06>();

        // Every question lists No before Yes, using the codes EMSPICBooleanValues emits.
        var newPCRNo06V = new eCustomConfigurationECustomConfigurationCustomGroupECustomConfiguration06();
        newPCRNo06V.customValueDescription = "No";
        newPCRNo06V.Value = "9923001";
        newPCR06List.Add(newPCRNo06V);

        var newPCRYes06V = new eCustomConfigurationECustomConfigurationCustomGroupECustomConfiguration06();
        newPCRYes06V.customValueDescription = "Yes";
        newPCRYes06V.Value = "9923003";
        newPCR06List.Add(newPCRYes06V);
        newPCR.eCustomConfiguration06 = newPCR06List.ToArray();
        customConfigGroupList.Add(newPCR);


        var medsGiven = new eCustomConfigurationECustomConfigurationCustomGroup();
        medsGiven.CustomElementID = "medsGiven";
        medsGiven.eCustomConfiguration01 = new eCustomConfigurationECustomConfigurationCustomGroupECustomConfiguration01 { Value = "Were any Medications Given" };
        medsGiven.eCustomConfiguration02 = "Associated with the Patient Care Report";
        medsGiven.eCustomConfiguration03 = CustomDataType.Item5;
        medsGiven.eCustomConfiguration04 = YesNoValues.Item1;
        medsGiven.eCustomConfiguration05 = ElementUsage.Item1;

        List<eCustomConfigurationECustomConfigurationCustomGroupECustomConfiguration06> medsGiven06List = new List<eCustomConfigurationECustomConfigurationCustomGroupECustomConfiguration06>();

        var medsGivenNo06V = new eCustomConfigurationECustomConfigurationCustomGroupECustomConfiguration06();
        medsGivenNo06V.customValueDescription = "No";
        medsGivenNo06V.Value = "9923001";
        medsGiven06List.Add(medsGivenNo06V);

        var medsGivenYes06V = new eCustomConfigurationECustomConfigurationCustomGroupECustomConfiguration06();
        medsGivenYes06V.customValueDescription = "Yes";
        medsGivenYes06V.Value = "9923003";
        medsGiven06List.Add(medsGivenYes06V);
        medsGiven.eCustomConfiguration06 = medsGiven06List.ToArray();
        customConfigGroupList.Add(medsGiven);

        var procsDone = new eCustomConfigurationECustomConfigurationCustomGroup();
        procsDone.CustomElementID = "procsDone";
        procsDone.eCustomConfiguration01 = new eCustomConfigurationECustomConfigurationCustomGroupECustomConfiguration01 { Value = "Were any Procedures Performed" };
        procsDone.eCustomConfiguration02 = "Associated with the Patient Care Report";
        procsDone.eCustomConfiguration03 = CustomDataType.Item5;
        procsDone.eCustomConfiguration04 = YesNoValues.Item1;
        procsDone.eCustomConfiguration05 = ElementUsage.Item1;

        List<eCustomConfigurationECustomConfigurationCustomGroupECustomConfiguration06> procsDone06List = new List<eCustomConfigurationECustomConfigurationCustomGroupECustomConfiguration06>();

        var procsDoneNo06V = new eCustomConfigurationECustomConfigurationCustomGroupECustomConfiguration06();
        procsDoneNo06V.customValueDescription = "No";
        procsDoneNo06V.Value = "9923001";
        procsDone06List.Add(procsDoneNo06V);

        var procsDoneYes06V = new eCustomConfigurationECustomConfigurationCustomGroupECustomConfiguration06();
        procsDoneYes06V.customValueDescription = "Yes";
        procsDoneYes06V.Value = "9923003";
        procsDone06List.Add(procsDoneYes06V);
        procsDone.eCustomConfiguration06 = procsDone06List.ToArray();
        customConfigGroupList.Add(procsDone);

        var vitalsTaken = new eCustomConfigurationECustomConfigurationCustomGroup();
        vitalsTaken.CustomElementID = "vitalsTaken";
        vitalsTaken.eCustomConfiguration01 = new eCustomConfigurationECustomConfigurationCustomGroupECustomConfiguration01 { Value = "Were any Vital Signs Taken" };
        vitalsTaken.eCustomConfiguration02 = "Associated with the Patient Care Report";
        vitalsTaken.eCustomConfiguration03 = CustomDataType.Item5;
        vitalsTaken.eCustomConfiguration04 = YesNoValues.Item1;
        vitalsTaken.eCustomConfiguration05 = ElementUsage.Item1;

        List<eCustomConfigurationECustomConfigurationCustomGroupECustomConfiguration06> vitalsTaken06List = new List<eCustomConfigurationECustomConfigurationCustomGroupECustomConfiguration06>();

        var vitalsTakenNo06V = new eCustomConfigurationECustomConfigurationCustomGroupECustomConfiguration06();
        vitalsTakenNo06V.customValueDescription = "No";
        vitalsTakenNo06V.Value = "9923001";
        vitalsTaken06List.Add(vitalsTakenNo06V);

        var vitalsTakenYes06V = new eCustomConfigurationECustomConfigurationCustomGroupECustomConfiguration06();
        vitalsTakenYes06V.customValueDescription = "Yes";
        vitalsTakenYes06V.Value = "9923003";
        vitalsTaken06List.Add(vitalsTakenYes06V);
        vitalsTaken.eCustomConfiguration06 = vitalsTaken06List.ToArray();
        customConfigGroupList.Add(vitalsTaken);

        // String.Equals here is ordinal and case-sensitive, so "sc" does not match; a null dataset
        // throws NullReferenceException.
        if (dataset.Equals("SC")) {
            // This group declares no value list and no null or pertinent negative values.
            var raceStroke = new eCustomConfigurationECustomConfigurationCustomGroup();
            raceStroke.CustomElementID = "scRACEstroke";
            raceStroke.eCustomConfiguration01 = new eCustomConfigurationECustomConfigurationCustomGroupECustomConfiguration01 { Value = "SC RACE Stroke Scale Score" };
            raceStroke.eCustomConfiguration02 = "The total numeric score for a RACE stroke scale assessment.";
            raceStroke.eCustomConfiguration03 = CustomDataType.Item3;
            raceStroke.eCustomConfiguration04 = YesNoValues.Item2;
            raceStroke.eCustomConfiguration05 = ElementUsage.Item4;
            customConfigGroupList.Add(raceStroke);
        }

        return customConfigGroupList.ToArray();
    }

    public static string MICHIGAN_MCA = "itScene.026";
}
