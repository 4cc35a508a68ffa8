// Stand-in for Enterprise Library Data (Microsoft.Practices.EnterpriseLibrary.Data), which can't be
// had here: only the members MDTComm calls. Database hands each command on to ADO.NET through a
// provider factory, opening a connection for the call; SqlDatabase is that over SqlClient, so it
// needs the SQL Server the connection string names.
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    public abstract class Database
    {
        private readonly string connectionString;
        private readonly DbProviderFactory factory;

        protected Database(string connectionString, DbProviderFactory factory)
        {
            this.connectionString = connectionString;
            this.factory = factory;
        }

        public DbCommand GetSqlStringCommand(string query)
        {
            DbCommand command = factory.CreateCommand();
            command.CommandType = CommandType.Text;
            command.CommandText = query;
            return command;
        }

        public void AddInValue(DbCommand command, string name, DbType dbType, object value)
        {
            DbParameter parameter = factory.CreateParameter();
            parameter.ParameterName = name;
            parameter.DbType = dbType;
            parameter.Direction = ParameterDirection.Input;
            parameter.Value = value;
            command.Parameters.Add(parameter);
        }

        public int ExecuteNonQuery(DbCommand command)
        {
            using (DbConnection connection = factory.CreateConnection())
            {
                connection.ConnectionString = connectionString;
                connection.Open();
                command.Connection = connection;
                return command.ExecuteNonQuery();
            }
        }
    }
}

namespace Microsoft.Practices.EnterpriseLibrary.Data.Sql
{
    public class SqlDatabase : Database
    {
        public SqlDatabase(string connectionString) : base(connectionString, SqlClientFactory.Instance)
        {
        }
    }
}
