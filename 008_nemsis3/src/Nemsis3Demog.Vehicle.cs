/*
 * Builds the vehicle (dVehicle) groups of a NEMSIS demographic export from unit rows, unit tail
 * rows and export mapping tables. Units is the full path: for each visible unit of a service it
 * picks the state code to query, reads export values for the unit and its first tail, and fills
 * elements 01 to 13, handing staffing rows to StaffingLevels and yearly statistics to YearGroup.
 * ProcessUnits and the BuildUnit and BuildUnitTails helpers build a group one element at a time,
 * and ProcessUnits leaves out units listed as corresponding units. Most elements are set only when
 * dsContains reports them in the data set, and several fall back to an NV code when not-reporting
 * mode is on or no data is found. Correlation IDs come from a shared sequence counter that
 * advances on each call, and each ID is stored with its vehicle name in CustomFieldEMCRNVEHIDs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using nemsisbase;
using nemsis334demog;
using System.Data;
using Microsoft.CSharp.RuntimeBinder;

public partial class Nemsis3Demog : DEMInterface
{
    /// <summary>
    /// Numbering starts at 1, so default(NullValues) is 0 and matches none of the named members.
    /// </summary>
    public enum NullValues
    {
        NotApplicable = 1,
        NotRecorded = 2,
        NotReporting = 3
    }

    /// <summary>
    /// These are the strings the builders assign to a node's NV property when no value is sent;
    /// where a builder uses several, not-reporting mode is checked first and wins over any data.
    /// </summary>
    private static String NOTRECORDED = "7701003";
    private static String NOTAPPLICABLE = "7701001";
    private static String NOTREPORTING = "7701005";

    /// <summary>
    /// ProcessUnits reads only UnitId from each entry, to build the exclusion list for its unit
    /// query.
    /// </summary>
    public class CorrespondingUnit
    {
        public string UnitId { get; set; }
        public string ServiceId { get; set; }
        public string State { get; set; }
    }
	
    /// <summary>
    /// dVehicle03 is set only when the element is in the data set, at least one unit row was
    /// passed, the caller marks it as a corresponding unit, and the first row's UNIT_LOCAL_ID is
    /// non-empty. The &amp;&amp; chain short-circuits, so unit[0] is never indexed on a null or
    /// empty array. Otherwise dVehicle03 keeps whatever it held.
    /// </summary>
    private void BuildUnitTailsEmsUnitCallSign(dVehicleDVehicleVehicleGroup group, DataRow[] unit, bool isCorrespondingUnit)
    {

        if ((dsContains("dVehicle.03") && (unit != null && unit.Length > 0) && isCorrespondingUnit) && !String.IsNullOrEmpty(unit[0]["UNIT_LOCAL_ID"].ToString()))
        {
            group.dVehicle03 = unit[0]["UNIT_LOCAL_ID"].ToString();
        }

    }
	
    /// <summary>
    /// The type is chosen in this order: not-reporting mode, then the tail's VEHICLE_TYPE mapped
    /// through TB_NHTSA_UNITTYPE, then the first unit row's type for a corresponding unit, and
    /// NOTRECORDED last. A lookup that returns empty still goes into Value, because the final
    /// branch is reached only when no earlier branch ran, and then returnNemsisValue is still
    /// empty.
    /// </summary>
    private void BuildUnitTailsVehicleType(dVehicleDVehicleVehicleGroup group, DataRow tailReg, bool isCorrespondingUnit, DataRow[] unit)
    {
        if (dsContains("dVehicle.04"))
        {
            dVehicleDVehicleVehicleGroupDVehicle04 dVehicle04Node = new dVehicleDVehicleVehicleGroupDVehicle04();
            string returnNemsisValue = string.Empty;

            // not reporting mode
            if (db.SendNotReporting("dVehicle.04")) { dVehicle04Node.NV = NOTREPORTING; }
            else if (!string.IsNullOrEmpty(tailReg["VEHICLE_TYPE"].ToString()))
            {
                returnNemsisValue = db.StandardLookupByValue("TB_NHTSA_UNITTYPE", tailReg["VEHICLE_TYPE"].ToString(), "nemsis3", EVTEZA_INTERNAL_ID);

                dVehicle04Node.Value = returnNemsisValue;
            }
            else if (isCorrespondingUnit && string.IsNullOrEmpty(tailReg["VEHICLE_TYPE"].ToString()) && (unit != null && unit.Length > 0)
                && !String.IsNullOrEmpty(unit[0]["VEHICLE_TYPE"].ToString()))
            {
                returnNemsisValue = db.StandardLookupByValue("TB_NHTSA_UNITTYPE", unit[0]["VEHICLE_TYPE"].ToString(), "nemsis3", EVTEZA_INTERNAL_ID);

                dVehicle04Node.Value = returnNemsisValue;
            }
            else if (string.IsNullOrEmpty(returnNemsisValue)) { dVehicle04Node.NV = NOTRECORDED; }

            group.dVehicle04 = dVehicle04Node;
        }
    }

    /*
     * dVehicle 09 (initial cost) (Service Level ONLY)
     */
    private void BuildUnitTailsVehicleInitialCost(dVehicleDVehicleVehicleGroup group, DataRow tailReg)
    {
        // The cost is copied as its string form, with no NV fallback; the element is left out when
        // the column is empty.
        if (dsContains("dVehicle.09") && !String.IsNullOrEmpty(tailReg["INITIAL_COST"].ToString()))
        {
            group.dVehicle09 = tailReg["INITIAL_COST"].ToString();
        }
    }

    /*
     * dVehicle 10 (Model year) (Service Level ONLY)
     */
    private void BuildUnitTailsVehicleModelYear(dVehicleDVehicleVehicleGroup group, DataRow tailReg)
    {
        // Unlike dVehicle09, this node is always attached: it gets NOTAPPLICABLE when the element
        // is not in the data set, NOTREPORTING in not-reporting mode, and NOTRECORDED when
        // MODEL_YEAR is empty.
        dVehicleDVehicleVehicleGroupDVehicle10 obj = new dVehicleDVehicleVehicleGroupDVehicle10();
        if (dsContains("dVehicle.10"))
        {
            String modelYearValue = tailReg["MODEL_YEAR"].ToString();

            if (db.SendNotReporting("dVehicle.10"))
            { obj.NV = NOTREPORTING; }
            else if (!String.IsNullOrEmpty(modelYearValue))
            { obj.Value = modelYearValue; }
            else
            { obj.NV = NOTRECORDED; }
        }
        else
        {
            obj.NV = NOTAPPLICABLE;
        }

        group.dVehicle10 = obj;
    }

    /*
     * This method processes units and builds UNIT level objects
     */
    private void ProcessUnits(int serviceID, List<dVehicleDVehicleVehicleGroup> list, List<CorrespondingUnit> correspondingUnits)
    {
        // Unit IDs are joined into a SQL list, so IDs 5 and 9 give "UNIT_ID not in (5,9)", and
        // those units are skipped below.
        string filter = "UNIT_ID not in (" + string.Join(",", correspondingUnits.Select(unit => unit.UnitId)) + ")";
        // Only non-hidden units of this service are read. Each builder below sets different
        // properties of the group, so their order does not matter.
        foreach (DataRow unit in db.GetRows("UNITS", "HIDDEN = 0 AND SERVICE_ID = " + serviceID + " AND " + filter, ""))
        {
            dVehicleDVehicleVehicleGroup group = new dVehicleDVehicleVehicleGroup();
            BuildUnitVehicleCorrelationID(unit, group, serviceID);
            BuildUnitVehicleNumber(unit, group);
            BuildUnitEmsUnitCallSign(unit, group);
            BuildUnitVehicleType(unit, group);
            BuildUnitVehicleModelYear(group);
            list.Add(group);
        }
    }
	
    /// <summary>
    /// The shared EMCRNVEHIDcustomElementID field is refreshed first because
    /// getRNVEHIDCorrelationID reads it when it builds the ID. No correlation ID is set when the
    /// custom element or EXP_NAME is empty.
    /// </summary>
    private void BuildUnitVehicleCorrelationID(DataRow unit, dVehicleDVehicleVehicleGroup group, int serviceID)
    {
        EMCRNVEHIDcustomElementID = getCustomElementID(EMCRNVEHID_CUSTOMELEMENT);
        if (!String.IsNullOrEmpty(EMCRNVEHIDcustomElementID) && !String.IsNullOrEmpty(unit["EXP_NAME"].ToString()))
        {
            SetVehicleGroupCorrelationID(serviceID, group, unit["EXP_NAME"].ToString());
        }
    }
	
    private void BuildUnitVehicleNumber(DataRow unit, dVehicleDVehicleVehicleGroup group)
    {
        if (dsContains("dVehicle.01"))
        {
            //Get dVehicle.01 Nemsis value from UNITS_EXPORT
            dVehicleDVehicleVehicleGroupDVehicle01 vehicleNode = new dVehicleDVehicleVehicleGroupDVehicle01();
            List<string> unitData = new List<string>();
            // This uses nemsisDataSet directly as the STATE filter, whereas Units substitutes the
            // service's own state for US and BILL data sets.
            string SQL = "STATE='" + nemsisDataSet + "' AND UNIT_ID=" + unit["UNIT_ID"].ToString();
            // The argument packs table, column and row filter into one dotted string, the same
            // form the other GetValues calls here use.
            unitData = db.GetValues("UNITS_EXPORT.NEMSIS_11." + SQL);

            // not reporting mode
            if (db.SendNotReporting("dVehicle.01"))
            {
                vehicleNode.NV = NOTREPORTING;
            }
            else if ((unitData.Count < 1 || String.IsNullOrEmpty(unitData.First())) && string.IsNullOrEmpty(unit["UNIT_LOCAL_ID"].ToString()))
            {
                vehicleNode.NV = NOTRECORDED;
            }
            else if (unitData.Count > 0 && !String.IsNullOrEmpty(unitData.First()))
            {
                vehicleNode.Value = Format("dVehicle.01", unitData.First());
            }
            else if (!String.IsNullOrEmpty(unit["UNIT_LOCAL_ID"].ToString()))
            {
                vehicleNode.Value = Format("dVehicle.01", unit["UNIT_LOCAL_ID"].ToString());
            }

            group.dVehicle01 = vehicleNode;
        }
    }
	
    /// <summary>
    /// Unlike the tail version, this needs no corresponding-unit flag, only a non-empty
    /// UNIT_LOCAL_ID.
    /// </summary>
    private void BuildUnitEmsUnitCallSign(DataRow unit, dVehicleDVehicleVehicleGroup group)
    {
        if (dsContains("dVehicle.03") && !String.IsNullOrEmpty(unit["UNIT_LOCAL_ID"].ToString()))
        {
            group.dVehicle03 = unit["UNIT_LOCAL_ID"].ToString();
        }

    }
	
    private void BuildUnitVehicleType(DataRow unit, dVehicleDVehicleVehicleGroup group)
    {
        if (dsContains("dVehicle.04"))
        {
            dVehicleDVehicleVehicleGroupDVehicle04 vGroup = new dVehicleDVehicleVehicleGroupDVehicle04();
            // The lookup runs even in not-reporting mode; its result is used only when that mode
            // is off, and an empty result becomes NOTRECORDED.
            string vehicleType = db.StandardLookupByValue("TB_NHTSA_UNITTYPE", unit["VEHICLE_TYPE"].ToString(), "nemsis3", EVTEZA_INTERNAL_ID);

            // not reporting mode
            if (db.SendNotReporting("dVehicle.04")) { vGroup.NV = NOTREPORTING; }
            else if (String.IsNullOrEmpty(vehicleType)) { vGroup.NV = NOTRECORDED; }
            else { vGroup.Value = vehicleType; }

            group.dVehicle04 = vGroup;
        }
    }
	
    /// <summary>
    /// No unit data is read here: the element is NOTRECORDED when it is in the data set and
    /// NOTAPPLICABLE otherwise.
    /// </summary>
    private void BuildUnitVehicleModelYear(dVehicleDVehicleVehicleGroup group)
    {
        dVehicleDVehicleVehicleGroupDVehicle10 modelGroup = new dVehicleDVehicleVehicleGroupDVehicle10();
        if (dsContains("dVehicle.10"))
        {
            modelGroup.NV = NOTRECORDED;
        }
        else
        {
            modelGroup.NV = NOTAPPLICABLE;
        }

        group.dVehicle10 = modelGroup;
    }
	
    /// <summary>
    /// Returns one group per non-hidden unit of the service, in the order GetRows yields them; an
    /// empty array when there are none.
    /// </summary>
    public dVehicleDVehicleVehicleGroup[] Units(int serviceID)
    {
        List<dVehicleDVehicleVehicleGroup> returnList = new List<dVehicleDVehicleVehicleGroup>();
        String stateToUse = nemsisDataSet;
        // nemsisDataSet needs at least two characters or Substring throws. A set whose code starts
        // with "US", or the "BILL" set, queries export rows by the service's STATE; any other set
        // uses its own code as the state.
        if (nemsisDataSet.Substring(0, 2).Equals("US") || nemsisDataSet.Equals("BILL"))
        {
            stateToUse = ServiceInfo["STATE"].ToString();
        }
        foreach (DataRow unit in db.GetRows("UNITS", "HIDDEN = 0 AND SERVICE_ID=" + serviceID, ""))
        {
            dVehicleDVehicleVehicleGroup dv = new dVehicleDVehicleVehicleGroup();
            // In this method correlation IDs are assigned only for the BILL data set, using the
            // same steps as BuildUnitVehicleCorrelationID.
            if (nemsisDataSet.Equals("BILL"))
            {
                EMCRNVEHIDcustomElementID = getCustomElementID(EMCRNVEHID_CUSTOMELEMENT);
                if (!String.IsNullOrEmpty(EMCRNVEHIDcustomElementID) && !String.IsNullOrEmpty(unit["EXP_NAME"].ToString()))
                {
                    SetVehicleGroupCorrelationID(serviceID, dv, unit["EXP_NAME"].ToString());
                }
            }

            String SQL = "STATE='" + stateToUse + "' AND UNIT_ID=" + unit["UNIT_ID"].ToString();
            List<String> unitData = db.GetValues("UNITS_EXPORT.NEMSIS_11." + SQL);
            List<String> unitDataNumbersNEMSIS12 = db.GetValues("UNITS_EXPORT.NEMSIS." + SQL);
            String UNIT_TAIL_VIN = "";
            String UNIT_TAIL_VEHICLE_TYPE = unit["VEHICLE_TYPE"].ToString();
            List<String> tailData = new List<String>();
            List<String> tailUnitNumbersNEMSIS12 = new List<string>();
            // find the tail registration state as well (if any)
            DataRow[] tails = db.GetRows("TB_UNIT_TAIL", "HIDDEN = 0 AND UNIT_ID = " + unit["UNIT_ID"].ToString(), "");
            // Only the first non-hidden tail is used. Its VEHICLE_TYPE replaces the unit's even
            // when empty, so a tail with no type leads dVehicle.04 to look up an empty value.
            if (tails.Length > 0)
            {
                UNIT_TAIL_VIN = tails[0]["NAME"].ToString();
                UNIT_TAIL_VEHICLE_TYPE = tails[0]["VEHICLE_TYPE"].ToString();
                SQL = "STATE='" + stateToUse + "' AND ID=" + tails[0]["ID"].ToString();
                tailData = db.GetValues("TB_UNIT_TAIL_EXPORT.NEMSIS_11." + SQL);
                tailUnitNumbersNEMSIS12 = db.GetValues("TB_UNIT_TAIL_EXPORT.NEMSIS_12." + SQL);
            }

            // dVehicle 01


            if (dsContains("dVehicle.01"))
            {
                dVehicleDVehicleVehicleGroupDVehicle01 vloc = new dVehicleDVehicleVehicleGroupDVehicle01();

                // not reporting mode
                if (db.SendNotReporting("dVehicle.01")) { vloc.NV = NOTREPORTING; }
                else if (unitData.Count < 1 && tailData.Count < 1 && string.IsNullOrEmpty(unit["UNIT_LOCAL_ID"].ToString()))
                {
                    vloc.NV = NOTRECORDED;
                }
                else if (unitData.Count > 0) { vloc.Value = Format("dVehicle.01", unitData.First()); }
                else if (tailData.Count > 0) { vloc.Value = Format("dVehicle.01", tailData.First()); }
                else { vloc.Value = Format("dVehicle.01", unit["UNIT_LOCAL_ID"].ToString()); }

                dv.dVehicle01 = vloc;
            }

            // dVehicle 02
            if (dsContains("dVehicle.02") && !String.IsNullOrEmpty(UNIT_TAIL_VIN) && Format("dVehicle.02", UNIT_TAIL_VIN).Length == 17)
            {
                dv.dVehicle02 = Format("dVehicle.02", UNIT_TAIL_VIN);
            }

            // dVehicle 03
            if (dsContains("dVehicle.03"))
            {
                // Set even when UNIT_LOCAL_ID is empty, unlike BuildUnitEmsUnitCallSign, which
                // skips empty IDs.
                dv.dVehicle03 = unit["UNIT_LOCAL_ID"].ToString();
            }

            // dVehicle 04
            if (dsContains("dVehicle.04"))
            {
                dVehicleDVehicleVehicleGroupDVehicle04 vslval = new dVehicleDVehicleVehicleGroupDVehicle04();
                string nemsisAttributeVal = db.StandardLookupByValue("TB_NHTSA_UNITTYPE", UNIT_TAIL_VEHICLE_TYPE, "nemsis3", EVTEZA_INTERNAL_ID);

                // not reporting mode
                if (db.SendNotReporting("dVehicle.04")) { vslval.NV = NOTREPORTING; }
                else if (String.IsNullOrEmpty(nemsisAttributeVal)) { vslval.NV = NOTRECORDED; }
                else { vslval.Value = nemsisAttributeVal; }
                dv.dVehicle04 = vslval;
            }

            // dVehicle 5-8 Staffing Levels
            if (dsContains("dVehicle.05") || dsContains("dVehicle.06") || dsContains("dVehicle.07") || dsContains("dVehicle.08"))
            {
                // StaffingLevels returns one certification group per UNITS_STAFF_LEVELS row, and
                // the whole array is attached when any of elements 05 to 08 is in the data set.
                dv.dVehicleVehicleCertificationLevelsGroup = StaffingLevels(unit["UNIT_ID"].ToString());
            }


            // dVehicle 09 (TB_UNIT_TAIL.INITIAL_COST)
            if (dsContains("dVehicle.09"))
            {
                // This reads TB_UNIT_TAIL by UNIT_ID alone, without the HIDDEN filter used for the
                // tails above, and takes the first value returned.
                if (db.GetValues("TB_UNIT_TAIL.INITIAL_COST.UNIT_ID=" + unit["UNIT_ID"].ToString()).Count > 0)
                    dv.dVehicle09 = db.GetValues("TB_UNIT_TAIL.INITIAL_COST.UNIT_ID=" + unit["UNIT_ID"].ToString()).First();
            }

            // dVehicle 10 (TB_UNIT_TAIL.MODEL_YEAR)
            dVehicleDVehicleVehicleGroupDVehicle10 tmy = new dVehicleDVehicleVehicleGroupDVehicle10();
            // NOTAPPLICABLE covers two cases: the element is not in the data set, or no model-year
            // value exists for the unit. Not-reporting mode is checked only when a value list was
            // found.
            if (dsContains("dVehicle.10") && db.GetValues("TB_UNIT_TAIL.MODEL_YEAR.UNIT_ID=" + unit["UNIT_ID"].ToString()).Count > 0)
            {
                String modelYearValue = db.GetValues("TB_UNIT_TAIL.MODEL_YEAR.UNIT_ID=" + unit["UNIT_ID"].ToString()).First();

                if (db.SendNotReporting("dVehicle.10"))
                { tmy.NV = NOTREPORTING; }
                else if (!String.IsNullOrEmpty(modelYearValue))
                { tmy.Value = modelYearValue; }
                else
                { tmy.NV = NOTRECORDED; }
            }
            else
            {
                tmy.NV = NOTAPPLICABLE;
            }
            dv.dVehicle10 = tmy;

            // dVehicle 11-13 (YearlyStats)
            if (dsContains("dVehicle.11") || dsContains("dVehicle.12") || dsContains("dVehicle.13"))
            {
                // YearGroup puts unitID into a query filter, so an empty ID is skipped and
                // dVehicleYearGroup stays unset.
                if (!string.IsNullOrEmpty(unit["UNIT_ID"].ToString()))
                {
                    dv.dVehicleYearGroup = YearGroup(unit["UNIT_ID"].ToString());
                }
            }
            returnList.Add(dv);
        }
        return returnList.ToArray();
    }
    /// <summary>
    /// Builds one year group per yearly-stats row of the unit's first tail, keyed by that tail's
    /// EVTEZA_INTERNAL_ID column; it returns an empty array when the unit has no tail or that ID is
    /// empty.
    /// </summary>
    private dVehicleDVehicleVehicleGroupDVehicleYearGroup[] YearGroup(string unitID)
    {
        List<dVehicleDVehicleVehicleGroupDVehicleYearGroup> returnObj = new List<dVehicleDVehicleVehicleGroupDVehicleYearGroup>();

        // get the UNIT_TAIL which has its own milage
        DataRow[] utrows = db.QueryCodeTable("TB_UNIT_TAIL", "UNIT_ID=" + unitID, "*", false);
        if (utrows.Length > 0 && !String.IsNullOrEmpty(utrows[0][EVTEZA_INTERNAL_ID].ToString()))
        {
            String unitTailId = utrows[0][EVTEZA_INTERNAL_ID].ToString();
            // The miles/kilometres table is loaded once per call, so every stat row can resolve
            // its unit from memory, and it is disposed after the loop.
            DataTable utMilesKilometersTable = db.QueryCodeTable("TB_UTIL_MILES_KILOMETERS");
            DataRow[] yearlyStats = db.QueryCodeTable("TB_UNIT_TAIL_YEARLY_STATS",
                "UNIT_TAIL_ID=" + unitTailId, "*", false);
            foreach (DataRow stat in yearlyStats)
            {
                dVehicleDVehicleVehicleGroupDVehicleYearGroup yearGroup = new dVehicleDVehicleVehicleGroupDVehicleYearGroup();

                // dVehicle 11 natemsis:YearType Year this unit served (4 digits)
                if (dsContains("dVehicle.11") && !string.IsNullOrEmpty(stat["YEAR"].ToString()))
                {
                    yearGroup.dVehicle11 = stat["YEAR"].ToString();
                }
                // dVehicle 12 natemsis:DecimalNonNegativeType Number of hours the unit was in-service for the year
                if (dsContains("dVehicle.12") && !string.IsNullOrEmpty(stat["ANNUAL_HOURS"].ToString()))
                {
                    yearGroup.dVehicle12 = stat["ANNUAL_HOURS"].ToString();
                }
                // dVehicle 13 Distance this unit traveled in-service for the year
                if (dsContains("dVehicle.13") && !string.IsNullOrEmpty(stat["ANNUAL_LENGTH"].ToString()))
                {
                    dVehicleDVehicleVehicleGroupDVehicleYearGroupDVehicle13 inServiceDistance = new dVehicleDVehicleVehicleGroupDVehicleYearGroupDVehicle13();
                    // decimal.Parse throws if the formatted length is not numeric, and nothing
                    // here catches it, so the exception leaves YearGroup and Units.
                    inServiceDistance.Value = decimal.Parse(db.Format("dVehicle.13", stat["ANNUAL_LENGTH"].ToString()));
                    // A type of "0" is treated the same as no type, so the distance unit is marked
                    // unspecified.
                    if (!string.IsNullOrEmpty(stat["ANNUAL_LENGTH_TYPE"].ToString()) && !stat["ANNUAL_LENGTH_TYPE"].ToString().Equals("0"))
                    {
                        // The row whose ID equals ANNUAL_LENGTH_TYPE gives its NEMSIS3 code, and
                        // the code is prefixed with "Item" to match the DistanceUnits member name,
                        // ignoring case. Indexing [0] throws when no row has that ID.
                        inServiceDistance.DistanceUnit = (DistanceUnits)Enum.Parse(typeof(DistanceUnits),
                            "Item" + utMilesKilometersTable.Select("ID = " + stat["ANNUAL_LENGTH_TYPE"].ToString())[0]["NEMSIS3"].ToString(), true);
                        inServiceDistance.DistanceUnitSpecified = true;
                    }
                    else
                    {
                        inServiceDistance.DistanceUnitSpecified = false;
                    }
                    yearGroup.dVehicle13 = inServiceDistance;
                }
                returnObj.Add(yearGroup);
            }
            utMilesKilometersTable.Dispose();
        }
        return returnObj.ToArray();
    }
    private dVehicleDVehicleVehicleGroupDVehicleVehicleCertificationLevelsGroup[] StaffingLevels(string unitID)
    {
        List<dVehicleDVehicleVehicleGroupDVehicleVehicleCertificationLevelsGroup> returnObj = new List<dVehicleDVehicleVehicleGroupDVehicleVehicleCertificationLevelsGroup>();
        // Each staff-level row of the unit yields one certification group, including rows whose 06
        // to 08 columns are all empty.
        foreach (DataRow row in db.GetRows("UNITS_STAFF_LEVELS", "UNIT_ID=" + unitID, ""))
        {
            dVehicleDVehicleVehicleGroupDVehicleVehicleCertificationLevelsGroup returnGroup = new dVehicleDVehicleVehicleGroupDVehicleVehicleCertificationLevelsGroup();

            ProcessdVehicle05(row["LICENSURE_LEVEL"].ToString(), returnGroup);
            // The flag is set even when ProcessdVehicle05 logged an error and left dVehicle05 at
            // its prior value, so that value is still serialized.
            returnGroup.dVehicle05Specified = true;

            // dVehicle 06
            if (dsContains("dVehicle.06") && !String.IsNullOrEmpty(row["RESPONSE_911"].ToString()))
            { returnGroup.dVehicle06 = row["RESPONSE_911"].ToString(); }

            // dVehicle 07
            if (dsContains("dVehicle.07") && !String.IsNullOrEmpty(row["NON_TRANSPORT_911"].ToString()))
            { returnGroup.dVehicle07 = row["NON_TRANSPORT_911"].ToString(); }

            // dVehicle 08
            if (dsContains("dVehicle.08") && !String.IsNullOrEmpty(row["NON_911"].ToString()))
            { returnGroup.dVehicle08 = row["NON_911"].ToString(); }

            returnObj.Add(returnGroup);
        }

        return returnObj.ToArray();
    }
    /// <summary>
    /// The licensure-level ID is mapped through TB_NEMSIS3_CREW_STATE_CERT rows filtered to
    /// dVehicle.05, and the code is prefixed with "Item" to name the enum member. Any failure, in
    /// the lookup or in Enum.Parse, is logged and swallowed.
    /// </summary>
    private void ProcessdVehicle05(string item, dVehicleDVehicleVehicleGroupDVehicleVehicleCertificationLevelsGroup group)
    {
        try
        {
            string nemsisFilter = " NEMSIS_NODE_FILTER='dVehicle.05'";
            string sqlFilter = "ID = " + item;
            string value = GetNemsisCodeBasedOnNemsisCodeVersion(item, "TB_NEMSIS3_CREW_STATE_CERT", sqlFilter, nemsisFilter);
            group.dVehicle05 = (StateCertificationLicensureLevels)Enum.Parse(typeof(StateCertificationLicensureLevels),
                    "Item" + value, true);
        }
        catch (Exception e)
        {
            db.LogError("Error occured when processing dVehicle.05. " + e.Message);
        }

    }

	/// <summary>
	/// Builds "ref_{serviceId}_{element}_{seq}" from the shared counter and then advances it; for
	/// example, service 42, element "E1" and sequence 3 give "ref_42_E1_3", and the next call uses
	/// 4.
	/// </summary>
	private string getRNVEHIDCorrelationID(int serviceId)
	{   
		string returnVal = string.Empty;
		string type = "ref";
		string customElementID = EMCRNVEHIDcustomElementID;
		int seq = EMCRNVEHIDCorrelationSeq;
		returnVal = string.Format("{0}_{1}_{2}_{3}",type,serviceId,customElementID,seq);
		EMCRNVEHIDCorrelationSeq++;
		
		return returnVal;
	}
	
    private void SetVehicleGroupCorrelationID(int serviceID, dVehicleDVehicleVehicleGroup group, String vehicleId)
    {
        try
        {
			// The sequence advances as soon as the ID is built, so if Add throws, that number is
			// used up; the failure is logged and group.CorrelationID stays unset.
			string customElementCorrelationID = getRNVEHIDCorrelationID(serviceID);
			CustomFieldEMCRNVEHIDs.Add(customElementCorrelationID, vehicleId);
			group.CorrelationID = customElementCorrelationID;
        }
        catch (Exception e)
        {
            db.LogError("Error occured when setting up renrilioRNIDVeh CorrelationID. " + e.Message);
        }
    }
}
