using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Xml;
using System.Linq;
using nemsisbase;
#if NEMSIS350
// The 3.5.0 assembly links this file too: its demographics classes stand in namespace nemsis350demog.
using nemsis34demog = nemsis350demog;
using nemsis350demog;
#else
using nemsis34demog;
#endif
using System.Data;
using System.Xml.Linq;
using System.Globalization;

public partial class Nemsis3Demog : DEMInterface
{
    public void DefaultNullTime(dynamic tmp, string fieldName, string fieldValue, bool isNotApplicable)
    {
        // Precedence is not reporting, then not applicable, then value, then not recorded; a null
        // fieldValue throws at Equals.
        if (db.SendNotReporting(fieldName))
            tmp.NV = NOTREPORTING;
        else if (isNotApplicable)
            tmp.NV = NOTAPPLICABLE;
        else if (!fieldValue.Equals(""))
            tmp.Value = TZString(fieldValue, true, "{0:yyyy-MM-dd}");
        else if (fieldValue.Equals(""))
            tmp.NV = NOTRECORDED;
    }

    void defaultNull(dynamic tmp, string fieldName, string fieldValue, bool isNotApplicable = false)
    {
        if (db.SendNotReporting(fieldName))
            tmp.NV = NOTREPORTING;
        else if (isNotApplicable)
            tmp.NV = NOTAPPLICABLE;
        else if (!fieldValue.Equals(""))
            tmp.Value = Format(fieldName, fieldValue);
        else if (fieldValue.Equals(""))
            tmp.NV = NOTRECORDED;
    }

    void SetStateElements() {
#if NEMSIS350
        // 3.5.0 has no dState section: the state's elements are only registered in the data
        // dictionary.
        foreach (DataRow row in db.QueryStateElements(nemsisDataSet, "DEMDataSet").Rows)
#else
        List<dStateDState01> tmpDState = new List<dStateDState01>();
        DataTable tbStateElem = db.QueryStateElements(nemsisDataSet, "DEMDataSet");
        foreach (DataRow row in tbStateElem.Rows)
        {
#endif
            db.AddElementToDataDictionary(row["ELEMENTNUMBER"].ToString(), row["ELEM_ATTRIBUTES"].ToString());
#if !NEMSIS350

            dStateDState01 tmpDState01 = new dStateDState01();

            tmpDState01.Value = row["ELEMENTNUMBER"].ToString();

            // A missing or blank TS_MODIFIED leaves TIMESTAMP out of the output.
            if (row.Table.Columns.Contains("TS_MODIFIED") && !string.IsNullOrEmpty(row["TS_MODIFIED"].ToString()))
            {
                tmpDState01.TIMESTAMPSpecified = true;
                tmpDState01.TIMESTAMP = db.StandardTime(row["TS_MODIFIED"].ToString());
            }
            else
                tmpDState01.TIMESTAMPSpecified = false;

            tmpDState.Add(tmpDState01);
        }

        // dState is only set when rows exist and dState.01 is in the data set; otherwise it stays
        // as before.
        if (tmpDState.Count > 0 && dsContains("dState.01"))
            ds.dState = tmpDState.ToArray();

#endif
    }

    bool dsContains(string field)
    {
        bool retVal = false;

        if (db.NEMSISDataSetContains(field, true))
            retVal = true;

        return retVal;
    }

    string Format(string fieldName, string fieldValue)
    {
        return db.Format(fieldName, fieldValue);
    }

    DateTime TZ(string time)
    {
        DateTime x = DateTime.ParseExact(time, "M/d/yyyy h:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture);

        // Conversion uses the service's Windows time zone ID; FindSystemTimeZoneById throws if it
        // is unknown.
        if (db.QueryDataSetMeta(nemsisDataSet, "V3_USE_GMT").Equals("1"))
        {
            return TimeZoneInfo.ConvertTimeToUtc(x, TimeZoneInfo.FindSystemTimeZoneById(ServiceInfo["MSTZ_ID"].ToString()));
        }
        else
            return x;
    }

    string TZString(string time, bool showTimezone = true, string newFormat = "{0:yyyy-MM-dd}")
    {
        // Reparsing with the current culture and reformatting normalises input for ParseExact, so
        // ambiguous dates like 3/4 follow the machine culture.
        time = DateTime.Parse(time).ToString("M/d/yyyy hh:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture);

        DateTime x = DateTime.ParseExact(time, "M/d/yyyy h:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture);

        if (db.QueryDataSetMeta(nemsisDataSet, "V3_USE_GMT").Equals("1"))
        {
            DateTime y = TimeZoneInfo.ConvertTimeToUtc(x, TimeZoneInfo.FindSystemTimeZoneById(ServiceInfo["MSTZ_ID"].ToString()));
            // In GMT mode the offset is always "-00:00", and showTimezone is ignored.
            return string.Format(newFormat, y) + "-00:00";
        }
        else
        {
            if (!showTimezone)
                return string.Format(newFormat, x);
            else
            return string.Format(newFormat, x) + ServiceInfo["trueTimeOffset"].ToString();
        }
    }

    string FormatTimezone(string offset)
    {
        string tmpTimezone = "";
        // Offset is in hours, e.g. "-5.5" gives "-05:-30" since both parts carry the sign; "5.5"
        // gives "05:30".
        TimeSpan t = TimeSpan.FromHours(Convert.ToDouble(offset));
        tmpTimezone = String.Format("{0}:{1}", t.Hours.ToString("00"), t.Minutes.ToString("00"));
        return tmpTimezone;
    }

    dCustomConfigurationDCustomConfigurationCustomGroup[] CustomConfigurationGroup(string dataset, Dictionary<string, string> customConfigDict)
    {
        List<dCustomConfigurationDCustomConfigurationCustomGroup> customGroups = new List<dCustomConfigurationDCustomConfigurationCustomGroup>();

        // Single quotes are doubled because dataset and version are concatenated into the SQL
        // filter.
        string safeDataset = (dataset ?? "").Replace("'", "''");
        string safeVersion = (exportVersion ?? "").Replace("'", "''");

        foreach (DataRow customConfigRow in db.QueryCodeTable("TB_NEMSIS3_CUSTOM_CONFIG_DEMOG", "NVL(DO_NOT_EXPORT,0)=0 AND DATASET='" + safeDataset + "' and VERSION='" + safeVersion + "'", "*",false))
        {
            dCustomConfigurationDCustomConfigurationCustomGroup tmp = new dCustomConfigurationDCustomConfigurationCustomGroup();

            //custom element id att
            tmp.CustomElementID = customConfigRow["CUSTOM_ELEMENT_ID"].ToString();
            // Add throws on a duplicate internal ID, so each config row must be unique in the
            // dictionary.
            customConfigDict.Add(customConfigRow[EVTEZA_INTERNAL_ID].ToString(), customConfigRow["CUSTOM_ELEMENT_ID"].ToString());

            //name
            dCustomConfigurationDCustomConfigurationCustomGroupDCustomConfiguration01 tmpCConfigName = new dCustomConfigurationDCustomConfigurationCustomGroupDCustomConfiguration01();
            if (!string.IsNullOrEmpty(customConfigRow["ELEMENTNUMBER"].ToString()))
                tmpCConfigName.nemsisElement = customConfigRow["ELEMENTNUMBER"].ToString();
            tmpCConfigName.Value = customConfigRow["TITLE"].ToString();
            tmp.dCustomConfiguration01 = tmpCConfigName;

            //description
            tmp.dCustomConfiguration02 = customConfigRow["DEFINITION"].ToString();

            //data type
            tmp.dCustomConfiguration03 = (CustomDataType)System.Enum.Parse(typeof(CustomDataType), "Item" + customConfigRow["DATA_TYPE"].ToString(), true);

            //recurrence
            if (customConfigRow["RECURRENCE"].Equals("1"))
                tmp.dCustomConfiguration04 = YesNoValues.Item9923003;
            else
                tmp.dCustomConfiguration04 = default(YesNoValues);

            //save the config usage
            tmp.dCustomConfiguration05 = (ElementUsage)System.Enum.Parse(typeof(ElementUsage), "Item" + customConfigRow["USAGE"].ToString(), true);

            //custom values
            List<dCustomConfigurationDCustomConfigurationCustomGroupDCustomConfiguration06> customValues = new List<dCustomConfigurationDCustomConfigurationCustomGroupDCustomConfiguration06>();
            // The internal ID is inserted unquoted, so it must be numeric for the filter to parse.
            foreach (DataRow customValueRow in db.QueryCodeTable("TB_NEMSIS3_CUSTOM_VALUES_DEMOG", "CUSTOM_CONFIG_ID=" + customConfigRow[EVTEZA_INTERNAL_ID].ToString(), "*", false))
            {
                dCustomConfigurationDCustomConfigurationCustomGroupDCustomConfiguration06 customValueTemp = new dCustomConfigurationDCustomConfigurationCustomGroupDCustomConfiguration06();
                if (!string.IsNullOrEmpty(customValueRow["DESCRIPTION"].ToString()))
                    customValueTemp.customValueDescription = customValueRow["DESCRIPTION"].ToString();
                if (!string.IsNullOrEmpty(customValueRow["NEMSIS3_VALUE"].ToString()))
                    customValueTemp.nemsisCode = customValueRow["NEMSIS3_VALUE"].ToString();
                customValueTemp.Value = customValueRow["VALUE_TEXT"].ToString();

                customValues.Add(customValueTemp);
            }

            tmp.dCustomConfiguration06 = customValues.ToArray();

            //Not Values
            List<NV> notValues = new List<NV>();
            foreach (DataRow notValueRow in db.QueryCodeTable("TB_NEMSIS3_CUSTOM_NOTVALUES", "CUSTOM_CONFIG_ID=" + customConfigRow[EVTEZA_INTERNAL_ID].ToString(), "*", false))
            {
                notValues.Add((NV)System.Enum.Parse(typeof(NV), "Item" + notValueRow["NOT_VALUE"].ToString(), true));
            }

            if(notValues.Count>0)
                tmp.dCustomConfiguration07 = notValues.ToArray();

            //pertinent negatives
            List<PN> pertNegs = new List<PN>();
            foreach (DataRow pertRow in db.QueryCodeTable("TB_NEMSIS3_CUSTOM_PERTNEG", "CUSTOM_CONFIG_ID=" + customConfigRow[EVTEZA_INTERNAL_ID].ToString(), "*", false))
            {
                pertNegs.Add((PN)System.Enum.Parse(typeof(PN), "Item" + pertRow["PERTNEG_VALUE"].ToString(), true));
            }

            if(pertNegs.Count>0)
                tmp.dCustomConfiguration08 = pertNegs.ToArray();

            customGroups.Add(tmp);
        }

        return customGroups.ToArray();
    }

    public string GenerateDemographicDocumentElement(string nemsisDataset, string version)
    {
        List<string> sendAllElements = new List<string>() { "VI", "CA-KE", "CA-SV" };

        XmlDocument xDoc = new XmlDocument() { };
        using (XmlWriter writer = xDoc.CreateNavigator().AppendChild())
        {
            XmlSerializer xsSubmit = new XmlSerializer(typeof(DEMDataSet));
            xsSubmit.Serialize(writer, ds);
        }

        string xml = "";

        XDocument xmlDoc = XDocument.Parse(xDoc.OuterXml);
        // Drops leaf elements with no text and no attributes; an element carrying only NV or PN
        // survives because it has attributes.
        xmlDoc.Descendants().Where(e => (e.IsEmpty || string.IsNullOrWhiteSpace(e.Value))
                && !e.HasAttributes && !e.HasElements).Remove();

        // For TX, these contact and personnel elements are dropped entirely when marked not
        // recorded rather than sent as nil.
        if (nemsisDataSet.Equals("TX"))
        {
            List<string> blankElements = new List<string>() { "dContact.01", "dContact.13", "dContact.31", "dContact.14", "dPersonnel.24", "dPersonnel.31" };
            var itemsToRemove = xmlDoc.Descendants().Select(node => new { node, attr = node.Attribute("NV") })
                              .Where(c => (c.attr != null && c.attr.Value == NOTRECORDED) && blankElements.Contains(c.node.Name.LocalName))
                              .Select(c => c.node);
            itemsToRemove.ToList().ForEach(x => x.Remove());
        }

        if(sendAllElements.Contains(nemsisDataset))
        {
            //Removes leaf elements not in the export data set; repeated so that parents emptied by a pass are checked as well.
            for(int i=0; i<4; i++)
            {
                xmlDoc.Descendants().Where(x => !db.NEMSISDataSetContains(x.Name.LocalName,false) && !x.HasElements).Remove();
            }
        }

        xml = xmlDoc.ToString();
        // XmlSerializer omits xsi:nil on these attribute-only elements, so nil is injected by text
        // replace; any attribute value containing the literal " NV=\"" or " PN=\"" elsewhere would
        // also be altered.
        xml = xml.Replace(" NV=\"", " xsi:nil=\"true\" NV=\"");
        xml = xml.Replace(" PN=\"", " xsi:nil=\"true\" PN=\"");

        return xml;
    }
    internal string GetNemsisCodeBasedOnNemsisCodeVersion(string nemCode, string codeTable, string filter, string overrideFilter = "")
    {
        // The code table is queried twice when it has rows; only the first row's code version is
        // used.
        if (db.QueryCodeTable(codeTable, filter, "*", false).Count() > 0)
        {
            DataRow customValueRow = db.QueryCodeTable(codeTable, filter, "*", false).First();
            if (!string.IsNullOrEmpty(customValueRow["NEMSIS3_CODE_VERSION"].ToString()))
                nemCode = db.CodeVersionLookup(exportVersion, customValueRow["NEMSIS3_CODE_VERSION"].ToString(), overrideFilter);
        }
        return nemCode;
    }

    internal static bool IsNotValue(string value)
    {
        int intValue;
        if (!int.TryParse(value, out intValue))
            return false;
        // Codes strictly between 7701000 and 7702000 count as not values; non-numeric input
        // returns false instead of throwing.
        return Convert.ToInt32(value) > 7701000 && Convert.ToInt32(value) < 7702000;
    }

    internal static object EnumParse(Type enumType, string value, IevteZaDB db, bool ignoreCase = true)
    {
        try
        {
            return Enum.Parse(enumType, value, ignoreCase);
        }
        catch (Exception)
        {
            db.LogError(value + " is not a valid value for " + enumType.Name);
            // Returns boxed int 0, not a member of enumType; callers casting it get the enum's
            // zero value.
            return 0;
        }
    }

    public dFacilityDFacilityGroup[] Facilities(int serviceID)
    {
        List<dFacilityDFacilityGroup> finalFacilities = new List<dFacilityDFacilityGroup>();
        List<string> commonAddressIds = new List<string>();
        string nemCode = "1701009";

        FacilityIDOption = db.GetBillingExportFacilityIDOption(serviceID);
        if (FacilityIDOption.ToUpper() == EVTEZA_INTERNAL_ID)
            EMCRNIDcustomElementID = getCustomElementID(EMCRNID_CUSTOMELEMENT);

        // Hospitals are added first so CommonAddress can merge later addresses of the same type
        // into that group.
        finalFacilities.Add(Hospitals(serviceID));

        DataRowCollection DemographicCorrelationMatches = db.GetDemographicCorrelation(
            nemsisDataSet, exportVersion, "dFacility.01");

        foreach (DataRow customValueRow in db.GetDemographicCustomValues(nemsisDataSet, exportVersion, "dFacility.01"))
        {
            // The code from the last custom value row carries over to later rows that lack one,
            // since nemCode is not reset per row.
            if (customValueRow["nemsis3_value"] != DBNull.Value)
                nemCode = customValueRow["nemsis3_value"].ToString();

            CommonAddress(serviceID, ref commonAddressIds, nemCode, DemographicCorrelationMatches,
                          finalFacilities, customValueRow["custom_value"].ToString());
        }

        foreach (DataRow rowFacType in db.QueryCodeTable("TB_NEMSIS3_FACILITY_TYPE", "1=1", "ID", false))
        {
            string enumValue = "Item" + rowFacType["ID"].ToString();

            // enumValue is a string, so the comparisons against the enum default and the hospital
            // type compare against their names, e.g. "Item1701005".
            if (!string.IsNullOrEmpty(rowFacType["ID"].ToString()) && !enumValue.Equals(default(TypeOfFacility)) && !enumValue.Equals(this.HOSPITAL_FACILITY_TYPE.ToString()))
                CommonAddress(serviceID, ref commonAddressIds, rowFacType["ID"].ToString(), null, finalFacilities);
        }

        return finalFacilities.ToArray();
    }

    private string GetFacilityCorrelation(string facID, string customFacilityType, DataRowCollection correlationMatches)
    {
        if (correlationMatches != null)
        {
            foreach (DataRow correlation in correlationMatches)
            {
                if (correlation["RESULT_TEXT"].Equals(facID) &&
                     correlation["CUSTOM_VALUE"].Equals(customFacilityType))
                    return correlation["GROUP_CORRELATION"].ToString();
            }
        }
        return null;
    }

    private void CommonAddress(int serviceID, ref List<string> commonAddressIds, string facType, DataRowCollection correlationMatches, List<dFacilityDFacilityGroup> facilityGroupList, string customFacilityType = null)
    {
        dFacilityDFacilityGroup tmpFacGroup = new dFacilityDFacilityGroup();

        string facilityType;
        facilityType = GetNemsisCodeBasedOnNemsisCodeVersion(facType, "TB_NEMSIS3_FACILITY_TYPE", "ID = " + facType, "");
        facilityType = "Item" + facilityType;

        dFacilityDFacilityGroupDFacility01 tmpFacType = new dFacilityDFacilityGroupDFacility01();
        // Facilities of the same type share one group: an existing group is taken out of the list,
        // extended, and added back at the end, so its position moves to the end.
        dFacilityDFacilityGroup facGroup = facilityGroupList.Find(item => item.dFacility01.Value.ToString() == facilityType);
        if (facGroup != null)
        {
            tmpFacGroup = facGroup;
            facilityGroupList.Remove(facGroup);
        }
        else
        {
            tmpFacType.Value = (TypeOfFacility)System.Enum.Parse(typeof(TypeOfFacility), facilityType);
            tmpFacGroup.dFacility01 = tmpFacType;
        }

        List<dFacilityDFacilityGroupDFacilityFacilityGroup> facGroupList = new List<dFacilityDFacilityGroupDFacilityFacilityGroup>();
        if (tmpFacGroup.dFacilityFacilityGroup != null && tmpFacGroup.dFacilityFacilityGroup.Length > 0)
            facGroupList = tmpFacGroup.dFacilityFacilityGroup.ToList();
        else
            facGroupList = new List<dFacilityDFacilityGroupDFacilityFacilityGroup>();

        foreach (DataRow commonAddressRow in db.GetRows("TB_PRADDRESS", "SERVICE_ID =" + serviceID.ToString() + " AND NEMSIS3_DEMOG= " + facType, ""))
        {
            string tmpPRAddressID = commonAddressRow[EVTEZA_INTERNAL_ID].ToString();
            dFacilityDFacilityGroupDFacilityFacilityGroup tmpFac = new dFacilityDFacilityGroupDFacilityFacilityGroup();

            string correlationID = GetFacilityCorrelation(commonAddressRow[EVTEZA_INTERNAL_ID].ToString(), customFacilityType, correlationMatches);
            if (!string.IsNullOrEmpty(correlationID))
                tmpFacGroup.CorrelationID = correlationID;

            bool isCustomValueFilter = true;
            //If not a demographic correlation, but a common address contains the customFacilityType then don't add it.
            if (customFacilityType != null && string.IsNullOrEmpty(correlationID))
                isCustomValueFilter = false;

            // commonAddressIds spans all calls, so an address already exported under one type or
            // custom value is never repeated under another.
            if (isCustomValueFilter && !commonAddressIds.Contains(tmpPRAddressID))
            {
                tmpFac.dFacility02 = commonAddressRow["NAME"].ToString();

                if (FacilityIDOption.ToUpper() == EVTEZA_INTERNAL_ID && (nemsisDataSet.Equals("US") || nemsisDataSet.Equals("BILL")))
                {
                    // The internal ID padded to two digits, e.g. 7 becomes "07"; longer IDs are
                    // left unchanged.
                    tmpFac.dFacility03 = Format("dFacility.03", commonAddressRow[EVTEZA_INTERNAL_ID].ToString().PadLeft(2,'0'));
                    if(!string.IsNullOrWhiteSpace(commonAddressRow["RN_billing_ID"]?.ToString()))
                        SetRNBillingIDCorrelationID(serviceID, tmpFac, commonAddressRow["RN_billing_ID"]?.ToString());
                }
                else
                {
                    string stateCode = db.CommonAddressStateCode(tmpPRAddressID, nemsisDataSet, serviceID);
                    if (nemsisDataSet.Equals("US") && string.IsNullOrWhiteSpace(stateCode))
                    {
                        tmpFac.dFacility03 = Format("dFacility.03", commonAddressRow["STATE_ID"].ToString().PadLeft(2, '0'));
                    }
                    else
                        tmpFac.dFacility03 = Format("dFacility.03", stateCode.PadLeft(2,'0'));
                }

                //fac npi
                List<dFacilityDFacilityGroupDFacilityFacilityGroupDFacility05> npis = new List<dFacilityDFacilityGroupDFacilityFacilityGroupDFacility05>();
                foreach (string npiVal in commonAddressRow["NPI"].ToString().Split(','))
                {
                    dFacilityDFacilityGroupDFacilityFacilityGroupDFacility05 npiTmp = new dFacilityDFacilityGroupDFacilityFacilityGroupDFacility05();
                    // Each NPI is cut to at most 10 characters; an empty NPI column still yields
                    // one entry with an empty value, so dFacility05 is always set.
                    npiTmp.Value = npiVal.Substring(0, Math.Min(npiVal.Length, 10));
                    npis.Add(npiTmp);
                }

                if (npis.Count > 0)
                    tmpFac.dFacility05 = npis.ToArray();

                //fac address
                FacilityAddress(tmpFac, commonAddressRow);

                //Facility phones
                FacilityPhones(tmpFac, "TB_PRADDRESS_PHONES", tmpPRAddressID, commonAddressRow["PHONE"].ToString(), commonAddressRow["FAX"].ToString());

                //Add this facilitygroup to master list
                facGroupList.Add(tmpFac);

                commonAddressIds.Add(commonAddressRow[EVTEZA_INTERNAL_ID].ToString());
            }
        }

        // A group with no addresses is never added; if it came from the list above it has already
        // been removed, so it is dropped.
        if (facGroupList.Count > 0)
        {
            tmpFacGroup.dFacilityFacilityGroup = facGroupList.ToArray();
            facilityGroupList.Add(tmpFacGroup);
        }

    }
}
