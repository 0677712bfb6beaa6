/*
 * Loads debtor agreement rows for a chosen dealer, date range and active filter, and shows them in
 * the grid, a printable report and an agreement viewer. On Load the date picker and dealer lookup
 * are set up. Process Report copies the dealer and date choices into fields and starts the
 * background worker, which calls GetDebtorsReportAsync with those fields. On completion the
 * progress panel is hidden and the list is bound to the grid. Print and the agreement button
 * reuse that same list and the last selected row, so a load must finish before either shows data.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using static FinDataLib.clsCompanyGroups;
using static FinDataLib.Classes.clsDebtorsReport;
using FinAdmin.Reports;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;

namespace FinAdmin.UserControls
{
    public partial class ctrlDebtorsReport : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Shared picker, hosted inside pnlDTP on Load; its popups update DateFrom and DateTo when
        /// they close, and Process Report reads it again.
        /// </summary>
        private ctrDTPicker DTP = new ();
        private DateTime DateFrom;
        private DateTime DateTo;
        private DateTime ReportDateFrom;
        private DateTime ReportDateTo;
        /// <summary>
        /// DealerId passed to the report query; 0 when no dealer is chosen.
        /// </summary>
        private int SelectedBranch;
        /// <summary>
        /// Grid row handle, not an index into debtorsReports, because the view is sorted by
        /// LastPaymentDate.
        /// </summary>
        private int SelectedRow;
        private bool ActiveOnly;

        List<DealerList> DList = new ();
        RestClasses.GetDebtorsReportResponse Resp = new ();
        List<RestClasses.DebtorReport> debtorsReports = new();
        string DealerName = "";

        public ctrlDebtorsReport()
        {
            InitializeComponent();

            // set the culture so numbers use '.' as decimal and space as group separator
            CultureInfo ci = new(System.Threading.Thread.CurrentThread.CurrentCulture.Name);
            // Only a copy of the current culture is changed, and only for the thread that builds
            // the control.
            if (ci.NumberFormat.NumberDecimalSeparator != "." ||
                ci.NumberFormat.NumberGroupSeparator != " ")
            {
                ci.NumberFormat.NumberDecimalSeparator = ".";
                ci.NumberFormat.NumberGroupSeparator = " ";
                System.Threading.Thread.CurrentThread.CurrentCulture = ci;
            }

            // add events
            DTP.deFrom.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(DeFrom_Closed);
            DTP.deTo.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(DeTo_Closed);
        }

        private void DeTo_Closed(object? sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            DateTo = DTP.DateTo;
        }

        private void DeFrom_Closed(object? sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            DateFrom = DTP.DateFrom;
        }

        private void ctrlDebtorsReport_Load(object sender, EventArgs e)
        {
            // clear the date picker panel in case this is not the first time the control has been clicked
            for (int i = 0; i < pnlDTP.Controls.Count; i++)
            {
                pnlDTP.Controls.RemoveAt(i);
            }

            // setup and add the date time picker control with saved from and to dates
            DTP.DateFrom = DateTime.Now.AddDays(-1);
            DTP.DateTo = DateTime.Now.AddDays(1);
            DTP.Dock = DockStyle.Fill;
            pnlDTP.Controls.Add(DTP);
            DateFrom = DTP.DateFrom;
            DateTo = DTP.DateTo;
            ReportDateFrom = DateFrom;
            ReportDateTo = DateTo;

            // load the debtors dealers list
            DList = new List<DealerList>();
            DList = GetCompanyDealersList();
            bsDealerList.DataSource = DList;

            // set the default dealer
            leDealersList.EditValue = 1;
            SelectedBranch = (int)(leDealersList.EditValue ?? 0);
            DealerName = (leDealersList.EditValue == null) ? "ALL" : leDealersList.Text;
        }

        private void btnProcessReport_Click(object sender, EventArgs e)
        {
            SelectedBranch = (int)(leDealersList.EditValue ?? 0);
            DealerName = (leDealersList.EditValue == null) ? "ALL" : leDealersList.Text;

            // if it's not already busy load the report
            if (!bgwLoadReport.IsBusy)
            {
                DateFrom = DTP.DateFrom;
                DateTo = DTP.DateTo;
                ReportDateFrom = DateFrom;
                ReportDateTo = DateTo;
                // Stays visible until RunWorkerCompleted hides it, whether the load succeeded or
                // failed.
                pgpPayments.Visible = true;
                bgwLoadReport.RunWorkerAsync();
            }
        }

        private void bgwLoadReport_DoWork(object? sender, DoWorkEventArgs e)
        {
            // get the sender
            BackgroundWorker? worker = sender as BackgroundWorker;
            e.Result = LoadReport(worker, e);
        }

        private long LoadReport(BackgroundWorker? worker, DoWorkEventArgs e)
        {
            // Always returns 0; the rows themselves travel through the debtorsReports field.
            long result = 0;

            // if the background worker doesn't already have a pending task then
            // get the debtors report
            if (worker!.CancellationPending)
            {
                // setting the cancel flag can be used at any time
                e.Cancel = true;
            }
            else
            {
                try
                {
                    // load the report
                    debtorsReports = new();
                    // Blocks the worker thread until the async call finishes; a failure is
                    // rethrown and reaches RunWorkerCompleted through e.Error, leaving
                    // debtorsReports as the empty list from the line above.
                    debtorsReports = Task.Run(() => GetDebtorsReportAsync(DateFrom, DateTo, chkAllBS.Checked, SelectedBranch, ActiveOnly)).Result;
                }
                catch (Exception)
                {
                    throw;
                }
            }

            return result;
        }

        private void bgwLoadReport_RunWorkerCompleted(object? sender, RunWorkerCompletedEventArgs e)
        {
            pgpPayments.Visible = false;

            if (e.Error != null)
            {
                XtraMessageBox.Show("The debtors report could not be loaded.\n" + e.Error.GetBaseException().Message,
                    "Debtors Report", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // load the report into the grid
            bsDebtorReport.DataSource = debtorsReports;
        }

        private void btnPrintPFSettlements_Click(object sender, EventArgs e)
        {
            rptDebtorsReport report = new();

            // Indexes must match the order of the report's parameters: dealer name, from date, to
            // date.
            report.Parameters[0].Value = DealerName;
            report.Parameters[1].Value = ReportDateFrom;
            report.Parameters[2].Value = ReportDateTo;

            // Rows come from the last completed load, and the header values from the last Process
            // Report.
            report.bsData.DataSource = debtorsReports;

            ReportPrintTool pt = new(report, false);
            pt.ShowPreview();
        }

        private void bbtnViewAgreement_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The value is read through the view by row handle, so sorting does not change which
            // agreement opens.
            var agreement = gvDebtorsRep.GetRowCellValue(SelectedRow, "AgreementNumber").ToString();

            frmViewContract FVC = new ();
            FVC.AgreementNumber = agreement.Trim();
            FVC.ShowDialog();
        }

        /// <summary>
        /// These three handlers keep SelectedRow on the row the user last focused or clicked.
        /// </summary>
        private void gvDebtorsRep_FocusedRowChanged(object? sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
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
            RadioGroup? check = sender as RadioGroup;
            if (check != null)
            {
                // Index 0 is "All" and 1 is "Active Only"; any other index leaves ActiveOnly
                // unchanged.
                switch (check.SelectedIndex)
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

        /// <summary>
        /// btnClose is public, so a host form can also subscribe to its Click.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {

        }
    }
}
