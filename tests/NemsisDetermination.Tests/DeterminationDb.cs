using NemsisDetermination.Contracts;
using NemsisDetermination.SQLite;
using System;
using System.Data.SQLite;
using System.IO;

namespace NemsisDetermination.Tests
{
	/// <summary>
	/// A determination database in a temporary file: the shipped schema plus the test's rows.
	/// </summary>
	sealed class DeterminationDb
	{
		/// <summary>
		/// GetTempFileName creates an empty file, which SQLite opens as an empty database.
		/// </summary>
		public readonly string ConnectionString = "Data Source=" + Path.GetTempFileName();

		public DeterminationDb(string rows)
		{
			string schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sql", "determination.sql"));
			// The schema and the test's rows go in one command text.
			Scalar(schema + rows);
		}

		public object Scalar(string sql)
		{
			using (SQLiteConnection connection = new SQLiteConnection(ConnectionString))
			{
				connection.Open();
				// Each call opens and closes its own connection, separate from the engine's.
				return new SQLiteCommand(sql, connection).ExecuteScalar();
			}
		}

		public DatasetDetermination Engine()
		{
			return DeterminationFactory.CreateDeterminationEngine(new ClientConfiguration { ConnectionString = ConnectionString });
		}
	}
}
