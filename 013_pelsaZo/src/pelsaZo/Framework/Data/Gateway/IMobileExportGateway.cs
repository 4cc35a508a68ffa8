using System.Collections.Generic;
using System.Data;

namespace pelsaZo.Framework.Data.Gateway
{
	/// <summary>
	/// Parameter keys include the leading colon, for example ":PRID", and are replaced as plain
	/// text with quoted values, not bound as command parameters.
	/// </summary>
	public interface IMobileExportGateway
	{
		DataTable CreateCommand(string sql);

		/// <summary>
		/// Create and return a new dictionary.
		/// </summary>
		/// <returns>A dictionary.</returns>
		Dictionary<string, string> NewParameters();

		void AddPridParameter(string prid, Dictionary<string, string> parameters);
        
		/// <summary>
		/// Adding a key that is already in the dictionary throws ArgumentException.
		/// </summary>
		void AddParameter(string key, string value, Dictionary<string, string> parameters);

		void AddDataSetParameter(string dataSet, Dictionary<string, string> parameters);

		void AddServiceIdParameter(string serviceID, Dictionary<string, string> parameters);

		void AddPtidParameter(string ptid, Dictionary<string, string> parameters);

		/// <summary>
		/// Execute a scalar query.
		/// </summary>
		/// <param name="sql"></param>
		/// <param name="parameters"> A dictionary of replacement parameters</param>
		/// <returns></returns>
		object ExecuteScalar(string sql, Dictionary<string, string> parameters);

		/// <summary>
		/// Query a table with parameter in the 'where' clause
		/// </summary>
		/// <param name="sql">The SQL query.</param>
		/// <param name="parameters">A dictionary of replacement parameters</param>
		/// <returns>A valid DataTable</returns>
		DataTable ExecuteParameterQuery(string sql, Dictionary<string, string> parameters = null);

		/// <summary>
		/// Execute a query where the sql text is located in a resource file
		/// </summary>
		/// <param name="tableName">The view name to execute</param>
		/// <param name="parameters">A dictionary of replacement parameters</param>
		/// <returns></returns>
		DataTable ExecuteViewQuery(string tableName, Dictionary<string, string> parameters);

		/// <summary>
		/// Create the see query for prmain or prcalltime usually
		/// </summary>
		/// <param name="tableName">The table name to query</param>
		/// <param name="prid">The prid to search for</param>
		/// <returns></returns>
		DataTable QueryPRTable(string tableName, string prid);

		/// <summary>
		/// Creates the correct sql for an application table. Set a filter if necessary.
		/// </summary>
		/// <param name="tableName"></param>
		/// <param name="filter"></param>
		/// <param name="columnList"></param>
		/// <returns></returns>
		DataTable QueryCodeTable(string tableName, string filter = "1=1", string columnList = "*");

		/// <summary>
		/// Throws when the SERVICES table yields no integer service_id.
		/// </summary>
		int GetServiceId();
	}
}
