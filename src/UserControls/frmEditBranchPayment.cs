/*
 * Edits one payment taken at a branch (the caller sets RecordID, the LayByPayment's ID): its
 * amount, date, reference (the contract number the branch captured) and the bank statement line it
 * is mapped to. With IsReconMap the payment is instead mapped to one of its dealer's processed
 * payment recons (ReconID, ReconProcessed) and the payment's own fields stay as they are.
 */
using DevExpress.XtraEditors;
using FinDataLib;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace FinAdmin.UserControls
{
    public partial class frmEditBranchPayment : DevExpress.XtraEditors.XtraForm
    {
        public int RecordID;
        public bool IsReconMap = false;
        FINDataContext XDB = new FINDataContext();
        LayByPayment Payment;

        /// <summary>
        /// A line of the bank statement or recon pick list: its ID and what it shows.
        /// </summary>
        public class PickItem
        {
            public int ID { get; set; }
            public string Description { get; set; }
        }

        public frmEditBranchPayment()
        {
            InitializeComponent();
        }

        private void frmEditBranchPayment_Load(object sender, EventArgs e)
        {
            Payment = XDB.LayByPayments.Where(x => x.ID == RecordID).FirstOrDefault();
            if (Payment == null)
            {
                btnSave.Enabled = false;
                XtraMessageBox.Show("The payment was not found.", "Branch Payment", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            txtBranchName.Text = Payment.BranchName;
            txtContractNumber.Text = Payment.ContractNumber;
            txtPaymentAmount.EditValue = Payment.PaymentAmount;
            dePaymentDate.DateTime = Payment.PaymentDate;
            ActiveControl = txtContractNumber;

            List<PickItem> items = new List<PickItem>();
            if (IsReconMap)
            {
                Text = "Map Recon Payment";
                lblMapping.Text = "Recon";
                txtContractNumber.Properties.ReadOnly = true;
                txtPaymentAmount.Properties.ReadOnly = true;
                dePaymentDate.Properties.ReadOnly = true;
                ActiveControl = luMapping;
                foreach (DealerPaymentsRecon recon in XDB.DealerPaymentsRecons.Where(x => x.DealerID == Payment.DealerID && x.Processed).OrderByDescending(x => x.ID).ToList())
                {
                    items.Add(new PickItem { ID = recon.ID, Description = "Recon" + recon.ID + "  " + recon.PaymentDate.ToString("d") + "  " + recon.TotalAmount.ToString("N2") + "  " + recon.PaymentRef });
                }
                bsPickList.DataSource = items;
                luMapping.EditValue = Payment.ReconID == 0 ? (object)null : Payment.ReconID;
            }
            else
            {
                // Credits not mapped to an entity, and the line the payment is on now; 0 unmaps it.
                items.Add(new PickItem { ID = 0, Description = "(not mapped)" });
                foreach (BankStatement bs in XDB.BankStatements.Where(x => x.Credit > 0 && (!x.Mapped || x.ID == Payment.BankStatementID)).OrderByDescending(x => x.TransactionDate).ToList())
                {
                    items.Add(new PickItem { ID = bs.ID, Description = bs.TransactionDate.ToString("d") + "  " + bs.Credit.ToString("N2") + "  " + bs.TransactionDescription });
                }
                bsPickList.DataSource = items;
                luMapping.EditValue = Payment.Mapped ? Payment.BankStatementID : 0;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Validate();
            if (IsReconMap)
            {
                if (luMapping.EditValue == null)
                {
                    XtraMessageBox.Show("Please select a recon.", "Branch Payment", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                Payment.ReconID = Convert.ToInt32(luMapping.EditValue);
                Payment.ReconProcessed = true;
            }
            else
            {
                int bankStatementId = luMapping.EditValue == null ? 0 : Convert.ToInt32(luMapping.EditValue);
                Payment.ContractNumber = txtContractNumber.Text;
                Payment.PaymentAmount = Convert.ToDouble(txtPaymentAmount.EditValue);
                // Until a recon takes part of it, the whole payment is still open to reconcile.
                if (!Payment.ReconPosted)
                {
                    Payment.ReconBalance = Payment.PaymentAmount;
                }
                Payment.PaymentDate = dePaymentDate.DateTime;
                Payment.BankStatementID = bankStatementId;
                Payment.Mapped = bankStatementId != 0;
            }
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
