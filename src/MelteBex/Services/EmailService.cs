/*
 * Composes German plain-text mails that contain the user's stored email and password and sends
 * them over SMTP with MailKit. Both public methods read these values from UserInfo at call time,
 * fill their template and hand recipient, subject and body to SendEmail. SendEmail opens a fresh
 * connection for each mail. Callers must therefore have stored the email and password in UserInfo
 * beforehand.
 */
using System;
using System.Threading.Tasks;
using MailKit.Net.Smtp;
using MelteBex.Models;
using MimeKit;

namespace MelteBex.Services
{
    public static class EmailService
    {
        private const string send_email = "rental@nordhafen-garagen.example";
        private const string send_password = "<SMTP_PASSWORD>";
        private static readonly string smtp_server = Environment.GetEnvironmentVariable("MELTEBEX_SMTP_SERVER") ?? "smtp.office365.com";
        /// <summary>
        /// int.Parse runs during type initialisation, so a non-numeric MELTEBEX_SMTP_PORT makes the
        /// first use of EmailService fail.
        /// </summary>
        private static readonly int smtp_port = int.Parse(Environment.GetEnvironmentVariable("MELTEBEX_SMTP_PORT") ?? "587");


        private static string RegistartionEmailSubject = "Nordhafen Garagen";
        private static string RestorePasswordEmailSubject = "Nordhafen Garagen";

        /// <summary>
        /// {0} receives the email address and {1} the password; the restore template below uses the
        /// same placeholders.
        /// </summary>
        private static string RegistrationEmailFormat = "Sehr geehrter Mieter," + Environment.NewLine
                                                        + Environment.NewLine + "Willkommen in der Nordhafen-Garagen-App!"
                                                        + Environment.NewLine + "Ihre Anfrage zum Erstellen eines Profils wurde geprüft und aktiviert."
                                                        + Environment.NewLine + Environment.NewLine
                                                        + "Ihre E-mail Adresse {0}" + Environment.NewLine
                                                        + "Ihr Passwort {1} " + Environment.NewLine
                                                        + "Bitte teilen Sie diese Zugangsdaten nicht mit Dritten.";

        private static string RestorePasswordEmailFormat = "Sehr geehrter Mieter," + Environment.NewLine
                                                            + Environment.NewLine + "Ihre Anfrage zur Wiederherstellung des Passworts ist bei uns eingegangen."
                                                            + Environment.NewLine
                                                            +"Ihre E-mail Adresse {0}" + Environment.NewLine
                                                            + "Ihr Passwort {1} " + Environment.NewLine
                                                            + "Bitte teilen Sie diese Zugangsdaten nicht mit Dritten.";

        /// <summary>
        /// The recipient and {0} are the same stored email, so the mail goes to the address being
        /// registered.
        /// </summary>
        public static async Task SendRegistrationEmail()
        {
            var message = string.Format(RegistrationEmailFormat, UserInfo.Get().Email, UserInfo.Get().Password);

            await SendEmail(UserInfo.Get().Email, RegistartionEmailSubject, message);
        }

        public static async Task SendRestorePasswordEmail()
        {
            var message = string.Format(RestorePasswordEmailFormat, UserInfo.Get().Email, UserInfo.Get().Password);

            await SendEmail(UserInfo.Get().Email, RestorePasswordEmailSubject, message);
        }

        /// <summary>
        /// Builds a single-part text message and sends it on a new SMTP connection that is opened,
        /// authenticated, used and closed within this call.
        /// </summary>
        private static async Task SendEmail(string to, string subject, string body)
        {
            MimeMessage message = new MimeMessage();
            BodyBuilder bodyBuilder = new BodyBuilder();
            
            message.From.Add(InternetAddress.Parse(send_email));
            message.To.Add(InternetAddress.Parse(to));
            message.Subject = subject;

            bodyBuilder.TextBody = body;

            message.Body = bodyBuilder.ToMessageBody();

            using (var client = new MailKit.Net.Smtp.SmtpClient())
            {
                // Removing XOAUTH2 from the offered mechanisms makes Authenticate use a
                // username/password mechanism for the sender account.
                client.AuthenticationMechanisms.Remove("XOAUTH2");
                client.Connect(smtp_server, smtp_port);
                client.Authenticate(send_email, send_password);

                await client.SendAsync(message);
                // Passing true sends QUIT before the connection is closed.
                client.Disconnect(true);
            }
        }
    }
}
