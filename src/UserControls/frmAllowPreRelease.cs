/*
 * Allows the item of one agreement (the caller sets layByAgreement) to be released before the
 * agreement is paid up. Allow sets AllowPreRelease in the database, notes it on the agreement with
 * the reason given, and closes with OK; Cancel changes nothing.
 */
using DevExpress.XtraEditors;
using FinDataLib;
using System;
using System.Linq;
using System.Windows.Forms;

namespace FinAdmin.UserControls
{
    public partial class frmAllowPreRelease : DevExpress.XtraEditors.XtraForm
    {
        public LayByAgreement layByAgreement = new LayByAgreement();

        public frmAllowPreRelease()
        {
            InitializeComponent();
        }

        private void frmAllowPreRelease_Load(object sender, EventArgs e)
        {
            txtAgreementNumber.Text = layByAgreement.AgreementNumber;
            txtAmountRepayable.EditValue = layByAgreement.AmountRepayable;
            ActiveControl = memoReason;
        }

        private void btnAllow_Click(object sender, EventArgs e)
        {
            using (FINDataContext XDB = new FINDataContext())
            {
                LayByAgreement agreement = XDB.LayByAgreements.Where(x => x.LayById == layByAgreement.LayById).FirstOrDefault();
                if (agreement == null)
                {
                    XtraMessageBox.Show("The agreement was not found.", "Pre-Release", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                agreement.AllowPreRelease = true;
                XDB.SubmitChanges();
            }
            string reason = memoReason.Text.Trim();
            clsAgreements.AddContractNote(layByAgreement.LayById, reason == "" ? "Allowed Pre-Release" : "Allowed Pre-Release: " + reason, PubClass.UserName);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
