/*
 * System settings: the settings the program reads, shown and saved. The API key is the LBConfig
 * row's (sent with every API call); the API addresses (ApiBaseAddress, LicenseApiBaseAddress) and
 * the mail server's settings (SMTPServer, SMTPServerPort, SMTPAuthReq, SMTPUser, SMTPPassword,
 * SMTPSSL) are the appSettings of the program's config file. Save writes them there and hands them
 * to the running program at once: PubClass and SendMail's mail settings and RestService's address.
 */
using DevExpress.XtraEditors;
using FinAdmin.Classes;
using FinDataLib;
using System;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;

namespace FinAdmin
{
    public partial class frmConfig : XtraForm
    {
        /// <summary>
        /// Loads the program's current settings into the form, and on Save checks the two API
        /// addresses and the mail port, then writes in a fixed order: the API key to the database,
        /// the appSettings to the config file, and last the in-memory copies that mail sending and
        /// API calls use. A failed check stops the save before anything is written. Cancel closes
        /// without writing.
        /// </summary>
        public frmConfig()
        {
            InitializeComponent();
        }

        private void frmConfig_Load(object sender, EventArgs e)
        {
            using (FINDataContext XDB = new FINDataContext())
            {
                // Only the first LBConfig row is read; with no row, or a null key, the box is left
                // empty.
                txtAPIKey.Text = XDB.LBConfigs.Select(x => x.APIKey).FirstOrDefault() ?? "";
            }
            // Shows the address the running program is using, not the one stored in the config
            // file.
            txtApiBaseAddress.Text = RestService.BaseAddress ?? "";
            txtLicenseApiBaseAddress.Text = ConfigurationManager.AppSettings["LicenseApiBaseAddress"] ?? "";
            txtSMTPServer.Text = PubClass.SMTPServer;
            // Stored as decimal; Save turns it back into an int with Convert.ToInt32.
            spnSMTPServerPort.EditValue = (decimal)PubClass.SMTPServerPort;
            chkSMTPAuthReq.Checked = PubClass.SMTPAuthReq;
            txtSMTPUser.Text = PubClass.SMTPUser;
            txtSMTPPassword.Text = PubClass.SMTPPassword;
            chkSMTPSSL.Checked = PubClass.SMTPSSL;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string apiAddress = txtApiBaseAddress.Text.Trim();
            string licenseAddress = txtLicenseApiBaseAddress.Text.Trim();
            if (!Uri.IsWellFormedUriString(apiAddress, UriKind.Absolute) || !Uri.IsWellFormedUriString(licenseAddress, UriKind.Absolute))
            {
                XtraMessageBox.Show("The API addresses must be web addresses, such as http://server:port/.", "System Settings", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int port = Convert.ToInt32(spnSMTPServerPort.EditValue);
            // Here only a port below 1 is refused, so 0 stops the save.
            if (port < 1)
            {
                XtraMessageBox.Show("The mail server port must be a number from 1 to 65535.", "System Settings", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string smtpServer = txtSMTPServer.Text.Trim();

            // The database is written first, so if SubmitChanges throws, the config file and the
            // running settings stay as they were.
            using (FINDataContext XDB = new FINDataContext())
            {
                LBConfig config = XDB.LBConfigs.FirstOrDefault();
                // With no LBConfig row yet, one is inserted to hold the key.
                if (config == null)
                {
                    config = new LBConfig();
                    XDB.LBConfigs.InsertOnSubmit(config);
                }
                config.APIKey = txtAPIKey.Text.Trim();
                XDB.SubmitChanges();
            }

            // Booleans are written in lower case ("true" or "false"), and the port as plain
            // digits, such as "587".
            SaveAppSettings(("ApiBaseAddress", apiAddress), ("LicenseApiBaseAddress", licenseAddress), ("SMTPServer", smtpServer),
                ("SMTPServerPort", port.ToString()), ("SMTPAuthReq", chkSMTPAuthReq.Checked.ToString().ToLower()),
                ("SMTPUser", txtSMTPUser.Text), ("SMTPPassword", txtSMTPPassword.Text), ("SMTPSSL", chkSMTPSSL.Checked.ToString().ToLower()));

            // PubClass and SendMail each keep their own copy of the mail settings, so both are set
            // for the change to take effect without a restart.
            PubClass.SMTPServer = smtpServer;
            PubClass.SMTPServerPort = port;
            PubClass.SMTPAuthReq = chkSMTPAuthReq.Checked;
            PubClass.SMTPUser = txtSMTPUser.Text;
            PubClass.SMTPPassword = txtSMTPPassword.Text;
            PubClass.SMTPSSL = chkSMTPSSL.Checked;
            SendMail.SMTPServer = smtpServer;
            SendMail.SMTPServerPort = port;
            SendMail.AuthReq = chkSMTPAuthReq.Checked;
            SendMail.User = txtSMTPUser.Text;
            SendMail.Password = txtSMTPPassword.Text;
            SendMail.SSL = chkSMTPSSL.Checked;
            RestService.BaseAddress = apiAddress;

            // Tells the caller that the settings were saved.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Writes the settings into the config file that the running program reads its appSettings
        /// from, for its next start.
        /// </summary>
        internal static void SaveAppSettings(params (string Key, string Value)[] settings)
        {
            // Opens the config file that this app domain reads its settings from, mapped by its
            // path.
            ExeConfigurationFileMap map = new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile };
            Configuration file = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
            foreach (var (key, value) in settings)
            {
                // A missing key is added and an existing key has its value replaced; if a key is
                // passed twice, the later value wins.
                if (file.AppSettings.Settings[key] == null)
                {
                    file.AppSettings.Settings.Add(key, value);
                }
                else
                {
                    file.AppSettings.Settings[key].Value = value;
                }
            }
            file.Save(ConfigurationSaveMode.Modified);
            // Without this, later AppSettings reads, such as the licence address in Load, would
            // keep returning the cached old values.
            ConfigurationManager.RefreshSection("appSettings");
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without writing; anything typed is lost.
            Close();
        }
    }
}
