/*
 * Runs SQL against an IDatabase by pasting quoted parameter values straight into the SQL text,
 * then returns the result as a DataTable or a scalar. Callers get an empty dictionary from
 * NewParameters, fill it through the Add...Parameter helpers, which use colon-prefixed keys such
 * as ":PRID", and pass it to a query method. A table name counts as a view when the
 * MobileExportQueries resources hold a string under its upper-cased name. For a view, the SQL
 * comes from that resource instead of a generated select.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using telviRo.Framework.Data;

namespace pelsaZo.Framework.Data.Gateway
{
	public class MobileExportGateway : IMobileExportGateway
	{
		private IDatabase       database;

		public MobileExportGateway(IDatabase database)
		{
			this.database = database;
		}

		/// <summary>
		/// Create and return a new dictionary
		/// </summary>
		/// <returns>A dictionary.</returns>
		public Dictionary<string, string> NewParameters()
		{
			return new Dictionary<string, string>();
		}

		public DataTable ExecuteParameterQuery(string sql, Dictionary<string, string> parameters = null)
		{
            try {
                sql = this.ParameterReplace(sql, parameters);
                return database.CreateCommand(sql).AsDataTable();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public object ExecuteScalar(string sql, Dictionary<string, string> parameters = null)
        {
            try
            {
                sql = this.ParameterReplace(sql, parameters);
                return database.CreateCommand(sql).AsScalar<object>();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Longer keys are replaced first, so a short key that is a prefix of a longer one cannot
        /// eat part of it. A value equal to any key name is rejected, because a later replacement
        /// would rewrite it. Example: {":PRID": "12"} turns "where PRID=:PRID" into "where
        /// PRID='12'".
        /// </summary>
        private string ParameterReplace(string sql, Dictionary<string, string> parameters)
        {
            if (parameters == null) return sql;
            foreach (var param in parameters.OrderByDescending(e => e.Key.Length))
            {
                if (param.Value != null && parameters.Keys.Contains(param.Value))
                {
                    throw new Exception("Value cannot be identical to the name of a parameter: " + param.Key + " - " + param.Value);
                }
                sql = sql.Replace(param.Key, QuoteValue(param.Value));
            }
            return sql;
        }

        /// <summary>
        /// Wraps the value in single quotes and doubles any quote inside it. A null value becomes
        /// an empty literal, so O'Neil becomes 'O''Neil'.
        /// </summary>
        private static string QuoteValue(string value)
        {
            return "'" + (value ?? string.Empty).Replace("'", "''") + "'";
        }


        public DataTable ExecuteViewQuery(string viewName, Dictionary<String, string> parameters)
        {
            try
            {
                return this.GetViewDataTable(viewName.ToUpper(), parameters);
            }
            catch(Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// The PRID filter comes either from the :PRID placeholder in the view's resource SQL or
        /// from the generated where clause.
        /// </summary>
        public DataTable QueryPRTable(string tableName, string prid)
        {
            tableName = tableName.ToUpper();
            var parameters = new Dictionary<string, string>();
            this.AddPridParameter(prid, parameters);
            if (MobileExportGatewayHelper.IsView(tableName) == true)
            {
                return ExecuteViewQuery(tableName, parameters);
            }
            return ExecuteParameterQuery("select * from " + tableName + " where PRID=:PRID", parameters);
        }

        public void AddParameter(string key, string value, Dictionary<string, string> parameters)
        {
            try
            {
                // Dictionary.Add throws ArgumentException for a duplicate key, so adding the same
                // parameter twice fails.
                parameters.Add(key, value);
            }
            catch (ArgumentException e)
            {
                throw e;
            }
        }

        public void AddPridParameter(string prid, Dictionary<string, string> parameters)
        {
            this.AddParameter(":PRID", prid, parameters);
        }

        public void AddDataSetParameter(string dataSet, Dictionary<string, string> parameters)
        {
            this.AddParameter(":DATASET", dataSet, parameters);
        }

        public void AddServiceIdParameter(string serviceId, Dictionary<string, string> parameters)
        {
            this.AddParameter(":SERVICEID", serviceId, parameters);
        }

        public void AddPtidParameter(string ptid, Dictionary<string, string> parameters)
        {
            this.AddParameter(":PTID", ptid, parameters);
        }

        public DataTable QueryCodeTable(string tableName, string filter = "1=1", string columnList = "*")
        {
            tableName = tableName.ToUpper();
            if (string.IsNullOrEmpty(tableName)) { throw new Exception("QueryCodeTable: Table not specified"); }
            string sql;
			
            // The filter is appended to the view's resource SQL, so that SQL must not already end
            // in a where clause. The default "1=1" keeps the clause valid.
            if(MobileExportGatewayHelper.IsView(tableName) == true)
            {
                // Semicolons become spaces so the appended where clause is not cut off by a
                // statement terminator.
                sql = MobileExportQueries.ResourceManager.GetString(tableName).Replace(';', ' ') + " where " + filter;
            }
            else
            {
				sql = "select " + columnList + " from " + tableName + " where " + filter;
			}
            return this.CreateCommand(sql);
        }

		public DataTable CreateCommand(string sql)
		{
            return database.CreateCommand(sql).AsDataTable();
        }

		/// <summary>
		/// Replaces each key with its quoted value in the order the mappings are enumerated. There
		/// is no longest-key-first ordering and no check against values that match keys.
		/// </summary>
		private DataTable GetViewDataTable(string viewName, Dictionary<String, string> parameterMappings)
		{
            var sql = MobileExportQueries.ResourceManager.GetString(viewName);
            parameterMappings.ForEach(kv => sql = sql.Replace(kv.Key, QuoteValue(kv.Value)));
            return database.CreateCommand(sql).AsDataTable();
        }

		public int GetServiceId()
		{
			var sql = "select service_id from SERVICES";
			var o   = this.ExecuteScalar(sql);
			int i = 0;
			// Any result that does not parse as an int, including a missing row, raises an error.
			if (!int.TryParse(o.ToSafeString(), out i))
				throw new Exception("Error: Service Id not found");
			return i;
		}
	}

	public class MobileExportGatewayHelper
	{
		public static bool IsView(string tableName)
		{
			// IgnoreCase is set on the shared resource manager on every call, and it also stays
			// set for ExecuteViewQuery and QueryCodeTable lookups.
			MobileExportQueries.ResourceManager.IgnoreCase = true;
			return (MobileExportQueries.ResourceManager.GetString(tableName.ToUpper()) != null);
		}
	}
}
