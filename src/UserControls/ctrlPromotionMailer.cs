/*
 * Promotion mailer: lists the promotion clients (clsPromotionClient.GetPromotionClientsAsync:
 * clients who owe nothing, with their agreement paid up last). The user picks an HTML mail and a
 * subject; Send copies the mail to Temp\promotion.html, ends it with the user's signature and
 * mails it through SendMail.SendBackgroundEMail to each selected client from the signed-in
 * user's address. The list loads and the mails go out on background workers.
 */
using DevExpress.XtraEditors;
using FinAdmin.Classes;
using FinDataLib;
using RestClasses;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace FinAdmin.UserControls
{
    public partial class ctrlPromotionMailer : XtraUserControl
    {
        /// <summary>
        /// The Send handler writes the copied mail under this name in the Temp folder, and bgwSend
        /// passes only this name to SendBackgroundEMail, so both uses share one constant.
        /// </summary>
        const string MailFileName = "promotion.html";
        List<PromotionClients> promotionClients = new List<PromotionClients>();
        /// <summary>
        /// Snapshot of the ticked rows, taken on the UI thread when Send is clicked. The send
        /// worker walks it, and the completion handler counts it.
        /// </summary>
        List<PromotionClients> toSend = new List<PromotionClients>();
        /// <summary>
        /// The send worker fills this list and the completion handler reads it. Each entry is one
        /// unsent client, with the reason or address in brackets.
        /// </summary>
        List<string> notSent = new List<string>();
        /// <summary>
        /// MailFrom and MailSubject are captured on the UI thread before bgwSend starts, so the
        /// worker reads plain fields rather than controls.
        /// </summary>
        string MailFrom = "";
        string MailSubject = "";

        public ctrlPromotionMailer()
        {
            InitializeComponent();
        }

        private void ctrlPromotionMailer_Load(object sender, EventArgs e)
        {
            pgpMail.Description = "Loading promotion clients...";
            pgpMail.Visible = true;
            // Send refuses to run while this load is still busy, so it never reads a half-filled
            // grid.
            bgwLoad.RunWorkerAsync();
        }

        private void bgwLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            // .Result blocks the worker thread until the async call ends; a failure arrives in
            // e.Error wrapped in an AggregateException. A null result becomes an empty list.
            e.Result = Task.Run(() => clsPromotionClient.GetPromotionClientsAsync()).Result ?? new List<PromotionClients>();
        }

        private void bgwLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            pgpMail.Visible = false;
            if (e.Error != null)
            {
                // GetBaseException unwraps the AggregateException thrown by .Result, so the user
                // sees the inner message.
                XtraMessageBox.Show("The promotion clients could not be loaded: " + e.Error.GetBaseException().Message, "Promotion Mailer", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The field and the binding source share one list instance.
            promotionClients = (List<PromotionClients>)e.Result;
            bsPromotion.DataSource = promotionClients;
        }

        private void beMailFile_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "HTML mail (*.html;*.htm)|*.html;*.htm", Title = "Choose the mail" })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Only the path is stored here; Send checks that the file exists.
                    beMailFile.Text = dialog.FileName;
                }
            }
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            if (bgwSend.IsBusy || bgwLoad.IsBusy)
            {
                return;
            }
            // GetSelectedRows returns the handles of the check-box ticked rows, and GetRow maps
            // each handle to its bound PromotionClients, so ticking three rows gives three
            // clients.
            toSend = gvPromotion.GetSelectedRows().Select(x => (PromotionClients)gvPromotion.GetRow(x)).ToList();
            if (toSend.Count == 0)
            {
                XtraMessageBox.Show("Please tick the clients to mail.", "Promotion Mailer", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (!File.Exists(beMailFile.Text))
            {
                XtraMessageBox.Show("Please choose the HTML mail to send.", "Promotion Mailer", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // An empty string stops the send. The checks run in order: selection, mail file,
            // sender address, then confirmation.
            MailFrom = clsUsers.GetUserEmail(PubClass.UserName);
            if (MailFrom == "")
            {
                XtraMessageBox.Show("Your user has no e-mail address to send from.", "Promotion Mailer", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (XtraMessageBox.Show("Mail " + toSend.Count + " client(s)?", "Promotion Mailer", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            // The copy is made once, before the worker starts, so every mail in the run uses the
            // same file.
            string tempFile = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Temp", MailFileName);
            clsMailSignature.CopyHtmlFile(beMailFile.Text, tempFile);
            MailSubject = txtSubject.Text;

            pgpMail.Description = "Sending mails...";
            pgpMail.Visible = true;
            bgwSend.RunWorkerAsync();
        }

        private void bgwSend_DoWork(object sender, DoWorkEventArgs e)
        {
            // Reset at the start of each run so failures from an earlier send are not counted
            // again.
            notSent = new List<string>();
            foreach (PromotionClients client in toSend)
            {
                // Trim drops the joining space when a name part is empty: Name "" and SurName
                // "Dube" give "Dube".
                string name = (client.Name + " " + client.SurName).Trim();
                if (string.IsNullOrWhiteSpace(client.EmailAddress))
                {
                    notSent.Add(name + " (no e-mail address)");
                    continue;
                }
                // Mails go one at a time, each on a new SmtpClient, and the loop waits for each
                // result before the next.
                bool sent = Task.Run(() => SendMail.SendBackgroundEMail(new EASendMail.SmtpClient(), MailFrom, MailSubject, client.EmailAddress.Trim(), "", new ArrayList(), MailFileName)).Result;
                if (!sent)
                {
                    notSent.Add(name + " (" + client.EmailAddress + ")");
                }
            }
        }

        private void bgwSend_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            pgpMail.Visible = false;
            // Clients skipped for having no address count as not sent: 5 ticked with 2 in notSent
            // gives "3 of 5 mail(s) sent."
            string message = (toSend.Count - notSent.Count) + " of " + toSend.Count + " mail(s) sent.";
            if (notSent.Count > 0)
            {
                message += Environment.NewLine + "Not sent:" + Environment.NewLine + string.Join(Environment.NewLine, notSent);
            }
            // The warning icon shows when at least one mail was not sent.
            XtraMessageBox.Show(message, "Promotion Mailer", MessageBoxButtons.OK, notSent.Count > 0 ? MessageBoxIcon.Warning : MessageBoxIcon.Information);
        }
    }
}
