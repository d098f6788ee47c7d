// Stand-in for the SMTP server that EmailService sends through (smtp.office365.com), which can't be had here:
// an SMTP server on 127.0.0.1, built on the SmtpServer package, that offers AUTH without TLS, takes the sender's
// login and prints each message it receives.
using System;
using System.Buffers;
using System.IO;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using MimeKit;
using SmtpServer;
using SmtpServer.Authentication;
using SmtpServer.Protocol;
using SmtpServer.Storage;

namespace MelteBex.Stubs
{
    public static class MailServer
    {
        public static Task Start(int port)
        {
            var options = new SmtpServerOptionsBuilder()
                .ServerName("localhost")
                .Endpoint(endpoint => endpoint
                    .Endpoint(new IPEndPoint(IPAddress.Loopback, port))
                    .AuthenticationRequired(true)
                    .AllowUnsecureAuthentication(true))
                .Build();

            var services = new SmtpServer.ComponentModel.ServiceProvider();
            services.Add(new LoginTaker());
            services.Add(new MessagePrinter());

            return new SmtpServer.SmtpServer(options, services).StartAsync(CancellationToken.None);
        }

        public static void Main(string[] args)
        {
            Console.WriteLine("Mail server on 127.0.0.1:" + (args.Length > 0 ? args[0] : "2525"));
            Start(args.Length > 0 ? int.Parse(args[0]) : 2525).Wait();
        }

        class LoginTaker : UserAuthenticator
        {
            /// <summary>
            /// Accepts any user and password, where a real mail server refuses wrong credentials.
            /// </summary>
            public override Task<bool> AuthenticateAsync(ISessionContext context, string user, string password, CancellationToken cancellationToken)
            {
                Console.WriteLine("SMTP login: " + user);
                return Task.FromResult(true);
            }
        }

        class MessagePrinter : MessageStore
        {
            public override Task<SmtpResponse> SaveAsync(ISessionContext context, IMessageTransaction transaction,
                ReadOnlySequence<byte> buffer, CancellationToken cancellationToken)
            {
                // Messages are only printed to the console, not delivered, so nothing reaches the
                // recipient.
                var message = MimeMessage.Load(new MemoryStream(buffer.ToArray()));
                Console.WriteLine($"Mail to: {message.To}{Environment.NewLine}Subject: {message.Subject}{Environment.NewLine}{message.TextBody}");
                return Task.FromResult(SmtpResponse.Ok);
            }
        }
    }
}
