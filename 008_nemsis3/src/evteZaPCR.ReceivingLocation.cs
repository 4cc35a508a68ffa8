/*
 * Builds the NEMSIS 3 receiving-location code for a patient care report and fills the
 * eDisposition.19 and eDisposition.23 elements. ReceivingLocationID first tries generic lookups
 * chosen by the destination type: db.HospitalStateCode, the EMS code table row,
 * db.CommonAddressStateCode, then the raw location STATE_ID. A switch on the first two letters of
 * nemsisDataSet then applies per-state rules that keep, fill in or overwrite that result.
 * ProcessHospitalCapability either writes a not-applicable value or runs
 * ProcessHospitalCapabilityPriorVersions, which maps the recorded designation and passes it
 * through ProcessCertainDataSetsForeDisp23 for NY and VA. The methods draw on partial-class
 * members such as db, nemsisDataSet, serviceID and prid.
 */
using nemsis334ems;
using nemsisbase;
using System;
using System.Data;
using System.Linq;

/// <summary>
/// Used to populate the nemsis data set with data pulled from the evteza database
/// </summary>
public partial class evteZaPCR : NorraTiaSetHeaderPatientCareReport
{
    /// <summary>
    /// Returns the state-specific destination code, or an empty string when no rule produces one.
    /// recstate is compared against the data set's own state to pick in-state or out-of-state
    /// codes, and it defaults to "US". useGenericDispositionName is passed by ref and changed only
    /// in the NY branch, where it is set to false whenever a neighbor-state or catch-all code is
    /// used.
    /// </summary>
    public string ReceivingLocationID(ref bool useGenericDispositionName, string recstate = "US")
    {
        // ID starts empty so every later step can test string.IsNullOrEmpty to see whether an
        // earlier step already found a code.
        string ID = "";
        // Every source value is turned into a string with ToString, so all later checks are string
        // comparisons such as destType.Equals("2").
        string destID = db.GetValue("PR_MAIN_PARENT.REC_ID").ToString();
        string destType = db.GetValue("PR_MAIN_PARENT.REC_TYPE").ToString();
        string destState = db.GetValue("V_LOCATION_REC.STATE_ID").ToString();
        string destCountry = db.GetValue("V_LOCATION_REC.COUNTRY").ToString();
        string destCounty = db.GetValue("V_LOCATION_REC.COUNTY").ToString();
        string nemsis3DestCode = db.GetValue("V_LOCATION_REC.NEMSIS3_DEST").ToString();
        string commonAddrID = db.GetValue("V_LOCATION_REC.COMMON_ADDRESS_ID").ToString();
        // unitType keeps the value 0 unless a destType "1" row is found in the EMS table, so tests
        // like unitType == 5 || unitType == 6 only hold for that destination type.
        int unitType = 0;

        //common address or hospital
        if (destType.Equals("2") && !string.IsNullOrEmpty(destID))
        {
            // A "PA-MO" data set is looked up under "PA", so such reports get the same hospital
            // codes as "PA". The switch below also reaches its "PA" case through Substring(0, 2).
            string ndataSet = nemsisDataSet;
            if (nemsisDataSet.Equals("PA-MO")) { ndataSet = "PA"; }
            ID = db.HospitalStateCode(destID, ndataSet,serviceID);
        }
        else if(destType.Equals("1") && !string.IsNullOrEmpty(destID))
        {
            // destID is added to the filter unquoted, so the EMS table is matched by its ID value
            // directly. When no row matches, both ID and unitType stay unset.
            DataRow[] special = db.QueryCodeTable("EMS", "ID=" + destID, "*", false);
            if (special.Length > 0)
            {
                // TryParse leaves unitType at 0 when UNIT_TYPE is empty or not numeric.
                Int32.TryParse(special[0]["UNIT_TYPE"].ToString(), out unitType);
                ID = special[0]["STATE_ID"].ToString();
            }
        }

        // For destType "1" or "0", a common-address code is tried only when the EMS table gave
        // nothing. For "0" this is the first lookup at all, because the blocks above skip that
        // type.
        if (destType.Equals("1") || destType.Equals("0"))
        {
            //look up code from the common address table
            if (string.IsNullOrEmpty(ID) && !string.IsNullOrEmpty(commonAddrID))
            {
                ID = db.CommonAddressStateCode(commonAddrID, nemsisDataSet,serviceID);
            }
        }

        // Kept separate from the block above so the common-address code always wins over the raw
        // STATE_ID. The raw value is used only when both earlier lookups left ID empty.
        if (destType.Equals("1") || destType.Equals("0"))
        {
            if (string.IsNullOrEmpty(ID) && !string.IsNullOrEmpty(destState))
            {
                ID = destState;
            }
        }
        // nemsisDataSet must be at least two characters long, or Substring throws. Only the first
        // two letters choose the case, so "PA-MO" runs the "PA" rules. Some cases replace ID
        // without checking it, so for those states the generic lookups above have no effect.
        switch (nemsisDataSet.Substring(0, 2))
        {
            case "OK":
                // For destType "1" the OK rules always replace any earlier code, with "444" for
                // unit types 5 and 6 and "666" otherwise.
                if (destType.Equals("1"))
                {
                    ID = "666";
                    if (unitType == 5 || unitType == 6)
                    {
                        ID = "444";
                    }
                }
                else if (destType.Equals("0"))
                {
                    ID = db.GetRefCommonState(destID, "OK_V3");
                }
                else if (string.IsNullOrEmpty(ID))
                {
                    ID = "222";
                }
              break;

            case "IL":
                if (destType.Equals("2") && string.IsNullOrEmpty(ID))
                {
                   // Single quotes in recstate are doubled so the value stays inside the quoted
                   // filter literal, and a null recstate becomes an empty string. Only the first
                   // matching row's ID is used.
                   DataRow[] res =  db.QueryCodeTable("PR_EXT_IL_V3_DESTINATIONS", "out_of_state_generic='" + (recstate ?? "").Replace("'", "''") + "'", "*", false);
                   if (res.Length > 0)
                   {
                       ID = res[0]["ID"].ToString();
                   }
                   
                }

                break;

            case "KY":
                // KY mirrors IL for hospitals whose code was not found. destType "0" is always
                // replaced by the KY_V3 reference value, and destType "1" with unit type 5 or 6 is
                // always set to "21KYLZ".
                if (destType.Equals("2") && string.IsNullOrEmpty(ID))
                {
                    DataRow[] res = db.QueryCodeTable("PR_EXT_KY_V3_DESTINATIONS", "out_of_state_generic='" + (recstate ?? "").Replace("'", "''") + "'", "*", false);
                    if (res.Length > 0)
                    {
                        ID = res[0]["ID"].ToString();
                    }

                }

              else if (destType.Equals("0"))
              {
                  ID = db.GetRefCommonState(destID, "KY_V3");
              }
              else if (destType.Equals("1") && (unitType == 5 || unitType == 6))
              {
                  ID = "21KYLZ";
              }
              break;

            case "NE":
                // For NE, the NE_V3 reference lookup fills only an empty ID for types "1" and "0".
                // Any code found earlier is kept.
                if (string.IsNullOrEmpty(ID))
                {
                    if (destType.Equals("1") || destType.Equals("0"))
                    {
                           ID = db.GetRefCommonState(destID, "NE_V3");
                    }
                }
          
   
                // The out-of-state fallback applies to any destination type. For example, recstate
                // "IA" with no code found gives "NE-20007", while recstate "NE" leaves ID empty.
                if (string.IsNullOrEmpty(ID) && !(string.IsNullOrEmpty(recstate)) && !recstate.Equals("NE"))
                {
                 ID = "NE-20007";
                }

       
              break;

            case "CO":
              // For CO, destType "0" always takes the CO_V3 reference value, even if it is empty.
              // "GO101" fills an empty ID for type "1" always, but for type "2" only when recstate
              // is not "CO".
              if (destType.Equals("0"))
              {
                  ID = db.GetRefCommonState(destID, "CO_V3");
              }
              else if( destType.Equals("1") &&  string.IsNullOrEmpty(ID))
              {
                  ID = "GO101";
              }
   
              else if (destType.Equals("2") && string.IsNullOrEmpty(ID) && !(recstate.Equals("CO")))
              {
                  ID = "GO101";
              }
              break;

            case "MA":
              // The MA fallback ignores destination type: an empty ID becomes "O1" when recstate
              // is "MA" and "O2" for any other state.
              if (string.IsNullOrEmpty(ID))
              {
                  if (recstate.Equals("MA"))
                  {
                      ID = "O1";
                  }
                  else
                  {
                      ID = "O2";
                  }
              }
              break;

            case "MS":
              // For an MS hospital with no code, both recstate branches give the same result:
              // "MS362", or "MS363" for unit types 5 and 6.
              if (destType.Equals("2") && string.IsNullOrEmpty(ID))
              {
                  if (recstate.Equals("MS"))
                  {
                      ID = "MS362";
                      if (unitType == 5 || unitType == 6)
                      {
                          ID = "MS363";
                      }
                  }
                  else
                  {
                      ID = "MS362";
                      if (unitType == 5 || unitType == 6)
                      {
                          ID = "MS363";
                      }
                  }
              }

              else if (destType.Equals("0") && string.IsNullOrEmpty(ID))
              {
                  if (nemsis3DestCode.Equals("4221001"))
                  {
                      ID = "MS306";
                  }
                  else if (nemsis3DestCode.Equals("4221007") && recstate.Equals("MS"))
                  {
                      ID = "MS364";
                  }
                  else if (nemsis3DestCode.Equals("4221007") && !(recstate.Equals("MS")))
                  {
                      ID = "MS352";
                  }
                  else if (nemsis3DestCode.Equals("4221021") && !(recstate.Equals("MS")))
                  {
                      ID = "MS353";
                  }
                  else
                  {
                      ID = "MS306";
                  }
              }
              else
              {
                  // EMS-table destinations get "MS317" only when recstate is not "MS". Otherwise
                  // ID stays empty.
                  if (destType.Equals("1") && string.IsNullOrEmpty(ID) && !(recstate.Equals("MS")))
                  {
                      ID = "MS317";
                  }
              }
              break;


            case "ID":
              // For ID, destType "0" is resolved through the belongs_to_seq reference value and
              // then recstate. For example, belongsTo "1" with recstate "WA" gives "1015", and a
              // belongsTo value not listed leaves ID empty for the last fallback below.
              if (string.IsNullOrEmpty(ID) && destType.Equals("0") && !(string.IsNullOrEmpty(destID)))
              {
                      string belongsTo = db.GetRefCommonState(destID, "belongs_to_seq");
                      if (belongsTo.Equals("19"))
                      {
                          ID = "1001";
                      }
                      else
                      {
                          if (belongsTo.Equals("1"))
                          {
                              if (recstate.Equals("ID"))
                              {
                                  ID = "1002";
                              }
                              else if (recstate.Equals("MT"))
                              {
                                  ID = "1016";
                              }
                              else if (recstate.Equals("NV"))
                              {
                                  ID = "1018";
                              }
                              else if (recstate.Equals("OR"))
                              {
                                  ID = "1014";
                              }
                              else if (recstate.Equals("UT"))
                              {
                                  ID = "1007";
                              }
                              else if (recstate.Equals("WA"))
                              {
                                  ID = "1015";
                              }
                              else if (recstate.Equals("WY"))
                              {
                                  ID = "1017";
                              }
                              else
                              {
                                  ID = "1019";
                              }
                          }
                          else if (belongsTo.Equals("6"))
                          {
                              ID = "1032";
                          }
                          else if (belongsTo.Equals("17"))
                          {
                              ID = "1031";
                          }
                      }
              }
              else if (string.IsNullOrEmpty(ID) && destType.Equals("1"))
              {
                      if (unitType == 5 || unitType == 6)
                      {
                          ID = "1003";
                      }
                      else
                      {
                          ID = "1005";
                      }
              }
              
              // This is the last ID fallback, used only when a destination ID exists but no rule
              // above produced a code.
              if (string.IsNullOrEmpty(ID) && !string.IsNullOrEmpty(destID))
              {
                ID = "1006";
              }
              break;

            case "IN":
              // For IN, destType "0" always takes the IN_V3 value. The fallbacks below run only
              // when ID is still empty and recstate is given, and they pick by destType and
              // unitType; type "0" gets no fallback code.
              if (destType.Equals("0"))
              {
                  ID = db.GetRefCommonState(destID, "IN_V3");
              }
              if(string.IsNullOrEmpty(ID) && !(string.IsNullOrEmpty(recstate)))
              {
                if(destType.Equals("1") && unitType==5)
                {
                  ID = "OTHLZONE";
                }
                else if( destType.Equals("1") && unitType==6)
                {
                  ID = "OTHLSTRIP";
                }
                else if( destType.Equals("1"))
                {
                  ID = "OTHINTERCEPT";
                }

                else if( destType.Equals("2") )
                {
                  ID = "HNL18";
                }
              }
              break;

            case "PA":
              // For PA, any code found for destType "1" by the generic lookups is discarded, so
              // these destinations can only get a neighbor-state code from recstate.
              if (destType.Equals("1")) 
              {
                  ID = "";
              }
              else if (destType.Equals("0"))
              {
                  ID = db.GetRefCommonState(destID,"PA_V3"); 
              }

              // Example: recstate "OH" gives "OTH00007". A state not listed, other than "PA",
              // gives "OTH00001", and recstate "PA" leaves ID empty.
              if(string.IsNullOrEmpty(ID) && !(string.IsNullOrEmpty(recstate)))
              {
                if(recstate.Equals("DE"))
                {
                  ID = "OTH00003";
                }
                else if(recstate.Equals("MD"))
                {
                  ID = "OTH00004";
                }
                else if(recstate.Equals("NJ"))
                {
                  ID = "OTH00005";
                }
                else if(recstate.Equals("NY"))
                {
                  ID = "OTH00006";
                }
                else if(recstate.Equals("OH"))
                {
                  ID = "OTH00007";
                }
                else if(recstate.Equals("VA"))
                {
                  ID = "OTH00008";
                }
                else if(recstate.Equals("WV"))
                {
                  ID = "OTH00009";
                }
                else if(!recstate.Equals("PA"))
                {
                  ID = "OTH00001";
                }
              }
              break;

            case "NJ":
              // For NJ, type "0" is looked up only when ID is empty, and a hospital with no code
              // gets the literal text "Custom Location".
              if (destType.Equals("0") && string.IsNullOrEmpty(ID))
              {
                  ID = db.GetRefCommonState(destID, "NJ_V3");
              }
              else if (destType.Equals("2") && string.IsNullOrEmpty(ID))
              {
                  ID = "Custom Location"; 
              }
              break;

            case "NY":
                // A custom override for this report, looked up with the current
                // useGenericDispositionName value, takes precedence over everything found so far.
                // The tests in this case use IsNullOrWhiteSpace, so a code of only blanks counts
                // as missing.
                string stateOverride = db.GetCustomDestinationOverride(nemsisDataSet, prid, useGenericDispositionName, "CODE");
                if (!string.IsNullOrWhiteSpace(stateOverride))
                {
                  ID = stateOverride;
                }

                if (string.IsNullOrWhiteSpace(ID) && !(string.IsNullOrWhiteSpace(recstate)))
                {
                  // The NY_V3 reference lookup runs for any destination type, but only when a
                  // receiving state is known.
                  ID = db.GetRefCommonState(destID, "NY_V3"); 
                }

                // This step only logs a message and does not set ID, so the fallbacks below still
                // run.
                if(destType.Equals("1") &&  string.IsNullOrWhiteSpace(ID))
                {
                  if (unitType==5 || unitType==6)
                  {
                    db.LogError("For landing zones/flight transfers, NY requests a presumed destination, as well as the custom Transported to Landing Zone disposition, both found via the custom state elements on Page 9. Use the Generic Location Code if not known.");
                  }
                }

                // useGenericDispositionName is cleared before the state match, so a state not
                // listed still clears it. For example, destType "2" with recstate "VA" clears the
                // flag here, matches nothing, and then gets "M99999" below.
                if( string.IsNullOrWhiteSpace(ID) && !(string.IsNullOrWhiteSpace(recstate)))
                {
                    useGenericDispositionName = false;
                    if(recstate.Equals("CT"))
                    {
                      ID = "CT0001";
                    }
                    else if(recstate.Equals("MA"))
                    {
                      ID = "MA0001";
                    }
                    else if(recstate.Equals("NJ"))
                    {
                      ID = "NJ0001";
                    }
                    else if(recstate.Equals("PA"))
                    {
                      ID = "PA0001";
                    }
                    else if(recstate.Equals("VT"))
                    {
                      ID = "VT0001";
                    }
                    else if(recstate.Equals("ON"))
                    {
                      ID = "OC0001";
                    }
                    else if(recstate.Equals("QC"))
                    {
                      ID = "QC0001";
                    }
                }

             if (destType.Equals("2") && string.IsNullOrWhiteSpace(ID))
              {
                ID = "M99999";
                useGenericDispositionName = false;
              }

             // This final fallback means the NY case never returns an empty code. "X99999" is the
             // last choice.
             if(string.IsNullOrWhiteSpace(ID))
             {
               ID = "X99999";
               useGenericDispositionName = false;
             }
              break;

            case "WI":
              // For WI, the WI_V3 reference lookup is tried only for in-state destinations. The
              // second block then gives a fixed code for WI and the five states listed, and leaves
              // ID empty for any other recstate.
              if (string.IsNullOrEmpty(ID) && !(string.IsNullOrEmpty(recstate)) && recstate.Equals("WI"))
              {
                ID = db.GetRefCommonState(destID, "WI_V3");
              }

              if(string.IsNullOrEmpty(ID) && !(string.IsNullOrEmpty(recstate)))
              {
                if(recstate.Equals("WI"))
                {
                  ID = "559999";
                }
                else if(recstate.Equals("IA"))
                {
                  ID = "169999";
                }
                else if(recstate.Equals("IL"))
                {
                  ID = "179999";
                }
                else if(recstate.Equals("IN"))
                {
                  ID = "18009999";
                }
                else if(recstate.Equals("MI"))
                {
                  ID = "260009999";
                }
                else if(recstate.Equals("MN"))
                {
                  ID = "249999";
                }
              }
              break;

            case "LA":
                // For LA, an empty ID becomes "999000" in state and "990099" out of state, for
                // every destination type.
                if (string.IsNullOrEmpty(ID) && recstate.Equals("LA"))
                {
                    ID = "999000";
                }
                else if (string.IsNullOrEmpty(ID) && !recstate.Equals("LA"))
                {
                    ID = "990099";
                }
                break;

            case "TN":
              // The county row is looked up by the location's COUNTY value, with quotes doubled
              // for the filter. Its ID becomes the state part only for in-state destinations.
              DataRow[] findcounty = db.QueryCodeTable("PR_EXT_TN_COUNTIES", "county_id='" + destCounty.Replace("'", "''") + "'", "*", false);
              string countyCode = null;
              string stateCode = null;
              // When recstate is "TN" but no county row matches, stateCode stays null and no
              // combined code is built below.
              if(recstate.Equals("TN") && findcounty.Length>0)
              {
                stateCode = findcounty[0]["ID"].ToString();
              }
              else if(!recstate.Equals("TN"))
              {
                stateCode = recstate;
              }

              if (!destType.Equals("2") && string.IsNullOrEmpty(ID))
              {
                countyCode = db.GetRefCommonState(destID, "TN_V3");
              }
              else if (destType.Equals("2") && string.IsNullOrEmpty(ID))
              {
                countyCode = "100";
              }

            // The state and county parts are joined with a hyphen. For example, recstate "KY" for
            // a hospital with no code gives stateCode "KY" and countyCode "100", so ID is
            // "KY-100".
            if (string.IsNullOrEmpty(ID) && !string.IsNullOrEmpty(countyCode) && !string.IsNullOrEmpty(stateCode))
            {
              ID = string.Format("{0}-{1}", stateCode, countyCode);
            }
              break;

            case "NH":
              // For NH, types "1" and "0" always replace ID: type "1" with db.EMSStateCode under
              // "NH", type "0" with the NH_V3 reference value. "NER002" fills only an empty
              // hospital code.
              if (destType.Equals("1"))
              {
                ID = db.EMSStateCode(destID, "NH");
              }
              else if (destType.Equals("0"))
              {
                ID = db.GetRefCommonState(destID, "NH_V3");
              }
              else if (destType.Equals("2") && string.IsNullOrEmpty(ID))
              {
                  ID = "NER002";
              }
              break;

            case "AZ":
              // For AZ, types "0" and "1" with no code get the AZ_V3 value or, failing that,
              // "EMS0001". When those types already have a code, the else branch changes nothing,
              // because all its tests require destType "2".
              if ((destType.Equals("0") || destType.Equals("1")) && string.IsNullOrEmpty(ID))
              {
                ID = db.GetRefCommonState(destID, "AZ_V3");
                if (string.IsNullOrEmpty(ID))
                {
                  ID = "EMS0001";
                }
              }
              else
              {
                // A non-empty country other than "1" picks a country-based code ahead of any
                // recstate check. Country "134" gives "OOS0012" and any other gives "OOS0015".
                if (destType.Equals("2") && string.IsNullOrEmpty(ID) && !string.IsNullOrEmpty(destCountry) && !destCountry.Equals("1"))
                {
                  if (destCountry.Equals("134"))
                  {
                    ID = "OOS0012";
                  }
                  else
                  {
                    ID = "OOS0015";
                  }
                }
                else  if (destType.Equals("2") && string.IsNullOrEmpty(ID) && !string.IsNullOrEmpty(recstate))
                {
                  if (recstate.Equals("CA"))
                  {
                    ID = "OOS0010";
                  }
                  else if (recstate.Equals("CO"))
                  {
                    ID = "OOS0011";
                  }
                  else if (recstate.Equals("NM"))
                  {
                    ID = "OOS0014";
                  }
                  else if (recstate.Equals("NV"))
                  {
                    ID = "OOS0013";
                  }
                  else if (recstate.Equals("UT"))
                  {
                    ID = "OOS0017";
                  }
                  else
                  {
                    ID = "OOS0016";
                  }
                }
                else if (string.IsNullOrEmpty(ID) && destType.Equals("2"))
                {
                  ID = "UNS0012";
                }
              }
              break;

            case "GA":
              if (string.IsNullOrEmpty(ID))
              {
                if (destType.Equals("2"))
                {
                  // recstate is upper-cased, so "sc" and "SC" both give "OEMS0109". Receiving
                  // states not listed leave ID empty.
                  switch (recstate.ToUpper())
                  {
                    case "SC":
                      ID = "OEMS0109";
                      break;

                    case "NC":
                      ID = "OEMS0203";
                      break;

                    case "AL":
                      ID = "OEMS0411";
                      break;

                    case "FL":
                      ID = "OEMS0515";
                      break;

                    case "TN":
                      ID = "OEMS0307";
                      break;
                  }
                }

                else if ((destType.Equals("0") || destType.Equals("1")) && !(string.IsNullOrEmpty(destID)))
                {
                  // Non-hospital GA destinations are resolved through belongs_to_seq and then
                  // recstate. Values not listed fall back to the GA_V3 reference lookup.
                  string belongsTo = db.GetRefCommonState(destID, "belongs_to_seq");
                  if (belongsTo.Equals("2"))
                  {
                    switch (recstate.ToUpper())
                    {
                      case "SC":
                        ID = "OEMS0111";
                        break;

                      case "NC":
                        ID = "OEMS0211";
                        break;

                      case "AL":
                        ID = "OEMS0408";
                        break;

                      case "FL":
                        ID = "OEMS0514";
                        break;

                      case "GA":
                        ID = "OESM0618";
                        break;

                      case "TN":
                        ID = "OEMS0309";
                        break;
                    }
                  }

                  else if (belongsTo.Equals("8"))
                  {
                    switch (recstate.ToUpper())
                    {
                      case "SC":
                        ID = "OEMS0110";
                        break;

                      case "NC":
                        ID = "OEMS0210";
                        break;

                      case "AL":
                        ID = "OEMS0412";
                        break;

                      case "FL":
                        ID = "OEMS0516";
                        break;

                      case "TN":
                        ID = "OEMS0308";
                        break;

                      case "GA":
                        ID = "OEMS0016";
                        break;
                    }
                  }

                  else if (belongsTo.Equals("6"))
                  {
                    switch (recstate.ToUpper())
                    {
                      case "GA":
                        ID = "OEMS0018";
                        break;

                      case "FL":
                        ID = "OEMS0520";
                        break;
                    }
                  }
                  else if (belongsTo.Equals("19"))
                  {
                    ID = "OEMS0001";
                  }
                  else if (belongsTo.Equals("2"))
                  {
                    ID = "OEMS0019";
                  }
                  else
                  {
                    ID = db.GetRefCommonState(destID, "GA_V3");
                  }
                }

                // This is the last GA fallback, for EMS-table destinations of unit type 5 or 6
                // that are still without a code.
                if(string.IsNullOrEmpty(ID) &&  destType.Equals("1") && ( unitType == 5 || unitType == 6))
                {
                  ID = "OEMS0009";
                }
              }
              break;

            default:
              // Data sets with no case of their own use the full data-set name plus "_V3" as the
              // reference key. For example, "OH" gives "OH_V3". Only types "0" and "1" with an
              // empty ID are looked up.
              if (destType.Equals("0") || destType.Equals("1"))
              {
                if (string.IsNullOrEmpty(ID))
                {
                 ID = db.GetRefCommonState(destID, nemsisDataSet + "_V3");
                }
              }
              break;
        }

        return ID;
    }


    /// <summary>
    /// Hands off directly to ProcessEDisposition19CondAtDest, which builds eDisposition.19 from
    /// destinationNotApplicable and the recorded patient condition.
    /// </summary>
    private void ProcessEDisposition19FinalAcuity(eDisposition dispo, DispositionUtil dispositionUtil, bool destinationNotApplicable)
    {
        ProcessEDisposition19CondAtDest(dispo, destinationNotApplicable);
    }

    /// <summary>
    /// Fills eDisposition.19 in a fixed order: not applicable when there is no destination, not
    /// recorded when PT_CONDITION is empty or maps to nothing, and otherwise the mapped nemsis3
    /// value.
    /// </summary>
    private void ProcessEDisposition19CondAtDest(eDisposition dispo, bool destinationNotApplicable)
    {
        eDispositionEDisposition19 e19 = new eDispositionEDisposition19();
        if (destinationNotApplicable)
        {
            e19.NV = NOTAPPLICABLE;
        }

        else if (string.IsNullOrEmpty(db.GetValue("PR_MAIN.PT_CONDITION").ToString()))
        {
            e19.NV = NOTRECORDED;
        }
        else
        {
            var res = db.StandardLookup("PR_MAIN.PT_CONDITION", "nemsis3").ToString();
            if (string.IsNullOrEmpty(res))
            {
                e19.NV = NOTRECORDED;
            }
            else
            {
                var v19 = res.ToString();
                // A mapped value that IsNull accepts goes into NV as a null-value code. Any other
                // value is parsed into the Response enum by adding "Item" in front, so "3" becomes
                // Response.Item3.
                if (IsNull(v19))
                {
                    e19.NV = v19;
                }
                else
                {
                    e19.Value = (Response)EnumParse(typeof(Response), "Item" + v19, true);
                }
            }
        }

        dispo.eDisposition19 = e19;
    }

    private void ProcessHospitalCapability(eDisposition dispo, DispositionUtil dispositionUtil, bool destinationNotApplicable)
    {
            // Either a missing destination or dispositionUtil.HospitalApplicable being false gives
            // a not-applicable eDisposition.23, and the designation lookup is then skipped.
            if (destinationNotApplicable || !dispositionUtil.HospitalApplicable)
            {
                var e23 = new eDispositionEDisposition23();
                e23.NV = NOTAPPLICABLE;
                dispo.eDisposition23 = e23;
            }
            else
            {
                ProcessHospitalCapabilityPriorVersions(dispo);
            }
    }

    private void ProcessHospitalCapabilityPriorVersions(eDisposition dispo)
    {
        var e23 = new eDispositionEDisposition23();
        var hospDesig = db.GetValue("PR_MAIN.REC_HOSP_DESIGNATION");

        // An empty REC_HOSP_DESIGNATION is reported as not recorded, without any table lookup.
        if (string.IsNullOrEmpty(hospDesig))
        {
            e23.NV = NOTRECORDED;
        }
        else
        {
            // The designation value is put into the filter unquoted, so the match is on the
            // table's ID column. When no row matches, e23 is assigned below with neither NV nor
            // Value set.
            var row = db.QueryCodeTable("TB_NEMSIS3_HOSP_DESIGNATE", "ID = " + hospDesig, "*", false);
            if (row.Length > 0)
            {
                // Only the first row's NEMSIS3 column is used. It goes to
                // GetNemsisCodeBasedOnNemsisCodeVersion together with the same ID filter and a
                // node filter for eDisposition.23, and that call decides the final code.
                string v = row?.FirstOrDefault()?["NEMSIS3"]?.ToString();
                var nodeFilter = " NEMSIS_NODE_FILTER='" + "eDisposition.23" + "'";
                var nem3code = GetNemsisCodeBasedOnNemsisCodeVersion(v, "TB_NEMSIS3_HOSP_DESIGNATE", "ID = " + hospDesig,
                    nodeFilter);

                if (string.IsNullOrEmpty(nem3code))
                {
                    e23.NV = NOTRECORDED;
                }
                else if (IsNull(nem3code))
                {
                    e23.NV = nem3code;
                }
                else
                {
                    // The code is parsed into HospitalDesignation with "Item" in front. The
                    // state-specific remapping runs only on this path, so NV values are never
                    // remapped.
                    e23.Value = (HospitalDesignation) EnumParse(typeof (HospitalDesignation), "Item" + nem3code, true);
                    ProcessCertainDataSetsForeDisp23(e23);
                }
             
            }
        }

        dispo.eDisposition23 = e23;
    }

    /// <summary>
    /// Remaps certain designation values to Item4 for the NY and VA data sets only. The data-set
    /// name must match exactly, so a name like "NY-xx" is left unchanged.
    /// </summary>
    private void ProcessCertainDataSetsForeDisp23(eDispositionEDisposition23 e23)
    {
        if (nemsisDataSet.Equals("NY"))
        {
            // For NY, Item3, Item15, Item17 and Item18 are all reported as Item4.
            if (e23.Value == HospitalDesignation.Item3 || e23.Value == HospitalDesignation.Item15 || 
                e23.Value == HospitalDesignation.Item17 || e23.Value == HospitalDesignation.Item18)
            {
                e23.Value = HospitalDesignation.Item4;
            }
        }

        if (nemsisDataSet.Equals("VA"))
        {
            // For VA, Item14, Item15, Item16 and Item18 are all reported as Item4.
            if (e23.Value == HospitalDesignation.Item14 || e23.Value == HospitalDesignation.Item15 || 
                e23.Value == HospitalDesignation.Item16 || e23.Value == HospitalDesignation.Item18)
            {
                e23.Value = HospitalDesignation.Item4;
            }
        }
    }
}
