/*
 * Where a firearm bought on a lay-by stands: its dispatch status in the dealer's branch stock
 * (clsBranchTransactions.GetFirearmStatus, by the agreement's invoice number and the serial
 * number) and its licence application status from the firearm-licence service
 * (StatusProcess.GetFaLicenseStatus with a token from NarfoTokenProcess). Opened, not modally, by
 * ctrlAgreement's asset menu with Serialnumber, IdNumber (the client's), DealerID and
 * InvoiceNumber.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FinAdmin.Classes;
using FinDataLib;

namespace FATracking
{
    public partial class frmTrackFA : XtraForm
    {
        public string Serialnumber = "";
        public string IdNumber = "";
        public int DealerID;
        public string InvoiceNumber = "";

        public frmTrackFA()
        {
            InitializeComponent();
        }

        private void frmTrackFA_Load(object sender, EventArgs e)
        {
            txtSerialNumber.Text = Serialnumber;
            txtIdNumber.Text = IdNumber;
            txtInvoiceNumber.Text = InvoiceNumber;
            txtDealer.Text = clsDealers.GetDealerName(DealerID);
            CheckStatus();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            CheckStatus();
        }

        async void CheckStatus()
        {
            btnRefresh.Enabled = false;
            txtBranchStatus.Text = BranchStatus();
            txtLicenseStatus.Text = "Checking...";

            if (RestfulClient.ApiClient == null)
            {
                RestfulClient.InitializeClient();
            }
            // The service answers the token as a JSON string; its quotes are dropped.
            string token = await NarfoTokenProcess.GetTokenAsync();
            token = token.Length >= 2 ? token.Substring(1, token.Length - 2) : "";
            txtLicenseStatus.Text = await StatusProcess.GetFaLicenseStatus(Serialnumber, IdNumber, token);
            btnRefresh.Enabled = true;
        }

        string BranchStatus()
        {
            bool connected = false;
            clsBranchTransactions.GetConnectionString(DealerID, ref connected);
            if (!connected)
            {
                return "Branch not available";
            }
            InventorySerialNumber serial = clsBranchTransactions.GetFirearmStatus(DealerID, InvoiceNumber, Serialnumber);
            if (serial == null)
            {
                return "Not found in the branch stock";
            }
            if (serial.Dispatched == true)
            {
                return "Dispatched" + (serial.DispatchDate == null ? "" : " " + serial.DispatchDate.Value.ToString("dd/MM/yyyy"));
            }
            return "At branch";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
