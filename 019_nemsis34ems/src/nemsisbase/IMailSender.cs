/*
 * Declares one operation, SendMail, taking a MailDetails.
 */
namespace nemsisbase
{
    public interface IMailSender
    {
        void SendMail(MailDetails mailSender);
    }
}
