/*
 * Groups settable references to a database connection, its connection string, a data-access object
 * and a determination library.
 */
using NemsisDetermination.Contracts;
using System.Data;

namespace NemsisDetermination.Shared
{
    public class ServiceConfiguration
    {
        public IDbConnection Connection { get; set; }
        public string ConnectionString { get; set; }
        public INemsisDeterminationDal Dal { get; set; }
        public INemsisDeterminationLib Library { get; set; }
    }
}
