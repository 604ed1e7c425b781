using System.Net;
using System.Net.Mail;

namespace Plugin.SilenceDetector
{
    static class SilenceDetectorHelper
    {
        /// <summary>
        /// Sends one mail over SMTP. Credentials are given only with a user id, bcc and cc only
        /// when not empty, and the file is attached only when one is named.
        /// </summary>
        public static void SendFile(string filename, string server, int port, bool ssl, string to, string from, string bcc, string cc, string subject, string body, string userId, string password)
        {
            using (MailMessage message = new MailMessage(from, to, subject, body))
            using (SmtpClient client = new SmtpClient(server, port))
            {
                if (!string.IsNullOrEmpty(bcc))
                {
                    message.Bcc.Add(bcc);
                }
                if (!string.IsNullOrEmpty(cc))
                {
                    message.CC.Add(cc);
                }
                if (filename != null)
                {
                    message.Attachments.Add(new Attachment(filename));
                }
                client.EnableSsl = ssl;
                if (!string.IsNullOrEmpty(userId))
                {
                    client.Credentials = new NetworkCredential(userId, password);
                }
                client.Send(message);
            }
        }
    }
}
