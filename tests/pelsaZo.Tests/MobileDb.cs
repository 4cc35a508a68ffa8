using pelsaZo.Framework.Data.Gateway;
using System;
using System.Data.SQLite;
using System.IO;
using telviRo.Framework.Data;

namespace pelsaZo.Tests
{
	/// <summary>
	/// A mobile export database in a temporary file: the shipped schema plus the test's rows.
	/// </summary>
	sealed class MobileDb
	{
		public readonly string ConnectionString = "Data Source=" + Path.GetTempFileName();

		public MobileDb(string rows)
		{
			string schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sql", "mobile.sql"));
			using (SQLiteConnection connection = new SQLiteConnection(ConnectionString))
			{
				connection.Open();
				new SQLiteCommand(schema + rows, connection).ExecuteNonQuery();
			}
		}

		public MobileExportGateway Gateway()
		{
			return new MobileExportGateway(new SQLiteDatabase(ConnectionString));
		}
	}
}
