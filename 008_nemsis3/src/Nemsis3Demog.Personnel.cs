/*
 * Builds the personnel and vehicle sections of a NEMSIS 3 demographic export from database rows,
 * one crew member or one unit tail at a time. Each personnel helper takes a user ID, queries its
 * own table through db, and either returns an array of elements or fills fields on the crew group
 * passed in. An element carries either a Value or an NV code such as not reporting or not
 * recorded, and each *Specified flag decides whether XmlSerializer writes the matching optional
 * value. For the BILL data set, vehicles are built from unit tails first, and every linked unit is
 * recorded in a list that ProcessUnits then receives; other data sets go to Units.
 */
using nemsis334demog;
using nemsisbase;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Serialization;
using System.Data.SqlClient;

public partial class Nemsis3Demog : DEMInterface
{
    /// <summary>
    /// Returns the other job role entries for one user in one service. A not-reporting setting
    /// short-circuits to a single NV entry. An empty lookup yields a single not-recorded entry, and
    /// otherwise there is one entry per ID.
    /// </summary>
    private dPersonnelDPersonnelPersonnelGroupDPersonnel35[] OtherJobRoles(string userID, int serviceID)
    {
        var retVal = new List<dPersonnelDPersonnelPersonnelGroupDPersonnel35>();
        var otherJobRole = new dPersonnelDPersonnelPersonnelGroupDPersonnel35();
        // Not reporting takes priority over any stored roles, so the array holds exactly one NV
        // entry and no values.
        if (db.SendNotReporting("dPersonnel.35"))
        {
            otherJobRole.NV = NOTREPORTING;
            retVal.Add(otherJobRole);
            return retVal.ToArray();
        }
        else if (db.GetValues("SERVICE_USERS_OTHER_JOB_ROLES.ID.SERVICE_ID = " + serviceID.ToString() + " AND USER_ID = " + userID).Count < 1)
        {
            // No return here: the loop below finds the same empty result and adds nothing, so the
            // array holds just this entry.
            otherJobRole.NV = NOTRECORDED;
            retVal.Add(otherJobRole);
        }
        foreach (var id in db.GetValues("SERVICE_USERS_OTHER_JOB_ROLES.ID.SERVICE_ID = " + serviceID.ToString() + " AND USER_ID = " + userID))
        {
            otherJobRole.Value = id;
            retVal.Add(otherJobRole);
            // A fresh object is needed after each add because the list holds references, and
            // reusing one instance would make every entry show the last ID.
            otherJobRole = new dPersonnelDPersonnelPersonnelGroupDPersonnel35();
        }
        return retVal.ToArray();
    }

    /// <summary>
    /// Builds licensure groups for a user from USERS_EXPORT rows, filtered to one state unless the
    /// data set is US or US-35. When exportUUIDAsStateID is set and no row resolved a state, a
    /// single fallback licensure is built from the users table, using the service's state and the
    /// user's UUID.
    /// </summary>
    private dPersonnelDPersonnelPersonnelGroupDPersonnelLicensureGroup[] Licensures(string userID, string userUUID, bool exportUUIDAsStateID)
    {
        var retVal = new List<dPersonnelDPersonnelPersonnelGroupDPersonnelLicensureGroup>();
        string whereClause = $"USER_ID = {userID}";
        string state = NEMSISDataSet;
        /* BIL data set is organization state level so we need to change the state so it will
         * provide users who have licensures in our state even if they don't have a licensure
         * in the organization's state.
         */
        string whereClause2 = whereClause;
        // For BILL, the filter uses the service's own state rather than the data set name.
        if (NEMSISDataSet.Equals("BILL"))
        {
            state = ServiceInfo["STATE"].ToString();
        }
        if (!NEMSISDataSet.Equals("US") && !NEMSISDataSet.Equals("US-35"))
        {
            // Example: the data set "BILL" and a service state of "TX" give "USER_ID = 42 and
            // STATE = 'TX' and (STATE_ID is not null OR state_type is not null)".
            whereClause2 += $" and STATE = '{state}' and (STATE_ID is not null OR state_type is not null)";
        }
        // This list only ever receives userID, so it serves as a flag for whether any row's state
        // resolved; the fallback block checks it.
        var uuidLicensureIDsMatched=new List<string>();
        foreach (var dr in db.GetRows("USERS_EXPORT", whereClause2))
        {
            bool missingContents = true;
            var la = new dPersonnelDPersonnelPersonnelGroupDPersonnelLicensureGroup();
            var drd = new dPersonnelDPersonnelPersonnelGroupDPersonnelLicensureGroupDPersonnel22();
            // The first two characters of STATE are looked up as a state to get its FIPS code; a
            // STATE shorter than two characters makes Substring throw.
            var stateId = db.StandardLookupByValue("TB_STATE", dr["STATE"].ToString().Substring(0, 2), "FIPS", EVTEZA_INTERNAL_ID);
            if (!string.IsNullOrEmpty(stateId))
            {
                uuidLicensureIDsMatched.Add(userID);
                // The FIPS code is padded to two digits, so a lookup result of "6" becomes "06".
                var fipsState = Convert.ToInt32(stateId).ToString("00");
                defaultNull(drd, "dPersonnel.22", fipsState);
                la.dPersonnel22 = drd;

                if (dsContains("dPersonnel.23"))
                {
                    var i = new dPersonnelDPersonnelPersonnelGroupDPersonnelLicensureGroupDPersonnel23();
                    string stateID = dr["STATE_ID"].ToString();
                    // In UUID mode, the user's UUID replaces the stored state license ID.
                    if (exportUUIDAsStateID)
                    {
                        stateID = userUUID;
                    }
                    defaultNull(i, "dPersonnel.23", stateID);
                    la.dPersonnel23 = i;
                }
                // Fills dPersonnel24 from the row's state type through the code table, or leaves
                // it unset when the element is not in the data set.
                Licensure_dPersonnel24(la, dr);
                if (!string.IsNullOrWhiteSpace(la.dPersonnel23?.NV) && !string.IsNullOrWhiteSpace(la.dPersonnel24?.NV))
                {
                    missingContents = false;
                }

                // The Specified flags are reset first, so that an empty date leaves the element
                // out of the XML instead of writing a default DateTime.
                la.dPersonnel25Specified = false;
                if (dsContains("dPersonnel.25") && !string.IsNullOrEmpty(dr["CERT_DT"].ToString()))
                {
                    la.dPersonnel25 = TZString(dr["CERT_DT"].ToString(), false, "{0:yyyy-MM-dd}");
                    la.dPersonnel25Specified = true;
                }

                la.dPersonnel26Specified = false;
                if (dsContains("dPersonnel.26") && !string.IsNullOrEmpty(dr["INIT_CERT_DT"].ToString()))
                {
                    la.dPersonnel26 = TZString(dr["INIT_CERT_DT"].ToString(), false, "{0:yyyy-MM-dd}"); //2007-03-01
                    la.dPersonnel26Specified = true;
                }

                la.dPersonnel27Specified = false;
                if (dsContains("dPersonnel.27") && !string.IsNullOrEmpty(dr["EXP_DT"].ToString()))
                {
                    la.dPersonnel27 = TZString(dr["EXP_DT"].ToString(), false, "{0:yyyy-MM-dd}");
                    la.dPersonnel27Specified = true;
                }
                if (missingContents)
                {
                    retVal.Add(la);
                }
            }
        }
        //Check if user had no matches to include user licensure at all. Used for platform wide examport.
        if (exportUUIDAsStateID && !uuidLicensureIDsMatched.Contains(userID))
        {
            // Fallback path: only the first matching user row is used, and a missing row means no
            // licensure is added.
            DataRow drm = db.GetRows(USERSTABLE, whereClause)?.FirstOrDefault();
            if (drm != null)
            {
                var la = new dPersonnelDPersonnelPersonnelGroupDPersonnelLicensureGroup();
                var drd = new dPersonnelDPersonnelPersonnelGroupDPersonnelLicensureGroupDPersonnel22();
                string stateId = string.Empty;
                // With no service state, stateId stays empty and dPersonnel22 is left unset.
                if (!string.IsNullOrEmpty(ServiceInfo["STATE"].ToString()))
                {
                    stateId = db.StandardLookupByValue("TB_STATE", ServiceInfo["STATE"].ToString().Substring(0, 2), "FIPS", EVTEZA_INTERNAL_ID);
                }
                if (!string.IsNullOrEmpty(stateId))
                {
                    var fipsState = Convert.ToInt32(stateId).ToString("00");
                    defaultNull(drd, "dPersonnel.22", fipsState);
                    la.dPersonnel22 = drd;
                }

                if (dsContains("dPersonnel.23"))
                {
                    var i = new dPersonnelDPersonnelPersonnelGroupDPersonnelLicensureGroupDPersonnel23();
                    // The UUID column of the users row is written as the state license ID.
                    defaultNull(i, "dPersonnel.23", drm["UUID"].ToString());
                    la.dPersonnel23 = i;
                }
                var liclevel = new dPersonnelDPersonnelPersonnelGroupDPersonnelLicensureGroupDPersonnel24();
                if (dsContains("dPersonnel.24"))
                {
                    // A missing service state makes the level not recorded; otherwise a fixed
                    // MemberLevel is used.
                    if (string.IsNullOrWhiteSpace(ServiceInfo["STATE"].ToString()))
                    {
                        liclevel.NV = NOTRECORDED;
                        la.dPersonnel24 = liclevel;
                    }
                    else
                    {
                        liclevel.Value = MemberLevel.Item9910055;
                    }

                }
                la.dPersonnel24 = liclevel;
                retVal.Add(la);
            }
        }
        return retVal.ToArray();
    }

    /// <summary>
    /// Sets dPersonnel24 on the group from the row's STATE and STATE_TYPE by looking up the NEMSIS3
    /// column in TB_USER_EXPORT_TYPES. A missing key, missing row or blank mapping gives not
    /// recorded, and a blank mapping also logs a warning.
    /// </summary>
    private void Licensure_dPersonnel24(dPersonnelDPersonnelPersonnelGroupDPersonnelLicensureGroup group, DataRow licRow)
    {
        var liclevel = new dPersonnelDPersonnelPersonnelGroupDPersonnelLicensureGroupDPersonnel24();
        if (!dsContains("dPersonnel.24")) {
            return;
        }
        if (string.IsNullOrWhiteSpace(licRow["STATE_TYPE"].ToString()) || string.IsNullOrWhiteSpace(licRow["STATE"].ToString())) {
            liclevel.NV = NOTRECORDED;
            group.dPersonnel24 = liclevel;
            return;
        }
        var code = db.QueryCodeTable(
            "TB_USER_EXPORT_TYPES",
            $"STATE = '{licRow["STATE"]}' AND ID = '{licRow["STATE_TYPE"]}'",
            "NEMSIS3",
            false);
        if (!code.Any())
        {
            liclevel.NV = NOTRECORDED;
            group.dPersonnel24 = liclevel;
            return;
        }
        var nemsisResponse = code[0]["NEMSIS3"].ToString();
        if (string.IsNullOrWhiteSpace(nemsisResponse))
        {
            liclevel.NV = NOTRECORDED;
            db.LogWarning(string.Format("Missing mapping for {0} state type of {1}. Contact evteZa", licRow["STATE"], licRow["STATE_TYPE"]));
        }
        else if (Convert.ToInt32(nemsisResponse) < 9925000)
        {
            liclevel.NV = nemsisResponse.Trim();
        }
        else
        {
            // Larger codes are first re-resolved for the configured code version, then matched to
            // a MemberLevel member named "Item" plus the code, ignoring case.
            nemsisResponse = GetNemsisCodeBasedOnNemsisCodeVersion(nemsisResponse, "TB_NEMSIS3_LICENSURE_MASTER",
               $"LICENSURE_LEVEL = '{nemsisResponse}'", "NEMSIS_NODE_FILTER = 'dPersonnel.24'");
            liclevel.Value = (MemberLevel)Enum.Parse(typeof(MemberLevel), "Item" + nemsisResponse, true);
        }

        group.dPersonnel24 = liclevel;
    }

    /// <summary>
    /// Returns one email element per USERS_EMAIL row, plus the userEmail argument as a primary
    /// entry when it is non-empty. Addresses taken from rows are cut to at most 100 characters,
    /// while the primary address is added as given.
    /// </summary>
    private dPersonnelDPersonnelPersonnelGroupDPersonnel10[] CrewEmails(string userID, string userEmail)
    {
        var retVal = new List<dPersonnelDPersonnelPersonnelGroupDPersonnel10>();
        var email = new dPersonnelDPersonnelPersonnelGroupDPersonnel10();
        foreach (DataRow dr in db.GetRows("USERS_EMAIL", "USER_ID=" + userID))
        {
            if (!string.IsNullOrEmpty(dr["EMAIL_TYPE"].ToString()))
            {
                // The row's type is mapped to its NEMSIS 3 value, and that value must name an
                // EmailAddressType member, or Enum.Parse throws.
                email.EmailAddressType = (EmailAddressType)Enum.Parse(typeof(EmailAddressType), db.NEMSISLookupByValue("TB_EMAIL_TYPE", dr["EMAIL_TYPE"].ToString(), "nemsis3"), true);
                email.EmailAddressTypeSpecified = true;
            }
            else
            {
                email.EmailAddressTypeSpecified = false;
            }
            // Example: a 130-character address keeps its first 100 characters, and a 20-character
            // one is kept whole.
            email.Value = dr["EMAIL"].ToString().Substring(0, Math.Min(dr["EMAIL"].ToString().Length, 100));
            retVal.Add(email);
            // Replacing the instance after each add keeps entries distinct, and it also leaves a
            // fresh object for the primary email below.
            email = new dPersonnelDPersonnelPersonnelGroupDPersonnel10();
        }

        /* Check if a primary email was passed. This is outside of USER_EMAIL */
        if (!string.IsNullOrEmpty(userEmail))
        {
            email.EmailAddressType = EmailAddressType.Item2S; //PRIMARY
            email.EmailAddressTypeSpecified = true;
            email.Value = userEmail;
            retVal.Add(email);
        }
        return retVal.ToArray();
    }

    /// <summary>
    /// Returns one phone element per USER_PHONES row, or an empty array when dPersonnel.09 is not
    /// in the data set. Each number passes through db.FormatPhone, and a blank type leaves the type
    /// unspecified.
    /// </summary>
    private dPersonnelDPersonnelPersonnelGroupDPersonnel09[] CrewPhones(string userID)
    {
        var retVal = new List<dPersonnelDPersonnelPersonnelGroupDPersonnel09>();
        if (dsContains("dPersonnel.09"))
        {
            foreach (DataRow dr in db.GetRows("USER_PHONES", "USER_ID=" + userID))
            {
                var phone = new dPersonnelDPersonnelPersonnelGroupDPersonnel09();
                if (!string.IsNullOrEmpty(dr["PHONE_TYPE"].ToString()))
                {
                    phone.PhoneNumberType = (PhoneNumberType)Enum.Parse(typeof(PhoneNumberType), db.NEMSISLookupByValue("TB_PHONE_TYPES", dr["PHONE_TYPE"].ToString(), "nemsis3"), true);
                    phone.PhoneNumberTypeSpecified = true;
                }
                else
                {
                    phone.PhoneNumberTypeSpecified = false;
                }
                phone.Value = db.FormatPhone(dr["PHONE_NUMBER"].ToString());
                retVal.Add(phone);
            }
        }
        return retVal.ToArray();
    }

    /// <summary>
    /// Maps one user row to the address group. Each optional field is set only when its element is
    /// in the data set and the column is non-empty; the street address element is always assigned.
    /// </summary>
    private dPersonnelDPersonnelPersonnelGroupDPersonnelAddressGroup CrewAddressGroup(DataRow dr)
    {
        var addrGroup = new dPersonnelDPersonnelPersonnelGroupDPersonnelAddressGroup();

        var streetAddress = new dPersonnelDPersonnelPersonnelGroupDPersonnelAddressGroupDPersonnel04();
        streetAddress.Value = dr["ADDR1"].ToString();
        // ADDR2 is used only when dPersonnel.04 is in the data set. If ADDR1 is empty, ADDR2 moves
        // up into the main line instead of becoming the second line.
        if (dsContains("dPersonnel.04") && !string.IsNullOrEmpty(dr["ADDR2"].ToString()))
        {
            if (string.IsNullOrEmpty(streetAddress.Value))
            {
                streetAddress.Value = dr["ADDR2"].ToString();
            }
            else
            {
                streetAddress.StreetAddress2 = dr["ADDR2"].ToString();
            }
        }
        addrGroup.dPersonnel04 = streetAddress;

        if (dsContains("dPersonnel.05") && !string.IsNullOrEmpty(dr["CITY"].ToString()))
        {
            addrGroup.dPersonnel05 = db.GNISCityLookup(dr["CITY"].ToString(), dr["STATE"].ToString().ToUpper(), dr["COUNTY"].ToString());
        }
        // The state lookup runs once as a guard and again for the value, so a state without a FIPS
        // code leaves dPersonnel06 unset instead of failing in Convert.ToInt32.
        if (dsContains("dPersonnel.06") && !string.IsNullOrEmpty(dr["STATE"].ToString()) &&
            !string.IsNullOrEmpty(db.StandardLookupByValue("TB_STATE", dr["STATE"].ToString().ToUpper(), "FIPS", EVTEZA_INTERNAL_ID)))
        {
            addrGroup.dPersonnel06 = Convert.ToInt32(db.StandardLookupByValue("TB_STATE", dr["STATE"].ToString().ToUpper(), "FIPS", EVTEZA_INTERNAL_ID)).ToString("00");
        }

        if (dsContains("dPersonnel.07") && !string.IsNullOrEmpty(dr["ZIP"].ToString()))
        {
            addrGroup.dPersonnel07 = dr["ZIP"].ToString();
        }

        if (dsContains("dPersonnel.08") && !string.IsNullOrEmpty(dr["COUNTRY"].ToString()))
        {
            // COUNTRY must match an ANSICountryCodesCAMXUS member name, ignoring case, or
            // Enum.Parse throws.
            addrGroup.dPersonnel08 = (ANSICountryCodesCAMXUS)Enum.Parse(typeof(ANSICountryCodesCAMXUS), dr["COUNTRY"].ToString(), true);
            addrGroup.dPersonnel08Specified = true;
        }
        else
        {
            addrGroup.dPersonnel08Specified = false;
        }
        return addrGroup;
    }

    /// <summary>
    /// Builds the name group from LNAME, FNAME and MNAME, letting defaultNull decide for each part
    /// between a value and an NV code.
    /// </summary>
    private dPersonnelDPersonnelPersonnelGroupDPersonnelNameGroup CrewNameGroup(DataRow dr)
    {
        var retVal = new dPersonnelDPersonnelPersonnelGroupDPersonnelNameGroup();
        var lname = new dPersonnelDPersonnelPersonnelGroupDPersonnelNameGroupDPersonnel01();
        var fname = new dPersonnelDPersonnelPersonnelGroupDPersonnelNameGroupDPersonnel02();
        var mname = new dPersonnelDPersonnelPersonnelGroupDPersonnelNameGroupDPersonnel03();
        defaultNull(lname, "dPersonnel.01", dr["LNAME"].ToString());
        defaultNull(fname, "dPersonnel.02", dr["FNAME"].ToString());
        defaultNull(mname, "dPersonnel.03", dr["MNAME"].ToString());
        retVal.dPersonnel01 = lname;
        retVal.dPersonnel02 = fname;
        retVal.dPersonnel03 = mname;
        return retVal;
    }

    /// <summary>
    /// Returns one immunization group per USERS_IMMUNIZATION row, even when the status cannot be
    /// mapped. A status whose code-table name contains "COVID-19", ignoring case, also adds a
    /// custom result to DemographicCustomResults, linked through a correlation ID.
    /// </summary>
    private dPersonnelDPersonnelPersonnelGroupDPersonnelImmunizationsGroup[] CrewImmunizationAndYear(string userID)
    {
        var retVal = new List<dPersonnelDPersonnelPersonnelGroupDPersonnelImmunizationsGroup>();
        string covid19 = "COVID-19";
        foreach (var dr in db.GetRows("USERS_IMMUNIZATION", "USER_ID=" + userID))
        {
            var crewImmunization = new dPersonnelDPersonnelPersonnelGroupDPersonnelImmunizationsGroup();
            crewImmunization.dPersonnel18Specified = false;
            if (dsContains("dPersonnel.18") && !string.IsNullOrEmpty(dr["STATUS"].ToString()))
            {
                string status = dr["STATUS"].ToString();
                DataRow[] statusCodes = db.QueryCodeTable("tb_nemsis3_immune", "ID = " + status, "NAME", false);
                string statusName = "";
                if (statusCodes.Length > 0 && !string.IsNullOrEmpty(statusCodes[0]["NAME"].ToString()))
                {
                    statusName = statusCodes[0]["NAME"].ToString();
                }
                // The type is set only when the NEMSIS lookup parses as an ImmunizationType;
                // otherwise dPersonnel18 stays unspecified for this row.
                if (Enum.TryParse(db.NEMSISLookupByValue("tb_nemsis3_immune", status, "nemsis3"), true, out ImmunizationType myStatus))
                {
                    crewImmunization.dPersonnel18 = myStatus;
                    crewImmunization.dPersonnel18Specified = true;
                    if (statusName.ToLower().Contains(covid19.ToLower()))
                    {
                        // The correlation ID joins the user ID and status with no separator, so
                        // user "42" with status "7" gives "refid_427".
                        crewImmunization.CorrelationID = "refid_" + userID+status ;
                        var customResults = new dCustomResultsDCustomResultsResultsGroup();
                        var customResultValue = new dCustomResultsDCustomResultsResultsGroupDCustomResults01();
                        customResultValue.Value = "9910055";
                        customResults.dCustomResults01 = new[] { customResultValue };
                        customResults.dCustomResults02 = "dPersonnel.18";
                        customResults.dCustomResults03 = crewImmunization.CorrelationID;
                        DemographicCustomResults.Add(customResults);
                    }
                }
            }
            // The year is written only when a type was written, so a group never has a year
            // without an immunization type.
            if (dsContains("dPersonnel.19") && !string.IsNullOrEmpty(dr["YEAR"].ToString()) && crewImmunization.dPersonnel18Specified)
            {
                crewImmunization.dPersonnel19 = dr["YEAR"].ToString();
            }
            retVal.Add(crewImmunization);
        }
        return retVal.ToArray();
    }

    /// <summary>
    /// Returns GROUP_CORRELATION from the first row whose RESULT_TEXT equals userID, or null when
    /// none does. object.Equals means the column value must be a string with the same text.
    /// </summary>
    private string GetCrewCorrelation(string userID, DataRowCollection correlationMatches)
    {
        foreach (DataRow dr in correlationMatches)
        {
            if (dr["RESULT_TEXT"].Equals(userID))
            {
                return dr["GROUP_CORRELATION"].ToString();
            }
        }
        return null;
    }

    /// <summary>
    /// Maps a gender code to dPersonnel12 in priority order: not reporting, then empty as not
    /// recorded, "NA" as not applicable, then "M" and "F" to their codes. Any other single
    /// character gets a third code, and longer text counts as not recorded; for example, "U" gets
    /// the third code and "Male" is not recorded.
    /// </summary>
    private dPersonnelDPersonnelPersonnelGroupDPersonnel12 ProcessPersonnelGender(string personnelGender)
    {
        var gender = new dPersonnelDPersonnelPersonnelGroupDPersonnel12();
        if (db.SendNotReporting("dPersonnel.12"))
        {
            gender.NV = NOTREPORTING;
        }
        else if (string.IsNullOrEmpty(personnelGender))
        {
            gender.NV = NOTRECORDED;
        }
        else if (personnelGender == "NA")
        {
            gender.NV = NOTAPPLICABLE;
        }
        else if (personnelGender.Equals("M"))
        {
            gender.Value = "9906003";
        }
        else if (personnelGender.Equals("F"))
        {
            gender.Value = "9906001";
        }
        else if (personnelGender.Length > 1)
        {
            gender.NV = NOTRECORDED;
        }
        else
        {
            gender.Value = "9906005";
        }
        return gender;
    }

    /// <summary>
    /// Copies national registry details onto the crew group. With several registry rows, each row
    /// overwrites the previous one, so the last row's values win.
    /// </summary>
    private void ProcessPersonnelNationalRegistryDetails(string userID, dPersonnelDPersonnelPersonnelGroup crew)
    {
        foreach (var dr in db.GetRows("USERS_REGISTRY", "USER_ID=" + userID))
        {
            if (dsContains("dPersonnel.28") && !string.IsNullOrEmpty(dr["CERT_NUM"].ToString()))
            {
                crew.dPersonnel28 = Format("dPersonnel.28", dr["CERT_NUM"].ToString());
            }
            // Both flags are reset for each row, so a later row with an empty type or date clears
            // what an earlier row set.
            crew.dPersonnel29Specified = false;
            crew.dPersonnel30Specified = false;
            if (dsContains("dPersonnel.29") && !string.IsNullOrEmpty(dr["CERT_TYPE"].ToString()))
            {
                // The type lookup is assumed to return at least one row; an empty result throws
                // when indexing [0].
                var registryType = db.QueryCodeTable("TB_USER_EXPORT_TYPES",
                    "STATE = '0'" + //registry is always state id = 0
                    " AND ID = '" + dr["CERT_TYPE"].ToString() + "'", "*", false);
                string nemsisCode = registryType[0]["NEMSIS3"].ToString();
                string whereClause = $"STATE = '0' AND ID = '{registryType[0][EVTEZA_INTERNAL_ID]}'";
                //Legacy code defaulted to 3.3.3. Now we use what is specified to give the narative value for the legacy code
                nemsisCode = GetNemsisCodeBasedOnNemsisCodeVersion(nemsisCode, "TB_USER_EXPORT_TYPES", whereClause, "");
                // The version-resolved code must name a NationalRegistryCertificationLevel member
                // when prefixed with "Item".
                crew.dPersonnel29 = (NationalRegistryCertificationLevel)Enum.Parse(typeof(NationalRegistryCertificationLevel), "Item" + nemsisCode, true);
                crew.dPersonnel29Specified = true;
            }
            if (dsContains("dPersonnel.30") && !string.IsNullOrEmpty(dr["EXP_DT"].ToString()))
            {
                crew.dPersonnel30 = TZString(dr["EXP_DT"].ToString(), false, "{0:yyyy-MM-dd}");
                crew.dPersonnel30Specified = true;
            }
        }
    }

    /// <summary>
    /// Fills dPersonnel13 with race entries. Not reporting gives a single NV entry; otherwise
    /// multi-select races are used, and single select is tried only when they yield nothing.
    /// </summary>
    private void ProcessRace(string userID, string raceSingleSelect, dPersonnelDPersonnelPersonnelGroup crew)
    {
        var raceList = new List<dPersonnelDPersonnelPersonnelGroupDPersonnel13>();
        if (db.SendNotReporting("dPersonnel.13"))
        {
            var race = new dPersonnelDPersonnelPersonnelGroupDPersonnel13();
            race.NV = NOTREPORTING;
            raceList.Add(race);
            crew.dPersonnel13 = raceList.ToArray();
            return;
        }
        bool foundRaces = false;
        //first check multi select races
        ProcessRaceMultiSelect(userID, ref foundRaces, raceList);
        //if no multi select races were found then we will use single select to figure it out
        if (!foundRaces)
        {
            ProcessRaceSingleSelect(raceSingleSelect, raceList);
        }
        crew.dPersonnel13 = raceList.ToArray();
    }

    /// <summary>
    /// Adds one entry for each code-table row of each stored race ID, and sets foundRaces once any
    /// entry is added. Codes that IsNotValue flags go into NV instead of Value.
    /// </summary>
    private void ProcessRaceMultiSelect(string userID, ref bool foundRaces, List<dPersonnelDPersonnelPersonnelGroupDPersonnel13> raceList)
    {
        foreach (string id in db.GetValues("USERS_RACE.RACE.USER_ID=" + userID))
        {
            foreach (DataRow dr in db.QueryCodeTable("TB_PRRACE_NEMSIS3", "ID=" + id))
            {
                string nemsisRace = dr["NEMSIS3_DEMOG"].ToString();
                var race = new dPersonnelDPersonnelPersonnelGroupDPersonnel13();
                if (IsNotValue(nemsisRace))
                {
                    race.NV = nemsisRace;
                }
                else
                {
                    race.Value = nemsisRace;
                }
                raceList.Add(race);
                foundRaces = true;
            }
        }
    }

    /// <summary>
    /// Converts the single-select race ID through the same code table. Empty or "0" gives one
    /// not-recorded entry, and an ID with no code rows adds nothing.
    /// </summary>
    private void ProcessRaceSingleSelect(string raceSingleSelect, List<dPersonnelDPersonnelPersonnelGroupDPersonnel13> raceList)
    {
        var race = new dPersonnelDPersonnelPersonnelGroupDPersonnel13();
        if (string.IsNullOrEmpty(raceSingleSelect) || raceSingleSelect.Trim().Equals("0"))
        {
            race.NV = NOTRECORDED;
            raceList.Add(race);
            return;
        }
        var raceCodes = db.QueryCodeTable("TB_PRRACE_NEMSIS3", "ID=" + raceSingleSelect).Cast<DataRow>().Distinct().ToList();
        foreach (DataRow dr in raceCodes)
        {
            string nemsisRace = dr["NEMSIS3_DEMOG"].ToString();
            if (IsNotValue(nemsisRace))
            {
                race.NV = nemsisRace;
            }
            else
            {
                race.Value = nemsisRace;
            }
            raceList.Add(race);
            race = new dPersonnelDPersonnelPersonnelGroupDPersonnel13();
        }
    }

    /// <summary>
    /// The BILL data set exports vehicles from unit tails through ProcessVehicles; every other data
    /// set goes to Units.
    /// </summary>
    public dVehicleDVehicleVehicleGroup[] Vehicles(int serviceID)
    {
        if (nemsisDataSet.Equals("BILL"))
        {
            return ProcessVehicles(serviceID);
        }
        else
        {
            return Units(serviceID);
        }
    }

    /// <summary>
    /// Tails are processed before units because ProcessUnitTails fills itemMonitoredUnits with the
    /// units linked to tails, and ProcessUnits receives that list already filled.
    /// </summary>
    public dVehicleDVehicleVehicleGroup[] ProcessVehicles(int serviceID)
    {
        var vehicles = new List<dVehicleDVehicleVehicleGroup>();
        var itemMonitoredUnits = new List<CorrespondingUnit>();
        ProcessUnitTails(serviceID, vehicles, itemMonitoredUnits);
        ProcessUnits(serviceID, vehicles, itemMonitoredUnits);
        //return list of all vehicles
        return vehicles.ToArray();
    }

    /// <summary>
    /// Builds one vehicle per visible tail of the service. The isCorrespondingUnit field is reset
    /// on each tail and read by the builders below, so it must be set before they run.
    /// </summary>
    private void ProcessUnitTails(int serviceID, List<dVehicleDVehicleVehicleGroup> list, List<CorrespondingUnit> correspondingUnits)
    {
        foreach (DataRow tailReg in db.GetRows("TB_UNIT_TAIL", "HIDDEN = 0 AND SERVICE_ID=" + serviceID))
        {
            var vehicle = new dVehicleDVehicleVehicleGroup();
            isCorrespondingUnit = false;
            DataRow[] unit = null;
            if (!string.IsNullOrEmpty(tailReg["UNIT_ID"].ToString()))
            {
                // We want to make sure we don't export the unit that matches this tail as well
                isCorrespondingUnit = true;
                // The linked unit's rows are fetched only when UNIT_ID is present; otherwise unit
                // stays null and the builders fall back to tail data.
                unit = db.GetRows("UNITS", "HIDDEN = 0 AND UNIT_ID = " + tailReg["UNIT_ID"].ToString());
                // Put into list to keep track
                correspondingUnits.Add(new CorrespondingUnit{
                    UnitId=tailReg["UNIT_ID"].ToString(),
                    ServiceId=serviceID.ToString(),
                    State=nemsisDataSet
                });
            }
            BuildVehicleCorrelationID(vehicle, tailReg, serviceID);
            BuildUnitTailsVehicleNumber(vehicle, tailReg, unit, this.isCorrespondingUnit);
            BuildUnitTailsVehicleIdentificationNumber(vehicle, tailReg);
            BuildUnitTailsEmsUnitCallSign(vehicle, unit, this.isCorrespondingUnit);
            BuildUnitTailsVehicleType(vehicle, tailReg, this.isCorrespondingUnit, unit);
            BuildUnitTailsVehicleInitialCost(vehicle, tailReg);
            BuildUnitTailsVehicleModelYear(vehicle, tailReg);
            list.Add(vehicle);
        }
    }

    /// <summary>
    /// Refreshes the custom element ID field on every call, and sets the group's correlation ID
    /// from the tail's billing ID only when that element ID is non-empty.
    /// </summary>
    private void BuildVehicleCorrelationID(dVehicleDVehicleVehicleGroup group, DataRow tailReg, int serviceID)
    {
        EMCRNVEHIDcustomElementID = getCustomElementID(EMCRNVEHID_CUSTOMELEMENT);
        if (!String.IsNullOrEmpty(EMCRNVEHIDcustomElementID))
        {           
            if (tailReg.Table.Rows.Count > 0 && !String.IsNullOrEmpty(tailReg["RESCUENET_BILLING_ID"].ToString()))
            {
                SetVehicleGroupCorrelationID(serviceID, group, tailReg["RESCUENET_BILLING_ID"].ToString());
            }
        }
    }

    /// <summary>
    /// Picks dVehicle01 in priority order: the tail's export value, then the linked unit's export
    /// value when the tail has a corresponding unit, then the tail's NAME. The element is left
    /// unset when dVehicle.01 is not in the data set.
    /// </summary>
    private void BuildUnitTailsVehicleNumber(dVehicleDVehicleVehicleGroup group, DataRow tailReg, DataRow[] unit, bool isCorrespondingUnit)
    {
        var tail = new dVehicleDVehicleVehicleGroupDVehicle01();
        string whereTailClause = $"STATE='{nemsisDataSet}' AND ID={tailReg[EVTEZA_INTERNAL_ID]}";
        List<string> tailResult = new List<string>();
        List<string> unitResult = new List<string>();
        tailResult = db.GetValues($"TB_UNIT_TAIL_EXPORT.NEMSIS_11.{whereTailClause}");

        if (unit != null && unit.Length != 0)
        {
            // The unit export query uses the first matching unit row; unitResult stays empty when
            // no unit was found.
            string whereUnitClause = $"STATE='{nemsisDataSet}' AND UNIT_ID={unit[0]["UNIT_ID"]}";
            unitResult = db.GetValues($"UNITS_EXPORT.NEMSIS_11.{whereUnitClause}");
        }

        if (dsContains("dVehicle.01"))
        {
            if (db.SendNotReporting("dVehicle.01"))
            {
                tail.NV = NOTREPORTING;
            }
            else if (((tailResult.Count == 0) || string.IsNullOrEmpty(tailResult.First()))
                && (unitResult.Count == 0 || string.IsNullOrEmpty(unitResult.First()))
                && string.IsNullOrEmpty(tailReg["NAME"].ToString()))
            {
                tail.NV = NOTRECORDED;
            }
            else
            {
                // Tail and export settings are preferred over unit
                if (tailResult.Count>0 && !String.IsNullOrEmpty(tailResult.First()))
                {
                    tail.Value = Format("dVehicle.01", tailResult.First());
                }
                // Fall back to a corresponding unit, if it exists
                else if (isCorrespondingUnit && (unitResult.Count > 0 && !String.IsNullOrEmpty(unitResult.First())))
                {
                    tail.Value = Format("dVehicle.01", unitResult.First());
                }
                else if (!String.IsNullOrEmpty(tailReg["NAME"].ToString()))
                {
                    // Lastly, fall back to unittail name if the rest of it fails
                    tail.Value = Format("dVehicle.01", tailReg["NAME"].ToString());
                }
            }
            group.dVehicle01 = tail;
        }
    }
    /// <summary>
    /// NAME is treated as a VIN only when its formatted form is exactly 17 characters long; any
    /// other length leaves dVehicle02 unset.
    /// </summary>
    private void BuildUnitTailsVehicleIdentificationNumber(dVehicleDVehicleVehicleGroup group, DataRow tailReg)
    {
        if (dsContains("dVehicle.02"))
        {
            if (!string.IsNullOrEmpty(tailReg["NAME"].ToString()) && Format("dVehicle.02", tailReg["NAME"].ToString()).Length == 17)
            {
                group.dVehicle02 = Format("dVehicle.02", tailReg["NAME"].ToString());
            }
        }
    }
}
