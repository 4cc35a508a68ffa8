#if NEMSIS350
// The 3.5.0 assembly links this file too: its schema classes stand in namespace nemsis350demog.
using nemsis350demog;
#else
using nemsis34demog;
#endif
using nemsisbase;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using AwsHelper;

public partial class Nemsis3Demog : DEMInterface
{
    // unit tails
    private void BuildUnitTailsVehicleNumber(dVehicleDVehicleVehicleGroup group, DataRow tailReg, DataRow[] unit, bool isCorrespondingUnit)
    {
        dVehicleDVehicleVehicleGroupDVehicle01 dVehicle01 = new dVehicleDVehicleVehicleGroupDVehicle01();

        string filter = "STATE='" + nemsisDataSet + "' AND ID=" + tailReg[EVTEZA_INTERNAL_ID].ToString();
        List<string> Vehicle011 = new List<string>();
        List<string> Vehicle012 = new List<string>();
        Vehicle011 = db.GetValues("TB_UNIT_TAIL_EXPORT.NEMSIS_11." + filter);

        // The unit's export number is looked up only when a unit row was passed in. Otherwise
        // Vehicle012 stays empty.
        if (unit != null && unit.Length > 0)
        {
            filter = "STATE='" + nemsisDataSet + "' AND UNIT_ID=" + unit[0]["UNIT_ID"].ToString();
            Vehicle012 = db.GetValues("UNITS_EXPORT.NEMSIS_11." + filter);
        }

        if (dsContains("dVehicle.01"))
        {
            // Not reporting wins over any data. After that come the tail's export number, then the
            // unit's export number (only for the corresponding unit), then the tail name. It is
            // not recorded only when all three are empty.
            if (db.SendNotReporting("dVehicle.01"))
                dVehicle01.NV = Nemsis3Demog.NOTREPORTING;
            else if (((Vehicle011.Count < 1 || String.IsNullOrEmpty(Vehicle011.First())) && (Vehicle012.Count < 1 || String.IsNullOrEmpty(Vehicle012.First())) && String.IsNullOrEmpty(tailReg["NAME"].ToString())))
            {
                // If tail export 11 or unit export 11 is empty but the tail name is not, none of
                // the branches below match and the value stays unset.
                dVehicle01.NV = Nemsis3Demog.NOTRECORDED;
            }
            else if (Vehicle011.Count > 0 && !String.IsNullOrEmpty(Vehicle011.First()))
                dVehicle01.Value = Format("dVehicle.01", Vehicle011.First());
            else if (isCorrespondingUnit && Vehicle012.Count > 0 && !String.IsNullOrEmpty(Vehicle012.First()))
                dVehicle01.Value = Format("dVehicle.01", Vehicle012.First());
            else if (!String.IsNullOrEmpty(tailReg["NAME"].ToString()))
                dVehicle01.Value = Format("dVehicle.01", tailReg["NAME"].ToString());

            group.dVehicle01 = dVehicle01;
        }
    }

    private void BuildUnitTailsVehicleIdentificationNumber(dVehicleDVehicleVehicleGroup group, DataRow tailReg)
    {
        // A tail name is sent as the VIN only when its formatted form is exactly 17 characters
        // long. Any other name gives no dVehicle.02.
        if (dsContains("dVehicle.02") && !String.IsNullOrEmpty(tailReg["NAME"].ToString()) && Format("dVehicle.02", tailReg["NAME"].ToString()).Length == 17)
            group.dVehicle02 = Format("dVehicle.02", tailReg["NAME"].ToString());
    }

    private void BuildUnitTailsEmsUnitCallSign(dVehicleDVehicleVehicleGroup group, DataRow[] unit, bool isCorrespondingUnit)
    {
        // The call sign comes from the unit only when this tail belongs to the corresponding unit.
        if (dsContains("dVehicle.03") && unit != null && unit.Length > 0 && isCorrespondingUnit && !String.IsNullOrEmpty(unit[0]["UNIT_LOCAL_ID"].ToString()))
            group.dVehicle03 = unit[0]["UNIT_LOCAL_ID"].ToString();
    }

    private void BuildUnitTailsVehicleType(dVehicleDVehicleVehicleGroup group, DataRow tailReg, bool isCorrespondingUnit, DataRow[] unit)
    {
        if (dsContains("dVehicle.04"))
        {
            dVehicleDVehicleVehicleGroupDVehicle04 dVehicle04 = new dVehicleDVehicleVehicleGroupDVehicle04();
            string vehicleType = String.Empty;

            if (db.SendNotReporting("dVehicle.04"))
            {
                // This is the same code as NOTREPORTING.
                dVehicle04.NV = NOTREPORTING;
            }
            else if (!String.IsNullOrEmpty(tailReg["VEHICLE_TYPE"].ToString()))
            {
                // The local vehicle type is mapped to its NEMSIS 3 code through TB_NHTSA_UNITTYPE.
                vehicleType = db.StandardLookupByValue("TB_NHTSA_UNITTYPE", tailReg["VEHICLE_TYPE"].ToString(), "nemsis3", EVTEZA_INTERNAL_ID);
                dVehicle04.Value = vehicleType;
            }
            else if (isCorrespondingUnit && String.IsNullOrEmpty(tailReg["VEHICLE_TYPE"].ToString()) && unit != null && unit.Length > 0 && !String.IsNullOrEmpty(unit[0]["VEHICLE_TYPE"].ToString()))
            {
                vehicleType = db.StandardLookupByValue("TB_NHTSA_UNITTYPE", unit[0]["VEHICLE_TYPE"].ToString(), "nemsis3", EVTEZA_INTERNAL_ID);
                dVehicle04.Value = vehicleType;
            }
            else if (String.IsNullOrEmpty(vehicleType))
            {
                // This is the same code as NOTRECORDED. It is reached only when neither the tail
                // nor the corresponding unit has a vehicle type.
                dVehicle04.NV = NOTRECORDED;
            }

            group.dVehicle04 = dVehicle04;
        }
    }

    private void BuildUnitTailsVehicleInitialCost(dVehicleDVehicleVehicleGroup group, DataRow tailReg)
    {
        if (dsContains("dVehicle.09") && !String.IsNullOrEmpty(tailReg["INITIAL_COST"].ToString()))
            group.dVehicle09 = tailReg["INITIAL_COST"].ToString();
    }

    private void BuildUnitTailsVehicleModelYear(dVehicleDVehicleVehicleGroup group, DataRow tailReg)
    {
        dVehicleDVehicleVehicleGroupDVehicle10 dVehicle10 = new dVehicleDVehicleVehicleGroupDVehicle10();
        // dVehicle.10 is always assigned. When the dataset lacks it, the value is Not Applicable
        // rather than missing.
        if (dsContains("dVehicle.10"))
        {
            string modelYear = tailReg["MODEL_YEAR"].ToString();

            if (db.SendNotReporting("dVehicle.10"))
                dVehicle10.NV = NOTREPORTING;
            else if (!String.IsNullOrEmpty(modelYear))
                dVehicle10.Value = modelYear;
            else
                dVehicle10.NV = NOTRECORDED;
        }
        else
        {
            dVehicle10.NV = Nemsis3Demog.NOTAPPLICABLE;
        }

        group.dVehicle10 = dVehicle10;
    }

    private void ProcessUnits(int serviceID, List<dVehicleDVehicleVehicleGroup> list, List<CorrespondingUnit> correspondingUnits)
    {
        // Units already reported as corresponding units are excluded here, so each unit is
        // exported only once.
        string whereClause = $"UNIT_ID not in ({String.Join(",", correspondingUnits.Select(unit => unit.UnitId))})";
        DataRow[] units = db.GetRows("UNITS", "HIDDEN = 0 AND SERVICE_ID = " + serviceID.ToString() + " AND " + whereClause, "");
        foreach (DataRow rw in units)
        {
            dVehicleDVehicleVehicleGroup group = new dVehicleDVehicleVehicleGroup();
            BuildUnitVehicleCorrelationID(rw, group, serviceID);
            BuildUnitVehicleNumber(rw, group);
            BuildUnitEmsUnitCallSign(rw, group);
            BuildUnitVehicleType(rw, group);
            // Units handled here carry no tail model year, so dVehicle.10 is always Not Recorded
            // or Not Applicable.
            BuildUnitVehicleModelYear(group);
            list.Add(group);
        }
    }

    private void BuildUnitVehicleCorrelationID(DataRow unit, dVehicleDVehicleVehicleGroup group, int serviceID)
    {
        // The custom element ID is looked up again for every unit. Without it no correlation ID is
        // set.
        EMCRNVEHIDcustomElementID = getCustomElementID(EMCRNVEHID_CUSTOMELEMENT);
        if (!String.IsNullOrEmpty(EMCRNVEHIDcustomElementID))
        {
            if (!String.IsNullOrEmpty(unit["EXP_NAME"].ToString()))
                SetVehicleGroupCorrelationID(serviceID, group, unit["EXP_NAME"].ToString());
        }
    }

    private void BuildUnitVehicleNumber(DataRow unit, dVehicleDVehicleVehicleGroup group)
    {
        if (dsContains("dVehicle.01"))
        {
            dVehicleDVehicleVehicleGroupDVehicle01 dVehicle01 = new dVehicleDVehicleVehicleGroupDVehicle01();

            List<string> nemsis11 = new List<string>();
            string filter = "STATE='" + nemsisDataSet + "' AND UNIT_ID=" + unit["UNIT_ID"].ToString();
            nemsis11 = db.GetValues("UNITS_EXPORT.NEMSIS_11." + filter);

            if (db.SendNotReporting("dVehicle.01"))
                dVehicle01.NV = Nemsis3Demog.NOTREPORTING;
            else if ((nemsis11.Count < 1 || String.IsNullOrEmpty(nemsis11.First())) && String.IsNullOrEmpty(unit["UNIT_LOCAL_ID"].ToString()))
            {
                dVehicle01.NV = Nemsis3Demog.NOTRECORDED;
            }
            else if (nemsis11.Count > 0 && !String.IsNullOrEmpty(nemsis11.First()))
                dVehicle01.Value = Format("dVehicle.01", nemsis11.First());
            else if (!String.IsNullOrEmpty(unit["UNIT_LOCAL_ID"].ToString()))
                dVehicle01.Value = Format("dVehicle.01", unit["UNIT_LOCAL_ID"].ToString());

            group.dVehicle01 = dVehicle01;
        }
    }

    private void BuildUnitEmsUnitCallSign(DataRow unit, dVehicleDVehicleVehicleGroup group)
    {
        if (dsContains("dVehicle.03") && !String.IsNullOrEmpty(unit["UNIT_LOCAL_ID"].ToString()))
            group.dVehicle03 = unit["UNIT_LOCAL_ID"].ToString();
    }

    private void BuildUnitVehicleType(DataRow unit, dVehicleDVehicleVehicleGroup group)
    {
        if (dsContains("dVehicle.04"))
        {
            dVehicleDVehicleVehicleGroupDVehicle04 dVehicle04 = new dVehicleDVehicleVehicleGroupDVehicle04();
            string vehicleType;

            // The lookup runs before the not-reporting check. An empty mapping result means Not
            // Recorded.
            vehicleType = db.StandardLookupByValue("TB_NHTSA_UNITTYPE", unit["VEHICLE_TYPE"].ToString(), "nemsis3", EVTEZA_INTERNAL_ID);
            if (db.SendNotReporting("dVehicle.04"))
                dVehicle04.NV = Nemsis3Demog.NOTREPORTING;
            else if (String.IsNullOrEmpty(vehicleType))
                dVehicle04.NV = Nemsis3Demog.NOTRECORDED;
            else
                dVehicle04.Value = vehicleType;

            group.dVehicle04 = dVehicle04;
        }
    }

    private void BuildUnitVehicleModelYear(dVehicleDVehicleVehicleGroup group)
    {
        dVehicleDVehicleVehicleGroupDVehicle10 dVehicle10 = new dVehicleDVehicleVehicleGroupDVehicle10();
        if (dsContains("dVehicle.10"))
            dVehicle10.NV = Nemsis3Demog.NOTRECORDED;
        else
            dVehicle10.NV = Nemsis3Demog.NOTAPPLICABLE;

        group.dVehicle10 = dVehicle10;
    }

    public dVehicleDVehicleVehicleGroup[] Units(int serviceID)
    {
        List<dVehicleDVehicleVehicleGroup> list = new List<dVehicleDVehicleVehicleGroup>();
        string STATE = nemsisDataSet;
        // National ("US…") and "BILL" datasets have no state of their own, so the export lookups
        // use the service's state instead.
        if (nemsisDataSet.Substring(0, 2).Equals("US") || nemsisDataSet.Equals("BILL"))
            STATE = ServiceInfo["STATE"].ToString();


        DataRow[] units = db.GetRows("UNITS", "HIDDEN = 0 AND SERVICE_ID=" + serviceID.ToString(), "");
        foreach (DataRow rw in units)
        {
            dVehicleDVehicleVehicleGroup dvvGroup = new dVehicleDVehicleVehicleGroup();
            // Vehicle correlation IDs are created only for the billing dataset.
            if (nemsisDataSet.Equals("BILL"))
            {
                EMCRNVEHIDcustomElementID = getCustomElementID(EMCRNVEHID_CUSTOMELEMENT);
                if (!String.IsNullOrEmpty(EMCRNVEHIDcustomElementID))
                {
                    if (!String.IsNullOrEmpty(rw["EXP_NAME"].ToString()))
                        SetVehicleGroupCorrelationID(serviceID, dvvGroup, rw["EXP_NAME"].ToString());
                }
            }

            List<string> nemsis11 = new List<string>();
            List<string> nemsis = new List<string>();
            string filter = "STATE='" + STATE + "' AND UNIT_ID=" + rw["UNIT_ID"].ToString();
            nemsis11 = db.GetValues("UNITS_EXPORT.NEMSIS_11." + filter);
            nemsis = db.GetValues("UNITS_EXPORT.NEMSIS." + filter);
            string unitTitle = "";
            string unitType = rw["VEHICLE_TYPE"].ToString();
            List<string> Vehicle011 = new List<string>();
            List<string> Vehicle012 = new List<string>();


            // Only the first visible tail of a unit is used. Its name and vehicle type replace the
            // unit's values.
            DataRow[] tail = db.GetRows("TB_UNIT_TAIL", "HIDDEN = 0 AND UNIT_ID = " + rw["UNIT_ID"]
                .ToString(), "");
            if (tail.Length > 0)
            {
                unitTitle = tail[0]["NAME"].ToString();
                unitType = tail[0]["VEHICLE_TYPE"].ToString();
                filter = "STATE='" + STATE + "' AND ID=" + tail[0][EVTEZA_INTERNAL_ID].ToString();
                Vehicle011 = db.GetValues("TB_UNIT_TAIL_EXPORT.NEMSIS_11." + filter);
                Vehicle012 = db.GetValues("TB_UNIT_TAIL_EXPORT.NEMSIS_12." + filter);
            }

            // Priority: not reporting, then the unit's export number, then the tail's export
            // number, then the unit's local ID. It is not recorded only when all three are absent.
            if (dsContains("dVehicle.01"))
            {
                dVehicleDVehicleVehicleGroupDVehicle01 dVehicle01 = new dVehicleDVehicleVehicleGroupDVehicle01();
                if (db.SendNotReporting("dVehicle.01"))
                    dVehicle01.NV = Nemsis3Demog.NOTREPORTING;
                else if (nemsis11.Count < 1 && Vehicle011.Count < 1 && String.IsNullOrEmpty(rw["UNIT_LOCAL_ID"].ToString()))
                {
                    dVehicle01.NV = Nemsis3Demog.NOTRECORDED;
                }
                else if (nemsis11.Count > 0)
                {
                    dVehicle01.Value = Format("dVehicle.01", nemsis11.First());
                }
                else if (Vehicle011.Count > 0) // tail number
                {
                    dVehicle01.Value = Format("dVehicle.01", Vehicle011.First());
                }
                else
                {
                    dVehicle01.Value = Format("dVehicle.01", rw["UNIT_LOCAL_ID"].ToString());
                }
                dvvGroup.dVehicle01 = dVehicle01;
            }
            // The tail name doubles as the VIN candidate under the same 17-character rule.
            if (dsContains("dVehicle.02") && !String.IsNullOrEmpty(unitTitle) && Format("dVehicle.02", unitTitle).Length == 17)
                dvvGroup.dVehicle02 = Format("dVehicle.02", unitTitle);   // dVehicle.02 Vehicle Identification Number (VIN)
            if (dsContains("dVehicle.03"))
                dvvGroup.dVehicle03 = rw["UNIT_LOCAL_ID"].ToString();   // dVehicle.03 EMS Unit Call Sign
            if (dsContains("dVehicle.04"))
            { // dVehicle.04 Vehicle Type
                dVehicleDVehicleVehicleGroupDVehicle04 dVehicle04 = new dVehicleDVehicleVehicleGroupDVehicle04();
                string vehicleType;

                // unitType is the tail's type when a tail exists, even if that is empty, and
                // otherwise the unit's type.
                vehicleType = db.StandardLookupByValue("TB_NHTSA_UNITTYPE", unitType, "nemsis3", EVTEZA_INTERNAL_ID);
                if (db.SendNotReporting("dVehicle.04"))
                    dVehicle04.NV = Nemsis3Demog.NOTREPORTING;
                else if (String.IsNullOrEmpty(vehicleType))
                    dVehicle04.NV = Nemsis3Demog.NOTRECORDED;
                else
                    dVehicle04.Value = vehicleType;
                dvvGroup.dVehicle04 = dVehicle04;
            }
            // Certification levels are built when any one of dVehicle.05 to dVehicle.08 is in the
            // dataset.
            if (dsContains("dVehicle.05") || dsContains("dVehicle.06") || dsContains("dVehicle.07") || dsContains("dVehicle.08"))
                dvvGroup.dVehicleVehicleCertificationLevelsGroup = StaffingLevels(rw["UNIT_ID"].ToString());
            // This sends the first initial cost found among the unit's tails, with no filter on
            // hidden tails.
            if (dsContains("dVehicle.09") && db.GetValues("TB_UNIT_TAIL.INITIAL_COST.UNIT_ID=" + rw["UNIT_ID"].ToString()).Count > 0)
                dvvGroup.dVehicle09 = (db.GetValues("TB_UNIT_TAIL.INITIAL_COST.UNIT_ID=" + rw["UNIT_ID"].ToString()).First());

            dVehicleDVehicleVehicleGroupDVehicle10 dVehicle10 = new dVehicleDVehicleVehicleGroupDVehicle10();
            // With no tail model-year rows, the element becomes Not Applicable even when the
            // dataset includes dVehicle.10.
            if (dsContains("dVehicle.10") && db.GetValues("TB_UNIT_TAIL.MODEL_YEAR.UNIT_ID=" + rw["UNIT_ID"].ToString()).Count > 0)
            { // dVehicle.10 Vehicle Model Year
                string modelYear = db.GetValues("TB_UNIT_TAIL.MODEL_YEAR.UNIT_ID=" + rw["UNIT_ID"].ToString()).First();
                if (db.SendNotReporting("dVehicle.10"))
                    dVehicle10.NV = Nemsis3Demog.NOTREPORTING;
                else if (!String.IsNullOrEmpty(modelYear))
                    dVehicle10.Value = modelYear;
                else
                    dVehicle10.NV = Nemsis3Demog.NOTRECORDED;
            }
            else
            {
                dVehicle10.NV = Nemsis3Demog.NOTAPPLICABLE;
            }
            dvvGroup.dVehicle10 = dVehicle10;
            // A year group is built only when the dataset has any one of dVehicle.11 to
            // dVehicle.13.
            if (dsContains("dVehicle.11") || dsContains("dVehicle.12") || dsContains("dVehicle.13"))
                if (!string.IsNullOrEmpty(rw["UNIT_ID"].ToString()))
                    dvvGroup.dVehicleYearGroup = YearGroup(rw["UNIT_ID"].ToString());

            list.Add(dvvGroup);
        }

        return list.ToArray();
    }

    private dVehicleDVehicleVehicleGroupDVehicleYearGroup[] YearGroup(string unitID)
    {
        List<dVehicleDVehicleVehicleGroupDVehicleYearGroup> list = new List<dVehicleDVehicleVehicleGroupDVehicleYearGroup>();

        DataRow[] unitTail = db.QueryCodeTable("TB_UNIT_TAIL", "UNIT_ID=" + unitID, "*", false);
        // Yearly statistics hang off the first tail's internal ID. With no tail, or an empty ID,
        // the result is an empty array.
        if (unitTail.Length > 0 && !String.IsNullOrEmpty(unitTail[0][Nemsis3Demog.EVTEZA_INTERNAL_ID].ToString()))
        {
            string unitTailId = unitTail[0][Nemsis3Demog.EVTEZA_INTERNAL_ID].ToString();
            DataTable distanceTypes = db.QueryCodeTable("TB_UTIL_MILES_KILOMETERS");
            foreach (DataRow rw in db.QueryCodeTable("TB_UNIT_TAIL_YEARLY_STATS", "UNIT_TAIL_ID=" + unitTailId, "*", false))
            {
                // One year group is added per statistics row, even when all of its fields were
                // skipped.
                dVehicleDVehicleVehicleGroupDVehicleYearGroup dyGroup = new dVehicleDVehicleVehicleGroupDVehicleYearGroup();
                if (dsContains("dVehicle.11") && !string.IsNullOrEmpty(rw["YEAR"].ToString()))
                    dyGroup.dVehicle11 = rw["YEAR"].ToString();
                if (dsContains("dVehicle.12") && !string.IsNullOrEmpty(rw["ANNUAL_HOURS"].ToString()))
                    dyGroup.dVehicle12 = rw["ANNUAL_HOURS"].ToString();
                if (dsContains("dVehicle.13") && !string.IsNullOrEmpty(rw["ANNUAL_LENGTH"].ToString()))
                {
                    dVehicleDVehicleVehicleGroupDVehicleYearGroupDVehicle13 dVehicle13 = new dVehicleDVehicleVehicleGroupDVehicleYearGroupDVehicle13();
                    // The raw length is run through the dataset's formatting first, and only then
                    // parsed as a decimal.
                    dVehicle13.Value = decimal.Parse(db.Format("dVehicle.13", rw["ANNUAL_LENGTH"].ToString()));
                    // An empty type or "0" means no unit was chosen, so DistanceUnitSpecified
                    // stays false and the unit is left out.
                    if (!string.IsNullOrEmpty(rw["ANNUAL_LENGTH_TYPE"].ToString()) && !rw["ANNUAL_LENGTH_TYPE"].ToString()
                        .Equals("0"))
                    {
                        // ANNUAL_LENGTH_TYPE is an ID in TB_UTIL_MILES_KILOMETERS. That row's
                        // NEMSIS3 code, prefixed with "Item", names the DistanceUnits member, and
                        // the match ignores case.
                        dVehicle13.DistanceUnit =
                            (DistanceUnits)Enum.Parse(typeof(DistanceUnits), "Item" + distanceTypes
                                .Select("ID = " + rw["ANNUAL_LENGTH_TYPE"].ToString())[0]["NEMSIS3"].ToString(), true);
                        dVehicle13.DistanceUnitSpecified = true;
                    }
                    else
                        dVehicle13.DistanceUnitSpecified = false;
                    dyGroup.dVehicle13 = dVehicle13;
                }

                list.Add(dyGroup);
            }

            // The distance lookup table is released once all rows have been mapped.
            distanceTypes.Dispose();
        }

        return list.ToArray();
    }

    public enum NullValues
    {
        NotApplicable,
        NotRecorded,
        NotReporting
    }

    /// <summary>
    /// These are the NEMSIS "not" value codes: 7701001 not applicable, 7701003 not recorded,
    /// 7701005 not reporting.
    /// </summary>
    private static string NOTRECORDED = "7701003";
    private static string NOTAPPLICABLE = "7701001";
    private static string NOTREPORTING = "7701005";

    private dVehicleDVehicleVehicleGroupDVehicleVehicleCertificationLevelsGroup[] StaffingLevels(string unitID)
    {
        List<dVehicleDVehicleVehicleGroupDVehicleVehicleCertificationLevelsGroup> list = new List<dVehicleDVehicleVehicleGroupDVehicleVehicleCertificationLevelsGroup>();

        // Each staffing-level row becomes one certification group. A unit with no rows gives an
        // empty array.
        DataRow[] staffinglevels = db.GetRows("UNITS_STAFF_LEVELS", "UNIT_ID=" + unitID, "");
        foreach (DataRow rw in staffinglevels)
        {
            dVehicleDVehicleVehicleGroupDVehicleVehicleCertificationLevelsGroup cLGroup = new dVehicleDVehicleVehicleGroupDVehicleVehicleCertificationLevelsGroup();

            // The licensure level is always processed, whatever dsContains reports for
            // dVehicle.05.
            ProcessdVehicle05(rw["LICENSURE_LEVEL"].ToString(), cLGroup);
            cLGroup.dVehicle05Specified = true;
            if (dsContains("dVehicle.06") && !String.IsNullOrEmpty(rw["RESPONSE_911"].ToString()))
                cLGroup.dVehicle06 = rw["RESPONSE_911"].ToString();
            if (dsContains("dVehicle.07") && !String.IsNullOrEmpty(rw["NON_TRANSPORT_911"].ToString()))
                cLGroup.dVehicle07 = rw["NON_TRANSPORT_911"].ToString();
            if (dsContains("dVehicle.08") && !String.IsNullOrEmpty(rw["NON_911"].ToString()))
                cLGroup.dVehicle08 = rw["NON_911"].ToString();

            list.Add(cLGroup);
        }

        return list.ToArray();
    }

    private void ProcessdVehicle05(string item, dVehicleDVehicleVehicleGroupDVehicleVehicleCertificationLevelsGroup group)
    {
        try
        {
            var filter = "ID = " + item;
            var nemsisNodeType = " NEMSIS_NODE_FILTER='dVehicle.05'";
            // The code is resolved for the current NEMSIS code version, restricted to rows for the
            // dVehicle.05 node.
            var strNemsis3Model = GetNemsisCodeBasedOnNemsisCodeVersion(item, "TB_NEMSIS3_CREW_STATE_CERT", filter, nemsisNodeType);
            // Enum members are named "Item" plus the NEMSIS code. On any failure the error is
            // logged and dVehicle05 keeps its default.
            group.dVehicle05 = (StateCertificationLicensureLevels)Enum.Parse(typeof(StateCertificationLicensureLevels), "Item" + strNemsis3Model, true);
        }
        catch (Exception ex)
        {
            db.LogError("Error occured when processing dVehicle.05. " + ex.Message);
        }
    }
    /// <summary>
    /// CorrespondingUnit names a unit whose export is driven through its tail records rather than
    /// through ProcessUnits.
    /// </summary>
    public class CorrespondingUnit
    {
        public string UnitId { get; set; }
        public string ServiceId { get; set; }
        public string State { get; set; }
    }

    private string getRNVEHIDCorrelationID(int serviceId)
    {
        string result = string.Empty;
        // Each call yields a new reference and then advances the sequence, so references within
        // one service never repeat. For example, service 12 with sequence 0 gives "ref_12_"
        // followed by the custom element ID and "_0", and the next call ends in "_1".
        result = string.Format("ref_{0}_{1}_{2}", serviceId, this.EMCRNVEHIDcustomElementID, this.EMCRNVEHIDCorrelationSeq);
        this.EMCRNVEHIDCorrelationSeq++;
        return result;
    }

    private void SetVehicleGroupCorrelationID(int serviceID, dVehicleDVehicleVehicleGroup group, string vehicleId)
    {
        try
        {
            // The sequence advances here even if the Add that follows fails.
            string refId = getRNVEHIDCorrelationID(serviceID);
            // Add throws on a key already present. That is caught below and logged, and the group
            // is then left without a CorrelationID.
            this.CustomFieldEMCRNVEHIDs.Add(refId, vehicleId);
            group.CorrelationID = refId;
        }
        catch (Exception ex)
        {
            db.LogError("Error occured when setting up renrilioRNIDVeh CorrelationID. " + ex.Message);
        }
    }
}
