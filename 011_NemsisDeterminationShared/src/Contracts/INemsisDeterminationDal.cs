using System;
using System.Collections.Generic;
using System.Data;

namespace NemsisDetermination.Contracts
{
    /// <summary>
    /// Runs SQL against the determination database; parameters are given by name without prefix.
    /// </summary>
    public interface INemsisDeterminationDal : IDisposable
    {
        DataTable GetDataTable(string sql, string tableName, IDictionary<string, object> parameters);
        int ExecuteNonQuery(string sql, IDictionary<string, object> parameters);
        object ExecuteScalar(string sql, IDictionary<string, object> parameters);
    }
}
