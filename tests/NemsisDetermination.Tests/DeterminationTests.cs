using NemsisDetermination.Contracts;
using NemsisDetermination.SQLite;
using System;
using Xunit;

namespace NemsisDetermination.Tests
{
	public class DeterminationTests
	{
		// Service 1 exports to KY and TN; chart 1 comes from a KY clinic (base 1, unit 1) to a TN hospital.
		private const string Service = @"
insert into services values (1, 'EMS', '1');
insert into services_export values (1, 'KY'), (1, 'TN');
insert into bases values (1, 1, 'WV', 5, 9);
insert into units_export values (1, 'KY-CAD');
insert into locations values (1, 'Clinic', 'KY', 'US', 'CLINIC'), (2, 'Hospital', 'TN', 'US', 'HOSPITAL'), (3, 'Hospital', 'VA', 'US', 'HOSPITAL');
insert into pr_main (prid, service_id, base_id, unit_id, from_location_id, to_location_id, disposition, response_type)
  values (1, 1, 1, 1, 1, 2, '4212033', '2205001');
";

		private static string Determination(string state, string value)
		{
			return Service + $"insert into services_nemsis values (1, '{state}', '{value}');";
		}

		[Fact]
		public void ChartOfServiceExportingToTwoDataSetsGetsBoth()
		{
			DatasetDetermination engine = new DeterminationDb(Determination("KY", "6")).Engine();

			Assert.Equal(new[] { "KY", "TN" }, engine.GetNemsisDatasetInfoCollection(1));
			Assert.Equal("KY,TN", engine.GetNemsisDatasetInfoCsv(1));
		}

		[Fact]
		public void ExcludedChartGetsNoneAndItsReasonIsLogged()
		{
			DeterminationDb db = new DeterminationDb(Determination("KY", "1") + "insert into pr_nemsis_exclude (prid, dataset, manual) values (1, 'KY', 1);");
			DatasetDetermination engine = db.Engine();

			Assert.Empty(engine.GetNemsisDatasetInfoCollection(1));
			Assert.Empty(engine.GetNemsisDatasetInfoCollection(1));
			// The second run replaces the reason the first one logged, and the manual exclude stays.
			Assert.Equal("ManualExclude", db.Scalar("select group_concat(reason_code) from pr_nemsis_exclude where prid = 1 and manual = 0"));
			Assert.Equal(1L, db.Scalar("select count(*) from pr_nemsis_exclude where manual = 1"));
		}

		[Fact]
		public void ConfigWithNeitherConnectionNorStringGivesFactoryError()
		{
			Exception error = Assert.Throws<Exception>(() => DeterminationFactory.CreateDeterminationEngine(new ClientConfiguration()));

			Assert.Equal("DeterminationFactory Error - Cannot open new database connection.", error.Message);
			Assert.IsType<ArgumentException>(error.InnerException);
		}

		[Theory]
		[InlineData("2", "WV")]     // the base's state
		[InlineData("3", "KY-CAD")] // the unit's export code
		[InlineData("5", "KY")]     // receiving state VA is not configured: the service's state
		[InlineData("7", "KY-C5")]  // the base's county comes before its region
		public void DeterminationTypeChoosesTheDataSet(string value, string expected)
		{
			string rows = Determination("KY", value) + @"
update pr_main set to_location_id = 3;
insert into nemsis_datasets values ('Region 9', null, 9, 'KY-R9'), ('County 5', 5, 9, 'KY-C5');";

			Assert.Equal(new[] { expected }, new DeterminationDb(rows).Engine().GetNemsisDatasetInfoCollection(1));
		}

		[Theory]
		[InlineData("BaseExclude", "1")]
		[InlineData("UnitExclude", "1")]
		[InlineData("DispositionExclude", "4212033")]
		[InlineData("StateGeneralExclude", "US")]
		public void ExcludeRuleDropsOnlyItsDataSet(string rule, string code)
		{
			DeterminationDb db = new DeterminationDb(Determination("KY", "6") + $"insert into dataset_exclude_codes values ('KY', '{rule}', '{code}');");

			Assert.Equal(new[] { "TN" }, db.Engine().GetNemsisDatasetInfoCollection(1));
			Assert.Equal(rule, db.Scalar("select reason_code from pr_nemsis_exclude where prid = 1 and dataset = 'KY'"));
		}

		[Fact]
		public void OhioDropsChartsReferredFromOtherStatesAndExcludedTypes()
		{
			string rows = Determination("OH", "1") + @"
insert into locations values (4, 'Clinic', 'OH', 'US', 'CLINIC');
insert into pr_main (prid, service_id, from_location_id, response_type) values (2, 1, 4, '2205003'), (3, 1, 4, '2205001');
insert into dataset_exclude_codes values ('OH', 'OHResponseType', '2205003');";
			DeterminationDb db = new DeterminationDb(rows);
			DatasetDetermination engine = db.Engine();

			Assert.Empty(engine.GetNemsisDatasetInfoCollection(1));
			Assert.Empty(engine.GetNemsisDatasetInfoCollection(2));
			Assert.Equal(new[] { "OH" }, engine.GetNemsisDatasetInfoCollection(3));
			Assert.Equal("1:OH_REFERRING,2:OHResponseType", db.Scalar("select group_concat(prid || ':' || reason_code) from pr_nemsis_exclude"));
		}

		[Fact]
		public void BillingCustomAndCaresDataSetsAreAdded()
		{
			string rows = Determination("KY", "1") + @"
update services set generate_method = '10';
insert into services_billing_export_nemsis values (1, 'ST', '1');
insert into services_custom_datasets values (1, 'HIE');
insert into services_export values (1, 'CARES');
insert into pr_resuscitation values (1, 'Y');
insert into services values (2, 'Other', '1');
insert into services_nemsis values (2, 'TN', '1');
insert into pr_main (prid, service_id) values (2, 2);
insert into pr_resuscitation values (2, 'Y');";
			DatasetDetermination engine = new DeterminationDb(rows).Engine();

			Assert.Equal("KY,BILL,HIE,CARES", engine.GetNemsisDatasetInfoCsv(1));
			// Service 2 does not take part in CARES.
			Assert.Equal("TN", engine.GetNemsisDatasetInfoCsv(2));
		}

		[Fact]
		public void ChartOfServiceWithoutNemsisSettingsGetsOnlyItsCustomDataSets()
		{
			string rows = Determination("KY", "1") + @"
insert into services values (2, 'Other', '1');
insert into services_custom_datasets values (2, 'HIE');
insert into pr_main (prid, service_id) values (2, 2);";
			DatasetDetermination engine = new DeterminationDb(rows).Engine();

			Assert.Equal("KY", engine.GetNemsisDatasetInfoCsv(1));
			// Nothing of chart 1's determination carries over to chart 2.
			Assert.Equal("HIE", engine.GetNemsisDatasetInfoCsv(2));
		}

		[Fact]
		public void IllinoisChartGetsItsEmsSystemOnce()
		{
			string rows = Determination("IL", "1") + @"
insert into tb_nemsis3_custom_config values (7, 'itSystem.01', 'IL', '3.5.0');
insert into illinois_resource values (1, 7, 'Region 9 EMS System');";
			DeterminationDb db = new DeterminationDb(rows);
			DatasetDetermination engine = db.Engine();

			Assert.Equal("IL", engine.GetNemsisDatasetInfoCsv(1));
			Assert.Equal("IL", engine.GetNemsisDatasetInfoCsv(1));
			Assert.Equal("1:IL:3.5.0:Region 9 EMS System", db.Scalar(
				"select group_concat(r.prid || ':' || r.dataset || ':' || r.version || ':' || v.result_text) from pr_nemsis3_custom_result r join pr_nemsis3_custom_result_value v on v.result_id = r.id"));
		}
	}
}
