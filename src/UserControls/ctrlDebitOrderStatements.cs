/*
 * Debit order statements: lists the active debit-order agreements with their clients' names and
 * e-mail addresses, and mails each selected client the agreement's statement through
 * SendMail.SendStatementMail from the signed-in user's address. The list loads and the mails go
 * out on background workers behind a progress panel; the Mail Result column shows what became of
 * each mail.
 */
using DevExpress.XtraEditors;
using FinAdmin.Classes;
using FinDataLib;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace FinAdmin.UserControls
{
    public partial class ctrlDebitOrderStatements : XtraUserControl
    {
        /// <summary>
        /// The full list bound to the grid. Each successful load replaces it, and the selected rows
        /// in toSend are the same objects, so results written to them show up here.
        /// </summary>
        List<clsStatements.DebitOrderMailItem> mailItems = new List<clsStatements.DebitOrderMailItem>();
        /// <summary>
        /// A snapshot of the ticked rows, taken on the UI thread before bgwSend starts. The worker
        /// then iterates it, and the completion handler counts it.
        /// </summary>
        List<clsStatements.DebitOrderMailItem> toSend = new List<clsStatements.DebitOrderMailItem>();
        /// <summary>
        /// Set on the UI thread before bgwSend starts, so the worker only reads it.
        /// </summary>
        string MailFrom = "";

        public ctrlDebitOrderStatements()
        {
            InitializeComponent();
        }

        private void ctrlDebitOrderStatements_Load(object sender, EventArgs e)
        {
            pgpStatements.Description = "Loading agreements...";
            pgpStatements.Visible = true;
            bgwLoad.RunWorkerAsync();
        }

        private void bgwLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            // The list travels back through e.Result and is cast in bgwLoad_RunWorkerCompleted.
            e.Result = clsStatements.GetMailItems(clsAgreements.PaymentMethod.Debit_Order);
        }

        private void bgwLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            pgpStatements.Visible = false;
            // Reading e.Result after a worker error would throw, so the handler returns first and
            // the grid keeps its previous list.
            if (e.Error != null)
            {
                XtraMessageBox.Show("The agreements could not be loaded: " + e.Error.Message, "Debit Order Statements", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            mailItems = (List<clsStatements.DebitOrderMailItem>)e.Result;
            bsStatements.DataSource = mailItems;
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // Calling RunWorkerAsync on a busy worker throws. Returning here also keeps toSend
            // from being replaced while the send loop is iterating it.
            if (bgwSend.IsBusy || bgwLoad.IsBusy)
            {
                return;
            }
            // GetSelectedRows yields row handles, and GetRow maps each handle back to its bound
            // DebitOrderMailItem.
            toSend = gvStatements.GetSelectedRows().Select(x => (clsStatements.DebitOrderMailItem)gvStatements.GetRow(x)).ToList();
            if (toSend.Count == 0)
            {
                XtraMessageBox.Show("Please tick the clients to send their statements to.", "Debit Order Statements", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            MailFrom = clsUsers.GetUserEmail(PubClass.UserName);
            if (MailFrom == "")
            {
                XtraMessageBox.Show("Your user has no e-mail address to send from.", "Debit Order Statements", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (XtraMessageBox.Show("Mail " + toSend.Count + " statement(s)?", "Debit Order Statements", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            pgpStatements.Description = "Sending statements...";
            pgpStatements.Visible = true;
            bgwSend.RunWorkerAsync();
        }

        private void bgwSend_DoWork(object sender, DoWorkEventArgs e)
        {
            foreach (clsStatements.DebitOrderMailItem item in toSend)
            {
                // Rows with a blank address are skipped but still count toward the total shown at
                // the end.
                if (string.IsNullOrWhiteSpace(item.EmailAddress))
                {
                    item.MailResult = "No e-mail address";
                    continue;
                }
                try
                {
                    // Result blocks this worker thread until the send finishes. A failure inside
                    // the task surfaces wrapped in an AggregateException, which is why the catch
                    // uses GetBaseException.
                    bool sent = Task.Run(() => SendMail.SendStatementMail(item, MailFrom, item.EmailAddress.Trim())).Result;
                    item.MailResult = sent ? "Sent" : "Not sent";
                }
                catch (Exception ex)
                {
                    // The catch is per item, so one failed mail does not stop the rest of the
                    // batch.
                    item.MailResult = "Not sent: " + ex.GetBaseException().Message;
                }
            }
        }

        private void bgwSend_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            pgpStatements.Visible = false;
            // Repaints the grid so the MailResult values written on the worker thread become
            // visible.
            gvStatements.RefreshData();
            // Only an exact "Sent" counts. For example, with 5 selected, 1 without an address and
            // 1 failing, the message reads "3 of 5 statement(s) sent."
            int sent = toSend.Count(x => x.MailResult == "Sent");
            XtraMessageBox.Show(sent + " of " + toSend.Count + " statement(s) sent.", "Debit Order Statements", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
