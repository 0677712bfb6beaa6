/*
 * Edits the client of one agreement: names, ID number, cell, e-mail, title, the Intecon employer
 * code and client number, and the client's bank accounts. The caller sets layByAgreement; the form
 * reads the agreement's client afresh in its own context and Save writes the edits to the database.
 */
using DevExpress.XtraEditors;
using FinDataLib;
using System;
using System.Linq;
using System.Windows.Forms;

namespace FinAdmin.UserControls
{
    public partial class frmMaintainClient : DevExpress.XtraEditors.XtraForm
    {
        public LayByAgreement layByAgreement = new LayByAgreement();
        FINDataContext XDB = new FINDataContext();
        ClientUser Client;

        public frmMaintainClient()
        {
            InitializeComponent();
        }

        private void frmMaintainClient_Load(object sender, EventArgs e)
        {
            LayByAgreement agreement = XDB.LayByAgreements.Where(x => x.LayById == layByAgreement.LayById).FirstOrDefault();
            Client = agreement == null ? null : agreement.ClientUser;
            if (Client == null)
            {
                btnSave.Enabled = false;
                btnAddAccount.Enabled = false;
                XtraMessageBox.Show("The agreement's client was not found.", "Client", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            Text = "Client - " + agreement.AgreementNumber;
            bsBankInfo.DataSource = XDB.BankInfos.OrderBy(x => x.BankName).ToList();
            bsClient.DataSource = Client;
            bsBankAccount.DataSource = Client.BankAccounts;
        }

        private void btnAddAccount_Click(object sender, EventArgs e)
        {
            Client.BankAccounts.Add(new BankAccount { AccountHolder = (Client.FirstName + " " + Client.LastName).Trim(), AccountNumber = "" });
            bsBankAccount.ResetBindings(false);
            bsBankAccount.MoveLast();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Validate();
            bsClient.EndEdit();
            bsBankAccount.EndEdit();
            XDB.SubmitChanges();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
