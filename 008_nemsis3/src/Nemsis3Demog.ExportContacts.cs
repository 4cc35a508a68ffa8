/*
 * Builds a NEMSIS 3 demographic dataset from database rows for one or more services and saves the
 * generated document through the db helper. Export wraps a single service into ExportDemographics,
 * which opens a fresh connection, selects the demographic dataset and calls
 * GenerateDEMDataSetFields. That method fills the custom configuration and state elements, then
 * builds one report per service through Demographics, which calls the element builders in this
 * file (Contacts, Devices, CustomResults) alongside others held elsewhere in the class. The
 * instance shares ds, db, ServiceInfo and DocumentElementString across these calls. The document
 * string exists only after GenerateDEMDataSetFields has run against an open db.
 */
using System;
using System.Collections.Generic;
using System.Data;
using nemsisbase;
using nemsis334demog;
using System.Reflection;

public partial class Nemsis3Demog:DEMInterface
{
    /// <summary>
    /// Starts a new empty DEMDataSet and records the dataset name and export version, 3.3.4 unless
    /// given; db is left for ExportDemographics to open.
    /// </summary>
    public Nemsis3Demog(string dataset, string version = "3.3.4")
    {
        ds = new DEMDataSet();
        nemsisDataSet = dataset;
        exportVersion = version;
    }

    /// <summary>
    /// Same setup as the other constructor but stores a supplied db object and defaults the version
    /// to 3.5. ExportDemographics assigns a new evteZaDB to db, so the supplied object is only in
    /// effect for methods called directly, such as GenerateDEMDataSetFields.
    /// </summary>
    public Nemsis3Demog(string dataset, IevteZaDB dbMock, string version = "3.5")
    {
        ds = new DEMDataSet();
        nemsisDataSet = dataset;
        exportVersion = version;
        this.db = dbMock;
    }

    /// <summary>
    /// Exposes the dataset name passed to the constructor; it also feeds the custom configuration,
    /// the custom result query and the saved file parameters.
    /// </summary>
    public string NEMSISDataSet
    {
        get { return nemsisDataSet; }
    }

    /// <summary>
    /// Exports one service by wrapping its ID in a one-element array with an empty grouped agency
    /// value, and merges the resulting log into a fresh logger.
    /// </summary>
    public GenerationLogger Export(int service, WebServiceInfo ws)
    {
        GenerationLogger retval = new GenerationLogger();
        retval.Merge(ExportDemographics(new int[] { service }, ws, ""));
        return retval;
    }

    /// <summary>
    /// Opens a connection for the export version, points it at the requested services and dataset,
    /// then runs generation; the generated dataset is reached through ds and the saved file, not
    /// through a return value.
    /// </summary>
    public GenerationLogger ExportDemographics(int[] services, WebServiceInfo ws, string groupedDAgency01)
    {
        // The using block disposes db after the logger is read, and the finally block closes the
        // connection even when generation throws, so the exception still propagates after cleanup.
        using (db = new evteZaDB(exportVersion))
        {
            try
            {
                Version v = Assembly.GetExecutingAssembly().GetName().Version;

                // Must precede generation: the element builders query db and rely on the services
                // and dataset selected here.
                db.SetDemographicDataSet(services, nemsisDataSet);

                // Starts empty; GenerateDEMDataSetFields passes this same dictionary first to
                // CustomConfigurationGroup and then, through Demographics, to CustomResults, which
                // only emits table rows whose CUSTOM_CONFIG_ID is a key in it.
                Dictionary<string, string> customConfig = new Dictionary<string, string>();
                DEMDataSet returnDataSet = (DEMDataSet)GenerateDEMDataSetFields(services, ws, groupedDAgency01, customConfig);
            }
            finally
            {
                db.CloseConnection();
            }
            // The logger is read after CloseConnection but before the using block disposes db.
            return db.GetLogger();
        }
    }
    /// <summary>
    /// Fills ds in a fixed order: custom configuration, state elements, then the per-service
    /// reports, then renders the document and saves it. Requires db to be open and set to the
    /// dataset; returns ds as an object.
    /// </summary>
    public object GenerateDEMDataSetFields(int[] services, WebServiceInfo ws, string groupedDAgency01, Dictionary<string, string> customConfigDict)
    {
        ds.dCustomConfiguration = CustomConfigurationGroup(this.nemsisDataSet, customConfigDict);

        SetStateElements();

        ds.DemographicReport = Demographics(services, ws, groupedDAgency01, customConfigDict);

        // The rendered string is kept in DocumentElementString, which GetDocumentElementString
        // returns later; it uses the web service version rather than exportVersion.
        DocumentElementString = GenerateDemographicDocumentElement(nemsisDataSet, ws.Version);

        // These parameters go with the saved DEMOG file: the dataset name and the export version.
        Dictionary<string, string> fileParms = new Dictionary<string, string>();

        fileParms["DATASET"] = nemsisDataSet;
        fileParms["NEMSIS_VERSION"] = exportVersion;

        db.SaveFile(WEBSERVICEID.DEMOG, DocumentElementString, services, fileParms, false);

        return ds;

    }

    /// <summary>
    /// Reads a flag from the web service options: true when the value parses as the boolean true or
    /// as an integer above zero. Examples: "true" or "TRUE" gives true, "1" or "5" gives true, "0",
    /// "false" or "yes" gives false, and a missing key or null dictionary gives false.
    /// </summary>
    private bool HasConfiguration(Dictionary<string, string> options, string configurationName)
    {
        bool result = false;
        int intResult = 0;

        if (options != null && options.ContainsKey(configurationName))
        {
            // Both parses are tried on the same text; a failed TryParse leaves false or 0, so any
            // text that is neither counts as not set.
            bool.TryParse(options[configurationName].ToString(), out result);
            int.TryParse(options[configurationName].ToString(), out intResult);

            //valid options
            if (result || intResult > 0)
                return true;
            //false or 0 so do not show
            else
                return false;
        }
        else
            return false;
    }

    /// <summary>
    /// XML Generation.  Creates the DEMDataSet.DemographicReport element.  Loops through all the services included in the generation
    /// to create a ven DEMDataSet.DemographicReport elemnt for each service.
    /// </summary>
    public DEMDataSetDemographicReport[] Demographics(int[] services, WebServiceInfo ws, string groupedDAgency01, Dictionary<string, string> customConfigDict)
    {
        // One report is produced per entry in services, in the same order; an empty array yields
        // an empty result.
        List<DEMDataSetDemographicReport> demos = new List<DEMDataSetDemographicReport>();

        foreach (int service in services)
        {
            // ServiceInfo is an instance field overwritten for each service, so it holds the
            // current service's row while that service's builders run, and the last service's row
            // afterwards.
            ServiceInfo = db.ServiceInfo(service);

            DEMDataSetDemographicReport DemographicReport = new DEMDataSetDemographicReport();
            
              
            // Agency and location elements are always built; contacts, vehicles, devices,
            // facilities and personnel are each left out when the matching skip option is set, as
            // judged by HasConfiguration.
            DemographicReport.dAgency = Agency(service, groupedDAgency01);

            if (!HasConfiguration(ws.ConfigurationOptions, "dContactSkip"))
                DemographicReport.dContact = Contacts(service);

            DemographicReport.dLocation = Bases(service);


            if (!HasConfiguration(ws.ConfigurationOptions, "dVehicleSkip"))
                DemographicReport.dVehicle = Vehicles(service);

            if(!HasConfiguration(ws.ConfigurationOptions, "dDeviceSkip"))
                DemographicReport.dDevice = Devices(service);

            if (!HasConfiguration(ws.ConfigurationOptions, "dFacilitySkip"))
                DemographicReport.dFacility = Facilities(service);

            if (!HasConfiguration(ws.ConfigurationOptions, "dPersonnelSkip"))
                DemographicReport.dPersonnel = Staffing(service, ws.ExportUUIDAsAgencyID, ws.ExportUUIDAsStateID);

            // Custom results use the shared customConfigDict filled earlier in
            // GenerateDEMDataSetFields, so that step must run first.
            DemographicReport.dCustomResults = CustomResults(exportVersion, service, customConfigDict);

            DemographicReport.dConfiguration = DemographicsConfiguration(service, ServiceInfo["STATE"].ToString());

            // A blank TS_MODIFIED produces an empty timeStamp instead of calling StandardTime.
            if (!string.IsNullOrEmpty(ServiceInfo["TS_MODIFIED"].ToString()))
			{
                DemographicReport.timeStamp = db.StandardTime(ServiceInfo["TS_MODIFIED"].ToString());
			}
			else
			{
				DemographicReport.timeStamp = "";
			}

			demos.Add(DemographicReport);
        }

        return demos.ToArray();
    }


    #region DEMS_DContact

    /// <summary>
    /// Builds one contact group per row of V_SERVICE_CONTACTS_NEMSIS3 for the service. Each element
    /// is only filled when the dataset contains it. Not reporting, when requested, takes precedence
    /// over not recorded; the contact type from dContact.01 decides whether the website and medical
    /// director parts apply.
    /// </summary>
    public dContactDContactContactInfoGroup[] Contacts(int serviceID)
    {

        List<dContactDContactContactInfoGroup> DContact = new List<dContactDContactContactInfoGroup>();
        DataRow[] contacts = db.QueryCodeTable("V_SERVICE_CONTACTS_NEMSIS3", "SERVICE_ID=" + serviceID, "*", false);

        foreach (DataRow contact in contacts)
        {
            bool addMe = true;
            // These flags are set only inside the dContact.01 branch, so a dataset without
            // dContact.01 gives every contact neither a website in dContact.12 nor a medical
            // director group.
            bool isDirector = false;
            bool isMedicalDirector = false;

            dContactDContactContactInfoGroup dContactDContactContactInfo = new dContactDContactContactInfoGroup();

            if (dsContains("dContact.01"))
            {
                dContactDContactContactInfoGroupDContact01 dContactDContactContactInfoGroupDContact01 = new dContactDContactContactInfoGroupDContact01();

                // Maps the contact's TITLE through TB_USER_TITLES to its NEMSIS contact type code.
                string contactType = db.StandardLookupByValue("TB_USER_TITLES", contact["TITLE"].ToString(), "nemsis3_contacttype", EVTEZA_INTERNAL_ID);

                if (db.SendNotReporting("dContact.01"))
                {
                    dContactDContactContactInfoGroupDContact01.NV = NOTREPORTING;
                }
                else if ((string.IsNullOrEmpty(contactType)) || (contactType.Equals("0")))
                {
                    dContactDContactContactInfoGroupDContact01.NV = NOTRECORDED; ;					
                }
                else
                {
                    // The code is turned into an enum name by prefixing Item and parsing
                    // case-insensitively; for example a lookup result of 4 becomes
                    // AgencyContactType.Item4. A code with no matching member makes Enum.Parse
                    // throw.
                    dContactDContactContactInfoGroupDContact01.Value = (AgencyContactType)Enum.Parse(typeof(AgencyContactType), "Item" + contactType, true);


                    // Contact types Item2 and Item3 set isDirector. Later, only that flag
                    // allows the service website to be reported in dContact.12.
                    if ((dContactDContactContactInfoGroupDContact01.Value.Equals(AgencyContactType.Item2)) ||
                        (dContactDContactContactInfoGroupDContact01.Value.Equals(AgencyContactType.Item3)))
                        isDirector = true;

                    // Contact types Item6 and Item4 set isMedicalDirector. Only these contacts
                    // get the EMS medical director group (dContact.13 to .16).
                    if ((dContactDContactContactInfoGroupDContact01.Value.Equals(AgencyContactType.Item6)) ||
                        (dContactDContactContactInfoGroupDContact01.Value.Equals(AgencyContactType.Item4)))
                        isMedicalDirector = true;
                }

                dContactDContactContactInfo.dContact01 = dContactDContactContactInfoGroupDContact01;
            }

            if (dsContains("dContact.02"))
            {
                dContactDContactContactInfoGroupDContact02 dContactDContactContactInfoGroupDContact02 = new dContactDContactContactInfoGroupDContact02();
                // defaultNull receives the raw last name; its handling of empty values is defined
                // elsewhere in the class.
                defaultNull(dContactDContactContactInfoGroupDContact02, "dContact.02", contact["LNAME"].ToString(), false);

                dContactDContactContactInfo.dContact02 = dContactDContactContactInfoGroupDContact02;
            }

            if (dsContains("dContact.03"))
            {
                dContactDContactContactInfoGroupDContact03 dContactDContactContactInfoGroupDContact03 = new dContactDContactContactInfoGroupDContact03();
                defaultNull(dContactDContactContactInfoGroupDContact03, "dContact.03", contact["FNAME"].ToString(), false);

                dContactDContactContactInfo.dContact03 = dContactDContactContactInfoGroupDContact03;
            }

            if (dsContains("dContact.04"))
            {
                // The middle name is optional: nothing is set when it is empty, otherwise it is
                // cut to 50 characters.
                if (!string.IsNullOrEmpty(contact["MNAME"].ToString()))
                {
                    dContactDContactContactInfo.dContact04 = MaxLength(contact["MNAME"], 50);
                }
            }

            if (dsContains("dContact.05"))
            {
                dContactDContactContactInfoGroupDContact05 dContactDContactContactInfoGroupDContact05 = new dContactDContactContactInfoGroupDContact05();
                defaultNull(dContactDContactContactInfoGroupDContact05, "dContact.05", contact["ADDR1"].ToString(), false);

                // The second address line is attached to the same dContact.05 element, and only
                // when present.
                if (!string.IsNullOrEmpty(contact["ADDR2"].ToString()))
                {
                    dContactDContactContactInfoGroupDContact05.StreetAddress2 = contact["ADDR2"].ToString();
                }

                dContactDContactContactInfo.dContact05 = dContactDContactContactInfoGroupDContact05;
            }

            if (dsContains("dContact.06"))
            {

                dContactDContactContactInfoGroupDContact06 dContactDContactContactInfoGroupDContact06 = new dContactDContactContactInfoGroupDContact06();

                // The city goes out as the result of a GNIS lookup using city, state and county
                // together, not as the stored text.
                defaultNull(dContactDContactContactInfoGroupDContact06, "dContact.06", db.GNISCityLookup(contact["CITY"].ToString(), contact["STATE"].ToString(), contact["COUNTY"].ToString()), false);

                dContactDContactContactInfo.dContact06 = dContactDContactContactInfoGroupDContact06;
            }

            if (dsContains("dContact.07"))
            {
                dContactDContactContactInfoGroupDContact07 dContactDContactContactInfoGroupDContact07 = new dContactDContactContactInfoGroupDContact07();

                // Looks up the state's FIPS code and formats it as two digits; for example a
                // stored 6 becomes "06" while 48 stays "48". A non-numeric lookup result would
                // make Convert.ToInt32 throw.
                string stateFip = db.StandardLookupByValue("TB_STATE", contact["STATE"].ToString(), "FIPS", EVTEZA_INTERNAL_ID);

                if (!string.IsNullOrEmpty(stateFip))
                {
                    int fip = Convert.ToInt32(stateFip);
                    stateFip = fip.ToString("00");
                }

                defaultNull(dContactDContactContactInfoGroupDContact07, "dContact.07", stateFip, false);

                dContactDContactContactInfo.dContact07 = dContactDContactContactInfoGroupDContact07;
            }

            if (dsContains("dContact.08"))
            {
                dContactDContactContactInfoGroupDContact08 dContactDContactContactInfoGroupDContact08 = new dContactDContactContactInfoGroupDContact08();
                defaultNull(dContactDContactContactInfoGroupDContact08, "dContact.08", contact["ZIP"].ToString(), false);

                dContactDContactContactInfo.dContact08 = dContactDContactContactInfoGroupDContact08;
            }

            if (dsContains("dContact.09"))
            {
                // Country is optional; the Specified flag is true only when a value was parsed,
                // and both the no-value and the element-not-in-dataset paths set it false.
                if (!string.IsNullOrEmpty(contact["COUNTRY"].ToString()))
                {
                    dContactDContactContactInfo.dContact09 = (ANSICountryCodesCAMXUS)Enum.Parse(typeof(ANSICountryCodesCAMXUS), contact["COUNTRY"].ToString(), true);
                    dContactDContactContactInfo.dContact09Specified = true;
                }
                else
                    dContactDContactContactInfo.dContact09Specified = false;
            }
            else
                dContactDContactContactInfo.dContact09Specified = false;

            if (dsContains("dContact.10"))
            {
                // dContact.10 is a list: a single not-reporting or not-recorded entry, or one
                // entry per USER_PHONES row for the contact.
                List<dContactDContactContactInfoGroupDContact10> phoneList = new List<dContactDContactContactInfoGroupDContact10>();
                dContactDContactContactInfoGroupDContact10 dContactDContactContactInfoGroupDContact10 = new dContactDContactContactInfoGroupDContact10();

                if (db.SendNotReporting("dContact.10"))
                {
                    dContactDContactContactInfoGroupDContact10.NV = NOTREPORTING;
                    phoneList.Add(dContactDContactContactInfoGroupDContact10);
                }
                else if (db.GetRows("USER_PHONES", "USER_ID=" + contact["USER_ID"].ToString(), "").Length < 1)
                {
                    dContactDContactContactInfoGroupDContact10.NV = NOTRECORDED;
                    phoneList.Add(dContactDContactContactInfoGroupDContact10);
                }
                else
                {
                    foreach (DataRow phone in db.GetRows("USER_PHONES", "USER_ID=" + contact["USER_ID"].ToString(), ""))
                    {
                        if (!string.IsNullOrEmpty(phone["PHONE_TYPE"].ToString()))
                        {
                            // The phone type code is mapped through TB_PHONE_TYPES to its NEMSIS 3
                            // value before parsing; a blank type leaves the entry without a type.
                            dContactDContactContactInfoGroupDContact10.PhoneNumberType = (PhoneNumberType)Enum.Parse(typeof(PhoneNumberType), db.NEMSISLookupByValue("TB_PHONE_TYPES", phone["PHONE_TYPE"].ToString(), "nemsis3"), true);
                            dContactDContactContactInfoGroupDContact10.PhoneNumberTypeSpecified = true;
                        }
                        else
                            dContactDContactContactInfoGroupDContact10.PhoneNumberTypeSpecified = false;

                        dContactDContactContactInfoGroupDContact10.Value = db.FormatPhone(phone["PHONE_NUMBER"].ToString(), false);
                        phoneList.Add(dContactDContactContactInfoGroupDContact10);
                        // A fresh object is created after each add, so every list entry is a
                        // separate element rather than one object repeated.
                        dContactDContactContactInfoGroupDContact10 = new dContactDContactContactInfoGroupDContact10();
                    }
                }

                dContactDContactContactInfo.dContact10 = phoneList.ToArray();
            }

            if (dsContains("dContact.11"))
            {
                // Emails come from two sources: each USERS_EMAIL row for the contact and the
                // contact row's own EMAIL column.
                List<dContactDContactContactInfoGroupDContact11> emailList = new List<dContactDContactContactInfoGroupDContact11>();
                dContactDContactContactInfoGroupDContact11 dContactDContactContactInfoGroupDContact11 = new dContactDContactContactInfoGroupDContact11();

                if (db.SendNotReporting("dContact.11"))
                {
                    dContactDContactContactInfoGroupDContact11.NV = NOTREPORTING;
                    emailList.Add(dContactDContactContactInfoGroupDContact11);
                }
                else if (string.IsNullOrEmpty(contact["EMAIL"].ToString()) && (db.GetRows("USERS_EMAIL", "USER_ID=" + contact["USER_ID"].ToString(), "").Length < 1))
                {
                    dContactDContactContactInfoGroupDContact11.NV = NOTRECORDED;
                    emailList.Add(dContactDContactContactInfoGroupDContact11);
                }
                else
                {
                    foreach (DataRow email in db.GetRows("USERS_EMAIL", "USER_ID=" + contact["USER_ID"].ToString(), ""))
                    {
                        if (!string.IsNullOrEmpty(email["EMAIL_TYPE"].ToString()))
                        {
                            dContactDContactContactInfoGroupDContact11.EmailAddressType = (EmailAddressType)Enum.Parse(typeof(EmailAddressType), db.NEMSISLookupByValue("TB_EMAIL_TYPE", email["EMAIL_TYPE"].ToString(), "nemsis3"), true);
                            dContactDContactContactInfoGroupDContact11.EmailAddressTypeSpecified = true;
                        }
                        else
                            dContactDContactContactInfoGroupDContact11.EmailAddressTypeSpecified = false;

                        // Table emails are cut to 100 characters; for example a 120-character
                        // address keeps its first 100.
                        dContactDContactContactInfoGroupDContact11.Value = email["EMAIL"].ToString().Substring(0,Math.Min(email["EMAIL"].ToString().Length, 100));
                        emailList.Add(dContactDContactContactInfoGroupDContact11);

                        dContactDContactContactInfoGroupDContact11 = new dContactDContactContactInfoGroupDContact11();
                    }

                    //addded USER_EMAIL: this is the old way of adding 
                    if (!string.IsNullOrEmpty(contact["EMAIL"].ToString()))
                    {
                        dContactDContactContactInfoGroupDContact11.EmailAddressType = EmailAddressType.Item2;
                        dContactDContactContactInfoGroupDContact11.EmailAddressTypeSpecified = true;
                        dContactDContactContactInfoGroupDContact11.Value = contact["EMAIL"].ToString();
                        emailList.Add(dContactDContactContactInfoGroupDContact11);
                    }
                }

                dContactDContactContactInfo.dContact11 = emailList.ToArray();
            }

            // The website is only reported for director contacts; any other contact gets not
            // applicable, unless not reporting is requested.
            if (dsContains("dContact.12"))
            {
                dContactDContactContactInfoGroupDContact12 dContactDContactContactInfoGroupDContact12 = new dContactDContactContactInfoGroupDContact12();

                if (db.SendNotReporting("dContact.12"))
                {
                    dContactDContactContactInfoGroupDContact12.NV = NOTREPORTING;
                }
                else if (isDirector)
                {
                    string website = db.GetValue("SERVICES.WEBSITE").ToString();
                    if (!string.IsNullOrEmpty(website) && !website.ToLower().Equals("http://"))
                    {
                        dContactDContactContactInfoGroupDContact12.Value = website.Substring(0, Math.Min(website.Length, 255));
                    }
                    else
                        dContactDContactContactInfoGroupDContact12.NV = NOTRECORDED;
                }
                else
                {
                    dContactDContactContactInfoGroupDContact12.NV = NOTAPPLICABLE;
                }

                dContactDContactContactInfo.dContact12 = dContactDContactContactInfoGroupDContact12;
            }

            // The medical director group is attached only to contacts flagged by the dContact.01
            // type check.
            if (isMedicalDirector)
            {
                dContactDContactContactInfo.dContactEMSMedicalDirectorGroup = MedicalDirector(contact);
            }

            // addMe is set to true at the top of each loop pass, so every contact row adds a
            // group.
            if (addMe)
                DContact.Add(dContactDContactContactInfo);
        }

        return DContact.ToArray();
    }

    /// <summary>
    /// Builds the medical director elements dContact.13 to .16 from the same contact row, each only
    /// when the dataset contains it.
    /// </summary>
    public dContactDContactContactInfoGroupDContactEMSMedicalDirectorGroup MedicalDirector(DataRow dr)
    {
        dContactDContactContactInfoGroupDContactEMSMedicalDirectorGroup medicalDirector = new dContactDContactContactInfoGroupDContactEMSMedicalDirectorGroup();

        if (dsContains("dContact.13"))
        {
            dContactDContactContactInfoGroupDContactEMSMedicalDirectorGroupDContact13 dContactDContactContactInfoGroupDContactEMSMedicalDirectorGroupDContact13 = new dContactDContactContactInfoGroupDContactEMSMedicalDirectorGroupDContact13();

            if (db.SendNotReporting("dContact.13"))
            {
                dContactDContactContactInfoGroupDContactEMSMedicalDirectorGroupDContact13.NV = NOTREPORTING;
            }
            else if (string.IsNullOrEmpty(dr["MED_DIRECTOR_DEGREE"].ToString()))
            {
                dContactDContactContactInfoGroupDContactEMSMedicalDirectorGroupDContact13.NV = NOTRECORDED;
            }
            else
            {
                // The stored degree code is prefixed with Item and parsed case-insensitively into
                // the degree enum.
                dContactDContactContactInfoGroupDContactEMSMedicalDirectorGroupDContact13.Value = (AgencyMedicalDirectorDegree)Enum.Parse(typeof(AgencyMedicalDirectorDegree), "Item" + dr["MED_DIRECTOR_DEGREE"].ToString(), true);
            }

            medicalDirector.dContact13 = dContactDContactContactInfoGroupDContactEMSMedicalDirectorGroupDContact13;
        }


        if (dsContains("dContact.14"))
        {
            List<dContactDContactContactInfoGroupDContactEMSMedicalDirectorGroupDContact14> certifications = new List<dContactDContactContactInfoGroupDContactEMSMedicalDirectorGroupDContact14>();
            dContactDContactContactInfoGroupDContactEMSMedicalDirectorGroupDContact14 dContactDContactContactInfoGroupDContactEMSMedicalDirectorGroupDContact14 = new dContactDContactContactInfoGroupDContactEMSMedicalDirectorGroupDContact14();

            if (db.SendNotReporting("dContact.14"))
            {
                dContactDContactContactInfoGroupDContactEMSMedicalDirectorGroupDContact14.NV = NOTREPORTING;
                certifications.Add(dContactDContactContactInfoGroupDContactEMSMedicalDirectorGroupDContact14);
            }
            else if (db.GetValues("USERS_BOARD_CERTIFICATION.ID.USER_ID=" + dr["USER_ID"]).Count < 1)
            {
                dContactDContactContactInfoGroupDContactEMSMedicalDirectorGroupDContact14.NV = NOTRECORDED;
                certifications.Add(dContactDContactContactInfoGroupDContactEMSMedicalDirectorGroupDContact14);
            }
            else
            {
                foreach (string value in db.GetValues("USERS_BOARD_CERTIFICATION.ID.USER_ID=" + dr["USER_ID"]))
                {
                    // Each certification value becomes its own entry via the Item prefix; a new
                    // object follows each add so entries stay distinct.
                    dContactDContactContactInfoGroupDContactEMSMedicalDirectorGroupDContact14.Value = (AgencyMedicalDirectorBoardCertificationType)Enum.Parse(typeof(AgencyMedicalDirectorBoardCertificationType), "Item" + value, true);
                    certifications.Add(dContactDContactContactInfoGroupDContactEMSMedicalDirectorGroupDContact14);
                    dContactDContactContactInfoGroupDContactEMSMedicalDirectorGroupDContact14 = new dContactDContactContactInfoGroupDContactEMSMedicalDirectorGroupDContact14();
                }
            }

            medicalDirector.dContact14 = certifications.ToArray();
        }


        if (dsContains("dContact.15"))
        {
            // The compensation code is looked up from the clinical title, not from TITLE used for
            // the contact type.
            string titleCompensation = db.StandardLookupByValue("TB_USER_TITLES", dr["TITLE_CLINICAL"].ToString(), "MED_DIRECTOR_COMPENSATED", EVTEZA_INTERNAL_ID).ToString();

            // Only a code above zero is reported; empty or 0 leaves dContact15Specified false. A
            // non-numeric code makes Convert.ToInt32 throw.
            if (!string.IsNullOrEmpty(titleCompensation) && Convert.ToInt32(titleCompensation) > 0)
            {
                medicalDirector.dContact15 = (MedicalDirectorCompensation)Enum.Parse(typeof(MedicalDirectorCompensation), "Item" + titleCompensation, true);
                medicalDirector.dContact15Specified = true;
            }
            else
                medicalDirector.dContact15Specified = false;
        }
        else
            medicalDirector.dContact15Specified = false;

        if (dsContains("dContact.16"))
        {
            if (!string.IsNullOrEmpty(dr["MED_DIRECTOR_FELLOWSHIP"].ToString()))
            {
                // The fellowship value is mapped through TB_UTIL_YESNO to its NEMSIS 3 yes or no
                // value before parsing.
                medicalDirector.dContact16 = (YesNoValues)Enum.Parse(typeof(YesNoValues), db.NEMSISLookupByValue("TB_UTIL_YESNO", dr["MED_DIRECTOR_FELLOWSHIP"].ToString(), "nemsis3"), true);
                medicalDirector.dContact16Specified = true;
            }
            else
                medicalDirector.dContact16Specified = false;
        }
        else
            medicalDirector.dContact16Specified = false;

        return medicalDirector;
    }

    #endregion

    #region DEMS_CustomResults

    /// <summary>
    /// Starts empty and is appended to the output of every CustomResults call; this file only reads
    /// it.
    /// </summary>
    private List<dCustomResultsDCustomResultsResultsGroup> DemographicCustomResults = new List<dCustomResultsDCustomResultsResultsGroup> {  };
    /// <summary>
    /// Collects custom results in four parts, in this order: matching rows from
    /// SERVICES_DEMOG_CUSTOM_RESULT, EMCRNID entries, EMCRNVEHID entries, then the
    /// DemographicCustomResults list. The exportVersion parameter hides the field of the same name
    /// inside this method.
    /// </summary>
    public dCustomResultsDCustomResultsResultsGroup[] CustomResults(string exportVersion, int serviceID, Dictionary<string, string> customConfigDict)
    {

        List<dCustomResultsDCustomResultsResultsGroup> customResultList = new List<dCustomResultsDCustomResultsResultsGroup>();

        //SERVICES_DEMOG_CUSTOM_RESULT table
        foreach (DataRow result in db.QueryCodeTable("SERVICES_DEMOG_CUSTOM_RESULT", "SERVICE_ID = " + serviceID + " AND DATASET = '" + nemsisDataSet?.Replace("'", "''") + "' and VERSION = '" + exportVersion?.Replace("'", "''") + "'", "*", false))
        {
            string custom_config_id = result["CUSTOM_CONFIG_ID"].ToString();
            //if found in dictionary
            if (customConfigDict.ContainsKey(custom_config_id))
            {
                dCustomResultsDCustomResultsResultsGroup customResult = new dCustomResultsDCustomResultsResultsGroup();
                List<dCustomResultsDCustomResultsResultsGroupDCustomResults01> results = new List<dCustomResultsDCustomResultsResultsGroupDCustomResults01>();

                //First check if custom result has a blobid
                if (!string.IsNullOrEmpty(result["BLOB_ID"].ToString()))
                {
                    foreach (DataRow blob in db.QueryCodeTable("SERVICES_DEMOG_RESULT_BLOB", "ID =" + result["BLOB_ID"].ToString(), "*", false))
                    {
                        dCustomResultsDCustomResultsResultsGroupDCustomResults01 resultValue = new dCustomResultsDCustomResultsResultsGroupDCustomResults01();
                        string name = blob["NAME"].ToString();

                        resultValue.Value = Convert.ToBase64String(db.GetBase64ByteArray(blob["CONTENTS"], ref name, name, false));
                        results.Add(resultValue);
                    }
                }
                //else get value messages from SERVICES_DEMOG_RESULT_VALUE table
                else
                {
                    foreach (DataRow resultVal in db.QueryCodeTable("SERVICES_DEMOG_RESULT_VALUE", "RESULT_ID =" + result[EVTEZA_INTERNAL_ID].ToString(), "*", false))
                    {
                        dCustomResultsDCustomResultsResultsGroupDCustomResults01 resultValue = new dCustomResultsDCustomResultsResultsGroupDCustomResults01();

                        resultValue.NVSpecified = false;
                        resultValue.PNSpecified = false;

                        // Within a value row NV wins over PN, and PN over RESULT_TEXT; each enum
                        // code is prefixed with Item before parsing, for example NV 7701001
                        // becomes Item7701001.
                        if (!string.IsNullOrEmpty(resultVal["NV"].ToString()))
                        {
                            resultValue.NV = (NV)Enum.Parse(typeof(NV), "Item" + resultVal["NV"].ToString(), true);
                            resultValue.NVSpecified = true;
                        }
                        else if (!string.IsNullOrEmpty(resultVal["PN"].ToString()))
                        {
                            resultValue.PN = (PN)Enum.Parse(typeof(PN), "Item" + resultVal["PN"].ToString(), true);
                            resultValue.PNSpecified = true;
                        }
                        else
                            resultValue.Value = resultVal["RESULT_TEXT"].ToString();

                        results.Add(resultValue);
                    }
                }

                customResult.dCustomResults01 = results.ToArray();
                // The dictionary value for the config ID becomes the element reference in
                // dCustomResults02.
                customResult.dCustomResults02 = customConfigDict[custom_config_id];

                // The correlation ID falls back to GROUP_CORRELATION; when both are empty
                // dCustomResults03 stays unset.
                if (!string.IsNullOrEmpty(result["CORRELATIONID"].ToString()))
                {
                    customResult.dCustomResults03 = result["CORRELATIONID"].ToString();
                }
                else if (!string.IsNullOrEmpty(result["GROUP_CORRELATION"].ToString()))
                {
                    customResult.dCustomResults03 = result["GROUP_CORRELATION"].ToString();
                }

                customResultList.Add(customResult);

            }
        }


        

        //Process the EMCRNID custom field.
        if (!string.IsNullOrEmpty(EMCRNIDcustomElementID))
        {
            BuildDemographicCustomResult(customResultList, EMCRNID_CUSTOMELEMENT, this.CustomFieldEMCRNIDs);
        }

        //Process the EMCRNVEHID custom field.
        if (!string.IsNullOrEmpty(EMCRNVEHIDcustomElementID))
        {
            BuildDemographicCustomResult(customResultList, EMCRNVEHID_CUSTOMELEMENT, this.CustomFieldEMCRNVEHIDs);
        }

        BuildDemographicCustomResult(customResultList, DemographicCustomResults);
        return customResultList.ToArray();
    }

    /// <summary>
    /// Adds Custom Results that are not setup in iConfigure or Custom Configuraiton.
    /// </summary>
    private void BuildDemographicCustomResult(List<dCustomResultsDCustomResultsResultsGroup> customList, string customElement, Dictionary<string, string> dictCustomFieldResults)
    {
        try
        {
            // A null dictionary makes the foreach throw, which the catch below turns into a logged
            // error; an exception part way through keeps the groups already added.
            foreach (var key in dictCustomFieldResults?.Keys)
            {
                dCustomResultsDCustomResultsResultsGroup customResult = new dCustomResultsDCustomResultsResultsGroup();
                List<dCustomResultsDCustomResultsResultsGroupDCustomResults01> results = new List<dCustomResultsDCustomResultsResultsGroupDCustomResults01>();

                dCustomResultsDCustomResultsResultsGroupDCustomResults01 resultValue = new dCustomResultsDCustomResultsResultsGroupDCustomResults01();
                resultValue.Value = dictCustomFieldResults[key].ToString();
                results.Add(resultValue);

                customResult.dCustomResults01 = results.ToArray();
                customResult.dCustomResults02 = customElement;
                customResult.dCustomResults03 = key;

                customList.Add(customResult);
            }
        }
        catch (Exception ex)
        {
            db.LogError("failed to export " + customElement + " custom element " + ex.Message);
        }
    }

    /// <summary>
    /// Adds Custom Results that are not setup in iConfigure or Custom Configuraiton.
    /// </summary>
    private void BuildDemographicCustomResult(List<dCustomResultsDCustomResultsResultsGroup> customList, List<dCustomResultsDCustomResultsResultsGroup> dictCustomFieldResults)
    {
        try
        {
            dictCustomFieldResults.ForEach(item =>
            {
                customList.Add(item);
            });
        }
        catch (Exception ex)
        {
            db.LogError("failed to export custom element " + ex.Message);
        }
    }

    /// <summary>
    /// Fields holding a hospital facility type and a facility ID option for facility export.
    /// </summary>
    TypeOfFacility HOSPITAL_FACILITY_TYPE = TypeOfFacility.Item3;
    private string FacilityIDOption = string.Empty;



    #endregion

    #region DEMS_DDevice

    /// <summary>
    /// Builds one device group per EQUIPMENT row defined at service level ('S') for this service,
    /// filling each element only when the dataset contains it.
    /// </summary>
    public dDeviceDDeviceDeviceGroup[] Devices(int serviceID)
    {

        List<dDeviceDDeviceDeviceGroup> devices = new List<dDeviceDDeviceDeviceGroup>();

        foreach (DataRow device in db.GetRows("EQUIPMENT", "DEFINE_LEVEL='S' and DEFINE_ID=" + serviceID, ""))
        {
            dDeviceDDeviceDeviceGroup dDeviceDDeviceDeviceGroup = new dDeviceDDeviceDeviceGroup();

            if (dsContains("dDevice.01"))
            {
                // Serial number and name are cut to 50 characters each; manufacturer and model
                // below are sent as stored.
                dDeviceDDeviceDeviceGroup.dDevice01 = device["SERIAL"].ToString().Substring(0, Math.Min(device["SERIAL"].ToString().Length, 50));
            }

            if (dsContains("dDevice.02"))
            {
                dDeviceDDeviceDeviceGroup.dDevice02 = device["NAME"].ToString().Substring(0, Math.Min(device["NAME"].ToString().Length, 50));
            }

            if (dsContains("dDevice.03"))
            {
                List<dDeviceDDeviceDeviceGroupDDevice03> types = new List<dDeviceDDeviceDeviceGroupDDevice03>();

                // Device types are read from EQUIPMENT_DEVICE_TYPE by the equipment row's internal
                // ID; rows with an empty DEVICE_ID are skipped, and each remaining code is parsed
                // with the Item prefix.
                foreach (DataRow type in db.GetRows("EQUIPMENT_DEVICE_TYPE", "EQUIPMENT_ID=" + device[EVTEZA_INTERNAL_ID], ""))
                {
                    if (!string.IsNullOrEmpty(type["DEVICE_ID"].ToString()))
                    {
                        dDeviceDDeviceDeviceGroupDDevice03 t = new dDeviceDDeviceDeviceGroupDDevice03();
                        t.Value = (MedicalDeviceType)Enum.Parse(typeof(MedicalDeviceType), "Item" + type["DEVICE_ID"].ToString(), true);
                        types.Add(t);
                    }
                }

                dDeviceDDeviceDeviceGroup.dDevice03 = types.ToArray();
            }

            if (dsContains("dDevice.04"))
            {
                dDeviceDDeviceDeviceGroup.dDevice04 = device["MANUFACTURER"].ToString();
            }

            if (dsContains("dDevice.05"))
            {
                dDeviceDDeviceDeviceGroup.dDevice05 = device["MODEL_NUMBER"].ToString();
            }

            // Cleared first so the purchase date is marked only when the element is in the dataset
            // and a date exists.
            dDeviceDDeviceDeviceGroup.dDevice06Specified = false;
            if (dsContains("dDevice.06"))
            {
                if (!string.IsNullOrEmpty(device["PURCHASE_DT"].ToString()))
                {
                    // TZString formats the purchase date with the pattern yyyy-MM-dd.
                    dDeviceDDeviceDeviceGroup.dDevice06 = TZString(device["PURCHASE_DT"].ToString(), false, "{0:yyyy-MM-dd}");
                    dDeviceDDeviceDeviceGroup.dDevice06Specified = true;
                }
            }

            devices.Add(dDeviceDDeviceDeviceGroup);
        }
        return devices.ToArray();
    }

    /// <summary>
    /// Returns the field's text cut to at most maxlength characters; for example "abcdef" with 3
    /// gives "abc", and a shorter string comes back whole.
    /// </summary>
    private string MaxLength(object field, int maxlength)
    {
        return field.ToString().Substring(0, Math.Min(field.ToString().Length, maxlength));
    }

    #endregion
    /// <summary>
    /// Returns the document string rendered by GenerateDEMDataSetFields, so it is only meaningful
    /// after a generation run.
    /// </summary>
    public string GetDocumentElementString()
    {
		return DocumentElementString;
    }

    /// <summary>
    /// Correlation ID to value pairs emitted by CustomResults as one custom result each, under
    /// EMCRNID_CUSTOMELEMENT, when EMCRNIDcustomElementID is non-empty.
    /// </summary>
    private Dictionary<string, string> CustomFieldEMCRNIDs = new Dictionary<string, string>();
    private string EMCRNIDcustomElementID = string.Empty;
    private int EMCRNIDCorrelationSeq = 1;

    /// <summary>
    /// The vehicle counterpart of the EMCRNID fields above, checked and emitted right after them in
    /// CustomResults.
    /// </summary>
    private string EMCRNVEHIDcustomElementID = string.Empty;
    private int EMCRNVEHIDCorrelationSeq = 1;
    private Dictionary<string, string> CustomFieldEMCRNVEHIDs = new Dictionary<string, string>();

    /// <summary>
    /// Copies the service IDs that db reports as having demographic updates for the dataset into an
    /// array; only dataset is passed to db.
    /// </summary>
    public int[] GetUpdatedServices(string schemaVersion, string dataset, int WSID)
    {
        List<int> services = new List<int>();

        foreach (int service in db.GetDemographicUpdates(dataset))
        {
            services.Add(service);
        }

        return services.ToArray();
    }

}
