using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using nemsisbase;
#if NEMSIS350
// The 3.5.0 assembly links this file too: its demographics classes stand in namespace nemsis350demog.
using nemsis34demog = nemsis350demog;
#endif

public partial class Nemsis3Demog : DEMInterface
{
    #region Private Routines

    private nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnelCertificationLevelGroup[] Certifcations(string userID, int serviceID)
    {
        List<nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnelCertificationLevelGroup> list = new List<nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnelCertificationLevelGroup>();
        // Each licensure row for this user and service yields one certification group, so zero
        // rows give an empty array rather than a "not recorded" entry.
        DataRow[] certs = db.GetRows("SERVICE_USER_LICENSURE", "SERVICE_ID = " + serviceID.ToString() + " AND USER_ID = " + userID, "");
        foreach (DataRow cert in certs)
        {
            nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnelCertificationLevelGroup certToAdd = new nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnelCertificationLevelGroup();
            #region dPersonnel.38 - Certification/Licensure Level
            // The Specified flag is cleared first so the element is left out of the output
            // whenever the element is not in the data set or the level is blank.
            certToAdd.dPersonnel38Specified = false;
            if (dsContains("dPersonnel.38") && !String.IsNullOrEmpty(cert["CERT_LEVEL"].ToString()))
            {
                // retrieve from version levels lookup
                string filter = "ID = " + cert["CERT_LEVEL"].ToString();
                string nemsisLevel = GetNemsisCodeBasedOnNemsisCodeVersion(cert["CERT_LEVEL"].ToString(), "TB_NEMSIS3_LICENSURE_LEVEL", filter, "NEMSIS_NODE_FILTER = 'dPersonnel.38'");

                // The looked-up level is prefixed with "Item" to match the enum member names, and
                // Enum.Parse throws if the code has no member, which aborts the whole export
                // rather than skipping the row.
                certToAdd.dPersonnel38 = (nemsis34demog.MemberLevel)Enum.Parse(typeof(nemsis34demog.MemberLevel), "Item" + nemsisLevel, true);
                certToAdd.dPersonnel38Specified = true;
            }
            #endregion dPersonnel.38 - Certification/Licensure Level

            #region dPersonnel.39 - Certification/Licensure Initial Issue Date
            // Left unspecified unless the data set includes dPersonnel.39 and a certification date
            // exists, so an absent date drops the element instead of sending an empty value.
            certToAdd.dPersonnel39Specified = false;
            if (dsContains("dPersonnel.39") && !String.IsNullOrEmpty(cert["CERT_DT"].ToString()))
            {
                // we add the default date time handling later
                certToAdd.dPersonnel39 = TZString(cert["CERT_DT"].ToString(), false, "{0:yyyy-MM-dd}");
                certToAdd.dPersonnel39Specified = true;
            }
            #endregion dPersonnel.39 - Certification/Licensure Initial Issue Date

            list.Add(certToAdd);
        }
        return list.ToArray();
    }

    private nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnel35[] OtherJobRoles(string userID, int serviceID)
    {
        List<nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnel35> list = new List<nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnel35>();
        // One instance is reused for the not-reporting or not-recorded entry and for the first
        // role value, and a fresh one is created after each added role so list entries never share
        // an object.
        nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnel35 p = new nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnel35();

        // Check for notreporting
        // if we're sending not reporting OR there are no values and there are no ORJ billing IDs, send not recorded
        if (this.db.SendNotReporting("dPersonnel.35"))
        {
            // Not reporting takes precedence over everything else and returns at once, so no role
            // values are ever sent alongside it.
            p.NV = NOTREPORTING;
            list.Add(p);
            return list.ToArray();
        }
        else if (this.db.GetValues("SERVICE_USERS_OTHER_JOB_ROLES.ID.SERVICE_ID = " + serviceID.ToString() + " AND USER_ID = " + userID).Count < 1)
        {
            // With no role rows the not-recorded entry is the only item, because the loop below
            // then runs zero times.
            p.NV = NOTRECORDED;
            list.Add(p);
        }

        // if we aren't sending notreporting
        // then if we have values OR the value is noty null and not not recorded then send values
        foreach (string r in this.db.GetValues("SERVICE_USERS_OTHER_JOB_ROLES.ID.SERVICE_ID = " + serviceID.ToString() + " AND USER_ID = " + userID))
        {
            // Each role becomes its own dPersonnel.35 entry, in the order the values are returned.
            p.Value = r;
            list.Add(p);
            p = new nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnel35();
        }
        return list.ToArray();
    }

    /// <summary>
    /// Returns one licensure group per exported state licence and, when the UUID option is on and
    /// nothing was exported, a single fallback group built from the service's state and the user's
    /// UUID.
    /// </summary>
    private nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnelLicensureGroup[] Licensures(string userID, string userUUID, bool exportUUIDAsStateID)
    {


        List<nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnelLicensureGroup> list = new List<nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnelLicensureGroup>();

        // Only return results for our state
        string whereClause = "USER_ID = " + userID;
        // Have to handle bill and us differently
        string nemsisState = NEMSISDataSet;
        string whereClauseState = whereClause;
        // For the BILL data set the licence state comes from the service record instead of the
        // data-set name.
        if (NEMSISDataSet.Equals("BILL")) nemsisState = ServiceInfo["STATE"].ToString();

        //Need to be sure that they are in correct state as state id might be a number
        if(!NEMSISDataSet.Equals("US") && !NEMSISDataSet.Equals("US-35"))
        {
            // Outside the national data sets, only licences for the target state that carry a
            // state ID or a state type are read.
            whereClauseState += String.Format(" and STATE = '{0}' and (STATE_ID is not null OR state_type is not null)", nemsisState);
        }

        List<string> exportedUserIDs = new List<string>();
        // add exports to the personnel section
        foreach (DataRow licRow in db.GetRows("USERS_EXPORT", whereClauseState, ""))
        {
            bool ExportLicensure = true;
            nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnelLicensureGroup l = new nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnelLicensureGroup();

            #region dPersonnel.22 - State License State

            // check for mapped state id
            nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnelLicensureGroupDPersonnel22 d22 = new nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnelLicensureGroupDPersonnel22();
            // Only the first two characters of STATE are used for the lookup, and rows whose state
            // has no FIPS code are skipped entirely.
            string stateFips = db.StandardLookupByValue("TB_STATE", licRow["STATE"].ToString().Substring(0, 2), "FIPS", "ID");
            if(!string.IsNullOrEmpty(stateFips))
            {
                // Records that this user got at least one state-matched licence, which later
                // suppresses the UUID fallback group.
                exportedUserIDs.Add(userID);
                // The FIPS code is zero-padded to two digits, for example "6" becomes "06".
                string dpersonnel22 = Convert.ToInt32(stateFips).ToString("00");
                defaultNull(d22, "dPersonnel.22", dpersonnel22, false);
                l.dPersonnel22 = d22;
                #endregion dPersonnel.22

                #region dPersonnel.23 - State License Number
                if (dsContains("dPersonnel.23"))
                {
                    nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnelLicensureGroupDPersonnel23 d23 = new nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnelLicensureGroupDPersonnel23();
                    string value = licRow["STATE_ID"].ToString();
                    // With the UUID option on, the UUID replaces the stored state licence number
                    // for every exported licence.
                    if (exportUUIDAsStateID) value = userUUID;
                    defaultNull(d23, "dPersonnel.23", value, false);
                    l.dPersonnel23 = d23;
                }
                #endregion dPersonnel.23

                #region Table ( dPersonnel.24 - State License Type )
                // Must run before the check below, which reads dPersonnel24.NV from the group this
                // call fills in.
                Licensure_dPersonnel24(l, licRow);
                // Only check and make sure we have a state_id and state_type
                if (!String.IsNullOrWhiteSpace(l.dPersonnel23?.NV) && !String.IsNullOrWhiteSpace(l.dPersonnel24.NV))
                    ExportLicensure = false;
                #endregion dPersonnel.24

                #region dPersonnel.25 - State License Start Date
                l.dPersonnel25Specified = false;
                if (dsContains("dPersonnel.25") && !String.IsNullOrEmpty(licRow["CERT_DT"].ToString()))
                {
                    // we add the default date time handling later
                    l.dPersonnel25 = TZString(licRow["CERT_DT"].ToString(), false, "{0:yyyy-MM-dd}");
                    l.dPersonnel25Specified = true;
                }
                #endregion dPersonnel.25

                #region dPersonnel.26 - State License Original issue Date
                l.dPersonnel26Specified = false;
                if (dsContains("dPersonnel.26") && !String.IsNullOrEmpty(licRow["INIT_CERT_DT"].ToString()))
                {
                    l.dPersonnel26 = TZString(licRow["INIT_CERT_DT"].ToString(), false, "{0:yyyy-MM-dd}");
                    l.dPersonnel26Specified = true;
                }
                #endregion dPersonnel.26

                #region dPersonnel.27 - State License Expriation Date
                l.dPersonnel27Specified = false;
                if (dsContains("dPersonnel.27") && !String.IsNullOrEmpty(licRow["EXP_DT"].ToString()))
                {
                    l.dPersonnel27 = TZString(licRow["EXP_DT"].ToString(), false, "{0:yyyy-MM-dd}");
                    l.dPersonnel27Specified = true;
                }
                #endregion dPersonnel.27

                if (ExportLicensure)
                    list.Add(l);
            }
        }

        #region Add If UUID Is Enabled
        // Add the same UUID to all people without a license
        if (exportUUIDAsStateID && !exportedUserIDs.Contains(userID))
        {
            // The fallback reads the user row by USER_ID alone, with no state filter, and adds
            // nothing if the user is not found.
            var rowResult = db.GetRows(USERSTABLE, whereClause, "");
            DataRow userRow = rowResult == null ? null : rowResult.FirstOrDefault();
            if (userRow != null)
            {
                nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnelLicensureGroup licGroup = new nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnelLicensureGroup();
                nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnelLicensureGroupDPersonnel22 d22 = new nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnelLicensureGroupDPersonnel22();
                string stateFips = string.Empty;
                // An empty service state leaves stateFips empty, so dPersonnel.22 is then not set
                // on the fallback group.
                if (!string.IsNullOrEmpty(ServiceInfo["STATE"].ToString()))
                    stateFips = db.StandardLookupByValue("TB_STATE", ServiceInfo["STATE"].ToString().Substring(0, 2), "FIPS", "ID");
                if (!string.IsNullOrEmpty(stateFips))
                {
                    string dpersonnel22 = Convert.ToInt32(stateFips).ToString("00");
                    defaultNull(d22, "dPersonnel.22", dpersonnel22, false);
                    licGroup.dPersonnel22 = d22;
                }

                if (dsContains("dPersonnel.23"))
                {
                    nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnelLicensureGroupDPersonnel23 d23 = new nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnelLicensureGroupDPersonnel23();
                    defaultNull(d23, "dPersonnel.23", userRow["UUID"].ToString(), false);
                    licGroup.dPersonnel23 = d23;
                }

                var dPersonnel24 = new nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnelLicensureGroupDPersonnel24();
                if (!dsContains("dPersonnel.24"))
                {
                    // The fallback type follows the same order as the stored licences: not
                    // reporting if the element is excluded, then not recorded when the service has
                    // no state.
                    dPersonnel24.NV = NOTREPORTING;
                    licGroup.dPersonnel24 = dPersonnel24;
                }
                else if (string.IsNullOrWhiteSpace(ServiceInfo["STATE"].ToString()))
                {
                    dPersonnel24.NV = NOTRECORDED;
                    licGroup.dPersonnel24 = dPersonnel24;
                }
                else
#if NEMSIS350
                    dPersonnel24.Value = nemsis350demog.MemberLevel.Item9925003;
#else
                    dPersonnel24.Value = nemsis34demog.MemberLevel.Item9913003;
#endif
                // Assigned again after the branches so the fixed code from the else branch is also
                // attached; the earlier assignments are redundant but harmless.
                licGroup.dPersonnel24 = dPersonnel24;

                list.Add(licGroup);
            }
        }
        #endregion
        return list.ToArray();

    }

    /// <summary>
    /// Sets dPersonnel.24 on the group in every path, so callers can rely on it being non-null
    /// afterwards.
    /// </summary>
    private void Licensure_dPersonnel24(nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnelLicensureGroup group, DataRow licRow)
    {
        nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnelLicensureGroupDPersonnel24 d24 = new nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnelLicensureGroupDPersonnel24();

        #region dPersonnel.24 - State License Type
        // do not report / not recorded
        if (!dsContains("dPersonnel.24"))
        {
            d24.NV = NOTREPORTING;
            group.dPersonnel24 = d24;
        }
        // check not recorded
        else if (String.IsNullOrWhiteSpace(licRow["STATE_TYPE"].ToString()) || String.IsNullOrWhiteSpace(licRow["STATE"].ToString()))
        {
            d24.NV = NOTRECORDED;
            group.dPersonnel24 = d24;
        }
        // we have a value
        else
        {
            // The state and type pair is looked up in the export-type table, and a missing row is
            // treated as not recorded.
            DataRow[] licenseTypes = db.QueryCodeTable("TB_USER_EXPORT_TYPES", "STATE = '" + licRow["STATE"].ToString() + "' AND ID = '" + licRow["STATE_TYPE"].ToString() + "'", "NEMSIS3", false);
            if (licenseTypes.Length == 0)
            {
                d24.NV = NOTRECORDED;
                group.dPersonnel24 = d24;
            }
            else
            {
                string nemVal = licenseTypes[0]["NEMSIS3"].ToString();
                if (String.IsNullOrWhiteSpace(nemVal))
                {
                    d24.NV = NOTRECORDED;
                    // An empty mapping is logged as a warning and exported as not recorded rather
                    // than failing the export.
                    db.LogWarning(string.Format("Missing mapping for {0} state type of {1}. Contact evteZa", licRow["STATE"].ToString(), licRow["STATE_TYPE"].ToString()));
                }
                else if (Convert.ToInt32(nemVal) < 9925000)
                    d24.NV = nemVal.Trim();
                else
                {
                    // we have a new value. get the nemsis 3.5 mapping
                    nemVal = GetNemsisCodeBasedOnNemsisCodeVersion(nemVal, "TB_NEMSIS3_LICENSURE_MASTER", "LICENSURE_LEVEL = '" + nemVal + "'", "NEMSIS_NODE_FILTER = 'dPersonnel.24'");
                    // The enum parse throws if the versioned code has no matching "Item" member.
                    d24.Value = (nemsis34demog.MemberLevel)Enum.Parse(typeof(nemsis34demog.MemberLevel), "Item" + nemVal, true);
                }

                group.dPersonnel24 = d24;
            }
        }
        #endregion dPersonnel.24
    }

    private nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnel10[] CrewEmails(string userID, string userEmail)
    {
        List<nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnel10> list = new List<nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnel10>();
        // Reused across iterations and replaced after each add, so the object left over after the
        // loop is the one used for the login e-mail.
        nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnel10 pnd = new nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnel10();
        foreach (DataRow r in db.GetRows("USERS_EMAIL", "USER_ID=" + userID, ""))
        {
            #region dPersonnel.10 - Email Type
            if (!String.IsNullOrEmpty(r["EMAIL_TYPE"].ToString()))
            {
                // The e-mail type is mapped through the lookup table, and Enum.Parse throws if the
                // mapped text is not an EmailAddressType name.
                pnd.EmailAddressType = (nemsis34demog.EmailAddressType)Enum.Parse(typeof(nemsis34demog.EmailAddressType), db.NEMSISLookupByValue("TB_EMAIL_TYPE", r["EMAIL_TYPE"].ToString(), "nemsis3"), true);
                pnd.EmailAddressTypeSpecified = true;
            }
            else
                pnd.EmailAddressTypeSpecified = false;
            #endregion dPersonnel.10 - Email Type

            #region dPersonnel.11 - Personnel Email Id

            // Addresses are truncated to 100 characters; for example, a 120-character address
            // keeps its first 100.
            pnd.Value = r["EMAIL"].ToString().Substring(0, Math.Min(r["EMAIL"].ToString().Length,100));
            list.Add(pnd);
            pnd = new nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnel10();

            #endregion dPersonnel.11 - Personnel Email Id
        }

        // add the login email
        if (!string.IsNullOrEmpty(userEmail))
        {
            // The login e-mail is always appended last with this fixed type, even if it duplicates
            // a row from the e-mail table, and it is not truncated.
#if NEMSIS350
            pnd.EmailAddressType = nemsis350demog.EmailAddressType.Item9904001;
#else
            pnd.EmailAddressType = nemsis34demog.EmailAddressType.Item9913001;
#endif
            pnd.EmailAddressTypeSpecified = true;
            pnd.Value = userEmail;
            list.Add(pnd);
        }
        return list.ToArray();
    }

    private nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnel09[] CrewPhones(string userID)
    {
        List<nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnel09> list = new List<nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnel09>();
        // When the data set does not include dPersonnel.09, an empty array is returned and no
        // phone rows are read.
        if (dsContains("dPersonnel.09"))
        {
            foreach (DataRow r in db.GetRows("USER_PHONES", "USER_ID=" + userID, ""))
            {
                nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnel09 p = new nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnel09();

                #region dPersonnel.09 - Phone Type
                // Phone Number Fields
                if (!String.IsNullOrEmpty(r["PHONE_TYPE"].ToString()))
                {
                    // Enum.Parse throws if the mapped phone type is not a PhoneNumberType name.
                    p.PhoneNumberType = (nemsis34demog.PhoneNumberType)Enum.Parse(typeof(nemsis34demog.PhoneNumberType), db.NEMSISLookupByValue("TB_PHONE_TYPES", r["PHONE_TYPE"].ToString(), "nemsis3"), true);
                    p.PhoneNumberTypeSpecified = true;
                }
                else
                    p.PhoneNumberTypeSpecified = false;

                #endregion dPersonnel.09 - Phone Type

                #region dPersonnel.09	- Phone Number
                p.Value = db.FormatPhone(r["PHONE_NUMBER"].ToString(), false);
                #endregion dPersonnel.09

                // Add To List
                list.Add(p);
            }
        }
        return list.ToArray();
    }

    private nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnelAddressGroup CrewAddressGroup(DataRow dr)
    {
        nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnelAddressGroup addressGroup = new nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnelAddressGroup();

        #region dPersonnel.04 - Personnel Shared Address
        nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnelAddressGroupDPersonnel04 ph = new nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnelAddressGroupDPersonnel04();
        // ADDR1 is always copied. ADDR2 is used only when the element is in the data set, and it
        // moves up to the main line when ADDR1 is empty.
        ph.Value = dr["ADDR1"].ToString();
        if (dsContains("dPersonnel.04") && !String.IsNullOrEmpty(dr["ADDR2"].ToString()))
        {
            if (String.IsNullOrEmpty(ph.Value))
                ph.Value = dr["ADDR2"].ToString();
            else
                ph.StreetAddress2 = dr["ADDR2"].ToString();
        }
        addressGroup.dPersonnel04 = ph;
        #endregion dPersonnel.04 - Personnel Shared Address

        #region dPersonnel.05 - Personnel Shared City
        if (dsContains("dPersonnel.05") && !String.IsNullOrEmpty(dr["CITY"].ToString()))
            addressGroup.dPersonnel05 = db.GNISCityLookup(dr["CITY"].ToString(), dr["STATE"].ToString().ToUpper(), dr["COUNTY"].ToString());
        #endregion dPersonnel.05 - Personnel Shared City

        #region dPersonnel.06 - Personnel Shared State
        if (dsContains("dPersonnel.06") && !String.IsNullOrEmpty(dr["STATE"].ToString()))
        {
            string stateFips = db.StandardLookupByValue("TB_STATE", dr["STATE"].ToString().ToUpper(), "FIPS", "ID");
            if (!string.IsNullOrEmpty(stateFips))
            {
                // Repeats the lookup already held in stateFips and pads the result to two digits.
                addressGroup.dPersonnel06 = Convert.ToInt32(db.StandardLookupByValue("TB_STATE", dr["STATE"].ToString().ToUpper(), "FIPS", "ID")).ToString("00");
            }
        }

        #endregion dPersonnel.06 - Personnel Shared State

        #region dPersonnel.07 - Personnel Shared Zip
        if (dsContains("dPersonnel.07") && !String.IsNullOrEmpty(dr["ZIP"].ToString()))
            addressGroup.dPersonnel07 = dr["ZIP"].ToString();
        #endregion dPersonnel.07 - Personnel Shared Zip

        #region dPersonnel.08 - Personnel Shared Country
        if (dsContains("dPersonnel.08") && !String.IsNullOrEmpty(dr["COUNTRY"].ToString()))
        {
            // The stored country must exactly match an ANSICountryCodesCAMXUS member name,
            // ignoring case, or the parse throws.
            addressGroup.dPersonnel08 = (nemsis34demog.ANSICountryCodesCAMXUS)Enum.Parse(typeof(nemsis34demog.ANSICountryCodesCAMXUS), dr["COUNTRY"].ToString(), true);
            addressGroup.dPersonnel08Specified = true;
        }
        else
            addressGroup.dPersonnel08Specified = false;
        #endregion dPersonnel.08 - Personnel Shared Country

        return addressGroup;
    }

    private nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnelNameGroup CrewNameGroup(DataRow dr)
    {
        nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnelNameGroup NameGroup = new nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnelNameGroup();

        #region dPersonnel.01 - Personnel Last Name
        nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnelNameGroupDPersonnel01 ln = new nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnelNameGroupDPersonnel01();
        nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnelNameGroupDPersonnel02 fn = new nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnelNameGroupDPersonnel02();
        nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnelNameGroupDPersonnel03 mn = new nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnelNameGroupDPersonnel03();

        // Each name part goes through defaultNull, which handles the element's empty or
        // not-reporting value, so all three parts are always assigned to the group.
        defaultNull(ln, "dPersonnel.01", dr["LNAME"].ToString(), false);
        defaultNull(fn, "dPersonnel.02", dr["FNAME"].ToString(), false);
        defaultNull(mn, "dPersonnel.03", dr["MNAME"].ToString(), false);

        NameGroup.dPersonnel01 = ln;
        NameGroup.dPersonnel02 = fn;
        NameGroup.dPersonnel03 = mn;

        #endregion dPersonnel.01 - Personnel Last Name

        return NameGroup;
    }

    private nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnelImmunizationsGroup[] CrewImmunizationAndYear(string userID)
    {
        List<nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnelImmunizationsGroup> list = new List<nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnelImmunizationsGroup>();
        const string covid = "COVID-19";
        foreach (DataRow r in db.GetRows("USERS_IMMUNIZATION", "USER_ID=" + userID, ""))
        {
            nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnelImmunizationsGroup i = new nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnelImmunizationsGroup();
            #region dPersonnel.18 - Personnel Immunization Type

            i.dPersonnel18Specified = false;
            // Type

            if (dsContains("dPersonnel.18") && !String.IsNullOrEmpty(r["STATUS"].ToString()))
            {
                string immunizationTypeId = r["STATUS"].ToString();

                // Get immunization name
                DataRow[] immunizationResult = db.QueryCodeTable("tb_nemsis3_immune", "ID = " + immunizationTypeId, "NAME", false);
                string immunizationName = "";

                if (immunizationResult.Length > 0 && !string.IsNullOrEmpty(immunizationResult[0]["NAME"].ToString()))
                    immunizationName = immunizationResult[0]["NAME"].ToString();

                nemsis34demog.ImmunizationType immunizationType;
                // TryParse is used here, so an unmapped immunization simply leaves dPersonnel.18
                // unspecified instead of throwing.
                if (Enum.TryParse(db.NEMSISLookupByValue("tb_nemsis3_immune", immunizationTypeId, "nemsis3"), true, out immunizationType))
                {
                    i.dPersonnel18 = immunizationType;
                    i.dPersonnel18Specified = true;

                    // Check if the immunization name contains covid
                    if (immunizationName.ToLower().Contains(covid.ToLower()))
                    {
                        // The correlation ID joins the user ID and the type ID with no separator,
                        // for example user 12 and type 3 give "refid_123". This ties the custom
                        // result below to this immunization.
                        i.CorrelationID = "refid_" + userID + immunizationTypeId;

                        // set up custom results
                        var customResult = new nemsis34demog.dCustomResultsDCustomResultsResultsGroup();
                        var codeResult = new nemsis34demog.dCustomResultsDCustomResultsResultsGroupDCustomResults01();
                        codeResult.Value = "9910055"; // covid
                        customResult.dCustomResults01 = new nemsis34demog.dCustomResultsDCustomResultsResultsGroupDCustomResults01[] { codeResult };
                        customResult.dCustomResults02 = "dPersonnel.18";
                        customResult.dCustomResults03 = i.CorrelationID;
                        // Each COVID immunization adds one entry to the shared custom-results
                        // list, so repeated rows add repeated entries.
                        this.DemographicCustomResults.Add(customResult);
                    }
                }
            }

            #endregion dPersonnel.18 - Personnel Immunization Type

            #region dPersonnel.19 - Personnel Immunization Year

            // A year is only sent when the immunization type was set, so a year never appears
            // without its type.
            if (dsContains("dPersonnel.19") && !String.IsNullOrEmpty(r["YEAR"].ToString()) && i.dPersonnel18Specified)
            {
                i.dPersonnel19 = r["YEAR"].ToString();
            }
            #endregion dPersonnel.19 - Personnel Immunization Year

            // Rows with neither type nor year still add an empty group.
            list.Add(i);
        }
        return list.ToArray();
    }

    private string GetCrewCorrelation(string userID, DataRowCollection correlationMatches)
    {
        foreach (DataRow r in correlationMatches)
        {
            // Equals is called on the boxed column value, so it only matches when RESULT_TEXT
            // holds a string equal to userID. DBNull never matches.
            if (r["RESULT_TEXT"].Equals(userID))
                return r["GROUP_CORRELATION"].ToString();
        }
        // the user is not in the list
        return null;
    }

    #region Race

    private nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnel12 ProcessPersonnelGender(string personnelGender)
    {
        nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnel12 gender = new nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnel12();
        // Not reporting wins first, then an empty value becomes not recorded, and the code "NA"
        // becomes not applicable.
        if (this.db.SendNotReporting("dPersonnel.12"))
            gender.NV = NOTREPORTING;
        else if (String.IsNullOrEmpty(personnelGender))
        {
            // changed to Not Recorded 2021/07/14 for NEMSIS v3.5
            gender.NV = NOTRECORDED;
        }  // no mapping
        else
        {
                if (personnelGender == "NA")
                {
                    gender.NV = NOTAPPLICABLE;
                } else
                {
                    if (personnelGender.Equals("M"))
                    gender.Value = "9906003";
                else if (personnelGender.Equals("F"))
                    gender.Value = "9906001";
                else if (personnelGender.Length > 1) // not a valid value
                    gender.NV = NOTRECORDED;
                else
                    gender.Value = "9906005"; // other
                }
            
        }

        return gender;
    }

    private void ProcessPersonnelNationalRegistryDetails(string userID, nemsis34demog.dPersonnelDPersonnelPersonnelGroup crew)
    {
        // Each registry row overwrites the crew fields, so when there are several rows the last
        // one read wins.
        foreach (DataRow r in db.GetRows("USERS_REGISTRY", "USER_ID=" + userID, ""))
        {
            #region dPersonnel.28 - NREMT / NR ID
            if (dsContains("dPersonnel.28") && !String.IsNullOrEmpty(r["CERT_NUM"].ToString()))
                crew.dPersonnel28 = Format("dPersonnel.28", r["CERT_NUM"].ToString());
            #endregion dPersonnel.28 - NREMT / NR ID

            #region dPersonnel.29 - NREMT / NR Certification
            // Cleared on every row, so a later row without a certification type removes a value
            // set by an earlier row.
            crew.dPersonnel29Specified = false;
            if (dsContains("dPersonnel.29") && !String.IsNullOrEmpty(r["CERT_TYPE"].ToString()))
            {
                // retrieve from version levels lookup
                DataRow[] dr = db.QueryCodeTable("TB_USER_EXPORT_TYPES", "STATE = '0' AND ID = '" + r["CERT_TYPE"].ToString() + "'", "*", false);
                // Assumes the national-registry lookup (state '0') returns a row. An unmatched
                // CERT_TYPE throws on dr[0].
                string nemsisLevel = dr[0]["NEMSIS3"].ToString();
                string filter = "STATE = '0' AND ID = '" + dr[0][EVTEZA_INTERNAL_ID].ToString() + "'";
                nemsisLevel = GetNemsisCodeBasedOnNemsisCodeVersion(nemsisLevel, "TB_USER_EXPORT_TYPES", filter, "");
                crew.dPersonnel29 = (nemsis34demog.NationalRegistryCertificationLevel)Enum.Parse(typeof(nemsis34demog.NationalRegistryCertificationLevel), "Item" + nemsisLevel, true);
                crew.dPersonnel29Specified = true;
            }
            #endregion dPersonnel.29 - NREMT / NR Certification

            #region dPersonnel.30 - NREMT / NR License Expiration Date
            // Like dPersonnel.29, this is cleared on every row, so only the last row's date can
            // survive.
            crew.dPersonnel30Specified = false;
            if (dsContains("dPersonnel.30") && !String.IsNullOrEmpty(r["EXP_DT"].ToString()))
            {
                crew.dPersonnel30 = TZString(r["EXP_DT"].ToString(), false, "{0:yyyy-MM-dd}");
                crew.dPersonnel30Specified = true;
            }
            #endregion dPersonnel.30 - NREMT / NR License Expiration Date
        }
    }

    private void ProcessRace(string userID, string raceSingleSelect, nemsis34demog.dPersonnelDPersonnelPersonnelGroup crew)
    {
        List<nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnel13> list = new List<nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnel13>();
        Boolean foundRaces;

        // Not reporting is sent as the only race entry, and the race tables are not read at all.
        if (this.db.SendNotReporting("dPersonnel.13"))
        {
            nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnel13 nem = new nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnel13();
            nem.NV = NOTREPORTING;
            list.Add(nem);
            crew.dPersonnel13 = list.ToArray();
            return;
        }

        #region dPersonnel.13 - Personnel Demographics Race New

        foundRaces = false;

        //First we get our multiSelect ones and see if there's any values
        ProcessRaceMultiSelect(userID, ref foundRaces, list);

        // The single-select race is used only when the multi-select table produced no codes.
        if (!foundRaces)
        {
            ProcessRaceSingleSelect(raceSingleSelect, list);
        }

        crew.dPersonnel13 = list.ToArray();
        #endregion
    }

    private void ProcessRaceMultiSelect(string userID, ref bool foundRaces, List<nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnel13> raceList)
    {
        List<string> raceIDs = db.GetValues("USERS_RACE.RACE.USER_ID=" + userID);
        foreach (string raceID in raceIDs)
        {
            DataRow[] dr = db.QueryCodeTable("TB_PRRACE_NEMSIS3", "ID=" + raceID, "*", false);
            foreach (DataRow r in dr)
            {
                string s = r["NEMSIS3_DEMOG"].ToString();
                nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnel13 rc = new nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnel13();
                // Mapped codes recognised as not-values go into NV, and the rest are sent as
                // values.
                if (IsNotValue(s))
                    rc.NV = s;
                else
                    rc.Value = s;
                raceList.Add(rc);
                foundRaces = true;
            }
        }
    }

    private void ProcessRaceSingleSelect(string raceSingleSelect, List<nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnel13> raceList)
    {
        nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnel13 rc = new nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnel13();
        // An empty selection or "0" is recorded as not recorded instead of being looked up.
        if (string.IsNullOrEmpty(raceSingleSelect) || raceSingleSelect.Trim().Equals("0"))
        {
            rc.NV = NOTRECORDED;
            raceList.Add(rc);
            return;
        }

        DataRow[] dr = db.QueryCodeTable("TB_PRRACE_NEMSIS3", "ID=" + raceSingleSelect, "*", false);
        // Distinct compares DataRow references, so it removes only repeated row objects, not rows
        // with equal contents.
        List<DataRow> drList = dr.Cast<DataRow>().Distinct().ToList();
        foreach (DataRow r in drList)
        {
            string s = r["NEMSIS3_DEMOG"].ToString();
            if (IsNotValue(s))
                rc.NV = s;
            else
                rc.Value = s;
            raceList.Add(rc);
            rc = new nemsis34demog.dPersonnelDPersonnelPersonnelGroupDPersonnel13();
        }
    }

    #endregion Race

    #endregion Private Routines

    #region Public Routines

    public nemsis34demog.dVehicleDVehicleVehicleGroup[] Vehicles(int serviceID)
    {
        // The BILL data set builds vehicles from unit tails plus units, and the others use Units.
        if (nemsisDataSet.Equals("BILL"))
            return ProcessVehicles(serviceID);

        return Units(serviceID);
    }

    public nemsis34demog.dVehicleDVehicleVehicleGroup[] ProcessVehicles(int serviceID)
    {
        List<nemsis34demog.dVehicleDVehicleVehicleGroup> list = new List<nemsis34demog.dVehicleDVehicleVehicleGroup>();
        List<CorrespondingUnit> correspondingUnits = new List<CorrespondingUnit>();
        // Tails run first so that correspondingUnits is filled in before ProcessUnits reads it.
        ProcessUnitTails(serviceID, list, correspondingUnits);
        ProcessUnits(serviceID, list, correspondingUnits);
        return list.ToArray();
    }

    private void ProcessUnitTails(int serviceID, List<nemsis34demog.dVehicleDVehicleVehicleGroup> list, List<CorrespondingUnit> correspondingUnits)
    {
        foreach (DataRow r in db.GetRows("TB_UNIT_TAIL", "HIDDEN = 0 AND SERVICE_ID=" + serviceID.ToString(), ""))
        {
            nemsis34demog.dVehicleDVehicleVehicleGroup v = new nemsis34demog.dVehicleDVehicleVehicleGroup();
            // The flag is reset for every tail so an earlier tail's unit link does not carry over.
            isCorrespondingUnit = false;
            DataRow[] u = null;
            if (!String.IsNullOrEmpty(r["UNIT_ID"].ToString()))
            {
                isCorrespondingUnit = true;
                // We should only have one unit
                u = db.GetRows("UNITS", "HIDDEN = 0 AND UNIT_ID = " + r["UNIT_ID"].ToString(), "");

                // we want to keep track of any units that we get electronically
                correspondingUnits.Add(new CorrespondingUnit() { UnitId = r["UNIT_ID"].ToString(), ServiceId = serviceID.ToString(), State = nemsisDataSet });
            }

            BuildVehicleCorrelationID(v, r, serviceID);
            BuildUnitTailsVehicleNumber(v, r, u, isCorrespondingUnit);
            BuildUnitTailsVehicleIdentificationNumber(v, r);
            BuildUnitTailsEmsUnitCallSign(v, u, isCorrespondingUnit);
            BuildUnitTailsVehicleType(v, r, isCorrespondingUnit, u);
            BuildUnitTailsVehicleInitialCost(v, r);
            BuildUnitTailsVehicleModelYear(v, r);

            list.Add(v);
        }
    }

    private void BuildVehicleCorrelationID(nemsis34demog.dVehicleDVehicleVehicleGroup group, DataRow tailReg, int serviceID)
    {
        // The custom element ID is looked up again for every vehicle, and the correlation ID is
        // set only when that element exists and the tail has a billing ID.
        EMCRNVEHIDcustomElementID = getCustomElementID(EMCRNVEHID_CUSTOMELEMENT);
        // Check if this is a rescuenet unit
        if (!string.IsNullOrEmpty(EMCRNVEHIDcustomElementID) && tailReg.Table.Rows.Count > 0 && !String.IsNullOrEmpty(tailReg["RESCUENET_BILLING_ID"].ToString()))
            SetVehicleGroupCorrelationID(serviceID, group, tailReg["RESCUENET_BILLING_ID"].ToString());
    }

    #endregion Public Routines
}
