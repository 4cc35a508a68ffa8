/*
 * Builds the facility, location and personnel sections of a NEMSIS demographic export from
 * database rows read through db, one output group per non-hidden row for the given service. Each
 * builder copies columns onto the generated element classes. Stored codes become enum members by
 * parsing "Item" plus the code, text is capped at element length limits, and optional elements are
 * emitted only when dsContains reports them for the current data set. Shared state includes
 * nemsisDataSet, exportVersion and FacilityIDOption. It also includes the EMCRNIDCorrelationSeq
 * counter and the CustomFieldEMCRNIDs collection, which record the hospital billing IDs tied to
 * generated correlation IDs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using nemsis334demog;
using nemsisbase;

public partial class Nemsis3Demog : DEMInterface
{
    /// <summary>
    /// Produces a single facility group whose type is always HOSPITAL_FACILITY_TYPE and which holds
    /// one entry per non-hidden hospital row of the service. With no rows, the group still comes
    /// back with an empty facility array.
    /// </summary>
    private dFacilityDFacilityGroup Hospitals(int serviceID)
    {
        dFacilityDFacilityGroup gHospital = new dFacilityDFacilityGroup();

        dFacilityDFacilityGroupDFacility01 d01 = new dFacilityDFacilityGroupDFacility01();
        d01.Value = HOSPITAL_FACILITY_TYPE;
        gHospital.dFacility01 = d01;


        List<dFacilityDFacilityGroupDFacilityFacilityGroup> gHospitals = new List<dFacilityDFacilityGroupDFacilityFacilityGroup>();

        // Each row yields one facility entry in query order. State code, name, identifier,
        // designations, NPI and address are filled in that order.
        foreach (DataRow dr in db.GetRows("V_TB_PRHOSPITALS", "SERVICE_ID =" + serviceID + " AND HIDDEN = 0", ""))
        {
            string hospitalID = dr["HOSP_ID"].ToString();
            string hospitalStateCode;
            // For the US, BILL, CARES and ET3 data sets, the hospital's own STATE column is handed
            // to HospitalStateCode. Any other data set passes its own name, so the code returned
            // is the one that state data set uses for this hospital.
            if (nemsisDataSet.Equals("US") || nemsisDataSet.Equals("BILL") || nemsisDataSet.Equals("CARES") || nemsisDataSet.Equals("ET3"))
            {
                hospitalStateCode = db.HospitalStateCode(hospitalID, dr["STATE"].ToString(), serviceID);
            }
            else
            {
                hospitalStateCode = db.HospitalStateCode(hospitalID, nemsisDataSet, serviceID);
            }
            dFacilityDFacilityGroupDFacilityFacilityGroup hospital = new dFacilityDFacilityGroupDFacilityFacilityGroup();

            // Keeps at most the first 100 characters. A 130-character name becomes its first 100
            // characters, and a 40-character name is unchanged.
            hospital.dFacility02 = dr["NAME"].ToString().Substring(0, Math.Min(100, dr["NAME"].ToString().Length));

            // When the data set's meta value "state_name_as_disposition01" reads "1", the
            // state-assigned hospital name overwrites the local name set just above.
            if (db.QueryDataSetMeta(nemsisDataSet, "state_name_as_disposition01").ToString().Equals("1"))
            {
                hospital.dFacility02 = db.GetHospitalStateName(null, dr["HOSP_ID"].ToString(), nemsisDataSet);
            }


            // Chooses the dFacility.03 value. If FacilityIDOption, upper-cased, equals
            // EVTEZA_INTERNAL_ID, then US and BILL export the internal hospital ID and every other
            // data set exports the state code. If the option does not match, the state code is
            // used. A missing state code leaves dFacility.03 unset. PadLeft only widens to two
            // characters: "7" becomes "07" and "123" stays "123".
            if (FacilityIDOption.ToUpper() == EVTEZA_INTERNAL_ID)
            {
                if (nemsisDataSet.Equals("US") || nemsisDataSet.Equals("BILL"))
                {
                    hospital.dFacility03 = Format("dFacility.03", hospitalID.PadLeft(2, '0')); // Use internal ID for US/Billing

                    // A billing ID correlation is attached only on this US/BILL internal-ID path,
                    // and only when the hospital has a non-blank billing ID.
                    string rnBillingID = db.GetHospitalRNBillingID(hospitalID, serviceID);

                    if (!string.IsNullOrWhiteSpace(rnBillingID))
                    {
                        SetRNBillingIDCorrelationID(serviceID, hospital, rnBillingID);
                    }
                }
                else if (!string.IsNullOrEmpty(hospitalStateCode))
                {
                    hospital.dFacility03 = Format("dFacility.03", hospitalStateCode.PadLeft(2, '0'));
                }
            }
            else if (!string.IsNullOrEmpty(hospitalStateCode)) { hospital.dFacility03 = Format("dFacility.03", hospitalStateCode.PadLeft(2, '0')); }


            // Fills dFacility.04 from the hospital's designation rows; see
            // ProcessHospitalDesignations.
            ProcessHospitalDesignations(hospitalID, hospital);

            // The NPI is written only when present and is cut to 10 characters.
            if (!string.IsNullOrEmpty(dr["NPI"].ToString()))
                hospital.dFacility05 = dr["NPI"].ToString().Substring(0, Math.Min(dr["NPI"].ToString().Length, 10));

            // Address
            FacilityAddress(hospital, dr);

            // Phone and Fax
            FacilityPhones(hospital, "HOSPITAL_PHONES", hospitalID, dr["PHONE"].ToString(), dr["FAX"].ToString());

            gHospitals.Add(hospital);
        }

        // The array is assigned after the loop, so entries keep row order.
        gHospital.dFacilityFacilityGroup = gHospitals.ToArray();

        return gHospital;
    }

    /// <summary>
    /// Maps each HOSPITAL_DESIGNATIONS row of the hospital to a NEMSIS designation. The row's
    /// EVTEZA_INTERNAL_ID column selects a TB_NEMSIS3_HOSP_DESIGNATE row. That row's NEMSIS3 value
    /// is converted to a version-specific code. A result of "-1" means no code, and the row is
    /// skipped. Duplicate enum values are kept once, and dFacility04 stays unset when nothing maps.
    /// </summary>
    private void ProcessHospitalDesignations(string hospID, dFacilityDFacilityGroupDFacilityFacilityGroup fac)
    {
        List<dFacilityDFacilityGroupDFacilityFacilityGroupDFacility04> designations = new List<dFacilityDFacilityGroupDFacilityFacilityGroupDFacility04>();
        foreach (DataRow hd in db.QueryCodeTable("HOSPITAL_DESIGNATIONS", "HOSP_ID=" + hospID, "*", false))
        {
            dFacilityDFacilityGroupDFacilityFacilityGroupDFacility04 d04 = new dFacilityDFacilityGroupDFacilityFacilityGroupDFacility04();
            string showFilter = "ID = " + hd[EVTEZA_INTERNAL_ID].ToString();
            string sqlFilter = " NEMSIS_NODE_FILTER='dFacility.04'";

            DataRow[] state_info = db.QueryCodeTable("TB_NEMSIS3_HOSP_DESIGNATE", showFilter, "*", false);
            if (state_info.Length > 0)
            {
                // Only the first matching designate row is used, even if the filter matches
                // several.
                string nemsis3Core = state_info.FirstOrDefault()["NEMSIS3"]?.ToString();
                string actualNemsisCode = GetNemsisCodeBasedOnNemsisCodeVersion(nemsis3Core, "TB_NEMSIS3_HOSP_DESIGNATE", showFilter, sqlFilter);
                if (!actualNemsisCode.Equals("-1"))
                {
                    // Enum.Parse throws when "Item" plus the code names no HospitalDesignation
                    // member. The ignoreCase flag lets "item" casing vary.
                    d04.Value = (HospitalDesignation)Enum.Parse(typeof(HospitalDesignation), "Item" + actualNemsisCode, true);
                    //make sure we haven't already added this one.
                    if (designations.Find(i => i.Value == d04.Value) == null)
                    {
                        designations.Add(d04);
                    }
                }
            }
        }
        if (designations.Count > 0)
            fac.dFacility04 = designations.ToArray();
    }

    private void FacilityPhones(dFacilityDFacilityGroupDFacilityFacilityGroup fac, string sourceTable, string keyValue, string defaultPhone = "", string defaultFax = "")
    {
    }

    private void FacilityAddress(dFacilityDFacilityGroupDFacilityFacilityGroup fac, DataRow dr)
    {
        if (!string.IsNullOrEmpty(dr["APT_SUITE_ROOM"].ToString()))
            fac.dFacility06 = dr["APT_SUITE_ROOM"].ToString();

        dFacilityDFacilityGroupDFacilityFacilityGroupDFacility07 addr1 = new dFacilityDFacilityGroupDFacilityFacilityGroupDFacility07();
        // Both street lines are capped at 55 characters.
        addr1.Value = dr["ADDR1"].ToString().Substring(0, Math.Min(55, dr["ADDR1"].ToString().Length));
        if (!string.IsNullOrEmpty(dr["ADDR2"].ToString()))
            addr1.StreetAddress2 = dr["ADDR2"].ToString().Substring(0, Math.Min(dr["ADDR2"].ToString().Length, 55));
        fac.dFacility07 = addr1;

        // The city becomes a GNIS value looked up from city, state and county together.
        if (!string.IsNullOrEmpty(dr["CITY"].ToString()))
            fac.dFacility08 = db.GNISCityLookup(dr["CITY"].ToString(), dr["STATE"].ToString(), dr["COUNTY"].ToString());

        string stateCode = "";
        if (!string.IsNullOrEmpty(dr["STATE"].ToString()))
        {
            // TB_STATE supplies the state's numeric FIPS code, reformatted to two digits, so "6"
            // becomes "06". stateCode stays empty when STATE is blank or the lookup returns
            // nothing, and that also suppresses the county element below.
            string stateFips = db.StandardLookupByValue("TB_STATE", dr["STATE"].ToString(), "FIPS", EVTEZA_INTERNAL_ID);
            if (!string.IsNullOrEmpty(stateFips))
            {
                int i = Convert.ToInt32(stateFips);
                stateCode = i.ToString("00");
                fac.dFacility09 = stateCode;
            }
        }

        if (!string.IsNullOrEmpty(dr["ZIP"].ToString()))
            fac.dFacility10 = dr["ZIP"].ToString().Trim();

        // County FIPS needs a state code and a positive county ID. The result is the two-digit
        // state code followed by the county FIPS padded to three digits: state "06" and county
        // FIPS 5 give "06005". A non-numeric COUNTY value makes Convert.ToInt32 throw.
        if (!string.IsNullOrEmpty(dr["COUNTY"].ToString()) && !string.IsNullOrEmpty(stateCode) && Convert.ToInt32(dr["COUNTY"]) > 0)
        {
            int intCountyFips = Convert.ToInt32(db.StandardLookupByValue("TB_COUNTY", dr["COUNTY"].ToString(), "FIPS_CO", EVTEZA_INTERNAL_ID));
            fac.dFacility11 = stateCode + intCountyFips.ToString("000");
        }

        // Country is skipped when blank or "0". Otherwise its FIPS lookup must parse
        // case-insensitively into ANSICountryCodesCAMXUS. A failed parse logs a warning naming the
        // facility (dFacility02) and leaves the element unspecified. The Specified flag governs
        // whether the XML serializer writes the value-type field at all.
        if (!string.IsNullOrEmpty(dr["COUNTRY"].ToString()) && !dr["COUNTRY"].ToString().Equals("0"))
        {
            ANSICountryCodesCAMXUS country;
            if (Enum.TryParse(db.StandardLookupByValue("TB_COUNTRY", dr["COUNTRY"].ToString(), "FIPS", EVTEZA_INTERNAL_ID), true, out country))
            {
                fac.dFacility12 = country;
                fac.dFacility12Specified = true;
            }
            else
            {
                fac.dFacility12Specified = false;
                db.LogWarning("Invalid Country Code for " + fac.dFacility02 + " - ignoring.");
            }
        }
        else
        {
            fac.dFacility12Specified = false;
        }

        if (!string.IsNullOrEmpty(dr["GEOCODE_ID"].ToString()))
        {
            // Only the first geocode row is used, and both MATCHLAT and MATCHLON must be present.
            // They are joined with a comma before db.Format applies the dFacility.13 format.
            DataRow[] geo = db.QueryCodeTable("TB_GEOCODE", "ID = " + dr["GEOCODE_ID"].ToString(), "*", false);
            if (geo.Length > 0)
            {
                DataRow dg = geo[0];
                if (!string.IsNullOrEmpty(dg["MATCHLAT"].ToString()) && !string.IsNullOrEmpty(dg["MATCHLON"].ToString()))
                {
                    fac.dFacility13 = db.Format("dFacility.13", dg["MATCHLAT"].ToString() + "," + dg["MATCHLON"].ToString());
                }
            }
        }

        // USNG is copied unchanged.
        if (!string.IsNullOrEmpty(dr["USNG"].ToString()))
            fac.dFacility14 = dr["USNG"].ToString();
    }
    /// <summary>
    /// Correlation IDs stay distinct only as long as EMCRNIDCorrelationSeq is not reset between
    /// calls. With service 12, element ID "5" and sequence 0, the result is "ref_12_5_0", and the
    /// next call gives "ref_12_5_1".
    /// </summary>
    private string getRNBillingIDCorrelationID(int serviceId)
    {
        string correlationID = string.Empty;

        //correlationID = serviceId + renrilioRNID + CorrelationSeq, incremented on each call.
        correlationID = string.Format("ref_{0}_{1}_{2}", serviceId, EMCRNIDcustomElementID, EMCRNIDCorrelationSeq);
        // The increment comes after formatting, so the first ID carries the counter's starting
        // value.
        EMCRNIDCorrelationSeq++;

        return correlationID;
    }

    // the directly returned customElementID Value from TB_NEMSIS3_CUSTOM_CONFIG_DEMOG will be used as the referenceElement ID.
    private string getCustomElementID(string customElement)
    {
        // Any exception during the lookup is logged with the element name, and the method returns
        // an empty string, the same result as finding no row.
        try
        {
            // The config row must match the custom element, the current data set and the export
            // version. Single quotes in each value are doubled so they stay inside the SQL string
            // literals.
            var checkrows = db.QueryCodeTable("TB_NEMSIS3_CUSTOM_CONFIG_DEMOG", "CUSTOM_ELEMENT_ID ='" + customElement?.Replace("'", "''") + "' AND DATASET = '" +
                this.nemsisDataSet?.Replace("'", "''") + "' and VERSION = '" + this.exportVersion?.Replace("'", "''") + "'", "*", false);

            if (checkrows.Length > 0)
            {
                // When several rows match, only the first row's EVTEZA_INTERNAL_ID column is
                // returned.
                return checkrows[0][EVTEZA_INTERNAL_ID].ToString();
            }
        }
        catch (Exception e)
        {
            db.LogError(customElement + " Error retrieving custom element ID. error: " + e.Message);
        }

        return string.Empty;
    }

    /// <summary>
    /// Creates a new correlation ID, records it with the billing ID in CustomFieldEMCRNIDs, and
    /// then stamps it on the facility. If Add throws, the error is logged and the facility keeps no
    /// CorrelationID. The sequence counter has already advanced by that point.
    /// </summary>
    private void SetRNBillingIDCorrelationID(int serviceID, dFacilityDFacilityGroupDFacilityFacilityGroup group, string rnBillingId)
    {
        try
        {
            String correlationId = getRNBillingIDCorrelationID(serviceID);
            CustomFieldEMCRNIDs.Add(correlationId, rnBillingId);
            group.CorrelationID = correlationId;
        }
        catch (Exception e)
        {
            db.LogError("Error occured when setting up renrilioRNID CorrelationID. " + e.Message);
        }
    }

    // Need to get the facility type UUID for US, but loading ahead of time does not
    // guarantee NEMSIS 2 will not fill with defaults, so get them in demographics/billing
    private string GetFacilityTypeUUID(string facilityType)
    {
        string id = null;

        // Lower-cases the enum name and removes every "item", so "Item7" becomes the table ID "7".
        facilityType = facilityType.ToLower().Replace("item", "");
        var checkrows = db.QueryCodeTable("TB_NEMSIS3_FACILITY_TYPE", "ID=" + facilityType, "*", false);
        // Returns null when no TB_NEMSIS3_FACILITY_TYPE row matches. Otherwise it returns the
        // first row's UUID, formatted by db.FormatUUID.
        if (checkrows != null && checkrows.Length > 0)
        {
            id = db.FormatUUID(checkrows[0]["UUID"].ToString());
        }

        return id;
    }

    private string GetUUIDValue(string tableName, string columnName, string columnValue)
    {
        string id = null;
        // columnValue goes into the filter as is, so a string value must already carry its own
        // quotes. No match returns null.
        var checkrows = db.QueryCodeTable(tableName, columnName + "= " + columnValue, "*", false);
        if (checkrows != null && checkrows.Length > 0)
        {
            id = db.FormatUUID(checkrows[0]["UUID"].ToString());
        }

        return id;
    }

    /// <summary>
    /// Builds one location entry per non-hidden base of the service, in row order. Every element
    /// past name and type is gated by dsContains and by its column being non-empty.
    /// </summary>
    public dLocationDLocationLocationGroup[] Bases(int serviceID)
    {
        List<dLocationDLocationLocationGroup> locs = new List<dLocationDLocationLocationGroup>();

        foreach (DataRow dr in db.GetRows("BASES", "HIDDEN = 0 AND SERVICE_ID = " + serviceID, ""))
        {
            dLocationDLocationLocationGroup loc = new dLocationDLocationLocationGroup();


            // A blank NEMSIS3_TYPE, or one below 1, falls back to LocationType.Item3020003. Any
            // other value must name a LocationType member after the "Item" prefix, or Enum.Parse
            // throws.
            if (String.IsNullOrEmpty(dr["NEMSIS3_TYPE"].ToString()) || (Convert.ToInt32(dr["NEMSIS3_TYPE"]) < 1))
                loc.dLocation01 = LocationType.Item3020003;
            else
                loc.dLocation01 = (LocationType)Enum.Parse(typeof(LocationType), "Item" + dr["NEMSIS3_TYPE"].ToString(), true);

            // The location type is always emitted, because every branch above assigns it.
            loc.dLocation01Specified = true;

            loc.dLocation02 = dr["NAME"].ToString().Substring(0, Math.Min(100, dr["NAME"].ToString().Length));

            // The internal ID is limited to 50 characters through MaxLength.
            if (!string.IsNullOrEmpty(dr["INTERNAL_ID"].ToString()))
                loc.dLocation03 = MaxLength(dr["INTERNAL_ID"].ToString(), 50);

            string cnvLat, cnvLon;
            Decimal dLat, dLon;
            // Coordinates are written only when both values parse as decimals. Each is rounded to
            // six places and formatted as "N6" under the current culture, so 40.1234567 becomes
            // "40.123457". If either value fails to parse, dLocation04 is left unset.
            if ((dsContains("dLocation.04")) && (!string.IsNullOrEmpty(dr["LATITUDE"].ToString())) && 
                (!string.IsNullOrEmpty(dr["LONGITUDE"].ToString())))
            {
                dLat = (Decimal)0.000000;
                dLon = (Decimal)0.000000;
                if ((Decimal.TryParse(dr["LATITUDE"].ToString(), out dLat)) && (Decimal.TryParse(dr["LONGITUDE"].ToString(), 
                    out dLon)))
                {
                    loc.dLocation04 = Math.Round(dLat, 6).ToString("N6") + "," + Math.Round(dLon, 6).ToString("N6");
                }
            }

            if ((dsContains("dLocation.05")) && (!string.IsNullOrEmpty(dr["USNG"].ToString())))
                loc.dLocation05 = dr["USNG"].ToString();

            // Address
            if ((dsContains("dLocation.06")) && (!string.IsNullOrEmpty(dr["ADDR1"].ToString())))
            {
                // Unlike the facility address, the base street lines are copied without a length
                // cap.
                dLocationDLocationLocationGroupDLocation06 address = new dLocationDLocationLocationGroupDLocation06();
                address.Value = dr["ADDR1"].ToString();
                if (!string.IsNullOrEmpty(dr["ADDR2"].ToString()))
                    address.StreetAddress2 = dr["ADDR2"].ToString();
                loc.dLocation06 = address;
            }

            if ((dsContains("dLocation.07")) && (!string.IsNullOrEmpty(dr["CITY"].ToString())))
                loc.dLocation07 = db.GNISCityLookup(dr["CITY"].ToString(), dr["STATE"].ToString().ToUpper(), dr["COUNTY"].ToString());

            string stateFips = "";
            if ((dsContains("dLocation.08")) && (!string.IsNullOrEmpty(dr["STATE"].ToString())))
            {
                // The TB_STATE FIPS lookup must return a numeric value. It is padded to two
                // digits, so "6" becomes "06".
                stateFips = Convert.ToInt32(db.StandardLookupByValue("TB_STATE", dr["STATE"].ToString().ToUpper(),
                    "FIPS", EVTEZA_INTERNAL_ID)).ToString("00");
                loc.dLocation08 = stateFips;
            }

            if ((dsContains("dLocation.09")) && (!string.IsNullOrEmpty(dr["ZIP"].ToString())))
                    loc.dLocation09 = dr["ZIP"].ToString();

            // County depends on stateFips, so when dLocation.08 is not in the data set the county
            // is omitted as well. The code is state FIPS plus three-digit county FIPS.
            if ((dsContains("dLocation.10")) && (!string.IsNullOrEmpty(stateFips)) && (!string.IsNullOrEmpty(dr["COUNTY"].ToString())) &&
                (Convert.ToInt32(dr["COUNTY"]) > 0))
            {
                    loc.dLocation10 = stateFips.ToString() + Convert.ToInt32(db.StandardLookupByValue("TB_COUNTY",
                        dr["COUNTY"].ToString(), "FIPS_CO", EVTEZA_INTERNAL_ID)).ToString("000");
            }

            // The country needs a positive numeric ID. Its FIPS lookup goes through Enum.Parse,
            // which throws on an unknown code instead of skipping it as the facility address does.
            if ((dsContains("dLocation.11")) && (!string.IsNullOrEmpty(dr["COUNTRY"].ToString())) && (Convert.ToInt32(dr["COUNTRY"]) > 0))
            {
                loc.dLocation11 = (ANSICountryCodesCAMXUS)Enum.Parse(typeof(ANSICountryCodesCAMXUS),
                    db.StandardLookupByValue("TB_COUNTRY", dr["COUNTRY"].ToString(), "FIPS", EVTEZA_INTERNAL_ID), true);
                loc.dLocation11Specified = true;
            }
            else
            {
                loc.dLocation11Specified = false;
            }

            // Phones and Faxes - currently not retrieving from crews
            List<dLocationDLocationLocationGroupDLocation12> phones = new List<dLocationDLocationLocationGroupDLocation12>();
            // Up to four numbers are collected: PHONE1 and PHONE2 with type D, then FAX1 and FAX2
            // as Fax. AddPhone returns null for blank or unformattable input, and that slot is
            // skipped. dLocation12 stays unset when none survive.
            dLocationDLocationLocationGroupDLocation12 phone = new dLocationDLocationLocationGroupDLocation12();

            phone = AddPhone(dr["PHONE1"].ToString(), PhoneNumberType.D);
            if (phone != null)
                phones.Add(phone);

            phone = AddPhone(dr["PHONE2"].ToString(), PhoneNumberType.D);
            if (phone != null)
                phones.Add(phone);

            phone = AddPhone(dr["FAX1"].ToString(), PhoneNumberType.Fax);
            if (phone != null)
                phones.Add(phone);

            phone = AddPhone(dr["FAX2"].ToString(), PhoneNumberType.Fax);
            if (phone != null)
                phones.Add(phone);

            if (phones.Count > 0)
                loc.dLocation12 = phones.ToArray();

            locs.Add(loc);
        }
        return locs.ToArray();
    }

    /// <summary>
    /// Formats the number with db.FormatPhone and returns a typed phone element. It returns null
    /// when the input is empty or formats to an empty string.
    /// </summary>
    private dLocationDLocationLocationGroupDLocation12 AddPhone(string phoneString, PhoneNumberType type)
    {
        dLocationDLocationLocationGroupDLocation12 p = new dLocationDLocationLocationGroupDLocation12();
        if (!string.IsNullOrEmpty(phoneString))
        {
            string fPhone = db.FormatPhone(phoneString, false);
            if (!string.IsNullOrEmpty(fPhone))
            {
                p.Value = fPhone;
                p.PhoneNumberType = type;
                p.PhoneNumberTypeSpecified = true;
                return p;
            }
            else
            {
                return null;
            }
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// Builds one personnel group per staff row flagged EXPORT_STATE_INFO for the service. Three
    /// inputs are loaded once before the loop: the group correlations, the data set's license
    /// requirement flag and the user base-state table. A member is added only when the licensure
    /// test below passes, so some rows produce no output.
    /// </summary>
    public dPersonnelDPersonnelPersonnelGroup[] Staffing(int serviceID, bool exportUUIDAsAgencyID, bool exportUUIDAsStateID)
    {
        List<dPersonnelDPersonnelPersonnelGroup> staffs = new List<dPersonnelDPersonnelPersonnelGroup>();
        DataRowCollection corrColl = db.GetDemographicGroupCorrelation(nemsisDataSet, exportVersion, "dPersonnel.PersonnelGroup");
        string flag = db.QueryDataSetMeta(nemsisDataSet, "personnel_require_licenseinfo");
        DataTable dtSVU = db.QueryCodeTableT("V_SERVICE_USER_BASE_STATE", "SERVICE_ID = " + serviceID, "*", false);

        foreach (DataRow dr in db.GetRows("V_SERVICE_DEMOG_STAFF", "EXPORT_STATE_INFO=1 AND SERVICE_ID=" + serviceID, ""))
        {
            string userId = dr["USER_ID"].ToString();
            // The formatted UUID serves both the agency ID option and the licensure lookup.
            string uuid = db.FormatUUID(dr["UUID"].ToString());

            // A member is included when they have no base-state row, or when one of their own
            // rows has a BASESTATE equal to the data set name.
            if ((dtSVU.Select("USER_ID = " + userId).Length == 0) || (dtSVU.Select("USER_ID = " + userId + " AND BASESTATE = '" + nemsisDataSet + "'").Length >= 1))
            {
                dPersonnelDPersonnelPersonnelGroup staff = new dPersonnelDPersonnelPersonnelGroup();

                // The correlation ID comes from the dPersonnel.PersonnelGroup correlation rows
                // loaded before the loop.
                staff.CorrelationID = GetCrewCorrelation(userId, corrColl);

                // personnel names
                staff.dPersonnelNameGroup = CrewNameGroup(dr);

                // Address
                staff.dPersonnelAddressGroup = CrewAddressGroup(dr);

                // Home Phone Number Group
                if (dsContains("dPersonnel.09"))
                {
                    staff.dPersonnel09 = CrewPhones(userId);
                }

                // E-mail List UPDATED
                if (dsContains("dPersonnel.10"))
                {
                    staff.dPersonnel10 = CrewEmails(userId, dr["EMAIL"].ToString());
                }
                // Date of birth
                if (dsContains("dPersonnel.11"))
                {
                    dPersonnelDPersonnelPersonnelGroupDPersonnel11 d11 = new dPersonnelDPersonnelPersonnelGroupDPersonnel11();
                    // DefaultNullTime fills the date-of-birth element from the DOB column,
                    // including the case where DOB is empty.
                    DefaultNullTime(d11, "dPersonnel.11", dr["DOB"].ToString(), false);
                    staff.dPersonnel11 = d11;
                }
                // Gender
                if (dsContains("dPersonnel.12"))
                {
                    staff.dPersonnel12 = ProcessPersonnelGender(dr["GENDER"].ToString());
                }
                // Race
                if (dsContains("dPersonnel.13"))
                {
                    ProcessRace(userId, dr["RACE"].ToString(), staff);
                }
                // Country of Citizenship
                if (dsContains("dPersonnel.14") && !string.IsNullOrEmpty(dr["COUNTRY"].ToString()))
                {
                    staff.dPersonnel14 = dr["COUNTRY"].ToString();
                }
                // Highest Education Level
                staff.dPersonnel15Specified = false;
                // Education level is emitted only for a positive value, parsed as "Item" plus the
                // value. Zero or blank leaves it unspecified.
                if (dsContains("dPersonnel.15"))
                {
                    if (!string.IsNullOrEmpty(dr["HIGHEST_EDUCATION_LEVEL"].ToString()) && (Convert.ToInt32(dr["HIGHEST_EDUCATION_LEVEL"]) > 0))
                    {
                        staff.dPersonnel15 = (PersonnelHighestEducationalDegree)Enum.Parse(
                            typeof(PersonnelHighestEducationalDegree), "Item" + dr["HIGHEST_EDUCATION_LEVEL"].ToString(), true);
                        staff.dPersonnel15Specified = true;
                    }
                }

                // Degree and Fields of Study
                if (dsContains("dPersonnel.16"))
                {
                    List<dPersonnelDPersonnelPersonnelGroupDPersonnel16> lPersonnel16 = new List<dPersonnelDPersonnelPersonnelGroupDPersonnel16>();
                    // Each degree value becomes a PersonnelDegreeFieldofStudy member through
                    // "Item" plus the value. The array is assigned even when empty.
                    foreach (string a in db.GetValues("USERS_DEGREE.DEGREE.USER_ID=" + userId))
                    {
                        dPersonnelDPersonnelPersonnelGroupDPersonnel16 d16 = new dPersonnelDPersonnelPersonnelGroupDPersonnel16();
                        d16.Value = (PersonnelDegreeFieldofStudy)Enum.Parse(typeof(PersonnelDegreeFieldofStudy), "Item" + a, true);
                        lPersonnel16.Add(d16);
                    }

                    staff.dPersonnel16 = lPersonnel16.ToArray();
                }

                // Driving License
                if (dsContains("dPersonnel.17"))
                {
                    List<dPersonnelDPersonnelPersonnelGroupDPersonnel17> driverLicensesTags = new List<dPersonnelDPersonnelPersonnelGroupDPersonnel17>();

                    foreach (string licClassDr in db.GetValues("USERS_VEHICLE_LICENSE.ID.USER_ID=" + userId))
                    {
                        dPersonnelDPersonnelPersonnelGroupDPersonnel17 d17 = new dPersonnelDPersonnelPersonnelGroupDPersonnel17();
                        // Each vehicle license value must name a PersonnelVehicleLicenseType
                        // member after the "Item" prefix, or Enum.Parse throws.
                        d17.Value = (PersonnelVehicleLicenseType)Enum.Parse(typeof(PersonnelVehicleLicenseType), "Item" + licClassDr, true);
                        driverLicensesTags.Add(d17);
                    }

                    staff.dPersonnel17 = driverLicensesTags.ToArray();
                }

                // Immunizations and year
                if (dsContains("dPersonnel.18") || dsContains("dPersonnel.19"))
                {
                    // One immunization group covers both dPersonnel.18 and dPersonnel.19, so it is
                    // built when either is present.
                    staff.dPersonnelImmunizationsGroup = CrewImmunizationAndYear(userId);
                }

                // Foreign Languages
                if (dsContains("dPersonnel.20"))
                {
                    List<dPersonnelDPersonnelPersonnelGroupDPersonnel20> flll = new List<dPersonnelDPersonnelPersonnelGroupDPersonnel20>();
                    foreach (DataRow flldr in db.GetRows("USERS_FOREIGN_LANGUAGE", "USER_ID = " + userId, ""))
                    {
                        dPersonnelDPersonnelPersonnelGroupDPersonnel20 fll = new dPersonnelDPersonnelPersonnelGroupDPersonnel20();
                        // Language abilities parse the ABBR column directly, without the "Item"
                        // prefix used elsewhere.
                        fll.Value = (PersonnelForeignLanguageAbility)Enum.Parse(typeof(PersonnelForeignLanguageAbility), flldr["ABBR"].ToString(), true);
                        flll.Add(fll);
                    }
                    staff.dPersonnel20 = flll.ToArray();
                }

                // Agency Personnel Local ID
                if (dsContains("dPersonnel.21"))
                {
                    // When exportUUIDAsAgencyID is set, the formatted UUID wins over SVC_USER_ID.
                    // The fallback SVC_USER_ID is capped at 50 characters.
                    if (exportUUIDAsAgencyID)
                    {
                        staff.dPersonnel21 = uuid;
                    }
                    else if (!string.IsNullOrEmpty(dr["SVC_USER_ID"].ToString()))
                    {
                        staff.dPersonnel21 = dr["SVC_USER_ID"].ToString().Substring(0, Math.Min(dr["SVC_USER_ID"].ToString().Length, 50));
                    }
                }

                // licences
                staff.dPersonnelLicensureGroup = Licensures(userId, uuid, exportUUIDAsStateID);

                {
                    // When the data set flag is "1", a member with no licensure group is left out
                    // of the export entirely, because the Add at the end of this block is the only
                    // place staff is added. With any other flag value, every base-state-qualified
                    // member is exported.
                    if ((staff.dPersonnelLicensureGroup.Length >= 1) || (!flag.Equals("1")))    // dPersonnel.26 requires dPersonnel.22
                    {
                        ProcessPersonnelNationalRegistryDetails(userId, staff);

                        // Employment status
                        if (dsContains("dPersonnel.31"))
                        {
                            dPersonnelDPersonnelPersonnelGroupDPersonnel31 d31 = new dPersonnelDPersonnelPersonnelGroupDPersonnel31();
                            string empType = dr["EMP_TYPE"].ToString();
                            string payType = dr["PAY_TYPE"].ToString();
                            // Employment status mapping: a missing EMP_TYPE or PAY_TYPE gives
                            // NOTRECORDED. PAY_TYPE "4" always means unpaid (Item3), whatever
                            // EMP_TYPE says. Otherwise EMP_TYPE "1", "2" and "3" map to Item1,
                            // Item2 and Item4. Example: EMP_TYPE "2" with PAY_TYPE "1" gives
                            // Item2, while EMP_TYPE "1" with PAY_TYPE "4" gives Item3. Any other
                            // EMP_TYPE value leaves both Value and NV unset.
                            if (string.IsNullOrEmpty(empType) || string.IsNullOrEmpty(payType))
                            {
                                d31.NV = NOTRECORDED;
                            }
                            else if ((empType.Equals("1")) && (!payType.Equals("4")))
                            {
                                d31.Value = EmploymentStatus.Item1;     // Full Time
                            }
                            else if ((empType.Equals("2")) && (!payType.Equals("4")))
                            {
                                d31.Value = EmploymentStatus.Item2;     // Part time
                            }
                            else if (empType.Equals("3") && (!payType.Equals("4")))
                            {
                                d31.Value = EmploymentStatus.Item4;     // volunteer
                            }
                            else if (payType.Equals("4"))
                            {
                                d31.Value = EmploymentStatus.Item3;     // unpaid
                            }
                            staff.dPersonnel31 = d31;
                        }

                        // Most recent payroll date
                        if (dsContains("dPersonnel.32"))
                        {
                            dPersonnelDPersonnelPersonnelGroupDPersonnel32 d32 = new dPersonnelDPersonnelPersonnelGroupDPersonnel32();
                            // The data set's not-reporting setting takes precedence over any
                            // payroll date. An empty date gives NOTRECORDED, and anything else is
                            // written as yyyy-MM-dd through TZString.
                            if (db.SendNotReporting("dPersonnel.32"))
                            {
                                d32.NV = NOTREPORTING;
                            }
                            else if (string.IsNullOrEmpty(dr["PAYROLL_DT"].ToString()))
                            {
                                d32.NV = NOTRECORDED;
                            }
                            else
                            {
                                d32.Value = TZString(dr["PAYROLL_DT"].ToString(), false, "{0:yyyy-MM-dd}");
                            }
                            staff.dPersonnel32 = d32;
                        }

                        // Date of Hire
                        staff.dPersonnel33Specified = false;
                        // The hire date is marked specified only when START_DATE is present.
                        if (dsContains("dPersonnel.33"))
                        {
                            if (!string.IsNullOrEmpty(dr["START_DATE"].ToString()))
                            {
                                staff.dPersonnel33 = TZString(dr["START_DATE"].ToString(), false, "{0:yyyy-MM-dd}");
                                staff.dPersonnel33Specified = true;
                            }
                        }

                        // Primary Job Role
                        if (dsContains("dPersonnel.34"))
                        {
                            dPersonnelDPersonnelPersonnelGroupDPersonnel34 d34 = new dPersonnelDPersonnelPersonnelGroupDPersonnel34();
                            // Job role resolution order: not-reporting first, then a missing
                            // title, then a missing TB_USER_TITLES mapping, each giving an NV
                            // value. A mapping of "12" is written as "12". A mapping of "0" or a
                            // negative value gives NOTRECORDED.
                            if (db.SendNotReporting("dPersonnel.34"))
                            {
                                d34.NV = NOTREPORTING;
                            }
                            else if (string.IsNullOrEmpty(dr["TITLE"].ToString()))
                            {
                                d34.NV = NOTRECORDED;
                            }
                            else if (string.IsNullOrEmpty(db.StandardLookupByValue("TB_USER_TITLES", dr["TITLE"].ToString(), "NEMSIS3_JOB_ROLE", EVTEZA_INTERNAL_ID)))
                            {
                                d34.NV = NOTRECORDED;
                            }
                            else
                            {
                                string intV3_JobFunction = db.StandardLookupByValue("TB_USER_TITLES", dr["TITLE"].ToString(), "NEMSIS3_JOB_ROLE", EVTEZA_INTERNAL_ID);
                                if ((!string.IsNullOrEmpty(intV3_JobFunction)) && (Convert.ToInt32(intV3_JobFunction) > 0))
                                {
                                    d34.Value = intV3_JobFunction;
                                }
                                else
                                {
                                    d34.NV = NOTRECORDED;
                                }
                            }
                            staff.dPersonnel34 = d34;
                        }

                        // Other Job Roles
                        if (dsContains("dPersonnel.35"))
                        {
                            // Other job roles come from OtherJobRoles for this user and service.
                            staff.dPersonnel35 = OtherJobRoles(userId, serviceID);
                        }

                        // Years of Experience as EMS Personnel
                        if (dsContains("dPersonnel.36"))
                        {
                            if (!string.IsNullOrEmpty(dr["LENGTH_OF_SERVICE"].ToString()))
                            {
                                // The length of service passes through Convert.ToInt32 before it
                                // is written back as text.
                                staff.dPersonnel36 = Convert.ToInt32(dr["LENGTH_OF_SERVICE"]).ToString();
                            }
                        }
                        // DateOfFirstIssueAmbulance Service
                        staff.dPersonnel37Specified = false;
                        if (dsContains("dPersonnel.37"))
                        {
                            // The first-service date is marked specified only when SERVICE_DATE is
                            // present, and is formatted as yyyy-MM-dd.
                            if (!string.IsNullOrEmpty(dr["SERVICE_DATE"].ToString()))
                            {
                                staff.dPersonnel37 = TZString(dr["SERVICE_DATE"].ToString(), false, "{0:yyyy-MM-dd}");
                                staff.dPersonnel37Specified = true;
                            }
                        }

                        // Certification and Licensure Level
                        staff.dPersonnelCertificationLevelGroup = Certifcations(userId, serviceID);

                        // This is the only point where a member enters the result. It is reached
                        // only after the licensure test at the top of this block passes.
                        staffs.Add(staff);
                    }
                }
            }
        }

        return staffs.ToArray();
    }

    /// <summary>
    /// Returns one certification group per SERVICE_USER_LICENSURE row for this service and user, or
    /// an empty array when there are none. Level and date are each marked specified only when the
    /// data set includes them and the column is non-empty.
    /// </summary>
    private dPersonnelDPersonnelPersonnelGroupDPersonnelCertificationLevelGroup[] Certifcations(string userID, int serviceID)
    {
        List<dPersonnelDPersonnelPersonnelGroupDPersonnelCertificationLevelGroup> certifications = new List<dPersonnelDPersonnelPersonnelGroupDPersonnelCertificationLevelGroup>();

        foreach (DataRow crewCert in db.GetRows("SERVICE_USER_LICENSURE", $"SERVICE_ID = {serviceID} AND USER_ID = {userID}", ""))
        {
            var certGroup = new dPersonnelDPersonnelPersonnelGroupDPersonnelCertificationLevelGroup();

            // license level
            certGroup.dPersonnel38Specified = false;
            if (dsContains("dPersonnel.38"))
            {
                if (!string.IsNullOrEmpty(crewCert["CERT_LEVEL"].ToString()))
                {
                    var certLevelID = crewCert["CERT_LEVEL"].ToString();
                    string showFilter = $"ID = {certLevelID}";
                    string sqlFilter = "NEMSIS_NODE_FILTER = 'dPersonnel.38'";
                    // CERT_LEVEL acts both as the core code and as the ID filter for the
                    // version-specific conversion. The returned code must name a MemberLevel
                    // member after the "Item" prefix, or Enum.Parse throws.
                    string actualNemsisCode = GetNemsisCodeBasedOnNemsisCodeVersion(certLevelID, "TB_NEMSIS3_LICENSURE_LEVEL", showFilter, sqlFilter);
                    certGroup.dPersonnel38 = (MemberLevel)Enum.Parse(typeof(MemberLevel), "Item" + actualNemsisCode, true);
                    certGroup.dPersonnel38Specified = true;
                }
            }

            // certification date
            certGroup.dPersonnel39Specified = false;
            if (dsContains("dPersonnel.39"))
            {
                if (!string.IsNullOrEmpty(crewCert["CERT_DT"].ToString()))
                {
                    // The certification date passes through TZString with a date-only format, so
                    // it is written as yyyy-MM-dd.
                    certGroup.dPersonnel39 = TZString(crewCert["CERT_DT"].ToString(), false, "{0:yyyy-MM-dd}");
                    certGroup.dPersonnel39Specified = true;
                }
            }

            certifications.Add(certGroup);
        }

        return certifications.ToArray();
    }
}
