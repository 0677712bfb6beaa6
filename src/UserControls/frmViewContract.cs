/*
 * The contract of one agreement (the caller sets AgreementNumber), opened from the report grids:
 * the agreement screen (ctrlAgreement) as the agreements list shows it, loaded with that agreement
 * on Load.
 */
using System;

namespace FinAdmin.UserControls
{
    public partial class frmViewContract : DevExpress.XtraEditors.XtraForm
    {
        public string AgreementNumber = "";

        public frmViewContract()
        {
            InitializeComponent();
        }

        private void frmViewContract_Load(object sender, EventArgs e)
        {
            Text = "Contract " + AgreementNumber;
            ctrlAgreement.AgreementNumber = AgreementNumber;
            ctrlAgreement.LoadAgreement();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
