/*
 * Declares three plain enums naming determination queries, exclusion query types and database
 * types. None sets explicit values, so each member's integer is its position counting from 0, e.g.
 * SQLLITE is 2. Inserting or reordering members therefore changes the numbers of every member
 * after it.
 */
namespace NemsisDetermination.Shared
{
    /// <summary>
    /// Determination Service - Determination Queries
    /// </summary>
    public enum DetermineQueries
    {
        CaresResuscitation,
        CustomDataSets,
        DeleteExcludes,
        IllinoisResource,
        IllinoisResourcePRID,
        InsertExcludeReason,
        InsertNEMSISCustomResult,
        InsertNEMSISCustomResultValue,
        NEMSISCustomResultSequence,
        ReceivingLocation,
        ReferringLocation,
        SBO,
        ServicesExports,
        ServicesNemsis,
        SummaryMethod,
        Unit
    }

    /// <summary>
    /// Determination Service - Exclude Query Types
    /// </summary>
    public enum ExcludeQueries
    {
        BaseExclude,
        ChartParentDetails,
        DispositionExclude,
        ExcludePAUnit,
        ManualExclude,
        OHIHType,
        OHLongTermCare,
        OHResponseType,
        StateGeneralExclude,
        UnitExclude
    }
    /// <summary>
    /// NEMSIS Determination - Database Types
    /// </summary>
    public enum DatabaseType
    {
        ORACLE,
        SQLCE,
        SQLLITE
    }
}
