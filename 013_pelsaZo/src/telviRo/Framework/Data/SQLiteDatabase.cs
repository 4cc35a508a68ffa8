using System;
using System.Data;
using System.Data.SQLite;

namespace telviRo.Framework.Data
{
    /// <summary>
    /// The data layer over a SQLite database file (System.Data.SQLite). Each command opens its own
    /// connection from the connection string, for example "Data Source=mobile.db".
    /// </summary>
    public class SQLiteDatabase : IDatabase
    {
        private readonly string connectionString;

        public SQLiteDatabase(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public IDatabaseCommand CreateCommand(string sql)
        {
            // Creating a command opens no connection; each result call opens and closes its own.
            return new Command(this.connectionString, sql);
        }

        private class Command : IDatabaseCommand
        {
            private readonly string connectionString;
            private readonly string sql;

            public Command(string connectionString, string sql)
            {
                this.connectionString = connectionString;
                this.sql = sql;
            }

            public DataTable AsDataTable()
            {
                DataTable table = new DataTable();
                // Fill opens the closed connection and closes it again, so no Open call is needed
                // here.
                using (SQLiteConnection connection = new SQLiteConnection(this.connectionString))
                using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(this.sql, connection))
                {
                    adapter.Fill(table);
                }
                return table;
            }

            public T AsScalar<T>()
            {
                using (SQLiteConnection connection = new SQLiteConnection(this.connectionString))
                using (SQLiteCommand command = new SQLiteCommand(this.sql, connection))
                {
                    // Unlike the adapter, ExecuteScalar needs the connection opened by hand.
                    connection.Open();
                    object value = command.ExecuteScalar();
                    // A NULL in the first column becomes default(T), for example 0 for int.
                    return value is DBNull ? default(T) : value.SafeConvert<T>();
                }
            }
        }
    }
}
