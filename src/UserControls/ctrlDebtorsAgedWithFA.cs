/*
 * Builds an aged debtors list for a date range chosen in an embedded date picker, shows it in the
 * grid, and can add dispatch and licence status to each financed firearm. Load places the picker,
 * sets the default range and fetches a token. Process Report runs bgwLoadReport, which fills the
 * shared debtorsReports list on a worker thread; its completion binds that list to the grid and
 * reveals the status button. The status worker then updates the firearms in that same list in
 * place and refreshes the grid, and printing also reads that list.
 */
using DevExpress.XtraReports.UI;
using FinDataLib.Classes;
using RestClasses;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace FinAdmin.UserControls
{
    public partial class ctrlDebtorsAgedWithFA : DevExpress.XtraEditors.XtraUserControl
    {
        #region Local Variables
        private DateTime DateFrom;
        private DateTime DateTo;
        ctrDTPicker DTP = new ctrDTPicker();
        private int SelectedBranch;
        private int SelectedRow;
        private bool ActiveOnly;

        GetDebtorsReportResponse Resp = new GetDebtorsReportResponse();
        List<AgedDebtorReport> debtorsReports = new List<AgedDebtorReport>();
        string DealerName = "";
        string TokenString = string.Empty;
        #endregion

        #region Constructor
        public ctrlDebtorsAgedWithFA()
        {
            InitializeComponent();
            // Clones the thread's culture by name so its number format can be edited, and installs
            // it only when a separator differs; for example, 1234.5 then formats as "1 234.5".
            System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo(System.Threading.Thread.CurrentThread.CurrentCulture.Name);
            if (ci.NumberFormat.NumberDecimalSeparator != "." || ci.NumberFormat.NumberGroupSeparator != " ")
            {
                ci.NumberFormat.NumberDecimalSeparator = ".";
                ci.NumberFormat.NumberGroupSeparator = " ";
                System.Threading.Thread.CurrentThread.CurrentCulture = ci;
            }

            // Register event handlers
            DTP.deFrom.Closed += DeFrom_Closed;
            DTP.deTo.Closed += DeTo_Closed;


            FinAdmin.Classes.RestfulClient.InitializeClient();
        }

        private void DeTo_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            DateTo = DTP.DateTo;
        }

        private void DeFrom_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            DateFrom = DTP.DateFrom;
        }
        #endregion

        #region Form Events
        private async void ctrlDebtorsAgedWithFA_Load(object sender, EventArgs e)
        {
            //check if controls exist and remove them
            for (int i = 0; i < this.pnlDTP.Controls.Count; i++)
            {
                this.pnlDTP.Controls.RemoveAt(i);
            }

            // The default range runs from one day before to one day after the moment of loading,
            // so opening at noon on the 10th gives noon on the 9th to noon on the 11th.
            DTP.DateFrom = System.DateTime.Now.AddDays(-1);
            DTP.DateTo = DateTime.Now.AddDays(1);
            DTP.Dock = DockStyle.Fill;
            this.pnlDTP.Controls.Add(DTP);

            DateFrom = DTP.DateFrom;
            DateTo = DTP.DateTo;

            // generate a new token each time we open the panel.
            var getToken = await FinAdmin.Classes.NarfoTokenProcess.GetTokenAsync();
            // Drops the first and last character of the returned token. The result needs at least
            // two characters or Substring throws. Until this await finishes, TokenString stays
            // empty for the status check.
            TokenString = getToken.Substring(1, getToken.Length - 2);

        }


        private void btnProcessReport_Click(object sender, EventArgs e)
        {

            // The IsBusy guard matters because RunWorkerAsync throws InvalidOperationException if
            // the worker is already running.
            if (!bgwLoadReport.IsBusy)
            {
                DateFrom = DTP.DateFrom;
                DateTo = DTP.DateTo;
                pgpPayments.Visible = true;
                bgwLoadReport.RunWorkerAsync();
            }

        }

        private void bgwLoadReport_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            e.Result = LoadReport(worker, e);
        }

        /// <summary>
        /// The returned value is always 0. The real output is the debtorsReports field, and
        /// cancellation is checked only once, before the fetch.
        /// </summary>
        private long LoadReport(BackgroundWorker worker, DoWorkEventArgs e)
        {
            long Result = 0;

            if (worker.CancellationPending)
            {
                e.Cancel = true;
            }
            else
            {
                try
                {
                    debtorsReports = new List<AgedDebtorReport>();
                        // Blocks the worker thread until the async fetch completes. A failure
                        // arrives wrapped in an AggregateException, and BackgroundWorker passes it
                        // to RunWorkerCompleted.
                        debtorsReports = Task.Run(() => clsDebtorsReport.GetAgedDebtorsReportAsync(this.DateFrom, this.DateTo)).Result;
                }
                catch (Exception)
                {
                    throw;
                }

            }

            return Result;
        }

        private void bgwLoadReport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            pgpPayments.Visible = false;
            // The status button is shown only after a load, so a status check always has a list to
            // walk.
            bsAgedDebtorReport.DataSource = debtorsReports;
            if (e.Error != null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(e.Error.GetBaseException().Message, "Aged Debtors", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            btnCheckStatus.Visible = true;
        }

        private void btnPrintPFSettlements_Click(object sender, EventArgs e)
        {
            // Prints whatever debtorsReports holds at click time, including any statuses filled in
            // by a status check.
            var rpt = new FinAdmin.Reports.rptAgedDebtorsReport();
            rpt.Parameters[0].Value = DealerName;
            rpt.bsData.DataSource = debtorsReports;


            ReportPrintTool printTool = new ReportPrintTool(rpt, false);
            printTool.ShowPreview();
        }
        #endregion

        private void bbtnViewAgreement_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // SelectedRow is kept up to date by the three grid handlers below. The value is
            // trimmed before the contract dialog opens.
            string agreement = gvDebtorsRep.GetRowCellValue(SelectedRow, "AgreementNumber").ToString();
            frmViewContract dlg = new frmViewContract
            {
                AgreementNumber = agreement.Trim()
            };
            dlg.ShowDialog();
        }

        private void gvDebtorsRep_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            SelectedRow = e.FocusedRowHandle;
        }

        private void gvDebtorsRep_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
        }

        private void gvDebtorsRep_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
        }

        private void rgActiveOnly_SelectedIndexChanged(object sender, EventArgs e)
        {
            var rg = sender as DevExpress.XtraEditors.RadioGroup;
            if (rg != null)
            {
                // Index 0 clears ActiveOnly and index 1 sets it; any other index leaves it
                // unchanged.
                switch (rg.SelectedIndex)
                {
                    case 0:
                        ActiveOnly = false;
                        break;
                    case 1:
                        ActiveOnly = true;
                        break;
                }

            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {

        }

        private void bgwCheckStatus_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            // Blocks this worker thread on the async method's Result until every firearm task has
            // finished.
            e.Result = CheckStatusAsync(worker, e).Result;
        }

        private async Task<long> CheckStatusAsync(BackgroundWorker worker, DoWorkEventArgs e)
        {
            long Result = 0;

            if (worker.CancellationPending)
            {
                e.Cancel = true;
            }
            else
            {
                try
                {
                    // Starts one task per firearm across all agreements and waits for all of them.
                    // Each lambda runs synchronously up to its first await, so the local database
                    // lookups run one after another, while the licence requests overlap.
                    await Task.WhenAll(debtorsReports.SelectMany(Ditem =>
                Ditem.firearms.Select(async item =>
                {
                    item.AtBranch = true;

                    // Get data from local db
                    string InvoiceNumber = FinDataLib.clsAgreements.GetLayByInvoiceNumber(Ditem.AgreementNumber);
                    FinDataLib.InventorySerialNumber Ser = FinDataLib.clsBranchTransactions.GetFirearmStatus(Ditem.DealerId, InvoiceNumber, item.SerialNumber);

                    // AtBranch becomes the inverse of Dispatched only when a record with an
                    // alternate serial is found; Dispatched true gives false. Otherwise it stays
                    // true.
                    if (Ser?.AlternateSerialNumber != null)
                    {
                        item.AtBranch = !(bool)Ser?.Dispatched;
                    }

                    // Get LICENSE Status
                    item.LicenseStatus = await FinAdmin.Classes.StatusProcess.GetFaLicenseStatus(item.SerialNumber, Ditem.CustomerIDNumber, TokenString);

                })
            ));
                }
                catch (Exception)
                {

                    throw;
                }
            }
            return Result;
        }

        private void bgwCheckStatus_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            pgpPayments.Visible = false;
            // The items were changed in place, so the grid has to re-read them to show the new
            // statuses.
            gvDebtorsRep.RefreshData();
            if (e.Error != null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(e.Error.GetBaseException().Message, "Status Check", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCheckStatus_Click(object sender, EventArgs e)
        {
            if (!bgwCheckStatus.IsBusy)
            {
                // Shares the same progress panel as the report load.
                pgpPayments.Visible = true;
                bgwCheckStatus.RunWorkerAsync();
            }
        }
    }
}
