using System;
using System.Data;
using System.Reflection;
using System.Collections.Generic;
using System.Linq;
using nemsisbase;
#if NEMSIS350
// The 3.5.0 assembly links this file too: its demographics classes stand in namespace nemsis350demog.
using nemsis34demog = nemsis350demog;
using nemsis350demog;
#else
using nemsis34demog;
#endif

/// <summary>
/// This class implements the NEMSIS DEM dataset.
/// </summary>

public partial class Nemsis3Demog : DEMInterface
{
    private List<dCustomResultsDCustomResultsResultsGroup> DemographicCustomResults = new List<dCustomResultsDCustomResultsResultsGroup>();
#if NEMSIS350
    private TypeOfFacility HOSPITAL_FACILITY_TYPE = TypeOfFacility.Item1701005;
#else
    private TypeOfFacility HOSPITAL_FACILITY_TYPE = TypeOfFacility.Item3;
#endif
    private string FacilityIDOption = string.Empty;
    private Dictionary<string, string> CustomFieldEMCRNIDs = new Dictionary<string, string>();
    private string EMCRNIDcustomElementID = string.Empty;
    private int EMCRNIDCorrelationSeq = 1;
    private string EMCRNVEHIDcustomElementID = string.Empty;
    private int EMCRNVEHIDCorrelationSeq = 1;
    private Dictionary<string, string> CustomFieldEMCRNVEHIDs = new Dictionary<string, string>();
    private bool isCorrespondingUnit = false;

    public dContactDContactContactInfoGroup[] Contacts(int serviceID)
    {
		List<dContactDContactContactInfoGroup> clist = new List<dContactDContactContactInfoGroup>();

		foreach (System.Data.DataRow dr in db.QueryCodeTable("V_SERVICE_CONTACTS_NEMSIS3", "SERVICE_ID=" + serviceID.ToString(), "*"))
        {
			bool includeRecord = true;
			bool isDirector = false;
			bool isMedicalDirector = false;

            dContactDContactContactInfoGroup contact = new dContactDContactContactInfoGroup();

            if (dsContains("dContact.01"))
            {
                dContactDContactContactInfoGroupDContact01 title = new dContactDContactContactInfoGroupDContact01();
                string titlenum = db.StandardLookupByValue("TB_USER_TITLES", dr["TITLE"].ToString(), "nemsis3_contacttype");

                if (db.SendNotReporting("dContact.01")) 
                    title.NV = NOTREPORTING;
                else
                    if (String.IsNullOrEmpty(titlenum) || titlenum.Equals("0"))
                        title.NV = NOTRECORDED;
                    else
                    {
                        // The lookup yields a bare code such as "2", which maps to the enum member
                        // "Item2"; a code with no matching member makes Enum.Parse throw and ends
                        // the whole contact list.
                        title.Value = (AgencyContactType)Enum.Parse(typeof(AgencyContactType), "Item" + titlenum, true);
                        // Contact types 2 and 3 set isDirector, which decides whether dContact.12
                        // carries the agency website; types 4 and 6 set isMedicalDirector, which
                        // attaches the medical director group.
#if NEMSIS350
                        if (title.Value.Equals(AgencyContactType.Item1101003) || title.Value.Equals(AgencyContactType.Item1101005))
#else
                        if (title.Value.Equals(AgencyContactType.Item2) || title.Value.Equals(AgencyContactType.Item3))
#endif
                            isDirector = true;
#if NEMSIS350
                        if (title.Value.Equals(AgencyContactType.Item1101011) || title.Value.Equals(AgencyContactType.Item1101007))
#else
                        if (title.Value.Equals(AgencyContactType.Item6) || title.Value.Equals(AgencyContactType.Item4))
#endif
                            isMedicalDirector = true;
                    }
                contact.dContact01 = title;
            }

            if (dsContains("dContact.02"))
            {
                dContactDContactContactInfoGroupDContact02 lname = new dContactDContactContactInfoGroupDContact02();
                defaultNull(lname, "dContact.02", dr["LNAME"].ToString(), false);
                contact.dContact02 = lname;
            }

            if (dsContains("dContact.03"))
            {
                dContactDContactContactInfoGroupDContact03 fname = new dContactDContactContactInfoGroupDContact03();
                defaultNull(fname, "dContact.03", dr["FNAME"].ToString(), false);
                contact.dContact03 = fname;
            }

            if (dsContains("dContact.04") && !String.IsNullOrEmpty(dr["MNAME"].ToString()))
            {
                contact.dContact04 = MaxLength(dr["MNAME"],50);
            }

            if (dsContains("dContact.05"))
            {
                dContactDContactContactInfoGroupDContact05 addr1 = new dContactDContactContactInfoGroupDContact05();
                defaultNull(addr1, "dContact.05", dr["ADDR1"].ToString(), false);
                if (!String.IsNullOrEmpty(dr["ADDR2"].ToString()))
                {
                    addr1.StreetAddress2 = dr["ADDR2"].ToString();
                }
                contact.dContact05 = addr1;
            }

            if (dsContains("dContact.06"))
            {
                dContactDContactContactInfoGroupDContact06 city = new dContactDContactContactInfoGroupDContact06();
                defaultNull(city, "dContact.06", db.GNISCityLookup(dr["CITY"].ToString(), dr["STATE"].ToString(), dr["COUNTY"].ToString()), false);
                contact.dContact06 = city;
            }

            if (dsContains("dContact.07"))
            {
                dContactDContactContactInfoGroupDContact07 state = new dContactDContactContactInfoGroupDContact07();
                string fip = db.StandardLookupByValue("TB_STATE", dr["STATE"].ToString(), "FIPS");
				// The state FIPS code is written as two digits, so "6" becomes "06"; a non-numeric
				// lookup result makes Convert.ToInt32 throw.
				if (!String.IsNullOrEmpty(fip))
                    fip = Convert.ToInt32(fip).ToString("00");
                defaultNull(state, "dContact.07", fip, false);
                contact.dContact07 = state;
            }

            if (dsContains("dContact.08"))
            {
                dContactDContactContactInfoGroupDContact08 zip = new dContactDContactContactInfoGroupDContact08();
                defaultNull(zip, "dContact.08", dr["ZIP"].ToString(), false);
                contact.dContact08 = zip;
            }

            // The country element is written only when configured and present; when it is not
            // written, its Specified flag is false so the serializer leaves it out.
            if (dsContains("dContact.09") && !String.IsNullOrEmpty(dr["COUNTRY"].ToString()))
            {
                contact.dContact09 = (ANSICountryCodesCAMXUS)Enum.Parse(typeof(ANSICountryCodesCAMXUS), dr["COUNTRY"].ToString(), true);
                contact.dContact09Specified = true;
            }
            else
                contact.dContact09Specified = false;

            if (dsContains("dContact.10"))
            {
                List<dContactDContactContactInfoGroupDContact10> phones = new List<dContactDContactContactInfoGroupDContact10>();
                dContactDContactContactInfoGroupDContact10 phone = new dContactDContactContactInfoGroupDContact10();

                if (db.SendNotReporting("dContact.10"))
                {
                    phone.NV = NOTREPORTING;
                    phones.Add(phone);
                }
                else
                    if (db.GetRows("USER_PHONES", "USER_ID=" + dr["USER_ID"].ToString(), "").Length < 1)
                    {
                        phone.NV = NOTRECORDED;
                        phones.Add(phone);
                    }
                    else
                    {
                        foreach (System.Data.DataRow rphone in db.GetRows("USER_PHONES", "USER_ID=" + dr["USER_ID"].ToString(), ""))
                        {
                            if (!String.IsNullOrEmpty(rphone["PHONE_TYPE"].ToString()))
                            {
                                phone.PhoneNumberType = (PhoneNumberType)Enum.Parse(typeof(PhoneNumberType), db.NEMSISLookupByValue("TB_PHONE_TYPES", rphone["PHONE_TYPE"].ToString(), "nemsis3"), true);
                                phone.PhoneNumberTypeSpecified = true;
                            }
                            else
                                phone.PhoneNumberTypeSpecified = false;
                            phone.Value = db.FormatPhone(rphone["PHONE_NUMBER"].ToString(), false);
                            phones.Add(phone);
                            // The same instance is reused after being added, so a fresh one is
                            // made per phone; otherwise every list entry would share the last
                            // row's values.
                            phone = new dContactDContactContactInfoGroupDContact10();
                        }
                    }
                contact.dContact10 = phones.ToArray();
            }

            if (dsContains("dContact.11"))
            {
                List<dContactDContactContactInfoGroupDContact11> emails = new List<dContactDContactContactInfoGroupDContact11>();
                dContactDContactContactInfoGroupDContact11 email = new dContactDContactContactInfoGroupDContact11();

                if (db.SendNotReporting("dContact.11"))
                {
                    email.NV = NOTREPORTING;
                    emails.Add(email);
                }
                else if (String.IsNullOrEmpty(dr["EMAIL"].ToString()) && db.GetRows("USERS_EMAIL", "USER_ID=" + dr["USER_ID"].ToString(), "").Length<1)
                {
                    email.NV = NOTRECORDED;
                    emails.Add(email);
                }
                else
                {
                    foreach (System.Data.DataRow remail in db.GetRows("USERS_EMAIL", "USER_ID=" + dr["USER_ID"].ToString(), ""))
                    {
                        if (!String.IsNullOrEmpty(remail["EMAIL_TYPE"].ToString()))
                        {
                            email.EmailAddressType = (EmailAddressType)Enum.Parse(typeof(EmailAddressType), db.NEMSISLookupByValue("TB_EMAIL_TYPE", remail["EMAIL_TYPE"].ToString(), "nemsis3"), true);
                            email.EmailAddressTypeSpecified = true;
                        }
                        else
                            email.EmailAddressTypeSpecified = false;
                        // Email values are cut to at most 100 characters; the user's own EMAIL
                        // column added below is not cut.
                        email.Value = remail["EMAIL"].ToString().Substring(0, Math.Min(remail["EMAIL"].ToString().Length, 100));
                        emails.Add(email);
                        // A fresh instance per address keeps earlier entries from being
                        // overwritten; the one left over here is reused for the user's own EMAIL
                        // column below.
                        email = new dContactDContactContactInfoGroupDContact11();
                    }
                    // The user's own email column is appended after the typed addresses and is
                    // always marked as type 1, so an address held in both places is sent twice.
                    if (!String.IsNullOrEmpty(dr["EMAIL"].ToString()))
                    {
                        email.EmailAddressType = (EmailAddressType)(1); //HOME EMAIL
                        email.EmailAddressTypeSpecified=true;
                        email.Value = dr["EMAIL"].ToString();
                        emails.Add(email);
                    }
                }
                contact.dContact11 = emails.ToArray();
            }

            //dContact.12
            if (dsContains("dContact.12"))
            {
                dContactDContactContactInfoGroupDContact12 agencyWebsite = new dContactDContactContactInfoGroupDContact12();

                if (db.SendNotReporting("dContact.12"))
                    agencyWebsite.NV = NOTREPORTING;
                else
                    if (isDirector)
                    {
                        string website = db.GetValue("SERVICES.WEBSITE").ToString();
                        if (!String.IsNullOrEmpty(website) && !website.ToLower().Equals("http://"))
                            agencyWebsite.Value = website.Substring(0, Math.Min(website.Length, 255));
                        else
                            agencyWebsite.NV = NOTRECORDED;
                    }
                    else
                        agencyWebsite.NV = NOTAPPLICABLE;
                contact.dContact12 = agencyWebsite;
            }

            if (isMedicalDirector)
                contact.dContactEMSMedicalDirectorGroup = MedicalDirector(dr);
            // includeRecord is never cleared here, so every contact row is added.
            if (includeRecord) clist.Add(contact);
        }
        return (clist.ToArray());
    }

    /// <summary>
    /// Builds the medical director group from the same contact row; each optional element has its
    /// Specified flag cleared whenever it is skipped or empty, so it is left out of the output.
    /// </summary>
    public dContactDContactContactInfoGroupDContactEMSMedicalDirectorGroup MedicalDirector(System.Data.DataRow dr)
    {
        dContactDContactContactInfoGroupDContactEMSMedicalDirectorGroup med = new dContactDContactContactInfoGroupDContactEMSMedicalDirectorGroup();

        if (dsContains("dContact.13"))
        {
            dContactDContactContactInfoGroupDContactEMSMedicalDirectorGroupDContact13 degree = new dContactDContactContactInfoGroupDContactEMSMedicalDirectorGroupDContact13();
            if (db.SendNotReporting("dContact.13"))
                degree.NV = NOTREPORTING;
            else
                if (String.IsNullOrEmpty(dr["MED_DIRECTOR_DEGREE"].ToString()))
                    degree.NV = NOTRECORDED;
                else
                    degree.Value = (AgencyMedicalDirectorDegree)Enum.Parse(typeof(AgencyMedicalDirectorDegree), "Item"+dr["MED_DIRECTOR_DEGREE"].ToString(), true);
            med.dContact13 = degree;
        }

        if (dsContains("dContact.14"))
        {
            List<dContactDContactContactInfoGroupDContactEMSMedicalDirectorGroupDContact14> boards = new List<dContactDContactContactInfoGroupDContactEMSMedicalDirectorGroupDContact14>();
            dContactDContactContactInfoGroupDContactEMSMedicalDirectorGroupDContact14 board = new dContactDContactContactInfoGroupDContactEMSMedicalDirectorGroupDContact14();

            if (db.SendNotReporting("dContact.14"))
            {
                board.NV = NOTREPORTING;
                boards.Add(board);
            }
            else
                if (db.GetValues("USERS_BOARD_CERTIFICATION.ID.USER_ID="+dr["USER_ID"]?.ToString()).Count<1)
                {
                    board.NV = NOTRECORDED;
                    boards.Add(board);
                }
                else
                {
                    foreach (string rboard in db.GetValues("USERS_BOARD_CERTIFICATION.ID.USER_ID="+dr["USER_ID"]?.ToString()))
                    {
                        board.Value = (AgencyMedicalDirectorBoardCertificationType)Enum.Parse(typeof(AgencyMedicalDirectorBoardCertificationType), "Item"+rboard, true);
                        boards.Add(board);
                        // A fresh instance per certification keeps the earlier list entries from
                        // sharing the last value.
                        board = new dContactDContactContactInfoGroupDContactEMSMedicalDirectorGroupDContact14();
                    }
                }
            med.dContact14 = boards.ToArray();
        }

        if (dsContains("dContact.15"))
        {
            string Comp = db.StandardLookupByValue("TB_USER_TITLES", dr["TITLE_CLINICAL"].ToString(), "MED_DIRECTOR_COMPENSATED").ToString();

            // A compensation code of 0 or empty means not reported; a non-numeric value makes
            // Convert.ToInt32 throw.
            if (!String.IsNullOrEmpty(Comp) && Convert.ToInt32(Comp) > 0)
            {
                med.dContact15 = (MedicalDirectorCompensation)Enum.Parse(typeof(MedicalDirectorCompensation), "Item"+Comp, true);
                med.dContact15Specified = true;
            }
            else
                med.dContact15Specified = false;
        }
        else
            med.dContact15Specified = false;

        if (dsContains("dContact.16"))
        {
            if (!String.IsNullOrEmpty(dr["MED_DIRECTOR_FELLOWSHIP"].ToString()))
            {
                med.dContact16 =  (YesNoValues)Enum.Parse(typeof(YesNoValues), db.NEMSISLookupByValue("TB_UTIL_YESNO", dr["MED_DIRECTOR_FELLOWSHIP"].ToString(), "nemsis3"), true);
                med.dContact16Specified = true;
            }
            else
                med.dContact16Specified = false;
        }
        else
            med.dContact16Specified = false;
        return (med);
    }

    /// <summary>
    /// Results are kept only when their CUSTOM_CONFIG_ID is a key of customConfigDict, which
    /// supplies the custom element ID for dCustomResults02; the collected EMCRN IDs and
    /// ePersonnel/eVehicle results are appended after the stored rows.
    /// </summary>
    public dCustomResultsDCustomResultsResultsGroup[] CustomResults(string exportVersion, int serviceID, Dictionary<string, string> customConfigDict)
    {
		List<dCustomResultsDCustomResultsResultsGroup> clist = new List<dCustomResultsDCustomResultsResultsGroup>();

        // Quotes in the dataset and version text are doubled so the values stay inside their SQL
        // string literals.
        var serviceCustomResult = db.QueryCodeTable("SERVICES_DEMOG_CUSTOM_RESULT", "SERVICE_ID = " + serviceID.ToString() + " AND DATASET = '" + nemsisDataSet?.Replace("'", "''") + "' and VERSION = '" + exportVersion?.Replace("'", "''") + "'", "*");

		foreach (System.Data.DataRow dr in serviceCustomResult)
        {
            string configKey = dr["CUSTOM_CONFIG_ID"].ToString();
            if (customConfigDict.ContainsKey(configKey))
            {
                dCustomResultsDCustomResultsResultsGroup custRes = new dCustomResultsDCustomResultsResultsGroup();
                List<dCustomResultsDCustomResultsResultsGroupDCustomResults01> values = new List<dCustomResultsDCustomResultsResultsGroupDCustomResults01>();
                // A row tied to a blob exports each blob's contents as Base64 text; otherwise each
                // value row becomes one result, with NV taking priority over PN, and PN over the
                // plain text.
                if (!String.IsNullOrEmpty(dr["BLOB_ID"].ToString()))
                {
                    
                    foreach (System.Data.DataRow blobDr in db.QueryCodeTable("SERVICES_DEMOG_RESULT_BLOB", "ID =" + dr["BLOB_ID"].ToString(), "*"))
                    {
                        dCustomResultsDCustomResultsResultsGroupDCustomResults01 val = new dCustomResultsDCustomResultsResultsGroupDCustomResults01();
                        string FName = blobDr["NAME"].ToString();
                        val.Value = Convert.ToBase64String(db.GetBase64ByteArray(blobDr["CONTENTS"], ref FName, FName, false));
                        values.Add(val);
                    }
                }
                else // no blob, so create records for the result values
                {
                    foreach (System.Data.DataRow valDr in db.QueryCodeTable("SERVICES_DEMOG_RESULT_VALUE", "RESULT_ID =" + dr[EVTEZA_INTERNAL_ID].ToString(), "*"))
                    {
                        dCustomResultsDCustomResultsResultsGroupDCustomResults01 val = new dCustomResultsDCustomResultsResultsGroupDCustomResults01();
                        val.NVSpecified = false;
                        val.PNSpecified = false;

                        if (!String.IsNullOrEmpty(valDr["NV"].ToString()))
                        {
                            val.NV = (NV)Enum.Parse(typeof(NV), ("Item" + valDr["NV"].ToString()), true);
                            val.NVSpecified = true;
                        }
                        else
                            if (!String.IsNullOrEmpty(valDr["PN"].ToString()))
                            {
                                val.PN = (PN)Enum.Parse(typeof(PN), ("Item"+ valDr["PN"].ToString()), true);
                                val.PNSpecified = true;
                            }
                            else
                            {
                                val.Value = valDr["RESULT_TEXT"].ToString();
                            }
                        values.Add(val);
                    }
                }

                custRes.dCustomResults01 = values.ToArray();
                custRes.dCustomResults02 = customConfigDict[configKey];
                // The GUID correlation ID wins over the group correlation; when both are empty,
                // dCustomResults03 stays unset.
                if (!String.IsNullOrEmpty(dr["CORRELATIONID"].ToString()))       //use GUID correlation id if available
                    custRes.dCustomResults03 = dr["CORRELATIONID"].ToString();
                else
                    if (!String.IsNullOrEmpty(dr["GROUP_CORRELATION"].ToString()))
                        custRes.dCustomResults03 = dr["GROUP_CORRELATION"].ToString();
                clist.Add(custRes);
            }
        }

        // The EMCRN dictionaries are exported only once their custom element ID has been set.
        if (!string.IsNullOrEmpty(EMCRNIDcustomElementID))
            BuildDemographicCustomResult(clist, EMCRNID_CUSTOMELEMENT, CustomFieldEMCRNIDs); 

        if (!string.IsNullOrEmpty(EMCRNVEHIDcustomElementID))
            BuildDemographicCustomResult(clist, EMCRNVEHID_CUSTOMELEMENT, CustomFieldEMCRNVEHIDs);

        // Add collected demographic custom elements for ePersonnel & eVehicle
        BuildDemographicCustomResult(clist, DemographicCustomResults);

        return (clist.ToArray());
    }
    /// <summary>
    /// BuildDemographicCustomResult
    /// This method is to form demographic custom result to export
    /// </summary>
    /// <param name="customList">custom result list</param>
    /// <param name="customElement">custom element</param>
    /// <param name="dictCustomFieldResults">dictionary result values</param>
    private void BuildDemographicCustomResult(List<dCustomResultsDCustomResultsResultsGroup> customList, string customElement, Dictionary<string, string> dictCustomFieldResults)
    {
        try
        {
            // Each dictionary key becomes the correlation ID and its value the single result
            // value; a null dictionary makes the loop throw, which is caught and logged, so the
            // rest of the export goes on.
            foreach (string EMCRNVEHIDVal in dictCustomFieldResults?.Keys)
            {
                dCustomResultsDCustomResultsResultsGroup custRes = new dCustomResultsDCustomResultsResultsGroup();
                List<dCustomResultsDCustomResultsResultsGroupDCustomResults01> values = new List<dCustomResultsDCustomResultsResultsGroupDCustomResults01>();
                dCustomResultsDCustomResultsResultsGroupDCustomResults01 val = new dCustomResultsDCustomResultsResultsGroupDCustomResults01();
                val.Value = dictCustomFieldResults[EMCRNVEHIDVal].ToString();

                values.Add(val);
                custRes.dCustomResults01 = values.ToArray();
                custRes.dCustomResults02 = customElement;
                custRes.dCustomResults03 = EMCRNVEHIDVal;

                customList.Add(custRes);
            }
        }
        catch (Exception exp)
        {
            db.LogError("failed to export "+customElement+" custom element " + exp.Message);
        }
    }
    /// <summary>
    /// BuildDemographicCustomResult
    /// This method is to add collected demographic custom results to export
    /// </summary>
    /// <param name="customList">custom result list</param>
    /// <param name="dictCustomFieldResults">collected custom results</param>
    private void BuildDemographicCustomResult(List<dCustomResultsDCustomResultsResultsGroup> customList, List<dCustomResultsDCustomResultsResultsGroup> dictCustomFieldResults)
    {
        try
        {
            dictCustomFieldResults.ForEach(item => customList.Add(item));
        }
        catch (Exception exp)
        {
            db.LogError("failed to export custom element " + exp.Message);
        }
    }

    public dDeviceDDeviceDeviceGroup[] Devices(int serviceID)
    {
		List<dDeviceDDeviceDeviceGroup> clist = new List<dDeviceDDeviceDeviceGroup>();

		// Only equipment defined at service level, with DEFINE_LEVEL 'S', for this service is
		// exported.
		foreach (System.Data.DataRow dr in db.GetRows("EQUIPMENT", "DEFINE_LEVEL='S' and DEFINE_ID="+serviceID.ToString(), ""))
        {
			dDeviceDDeviceDeviceGroup equipment = new dDeviceDDeviceDeviceGroup();

            if (dsContains("dDevice.01"))
                equipment.dDevice01 = dr["SERIAL"].ToString().Substring(0, Math.Min(dr["SERIAL"].ToString().Length, 50));
            if (dsContains("dDevice.02"))
                equipment.dDevice02 = dr["NAME"].ToString().Substring(0, Math.Min(dr["NAME"].ToString().Length, 50));

            //------------------------------------------
            // dDevice.03
            // Medical Device
            //

            if (dsContains("dDevice.03"))
            {
                List<dDeviceDDeviceDeviceGroupDDevice03> deviceList = new List<dDeviceDDeviceDeviceGroupDDevice03>();

                // there can be multiple device types assigned to an equipment item.
				foreach (System.Data.DataRow deviceType in db.GetRows("EQUIPMENT_DEVICE_TYPE", "EQUIPMENT_ID=" + dr["ID"].ToString(), ""))
                {
                    // Device type rows with an empty DEVICE_ID are skipped, so a piece of
                    // equipment can end up with an empty dDevice.03 list.
                    if (!String.IsNullOrEmpty(deviceType["DEVICE_ID"].ToString()))
                    {
                        dDeviceDDeviceDeviceGroupDDevice03 device = new dDeviceDDeviceDeviceGroupDDevice03();
                        device.Value = (MedicalDeviceType)Enum.Parse(typeof(MedicalDeviceType), "Item"+deviceType["DEVICE_ID"].ToString(), true);
                        deviceList.Add(device);
                    }
                }
                equipment.dDevice03 = deviceList.ToArray();
            }

            //------------------------------------------
            // dDevice.04
            // Medical Device Manufacturer
            //

            if (dsContains("dDevice.04"))
                equipment.dDevice04 = dr["MANUFACTURER"].ToString();

            //------------------------------------------
            // dDevice.05
            // Medical Device Model
            //

            if (dsContains("dDevice.05"))
                equipment.dDevice05 = dr["MODEL_NUMBER"].ToString();

            //------------------------------------------
            // dDevice.06
            // Medical Device Purchase Date
            //

            equipment.dDevice06Specified = false;

            if (dsContains("dDevice.06") && !String.IsNullOrEmpty(dr["PURCHASE_DT"].ToString()))
            {
                equipment.dDevice06 = TZString(dr["PURCHASE_DT"].ToString(), false, "{0:yyyy-MM-dd}");
                equipment.dDevice06Specified = true;
            }
            clist.Add(equipment);
        }
        return (clist.ToArray());
    }

    /// <summary>
    /// Cuts the field's text to at most maxlength characters; shorter text is returned unchanged.
    /// </summary>
    private string MaxLength(object field, int maxlength)
    {
        return (field.ToString().Substring(0, Math.Min(field.ToString().Length, maxlength)));
    }

    public string GetDocumentElementString()
    {
        return DocumentElementString;
    }

    public Nemsis3Demog(string dataset, string version = "3.3.4")
    {
        ds = new DEMDataSet();
        nemsisDataSet = dataset;
        exportVersion = version;
    }
    public Nemsis3Demog(string dataset, IevteZaDB dbMock, string version = "3.5")
    {
        ds = new DEMDataSet();
        nemsisDataSet = dataset;
        exportVersion = version;
        db = dbMock;
    }
    public string NEMSISDataSet
    {
        get
        {
            return nemsisDataSet;
        }
    }

    public GenerationLogger Export(int service, WebServiceInfo ws)
    {
        GenerationLogger logger = new GenerationLogger();
        int[] services = new int[] { service };

        logger.Merge(ExportDemographics(services, ws, ""));

        return logger;
    }

    public GenerationLogger ExportDemographics(int[] services, WebServiceInfo ws, string groupedDAgency01)
    {
        // The database object lives only for this export; the connection is closed even if
        // generation throws, and the logger is read before the object is disposed.
        using (db = new evteZaDB(exportVersion))
        {
            try
            {
                string VersionLog = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();

                db.SetDemographicDataSet(services, nemsisDataSet);

                var customConfigDict = new Dictionary<string, string>();

                var dataset = (DEMDataSet)GenerateDEMDataSetFields(services, ws, groupedDAgency01, customConfigDict);

            }
            finally
            {
                db.CloseConnection();
            }
            return db.GetLogger();
        }
    }

    /// <summary>
    /// The custom configuration must be built first because it fills customConfigDict, which
    /// CustomResults later uses to filter and name results.
    /// </summary>
    public object GenerateDEMDataSetFields(int[] services, WebServiceInfo ws, String groupedDAgency01, Dictionary<string, string> customConfigDict)
    {
        ds.dCustomConfiguration = CustomConfigurationGroup(nemsisDataSet, customConfigDict); 

        //------------------------------------------
        // Element Group ePCRReport
        // Demographics
        //
        SetStateElements();
        ds.DemographicReport = Demographics(services, ws, groupedDAgency01, customConfigDict);

        DocumentElementString = GenerateDemographicDocumentElement(nemsisDataSet, ws.Version);

        var customValues = new Dictionary<string, string>();
        customValues["DATASET"] = nemsisDataSet;
        customValues["NEMSIS_VERSION"] = exportVersion;
        // The generated document is saved for every service in the batch, tagged with its dataset
        // and NEMSIS version.
        db.SaveFile(WEBSERVICEID.DEMOG, DocumentElementString, services, customValues, false);

        return ds;
    }
    /// <summary>
    /// An option counts as set when its text parses as true or as a positive integer; for example
    /// "True" and "2" count as set, while "0", "no" and a missing key do not.
    /// </summary>
    private bool HasConfiguration(Dictionary<string, string> options, String configurationName)
    {
        bool val = false;
        int intval = 0;
        if (options != null && options.ContainsKey(configurationName))
        {
            bool.TryParse(options[configurationName].ToString(), out val);
            int.TryParse(options[configurationName].ToString(), out intval);
            if (val || intval > 0)
                return true;
            else
                return false;
        }
        else
            return false;
    }

    public DEMDataSetDemographicReport[] Demographics(int[] services, WebServiceInfo ws, String groupedDAgency01, Dictionary<string, string> customConfigDict)
    {
		List<DEMDataSetDemographicReport> clist = new List<DEMDataSetDemographicReport>();

		foreach (int serviceID in services)
        {
			// ServiceInfo is reloaded for each service because DemographicsConfiguration reads its
			// STATE and the time stamp comes from its TS_MODIFIED.
			ServiceInfo = db.ServiceInfo(serviceID);	// keep this here, it may be used and set outside of this routine

			DEMDataSetDemographicReport demographicReport = new DEMDataSetDemographicReport();

            demographicReport.dAgency = Agency(serviceID, groupedDAgency01);

            if (!HasConfiguration(ws.ConfigurationOptions, "dContactSkip"))
                demographicReport.dContact = Contacts(serviceID);
            // Locations have no skip option and are always exported.
            demographicReport.dLocation = Bases(serviceID);

            if (!HasConfiguration(ws.ConfigurationOptions, "dVehicleSkip"))
                demographicReport.dVehicle = Vehicles(serviceID);

            if (!HasConfiguration(ws.ConfigurationOptions, "dDeviceSkip"))
                demographicReport.dDevice = Devices(serviceID);

            if (!HasConfiguration(ws.ConfigurationOptions, "dFacilitySkip"))
                demographicReport.dFacility = Facilities(serviceID);

            if (!HasConfiguration(ws.ConfigurationOptions, "dPersonnelSkip"))
                demographicReport.dPersonnel = Staffing(serviceID, ws.ExportUUIDAsAgencyID, ws.ExportUUIDAsStateID);

            // Demographics Configuration
            demographicReport.dCustomResults = CustomResults(exportVersion, serviceID, customConfigDict); // version is needed to get the correct config options
            demographicReport.dConfiguration = DemographicsConfiguration(serviceID, ServiceInfo["STATE"].ToString());

            // An empty modified time gives an empty time stamp rather than a converted one.
            if (!String.IsNullOrEmpty(ServiceInfo["TS_MODIFIED"].ToString()))
            {
                demographicReport.timeStamp = db.StandardTime(ServiceInfo["TS_MODIFIED"].ToString());
            }
            else
            {
                demographicReport.timeStamp = "";
            }

            clist.Add(demographicReport);
        }
        return (clist.ToArray());
    }

	/// <summary>
	/// Returns the IDs of the agencies with changed data for the given dataset; schemaVersion and
	/// WSID are not used here.
	/// </summary>
	public int[] GetUpdatedServices(string schemaVersion, string dataset, int WSID)
	{
		List<int> clist = new List<int>();
		foreach (int ServiceID in db.GetDemographicUpdates(dataset))
		{
			clist.Add(ServiceID);
		}
		return (clist.ToArray());
	}

} 
