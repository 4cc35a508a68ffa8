using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using AwsHelper;
using nemsis350ems;
using nemsisbase;

public partial class evteZaPCR : NorraTiaSetHeaderPatientCareReport
	{
		#region Procedures

		private string
			ProcedureSize(string procedureName, DataRow dr) //The size of the drainage tubes will be in FIELD1, and not FIELD7 with the other forms.
		{
			// Procedures whose FIELD7 means something other than a size.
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

			// The order of these checks matters. INTUBATION must be tested before the final branch
			// because the exclusion list also contains INTUBATION, and that branch would otherwise
			// skip its FIELD1 size.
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
				// For oxygen delivery, FIELD7 holds a delivery id. The size sent is the delivery
				// NAME, not the raw FIELD7 value.
				var rows = db.QueryCodeTable("tb_pro2_delivery", "id = " + SqlNumericLiteral(dr["FIELD7"]), "*", false);
				if (rows.Length > 0)
				{
					if (!string.IsNullOrEmpty(rows[0]["NAME"].ToString()))
						drainSize = Format("eProcedures.04", rows[0]["NAME"].ToString());
				}
			}
			else if (!otherException.Any(s => procedureName.Contains(s)) && !string.IsNullOrEmpty(dr["FIELD7"].ToString()))
				drainSize = dr["FIELD7"].ToString();

			// When no branch supplies a size, an empty string is still passed through Format, so
			// the caller always gets a formatted value.
			return Format("eProcedures.04", drainSize);
		}




		#endregion

		#region Protocol




		#endregion

		#region Accessors/Mutators


		#endregion



		/// <summary>
		/// Doubles single quotes for a quoted SQL literal; for example, O'Neil becomes O''Neil. A
		/// null input returns null.
		/// </summary>
		private static string EscapeSqlLiteral(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// An integer is emitted bare and anything else is quoted and escaped. For example, " 42 "
		/// gives 42, while "4.5" gives '4.5'.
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
