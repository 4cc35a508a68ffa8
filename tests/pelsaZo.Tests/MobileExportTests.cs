using nemsisbase;
using pelsaZo.Framework.Data.NemsisSqlite;
using System;
using System.Data;
using System.IO;
using Xunit;

namespace pelsaZo.Tests
{
	public class MobileExportTests
	{
		// Service 2 (WY) with chart 2002 of patient 602: times, unit, crew, one vital and a narrative.
		private const string Chart = @"
insert into SERVICES (SERVICE_ID, SERVICE_NAME, CMDFAC_ID, STATE, MSTZ_ID) values (2, 'Valley EMS', 20, 'WY', 'America/Denver');
insert into SERVICES_EXPORT (SERVICE_ID, STATE, GENERAL_STATE_ID, RUN_STATE_ID, STATEFIPS) values (2, 'WY', 'WY-B200', 'B200', '56');
insert into TB_DATAPOINTS (CMDFAC_ID, DP_CARDIACARREST) values (20, '0');
insert into TB_NEMSIS3_DATASET_CONFIG (DATASET, EXPORT_NATIONAL_CUSTOM) values ('WY', 1);
insert into V_NEMSIS3_STATE_ELEMENTS (VERSION, DATASET, ELEMENTNUMBER, NEMSIS_DATASETNAME) values
  ('3.4.0', 'WY', 'ePatient.02', 'NorraTiaSet'), ('3.4.0', 'WY', 'ePatient.03', 'NorraTiaSet'), ('3.4.0', 'WY', 'ePatient.17', 'NorraTiaSet'),
  ('3.4.0', 'WY', 'eCrew.01', 'NorraTiaSet'), ('3.4.0', 'WY', 'eNarrative.01', 'NorraTiaSet');
insert into UNITS (ID, UNIT_TYPE) values (6, 1);
insert into TB_UNIT_TYPE (ID, NEMSIS3) values (1, '2207003');
insert into TB_IH (ID, NEMSIS3) values (1, '2205001');
insert into TB_PROUTCOME (ID, NEMSIS3, NEMSIS3_PAYMENT_APPLICABLE) values (1, '4212033', '1');
insert into TB_NEMSIS3_DISPO (ID, NEMSIS3, DESTINATION_APPLICABLE, TRANSPORT_APPLICABLE, PATIENT_APPLICABLE, TREATMENT_APPLICABLE) values (1, '4212033', 1, 1, 1, 1);
insert into TB_DISPCOMP (ID, NEMSIS_COMPLAINT_ID) values (40, 12);
insert into TB_NEMSIS3_COMPLAINT (ID, NEMSIS3) values (12, '2301027');
insert into TB_PRCATEGORY (ID, SHOW_INJDETAILS) values (40, '0');
insert into TB_UTIL_AGE_TYPE (ID, NEMSIS3) values ('Y', '2516009');
insert into USERS_EXPORT (USER_ID, STATE, STATE_ID, STATE_LEVEL) values (8, 'WY', 'P-800', '9925007'), (9, 'WY', 'P-900', '9925007');
insert into PT_MAIN (PTID, FNAME, LNAME, DOB) values (602, 'Ann', 'Lee', '1990-07-08 00:00:00');
insert into PR_MAIN (PRID, PARENT_PRID, PTID, SERVICE_ID, CMDFAC_ID, UNIT_ID, IH, OUTCOME, DISPCOMP, DISPID, HPI, DT_DISP, DT_ARRIVE, DT_AVAILABLE) values
  (2002, 2002, 602, 2, 20, 6, 1, 1, 40, 'INC-88', 'Short of breath.', '2024-06-01 08:00:00', '2024-06-01 08:09:00', '2024-06-01 09:00:00');
insert into PR_CREW (ID, PRID, USER_ID, ROLE) values (1, 2002, 8, 2), (2, 2002, 9, 3);
insert into PR_CREW_ROLES (PRID, CREW_ID, ROLE_ID) values (2002, 1, 2), (2002, 1, 4);
insert into PR_VITALS (PRID, EVENTID, DT, VS_SAO2) values (2002, 1, '2024-06-01 08:12:00', '94');
";

		private static pelsaZoDB Database(MobileDb mobile)
		{
			// The field meta metaDataSet.xml is read from the current folder, the application's own.
			Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
			return new pelsaZoDB("3.4.0", mobile.Gateway());
		}

		[Fact]
		public void ChartInTheMobileDatabaseExportsToNemsis34Xml()
		{
			nemsis34ems.Nemsis3 export = new nemsis34ems.Nemsis3("WY", "3.4.0", 0, 61);

			GenerationLogger log = export.NorraTiaSetCustom(2002, Database(new MobileDb(Chart)));

			Assert.Empty(log.Errors);
			string xml = export.DocumentElementString;
			foreach (string value in new[] { "<dAgency.02>B200</dAgency.02>", "<eRecord.01>2002</eRecord.01>", "<eResponse.03>INC-88</eResponse.03>",
				"<ePatient.02>Lee</ePatient.02>", "<ePatient.03>Ann</ePatient.03>", "<ePatient.17>1990-07-08</ePatient.17>",
				"<eTimes.03>2024-06-01T08:00:00-07:00</eTimes.03>", "<eCrew.01>P-900</eCrew.01>", "<eVitals.12>94</eVitals.12>", "Short of breath.",
				"<eDisposition.12>4212033</eDisposition.12>", "<ePatient.15>33</ePatient.15>", "<eDispatch.01>2301027</eDispatch.01>" })
				Assert.Contains(value, xml);
		}

		[Fact]
		public void CrewMemberWithSeveralRolesIsOneRowListingThem()
		{
			DataTable crew = Database(new MobileDb(Chart)).QueryCrewMembers("WY", "2002");

			Assert.Equal(2, crew.Rows.Count);
			Assert.Equal("2,4", crew.Rows[0]["role_list"]);
			Assert.Equal("P-800", crew.Rows[0]["STATE_ID"]);
			Assert.Equal("3", crew.Rows[1]["ROLE"]);
		}

		[Fact]
		public void DataSetMetaIsTheColumnOfTheDataSetOrZero()
		{
			pelsaZoDB db = Database(new MobileDb(Chart));

			Assert.Equal("1", db.QueryDataSetMeta("WY", "export_national_custom"));
			Assert.Equal("0", db.QueryDataSetMeta("WY", "no_such_setting"));
			Assert.Equal("0", db.QueryDataSetMeta("KY", "export_national_custom"));
		}

		[Fact]
		public void EmsNameIsTheNameOfTheAskedEms()
		{
			pelsaZoDB db = Database(new MobileDb(Chart + "insert into EMS (ID, NAME) values (3, 'Lake Rescue'), (4, 'Hill Ambulance');"));

			Assert.Equal("Hill Ambulance", db.GetEMSStateName("4", "WY"));
		}
	}
}
