/*
 * Stand-in for EASendMail's SmtpClient, SmtpServer and the exceptions SendMail catches: sends an
 * SmtpMail over SMTP through System.Net.Mail, a new connection for each message. The HTML body goes
 * as a multipart/related part with its pictures (cid:), after a plain-text alternative and beside the
 * attachments; the headers left in SmtpMail.Headers go with it. ConnectSSLAuto asks for TLS by
 * STARTTLS (System.Net.Mail has no direct SSL). An empty server name asks EASendMail to deliver
 * straight to each recipient's mail server (MX lookup); System.Net.Mail cannot, so the stand-in
 * refuses such a send.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Net = System.Net.Mail;

namespace EASendMail
{
    public enum SmtpConnectType
    {
        ConnectNormal = 0,
        ConnectSSLAuto = 1
    }

    public class SmtpServer
    {
        public string Server { get; set; }
        public int Port { get; set; }
        public string User { get; set; } = "";
        public string Password { get; set; } = "";
        public SmtpConnectType ConnectType { get; set; }

        /// <summary>The name this machine greets the server with (System.Net.Mail sends the host name).</summary>
        public string HeloDomain { get; } = Dns.GetHostName();

        public SmtpServer(string server, int port)
        {
            Server = server;
            Port = port;
        }
    }

    /// <summary>The server refused a command; ErrorMessage holds its answer.</summary>
    public class SmtpServerException : Exception
    {
        public string ErrorMessage { get; }

        public SmtpServerException(string errorMessage, Exception inner) : base(errorMessage, inner)
        {
            ErrorMessage = errorMessage;
        }
    }

    /// <summary>The connection ended before the server took the message.</summary>
    public class SmtpTerminatedException : Exception
    {
        public SmtpTerminatedException(string message, Exception inner) : base(message, inner)
        {
        }
    }

    public class SmtpClientAsyncResult : IAsyncResult
    {
        internal readonly Task Task;

        internal SmtpClientAsyncResult(Task task)
        {
            Task = task;
        }

        public bool IsCompleted => Task.IsCompleted;
        public WaitHandle AsyncWaitHandle => ((IAsyncResult)Task).AsyncWaitHandle;
        public object AsyncState => Task.AsyncState;
        public bool CompletedSynchronously => false;
    }

    public class SmtpClient
    {
        /// <summary>Headers that System.Net.Mail writes from the message itself; these are not copied.</summary>
        private static readonly HashSet<string> OwnHeaders = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "Date", "From", "Sender", "Reply-To", "To", "Cc", "Bcc", "Subject", "MIME-Version", "Content-Type",
            "Content-Transfer-Encoding", "Content-Disposition", "X-Priority", "Priority", "Importance"
        };

        /// <summary>Sends the message and returns when the server has taken it; a failure is thrown.</summary>
        public void SendMail(SmtpServer server, SmtpMail mail)
        {
            if (string.IsNullOrEmpty(server.Server))
                throw new InvalidOperationException("No SMTP server is set: direct delivery to the recipients' mail servers is not supported.");

            using (var message = ToMessage(mail))
            using (var client = new Net.SmtpClient(server.Server, server.Port))
            {
                client.EnableSsl = server.ConnectType == SmtpConnectType.ConnectSSLAuto;
                if (!string.IsNullOrEmpty(server.User))
                    client.Credentials = new NetworkCredential(server.User, server.Password);
                try
                {
                    client.Send(message);
                }
                catch (Net.SmtpException ex)
                {
                    for (var inner = ex.InnerException; inner != null; inner = inner.InnerException)
                    {
                        if (inner is SocketException)
                            ExceptionDispatchInfo.Capture(inner).Throw();
                        if (inner is IOException)
                            throw new SmtpTerminatedException(inner.Message, ex);
                    }
                    if (ex.StatusCode != Net.SmtpStatusCode.GeneralFailure)
                        throw new SmtpServerException(ex.Message, ex);
                    throw;
                }
            }
        }

        /// <summary>Starts SendMail on another thread; EndSendMail waits for it and throws its failure.</summary>
        public SmtpClientAsyncResult BeginSendMail(SmtpServer server, SmtpMail mail, AsyncCallback callback, object state)
        {
            var result = new SmtpClientAsyncResult(Task.Factory.StartNew(s => SendMail(server, mail), state));
            if (callback != null)
                result.Task.ContinueWith(t => callback(result));
            return result;
        }

        public void EndSendMail(SmtpClientAsyncResult result)
        {
            result.Task.GetAwaiter().GetResult();
        }

        /// <summary>Each send opens and closes its own connection, so nothing is left to close.</summary>
        public void Close()
        {
        }

        private static Net.MailMessage ToMessage(SmtpMail mail)
        {
            var encoding = Encoding.GetEncoding(string.IsNullOrEmpty(mail.Charset) ? "utf-8" : mail.Charset);
            if (encoding is UTF8Encoding)
                encoding = new UTF8Encoding(false); // no byte order mark before a text body
            var message = new Net.MailMessage();
            message.From = new Net.MailAddress(mail.From.Address);
            foreach (var address in mail.To)
                message.To.Add(new Net.MailAddress(address.Address));
            foreach (var address in mail.Cc)
                message.CC.Add(new Net.MailAddress(address.Address));
            message.Subject = mail.Subject ?? "";
            message.SubjectEncoding = encoding;
            message.HeadersEncoding = encoding;
            message.BodyEncoding = encoding;
            message.Priority = (Net.MailPriority)mail.Priority;
            message.DeliveryNotificationOptions = (Net.DeliveryNotificationOptions)mail.DeliveryNotification;

            if (string.IsNullOrEmpty(mail.HtmlBody))
            {
                message.Body = mail.TextBody ?? "";
            }
            else
            {
                // The HTML goes with a plain-text alternative (TextBody, or the HTML's text). Mono's
                // System.Net.Mail writes a well-formed message only in two layouts: the text as Body
                // when there are attachments, and two alternate views when there are none.
                var text = string.IsNullOrEmpty(mail.TextBody) ? HtmlText(mail.HtmlBody) : mail.TextBody;
                var html = Net.AlternateView.CreateAlternateViewFromString(mail.HtmlBody, encoding, "text/html");
                foreach (var picture in mail.Attachments.Where(a => a.ContentID != null))
                {
                    html.LinkedResources.Add(new Net.LinkedResource(picture.FilePath, MediaType(picture.FilePath))
                    {
                        ContentId = picture.ContentID,
                        TransferEncoding = System.Net.Mime.TransferEncoding.Base64
                    });
                }
                if (mail.Attachments.Any(a => a.ContentID == null))
                    message.Body = text;
                else
                    message.AlternateViews.Add(Net.AlternateView.CreateAlternateViewFromString(text, encoding, "text/plain"));
                message.AlternateViews.Add(html);
            }

            foreach (var attachment in mail.Attachments.Where(a => a.ContentID == null))
                message.Attachments.Add(new Net.Attachment(attachment.FilePath));

            foreach (var header in mail.Headers)
            {
                if (!string.IsNullOrEmpty(header.Value) && !OwnHeaders.Contains(header.Name))
                    message.Headers.Add(header.Name, header.Value.Replace("\r\n", ""));
            }
            return message;
        }

        /// <summary>The text of an HTML body: tags dropped, line breaks kept, entities decoded.</summary>
        private static string HtmlText(string html)
        {
            var text = Regex.Replace(html, @"<(head|style|script)\b.*?</\1\s*>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"<br\b[^>]*>|</(p|div|tr|h\d|li)\s*>", "\r\n", RegexOptions.IgnoreCase);
            return WebUtility.HtmlDecode(Regex.Replace(text, @"<[^>]*>", "")).Trim();
        }

        private static string MediaType(string path)
        {
            switch (Path.GetExtension(path).ToLowerInvariant())
            {
                case ".png": return "image/png";
                case ".jpg":
                case ".jpeg": return "image/jpeg";
                case ".gif": return "image/gif";
                case ".bmp": return "image/bmp";
                case ".svg": return "image/svg+xml";
                default: return "application/octet-stream";
            }
        }
    }
}
