/*
 * The SMTP stand-in of stubs/FinApi on a free port for a test, saving each message it takes into a
 * folder of its own; disposing it stops the server and deletes the folder.
 */
using FinAdmin.Classes;
using MimeKit;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace FinAdmin.Tests
{
    internal sealed class TestSmtp : IDisposable
    {
        public readonly int Port = ApiFixture.FreePort();
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "finadmin-mail-" + Guid.NewGuid().ToString("N"));
        public readonly FinApi.SmtpServer Server;

        public TestSmtp()
        {
            Server = new FinApi.SmtpServer(Port, Folder);
            Server.Start();
        }

        /// <summary>Points SendMail, which the program's mails go through, at this server.</summary>
        public TestSmtp ForSendMail()
        {
            SendMail.SMTPServer = "127.0.0.1";
            SendMail.SMTPServerPort = Port;
            return this;
        }

        public List<MimeMessage> Mails()
        {
            return Directory.GetFiles(Folder, "*.eml").Select(x => MimeMessage.Load(x)).ToList();
        }

        /// <summary>The one message the server took.</summary>
        public MimeMessage Mail()
        {
            return Mails().Single();
        }

        public void Dispose()
        {
            Server.Stop();
            if (Directory.Exists(Folder))
            {
                Directory.Delete(Folder, true);
            }
        }
    }
}
