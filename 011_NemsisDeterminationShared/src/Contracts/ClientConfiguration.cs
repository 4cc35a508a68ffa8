using System.Data;

namespace NemsisDetermination.Contracts
{
    /// <summary>
    /// What a client hands the factory: an open or closed connection, or a connection string.
    /// </summary>
    public class ClientConfiguration
    {
        public IDbConnection Connection { get; set; }
        public string ConnectionString { get; set; }
    }
}
