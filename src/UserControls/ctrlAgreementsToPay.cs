/*
 * Collects filter choices and loads matching agreements on a background worker, then binds them to
 * a grid whose footer sums the money columns and whose format rules colour the rows. The filter
 * choices are a date range from an embedded picker, a dealer lookup, the by-date and all-suppliers
 * checkboxes, and a paid/unpaid radio group. Event handlers copy each choice into fields, and the
 * worker thread reads those fields. The worker replaces agreementsToPays, which is bound when the
 * load completes and reused later for printing. Load must run before the first report, because it
 * sets the picker dates and the dealer defaults.
 */
using DevExpress.XtraEditors;
using FinAdmin.Reports;
using RestClasses;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using static FinDataLib.clsCompanyGroups;

namespace FinAdmin.UserControls {
    public partial class ctrlAgreementsToPay : XtraUserControl {
        /// <summary>
        /// Created here but hosted in pnlDTP only when Load runs, so its popup Closed events are
        /// wired in the constructor.
        /// </summary>
        ctrDTPicker DTP = new ctrDTPicker();
        private DateTime DateFrom;
        private DateTime DateTo;
        private DateTime ReportDateFrom;
        private DateTime ReportDateTo;
        List<DealerList> DList = new List<DealerList>();
        private int SelectedBranch;
        private string DealerName = "";
        bool Unpaid = true;
        bool ByDate = true;
        bool AllSuppliers = true;
        /// <summary>
        /// Written by the worker thread, then read on the UI thread by the completion handler and
        /// by Print.
        /// </summary>
        List<AgreementsToPayReport> agreementsToPays = new List<AgreementsToPayReport>();
        /// <summary>
        /// A grid row handle, not a list index; it starts at 0 until the user focuses or clicks a
        /// row.
        /// </summary>
        private int SelectedRow;

        public ctrlAgreementsToPay()
        {
            InitializeComponent();
            // Use "." as decimal separator and " " as group separator in this thread
            var ci = new CultureInfo(Thread.CurrentThread.CurrentCulture.Name);
            // The culture is copied by name so its other settings stay, and setting it affects
            // every later N2 format on this UI thread, not only this control's.
            if (ci.NumberFormat.NumberDecimalSeparator != "." || ci.NumberFormat.NumberGroupSeparator != " ")
            {
                ci.NumberFormat.NumberDecimalSeparator = ".";
                ci.NumberFormat.NumberGroupSeparator = " ";
                Thread.CurrentThread.CurrentCulture = ci;
            }
            // DateFrom and DateTo change when a date popup closes, and Process Report reads the
            // picker again, so a date typed without opening the popup counts too.
            DTP.deFrom.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.DeFrom_Closed);
            DTP.deTo.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.DeTo_Closed);

        }

        private void ctrlAgreementsToPay_Load(object sender, EventArgs e)
        {
            for (int c = 0; c < pnlDTP.Controls.Count; c++)
            {
                pnlDTP.Controls.RemoveAt(c);
            }
            // The time of day is kept, so at 14:00 on day 10 the default range is day 9 at 14:00
            // to day 11 at 14:00.
            DTP.DateFrom = DateTime.Now.AddDays(-1);
            DTP.DateTo = DateTime.Now.AddDays(1);
            DTP.Dock = DockStyle.Fill;
            pnlDTP.Controls.Add(DTP);
            DateFrom = DTP.DateFrom;
            DateTo = DTP.DateTo;
            ReportDateFrom = DateFrom;
            ReportDateTo = DateTo;
            DList = new List<DealerList>();
            DList = FinDataLib.clsCompanyGroups.GetCompanyDealersList();
            bsDealerList.DataSource = DList;
            leDealersList.EditValue = 1;
            // A null EditValue shows the "All" null text and maps to branch 0 with the name "ALL".
            SelectedBranch = leDealersList.EditValue == null ? 0 : (int)leDealersList.EditValue;
            DealerName = leDealersList.EditValue == null ? "ALL" : leDealersList.Text;
        }

        private void DeTo_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            DateTo = DTP.DateTo;
        }

        private void DeFrom_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            DateFrom = DTP.DateFrom;
        }
        private void chkByDate_CheckedChanged(object sender, EventArgs e)
        {
            ByDate = chkByDate.Checked;
        }

        private void chkAllBS_CheckedChanged(object sender, EventArgs e)
        {
            AllSuppliers = chkAllBS.Checked;
        }
        private void rgUnPaid_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sender is RadioGroup radioGroup)
            {
                // Index 0 is UnPaid and 1 is Paid; any other index, such as -1, leaves the
                // previous value unchanged.
                switch (radioGroup.SelectedIndex)
                {
                    case 0:
                        Unpaid = true;
                        break;
                    case 1:
                        Unpaid = false;
                        break;
                }
            }
        }



        private void btnProcessReport_Click(object sender, EventArgs e)
        {
            // The lookup has no change handler, so the dealer is read again at each click.
            SelectedBranch = leDealersList.EditValue == null ? 0 : (int)leDealersList.EditValue;
            DealerName = leDealersList.EditValue == null ? "ALL" : leDealersList.Text;
            // Clicks during a running load are dropped rather than queued.
            if (!bgwLoadReport.IsBusy)
            {
                DateFrom = DTP.DateFrom;
                DateTo = DTP.DateTo;
                ReportDateFrom = DateFrom;
                ReportDateTo = DateTo;
                pgpPayments.Visible = true;
                bgwLoadReport.RunWorkerAsync();
            }

        }


        private void bgwLoadReport_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            var worker = sender as System.ComponentModel.BackgroundWorker;
            e.Result = LoadAgreements(worker, e);
        }
        /// <summary>
        /// Blocks the worker thread on Task.Run(...).Result and always returns 0. The rows reach
        /// the UI only through agreementsToPays, and any exception passes out to the
        /// BackgroundWorker.
        /// </summary>
        private long LoadAgreements(System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs e)
        {
            long LoadTransactions = 0;
            if (worker.CancellationPending)
            {
                e.Cancel = true;
            }
            else
            {
                try
                {
                    agreementsToPays = new List<AgreementsToPayReport>();
                    agreementsToPays = Task.Run(() =>
                    {
                        return clsAgreementsToPay.GetAgreementsToPayReportAsync(
                            DateFrom, DateTo, ByDate, AllSuppliers, SelectedBranch, Unpaid);
                    }).Result;
                }
                catch (Exception)
                {
                    throw;
                }

            }
            return LoadTransactions;
        }
        /// <summary>
        /// Runs on the UI thread after the worker finishes, and rebinds the grid to the newly
        /// created list.
        /// </summary>
        private void bgwLoadReport_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            pgpPayments.Visible = false;
            if (e.Error != null)
            {
                XtraMessageBox.Show(e.Error.GetBaseException().Message, "Agreements To Pay", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            bsAgreementsToPay.DataSource = agreementsToPays;
        }

        private void bbtnViewAgreement_Click(object sender, EventArgs e)
        {
            // Reads the cell through the stored row handle, so the agreement that opens belongs to
            // the last focused or clicked row.
            string agreementNumber = gvAgreementsToPay.GetRowCellValue(SelectedRow, "AgreementNumber").ToString();
            frmViewContract frm = new frmViewContract()
            {
                AgreementNumber = agreementNumber.Trim(),
            };
            frm.ShowDialog();
        }

        private void gvAgreementsToPay_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            SelectedRow = e.FocusedRowHandle;
        }

        private void gvAgreementsToPay_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
        }

        /// <summary>
        /// RowClick, RowCellClick and FocusedRowChanged all update SelectedRow, so the row's button
        /// opens that row even when focus did not move.
        /// </summary>
        private void gvAgreementsToPay_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
        }

        private void btnPrintPFSettlements_Click(object sender, EventArgs e)
        {
            rptAgreementsToPay report = new rptAgreementsToPay();
            // The report parameters are positional: 0 is the dealer, 1 the start date, 2 the end
            // date. The data is the list from the last completed load, not the grid's sorted or
            // filtered view.
            report.Parameters[0].Value = DealerName;
            report.Parameters[1].Value = ReportDateFrom;
            report.Parameters[2].Value = ReportDateTo;
            report.bsData.DataSource = agreementsToPays;
            DevExpress.XtraReports.UI.ReportPrintTool Pt = new DevExpress.XtraReports.UI.ReportPrintTool(report, false);
            Pt.ShowPreview();

        }
    }
}
