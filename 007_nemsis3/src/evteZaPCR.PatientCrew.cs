using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using nemsis350ems;

public partial class evteZaPCR : NorraTiaSetHeaderPatientCareReport
{
    void ProcessPatientHomeAddress(ePatient patient)
    {
        // An empty ePatient.05 is always assigned, even when the dataset excludes the element or
        // both address lines are blank.
        patient.ePatient05 = new ePatientEPatient05();
        if (!dsContains("ePatient.05"))
            return;      
        string addr1 = db.GetValue(PATIENTTABLE + ".ADDR1");
        string addr2 = db.GetValue(PATIENTTABLE + ".ADDR2");

        if (string.IsNullOrWhiteSpace(addr1) && string.IsNullOrWhiteSpace(addr2))
            return;

        // When only the second address line is filled, it is moved into the main value.
        if (string.IsNullOrWhiteSpace(addr1))
            patient.ePatient05.Value = Format("ePatient.05", addr2);
        else
        {
            patient.ePatient05.Value = Format("ePatient.05", addr1);
            if (!string.IsNullOrWhiteSpace(addr2))
                patient.ePatient05.StreetAddress2 = Format("ePatient.05", addr2);
        }
    }
    

    void ProcessPatientHomeCity(ePatient patient)
    {
        if (!dsContains("ePatient.06"))
            return;        
        if (string.IsNullOrEmpty(db.GetValue(PATIENTTABLE + ".CITY")))
            return;
        // A blank CITY leaves ePatient.06 unset.
        patient.ePatient06 = CoalesceAndFormat("ePatient.06",
          db.GNISCityLookup(PATIENTTABLE));
    }
    

    ePatientEPatient13 ProcessPatientGender(bool patientApplicable)
    {
        ePatientEPatient13 ePatient = new ePatientEPatient13();
        if (db.SendNotReporting("ePatient.13"))
            ePatient.NV = NOTREPORTING;
        else if (!patientApplicable)
            ePatient.NV = NOTAPPLICABLE;
        else
        {
            if (string.IsNullOrEmpty(db.StandardLookup(PATIENTTABLE + ".SEX", "nemsis3")))
            {
                ePatient.NV = NOTRECORDED;
                return ePatient;
            }
            string code = db.StandardLookup(PATIENTTABLE + ".SEX", "nemsis3");
            // Null-value codes go into NV. Real codes are resolved for the active code version and
            // parsed as "Item" plus the code.
            if (IsNull(code))
            {
                ePatient.NV = code;
            }
            else
            {
                // Single quotes are doubled so the stored SEX value can be placed in the filter
                // expression.
                string sqlFilter = "ID = '" + (db.GetValue(PATIENTTABLE + ".SEX") ?? "").Replace("'", "''") + "'";
                code = GetNemsisCodeBasedOnNemsisCodeVersion(code, "tb_util_gender", sqlFilter);
                ePatient.Value = (Gender)EnumParse(typeof(Gender), "Item" + code, true);
            }
        }
        return ePatient;
    }

    ePatientEPatient14[] ProcessPatientRace()
    {
        List<ePatientEPatient14> ePatient14Collection = new List<ePatientEPatient14>();
        if (db.GetValues("PR_PTRACE.RACE_ID").Count < 1)
        {
            ePatientEPatient14 ePatient = new ePatientEPatient14();
            ePatient.NV = NOTRECORDED;
            ePatient14Collection.Add(ePatient);
        }
        else
        {
            // Null-value races are added straight into the collection by the helper, before the
            // real race codes.
            List<string> raceCollection = GetUniqueNEMSISCodesForSelectedRaces(ePatient14Collection);

            foreach (string code in raceCollection)
            {
                ePatientEPatient14 ePatient = new ePatientEPatient14();
                ePatient.Value = (Race)EnumParse(typeof(Race), "Item" + code, true);
                ePatient14Collection.Add(ePatient);
            }
            // When nothing usable was produced, a single Not Recorded entry is sent.
            if (ePatient14Collection.Count < 1)
            {
                ePatientEPatient14 ePatient = new ePatientEPatient14();
                ePatient.NV = NOTRECORDED;
                ePatient14Collection.Add(ePatient);
            }
        }
        return ePatient14Collection.ToArray();
    }

    private List<string> GetUniqueNEMSISCodesForSelectedRaces(List<ePatientEPatient14> e14)
    {
        List<string> raceCollection = new List<string>();
        List<string> selectedRaces = db.GetValues("PR_PTRACE.RACE_ID");
        foreach (string id in selectedRaces)
        {
            // The id is concatenated into the filter, so it has to be numeric.
            foreach (DataRow r in db.QueryCodeTable("TB_PRRACE_NEMSIS3", "ID = " + id, "*"))
            {
                string raceCode = r["NEMSIS3"].ToString();
                if (IsNull(raceCode))
                {
                    // A null-value race mapping is sent only when it is the sole selected race.
                    // Alongside other races it is dropped.
                    if (selectedRaces.Count == 1)
                    {
                        ePatientEPatient14 e141 = new ePatientEPatient14();
                        e141.NV = raceCode;
                        e14.Add(e141);
                    }
                }
                else
                    raceCollection.Add(raceCode);
            }
            // Race id 7 is logged with a warning but still goes through the mapping above. The
            // converted codes are then deduplicated.
            if (Convert.ToInt32(id) == 7)
            {
                db.LogWarning("Other race is not permitted by NEMSIS v3. Will export as Not Recorded.");
            }
        }
        return raceCollection.Distinct().ToList();
    }

    /// <summary>
    /// eCrew: one group a crew member of the chart, in crew order. The state ID and level come
    /// from the member's state row (see FindCrewStateRow), the role from the crew row.
    /// </summary>
    public eCrewsECrewCrewGroup[] Crew()
    {
        List<eCrewsECrewCrewGroup> crewGroups = new List<eCrewsECrewCrewGroup>();
        DataSet crewInfo = GetCrewStateInfo();
        foreach (DataRow member in crewInfo.Tables["PRIMARYCREW"].Rows)
        {
            bool processCrew = true;
            DataRow stateRow = FindCrewStateRow("USER_ID = " + member["USER_ID"] + " AND STATE_ID IS NOT NULL", crewInfo);
            eCrewsECrewCrewGroup group = new eCrewsECrewCrewGroup();

            eCrewsECrewCrewGroupECrew01 memberID = new eCrewsECrewCrewGroupECrew01();
            if (string.IsNullOrEmpty(stateRow["STATE_ID"].ToString()))
                memberID.NV = NOTRECORDED;
            else
                memberID.Value = Format("eCrew.01", stateRow["STATE_ID"].ToString());
            group.eCrew01 = memberID;

            group.eCrew02 = Process_eCrew02(ref processCrew, stateRow["STATE_LEVEL"].ToString());

            eCrewsECrewCrewGroupECrew03 role = new eCrewsECrewCrewGroupECrew03();
            string roleCode = db.StandardLookupByValue("TB_CREW_ROLE", member["ROLE"].ToString());
            if (string.IsNullOrEmpty(roleCode))
                role.NV = NOTRECORDED;
            else if (IsNull(roleCode))
                role.NV = roleCode;
            else
                role.Value = (CrewMemberRoles)EnumParse(typeof(CrewMemberRoles), "Item" + roleCode, true);
            group.eCrew03 = new eCrewsECrewCrewGroupECrew03[] { role };

            crewGroups.Add(group);
        }
        return crewGroups.ToArray();
    }
}
