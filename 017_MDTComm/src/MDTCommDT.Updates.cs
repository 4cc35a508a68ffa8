/*
 * Applies server-sent schema updates and code-table refreshes, both read from XML files.
 * applySchemaUpdates runs each TABLESCRIPT row of the first table as SQL on one open connection,
 * or raises ReDownloadTableEvent for rows marked REDOWNLOAD. It then stores the last row's
 * version_id as schema_version. CompletedTableEvent("SCHEMA") fires even after an error.
 * UpdateCodeTables passes every table in its file to ProcessRDLTable, then raises
 * UpdateCompleteEvent.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace MDTComm
{
	public partial class MDTCommDT
	{
		private void applySchemaUpdates(string sfilename)
		{
			try
			{
				SqlConnection currentConnection = new SqlConnection(Globals.sqlConnection);
				currentConnection.Open();

				DataSet currentDataSet = new DataSet();
				currentDataSet.ReadXml(sfilename);

				if (currentDataSet.Tables.Count > 0)
				{
					DataTable schemaTable = currentDataSet.Tables[0];

					if (schemaTable.Rows.Count > 0)
					{
						// apply the schema changes
						foreach (DataRow schemaRow in schemaTable.Rows)
						{
							string tableScript = Conversions.ToString(schemaRow["TABLESCRIPT"]);

							// Only the first ten characters are compared, ignoring case, so
							// "redownloadUNITS" raises the event with "UNITS".
							if (Operators.CompareString(tableScript.Substring(0, 10).ToUpper(), "REDOWNLOAD", false) == 0)
							{
								string tableName = tableScript.Substring(10);

								if (ReDownloadTableEvent != null)
									ReDownloadTableEvent(tableName);
							}
							else
							{
								SqlCommand schemaCommand = new SqlCommand(Conversions.ToString(schemaRow["TABLESCRIPT"]), currentConnection);
								schemaCommand.ExecuteNonQuery();
							}
						}

						// update the schema recorded version
						DataRow versionRow = schemaTable.Rows[schemaTable.Rows.Count - 1];

						// With no WHERE clause, every row of service_mdt_config gets the version
						// of the last script row.
						string versionQuery = "UPDATE service_mdt_config SET schema_version = @version";
						SqlCommand versionCommand = new SqlCommand(versionQuery, currentConnection);
						versionCommand.Parameters.AddWithValue("@version", versionRow["version_id"]);
						versionCommand.ExecuteNonQuery();
					}
				}

				currentConnection.Close();
			}
			catch (Exception ex)
			{
				// An exception skips the remaining scripts and the version update, so
				// schema_version keeps its old value.
				cMDTCommError newErrorClass = new cMDTCommError("", applicationPath);
				newErrorClass.HandleErr(ref ex);

				if (errorEventEvent != null)
					errorEventEvent(ex.ToString());
			}

			// let the server service know we're done
			if (CompletedTableEvent != null)
				CompletedTableEvent("SCHEMA");
		}

		// Replaces each code table the server sent (CDTBDL) the way a re-download does, then tells
		// the host that the update is done.
		private void UpdateCodeTables(string sfilename)
		{
			DataSet codeTables = new DataSet();
			codeTables.ReadXml(sfilename);

			foreach (DataTable codeTable in codeTables.Tables)
				ProcessRDLTable(codeTable.TableName, sfilename);

			if (UpdateCompleteEvent != null)
				UpdateCompleteEvent();
		}
	}
}
