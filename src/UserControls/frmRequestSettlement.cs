/*
 * What settles one agreement today, as the API computes it from the agreement's terms and
 * payments (clsAgreements.GetSettlementAsync). The caller sets LayById and CustomerNumber.
 */
using DevExpress.XtraEditors;
using FinDataLib;
using RestClasses;
using System;
using System.Linq;
using System.Windows.Forms;

namespace FinAdmin.UserControls
{
    public partial class frmRequestSettlement : DevExpress.XtraEditors.XtraForm
    {
        public int LayById;
        public string CustomerNumber = "";

        public frmRequestSettlement()
        {
            InitializeComponent();
        }

        private async void frmRequestSettlement_Load(object sender, EventArgs e)
        {
            ActiveControl = btnClose;
            txtCustomerNumber.Text = CustomerNumber;
            using (FINDataContext XDB = new FINDataContext())
            {
                txtAgreementNumber.Text = XDB.LayByAgreements.Where(x => x.LayById == LayById).Select(x => x.AgreementNumber).FirstOrDefault();
            }
            lblStatus.Text = "Requesting settlement...";
            GetLayBySettlementResponse Resp = await clsAgreements.GetSettlementAsync(LayById);
            if (IsDisposed)
            {
                return;
            }
            if (Resp == null || Resp.layBySettlement == null)
            {
                lblStatus.Text = "No settlement available.";
                XtraMessageBox.Show("The settlement could not be requested. Please try again later.", "Settlement", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            lblStatus.Text = "Settlement as at " + DateTime.Today.ToString("d");
            bsLayBySettlement.DataSource = Resp.layBySettlement;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
