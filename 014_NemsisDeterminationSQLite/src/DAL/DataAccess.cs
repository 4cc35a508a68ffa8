using NemsisDetermination.Contracts;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;

namespace NemsisDetermination.SQLite.DAL
{
	/// <summary>
	/// Runs the library's SQL on one SQLite connection. The connection is opened on first use and
	/// stays open until Dispose, so last_insert_rowid() and in-memory databases keep working.
	/// </summary>
	public class DataAccess : INemsisDeterminationDal
	{
		private readonly SQLiteConnection _connection;

		/// <summary>
		/// Dispose disposes this connection, so the caller hands ownership of it over.
		/// </summary>
		public DataAccess(SQLiteConnection connection)
		{
			_connection = connection;
		}

		public DataTable GetDataTable(string sql, string tableName, IDictionary<string, object> parameters)
		{
			DataTable table = new DataTable(tableName);
			// Disposing the command and the adapter leaves the shared connection open.
			using (SQLiteCommand command = CreateCommand(sql, parameters))
			using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(command))
			{
				adapter.Fill(table);
			}
			return table;
		}

		public int ExecuteNonQuery(string sql, IDictionary<string, object> parameters)
		{
			using (SQLiteCommand command = CreateCommand(sql, parameters))
			{
				return command.ExecuteNonQuery();
			}
		}

		public object ExecuteScalar(string sql, IDictionary<string, object> parameters)
		{
			using (SQLiteCommand command = CreateCommand(sql, parameters))
			{
				return command.ExecuteScalar();
			}
		}

		private SQLiteCommand CreateCommand(string sql, IDictionary<string, object> parameters)
		{
			// A connection that was closed or never opened is opened here and stays open for later
			// calls.
			if (_connection.State != ConnectionState.Open)
				_connection.Open();

			SQLiteCommand command = new SQLiteCommand(sql, _connection);
			if (parameters != null)
			{
				foreach (KeyValuePair<string, object> parameter in parameters)
					command.Parameters.AddWithValue("@" + parameter.Key, parameter.Value ?? System.DBNull.Value);
			}
			return command;
		}

		public void Dispose()
		{
			_connection?.Dispose();
		}
	}
}
