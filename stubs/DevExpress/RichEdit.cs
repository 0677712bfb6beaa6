/*
 * Stand-in for DevExpress.XtraRichEdit.RichEditDocumentServer (DevExpress' non-visual document engine)
 * for the one thing FinAdmin does with it: load an MHT document (a MIME multipart/related message, read
 * with MimeKit) and save it as an HTML file, its pictures saved beside it in a folder "<name>_files"
 * and the HTML's references pointed at them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using MimeKit;

namespace DevExpress.XtraRichEdit
{
    public enum DocumentFormat
    {
        Undefined,
        Html,
        Mht
    }

    public class RichEditDocumentServer : IDisposable
    {
        private static readonly Regex Reference = new Regex(
            @"(?<=\b(?:src|href|background)\s*=\s*[""']?)[^""'\s>]+|(?<=url\(\s*[""']?)[^""')\s]+",
            RegexOptions.IgnoreCase);

        private string html = string.Empty;
        private readonly List<MimePart> resources = new List<MimePart>();
        private Uri baseLocation;

        /// <summary>Loads an MHT document; only DocumentFormat.Mht is read.</summary>
        public void LoadDocument(Stream stream, DocumentFormat format)
        {
            if (format != DocumentFormat.Mht)
                throw new NotSupportedException("Only MHT documents are loaded.");
            MimeMessage message = MimeMessage.Load(stream);
            resources.Clear();
            html = message.HtmlBody ?? "<html><body><pre>" + WebUtility.HtmlEncode(message.TextBody ?? string.Empty) + "</pre></body></html>";
            MimeEntity root = message.Body is MultipartRelated related ? related.Root : message.Body;
            baseLocation = root?.ContentLocation;
            foreach (MimeEntity entity in message.BodyParts)
            {
                if (entity != root && entity is MimePart part && !(entity is TextPart text && (text.IsHtml || text.IsPlain)))
                    resources.Add(part);
            }
        }

        /// <summary>Saves the document as HTML (UTF-8); its pictures go to "<name>_files" beside the file.</summary>
        public void SaveDocument(string fileName, DocumentFormat format)
        {
            if (format != DocumentFormat.Html)
                throw new NotSupportedException("Only HTML is written.");
            string folderName = Path.GetFileNameWithoutExtension(fileName) + "_files";
            string folder = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(fileName)), folderName);
            Dictionary<string, string> targets = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            HashSet<string> used = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            int number = 0;
            if (resources.Count > 0)
                Directory.CreateDirectory(folder);
            foreach (MimePart part in resources)
            {
                number++;
                string name = ResourceFileName(part, number, used);
                using (FileStream output = File.Create(Path.Combine(folder, name)))
                {
                    part.Content.DecodeTo(output);
                }
                string target = Uri.EscapeDataString(folderName) + "/" + Uri.EscapeDataString(name);
                foreach (string key in ReferenceKeys(part))
                    targets[key] = target;
            }
            string page = Reference.Replace(html, m =>
            {
                string found = WebUtility.HtmlDecode(m.Value);
                return targets.TryGetValue(found, out string target) || targets.TryGetValue(Uri.UnescapeDataString(found), out target) ? target : m.Value;
            });
            File.WriteAllText(fileName, page, new UTF8Encoding(true));
        }

        /// <summary>The ways the HTML may name a part: cid:, its Content-Location as given, and relative to the page.</summary>
        private IEnumerable<string> ReferenceKeys(MimePart part)
        {
            if (!string.IsNullOrEmpty(part.ContentId))
                yield return "cid:" + part.ContentId;
            Uri location = part.ContentLocation;
            if (location == null)
                yield break;
            yield return location.OriginalString;
            yield return Uri.UnescapeDataString(location.OriginalString);
            if (location.IsAbsoluteUri && baseLocation != null && baseLocation.IsAbsoluteUri)
            {
                string relative = baseLocation.MakeRelativeUri(location).OriginalString;
                yield return relative;
                yield return Uri.UnescapeDataString(relative);
            }
        }

        /// <summary>A file name for a part: its own, or the last segment of its location, else image{n} with the type's extension.</summary>
        private static string ResourceFileName(MimePart part, int number, HashSet<string> used)
        {
            string name = part.FileName;
            if (string.IsNullOrEmpty(name) && part.ContentLocation != null)
            {
                string location = part.ContentLocation.IsAbsoluteUri ? part.ContentLocation.AbsolutePath : part.ContentLocation.OriginalString;
                name = Uri.UnescapeDataString(location.Substring(location.LastIndexOfAny(new[] { '/', '\\' }) + 1));
            }
            if (string.IsNullOrEmpty(name))
                name = "image" + number + (MimeTypes.TryGetExtension(part.ContentType.MimeType, out string extension) ? extension : ".bin");
            foreach (char c in Path.GetInvalidFileNameChars())
                name = name.Replace(c, '_');
            string unique = name;
            for (int i = 1; !used.Add(unique); i++)
                unique = Path.GetFileNameWithoutExtension(name) + "_" + i + Path.GetExtension(name);
            return unique;
        }

        public void Dispose()
        {
            resources.Clear();
        }
    }
}
