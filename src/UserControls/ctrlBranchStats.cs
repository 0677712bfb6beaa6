/*
 * Fetches per-branch agreement statistics for a chosen date range on a background worker, then
 * shows them in a bound grid or a printable report. On load, a date picker is placed in pnlDTP.
 * The Process button copies the picker's dates into fields and starts the worker. The completion
 * handler binds the list the worker fetched, and printing reuses the same date fields and list.
 */
#pragma warning disable


using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraWaitForm;
using FinAdmin.Reports;
using FinDataLib;
using FinDataLib.Classes;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace FinAdmin.UserControls
{
    public partial class ctrlBranchStats : DevExpress.XtraEditors.XtraUserControl
    {
        public ctrlBranchStats()
        {
            InitializeComponent();
        }

        FINDataContext XDB = new FINDataContext();

        ctrDTPicker DTP = new ctrDTPicker();

        DateTime DateFrom;
        DateTime DateTo;
        /// <summary>
        /// The worker thread replaces this list and the UI thread binds and prints it; each run
        /// assigns a new list instead of filling this one in place.
        /// </summary>
        List<RestClasses.BranchStatsReport> branchStatsReports = new List<RestClasses.BranchStatsReport>();
        
        private void ctrlBranchStats_Load(object sender, EventArgs e)
        {
            XDB = new FINDataContext();

            for (int i = 0; i < pnlDTP.Controls.Count; i++)
            {
                pnlDTP.Controls.RemoveAt(i);
            }

            DTP.Dock = DockStyle.Fill;
            pnlDTP.Controls.Add(DTP);

            DateFrom = DTP.DateFrom;
            DateTo = DTP.DateTo;

        }
        private void btnProcessReport_Click(object sender, EventArgs e)
        {
            // The dates are copied on the UI thread, so the worker reads plain fields instead of
            // touching the picker control.
            DateFrom = DTP.DateFrom;
            DateTo = DTP.DateTo;
            // Clicks made while a load is running are ignored, because RunWorkerAsync throws if
            // the worker is already busy.
            if (!bgwLoadReport.IsBusy)
            {
                pgpPayments.Visible = true;
                bgwLoadReport.RunWorkerAsync();
            }
        }

        private void bgwLoadReport_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            System.ComponentModel.BackgroundWorker worker = sender as System.ComponentModel.BackgroundWorker;
            e.Result = LoadStats(worker, e);
        }
        private long LoadStats(System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs e)
        {
            long Settled = 0;
            if ((worker.CancellationPending == true))
            {
                e.Cancel = true;
            }
            else
            {
                try
                {
                    branchStatsReports = new List<RestClasses.BranchStatsReport>();
                    
                    // Result blocks the worker thread until the list arrives. A failure comes out
                    // as an AggregateException, is rethrown, and reaches RunWorkerCompleted as
                    // e.Error.
                    branchStatsReports = System.Threading.Tasks.Task.Run(() => clsDebtorsReport.GetDealerStatsReportAsync(DateFrom, DateTo)).Result;
                }
                catch (Exception)
                {
                    throw;
                }
            }
            return Settled;
        }
        /// <summary>
        /// Runs after DoWork ends whether it succeeded or not, so the progress panel is hidden
        /// before the grid is rebound.
        /// </summary>
        private void bgwLoadReport_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            pgpPayments.Visible = false;
            if (e.Error != null)
            {
                XtraMessageBox.Show(e.Error.GetBaseException().Message, "Branch Stats", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            bsBranchStatsReport.DataSource = branchStatsReports;
        }
        private void btnPrintPFSettlements_Click(object sender, EventArgs e)
        {

            // Parameters 0 and 1 take the from and to date fields, and the rows come from the same
            // list the grid is bound to.
            rptBranchStats printablerepor = new rptBranchStats();
            printablerepor.Parameters[0].Value = DateFrom;
            printablerepor.Parameters[1].Value = DateTo;
            printablerepor.bsData.DataSource = branchStatsReports;
            var printToolX = new ReportPrintTool(printablerepor);
            printToolX.ShowPreview();

        }
    }
}
