using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
#if NEMSIS350
// The 3.5.0 assembly links this file too: its schema classes stand in namespace nemsis350ems.
using nemsis34ems = nemsis350ems;
using nemsis350ems;
#else
using nemsis34ems;
#endif
using nemsisbase;
using System.Xml.Serialization;


public class CustomElements
{
    private DataTable customResults;
    private DataTable customResultsValues;

    private DataTable customConfig;
    private DataTable customConfigValues;
    private DataTable customConfigNotValues;
    private DataTable customConfigPertNeg;

    private DataSet customCodeTables;

    private DataRow serviceInfo;

    private List<string> customElementIDList;

    private string nemsisDataSet;

    private IevteZaDB db;

    public List<nemsis34ems.eCustomConfigurationECustomConfigurationCustomGroup> pcrCustomConfigurationGroup;
    public List<nemsis34ems.eCustomResultsECustomResultsResultsGroup> pcrCustomResultsGroup;

    public CustomElements()
    {
        customElementIDList = new List<string>();
        pcrCustomConfigurationGroup = new List<eCustomConfigurationECustomConfigurationCustomGroup>();
        pcrCustomResultsGroup = new List<eCustomResultsECustomResultsResultsGroup>();

        customCodeTables = new DataSet("CustomCodeTables");
    }

    /// <summary>
    /// Gets the custom element ID List from the database
    /// </summary>
    public List<string> CustomElementIDList
    {
        get { return customElementIDList; }
    }

    /// <summary>
    /// Gets the custom results data table from the database
    /// </summary>
    public DataTable CustomResults
    {
        get { return customResults; }
    }

    /// <summary>
    /// Gets the custom results values data table from the database
    /// </summary>
    public DataTable CustomResultsValues
    {
        get { return customResultsValues;}
    }

    /// <summary>
    /// Gets/Sets the Service Information DataRow for the current Service from the DB
    /// </summary>
    public DataRow ServiceInfo
    {
        get { return serviceInfo; }
        set { serviceInfo = value; }
    }

    /// <summary>
    /// Gets/Sets the NEMSIS Data Set Name used and the DB
    /// </summary>
    public string NemsisDataSet
    {
        get { return nemsisDataSet; }
        set { nemsisDataSet = value; }
    }

    /// <summary>
    /// Gets/Sets the IEvteZa Global Db
    /// </summary>
    public IevteZaDB Database
    {
        get { return db; }
        set { db = value; }
    }

    internal void LoadCustomCodeTables(DataTable dt)
    {
        customCodeTables.Tables.Add(dt);
    }

    /// <summary>
    /// Loads custom element configurations from the db for the current service
    /// </summary>
    /// <param name="configFromDB"></param>
    public void LoadCustomConfig(DataSet configFromDB)
    {
        customConfig = configFromDB.Tables["TB_NEMSIS3_CUSTOM_CONFIG"].Copy();
        customConfigValues = configFromDB.Tables["TB_NEMSIS3_CUSTOM_VALUES"].Copy();
        customConfigNotValues = configFromDB.Tables["TB_NEMSIS3_CUSTOM_NOTVALUES"].Copy();
        customConfigPertNeg = configFromDB.Tables["TB_NEMSIS3_CUSTOM_PERTNEG"].Copy();
    }

    /// <summary>
    /// Loads custom results from the db for the current service
    /// </summary>
    /// <param name="customDataSet"></param>
    public void LoadResults(DataSet customDataSet)
    {
        customResults = customDataSet.Tables["PR_NEMSIS3_CUSTOM_RESULT"].Copy();
        customResultsValues = customDataSet.Tables["PR_NEMSIS3_CUSTOM_RESULT_VALUE"].Copy();

        if(customResults != null && customResults.Rows.Count > 0)
        {
            // Group keys start with the "null" sentinel so rows whose GROUP_CORRELATION is DBNull
            // are taken first; the DISTINCT pass below also returns an empty-string entry for
            // them, which matches nothing in the '=' filter.
            List<string> groupCorations = new List<string>();
            groupCorations.Add("null");
            // DISTINCT over GROUP_CORRELATION gives one pass per group, so rows sharing a
            // correlation are emitted together and in group order.
            foreach(DataRow dri in customResults.DefaultView.ToTable(true, new string[] { "GROUP_CORRELATION" }).Rows)
            {
                groupCorations.Add(dri["GROUP_CORRELATION"].ToString());
            }

            foreach(string grpCor in groupCorations)
            {
                DataRow[] groupRows;
                // Per group, only the first results group built without an element number gets the
                // "refid_" key on CorrelationID; every later one in the same group gets it on
                // eCustomResults03 instead.
                bool isExtensions = false;
                if (grpCor.Equals("null"))
                    groupRows = customResults.Select("GROUP_CORRELATION is null");
                else
                    groupRows = customResults.Select("GROUP_CORRELATION = '" + grpCor + "'");
                foreach (DataRow dr in groupRows)
                {
                    string id = dr["ID"].ToString();
                    string correlationID = "";

                    // This lookup only decides whether the row has any values; the values exported
                    // are re-selected below, filtered by correlation.
                    DataRow[] results = customResultsValues.Select("RESULT_ID="+id);

                    DataRow[] configRow = customConfig.Select("ID = " + dr["CUSTOM_CONFIG_ID"].ToString());

                    // A result with no stored values or no matching config row yields no results
                    // group at all.
                    if(results.Length > 0 && configRow.Length > 0)
                    {
                        DataTable corrTable = results.CopyToDataTable();
                        // One results group is built per distinct CORRELATIONID among this
                        // result's values, so repeating values with different correlations become
                        // separate groups.
                        foreach (DataRow corrID in corrTable.DefaultView.ToTable(true, new string[] { "CORRELATIONID" }).Rows)
                        {
                            eCustomResultsECustomResultsResultsGroup ecr = new eCustomResultsECustomResultsResultsGroup();

                            // Only rows tied to an element number carry their value correlation in
                            // eCustomResults03; otherwise the group correlation (if any) is used.
                            if (!String.IsNullOrEmpty(dr["ELEMENTNUMBER"].ToString()))
                            {
                                correlationID = corrID["CORRELATIONID"].ToString();
                                ecr.eCustomResults03 = correlationID;
                            }
                            else if (!string.IsNullOrEmpty(grpCor) && !grpCor.Equals("null"))
                            {
                                if (isExtensions)
                                {
                                    ecr.eCustomResults03 = "refid_" + grpCor;
                                }
                                else if (!isExtensions)
                                {
                                    ecr.CorrelationID = "refid_" + grpCor;
                                    isExtensions = true;
                                }

                            }

                            string expression = "RESULT_ID = " + id;
                            // Each group takes only the values of its own correlation.
                            if (!String.IsNullOrEmpty(corrID["CORRELATIONID"].ToString()))
                                expression += " AND CORRELATIONID = '" + corrID["CORRELATIONID"] + "'";

                            List<eCustomResultsECustomResultsResultsGroupECustomResults01> values = new List<eCustomResultsECustomResultsResultsGroupECustomResults01>();
                            DataRow[] rset = customResultsValues.Select(expression);

                            for (int i = 0; i < rset.Length; i++)
                            {
                                DataRow resultRow = rset[i];
                                eCustomResultsECustomResultsResultsGroupECustomResults01 ecrv = new eCustomResultsECustomResultsResultsGroupECustomResults01();
                                // Both flags start false so an ordinary text value serializes
                                // without NV or PN attributes.
                                ecrv.NVSpecified = false;
                                ecrv.PNSpecified = false;
                                // Precedence is NV, then PN, then blank text, then the stored
                                // text; a row holding both NV and PN exports only NV.
                                if (resultRow["NV"] != null && !String.IsNullOrEmpty(resultRow["NV"].ToString()))
                                {
                                    // Stored codes map to enum members by the "Item" prefix, e.g.
                                    // "7701003" becomes NV.Item7701003; an unknown code makes
                                    // Enum.Parse throw and ends the whole load.
                                    ecrv.NV = (NV)Enum.Parse(typeof(NV), "Item" + resultRow["NV"].ToString(), true);
                                    ecrv.NVSpecified = true;
                                }
                                else if (resultRow["PN"] != null && !String.IsNullOrEmpty(resultRow["PN"].ToString()))
                                {
                                    ecrv.PN = (PN)Enum.Parse(typeof(PN), "Item" + resultRow["PN"].ToString(), true);
                                    ecrv.PNSpecified = true;
                                }
                                else if (String.IsNullOrEmpty(resultRow["RESULT_TEXT"].ToString().Trim()))
                                {
                                    // Blank or whitespace-only text with no NV or PN is exported
                                    // as not-value 7701005 rather than an empty element.
                                    ecrv.NV = NV.Item7701005;
                                    ecrv.NVSpecified = true;
                                }
                                else
                                {
                                    // The casts assume ID and RESULT_ID are stored as decimal; any
                                    // other column type throws InvalidCastException.
                                    DataRow prCustomResultRow = CustomResults.Select()
                                        .Where(r => (decimal)r["ID"] == (decimal)resultRow["RESULT_ID"]).FirstOrDefault();

                                    string resVal = resultRow["RESULT_TEXT"].ToString().Trim();

                                    if (prCustomResultRow != null)
                                    {
                                        DataRow cc = customConfig.Select()
                                            .Where(r => (decimal)r["ID"] == (decimal)prCustomResultRow["CUSTOM_CONFIG_ID"]).FirstOrDefault();
                                        // Data type 9902003 values are reformatted as date-times
                                        // with an offset; 9902011 values are mapped to yes/no
                                        // codes.
                                        if (cc != null && (decimal)cc["DATA_TYPE"] == 9902003)
                                        {
                                            // DateTime / TZ
                                            ecrv.Value = TZString(resVal);
                                        }
                                        else if (cc != null && (decimal)cc["DATA_TYPE"] == 9902011)
                                        {
                                            // Fix Boolean 
                                            if (!(!resVal.ToLower().Equals("no")
                                                && !resVal.ToLower().Equals("false"))
                                                || resVal.ToLower().Equals("0"))
                                                ecrv.Value = "9923001";
                                            else if (!(!resVal.ToLower().Equals("yes")
                                                && !resVal.ToLower().Equals("true"))
                                                || resVal.ToLower().Equals("1"))
                                                ecrv.Value = "9923003";
                                            else
                                                ecrv.Value = resVal;
                                        }
                                        else
                                        {
                                            ecrv.Value = resVal;
                                        }
                                    }
                                    else
                                    {
                                        ecrv.Value = resVal;
                                    }
                                }
                                values.Add(ecrv);
                            }

                            ecr.eCustomResults01 = values.ToArray();
                            // configRow was checked non-empty above, so First() cannot throw here.
                            DataRow dr3 = configRow.First();
                            ecr.eCustomResults02 = dr3["CUSTOM_ELEMENT_ID"].ToString();
                            pcrCustomResultsGroup.Add(ecr);
                        }

                    }


                }

            }

        
        }

    }


    /// <summary>
    /// Formats a date-time as "yyyy-MM-ddTHH:mm:ss" plus an offset; any failure, including a bad
    /// time zone ID or a missing meta value, returns the input unchanged.
    /// </summary>
    private string TZString(string time)
    {
        try
        {
            // Parse time
            DateTime parsedTime = DateTime.Parse(time, System.Globalization.CultureInfo.InvariantCulture);

            bool includeSeconds = true;

            // Meta flags are read on every call; QueryDataSetMeta returning null throws and falls
            // back to the raw text.
            if (db.QueryDataSetMeta(NemsisDataSet, "suppress_seconds").Equals("1"))
                includeSeconds = false;

            if (db.QueryDataSetMeta(NemsisDataSet, "V3_USE_GMT").Equals("1"))
            {
                // Get the service default timezone from the database as system TZ
                DateTime utcTime = TimeZoneInfo.ConvertTimeToUtc(parsedTime, TimeZoneInfo.FindSystemTimeZoneById(ServiceInfo["MSTZ_ID"].ToString()));
         
                if (!includeSeconds)
                    utcTime = utcTime.AddSeconds(-utcTime.Second); // Nullify seconds

                return string.Format("{0:s}", utcTime) + "-00:00";
            }
            else
            {
                if (!includeSeconds)
                    parsedTime = parsedTime.AddSeconds(-parsedTime.Second); // Nullify seconds

                // Without GMT the local time is kept and the service's trueTimeOffset text is
                // appended as-is, so it must already be in "-05:00" form.
                return string.Format("{0:s}", parsedTime) + ServiceInfo["trueTimeOffset"].ToString();
            }
        }
        catch (Exception)
        {
            return time; //pass back the original value if we cant parse the date
        }
    }

    /// <summary>
    /// Add a list of additional results to the Results Group
    /// </summary>
    /// <param name="resultList"></param>
    public void AddAdditionalResults(List<nemsis34ems.eCustomResultsECustomResultsResultsGroup> resultList)
    {
        foreach (eCustomResultsECustomResultsResultsGroup ecr in resultList)
            pcrCustomResultsGroup.Add(ecr);
    }

    /// <summary>
    /// Add an additional Result to the results group
    /// </summary>
    /// <param name="item"></param>
    public void AddAdditionalResult(eCustomResultsECustomResultsResultsGroup item)
    {
        pcrCustomResultsGroup.Add(item);

    }

    /// <summary>
    /// Create the Custom Elements Configuration Group
    /// </summary>
    /// <param name="dataset"></param>
    public void CustomConfigurationGroup(string dataset)
    {
        // LoadCustomConfig must run first; customConfig and its child tables are null until then.
        foreach (DataRow dr in customConfig.Rows)
        {
            eCustomConfigurationECustomConfigurationCustomGroup ecc = new eCustomConfigurationECustomConfigurationCustomGroup();
            ecc.CustomElementID = dr["CUSTOM_ELEMENT_ID"].ToString();
            
            eCustomConfigurationECustomConfigurationCustomGroupECustomConfiguration01 elem = new eCustomConfigurationECustomConfigurationCustomGroupECustomConfiguration01();

            if (!String.IsNullOrEmpty(dr["ELEMENTNUMBER"].ToString()))
                elem.nemsisElement = dr["ELEMENTNUMBER"].ToString();
           
            elem.Value = dr["TITLE"].ToString();

            ecc.eCustomConfiguration01 = elem;
            ecc.eCustomConfiguration02 = dr["DEFINITION"].ToString();
            // DATA_TYPE and USAGE codes map to enum members by the "Item" prefix; an unknown code
            // throws.
            ecc.eCustomConfiguration03 = (CustomDataType)Enum.Parse(typeof(CustomDataType), "Item" + dr["DATA_TYPE"].ToString(), true);
            // RECURRENCE "1" maps to YesNoValues.Item2 and anything else, including null, to
            // Item1.
            if (dr["RECURRENCE"].ToString().Equals("1"))
                ecc.eCustomConfiguration04 = YesNoValues.Item2;
            else
                ecc.eCustomConfiguration04 = YesNoValues.Item1;
            ecc.eCustomConfiguration05 = (ElementUsage)Enum.Parse(typeof(ElementUsage), "Item" + dr["USAGE"].ToString(), true);

            List<eCustomConfigurationECustomConfigurationCustomGroupECustomConfiguration06> ccValues = new List<eCustomConfigurationECustomConfigurationCustomGroupECustomConfiguration06>();
            DataRow[] dr2 = customConfigValues.Select("CUSTOM_CONFIG_ID=" + dr["ID"].ToString());
            foreach (DataRow dr3 in dr2)
            {
                eCustomConfigurationECustomConfigurationCustomGroupECustomConfiguration06 ecc6 = new eCustomConfigurationECustomConfigurationCustomGroupECustomConfiguration06();
                if (!String.IsNullOrEmpty(dr3["DESCRIPTION"].ToString()))
                    ecc6.customValueDescription = dr3["DESCRIPTION"].ToString();
                if (!String.IsNullOrEmpty(dr3["NEMSIS3_VALUE"].ToString()))
                    ecc6.nemsisCode = dr3["NEMSIS3_VALUE"].ToString();
                ecc6.Value = dr3["VALUE_TEXT"].ToString();
                ccValues.Add(ecc6);
            }

            ecc.eCustomConfiguration06 = ccValues.ToArray();

            List<NV> notValues = new List<NV>();
            DataRow[] dr4 = customConfigNotValues.Select("CUSTOM_CONFIG_ID=" + dr["ID"].ToString());
            foreach (DataRow notValue in dr4)
            {
                notValues.Add((NV)Enum.Parse(typeof(NV), "Item" + notValue["NOT_VALUE"].ToString(), true));
            }

            // Not-value and pertinent-negative lists are left unset when empty so the elements are
            // omitted rather than written empty.
            if (notValues.Count > 0)
                ecc.eCustomConfiguration07 = notValues.ToArray();

            List<PN> pertNeg = new List<PN>();
            DataRow[] dr5 = customConfigPertNeg.Select("CUSTOM_CONFIG_ID=" + dr["ID"].ToString());
            foreach (DataRow pert in dr5)
            {
                pertNeg.Add((PN)Enum.Parse(typeof(PN), "Item" + pert["PERTNEG_VALUE"].ToString(), true));
            }

            if (pertNeg.Count > 0)
                ecc.eCustomConfiguration08 = pertNeg.ToArray();

            if (!String.IsNullOrEmpty(dr["GROUP_ID_NAME"].ToString()))
            {
                string gidn = dr["GROUP_ID_NAME"].ToString();
                // The group name is cut to at most 255 characters, e.g. a 300-character name keeps
                // its first 255.
                ecc.eCustomConfiguration09 = gidn.Substring(0, Math.Min(gidn.Length, 255));
            }

            pcrCustomConfigurationGroup.Add(ecc);
        }

        //Lets add additional state specific config items
        if (dataset.Equals("MA"))
        {
            // MA STATE SPEC FOR PCR ELEMENT 55  STROKE SCALE INSTRUMENT USED
            eCustomConfigurationECustomConfigurationCustomGroup ecc3 = StateSpecific.StrokeScaleIT055(dataset);
            pcrCustomConfigurationGroup.Add(ecc3);
        }

        if (dataset.Equals("NC"))
        {
            //Add NC State PIC Defintions
            eCustomConfigurationECustomConfigurationCustomGroup[] ncStatePICD = StateSpecific.EMSPIC(dataset);
            foreach (eCustomConfigurationECustomConfigurationCustomGroup gp in ncStatePICD)
            {
                pcrCustomConfigurationGroup.Add(gp);
            }
        }

        // Billing configs are built from the tables added through LoadCustomCodeTables, so those
        // must be loaded before this call.
        if (dataset.Equals("BILL"))
        {
            //Add custom configs for Billing based on providers and transports
            eCustomConfigurationECustomConfigurationCustomGroup[] billcustom = StateSpecific.BILLCUSTOM(customCodeTables);
            foreach (eCustomConfigurationECustomConfigurationCustomGroup gp in billcustom)
            {
                pcrCustomConfigurationGroup.Add(gp);
            }
        }


    }

    /// <summary>
    /// Searches the Results table for a given NEMSIS element number
    /// </summary>
    /// <param name="fieldName"></param>
    /// <returns></returns>
    public DataRow Search(string fieldName,ref bool mapToNEMSIS3, string eventID = null, string seq = null, string medField = null)
    {
        // Filter values are spliced in unquoted for eventID and seq, so they must be numeric text;
        // medField is appended raw and must begin with its own " AND ".
        string exp = "elementnumber = '" + fieldName+"'";
        if (!string.IsNullOrEmpty(eventID))
            exp += " AND eventID = " + eventID;
        if (!string.IsNullOrEmpty(seq))
            exp += " AND seq = " + seq;
        if (!string.IsNullOrEmpty(medField))
            exp += medField;
        DataRow[] results = customResults.Select(exp);
        if (results.Length > 0)
        {
            // mapToNEMSIS3 is only written when a row is found; on no match it keeps the caller's
            // value and null is returned.
            if (Convert.ToInt32(results[0]["MAP_TO_NEMSIS3"]) == 0)
                mapToNEMSIS3 = false;
            else
                mapToNEMSIS3 = true;
            // Only the first matching row is used when several match.
            return results[0];
        }
        return null;
    }

    /// <summary>
    /// Checks the custom results table for the existance of a NEMSIS element number
    /// </summary>
    /// <param name="fieldName"></param>
    /// <returns></returns>
    public bool Exists(string fieldName)
    {
        // LoadResults must have run; customResults is null before it.
        DataRow[] results = customResults.Select("elementnumber = '" + fieldName + "'");

        if (results.Length > 0)
            return true;
        else
            return false;
    }

    /// <summary>
    /// Adds a Results value to the Custom Results list
    /// </summary>
    /// <param name="result"></param>
    /// <param name="elementid">PCR.9908001</param>
    /// <param name="correlationID"></param>
    public void AddValue(string result, string elementid, string correlationID = null)
    {
        eCustomResultsECustomResultsResultsGroup eg = new eCustomResultsECustomResultsResultsGroup();

        eCustomResultsECustomResultsResultsGroupECustomResults01 values = new eCustomResultsECustomResultsResultsGroupECustomResults01();
        values.Value = result;

        // Each call adds a separate results group with exactly one value and no NV or PN.
        eg.eCustomResults01 = new eCustomResultsECustomResultsResultsGroupECustomResults01[1] { values };
        eg.eCustomResults02 = elementid;
        if(!string.IsNullOrEmpty(correlationID))
            eg.eCustomResults03 = correlationID;

        pcrCustomResultsGroup.Add(eg);

    }

    /// <summary>
    /// Returns the DataRows that have the given ID
    /// </summary>
    /// <param name="id"></param>
    /// <param name="overrideValue"></param>
    /// <returns></returns>
    public DataRow[] Values(string id, string overrideValue = "")
    {
        // An empty overrideValue means no OVERRIDE_VALUE filter, so all values of the result are
        // returned.
        if(!String.IsNullOrEmpty(overrideValue))
            return customResultsValues.Select(String.Format("RESULT_ID = {0} AND OVERRIDE_VALUE = '{1}'",id,overrideValue));
        else
            return customResultsValues.Select("RESULT_ID = " + id);
    }

}
