#if NEMSIS350
// The 3.5.0 assembly links this file too: its demographics classes stand in namespace nemsis350demog.
using nemsis34demog = nemsis350demog;
using nemsis350demog;
#else
using nemsis34demog;
#endif
using nemsisbase;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Serialization;

public partial class Nemsis3Demog : DEMInterface
{
    private dFacilityDFacilityGroup Hospitals(int serviceID)
    {
        dFacilityDFacilityGroup facilityGroup = new dFacilityDFacilityGroup();
        var facilityType = new dFacilityDFacilityGroupDFacility01();
        facilityType.Value = HOSPITAL_FACILITY_TYPE;
        facilityGroup.dFacility01 = facilityType;

        var facilityGroups = new List<dFacilityDFacilityGroupDFacilityFacilityGroup>();
        foreach (DataRow dr in db.GetRows("V_TB_PRHOSPITALS", "SERVICE_ID =" + serviceID + " AND HIDDEN = 0"))
        {
            var hospitalID = dr["HOSP_ID"].ToString();
            string hospitalStateCode;
            // For these national datasets the state code is looked up by the hospital's own STATE
            // column; for a state dataset the dataset name itself is used as the state key.
            if (nemsisDataSet.Equals("US") || nemsisDataSet.Equals("BILL") || nemsisDataSet.Equals("CARES") || nemsisDataSet.Equals("ET3"))
            {
                hospitalStateCode = db.HospitalStateCode(hospitalID, dr["STATE"].ToString(), serviceID);
            }
            else
            {
                hospitalStateCode = db.HospitalStateCode(hospitalID, nemsisDataSet, serviceID);
            }

            var facility = new dFacilityDFacilityGroupDFacilityFacilityGroup();
            facility.dFacility02 = dr["NAME"].ToString().Substring(0, Math.Min(100, dr["NAME"].ToString().Length));

            // When the dataset metadata asks for it, the state-registered hospital name replaces
            // the local NAME, including the 100-character cut above.
            if (db.QueryDataSetMeta(nemsisDataSet, "state_name_as_disposition01").ToString().Equals("1"))
            {
                facility.dFacility02 = db.GetHospitalStateName(null, dr["HOSP_ID"].ToString(), nemsisDataSet);
            }

            // The internal hospital ID is exported only for the US and BILL datasets; every other
            // case falls back to the state code, and dFacility.03 stays unset when that is empty.
            if (FacilityIDOption.ToUpper() == EVTEZA_INTERNAL_ID && (nemsisDataSet.Equals("US") || nemsisDataSet.Equals("BILL")))
            {
                // PadLeft(2) only widens single-digit values, so ID 7 becomes "07" while 123 stays
                // "123".
                facility.dFacility03 = Format("dFacility.03", hospitalID.PadLeft(2, '0'));
                string rnBillingID = db.GetHospitalRNBillingID(hospitalID, serviceID);
                if (!string.IsNullOrWhiteSpace(rnBillingID))
                {
                    SetRNBillingIDCorrelationID(serviceID, facility, rnBillingID);
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(hospitalStateCode))
                {
                    facility.dFacility03 = Format("dFacility.03", hospitalStateCode.PadLeft(2, '0'));
                }
            }

            ProcessHospitalDesignations(hospitalID, facility);

            if (!string.IsNullOrEmpty(dr["NPI"].ToString()))
            {
                var n5s = new List<dFacilityDFacilityGroupDFacilityFacilityGroupDFacility05>();
                // NPI may hold several comma-separated numbers; each is cut to 10 characters, so
                // "1234567890123" is exported as "1234567890". Empty pieces from a trailing comma
                // are still added.
                foreach (var nn in dr["NPI"].ToString().Split(','))
                {
                    var n = new dFacilityDFacilityGroupDFacilityFacilityGroupDFacility05();
                    n.Value = nn.Substring(0, Math.Min(nn.Length, 10));
                    n5s.Add(n);
                }
                if (n5s.Count > 0) facility.dFacility05 = n5s.ToArray();
            }

            FacilityAddress(facility, dr);
            FacilityPhones(facility, "HOSPITAL_PHONES", hospitalID, dr["PHONE"].ToString(), dr["FAX"].ToString());

            facilityGroups.Add(facility);
        }
        facilityGroup.dFacilityFacilityGroup = facilityGroups.ToArray();

        return facilityGroup;
    }

    private void ProcessHospitalDesignations(string hospID, dFacilityDFacilityGroupDFacilityFacilityGroup fac)
    {
        var d4s = new List<dFacilityDFacilityGroupDFacilityFacilityGroupDFacility04>();

        foreach (DataRow d in db.QueryCodeTable("HOSPITAL_DESIGNATIONS", "HOSP_ID=" + hospID))
        {
            var d04 = new dFacilityDFacilityGroupDFacilityFacilityGroupDFacility04();

            var tb_Query = "ID = " + d[EVTEZA_INTERNAL_ID].ToString();
            string xpathFilter = " NEMSIS_NODE_FILTER='dFacility.04'";
            DataRow[] designationCodingInfo = db.QueryCodeTable("TB_NEMSIS3_HOSP_DESIGNATE", tb_Query);
            if (designationCodingInfo.Length != 0)
            {
                var designationRow = designationCodingInfo?.FirstOrDefault();
                string currentNemsisCode = designationRow["NEMSIS3"]?.ToString();
                var nemsisCode = GetNemsisCodeBasedOnNemsisCodeVersion(currentNemsisCode, "TB_NEMSIS3_HOSP_DESIGNATE", tb_Query, xpathFilter);
				// A mapped code of "-1" means the designation has no valid code for this export
				// version, so the designation is dropped rather than failing the Enum.Parse below.
				if (nemsisCode.Equals("-1"))
                {
                    continue;
                }
                // Enum members are named "Item" plus the code, so code 3 parses to
                // HospitalDesignation.Item3; a code without a matching member throws and aborts
                // the whole export.
                d04.Value = (HospitalDesignation)Enum.Parse(typeof(HospitalDesignation), "Item" + nemsisCode, true);

                // Several local designations can map to the same NEMSIS code; only the first is
                // kept so dFacility.04 holds each coded value once.
                if (d4s.Find(i => i.Value == d04.Value) == null)
                    d4s.Add(d04);
            }
        }

        if (d4s.Count > 0)
            fac.dFacility04 = d4s.ToArray();
    }

    private void FacilityPhones(dFacilityDFacilityGroupDFacilityFacilityGroup fac, string sourceTable, string keyValue, string defaultPhone = "", string defaultFax = "")
    {
        string sourceWhereClause = "";
        switch (sourceTable)
        {
            case "HOSPITAL_PHONES":
                sourceWhereClause = "HOSP_ID = " + keyValue;
                break;
            case "TB_PRADDRESS_PHONES":
                sourceWhereClause = "TB_PRADDRESS_ID = " + keyValue;
                break;
            default:
                throw new ArgumentException("Invalid FacilityPhones sourceTable");
        }

        var phoneNumbers = new List<dFacilityDFacilityGroupDFacilityFacilityGroupDFacility15>();

        foreach (DataRow ppr in db.QueryCodeTable(sourceTable, sourceWhereClause))
        {
            var phoneNumber = new dFacilityDFacilityGroupDFacilityFacilityGroupDFacility15();

            string currentPhoneType = ppr["PHONE_TYPE"].ToString();
            // A phone type of "0" is treated the same as blank: the number is still exported, just
            // without a type.
            if (!string.IsNullOrEmpty(currentPhoneType) && !currentPhoneType.Equals("0"))
            {
                string currentNemsisPhoneType = db.StandardLookupByValue("TB_PHONE_TYPES", currentPhoneType, "nemsis3", "PHONE_TYPE");
                if (!string.IsNullOrEmpty(currentNemsisPhoneType))
                {
                    phoneNumber.PhoneNumberType = (PhoneNumberType)Enum.Parse(typeof(PhoneNumberType), "Item" + currentNemsisPhoneType, true);
                    phoneNumber.PhoneNumberTypeSpecified = true;
                }
                else
                {
                    phoneNumber.PhoneNumberTypeSpecified = false;
                }
            }
            else
            {
                phoneNumber.PhoneNumberTypeSpecified = false;
            }

            string phoneNumberValue = db.FormatPhone(ppr["PHONE_NUMBER"].ToString(), false);
            phoneNumber.Value = Format("dFacility.15", phoneNumberValue);

            phoneNumbers.Add(phoneNumber);

        }

        // The PHONE and FAX columns from the source row are appended after any table phones, typed
        // as Item4 and Item0 respectively, with no check for duplicates against the rows above.
        if (!string.IsNullOrEmpty(defaultPhone))
        {
            var phoneNumber = new dFacilityDFacilityGroupDFacilityFacilityGroupDFacility15();
#if NEMSIS350
            phoneNumber.PhoneNumberType = PhoneNumberType.Item9913009;
#else
            phoneNumber.PhoneNumberType = PhoneNumberType.Item4;
#endif
            phoneNumber.PhoneNumberTypeSpecified = true;
            phoneNumber.Value = Format("dFacility.15", db.FormatPhone(defaultPhone));
            phoneNumbers.Add(phoneNumber);
        }

        if (!string.IsNullOrEmpty(defaultFax))
        {
            var phoneNumber = new dFacilityDFacilityGroupDFacilityFacilityGroupDFacility15();
#if NEMSIS350
            phoneNumber.PhoneNumberType = PhoneNumberType.Item9913001;
#else
            phoneNumber.PhoneNumberType = PhoneNumberType.Item0;
#endif
            phoneNumber.PhoneNumberTypeSpecified = true;
            phoneNumber.Value = Format("dFacility.15", db.FormatPhone(defaultFax));
            phoneNumbers.Add(phoneNumber);
        }

        if (phoneNumbers.Count > 0)
            fac.dFacility15 = phoneNumbers.ToArray();
    }

    private void FacilityAddress(dFacilityDFacilityGroupDFacilityFacilityGroup fac, DataRow dr)
    {
        // new 3.4.0 Apt/Suite/Floor/Room number
        if (!string.IsNullOrEmpty(dr["APT_SUITE_ROOM"].ToString())) fac.dFacility06 = dr["APT_SUITE_ROOM"].ToString();

        var fac7 = new dFacilityDFacilityGroupDFacilityFacilityGroupDFacility07();
        fac7.Value = dr["ADDR1"].ToString().Substring(0, Math.Min(55, dr["ADDR1"].ToString().Length));
        if (!string.IsNullOrEmpty(dr["ADDR2"].ToString())) fac7.StreetAddress2 = dr["ADDR2"].ToString().Substring(0, Math.Min(dr["ADDR2"].ToString().Length, 55));
        fac.dFacility07 = fac7;

        if (!string.IsNullOrEmpty(dr["CITY"].ToString())) fac.dFacility08 = db.GNISCityLookup(dr["CITY"].ToString(), dr["STATE"].ToString(), dr["COUNTY"].ToString());

        string currentStateFips = ""; // used for state and then again for county lookup afterwards
        if (!string.IsNullOrEmpty(dr["STATE"].ToString()))
        {
            var facility09 = db.StandardLookupByValue("TB_STATE", dr["STATE"].ToString(), "FIPS", EVTEZA_INTERNAL_ID);
            if (!string.IsNullOrEmpty(facility09))
            {
                // FIPS state codes are written as two digits, so a stored 6 becomes "06".
                // currentStateFips stays empty when the state is unknown, which also suppresses
                // the county code below.
                currentStateFips = Convert.ToInt32(facility09).ToString("00");
                fac.dFacility09 = currentStateFips;
            }
        }

        if (!string.IsNullOrEmpty(dr["ZIP"].ToString())) fac.dFacility10 = dr["ZIP"].ToString().Trim();


        // County requires a known state FIPS because dFacility.11 is the state code followed by
        // the county code.
        if (!string.IsNullOrEmpty(dr["COUNTY"].ToString()) && !string.IsNullOrEmpty(currentStateFips) && Convert.ToInt32(dr["COUNTY"]) > 0)
        {
            // A county with no FIPS mapping makes Convert.ToInt32 of an empty lookup throw, so
            // COUNTY values above zero must exist in TB_COUNTY.
            var countyFips = Convert.ToInt32(db.StandardLookupByValue("TB_COUNTY", dr["COUNTY"].ToString(), "FIPS_CO", EVTEZA_INTERNAL_ID));
            // County FIPS is padded to three digits and appended to the state code, for example
            // state "06" and county 37 give "06037".
            fac.dFacility11 = currentStateFips + countyFips.ToString("000");
        }

        if (!string.IsNullOrEmpty(dr["COUNTRY"].ToString()) && !dr["COUNTRY"].ToString().Equals("0"))
        {

            // TryParse is used so an unmapped country only logs a warning and leaves dFacility.12
            // unspecified, instead of stopping the export.
            if (Enum.TryParse(db.StandardLookupByValue("TB_COUNTRY", dr["COUNTRY"].ToString(), "FIPS", EVTEZA_INTERNAL_ID), true, out ANSICountryCodesCAMXUS c))
            {
                fac.dFacility12 = c;
                fac.dFacility12Specified = true;
            }
            else
            {
                fac.dFacility12Specified = false;
                db.LogWarning("Invalid Country Code for " + fac.dFacility02 + " - ignoring.");
            }
        }
        else fac.dFacility12Specified = false;

        if (!string.IsNullOrEmpty(dr["GEOCODE_ID"].ToString()))
        {
            DataRow[] currentGeocode = db.QueryCodeTable("TB_GEOCODE", "ID = " + dr["GEOCODE_ID"]?.ToString());
            if (currentGeocode.Length != 0)
            {
                DataRow currentGeocodeData = currentGeocode[0];
                if (!string.IsNullOrEmpty(currentGeocodeData["MATCHLAT"].ToString()) && !string.IsNullOrEmpty(currentGeocodeData["MATCHLON"].ToString()))
                {
                    // Latitude and longitude are joined as "lat,lon" and passed through the
                    // element formatter only when both parts exist.
                    fac.dFacility13 = db.Format("dFacility.13", currentGeocodeData["MATCHLAT"].ToString() + ',' + currentGeocodeData["MATCHLON"].ToString());
                }
            }
        }

        if (!string.IsNullOrEmpty(dr["USNG"].ToString())) fac.dFacility14 = dr["USNG"].ToString();
    }

    /// <summary>
    /// Any failure, including a duplicate correlation key in CustomFieldEMCRNIDs, is logged and the
    /// facility is exported without a CorrelationID.
    /// </summary>
    private void SetRNBillingIDCorrelationID(int serviceId, dFacilityDFacilityGroupDFacilityFacilityGroup group, string rnBillingId)
    {
        try
        {
            string currentCorrelationID = getRNBillingIDCorrelationID(serviceId);
            CustomFieldEMCRNIDs.Add(currentCorrelationID, rnBillingId);
            group.CorrelationID = currentCorrelationID;
        }
        catch (Exception ex)
        {
            db.LogError("Error occured when setting up renrilioRNID CorrelationID. " + ex.Message);
        }
    }

    private string getRNBillingIDCorrelationID(int serviceId)
    {
        string correlationID = string.Empty;
        // The sequence number makes each ID unique within this run, for example service 12 and
        // element 5 give "ref_12_5_0", then "ref_12_5_1".
        correlationID = $"ref_{serviceId}_{EMCRNIDcustomElementID}_{EMCRNIDCorrelationSeq}";
        EMCRNIDCorrelationSeq++;
        return correlationID;
    }

    private string getCustomElementID(string customElement)
    {
        try
        {
            // Quotes in the element name are doubled so the string can sit inside the
            // single-quoted filter.
            DataRow[] customElementConfigRow = db.QueryCodeTable("TB_NEMSIS3_CUSTOM_CONFIG_DEMOG",
                "CUSTOM_ELEMENT_ID ='" + customElement?.Replace("'", "''") + "' AND DATASET = '" + nemsisDataSet + "' and VERSION = '" + exportVersion + "'");

            if (customElementConfigRow.Length != 0)
            {
                return customElementConfigRow[0][EVTEZA_INTERNAL_ID].ToString();
            }
        }
        catch (Exception e)
        {
            db.LogError(customElement + " Error retrieving custom element ID. error: " + e.Message);
        }

        return string.Empty;
    }

    private string GetFacilityTypeUUID(string facilityType)
    {
        string facilityTypeUUID = null;
        // Accepts enum names like "Item1701001" and strips the prefix to get the numeric table ID
        // "1701001".
        facilityType = facilityType.ToLower().Replace("item", "");
        DataRow[] resultRows = db.QueryCodeTable("TB_NEMSIS3_FACILITY_TYPE", "ID=" + facilityType);
        if (resultRows != null && resultRows.Length != 0) facilityTypeUUID = db.FormatUUID(resultRows[0]["UUID"].ToString());
        return facilityTypeUUID;
    }

    private string GetUUIDValue(string tableName, string columnName, string columnValue)
    {
        string facilityTypeUUID = null;
        DataRow[] resultRows = db.QueryCodeTable(tableName, columnName + "= " + columnValue);
        if (resultRows != null && resultRows.Length != 0) facilityTypeUUID = db.FormatUUID(resultRows[0]["UUID"].ToString());
        return facilityTypeUUID;
    }

    public dLocationDLocationLocationGroup[] Bases(int serviceID)
    {
        var locationGroups = new List<dLocationDLocationLocationGroup>();

        foreach (DataRow dr in db.GetRows("BASES", "HIDDEN = 0 AND SERVICE_ID = " + serviceID))
        {
            var locationGroup = new dLocationDLocationLocationGroup();
            // A blank or non-positive NEMSIS3_TYPE defaults the station to location type Item2 so
            // dLocation.01 is always set.
#if NEMSIS350
            if (string.IsNullOrEmpty(dr["NEMSIS3_TYPE"].ToString()) || Convert.ToInt32(dr["NEMSIS3_TYPE"]) < 1) locationGroup.dLocation01 = LocationType.Item1301003;
#else
            if (string.IsNullOrEmpty(dr["NEMSIS3_TYPE"].ToString()) || Convert.ToInt32(dr["NEMSIS3_TYPE"]) < 1) locationGroup.dLocation01 = LocationType.Item2;
#endif
            else locationGroup.dLocation01 = (LocationType)Enum.Parse(typeof(LocationType), "Item" + dr["NEMSIS3_TYPE"].ToString(), true);
            locationGroup.dLocation01Specified = true;

            locationGroup.dLocation02 = dr["NAME"].ToString().Substring(0, Math.Min(100, dr["NAME"].ToString().Length));

            if (!string.IsNullOrEmpty(dr["INTERNAL_ID"].ToString())) locationGroup.dLocation03 = MaxLength(dr["INTERNAL_ID"].ToString(), 50);

            if (dsContains("dLocation.04"))
            {
                if (!string.IsNullOrEmpty(dr["LATITUDE"].ToString()) && !string.IsNullOrEmpty(dr["LONGITUDE"].ToString()))
                {
                    decimal lat = 0.000000M;
                    decimal lon = 0.000000M;

                    if (decimal.TryParse(dr["LATITUDE"].ToString(), out lat) && decimal.TryParse(dr["LONGITUDE"].ToString(), out lon))
                    {
                        // Coordinates are rounded to six decimals; "N6" uses the current culture,
                        // so group separators or a comma decimal can appear for large values or
                        // non-US cultures.
                        locationGroup.dLocation04 = Math.Round(lat, 6).ToString("N6") + "," + Math.Round(lon, 6).ToString("N6");

                    }
                }
            }

            if (dsContains("dLocation.05") && !string.IsNullOrEmpty(dr["USNG"].ToString())) locationGroup.dLocation05 = dr["USNG"].ToString();

            if (dsContains("dLocation.06") && !string.IsNullOrEmpty(dr["ADDR1"].ToString()))
            {
                var fl6 = new dLocationDLocationLocationGroupDLocation06();
                fl6.Value = dr["ADDR1"].ToString();
                if (!string.IsNullOrEmpty(dr["ADDR2"].ToString())) fl6.StreetAddress2 = dr["ADDR2"].ToString();
                locationGroup.dLocation06 = fl6;
            }

            if (dsContains("dLocation.07") && !string.IsNullOrEmpty(dr["CITY"].ToString()))
                locationGroup.dLocation07 = db.GNISCityLookup(dr["CITY"].ToString(), dr["STATE"].ToString().ToUpper(), dr["COUNTY"].ToString());

            string ls = "";
            if (dsContains("dLocation.08") && !string.IsNullOrEmpty(dr["STATE"].ToString()))
            {
                // Unlike the hospital path, a state with no FIPS mapping throws here rather than
                // being skipped.
                ls = Convert.ToInt32(db.StandardLookupByValue("TB_STATE", dr["STATE"].ToString().ToUpper(), "FIPS", EVTEZA_INTERNAL_ID)).ToString("00");
                locationGroup.dLocation08 = ls;
            }

            if (dsContains("dLocation.09") && !string.IsNullOrEmpty(dr["ZIP"].ToString())) locationGroup.dLocation09 = dr["ZIP"].ToString();

            if (dsContains("dLocation.10") && !string.IsNullOrEmpty(ls) && !string.IsNullOrEmpty(dr["COUNTY"].ToString()) && Convert.ToInt32(dr["COUNTY"]) > 0)
                locationGroup.dLocation10 = ls + Convert.ToInt32(db.StandardLookupByValue("TB_COUNTY", dr["COUNTY"].ToString(), "FIPS_CO", EVTEZA_INTERNAL_ID)).ToString("000");

            // Country must be a positive numeric ID; an unmapped one makes Enum.Parse throw.
            if (dsContains("dLocation.11") && !string.IsNullOrEmpty(dr["COUNTRY"].ToString()) && Convert.ToInt32(dr["COUNTRY"]) > 0)
            {
                locationGroup.dLocation11 = (ANSICountryCodesCAMXUS)Enum.Parse(typeof(ANSICountryCodesCAMXUS), db.StandardLookupByValue("TB_COUNTRY", dr["COUNTRY"].ToString(), "FIPS", EVTEZA_INTERNAL_ID), true);
                locationGroup.dLocation11Specified = true;
            }
            else locationGroup.dLocation11Specified = false;

            var phones = new List<dLocationDLocationLocationGroupDLocation12>();

            dLocationDLocationLocationGroupDLocation12 dLocation12 = new dLocationDLocationLocationGroupDLocation12();

#if NEMSIS350
            dLocation12 = AddPhone(dr["PHONE1"].ToString(), PhoneNumberType.Item9913009);
#else
            dLocation12 = AddPhone(dr["PHONE1"].ToString(), PhoneNumberType.Item4);
#endif
            if (dLocation12 != null) phones.Add(dLocation12);
#if NEMSIS350
            dLocation12 = AddPhone(dr["PHONE2"].ToString(), PhoneNumberType.Item9913009);
#else
            dLocation12 = AddPhone(dr["PHONE2"].ToString(), PhoneNumberType.Item4);
#endif
            if (dLocation12 != null) phones.Add(dLocation12);

#if NEMSIS350
            dLocation12 = AddPhone(dr["FAX1"].ToString(), PhoneNumberType.Item9913001);
#else
            dLocation12 = AddPhone(dr["FAX1"].ToString(), PhoneNumberType.Item0);
#endif
            if (dLocation12 != null) phones.Add(dLocation12);
#if NEMSIS350
            dLocation12 = AddPhone(dr["FAX2"].ToString(), PhoneNumberType.Item9913001);
#else
            dLocation12 = AddPhone(dr["FAX2"].ToString(), PhoneNumberType.Item0);
#endif
            if (dLocation12 != null) phones.Add(dLocation12);

            
            if (phones.Count > 0) locationGroup.dLocation12 = phones.ToArray();

            locationGroups.Add(locationGroup);
        }

        return locationGroups.ToArray();
    }

    /// <summary>
    /// Returns null for a blank or unformattable number so callers add only real phones.
    /// </summary>
    private dLocationDLocationLocationGroupDLocation12 AddPhone(string phoneString, PhoneNumberType type)
    {
        var phone = new dLocationDLocationLocationGroupDLocation12();
        if (!string.IsNullOrEmpty(phoneString))
        {
            string formattedPhone = db.FormatPhone(phoneString,false);
            if (!string.IsNullOrEmpty(formattedPhone))
            {
                phone.Value = formattedPhone;
                phone.PhoneNumberType = type;
                phone.PhoneNumberTypeSpecified = true;
                return phone;
            }
            return null;
        }
        return null;
    }

    public dPersonnelDPersonnelPersonnelGroup[] Staffing(int serviceID, bool exportUUIDAsAgencyID, bool exportUUIDAsStateID)
    {
        var groups = new List<dPersonnelDPersonnelPersonnelGroup>();
        var users_correlation = db.GetDemographicGroupCorrelation(nemsisDataSet, exportVersion, "dPersonnel.PersonnelGroup"); //get correlation tags (some null, some not) for dPersonnel
        string requireLicensing = db.QueryDataSetMeta(nemsisDataSet, "personnel_require_licenseinfo");
        var serviceBaseStates = db.QueryCodeTableT("V_SERVICE_USER_BASE_STATE", "SERVICE_ID = " + serviceID, "*");

        foreach (DataRow dr in db.GetRows("V_SERVICE_DEMOG_STAFF", "EXPORT_STATE_INFO=1 AND SERVICE_ID=" + serviceID))
        {
            string currentUserID = dr["USER_ID"].ToString();
            var userUUID = db.FormatUUID(dr["UUID"].ToString());

            // EMS-11122
            // For Washington and Multi-State agencies,
            // we need to check v_service_demog_staff if the user has base state, that is not enabled in the tb_config (W-Demog state) and user is not exported.
            var dDownCounttoExport = serviceBaseStates.Select("USER_ID = " + currentUserID);
            // Users with no base-state rows at all are always exported; the base-state check
            // applies only to users that have at least one row.
            if (dDownCounttoExport.Length != 0)
            {
                // The filter checks the current user's base-state rows, so a user is exported only
                // when one of their own rows matches nemsisDataSet.
                var dBaseStateExportCheck = serviceBaseStates.Select("USER_ID = " + currentUserID + " AND BASESTATE = '" + nemsisDataSet + "'");
                if (dBaseStateExportCheck.Length < 1)
                {
                    continue;
                }
            }

            var dPersonnelPersonnelGroup = new dPersonnelDPersonnelPersonnelGroup();
            dPersonnelPersonnelGroup.CorrelationID = GetCrewCorrelation(currentUserID, users_correlation);
            dPersonnelPersonnelGroup.dPersonnelNameGroup = CrewNameGroup(dr);
            dPersonnelPersonnelGroup.dPersonnelAddressGroup = CrewAddressGroup(dr);

            if (dsContains("dPersonnel.09")) dPersonnelPersonnelGroup.dPersonnel09 = CrewPhones(currentUserID);
            if (dsContains("dPersonnel.10")) dPersonnelPersonnelGroup.dPersonnel10 = CrewEmails(currentUserID, dr["EMAIL"].ToString());
            if (dsContains("dPersonnel.11"))
            {
                var dob = new dPersonnelDPersonnelPersonnelGroupDPersonnel11();
                DefaultNullTime(dob, "dPersonnel.11", dr["DOB"].ToString(), false);
                dPersonnelPersonnelGroup.dPersonnel11 = dob;
            }
            if (dsContains("dPersonnel.12")) dPersonnelPersonnelGroup.dPersonnel12 = ProcessPersonnelGender(dr["GENDER"].ToString());
            if (dsContains("dPersonnel.13"))
            {
                ProcessRace(currentUserID, dr["RACE"].ToString(), dPersonnelPersonnelGroup);
            }
            if (dsContains("dPersonnel.14") && !string.IsNullOrEmpty(dr["COUNTRY"].ToString()))
            {
                dPersonnelPersonnelGroup.dPersonnel14 = dr["COUNTRY"].ToString();
            }

            // Specified flags start false so the optional element is omitted unless the condition
            // below sets a value.
            dPersonnelPersonnelGroup.dPersonnel15Specified = false;
            if (dsContains("dPersonnel.15") && !string.IsNullOrEmpty(dr["HIGHEST_EDUCATION_LEVEL"].ToString()) && Convert.ToInt32(dr["HIGHEST_EDUCATION_LEVEL"]) > 0)
            {
                dPersonnelPersonnelGroup.dPersonnel15 = (PersonnelHighestEducationalDegree)Enum.Parse(typeof(PersonnelHighestEducationalDegree), "Item" + dr["HIGHEST_EDUCATION_LEVEL"].ToString(), true);
                dPersonnelPersonnelGroup.dPersonnel15Specified = true;
            }

            if (dsContains("dPersonnel.16"))
            {
                var deg = new List<dPersonnelDPersonnelPersonnelGroupDPersonnel16>();
                foreach (string s16 in db.GetValues("USERS_DEGREE.DEGREE.USER_ID=" + currentUserID))
                {
                    var m16 = new dPersonnelDPersonnelPersonnelGroupDPersonnel16();
                    m16.Value = (PersonnelDegreeFieldofStudy)Enum.Parse(typeof(PersonnelDegreeFieldofStudy), "Item" + s16, true);
                    deg.Add(m16);
                }
                dPersonnelPersonnelGroup.dPersonnel16 = deg.ToArray();
            }

            if (dsContains("dPersonnel.17"))
            {
                var lic = new List<dPersonnelDPersonnelPersonnelGroupDPersonnel17>();
                foreach (string s17 in db.GetValues("USERS_VEHICLE_LICENSE.ID.USER_ID=" + currentUserID))
                {
                    var m17 = new dPersonnelDPersonnelPersonnelGroupDPersonnel17();
                    m17.Value = (PersonnelVehicleLicenseType)Enum.Parse(typeof(PersonnelVehicleLicenseType), "Item" + s17, true);
                    lic.Add(m17);
                }
                dPersonnelPersonnelGroup.dPersonnel17 = lic.ToArray();
            }
            if (dsContains("dPersonnel.18") || dsContains("dPersonnel.19"))
            {
                dPersonnelPersonnelGroup.dPersonnelImmunizationsGroup = CrewImmunizationAndYear(currentUserID);
            }

            //PersonnelForeignLanguageAbility
            if (dsContains("dPersonnel.20"))
            {
                var lang = new List<dPersonnelDPersonnelPersonnelGroupDPersonnel20>();
                foreach (DataRow l in db.GetRows("USERS_FOREIGN_LANGUAGE", "USER_ID = " + currentUserID))
                {
                    var m20 = new dPersonnelDPersonnelPersonnelGroupDPersonnel20();
                    // Languages are parsed by ABBR directly, without the "Item" prefix used for
                    // the other coded lists.
                    m20.Value = (PersonnelForeignLanguageAbility)Enum.Parse(typeof(PersonnelForeignLanguageAbility), l["ABBR"].ToString(), true);
                    lang.Add(m20);
                }
                dPersonnelPersonnelGroup.dPersonnel20 = lang.ToArray();
            }

            if (dsContains("dPersonnel.21"))
            {
                if (exportUUIDAsAgencyID) dPersonnelPersonnelGroup.dPersonnel21 = userUUID;
                else if (!string.IsNullOrEmpty(dr["SVC_USER_ID"].ToString())) dPersonnelPersonnelGroup.dPersonnel21 = dr["SVC_USER_ID"].ToString().Substring(0, Math.Min(dr["SVC_USER_ID"].ToString().Length, 50));
            }



            //Licensures
            dPersonnelPersonnelGroup.dPersonnelLicensureGroup = Licensures(currentUserID, userUUID, exportUUIDAsStateID);

            //Skip providers without Licensure when the dataset requires licensure info
            if (dPersonnelPersonnelGroup.dPersonnelLicensureGroup.Length < 1 && requireLicensing.Equals("1"))
            {
                continue;
            }

            ProcessPersonnelNationalRegistryDetails(currentUserID, dPersonnelPersonnelGroup);

            //PersonnelEmploymentStatus
            if (dsContains("dPersonnel.31"))
            {
                var d31 = new dPersonnelDPersonnelPersonnelGroupDPersonnel31();
                string currentEmpType = dr["EMP_TYPE"].ToString();
                string currentEmpPayType = dr["PAY_TYPE"].ToString();
                // Either part missing gives Not Recorded. A pay type of 4 wins over any employment
                // type; other combinations, such as type "5" with pay "1", leave d31 with neither
                // a value nor NV.
                if (string.IsNullOrEmpty(currentEmpType) || string.IsNullOrEmpty(currentEmpPayType)) d31.NV = NOTRECORDED;
#if NEMSIS350
                else if (currentEmpType.Equals("1") && (!currentEmpPayType.Equals("4"))) d31.Value = EmploymentStatus.Item1531001;
                else if (currentEmpType.Equals("2") && (!currentEmpPayType.Equals("4"))) d31.Value = EmploymentStatus.Item1531003;
                else if (currentEmpType.Equals("3") && (!currentEmpPayType.Equals("4"))) d31.Value = EmploymentStatus.Item1531007;
                else if (currentEmpPayType.Equals("4")) d31.Value = EmploymentStatus.Item1531005;
#else
                else if (currentEmpType.Equals("1") && (!currentEmpPayType.Equals("4"))) d31.Value = EmploymentStatus.Item1;
                else if (currentEmpType.Equals("2") && (!currentEmpPayType.Equals("4"))) d31.Value = EmploymentStatus.Item2;
                else if (currentEmpType.Equals("3") && (!currentEmpPayType.Equals("4"))) d31.Value = EmploymentStatus.Item4;
                else if (currentEmpPayType.Equals("4")) d31.Value = EmploymentStatus.Item3;
#endif

                dPersonnelPersonnelGroup.dPersonnel31 = d31;
            }

            if (dsContains("dPersonnel.32"))
            {
                var d32 = new dPersonnelDPersonnelPersonnelGroupDPersonnel32();
                if (db.SendNotReporting("dPersonnel.32")) d32.NV = NOTREPORTING; //not used for payroll date
                else if (string.IsNullOrEmpty(dr["PAYROLL_DT"].ToString())) d32.NV = NOTRECORDED;
                else d32.Value = TZString(dr["PAYROLL_DT"].ToString(), false, "{0:yyyy-MM-dd}");

                dPersonnelPersonnelGroup.dPersonnel32 = d32;
            }

            dPersonnelPersonnelGroup.dPersonnel33Specified = false;
            if (dsContains("dPersonnel.33") && !string.IsNullOrEmpty(dr["START_DATE"].ToString()))
            {
                dPersonnelPersonnelGroup.dPersonnel33 = TZString(dr["START_DATE"].ToString(), false, "{0:yyyy-MM-dd}");
                dPersonnelPersonnelGroup.dPersonnel33Specified = true;
            }

            if (dsContains("dPersonnel.34"))
            {
                var d34 = new dPersonnelDPersonnelPersonnelGroupDPersonnel34();
                if (db.SendNotReporting("dPersonnel.34")) d34.NV = NOTREPORTING; //not used for role/duty
                else if (string.IsNullOrEmpty(dr["TITLE"].ToString())) d34.NV = NOTRECORDED;
                else if (string.IsNullOrEmpty(db.StandardLookupByValue("TB_USER_TITLES", dr["TITLE"].ToString(), "NEMSIS3_JOB_ROLE", EVTEZA_INTERNAL_ID))) d34.NV = NOTRECORDED;
                else
                {
                    string jobRole = db.StandardLookupByValue("TB_USER_TITLES", dr["TITLE"].ToString(), "NEMSIS3_JOB_ROLE", EVTEZA_INTERNAL_ID);
                    // The role is looked up a second time; a non-numeric role throws, and zero or
                    // negative roles are reported as Not Recorded.
                    if (!string.IsNullOrEmpty(jobRole) && Convert.ToInt32(jobRole) > 0) d34.Value = jobRole;
                    else d34.NV = NOTRECORDED;
                }

                dPersonnelPersonnelGroup.dPersonnel34 = d34;
            }

            if (dsContains("dPersonnel.35"))
            {
                dPersonnelPersonnelGroup.dPersonnel35 = OtherJobRoles(currentUserID, serviceID);
            }

            if (dsContains("dPersonnel.36") && !string.IsNullOrEmpty(dr["LENGTH_OF_SERVICE"].ToString()))
            {
                // Convert.ToInt32 throws on non-numeric or fractional text, so LENGTH_OF_SERVICE
                // must hold a whole number.
                dPersonnelPersonnelGroup.dPersonnel36 = Convert.ToInt32(dr["LENGTH_OF_SERVICE"]).ToString();
            }

            dPersonnelPersonnelGroup.dPersonnel37Specified = false;
            if (dsContains("dPersonnel.37") && !string.IsNullOrEmpty(dr["SERVICE_DATE"].ToString()))
            {
                dPersonnelPersonnelGroup.dPersonnel37 = TZString(dr["SERVICE_DATE"].ToString(), false, "{0:yyyy-MM-dd}");
                dPersonnelPersonnelGroup.dPersonnel37Specified = true;
            }

            //Certifications
            dPersonnelPersonnelGroup.dPersonnelCertificationLevelGroup = Certifcations(currentUserID, serviceID);

            groups.Add(dPersonnelPersonnelGroup);
        }

        return groups.ToArray();
    }
}
