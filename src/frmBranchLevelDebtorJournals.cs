/*
 * The journals of one debtor account in a dealer's branch books, read from the branch database
 * (clsBranchTransactions.GetDebtorJournals), oldest first with the running balance: a customer's
 * account, or with IsDealer the dealer's QuaraRio lay-by debtor account. Opened, not modally, by
 * ctrlAgreement's "Get Journals" and frmProcessAdditionalBonus's verify buttons with CustomerName,
 * CustomerNumber (the account), DealerName, DealerID, LayByID and IsDealer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FinDataLib;

namespace FinAdmin
{
    public partial class frmBranchLevelDebtorJournals : XtraForm
    {
        public string CustomerName = "";
        public string CustomerNumber = "";
        public string DealerName = "";
        public int DealerID;
        public int LayByID;
        public bool IsDealer;

        public frmBranchLevelDebtorJournals()
        {
            InitializeComponent();
        }

        private void frmBranchLevelDebtorJournals_Load(object sender, EventArgs e)
        {
            lblAccount.Text = IsDealer ? "LayBy Debtor" : "Customer";
            txtCustomerNumber.Text = CustomerNumber;
            txtCustomerName.Text = CustomerName;
            txtDealerName.Text = DealerName;
            Text = "Branch Debtor Journals - " + CustomerNumber;

            List<clsBranchTransactions.DebtorJournalLine> journals = clsBranchTransactions.GetDebtorJournals(DealerID, CustomerNumber);
            if (journals == null)
            {
                XtraMessageBox.Show("Selected branch is not available at the moment. Please try again later.", "Branch Journals", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                journals = new List<clsBranchTransactions.DebtorJournalLine>();
            }
            bsDebtorJournals.DataSource = journals;
            txtBalance.Text = (journals.Count == 0 ? 0 : journals[journals.Count - 1].Balance).ToString("N2");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
