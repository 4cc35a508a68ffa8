using System;
using System.Collections.Generic;
using System.Data;

namespace NemsisDetermination.Contracts
{
    /// <summary>
    /// The queries and rules DeterminationService applies to one chart.
    /// </summary>
    public interface INemsisDeterminationLib : IDisposable
    {
        DataSet DetermineDS { get; set; }

        /// <summary>
        /// With bindPrid false, no parameters are passed at all.
        /// </summary>
        DataTable GetDataTable(ulong prid, DataQuery query, string tableName, bool bindPrid);
        int ExecuteNonQuery(ulong prid, DataQuery query);
        bool CardiacArrestRegistry(ulong prid);
        void CustomIllinoisSystem(ulong prid);
        /// <summary>
        /// The SQLite implementation returns a new list without "OH". ExcludeDataSet instead
        /// removes from the list passed in and returns that list.
        /// </summary>
        List<string> OhioExclude(List<string> datasets, ulong prid, string reasonCode);
        void LogExcludeReason(ulong prid, string dataset, string reasonCode);
        List<string> ExcludeDataSet(List<string> datasets, ulong prid, string dataset, string referringCountry, string receivingCountry);
    }
}
