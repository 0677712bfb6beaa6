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

            // The config file the running program reads its appSettings from.
            ExeConfigurationFileMap map = new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile };
            Configuration file = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
            file.AppSettings.Settings.Remove("SMSGatewayAddress");
            file.AppSettings.Settings.Add("SMSGatewayAddress", address);
            file.AppSettings.Settings.Remove("SMSAccount");
            file.AppSettings.Settings.Add("SMSAccount", account);
            file.Save(ConfigurationSaveMode.Modified);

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
