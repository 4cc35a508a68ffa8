using System.Data;
using System.Linq;
using EVDARIA.Base.Print;

namespace EVDARIA.Base.Example
{
    /// <summary>
    /// The host application's side of the print (a stand-in for the program that hands
    /// PrintFullPCR its data): answers each question from one DataSet that holds a chart, its tables
    /// keyed by PRID or PTID, and its code lists in the table Lookup (LIST, ID, NAME).
    /// </summary>
    public class DataSetPrintData : PrintDataInterface
    {
        private readonly DataSet m_data;
        private readonly decimal m_prID;

        /// <param name="prID">The chart that the key-less lists (assessments, MVI) belong to.</param>
        public DataSetPrintData(DataSet data, decimal prID)
        {
            m_data = data;
            m_prID = prID;
        }

        private DataRow[] Rows(string table, string filter)
        {
            DataTable t = m_data.Tables[table];
            // A missing table gives no rows, so the lookups below return null, 0 or an empty
            // string instead of throwing. An empty filter selects every row.
            return t == null ? new DataRow[0] : t.Select(filter);
        }

        private DataRow First(string table, string filter)
        {
            return Rows(table, filter).FirstOrDefault();
        }

        private DataRow[] PR(string table, decimal prID, string and = "")
        {
            // The filter is built as text, and "and" must begin with " AND ". For example,
            // PR("PRVent", 1001, Pta(true)) gives "PRID = 1001 AND PTA = True".
            return Rows(table, "PRID = " + prID + and);
        }

        private static string Pta(bool pta)
        {
            // bool.ToString gives "True" or "False", which the filter expression reads as a
            // boolean literal. This only matches a PTA column of type bool.
            return " AND PTA = " + pta;
        }

        private string Name(string list, string id)
        {
            // The ID has its quotes doubled so that an ID containing an apostrophe still matches.
            // When nothing matches, the result is an empty string.
            DataRow row = First("Lookup", "LIST = '" + list + "' AND ID = '" + id.Replace("'", "''") + "'");
            return row == null ? string.Empty : row["NAME"].ToString();
        }

        private string NameList(string list, string id)
        {
            // All matching names are joined with ", ". For example, the two MviSafety rows of
            // chart 1001 give "Seat belt, Airbag deployed". When nothing matches, the result is an
            // empty string.
            return string.Join(", ", Rows("Lookup", "LIST = '" + list + "' AND ID = '" + id + "'").Select(r => r["NAME"].ToString()));
        }

        /// <summary>
        /// An empty filter returns the first row of the table, or null when the table is empty or
        /// missing.
        /// </summary>
        public override DataRow Services => First("Services", "");
        public override DataRow TbDataPoints => First("TbDataPoints", "");
        public override DataRow CmdFac => First("CmdFac", "");
        /// <summary>
        /// The result is a copy of the TbPRArtLine code list, sorted by ID as text, so "10" comes
        /// before "2".
        /// </summary>
        public override DataTable TbPRArtLine => new DataView(m_data.Tables["Lookup"], "LIST = 'TbPRArtLine'", "ID", DataViewRowState.CurrentRows).ToTable();

        /// <summary>A crew member signs when the service lists him among its signing users.</summary>
        public override bool SignChart(string crewID, decimal serviceID) => First("Lookup", "LIST = 'SignChart' AND ID = '" + crewID + "' AND NAME = '" + serviceID + "'") != null;

        public override string BasesName(string id) => Name("Bases", id);
        public override string UnitsName(string id) => Name("Units", id);
        public override string ReferringIHName(string id) => Name("ReferringIH", id);
        public override string RefTypeScheduleName(string id) => Name("RefTypeSchedule", id);
        public override string TbPRResponseCodesName(string id) => Name("TbPRResponseCodes", id);
        public override string LRespnseModesName(string id) => Name("LRespnseModes", id);
        public override string TbPRRefCommonName(string id) => Name("TbPRRefCommon", id);
        public override string EMSName(string id) => Name("EMS", id);
        public override string HospitalName(string id) => Name("Hospital", id);
        public override string TbHospUnitName(string id) => Name("TbHospUnit", id);
        public override string TbPROutcomeName(string id) => Name("TbPROutcome", id);
        public override string TbPRTeamsName(string id) => Name("TbPRTeams", id);
        public override string TbUnitStaffingName(string id) => Name("TbUnitStaffing", id);
        public override string TbDNRName(string id) => Name("TbDNR", id);
        public override string TbPRCategoryName(string id) => Name("TbPRCategory", id);
        public override string TbPlPMHXName(string id) => Name("TbPlPMHX", id);
        public override string TbPlMedsName(string id) => Name("TbPlMeds", id);
        public override string TbPlAllergiesName(string id) => Name("TbPlAllergies", id);
        public override string TbPRNeuroLocName(string id) => Name("TbPRNeuroLoc", id);
        public override string LYesNoUknownName(string id) => Name("LYesNoUknown", id);
        public override string TbPRNeuroOrientationName(string id) => Name("TbPRNeuroOrientation", id);
        public override string LYesNoName(string id) => Name("LYesNo", id);
        public override string TbPRPupilSizeName(string id) => Name("TbPRPupilSize", id);
        public override string TbPRPupilRxName(string id) => Name("TbPRPupilRx", id);
        public override string TbPRNeuroSensoryName(string id) => Name("TbPRNeuroSensory", id);
        public override string TbPRNeuroMotorName(string id) => Name("TbPRNeuroMotor", id);
        public override string TbPRAirwayStatusName(string id) => Name("TbPRAirwayStatus", id);
        public override string TbPRAirwaySecuredName(string id) => Name("TbPRAirwaySecured", id);
        public override string TbPRRespVentModeName(string id) => Name("TbPRRespVentMode", id);
        public override string TbPRRespEffortName(string id) => Name("TbPRRespEffort", id);
        public override string TbPRBreathSoundsName(string id) => Name("TbPRBreathSounds", id);
        public override string TbPRO2DeliveryName(string id) => Name("TbPRO2Delivery", id);
        public override string LCAWhoCPRName(string id) => Name("LCAWhoCPR", id);
        public override string LCADefibTypeName(string id) => Name("LCADefibType", id);
        public override string LCADefibByName(string id) => Name("LCADefibBy", id);
        public override string LMVIPtPositionName(string id) => Name("LMVIPtPosition", id);
        public override string TbPRCvJVDName(string id) => Name("TbPRCvJVD", id);
        public override string TbPRCvCapRefillName(string id) => Name("TbPRCvCapRefill", id);
        public override string TbPRCvEdemaName(string id) => Name("TbPRCvEdema", id);
        public override string TbPRSwanLineName(string id) => Name("TbPRSwanLine", id);
        public override string TbPRCvPacemakerName(string id) => Name("TbPRCvPacemaker", id);
        public override string TbPRCvPulsesName(string id) => Name("TbPRCvPulses", id);
        public override string LTracheaName(string id) => Name("LTrachea", id);
        public override string LBurnTypeName(string id) => Name("LBurnType", id);
        public override string TbPRNgSuctionName(string id) => Name("TbPRNgSuction", id);
        public override string LHematuriaName(string id) => Name("LHematuria", id);
        public override string TbPRChestTubeSuctionName(string id) => Name("TbPRChestTubeSuction", id);
        public override string TbPRRhythmName(string id) => Name("TbPRRhythm", id);
        public override string HospitalStateID(string id) => Name("HospitalStateID", id);
        public override string EMSStateID(string id) => Name("EMSStateID", id);
        public override string UsersGetNameLastFirst(string id) => Name("Users", id);
        public override string TbCommandMDsName(string id) => Name("TbCommandMDs", id);

        public override DataRow PRMain(decimal prID, decimal parentPRID) => PR("PRMain", prID, " AND PARENT_PRID = " + parentPRID).FirstOrDefault();
        public override DataRow PRMain(decimal parentPRID) => PR("PRMain", parentPRID).FirstOrDefault();
        /// <summary>
        /// The enum is cast to int so that MODE is compared as a number.
        /// </summary>
        public override DataRow PRAddress(decimal prID, AddressMode addressMode) => PR("PRAddress", prID, " AND MODE = " + (int)addressMode).FirstOrDefault();

        public override int PRNABCCount(decimal prID) => PR("PRNABC", prID).Length;
        public override DataRow PRNABC(decimal prID) => PR("PRNABC", prID).FirstOrDefault();
        /// <summary>
        /// Assessment lists are stored per chart under the LIST "Assess" + chart ID, for example
        /// "Assess1001", with the assessment type as ID. The chart is always the one given to the
        /// constructor.
        /// </summary>
        public override string PRAssessSelectList(string assessType) => NameList("Assess" + m_prID, assessType);

        public override int PRVentCount(decimal prID, bool pta) => PR("PRVent", prID, Pta(pta)).Length;
        public override DataRow PRVent(decimal prID) => PR("PRVent", prID).FirstOrDefault();
        public override DataRow PRVent(decimal prID, bool pta) => PR("PRVent", prID, Pta(pta)).FirstOrDefault();
        /// <summary>A negative eventID asks for the first row.</summary>
        public override DataRow PRVent(decimal prID, bool pta, decimal eventID) => PR("PRVent", prID, Pta(pta) + (eventID < 0 ? "" : " AND EVENTID = " + eventID)).FirstOrDefault();

        public override int PRCardiacArrestCount(decimal prID) => PR("PRCardiacArrest", prID).Length;
        public override DataRow PRCardiacArrest(decimal prID) => PR("PRCardiacArrest", prID).FirstOrDefault();
        public override int PRMviCount(decimal prID) => PR("PRMvi", prID).Length;
        public override DataRow PRMvi(decimal prID) => PR("PRMvi", prID).FirstOrDefault();
        public override int PRPMCount(decimal prID) => PR("PRPM", prID).Length;
        public override DataRow PRPM(decimal prID) => PR("PRPM", prID).FirstOrDefault();
        public override int PRAssessCount(decimal prID) => PR("PRAssess", prID).Length;
        public override DataRow PRAssess(decimal prID) => PR("PRAssess", prID).FirstOrDefault();
        public override int PRObgynCount(decimal prID) => PR("PRObgyn", prID).Length;
        public override DataRow PRObgyn(decimal prID) => PR("PRObgyn", prID).FirstOrDefault();
        public override int PRTubesCount(decimal prID) => PR("PRTubes", prID).Length;
        public override DataRow PRTubes(decimal prID) => PR("PRTubes", prID).FirstOrDefault();
        public override int PRBurnsCount(decimal prID) => PR("PRBurns", prID).Length;
        public override DataRow PRBurns(decimal prID) => PR("PRBurns", prID).FirstOrDefault();
        public override int PRLabsCount(decimal prID, bool pta) => PR("PRLabs", prID, Pta(pta)).Length;
        public override DataRow[] PRLabsArray(decimal prID, bool pta) => PR("PRLabs", prID, Pta(pta));
        public override DataRow PRFluids(decimal prID) => PR("PRFluids", prID).FirstOrDefault();
        public override int PRPriorIVsCount(decimal prID) => PR("PRPriorIVs", prID).Length;
        public override DataRow[] PRPriorIVsArray(decimal prID) => PR("PRPriorIVs", prID);
        public override int PRPriorMedsCount(decimal prID) => PR("PRPriorMeds", prID).Length;
        public override DataRow[] PRPriorMedsArray(decimal prID) => PR("PRPriorMeds", prID);
        public override int PRVitalsCount(decimal prID) => PR("PRVitals", prID).Length;
        /// <summary>
        /// Unlike the other arrays, which keep table order, vitals are sorted by DT, earliest
        /// first.
        /// </summary>
        public override DataRow[] PRVitalsArray(decimal prID) => Rows("PRVitals", "PRID = " + prID).OrderBy(r => r["DT"]).ToArray();
        public override DataRow[] PRProceduresArray(decimal prID) => PR("PRProcedures", prID);
        public override DataRow PRProcedures(decimal prID, decimal eventID) => PR("PRProcedures", prID, " AND EVENTID = " + eventID).FirstOrDefault();
        /// <summary>
        /// The MVI lists store the constructor's chart ID in the ID column, for example "1001".
        /// </summary>
        public override string PRMviImpactList() => NameList("MviImpact", m_prID.ToString());
        public override string PRMviSafetyList() => NameList("MviSafety", m_prID.ToString());

        public override DataRow PtMain(decimal ptID) => Rows("PtMain", "PTID = " + ptID).FirstOrDefault();
        public override DataRow PtName(decimal ptID) => Rows("PtName", "PTID = " + ptID).FirstOrDefault();
        public override DataRow PtAddress(decimal ptID) => Rows("PtAddress", "PTID = " + ptID).FirstOrDefault();
        /// <summary>
        /// The counts filter on PRID only, while the arrays also filter on PTID. The count can
        /// therefore exceed the array length when a chart holds rows of other patients.
        /// </summary>
        public override int PtPMHXCount(decimal prID) => PR("PtPMHX", prID).Length;
        public override DataRow[] PtPMHXArray(decimal ptID, decimal prID) => PR("PtPMHX", prID, " AND PTID = " + ptID);
        public override int PtAllergiesCount(decimal prID) => PR("PtAllergies", prID).Length;
        public override DataRow[] PtAllergiesArray(decimal ptID, decimal prID) => PR("PtAllergies", prID, " AND PTID = " + ptID);
        public override int PtMedsCount(decimal prID) => PR("PtMeds", prID).Length;
        public override DataRow[] PtMedsArray(decimal ptID, decimal prID) => PR("PtMeds", prID, " AND PTID = " + ptID);
    }
}
