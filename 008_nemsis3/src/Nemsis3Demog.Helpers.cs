/*
 * Builds the NEMSIS 3 demographic dataset objects and turns them into XML. It fills fields with
 * either a value or a not-value code, formats times with optional UTC conversion, and builds the
 * state element list, custom configuration groups and facility groups. Data comes from database
 * rows through `db`, and the results land in `ds`, which `GenerateDemographicDocumentElement`
 * serializes and prunes. Shared fields such as `nemsisDataSet`, `exportVersion`, `ServiceInfo` and
 * `FacilityIDOption` steer the output, so `Facilities` sets `FacilityIDOption` before any
 * `CommonAddress` call reads it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Xml;
using System.Data;
using System.Data.Odbc;
using nemsisbase;
using nemsis334demog;
using System.Xml.Linq;
using System.Xml.XPath;
using AwsHelper;

public partial class Nemsis3Demog : nemsisbase.DEMInterface
{
    /// <summary>
    /// Sets exactly one of NV or Value, checked in this order: not-reporting from the database
    /// setting, then not-applicable, then a non-empty value passed through `TZString` (default
    /// date-only format plus offset), then not-recorded for an empty string. `fieldValue` must not
    /// be null, because `Equals` is called on it.
    /// </summary>
    public void DefaultNullTime(dynamic tmp, string fieldName, string fieldValue, Boolean isNotApplicable)
    {
        if (db.SendNotReporting(fieldName))
        {
            tmp.NV = NOTREPORTING;
        }
        else if (isNotApplicable)
        {
            tmp.NV = NOTAPPLICABLE;
        }
        else if (!fieldValue.Equals(""))
        {
            tmp.Value = TZString(fieldValue);
        }
        else if (fieldValue.Equals(""))
        {
            tmp.NV = NOTRECORDED;
        }
    }

    /// <summary>
    /// Same order of precedence as `DefaultNullTime`, but a non-empty value goes through
    /// `db.Format` for the named field instead of time formatting.
    /// </summary>
    private void defaultNull(dynamic tmp, string fieldName, string fieldValue, Boolean isNotApplicable = false)
    {
        if (db.SendNotReporting(fieldName))
        {
            tmp.NV = NOTREPORTING;
        }
        else if (isNotApplicable)
        {
            tmp.NV = NOTAPPLICABLE;
        }
        else if (!fieldValue.Equals(""))
        {
            tmp.Value = Format(fieldName, fieldValue);
        }
        else if (fieldValue.Equals(""))
        {
            tmp.NV = NOTRECORDED;
        }
    }

    private void SetStateElements()
    {
        List<nemsis334demog.dStateDState01> state01List = new List<nemsis334demog.dStateDState01>();
        // Each state element row is registered in the data dictionary with its attributes, even
        // when the list is not assigned to `ds` at the end.
        foreach (DataRow row in db.QueryStateElements(nemsisDataSet,"DEMDataSet").Rows)
        {
            db.AddElementToDataDictionary(row["ELEMENTNUMBER"].ToString(), row["ELEM_ATTRIBUTES"].ToString());
            nemsis334demog.dStateDState01 element = new nemsis334demog.dStateDState01();
            element.Value = row["ELEMENTNUMBER"].ToString();

            // TIMESTAMP is emitted only when the column exists and holds text; otherwise
            // TIMESTAMPSpecified stays false so the serializer leaves the attribute out.
            if (row.Table.Columns.Contains("TS_MODIFIED") && !String.IsNullOrEmpty(row["TS_MODIFIED"].ToString()))
            {
                element.TIMESTAMPSpecified = true;
                element.TIMESTAMP = db.StandardTime(row["TS_MODIFIED"].ToString());

            }
            else
            {
                element.TIMESTAMPSpecified = false;
            }
            state01List.Add(element);
        }
        // `ds.dState` is left untouched when no rows came back or when dState.01 is not in the
        // dataset.
        if (state01List.Count > 0 && dsContains("dState.01"))
        {
            ds.dState = state01List.ToArray();
        }
    }

    private Boolean dsContains(String field)
    {

        Boolean ret = false;

        // Passes true as the second argument, while the pruning in
        // `GenerateDemographicDocumentElement` passes false.
        if (db.NEMSISDataSetContains(field, true))
        {
            ret = true;
        }
        return ret;
    }

    private String Format(String fieldName, String fieldValue)
    {
        return db.Format(fieldName, fieldValue);
    }

    private DateTime TZ(String time)
    {
        // Input must match "M/d/yyyy h:mm:ss tt" exactly, for example "3/5/2021 2:07:09 PM", or
        // ParseExact throws `FormatException`.
        DateTime Dtime = DateTime.ParseExact(time, "M/d/yyyy h:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture);
        if (db.QueryDataSetMeta(nemsisDataSet, "V3_USE_GMT").Equals("1"))
        {
            // When the dataset's V3_USE_GMT meta is "1", the time is read as local to the system
            // time zone id in ServiceInfo["MSTZ_ID"] and converted to UTC.
            return TimeZoneInfo.ConvertTimeToUtc(Dtime, TimeZoneInfo.FindSystemTimeZoneById(ServiceInfo["MSTZ_ID"].ToString()));
        }
        else
        {
            return Dtime;
        }

    }

    private String TZString(String time, bool showTimezone = true, string newFormat = "{0:yyyy-MM-dd}")
    {
        // Normalizes any string `DateTime.Parse` accepts under the current culture into the exact
        // pattern reparsed below; the two-digit "hh" still parses under the single "h" specifier.
        time = DateTime.Parse(time).ToString("M/d/yyyy hh:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture);
        DateTime Dtime = DateTime.ParseExact(time, "M/d/yyyy h:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture);
            
        if (db.QueryDataSetMeta(nemsisDataSet, "V3_USE_GMT").Equals("1"))
        {
            var NewDtime = TimeZoneInfo.ConvertTimeToUtc(Dtime, TimeZoneInfo.FindSystemTimeZoneById(ServiceInfo["MSTZ_ID"].ToString()));
            // In GMT mode the suffix is always "-00:00", and `showTimezone` is ignored.
            return string.Format(newFormat, NewDtime) + "-00:00";
        }
        else
        {
            if (!showTimezone)
            {
                // With the default format, only the date is written, for example "2021-03-05".
                return string.Format(newFormat, Dtime);
            }
            else
            {
                // The service's offset text is appended directly after the formatted value, with
                // no separator added.
                return string.Format(newFormat, Dtime) + ServiceInfo["trueTimeOffset"].ToString();
            }
        }

    }

    private String FormatTimezone(String offset)
    {
        // The offset is read as fractional hours, for example "5.5" gives 5 hours and 30 minutes,
        // which is written as "05:30"; no sign is added for positive offsets.
        TimeSpan time = TimeSpan.FromHours(Convert.ToDouble(offset));
        return string.Format("{0}:{1}", time.Hours.ToString("00"), time.Minutes.ToString("00"));
    }

    private dCustomConfigurationDCustomConfigurationCustomGroup[] CustomConfigurationGroup(String dataset, Dictionary<string, string> customConfigDict)
    {
        List<dCustomConfigurationDCustomConfigurationCustomGroup> output = new List<dCustomConfigurationDCustomConfigurationCustomGroup>();
        // Single quotes are doubled because both values are spliced into a quoted filter string.
        string safeDataset = (dataset ?? "").Replace("'", "''");
        string safeVersion = (exportVersion ?? "").Replace("'", "''");
        // Only rows whose DO_NOT_EXPORT is null or 0 are exported, for this dataset and
        // `exportVersion`.
        foreach (DataRow configRow in db.QueryCodeTable("TB_NEMSIS3_CUSTOM_CONFIG_DEMOG", "NVL(DO_NOT_EXPORT,0)=0 AND DATASET='" + safeDataset + "' and VERSION='" + safeVersion + "'", "*", false))
        {
            dCustomConfigurationDCustomConfigurationCustomGroup configGroup = new dCustomConfigurationDCustomConfigurationCustomGroup();
            configGroup.CustomElementID = configRow["CUSTOM_ELEMENT_ID"].ToString();

            // Records internal id to custom element id in the caller's dictionary;
            // `Dictionary.Add` throws `ArgumentException` if the same internal id appears twice.
            customConfigDict.Add(configRow[EVTEZA_INTERNAL_ID].ToString(), configRow["CUSTOM_ELEMENT_ID"].ToString());

            dCustomConfigurationDCustomConfigurationCustomGroupDCustomConfiguration01 nemsisElement = new dCustomConfigurationDCustomConfigurationCustomGroupDCustomConfiguration01();
            if (!String.IsNullOrEmpty(configRow["ELEMENTNUMBER"].ToString()))
            {
                nemsisElement.nemsisElement = configRow["ELEMENTNUMBER"].ToString();
            }

            nemsisElement.Value = configRow["TITLE"].ToString();
            configGroup.dCustomConfiguration01 = nemsisElement;
            configGroup.dCustomConfiguration02 = configRow["DEFINITION"].ToString();


            // The stored code is turned into an enum name by prefixing "Item", case-insensitive; a
            // code with no matching member makes `Enum.Parse` throw `ArgumentException`.
            configGroup.dCustomConfiguration03 = (nemsis334demog.CustomDataType)Enum.Parse(typeof(nemsis334demog.CustomDataType), "Item" + configRow["DATA_TYPE"].ToString(), true);

            // Compares the boxed column value with the string "1", so it is true only when the
            // column holds that string; any other value gives `Item1`.
            if (configRow["RECURRENCE"].Equals("1"))
            {
                configGroup.dCustomConfiguration04 = nemsis334demog.YesNoValues.Yes;
            }
            else
            {
                configGroup.dCustomConfiguration04 = nemsis334demog.YesNoValues.Item1;
            }

            configGroup.dCustomConfiguration05 = (nemsis334demog.ElementUsage)Enum.Parse(typeof(nemsis334demog.ElementUsage), "Item" + configRow["USAGE"].ToString(), true);

            List<dCustomConfigurationDCustomConfigurationCustomGroupDCustomConfiguration06> customValueList = new List<dCustomConfigurationDCustomConfigurationCustomGroupDCustomConfiguration06>();
            // The child value tables are linked through CUSTOM_CONFIG_ID, which is this row's
            // internal id.
            foreach (DataRow customValueRow in db.QueryCodeTable("TB_NEMSIS3_CUSTOM_VALUES_DEMOG", "CUSTOM_CONFIG_ID=" + configRow[EVTEZA_INTERNAL_ID].ToString(), "*", false))
            {
                dCustomConfigurationDCustomConfigurationCustomGroupDCustomConfiguration06 customValue = new dCustomConfigurationDCustomConfigurationCustomGroupDCustomConfiguration06();

                if (!String.IsNullOrEmpty(customValueRow["DESCRIPTION"].ToString()))
                {
                    customValue.customValueDescription = customValueRow["DESCRIPTION"].ToString();
                }
                if (!String.IsNullOrEmpty(customValueRow["NEMSIS3_VALUE"].ToString()))
                {
                    customValue.nemsisCode = customValueRow["NEMSIS3_VALUE"].ToString();
                }


                customValue.Value = customValueRow["VALUE_TEXT"].ToString();

                customValueList.Add(customValue);

            }
            // dCustomConfiguration06 is always set, even as an empty array, while 07 and 08 stay
            // unset when their tables have no rows.
            configGroup.dCustomConfiguration06 = customValueList.ToArray();

            List<nemsis334demog.NV> notValueList = new List<nemsis334demog.NV>();
            foreach (DataRow notValueRow in db.QueryCodeTable("TB_NEMSIS3_CUSTOM_NOTVALUES", "CUSTOM_CONFIG_ID=" + configRow[EVTEZA_INTERNAL_ID].ToString(), "*", false))
            {
                notValueList.Add((nemsis334demog.NV)Enum.Parse(typeof(nemsis334demog.NV), "Item" + notValueRow["NOT_VALUE"].ToString(), true));
            }
            if (notValueList.Count > 0)
            {
                configGroup.dCustomConfiguration07 = notValueList.ToArray();
            }

            List<nemsis334demog.PN> pertNegList = new List<nemsis334demog.PN>();
            foreach (DataRow pertNegValueRow in db.QueryCodeTable("TB_NEMSIS3_CUSTOM_PERTNEG", "CUSTOM_CONFIG_ID=" + configRow[EVTEZA_INTERNAL_ID].ToString(), "*", false))
            {
                pertNegList.Add((nemsis334demog.PN)Enum.Parse(typeof(nemsis334demog.PN), "Item" + pertNegValueRow["PERTNEG_VALUE"].ToString(), true));
            }
            if (pertNegList.Count > 0)
            {
                configGroup.dCustomConfiguration08 = pertNegList.ToArray();
            }

            output.Add(configGroup);
        }

        return output.ToArray();
    }

    public string GenerateDemographicDocumentElement(string nemsisDataset, string version)
    {
        List<string> VHRDataSets = new List<string>()
        {
                "VI",
                "CA-KE",
                "CA-SV"
        };

        var xmlDoc = new XmlDocument();
        // The serializer writes straight into the XmlDocument through a navigator writer, and the
        // document is then reparsed as an XDocument for LINQ pruning.
        using (XmlWriter xmlWriter = xmlDoc.CreateNavigator().AppendChild())
        {
            //// Serialize the object annd insert it into the XmlWriter
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(nemsis334demog.DEMDataSet));
            xmlSerializer.Serialize(xmlWriter, ds);
        }
        
        XDocument GenerateDocumentElementXML = XDocument.Parse(xmlDoc.OuterXml);
        // Removes leaf elements with blank content and no attributes in a single pass; a parent
        // emptied by this pass is not removed here.
        GenerateDocumentElementXML.Descendants().Where(e => (e.IsEmpty || string.IsNullOrWhiteSpace(e.Value)) && !e.HasAttributes && !e.HasElements).Remove();

        // This check reads the class field `nemsisDataSet`, while the check on the listed datasets
        // below reads the `nemsisDataset` parameter.
        if (nemsisDataSet.Equals("TX"))
        {
           
            List<String> blankElements = new List<string>() { "dContact.01" , "dContact.13" , "dContact.31", "dContact.14", "dPersonnel.24", "dPersonnel.31" };
            // For TX, the listed contact and personnel elements are dropped when they carry only
            // the not-recorded NV.
            GenerateDocumentElementXML.Descendants().Select(node => new { node, attr = node.Attribute("NV") })
                                .Where(@t => @t.attr != null && @t.attr.Value == NOTRECORDED && blankElements.Contains(@t.node.Name.LocalName))
                                .Select(@t => @t.node)                                
                                .ToList()                                
                                .ForEach(x => x.Remove());
        }
        

        if (VHRDataSets.Contains(nemsisDataset))
        {
            // Each pass removes leaf elements that are not in the dataset; a parent that becomes a
            // leaf is caught by the next pass, so up to four levels are cleared.
            for (int i = 0; i < 4; i++)
            {
                GenerateDocumentElementXML.Descendants().Where(x => !db.NEMSISDataSetContains(x.Name.LocalName, false) && !x.HasElements).Remove();
            }
        }


        // Inserts xsi:nil="true" before every NV and PN attribute by plain text replacement; the
        // xsi prefix must already be declared in the serialized document.
        string xmloutput = GenerateDocumentElementXML.ToString().Replace(" NV=\"", " xsi:nil=\"true\" NV=\"").Replace(" PN=\"", " xsi:nil=\"true\" PN=\"");

        return xmloutput;
    }

    internal string GetNemsisCodeBasedOnNemsisCodeVersion(string nemCode, string codeTable, string filter, string overrideFilter = "")
    {
        // When any row matches, the first row's NEMSIS3_CODE_VERSION (if non-empty) is mapped to
        // the code for `exportVersion`; otherwise the `nemCode` passed in is returned unchanged.
        int recordCount = db.QueryCodeTable(codeTable, filter, "*", false).Count();
        if (recordCount > 0)
        {
            DataRow dr = db.QueryCodeTable(codeTable, filter, "*", false).First();
            if (!string.IsNullOrEmpty(dr["NEMSIS3_CODE_VERSION"].ToString()))
            {
                nemCode = db.CodeVersionLookup(exportVersion, dr["NEMSIS3_CODE_VERSION"].ToString(), overrideFilter);
            }
        }
        return nemCode;
    }

    internal static bool IsNotValue(string value)
    {
        int intValue;
        // Except those and then cast to integer
        if (!int.TryParse(value, out intValue))
        {
            return false;
        }
        // True only for integers strictly between 7701000 and 7702000: "7701003" gives true, while
        // "7701000" and non-numeric text give false.
        if (Convert.ToInt32(value) <= 7701000 || Convert.ToInt32(value) >= 7702000)
        {
            return false;
        }
        return true;
    }

    internal static object EnumParse(Type enumType, string value, nemsisbase.IevteZaDB db, bool ignoreCase = true)
    {
        // On any parse failure, including a null value, the error is logged and a boxed int 0 is
        // returned instead of an instance of `enumType`.
        try
        {
            return Enum.Parse(enumType, value, ignoreCase);
        }
        catch (Exception)
        {
            db.LogError(value + " is not a valid value for " + enumType.Name);
            return 0;
        }
    }

    public dFacilityDFacilityGroup[] Facilities(int serviceID)
    {
        List<dFacilityDFacilityGroup> groupList = new List<dFacilityDFacilityGroup>();
        List<string> commonAddressIds = new List<string>();
        // Used for custom rows until a row supplies its own nemsis3_value; after that, each blank
        // row reuses the last non-blank type.
        string customFacilityType = "1701009";


        // Must be set before any `CommonAddress` call, since that method reads it to choose how
        // dFacility.03 is built.
        FacilityIDOption = db.GetBillingExportFacilityIDOption(serviceID);
        //This is here to only get the lengthy customElement id if it is the only required part
        if (FacilityIDOption.ToUpper() == EVTEZA_INTERNAL_ID)
        {
            EMCRNIDcustomElementID = getCustomElementID(EMCRNID_CUSTOMELEMENT);
        }



        //Add All Hospitals
        groupList.Add(Hospitals(serviceID));

        // Get Correlation ids
        DataRowCollection correlationMatches = db.GetDemographicCorrelation(nemsisDataSet, exportVersion, "dFacility.01");

        //Get All Custom values mapped to this set and version
        foreach (DataRow cfrow in db.GetDemographicCustomValues(nemsisDataSet, exportVersion, "dFacility.01"))
        {
            // A null or empty value keeps the current facility type.
            if (!string.IsNullOrEmpty(cfrow["nemsis3_value"].ToString()))
            {
                customFacilityType = cfrow["nemsis3_value"].ToString();
            }
            // The custom_value is passed as `CommonAddress`'s customFacilityType, so these
            // addresses are exported only if they have a correlation match.
            CommonAddress(serviceID, ref commonAddressIds, customFacilityType, correlationMatches, groupList, cfrow["custom_value"].ToString());
        }

        //Using TB_NEMSIS3_FACILITY_TYPE as the reference
        foreach (DataRow dr in db.QueryCodeTable("TB_NEMSIS3_FACILITY_TYPE", "1=1", "ID", false))
        {
            string tmpEleKey = "Item" + dr["ID"].ToString();

            //If the ID is not HOS and is not blank
            if (!string.IsNullOrEmpty(dr["ID"].ToString()) && !tmpEleKey.Equals(TypeOfFacility.Item0) && !tmpEleKey.Equals(HOSPITAL_FACILITY_TYPE.ToString()))
            {
                // Passes null correlation data, so for these types every address for the service
                // is exported unless an earlier call already claimed it.
                CommonAddress(serviceID, ref commonAddressIds, dr["ID"].ToString(), null, groupList, null);
            }
        }

        //return the list as an array
        return groupList.ToArray();
    }

    private string GetFacilityCorrelation(string facID, string customFacilityType, System.Data.DataRowCollection correlationMatches)
    {
        if (correlationMatches != null)
        {
            foreach (DataRow dr in correlationMatches)
            {
                // Both comparisons use `object.Equals` against strings, so they match only when
                // the columns hold string values; the first matching row wins.
                if (dr["RESULT_TEXT"].Equals(facID) && dr["CUSTOM_VALUE"].Equals(customFacilityType))
                {
                    return dr["GROUP_CORRELATION"].ToString();
                }
            }
        }
        return null;
    }

    /// <summary>
    /// Facility Common Procedure
    /// </summary>
    /// <param name="serviceID"></param>
    /// <param name="commonAddressIds"></param>
    /// <param name="facType"></param>
    private void CommonAddress(int serviceID, ref List<string> commonAddressIds, string facType, System.Data.DataRowCollection correlationMatches, List<dFacilityDFacilityGroup> facilityGroupList, string customFacilityType = null)
    {
        dFacilityDFacilityGroup facilityGroup = new dFacilityDFacilityGroup();
        // The facility type code is remapped for the export version before being turned into an
        // enum name.
        string facilityType = GetNemsisCodeBasedOnNemsisCodeVersion(facType, "TB_NEMSIS3_FACILITY_TYPE", "ID = " + facType, "");
        facilityType = "Item" + facilityType;


        dFacilityDFacilityGroupDFacility01 Facility01 = new dFacilityDFacilityGroupDFacility01();
        // A group already built for this type is reused: it is taken out of the list, and it is
        // re-added at the end only if it ends up with facilities.
        dFacilityDFacilityGroup found = facilityGroupList.Find(item => item.dFacility01.Value.ToString() == facilityType);
        if (found != null)
        {
            facilityGroup = found;
            facilityGroupList.Remove(found);
        }
        else
        {
            // Throws `ArgumentException` if the remapped code is not a `TypeOfFacility` member.
            Facility01.Value = (TypeOfFacility)System.Enum.Parse(typeof(TypeOfFacility), facilityType);
            facilityGroup.dFacility01 = Facility01;
        }

        List<dFacilityDFacilityGroupDFacilityFacilityGroup> facilityList;
        if (facilityGroup.dFacilityFacilityGroup != null && facilityGroup.dFacilityFacilityGroup.Length > 0)
        {
            facilityList = facilityGroup.dFacilityFacilityGroup.ToList();
        }
        else
        {
            facilityList = new List<dFacilityDFacilityGroupDFacilityFacilityGroup>();
        }

        // Addresses are selected by the unmapped `facType`, not by the remapped code.
        foreach (DataRow dr in db.GetRows("TB_PRADDRESS", "SERVICE_ID =" + serviceID.ToString() + " AND NEMSIS3_DEMOG= " + facType, ""))
        {

            String facID = dr[EVTEZA_INTERNAL_ID].ToString();
            dFacilityDFacilityGroupDFacilityFacilityGroup dFacilityGroup = new dFacilityDFacilityGroupDFacilityFacilityGroup();
            string tmpFacilityId = GetFacilityCorrelation(dr[EVTEZA_INTERNAL_ID].ToString(), customFacilityType, correlationMatches);
            if (!string.IsNullOrEmpty(tmpFacilityId))
            {
                // The correlation id is set on the outer type group, so a later address with a
                // correlation overwrites an earlier one.
                facilityGroup.CorrelationID = tmpFacilityId;
            }

            bool addFacility = true;
            // Custom-mapped facilities are exported only when this address has a correlation id.
            if (customFacilityType != null && string.IsNullOrEmpty(tmpFacilityId))
            {
                addFacility = false;
            }
            //only send one, multiple common addresses
            if (addFacility && !commonAddressIds.Contains(facID))
            {

                dFacilityGroup.dFacility02 = dr["NAME"].ToString();
                if (FacilityIDOption.ToUpper() == EVTEZA_INTERNAL_ID && (nemsisDataSet.Equals("US") || nemsisDataSet.Equals("BILL")))
                {
                    // For the US and BILL datasets with the internal-id option, dFacility.03 comes
                    // from the internal id left-padded to two characters, for example "7" becomes
                    // "07".
                    dFacilityGroup.dFacility03 = Format("dFacility.03", dr[EVTEZA_INTERNAL_ID].ToString().PadLeft(2, '0'));
                    if (!string.IsNullOrWhiteSpace(dr["RN_billing_ID"]?.ToString()))
                    {
                        SetRNBillingIDCorrelationID(serviceID, dFacilityGroup, dr["RN_billing_ID"]?.ToString());
                    }
                }
                else
                {
                    string stateCode = db.CommonAddressStateCode(facID, nemsisDataSet, serviceID);

                    // For the US dataset only, a blank state code falls back to the address row's
                    // STATE_ID.
                    if (nemsisDataSet.Equals("US") && string.IsNullOrWhiteSpace(stateCode))
                    {
                        dFacilityGroup.dFacility03 = Format("dFacility.03", dr["STATE_ID"].ToString().PadLeft(2, '0'));
                    }
                    else
                    {
                        dFacilityGroup.dFacility03 = Format("dFacility.03", stateCode.PadLeft(2, '0'));
                    }
                }

                if (!string.IsNullOrEmpty(dr["NPI"].ToString()))
                {
                    // The NPI is cut to at most its first 10 characters.
                    dFacilityGroup.dFacility05 = dr["NPI"].ToString().Substring(0, Math.Min(dr["NPI"].ToString().Length, 10));
                }
                

                FacilityAddress(dFacilityGroup, dr);
                FacilityPhones(dFacilityGroup, "TB_PRADDRESS_PHONES", facID, dr["PHONE"].ToString(), dr["FAX"].ToString());
                facilityList.Add(dFacilityGroup);

                commonAddressIds.Add(dr[EVTEZA_INTERNAL_ID].ToString());
            }
        }
        // A type with no exported facilities adds no group.
        if (facilityList.Count > 0)
        {
            facilityGroup.dFacilityFacilityGroup = facilityList.ToArray();
            facilityGroupList.Add(facilityGroup);
        }
    }
}
