/*
 * Builds the agency (dAgency) part of a NEMSIS 3 demographic data set from one service's
 * configuration, read through the db interface. Agency is the entry point: it reads the state
 * settings row, fills the fixed agency elements, then calls AgencyGroup for the per-state coverage
 * groups and YearGroup for the yearly statistics groups, whose numeric elements each go through a
 * ProcessdAgencyNN / IsdNN / SetdNNValue trio. Required settings that are missing are written to
 * the error log rather than thrown, so the returned agency may be partly filled.
 * SetUUIDforAgencyGroup, GetUUIDforAgencyGroup and GetStateCode read or create a stored UUID per
 * service and state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using nemsis334demog;

    public partial class Nemsis3Demog : nemsisbase.DEMInterface
        {
        /// <summary>
        /// Generated demographic data set type from the nemsis334demog namespace.
        /// </summary>
        private nemsis334demog.DEMDataSet ds;
        /// <summary>
        /// Data set name; passed to QueryStateSettings and used in the missing state ID error
        /// message.
        /// </summary>
        private string nemsisDataSet;
        /// <summary>
        /// Database access used by every method here for lookups, row queries and error or warning
        /// logging.
        /// </summary>
        private nemsisbase.IevteZaDB db;
        private string exportVersion;
        private DataRow ServiceInfo;
        public string DocumentElementString;
        /// <summary>
        /// Key column name passed to StandardLookupByValue when the service type and time zone code
        /// tables are searched.
        /// </summary>
        private const string EVTEZA_INTERNAL_ID = "ID";
        private const string EMCRNID_CUSTOMELEMENT = "renrilioRNID";
        private const string USERSTABLE = "USERS";
        private const string EMCRNVEHID_CUSTOMELEMENT = "renrilioRNIDVeh";
        private bool isCorrespondingUnit;

        /// <summary>
        /// Returns a new dAgency for serviceID. groupedDAgency01, when non-empty, takes priority
        /// over the state ID stored in the settings. The chain of Enum.Parse calls for dAgency.09
        /// and .12 to .14 has no catch, so a looked-up text that is not a member name throws out of
        /// this method.
        /// </summary>
        public nemsis334demog.dAgency Agency(int serviceID, string groupedDAgency01)
            {
            nemsis334demog.dAgency agency = new nemsis334demog.dAgency();

            // The using block disposes the settings table; all the remaining element building also
            // runs inside it, though only the first block reads dt.
            using (DataTable dt = db.QueryStateSettings(nemsisDataSet, "", serviceID))
                {
                // With no settings row, dAgency.01 to .04 are never assigned, and building goes on
                // with the other elements.
                if (dt.Rows.Count > 0)
                    {
                    string stateID = dt.Rows[0]["STATE_STATE_ID"].ToString();
                    if (!string.IsNullOrEmpty(groupedDAgency01))
                        {
                        agency.dAgency01 = groupedDAgency01;
                        }
                    else if (string.IsNullOrWhiteSpace(stateID))
                        {
                        // The literal text "NULL" is exported as the state ID, and the gap is
                        // logged so the export can be corrected.
                        agency.dAgency01 = "NULL";
                        db.LogError("Missing General State ID for " + nemsisDataSet);
                        }
                    else
                        {
                        agency.dAgency01 = dt.Rows[0]["STATE_STATE_ID"].ToString();
                        }

                    nemsis334demog.dAgencyDAgency02 d02 = new nemsis334demog.dAgencyDAgency02();
                    // dAgency.02 falls back to the state ID when the general agency number column
                    // is empty.
                    if (!string.IsNullOrEmpty(dt.Rows[0]["general_agency_no"].ToString()))
                        {
                        d02.Value = dt.Rows[0]["general_agency_no"].ToString();
                        }
                    else
                        {
                        d02.Value = dt.Rows[0]["STATE_STATE_ID"].ToString();
                        }

                    agency.dAgency02 = d02;

                    nemsis334demog.dAgencyDAgency03 d03 = new nemsis334demog.dAgencyDAgency03();
                    d03.Value = dt.Rows[0]["SERVICE_NAME"].ToString();
                    agency.dAgency03 = d03;

                    nemsis334demog.dAgencyDAgency04 d04 = new nemsis334demog.dAgencyDAgency04();
                    d04.Value = dt.Rows[0]["STATEFIPS"].ToString();
                    agency.dAgency04 = d04;
                    }

                // One service group per configured state; see AgencyGroup.
                agency.dAgencyAgencyServiceGroup = AgencyGroup(serviceID);

                nemsis334demog.dAgencyDAgency09 d09 = new nemsis334demog.dAgencyDAgency09();
                // Any SERVICES.AIR value other than "1" takes the ground lookup, whose result must
                // match a TypeOfService member name (case ignored).
                if (db.GetValue("SERVICES.AIR").Equals("1"))
                    {
                    d09.Value = TypeOfService.Item3;  // forcing a Air Aggency to only run as Air
                    }
                else
                    {
                    d09.Value = (TypeOfService)Enum.Parse(typeof(TypeOfService), db.NEMSISLookup("SERVICES.GROUND", "nemsis3"), true);
                    }
                agency.dAgency09 = d09;

                List<nemsis334demog.dAgencyDAgency10> d10 = new List<nemsis334demog.dAgencyDAgency10>();

                // dAgency.10 is built only when dsContains reports it for this data set; otherwise
                // the field is left unassigned.
                if (dsContains("dAgency.10"))
                    {
                    nemsis334demog.dAgencyDAgency10 newAgency = new nemsis334demog.dAgencyDAgency10();
                    // The not-reporting check runs first, so it overrides any stored service
                    // types.
                    if (db.SendNotReporting("dAgency.10"))
                        {
                        newAgency.NV = NOTREPORTING;
                        d10.Add(newAgency);
                        }
                    else if (string.IsNullOrEmpty(db.GetValue("SERVICES_DEMOG.OTHER_SVC_TYPE")))
                        {
                        newAgency.NV = NOTRECORDED;
                        d10.Add(newAgency);
                        }
                    else
                        {
                        // The stored setting is a comma separated list; "3,7" gives two entries,
                        // each mapped through the type of service code table.
                        string[] stOtherServiceTypes = db.GetValue("SERVICES_DEMOG.OTHER_SVC_TYPE").ToString().Split(',');

                        foreach (string otherServiceType in stOtherServiceTypes)
                            {
                            newAgency.Value = db.StandardLookupByValue("TB_NHTSA_TYPEOFSVC",otherServiceType, "nemsis3", EVTEZA_INTERNAL_ID);
                            d10.Add(newAgency);
                            // A fresh instance after each Add keeps the entries from sharing one
                            // object, which would leave every entry with the last value.
                            newAgency = new nemsis334demog.dAgencyDAgency10();
                            }
                        }
                    agency.dAgency10 = d10.ToArray();
                    }
                

                string levelOfService = db.GetValue("SERVICES_DEMOG.v3_levelofservice");

                if (string.IsNullOrEmpty(levelOfService))
                    {
                    db.LogError("Demographics Level of Service is required.");
                    }
                else
                    {
                    // An empty level of service is only logged, leaving dAgency.11 unset.
                    ProcessdAgency11(levelOfService, agency);
                    }

                string orgStatus = db.GetValue("SERVICES_DEMOG.ORGSTATUS");
                if (string.IsNullOrEmpty(orgStatus))
                    {
                    db.LogError("Demographics Organization Status is required.");
                    }
                else
                    {
                    // Stored status is translated through the code table to an OrganizationStatus
                    // member name before parsing.
                    agency.dAgency12 = (nemsis334demog.OrganizationStatus)Enum.Parse(typeof(nemsis334demog.OrganizationStatus), db.NEMSISLookupByValue("TB_NHTSA_ORGSTATUS", orgStatus, "nemsis3"), true);
                    }

                string orgType = db.GetValue("SERVICES_DEMOG.ORGTYPE");
                if (string.IsNullOrEmpty(orgType))
                    {
                    db.LogError("Demographics Organization Type is required.");
                    }
                else
                    {
                    agency.dAgency13 = (nemsis334demog.OrganizationalType)Enum.Parse(typeof(nemsis334demog.OrganizationalType), db.NEMSISLookupByValue("TB_NHTSA_ORGTYPE", orgType, "nemsis3"), true);
                    }

                string taxStatus = db.GetValue("SERVICES_DEMOG.TAXSTATUS");
                if (string.IsNullOrEmpty(taxStatus))
                    {
                    db.LogError("Demographics Tax Status is required.");
                    }
                else
                    {
                    nemsis334demog.dAgencyDAgency14 d14 = new nemsis334demog.dAgencyDAgency14();
                    // Tax status is parsed by building the member name directly: a stored "5"
                    // becomes "Item5", with no code table step.
                    d14.Value = (nemsis334demog.AgencyOrganizationalTaxStatus)Enum.Parse(typeof(nemsis334demog.AgencyOrganizationalTaxStatus), "Item" + taxStatus, true);
                    agency.dAgency14 = d14;

                    }

                // Yearly statistics groups; see YearGroup.
                agency.dAgencyAgencyYearGroup = YearGroup(serviceID);

                // Both time zone elements depend on the same condition, so dAgency.23 and .24 are
                // emitted together or not at all.
                if (dsContains("dAgency.23") && !string.IsNullOrEmpty(db.GetValue("SERVICES.TIMEZONE")))
                    {
                    agency.dAgency23 = (nemsis334demog.EMSAgencyTimeZone)Enum.Parse(typeof(nemsis334demog.EMSAgencyTimeZone), db.NEMSISLookupByValue("TB_TIMEZONES", db.GetValue("SERVICES.TIMEZONE").ToString(), "nemsis3"), true);

                    // The DAYLIGHT column of the time zone row decides dAgency.24: "1" gives
                    // YesNoValues.Item2, anything else Item1.
                    if (db.StandardLookupByValue("TB_TIMEZONES", 
                        db.GetValue("SERVICES.TIMEZONE").ToString(),
                        "DAYLIGHT",EVTEZA_INTERNAL_ID).Equals("1"))
                        {
                        agency.dAgency24 = nemsis334demog.YesNoValues.Item2;
                        }
                    else
                        {
                        agency.dAgency24 = nemsis334demog.YesNoValues.Item1;
                        }

                    agency.dAgency23Specified = true;
                    agency.dAgency24Specified = true;
                    }
                else
                    {
                    // Marking both as not specified keeps defaulted enum values from being taken
                    // as real answers.
                    agency.dAgency23Specified = false;
                    agency.dAgency24Specified = false;
                    }

                List<nemsis334demog.dAgencyDAgency25> d25 = new List<nemsis334demog.dAgencyDAgency25>();
                nemsis334demog.dAgencyDAgency25 newAgency25 = new nemsis334demog.dAgencyDAgency25();

                // Each comma separated number is trimmed and kept only if exactly 10 characters
                // long: " 1234567890, 12345" keeps "1234567890" and logs a warning for "12345".
                if (!string.IsNullOrEmpty(db.GetValue("SERVICES_DEMOG.NAT_PROVIDER_NUM").ToString()))
                {
                    var natProviderNums = db.GetValue("SERVICES_DEMOG.NAT_PROVIDER_NUM").Split(',');
                    foreach (string p in natProviderNums)
                    {
                        if (p.Trim().Length == 10)
                        {
                            newAgency25.Value = p.Trim();
                            d25.Add(newAgency25);
                            newAgency25 = new nemsis334demog.dAgencyDAgency25();
                        }
                        else
                        {
                            db.GetLogger().Warn("National Provider Number must be 10 characters. Skipping " + p.Trim());
                        }

                    }
                }

                // When no number survived, newAgency25 is still the untouched first instance, so
                // it carries only the not recorded NV and dAgency.25 is never empty.
                if (d25.Count < 1)
                {
                    newAgency25.NV = NOTRECORDED;
                    d25.Add(newAgency25);
                }

                agency.dAgency25 = d25.ToArray();

                List<nemsis334demog.dAgencyDAgency26> d26 = new List<nemsis334demog.dAgencyDAgency26>();
                nemsis334demog.dAgencyDAgency26 newAgency26 = new nemsis334demog.dAgencyDAgency26();


                // Equals("") matches only an exactly empty setting; a setting of spaces goes to
                // the split branch.
                if (db.GetValue("SERVICES_DEMOG.FIREDEPT_IDS").Equals(""))
                    {
                    newAgency26.NV = NOTRECORDED;
                    d26.Add(newAgency26);
                    }
                else
                    {
                    string[] FireID = db.GetValue("SERVICES_DEMOG.FIREDEPT_IDS").Split(',');
                    foreach (string FDID in FireID)
                        {
                        string fdid = FDID.Trim();
                        // Each fire department ID is trimmed and cut to at most 10 characters:
                        // "ABCDEFGHIJKL" becomes "ABCDEFGHIJ", while shorter IDs pass unchanged.
                        // An empty item between two commas gives an empty value.
                        int finalLength = Math.Min(10, fdid.Length);
                        newAgency26.Value = fdid.Substring(0, finalLength);
                        d26.Add(newAgency26);
                        newAgency26 = new nemsis334demog.dAgencyDAgency26();
                        }
                    }
                agency.dAgency26 = d26.ToArray();
                }

            return agency;
            }

        /// <summary>
        /// Maps the stored level of service ID to the dAgency.11 code through the level of service
        /// table, filtered to the dAgency.11 node, then parses "Item" plus that code. Any failure,
        /// lookup or parse, is logged and leaves dAgency.11 unset instead of stopping the export.
        /// </summary>
        private void ProcessdAgency11(string item, nemsis334demog.dAgency agency)
            {
            try
                {
                string condition = "ID = " + item; // for the plans/agencies
                string Nodefilter = " NEMSIS_NODE_FILTER='dAgency.11'";
                string theDEMs = GetNemsisCodeBasedOnNemsisCodeVersion(item, "TB_NEMSIS3_LEVELOFSERVICE", condition, Nodefilter);
                agency.dAgency11 = (StateCertificationLicensureLevels)Enum.Parse(typeof(StateCertificationLicensureLevels), "Item" + theDEMs, true);
                }
            catch (Exception Ex)
                {
                db.LogError("Error occured when processing dAgency.11 " + Ex.Message);
                }
            }

        /// <summary>
        /// Builds one year group per SERVICES_DEMOG_YEAR_GROUP row of the service that has a
        /// statistics year.
        /// </summary>
        private nemsis334demog.dAgencyDAgencyAgencyYearGroup[] YearGroup(int serviceID)
            {
            List<nemsis334demog.dAgencyDAgencyAgencyYearGroup> YearGroup = new List<nemsis334demog.dAgencyDAgencyAgencyYearGroup>();

            DataRow[] statYear = db.GetRows("SERVICES_DEMOG_YEAR_GROUP", "SERVICE_ID =" + serviceID.ToString(), "");

            // With no yearly rows the error is logged and one empty group is added, so the
            // returned array always has at least one entry.
            if (statYear.Length < 1)
                {
                db.GetLogger().Error("Need to enter at least 1 full year of statistical yearly reports including Call, Dispatch, Transport volume, etc.");
                nemsis334demog.dAgencyDAgencyAgencyYearGroup teamM = new nemsis334demog.dAgencyDAgencyAgencyYearGroup();
                YearGroup.Add(teamM);
                }

            foreach (DataRow sY in statYear)
                {
                nemsis334demog.dAgencyDAgencyAgencyYearGroup timeG = new nemsis334demog.dAgencyDAgencyAgencyYearGroup();
                // The custom view is matched on service, element name and the row's SEQ, tying
                // each year group to its own correlation ID.
                string query = string.Format("SERVICE_ID = {0} AND ELEMENTNUMBER='AgencyYearGroup' AND SEQ = {1}", serviceID, sY["SEQ"].ToString());
                DataRow[] tP = db.QueryCodeTable("V_SERVICES_DEMOG_CUSTOM", query, "*", false);
                // If several custom rows match, the last one read sets CorrelationID.
                foreach (DataRow tRow in tP)
                    {
                    timeG.CorrelationID = tRow["CORRELATIONID"].ToString();
                    }

                // Rows with a blank year are skipped entirely, even though their correlation
                // lookup has already run.
                if (!string.IsNullOrWhiteSpace(sY["STAT_YEAR"]?.ToString()))
                    {
                    timeG.dAgency15 = sY["STAT_YEAR"].ToString();
                    timeG.dAgency16 = ProcessdAgency16(sY);
                    timeG.dAgency17 = ProcessdAgency17(sY);
                    timeG.dAgency18 = ProcessdAgency18(sY);
                    timeG.dAgency19 = ProcessdAgency19(sY);
                    timeG.dAgency20 = ProcessdAgency20(sY);
                    timeG.dAgency21 = ProcessdAgency21(sY);
                    timeG.dAgency22 = ProcessdAgency22(sY);
                    YearGroup.Add(timeG);
                    }
                }

            return YearGroup.ToArray();
            }

        /// <summary>
        /// Same order for dAgency.16 to .22: not recorded when both value and NV column are empty,
        /// not applicable when the NV column holds that code, else the value capped at 4000000.
        /// </summary>
        private dAgencyDAgencyAgencyYearGroupDAgency16 ProcessdAgency16(DataRow dr)
            {
            dAgencyDAgencyAgencyYearGroupDAgency16 d16 = new nemsis334demog.dAgencyDAgencyAgencyYearGroupDAgency16();

            if (Isd16NotRecorded(dr))
                {
                d16.NV = NOTRECORDED;
                }
            else if (Isd16NotApplicable(dr))
                {
                d16.NV = NOTAPPLICABLE;
                }
            else
                {
                // Cap for the exported service area size.
                int MAX_SERVICE_AREA = 4000000;
                Setd16Value(d16, dr, MAX_SERVICE_AREA);
                }
            return d16;
            }

        /// <summary>
        /// Writes the stored text unchanged when it parses to at most the cap, and the cap itself
        /// otherwise: "1200" stays "1200", "4500000" becomes "4000000". Text that does not parse
        /// leaves svcArea at 0, so it is written unchanged.
        /// </summary>
        private void Setd16Value(dAgencyDAgencyAgencyYearGroupDAgency16 d16, DataRow dr, int MAX_SERVICE_AREA)
            {
            int svcArea;
            int.TryParse(dr["SVC_AREA_SIZE"].ToString(), out svcArea);
            if (svcArea <= MAX_SERVICE_AREA)
                {
                d16.Value = dr["SVC_AREA_SIZE"].ToString();
                return;
                }
            d16.Value = MAX_SERVICE_AREA.ToString();
            }

        /// <summary>
        /// True only when both the value column and its NV column are empty.
        /// </summary>
        private bool Isd16NotRecorded(DataRow dr)
            {
            bool valueIsEmpty = string.IsNullOrEmpty(dr["SVC_AREA_SIZE"]?.ToString());
            return valueIsEmpty && string.IsNullOrEmpty(dr["SVC_AREA_SIZE_NV"]?.ToString());
            }

        /// <summary>
        /// The NV column is compared to the NOTAPPLICABLE code as text.
        /// </summary>
        private bool Isd16NotApplicable(DataRow dr)
            {
            return !string.IsNullOrWhiteSpace(dr["SVC_AREA_SIZE_NV"]?.ToString()) && dr["SVC_AREA_SIZE_NV"].ToString() == NOTAPPLICABLE;
            }

        /// <summary>
        /// Service area population, with the same branch order as dAgency.16.
        /// </summary>
        private dAgencyDAgencyAgencyYearGroupDAgency17 ProcessdAgency17(DataRow dr)
            {
            dAgencyDAgencyAgencyYearGroupDAgency17 d17 = new nemsis334demog.dAgencyDAgencyAgencyYearGroupDAgency17();

            if (Isd17NotRecorded(dr))
                {
                d17.NV = NOTRECORDED;
                }
            else if (Isd17NotApplicable(dr))
                {
                d17.NV = NOTAPPLICABLE;
                }
            else
                {
                int MAX_SERVICE_POPULATION = 4000000;
                Setd17Value(d17, dr, MAX_SERVICE_POPULATION);
                }
            return d17;
            }

        /// <summary>
        /// Same capping as Setd16Value, applied to SVC_AREA_POPULATION.
        /// </summary>
        private void Setd17Value(dAgencyDAgencyAgencyYearGroupDAgency17 d17, DataRow dr, int MAX_SERVICE_POPULATION)
            {
            int svcAreaPop;
            int.TryParse(dr["SVC_AREA_POPULATION"].ToString(), out svcAreaPop);
            if (svcAreaPop <= MAX_SERVICE_POPULATION)
                {
                d17.Value = dr["SVC_AREA_POPULATION"].ToString();
                return;
                }
            d17.Value = MAX_SERVICE_POPULATION.ToString();
            }

        private bool Isd17NotRecorded(DataRow dr)
            {
            bool valueIsEmpty = string.IsNullOrEmpty(dr["SVC_AREA_POPULATION"]?.ToString());
            return valueIsEmpty && string.IsNullOrEmpty(dr["SVC_AREA_POPULATION_NV"]?.ToString());
            }

        private bool Isd17NotApplicable(DataRow dr)
            {
            return !string.IsNullOrWhiteSpace(dr["SVC_AREA_POPULATION_NV"]?.ToString()) && dr["SVC_AREA_POPULATION_NV"].ToString() == NOTAPPLICABLE;
            }

        /// <summary>
        /// Call volume element for the year row.
        /// </summary>
        private dAgencyDAgencyAgencyYearGroupDAgency18 ProcessdAgency18(DataRow dr)
            {
            dAgencyDAgencyAgencyYearGroupDAgency18 d18 = new nemsis334demog.dAgencyDAgencyAgencyYearGroupDAgency18();
            if (Isd18NotRecorded(dr))
                {
                d18.NV = NOTRECORDED;
                }
            else if (Isd18NotApplicable(dr))
                {
                d18.NV = NOTAPPLICABLE;
                }
            else
                {
                int MAX_CALL_VOLUME = 4000000;
                Setd18Value(d18, dr, MAX_CALL_VOLUME);
                }

            return d18;
            }

        /// <summary>
        /// Caps CALL_VOLUME at 4000000; "250000" stays, "4000001" becomes "4000000".
        /// </summary>
        private void Setd18Value(dAgencyDAgencyAgencyYearGroupDAgency18 d18, DataRow dr, int MAX_CALL_VOLUME)
            {
            int callVol;
            int.TryParse(dr["CALL_VOLUME"]?.ToString(), out callVol);
            if (callVol <= MAX_CALL_VOLUME)
                {
                d18.Value = dr["CALL_VOLUME"]?.ToString();
                return;
                }
            d18.Value = MAX_CALL_VOLUME.ToString();
            }

        private bool Isd18NotRecorded(DataRow dr)
            {
            bool valueIsEmpty = string.IsNullOrEmpty(dr["CALL_VOLUME"]?.ToString());
            return valueIsEmpty && string.IsNullOrEmpty(dr["CALL_VOLUME_NV"]?.ToString());
            }

        private bool Isd18NotApplicable(DataRow dr)
            {
            return !string.IsNullOrWhiteSpace(dr["CALL_VOLUME_NV"]?.ToString()) && dr["CALL_VOLUME_NV"].ToString() == NOTAPPLICABLE;
            }

        /// <summary>
        /// Dispatch volume element; same rules as the other yearly counts.
        /// </summary>
        private dAgencyDAgencyAgencyYearGroupDAgency19 ProcessdAgency19(DataRow dr)
            {
            dAgencyDAgencyAgencyYearGroupDAgency19 d19 = new nemsis334demog.dAgencyDAgencyAgencyYearGroupDAgency19();
            if (Isd19NotRecorded(dr))
                {
                d19.NV = NOTRECORDED;
                }
            else if (Isd19NotApplicable(dr))
                {
                d19.NV = NOTAPPLICABLE;
                }
            else
                {
                int DISPATCH_VOLUME = 4000000;
                Setd19Value(d19, dr, DISPATCH_VOLUME);
                }
            return d19;
            }

        /// <summary>
        /// Caps DISPATCH_VOLUME at the given limit in the same way as the other Set methods.
        /// </summary>
        private void Setd19Value(dAgencyDAgencyAgencyYearGroupDAgency19 d19, DataRow dr, int DISPATCH_VOLUME)
            {
            int dispatchVol;
            int.TryParse(dr["DISPATCH_VOLUME"]?.ToString(), out dispatchVol);
            if (dispatchVol <= DISPATCH_VOLUME)
                {
                d19.Value = dr["DISPATCH_VOLUME"]?.ToString();
                return;
                }
            d19.Value = DISPATCH_VOLUME.ToString();
            }

        private bool Isd19NotRecorded(DataRow dr)
            {
            bool valueIsEmpty = string.IsNullOrEmpty(dr["DISPATCH_VOLUME"]?.ToString());
            return valueIsEmpty && string.IsNullOrEmpty(dr["DISPATCH_VOLUME_NV"]?.ToString());
            }

        private bool Isd19NotApplicable(DataRow dr)
            {
            return !string.IsNullOrWhiteSpace(dr["DISPATCH_VOLUME_NV"]?.ToString()) && dr["DISPATCH_VOLUME_NV"].ToString() == NOTAPPLICABLE;
            }

        /// <summary>
        /// Transport volume element; same rules as the other yearly counts.
        /// </summary>
        private dAgencyDAgencyAgencyYearGroupDAgency20 ProcessdAgency20(DataRow dr)
            {
            dAgencyDAgencyAgencyYearGroupDAgency20 d20 = new nemsis334demog.dAgencyDAgencyAgencyYearGroupDAgency20();
            if (Isd20NotRecorded(dr))
                {
                d20.NV = NOTRECORDED;
                }
            else if (Isd20NotApplicable(dr))
                {
                d20.NV = NOTAPPLICABLE;
                }
            else
                {
                int MAX_TRANSPORT_VOLUME = 4000000;
                Setd20Value(d20, dr, MAX_TRANSPORT_VOLUME);
                }
            return d20;
            }

        /// <summary>
        /// Caps TRANSPORT_VOLUME at the given limit, writing the raw text when it is at or below
        /// it.
        /// </summary>
        private void Setd20Value(dAgencyDAgencyAgencyYearGroupDAgency20 d20, DataRow dr, int MAX_TRANSPORT_VOLUME)
            {
            int transVol;
            int.TryParse(dr["TRANSPORT_VOLUME"]?.ToString(), out transVol);
            if (transVol <= MAX_TRANSPORT_VOLUME)
                {
                d20.Value = dr["TRANSPORT_VOLUME"]?.ToString();
                return;
                }
            d20.Value = MAX_TRANSPORT_VOLUME.ToString();
            }

        private bool Isd20NotRecorded(DataRow dr)
            {
            bool valueIsEmpty = string.IsNullOrEmpty(dr["TRANSPORT_VOLUME"]?.ToString());
            return valueIsEmpty && string.IsNullOrEmpty(dr["TRANSPORT_VOLUME_NV"]?.ToString());
            }

        private bool Isd20NotApplicable(DataRow dr)
            {
            return !string.IsNullOrWhiteSpace(dr["TRANSPORT_VOLUME_NV"]?.ToString()) && dr["TRANSPORT_VOLUME_NV"].ToString() == NOTAPPLICABLE;
            }

        /// <summary>
        /// Patient contact volume element. Here the value step is guarded by NV still being empty
        /// rather than an else branch.
        /// </summary>
        private dAgencyDAgencyAgencyYearGroupDAgency21 ProcessdAgency21(DataRow dr)
            {
            dAgencyDAgencyAgencyYearGroupDAgency21 d21 = new nemsis334demog.dAgencyDAgencyAgencyYearGroupDAgency21();
            if (Isd21NotRecorded(dr))
                {
                d21.NV = NOTRECORDED;
                }
            else if (Isd21NotApplicable(dr))
                {
                d21.NV = NOTAPPLICABLE;
                }

            // Reached on every path, so the value is set only when neither earlier branch assigned
            // NV.
            if (string.IsNullOrEmpty(d21.NV))
                {
                int MAX_CONTACT_VOLUME = 4000000;
                Setd21Value(d21, dr, MAX_CONTACT_VOLUME);
                }
            return d21;
            }

        /// <summary>
        /// Caps CONTACT_VOLUME at the given limit in the same way as the other Set methods.
        /// </summary>
        private void Setd21Value(dAgencyDAgencyAgencyYearGroupDAgency21 d21, DataRow dr, int MAX_CONTACT_VOLUME)
            {
            int conVol;
            int.TryParse(dr["CONTACT_VOLUME"]?.ToString(), out conVol);
            if (conVol <= MAX_CONTACT_VOLUME)
                {
                d21.Value = dr["CONTACT_VOLUME"]?.ToString();
                return;
                }
            d21.Value = MAX_CONTACT_VOLUME.ToString();
            }

        private bool Isd21NotRecorded(DataRow dr)
            {
            bool valueIsEmpty = string.IsNullOrEmpty(dr["CONTACT_VOLUME"]?.ToString());
            return valueIsEmpty && string.IsNullOrEmpty(dr["CONTACT_VOLUME_NV"]?.ToString());
            }

        private bool Isd21NotApplicable(DataRow dr)
            {
            return !string.IsNullOrWhiteSpace(dr["CONTACT_VOLUME_NV"]?.ToString()) && dr["CONTACT_VOLUME_NV"].ToString() == NOTAPPLICABLE;
            }

        /// <summary>
        /// Billable calls element, using the same NV then value order as ProcessdAgency21.
        /// </summary>
        private dAgencyDAgencyAgencyYearGroupDAgency22 ProcessdAgency22(DataRow dr)
            {
            dAgencyDAgencyAgencyYearGroupDAgency22 d22 = new nemsis334demog.dAgencyDAgencyAgencyYearGroupDAgency22();
            if (Isd22NotRecorded(dr))
                {
                d22.NV = NOTRECORDED;
                }
            else if (Isd22NotApplicable(dr))
                {
                d22.NV = NOTAPPLICABLE;
                }

            if (string.IsNullOrEmpty(d22.NV))
                {
                int MAX_BILLABLE_CALLS = 4000000;
                Setd22Value(d22, dr, MAX_BILLABLE_CALLS);
                }
            return d22;
            }

        /// <summary>
        /// Caps BILLABLE_CALLS at the given limit in the same way as the other Set methods.
        /// </summary>
        private void Setd22Value(dAgencyDAgencyAgencyYearGroupDAgency22 d22, DataRow dr, int MAX_BILLABLE_CALLS)
            {
            int billCalls;
            int.TryParse(dr["BILLABLE_CALLS"]?.ToString(), out billCalls);
            if (billCalls <= MAX_BILLABLE_CALLS)
                {
                d22.Value = dr["BILLABLE_CALLS"]?.ToString();
                return;
                }
            d22.Value = MAX_BILLABLE_CALLS.ToString();
            }

        private bool Isd22NotRecorded(DataRow dr)
            {
            bool valueIsEmpty = string.IsNullOrEmpty(dr["BILLABLE_CALLS"]?.ToString());
            return valueIsEmpty && string.IsNullOrEmpty(dr["BILLABLE_CALLS_NV"]?.ToString());
            }

        private bool Isd22NotApplicable(DataRow dr)
            {
            return !string.IsNullOrWhiteSpace(dr["BILLABLE_CALLS_NV"]?.ToString()) && dr["BILLABLE_CALLS_NV"].ToString() == NOTAPPLICABLE;
            }

        /// <summary>
        /// Builds one service group per state returned for the service. Counties, census tracts and
        /// ZIP codes are read in three separate passes over the same service group rows for that
        /// state.
        /// </summary>
        private nemsis334demog.dAgencyDAgencyAgencyServiceGroup[] AgencyGroup(int serviceID)
            {

            List<nemsis334demog.dAgencyDAgencyAgencyServiceGroup> agencyGroup = new List<nemsis334demog.dAgencyDAgencyAgencyServiceGroup> { };

            foreach (string stateFIPS in db.GetValues("V_SERVICE_DEMOG_SERVICE_STATES.STATE.SERVICE_ID=" + serviceID.ToString()))
                {
                nemsis334demog.dAgencyDAgencyAgencyServiceGroup teamM = new nemsis334demog.dAgencyDAgencyAgencyServiceGroup();
                nemsis334demog.dAgencyDAgencyAgencyServiceGroupDAgency05 state = new nemsis334demog.dAgencyDAgencyAgencyServiceGroupDAgency05();
                state.Value = stateFIPS;
                teamM.dAgency05 = state;

                List<nemsis334demog.dAgencyDAgencyAgencyServiceGroupDAgency06> d06 = new List<nemsis334demog.dAgencyDAgencyAgencyServiceGroupDAgency06>();
                List<string> dupValueHolder = new List<string> { };
                // Counties are deduplicated through dupValueHolder: rows with counties A, A, B
                // give two entries.
                foreach (DataRow dr in db.GetRows("V_SERVICE_DEMOG_SERVICE_GROUP", "STATE='" + stateFIPS + "' AND SERVICE_ID = " + serviceID.ToString(), ""))
                    {
                    nemsis334demog.dAgencyDAgencyAgencyServiceGroupDAgency06 newCounty = new nemsis334demog.dAgencyDAgencyAgencyServiceGroupDAgency06();
                    if (!string.IsNullOrEmpty(dr["COUNTY"].ToString()))
                        {
                        newCounty.Value = dr["COUNTY"].ToString();
                        if (!dupValueHolder.Contains(newCounty.Value))
                            {
                            d06.Add(newCounty);
                            dupValueHolder.Add(newCounty.Value);
                            }
                        }
                    }

                // A state with no counties is logged as an error, but the group is still added
                // with an empty county array.
                if (d06.Count < 1)
                    {
                    db.LogError("You must enter Counties Served for every state you have configured on the Export tab. No Counties Served entered for " + stateFIPS);
                    }

                teamM.dAgency06 = d06.ToArray();


                List<nemsis334demog.dAgencyDAgencyAgencyServiceGroupDAgency07> d07 = new List<nemsis334demog.dAgencyDAgencyAgencyServiceGroupDAgency07>();
                foreach (DataRow dr in db.GetRows("V_SERVICE_DEMOG_SERVICE_GROUP", "STATE='" + stateFIPS + "' AND SERVICE_ID = " + serviceID.ToString(), ""))
                    {
                    nemsis334demog.dAgencyDAgencyAgencyServiceGroupDAgency07 newCensus = new nemsis334demog.dAgencyDAgencyAgencyServiceGroupDAgency07();
                    // Census tracts are reformatted by FormatCensusTract and, unlike counties, not
                    // deduplicated.
                    if (!string.IsNullOrEmpty(dr["CENSUS_TRACT"].ToString()))
                        {
                        newCensus.Value = db.FormatCensusTract(dr["CENSUS_TRACT"].ToString());
                        d07.Add(newCensus);
                        }
                    }


                // No tracts gives a single not recorded entry, so dAgency.07 is never empty; ZIP
                // codes below follow the same rule.
                if (d07.Count < 1)
                    {
                    nemsis334demog.dAgencyDAgencyAgencyServiceGroupDAgency07 newCensus = new nemsis334demog.dAgencyDAgencyAgencyServiceGroupDAgency07();
                    newCensus.NV = NOTRECORDED;
                    d07.Add(newCensus);
                    }

                teamM.dAgency07 = d07.ToArray();

                List<nemsis334demog.dAgencyDAgencyAgencyServiceGroupDAgency08> d08 = new List<nemsis334demog.dAgencyDAgencyAgencyServiceGroupDAgency08>();
                foreach (DataRow dr in db.GetRows("V_SERVICE_DEMOG_SERVICE_GROUP", "STATE='" + stateFIPS + "' AND SERVICE_ID = " + serviceID.ToString() + " ", ""))
                    {
                    nemsis334demog.dAgencyDAgencyAgencyServiceGroupDAgency08 newZip = new nemsis334demog.dAgencyDAgencyAgencyServiceGroupDAgency08();
                    if (!string.IsNullOrEmpty(dr["ZIPCODE"].ToString()))
                        {
                        newZip.Value = dr["ZIPCODE"].ToString();
                        d08.Add(newZip);
                        }
                    }
                if (d08.Count < 1)
                    {
                    nemsis334demog.dAgencyDAgencyAgencyServiceGroupDAgency08 newZip = new nemsis334demog.dAgencyDAgencyAgencyServiceGroupDAgency08();
                    newZip.NV = NOTRECORDED;
                    d08.Add(newZip);
                    }

                teamM.dAgency08 = d08.ToArray();
                agencyGroup.Add(teamM);
                }


            return agencyGroup.ToArray();

            }

        /// <summary>
        /// Returns the formatted UUID stored for this service and state, creating the stored row
        /// first if needed. The state argument is a FIPS value, converted to a state code for the
        /// table lookup.
        /// </summary>
        private string SetUUIDforAgencyGroup(nemsis334demog.dAgencyDAgencyAgencyServiceGroup group, string state, int serviceID)
            {

            string uuid = null;
            string STCode = GetStateCode(state);

            DataRow[] drCheckExistence = db.QueryCodeTable("SERVICES_DEMOG_AGENCY_GROUP", "service_id=" + serviceID.ToString() + " and State='" + STCode + "'", "*", false);

            // No row for the service and state: one is saved with the last flag false.
            if (drCheckExistence == null || (drCheckExistence != null && drCheckExistence.Length == 0))
                {
                db.SaveUUIDDemogAgencyGroup(serviceID, STCode, false);
                }
            else if (drCheckExistence.Length >= 0)
                {
                // A row exists: its UUID is reused, and only when that is empty is a save made
                // with the last flag true.
                uuid = GetUUIDforAgencyGroup(STCode, serviceID);
                if (string.IsNullOrEmpty(uuid))
                    {
                    db.SaveUUIDDemogAgencyGroup(serviceID, STCode, true);
                    }
                }
            // After either save, the UUID is read back from the table.
            if (string.IsNullOrEmpty(uuid))
                {
                uuid = GetUUIDforAgencyGroup(STCode, serviceID);
                }
            return db.FormatUUID(uuid);
            }

        /// <summary>
        /// Reads the UUID column of the first matching SERVICES_DEMOG_AGENCY_GROUP row for the
        /// service and state code.
        /// </summary>
        private string GetUUIDforAgencyGroup(string stateCode, int serviceID)
            {
            return db.QueryCodeTable("SERVICES_DEMOG_AGENCY_GROUP", "service_id=" + serviceID.ToString() + " and State='" + stateCode + "'", "*", false)?[0]["UUID"]?.ToString();
            }


        /// <summary>
        /// Looks up TB_STATE by FIPS and returns the STATE column of the first row.
        /// </summary>
        private string GetStateCode(string state)
            {
            return db.QueryCodeTable("TB_STATE", "FIPS=" + state, "*", false)[0]["STATE"].ToString();
            }

        }
