// Stand-in for the Oracle managed client (Oracle.ManagedDataAccess.Client): only the members this
// program calls. It hands every call on to Npgsql against PostgreSQL with the orafce extension,
// which supplies dual, nvl, decode, to_char, sysdate(), listagg ...; OracleSql rewrites the few
// Oracle-only forms the given SQL uses.
using System;
using System.Data;
using System.Data.Common;
using Npgsql;

namespace Oracle.ManagedDataAccess.Client
{
    public sealed class OracleConnection : DbConnection
    {
        internal readonly NpgsqlConnection Inner;

        public OracleConnection() : this("") { }

        public OracleConnection(string connectionString)
        {
            // The string goes to Npgsql as given, so it must use Npgsql's keywords rather than an
            // Oracle connect descriptor.
            Inner = new NpgsqlConnection(connectionString);
        }

        public override string ConnectionString
        {
            get { return Inner.ConnectionString; }
            set { Inner.ConnectionString = value; }
        }

        public override string Database => Inner.Database;
        public override string DataSource => Inner.DataSource;
        public override string ServerVersion => Inner.ServerVersion;
        public override ConnectionState State => Inner.State;

        public override void Open() => Inner.Open();
        public override void Close() => Inner.Close();
        public override void ChangeDatabase(string databaseName) => Inner.ChangeDatabase(databaseName);

        public new OracleTransaction BeginTransaction() => new OracleTransaction(this, Inner.BeginTransaction());
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => new OracleTransaction(this, Inner.BeginTransaction(isolationLevel));

        public new OracleCommand CreateCommand() => new OracleCommand("", this);
        protected override DbCommand CreateDbCommand() => CreateCommand();

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Inner.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    public sealed class OracleTransaction : DbTransaction
    {
        private readonly OracleConnection connection;
        internal readonly NpgsqlTransaction Inner;

        internal OracleTransaction(OracleConnection connection, NpgsqlTransaction inner)
        {
            this.connection = connection;
            Inner = inner;
        }

        public new OracleConnection Connection => connection;
        protected override DbConnection DbConnection => connection;
        public override IsolationLevel IsolationLevel => Inner.IsolationLevel;
        public override void Commit() => Inner.Commit();
        public override void Rollback() => Inner.Rollback();

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Inner.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
