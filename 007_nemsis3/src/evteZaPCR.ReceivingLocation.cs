/*
 * Works out the state-specific receiving-location code for a patient care report and fills the
 * eDisposition final acuity (19), hospital designation (23) and level of care per protocol (32)
 * elements. ReceivingLocationID first finds a candidate code from the location type: "2" uses
 * HospitalStateCode, "1" uses the EMS code table, and "0" uses the common address. It then runs a
 * per-state switch that keeps, replaces or fills that candidate. The eDisposition methods each
 * build one element and store it on the eDisposition passed in. Each element gets either an enum
 * Value, parsed from "Item" plus a code-table code, or an NV of NOTRECORDED, NOTAPPLICABLE or a
 * looked-up not-value code. ProcessHospitalCapability either writes a not-applicable entry or
 * passes control to ProcessHospitalCapability35, which remaps designations for NY and VA through
 * ProcessCertainDataSetsForeDisp23.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Serialization;
using nemsisbase;
using nemsis350ems;

public partial class evteZaPCR : NorraTiaSetHeaderPatientCareReport
{
    /// <summary>
    /// Returns the destination code, or an empty string when no step produced one. The generic
    /// candidate is searched in order: the type-specific lookup, then the common address, then the
    /// raw STATE_ID. The state switch then runs with that candidate. recstate is compared with
    /// state abbreviations and defaults to "US". useGenericDispositionName goes into the NY
    /// override lookup and is set to false whenever NY falls back to a generic code. Example:
    /// dataset "NE", a common address with no code, no NE_V3 reference and recstate "IA" gives
    /// "NE-20007".
    /// </summary>
    public string ReceivingLocationID(ref bool useGenericDispositionName, string recstate = "US")
    {
        // id from code table for internal hospitals or vehicles associated with a service
        var recid = db.GetValue("PR_MAIN_PARENT.REC_ID").ToString();
        // location type, one of HOSPITAL, EMSUNIT, COMMON ADDRESS
        var rectype = db.GetValue("PR_MAIN_PARENT.REC_TYPE").ToString();

        // from PR_MAIN.TO_LOCATION_ID when the location is for a common address
        var statecode = db.GetValue("V_LOCATION_REC.STATE_ID").ToString();

        // from PR_MAIN.TO_LOCATION_ID when the location is for a common address
        var country = db.GetValue("V_LOCATION_REC.COUNTRY").ToString();

        // from PR_MAIN.TO_LOCATION_ID when the location is for a common address
        var county_id = db.GetValue("V_LOCATION_REC.COUNTY").ToString();

        // Only the MS branch reads this value, comparing it with destination codes when a scene
        // record has no code.
        var nemsis3_dest = db.GetValue("V_LOCATION_REC.NEMSIS3_DEST").ToString();

        // Used only for types "1" and "0", and only while no code has been found yet.
        var addressID = db.GetValue("V_LOCATION_REC.COMMON_ADDRESS_ID").ToString();

        // Stays 0 unless the location is an EMS unit whose code-table row has a UNIT_TYPE that
        // parses as an integer. Several states treat 5 and 6 as landing zone or air cases.
        int unittype = 0;

        // Starts empty so that each later step can test string.IsNullOrEmpty to learn whether an
        // earlier step already produced a code.
        string idchk = "";

        // Type "2" is the hospital case, resolved only when recid is present.
        if (rectype.Equals("2") && !string.IsNullOrEmpty(recid))
        {
            var hospAgency = nemsisDataSet;
            // PA-MO hospitals are resolved against the PA codes. Every other dataset passes its
            // own name unchanged.
            if (nemsisDataSet.Equals("PA-MO")) hospAgency = "PA";

            idchk = db.HospitalStateCode(recid, hospAgency, serviceID);
        }
        else if (rectype.Equals("1") && !string.IsNullOrEmpty(recid))
        {
            // The EMS row whose ID equals recid supplies both the state ID and the unit type. When
            // no row matches, idchk stays empty and unittype stays 0.
            DataRow[] vehs = db.QueryCodeTable("EMS", "ID=" + recid, "*", false);

            if (vehs.Length > 0)
            {
                // TryParse leaves unittype at 0 when UNIT_TYPE is blank or not an integer.
                int.TryParse(vehs[0]["UNIT_TYPE"].ToString(), out unittype);
                idchk = vehs[0]["STATE_ID"].ToString();
            }
        }

        // Hospitals (type "2") never reach this fallback or the next one, so a hospital without a
        // state code enters the switch with an empty idchk.
        if ((rectype.Equals("1") || rectype.Equals("0")) && string.IsNullOrEmpty(idchk) &&
            !string.IsNullOrEmpty(addressID))
        {
            idchk = db.CommonAddressStateCode(addressID, nemsisDataSet, serviceID);
        }

        // This is the last generic fallback: the STATE_ID value, under the same type and
        // empty-code checks.
        if ((rectype.Equals("1") || rectype.Equals("0")) && string.IsNullOrEmpty(idchk) &&
            !string.IsNullOrEmpty(statecode))
        {
            idchk = statecode;
        }

        // The rules are chosen by the first two characters only, so "PA-MO" runs the PA case.
        switch (nemsisDataSet.Substring(0, 2))
        {
            case "OK":
                // For OK, EMS units always get a fixed code and ignore any earlier candidate:
                // "666", or "444" when unittype is 5 or 6. Common addresses always take the OK_V3
                // reference value. Only hospitals fall back to "222", and only when their code is
                // empty.
                if (rectype.Equals("1"))
                {
                    idchk = "666"; //interceptcode;
                    if (unittype == 5 || unittype == 6)
                        idchk = "444"; //landingzonecode;
                }
                else if (rectype.Equals("0"))
                    idchk = db.GetRefCommonState(recid, "OK_V3");
                else if (string.IsNullOrEmpty(idchk))
                    idchk = "222"; //notenrouteother;


                break;

            case "IL":
                // An unmatched hospital is looked up by the row whose out_of_state_generic equals
                // recstate. Single quotes are doubled so the state text fits in the filter
                // literal, and a null recstate is searched as empty. Only the first row's ID is
                // used; when no row matches, idchk stays empty.
                if (rectype.Equals("2") && string.IsNullOrEmpty(idchk))
                {
                    DataRow[] lonne =
                        db.QueryCodeTable("PR_EXT_IL_V3_DESTINATIONS",
                            "out_of_state_generic='" + (recstate ?? "").Replace("'", "''") + "'", "*", false);

                    if (lonne.Length > 0) idchk = lonne[0]["ID"].ToString();
                }

                break;

            case "KY":
                // Same hospital lookup against the KY table. Common addresses always take KY_V3.
                // EMS units of type 5 or 6 get the landing-zone code, and other EMS units keep the
                // candidate from their EMS row.
                if (rectype.Equals("2") && string.IsNullOrEmpty(idchk))
                {
                    DataRow[] lonne =
                        db.QueryCodeTable("PR_EXT_KY_V3_DESTINATIONS",
                            "out_of_state_generic='" + (recstate ?? "").Replace("'", "''") + "'", "*", false);

                    if (lonne.Length > 0) idchk = lonne[0]["ID"].ToString();
                }
                else if (rectype.Equals("0"))
                    idchk = db.GetRefCommonState(recid, "KY_V3");
                else if (rectype.Equals("1") && (unittype == 5 || unittype == 6))
                    idchk = "21KYLZ";

                break;

            case "NE":
                // Only EMS units and common addresses without a code consult NE_V3.
                if (string.IsNullOrEmpty(idchk) && (rectype.Equals("1") || rectype.Equals("0")))
                    idchk = db.GetRefCommonState(recid, "NE_V3");

                // Any record type still without a code gets the out-of-state code when recstate is
                // set and not "NE". An in-state or stateless record can therefore return empty.
                if (string.IsNullOrEmpty(idchk) && !string.IsNullOrEmpty(recstate) && !recstate.Equals("NE"))
                    idchk = "NE-20007"; // out of state facility

                break;


            case "CO":
                // Common addresses always use CO_V3. EMS units without a code, and hospitals
                // without a code whose recstate is not "CO", share "GO101". In-state hospitals
                // without a code return empty.
                if (rectype.Equals("0"))
                    idchk = db.GetRefCommonState(recid, "CO_V3");
                else if (rectype.Equals("1") && string.IsNullOrEmpty(idchk))
                    idchk = "GO101"; //interceptcode;
                else if (rectype.Equals("2") && string.IsNullOrEmpty(idchk) && !recstate.Equals("CO"))
                    idchk = "GO101"; //interceptcode;

                break;

            case "MA":
                // Every record type that still lacks a code is split only on whether recstate is
                // "MA". With the default recstate "US" the result is "O2".
                if (string.IsNullOrEmpty(idchk))
                {
                    if (recstate.Equals("MA"))
                        idchk = "O1"; //In State Hospital
                    else
                        idchk = "O2"; //Out of State Hospital
                }

                break;

            case "MS":
                // A hospital without a code gets MS362 whether or not recstate is "MS", and MS363
                // only when unittype is 5 or 6.
                if (rectype.Equals("2") && string.IsNullOrEmpty(idchk))
                {
                    if (recstate.Equals("MS")) //Mississippi Facility
                    {
                        idchk = "MS362";
                        if (unittype == 5 || unittype == 6)
                            idchk = "MS363";
                    }
                    else //Not a Mississippi Facility
                    {
                        idchk = "MS362";
                        if (unittype == 5 || unittype == 6)
                            idchk = "MS363";
                    }
                }
                else if (rectype.Equals("0") && string.IsNullOrEmpty(idchk))
                {
                    // A common address without a code is chosen by its destination code together
                    // with recstate. Any unmatched combination, such as the out-of-state
                    // destination code with recstate "MS", ends at MS306.
                    if (nemsis3_dest.Equals("4221001")) // City/Town
                        idchk = "MS306"; // Base Operations Center
                    else if (nemsis3_dest.Equals("4221007") && recstate.Equals("MS")) // EMS Station/Unit
                        idchk = "MS364"; // In State EMS Station
                    else if (nemsis3_dest.Equals("4221007") && !recstate.Equals("MS")) // EMS Station/Unit
                        idchk = "MS352"; // Out of State EMS Station
                    else if (nemsis3_dest.Equals("4221021") && !recstate.Equals("MS")) // Out-Of-State
                        idchk = "MS353"; // Out-Of-State Scene Destination
                    else
                        idchk = "MS306"; // Base Operations Center
                }
                else if (rectype.Equals("1") && string.IsNullOrEmpty(idchk) && !recstate.Equals("MS"))
                {
                    // Only out-of-state EMS units without a code get MS317. In-state units stay
                    // empty.
                    idchk = "MS317";
                }


                break;


            case "ID":
                // A common address without a code is grouped by its belongs_to_seq reference
                // value, and group "1" is split further by recstate with a catch-all. Example:
                // group "1" with recstate "OR" gives "1014". An unlisted group stays empty here
                // and picks up 1006 below.
                if (string.IsNullOrEmpty(idchk) && rectype.Equals("0") && !string.IsNullOrEmpty(recid))
                {
                    var nem3_ag = db.GetRefCommonState(recid, "belongs_to_seq");
                    if (nem3_ag.Equals("19")) //Nez Perce Tribe
                        idchk = "1001";
                    else if (nem3_ag.Equals("1")) //Idaho
                    {
                        if (recstate.Equals("ID")) //In-State
                            idchk = "1002";
                        else if (recstate.Equals("MT")) //Montana
                            idchk = "1016";
                        else if (recstate.Equals("NV")) //Nevada
                            idchk = "1018";
                        else if (recstate.Equals("OR")) //Oregon
                            idchk = "1014";
                        else if (recstate.Equals("UT")) //Utah
                            idchk = "1007";
                        else if (recstate.Equals("WA")) //Washington
                            idchk = "1015";
                        else if (recstate.Equals("WY")) //Wyoming
                            idchk = "1017";
                        else //Other Out of State
                            idchk = "1019";
                    }
                    else if (nem3_ag.Equals("6")) //Clearwater County
                        idchk = "1032";
                    else if (nem3_ag.Equals("17")) //North Idaho
                        idchk = "1031";
                }
                else if (string.IsNullOrEmpty(idchk) && rectype.Equals("1"))
                {
                    // This also covers unittype 0 when no EMS row was found, which gives 1005.
                    if (unittype == 5 || unittype == 6) //FIXED WING OR HELICOPTER
                        idchk = "1003";
                    else
                        idchk = "1005";
                }


                // This is the catch-all for any record with a recid, such as a hospital without a
                // state code. A record with an empty recid stays empty.
                if (string.IsNullOrEmpty(idchk) && !string.IsNullOrEmpty(recid))
                    idchk = "1006"; //OTHER

                break;

            case "IN":
                // Common addresses always use IN_V3. When the code is still empty and recstate is
                // set, EMS units split on unittype 5, 6 or other, and hospitals get HNL18. A
                // common address left empty stays empty.
                if (rectype.Equals("0"))
                    idchk = db.GetRefCommonState(recid, "IN_V3");

                if (string.IsNullOrEmpty(idchk) && !string.IsNullOrEmpty(recstate))
                {
                    if (rectype.Equals("1") && unittype == 5) //INTERCEPT
                        idchk = "OTHLZONE";
                    else if (rectype.Equals("1") && unittype == 6) //INTERCEPT
                        idchk = "OTHLSTRIP";
                    else if (rectype.Equals("1")) //INTERCEPT
                        idchk = "OTHINTERCEPT";
                    else if (rectype.Equals("2")) //INTERCEPT
                        idchk = "HNL18";
                }

                break;

            case "PA":
                // EMS units are cleared so they drop straight into the state fallback. Common
                // addresses always use PA_V3.
                if (rectype.Equals("1"))
                    idchk = ""; //INTERCEPT
                else if (rectype.Equals("0"))
                    idchk = db.GetRefCommonState(recid, "PA_V3");

                // Each listed neighbouring state has its own code, and every other state except PA
                // gets OTH00001. Example: an EMS unit with the default recstate "US" gives
                // OTH00001. A recstate of "PA" stays empty.
                if (string.IsNullOrEmpty(idchk) && !string.IsNullOrEmpty(recstate))
                {
                    if (recstate.Equals("DE")) //Delaware Hospital
                        idchk = "OTH00003";
                    else if (recstate.Equals("MD")) //Maryland Hospital
                        idchk = "OTH00004";
                    else if (recstate.Equals("NJ")) //New Jersey Hospital
                        idchk = "OTH00005";
                    else if (recstate.Equals("NY")) //New York Hospital
                        idchk = "OTH00006";
                    else if (recstate.Equals("OH")) //Ohio Hospital
                        idchk = "OTH00007";
                    else if (recstate.Equals("VA")) //Virginia Hospital
                        idchk = "OTH00008";
                    else if (recstate.Equals("WV")) //West Virginia Hospital
                        idchk = "OTH00009";
                    else if (!recstate.Equals("PA"))
                        idchk = "OTH00001"; //Outside of Pennsylvania Hospital
                }
                break;

            case "NJ":
                // NJ only fills gaps. Common addresses take NJ_V3, hospitals get the literal
                // "Custom Location", and EMS units keep their candidate.
                if (rectype.Equals("0") && string.IsNullOrEmpty(idchk))
                    idchk = db.GetRefCommonState(recid, "NJ_V3");
                else if (rectype.Equals("2") && string.IsNullOrEmpty(idchk))
                    idchk = "Custom Location";
                break;

            case "NY":
                // A custom override found by dataset, prid and the generic-name flag takes
                // precedence over any earlier candidate. NY uses IsNullOrWhiteSpace throughout, so
                // a code made only of whitespace counts as missing.
                var _id = db.GetCustomDestinationOverride(nemsisDataSet, prid, useGenericDispositionName, "CODE");
                if (!string.IsNullOrWhiteSpace(_id))
                    idchk = _id;

                // This reference lookup runs for every record type whenever recstate is present
                // and no code exists yet.
                if (string.IsNullOrWhiteSpace(idchk) && !string.IsNullOrWhiteSpace(recstate))
                {
                    idchk = db.GetRefCommonState(recid, "NY_V3");
                }

                // For air EMS units still without a code, only an error is logged; processing
                // continues into the fallbacks below.
                if (rectype.Equals("1") && string.IsNullOrWhiteSpace(idchk) && (unittype == 5 || unittype == 6))
                {
                    db.LogError("For landing zones/flight transfers, NY requests a presumed destination, as well as " +
                                "the custom Transported to Landing Zone disposition, both found via the " +
                                "custom state elements on Page 9. Use the Generic Location Code if not known.");
                }

                // The flag is cleared as soon as this block is entered, even when recstate matches
                // none of the listed values and a later fallback supplies the code.
                if (string.IsNullOrWhiteSpace(idchk) && !string.IsNullOrWhiteSpace(recstate))
                {
                    useGenericDispositionName = false;

                    if (recstate.Equals("CT")) //Connecticut
                        idchk = "CT0001";
                    else if (recstate.Equals("MA")) //CMassachusetts
                        idchk = "MA0001";
                    else if (recstate.Equals("NJ")) //New Jersey
                        idchk = "NJ0001";
                    else if (recstate.Equals("PA")) //Pennsylvania
                        idchk = "PA0001";
                    else if (recstate.Equals("VT")) //Vermont
                        idchk = "VT0001";
                    else if (recstate.Equals("ON")) //Ontario
                        idchk = "OC0001";
                    else if (recstate.Equals("QC")) //Quebec
                        idchk = "QC0001";
                }

                // A hospital still without a code gets M99999.
                if (rectype.Equals("2") && string.IsNullOrWhiteSpace(idchk))
                {
                    // Out of New York State
                    idchk = "M99999";
                    useGenericDispositionName = false;
                }

                // After this step NY never returns empty. Example: an EMS unit with no code and
                // recstate "" skips both recstate blocks and ends as X99999 with the flag set to
                // false.
                if (string.IsNullOrWhiteSpace(idchk))
                {
                    idchk = "X99999"; // Unknown
                    useGenericDispositionName = false;
                }

                break;

            case "WI":
                // The WI_V3 reference is consulted only for in-state records.
                if (string.IsNullOrEmpty(idchk) && !string.IsNullOrEmpty(recstate) && recstate.Equals("WI"))
                    idchk = db.GetRefCommonState(recid, "WI_V3");

                // This applies to every record type. WI and five neighbouring states get generic
                // codes. Other states leave the result empty.
                if (string.IsNullOrEmpty(idchk) && !string.IsNullOrEmpty(recstate))
                {
                    if (recstate.Equals("WI")) //Wisconsin Hospital
                        idchk = "559999";
                    else if (recstate.Equals("IA")) //Iowa Hospital
                        idchk = "169999";
                    else if (recstate.Equals("IL")) //Illinois Hospital
                        idchk = "179999";
                    else if (recstate.Equals("IN")) //Indiana Hospital
                        idchk = "18009999";
                    else if (recstate.Equals("MI")) //Michigan Hospital
                        idchk = "260009999";
                    else if (recstate.Equals("MN")) //Minnesota Hospital
                        idchk = "249999";
                }


                break;

            case "LA":
                // Every record type that still lacks a code is split on recstate. The default "US"
                // gives "990099".
                if (string.IsNullOrEmpty(idchk) && recstate.Equals("LA"))
                    idchk = "999000"; //Louisiana Hospital
                else if (string.IsNullOrEmpty(idchk) && !recstate.Equals("LA"))
                    idchk = "990099"; //Out of State Hospital
                break;

            case "TN":
                // Builds a composite "county-state" code. For in-state records the county part is
                // the ID of the first PR_EXT_TN_COUNTIES row matching the location's COUNTY value.
                // For out-of-state records it is recstate itself.
                var tnid = db.QueryCodeTable("PR_EXT_TN_COUNTIES",
                    "county_id='" + county_id.Replace("'", "''") + "'", "*", false);
                string tnstate = null;
                string tncounty = null;

                // An in-state record with no matching county row keeps tncounty null, so no
                // composite is formed.
                if (recstate.Equals("TN") && tnid.Length > 0) //Tennessee
                    tncounty = tnid[0]["ID"].ToString();
                else if (!recstate.Equals("TN"))
                    tncounty = recstate;

                // The state part is the TN_V3 reference for non-hospitals and "100" for hospitals,
                // and it is only looked up when no code exists yet.
                if (!rectype.Equals("2") && string.IsNullOrEmpty(idchk))
                    tnstate = db.GetRefCommonState(recid, "TN_V3");
                else if (rectype.Equals("2") && string.IsNullOrEmpty(idchk))
                    tnstate = "100";
                // Example: a hospital with no code and recstate "KY" gives tncounty "KY" and
                // tnstate "100", so idchk is "KY-100". A code found earlier is kept unchanged.
                if (string.IsNullOrEmpty(idchk) && !string.IsNullOrEmpty(tnstate) && !string.IsNullOrEmpty(tncounty))
                    idchk = string.Format("{0}-{1}", tncounty, tnstate);
                break;

            case "NH":
                // EMS units are always re-resolved from recid through EMSStateCode. Common
                // addresses always use NH_V3. Hospitals get NER002 only when their code is empty.
                if (rectype.Equals("1"))
                    //Transported by EMS
                    idchk = db.EMSStateCode(recid, "NH"); //Match on the common ID
                else if (rectype.Equals("0"))
                    idchk = db.GetRefCommonState(recid, "NH_V3");
                else if (rectype.Equals("2") && string.IsNullOrEmpty(idchk)) idchk = "NER002";
                break;

            case "AZ":
                // EMS units and common addresses without a code use AZ_V3 and fall back to
                // EMS0001, so these types never return empty.
                if ((rectype.Equals("0") || rectype.Equals("1")) && string.IsNullOrEmpty(idchk))
                {
                    //scene transports and EMS stations
                    idchk = db.GetRefCommonState(recid, "AZ_V3");

                    if (string.IsNullOrEmpty(idchk)) idchk = "EMS0001";
                }

                else if (rectype.Equals("2") && string.IsNullOrEmpty(idchk) && !string.IsNullOrEmpty(country) &&
                         !country.Equals("1")) //out of state
                {
                    // Hospitals without a code are checked by COUNTRY before recstate. Any COUNTRY
                    // that is set and not "1" takes this branch, with "134" getting its own code.
                    if (country.Equals("134"))
                        idchk = "OOS0012"; //Mexico
                    else //Other Out of U.S., Not Mexico
                        idchk = "OOS0015";
                }
                //out of state
                else if (rectype.Equals("2") && string.IsNullOrEmpty(idchk) && !string.IsNullOrEmpty(recstate))
                {
                    // When COUNTRY is empty or "1", the hospital is mapped by recstate, and any
                    // state not listed gets OOS0016.
                    if (recstate.Equals("CA")) //California
                        idchk = "OOS0010";
                    else if (recstate.Equals("CO")) //Colorado
                        idchk = "OOS0011";
                    else if (recstate.Equals("NM")) //New Mexico
                        idchk = "OOS0014";
                    else if (recstate.Equals("NV")) //Nevada
                        idchk = "OOS0013";
                    else if (recstate.Equals("UT")) //Utah
                        idchk = "OOS0017";
                    else //Other Out of State
                        idchk = "OOS0016";
                }
                else if (string.IsNullOrEmpty(idchk) && rectype.Equals("2")) //no state
                {
                    // Only reached when the hospital has no code and recstate is empty.
                    idchk = "UNS0012"; //Out of State Under Unknown State Code
                }

                break;


            case "GA":
                //out of state
                if (string.IsNullOrEmpty(idchk) && rectype.Equals("2"))
                {
                    // ToUpper makes the state match case-insensitive. Only five states are listed,
                    // so any other recstate, including GA, leaves the hospital empty.
                    switch (recstate.ToUpper())
                    {
                        case "SC":
                            idchk = "OEMS0109"; // South Carolina
                            break;
                        case "NC":
                            idchk = "OEMS0203"; //North Carolina
                            break;
                        case "AL":
                            idchk = "OEMS0411"; //Alabama
                            break;
                        case "FL":
                            idchk = "OEMS0515"; //Florida
                            break;
                        case "TN":
                            idchk = "OEMS0307"; //Tennessee
                            break;
                    }
                }

                //scene transports
                else if (string.IsNullOrEmpty(idchk) && (rectype.Equals("0") || rectype.Equals("1")) &&
                         !string.IsNullOrEmpty(recid)
                        ) //scene transports
                {
                    // Scene records are grouped by their belongs_to_seq reference value. Listed
                    // groups map by recstate, and groups not listed use the GA_V3 reference.
                    var nem3Ag = db.GetRefCommonState(recid, "belongs_to_seq");

                    if (nem3Ag.Equals("2")) //Atlanta
                    {
                        // A recstate not listed for this group leaves idchk empty, and the air
                        // fallback below then decides.
                        switch (recstate.ToUpper())
                        {
                            case "SC":
                                idchk = "OEMS0111"; // South Carolina
                                break;
                            case "NC":
                                idchk = "OEMS0211"; //North Carolina
                                break;
                            case "AL":
                                idchk = "OEMS0408"; //Alabama
                                break;
                            case "FL":
                                idchk = "OEMS0514"; //Florida
                                break;
                            case "GA":
                                idchk = "OESM0618"; //Georgia
                                break;
                            case "TN":
                                idchk = "OEMS0309"; //Tennessee
                                break;
                        }
                    }
                    else if (nem3Ag.Equals("8")) //Columbus
                    {
                        switch (recstate.ToUpper())
                        {
                            case "SC":
                                idchk = "OEMS0110"; // South Carolina
                                break;
                            case "NC":
                                idchk = "OEMS0210"; //North Carolina
                                break;
                            case "AL":
                                idchk = "OEMS0412"; //Alabama
                                break;
                            case "FL":
                                idchk = "OEMS0516"; //Florida
                                break;
                            case "TN":
                                idchk = "OEMS0308"; //Tennessee
                                break;
                            case "GA":
                                idchk = "OEMS0016"; //Georgia
                                break;
                        }
                    }
                    else if (nem3Ag.Equals("6")) //Augusta
                    {
                        switch (recstate.ToUpper())
                        {
                            case "GA":
                                idchk = "OEMS0018"; //Georgia
                                break;
                            case "FL":
                                idchk = "OEMS0520"; //Florida
                                break;
                        }
                    }
                    else if (nem3Ag.Equals("19")) //Forsyth
                        idchk = "OEMS0001";
                    else if (nem3Ag.Equals("2")) //Albany
                        idchk = "OEMS0019";
                    else
                        idchk = db.GetRefCommonState(recid, "GA_V3");

                    // This applies after any group and gives EMS units of type 5 or 6 the air code
                    // when nothing else matched.
                    if (string.IsNullOrEmpty(idchk))
                    {
                        if (rectype.Equals("1") && (unittype == 5 || unittype == 6)) // Landing Zone, Air Strip
                            idchk = "OEMS0009"; //Air Transport From Scene
                    }
                }

                break;

            default:
                // Datasets without their own case use the reference keyed by dataset name plus
                // "_V3", so "VA" reads "VA_V3". Hospitals keep the HospitalStateCode result or
                // stay empty.
                if ((rectype.Equals("0") || rectype.Equals("1")) && string.IsNullOrEmpty(idchk))
                {
                    //scene transports and EMS stations
                    idchk = db.GetRefCommonState(recid, nemsisDataSet + "_V3");
                }

                break;
        }

        return idchk;
    }

    /// <summary>
    /// Always assigns a new eDisposition.19 to dispo. NY is always NOTRECORDED. An empty
    /// FINAL_ACUITY is auto-filled only when the patient is applicable and NJAutoPopulateEmpty is
    /// set; otherwise it is NOTRECORDED. A set value goes through the standard and version lookups.
    /// </summary>
    private void ProcessEDisposition19FinalAcuity(eDisposition dispo, DispositionUtil dispositionUtil,
        bool destinationNotApplicable)
    {
        var eDispositionEDisposition19 = new eDispositionEDisposition19();
        
        if (nemsisDataSet.Equals("NY"))
        {
            eDispositionEDisposition19.NV = NOTRECORDED;
        }
        else if (string.IsNullOrEmpty(db.GetValue("PR_MAIN.FINAL_ACUITY").ToString()))
        {
            // The result depends on eDisposition17, so that element must already be set on dispo
            // for a BLS or ALS ambulance transport to yield Critical. When it is null or any other
            // mode, the result is NonCritical_Stable.
            if (dispositionUtil.PatientApplicable && NJAutoPopulateEmpty)
            {
                // PR_MAIN.DISPOSITION can be NULL, based on what gets set in NJMapDisposition(). Add a check here.
                if (dispo.eDisposition17 != null && (
                        dispo.eDisposition17.Value == TransportModeFromScene.BasicLifeSupportAmbulance ||
                        dispo.eDisposition17.Value == TransportModeFromScene.AdvancedLifeSupportAmbulance))
                    eDispositionEDisposition19.Value = FinalPatientAcuity.Critical;
                else
                    eDispositionEDisposition19.Value = FinalPatientAcuity.NonCritical_Stable;
            }
            else
                eDispositionEDisposition19.NV = NOTRECORDED;
        }
        else
        {
            var value = db.StandardLookup("PR_MAIN.FINAL_ACUITY", "nemsis3").ToString();

            // A not-value code is written as the NV, unless NJAutoPopulateEmpty replaces it with
            // NonCritical_Stable.
            if (IsNull(value))
            {
                if (NJAutoPopulateEmpty)
                    eDispositionEDisposition19.Value = FinalPatientAcuity.NonCritical_Stable;
                else
                    eDispositionEDisposition19.NV = value;
            }
            else
            {
                // First throws when no tb_nemsis3_final_acuity row has this ID.
                var row =
                    db.QueryCodeTable("tb_nemsis3_final_acuity", "ID = " + db.GetValue("PR_MAIN.FINAL_ACUITY"), "*",
                        false).First();

                // When the row names a code version, the version-specific code for NEMSIS3VERSION
                // replaces the standard lookup value.
                if (!string.IsNullOrEmpty(row["NEMSIS3_CODE_VERSION"].ToString()))
                    value = db.CodeVersionLookup(NEMSIS3VERSION, row["NEMSIS3_CODE_VERSION"].ToString(), "");

                // Enum members are found by the name "Item" plus the code.
                eDispositionEDisposition19.Value =
                    (FinalPatientAcuity)EnumParse(typeof(FinalPatientAcuity), "Item" + value, true);
            }
        }

        dispo.eDisposition19 = eDispositionEDisposition19;
    }

    private void ProcessEDisposition19CondAtDest(eDisposition dispo, bool destinationNotApplicable)
    {
    }

    private void ProcessHospitalCapability(eDisposition dispo, DispositionUtil dispositionUtil,
        bool destinationNotApplicable)
    {
        // Either condition gives a single NOTAPPLICABLE entry instead of reading capabilities.
        if (destinationNotApplicable || !dispositionUtil.HospitalApplicable)
        {
            var eDispositionEDisposition23 = new eDispositionEDisposition23();
            eDispositionEDisposition23.NV = NOTAPPLICABLE;
            dispo.eDisposition23 = new[] { eDispositionEDisposition23 };
        }
        else
        {
            ProcessHospitalCapability35(dispo);
        }
    }

    private void ProcessHospitalCapability35(eDisposition dispo)
    {
        var eDispositionEDisposition23s = new List<eDispositionEDisposition23>();

        // Each PR_HOSPITAL_CAPABILITY.ID value produces one entry, in the order returned. When
        // there are none, a single NOTRECORDED entry is written.
        var _hosdesignids = db.GetValues("PR_HOSPITAL_CAPABILITY.ID");

        if (_hosdesignids.Count < 1)
        {
            var eDispositionEDisposition23 = new eDispositionEDisposition23();
            eDispositionEDisposition23.NV = NOTRECORDED;
            dispo.eDisposition23 = new[] { eDispositionEDisposition23 };
        }
        else
        {
            foreach (var value in _hosdesignids)
            {
                var disp23 = new eDispositionEDisposition23();
                // An empty ID still adds an entry, marked NOTRECORDED.
                if (string.IsNullOrEmpty(value))
                {
                    disp23.NV = NOTRECORDED;
                }
                else
                {
                    // Restricts the version-aware lookup to codes meant for eDisposition.23.
                    var filter = "NEMSIS_NODE_FILTER='eDisposition.23'";

                    var rows =
                        db.QueryCodeTable("TB_NEMSIS3_HOSP_DESIGNATE", "ID = " + value, "*",
                            false); //narrow results down to one code
                    // When no designation row matches, disp23 is still added with neither Value
                    // nor NV set.
                    if (rows.Length > 0)
                    {
                        //get the first AND ONLY result out of the array
                        var row = rows?.FirstOrDefault();
                        var nemsisValueToFind = row["NEMSIS3"]?.ToString();

                        // The stored NEMSIS3 code, table and ID filter are passed to the version
                        // lookup. An empty result becomes NOTRECORDED, a not-value code becomes
                        // the NV, and anything else is parsed as an "Item" enum and then remapped
                        // by dataset.
                        var projectableNode =
                            GetNemsisCodeBasedOnNemsisCodeVersion(
                                nemsisValueToFind, "TB_NEMSIS3_HOSP_DESIGNATE",
                                "ID = " + value, filter);

                        if (string.IsNullOrEmpty(projectableNode))
                            disp23.NV = NOTRECORDED;
                        else if (IsNull(projectableNode)) disp23.NV = projectableNode;
                        else
                        {
                            disp23.Value =
                                (HospitalDesignation)EnumParse(typeof(HospitalDesignation), "Item" + projectableNode,
                                    true);
                            ProcessCertainDataSetsForeDisp23(disp23);
                        }
                    }
                }

                eDispositionEDisposition23s.Add(disp23);
            }

            if (eDispositionEDisposition23s.Count > 0) dispo.eDisposition23 = eDispositionEDisposition23s.ToArray();
        }
    }

    private void ProcessCertainDataSetsForeDisp23(eDispositionEDisposition23 e23)
    {
        // NY and VA each fold four listed designations into Y3028004, and the two lists differ.
        // Other datasets keep the parsed value.
        if (nemsisDataSet.Equals("NY"))
        {
            if (e23.Value == HospitalDesignation.Y3028003 ||
                e23.Value == HospitalDesignation.Y3028012 ||
                e23.Value == HospitalDesignation.Y3028014 ||
                e23.Value == HospitalDesignation.Y3028015)
                e23.Value = HospitalDesignation.Y3028004;
        }
        else if (nemsisDataSet.Equals("VA"))
        {
            if (e23.Value == HospitalDesignation.Y3028011 ||
                e23.Value == HospitalDesignation.Y3028012 ||
                e23.Value == HospitalDesignation.Y3028013 ||
                e23.Value == HospitalDesignation.Y3028015)
                e23.Value = HospitalDesignation.Y3028004;
        }
    }

    private void ProcessLevelOfCareProvidedPerProtocol(eDisposition dispo)
    {
        var eDispositionEDisposition32 = new eDispositionEDisposition32();
        var rowid = db.GetValue("PR_MAIN.LEVEL_CARE_PER_PROTOCOL").ToString();
        // An empty or "0" value is treated as not recorded, without querying the code table.
        if (string.IsNullOrEmpty(rowid) || rowid.Equals("0"))
        {
            eDispositionEDisposition32.NV = NOTRECORDED;
        }
        else
        {
            var dataRows =
                db.QueryCodeTable("TB_NEMSIS3_LEVEL_OF_CARE_PER_PROTOCOL", "ID = " + rowid, "NEMSIS35", false);
            // Indexing [0] throws when no TB_NEMSIS3_LEVEL_OF_CARE_PER_PROTOCOL row has this ID.
            var nem35 = dataRows[0]["NEMSIS35"].ToString();
            // An empty or "0" NEMSIS35 code gives NOTRECORDED, a not-value code becomes the NV,
            // and any other code is parsed as an "Item" enum member.
            if (string.IsNullOrEmpty(nem35) || nem35.Equals("0"))
            {
                eDispositionEDisposition32.NV = NOTRECORDED;
            }
            else if (IsNull(nem35))
            {
                eDispositionEDisposition32.NV = nem35;
            }
            else
            {
                eDispositionEDisposition32.Value = (LevelofCareProvidedperProtocol)EnumParse(
                    typeof(LevelofCareProvidedperProtocol), "Item" + nem35, true);
            }
        }

        dispo.eDisposition32 = eDispositionEDisposition32;
    }
}
