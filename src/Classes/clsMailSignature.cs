/*
 * The signed-in user's mail signature (Users.MailSignature, kept in frmMailSignatures) at the end
 * of the mails that the program composes: AppendToText for a plain-text body, AppendToHtmlFile
 * for an HTML body that SendMail imports from the Temp folder, CopyHtmlFile for an HTML mail that
 * the user picked, copied there.
 */
using FinDataLib;
using System;
using System.IO;
using System.Linq;
using System.Net;

namespace FinAdmin.Classes
{
    public static class clsMailSignature
    {
        /// <summary>
        /// The body followed by a blank line and the signature; the body unchanged without one.
        /// </summary>
        public static string AppendToText(string body)
        {
            string signature = clsUsers.GetMailSignature(PubClass.UserName);
            if (signature.Trim() == "")
            {
                return body;
            }
            return body.TrimEnd() + Environment.NewLine + Environment.NewLine + signature;
        }

        /// <summary>
        /// Writes the signature, as a paragraph with its line breaks, before the file's closing
        /// body tag (at its end if it has none).
        /// </summary>
        public static void AppendToHtmlFile(string path)
        {
            string signature = clsUsers.GetMailSignature(PubClass.UserName);
            if (signature.Trim() == "")
            {
                return;
            }
            string paragraph = "<p>" + WebUtility.HtmlEncode(signature.Trim()).Replace("\r\n", "<br>").Replace("\n", "<br>") + "</p>";
            string html = File.ReadAllText(path);
            int end = html.LastIndexOf("</body>", StringComparison.OrdinalIgnoreCase);
            File.WriteAllText(path, end < 0 ? html + paragraph : html.Insert(end, paragraph));
        }

        /// <summary>
        /// Copies the HTML mail to target (in the Temp folder) with the files beside it that it
        /// names, its pictures and style sheets, which SendMail imports from there; then appends
        /// the signature.
        /// </summary>
        public static void CopyHtmlFile(string source, string target)
        {
            string folder = Path.GetDirectoryName(target);
            Directory.CreateDirectory(folder);
            string html = File.ReadAllText(source);
            foreach (string file in Directory.GetFiles(Path.GetDirectoryName(Path.GetFullPath(source))).Where(x => html.Contains(Path.GetFileName(x))))
            {
                File.Copy(file, Path.Combine(folder, Path.GetFileName(file)), true);
            }
            File.Copy(source, target, true);
            AppendToHtmlFile(target);
        }
    }
}
