/*
 * The SMSes sent to an agreement's client (SMSMessages, written by FinSMS.frmSendSMS), newest
 * first. Opened by ctrlAgreement's "SMS History" with layByAgreement.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using FinDataLib;

namespace FinAdmin.UserControls
{
    public partial class frmSMSHistory : XtraForm
    {
        public LayByAgreement layByAgreement;

        public frmSMSHistory()
        {
            InitializeComponent();
        }

        private void frmSMSHistory_Load(object sender, EventArgs e)
        {
            Text = "SMS History - " + layByAgreement.AgreementNumber;
            using (FINDataContext XDB = new FINDataContext())
            {
                bsSMSMessages.DataSource = XDB.SMSMessages.Where(x => x.LayById == layByAgreement.LayById).OrderByDescending(x => x.SentDate).ThenByDescending(x => x.ID).ToList();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
