/*
 * Copies custom-element configuration and result tables out of database DataSets and turns them
 * into nemsis334ems custom configuration groups and custom results groups, collected in two public
 * lists. LoadCustomConfig has to run before LoadResults and CustomConfigurationGroup, because both
 * read customConfig; Search, Exists and Values need LoadResults first. LoadResults walks result
 * rows by GROUP_CORRELATION, then splits each result's values by CORRELATIONID, appending one
 * results group per split to pcrCustomResultsGroup. AddValue and the AddAdditional methods append
 * to that same list, so its order follows the order of calls. Date text is reformatted by
 * TZString, which reads Database, NemsisDataSet and ServiceInfo.
 */
using nemsisbase;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

/// <summary>
/// Nothing here clears pcrCustomConfigurationGroup or pcrCustomResultsGroup, so running a builder
/// twice on one instance appends its groups a second time.
/// </summary>
public class CustomElements
{
    #region members
    /// <summary>
    /// Copies of PR_NEMSIS3_CUSTOM_RESULT and PR_NEMSIS3_CUSTOM_RESULT_VALUE; they stay null until
    /// LoadResults runs, and Search, Exists and Values call Select on them directly.
    /// </summary>
    private DataTable customResults, customResultsValues;
    /// <summary>
    /// Filled by LoadCustomConfig; the values, not-values and pertneg tables link to a config row
    /// through CUSTOM_CONFIG_ID = config ID.
    /// </summary>
    private DataTable customConfig, customConfigValues, customConfigNotValues, customConfigPertNeg;
    /// <summary>
    /// Holds tables added through LoadCustomCodeTables and is handed to StateSpecific.BILLCUSTOM
    /// when the dataset code is BILL.
    /// </summary>
    private DataSet customCodeTables;
    /// <summary>
    /// TZString reads its MSTZ_ID column (time zone id) and trueTimeOffset column (suffix appended
    /// to local times).
    /// </summary>
    private DataRow serviceInfo;
    private List<string> customElementIDList;
    /// <summary>
    /// Key passed to QueryDataSetMeta for the suppress_seconds and V3_USE_GMT settings in TZString.
    /// </summary>
    private string nemsisDataSet;

    private nemsisbase.IevteZaDB db;
    #endregion

    #region Constructor
    /// <summary>
    /// Only the lists and the empty code-table DataSet are created here; every config and result
    /// table stays null until its Load method runs.
    /// </summary>
    public CustomElements()
    {
        customElementIDList = new List<string>();
        pcrCustomConfigurationGroup = new List<nemsis334ems.eCustomConfigurationECustomConfigurationCustomGroup>();
        pcrCustomResultsGroup = new List<nemsis334ems.eCustomResultsECustomResultsResultsGroup>();
        customCodeTables = new DataSet("CustomCodeTables");
    }
    #endregion

    #region Properties
    public List<string> CustomElementIDList
    {
        get { return customElementIDList; }
    }

    public DataTable CustomResults
    {
        get { return customResults; }
    }

    public DataTable CustomResultsValues
    {
        get { return customResultsValues; }
    }

    public DataRow ServiceInfo
    {
        get { return serviceInfo; }
        set { serviceInfo = value; }
    }

    public string NemsisDataSet
    {
        get { return nemsisDataSet; }
        set { nemsisDataSet = value; }
    }

    public nemsisbase.IevteZaDB Database
    {
        get { return db; }
        set { db = value; }
    }
    #endregion

    #region CustomCodeTables
    /// <summary>
    /// DataSet.Tables.Add throws if a table with the same name is already in the set or the table
    /// already belongs to another DataSet.
    /// </summary>
    internal void LoadCustomCodeTables(DataTable dt)
    {
        customCodeTables.Tables.Add(dt);
    }
    #endregion

    /// <summary>
    /// Copy detaches these tables from the caller's DataSet. A missing table name makes the indexer
    /// return null, so the Copy call throws.
    /// </summary>
    public void LoadCustomConfig(DataSet configFromDB)
    {
        customConfig = configFromDB.Tables["TB_NEMSIS3_CUSTOM_CONFIG"].Copy();
        customConfigValues = configFromDB.Tables["TB_NEMSIS3_CUSTOM_VALUES"].Copy();
        customConfigNotValues = configFromDB.Tables["TB_NEMSIS3_CUSTOM_NOTVALUES"].Copy();
        customConfigPertNeg = configFromDB.Tables["TB_NEMSIS3_CUSTOM_PERTNEG"].Copy();
    }

    public void LoadResults(DataSet customDataSet)
    {
        customResults = customDataSet.Tables["PR_NEMSIS3_CUSTOM_RESULT"].Copy();
        customResultsValues = customDataSet.Tables["PR_NEMSIS3_CUSTOM_RESULT_VALUE"].Copy();

        if (customResults != null && customResults.Rows.Count > 0)
        {
            // The "null" sentinel goes first so that results without a GROUP_CORRELATION are
            // emitted before every correlated group; ToTable(true, ...) then adds each distinct
            // GROUP_CORRELATION once.
            List<string> correlationIDList = new List<string>();
            correlationIDList.Add("null");

            foreach (DataRow tmpDrValue in customResults.DefaultView.ToTable(true, new string[] { "GROUP_CORRELATION" }).Rows)
            {
                correlationIDList.Add(tmpDrValue["GROUP_CORRELATION"].ToString());
            }

            foreach (string tmpCorrelationID in correlationIDList)
            {
                DataRow[] resultRows;

                // Reset for each correlation group. Among results without ELEMENTNUMBER, the first
                // group built sets CorrelationID and every later one refers to it through
                // eCustomResults03. Example: group 17 with three value splits gives CorrelationID
                // "refid_17" on the first and eCustomResults03 "refid_17" on the other two.
                bool firstPass = false;

                if (tmpCorrelationID.Equals("null"))
                {
                    resultRows = customResults.Select("GROUP_CORRELATION is null");
                }
                else
                {
                    resultRows = customResults.Select("GROUP_CORRELATION = '" + tmpCorrelationID + "'");
                }

                foreach (DataRow resultRow in resultRows)
                {
                    string resultID = resultRow["ID"].ToString();

                    // Declared outside the per-correlation loop, so it keeps the last value it was
                    // given. A result without ELEMENTNUMBER leaves it empty, and its values are
                    // filtered by each group's own CORRELATIONID.
                    string TMPCorelationID = "";
                    // Rows are skipped with no output when the result has no value rows or its
                    // CUSTOM_CONFIG_ID matches no config row.
                    DataRow[] resultValueRow = customResultsValues.Select("RESULT_ID=" + resultID);
                    DataRow[] configValueRow = customConfig.Select("ID = " + resultRow["CUSTOM_CONFIG_ID"].ToString());

                    if (resultValueRow.Length > 0 && configValueRow.Length > 0)
                    {
                        // One results group per distinct CORRELATIONID among this result's values;
                        // values tagged a, a and b give two groups.
                        foreach (DataRow dr in resultValueRow.CopyToDataTable<DataRow>().DefaultView.ToTable(true, new string[] { "CORRELATIONID" }).Rows)
                        {
                            nemsis334ems.eCustomResultsECustomResultsResultsGroup tmpECustomResultsECustomResultsResultsGroup = new nemsis334ems.eCustomResultsECustomResultsResultsGroup();

                            // With ELEMENTNUMBER present, the value-level CORRELATIONID becomes
                            // eCustomResults03. Without it and with no group correlation, neither
                            // CorrelationID nor eCustomResults03 is set.
                            if (!string.IsNullOrEmpty(resultRow["ELEMENTNUMBER"].ToString()))
                            {
                                TMPCorelationID = dr["CORRELATIONID"].ToString();
                                tmpECustomResultsECustomResultsResultsGroup.eCustomResults03 = TMPCorelationID;
                            }
                            else if (!string.IsNullOrEmpty(tmpCorrelationID) && !tmpCorrelationID.Equals("null"))
                            {
                                if (firstPass)
                                {
                                    tmpECustomResultsECustomResultsResultsGroup.eCustomResults03 = "refid_" + tmpCorrelationID;
                                }
                                else if (!firstPass)
                                {
                                    tmpECustomResultsECustomResultsResultsGroup.CorrelationID = "refid_" + tmpCorrelationID;
                                    firstPass = true;
                                }
                            }

                            // An empty CORRELATIONID leaves the filter as RESULT_ID alone, so that
                            // group receives all of the result's values. With values tagged empty
                            // and b, the empty group gets both and the b group gets one.
                            string searchResult = "RESULT_ID = " + resultID;
                            if (!string.IsNullOrEmpty(dr["CORRELATIONID"].ToString())) { searchResult += " AND CORRELATIONID = '" + dr["CORRELATIONID"].ToString() + "'"; }

                            List<nemsis334ems.eCustomResultsECustomResultsResultsGroupECustomResults01> ecustValues = new List<nemsis334ems.eCustomResultsECustomResultsResultsGroupECustomResults01>();
                            foreach (DataRow resultRow2 in customResultsValues.Select(searchResult))
                            {
                                nemsis334ems.eCustomResultsECustomResultsResultsGroupECustomResults01 tmpECCRCRGECustomResults01 = new nemsis334ems.eCustomResultsECustomResultsResultsGroupECustomResults01();
                                // Each value carries exactly one of NV, PN or Value. NV column
                                // wins, then PN, then blank text becomes NV.Item7707003, and only
                                // then is the text used.
                                tmpECCRCRGECustomResults01.NVSpecified = false;
                                tmpECCRCRGECustomResults01.PNSpecified = false;

                                if (!string.IsNullOrEmpty(resultRow2["NV"].ToString()))
                                {
                                    // The code is prefixed with "Item" and matched ignoring case;
                                    // a code with no matching member makes Enum.Parse throw, and
                                    // nothing here catches it, so the whole load stops.
                                    tmpECCRCRGECustomResults01.NV = (nemsis334ems.NV)Enum.Parse(typeof(nemsis334ems.NV), "Item" + resultRow2["NV"].ToString(), true);
                                    tmpECCRCRGECustomResults01.NVSpecified = true;
                                }
                                else if (!string.IsNullOrEmpty(resultRow2["PN"].ToString()))
                                {
                                    tmpECCRCRGECustomResults01.PN = (nemsis334ems.PN)Enum.Parse(typeof(nemsis334ems.PN), "Item" + resultRow2["PN"].ToString(), true);
                                    tmpECCRCRGECustomResults01.PNSpecified = true;
                                }
                                else if (string.IsNullOrEmpty(resultRow2["RESULT_TEXT"].ToString().Trim()))
                                {
                                    tmpECCRCRGECustomResults01.NV = nemsis334ems.NV.Item7707003;
                                    tmpECCRCRGECustomResults01.NVSpecified = true;
                                }
                                else
                                {
                                    // The decimal casts require ID, RESULT_ID and CUSTOM_CONFIG_ID
                                    // to be decimal columns, otherwise they throw
                                    // InvalidCastException.
                                    DataRow prCustomResultRow = CustomResults.Select().Where(r => (decimal)r["ID"] == (decimal)resultRow2["RESULT_ID"]).FirstOrDefault();

                                    string resultTEXT = resultRow2["RESULT_TEXT"].ToString().Trim();

                                    if (prCustomResultRow != null)
                                    {
                                        DataRow tbCustomConfigRow = customConfig.Select().Where(r => (decimal)r["ID"] == (decimal)prCustomResultRow["CUSTOM_CONFIG_ID"]).FirstOrDefault();

                                        //Changes to TZString for date/time format
                                        if (tbCustomConfigRow != null && (decimal)tbCustomConfigRow["DATA_TYPE"] == 9902003)
                                        {
                                            tmpECCRCRGECustomResults01.Value = TZString(resultTEXT);
                                        }
                                        else if (tbCustomConfigRow != null && (decimal)tbCustomConfigRow["DATA_TYPE"] == 9902011)
                                        {
                                            // Text is compared ignoring case, so "TRUE" becomes
                                            // 9923003 and "No" becomes 9923001; any other text,
                                            // such as "maybe", passes through unchanged.
                                            if (resultTEXT.ToLower().Equals("no") || resultTEXT.ToLower().Equals("false") || resultTEXT.ToLower().Equals("0"))
                                            {
                                                tmpECCRCRGECustomResults01.Value = "9923001";
                                            }
                                            else if (resultTEXT.ToLower().Equals("yes") || resultTEXT.ToLower().Equals("true") || resultTEXT.ToLower().Equals("1"))
                                            {
                                                tmpECCRCRGECustomResults01.Value = "9923003";
                                            }
                                            else
                                            {
                                                tmpECCRCRGECustomResults01.Value = resultTEXT;
                                            }
                                        }
                                        else
                                        {
                                            // Every other DATA_TYPE, and a config row that is not
                                            // found, keeps the trimmed text as it is.
                                            tmpECCRCRGECustomResults01.Value = resultTEXT;
                                        }
                                    }
                                    else
                                    {
                                        tmpECCRCRGECustomResults01.Value = resultTEXT;
                                    }
                                }
                                ecustValues.Add(tmpECCRCRGECustomResults01);
                            }
                            
                            tmpECustomResultsECustomResultsResultsGroup.eCustomResults01 = ecustValues.ToArray();

                            // configValueRow is non-empty here because of the earlier length
                            // check; when several config rows share the ID, the first supplies the
                            // element ID.
                            DataRow resultConfigRow = configValueRow.First();

                            tmpECustomResultsECustomResultsResultsGroup.eCustomResults02 = resultConfigRow["CUSTOM_ELEMENT_ID"].ToString();

                            pcrCustomResultsGroup.Add(tmpECustomResultsECustomResultsResultsGroup);
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Parses with the invariant culture and formats with the "s" pattern (yyyy-MM-ddTHH:mm:ss).
    /// With V3_USE_GMT = "1" it converts from the MSTZ_ID zone to UTC and appends "-00:00";
    /// otherwise it appends trueTimeOffset verbatim. Any exception, such as unparsable text, an
    /// unknown zone id, a null db or a null meta value, returns the input unchanged.
    /// </summary>
    private string TZString(string time)
    {
        try
        {
            DateTime dt = DateTime.Parse(time, System.Globalization.CultureInfo.InvariantCulture);
            // suppress_seconds = "1" turns this off; seconds are then dropped, so a time ending in
            // :27 is written as :00.
            bool dontSuppress = true;
            if (db.QueryDataSetMeta(nemsisDataSet, "suppress_seconds").Equals("1"))
            {
                dontSuppress = false;
            }
            if (db.QueryDataSetMeta(nemsisDataSet, "V3_USE_GMT").Equals("1"))
            {
                var dt2 = TimeZoneInfo.ConvertTimeToUtc(dt, TimeZoneInfo.FindSystemTimeZoneById(ServiceInfo["MSTZ_ID"].ToString()));
                if (!dontSuppress)
                {
                    // Subtracting the current Second keeps the minute and truncates rather than
                    // rounds, so :59 also becomes :00.
                    dt2 = dt2.AddSeconds(-dt2.Second);
                }
                return string.Format("{0:s}", dt2) + "-00:00";
            }
            else
            {
                if (!dontSuppress)
                {
                    dt = dt.AddSeconds(-dt.Second);
                }
                return string.Format("{0:s}", dt) + ServiceInfo["trueTimeOffset"].ToString();
            }
        }
        catch (Exception)
        {
            return time;
        }
    }

    /// <summary>
    /// Groups are appended in list order after whatever LoadResults and earlier calls have already
    /// added.
    /// </summary>
    public void AddAdditionalResults(List<nemsis334ems.eCustomResultsECustomResultsResultsGroup> resultList)
    {
        foreach (nemsis334ems.eCustomResultsECustomResultsResultsGroup singleResult in resultList)
        {
            pcrCustomResultsGroup.Add(singleResult);
        }
    }

    public void AddAdditionalResult(nemsis334ems.eCustomResultsECustomResultsResultsGroup item)
    {
        pcrCustomResultsGroup.Add(item);
    }

    /// <summary>
    /// Created in the constructor and only ever appended to by this class; callers read them
    /// directly to get the built groups.
    /// </summary>
    public List<nemsis334ems.eCustomConfigurationECustomConfigurationCustomGroup> pcrCustomConfigurationGroup;
    public List<nemsis334ems.eCustomResultsECustomResultsResultsGroup> pcrCustomResultsGroup;

    /// <summary>
    /// Builds one configuration group per customConfig row, in table order, then adds extra groups
    /// chosen by the dataset argument, not by NemsisDataSet. dataset must not be null, since Equals
    /// is called on it.
    /// </summary>
    public void CustomConfigurationGroup(string dataset)
    {
        foreach (DataRow singleConfig in customConfig.Rows)
        {
            nemsis334ems.eCustomConfigurationECustomConfigurationCustomGroup TMPeCustomConfigurationCustomGroup = new nemsis334ems.eCustomConfigurationECustomConfigurationCustomGroup();
            TMPeCustomConfigurationCustomGroup.CustomElementID = singleConfig["CUSTOM_ELEMENT_ID"].ToString();

            nemsis334ems.eCustomConfigurationECustomConfigurationCustomGroupECustomConfiguration01 tmpEcustomGroupECustomConfig01 = new nemsis334ems.eCustomConfigurationECustomConfigurationCustomGroupECustomConfiguration01();
            // nemsisElement is left unset when ELEMENTNUMBER is empty or null; TITLE becomes the
            // value in either case.
            if (!string.IsNullOrEmpty(singleConfig["ELEMENTNUMBER"].ToString()))
            {
                tmpEcustomGroupECustomConfig01.nemsisElement = singleConfig["ELEMENTNUMBER"].ToString();
            }
            tmpEcustomGroupECustomConfig01.Value = singleConfig["TITLE"].ToString();
            TMPeCustomConfigurationCustomGroup.eCustomConfiguration01 = tmpEcustomGroupECustomConfig01;

            TMPeCustomConfigurationCustomGroup.eCustomConfiguration02 = singleConfig["DEFINITION"].ToString();

            // DATA_TYPE and USAGE go through the same "Item" prefix parse as result codes, so a
            // value with no matching enum member throws and stops the build.
            TMPeCustomConfigurationCustomGroup.eCustomConfiguration03 = (nemsis334ems.CustomDataType)Enum.Parse(typeof(nemsis334ems.CustomDataType), "Item" + singleConfig["DATA_TYPE"].ToString(), true);

            // Only the exact string "1" gives Yes; empty, null and any other value give No.
            if (singleConfig["RECURRENCE"].ToString().Equals("1"))
            {
                TMPeCustomConfigurationCustomGroup.eCustomConfiguration04 = nemsis334ems.YesNoValues.Yes;
            }
            else
            {
                TMPeCustomConfigurationCustomGroup.eCustomConfiguration04 = nemsis334ems.YesNoValues.No;
            }

            TMPeCustomConfigurationCustomGroup.eCustomConfiguration05 = (nemsis334ems.ElementUsage)Enum.Parse(typeof(nemsis334ems.ElementUsage), "Item" + singleConfig["USAGE"].ToString(), true);

            List<nemsis334ems.eCustomConfigurationECustomConfigurationCustomGroupECustomConfiguration06> allCodeValues = new List<nemsis334ems.eCustomConfigurationECustomConfigurationCustomGroupECustomConfiguration06>();
            // eCustomConfiguration06 is always assigned, as an empty array when no value rows
            // exist, whereas 07 and 08 stay unset when they have no rows.
            foreach (DataRow codeValuesROW in customConfigValues.Select("CUSTOM_CONFIG_ID=" + singleConfig["ID"].ToString()))
            {
                nemsis334ems.eCustomConfigurationECustomConfigurationCustomGroupECustomConfiguration06 tmpCodeRowObj = new nemsis334ems.eCustomConfigurationECustomConfigurationCustomGroupECustomConfiguration06();

                if (!string.IsNullOrEmpty(codeValuesROW["DESCRIPTION"].ToString()))
                {
                    tmpCodeRowObj.customValueDescription = codeValuesROW["DESCRIPTION"].ToString();
                }
                if (!string.IsNullOrEmpty(codeValuesROW["NEMSIS3_VALUE"].ToString()))
                {
                    tmpCodeRowObj.nemsisCode = codeValuesROW["NEMSIS3_VALUE"].ToString();
                }

                tmpCodeRowObj.Value = codeValuesROW["VALUE_TEXT"].ToString();

                allCodeValues.Add(tmpCodeRowObj);
            }
            TMPeCustomConfigurationCustomGroup.eCustomConfiguration06 = allCodeValues.ToArray();

            // Not-value codes for this config row, parsed the same way as NV on result values.
            List<nemsis334ems.NV> nViewCodes = new List<nemsis334ems.NV>();
            foreach (DataRow NVRow in customConfigNotValues.Select("CUSTOM_CONFIG_ID=" + singleConfig["ID"].ToString()))
            {
                nViewCodes.Add((nemsis334ems.NV)Enum.Parse(typeof(nemsis334ems.NV), "Item" + NVRow["NOT_VALUE"].ToString(), true));
            }
            if (nViewCodes.Count > 0)
            {
                TMPeCustomConfigurationCustomGroup.eCustomConfiguration07 = nViewCodes.ToArray();
            }

            List<nemsis334ems.PN> pnViewCodes = new List<nemsis334ems.PN>();
            foreach (DataRow PNRow in customConfigPertNeg.Select("CUSTOM_CONFIG_ID=" + singleConfig["ID"].ToString()))
            {
                pnViewCodes.Add((nemsis334ems.PN)Enum.Parse(typeof(nemsis334ems.PN), "Item" + PNRow["PERTNEG_VALUE"].ToString(), true));
            }
            if (pnViewCodes.Count > 0)
            {
                TMPeCustomConfigurationCustomGroup.eCustomConfiguration08 = pnViewCodes.ToArray();
            }

            pcrCustomConfigurationGroup.Add(TMPeCustomConfigurationCustomGroup);
        }

        //section for additional customResponseGroup 
        if (dataset.Equals("MA"))
        {
            nemsis334ems.eCustomConfigurationECustomConfigurationCustomGroup customGroup2 = StateSpecific.StrokeScaleIT055(dataset);
            pcrCustomConfigurationGroup.Add(customGroup2);
        }

        if (dataset.Equals("NC"))
        {
            foreach (nemsis334ems.eCustomConfigurationECustomConfigurationCustomGroup customGroup2 in StateSpecific.EMSPIC(dataset))
            {
                pcrCustomConfigurationGroup.Add(customGroup2);
            }
        }

        if (dataset.Equals("BILL"))
        {
            foreach (nemsis334ems.eCustomConfigurationECustomConfigurationCustomGroup customGroup2 in StateSpecific.BILLCUSTOM(customCodeTables))
            {
                pcrCustomConfigurationGroup.Add(customGroup2);
            }
        }
    }

    /// <summary>
    /// Returns the first matching result row or null. fieldName is quoted, while eventID and seq
    /// are inserted bare, so they must be numeric; medField is appended verbatim and must carry its
    /// own " AND ...". Example: fieldName X with eventID 5 gives "elementnumber = 'X' AND eventID =
    /// 5". mapToNEMSIS3 is written only when a row is found and is false only when MAP_TO_NEMSIS3
    /// is 0.
    /// </summary>
    public DataRow Search(string fieldName, ref bool mapToNEMSIS3, string eventID = null, string seq = null, string medField = null)
    {
        string strSearch = "elementnumber = '" + fieldName + "'";

        if(!string.IsNullOrEmpty(eventID))
            strSearch += " AND eventID = " + eventID;

        if (!string.IsNullOrEmpty(seq))
            strSearch += " AND seq = " + seq;

        if (!string.IsNullOrEmpty(medField))
            strSearch += medField;
        
        DataRow[] searchResult = customResults.Select(strSearch);
        if (searchResult.Length > 0)
        {
            // Convert.ToInt32 throws on a DBNull MAP_TO_NEMSIS3.
            if (Convert.ToInt32(searchResult[0]["MAP_TO_NEMSIS3"]) == 0)
            { mapToNEMSIS3 = false; }
            else
            { mapToNEMSIS3 = true; }

            return searchResult[0];
        }

        return null;
    }

    /// <summary>
    /// Same element filter as Search with no other conditions; DataTable string comparison ignores
    /// case unless CaseSensitive is set on the table.
    /// </summary>
    public bool Exists(string fieldName)
    {
        DataRow[] searchResult = customResults.Select("elementnumber = '" + fieldName + "'");
        if (searchResult.Length > 0)
        { return true; }
        else
        { return false; }
    }

    /// <summary>
    /// The single value has no NV or PN flag set, and eCustomResults03 is set only for a non-empty
    /// correlationID.
    /// </summary>
    public void AddValue(string result, string elementid, string correlationID = null)
    {
        nemsis334ems.eCustomResultsECustomResultsResultsGroup newResult = new nemsis334ems.eCustomResultsECustomResultsResultsGroup();

        nemsis334ems.eCustomResultsECustomResultsResultsGroupECustomResults01 newResultsValue = new nemsis334ems.eCustomResultsECustomResultsResultsGroupECustomResults01();
        newResultsValue.Value = result;

        newResult.eCustomResults01 = new nemsis334ems.eCustomResultsECustomResultsResultsGroupECustomResults01[] { newResultsValue };
        newResult.eCustomResults02 = elementid;

        if (!string.IsNullOrEmpty(correlationID))
        {
            newResult.eCustomResults03 = correlationID;
        }

        pcrCustomResultsGroup.Add(newResult);
    }

    /// <summary>
    /// id is inserted bare and must be numeric. An empty or null overrideValue returns every value
    /// row of the result; otherwise only rows whose OVERRIDE_VALUE equals it.
    /// </summary>
    public DataRow[] Values(string id, string overrideValue = "")
    {
        if (!string.IsNullOrEmpty(overrideValue))
        {
            return customResultsValues.Select(string.Format("RESULT_ID = {0} AND OVERRIDE_VALUE = '{1}'", id, overrideValue));
        }
        else
        {
            return customResultsValues.Select("RESULT_ID = " + id);
        }
    }
}
