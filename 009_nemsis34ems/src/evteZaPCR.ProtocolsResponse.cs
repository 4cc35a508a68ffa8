/*
 * Builds the procedure, protocol and response sections of a NEMSIS 3 patient care report export
 * from rows and values read through the shared db object. Each element gets an enum value parsed
 * with an "Item" prefix, a text value, or a null-value code (not recorded, not applicable or not
 * reporting), depending on row contents and on data set checks through dsContains,
 * db.SendNotReporting and data set meta flags. Protocols reads a view and turns each row with a
 * NEMSIS3 code into one protocol group. Response fills the agency, incident, service, unit,
 * odometer and response mode elements and calls helpers for delays and level of care. The last two
 * helpers build SQL literals by doubling quotes or by emitting integers bare.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using AwsHelper;
using nemsis34ems;
using nemsisbase;

public partial class evteZaPCR : NorraTiaSetHeaderPatientCareReport
	{
		#region Procedures

		/// <summary>
		/// Picks the size text from a different column for each procedure name: FIELD1 for drains
		/// and intubation, FIELD2 for INITIATE IV, a delivery table name for oxygen airways, and
		/// FIELD7 otherwise. When no branch sets a value, Format receives an empty string.
		/// </summary>
		private string
			ProcedureSize(string procedureName, DataRow dr) //The size of the drainage tubes will be in FIELD1, and not FIELD7 with the other forms.
		{
			// Names are matched with Contains, so any procedure whose name includes one of these
			// words skips the FIELD7 fallback. For example, "MEDICATION ADMIN" matches
			// "MEDICATION".
			var otherException = new List<string>
			{
				"MEDICAL CONSULT",
				"HOSP. NOTIFY",
				"OPERATIONS",
				"INTUBATION",
				"MEDICATION",
				"WASTED MEDICATION",
				"ASSESSMENTS"
			};
			var drainSize = "";

			// The explicit names are tested before the exclusion list. INTUBATION with a non-empty
			// FIELD1 returns that value. With an empty FIELD1 it reaches the last branch, where
			// the exclusion list blocks FIELD7 and the size stays empty.
			if ((procedureName.Equals("DRAIN") || procedureName.Equals("DRAINS")) &&
			    !String.IsNullOrEmpty(dr["FIELD1"].ToString()))
				drainSize = dr["FIELD1"].ToString();
			else if (procedureName.Equals("INTUBATION") && !string.IsNullOrEmpty(dr["FIELD1"].ToString()))
				drainSize = dr["FIELD1"].ToString();
			else if (procedureName.Equals("INITIATE IV") && !String.IsNullOrEmpty(dr["FIELD2"].ToString()))
				drainSize = dr["FIELD2"].ToString();
			else if (procedureName.Equals("AIRWAY") && !String.IsNullOrEmpty(dr["FIELD3"].ToString()) &&
			         dr["FIELD3"].ToString().ToUpper().Equals("OXYGEN") && !string.IsNullOrEmpty(dr["FIELD7"].ToString()))
			{
				// In the oxygen case FIELD7 holds the id of a tb_pro2_delivery row rather than the
				// size text, and the row's NAME becomes the size.
				var rows = db.QueryCodeTable("tb_pro2_delivery", "id = " + SqlNumericLiteral(dr["FIELD7"]), "*", false);
				if (rows.Length > 0)
				{
					if (!string.IsNullOrEmpty(rows[0]["NAME"].ToString()))
						drainSize = Format("eProcedures.04", rows[0]["NAME"].ToString());
				}
			}
			else if (!otherException.Any(s => procedureName.Contains(s)) && !string.IsNullOrEmpty(dr["FIELD7"].ToString()))
				drainSize = dr["FIELD7"].ToString();

			return Format("eProcedures.04", drainSize);
		}

		/// <summary>
		/// Builds the vascular access location. If the data set lacks eProcedures.13, or it is set
		/// to not reporting, this returns not reporting first. Prior procedures take the site id
		/// from VASCULAR_ACCESS. CRITICAL CARE maps FIELD1 through TB_CRIT_CARE_SITE and returns at
		/// once. INITIATE IV looks FIELD1 up as a CODE in TB_PRIV_SITE to get its ID, and every
		/// other procedure is not applicable. A site id found this way is mapped to its nemsis3
		/// code and adjusted for the code version before it is stored.
		/// </summary>
		private eProceduresEProceduresProcedureGroupEProcedures13 ProcesseProc13(bool isPriorProcedure,
			eProceduresEProceduresProcedureGroupEProcedures03 e03, DataRow procRow, string procedureName)
		{
			var siteID = string.Empty;
			var nemsis3PreSiteId = string.Empty;
			var hasSite = string.Empty;
			var returnValue = new eProceduresEProceduresProcedureGroupEProcedures13();
			if (!dsContains("eProcedures.13") || db.SendNotReporting("eProcedures.13"))
			{
				returnValue.NV = NOTREPORTING;
				return returnValue;
			}

			if (isPriorProcedure)
			{
				siteID = procRow["VASCULAR_ACCESS"].ToString();
				if (string.IsNullOrEmpty(siteID))
					returnValue.NV = NOTAPPLICABLE;
			}
			else
			{
				if (procedureName.Equals("CRITICAL CARE"))
				{
					// A blank FIELD1, or one holding -1, is reported as not recorded instead of
					// being looked up.
					if (string.IsNullOrEmpty(procRow["FIELD1"].ToString()) || procRow["FIELD1"].Equals("-1"))
						returnValue.NV = NOTRECORDED;
					else
					{
						hasSite = db.StandardLookupByValue("TB_CRIT_CARE_SITE", procRow["FIELD1"].ToString(), "nemsis3", "ID");
						if (string.IsNullOrEmpty(hasSite))
							returnValue.NV = NOTRECORDED;
						else
							returnValue.Value =
								(VascularAccessLocation)EnumParse(typeof(VascularAccessLocation), "Item" + hasSite, true);
					}

					// The early return keeps the critical care value away from the TB_PRIV_SITE
					// mapping below.
					return returnValue;
				}

				if (!procedureName.Equals("INITIATE IV"))
					returnValue.NV = NOTAPPLICABLE;
				else if (string.IsNullOrEmpty(procRow["FIELD1"].ToString()) || procRow["FIELD1"].Equals("-1"))
					returnValue.NV = NOTRECORDED;
				else
				{
					var rows = db.QueryCodeTable("TB_PRIV_SITE", "CODE = '" + EscapeSqlLiteral(procRow["FIELD1"].ToString()) + "'", "*", false);
					if (rows.Length > 0)
						siteID = rows[0]["ID"].ToString();
					else
						returnValue.NV = NOTRECORDED;
				}
			}

			// siteID is non-empty only for a prior procedure with VASCULAR_ACCESS or an INITIATE
			// IV whose code was found. In every other case the NV set above is what is returned.
			if (!string.IsNullOrEmpty(siteID))
			{
				nemsis3PreSiteId = db.StandardLookupByValue("TB_PRIV_SITE", siteID, "nemsis3", "ID");
				nemsis3PreSiteId = GetNemsisCodeBasedOnNemsisCodeVersion(nemsis3PreSiteId, "TB_PRIV_SITE", "ID = " + SqlNumericLiteral(siteID));
				// A code that IsNull accepts is stored as NV. Any other code, for example "3", is
				// parsed case-insensitively as the enum name "Item3".
				if (IsNull(nemsis3PreSiteId))
					returnValue.NV = nemsis3PreSiteId;
				else
					returnValue.Value =
						(VascularAccessLocation)EnumParse(typeof(VascularAccessLocation), "Item" + nemsis3PreSiteId, true);
			}

			return returnValue;
		}

		/// <summary>
		/// The performer id is converted through GetNemsisCodeBasedOnNemsisCodeVersion against the
		/// TB_NEMSIS3_PERFORMED_BY row with that ID. The result is either a null-value code or an
		/// EMSCaregiverLevel member, and an empty performer gives not recorded.
		/// </summary>
		private eProceduresEProceduresProcedureGroupEProcedures10 ProcessProcedurePerformedBy(string performedBy)
		{
			var eProceduresEProceduresProcedureGroupEProcedures101 =
				new eProceduresEProceduresProcedureGroupEProcedures10();
			var performedByNemsis3 = string.Empty;

			// Not reporting sets NV here and returns before the performer is read.
			if (db.SendNotReporting("eProcedures.10"))
			{
				eProceduresEProceduresProcedureGroupEProcedures101.NV = NOTREPORTING;
				return eProceduresEProceduresProcedureGroupEProcedures101;
			}

			if (!string.IsNullOrEmpty(performedBy))
			{
				performedByNemsis3 = GetNemsisCodeBasedOnNemsisCodeVersion(performedBy, "TB_NEMSIS3_PERFORMED_BY", "ID=" + SqlNumericLiteral(performedBy));
				if (IsNull(performedByNemsis3))
					eProceduresEProceduresProcedureGroupEProcedures101.NV = performedByNemsis3;
				else
					eProceduresEProceduresProcedureGroupEProcedures101.Value =
						(EMSCaregiverLevel)EnumParse(typeof(EMSCaregiverLevel), "Item" + performedByNemsis3, true);
			}
			else
			{
				eProceduresEProceduresProcedureGroupEProcedures101.NV = NOTRECORDED;
			}

			return eProceduresEProceduresProcedureGroupEProcedures101;
		}

		/// <summary>
		/// Builds one placeholder procedure group. By default each element is not applicable when
		/// isNA is true and not recorded otherwise. The exceptions: eProcedures.01 takes the
		/// pertinent negative's time string, .02 takes its prior-to-arrival value or its null code
		/// (not recorded when that is null), .03 comes from the pertinent negative row, .09 is
		/// added only when the data set contains it, .11 is left out, and .13 is not reporting when
		/// the data set lacks it.
		/// </summary>
		private eProceduresEProceduresProcedureGroup
			NullProcedures(bool isNA, DataRow pertNegRow = null,
				customEVitalsGroup pertNegProc = null) //if no procedures are present, populate the elements with a null/na value
		{
			var mockedProcedure = new eProceduresEProceduresProcedureGroup();
			var NR = NOTRECORDED;
			var NA = NOTAPPLICABLE;

			var eProcedures01 = new eProceduresEProceduresProcedureGroupEProcedures01();
			if (pertNegProc != null && !String.IsNullOrEmpty(pertNegProc.TZString))
			{
				eProcedures01.Value = pertNegProc.TZString;
			}
			else if (isNA)
				eProcedures01.NV = NA;
			else
				eProcedures01.NV = NR;

			mockedProcedure.eProcedures01 = eProcedures01;

			var eProcedures02 = new eProceduresEProceduresProcedureGroupEProcedures02();
			// When a pertinent negative object is given, .02 never falls back to isNA; only its
			// own values decide the element.
			if (pertNegProc != null)
			{
				if (pertNegProc.IsPTA != YesNoValues.Null)
					eProcedures02.Value = pertNegProc.IsPTA;
				else
					eProcedures02.NV = pertNegProc.PTANull == null ? NR : pertNegProc.PTANull;
			}
			else if (isNA)
				eProcedures02.NV = NA;
			else
				eProcedures02.NV = NR;

			mockedProcedure.eProcedures02 = eProcedures02;

			// For data sets whose code starts with "PA", .03 stays not recorded even when isNA is
			// set. Substring(0, 2) needs nemsisDataSet to have at least two characters.
			var eProcedures03 = new eProceduresEProceduresProcedureGroupEProcedures03();

			// The row's CODE and ELEMENT pair is mapped through NEMSIS3_NEGATIVES. A null-type
			// result goes into NV; a negative result goes into PN, with PROC_ID as the value. A
			// non-empty result that is neither leaves .03 with no NV, PN or value.
			if (pertNegRow != null && !String.IsNullOrEmpty(pertNegRow["PROC_ID"].ToString()))
			{
				var codeToExtract = GetPNNVCodeToExtract(pertNegRow);
				if (!String.IsNullOrEmpty(codeToExtract))
				{
					if (IsNull(codeToExtract))
					{
						eProcedures03.NV = codeToExtract;
					}
					else if (IsNegative(codeToExtract))
					{
						eProcedures03.PN = codeToExtract;
						eProcedures03.Value = pertNegRow["PROC_ID"].ToString();
					}
				}
				else
				{
					eProcedures03.NV = NR;
				}
			}
			else if (isNA && !nemsisDataSet.Substring(0, 2).Equals("PA"))
				eProcedures03.NV = NA;
			else
				eProcedures03.NV = NR;

			mockedProcedure.eProcedures03 = eProcedures03;

			var eProcedures05 = new eProceduresEProceduresProcedureGroupEProcedures05();
			if (isNA)
				eProcedures05.NV = NA;
			else
				eProcedures05.NV = NR;

			mockedProcedure.eProcedures05 = eProcedures05;


			var eProcedure06 = new eProceduresEProceduresProcedureGroupEProcedures06();
			if (isNA)
				eProcedure06.NV = NA;
			else
				eProcedure06.NV = NR;
			mockedProcedure.eProcedures06 = eProcedure06;

			// eProcedures.07 is an array, so a single-element array is built to carry the one NV
			// entry.
			eProceduresEProceduresProcedureGroupEProcedures07[] eProcedure07 =
				Enumerable.Range(0, 1)
					.Select(_ => new eProceduresEProceduresProcedureGroupEProcedures07()).ToArray();
			if (isNA)
				eProcedure07[0].NV = NA;
			else
				eProcedure07[0].NV = NR;

			mockedProcedure.eProcedures07 = eProcedure07;

			var eProcedure08 = new eProceduresEProceduresProcedureGroupEProcedures08();
			if (isNA)
				eProcedure08.NV = NA;
			else
				eProcedure08.NV = NR;
			mockedProcedure.eProcedures08 = eProcedure08;

			if (dsContains("eProcedures.09"))
			{
				var eProcedure09 = new eProceduresEProceduresProcedureGroupEProcedures09();
				if (isNA)
					eProcedure09.NV = NA;
				else
					eProcedure09.NV = NR;

				mockedProcedure.eProcedures09 = eProcedure09;
			}

			var eProcedure10 = new eProceduresEProceduresProcedureGroupEProcedures10();
			if (isNA)
				eProcedure10.NV = NA;
			else
				eProcedure10.NV = NR;

			mockedProcedure.eProcedures10 = eProcedure10;

			// .11 is left out by marking it unspecified rather than by giving it an NV code.
			mockedProcedure.eProcedures11Specified = false;

			var eProcedure13 = new eProceduresEProceduresProcedureGroupEProcedures13();
			// Unlike .09, .13 is always present; it becomes not reporting when the data set does
			// not contain it.
			if (dsContains("eProcedures.13"))
			{
				if (isNA)
					eProcedure13.NV = NA;
				else
					eProcedure13.NV = NR;
			}
			else
				eProcedure13.NV = NOTREPORTING;

			mockedProcedure.eProcedures13 = eProcedure13;

			return mockedProcedure;
		}
		/// <summary>
		/// The raw CODE is both the value to convert and part of the filter, where it is written as
		/// a number if it parses as an integer. ELEMENT is always quoted.
		/// </summary>
		private string GetPNNVCodeToExtract(DataRow pertNegRow)
		{
			var codeString = pertNegRow["CODE"].ToString();
			var eventNumber = pertNegRow["ELEMENT"].ToString();
			var where = "CODE = " + SqlNumericLiteral(codeString) + " and ELEMENT = '" + EscapeSqlLiteral(eventNumber) + "'";
			codeString = GetNemsisCodeBasedOnNemsisCodeVersion(codeString, "NEMSIS3_NEGATIVES", where);

			return codeString;
		}

		#endregion

		#region Protocol

		/// <summary>
		/// The returned array always has at least one group. A not-applicable patient gets one
		/// group with both elements not applicable and no query is made. When no protocol rows
		/// yield groups, one group with both elements not recorded is returned.
		/// </summary>
		public eProtocolsEProtocolsProtocolGroup[] Protocols(bool patientNotApplicable)
		{
			var listOfProtocols = new List<eProtocolsEProtocolsProtocolGroup>();
			var protocol = new eProtocolsEProtocolsProtocolGroup();
			var protocolName = new eProtocolsEProtocolsProtocolGroupEProtocols01();
			var protocolNameAndAgeCat = new eProtocolsEProtocolsProtocolGroupEProtocols02();
			if (patientNotApplicable)
			{
				protocolName.NV = NOTAPPLICABLE;
				protocolNameAndAgeCat.NV = NOTAPPLICABLE;
				protocol.eProtocols01 = protocolName;
				protocol.eProtocols02 = protocolNameAndAgeCat;
				listOfProtocols.Add(protocol);
			}
			else
			{
				listOfProtocols = ProcessProtocols();
				if (listOfProtocols.Count < 1)
				{
					protocolName.NV = NOTRECORDED;
					protocol.eProtocols01 = protocolName;
					protocolNameAndAgeCat.NV = NOTRECORDED;
					protocol.eProtocols02 = protocolNameAndAgeCat;
					listOfProtocols.Add(protocol);
				}
			}

			return listOfProtocols.ToArray();
		}

		/// <summary>
		/// Reads every row of V_PR_VITALS_PROTOCOL and skips rows whose NEMSIS3 column is empty. A
		/// row with NEMSIS3_CODE_VERSION takes its code from CodeVersionLookup instead of the
		/// NEMSIS3 column.
		/// </summary>
		private List<eProtocolsEProtocolsProtocolGroup> ProcessProtocols()
		{
			var rows = db.GetRows("V_PR_VITALS_PROTOCOL", "", "");
			var protocols = new List<eProtocolsEProtocolsProtocolGroup>();
			var protoGroup = new eProtocolsEProtocolsProtocolGroup();
			foreach (DataRow dr in rows)
			{
				var correlationId = "";
				if (!string.IsNullOrEmpty(dr["NEMSIS3"].ToString()))
				{
					var eProt01 = new eProtocolsEProtocolsProtocolGroupEProtocols01();
					var protocolUsed = default(ProtocolsUsed);
					var parsed = false;
					var nemsisValue = "";
					if (!String.IsNullOrEmpty(dr["NEMSIS3_CODE_VERSION"].ToString()))
					{
						nemsisValue = db.CodeVersionLookup(NEMSIS3VERSION, dr["NEMSIS3_CODE_VERSION"].ToString(), "");
					}
					else
					{
						nemsisValue = dr["NEMSIS3"].ToString();
					}

					// TryParse is used so that a code with no matching ProtocolsUsed member is not
					// parsed and becomes not applicable below. The IsNull test runs before parsed
					// is checked, so null codes still go into NV.
					parsed = Enum.TryParse("Item" + nemsisValue, true, out protocolUsed);

					var eProt02 = new eProtocolsEProtocolsProtocolGroupEProtocols02();
					if (IsNull(nemsisValue))
						eProt01.NV = nemsisValue;
					else if (parsed)
					{
						eProt01.Value = protocolUsed;
						// The correlation is only sought once the protocol value has parsed; rows
						// stored as NV never get a CorrelationID.
						var dataSetsCorrelationId = new List<string> { "SC", "WV" }; //tie eProtocols02 to eSituation01 or eSituation03

						if (dataSetsCorrelationId.Contains(nemsisDataSet))
							correlationId = CorrelationCheck("eProtocols.01", dr["EVENTID"].ToString(), dr["ID"].ToString());
					}
					else
						eProt01.NV = NOTAPPLICABLE;

					eProt02 = ProcessProtocolAgeCategory(dr["AGE_CATEGORY"].ToString());

					protoGroup.eProtocols01 = eProt01;
					protoGroup.eProtocols02 = eProt02;
					if (!string.IsNullOrEmpty(correlationId))
						protoGroup.CorrelationID = correlationId;
					protocols.Add(protoGroup);
					// A new group is created after each add, so the next row does not overwrite
					// the group already in the list.
					protoGroup = new eProtocolsEProtocolsProtocolGroup();
				}
			}

			return protocols;
		}

		/// <summary>
		/// An empty category or the number 0 gives not recorded. Convert.ToInt32 throws a
		/// FormatException on text that is not an integer, before any lookup is made.
		/// </summary>
		private eProtocolsEProtocolsProtocolGroupEProtocols02 ProcessProtocolAgeCategory(string ageCategory)
		{
			var eProt02 = new eProtocolsEProtocolsProtocolGroupEProtocols02();
			if (string.IsNullOrEmpty(ageCategory) || Convert.ToInt32(ageCategory) == 0)
			{
				eProt02.NV = NOTRECORDED;
			}
			else
			{
				//not an actual code retrieval, but it is important to use the method to get the desired value
				var where = "ID = " + SqlNumericLiteral(ageCategory);
				ageCategory = GetNemsisCodeBasedOnNemsisCodeVersion(ageCategory, "TB_NEMSIS3_PROTOCOL_AGE", where);

				if (IsNull(ageCategory))
					eProt02.NV = ageCategory;
				else
					eProt02.Value =
						(ProtocolAgeCategory)EnumParse(typeof(ProtocolAgeCategory), "Item" + ageCategory, true);
			}

			return eProt02;
		}

		#endregion

		#region Accessors/Mutators

		/// <summary>
		/// Exposes the iseSituation19Expected field unchanged in both directions.
		/// </summary>
		public bool IseSituation19Expected
		{
			get { return iseSituation19Expected; }
			set { iseSituation19Expected = value; }
		}

		#endregion

		#region Response Section

		/// <summary>
		/// Fills the eResponse section. Agency, incident and response numbers come first, then
		/// service type, unit role, the delay helpers, unit and tail numbers, vehicle fields,
		/// odometer readings and response modes. Unit id and data set meta flags select between
		/// values and fallbacks.
		/// </summary>
		private eResponse Response()
		{
			var response = new eResponse();
			var eResponseGroup = new eResponseEResponseAgencyGroup();
			var unitId = db.GetValue("PR_MAIN.UNIT_ID");
			eResponseGroup.eResponse01 = this.agencyNumber; // from sql
			var eResponse02 = new eResponseEResponseAgencyGroupEResponse02();
			if (dsContains("eResponse.02"))
				defaultNull(eResponse02, "eResponse.02", ServiceInfo["SERVICE_NAME"].ToString());
			else
				eResponse02.NV = NOTREPORTING;

			eResponseGroup.eResponse02 = eResponse02;
			response.eResponseAgencyGroup = eResponseGroup;
			var incidentNumber = db.GetValue("PR_MAIN.DISPID");
			var eResponse03 = new eResponseEResponse03();
			// With an empty incident number, NJAutoPopulateEmpty puts a fixed text in .03.
			// Otherwise the report id prid is used when the export_blank_incident_as_prid flag is
			// "1", and in all other cases the empty value goes to defaultNull.
			if (String.IsNullOrEmpty(incidentNumber) && NJAutoPopulateEmpty)
				eResponse03.Value = "NO DISPATCH RECORD ENTERED";
			else if (String.IsNullOrEmpty(incidentNumber) &&
			         db.QueryDataSetMeta(nemsisDataSet, "export_blank_incident_as_prid").Equals("1"))
				eResponse03.Value = prid.ToString();
			else
				defaultNull(eResponse03, "eResponse.03", incidentNumber);

			response.eResponse03 = eResponse03;
			var eResponse04 = new eResponseEResponse04();
			// LOCALID is used only when it has more than two characters. For example, "12" falls
			// through to prid when export_blank_responsenum_as_prid is "1", and to not applicable
			// otherwise.
			if (db.GetValue("PR_MAIN.LOCALID").Length > 2)
			{
				defaultNull(eResponse04, "eResponse.04", db.GetValue("PR_MAIN.LOCALID"));
				response.eResponse04 = eResponse04;
			}
			else if (db.QueryDataSetMeta(nemsisDataSet, "export_blank_responsenum_as_prid").Equals("1"))
			{
				var eResponse04_2 = new eResponseEResponse04();
				eResponse04_2.Value = prid.ToString();
				response.eResponse04 = eResponse04_2;
			}
			else
			{
				var eResponse04_2 = new eResponseEResponse04();
				eResponse04_2.NV = NOTAPPLICABLE; 
				response.eResponse04 = eResponse04_2;
			}

			var eResponseServiceGroup = new eResponseEResponseServiceGroup();

			var nemsisVersion = "nemsis3";
			// A missing service type is logged as an error and exported as Unknown rather than
			// stopping the export.
			var enumResult = db.StandardLookup("PR_MAIN.IH", nemsisVersion);

			if (string.IsNullOrEmpty(enumResult)) //if there is no Type of Service available, return the enum for Unknown
			{
				db.LogError("eResponse.05 - Type of Service is a required field. Verify and re-save.");
				eResponseServiceGroup.eResponse05 = EMSServiceCat.Unknown;
			}
			else
			{
				//only OTHER enums start off by adding "Item" before the value.
				var enumCreate = "Item" + enumResult;
				eResponseServiceGroup.eResponse05 =
					(EMSServiceCat)EnumParse(typeof(EMSServiceCat), enumCreate, true);
			}

			// .06 is emitted only when the data set has it and a standby purpose is set. The
			// lookup result is parsed as an enum name without the Item prefix.
			if (dsContains("eResponse.06") && !string.IsNullOrEmpty(db.GetValue("PR_MAIN.STANDBY_PURPOSE")))
			{
				eResponseServiceGroup.eResponse06 = (EMSStandByReason)EnumParse(typeof(EMSStandByReason),
					db.NEMSISLookup("PR_MAIN.STANDBY_PURPOSE", "nemsis3"), true);
				eResponseServiceGroup.eResponse06Specified = true;
			}
			else
				eResponseServiceGroup.eResponse06Specified = false;

			response.eResponseServiceGroup = eResponseServiceGroup;
			// The unit's UNIT_TYPE is read first and then mapped to its nemsis3 code for .07.
			var unitTypeRow = db.StandardLookupByValue("UNITS", unitId, "UNIT_TYPE", "ID");

			response.eResponse07 =
				(PrimaryRoleOfUnit)EnumParse(typeof(PrimaryRoleOfUnit), db.NEMSISLookupByValue("TB_UNIT_TYPE", unitTypeRow, "nemsis3"), true);
			response.eResponse08 = DispatchDelay();
			response.eResponse09 = ResponseDelay();
			response.eResponse10 = SceneDelay();
			response.eResponse11 = TransportDelay();
			response.eResponse12 = TurnAroundDelay();
			var prTail = db.GetValue("PR_MAIN.TAIL_NUMBER"); //this will match with NAME rather than ID
			// This local holds the unit's UNIT_LOCAL_ID and hides the agencyNumber field used for
			// eResponse.01 above.
			var agencyNumber = db.StandardLookupByValue("UNITS", unitId, "UNIT_LOCAL_ID", "ID");
			var tailId = "";
			if (!string.IsNullOrEmpty(prTail))
			{
				var tailRows = db.QueryCodeTable("TB_UNIT_TAIL",string.Format("NAME='{0}' AND SERVICE_ID = {1}", EscapeSqlLiteral(prTail), SqlNumericLiteral(ServiceInfo["SERVICE_ID"])),"*", false);
				if (tailRows.Length > 0)
				{
					tailId = tailRows[0]["ID"].ToString();
				}
			}
			var dataSet = nemsisDataSet;
			// For the national data sets US and US-35, the service's state is passed to the unit
			// and tail query instead of the data set name.
			if (nemsisDataSet.Equals("US") || nemsisDataSet.Equals("US-35")) dataSet = ServiceInfo["STATE"].ToString();

			var myExport = new UnitAndTailExport(prTail, unitId, tailId, dataSet);
			// The query fills the NEMSIS fields of myExport, so it has to run before those fields
			// are read below.
			db.QueryUnitAndTailExport(myExport);

			// For .13 the tail's value comes before the unit's, then the raw tail name and the
			// unit local id. For .14 the unit's value comes before the tail's.
			response.eResponse13 = CoalesceAndFormat("eResponse.13", myExport.Tail_NEMSIS11_eResponse13, myExport.Unit_NEMSIS11_eResponse13, prTail, agencyNumber);
			response.eResponse14 = CoalesceAndFormat("eResponse.14", myExport.Unit_NEMSIS12_eResponse14, myExport.Tail_NEMSIS12_eResponse14, agencyNumber);

			ProcessLevelOfCareOfUnit(response);

			if (dsContains("eResponse.16"))
				response.eResponse16 =
					CoalesceAndFormat("eResponse.16", db.GetValue("PR_MAIN.VEHCLOC"), db.StandardLookup("PR_MAIN.BASE_ID", "NAME"));

			if (dsContains("eResponse.17"))
				response.eResponse17 = CoalesceAndFormat("eResponse.17", db.GetValue("PR_MAIN.VEHCGPS"));

			if (dsContains("eResponse.18"))
				response.eResponse18 = CoalesceAndFormat("eResponse.18", db.GetValue("PR_MAIN.VEHCUSNG"));

			// Int32.TryParse sets the out value to 0 when the text is empty or not an integer, so
			// the initial 2 is replaced and a missing flag reads as 0.
			var useOdom = 2;
			Int32.TryParse(db.GetValue("PR_MAIN.LPM_ODOM"), out useOdom);
			var lpmTool = 2;
			Int32.TryParse(db.GetValue("PR_MAIN.LPM_LPM"), out lpmTool);

			if (dsContains("eResponse.19"))
			{
				// For example, useOdom 1, lpmTool 2 and a non-empty LPM_TOT give a start of 0 here
				// and the total as the ending reading in .22. Otherwise the recorded start reading
				// is used.
				if (useOdom < 2 && lpmTool == 2 && !String.IsNullOrEmpty(db.GetValue("PR_MAIN.LPM_TOT")))
				{
					response.eResponse19 = 0;
					response.eResponse19Specified = true;
				}
				else if (!String.IsNullOrEmpty(db.GetValue("PR_MAIN.LPM_START")))
				{
					response.eResponse19 =
						Convert.ToDecimal(Format("eResponse.19", db.GetValue("PR_MAIN.LPM_START")));
					response.eResponse19Specified = true;
				}
				else //part not reporting, because incidents entered before the odometer was implemented does not have a starting reading
					response.eResponse19Specified = false;
			}
			else
				response.eResponse19Specified = false;

			if (dsContains("eResponse.20"))
			{
				// With useOdom 0, lpmTool of 1 or more and a non-empty LPM_PT, .20 is 0 and .21
				// carries LPM_PT. Otherwise the at-reference and at-receiving readings are used.
				if (useOdom == 0 && lpmTool >= 1 && !String.IsNullOrEmpty(db.GetValue("PR_MAIN.LPM_PT")))
				{
					response.eResponse20 = 0;
					response.eResponse20Specified = true;
				}
				else if (!String.IsNullOrEmpty(db.GetValue("PR_MAIN.LPM_ATREF")))
				{
					response.eResponse20 =
						Convert.ToDecimal(Format("eResponse.20", db.GetValue("PR_MAIN.LPM_ATREF")));
					response.eResponse20Specified = true;
				}
				else
					response.eResponse20Specified = false;
			}
			else
				response.eResponse20Specified = false;

			if (dsContains("eResponse.21"))
			{
				if (useOdom == 0 && lpmTool >= 1 && !String.IsNullOrEmpty(db.GetValue("PR_MAIN.LPM_PT")))
				{
					response.eResponse21 =
						Convert.ToDecimal(Format("eResponse.21", db.GetValue("PR_MAIN.LPM_PT")));
					response.eResponse21Specified = true;
				}
				else if (!String.IsNullOrEmpty(db.GetValue("PR_MAIN.LPM_ATREC")))
				{
					response.eResponse21 =
						Convert.ToDecimal(Format("eResponse.21", db.GetValue("PR_MAIN.LPM_ATREC")));
					response.eResponse21Specified = true;
				}
				else
					response.eResponse21Specified = false;
			}
			else
				response.eResponse21Specified = false;

			if (dsContains("eResponse.22"))
			{
				if (useOdom < 2 && lpmTool == 2 && !String.IsNullOrEmpty(db.GetValue("PR_MAIN.LPM_TOT")))
				{
					response.eResponse22 = Convert.ToDecimal(Format("eResponse.22", db.GetValue("PR_MAIN.LPM_TOT")));
					response.eResponse22Specified = true;
				}
				else if (!String.IsNullOrEmpty(db.GetValue("PR_MAIN.LPM_END")))
				{
					response.eResponse22 =
						Convert.ToDecimal(Format("eResponse.22", db.GetValue("PR_MAIN.LPM_END")));
					response.eResponse22Specified = true;
				}
				else
					response.eResponse22Specified = false;
			}
			else
				response.eResponse22Specified = false;

			
			// The response mode code comes from the service's own mode table, matched on both
			// service id and REF_MODE id.
			var dbResponseMode = "";
			if (!string.IsNullOrEmpty(db.GetValue("PR_MAIN.REF_MODE")))
			{
				var rows = db.QueryCodeTable("v_prmodes_services_ct",
					"service_id = " + SqlNumericLiteral(ServiceInfo["SERVICE_ID"]) + " and id = " + SqlNumericLiteral(db.GetValue("PR_MAIN.REF_MODE")),
					"*");
				if (rows.Length > 0)
					dbResponseMode = rows[0]["NEMSIS3_RESPONSEMODE"].ToString();
			}

			if (string.IsNullOrEmpty(dbResponseMode) || IsNull(dbResponseMode)) //Response Mode to Scene is mandatory, cannot be null.
			{
				db.LogWarning("Response Mode to Scene is mandatory, cannot be null. Exporting as Emergent.");
				response.eResponse23 = EMSResponseMode.EmergentLightsandSirens;
			}
			else
				response.eResponse23 =
					(EMSResponseMode)EnumParse(typeof(EMSResponseMode), "Item" + dbResponseMode, true);

			//eResponse.24
			var listOfModes = db.GetValues("PR_RESPONSEMODE_DESCR.ID");
			var additionalModes = new List<eResponseEResponse24>();
			// The NY data set always gets a single not-recorded entry here, whatever modes were
			// selected.
			if (listOfModes.Count == 0 || nemsisDataSet.Equals("NY"))
			{
				var additionalModeTag = new eResponseEResponse24();
				additionalModeTag.NV = NOTRECORDED;
				additionalModes.Add(additionalModeTag);
			}
			else
			{
				foreach (var mode in listOfModes)
				{
					// Blank entries are skipped, so a list made only of blanks leaves
					// additionalModes empty.
					if (!string.IsNullOrEmpty(mode))
					{
						var additionalModeTag = new eResponseEResponse24();
						if (IsNull(mode))
							additionalModeTag.NV = mode;
						else
							additionalModeTag.Value =
								(EMSAdditionalResponseMode)EnumParse(typeof(EMSAdditionalResponseMode), "Item" + mode,
									true);

						additionalModes.Add(additionalModeTag);
					}
				}
			}

			// The default comes from the SCHED value's response_mode_default_v3 mapping and is
			// parsed without the Item prefix. The test below also passes for an empty list,
			// because All is true for no elements, and for NY's single not-recorded entry.
			var schedResponseMode = db.NEMSISLookup("PR_MAIN.SCHED", "response_mode_default_v3");
			// With at most one entry and no selected mode, the scheduled default replaces the list
			// when the data set enables it.
			if (additionalModes.Count <= 1 && additionalModes.All(m => m.NV != null))
			{
				if (!string.IsNullOrEmpty(schedResponseMode)
				    && db.QueryDataSetMeta(nemsisDataSet, "export_blank_respmode_as_sched").Equals("1"))
				{
					var additionalModeTagSCHED = new eResponseEResponse24();
					additionalModeTagSCHED.Value =
						(EMSAdditionalResponseMode)EnumParse(typeof(EMSAdditionalResponseMode),
							schedResponseMode, true);
					additionalModes = new List<eResponseEResponse24>();
					additionalModes.Add(additionalModeTagSCHED);
				}
			}

			response.eResponse24 = additionalModes.ToArray();
			
			return response;
		}

		/// <summary>
		/// A staffing value that is blank, "0" or lacks a nemsis3 mapping gives EMT_Basic and a
		/// warning. The VA data set reads the VA_V3 column, but the guard only checks the nemsis3
		/// mapping.
		/// </summary>
		private void ProcessLevelOfCareOfUnit(eResponse resp)
		{
			var staffNumber = db.GetValue("PR_MAIN.UNIT_STAFF"); //the nemsis code is derivative from the value
			if (!string.IsNullOrEmpty(staffNumber) && !staffNumber.Equals("0") &&
			    !string.IsNullOrEmpty(db.NEMSISLookup("PR_MAIN.UNIT_STAFF", "nemsis3")))
			{
				var stateversion = "nemsis3";
				if (nemsisDataSet.Equals("VA")) stateversion = "VA_V3";

				resp.eResponse15 = (UnitLevelOfCare)EnumParse(typeof(UnitLevelOfCare),
					db.NEMSISLookup("PR_MAIN.UNIT_STAFF", stateversion),
					true);
			}
			else
			{
				resp.eResponse15 = UnitLevelOfCare.EMT_Basic;
				db.GetLogger().Warn("Incorrect Unit Staffing Level set. Defaulting to BLS-Basic");
			}


			// For NY an Unknown level is exported as not applicable, together with the custom
			// element it2215.100.
			if (resp.eResponse15.Equals(UnitLevelOfCare.Unknown) && nemsisDataSet.Equals("NY"))
			{
				resp.eResponse15 = UnitLevelOfCare.NotApplicable;
				// The Exists check stops the custom element from being added a second time when
				// eResponse.15 is already present.
				if (!customElements.Exists("eResponse.15"))
					customElements.AddValue("it2215.100", "eResponse.15", null);
			}
		}

		#endregion

		/// <summary>
		///     This method will verify the value is within the agency elements restricting values
		/// </summary>
		/// <param name="value"></param>
		/// <param name="restrictedTable"></param>
		/// <param name="fieldName"></param>
		/// <returns></returns>
		public string StateRestriction(string value, string restrictedTable, string fieldName)
		{
			// Both values are quoted after their quotes are doubled. The CODE of the first
			// matching row is returned, or "-1" when no row has that element and code.
			var rows = db.QueryCodeTable(restrictedTable,
				"nemsis_element='" + EscapeSqlLiteral(fieldName) + "' and code='" + EscapeSqlLiteral(value) + "'", "code");
			if (rows.Length > 0)
			{
				return rows[0]["CODE"].ToString();
			}

			return "-1";
		}

		private static string EscapeSqlLiteral(string value)
		{
			// Doubling each single quote, for example O'NEIL to O''NEIL, keeps the value inside
			// one SQL string literal; null is returned as null.
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// Text that parses as a long after trimming is emitted bare, so " 42 " becomes 42.
		/// Anything else, including "4a" or a number too large for a long, is quoted after
		/// escaping. Convert.ToString turns null or DBNull into an empty string, which becomes ''.
		/// </summary>
		private static string SqlNumericLiteral(object value)
		{
			var text = Convert.ToString(value, CultureInfo.InvariantCulture) ?? string.Empty;
			long number;
			if (long.TryParse(text.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
				return number.ToString(CultureInfo.InvariantCulture);
			return "'" + EscapeSqlLiteral(text) + "'";
		}
	}
