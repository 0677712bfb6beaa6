/*
 * Stand-in for EASendMail's message types (SmtpMail, MailAddress, AddressCollection, HeaderItem and the
 * enums SendMail sets): a plain message that SmtpClient turns into a System.Net.Mail message. Every
 * member is a public settable property, so a mapper can copy one SmtpMail onto another, the imported
 * HTML body and its pictures included. The licence code given to the constructor is ignored.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace EASendMail
{
    [Flags]
    public enum ImportHtmlBodyOptions
    {
        ImportLocalPictures = 1,
        ImportCss = 2
    }

    public enum DeliveryNotificationOptions
    {
        None = 0
    }

    public enum MailPriority
    {
        Normal = 0
    }

    public class MailAddress
    {
        /// <summary>One address, as "a@b" or "Name &lt;a@b&gt;".</summary>
        public string Address { get; set; }

        public MailAddress(string address)
        {
            Address = address;
        }

        public static implicit operator MailAddress(string address)
        {
            return string.IsNullOrEmpty(address) ? null : new MailAddress(address);
        }

        public override string ToString()
        {
            return Address;
        }
    }

    public class AddressCollection : List<MailAddress>
    {
        /// <summary>"a@b, c@d" (comma or semicolon between addresses); an empty string gives no address.</summary>
        public static implicit operator AddressCollection(string addresses)
        {
            var list = new AddressCollection();
            foreach (var address in (addresses ?? "").Split(',', ';'))
            {
                if (address.Trim().Length != 0)
                    list.Add(new MailAddress(address.Trim()));
            }
            return list;
        }
    }

    public class HeaderItem
    {
        public string Name { get; set; }
        public string Value { get; set; }

        public HeaderItem(string name, string value)
        {
            Name = name;
            Value = value;
        }
    }

    /// <summary>A file sent with the message; with a ContentID it is a picture the HTML body shows (cid:).</summary>
    public class Attachment
    {
        public string FilePath { get; set; }
        public string ContentID { get; set; }
    }

    public class SmtpMail
    {
        public MailAddress From { get; set; }
        public AddressCollection To { get; set; } = new AddressCollection();
        public AddressCollection Cc { get; set; } = new AddressCollection();
        public string Subject { get; set; } = "";
        public string Charset { get; set; } = "utf-8";
        public string TextBody { get; set; } = "";
        public string HtmlBody { get; set; } = "";
        public DeliveryNotificationOptions DeliveryNotification { get; set; }
        public bool IgnoreDeliveryNotificationError { get; set; }
        public MailPriority Priority { get; set; }
        public List<Attachment> Attachments { get; set; } = new List<Attachment>();

        /// <summary>
        /// The header lines of the message, in the order they are written. Those that System.Net.Mail
        /// writes itself (addresses, subject, date, MIME and priority headers) are set from the
        /// message when it is sent, and a header left empty is not sent; the caller may insert,
        /// remove or add lines.
        /// </summary>
        public List<HeaderItem> Headers { get; set; }

        public SmtpMail(string licenceCode)
        {
            Headers = new List<HeaderItem>
            {
                new HeaderItem("Date", ""),
                new HeaderItem("From", ""),
                new HeaderItem("Sender", ""),
                new HeaderItem("Reply-To", ""),
                new HeaderItem("To", ""),
                new HeaderItem("Cc", ""),
                new HeaderItem("Subject", ""),
                new HeaderItem("Message-ID", "<" + Guid.NewGuid().ToString("N") + "@" + Environment.MachineName + ">"),
                new HeaderItem("In-Reply-To", ""),
                new HeaderItem("References", ""),
                new HeaderItem("Organization", ""),
                new HeaderItem("Keywords", ""),
                new HeaderItem("Comments", ""),
                new HeaderItem("MIME-Version", "1.0"),
                new HeaderItem("Content-Type", ""),
                new HeaderItem("Content-Transfer-Encoding", ""),
                new HeaderItem("X-Priority", "3 (Normal)"),
                new HeaderItem("X-MSMail-Priority", "Normal"),
                new HeaderItem("Priority", "normal"),
                new HeaderItem("Importance", "Normal"),
                new HeaderItem("Sensitivity", ""),
                new HeaderItem("Disposition-Notification-To", ""),
                new HeaderItem("Return-Receipt-To", ""),
                new HeaderItem("Errors-To", ""),
                new HeaderItem("Auto-Submitted", ""),
                new HeaderItem("List-Unsubscribe", ""),
                new HeaderItem("X-Mailer", "EASendMail stand-in (System.Net.Mail)"),
                new HeaderItem("X-Originating-IP", "")
            };
        }

        /// <summary>Adds the file at path as an attachment.</summary>
        public void AddAttachment(string path)
        {
            if (!File.Exists(path))
                throw new FileNotFoundException("Attachment not found: " + path, path);
            Attachments.Add(new Attachment { FilePath = path });
        }

        /// <summary>Removes every attachment, the pictures of an imported HTML body too.</summary>
        public void ClearAttachments()
        {
            Attachments.Clear();
        }

        /// <summary>
        /// Reads the HTML file at path into HtmlBody. ImportCss puts each local style sheet that a
        /// &lt;link rel="stylesheet"&gt; names into a &lt;style&gt; element; ImportLocalPictures
        /// attaches each local file that a src or background attribute names and points the attribute
        /// at it by cid:. Relative names are taken from the HTML file's folder; web addresses stay.
        /// </summary>
        public void ImportHtmlBody(string path, ImportHtmlBodyOptions options)
        {
            path = LocalPath(path);
            var folder = Path.GetDirectoryName(Path.GetFullPath(path));
            var html = File.ReadAllText(path);

            if ((options & ImportHtmlBodyOptions.ImportCss) != 0)
            {
                html = Regex.Replace(html, @"<link\b[^>]*>", m =>
                {
                    var tag = m.Value;
                    var href = Attribute(tag, "href");
                    var file = href == null ? null : LocalFile(folder, href);
                    if (!Regex.IsMatch(tag, @"\brel\s*=\s*[""']?stylesheet", RegexOptions.IgnoreCase) || file == null)
                        return tag;
                    return "<style type=\"text/css\">\r\n" + File.ReadAllText(file) + "\r\n</style>";
                }, RegexOptions.IgnoreCase);
            }

            if ((options & ImportHtmlBodyOptions.ImportLocalPictures) != 0)
            {
                html = Regex.Replace(html, @"\b(src|background)(\s*=\s*)(""([^""]*)""|'([^']*)')", m =>
                {
                    var value = m.Groups[4].Success ? m.Groups[4].Value : m.Groups[5].Value;
                    var file = LocalFile(folder, value);
                    if (file == null)
                        return m.Value;
                    var picture = Attachments.FirstOrDefault(a => a.ContentID != null && a.FilePath == file);
                    if (picture == null)
                    {
                        picture = new Attachment { FilePath = file, ContentID = Guid.NewGuid().ToString("N") };
                        Attachments.Add(picture);
                    }
                    return m.Groups[1].Value + m.Groups[2].Value + "\"cid:" + picture.ContentID + "\"";
                }, RegexOptions.IgnoreCase);
            }

            HtmlBody = html;
        }

        private static string Attribute(string tag, string name)
        {
            var m = Regex.Match(tag, @"\b" + name + @"\s*=\s*(""([^""]*)""|'([^']*)'|([^\s>]+))", RegexOptions.IgnoreCase);
            if (!m.Success)
                return null;
            return m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Success ? m.Groups[3].Value : m.Groups[4].Value;
        }

        /// <summary>The full path of the local file that a reference in the HTML names, or null.</summary>
        private static string LocalFile(string folder, string reference)
        {
            reference = reference.Trim();
            if (reference.Length == 0)
                return null;
            Uri uri;
            if (Uri.TryCreate(reference, UriKind.Absolute, out uri) && !uri.IsFile)
                return null;
            var file = uri != null ? uri.LocalPath : Uri.UnescapeDataString(reference);
            file = Path.GetFullPath(Path.Combine(folder, LocalPath(file)));
            return File.Exists(file) ? file : null;
        }

        /// <summary>Windows paths (backslashes) as the program writes them, read on any system.</summary>
        private static string LocalPath(string path)
        {
            return Path.DirectorySeparatorChar == '\\' ? path : path.Replace('\\', Path.DirectorySeparatorChar);
        }
    }
}
