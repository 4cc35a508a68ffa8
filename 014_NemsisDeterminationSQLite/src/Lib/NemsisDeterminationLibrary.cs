using log4net;
using NemsisDetermination.Contracts;
using NemsisDetermination.Shared;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace NemsisDetermination.SQLite.Lib
{
	/// <summary>
	/// The SQLite queries and rules of the determination service (schema: sql/determination.sql).
	/// Every query takes the chart as @prid.
	/// </summary>
	public class NemsisDeterminationLibrary : INemsisDeterminationLib
	{
		private static readonly ILog _logger = LogManager.GetLogger(typeof(NemsisDeterminationLibrary));
		private readonly INemsisDeterminationDal _dal;

		private static readonly Dictionary<DataQuery, string> _queries = new Dictionary<DataQuery, string>
		{
			{ DataQuery.SERVICES_NEMSIS, "select sn.service_id, sn.dataset_determinate, sn.state from pr_main p join services_nemsis sn on sn.service_id = p.service_id where p.prid = @prid" },
			{ DataQuery.RECOVER_DELETED_EXLUDES, "delete from pr_nemsis_exclude where prid = @prid and manual = 0" },
			{ DataQuery.SERVICES_EXPORT, "select se.* from pr_main p join services_export se on se.service_id = p.service_id where p.prid = @prid" },
			{ DataQuery.BASE_EXPORT, "select b.state as dataset from pr_main p join bases b on b.base_id = p.base_id where p.prid = @prid" },
			{ DataQuery.UNIT_EXPORT, "select ue.* from pr_main p join units_export ue on ue.unit_id = p.unit_id where p.prid = @prid" },
			{ DataQuery.BASE_REGION, "select d.* from pr_main p join bases b on b.base_id = p.base_id join nemsis_datasets d on d.county_id = b.county_id or d.region_id = b.region_id where p.prid = @prid order by d.county_id = b.county_id desc" },
			{ DataQuery.CUSTOM_DATA_SETS, "select cd.dataset from pr_main p join services_custom_datasets cd on cd.service_id = p.service_id where p.prid = @prid" },
			{ DataQuery.SBO, "select sb.* from pr_main p join services_billing_export_nemsis sb on sb.service_id = p.service_id where p.prid = @prid" },
			{ DataQuery.REFERRING, "select l.* from pr_main p join locations l on l.location_id = p.from_location_id where p.prid = @prid" },
			{ DataQuery.RECEIVING, "select l.* from pr_main p join locations l on l.location_id = p.to_location_id where p.prid = @prid" },
			{ DataQuery.SUMMARY_METHOD, "select s.generate_method from pr_main p left join services s on s.service_id = p.service_id where p.prid = @prid" }
		};

		/// <summary>
		/// CaresResuscitation counts rows only when the chart's service has a services_export row
		/// with state 'CARES'. NEMSISCustomResultSequence reads last_insert_rowid(), so it must run
		/// on the same connection right after InsertNEMSISCustomResult.
		/// </summary>
		private static readonly Dictionary<DetermineQueries, string> _determineQueries = new Dictionary<DetermineQueries, string>
		{
			{ DetermineQueries.CaresResuscitation, "select count(*) from pr_resuscitation r join pr_main p on p.prid = r.prid join services_export se on se.service_id = p.service_id and se.state = 'CARES' where r.prid = @prid" },
			{ DetermineQueries.IllinoisResource, "select ir.custom_config_id, ir.resource_name from pr_main p join illinois_resource ir on ir.base_id = p.base_id where p.prid = @prid" },
			{ DetermineQueries.IllinoisResourcePRID, "select count(*) from pr_nemsis3_custom_result where prid = @prid and custom_config_id = @config" },
			{ DetermineQueries.InsertNEMSISCustomResult, "insert into pr_nemsis3_custom_result (prid, custom_config_id, dataset, version) select @prid, c.id, c.dataset, c.version from tb_nemsis3_custom_config c where c.id = @config" },
			{ DetermineQueries.NEMSISCustomResultSequence, "select last_insert_rowid()" },
			{ DetermineQueries.InsertNEMSISCustomResultValue, "insert into pr_nemsis3_custom_result_value (result_id, result_text) values (@result, @text)" },
			{ DetermineQueries.InsertExcludeReason, "insert into pr_nemsis_exclude (prid, dataset, reason_code) values (@prid, @dataset, @reason)" }
		};

		private const string ExcludeCode = "select count(*) from dataset_exclude_codes e, pr_main p where p.prid = @prid and e.dataset = @dataset and e.rule = @rule and e.code = ";

		/// <summary>
		/// Each query counts the rows that exclude the chart from @dataset; the rule name is its reason.
		/// </summary>
		private static readonly Dictionary<ExcludeQueries, string> _excludeQueries = new Dictionary<ExcludeQueries, string>
		{
			{ ExcludeQueries.ManualExclude, "select count(*) from pr_nemsis_exclude where prid = @prid and dataset = @dataset and manual = 1" },
			{ ExcludeQueries.BaseExclude, ExcludeCode + "p.base_id" },
			{ ExcludeQueries.UnitExclude, ExcludeCode + "p.unit_id" },
			{ ExcludeQueries.DispositionExclude, ExcludeCode + "p.disposition" },
			{ ExcludeQueries.StateGeneralExclude, "select count(*) from dataset_exclude_codes e where e.dataset = @dataset and e.rule = @rule and e.code in (@referringCountry, @receivingCountry)" },
			{ ExcludeQueries.OHIHType, ExcludeCode + "p.ih_type" },
			{ ExcludeQueries.OHLongTermCare, ExcludeCode + "(select l.facility_type from locations l where l.location_id = p.from_location_id)" },
			{ ExcludeQueries.OHResponseType, ExcludeCode + "p.response_type" }
		};

		/// <summary>
		/// The order decides the logged reason: FirstExclude stops at the first match, so
		/// ManualExclude wins. StateGeneralExclude compares codes with both countries, and a null
		/// country matches nothing because a comparison with NULL is never true.
		/// </summary>
		private static readonly ExcludeQueries[] _dataSetExcludes = { ExcludeQueries.ManualExclude, ExcludeQueries.BaseExclude, ExcludeQueries.UnitExclude, ExcludeQueries.DispositionExclude, ExcludeQueries.StateGeneralExclude };
		/// <summary>
		/// These rules run with null countries. OHLongTermCare compares the from location's
		/// facility_type; a chart without one compares NULL and is not excluded by that rule.
		/// </summary>
		private static readonly ExcludeQueries[] _ohioExcludes = { ExcludeQueries.OHIHType, ExcludeQueries.OHLongTermCare, ExcludeQueries.OHResponseType };

		public NemsisDeterminationLibrary(INemsisDeterminationDal dataAccess)
		{
			_dal = dataAccess;
		}

		public DataSet DetermineDS { get; set; }

		public DataTable GetDataTable(ulong prid, DataQuery query, string tableName, bool bindPrid)
		{
			return _dal.GetDataTable(_queries[query], tableName, bindPrid ? Parameters(prid) : null);
		}

		public int ExecuteNonQuery(ulong prid, DataQuery query)
		{
			return _dal.ExecuteNonQuery(_queries[query], Parameters(prid));
		}

		/// <summary>
		/// True when the chart has a resuscitation and its service takes part in CARES.
		/// </summary>
		public bool CardiacArrestRegistry(ulong prid)
		{
			// count(*) always yields one row, so the scalar is never null here.
			return Convert.ToInt32(_dal.ExecuteScalar(_determineQueries[DetermineQueries.CaresResuscitation], Parameters(prid))) > 0;
		}

		/// <summary>
		/// Stores the Illinois EMS system of the chart's base as its custom element result, once.
		/// </summary>
		public void CustomIllinoisSystem(ulong prid)
		{
			DataTable resource = _dal.GetDataTable(_determineQueries[DetermineQueries.IllinoisResource], "IL_RESOURCE", Parameters(prid));
			if (resource.Rows.Count == 0)
				return;

			Dictionary<string, object> parameters = Parameters(prid);
			// Only the first resource row of the base is used.
			parameters["config"] = resource.Rows[0]["custom_config_id"];
			// This check makes the insert happen only once per chart and config.
			if (Convert.ToInt32(_dal.ExecuteScalar(_determineQueries[DetermineQueries.IllinoisResourcePRID], parameters)) > 0)
				return;

			// The next two calls rely on last_insert_rowid() of this insert, so nothing else may
			// run on the connection in between.
			_dal.ExecuteNonQuery(_determineQueries[DetermineQueries.InsertNEMSISCustomResult], parameters);
			// The argument is null because the rowid query takes no parameters.
			parameters["result"] = _dal.ExecuteScalar(_determineQueries[DetermineQueries.NEMSISCustomResultSequence], null);
			parameters["text"] = resource.Rows[0]["resource_name"];
			_dal.ExecuteNonQuery(_determineQueries[DetermineQueries.InsertNEMSISCustomResultValue], parameters);
		}

		/// <summary>
		/// OH_REFERRING drops OH as asked; otherwise OH is dropped when one of the Ohio rules excludes the chart.
		/// </summary>
		public List<string> OhioExclude(List<string> datasets, ulong prid, string reasonCode)
		{
			// "OH_REFERRING" is logged as the reason without running the Ohio rules. Any other
			// code is ignored, and the rules decide.
			string reason = reasonCode == "OH_REFERRING" ? reasonCode : FirstExclude(_ohioExcludes, prid, "OH", null, null);
			if (reason == null)
				return datasets;

			LogExcludeReason(prid, "OH", reason);
			// This builds a new list with every "OH" removed; the caller's list stays unchanged.
			return datasets.Where(d => d != "OH").ToList();
		}

		public void LogExcludeReason(ulong prid, string dataset, string reasonCode)
		{
			Dictionary<string, object> parameters = Parameters(prid);
			parameters["dataset"] = dataset;
			parameters["reason"] = reasonCode;
			// Each call inserts another row; nothing here checks for an existing one.
			_dal.ExecuteNonQuery(_determineQueries[DetermineQueries.InsertExcludeReason], parameters);
			_logger.Info($"PRID {prid} excluded from {dataset}: {reasonCode}");
		}

		/// <summary>
		/// Removes dataset from datasets when a rule excludes the chart from it, and logs the reason.
		/// </summary>
		public List<string> ExcludeDataSet(List<string> datasets, ulong prid, string dataset, string referringCountry, string receivingCountry)
		{
			string reason = FirstExclude(_dataSetExcludes, prid, dataset, referringCountry, receivingCountry);
			if (reason != null)
			{
				LogExcludeReason(prid, dataset, reason);
				// Only the first occurrence is removed, from the caller's own list, which is also
				// what is returned.
				datasets.Remove(dataset);
			}
			return datasets;
		}

		private string FirstExclude(IEnumerable<ExcludeQueries> rules, ulong prid, string dataset, string referringCountry, string receivingCountry)
		{
			Dictionary<string, object> parameters = Parameters(prid);
			parameters["dataset"] = dataset;
			parameters["referringCountry"] = referringCountry;
			parameters["receivingCountry"] = receivingCountry;
			foreach (ExcludeQueries rule in rules)
			{
				// The enum name serves both as the @rule value and as the returned reason, e.g.
				// "UnitExclude".
				parameters["rule"] = rule.ToString();
				if (Convert.ToInt32(_dal.ExecuteScalar(_excludeQueries[rule], parameters)) > 0)
					return rule.ToString();
			}
			// null means no rule excludes the chart.
			return null;
		}

		private static Dictionary<string, object> Parameters(ulong prid)
		{
			// The PRID is bound as long, SQLite's integer type. The cast wraps, so a PRID of 2^63
			// becomes -2^63.
			return new Dictionary<string, object> { { "prid", (long)prid } };
		}

		public void Dispose()
		{
			// This also disposes the DAL and, for DataAccess, its connection.
			_dal?.Dispose();
		}
	}
}
