/*
 * SMS settings: the SMS gateway's send address and the account that frmSendSMS sends on
 * (clsSMSGateway). Save writes them to the program's config file (appSettings SMSGatewayAddress and
 * SMSAccount, read when the program next starts) and sets them on clsSMSGateway, so the next SMS
 * goes through them at once.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace FinSMS
{
    public partial class frmMainSMS : XtraForm
    {
        public frmMainSMS()
        {
            InitializeComponent();
        }

        private void frmMainSMS_Load(object sender, EventArgs e)
        {
            txtGatewayAddress.Text = clsSMSGateway.Address;
            txtAccount.Text = clsSMSGateway.Account;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string address = txtGatewayAddress.Text.Trim();
            string account = txtAccount.Text.Trim();
            if (!Uri.IsWellFormedUriString(address, UriKind.Absolute))
            {
                XtraMessageBox.Show("The gateway address must be a web address, such as http://server:port/SMS/Send.", "SMS Settings", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            FinAdmin.frmConfig.SaveAppSettings(("SMSGatewayAddress", address), ("SMSAccount", account));

            clsSMSGateway.Address = address;
            clsSMSGateway.Account = account;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
