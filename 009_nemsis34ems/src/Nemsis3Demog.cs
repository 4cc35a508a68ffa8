/*
 * Builds the NEMSIS 3 demographic dAgency element for one service from settings stored in the
 * database. Agency reads the first state-settings row for the service, then fills each dAgency
 * field in order. It hands the service-area groups (dAgency.05-08) to AgencyGroup and the yearly
 * statistics (dAgency.15-22) to YearGroup, whose per-field helpers pick a NOTRECORDED,
 * NOTAPPLICABLE or NOTREPORTING marker or a capped value. Missing required settings are logged
 * through db and the field is left unset, so the build carries on. SetUUIDforAgencyGroup,
 * GetUUIDforAgencyGroup and GetStateCode read or create the stored UUID of a state's agency group
 * row.
 */
using System;
using nemsisbase;
using nemsis34demog;
using System.Collections.Generic;

/// <summary>
/// Summary description for Nemsis3.
/// </summary>
public partial class Nemsis3Demog : DEMInterface
{
    private DEMDataSet ds;

    /// <summary>
    /// Stores the Default NEMSIS Data Set
    /// </summary>
    private string nemsisDataSet;

    /// <summary>
    /// Stores the current Active Data connection to iems
    /// </summary>
    private IevteZaDB db;

    /// <summary>
    /// Version of NEMSIS to export
    /// </summary>
    private string exportVersion;

    public String DocumentElementString;

    /// <summary>
    /// Name of the key column passed to StandardLookupByValue for dAgency.10 and for the
    /// daylight-saving lookup of dAgency.24.
    /// </summary>
    const string EVTEZA_INTERNAL_ID = "ID";
    const string EMCRNID_CUSTOMELEMENT = "renrilioRNID";
    const string USERSTABLE = "USERS";
    const string EMCRNVEHID_CUSTOMELEMENT = "renrilioRNIDVeh";
    private System.Data.DataRow ServiceInfo;

    /// <summary>
    /// Returns a dAgency filled from the state-settings row for serviceID plus service-level values
    /// read through db.GetValue. A non-empty groupedDAgency01 overrides the state ID for
    /// dAgency.01. If the state-settings query returns no rows, dAgency.01-04 stay unset but every
    /// later element is still built. The Enum.Parse calls for dAgency.09, 12, 13, 14 and 23 throw
    /// if a lookup returns a name that is not a member, and that exception is not caught here.
    /// </summary>
    public dAgency Agency(int serviceID, string groupedDAgency01)
    {
        dAgency agency = new dAgency();

            // The using block disposes the DataTable only after the whole element has been built,
            // including the lists read from other tables.
            using (System.Data.DataTable dt = db.QueryStateSettings(this.nemsisDataSet, "", serviceID))
            {

                if (dt.Rows.Count > 0)
                {

                    //dAgency01 and dAgency02
                    string StateID = dt.Rows[0]["STATE_STATE_ID"].ToString();

                    // Precedence for dAgency.01: first the caller's grouped value, then the
                    // literal text "NULL" with a logged error when the state ID is blank, and last
                    // the state ID itself.
                    if (!string.IsNullOrEmpty(groupedDAgency01))
                    {
                        agency.dAgency01 = groupedDAgency01;
                    }
                    else if (string.IsNullOrWhiteSpace(StateID))
                    {
                        agency.dAgency01 = "NULL";

                        // The message names the data set, not the service, so several services
                        // missing a state ID log identical text.
                        this.db.LogError("Missing General State ID for " + nemsisDataSet);
                    }
                    else
                    {
                        agency.dAgency01 = dt.Rows[0]["STATE_STATE_ID"].ToString();
                    }

                    dAgencyDAgency02 id = new dAgencyDAgency02();
                    // dAgency.02 falls back to the state ID when the row has no general agency
                    // number, so dAgency.01 and .02 can carry the same value.
                    if (!string.IsNullOrEmpty(dt.Rows[0]["general_agency_no"].ToString()))
                    {
                        id.Value = dt.Rows[0]["general_agency_no"].ToString();
                    }
                    else
                    {
                        id.Value = dt.Rows[0]["STATE_STATE_ID"].ToString();
                    }

                    agency.dAgency02 = id;


                    //dAgency03
                    dAgencyDAgency03 ad = new dAgencyDAgency03();
                    // dAgency.03 and .04 are copied straight from SERVICE_NAME and STATEFIPS, with
                    // no check for empty values.
                    ad.Value = dt.Rows[0]["SERVICE_NAME"].ToString();
                    agency.dAgency03 = ad;

                    //dAgency04
                    dAgencyDAgency04 ag = new dAgencyDAgency04();
                    ag.Value = dt.Rows[0]["STATEFIPS"].ToString();
                    agency.dAgency04 = ag;


                }

 

                // Built for each configured state whether or not a state-settings row was found.
                agency.dAgencyAgencyServiceGroup = AgencyGroup(serviceID);
 
                //dAgency09
                dAgencyDAgency09 a09 = new dAgencyDAgency09();
                // An air service is written as TypeOfService.Item3 with no lookup. Otherwise the
                // ground setting is mapped to its NEMSIS 3 name and parsed ignoring case.
                if (this.db.GetValue("SERVICES.AIR").Equals("1"))
                {
                    a09.Value = TypeOfService.Item3;
                }
                else
                {
                    a09.Value = (TypeOfService)System.Enum.Parse(typeof(TypeOfService), this.db.NEMSISLookup("SERVICES.GROUND", "nemsis3"), true);
                    
                }
                 

                agency.dAgency09 = a09;

 
                //dAgency10
                List<dAgencyDAgency10> a10s = new List<dAgencyDAgency10>();
                // dAgency.10 is emitted only when the data set includes it. NOTREPORTING takes
                // precedence over the stored list, and an empty list becomes a single NOTRECORDED
                // entry.
                if (dsContains("dAgency.10"))
                {
                    dAgencyDAgency10 a10 = new dAgencyDAgency10();
                    // db.SendNotReporting is consulted before the stored value, so a configured
                    // list is ignored when the element is not reported.
                    if (db.SendNotReporting("dAgency.10"))
                    {
                        a10.NV = NOTREPORTING;
                        a10s.Add(a10);
                    }
                    else if (string.IsNullOrEmpty(this.db.GetValue("SERVICES_DEMOG.OTHER_SVC_TYPE")))
                    {
                        a10.NV = NOTRECORDED;
                        a10s.Add(a10);
                    }
                    else {
                        // Each comma-separated entry is mapped through TB_NHTSA_TYPEOFSVC without
                        // trimming. A new instance is created after each Add, so the entries do
                        // not share one object; "A,B" yields two elements.
                        foreach (string svc_type in this.db.GetValue("SERVICES_DEMOG.OTHER_SVC_TYPE").ToString().Split(','))
                        {
                            a10.Value = this.db.StandardLookupByValue("TB_NHTSA_TYPEOFSVC", svc_type, "nemsis3", EVTEZA_INTERNAL_ID);
                            a10s.Add(a10);
                            a10 = new dAgencyDAgency10();
                        }
                    }

                    
                                       
                    
                    agency.dAgency10 = a10s.ToArray();
                }

                //dAgency11
                string agencyLevelOfService = this.db.GetValue("SERVICES_DEMOG.v3_levelofservice");
                // A missing level of service only logs an error, so dAgency11 stays unset in the
                // output.
                if (string.IsNullOrEmpty(agencyLevelOfService))
                {
                    db.LogError("Demographics Level of Service is required.");

                }
                else
                {
                    ProcessdAgency11(agencyLevelOfService, agency);
                }

                //dAgency12
                string orgStatus = this.db.GetValue("SERVICES_DEMOG.ORGSTATUS");
                if (string.IsNullOrEmpty(orgStatus))
                {
                    db.LogError("Demographics Organization Status is required.");
                }
                else
                {
                    // The stored status is translated through TB_NHTSA_ORGSTATUS, and the returned
                    // name is parsed into OrganizationStatus ignoring case.
                    agency.dAgency12 = (OrganizationStatus)System.Enum.Parse(typeof(OrganizationStatus), this.db.NEMSISLookupByValue("TB_NHTSA_ORGSTATUS", orgStatus, "nemsis3"), true);

                }


                //dAgency13
                string orgType = this.db.GetValue("SERVICES_DEMOG.ORGTYPE");
                if (string.IsNullOrEmpty(orgType))
                {
                    db.LogError("Demographics Organization Type is required.");
                }
                else
                {
                    // Same lookup-then-parse steps as dAgency.12, using TB_NHTSA_ORGTYPE and
                    // OrganizationalType.
                    agency.dAgency13 = (OrganizationalType)System.Enum.Parse(typeof(OrganizationalType), this.db.NEMSISLookupByValue("TB_NHTSA_ORGTYPE", orgType, "nemsis3"), true);

                }
                //dAgency14
                string tax_status = this.db.GetValue("SERVICES_DEMOG.TAXSTATUS");
                if (string.IsNullOrEmpty(tax_status))
                {
                    db.LogError("Demographics Tax Status is required.");
                }
                else {
                    dAgencyDAgency14 a = new dAgencyDAgency14();
                    // Unlike dAgency.12 and .13, the tax status is not looked up. The stored code
                    // is prefixed with "Item", so a stored "2" is parsed as
                    // AgencyOrganizationalTaxStatus.Item2.
                    a.Value = (AgencyOrganizationalTaxStatus)System.Enum.Parse(typeof(AgencyOrganizationalTaxStatus), "Item" + tax_status, true);
                    agency.dAgency14 = a;
                }
                

                //dAgency15-22
                agency.dAgencyAgencyYearGroup = YearGroup(serviceID);

                //dAgency23 and dAgency24 if time zone is not empty
                if (dsContains("dAgency.23") && !string.IsNullOrEmpty(this.db.GetValue("SERVICES.TIMEZONE")))
                {
                    // dAgency.23 and .24 are written as a pair. Both Specified flags are true only
                    // when the data set includes dAgency.23 and a time zone is stored; otherwise
                    // both are false and neither element appears.
                    agency.dAgency23 = (EMSAgencyTimeZone)System.Enum.Parse(typeof(EMSAgencyTimeZone), this.db.NEMSISLookupByValue("TB_TIMEZONES", this.db.GetValue("SERVICES.TIMEZONE").ToString(), "nemsis3"), true);

                    // The DAYLIGHT column of the same TB_TIMEZONES row decides dAgency.24. Only
                    // the exact text "1" gives Item1; anything else gives Item0.
                    if (this.db.StandardLookupByValue("TB_TIMEZONES", this.db.GetValue("SERVICES.TIMEZONE").ToString(), "DAYLIGHT", EVTEZA_INTERNAL_ID).Equals("1"))
                        agency.dAgency24 = YesNoValues.Item1;
                    else
                        agency.dAgency24 = YesNoValues.Item0;
                    agency.dAgency23Specified = true;
                    agency.dAgency24Specified = true;
                }
                else
                {
                    agency.dAgency23Specified = false;
                    agency.dAgency24Specified = false;
                }

                //dAgency25
                List<dAgencyDAgency25> a25s = new List<dAgencyDAgency25>();
                dAgencyDAgency25 a25 = new dAgencyDAgency25();
                string nat_provider_numbers = this.db.GetValue("SERVICES_DEMOG.NAT_PROVIDER_NUM").ToString();
                // Only entries exactly 10 characters long after trimming are kept, so "1234567890,
                // 123" yields one entry and a warning for "123". a25 is replaced only after a
                // successful Add, so the unused instance left over is the one that receives
                // NOTRECORDED when nothing qualifies.
                if (!string.IsNullOrEmpty(nat_provider_numbers))
                {
                    foreach (string npi in this.db.GetValue("SERVICES_DEMOG.NAT_PROVIDER_NUM").Split(','))
                    {
                        if (npi.Trim().Length == 10)
                        {
                            a25.Value = npi.Trim();
                            a25s.Add(a25);
                            a25 = new dAgencyDAgency25();
                        }
                        else
                        {
                            this.db.GetLogger().Warn("National Provider Number must be 10 characters. Skipping " + npi.Trim());
                        }
                    }
                }
                // Guarantees that dAgency.25 always holds at least one element.
                if (a25s.Count < 1)
                {
                    a25.NV = NOTRECORDED;
                    a25s.Add(a25);
                }
                agency.dAgency25 = a25s.ToArray();

                //dAgency26
                List<dAgencyDAgency26> a26s = new List<dAgencyDAgency26>();
                dAgencyDAgency26 a26 = new dAgencyDAgency26();

                // Only an exact empty string selects NOTRECORDED. Any other text, even spaces,
                // goes through the split below.
                if (this.db.GetValue("SERVICES_DEMOG.FIREDEPT_IDS").Equals(""))
                {
                    a26.NV = NOTRECORDED;
                    a26s.Add(a26);
                }
                else
                {
                    foreach (string dept_id in this.db.GetValue("SERVICES_DEMOG.FIREDEPT_IDS").Split(','))
                    {
                        //Enforce 10 character limit
                        string trimmed_dept_id = dept_id.Trim();
                        // Over-long IDs are truncated, not rejected: " ABCDEFGHIJKL " trims to 12
                        // characters and is written as "ABCDEFGHIJ". An empty entry, such as the
                        // middle of "A,,B", is written as an empty value.
                        int MAX_LENGTH = Math.Min(10, trimmed_dept_id.Length);
                        a26.Value = trimmed_dept_id.Substring(0, MAX_LENGTH);
                        a26s.Add(a26);
                        a26 = new dAgencyDAgency26();

                    }
                }

                agency.dAgency26 = a26s.ToArray();
            }
            return agency;
    }
    /// <summary>
    /// Maps a stored level-of-service ID to its NEMSIS code through TB_NEMSIS3_LEVELOFSERVICE, then
    /// parses "Item" plus that code into StateCertificationLicensureLevels. Any exception from the
    /// lookup or the parse is logged and swallowed, leaving dAgency11 unset.
    /// </summary>
    private void ProcessdAgency11(string item, dAgency agency)
    {
        try
        {
            string filter = "ID = " + item;
            // Despite its name, this string limits the lookup to rows for the dAgency.11 node; it
            // is passed in the sort-order position.
            string sortOrder = " NEMSIS_NODE_FILTER='dAgency.11'";
            string nemsisCode = GetNemsisCodeBasedOnNemsisCodeVersion(item, "TB_NEMSIS3_LEVELOFSERVICE", filter, sortOrder);
            agency.dAgency11 = (StateCertificationLicensureLevels)System.Enum.Parse(typeof(StateCertificationLicensureLevels), "Item" + nemsisCode, true);
        }
        catch (Exception ex)
        {
            db.LogError("Error occured when processing dAgency.11 " + ex.Message);
        }
    }
    /// <summary>
    /// Builds one year group for each SERVICES_DEMOG_YEAR_GROUP row of the service, skipping rows
    /// whose STAT_YEAR is blank. With no rows at all, an error is logged and a single empty group
    /// is returned so the element is still present.
    /// </summary>
    private dAgencyDAgencyAgencyYearGroup[] YearGroup(int serviceID)
    {
        List<dAgencyDAgencyAgencyYearGroup> ds = new List<dAgencyDAgencyAgencyYearGroup>();

        // serviceID is an int, so the filter built from it contains only digits after the equals
        // sign.
        System.Data.DataRow[] year_group_data = db.GetRows("SERVICES_DEMOG_YEAR_GROUP", "SERVICE_ID =" + serviceID.ToString(), "");

        if (year_group_data.Length < 1) {
            db.GetLogger().Error("Need to enter at least 1 full year of statistical yearly reports including Call, Dispatch, Transport volume, etc.");
            dAgencyDAgencyAgencyYearGroup d = new dAgencyDAgencyAgencyYearGroup();
            // This empty group, with no year or values, keeps dAgencyAgencyYearGroup from being an
            // empty array.
            ds.Add(d);
        }

        foreach (System.Data.DataRow dr in year_group_data)
        {
            dAgencyDAgencyAgencyYearGroup d = new dAgencyDAgencyAgencyYearGroup();
            string condition = string.Format("SERVICE_ID = {0} AND ELEMENTNUMBER='AgencyYearGroup' AND SEQ = {1}",
                serviceID, dr["SEQ"].ToString());

            // The correlation ID comes from the custom-element view row that matches this row's
            // SEQ. If several rows match, the last one read wins; if none match, it stays unset.
            System.Data.DataRow[] mappedRows = db.QueryCodeTable("V_SERVICES_DEMOG_CUSTOM", condition, "*", false);
            foreach (System.Data.DataRow mdr in mappedRows)
            {
                d.CorrelationID = mdr["CORRELATIONID"].ToString();
            }
            // This check runs after the correlation lookup, so a skipped row still costs that
            // query but adds nothing to the result.
            if (String.IsNullOrWhiteSpace(dr["STAT_YEAR"]?.ToString()))
            {
                continue;
            }
            // dAgency.15 is the year text as stored. Each of dAgency.16-22 is built independently
            // from the same row.
            d.dAgency15 = dr["STAT_YEAR"].ToString();
            d.dAgency16 = ProcessdAgency16(dr);
            d.dAgency17 = ProcessdAgency17(dr);
            d.dAgency18 = ProcessdAgency18(dr);
            d.dAgency19 = ProcessdAgency19(dr);
            d.dAgency20 = ProcessdAgency20(dr);
            d.dAgency21 = ProcessdAgency21(dr);
            d.dAgency22 = ProcessdAgency22(dr);
            ds.Add(d);
        }
        return ds.ToArray();
    }
    /// <summary>
    /// Decision order shared by ProcessdAgency16-22: not recorded when both the value and its _NV
    /// column are empty; else not applicable when the _NV column equals NOTAPPLICABLE; else the
    /// value, capped by the matching Set method.
    /// </summary>
    private dAgencyDAgencyAgencyYearGroupDAgency16 ProcessdAgency16(System.Data.DataRow dr)
    {
        dAgencyDAgencyAgencyYearGroupDAgency16 d16 = new dAgencyDAgencyAgencyYearGroupDAgency16();
        if (Isd16NotRecorded(dr))
            d16.NV = NOTRECORDED;
        else if(Isd16NotApplicable(dr))
            d16.NV = NOTAPPLICABLE;
        else //data is valid
        {
            // The same 4,000,000 ceiling is used for every yearly statistic in dAgency.16-22.
            int MAX_SERVICE_AREA = 4000000;//Assuming US has the highest service population
            Setd16Value(d16, dr, MAX_SERVICE_AREA);
        } 
        return d16;
    }
    /// <summary>
    /// A value that parses above the cap is replaced by the cap, so "5000000" becomes "4000000".
    /// Text that does not parse leaves actual_value at 0, which passes the check, so the stored
    /// text is written unchanged. The same holds for negative numbers.
    /// </summary>
    private void Setd16Value(dAgencyDAgencyAgencyYearGroupDAgency16 d16, System.Data.DataRow dr, int MAX_SERVICE_AREA)
    {
        int actual_value = 0;

        int.TryParse(dr["SVC_AREA_SIZE"].ToString(), out actual_value);

        if (actual_value <= MAX_SERVICE_AREA)
            d16.Value = dr["SVC_AREA_SIZE"].ToString();
        else
            d16.Value = MAX_SERVICE_AREA.ToString();
    }
    /// <summary>
    /// True only when both columns are empty. A non-empty _NV column paired with an empty value
    /// does not count as not recorded.
    /// </summary>
    private bool Isd16NotRecorded(System.Data.DataRow dr)
    {
        return (string.IsNullOrEmpty(dr["SVC_AREA_SIZE"]?.ToString()) && string.IsNullOrEmpty(dr["SVC_AREA_SIZE_NV"]?.ToString()));
    }
    private bool Isd16NotApplicable(System.Data.DataRow dr)
    {
        // Whitespace in the _NV column counts as absent here, while Isd16NotRecorded treats
        // whitespace as present.
        return (!string.IsNullOrWhiteSpace(dr["SVC_AREA_SIZE_NV"]?.ToString()) && dr["SVC_AREA_SIZE_NV"].ToString() == NOTAPPLICABLE);
    }
    /// <summary>
    /// Same pattern as ProcessdAgency16, applied to SVC_AREA_POPULATION and its _NV column.
    /// </summary>
    private dAgencyDAgencyAgencyYearGroupDAgency17 ProcessdAgency17 (System.Data.DataRow dr)
    {
        dAgencyDAgencyAgencyYearGroupDAgency17 d17 = new dAgencyDAgencyAgencyYearGroupDAgency17();
        if (Isd17NotRecorded(dr))
            d17.NV = NOTRECORDED;
        else if(Isd17NotApplicable(dr))
            d17.NV = NOTAPPLICABLE;
        else//data is valid
        {
            int MAX_SERVICE_POPULATION = 4000000;//Assuming US has the highest service population
            Setd17Value(d17, dr, MAX_SERVICE_POPULATION);
        }
       
        return d17;
    }
    /// <summary>
    /// Caps the population at the passed maximum. Unparseable text is written as-is, because
    /// TryParse leaves actual_value at 0.
    /// </summary>
    private void Setd17Value(dAgencyDAgencyAgencyYearGroupDAgency17 d17, System.Data.DataRow dr, int MAX_SERVICE_POPULATION)
    {
        int actual_value = 0;

        int.TryParse(dr["SVC_AREA_POPULATION"].ToString(), out actual_value);

        if (actual_value <= MAX_SERVICE_POPULATION)
            d17.Value = dr["SVC_AREA_POPULATION"].ToString();
        else
            d17.Value = MAX_SERVICE_POPULATION.ToString();
    }
    private bool Isd17NotRecorded(System.Data.DataRow dr)
    {
        return(string.IsNullOrEmpty(dr["SVC_AREA_POPULATION"]?.ToString()) && string.IsNullOrEmpty(dr["SVC_AREA_POPULATION_NV"]?.ToString()));
    }
    private bool Isd17NotApplicable(System.Data.DataRow dr)
    {
        return (!string.IsNullOrWhiteSpace(dr["SVC_AREA_POPULATION_NV"]?.ToString()) && dr["SVC_AREA_POPULATION_NV"].ToString() == NOTAPPLICABLE);
    }
    /// <summary>
    /// Same pattern as ProcessdAgency16, applied to CALL_VOLUME and CALL_VOLUME_NV.
    /// </summary>
    private dAgencyDAgencyAgencyYearGroupDAgency18 ProcessdAgency18(System.Data.DataRow dr)
    {
        dAgencyDAgencyAgencyYearGroupDAgency18 d18 = new dAgencyDAgencyAgencyYearGroupDAgency18();
        if (Isd18NotRecorded(dr))
            d18.NV = NOTRECORDED;
        else if(Isd18NotApplicable(dr))
            d18.NV = NOTAPPLICABLE;
        else//data is valid
        {
            int MAX_CALL_VOLUME = 4000000;//Assuming US has the highest service population
            Setd18Value(d18, dr, MAX_CALL_VOLUME);
        }
           
        return d18;
    }
    private void Setd18Value(dAgencyDAgencyAgencyYearGroupDAgency18 d18, System.Data.DataRow dr, int MAX_CALL_VOLUME)
    {
        int actual_value = 0;

        // A DBNull value converts to an empty string, which fails to parse and is then written as
        // empty text.
        int.TryParse(dr["CALL_VOLUME"]?.ToString(), out actual_value);

        if (actual_value <= MAX_CALL_VOLUME)
            d18.Value = dr["CALL_VOLUME"]?.ToString();
        else
            d18.Value = MAX_CALL_VOLUME.ToString();
    }
    private bool Isd18NotRecorded(System.Data.DataRow dr)
    {
        return (string.IsNullOrEmpty(dr["CALL_VOLUME"]?.ToString()) && string.IsNullOrEmpty(dr["CALL_VOLUME_NV"]?.ToString()));
    }
    private bool Isd18NotApplicable(System.Data.DataRow dr)
    {
        return (!string.IsNullOrWhiteSpace(dr["CALL_VOLUME_NV"]?.ToString()) && dr["CALL_VOLUME_NV"].ToString() == NOTAPPLICABLE);
    }
    /// <summary>
    /// Same pattern as ProcessdAgency16, applied to DISPATCH_VOLUME and DISPATCH_VOLUME_NV.
    /// </summary>
    private dAgencyDAgencyAgencyYearGroupDAgency19 ProcessdAgency19(System.Data.DataRow dr)
    {
        dAgencyDAgencyAgencyYearGroupDAgency19 d19 = new dAgencyDAgencyAgencyYearGroupDAgency19();
        if (Isd19NotRecorded(dr))
            d19.NV = NOTRECORDED;
        else if (Isd19NotApplicable(dr))
            d19.NV = NOTAPPLICABLE;
        else//data is valid
        {
            int DISPATCH_VOLUME = 4000000;//Assuming US has the highest service population
            Setd19Value(d19, dr, DISPATCH_VOLUME);
        }
            
        return d19;
    }
    private void Setd19Value(dAgencyDAgencyAgencyYearGroupDAgency19 d19, System.Data.DataRow dr, int DISPATCH_VOLUME)
    {
        int actual_value = 0;

        int.TryParse(dr["DISPATCH_VOLUME"]?.ToString(), out actual_value);

        if (actual_value <= DISPATCH_VOLUME)
            d19.Value = dr["DISPATCH_VOLUME"]?.ToString();
        else
            d19.Value = DISPATCH_VOLUME.ToString();
    }
    private bool Isd19NotRecorded(System.Data.DataRow dr)
    {
        return(string.IsNullOrEmpty(dr["DISPATCH_VOLUME"]?.ToString()) && string.IsNullOrEmpty(dr["DISPATCH_VOLUME_NV"]?.ToString()));
    }
    private bool Isd19NotApplicable(System.Data.DataRow dr)
    {
        return (!string.IsNullOrWhiteSpace(dr["DISPATCH_VOLUME_NV"]?.ToString()) && dr["DISPATCH_VOLUME_NV"].ToString() == NOTAPPLICABLE);
    }
    /// <summary>
    /// Same pattern as ProcessdAgency16, applied to TRANSPORT_VOLUME and TRANSPORT_VOLUME_NV.
    /// </summary>
    private dAgencyDAgencyAgencyYearGroupDAgency20 ProcessdAgency20(System.Data.DataRow dr)
    {
        dAgencyDAgencyAgencyYearGroupDAgency20 d20 = new dAgencyDAgencyAgencyYearGroupDAgency20();
        if (Isd20NotRecorded(dr))
            d20.NV = NOTRECORDED;
        else if(Isd20NotApplicable(dr))
            d20.NV = NOTAPPLICABLE;
        else//data is valid
        {
            int MAX_TRANSPORT_VOLUME = 4000000;//Assuming US has the highest service population
            Setd20Value(d20, dr, MAX_TRANSPORT_VOLUME);
        }
            
        return d20;
    }
    private void Setd20Value(dAgencyDAgencyAgencyYearGroupDAgency20 d20, System.Data.DataRow dr, int MAX_TRANSPORT_VOLUME)
    {
        int actual_value = 0;

        int.TryParse(dr["TRANSPORT_VOLUME"]?.ToString(), out actual_value);

        if (actual_value <= MAX_TRANSPORT_VOLUME)
            d20.Value = dr["TRANSPORT_VOLUME"]?.ToString();
        else
            d20.Value = MAX_TRANSPORT_VOLUME.ToString();
    }
    private bool Isd20NotRecorded(System.Data.DataRow dr)
    {
        return(string.IsNullOrEmpty(dr["TRANSPORT_VOLUME"]?.ToString()) && string.IsNullOrEmpty(dr["TRANSPORT_VOLUME_NV"]?.ToString()));
    }
    private bool Isd20NotApplicable(System.Data.DataRow dr)
    {
        return (!string.IsNullOrWhiteSpace(dr["TRANSPORT_VOLUME_NV"]?.ToString()) && dr["TRANSPORT_VOLUME_NV"].ToString() == NOTAPPLICABLE);
    }
    /// <summary>
    /// Same decision as the other year fields, applied to CONTACT_VOLUME. The value is set by
    /// testing whether NV is still empty instead of using an else branch, which gives the same
    /// result.
    /// </summary>
    private dAgencyDAgencyAgencyYearGroupDAgency21 ProcessdAgency21(System.Data.DataRow dr)
    {
        dAgencyDAgencyAgencyYearGroupDAgency21 d21 = new dAgencyDAgencyAgencyYearGroupDAgency21();
        if (Isd21NotRecorded(dr))
            d21.NV = NOTRECORDED;
        else if (Isd21NotApplicable(dr))
            d21.NV = NOTAPPLICABLE;

        if (string.IsNullOrEmpty(d21.NV))//data is valid
        {
            int MAX_CONTACT_VOLUME = 4000000;//Assuming US has the highest service population
            Setd21Value(d21, dr, MAX_CONTACT_VOLUME);
        }
        
        return d21;
    }
    private void Setd21Value(dAgencyDAgencyAgencyYearGroupDAgency21 d21, System.Data.DataRow dr, int MAX_CONTACT_VOLUME)
    {
        int actual_value = 0;

        int.TryParse(dr["CONTACT_VOLUME"]?.ToString(), out actual_value);

        if (actual_value <= MAX_CONTACT_VOLUME)
            d21.Value = dr["CONTACT_VOLUME"]?.ToString();
        else
            d21.Value = MAX_CONTACT_VOLUME.ToString();
    }
    private bool Isd21NotRecorded(System.Data.DataRow dr)
    {
        return (string.IsNullOrEmpty(dr["CONTACT_VOLUME"]?.ToString()) && string.IsNullOrEmpty(dr["CONTACT_VOLUME_NV"]?.ToString()));
    }
    private bool Isd21NotApplicable(System.Data.DataRow dr)
    {
        return (!string.IsNullOrWhiteSpace(dr["CONTACT_VOLUME_NV"]?.ToString()) && dr["CONTACT_VOLUME_NV"].ToString() == NOTAPPLICABLE);
    }
    /// <summary>
    /// dAgency.22 adds a third case. When db.SendNotReporting reports the element as not reported,
    /// NOTREPORTING replaces whatever marker was chosen, and no value is written even if
    /// BILLABLE_CALLS has data.
    /// </summary>
    private dAgencyDAgencyAgencyYearGroupDAgency22 ProcessdAgency22(System.Data.DataRow dr)
    {
        dAgencyDAgencyAgencyYearGroupDAgency22 d22 = new dAgencyDAgencyAgencyYearGroupDAgency22();
        if (Isd22NotRecorded(dr))
            d22.NV = NOTRECORDED;
        else if (Isd22NotApplicable(dr))
            d22.NV = NOTAPPLICABLE;
        // Checked after the other two markers, so it overrides them.
        if (db.SendNotReporting("dAgency.22"))
            d22.NV = NOTREPORTING;
        if (string.IsNullOrEmpty(d22.NV))//data is valid
        {
            int MAX_BILLABLE_CALLS = 4000000;//Assuming US has the highest service population
            Setd22Value(d22, dr, MAX_BILLABLE_CALLS);
        }
            
        return d22;
    }
    private void Setd22Value(dAgencyDAgencyAgencyYearGroupDAgency22 d22, System.Data.DataRow dr, int MAX_BILLABLE_CALLS)
    {
        int actual_value = 0;

        int.TryParse(dr["BILLABLE_CALLS"]?.ToString(), out actual_value);

        if (actual_value <= MAX_BILLABLE_CALLS)
            d22.Value = dr["BILLABLE_CALLS"]?.ToString();
        else
            d22.Value = MAX_BILLABLE_CALLS.ToString();
    }
    private bool Isd22NotRecorded(System.Data.DataRow dr)
    {
        return (string.IsNullOrEmpty(dr["BILLABLE_CALLS"]?.ToString()) && string.IsNullOrEmpty(dr["BILLABLE_CALLS_NV"]?.ToString()));
    }
    private bool Isd22NotApplicable(System.Data.DataRow dr)
    {
        return (!string.IsNullOrWhiteSpace(dr["BILLABLE_CALLS_NV"]?.ToString()) && dr["BILLABLE_CALLS_NV"].ToString() == NOTAPPLICABLE);
    }
    /// <summary>
    /// Builds one service group for each state returned for the service. Each group holds that
    /// state's counties (dAgency.06), census tracts (dAgency.07) and ZIP codes (dAgency.08). The
    /// same view is queried three times per state, once for each list.
    /// </summary>
    private dAgencyDAgencyAgencyServiceGroup[] AgencyGroup(int serviceID)
    {
        List<dAgencyDAgencyAgencyServiceGroup> gs = new List<dAgencyDAgencyAgencyServiceGroup>();

        foreach (string st in this.db.GetValues("V_SERVICE_DEMOG_SERVICE_STATES.STATE.SERVICE_ID=" + serviceID.ToString()))
        {
            dAgencyDAgencyAgencyServiceGroup a8 = new dAgencyDAgencyAgencyServiceGroup();

            dAgencyDAgencyAgencyServiceGroupDAgency05 a = new dAgencyDAgencyAgencyServiceGroupDAgency05();
            a.Value = st;
            a8.dAgency05 = a;

            List<dAgencyDAgencyAgencyServiceGroupDAgency06> counties = new List<dAgencyDAgencyAgencyServiceGroupDAgency06>();
            List<string> uniqueCounties = new List<string>();
            foreach (System.Data.DataRow dr in db.GetRows("V_SERVICE_DEMOG_SERVICE_GROUP", string.Format("STATE='{0}' AND SERVICE_ID = {1}", st, serviceID), ""))
            {
                dAgencyDAgencyAgencyServiceGroupDAgency06 county = new dAgencyDAgencyAgencyServiceGroupDAgency06();
                if (!string.IsNullOrEmpty(dr["COUNTY"].ToString()))
                {
                    county.Value = dr["COUNTY"].ToString();
                    // Counties are de-duplicated by value, so a county listed on several rows
                    // appears once. Census tracts and ZIP codes below are not de-duplicated.
                    if (!uniqueCounties.Contains(county.Value))
                    {
                        counties.Add(county);
                        uniqueCounties.Add(county.Value);
                    }
                   
                }
            }
            // Having no counties is logged as an error, but no NOTRECORDED marker is added, so
            // dAgency06 becomes an empty array.
            if (counties.Count < 1)
            {
                db.LogError("You must enter Counties Served for every state you have configured on the Export tab. No Counties Served entered for " + st);
            }
            a8.dAgency06 = counties.ToArray();

            List<dAgencyDAgencyAgencyServiceGroupDAgency07> fls = new List<dAgencyDAgencyAgencyServiceGroupDAgency07>();
            foreach (System.Data.DataRow dr in db.GetRows("V_SERVICE_DEMOG_SERVICE_GROUP", string.Format("STATE='{0}' AND SERVICE_ID = {1}", st, serviceID), ""))
            {
                dAgencyDAgencyAgencyServiceGroupDAgency07 cts = new dAgencyDAgencyAgencyServiceGroupDAgency07();
                if (!string.IsNullOrEmpty(dr["CENSUS_TRACT"].ToString()))
                {
                    // Each tract goes through db.FormatCensusTract before it is stored.
                    cts.Value = db.FormatCensusTract(dr["CENSUS_TRACT"].ToString());
                    fls.Add(cts);
                }
            }
            // Census tracts, and ZIP codes below, fall back to a single NOTRECORDED element when
            // none are stored.
            if (fls.Count < 1)
            {
                dAgencyDAgencyAgencyServiceGroupDAgency07 a7 = new dAgencyDAgencyAgencyServiceGroupDAgency07();
                a7.NV = NOTRECORDED;
                fls.Add(a7);
            }
            a8.dAgency07 = fls.ToArray();

            List<dAgencyDAgencyAgencyServiceGroupDAgency08> zips = new List<dAgencyDAgencyAgencyServiceGroupDAgency08>();
            foreach (System.Data.DataRow dr in db.GetRows("V_SERVICE_DEMOG_SERVICE_GROUP", string.Format("STATE='{0}' AND SERVICE_ID = {1} ", st, serviceID), ""))
            {
                dAgencyDAgencyAgencyServiceGroupDAgency08 zip = new dAgencyDAgencyAgencyServiceGroupDAgency08();
                if (!string.IsNullOrEmpty(dr["ZIPCODE"].ToString()))
                {
                    zip.Value = dr["ZIPCODE"].ToString();
                    zips.Add(zip);
                }
            }
            if (zips.Count < 1)
            {
                dAgencyDAgencyAgencyServiceGroupDAgency08 zi = new dAgencyDAgencyAgencyServiceGroupDAgency08();
                zi.NV = NOTRECORDED;
                zips.Add(zi);
            }
            a8.dAgency08 = zips.ToArray();
            gs.Add(a8);
        }

        return gs.ToArray();
    }
    /// <summary>
    /// Returns the formatted UUID of the SERVICES_DEMOG_AGENCY_GROUP row for this service and
    /// state, creating the row when it is absent. state is a FIPS code and is first converted to
    /// the table's state code. With no row, SaveUUIDDemogAgencyGroup is called with false; with one
    /// row lacking a UUID, it is called with true; with several rows, an error is logged and
    /// nothing is saved.
    /// </summary>
    private string SetUUIDforAgencyGroup(dAgencyDAgencyAgencyServiceGroup group, string state, int serviceID)
    {
        string UUIDStr = null;
        string stateCode = GetStateCode(state);
        // The state code is wrapped in single quotes inside the filter text, while serviceID is
        // appended as digits.
        System.Data.DataRow[] rows = db.QueryCodeTable("SERVICES_DEMOG_AGENCY_GROUP", "service_id=" + serviceID.ToString() + " and State='" + stateCode + "'", "*", false);
        if (rows == null || (rows != null && rows.Length == 0))
        {
            db.SaveUUIDDemogAgencyGroup(serviceID, stateCode, false);
        }
        else 
        {
            if (rows.Length > 1)//multiple entry for same state and serviceID
            {
                db.LogError("Multiple entry for " + state);
            }
            else
            {
                UUIDStr = GetUUIDforAgencyGroup(stateCode, serviceID);
                if(string.IsNullOrEmpty(UUIDStr))
                    db.SaveUUIDDemogAgencyGroup(serviceID, stateCode, true);
            }

        }

        // Re-reads the UUID after any save. In the multiple-row case it also re-reads, and returns
        // the first row's UUID.
        if (string.IsNullOrEmpty(UUIDStr))
            UUIDStr = GetUUIDforAgencyGroup(stateCode, serviceID);

        return db.FormatUUID(UUIDStr);
    }
    /// <summary>
    /// Runs the same query as SetUUIDforAgencyGroup and returns the UUID column of the first
    /// matching row. The null-conditional operators guard against a null result array and a null
    /// column value.
    /// </summary>
    private string GetUUIDforAgencyGroup(string stateCode, int serviceID)
    {
        return db.QueryCodeTable("SERVICES_DEMOG_AGENCY_GROUP", "service_id=" + serviceID.ToString() + " and State='" + stateCode + "'", "*", false)?[0]["UUID"]?.ToString();
    }
    /// <summary>
    /// Returns the STATE column of the first TB_STATE row whose FIPS equals the given value.
    /// </summary>
    private string GetStateCode(string state)
    {
        return db.QueryCodeTable("TB_STATE", "FIPS=" + state, "*", false)[0]["STATE"].ToString();
    }
}
