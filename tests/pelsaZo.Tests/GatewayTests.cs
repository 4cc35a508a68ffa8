using pelsaZo.Framework.Data.Gateway;
using System;
using System.Collections.Generic;
using System.Data;
using Xunit;

namespace pelsaZo.Tests
{
	public class GatewayTests
	{
		// Two charts of service 1: a scene address and vitals each, patients 501 (O'Brien) and 502.
		private const string Charts = @"
insert into SERVICES (SERVICE_ID, STATE) values (1, 'WY');
insert into PT_MAIN (PTID, LNAME) values (501, 'O''Brien'), (502, 'Doe');
insert into PR_MAIN (PRID, PTID, SERVICE_ID) values (1001, 501, 1), (1002, 502, 1);
insert into PR_ADDRESS (PRID, ADDRESS_TYPE, NAME) values (1001, 'REF', 'Main St'), (1002, 'REF', 'Elm St'), (1002, 'REC', 'General Hospital');
insert into PR_VITALS (PRID, EVENTID, VS_HR) values (1001, 1, '80'), (1002, 2, '90'), (1002, 3, '95');
insert into TB_PRMODES (ID, CODE) values (1, 'L'), (2, 'N');
insert into TB_PRMODES_SERVICES (MODE_ID, SERVICE_ID) values (1, 1), (2, 2);
";

		/// <summary>
		/// Takes a key and then its value, alternating. An odd count throws
		/// IndexOutOfRangeException, and a repeated key throws in Add.
		/// </summary>
		private static Dictionary<string, string> Parameters(params string[] keysAndValues)
		{
			Dictionary<string, string> parameters = new Dictionary<string, string>();
			for (int i = 0; i < keysAndValues.Length; i += 2)
				parameters.Add(keysAndValues[i], keysAndValues[i + 1]);
			return parameters;
		}

		private static DataRow Only(DataTable table)
		{
			return (DataRow)Assert.Single(table.Rows);
		}

		[Fact]
		public void StoredQueryRunsForThatChartOnlyAndTablesAreReadByPrid()
		{
			MobileExportGateway gateway = new MobileDb(Charts).Gateway();

			// v_location_ref gives only REF addresses. Chart 1002's REC address must not appear.
			DataTable scene = gateway.QueryPRTable("v_location_ref", "1002");
			Assert.Equal("Elm St", Only(scene)["NAME"]);

			DataTable vitals = gateway.QueryPRTable("pr_vitals", "1002");
			Assert.Equal(new[] { "90", "95" }, new[] { vitals.Rows[0]["VS_HR"], vitals.Rows[1]["VS_HR"] });
		}

		[Fact]
		public void ParameterValuesStayInsideOneLiteral()
		{
			MobileExportGateway gateway = new MobileDb(Charts).Gateway();
			string sql = "select count(*) from PT_MAIN where LNAME = :NAME";

			Assert.Equal(1L, gateway.ExecuteScalar(sql, Parameters(":NAME", "O'Brien")));
			// The quote inside the value is escaped, so the injected condition matches no row
			// instead of every row.
			Assert.Equal(0L, gateway.ExecuteScalar(sql, Parameters(":NAME", "x' or '1' = '1")));
			// A null value is the empty literal.
			Assert.Equal(0L, gateway.ExecuteScalar(sql, Parameters(":NAME", null)));
		}

		[Fact]
		public void LongerKeysAreReplacedFirstAndValuesNamingAKeyAreRejected()
		{
			MobileExportGateway gateway = new MobileDb(Charts).Gateway();

			// :PR is a prefix of :PRID. If :PR were replaced first, ":PRID" would become "1ID", so
			// the longer key has to go first.
			DataTable chart = gateway.ExecuteParameterQuery("select PTID from PR_MAIN where PRID = :PRID and SERVICE_ID = :PR", Parameters(":PR", "1", ":PRID", "1002"));
			Assert.Equal(502m, Only(chart)["PTID"]);

			// A value that names another key could be substituted again, so the gateway throws
			// instead.
			Assert.Throws<Exception>(() => gateway.ExecuteParameterQuery("select * from PR_MAIN where PRID = :PRID", Parameters(":PRID", ":SERVICEID", ":SERVICEID", "1")));
		}

		[Fact]
		public void CodeTableFilterAppliesToAStoredQueryAndToATable()
		{
			MobileExportGateway gateway = new MobileDb(Charts).Gateway();

			// Mode 2 belongs to service 2, so the filter leaves only code L. A column list limits
			// a table query to that column.
			DataTable modes = gateway.QueryCodeTable("V_PRMODES_SERVICES_CT", "SERVICE_ID = 1");
			Assert.Equal("L", Only(modes)["CODE"]);

			DataTable codes = gateway.QueryCodeTable("TB_PRMODES", "ID = 2", "CODE");
			Assert.Equal("N", Only(codes)[0]);
			Assert.Single(codes.Columns);
		}

		[Fact]
		public void ServiceIdIsReadFromServicesAndItsAbsenceThrows()
		{
			Assert.Equal(1, new MobileDb(Charts).Gateway().GetServiceId());
			// An empty database has no SERVICES row to read.
			Assert.Throws<Exception>(() => new MobileDb("").Gateway().GetServiceId());
		}
	}
}
