/*
 * Writes a plain-text mail to an agreement's client and sends it with SendMail.SendSimpleEMail; a
 * note on the agreement records the mail. Opened by ctrlAgreement's "Send Simple Mail" with
 * iSubject, MailSentTo (the client's e-mail), layByAgreement and LayByID. The sender is the
 * signed-in user's e-mail address (Users.Email), which may be typed over.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FinAdmin.Classes;
using FinDataLib;

namespace FinAdmin.UserControls
{
    public partial class frmMailOnly : XtraForm
    {
        public string iSubject = "";
        public string MailSentTo = "";
        public LayByAgreement layByAgreement;
        public int LayByID;

        public frmMailOnly()
        {
            InitializeComponent();
        }

        private void frmMailOnly_Load(object sender, EventArgs e)
        {
            txtFrom.Text = clsUsers.GetUserEmail(PubClass.UserName);
            txtTo.Text = MailSentTo;
            txtSubject.Text = iSubject;
            if (layByAgreement != null)
            {
                Text = "Mail - " + layByAgreement.AgreementNumber;
                if (layByAgreement.ClientUser != null)
                {
                    memBody.Text = "Dear " + (layByAgreement.ClientUser.Title + " " + layByAgreement.ClientUser.LastName).Trim() + "," + Environment.NewLine + Environment.NewLine;
                }
            }
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            if (txtFrom.Text.Trim() == "" || txtTo.Text.Trim() == "")
            {
                XtraMessageBox.Show("Please give the sender's and the client's e-mail address.", "Mail", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (memBody.Text.Trim() == "")
            {
                XtraMessageBox.Show("Please write the mail.", "Mail", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Cursor = Cursors.WaitCursor;
            string err;
            SendMail.SendSimpleEMail(new EASendMail.SmtpClient(), txtFrom.Text.Trim(), txtSubject.Text, txtTo.Text.Trim(), "", new ArrayList(), clsMailSignature.AppendToText(memBody.Text), out err);
            Cursor = Cursors.Default;
            if (err != "")
            {
                XtraMessageBox.Show("The mail was not sent: " + err, "Mail", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            clsAgreements.AddContractNote(LayByID, "Mail sent to " + txtTo.Text.Trim() + ": " + txtSubject.Text + Environment.NewLine + memBody.Text, PubClass.UserName);
            XtraMessageBox.Show("The mail was sent.", "Mail", MessageBoxButtons.OK, MessageBoxIcon.Information);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
