using System;
using System.Net;
using System.Net.Mail;

namespace Restpos_winform
{
    /// <summary>
    /// Sends one mail through the given SMTP server. The result is a status text; a failure is
    /// reported in it and never thrown. An empty cc adds no copy.
    /// </summary>
    public class sendEmail
    {
        public string send(string smtp, int port, string username, string password, string sendermail, string subject, string to, string cc, string body)
        {
            try
            {
                MailMessage mail = new MailMessage(sendermail, to, subject, body);
                if (cc != string.Empty)
                {
                    mail.CC.Add(cc);
                }
                SmtpClient client = new SmtpClient(smtp, port);
                client.Credentials = new NetworkCredential(username, password);
                client.Send(mail);
                return "Email sent";
            }
            catch (Exception ex)
            {
                return "Email not sent: " + ex.Message;
            }
        }
    }
}
