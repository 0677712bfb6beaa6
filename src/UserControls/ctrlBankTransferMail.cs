/*
 * Bank transfer client mail: lists the active agreements paid by bank transfer with their
 * clients' names and e-mail addresses. The user picks an HTML mail and a subject; Send copies the
 * mail to Temp\temp.html (where SendMail.SendEMail reads it), ends it with the user's signature
 * and mails it to each selected client from the signed-in user's address. The list loads and the
 * mails go out on background workers; the Mail Result column shows each result.
 */
using DevExpress.XtraEditors;
using FinAdmin.Classes;
using FinDataLib;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace FinAdmin.UserControls
{
    public partial class ctrlBankTransferMail : XtraUserControl
    {
        /// <summary>
        /// Loading fills mailItems on bgwLoad and binds it to the grid. Send checks the ticked
        /// rows, the mail file and the sender, then sets toSend, MailFrom and MailSubject on the UI
        /// thread before bgwSend starts, so the worker reads those fields and not the controls. The
        /// worker writes each result into the row objects themselves, and the completion handler
        /// refreshes the grid and counts the rows marked "Sent". The IsBusy check stops a second
        /// send, or a send during loading, from replacing toSend while a worker is using it.
        /// </summary>
        List<clsStatements.DebitOrderMailItem> mailItems = new List<clsStatements.DebitOrderMailItem>();
        /// <summary>
        /// Holds the rows of the latest send. It is replaced only in btnSend_Click and is read by
        /// bgwSend_DoWork and bgwSend_RunWorkerCompleted.
        /// </summary>
        List<clsStatements.DebitOrderMailItem> toSend = new List<clsStatements.DebitOrderMailItem>();
        string MailFrom = "";
        string MailSubject = "";

        public ctrlBankTransferMail()
        {
            InitializeComponent();
        }

        private void ctrlBankTransferMail_Load(object sender, EventArgs e)
        {
            pgpMail.Description = "Loading agreements...";
            pgpMail.Visible = true;
            bgwLoad.RunWorkerAsync();
        }

        private void bgwLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = clsStatements.GetMailItems(clsAgreements.PaymentMethod.Transfer);
        }

        private void bgwLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            pgpMail.Visible = false;
            // On failure, mailItems and the binding source are left as they were.
            if (e.Error != null)
            {
                XtraMessageBox.Show("The agreements could not be loaded: " + e.Error.Message, "Bank Transfer Mail", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            mailItems = (List<clsStatements.DebitOrderMailItem>)e.Result;
            bsMailItems.DataSource = mailItems;
        }

        private void beMailFile_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "HTML mail (*.html;*.htm)|*.html;*.htm", Title = "Choose the mail" })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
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
            // GetSelectedRows returns row handles, and GetRow turns them into the bound items.
            // These are the same objects the grid shows, so results written to them later appear
            // in its rows.
            toSend = gvMailItems.GetSelectedRows().Select(x => (clsStatements.DebitOrderMailItem)gvMailItems.GetRow(x)).ToList();
            if (toSend.Count == 0)
            {
                XtraMessageBox.Show("Please tick the clients to mail.", "Bank Transfer Mail", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (!File.Exists(beMailFile.Text))
            {
                XtraMessageBox.Show("Please choose the HTML mail to send.", "Bank Transfer Mail", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            MailFrom = clsUsers.GetUserEmail(PubClass.UserName);
            // Only an empty string is treated as no address here. The value is fixed before the
            // worker starts.
            if (MailFrom == "")
            {
                XtraMessageBox.Show("Your user has no e-mail address to send from.", "Bank Transfer Mail", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (XtraMessageBox.Show("Mail " + toSend.Count + " client(s)?", "Bank Transfer Mail", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            // The path is built from the executable's folder; for example, C:\App\FinAdmin.exe
            // gives C:\App\Temp\temp.html. The copy is made once, before the worker starts, so
            // every client in the batch gets the same file.
            string tempFile = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Temp", "temp.html");
            clsMailSignature.CopyHtmlFile(beMailFile.Text, tempFile);
            MailSubject = txtSubject.Text;

            pgpMail.Description = "Sending mails...";
            pgpMail.Visible = true;
            bgwSend.RunWorkerAsync();
        }

        private void bgwSend_DoWork(object sender, DoWorkEventArgs e)
        {
            foreach (clsStatements.DebitOrderMailItem item in toSend)
            {
                // Rows with a blank or whitespace-only address are marked and skipped, so the
                // summary counts them as not sent.
                if (string.IsNullOrWhiteSpace(item.EmailAddress))
                {
                    item.MailResult = "No e-mail address";
                    continue;
                }
                string err;
                // A new SmtpClient is used for each client. err comes back empty on success, and
                // any other text becomes that row's result.
                SendMail.SendEMail(new EASendMail.SmtpClient(), MailFrom, MailSubject, item.EmailAddress.Trim(), "", new ArrayList(), out err);
                item.MailResult = err == "" ? "Sent" : err;
            }
        }

        private void bgwSend_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            pgpMail.Visible = false;
            // RefreshData redraws the rows so the MailResult values set on the worker thread
            // appear. It runs on the UI thread after every send has finished.
            gvMailItems.RefreshData();
            // Only the exact text "Sent" counts. For example, 5 ticked rows with 1 missing address
            // and 1 SMTP error give "3 of 5 mail(s) sent."
            int sent = toSend.Count(x => x.MailResult == "Sent");
            XtraMessageBox.Show(sent + " of " + toSend.Count + " mail(s) sent.", "Bank Transfer Mail", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
