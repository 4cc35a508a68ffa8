/*
 * Declares an abstract contract through which print code reads its data, and a concrete subclass
 * must supply every member. Data comes back as ADO.NET DataRow, DataRow[] or DataTable objects, or
 * as strings from the many lookups that each take a string id and return a display value. Record
 * queries are keyed by decimal ids. Many come in pairs: a Count method beside a method returning
 * one row or an array of rows for the same id.
 */
using System.Data;

namespace EVDARIA.Base.Print
{
    public abstract class PrintDataInterface
    {
        /// <summary>
        /// Selects which address PRAddress returns for a record. The values start at 1, so
        /// default(AddressMode) is 0 and matches neither member.
        /// </summary>
        public enum AddressMode
        {
            REF = 1,
            REC = 2
        }

        /// <summary>
        /// Holds no state. Because the class is abstract, this runs only as the base call of a
        /// derived constructor.
        /// </summary>
        public PrintDataInterface()
        {
        }

        /// <summary>
        /// These get-only properties expose single rows and one table, and the contract leaves to
        /// the subclass where they come from and when they are loaded.
        /// </summary>
        public abstract DataRow Services
        {
            get;
        }

        public abstract DataRow TbDataPoints
        {
            get;
        }

        public abstract DataRow CmdFac
        {
            get;
        }

        public abstract DataTable TbPRArtLine
        {
            get;
        }

        /// <summary>
        /// Takes a string crew id alongside a decimal service id and reports only a yes or no
        /// result.
        /// </summary>
        public abstract bool SignChart(string crewID, decimal serviceID);

        /// <summary>
        /// Each Name lookup maps a string id to a display string. The contract fixes no result for
        /// an unknown, empty or null id, so that behaviour belongs to the subclass.
        /// </summary>
        public abstract string BasesName(string id);

        public abstract string UnitsName(string id);

        public abstract string ReferringIHName(string id);

        public abstract string RefTypeScheduleName(string id);

        public abstract string TbPRResponseCodesName(string id);

        public abstract string LRespnseModesName(string id);
        
        public abstract string TbPRRefCommonName(string id);

        public abstract string EMSName(string id);

        public abstract string HospitalName(string id);

        public abstract string TbHospUnitName(string id);

        public abstract string TbPROutcomeName(string id);

        public abstract string TbPRTeamsName(string id);

        public abstract string TbUnitStaffingName(string id);

        public abstract string TbDNRName(string id);

        public abstract string TbPRCategoryName(string id);

        public abstract string TbPlPMHXName(string id);

        public abstract string TbPlMedsName(string id);

        public abstract string TbPlAllergiesName(string id);

        public abstract string TbPRNeuroLocName(string id);

        public abstract string LYesNoUknownName(string id);

        public abstract string TbPRNeuroOrientationName(string id);

        public abstract string LYesNoName(string id);

        public abstract string TbPRPupilSizeName(string id);

        public abstract string TbPRPupilRxName(string id);

        public abstract string TbPRNeuroSensoryName(string id);

        public abstract string TbPRNeuroMotorName(string id);

        public abstract string TbPRAirwayStatusName(string id);

        public abstract string TbPRAirwaySecuredName(string id);

        public abstract string TbPRRespVentModeName(string id);

        public abstract string TbPRRespEffortName(string id);

        public abstract string TbPRBreathSoundsName(string id);

        public abstract string TbPRO2DeliveryName(string id);

        public abstract string LCAWhoCPRName(string id);

        public abstract string LCADefibTypeName(string id);

        public abstract string LCADefibByName(string id);

        public abstract string LMVIPtPositionName(string id);

        public abstract string TbPRCvJVDName(string id);

        public abstract string TbPRCvCapRefillName(string id);

        public abstract string TbPRCvEdemaName(string id);

        public abstract string TbPRSwanLineName(string id);

        public abstract string TbPRCvPacemakerName(string id);

        public abstract string TbPRCvPulsesName(string id);

        public abstract string LTracheaName(string id);

        public abstract string LBurnTypeName(string id);

        public abstract string TbPRNgSuctionName(string id);

        public abstract string LHematuriaName(string id);

        public abstract string TbPRChestTubeSuctionName(string id);

        public abstract string TbPRRhythmName(string id);

        /// <summary>
        /// Unlike the Name lookups around them, these two return a state id for the given id rather
        /// than a display name.
        /// </summary>
        public abstract string HospitalStateID(string id);

        public abstract string EMSStateID(string id);

        public abstract string UsersGetNameLastFirst(string id);

        public abstract string TbCommandMDsName(string id);

        /// <summary>
        /// One overload takes both a record id and a parent record id, the other only the parent
        /// id. Both yield a single row.
        /// </summary>
        public abstract DataRow PRMain(decimal prID, decimal parentPRID);
        public abstract DataRow PRMain(decimal parentPRID);
        
        /// <summary>
        /// The AddressMode argument chooses between the REF and REC address for the same record id.
        /// </summary>
        public abstract DataRow PRAddress(decimal prID, PrintDataInterface.AddressMode addressMode);
        
        /// <summary>
        /// Count methods sit beside row methods with matching ids. The contract does not say what a
        /// row method returns when the count is zero.
        /// </summary>
        public abstract int PRNABCCount(decimal prID);
        public abstract DataRow PRNABC(decimal prID);

        public abstract string PRAssessSelectList(string assessType);

        /// <summary>
        /// The count is narrowed by the pta flag. The row overloads narrow step by step: by record
        /// id alone, then with pta, then with pta and an event id.
        /// </summary>
        public abstract int PRVentCount(decimal prID, bool pta);
        public abstract DataRow PRVent(decimal prID);
        public abstract DataRow PRVent(decimal prID, bool pta);
        public abstract DataRow PRVent(decimal prID, bool pta, decimal eventID);

        public abstract int PRCardiacArrestCount(decimal prID);
        public abstract DataRow PRCardiacArrest(decimal prID);

        public abstract int PRMviCount(decimal prID);
        public abstract DataRow PRMvi(decimal prID);

        public abstract int PRPMCount(decimal prID);
        public abstract DataRow PRPM(decimal prID);

        public abstract int PRAssessCount(decimal prID);
        public abstract DataRow PRAssess(decimal prID);

        public abstract int PRObgynCount(decimal prID);
        public abstract DataRow PRObgyn(decimal prID);

        public abstract int PRTubesCount(decimal prID);
        public abstract DataRow PRTubes(decimal prID);

        public abstract int PRBurnsCount(decimal prID);
        public abstract DataRow PRBurns(decimal prID);

        /// <summary>
        /// Both the count and the array take the pta flag, so each must be called with the same
        /// flag value for the pair to agree.
        /// </summary>
        public abstract int PRLabsCount(decimal prID, bool pta);
        public abstract DataRow[] PRLabsArray(decimal prID, bool pta);

        public abstract DataRow PRFluids(decimal prID);

        public abstract int PRPriorIVsCount(decimal prID);
        public abstract DataRow[] PRPriorIVsArray(decimal prID);

        public abstract int PRPriorMedsCount(decimal prID);
        public abstract DataRow[] PRPriorMedsArray(decimal prID);

        public abstract int PRVitalsCount(decimal prID);
        public abstract DataRow[] PRVitalsArray(decimal prID);

        /// <summary>
        /// The array form returns all procedure rows for a record, while the second method picks
        /// one row by record and event id.
        /// </summary>
        public abstract DataRow[] PRProceduresArray(decimal prID);

        public abstract DataRow PRProcedures(decimal prID, decimal eventID);
        
        /// <summary>
        /// These take no id and return a single string each, independent of any record.
        /// </summary>
        public abstract string PRMviImpactList();
        public abstract string PRMviSafetyList();


        /// <summary>
        /// The Pt methods are keyed by a patient id rather than a record id.
        /// </summary>
        public abstract DataRow PtMain(decimal ptID);
        public abstract DataRow PtName(decimal ptID);
        public abstract DataRow PtAddress(decimal ptID);

        /// <summary>
        /// Each Count here takes only the record id, while its array method takes both a patient id
        /// and a record id, so the two sides of each pair are keyed differently.
        /// </summary>
        public abstract int PtPMHXCount(decimal prID);
        public abstract DataRow[] PtPMHXArray(decimal ptID, decimal prID);

        public abstract int PtAllergiesCount(decimal prID);
        public abstract DataRow[] PtAllergiesArray(decimal ptID, decimal prID);

        public abstract int PtMedsCount(decimal prID);
        public abstract DataRow[] PtMedsArray(decimal ptID, decimal prID);
    }
}
