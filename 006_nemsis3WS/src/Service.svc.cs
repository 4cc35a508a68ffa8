/*
 * Declares the WCF service contract this service exposes, plus two data-contract enums passed as
 * arguments to its operations. Every operation takes simple values (strings, integers, a bool or
 * these enums) and returns one string, so any outcome reaches callers only through that string.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Security.Principal;


namespace nemsis3WS
{
    /// <summary>
    /// Values start at 1, so default(STATEFILEMODE), which is 0, matches no member; SubmitToState
    /// receives this as fileMode.
    /// </summary>
    [DataContract]
    public enum STATEFILEMODE
    {
        [EnumMember]
        SINGLE = 1,
        [EnumMember]
        COMPOSITE = 2
    }
    /// <summary>
    /// As with STATEFILEMODE, 0 is unassigned, so an uninitialised TRANSFERFLAG matches none of
    /// these members; it is the last argument of SubmitDataToWebService.
    /// </summary>
    [DataContract]
    public enum TRANSFERFLAG
    {
        [EnumMember]
        DO_NOT_TRANSFER = -1,
        [EnumMember]
        NORMAL = 1,
        [EnumMember]
        FORCETRANSFER = 2

    }

    [ServiceContract]
    public interface INEMSISService
    {
        [OperationContract]
        String SubmitDataNoTransfer(String schemaVersion, int prid, String dataset, int WSID, int userID);
        
        [OperationContract]
        String SubmitDataToWebService(String schemaVersion, int prid, String dataset, int WSID, int userID, TRANSFERFLAG transferFlag);
        [OperationContract]
        String SubmitDataNoValidate(String schemaVersion, int prid, String dataset, int WSID, int userID);
        [OperationContract]
        String RetrieveStatus(String requestHandle, int serviceID, int WSID, int userID);
        [OperationContract]
        String SubmitDataToNEMSIS(String schemaVersion, int prid, String dataset, int WSID, int userID);
        [OperationContract]
        String SubmitDemogToNEMSIS(String schemaVersion, int serviceid, String dataset, int WSID, int userID);
        /// <summary>
        /// C# default values such as this false, and those on BackFillState and ExportBulk, help
        /// only callers compiling against this interface; WCF metadata does not carry them.
        /// </summary>
        [OperationContract]
        String SubmitDemogToNemsisBasedOnThreshold(String schemaVersion, int serviceid, String dataset, int WSID, int userID, bool abortSubmissionOnWarnings = false);
        [OperationContract]
        String SubmitToState(int WSID, String serviceIDs, String dateFrom, String dateTo, int PRID,
            int exported, STATEFILEMODE fileMode);
        [OperationContract]
        string BackFillState(string WSID, string dateFrom, string dateTo, int exported = 0, int maxRecords = 200);
        [OperationContract]
        string ExportBulk(int serviceID, string agency_number,
            string exportUserID, string dateFrom, string dateTo,
            string dataset, string version, int exported = 0,
            int maxRecords = 0, string baseId = "", string unitId = "", string outcome = "");
    }
}
