/*
 * Voids one payment taken at a branch, or removes its void (the caller sets RecordID, the
 * LayByPayment's ID, and VoidPayment). A void needs a reason and records the signed-in user as
 * VoidBy; removing the void clears the three.
 */
using DevExpress.XtraEditors;
using FinDataLib;
using System;
using System.Linq;
using System.Windows.Forms;

namespace FinAdmin.UserControls
{
    public partial class frmVoidBranchPayment : DevExpress.XtraEditors.XtraForm
    {
        public int RecordID;
        public bool VoidPayment = true;
        FINDataContext XDB = new FINDataContext();
        LayByPayment Payment;

        public frmVoidBranchPayment()
        {
            InitializeComponent();
        }

        private void frmVoidBranchPayment_Load(object sender, EventArgs e)
        {
            Payment = XDB.LayByPayments.Where(x => x.ID == RecordID).FirstOrDefault();
            if (Payment == null)
            {
                btnSave.Enabled = false;
                XtraMessageBox.Show("The payment was not found.", "Branch Payment", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            txtBranchName.Text = Payment.BranchName;
            txtPaymentDate.Text = Payment.PaymentDate.ToString("d");
            txtPaymentAmount.EditValue = Payment.PaymentAmount;
            memoVoidReason.Text = Payment.VoidReason;
            ActiveControl = memoVoidReason;
            if (VoidPayment)
            {
                Text = "Void Payment";
                btnSave.Text = "Void";
            }
            else
            {
                Text = "Remove Void Payment";
                btnSave.Text = "Remove Void";
                memoVoidReason.Properties.ReadOnly = true;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (VoidPayment)
            {
                if (memoVoidReason.Text.Trim() == "")
                {
                    XtraMessageBox.Show("Please give the reason for the void.", "Void Payment", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                Payment.PaymentVoid = true;
                Payment.VoidReason = memoVoidReason.Text.Trim();
                Payment.VoidBy = PubClass.UserName;
            }
            else
            {
                Payment.PaymentVoid = false;
                Payment.VoidReason = "";
                Payment.VoidBy = "";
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
