using NemsisDetermination.Contracts;
using NemsisDetermination.SQLite;
using System;
using System.Data.SQLite;
using System.IO;

namespace NemsisDeterminationExample
{
	/// <summary>
	/// Usage: NemsisDeterminationExample.exe PRID... ; prints "PRID: data sets" for each chart of example.sql.
	/// </summary>
	class Program
	{
		static void Main(string[] args)
		{
			string dir = AppDomain.CurrentDomain.BaseDirectory;
			string database = Path.Combine(Path.GetTempPath(), "determination-example.db");
			// Each run starts from an empty database. File.Delete does nothing when the file is
			// missing.
			File.Delete(database);
			string connectionString = "Data Source=" + database;
			using (SQLiteConnection connection = new SQLiteConnection(connectionString))
			{
				connection.Open();
				// The schema comes first, then the example's rows, and both run together as one
				// multi-statement command.
				string sql = File.ReadAllText(Path.Combine(dir, "sql", "determination.sql")) + File.ReadAllText(Path.Combine(dir, "example.sql"));
				new SQLiteCommand(sql, connection).ExecuteNonQuery();
			}

			DatasetDetermination engine = DeterminationFactory.CreateDeterminationEngine(new ClientConfiguration { ConnectionString = connectionString });
			foreach (string prid in args)
				Console.WriteLine(prid + ": " + engine.GetNemsisDatasetInfoCsv(ulong.Parse(prid)));
		}
	}
}
