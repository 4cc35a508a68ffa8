/*
 * Collects warning and error messages during a generation run, using two in-memory lists that
 * every member reads or replaces. The messages can be returned as a NEMSIS XML document or folded
 * in from another logger. LogAndEmail takes a new id from an Oracle sequence and stores the
 * combined text in an errors_ws row under that id. It then emails a notice that quotes the same
 * id, and a mail failure is only traced.
 */
using Oracle.ManagedDataAccess.Client;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Linq;
using System.Net.Mail;
using System.Xml;

namespace nemsisbase
{
	/// <summary>
	/// Used to pass information about errors and warnings from the generation process, and convert it to a message and/or XML object
	/// </summary>
	public class GenerationLogger
	{
		/// <summary>
		/// The Warnings and Errors properties hand out these same list objects, so callers can add
		/// to them directly. Merge replaces both lists with new ones, so a reference taken before a
		/// Merge no longer tracks the logger.
		/// </summary>
		private List<string> warningList = new List<string>();
		private List<string> errorList = new List<string>();

		public XmlDocument Xml
		{
			get
			{
				XmlDocument doc = new XmlDocument();
				XmlDeclaration xmldecl = doc.CreateXmlDeclaration("1.0", "UTF-8", null);
				XmlElement docEl = doc.DocumentElement;
				// A new document has no DocumentElement, so the declaration is inserted at the
				// end, which makes it the first child.
				doc.InsertBefore(xmldecl, docEl);

				XmlElement root = doc.CreateElement("NEMSIS");
				doc.AppendChild(root);

				// Empty lists produce no wrapper element, so an empty logger yields just an empty
				// NEMSIS root. Warnings always come before Errors.
				if (warningList.Count > 0)
				{
					XmlElement warnings = doc.CreateElement("Warnings");
					root.AppendChild(warnings);
					foreach (string msg in warningList)
					{
						XmlElement warning = doc.CreateElement("Warning");
						XmlText msgText = doc.CreateTextNode(msg);
						warning.AppendChild(msgText);
						warnings.AppendChild(warning);
					}
				}

				if (errorList.Count > 0)
				{
					XmlElement errors = doc.CreateElement("Errors");
					root.AppendChild(errors);
					foreach (string msg in errorList)
					{
						XmlElement error = doc.CreateElement("Error");
						XmlText msgText = doc.CreateTextNode(msg);
						error.AppendChild(msgText);
						errors.AppendChild(error);
					}
				}

				return doc;
			}
		}
		public List<string> Errors { get { return errorList; } }
		public List<string> Warnings { get { return warningList; } }
		public bool HasWarnings { get { if (warningList.Count > 0) { return true; } return false; } }
		public bool HasErrors { get { if (errorList.Count > 0) { return true; } return false; } }
		public bool IsEmpty { get { if ((warningList.Count < 1) && (errorList.Count < 1)) { return true; } return false; } }

		public GenerationLogger()
		{
		}

		public void Warn(string msg)
		{
			warningList.Add(msg);
		}

		public void Error(string msg)
		{
			errorList.Add(msg);
		}

		/// <summary>
		/// Union drops duplicates within and across both lists and keeps this logger's order first.
		/// For example, ["a","a"] merged with ["a","b"] gives ["a","b"]. A null toMerge throws.
		/// </summary>
		public void Merge(GenerationLogger toMerge)
		{
			warningList = warningList.Union(toMerge.warningList).ToList();
			errorList = errorList.Union(toMerge.errorList).ToList();
		}

		public void LogAndEmail( int webserviceID, int errorLevel, string addlMessage = "", string addlEmail = "", string defineLevel ="", int defineID =-1 )
		{
			string sql = "";
			// Errors are listed before warnings, one message per line.
			string logMessage = string.Join(Environment.NewLine, errorList.Concat(warningList));
			int newId = 0;

			// A null addlMessage throws here. When it is non-empty, it is appended after a
			// newline.
			if ( ! addlMessage.Equals( "" ))
				logMessage = logMessage + Environment.NewLine + addlMessage;
			

			ChartsConnection chartsConnection = new ChartsConnection(ConfigurationManager.ConnectionStrings["oraEMSI"].ConnectionString);
			using (OracleConnection conn = new OracleConnection(chartsConnection.Connection.ConnectionString))
			{
				conn.Open();

				// The id is fetched before the insert so that the row, the email subject and the
				// email body all carry the same value.
				sql = "select errors_ws_seq.nextval from dual";
				using (OracleCommand cmd = new OracleCommand(sql, conn))
				{
					newId = Convert.ToInt32( cmd.ExecuteScalar() );
				}

				sql = "INSERT INTO errors_ws (id, diagnostics, errormsg, category, error_level, created_dt, webservice_id, define_id, define_level) ";
				sql += "values (" + newId.ToString() + ", :diag, :message, 'NEMSIS Exception', " + errorLevel.ToString() + ", sysdate, " + webserviceID.ToString() + ", :defineID, :defineLevel )";
				using (OracleCommand cmd = new OracleCommand(sql, conn))
				{
						// The diagnostics column receives at most the first 4000 characters, while
						// the CLOB receives the full text. For example, a 5000-character log
						// stores 4000 characters and 5000 characters respectively.
						cmd.Parameters.Add( ":diag", OracleDbType.Varchar2 ).Value = logMessage.Substring(0, Math.Min( logMessage.Length, 4000) ) ;
					cmd.Parameters.Add( ":message", OracleDbType.Clob ).Value = logMessage;

					// The define columns are filled only when defineLevel is non-empty and
					// defineID is zero or more. Otherwise both columns are written as null. A null
					// defineLevel throws.
					if ( ! defineLevel.Equals("") && defineID > -1 )
					{
						cmd.Parameters.Add(":defineID", OracleDbType.Int32).Value = defineID; 
						cmd.Parameters.Add(":defineLevel", OracleDbType.Varchar2).Value = defineLevel; 

					}
					else
					{
						cmd.Parameters.Add( ":defineID", OracleDbType.Int32 ).Value = null ; 
						cmd.Parameters.Add(":defineLevel", OracleDbType.Varchar2).Value = null; 
					}
					cmd.ExecuteNonQuery();
				}
			}

			// Database errors above propagate and prevent the email from being sent. Mail errors
			// here are only written to the trace.
			try
			{
				string host = "smtp.vendor.example";
				if (ConfigurationManager.AppSettings["MailServer"] != null)
				{
					host = ConfigurationManager.AppSettings["MailServer"];
				}
				SmtpClient smtpClient = new SmtpClient(host);

				MailAddress fromAddress = new MailAddress("exports@vendor.example");

				MailMessage mail = new MailMessage(fromAddress, fromAddress);
				mail.IsBodyHtml = true;
				mail.Subject = "Vendor NEMSIS Error - ID# " + newId.ToString();

				mail.Body = "Please reference row in ERRORS_WS.ID = " + newId.ToString() + "<BR>"; 
				mail.Body += string.Format("<a href='https://www.vendor.example/nemsiserror.cfm?id={0}'>Click here {1}</a>", newId, newId);
				// The body repeats the log text with the same 4000-character cap as the
				// diagnostics column.
				mail.Body += "<HR>" + logMessage.Substring(0, Math.Min(logMessage.Length, 4000));

				smtpClient.Send(mail);
			}
			catch (Exception ex)
			{
				Trace.TraceError("Email Error: " + ex.Message);
			}
		}
	}
}
