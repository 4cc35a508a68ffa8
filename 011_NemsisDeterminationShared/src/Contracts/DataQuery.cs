namespace NemsisDetermination.Contracts
{
    /// <summary>
    /// The queries DeterminationService asks the library to run for one chart.
    /// </summary>
    public enum DataQuery
    {
        SERVICES_NEMSIS,
        RECOVER_DELETED_EXLUDES,
        SERVICES_EXPORT,
        BASE_EXPORT,
        UNIT_EXPORT,
        BASE_REGION,
        CUSTOM_DATA_SETS,
        SBO,
        REFERRING,
        RECEIVING,
        SUMMARY_METHOD
    }
}
