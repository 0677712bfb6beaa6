/*
 * Promotion early settlements: for the period picked in the date range (first day of this month
 * to today when opened), Process Report lists the agreements that were paid up in the period
 * before their final instalment date (clsPromotionClient.GetEarlySettleClientsAsync), with their
 * clients, amounts and totals. The report loads on a background worker behind a progress panel.
 */
using DevExpress.XtraEditors;
using RestClasses;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace FinAdmin.UserControls
{
    public partial class ctrlPromotionEarlySettle : XtraUserControl
    {
        ctrDTPicker DTP = new ctrDTPicker();
        DateTime DateFrom;
        DateTime DateTo;

        public ctrlPromotionEarlySettle()
        {
            InitializeComponent();
        }

        private void ctrlPromotionEarlySettle_Load(object sender, EventArgs e)
        {
            DTP.Dock = DockStyle.Fill;
            pnlDTP.Controls.Add(DTP);
        }

        private void btnProcessReport_Click(object sender, EventArgs e)
        {
            if (!bgwLoadReport.IsBusy)
            {
                DateFrom = DTP.DateFrom.Date;
                DateTo = DTP.DateTo.Date.AddDays(1).AddTicks(-1);
                pgpReport.Description = "Processing Report...";
                pgpReport.Visible = true;
                bgwLoadReport.RunWorkerAsync();
            }
        }

        private void bgwLoadReport_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = Task.Run(() => FinAdmin.clsPromotionClient.GetEarlySettleClientsAsync(DateFrom, DateTo)).Result ?? new List<EarlySettleClients>();
        }

        private void bgwLoadReport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            pgpReport.Visible = false;
            if (e.Error != null)
            {
                XtraMessageBox.Show("The report could not be loaded: " + e.Error.GetBaseException().Message, "Early Settlements", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            bsEarlySettle.DataSource = (List<EarlySettleClients>)e.Result;
        }
    }
}
