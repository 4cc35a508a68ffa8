using nemsisbase;
using pelsaZo.Framework.Data.Gateway;
using pelsaZo.Framework.Data.NemsisSqlite;
using System;
using System.Data.SQLite;
using System.IO;
using telviRo.Framework.Data;

namespace MobileExportExample
{
	/// <summary>
	/// Usage: MobileExportExample.exe PRID [DATASET]; builds a mobile database from sql/mobile.sql and
	/// example.sql, exports the chart to NEMSIS 3.4 XML on standard output and its errors to standard error.
	/// </summary>
	class Program
	{
		static void Main(string[] args)
		{
			string dir = AppDomain.CurrentDomain.BaseDirectory;
			string database = Path.Combine(Path.GetTempPath(), "mobile-export-example.db");
			File.Delete(database);
			string connectionString = "Data Source=" + database;
			using (SQLiteConnection connection = new SQLiteConnection(connectionString))
			{
				connection.Open();
				string sql = File.ReadAllText(Path.Combine(dir, "sql", "mobile.sql")) + File.ReadAllText(Path.Combine(dir, "example.sql"));
				new SQLiteCommand(sql, connection).ExecuteNonQuery();
			}

			// pelsaZoDB reads metaDataSet.xml from the current folder, as the application does from its own.
			Directory.SetCurrentDirectory(dir);
			nemsis34ems.Nemsis3 export = new nemsis34ems.Nemsis3(args.Length > 1 ? args[1] : "WY", "3.4.0", 0, 61);
			GenerationLogger log = export.NorraTiaSetCustom(int.Parse(args[0]), new pelsaZoDB("3.4.0", new MobileExportGateway(new SQLiteDatabase(connectionString))));
			Console.WriteLine(export.DocumentElementString);
			foreach (string error in log.Errors)
				Console.Error.WriteLine("error: " + error);
		}
	}
}
