/*
 * Carries the sender, recipient, subject and body that MailSender.SendMail sends as HTML.
 */
namespace nemsisbase
{
	public class MailDetails
	{
		public string From { get; set; }
		public string To { get; set; }
		public string Subject { get; set; }
		public string Body { get; set; }
	}
}
