/*
 * Builds the agency demographic section (dAgency) of a NEMSIS 3.5 demographic export from one
 * service's settings in the database. Agency is the entry point. It first reads the service's
 * state settings to fill the identifier, name and state-code elements. It then calls AgencyGroup
 * for the per-state counties, census tracts and zip codes, and YearGroup for the yearly
 * statistics. Last, it fills the service type, level, organization, tax, time zone,
 * provider-number and fire-department elements. Most elements get either a value or an NV marker
 * (NOTREPORTING, NOTRECORDED or NOTAPPLICABLE); blank required fields are logged through db rather
 * than thrown, so one export can report several problems at once. Every read, lookup and log goes
 * through the shared db field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using nemsisbase;
using System.Net.Sockets;
using System.Xml.Schema;
using System.Data;
using nemsis350demog;


public partial class Nemsis3Demog : nemsisbase.DEMInterface
{
    private nemsis350demog.DEMDataSet ds;
    /// <summary>
    /// Data-set key passed to QueryStateSettings; it is also named in the error logged when the
    /// state ID is missing.
    /// </summary>
    private string nemsisDataSet;
    /// <summary>
    /// Source of every value read, code-table lookup, UUID save and error log used by the methods
    /// below.
    /// </summary>
    private nemsisbase.IevteZaDB db;
    private string exportVersion;
    private DataRow ServiceInfo;
    public string DocumentElementString;
    /// <summary>
    /// Column name passed as the key argument to StandardLookupByValue for the dAgency.10 service
    /// types and for the time-zone daylight flag.
    /// </summary>
    private const string EVTEZA_INTERNAL_ID = "ID";
    private const string EMCRNID_CUSTOMELEMENT = "renrilioRNID";
    private const string USERSTABLE = "USERS";
    private const string EMCRNVEHID_CUSTOMELEMENT = "renrilioRNIDVeh";

    /// <summary>
    /// Returns a new dAgency for serviceID. If the state settings query returns no rows, dAgency01
    /// to dAgency04 stay unset, but every later element is still built. A non-empty
    /// groupedDAgency01 replaces the state ID as dAgency01.
    /// </summary>
    public nemsis350demog.dAgency Agency(int serviceID, string groupedDAgency01)
    {
        dAgency ag = new dAgency();
        // The using block disposes the settings table only after every element has been built,
        // because all the remaining work sits inside it.
        using (DataTable stateSettings = db.QueryStateSettings(nemsisDataSet, "", serviceID))
        {
            if (stateSettings.Rows.Count > 0)
            {
                string state = stateSettings.Rows[0]["STATE_STATE_ID"].ToString();
                if (!string.IsNullOrEmpty(groupedDAgency01)) //this is needed for the agency group export
                {
                    ag.dAgency01 = groupedDAgency01;
                }
                else
                {
                    if (string.IsNullOrWhiteSpace(state))
                    {
                        // Writes the literal text "NULL" and logs the problem instead of stopping,
                        // so the rest of the agency can still be exported.
                        ag.dAgency01 = "NULL";
                        db.LogError("Missing General State ID for " + nemsisDataSet);
                    }
                    else
                    {
                        ag.dAgency01 = stateSettings.Rows[0]["STATE_STATE_ID"].ToString();
                    }
                }

                dAgencyDAgency02 dAgency02 = new dAgencyDAgency02();
                // dAgency02 falls back to STATE_STATE_ID when general_agency_no is empty, so the
                // agency number and the state ID can end up as the same text.
                if (!string.IsNullOrEmpty(stateSettings.Rows[0]["general_agency_no"].ToString()))
                    dAgency02.Value = stateSettings.Rows[0]["general_agency_no"].ToString();
                else
                    dAgency02.Value = stateSettings.Rows[0]["STATE_STATE_ID"].ToString();
                ag.dAgency02 = dAgency02;
                dAgencyDAgency03 dAgency03 = new dAgencyDAgency03();
                dAgency03.Value = stateSettings.Rows[0]["SERVICE_NAME"].ToString();
                ag.dAgency03 = dAgency03;
                dAgencyDAgency04 dAgency04 = new dAgencyDAgency04();
                dAgency04.Value = stateSettings.Rows[0]["STATEFIPS"].ToString();
                ag.dAgency04 = dAgency04;
            }


            // Runs whether or not state settings were found; AgencyGroup reads its own rows by
            // serviceID.
            ag.dAgencyAgencyServiceGroup = AgencyGroup(serviceID);

            dAgencyDAgency09 dAgency09 = new dAgencyDAgency09();
            // An AIR flag of "1" always wins. Otherwise the ground code is looked up for nemsis3
            // and parsed case-insensitively; Enum.Parse throws if the lookup returns a name that
            // is not a TypeOfService member.
            if (db.GetValue("SERVICES.AIR").Equals("1"))
                dAgency09.Value = nemsis350demog.TypeOfService.Air;
            else
                dAgency09.Value = (nemsis350demog.TypeOfService)Enum.Parse(typeof(nemsis350demog.TypeOfService), db.NEMSISLookup("SERVICES.GROUND", "nemsis3"), true);
            ag.dAgency09 = dAgency09;


            List<dAgencyDAgency10> dAgency10List = new List<dAgencyDAgency10>();
            // dAgency.10 is only set when dsContains reports it. Otherwise ag.dAgency10 stays
            // unset. Not-reporting is checked before the blank test, so it wins even when types
            // are stored.
            if (dsContains("dAgency.10"))
            {
                dAgencyDAgency10 dAgency10 = new dAgencyDAgency10();
                if (db.SendNotReporting("dAgency.10"))
                {
                    dAgency10.NV = NOTREPORTING;
                    dAgency10List.Add(dAgency10);
                }
                else if (String.IsNullOrEmpty(db.GetValue("SERVICES_DEMOG.OTHER_SVC_TYPE")))
                {
                    dAgency10.NV = NOTRECORDED;
                    dAgency10List.Add(dAgency10);
                }
                else
                {
                    // The stored value is a comma-separated list of internal IDs. Each one is
                    // translated through TB_NHTSA_TYPEOFSVC, and a fresh object is made after each
                    // add so list entries never share an instance.
                    string[] types = db.GetValue("SERVICES_DEMOG.OTHER_SVC_TYPE").ToString().Split(',');
                    foreach (string s in types)
                    {
                        dAgency10.Value = db.StandardLookupByValue("TB_NHTSA_TYPEOFSVC", s, "nemsis3", EVTEZA_INTERNAL_ID);
                        dAgency10List.Add(dAgency10);
                        dAgency10 = new dAgencyDAgency10();
                    }
                }
                ag.dAgency10 = dAgency10List.ToArray();
            }


            // A missing level of service is only logged, which leaves dAgency11 unset.
            string d11 = db.GetValue("SERVICES_DEMOG.v3_levelofservice");
            if (string.IsNullOrEmpty(d11))
                db.LogError("Demographics Level of Service is required.");
            else
            {
                // ProcessdAgency11 catches its own exceptions, so a bad code cannot abort the rest
                // of Agency.
                ProcessdAgency11(d11, ag);
            }




            // dAgency12 and dAgency13 follow the same rule: a blank value logs a required-field
            // error; otherwise the stored value is mapped through its TB_NHTSA table and parsed
            // case-insensitively into the enum.
            string d12 = db.GetValue("SERVICES_DEMOG.ORGSTATUS");
            if (string.IsNullOrEmpty(d12))
                db.LogError("Demographics Organization Status is required.");
            else
                ag.dAgency12 = (OrganizationStatus)Enum.Parse(typeof(OrganizationStatus), db.NEMSISLookupByValue("TB_NHTSA_ORGSTATUS", d12, "nemsis3"), true);

            string d13 = db.GetValue("SERVICES_DEMOG.ORGTYPE");
            if (string.IsNullOrEmpty(d13))
                db.LogError("Demographics Organization Type is required.");
            else
                ag.dAgency13 = (OrganizationalType)Enum.Parse(typeof(OrganizationalType), db.NEMSISLookupByValue("TB_NHTSA_ORGTYPE", d13, "nemsis3"), true);
            string d14 = db.GetValue("SERVICES_DEMOG.TAXSTATUS");
            if (string.IsNullOrEmpty(d14))
                db.LogError("Demographics Tax Status is required.");
            else
            {
                dAgencyDAgency14 dAgency14 = new dAgencyDAgency14();
                // Tax status uses no lookup table: the stored code is prefixed with "Item" to form
                // the enum member name, so a stored 5 is parsed as the member Item5, and
                // Enum.Parse throws if no such member exists.
                dAgency14.Value = (AgencyOrganizationalTaxStatus)Enum.Parse(typeof(AgencyOrganizationalTaxStatus), "Item" + d14, true);
                ag.dAgency14 = dAgency14;
            }

            // YearGroup always returns at least one entry, even when no yearly rows exist.
            ag.dAgencyAgencyYearGroup = YearGroup(serviceID);

            // The time zone and the daylight-saving flag are emitted or omitted as a pair. The
            // zone is mapped through TB_TIMEZONES, and a DAYLIGHT column of exactly "1" gives
            // Item1; anything else gives Item0.
            if (dsContains("dAgency.23") && !string.IsNullOrEmpty(db.GetValue("SERVICES.TIMEZONE")))
            {
                ag.dAgency23 = (EMSAgencyTimeZone)Enum.Parse(typeof(EMSAgencyTimeZone), db.NEMSISLookupByValue("TB_TIMEZONES", db.GetValue("SERVICES.TIMEZONE").ToString(), "nemsis3"), true);
                if (db.StandardLookupByValue("TB_TIMEZONES", db.GetValue("SERVICES.TIMEZONE").ToString(), "DAYLIGHT", EVTEZA_INTERNAL_ID).Equals("1"))
                    ag.dAgency24 = nemsis350demog.YesNoValues.Item1;
                else
                    ag.dAgency24 = nemsis350demog.YesNoValues.Item0;
                // Both Specified flags are set true so the value-type elements 23 and 24 are
                // included; the else branch clears both when either condition fails.
                ag.dAgency23Specified = true;
                ag.dAgency24Specified = true;
            }
            else
            {
                ag.dAgency23Specified = false;
                ag.dAgency24Specified = false;
            }

            List<dAgencyDAgency25> dAgency25List = new List<dAgencyDAgency25>();
            dAgencyDAgency25 dAgency25 = new dAgencyDAgency25();
            // Only entries whose trimmed length is exactly 10 are kept, and the others produce a
            // warning. For example, "1234567890, 123" yields one entry, 1234567890, and a warning
            // for 123.
            string nat_prov_nums = db.GetValue("SERVICES_DEMOG.NAT_PROVIDER_NUM").ToString();
            
            if (!string.IsNullOrEmpty(nat_prov_nums))
            {
                string[] npilist = db.GetValue("SERVICES_DEMOG.NAT_PROVIDER_NUM").Split(',');

                foreach (string npi in npilist)
                {
                    if (npi.Trim().Length == 10)
                    {
                        dAgency25.Value = npi.Trim();
                        dAgency25List.Add(dAgency25);
                        dAgency25 = new dAgencyDAgency25();
                    }
                    else
                    {
                        db.GetLogger().Warn("National Provider Number must be 10 characters. Skipping " + npi.Trim());
                    }

                }
            }

            // When no provider number survived, a single entry marked NOTRECORDED is added,
            // reusing the still-empty object made before the loop.
            if (dAgency25List.Count < 1)
            {
                dAgency25.NV = NOTRECORDED;
                dAgency25List.Add(dAgency25);
            }

            ag.dAgency25 = dAgency25List.ToArray();

            List<dAgencyDAgency26> dAgency26List = new List<dAgencyDAgency26>();
            dAgencyDAgency26 dAgency26 = new dAgencyDAgency26();
            // An empty fire-department field gives one NOTRECORDED entry. Otherwise each
            // comma-separated ID is trimmed and cut to its first 10 characters, so ABCDEFGHIJKL
            // becomes ABCDEFGHIJ.
            if (db.GetValue("SERVICES_DEMOG.FIREDEPT_IDS").Equals(""))
            {
                dAgency26.NV = NOTRECORDED;
                dAgency26List.Add(dAgency26);
            }
            else
            {
                string[] FDIDS = db.GetValue("SERVICES_DEMOG.FIREDEPT_IDS").Split(',');

                foreach (string FDID in FDIDS)
                {
                    string fdidvalue = FDID.Trim();
                    int length = Math.Min(10, fdidvalue.Length); //if the value passed in is less than 10 characters, set the length to the number of characters (without causing a substring null error)
                    dAgency26.Value = fdidvalue.Substring(0, length);
                    dAgency26List.Add(dAgency26);
                    dAgency26 = new dAgencyDAgency26();
                }
            }

            ag.dAgency26 = dAgency26List.ToArray();
        }
        return ag;
    }
    /// <summary>
    /// Builds an ID filter and a dAgency.11 node tag, and resolves the stored level through
    /// GetNemsisCodeBasedOnNemsisCodeVersion on TB_NEMSIS3_LEVELOFSERVICE. The returned code,
    /// prefixed with "Item", names the enum member. Any exception from the lookup or the parse is
    /// logged, and dAgency11 is left unset.
    /// </summary>
    private void ProcessdAgency11(string item, dAgency agency)
    {
        try
        {
            string Filter = "ID = " + item;
            string tag = " NEMSIS_NODE_FILTER='dAgency.11'";
            string nemsisCode = GetNemsisCodeBasedOnNemsisCodeVersion(item, "TB_NEMSIS3_LEVELOFSERVICE", Filter, tag);
            agency.dAgency11 = (StateCertificationLicensureLevels)Enum.Parse(typeof(StateCertificationLicensureLevels), "Item" + nemsisCode, true);
        }
        catch (Exception ex)
        {
            db.LogError("Error occured when processing dAgency.11 " + ex.Message);
        }
    }//end ProcessdAgency11

    /// <summary>
    /// Builds one year group per SERVICES_DEMOG_YEAR_GROUP row for the service. With no rows, it
    /// logs an error and adds one group with nothing set, so the returned array is never empty.
    /// </summary>
    private dAgencyDAgencyAgencyYearGroup[] YearGroup(int serviceID)
    {
        List<dAgencyDAgencyAgencyYearGroup> yearGroups = new List<dAgencyDAgencyAgencyYearGroup>();
        DataRow[] rows = db.GetRows("SERVICES_DEMOG_YEAR_GROUP", "SERVICE_ID =" + serviceID.ToString(), "");
        if (rows.Length < 1)
        {
            db.GetLogger().Error("Need to enter at least 1 full year of statistical yearly reports including Call, Dispatch, Transport volume, etc.");
            var temp = new dAgencyDAgencyAgencyYearGroup();
            yearGroups.Add(temp);
        }
        foreach (DataRow dr in rows)
        {
            dAgencyDAgencyAgencyYearGroup yearGroup = new dAgencyDAgencyAgencyYearGroup();
            // The UUID is read with ?. so a null UUID cell reaches FormatUUID as null instead of
            // throwing here.
            yearGroup.UUID = db.FormatUUID(dr["UUID"]?.ToString());
            // Correlation IDs are matched on the row's SEQ. If several custom rows match, the last
            // one read wins; if none match, CorrelationID stays unset.
            var filter = $"SERVICE_ID = {serviceID} AND ELEMENTNUMBER='AgencyYearGroup' AND SEQ = {dr["SEQ"].ToString()}";
            DataRow[] correlationIDArray = db.QueryCodeTable("V_SERVICES_DEMOG_CUSTOM", filter, "*", false);
            foreach (DataRow cor in correlationIDArray)
            {
                yearGroup.CorrelationID = cor["CORRELATIONID"].ToString();
            }
            dAgencyDAgencyAgencyYearGroupDAgency15 d15 = new dAgencyDAgencyAgencyYearGroupDAgency15();

            // Precedence for dAgency.15: not-reporting first; then NOTRECORDED when both the year
            // and its NV column are blank; then NOTAPPLICABLE when the NV column equals that
            // constant exactly; then the year text itself.
            if (db.SendNotReporting("dAgency.15")) d15.NV = NOTREPORTING;
            else if (String.IsNullOrWhiteSpace(dr["STAT_YEAR"]?.ToString()) && String.IsNullOrWhiteSpace(dr["STAT_YEAR_NV"]?.ToString()))
                d15.NV = NOTRECORDED;
            else if (!String.IsNullOrWhiteSpace(dr["STAT_YEAR_NV"]?.ToString()) && dr["STAT_YEAR_NV"].ToString() == NOTAPPLICABLE)
                d15.NV = NOTAPPLICABLE;
            else if (!String.IsNullOrWhiteSpace(dr["STAT_YEAR"]?.ToString()))
                d15.Value = dr["STAT_YEAR"].ToString();
            yearGroup.dAgency15 = d15;

            // Each helper decides its own NV marker from its own column pair in this row, so the
            // order of these calls does not matter.
            yearGroup.dAgency16 = ProcessdAgency16(dr);
            yearGroup.dAgency17 = ProcessdAgency17(dr);
            yearGroup.dAgency18 = ProcessdAgency18(dr);
            yearGroup.dAgency19 = ProcessdAgency19(dr);
            yearGroup.dAgency20 = ProcessdAgency20(dr);
            yearGroup.dAgency21 = ProcessdAgency21(dr);
            yearGroup.dAgency22 = ProcessdAgency22(dr);

            yearGroups.Add(yearGroup);
        }
        return yearGroups.ToArray();
    }

    /// <summary>
    /// Uses the same precedence as dAgency.15: not-reporting, then not-recorded, then
    /// not-applicable, then a value capped by Setd16Value. ProcessdAgency17 to ProcessdAgency20
    /// repeat this pattern for other columns.
    /// </summary>
    private dAgencyDAgencyAgencyYearGroupDAgency16 ProcessdAgency16(DataRow dr)
    {
        dAgencyDAgencyAgencyYearGroupDAgency16 d16 = new dAgencyDAgencyAgencyYearGroupDAgency16();

        if (db.SendNotReporting("dAgency.16")) d16.NV = NOTREPORTING;
        else if (Isd16NotRecorded(dr)) d16.NV = NOTRECORDED;
        else if (Isd16NotApplicable(dr)) d16.NV = NOTAPPLICABLE;
        else// set value
        {
            int MAX_SERVICE_AREA = 400000000;
            this.Setd16Value(d16, dr, MAX_SERVICE_AREA);
        }

        return d16;
    }

    /// <summary>
    /// Writes the original column text when the parsed number is at or below the cap, and the cap
    /// otherwise. For example, 500000000 is written as 400000000. Text that int.TryParse rejects
    /// leaves areaSize at 0, so that text is written unchanged.
    /// </summary>
    private void Setd16Value(dAgencyDAgencyAgencyYearGroupDAgency16 d16, DataRow dr, int MAX_SERVICE_AREA)
    {
        int areaSize = 0;
        int.TryParse(dr["SVC_AREA_SIZE"].ToString(), out areaSize);
        if (areaSize <= MAX_SERVICE_AREA)
            d16.Value = dr["SVC_AREA_SIZE"].ToString();
        else
            d16.Value = MAX_SERVICE_AREA.ToString();
    }

    /// <summary>
    /// Uses IsNullOrEmpty while the not-applicable test uses IsNullOrWhiteSpace, so a
    /// whitespace-only cell counts as recorded here.
    /// </summary>
    private bool Isd16NotRecorded(DataRow dr)
    {
        return String.IsNullOrEmpty(dr["SVC_AREA_SIZE"]?.ToString()) && String.IsNullOrEmpty(dr["SVC_AREA_SIZE_NV"]?.ToString());
    }

    /// <summary>
    /// The NV column has to equal NOTAPPLICABLE exactly; any other non-blank NV text falls through
    /// to the value branch.
    /// </summary>
    private bool Isd16NotApplicable(DataRow dr)
    {
        return (!String.IsNullOrWhiteSpace(dr["SVC_AREA_SIZE_NV"]?.ToString()) && dr["SVC_AREA_SIZE_NV"].ToString() == NOTAPPLICABLE);
    }

    /// <summary>
    /// Service-area population, with the same precedence and 400000000 cap as dAgency.16, read from
    /// SVC_AREA_POPULATION and its NV column.
    /// </summary>
    private dAgencyDAgencyAgencyYearGroupDAgency17 ProcessdAgency17(DataRow dr)
    {
        dAgencyDAgencyAgencyYearGroupDAgency17 d17 = new dAgencyDAgencyAgencyYearGroupDAgency17();

        if (db.SendNotReporting("dAgency.17")) d17.NV = NOTREPORTING;
        else if (Isd17NotRecorded(dr)) d17.NV = NOTRECORDED;
        else if (Isd17NotApplicable(dr)) d17.NV = NOTAPPLICABLE;
        else// set value
        {
            int MAX_SERVICE_POPULATION = 400000000;
            this.Setd17Value(d17, dr, MAX_SERVICE_POPULATION);
        }
        return d17;
    }

    /// <summary>
    /// The local is named areaSize but holds the parsed population. Values over the cap become the
    /// cap; other values keep their original text.
    /// </summary>
    private void Setd17Value(dAgencyDAgencyAgencyYearGroupDAgency17 d17, DataRow dr, int MAX_SERVICE_POPULATION)
    {
        int areaSize = 0;
        int.TryParse(dr["SVC_AREA_POPULATION"].ToString(), out areaSize);
        if (areaSize <= MAX_SERVICE_POPULATION)
            d17.Value = dr["SVC_AREA_POPULATION"].ToString();
        else
            d17.Value = MAX_SERVICE_POPULATION.ToString();
    }

    private bool Isd17NotRecorded(DataRow dr)
    {
        return String.IsNullOrEmpty(dr["SVC_AREA_POPULATION"]?.ToString()) && String.IsNullOrEmpty(dr["SVC_AREA_POPULATION_NV"]?.ToString());
    }

    private bool Isd17NotApplicable(DataRow dr)
    {
        return (!String.IsNullOrWhiteSpace(dr["SVC_AREA_POPULATION_NV"]?.ToString()) && dr["SVC_AREA_POPULATION_NV"].ToString() == NOTAPPLICABLE);
    }

    /// <summary>
    /// Call volume, using the CALL_VOLUME column pair with the same precedence and cap.
    /// </summary>
    private dAgencyDAgencyAgencyYearGroupDAgency18 ProcessdAgency18(DataRow dr)
    {
        dAgencyDAgencyAgencyYearGroupDAgency18 d18 = new dAgencyDAgencyAgencyYearGroupDAgency18();

        if (db.SendNotReporting("dAgency.18")) d18.NV = NOTREPORTING;
        else if (Isd18NotRecorded(dr)) d18.NV = NOTRECORDED;
        else if (Isd18NotApplicable(dr)) d18.NV = NOTAPPLICABLE;
        else// set value
        {
            int MAX_CALL_VOLUME = 400000000;
            this.Setd18Value(d18, dr, MAX_CALL_VOLUME);
        }
        return d18;
    }

    /// <summary>
    /// Here the row value is read with ?., so a null cell gives a null value instead of an
    /// exception.
    /// </summary>
    private void Setd18Value(dAgencyDAgencyAgencyYearGroupDAgency18 d18, DataRow dr, int MAX_CALL_VOLUME)
    {
        int callVolume = 0;
        int.TryParse(dr["CALL_VOLUME"]?.ToString(), out callVolume);
        if (callVolume <= MAX_CALL_VOLUME)
            d18.Value = dr["CALL_VOLUME"]?.ToString();
        else
            d18.Value = MAX_CALL_VOLUME.ToString();
    }

    private bool Isd18NotRecorded(DataRow dr)
    {
        return String.IsNullOrEmpty(dr["CALL_VOLUME"]?.ToString()) && String.IsNullOrEmpty(dr["CALL_VOLUME_NV"]?.ToString());
    }

    private bool Isd18NotApplicable(DataRow dr)
    {
        return (!String.IsNullOrWhiteSpace(dr["CALL_VOLUME_NV"]?.ToString()) && dr["CALL_VOLUME_NV"].ToString() == NOTAPPLICABLE);
    }

    /// <summary>
    /// Dispatch volume, using the DISPATCH_VOLUME column pair with the same precedence and cap.
    /// </summary>
    private dAgencyDAgencyAgencyYearGroupDAgency19 ProcessdAgency19(DataRow dr)
    {
        dAgencyDAgencyAgencyYearGroupDAgency19 d19 = new dAgencyDAgencyAgencyYearGroupDAgency19();

        if (db.SendNotReporting("dAgency.19")) d19.NV = NOTREPORTING;
        else if (Isd19NotRecorded(dr)) d19.NV = NOTRECORDED;
        else if (Isd19NotApplicable(dr)) d19.NV = NOTAPPLICABLE;
        else// set value
        {
            int MAX_DISPATCH_VOLUME = 400000000;
            this.Setd19Value(d19, dr, MAX_DISPATCH_VOLUME);
        }
        return d19;
    }

    /// <summary>
    /// The cap arrives as the parameter DISPATCH_VOLUME; it is the same 400000000 passed by
    /// ProcessdAgency19.
    /// </summary>
    private void Setd19Value(dAgencyDAgencyAgencyYearGroupDAgency19 d19, DataRow dr, int DISPATCH_VOLUME)
    {
        int dispatchVolume = 0;
        int.TryParse(dr["DISPATCH_VOLUME"]?.ToString(), out dispatchVolume);
        if (dispatchVolume <= DISPATCH_VOLUME)
            d19.Value = dr["DISPATCH_VOLUME"]?.ToString();
        else
            d19.Value = DISPATCH_VOLUME.ToString();
    }

    private bool Isd19NotRecorded(DataRow dr)
    {
        return String.IsNullOrEmpty(dr["DISPATCH_VOLUME"]?.ToString()) && String.IsNullOrEmpty(dr["DISPATCH_VOLUME_NV"]?.ToString());
    }

    private bool Isd19NotApplicable(DataRow dr)
    {
        return (!String.IsNullOrWhiteSpace(dr["DISPATCH_VOLUME_NV"]?.ToString()) && dr["DISPATCH_VOLUME_NV"].ToString() == NOTAPPLICABLE);
    }

    /// <summary>
    /// Transport volume, using the TRANSPORT_VOLUME column pair with the same precedence and cap.
    /// </summary>
    private dAgencyDAgencyAgencyYearGroupDAgency20 ProcessdAgency20(DataRow dr)
    {
        dAgencyDAgencyAgencyYearGroupDAgency20 d20 = new dAgencyDAgencyAgencyYearGroupDAgency20();

        if (db.SendNotReporting("dAgency.20")) d20.NV = NOTREPORTING;
        else if (Isd20NotRecorded(dr)) d20.NV = NOTRECORDED;
        else if (Isd20NotApplicable(dr)) d20.NV = NOTAPPLICABLE;
        else// set value
        {
            int MAX_TRANSPORT_VOLUME = 400000000;
            this.Setd20Value(d20, dr, MAX_TRANSPORT_VOLUME);
        }
        return d20;
    }

    private void Setd20Value(dAgencyDAgencyAgencyYearGroupDAgency20 d20, DataRow dr, int MAX_TRANSPORT_VOLUME)
    {
        int transportVolume = 0;
        int.TryParse(dr["TRANSPORT_VOLUME"]?.ToString(), out transportVolume);
        if (transportVolume <= MAX_TRANSPORT_VOLUME)
            d20.Value = dr["TRANSPORT_VOLUME"]?.ToString();
        else
            d20.Value = MAX_TRANSPORT_VOLUME.ToString();
    }

    private bool Isd20NotRecorded(DataRow dr)
    {
        return String.IsNullOrEmpty(dr["TRANSPORT_VOLUME"]?.ToString()) && String.IsNullOrEmpty(dr["TRANSPORT_VOLUME_NV"]?.ToString());
    }

    private bool Isd20NotApplicable(DataRow dr)
    {
        return (!String.IsNullOrWhiteSpace(dr["TRANSPORT_VOLUME_NV"]?.ToString()) && dr["TRANSPORT_VOLUME_NV"].ToString() == NOTAPPLICABLE);
    }

    /// <summary>
    /// Unlike 15 to 20, this sets the recorded and applicable markers first and then lets
    /// not-reporting overwrite NV. A value is written only while NV is still empty, so the result
    /// matches the other helpers' precedence.
    /// </summary>
    private dAgencyDAgencyAgencyYearGroupDAgency21 ProcessdAgency21(DataRow dr)
    {
        dAgencyDAgencyAgencyYearGroupDAgency21 d21 = new dAgencyDAgencyAgencyYearGroupDAgency21();

        if (Isd21NotRecorded(dr)) d21.NV = NOTRECORDED;
        else if (Isd21NotApplicable(dr)) d21.NV = NOTAPPLICABLE;
        if (db.SendNotReporting("dAgency.21")) d21.NV = NOTREPORTING;

        // Relies on a new object's NV starting empty; any marker set above skips the value.
        if (string.IsNullOrEmpty(d21.NV))// set value
        {
            int MAX_CONTACT_VOLUME = 400000000;
            this.Setd21Value(d21, dr, MAX_CONTACT_VOLUME);
        }
        return d21;
    }

    /// <summary>
    /// Contact volume is capped the same way; text that cannot be parsed is written as is.
    /// </summary>
    private void Setd21Value(dAgencyDAgencyAgencyYearGroupDAgency21 d21, DataRow dr, int MAX_CONTACT_VOLUME)
    {
        int contactVolume = 0;
        int.TryParse(dr["CONTACT_VOLUME"]?.ToString(), out contactVolume);
        if (contactVolume <= MAX_CONTACT_VOLUME)
            d21.Value = dr["CONTACT_VOLUME"]?.ToString();
        else
            d21.Value = MAX_CONTACT_VOLUME.ToString();
    }

    private bool Isd21NotRecorded(DataRow dr)
    {
        return String.IsNullOrEmpty(dr["CONTACT_VOLUME"]?.ToString()) && String.IsNullOrEmpty(dr["CONTACT_VOLUME_NV"]?.ToString());
    }

    private bool Isd21NotApplicable(DataRow dr)
    {
        return (!String.IsNullOrWhiteSpace(dr["CONTACT_VOLUME_NV"]?.ToString()) && dr["CONTACT_VOLUME_NV"].ToString() == NOTAPPLICABLE);
    }

    /// <summary>
    /// Billable calls, using the same overwrite-then-check order as ProcessdAgency21.
    /// </summary>
    private dAgencyDAgencyAgencyYearGroupDAgency22 ProcessdAgency22(DataRow dr)
    {
        dAgencyDAgencyAgencyYearGroupDAgency22 d22 = new dAgencyDAgencyAgencyYearGroupDAgency22();

        if (Isd22NotRecorded(dr)) d22.NV = NOTRECORDED;
        else if (Isd22NotApplicable(dr)) d22.NV = NOTAPPLICABLE;
        if (db.SendNotReporting("dAgency.22")) d22.NV = NOTREPORTING;

        if (string.IsNullOrEmpty(d22.NV))// set value
        {
            int MAX_BILLABLE_CALLS = 400000000;
            this.Setd22Value(d22, dr, MAX_BILLABLE_CALLS);
        }
        return d22;
    }

    /// <summary>
    /// A billable-call count above 400000000 is written as 400000000; otherwise the stored text is
    /// kept.
    /// </summary>
    private void Setd22Value(dAgencyDAgencyAgencyYearGroupDAgency22 d22, DataRow dr, int MAX_BILLABLE_CALLS)
    {
        int billableCalls = 0;
        int.TryParse(dr["BILLABLE_CALLS"]?.ToString(), out billableCalls);
        if (billableCalls <= MAX_BILLABLE_CALLS)
            d22.Value = dr["BILLABLE_CALLS"]?.ToString();
        else
            d22.Value = MAX_BILLABLE_CALLS.ToString();
    }

    private bool Isd22NotRecorded(DataRow dr)
    {
        return String.IsNullOrEmpty(dr["BILLABLE_CALLS"]?.ToString()) && String.IsNullOrEmpty(dr["BILLABLE_CALLS_NV"]?.ToString());
    }

    private bool Isd22NotApplicable(DataRow dr)
    {
        return (!String.IsNullOrWhiteSpace(dr["BILLABLE_CALLS_NV"]?.ToString()) && dr["BILLABLE_CALLS_NV"].ToString() == NOTAPPLICABLE);
    }

    /// <summary>
    /// Builds one service group per state returned for the service. The same
    /// V_SERVICE_DEMOG_SERVICE_GROUP rows are read three times, once each for counties, census
    /// tracts and zip codes. Missing tracts or zips become a single NOTRECORDED entry, but missing
    /// counties only log an error and leave an empty array.
    /// </summary>
    private dAgencyDAgencyAgencyServiceGroup[] AgencyGroup(int serviceID)
    {
        List<dAgencyDAgencyAgencyServiceGroup> groups = new List<dAgencyDAgencyAgencyServiceGroup>();
        foreach (string state in db.GetValues("V_SERVICE_DEMOG_SERVICE_STATES.STATE.SERVICE_ID=" + serviceID.ToString()))
        {
            dAgencyDAgencyAgencyServiceGroup group = new dAgencyDAgencyAgencyServiceGroup();
            // assign state
            dAgencyDAgencyAgencyServiceGroupDAgency05 d05 = new dAgencyDAgencyAgencyServiceGroupDAgency05();
            d05.Value = state;
            group.dAgency05 = d05;
            // May write to the database: SetUUIDforAgencyGroup creates or fills the group's stored
            // UUID when none exists.
            group.UUID = SetUUIDforAgencyGroup(group, state, serviceID);

            //assign counties
            List<dAgencyDAgencyAgencyServiceGroupDAgency06> counties = new List<dAgencyDAgencyAgencyServiceGroupDAgency06>();
            List<string> countyValues = new List<string>(); //this will get added to the info that we collect.  added this so that a county doesn't get added to the list twice. 
            foreach (DataRow countyList in db.GetRows("V_SERVICE_DEMOG_SERVICE_GROUP", $"STATE='{state}' AND SERVICE_ID = {serviceID}", ""))
            {
                dAgencyDAgencyAgencyServiceGroupDAgency06 d06 = new dAgencyDAgencyAgencyServiceGroupDAgency06();
                if (!String.IsNullOrEmpty(countyList["COUNTY"].ToString()))
                {
                    d06.Value = countyList["COUNTY"].ToString();
                    if (!countyValues.Contains(d06.Value))
                    {
                        counties.Add(d06);
                        countyValues.Add(d06.Value);
                    }
                }
            }

            // Counties get no NOTRECORDED fallback, so an empty county list is reported as a
            // configuration error instead.
            if (counties.Count < 1)
            {
                db.LogError("You must enter Counties Served for every state you have configured on the Export tab. No Counties Served entered for " + state);
            }

            group.dAgency06 = counties.ToArray();

            //assign census tracts
            List<dAgencyDAgencyAgencyServiceGroupDAgency07> censusT = new List<dAgencyDAgencyAgencyServiceGroupDAgency07>();
            foreach (DataRow censusList in db.GetRows("V_SERVICE_DEMOG_SERVICE_GROUP", $"STATE='{state}' AND SERVICE_ID = {serviceID}", ""))
            {
                dAgencyDAgencyAgencyServiceGroupDAgency07 d07 = new dAgencyDAgencyAgencyServiceGroupDAgency07();
                // Unlike counties, tracts and zips are not de-duplicated; repeated rows give
                // repeated entries.
                if (!String.IsNullOrEmpty(censusList["CENSUS_TRACT"].ToString()))
                {
                    // Stored tracts pass through FormatCensusTract before export; zip codes below
                    // are copied as stored.
                    d07.Value = db.FormatCensusTract(censusList["CENSUS_TRACT"].ToString());
                    censusT.Add(d07);
                }
            }
            if (censusT.Count < 1)
            {
                dAgencyDAgencyAgencyServiceGroupDAgency07 d07 = new dAgencyDAgencyAgencyServiceGroupDAgency07();
                d07.NV = NOTRECORDED;
                censusT.Add(d07);
            }

            group.dAgency07 = censusT.ToArray();

            //assign zips
            List<dAgencyDAgencyAgencyServiceGroupDAgency08> zips = new List<dAgencyDAgencyAgencyServiceGroupDAgency08>();
            foreach (DataRow zipList in db.GetRows("V_SERVICE_DEMOG_SERVICE_GROUP", $"STATE='{state}' AND SERVICE_ID = {serviceID} ", ""))
            {
                dAgencyDAgencyAgencyServiceGroupDAgency08 d08 = new dAgencyDAgencyAgencyServiceGroupDAgency08();
                if (!String.IsNullOrEmpty(zipList["ZIPCODE"].ToString()))
                {
                    d08.Value = zipList["ZIPCODE"].ToString();
                    zips.Add(d08);
                }
            }

            if (zips.Count < 1)
            {
                dAgencyDAgencyAgencyServiceGroupDAgency08 d08 = new dAgencyDAgencyAgencyServiceGroupDAgency08();
                d08.NV = NOTRECORDED;
                zips.Add(d08);
            }

            group.dAgency08 = zips.ToArray();
            groups.Add(group);
        }

        return groups.ToArray();
    }

    /// <summary>
    /// Maps the state value to its TB_STATE code, then makes sure a SERVICES_DEMOG_AGENCY_GROUP row
    /// with a UUID exists for this service and state. A missing row is saved with the flag false; a
    /// row with a blank UUID is saved with the flag true. The UUID is then read back and passed
    /// through FormatUUID.
    /// </summary>
    private string SetUUIDforAgencyGroup(dAgencyDAgencyAgencyServiceGroup group, string state, int serviceID)
    {
        string UUID = null;
        string stateCode = GetStateCode(state);
        DataRow[] demogAgencyGroups = db.QueryCodeTable("SERVICES_DEMOG_AGENCY_GROUP", "service_id=" + serviceID.ToString() + " and State='" + stateCode + "'", "*", false);

        //check if this line exists in the DB
        if (demogAgencyGroups == null || demogAgencyGroups?.Length == 0)
        {
            //if not - insert new line into the SERVICES_DEMOG_AGENCY_GROUP table and get UUID from that newly created line
            db.SaveUUIDDemogAgencyGroup(serviceID, stateCode, false);
        }
        else if (!(demogAgencyGroups.Length < 0))
        {
            // Reads the existing row's UUID. When it is blank, the save updates the row, and the
            // re-read further down picks up the new value.
            UUID = GetUUIDforAgencyGroup(stateCode, serviceID);
            if (string.IsNullOrEmpty(UUID))
                //update existing line and add uuid to it
                db.SaveUUIDDemogAgencyGroup(serviceID, stateCode, true);
        }


        if (string.IsNullOrEmpty(UUID))  //if not valid -> get guid from DB
            UUID = GetUUIDforAgencyGroup(stateCode, serviceID);

        return db.FormatUUID(UUID);
    }


    /// <summary>
    /// Returns the UUID of the first matching row, or null when the query returns null. It reads
    /// row 0 without a length check, so it depends on the row that SetUUIDforAgencyGroup saves
    /// beforehand.
    /// </summary>
    private string GetUUIDforAgencyGroup(string stateCode, int serviceID)
    {
        return db.QueryCodeTable("SERVICES_DEMOG_AGENCY_GROUP", "service_id=" + serviceID.ToString() + " and State='" + stateCode + "'", "*", false)?[0]["UUID"]?.ToString();
    }

    /// <summary>
    /// Treats state as a FIPS value in an unquoted filter and returns the STATE column of the first
    /// TB_STATE match; it needs at least one matching row.
    /// </summary>
    private string GetStateCode(string state)
    {
        return db.QueryCodeTable("TB_STATE", "FIPS=" + state, "*", false)[0]["STATE"].ToString();
    }

}
