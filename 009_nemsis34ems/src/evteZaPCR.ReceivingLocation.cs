/*
 * Works out the destination identifiers written into the disposition section of a patient care
 * report, choosing codes by the state data set in use. ReceivingLocationID reads the receiving
 * record's type, ID, state, country, county and common address from the current report. It first
 * looks up a code from the hospital, EMS-unit or common-address tables, then lets a per-state
 * switch override or fill in that code from fixed fallbacks. The other methods set eDisposition19
 * (final acuity) and eDisposition23 (hospital designation) on a shared eDisposition object, using
 * either NOT RECORDED or NOT APPLICABLE values or enum items parsed from looked-up code strings.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Data;
using System.Drawing.Imaging;
using System.Data.OleDb;
using nemsis34ems;

public partial class evteZaPCR : NorraTiaSetHeaderPatientCareReport
{
    /// <summary>
    /// Returned the specific entity ID for the place where the pt was taken (hospital or medical facility)
    /// </summary>
    /// <returns></returns>
    public string ReceivingLocationID(ref bool useGenericDispositionName, string recstate = "US")
    {
        // Starts empty; every later step tests for an empty value before it fills in a fallback,
        // so the order of the lookups below sets their priority.
        string ToReturn = "";

        // REC_TYPE is compared only to "0", "1" and "2"; any other value skips the first lookups,
        // so only the state switch, or nothing, can set the result.
        string recId = db.GetValue("PR_MAIN_PARENT.REC_ID").ToString();
        string recType = db.GetValue("PR_MAIN_PARENT.REC_TYPE").ToString();
        // This location STATE_ID (recState) is separate from the recstate parameter, which
        // defaults to "US"; the state cases in the switch test recstate, not this value.
        string recState = db.GetValue("V_LOCATION_REC.STATE_ID").ToString();
        string recCountry = db.GetValue("V_LOCATION_REC.COUNTRY").ToString();

        string recCounty = db.GetValue("V_LOCATION_REC.COUNTY").ToString();
        string recNemCode = db.GetValue("V_LOCATION_REC.NEMSIS3_DEST").ToString();
        string recCommonAddressID = db.GetValue("V_LOCATION_REC.COMMON_ADDRESS_ID").ToString();


        // Set only when recType is "1" and an EMS row is found; otherwise it stays 0. The checks
        // for 5 and 6 further down therefore can only match EMS-unit receivers.
        int intUnitType = 0;

        // Type "2" resolves through the hospital state-code lookup, using the report's service ID.
        if (recType.Equals("2") && !string.IsNullOrEmpty(recId))
        {
            // A "PA-MO" data set looks up hospital codes as plain "PA"; every other data set is
            // passed through unchanged.
            string hospitalDataSet = nemsisDataSet;
            if (nemsisDataSet.Equals("PA-MO"))
                hospitalDataSet = "PA";

            ToReturn = db.HospitalStateCode(recId, hospitalDataSet, serviceID);
        }
        else if (recType.Equals("1") && !string.IsNullOrEmpty(recId))
        {
            // recId is concatenated into the filter without quotes, so it is expected to be
            // numeric. Only the first matching row is used.
            DataRow[] ems = db.QueryCodeTable("EMS", "ID=" + recId, "*", false);
            if (ems.Length > 0)
            {
                // If UNIT_TYPE does not parse, TryParse leaves intUnitType at 0, so the
                // unit-type-specific codes are not chosen.
                int.TryParse(ems[0]["UNIT_TYPE"].ToString(), out intUnitType);
                ToReturn = ems[0]["STATE_ID"].ToString();
            }
        }

        // Types "0" and "1" fall back to the common address's state code, but only when no code
        // was found yet and a common address ID exists.
        if ((recType.Equals("1") || recType.Equals("0")) && string.IsNullOrEmpty(ToReturn) &&
            !string.IsNullOrEmpty(recCommonAddressID))
        {
            ToReturn = db.CommonAddressStateCode(recCommonAddressID, nemsisDataSet, serviceID);
        }

        // As a last generic fallback, the raw STATE_ID of the location is used as the identifier.
        if ((recType.Equals("1") || recType.Equals("0")) && string.IsNullOrEmpty(ToReturn) &&
            !string.IsNullOrEmpty(recState))
        {
            ToReturn = recState;
        }


        // Only the first two characters of the data set pick the branch, so "PA-MO" is handled by
        // "PA". The data set must be at least two characters long, or Substring throws.
        switch (nemsisDataSet.Substring(0, 2))
        {
            // OK uses the NEMSIS standard lists.
            case "OK":
                if (recType.Equals("1"))
                {
                    // For type "1", OK replaces any code found earlier with a fixed value; unit
                    // types 5 and 6 get a different fixed value.
                    ToReturn = "666";

                    // if facility belongs to state LZ/MI where L === 5 and M === 6 based on EMS unit type
                    if (intUnitType == 5 || intUnitType == 6)
                        ToReturn = "444"; // will be on LZ/Mi list just not in NEMSIS

                }
                else if (recType.Equals("0"))
                    ToReturn = db.GetRefCommonState(recId, "OK_V3");

                else if (string.IsNullOrEmpty(ToReturn))
                    ToReturn = "222";
                break;

            case "IL":
                // IL fills only empty hospital results. It finds the out-of-state generic
                // destination whose column equals recstate, taking the first matching row's ID.
                if (recType.Equals("2") && string.IsNullOrEmpty(ToReturn))
                {
                    // Single quotes in recstate are doubled so the value stays one string literal
                    // inside the filter; a null recstate becomes an empty string.
                    DataRow[] drs = db.QueryCodeTable("PR_EXT_IL_V3_DESTINATIONS", "out_of_state_generic='" + (recstate ?? string.Empty).Replace("'", "''") + "'", "*", false);
                    if (drs.Length > 0)
                        ToReturn = drs[0]["ID"].ToString();
                }
                break;

            // KY matches on recstate in the same way as IL for hospitals. For type "0" it always
            // replaces the code with the KY_V3 reference. Type "1" is changed only for unit types
            // 5 and 6; other units keep the EMS table's STATE_ID.
            case "KY":
                if (recType.Equals("2") && string.IsNullOrEmpty(ToReturn))
                {
                    DataRow[] drsKY = db.QueryCodeTable("PR_EXT_KY_V3_DESTINATIONS", "out_of_state_generic='" + (recstate ?? string.Empty).Replace("'", "''") +
                        "'", "*", false);
                    if (drsKY.Length > 0)
                        ToReturn = drsKY[0]["ID"].ToString();
                }
                else if (recType.Equals("0"))
                    ToReturn = db.GetRefCommonState(recId, "KY_V3");

                else if (recType.Equals("1"))
                {
                    if (intUnitType == 5 || intUnitType == 6)
                        ToReturn = "21KYLZ"; // if facility belongs to state LZ/MI they are "21KYLZ"
                }
                break;

            case "NE":
                // May update to 0201001 - Nebraska Outside State - can only be used for xports to or from the state
                if (string.IsNullOrEmpty(ToReturn) && (recType.Equals("1") || recType.Equals("0")))
                    ToReturn = db.GetRefCommonState(recId, "NE_V3");
                // Reached only when the reference lookup gave nothing. An empty recstate leaves
                // the result empty, and so does "NE".
                if (string.IsNullOrEmpty(ToReturn) && !string.IsNullOrEmpty(recstate) && !recstate.Equals("NE"))
                    ToReturn = "NE-20007";          // If facility belongs to state then "Hospital Out of State"
                break;

            case "CO":
                // Type "0" always takes the CO_V3 reference, even over a code found earlier. Types
                // "1" and "2" get the fixed code only when still empty, and type "2" only when
                // recstate is not "CO".
                if (recType.Equals("0"))
                    ToReturn = db.GetRefCommonState(recId, "CO_V3");
                else if (recType.Equals("1") && string.IsNullOrEmpty(ToReturn))
                    ToReturn = "GO101";
                else if (recType.Equals("2") && string.IsNullOrEmpty(ToReturn) && !recstate.Equals("CO"))
                    ToReturn = "GO101";
                break;

            case "MA":
                // MA replaces nothing that was already found; otherwise recstate "MA" and every
                // other state each map to one of two fixed codes.
                if (string.IsNullOrEmpty(ToReturn))
                {
                    if (recstate.Equals("MA"))
                        ToReturn = "O1"; // “Hospital in State w/o CVIT”
                    else
                        ToReturn = "O2"; // “Hospital Neighboring State”
                }
                break;

            case "MS":
                // MS fills an empty result. For type "2" the code depends only on the unit type,
                // because both recstate arms assign the same values. For type "0" it is chosen
                // from the location's NEMSIS3_DEST code combined with recstate. For type "1" the
                // fixed code is used only when recstate is not "MS".
                if (recType.Equals("2") && string.IsNullOrEmpty(ToReturn))
                {
                    if (recstate.Equals("MS"))
                    {
                        ToReturn = "MS362"; // "meds facility"
                        if (intUnitType == 5 || intUnitType == 6) // if facility belongs to state LZ/MI
                            ToReturn = "MS363";
                    }
                    else
                    {
                        ToReturn = "MS362"; // "meds facility"
                        if (intUnitType == 5 || intUnitType == 6) // if facility belongs to state LZ/MI
                            ToReturn = "MS363";
                    }
                }
                else if (recType.Equals("0") && string.IsNullOrEmpty(ToReturn))
                {
                    //NEMSIS CODE = 4221001,BILTMORE HOSPITAL
                    //NEMSIS CODE = 4221007,THE REBSTOCK HOSPITAL
                    //NEMSIS CODE = 4221021, HOLLY SPRINGS HOSPITAL CO.

                    if (recNemCode.Equals("4221001"))
                        ToReturn = "MS306"; //Covington - Biltmore
                    else if (recNemCode.Equals("4221007") && recstate.Equals("MS"))
                        ToReturn = "MS364"; // Buy In State - Jasper
                    else if (recNemCode.Equals("4221007") && !recstate.Equals("MS"))
                        ToReturn = "MS352"; // Buy-out of State
                    else if (recNemCode.Equals("4221021") && !recstate.Equals("MS"))
                        ToReturn = "MS353"; //Buy-out of State -Marshall
                    else
                        ToReturn = "MS306"; //buyin
                }
                else if (recType.Equals("1") && string.IsNullOrEmpty(ToReturn) && !recstate.Equals("MS"))
                {
                    // For example, an empty type "1" result with recstate "TN" becomes "MS317",
                    // while recstate "MS" leaves it empty.
                    ToReturn = "MS317"; // Disposition - Transported to Other Medical Transport
                }
                break;

            // Per-branch steps run only while the result is empty. After them, any non-empty recId
            // with a still-empty result gets the generic "1006", which also covers type "2" and
            // unmatched type "0" groups.
            case "ID":
                //EMS UNIT
                if (string.IsNullOrEmpty(ToReturn) && recType.Equals("0") && !string.IsNullOrEmpty(recId))
                {
                    // The belongs_to_seq reference value selects the group; values other than 19,
                    // 1, 6 and 17 leave the result for the "1006" fallback below.
                    string belongs_to_seqID = db.GetRefCommonState(recId, "belongs_to_seq");

                    if (belongs_to_seqID.Equals("19"))//Idaho 
                        ToReturn = "1001";
                    else if (belongs_to_seqID.Equals("1"))
                    { // Northwest EMS Alliance 
                        // Within group 1 the code follows recstate, and any state not listed gets
                        // "1019".
                        if (recstate.Equals("ID"))
                            ToReturn = "1002";
                        else if (recstate.Equals("MT"))
                            ToReturn = "1016";
                        else if (recstate.Equals("NV"))
                            ToReturn = "1018";
                        else if (recstate.Equals("OR"))
                            ToReturn = "1014";
                        else if (recstate.Equals("UT"))
                            ToReturn = "1007";
                        else if (recstate.Equals("WA"))
                            ToReturn = "1015";
                        else if (recstate.Equals("WY"))
                            ToReturn = "1017";
                        else ToReturn = "1019";
                    }
                    else if (belongs_to_seqID.Equals("6"))//NORTH CENTRAL EMERGENCY MEDICAL SERVICES
                        ToReturn = "1032";
                    else if (belongs_to_seqID.Equals("17"))//Southeastern Idaho Emergency Medical Services
                        ToReturn = "1031";
                }
                else if (string.IsNullOrEmpty(ToReturn) && recType.Equals("1"))
                {
                    // Type "1" splits on the unit type read from the EMS table: 5 or 6 versus all
                    // others, including 0 when no row was found.
                    if (intUnitType == 5 || intUnitType == 6) // L / M
                        ToReturn = "1003"; //"Idaho Department of Aeronautics"
                    else
                        ToReturn = "1005"; //"Idaho Non EMS Unit"
                }

                //HOSPITAL(no idea on IDs)
                if (string.IsNullOrEmpty(ToReturn) && !string.IsNullOrEmpty(recId))
                    ToReturn = "1006";

                break;

            case "IN":
                //EMS, HOSPITAL
                if (recType.Equals("0"))
                    ToReturn = db.GetRefCommonState(recId, "IN_V3");

                // The fallbacks apply only when recstate is non-empty; type "0" never gets one
                // here, so it can stay empty.
                if (string.IsNullOrEmpty(ToReturn) && !string.IsNullOrEmpty(recstate))
                {
                    // For example, type "1" with unit type 6 gives "OTHLSTRIP"; unit type 0 or 2
                    // gives "OTHINTERCEPT".
                    if (recType.Equals("1") && intUnitType == 5) // L
                        ToReturn = "OTHLZONE";
                    else if (recType.Equals("1") && intUnitType == 6) // M
                        ToReturn = "OTHLSTRIP";
                    else if (recType.Equals("1"))
                        ToReturn = "OTHINTERCEPT";
                    else if (recType.Equals("2"))
                        ToReturn = "HNL18";
                }
                break;

            // Type "1" is cleared even when a code was found earlier, so that it can only be
            // refilled by the state mapping below.
            case "PA":
                //HOSPITAL
                if (recType.Equals("1"))
                    //Intercept will be null and other states will be OTHER or null
                    ToReturn = "";
                else if (recType.Equals("0"))
                {
                    //all other dropdowns will be pre-populated to us with one of the PA_V3 states
                    ToReturn = db.GetRefCommonState(recId, "PA_V3");
                }
                // Neighbouring states have their own codes. Any other non-PA state gets
                // "OTH00001", and "PA" itself leaves the result empty.
                if (string.IsNullOrEmpty(ToReturn) && !string.IsNullOrEmpty(recstate))
                {
                    if (recstate.Equals("DE"))
                        ToReturn = "OTH00003";
                    else if (recstate.Equals("MD"))
                        ToReturn = "OTH00004";
                    else if (recstate.Equals("NJ"))
                        ToReturn = "OTH00005";
                    else if (recstate.Equals("NY"))
                        ToReturn = "OTH00006";
                    else if (recstate.Equals("OH"))
                        ToReturn = "OTH00007";
                    else if (recstate.Equals("VA"))
                        ToReturn = "OTH00008";
                    else if (recstate.Equals("WV"))
                        ToReturn = "OTH00009";
                    else if (!recstate.Equals("PA"))
                        ToReturn = "OTH00001";
                }
                break;

            // Only empty results are filled. Type "0" uses the NJ_V3 reference, and type "2" gets
            // the literal text "Custom Location" rather than a code.
            case "NJ":
                // Per PM, facilities must be refed as either NJ or '5400001 - Custom Location', with
                // response date within last 12 months
                if (recType.Equals("0") && string.IsNullOrEmpty(ToReturn))
                    ToReturn = db.GetRefCommonState(recId, "NJ_V3");
                else if (recType.Equals("2") && string.IsNullOrEmpty(ToReturn))
                    ToReturn = "Custom Location";
                break;

            case "NY":
                // A custom destination override for this report (prid) takes precedence over every
                // earlier lookup. The current useGenericDispositionName value is passed in with
                // it.
                string strCustomDestinationOverride = db.GetCustomDestinationOverride(nemsisDataSet, prid, useGenericDispositionName, "CODE");
                if ((!string.IsNullOrWhiteSpace(strCustomDestinationOverride)))
                {
                    ToReturn = strCustomDestinationOverride;
                }

                // The NY_V3 reference lookup is tried for any record type, but only when recstate
                // is non-blank.
                if (string.IsNullOrWhiteSpace(ToReturn) && (!string.IsNullOrWhiteSpace(recstate)))
                {
                    ToReturn = db.GetRefCommonState(recId, "NY_V3");
                }

                // For type "1" landing-zone or air units (5 or 6) with no code yet, an error is
                // logged and processing continues to the fallbacks.
                if (recType.Equals("1") && (string.IsNullOrWhiteSpace(ToReturn))
                     && (intUnitType == 5 || intUnitType == 6))
                {
                    db.LogError("For landing zones/flight transfers, NY requests a presumed destination, as well as the custom Transported to Landing Zone disposition, both found via the custom state elements on Page 9. Use the Generic Location Code if not known.");
                }

                // These state-generic codes only cover the listed neighbouring states and
                // provinces. Other states stay blank, but useGenericDispositionName is still
                // turned off.
                if (string.IsNullOrWhiteSpace(ToReturn) && (!string.IsNullOrWhiteSpace(recstate)))
                {
                    // useGenericDispositionName is passed by ref, so the caller sees false
                    // whenever one of the NY fallback codes below is used.
                    useGenericDispositionName = false;

                    if (recstate.Equals("CT"))
                        ToReturn = "CT0001";
                    else if (recstate.Equals("MA"))
                        ToReturn = "MA0001";
                    else if (recstate.Equals("NJ"))
                        ToReturn = "NJ0001";
                    else if (recstate.Equals("PA"))
                        ToReturn = "PA0001";
                    else if (recstate.Equals("VT"))
                        ToReturn = "VT0001";
                    else if (recstate.Equals("ON"))
                        ToReturn = "OC0001";
                    else if (recstate.Equals("QC"))
                        ToReturn = "QC0001";
                }

                // presume destination used for non-hospital flight transport
                if (recType.Equals("2") && string.IsNullOrWhiteSpace(ToReturn))
                {
                    // For example, a type "2" record with recstate "OH" matches no state code
                    // above and ends here.
                    ToReturn = "M99999";
                    useGenericDispositionName = false;
                }

                // if we are still empty, use the "other" location code
                if (string.IsNullOrWhiteSpace(ToReturn))
                {
                    // Because of this final fallback, the NY branch never returns a blank value.
                    ToReturn = "X99999";
                    useGenericDispositionName = false;
                }

                break;

            case "WI":
                // Only a Wisconsin receiver tries the WI_V3 reference; the state list below then
                // catches what is still empty.
                if (string.IsNullOrEmpty(ToReturn) && !string.IsNullOrEmpty(recstate) && recstate.Equals("WI"))
                    ToReturn = db.GetRefCommonState(recId, "WI_V3");
                // A state outside the listed six leaves the result empty.
                if (string.IsNullOrEmpty(ToReturn) && !string.IsNullOrEmpty(recstate))
                {
                    if (recstate.Equals("WI"))
                        ToReturn = "559999"; //"Outside Destination / Out-of-State - Wisconsin"
                    else if (recstate.Equals("IA"))
                        ToReturn = "169999"; //"Outside Destination / Out-of-State - Iowa"
                    else if (recstate.Equals("IL"))
                        ToReturn = "179999"; //"Outside Destination / Out-of-State - Illinois"
                    else if (recstate.Equals("IN"))
                        ToReturn = "18009999"; //"Outside Destination / Out-of-State - Indiana"
                    else if (recstate.Equals("MI"))
                        ToReturn = "260009999"; //"Outside Destination / Out-of-State - Michigan"
                    else if (recstate.Equals("MN"))
                        ToReturn = "249999"; //"Outside Destination / Out-of-State - Minnesoti"
                }
                break;

            case "LA":
                // LA fills any empty result by comparing recstate with "LA", whatever the record
                // type is.
                if (string.IsNullOrEmpty(ToReturn) && recstate.Equals("LA"))
                    //"999000" - Louisiana Hospital
                    ToReturn = "999000";
                else if (string.IsNullOrEmpty(ToReturn) && !recstate.Equals("LA"))
                    //"990099" - Out of State Hospital
                    ToReturn = "990099";
                break;

            case "TN":
                //PR_EXT_TN_COUNTIES REFRENCE
                DataRow[] drsTN = db.QueryCodeTable("PR_EXT_TN_COUNTIES", "county_id='" + recCounty.Replace("'", "''") + "'", "*", false);
                // The TN identifier is built from a county part and a facility-type part. Both
                // must be found, or the result stays empty.
                string tnFacilityType = null;
                string tnCounty = null;

                // In-state receivers take the ID of the PR_EXT_TN_COUNTIES row matched by the
                // location's county; out-of-state receivers use recstate itself as the county
                // part.
                if (recstate.Equals("TN") && drsTN.Length > 0)
                    // Patient State is TN
                    tnCounty = drsTN[0]["ID"].ToString();
                else if (!recstate.Equals("TN"))
                    // Patient State is NOT TN
                    tnCounty = recstate;

                // Types other than "2" take the facility type from the TN_V3 reference, and type
                // "2" uses the fixed "100".
                if (!recType.Equals("2") && string.IsNullOrEmpty(ToReturn))
                {
                    // EMS / Hospital
                    tnFacilityType = db.GetRefCommonState(recId, "TN_V3");
                }
                else if (recType.Equals("2") && string.IsNullOrEmpty(ToReturn))
                {
                    // Other
                    tnFacilityType = "100";
                }

                // For example, recstate "KY" with type "2" gives "KY-100". An in-state TN receiver
                // whose county has no row produces nothing.
                if (string.IsNullOrEmpty(ToReturn) && (!string.IsNullOrEmpty(tnFacilityType) && !string.IsNullOrEmpty(tnCounty)))
                    ToReturn = $"{tnCounty}-{tnFacilityType}";
                break;

            case "NH":
                // NH replaces any earlier code for types "1" and "0": type "1" is re-read from the
                // EMS state code under "NH", and type "0" from the NH_V3 reference.
                if (recType.Equals("1"))
                    ToReturn = db.EMSStateCode(recId, "NH");
                else if (recType.Equals("0"))
                    ToReturn = db.GetRefCommonState(recId, "NH_V3");
                else if (recType.Equals("2") && string.IsNullOrEmpty(ToReturn))
                    ToReturn = "NER002"; //OOS
                break;

            case "AZ":
                // Types "0" and "1" with no code take the AZ_V3 reference and fall back to
                // "EMS0001" when that is empty too.
                if ((recType.Equals("0") || recType.Equals("1")) && string.IsNullOrEmpty(ToReturn))
                {
                    ToReturn = db.GetRefCommonState(recId, "AZ_V3");
                    if (string.IsNullOrEmpty(ToReturn))
                        ToReturn = "EMS0001";
                }
                else if (recType.Equals("2") && string.IsNullOrEmpty(ToReturn) &&
                    (!string.IsNullOrEmpty(recCountry) && !recCountry.Equals("1")))
                {
                    // A non-empty country other than "1" is treated as foreign. "134" gets
                    // "OOS0012", and any other foreign country gets "OOS0015".
                    if (recCountry.Equals("134"))
                        ToReturn = "OOS0012";//CAN
                    else
                        ToReturn = "OOS0015"; //MEX
                }
                else if (recType.Equals("2") && string.IsNullOrEmpty(ToReturn) && !string.IsNullOrEmpty(recstate))
                {
                    // This branch is reached only when the country is empty or "1". Any non-empty
                    // recstate not listed, including "AZ", gets the out-of-state-other code.
                    if (recstate.Equals("CA"))
                        ToReturn = "OOS0010";//California
                    else if (recstate.Equals("CO"))
                        ToReturn = "OOS0011"; //Colorado
                    else if (recstate.Equals("NM"))
                        ToReturn = "OOS0014"; //New Mexico
                    else if (recstate.Equals("NV"))
                        ToReturn = "OOS0013"; //Nevada
                    else if (recstate.Equals("UT"))
                        ToReturn = "OOS0017"; //Utah
                    else
                        ToReturn = "OOS0016"; //Out of State - Other
                }
                else if (string.IsNullOrEmpty(ToReturn) && recType.Equals("2"))
                {
                    // Reached for type "2" when recstate is empty.
                    ToReturn = "UNS0012"; // unknown in state
                }
                break;

            case "GA":
                // Type "2" is mapped only for the five listed states. Any other state, including
                // "GA", leaves the result empty.
                if (string.IsNullOrEmpty(ToReturn) && recType.Equals("2"))
                {
                    // recstate is upper-cased before matching, so "sc" and "SC" give the same
                    // code.
                    switch (recstate.ToUpper())
                    {
                        case "SC":
                            ToReturn = "OEMS0109";
                            break;
                        case "NC":
                            ToReturn = "OEMS0203";
                            break;
                        case "AL":
                            ToReturn = "OEMS0411";
                            break;
                        case "FL":
                            ToReturn = "OEMS0515";
                            break;
                        case "TN":
                            ToReturn = "OEMS0307";
                            break;
                    }
                }
                else if (string.IsNullOrEmpty(ToReturn) && (recType.Equals("0") || recType.Equals("1")) && !string.IsNullOrEmpty(recId))
                {
                    // Types "0" and "1" are split by the belongs_to_seq reference group. The
                    // groups with state tables leave the result empty when recstate is not one of
                    // their listed cases.
                    string belongs_to_seqID = db.GetRefCommonState(recId, "belongs_to_seq");

                    // For example, group 2 with recstate "tn" gives "OEMS0309", while recstate
                    // "VA" leaves the result empty.
                    if (belongs_to_seqID.Equals("2"))
                    {//Barrow
                        switch (recstate.ToUpper())
                        {
                            case "SC":
                                ToReturn = "OEMS0111";
                                break;
                            case "NC":
                                ToReturn = "OEMS0211";
                                break;
                            case "AL":
                                ToReturn = "OEMS0408";
                                break;
                            case "FL":
                                ToReturn = "OEMS0514";
                                break;
                            case "GA":
                                ToReturn = "OESM0618";
                                break;
                            case "TN":
                                ToReturn = "OEMS0309";
                                break;
                        }
                    }
                    else if (belongs_to_seqID.Equals("8"))
                    {//Black River
                        switch (recstate.ToUpper())
                        {
                            case "SC":
                                ToReturn = "OEMS0110";
                                break;
                            case "NC":
                                ToReturn = "OEMS0210";
                                break;
                            case "AL":
                                ToReturn = "OEMS0412";
                                break;
                            case "FL":
                                ToReturn = "OEMS0516";
                                break;
                            case "TN":
                                ToReturn = "OEMS0308";
                                break;
                            case "GA":
                                ToReturn = "OEMS0016";
                                break;
                        }
                    }
                    else if (belongs_to_seqID.Equals("6"))
                    { //Baker County Emergency Medical Services
                        switch (recstate.ToUpper())
                        {
                            case "GA":
                                ToReturn = "OEMS0018";
                                break;
                            case "FL":
                                ToReturn = "OEMS0520";
                                break;
                        }
                    }
                    else if (belongs_to_seqID.Equals("19"))//Atlanta Medical Center
                        ToReturn = "OEMS0001";
                    else
                        ToReturn = db.GetRefCommonState(recId, "GA_V3");

                    // An empty result after the group mapping gets a fallback only for type "1"
                    // units of type 5 or 6.
                    if (string.IsNullOrEmpty(ToReturn))
                    {
                        if (recType.Equals("1") && (intUnitType == 5 || intUnitType == 6))
                            ToReturn = "OEMS0009";
                    }
                }
                break;

            default:
                // Data sets without their own case use the reference table keyed by the data set
                // plus "_V3". For example, "VA" looks up "VA_V3". This happens only for types "0"
                // and "1" and only when the result is still empty.
                if ((recType.Equals("0") || recType.Equals("1")) && string.IsNullOrEmpty(ToReturn))
                {
                    ToReturn = db.GetRefCommonState(recId, nemsisDataSet + "_V3");
                }
                break;
        }
        // May be empty when no lookup or fallback applied. Callers can also read the ref flag,
        // which only the NY branch changes.
        return ToReturn;
    }

    /// <summary>
    /// Sets eDisposition19, always replacing any earlier value on dispo. The stored FINAL_ACUITY is
    /// converted to a NEMSIS 3 acuity item, or to a not-recorded value.
    /// </summary>
    private void ProcessEDisposition19FinalAcuity(eDisposition dispo, DispositionUtil dispositionUtil, bool destinationNotApplicable)
    {
        eDispositionEDisposition19 ed19 = new eDispositionEDisposition19();

        // NY always reports not recorded, whatever final acuity is stored.
        if (nemsisDataSet.Equals("NY"))
        {
            ed19.NV = NOTRECORDED; //7701003
        }
        else if (String.IsNullOrEmpty(db.GetValue("PR_MAIN.FINAL_ACUITY").ToString()))
        {
            // An empty acuity is auto-filled only when the patient applies and NJAutoPopulateEmpty
            // is set; otherwise it is reported as not recorded.
            if (dispositionUtil.PatientApplicable && NJAutoPopulateEmpty)
            {
                // The chosen acuity depends on the transport mode already set in eDisposition17.
                // Item1 or Item4 gives Item2, and any other mode, or no eDisposition17, gives
                // Item3. So eDisposition17 must be set before this method runs.
                if (dispo.eDisposition17 != null && (dispo.eDisposition17.Value == TransportModeFromScene.Item1 || dispo.eDisposition17.Value == TransportModeFromScene.Item4))
                {
                    ed19.Value = FinalPatientAcuity.Item2;
                }
                else
                {
                    ed19.Value = FinalPatientAcuity.Item3;
                }
            }
            else
            {
                ed19.NV = NOTRECORDED; //7701003
            }
        }
        else
        {
            // The stored ID is first translated through the standard "nemsis3" lookup. When IsNull
            // flags the result, it is written directly as the NV value, unless NJAutoPopulateEmpty
            // forces Item3.
            string tmp = db.StandardLookup("PR_MAIN.FINAL_ACUITY", "nemsis3").ToString();
            if (IsNull(tmp))
            {
                if (NJAutoPopulateEmpty)
                {
                    ed19.Value = FinalPatientAcuity.Item3;
                }
                else
                {
                    ed19.NV = tmp;
                }
            }
            else
            {
                // First throws when no row in tb_nemsis3_final_acuity has the stored ID.
                DataRow finalAcuity =
                    db.QueryCodeTable("tb_nemsis3_final_acuity", "ID = " + db.GetValue("PR_MAIN.FINAL_ACUITY"), "*", false)
                        .First();
                // A row with a code version has its code re-read for the current NEMSIS3VERSION,
                // replacing the standard lookup's result.
                if (!string.IsNullOrEmpty(finalAcuity["NEMSIS3_CODE_VERSION"].ToString()))
                {
                    tmp = db.CodeVersionLookup(NEMSIS3VERSION, finalAcuity["NEMSIS3_CODE_VERSION"].ToString(), "");
                }
                // The code is turned into an enum name by adding the "Item" prefix. For example,
                // "3" parses as FinalPatientAcuity.Item3, matched case-insensitively.
                ed19.Value = (FinalPatientAcuity)EnumParse(typeof(FinalPatientAcuity), "Item" + tmp, true);
            }
        }
        // Assigned in every branch, so dispo always leaves this method with eDisposition19 holding
        // either NV or Value.
        dispo.eDisposition19 = ed19;
    }

    /// <summary>
    /// Has no body, so calling it leaves dispo unchanged.
    /// </summary>
    private void ProcessEDisposition19CondAtDest(eDisposition dispo, bool destinationNotApplicable)
    {
        //not required
    }

    /// <summary>
    /// Sets eDisposition23 to not applicable when there is no destination or no hospital applies.
    /// Otherwise it looks up the recorded hospital designation.
    /// </summary>
    private void ProcessHospitalCapability(eDisposition dispo, DispositionUtil dispositionUtil, bool destinationNotApplicable)
    {
        if (destinationNotApplicable || !dispositionUtil.HospitalApplicable)
        {
            eDispositionEDisposition23 ed23 = new eDispositionEDisposition23();
            ed23.NV = NOTAPPLICABLE; //7701001
            dispo.eDisposition23 = ed23;
        }
        else
        {
            ProcessHospitalCapabilityPriorVersions(dispo);
        }
    }

    /// <summary>
    /// Translates the stored REC_HOSP_DESIGNATION ID into a HospitalDesignation item for
    /// eDisposition23, then lets NY and VA remap certain items.
    /// </summary>
    private void ProcessHospitalCapabilityPriorVersions(eDisposition dispo)
    {
        eDispositionEDisposition23 ed23 = new eDispositionEDisposition23();
        // The stored value is the ID of a TB_NEMSIS3_HOSP_DESIGNATE row and is used unquoted in
        // the filters below.
        string tmp = db.GetValue("PR_MAIN.REC_HOSP_DESIGNATION");

        // An empty designation is reported as not recorded.
        if (string.IsNullOrEmpty(tmp))
        {
            ed23.NV = NOTRECORDED; //7701003
        }
        else
        {
            // get v3 order + code version
            DataRow[] drsDesignation = db.QueryCodeTable("TB_NEMSIS3_HOSP_DESIGNATE", "ID = " + tmp, "*", false);
            // When no row matches, ed23 is still assigned below with neither Value nor NV set.
            if (drsDesignation.Length > 0)
            {
                // The row's NEMSIS3 column, the row filter and the eDisposition.23 node filter are
                // passed on. The helper resolves which code applies for the current code version.
                DataRow designation = drsDesignation?.FirstOrDefault();
                string nemsisV3Value = designation["NEMSIS3"]?.ToString();
                string whereClause = $" NEMSIS_NODE_FILTER='eDisposition.23'";
                string nemsisCodeVersion = GetNemsisCodeBasedOnNemsisCodeVersion(nemsisV3Value, "TB_NEMSIS3_HOSP_DESIGNATE", $"ID = {tmp}", whereClause);

                // An empty code becomes not recorded. A code that IsNull flags is stored as the NV
                // value as it is.
                if (string.IsNullOrEmpty(nemsisCodeVersion))
                {
                    ed23.NV = NOTRECORDED; //7701003
                }
                else if (IsNull(nemsisCodeVersion))
                {
                    ed23.NV = nemsisCodeVersion;
                }
                else
                {
                    // Any other code is parsed as an enum name with the "Item" prefix. For
                    // example, "12" becomes HospitalDesignation.Item12.
                    ed23.Value = (HospitalDesignation)EnumParse(typeof(HospitalDesignation), "Item" + nemsisCodeVersion, true);

                    // Runs only after a Value has been parsed, so data set remapping never touches
                    // NV results.
                    ProcessCertainDataSetsForeDisp23(ed23);
                }
            }
        }

        dispo.eDisposition23 = ed23;
    }

    /// <summary>
    /// Replaces certain parsed designations with Item4 for two data sets. For NY, Item3, Item13,
    /// Item15 and Item16 become Item4. For VA, Item12, Item13, Item14 and Item16 do. For example,
    /// NY with Item13 ends as Item4, and Item13 under any other data set is kept.
    /// </summary>
    private void ProcessCertainDataSetsForeDisp23(eDispositionEDisposition23 e23)
    {
        // NY
        if (nemsisDataSet.Equals("NY") && (!(e23.Value != HospitalDesignation.Item3
                       && e23.Value != HospitalDesignation.Item13
                       && e23.Value != HospitalDesignation.Item15)
                    || e23.Value == HospitalDesignation.Item16
               )
           )
        {
            e23.Value = HospitalDesignation.Item4;
        }
        // VA
        else if (nemsisDataSet.Equals("VA") && (!(e23.Value != HospitalDesignation.Item12 //NEMSIS v3 CODE - 9917011 - ID 298
                        && e23.Value != HospitalDesignation.Item13 //NEMSIS v3 CODE - 9917003 - ID 282
                        && e23.Value != HospitalDesignation.Item14) //NEMSIS v3 CODE - 9917007 - ID 293
                    || e23.Value == HospitalDesignation.Item16
                )
           )
        {
            e23.Value = HospitalDesignation.Item4;
        }
    }
}
