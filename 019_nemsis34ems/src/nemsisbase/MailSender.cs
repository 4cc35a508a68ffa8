/*
 * Sends one MailDetails as an HTML email over SMTP on port 25. It uses the MailServer app setting
 * as the host when that setting exists and a built-in host otherwise. On any failure it adds the
 * exception message to its public GenerationLogger's in-memory error list and then rethrows.
 * LogError only appends to that list.
 */
using System;
using System.Configuration;
using System.Net.Mail;

namespace nemsisbase
{
	public class MailSender: IMailSender
	{
		//=============================================
		// MEMBERS
		//=============================================
		public GenerationLogger dblogger;
		//=============================================
		// CONSTRUCTOR
		//=============================================
		public MailSender()
		{
			dblogger = new GenerationLogger();
		}
		//=============================================
		// METHODS
		//=============================================

		public void SendMail(MailDetails mailDetails)
		{
			try
			{
				string host = "smtp.vendor.example";
				if (ConfigurationManager.AppSettings["MailServer"] != null)
				{
					host = ConfigurationManager.AppSettings["MailServer"];
				}
				SmtpClient smtpClient = new SmtpClient(host, 25);
				// Null or malformed From or To values throw inside the try block, so they are
				// logged and rethrown like send failures.
				MailMessage mail = new MailMessage(mailDetails.From, mailDetails.To, mailDetails.Subject, mailDetails.Body);
				mail.IsBodyHtml = true;
				smtpClient.Send(mail);
			}
			catch (Exception ex)
			{
				LogError("Email Error:  " + ex.Message);
				// A bare throw keeps the original stack trace, so callers still see the failure
				// after it has been recorded.
				throw;
			}
		}
		// =======================================================
		// Log error message
		// =======================================================
		public void LogError(string value)
		{
			dblogger.Error(value);
		}


	}
}
