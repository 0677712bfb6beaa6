/*
 * The dealer's side of one agreement: what the dealer is owed for it, whether it was paid, and
 * paying it by hand as the debit pass of the bank statement mapping pays one
 * (clsBankstatement.PayDealer: a posted DealerPayment, the agreement's "Lay-by Agreement" journal
 * marked paid, the agreement's DealerAmountPaid, DealerPaymentDate and DealerPaymentRef set).
 * Opened by ctrlAgreement's "Check Dealer Payment" with LayByID.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FinDataLib;

namespace FinAdmin.UserControls
{
    public partial class frmCreateDealerPayment : XtraForm
    {
        public int LayByID;

        public frmCreateDealerPayment()
        {
            InitializeComponent();
        }

        private void frmCreateDealerPayment_Load(object sender, EventArgs e)
        {
            LoadAgreement();
        }

        void LoadAgreement()
        {
            LayByAgreement agreement;
            using (FINDataContext XDB = new FINDataContext())
            {
                agreement = XDB.LayByAgreements.Where(x => x.LayById == LayByID).FirstOrDefault();
            }
            if (agreement == null)
            {
                XtraMessageBox.Show("The agreement was not found.", "Dealer Payment", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                btnPayDealer.Enabled = false;
                return;
            }
            txtAgreementNumber.Text = agreement.AgreementNumber;
            txtDealer.Text = clsDealers.GetDealerName(agreement.DealerId);
            txtDealerAmount.Text = agreement.DealerAmountPayable.ToString("N2");
            chkPaid.Checked = agreement.DealerAmountPaid == true;
            txtPaymentDate.Text = agreement.DealerAmountPaid == true && agreement.DealerPaymentDate != null ? agreement.DealerPaymentDate.Value.ToShortDateString() : "";
            txtPaymentRef.Text = agreement.DealerAmountPaid == true ? agreement.DealerPaymentRef : "";
            btnPayDealer.Enabled = agreement.DealerAmountPaid != true;
        }

        private void btnPayDealer_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Pay the dealer R" + txtDealerAmount.Text + " for agreement " + txtAgreementNumber.Text + "?", "Dealer Payment", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            DealerPayment payment = clsBankstatement.PayDealer(LayByID, PubClass.UserName);
            if (payment == null)
            {
                XtraMessageBox.Show("The dealer has no agreement journal for this agreement, so there is nothing to pay.", "Dealer Payment", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            XtraMessageBox.Show("The dealer was paid R" + payment.TotalAmount.ToString("N2") + ", reference " + payment.PaymentRef + ".", "Dealer Payment", MessageBoxButtons.OK, MessageBoxIcon.Information);
            LoadAgreement();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
