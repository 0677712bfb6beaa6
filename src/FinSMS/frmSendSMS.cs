/*
 * Sends a text to an agreement's client's cell number through the SMS gateway (clsSMSGateway) and
 * keeps each SMS sent in SMSMessages for the agreement's SMS history. Opened by ctrlAgreement's
 * "Send SMS" with PFT (the agreement) and UserName.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FinDataLib;

namespace FinSMS
{
    public partial class frmSendSMS : XtraForm
    {
        /// <summary>
        /// Must be set before the form is shown: Load reads its AgreementNumber and ClientUser, and
        /// a successful send stores its LayById with the message.
        /// </summary>
        public LayByAgreement PFT;
        /// <summary>
        /// Saved as ByUser on each SMSMessages row; stays empty if the caller does not set it.
        /// </summary>
        public string UserName = "";

        public frmSendSMS()
        {
            InitializeComponent();
        }

        private void frmSendSMS_Load(object sender, EventArgs e)
        {
            Text = "Send SMS - " + PFT.AgreementNumber;
            // With no ClientUser the name and cell number stay blank, and the user types the
            // number.
            if (PFT.ClientUser != null)
            {
                txtClientName.Text = PFT.ClientUser.FirstName + " " + PFT.ClientUser.LastName;
                txtCellNumber.Text = PFT.ClientUser.CellPhone;
            }
            ShowCount();
        }

        private void memMessage_TextChanged(object sender, EventArgs e)
        {
            ShowCount();
        }

        /// <summary>
        /// Shows typed length against the memo's limit, e.g. "12 / 160"; called on load and on
        /// every text change.
        /// </summary>
        void ShowCount()
        {
            lblCount.Text = memMessage.Text.Length + " / " + memMessage.Properties.MaxLength;
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            string cell = txtCellNumber.Text.Trim();
            // Both fields are checked trimmed, so spaces alone count as empty, but the message is
            // sent and saved untrimmed.
            if (cell == "" || memMessage.Text.Trim() == "")
            {
                XtraMessageBox.Show("Please give the cell number and the message.", "SMS", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Cursor = Cursors.WaitCursor;
            string err = clsSMSGateway.Send(cell, memMessage.Text);
            Cursor = Cursors.Default;
            // Send gives "" on success and otherwise the error text, which is shown.
            if (err != "")
            {
                XtraMessageBox.Show("The SMS was not sent: " + err, "SMS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The history row is written only after the gateway reports success, so SMSMessages
            // holds sent texts only.
            using (FINDataContext XDB = new FINDataContext())
            {
                XDB.SMSMessages.InsertOnSubmit(new SMSMessage
                {
                    LayById = PFT.LayById,
                    CellNumber = cell,
                    Message = memMessage.Text,
                    SentDate = DateTime.Now,
                    ByUser = UserName
                });
                XDB.SubmitChanges();
            }
            XtraMessageBox.Show("The SMS was sent.", "SMS", MessageBoxButtons.OK, MessageBoxIcon.Information);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
